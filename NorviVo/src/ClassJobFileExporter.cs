/*
 * Loads a fixed XML template of bank host data into a typed dataset and writes one file per
 * requested job name into a target folder. Export picks the format from the upper-cased job name:
 * two names produce INI-style bank lists through a shared writer, one produces a fixed-width BIC
 * table with a .dat extension, and any other name dumps the dataset as XML. The INI writer first
 * reads any file already at the target path to carry one legacy entry forward, so it must read
 * before it overwrites.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace NorviVo
{
    internal class ClassJobFileExporter
    {
        /// <summary>
        /// Ids left out of both INI lists; ordinal comparison makes the match exact and
        /// case-sensitive.
        /// </summary>
        private static readonly HashSet<string> ExcludedPrptyIids = new HashSet<string>(StringComparer.Ordinal)
        {
            "4835",
            "5881"
        };
        /// <summary>
        /// Rows with this id are dropped from the dataset query; the entry is taken only from the
        /// existing target file and placed first.
        /// </summary>
        private const string LegacyPrptyIid = "50";
        /// <summary>
        /// Fixed widths for the .dat lines, so each line is 11 + 12 = 23 characters.
        /// </summary>
        private const int BicFieldLength = 11;
        private const int PrptyIidFieldLength = 12;

        public void Export(JobExportArgs jobExportArgs)
        {
            // All arguments are checked before the template is parsed or anything is written to
            // disk.
            if (jobExportArgs == null)
            {
                throw new ArgumentNullException("jobExportArgs");
            }

            if (jobExportArgs.Jobs == null || jobExportArgs.Jobs.Count == 0)
            {
                throw new ArgumentException("Es wurde kein Job angegeben.", "jobExportArgs");
            }

            if (string.IsNullOrWhiteSpace(jobExportArgs.TargetPath))
            {
                throw new ArgumentException("Es wurde kein Zielpfad angegeben.", "jobExportArgs");
            }

            DataSetEbicsClient dataSetEbicsClient = new DataSetEbicsClient();
            // The template is parsed once and the same dataset is reused for every job in the
            // list.
            using (Stream stream = GenerateStreamFromString(Vorlagen.EbicsClientInstanceData))
            {
                dataSetEbicsClient.ReadXml(stream);
            }

            Directory.CreateDirectory(jobExportArgs.TargetPath);

            // Jobs are handled in the given order; a repeated name rewrites the same file.
            foreach (string jobName in jobExportArgs.Jobs)
            {
                string targetFile = Path.Combine(jobExportArgs.TargetPath, jobName + ".ini");
                // Matching ignores case, but the file name keeps the caller's spelling, e.g.
                // "ebics_kp" writes ebics_kp.ini.
                switch (jobName.ToUpper())
                {
                    case "EBICS_KP":
                        WriteEbicsKpFile(dataSetEbicsClient, targetFile);
                        break;
                    case "EAO_BIC":
                        // Replaces the default .ini path, so this job writes a .dat file.
                        targetFile = Path.Combine(jobExportArgs.TargetPath, jobName + ".dat");
                        WriteEaOBicFile(dataSetEbicsClient, targetFile);
                        break;
                    case "OFA_KP":
                        WriteOfaKpFile(dataSetEbicsClient, targetFile);
                        break;
                    default:
                    {
                        string xml = dataSetEbicsClient.GetXml();
                        File.WriteAllText(targetFile, xml);
                        break;
                    }
                }
            }
        }

        private static void WriteEbicsKpFile(DataSetEbicsClient dataSetEbicsClient, string targetFile)
        {
            WriteKpFile(dataSetEbicsClient, targetFile, "ebics", row => true);
        }

        private static void WriteOfaKpFile(DataSetEbicsClient dataSetEbicsClient, string targetFile)
        {
            WriteKpFile(
                dataSetEbicsClient,
                targetFile,
                "OpenFinance",
                row => !row.IsNull("Country") && (row.Country == "CH" || row.Country == "LI"));
        }

        /// <summary>
        /// Filters and sorts host rows, prepends the legacy entry if the old file has one, then
        /// rewrites the file in code page 1252.
        /// </summary>
        private static void WriteKpFile(
            DataSetEbicsClient dataSetEbicsClient,
            string targetFile,
            string sectionPrefix,
            Func<DataSetEbicsClient.DataTableEbicsHostsRow, bool> rowFilter)
        {
            var banks = dataSetEbicsClient.DataTableEbicsHosts
                .Where(row => !row.IsPrpty_IidNull())
                .Where(row => !ExcludedPrptyIids.Contains(row.Prpty_Iid))
                .Where(row => row.Prpty_Iid != LegacyPrptyIid)
                .Where(rowFilter)
                .Select(row => new BankEntry
                {
                    Name = row.IsNull("Name") ? string.Empty : row.Name,
                    City = row.IsNull("City") ? string.Empty : row.City,
                    Country = row.IsNull("Country") ? string.Empty : row.Country,
                    PrptyIid = row.Prpty_Iid
                })
                .OrderBy(entry => entry.Name, StringComparer.CurrentCultureIgnoreCase)
                .ToList();

            BankEntry legacyEntry = ReadLegacyBankEntry(targetFile, sectionPrefix);
            if (legacyEntry != null)
            {
                banks.Insert(0, legacyEntry);
            }

            using (var writer = new StreamWriter(targetFile, false, Encoding.GetEncoding(1252)))
            {
                writer.NewLine = "\r\n";

                Assembly assembly = Assembly.GetExecutingAssembly();
                string productName = Path.GetFileName(assembly.Location);
                string productVersion = assembly.GetName().Version.ToString();

                writer.WriteLine("; " + Path.GetFileName(targetFile));
                writer.WriteLine("; Full Path  : " + targetFile);
                writer.WriteLine(string.Format("; Created on : {0:dd.MM.yyyy HH:mm:ss}", DateTime.Now));
                writer.WriteLine("; Created by : " + productName + ", Version " + productVersion);
                writer.WriteLine(";--------------------------------------------------------------------------------------------------------");
                writer.WriteLine();
                writer.WriteLine("[" + sectionPrefix + "]");
                // The count includes the legacy entry when one was found.
                writer.WriteLine(string.Format("count={0}", banks.Count));
                writer.WriteLine();

                // Each entry gets a numbered section plus an alias section named after its id. For
                // example, a legacy entry at index 0 yields [ebics0] and [ebics_50] with
                // Section=ebics0, which is the alias that ReadLegacyBankEntry looks up on the next
                // run.
                for (int index = 0; index < banks.Count; index++)
                {
                    BankEntry bank = banks[index];
                    writer.WriteLine(";--------------------------");
                    writer.WriteLine(string.Format("[{0}{1}]", sectionPrefix, index));
                    writer.WriteLine("Name=" + bank.Name);
                    writer.WriteLine("Ort=" + bank.City);
                    writer.WriteLine("Country=" + bank.Country);
                    writer.WriteLine("bc=" + bank.PrptyIid);
                    writer.WriteLine("[" + sectionPrefix + "_" + bank.PrptyIid + "]");
                    writer.WriteLine(string.Format("Section={0}{1}", sectionPrefix, index));
                }
            }
        }

        /// <summary>
        /// Returns null when the file is missing or the alias has no Section value; otherwise it
        /// follows that value to the numbered section. Values longer than the 254-character buffer
        /// are cut off.
        /// </summary>
        private static BankEntry ReadLegacyBankEntry(string targetFile, string sectionPrefix)
        {
            if (!File.Exists(targetFile))
            {
                return null;
            }

            string alias = sectionPrefix + "_" + LegacyPrptyIid;
            var section = new StringBuilder(255);
            ClassNativeMethods.GetPrivateProfileStringA(alias, "Section", "", section, 254, targetFile);
            string sectionName = section.ToString();
            if (string.IsNullOrEmpty(sectionName))
            {
                return null;
            }

            var name = new StringBuilder(255);
            ClassNativeMethods.GetPrivateProfileStringA(sectionName, "Name", "", name, 254, targetFile);
            var city = new StringBuilder(255);
            ClassNativeMethods.GetPrivateProfileStringA(sectionName, "Ort", "", city, 254, targetFile);
            var country = new StringBuilder(255);
            ClassNativeMethods.GetPrivateProfileStringA(sectionName, "Country", "", country, 254, targetFile);

            return new BankEntry
            {
                Name = name.ToString(),
                City = city.ToString(),
                Country = country.ToString(),
                PrptyIid = LegacyPrptyIid
            };
        }

        /// <summary>
        /// Rewinds to position 0 so ReadXml reads from the start. The writer is not disposed
        /// because that would also close the stream being returned.
        /// </summary>
        private static Stream GenerateStreamFromString(string stringData)
        {
            MemoryStream stream = new MemoryStream();
            StreamWriter streamWriter = new StreamWriter(stream);
            streamWriter.Write(stringData);
            streamWriter.Flush();
            stream.Position = 0L;
            return stream;
        }

        private static void WriteEaOBicFile(DataSetEbicsClient dataSetEbicsClient, string targetFile)
        {
            // Only rows with both a BIC and an id are written, sorted by BIC with ordinal
            // comparison.
            var rows = dataSetEbicsClient.DataTableEbicsHosts
                .Where(row => !row.IsBICNull() && !row.IsPrpty_IidNull())
                .Select(row => new { row.BIC, row.Prpty_Iid })
                .OrderBy(entry => entry.BIC, StringComparer.Ordinal)
                .ToList();

            using (var writer = new StreamWriter(targetFile, false, Encoding.ASCII))
            {
                writer.NewLine = "\r\n";
                foreach (var entry in rows)
                {
                    // Padding and then truncating gives an exact width: "ABCDEF" becomes "ABCDEF"
                    // plus five spaces, and a 12-character BIC loses its last character.
                    string fixedBic = (entry.BIC ?? string.Empty).PadRight(BicFieldLength).Substring(0, BicFieldLength);
                    string fixedId = (entry.Prpty_Iid ?? string.Empty).PadRight(PrptyIidFieldLength).Substring(0, PrptyIidFieldLength);
                    writer.WriteLine(fixedBic + fixedId);
                }
            }
        }

        /// <summary>
        /// One bank row, built either from the dataset or from the existing INI file.
        /// </summary>
        private class BankEntry
        {
            public string Name;
            public string City;
            public string Country;
            public string PrptyIid;
        }
    }
}
