/*
 * Exception carrying the result of a failed job execution: admin order type, download direction,
 * success and data flags, error text and target file. The error text also becomes the exception's
 * Message.
 */
using System;

namespace NorviVo
{
    [Serializable]
    public class OfaExecuteJobException : Exception
    {
        public string AdminOrderType { get; }
        public bool IsDownload { get; }
        public bool Success { get; }
        public bool GotData { get; }
        public string ErrMsg { get; }
        public string TargetFile { get; }

        public OfaExecuteJobException(string adminOrderType, bool isDownload, bool success, bool gotData, string errMsg, string targetFile)
            : base(errMsg)
        {
            AdminOrderType = adminOrderType;
            IsDownload = isDownload;
            Success = success;
            GotData = gotData;
            ErrMsg = errMsg;
            TargetFile = targetFile;
        }
    }
}
