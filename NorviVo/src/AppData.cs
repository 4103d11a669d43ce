/*
 * Keeps process-wide client state in one lazily created instance: a list of jobs, each holding
 * numbered request/response roundtrips, a cache of client configurations keyed by string, and
 * lazily computed language, log folder and a dataset read from an embedded template. Jobs and
 * roundtrips are addressed through "active" indices that advance on every add. AddJob must
 * therefore come before AddRoundtripToActiveJob, which must come before
 * AddOfaResponseToActiveRoundtrip. The configuration lookups and updates share one lock.
 */
using NorviVo.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace NorviVo
{
  public sealed class AppData
  {
    #region Singleton Pattern

    // Static holder for instance, need to use lambda to construct since constructor private
    private static readonly Lazy<AppData> _instance = new Lazy<AppData>(()=>{return new AppData();});

    private AppData() { }
    // Accessor for Singleton instance
    public static AppData Instance { get { return _instance.Value; } }

    #endregion

    /// <summary>
    /// Guards both the per-key user cache and the single technical-user slot, so reads and updates
    /// of either never interleave.
    /// </summary>
    private readonly object _contractConfigLock = new object();
    /// <summary>
    /// Keys compare case-insensitively, so "ABC" and "abc" share one entry.
    /// </summary>
    private readonly Dictionary<string, ClassClientConfiguration> _userConfigCache = new Dictionary<string, ClassClientConfiguration>(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Single-slot cache: the stored config is reused only while a request's key equals
    /// _techUserConfigKey.
    /// </summary>
    private ClassClientConfiguration _techUserConfig;
    private string _techUserConfigKey;

    #region Properties

    private bool _isDebug;
    private readonly Lazy<DataSetEbicsClient> _dataSetEbicsClient = new Lazy<DataSetEbicsClient>(() => 
    {
      DataSetEbicsClient dataSetEbicsClient = new DataSetEbicsClient();
      using (StringReader stringReader = new StringReader(Vorlagen.EbicsClientInstanceData))
        dataSetEbicsClient.ReadXml(stringReader);

      return dataSetEbicsClient;
    });
    /// <summary>
    /// Returns the culture for the first argument of the form "-1=xx", matched case-insensitively.
    /// For example, "-1=FR" yields "fr-FR". Arguments with an unknown code are skipped, and the
    /// result is null if none match. The length check keeps Substring(3, 2) in range.
    /// </summary>
    private readonly Lazy<string> _language = new Lazy<string>(() => 
    {
      foreach (string arg in Environment.GetCommandLineArgs())
        if (arg.Length >= 5 && arg.Substring(0, 3) == "-1=")
          switch (arg.Substring(3, 2).ToLower())
          {
            case "de": return "de";
            case "en": return "en";
            case "fr": return "fr-FR";
            case "it": return "it";
          }
      return null;
    });
    /// <summary>
    /// The folder sits beside the executable and is created on first access.
    /// </summary>
    private readonly Lazy<string> _logDirectory = new Lazy<string>(() =>
    {
      string logDirectory = Path.Combine(new FileInfo(Application.ExecutablePath).DirectoryName, "log");
      if (!Directory.Exists(logDirectory))
        Directory.CreateDirectory(logDirectory);
      return logDirectory;
    });
    public string LogDirectory { get { return _logDirectory.Value; } }

    public int ActiveJobIndex { get { return _activeJobIndex; } }
    public List<JobData> Jobs { get; set; } = new List<JobData>();
    public DataSetEbicsClient DataSetEbicsClient { get { return _dataSetEbicsClient.Value; } }

    public string Language { get { return _language.Value; } }
    internal List<SignatureReq> SignatureRequests { get; set; } = new List<SignatureReq>();
    #endregion

    #region Methods
    /// <summary>
    /// Resets the active index only; Jobs keeps its entries until ResetJobs clears them.
    /// </summary>
    public void Initialize(bool isDebug)
    {
      _activeJobIndex = -1;
      _isDebug = isDebug;
    }

    /// <summary>
    /// A blank key bypasses the cache, so the loader runs on every call and nothing is stored. The
    /// loader runs inside the lock, so other lookups wait for it. Whatever it returns, null
    /// included, is cached for that key.
    /// </summary>
    internal ClassClientConfiguration GetOrLoadUserConfig(string key, Func<ClassClientConfiguration> loader)
    {
      if (string.IsNullOrWhiteSpace(key))
        return loader();

      lock (_contractConfigLock)
      {
        if (_userConfigCache.TryGetValue(key, out ClassClientConfiguration cachedConfig))
          return cachedConfig;

        ClassClientConfiguration loadedConfig = loader();
        _userConfigCache[key] = loadedConfig;
        return loadedConfig;
      }
    }

    /// <summary>
    /// A different key replaces the slot rather than adding an entry. A cached null is not trusted
    /// and triggers a reload on the next call.
    /// </summary>
    internal ClassClientConfiguration GetOrLoadTechUserConfig(string key, Func<ClassClientConfiguration> loader)
    {
      lock (_contractConfigLock)
      {
        if (_techUserConfig != null && string.Equals(_techUserConfigKey, key, StringComparison.OrdinalIgnoreCase))
          return _techUserConfig;

        _techUserConfig = loader();
        _techUserConfigKey = key;
        return _techUserConfig;
      }
    }

    /// <summary>
    /// Only refreshes what is already cached and never adds a new user entry. The technical slot
    /// changes only if its key matches.
    /// </summary>
    internal void UpdateCachedConfig(string key, ClassClientConfiguration config)
    {
      if (string.IsNullOrWhiteSpace(key) || config == null)
        return;

      lock (_contractConfigLock)
      {
        if (_userConfigCache.ContainsKey(key))
          _userConfigCache[key] = config;

        if (string.Equals(_techUserConfigKey, key, StringComparison.OrdinalIgnoreCase))
          _techUserConfig = config;
      }
    }

    /// <summary>
    /// Starts at -1 so the first AddJob after a reset returns 0.
    /// </summary>
    int _activeJobIndex = -1;
    public int AddJob(ClassEClientJob1 classEClientJob1)
    {
      _activeJobIndex++;
      JobData jobData = new JobData() { Index = ActiveJobIndex, ClassEClientJob1 = classEClientJob1 };
      Jobs.Add(jobData);
      return ActiveJobIndex;
    }
    internal void ResetJobs()
    {
      _activeJobIndex = -1;
      Jobs.Clear();
    }

    public int AddRoundtripToActiveJob(string requestXml, string responseXml)
    {
      // Throws if no job has been added since the index was reset.
      if (ActiveJobIndex < 0 || ActiveJobIndex >= Jobs.Count)
        throw new InvalidOperationException("Es gibt keinen aktiven Job, zu dem ein Roundtrip hinzugefügt werden kann.");
      return Jobs[ActiveJobIndex].AddRoundtrip(requestXml, responseXml);
    }

    internal void AddOfaResponseToActiveRoundtrip(string ofaResponse)
    {
      if (ActiveJobIndex < 0 || ActiveJobIndex >= Jobs.Count)
        throw new InvalidOperationException("Es gibt keinen aktiven Job, zu dem ein Roundtrip hinzugefügt werden kann.");
      // The response goes to the job's latest roundtrip, so AddRoundtripToActiveJob must have run
      // for this job first.
      int currentRoundtripIndex = Jobs[ActiveJobIndex].CurrentRoundtripIndex;
      if (currentRoundtripIndex < 0 || currentRoundtripIndex >= Jobs[ActiveJobIndex].RoundtripData.Count)
        throw new InvalidOperationException("Es gibt keinen aktiven Roundtrip, in welchem Daten gespeichert werden können.");

      // The payload is written before it is parsed, so even JSON that fails to deserialize can
      // still be inspected.
      ShowOfaPayLoadIfConfigured(ofaResponse, "Response");
      Jobs[ActiveJobIndex].RoundtripData[currentRoundtripIndex].ResponseData.Ofa2FaResponse = JsonConvert.DeserializeObject<Models.Ofa2FaResponse.Rootobject>(ofaResponse);
    }

    internal static void ShowOfaPayLoadIfConfigured(string payLoad, string label)
    {
      try
      {
        object rawValue = ConfigurationManager.AppSettings["ShowOfaPayLoad"];
        if (rawValue == null || string.IsNullOrWhiteSpace(rawValue.ToString()))
          return;

        // Only the first character counts, so "1", "yes", "true" and "ja" enable the dump, while
        // "0" or "no" do not.
        string normalized = rawValue.ToString().Trim().Substring(0, 1).ToLowerInvariant();
        if (normalized != "1" && normalized != "j" && normalized != "t" && normalized != "y")
          return;

        // The timestamp plus a new GUID keeps file names unique even within the same tick.
        string timestamp = DateTime.Now.ToString("yyyy_MM_dd__HH_mm_ss__ffff");
        string tempFilePath = Path.Combine(Instance.LogDirectory, string.Format("OfaPayLoad.{0}.{1}.{2}.json", timestamp, label, Guid.NewGuid()));
        File.WriteAllText(tempFilePath, payLoad, Encoding.UTF8);
        // Opens the written file with whatever program the shell associates with .json.
        Process.Start(tempFilePath);
      }
      catch (Exception ex)
      {
        // Every failure, including a write or launch error, becomes a warning box and is
        // swallowed, so the calling request continues.
        MessageBox.Show(
          string.Format("Failed to show the Open Finance API payload file for debugging purposes.\r\n\r\n{0}", ex),
          "Debugging Payload Display Failed",
          MessageBoxButtons.OK,
          MessageBoxIcon.Warning);
      }
    }
    #endregion
  }

  public class JobData
  {
    public int Index { get; set; } = -1;
    public ClassEClientJob1 ClassEClientJob1 { get; set; }
    public List<RoundtripData> RoundtripData { get; set; } = new List<RoundtripData>();
    int _currentRoundtripIndex = -1;
    public int CurrentRoundtripIndex { get { return _currentRoundtripIndex; } }
    /// <summary>
    /// Uses the same pattern as AddJob: the index starts at -1, so the first roundtrip gets index 0
    /// and the returned number equals the new item's RoundtripIndex.
    /// </summary>
    public int AddRoundtrip(string requestXml, string responseXml)
    {
      _currentRoundtripIndex++;
      RoundtripData roundtripData = new RoundtripData()
      {
        RoundtripIndex = CurrentRoundtripIndex,
        RequestData = new RequestData() { RequestXml = requestXml },
        ResponseData = new ResponseData() { ResponseXml = responseXml }
      };
      RoundtripData.Add(roundtripData);
      return CurrentRoundtripIndex;
    }
  }

  public class RoundtripData
  {
    public int RoundtripIndex { get; set; } = -1;
    /// <summary>
    /// Both parts exist from the start, but their Ofa2Fa objects stay null until something assigns
    /// them.
    /// </summary>
    public RequestData RequestData { get; set; } = new RequestData();
    public ResponseData ResponseData { get; set; } = new ResponseData();
  }

  public class RequestData
  {
    public string RequestXml { get; set; } = string.Empty;
    public Models.Ofa2FaRequest.Rootobject Ofa2FaRequest { get; set; }
  }

  public class ResponseData
  {
    public string ResponseXml { get; set; } = string.Empty;
    public Models.Ofa2FaResponse.Rootobject Ofa2FaResponse { get; set; }
  }
}
