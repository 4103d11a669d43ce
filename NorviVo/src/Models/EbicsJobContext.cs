/*
 * Holds the settings for one job run as settable properties: contract XML, directories, log paths,
 * and host, partner and user identifiers. Either create it empty and set properties one by one, or
 * pass all ten values to the second constructor.
 */
namespace NorviVo.Models;

internal class EbicsJobContext
{
    /// <summary>
    /// Leaves every string property null, Bc at zero and IsOpenFinanceJob false.
    /// </summary>
    public EbicsJobContext()
    {
    }

    public EbicsJobContext(
        string contractXml,
        int bc,
        string dbDir,
        string logPath,
        string logFileFullPath,
        string ftxInstallPath,
        string hostId,
        string partnerId,
        string userId,
        bool isOpenFinanceJob)
    {
        ContractXml = contractXml;
        Bc = bc;
        DbDir = dbDir;
        LogPath = logPath;
        LogFileFullPath = logFileFullPath;
        FtxInstallPath = ftxInstallPath;
        HostId = hostId;
        PartnerId = partnerId;
        UserId = userId;
        IsOpenFinanceJob = isOpenFinanceJob;
    }

    public string ContractXml { get; set; }

    public int Bc { get; set; }

    public string DbDir { get; set; }

    public string LogPath { get; set; }

    public string LogFileFullPath { get; set; }

    public string FtxInstallPath { get; set; }

    public string HostId { get; set; }

    public string PartnerId { get; set; }

    public string UserId { get; set; }

    public bool IsOpenFinanceJob { get; set; }
}
