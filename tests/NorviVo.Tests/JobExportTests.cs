/*
 * Drives the export mode of Program.Main in-process and checks both its argument handling and the
 * files it writes. Each test gets its own temporary target folder, which Dispose deletes. ReadIni
 * parses the written INI files as Windows-1252 into dictionaries keyed by section and then by key.
 * The tests cover the '|'-separated /JOB list with /TARGET and exit code 1 with a message for
 * malformed commands. They also cover the case-insensitive, de-duplicating parser, the sorted and
 * filtered bank sections, the fixed-width BIC file, and a re-export that keeps a bank already in
 * the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace NorviVo.Tests
{
    public class JobExportTests : IDisposable
    {
        /// <summary>
        /// The Guid makes the folder unique for each test instance, so no two tests share files;
        /// nothing creates the folder here, which lets the malformed-command test check that it
        /// stays absent.
        /// </summary>
        private readonly string targetDir = Path.Combine(Path.GetTempPath(), "NorviVoExport." + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The folder is deleted recursively because the export writes files into it, and the
            // Exists check skips tests that never created it.
            if (Directory.Exists(targetDir))
                Directory.Delete(targetDir, true);
        }

        private int Run(params string[] args)
        {
            return Program.Main(args);
        }

        private static Dictionary<string, Dictionary<string, string>> ReadIni(string file)
        {
            var sections = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> current = null;
            // Code page 1252 matches the export, so umlauts compare correctly; Dictionary.Add
            // throws on a repeated section or key, so a duplicate in the output fails the test,
            // and key lookups are case-sensitive.
            foreach (string line in File.ReadAllLines(file, Encoding.GetEncoding(1252)))
            {
                // The value is everything after the first '=', so a value containing '=' stays
                // whole; lines before the first section are ignored.
                if (line.StartsWith("["))
                    sections.Add(line.Trim('[', ']'), current = new Dictionary<string, string>());
                else if (current != null && line.Contains("="))
                    current.Add(line.Substring(0, line.IndexOf('=')), line.Substring(line.IndexOf('=') + 1));
            }
            return sections;
        }

        [Fact]
        public void ExportCommand_WritesAllThreeFiles()
        {
            // All three jobs in one /JOB argument, separated by '|', produce one file each: two
            // INI files and one .dat file.
            Assert.Equal(0, Run("/JOB=EBICS_KP|OFA_KP|EaO_BIC", "/TARGET=" + targetDir));

            Assert.True(File.Exists(Path.Combine(targetDir, "EBICS_KP.ini")));
            Assert.True(File.Exists(Path.Combine(targetDir, "OFA_KP.ini")));
            Assert.True(File.Exists(Path.Combine(targetDir, "EaO_BIC.dat")));
        }

        /// <summary>
        /// The cases show that the parser trims nothing and unquotes only the target: a space
        /// before a job name, an empty name between two pipes and a quoted job name are all
        /// reported as unknown jobs.
        /// </summary>
        [Theory]
        [InlineData("/JOB=EBICS_KP", null, "/TARGET= fehlt")]
        [InlineData("/JOB=", "/TARGET=out", "keinen Jobnamen")]
        [InlineData("/JOB=EBICS_KP", "/TARGET=\"\"", "keinen Zielpfad")]
        [InlineData("/JOB=FOO", "/TARGET=out", "Unbekannter Job 'FOO'")]
        [InlineData("/JOB=OFA_KP| EBICS_KP", "/TARGET=out", "Unbekannter Job ' EBICS_KP'")]
        [InlineData("/JOB=EBICS_KP||OFA_KP", "/TARGET=out", "Unbekannter Job ''")]
        [InlineData("/JOB=\"EBICS_KP\"", "/TARGET=out", "Unbekannter Job '\"EBICS_KP\"'")]
        public void MalformedCommand_ReportsMessageAndFails(string jobArg, string targetArg, string expectedMessage)
        {
            var error = new StringWriter();
            TextWriter previousError = Console.Error;
            // Console.Error is swapped to capture the message and restored in finally, so a
            // failing assertion does not leave later tests writing into this StringWriter.
            Console.SetError(error);
            try
            {
                // A null targetArg means the /TARGET switch is left out entirely.
                Assert.Equal(1, Run(new[] { jobArg, targetArg }.Where(a => a != null).ToArray()));
            }
            finally
            {
                Console.SetError(previousError);
            }

            Assert.Contains(expectedMessage, error.ToString());
            // Validation runs before any write, so a failed command never creates the target
            // folder.
            Assert.False(Directory.Exists(targetDir));
        }

        [Fact]
        public void TryParse_WithoutJob_GivesNoMessage()
        {
            // Without /JOB the arguments are not an export command, so TryParse returns false with
            // no message, unlike a malformed export command.
            Assert.False(JobExportArgs.TryParse(new[] { "/TARGET=out", "-1=de" }, out JobExportArgs parsed, out string errorMessage));
            Assert.Null(parsed);
            Assert.Null(errorMessage);
        }

        [Fact]
        public void TryParse_DropsDuplicatesIgnoringCase_AndUnquotesTarget()
        {
            // Switch names match in any case; repeated jobs are dropped ignoring case, the
            // remaining ones keep their first order, and each comes back in its canonical
            // spelling, so "eao_bic" becomes "EaO_BIC".
            Assert.True(JobExportArgs.TryParse(new[] { "/job=OFA_KP|EBICS_KP|ofa_kp|eao_bic", "/target=\"C:\\Export Ziel\"" }, out JobExportArgs parsed, out _));

            Assert.Equal(new[] { "OFA_KP", "EBICS_KP", "EaO_BIC" }, parsed.Jobs);
            Assert.Equal("C:\\Export Ziel", parsed.TargetPath);

            // Only a matching pair of double quotes is removed; a target that starts with a single
            // quote and ends with a double quote is kept as given.
            Assert.True(JobExportArgs.TryParse(new[] { "/JOB=OFA_KP", "/TARGET='out\"" }, out parsed, out _));
            Assert.Equal("'out\"", parsed.TargetPath);
        }

        [Fact]
        public void EbicsKpAndOfaKp_ListTheTemplateBanks_WithoutLeftOutIds()
        {
            Assert.Equal(0, Run("/JOB=ebics_kp|OFA_KP", "/TARGET=" + targetDir));

            var ebics = ReadIni(Path.Combine(targetDir, "EBICS_KP.ini"));
            // count gives the number of numbered sections, and each bank's id is written under the
            // key bc.
            Assert.Equal("5", ebics["ebics"]["count"]);
            // Sorted by name; 4835, 5881 and 50 are left out, so is the row without an id.
            Assert.Equal(new[] { "50070010", "8800", "80808", "230", "700" },
                Enumerable.Range(0, 5).Select(i => ebics["ebics" + i]["bc"]));
            Assert.Equal("Zürcher Kantonalbank", ebics["ebics4"]["Name"]);
            Assert.Equal("Zürich", ebics["ebics4"]["Ort"]);
            // Besides the numbered sections, an index section named ebics_ plus the id points back
            // to its numbered section, written in lower case.
            Assert.Equal("ebics1", ebics["ebics_8800"]["Section"]);
            Assert.DoesNotContain("ebics_4835", ebics.Keys);
            Assert.DoesNotContain("ebics_5881", ebics.Keys);
            Assert.DoesNotContain("ebics_50", ebics.Keys);

            var ofa = ReadIni(Path.Combine(targetDir, "OFA_KP.ini"));
            Assert.Equal("4", ofa["OpenFinance"]["count"]);
            Assert.Equal(new[] { "LI", "CH", "CH", "CH" },
                Enumerable.Range(0, 4).Select(i => ofa["OpenFinance" + i]["Country"]));
            // OFA_KP uses the same layout with OpenFinance as the section prefix; the index for id
            // 8800 points to OpenFinance0 here but to ebics1 in EBICS_KP, because the two files
            // are ordered differently.
            Assert.Equal("OpenFinance0", ofa["OpenFinance_8800"]["Section"]);
        }

        [Fact]
        public void EaOBic_WritesFixedLinesOfBicAndId()
        {
            Assert.Equal(0, Run("/JOB=EaO_BIC", "/TARGET=" + targetDir));

            string[] lines = File.ReadAllLines(Path.Combine(targetDir, "EaO_BIC.dat"));
            // Each line is 23 characters: the BIC left-aligned and padded to 11, then the id
            // padded to 12; for example, an 8-character BIC gets three spaces and the 4-digit id
            // 8800 gets eight.
            Assert.All(lines, line => Assert.Equal(23, line.Length));
            // Every row with a BIC and an id, the left-out ids included, ordered by BIC.
            Assert.Equal(new[] { "BCVLCH2LXXX", "BLFLLI2X   ", "CRESCHZZ80A", "DEUTDEFFXXX", "UBSWCHZH80A", "VABECH22XXX", "ZKBKCHZZ80A" },
                lines.Select(line => line.Substring(0, 11)));
            Assert.Equal("BLFLLI2X   8800        ", lines[1]);
        }

        [Fact]
        public void ReExport_KeepsLegacyBankAsFirstSection()
        {
            Directory.CreateDirectory(targetDir);
            File.WriteAllText(Path.Combine(targetDir, "EBICS_KP.ini"),
                "[ebics]\r\ncount=1\r\n[EBICS7]\r\nname=Altbank München\r\nOrt=München\r\nCountry=DE\r\n[ebics_50]\r\nSection=ebics7\r\n",
                Encoding.GetEncoding(1252));

            // The existing file holds one bank under an upper-case section name with id 50, an id
            // that the template rows leave out.
            Assert.Equal(0, Run("/JOB=EBICS_KP", "/TARGET=" + targetDir));

            var ebics = ReadIni(Path.Combine(targetDir, "EBICS_KP.ini"));
            // The kept bank becomes ebics0 with its keys rewritten as Name and Ort and its id
            // written as bc, and its index is renumbered to ebics0; the five template banks follow
            // from ebics1, giving a count of 6.
            Assert.Equal("6", ebics["ebics"]["count"]);
            Assert.Equal("Altbank München", ebics["ebics0"]["Name"]);
            Assert.Equal("München", ebics["ebics0"]["Ort"]);
            Assert.Equal("50", ebics["ebics0"]["bc"]);
            Assert.Equal("ebics0", ebics["ebics_50"]["Section"]);
            Assert.Equal("50070010", ebics["ebics1"]["bc"]);
        }
    }
}
