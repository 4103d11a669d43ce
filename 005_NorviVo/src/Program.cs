using System;

namespace NorviVo
{
    internal static class Program
    {
        /// <summary>
        /// With /JOB=... /TARGET=... NorviVo writes the requested job files and ends: 0 when they
        /// are written, 1 with the message on standard error when the command is malformed or the
        /// export fails.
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

            return 0;
        }
    }
}
