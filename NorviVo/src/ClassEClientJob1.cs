using System;
using System.Collections.Generic;
using System.IO;
using EbicsServerDotNet2;

namespace NorviVo
{
    /// <summary>
    /// One EBICS job. Its key block names the transfer and the order type ("0.EBICS=SND(JTU)") and,
    /// where given, the target id ("0.TARGETID=...") and the FTX parameter ("0.FTXPARAM=...").
    /// An upload sends the job's file to the bank's EBICS server, a download (RCV, or a download
    /// order type such as JTD) receives the server's data into the job's file.
    /// </summary>
    public class ClassEClientJob1
    {
        private static readonly HashSet<string> DownloadOrderTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "JTD" };

        private readonly string orderType;
        private readonly string fileName;
        private readonly string logFileFullPath;
        private readonly string ebicsJob;
        private readonly string targetId;
        private readonly string ftxParam;
        private readonly bool isDownload;
        private bool isLocalJob;
        private bool success;
        private bool gotData;
        private string errMsg = string.Empty;

        /// <summary>
        /// The arguments follow a job of the FTX host's queue; the stand-in server needs no
        /// contract, bc or paths besides the job's file and log file.
        /// </summary>
        public ClassEClientJob1(int jobNr, int jobCode, string orderType, string jobDetails, string contractXml, string fileName, string modemIniString, int bc, string logPath, string dbPath, string logFileFullPath, string ftxInstallPath)
        {
            this.fileName = fileName;
            this.logFileFullPath = logFileFullPath;

            // Only the lines of this job number count: "0.EBICS=SND(JTU)" gives the key EBICS.
            string prefix = jobNr + ".";
            var keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string line in (modemIniString ?? string.Empty).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                int separator = line.IndexOf('=');
                if (line.StartsWith(prefix) && separator > prefix.Length)
                    keys[line.Substring(prefix.Length, separator - prefix.Length).Trim()] = line.Substring(separator + 1).Trim();
            }

            keys.TryGetValue("EBICS", out ebicsJob);
            keys.TryGetValue("TARGETID", out targetId);
            keys.TryGetValue("FTXPARAM", out ftxParam);
            ebicsJob = ebicsJob ?? string.Empty;

            // "SND(JTU)": the transfer before the brackets, the order type inside; without a key
            // block the given order type stands.
            int bracket = ebicsJob.IndexOf('(');
            this.orderType = bracket > 0 && ebicsJob.EndsWith(")") ? ebicsJob.Substring(bracket + 1, ebicsJob.Length - bracket - 2) : orderType;
            isDownload = ebicsJob.StartsWith("RCV", StringComparison.OrdinalIgnoreCase) || DownloadOrderTypes.Contains(this.orderType);
        }

        /// <summary>
        /// Marks the job as run by NorviVo itself rather than queued by the FTX host.
        /// </summary>
        public void SetJobToLocalJob()
        {
            isLocalJob = true;
        }

        /// <summary>
        /// Runs the job as number index of a series; first and last mark the series' ends.
        /// The outcome is read with GetResultParams.
        /// </summary>
        public void Execute(bool first, bool last, int index)
        {
            AppData.Instance.AddJob(this);
            success = false;
            gotData = false;
            errMsg = string.Empty;
            ClassLogger.WriteLog(string.Format("{0} job {1} (first={2}, last={3}): {4} {5} {6}", isLocalJob ? "Local" : "FTX", index, first, last, ebicsJob, ftxParam, fileName), logFileFullPath);

            try
            {
                if (isDownload)
                {
                    byte[] data = TestAutomationServer.Instance.Download(orderType, targetId);
                    gotData = data != null;
                    if (gotData)
                        File.WriteAllBytes(fileName, data);
                    else
                        errMsg = "EBICS_NO_DOWNLOAD_DATA_AVAILABLE: no download data for order type " + orderType + " and target id " + targetId;
                }
                else
                {
                    TestAutomationServer.Instance.Upload(orderType, File.ReadAllBytes(fileName));
                }
                success = true;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }

            ClassLogger.WriteLog(string.Format("{0}: success={1}, gotData={2} {3}", ebicsJob, success, gotData, errMsg), logFileFullPath);
        }

        public void GetResultParams(out bool success, out bool gotData, out string errMsg)
        {
            success = this.success;
            gotData = this.gotData;
            errMsg = this.errMsg;
        }
    }
}
