using System;
using System.IO;
using System.Text;

namespace NorviVo
{
    internal static class ClassLogger
    {
        private static readonly object LogLock = new object();

        /// <summary>
        /// Writes to NorviVo.debug.log in AppData's log folder.
        /// </summary>
        public static void DebugLog(string message)
        {
            WriteLog(message, Path.Combine(AppData.Instance.LogDirectory, "NorviVo.debug.log"));
        }

        /// <summary>
        /// Appends the message with a time stamp to the given log file; its folder is created when
        /// missing.
        /// </summary>
        public static void WriteLog(string message, string logFileFullPath)
        {
            lock (LogLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(logFileFullPath)));
                File.AppendAllText(logFileFullPath, string.Format("{0:dd.MM.yyyy HH:mm:ss.fff}\t{1}\r\n", DateTime.Now, message), Encoding.UTF8);
            }
        }
    }
}
