using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace NorviVo
{
    internal static class Program
    {
        /// <summary>
        /// With /JOB=... /TARGET=... NorviVo writes the requested job files and ends: 0 when they
        /// are written, 1 with the message on standard error when the command is malformed or the
        /// export fails. Without /JOB= it opens the test automation dialog for the EBICS contract
        /// of the job context that the FTX host hands over, here the appSettings of NorviVo.exe.config.
        /// </summary>
        [STAThread]
        internal static int Main(string[] args)
        {
            if (JobExportArgs.TryParse(args, out JobExportArgs jobExportArgs, out string errorMessage))
            {
                try
                {
                    new ClassJobFileExporter().Export(jobExportArgs);
                    return 0;
                }
                catch (Exception ex)
                {
                    errorMessage = ex.Message;
                }
            }

            if (errorMessage != null)
            {
                Console.Error.WriteLine(errorMessage);
                return 1;
            }

            AppData.Instance.Initialize(Debugger.IsAttached);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            NameValueCollection settings = ConfigurationManager.AppSettings;
            Application.Run(new FormEbicsServerDirectories2(
                FullPath(settings["DbDir"]),
                settings["EbicsHostId"],
                settings["EbicsPartnerId"],
                settings["EbicsUserId"],
                settings["ContractXml"],
                int.Parse(settings["Bc"]),
                FullPath(settings["LogPath"]),
                FullPath(settings["LogFile"]),
                FullPath(settings["FtxInstallPath"])));
            return 0;
        }

        /// <summary>
        /// A relative path in the settings is taken from the folder of NorviVo.exe.
        /// </summary>
        private static string FullPath(string path)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
        }
    }
}
