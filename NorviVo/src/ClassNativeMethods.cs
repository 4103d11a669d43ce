/*
 * Declares platform-invoke entry points: job and contract functions exported by swox.dll, plus
 * kernel32 calls for loading and freeing a library, reading INI values and shortening paths. The
 * class holds no state, and each method forwards straight to native code with C#'s default ANSI
 * string marshalling. Each StringBuilder argument is a buffer the native side fills, so the caller
 * sizes it and passes that size in the paired length argument.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace NorviVo;

internal static class ClassNativeMethods
{
    [DllImport("swox.dll", EntryPoint = "SaveJobResult")]
    public static extern int SaveJobResult(
        string jobId,
        int jobRc,
        string jobStart,
        string jobEnd,
        string filenameDtaProtocol,
        string jobRcText,
        string transferFilename,
        string zvdfLog,
        string fileList,
        string modul,
        int bc);

    [DllImport("swox.dll", EntryPoint = "GetEbicsJobNumber")]
    public static extern int GetEbicsJobNumber();

    [DllImport("swox.dll", EntryPoint = "GetEbicsJobState")]
    public static extern int GetEbicsJobState();

    /// <summary>
    /// Reads the pending job in one call. The ref ints are overwritten with the job number, code
    /// and bc. Each StringBuilder receives text up to its paired Len value, so a buffer with less
    /// capacity than its stated length risks overrun.
    /// </summary>
    [DllImport("swox.dll", EntryPoint = "GetEbicsJob")]
    public static extern int GetEbicsJob(
        ref int jobNr,
        ref int jobCode,
        StringBuilder jobDetails,
        int jobDetailsLen,
        StringBuilder contractXml,
        int contractXmlLen,
        StringBuilder filename,
        int filenameLen,
        StringBuilder modemIniString,
        int modemIniStringLen,
        ref int bc,
        StringBuilder logPath,
        int logPathLen,
        StringBuilder dbPath,
        int dbPathLen);

    [DllImport("swox.dll", EntryPoint = "FTX_AddContract")]
    public static extern int FTX_AddContract(
        string dirName,
        int vertragsTyp,
        string param1,
        string param2,
        string param3,
        string param4,
        string param5,
        string param6,
        string param7,
        StringBuilder errorText);

    [DllImport("swox.dll", EntryPoint = "SetEbicsContractDetails")]
    public static extern int SetEbicsContractDetails(string ebicsXmlFilename, string ebicsPartnerId, string ebicsUserId);

    [DllImport("swox.dll", EntryPoint = "SetEbicsHostId")]
    public static extern int SetEbicsHostId(string ebicsHostId);

    [DllImport("kernel32", EntryPoint = "LoadLibrary")]
    public static extern IntPtr LoadLibrary(string dllFilePath);

    [DllImport("kernel32", EntryPoint = "FreeLibrary")]
    public static extern bool FreeLibrary(IntPtr dllPointer);

    /// <summary>
    /// Copies a key's value from an INI file into retVal, falling back to strNull when the key is
    /// absent. It returns the count of characters copied.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "GetPrivateProfileStringA")]
    public static extern int GetPrivateProfileStringA(string strSection, string strKeyName, string strNull,
        StringBuilder retVal, int nSize, string strFileName);

    /// <summary>
    /// SetLastError lets a zero return be explained through Marshal.GetLastWin32Error. A return
    /// larger than cbShortName means the buffer was too small.
    /// </summary>
    [DllImport("kernel32.dll", SetLastError = true)]
    public static extern int GetShortPathName(
        string pathName,
        StringBuilder shortName,
        int cbShortName);
}
