/*
 * Runs one contract's file transfers with the bank over BCV.NET. SetData must run first: it picks
 * a two-letter language and builds the LoginManager from settings read out of isclnt.config.txt.
 * ExecLogin then logs in through that manager, keeps the result that IsLoginRequiredTask and the
 * upload handlers rely on, and saves the session types the contract may run. ExecuteBatchLogItem
 * picks a session handler by item type, runs it, then updates and saves the item's state.
 * GetBcvParams and GetBcvOAuthParams re-read the config file on every call, and the static
 * CreateHttpRequest turns the resulting settings into an HTTP request description.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using XHelper.ServiceContracts;
using XHelper.ServiceContracts.Data;
using Sellaza.Epayment.Ftx.CommModule.Common;
using Sellaza.Epayment.Ftx.CommModule.Contracts.BankProtocols;
using Sellaza.Epayment.Ftx.CommModule.Contracts.BankProtocols.BcvNet;
using Sellaza.Epayment.Ftx.CommModule.Contracts.Common.IO;
using Sellaza.Epayment.Ftx.CommModule.Exceptions;
using Sellaza.Epayment.Ftx.CommModule.Jobs.BcvNet.Login;
using Sellaza.Epayment.Ftx.CommModule.Jobs.BcvNet.SessionTypes;
using Sellaza.Epayment.Ftx.DataContracts;
using Sellaza.Epayment.Ftx.InternalContracts;

namespace Sellaza.Epayment.Ftx.CommModule.Jobs.BcvNet
{
    public class BcvNetJob : JobBase
    {
        /// <summary>
        /// Shared by every instance: it is passed to LoginManager and to each handler's parameters,
        /// and GetBcvParams uses it to choose the Content-Type and Accept values.
        /// </summary>
        public static string MESSAGE_MODE = BcvNetConstants.MESSAGE_MODE_JSON;

        private readonly BcvNetContractDTO _bcvNetContractDto;
        /// <summary>
        /// Created in SetData; ExecLogin, ExecLogout and GetSessionHandler all dereference it, so
        /// SetData has to run before any of them.
        /// </summary>
        private LoginManager _loginManager;
        /// <summary>
        /// Stays null until ExecLogin finishes; IsLoginRequiredTask reads it and the upload
        /// handlers receive it.
        /// </summary>
        private BcvLoginResult _loginResult;

        public BcvNetJob(IHelperManager specificPlatform, BcvNetContractDTO bcvNetContractDto)
            : base(specificPlatform)
        {            
            _bcvNetContractDto = bcvNetContractDto;
        }

        public override ExecStateDTO UserInteractionRequired => ExecStateDTO.BcvUserDialog;

        internal override string GetSwCode()
        {
            return Common.Constants.SoftwareVersion;
        }

        internal override string GetSwVersion()
        {
            return "jbc FTX";
        }

        /// <summary>
        /// The base call runs first, then the language is set, and only then is LoginManager built,
        /// because GetBcvParams and GetBcvOAuthParams copy LanguageCode into AcceptLanguage.
        /// </summary>
        public override async Task SetData(IFtxIntraService ftxIntraService, IFtxLogManager ftxLogger, BatchLogDTO batchLogDto, BatchLogItemDTO batchLogItem, ContractDetailDTO contractDetailDto, string languageCode, LogType logType)
        {
            try
            {
                await base.SetData(ftxIntraService, ftxLogger, batchLogDto, batchLogItem, contractDetailDto, languageCode, logType);

                if (!string.IsNullOrEmpty(languageCode))
                {
                    // Only the first character counts, and the match is case-sensitive: "en-US"
                    // becomes "en", "de-CH" becomes "de", and "it" or "E" fall to "fr". Substring
                    // is safe here because the empty case is handled in the else branch.
                    switch(languageCode.Substring(0,1))
                    {
                        case "e":
                            this.LanguageCode = "en";
                            break;
                        case "d":
                            this.LanguageCode = "de";
                            break;
                        default:
                            this.LanguageCode = "fr";
                            break;
                    }
                }
                else
                {
                    // A null or empty code defaults to German.
                    this.LanguageCode = "de";
                }

                // The OAuth parameters take the contract number as user id and the contract
                // password from the DTO given to the constructor.
                _loginManager = new LoginManager(_bcvNetContractDto, FtxIntraService, ftxLogger, logType, SpecificPlatform, this.LanguageCode, this.GetSwCode(), this.GetSwVersion(), GetBcvParams(contractDetailDto.BankId, MESSAGE_MODE), GetBcvOAuthParams(contractDetailDto.BankId, MESSAGE_MODE, contractDetailDto.Number, _bcvNetContractDto.Password));
            }
            catch (Exception exception)
            {
                throw;
            }
        }

        public override async Task<ExeResult> ExecLogin(BatchLogItemDTO item)
        {
            // A fresh GUID ties this login's log entries to the sessions saved for it.
            string execLoginGuid = Guid.NewGuid().ToString();
            await FtxLogger.DebugTask(LogType, "Entered BcvNetJob.ExecLogin: BatchLogDTO.Id = \"{0}\" BcvNetContractDTO.Number = \"{1}\"", BatchLogDto.Id, _bcvNetContractDto.Contract.Number);

            BatchLogItemDto = item;            
            var loginResult = await _loginManager.LoginTask(execLoginGuid, BatchLogDto, BatchLogItemDto);            
            if(loginResult.ExeResult.Status == ExeStatus.IspSuccessful)
            {
                // Any authentication type other than exactly "OAUTH" (case-sensitive) limits the
                // saved sessions to Pain001. With OAuth, Camt053 and Camt054 are saved as well.
                bool pain001Only = !loginResult.AuthenticationType.Equals("OAUTH");
                SaveSessions(execLoginGuid, _bcvNetContractDto.Contract.BankId, pain001Only).Wait();
            }
            else
            {
                // On failure the bank's message is copied into the item; the null-conditional
                // chain leaves DetailInfo null when there is no bank response.
                item.DetailInfo = loginResult.ExeResult?.BankResponse?.Message;
            }
            
            await FtxLogger.DebugTask(LogType, "Exit BcvNetJob.ExecLogin: {0}", loginResult.ExeResult);
            // The result is kept whatever its status, so a failed login makes IsLoginRequiredTask
            // return true on the next check.
            this._loginResult = loginResult;
            return loginResult.ExeResult;
        }

        public override async Task<bool> IsLoginRequiredTask()
        {
            // A login is needed when none has happened yet or when the last one did not end in
            // IspSuccessful.
            return this._loginResult == null || this._loginResult.ExeResult.Status != ExeStatus.IspSuccessful;            
        }

        public override async Task ExecLogout()
        {
            await _loginManager.Logout();
        }

        public override async Task ExecuteBatchLogItem(BatchLogItemDTO item)
        {
            #region checks
            if (item == null)
            {
                await FtxLogger.FatalTask(LogType, "ArgumentNullException in BcvNetJob.ExecuteBatchLogItem: BatchLogItemDTO is mandatory!").ConfigureAwait(true);
                throw new ArgumentNullException("item", "BatchLogItemDTO is mandatory!");
            }
            #endregion            
            // Each item run gets its own GUID, which is passed to the handler for logging.
            string execGuid = Guid.NewGuid().ToString();
            await FtxLogger.DebugTask(LogType, "Entered BcvNetJob.ExecuteBatchLogItem: BatchLogItemDTO.Type = \"{0}\" BatchLogItemDTO.Id = \"{1}\"", item.Type, item.Id);

            BatchLogItemDto = item;
            // The start time is local time. The state is set to pending before the handler runs
            // and is overwritten by UpdateState afterwards.
            BatchLogItemDto.StartedAt = DateTime.Now;
            BatchLogItemDto.State = ItemExecStateDTO.ExecPending;

            ExeResult result = new ExeResult();
            result.Status = ExeStatus.IspTerminate;
            result.Result.ResultCode = 99;
            result.Result.ResultDescription = string.Empty;

            // GetSessionHandler throws NotImplementedException for unknown types. That exception
            // leaves this method before UpdateState and SaveTask run.
            ISessionHandler sessionHandler = GetSessionHandler(item.Type);
            if (sessionHandler != null)
            {
                result = await sessionHandler.ExecuteTask(execGuid, ContractDetailDto, BatchLogItemDto);
                // The session type is marked inactive only when the handler asks for it and the
                // run returned result code 1.
                if (sessionHandler.SetSessionInactive && result.Result.ResultCode == 1)
                {
                    await SetSessionInactive(item.Type);
                }
            }
            else
            {
                await FtxLogger.FatalTask(LogType, "Not supported SessionTypeDTO!");
                result = new ExeResult()
                {
                    Status = ExeStatus.IspFatalError,
                    Result = new Result()
                    {
                        ResultCode = 99,
                        ResultDescription = "Not supported SessionTypeDTO!"
                    }
                };
            }

            // The state is derived from the result before the item is saved, so the stored record
            // reflects this run.
            UpdateState(item, result);

            await SaveTask(item, LogType);

            await FtxLogger.DebugTask(LogType, "Exit BcvNetBaseJob.ExecuteBatchLogItem: BatchLogItemDTO.State = \"{0}\" BatchLogItemDTO.DetailInfo = \"{1}\"", item.State, item.DetailInfo);
        }

        /// <summary>
        /// Builds a new handler for each item, with parameters freshly read from config. Pain001
        /// and Pain008 share the upload path: "MAUTH" (compared case-insensitively) selects async
        /// signing, and any other type selects sync signing. Camt053 and Camt054 share the download
        /// handler and differ only in the document type string passed to it.
        /// </summary>
        private ISessionHandler GetSessionHandler(SessionTypeDTO type)
        {
            ISessionHandler sessionHandler = null;
            switch (type)
            {
                case SessionTypeDTO.Pain001:
                case SessionTypeDTO.Pain008:                    
                    if(_loginManager.AuthenticationType.ToUpper() == "MAUTH")
                    {
                        sessionHandler = new UploadHandlerAsyncSigning(FtxIntraService, SpecificPlatform, FtxLogger, LogType, BatchLogDto, GetBcvParams(_bcvNetContractDto.Contract.BankId, MESSAGE_MODE), GetBcvOAuthParams(_bcvNetContractDto.Contract.BankId, MESSAGE_MODE, _bcvNetContractDto.Contract.Number, _bcvNetContractDto.Password), this._loginResult, this._loginManager.UiDialogManager);
                    }
                    else
                    {
                        sessionHandler = new UploadHandlerSyncSigning(FtxIntraService, SpecificPlatform, FtxLogger, LogType, BatchLogDto, GetBcvParams(_bcvNetContractDto.Contract.BankId, MESSAGE_MODE), GetBcvOAuthParams(_bcvNetContractDto.Contract.BankId, MESSAGE_MODE, _bcvNetContractDto.Contract.Number, _bcvNetContractDto.Password), this._loginResult, this._loginManager.UiDialogManager);
                    }
                    break;
                case SessionTypeDTO.Camt053:
                    sessionHandler = new DocumentDownloadHandler(FtxIntraService, SpecificPlatform, FtxLogger, LogType, BatchLogDto, GetBcvParams(_bcvNetContractDto.Contract.BankId, MESSAGE_MODE), GetBcvOAuthParams(_bcvNetContractDto.Contract.BankId, MESSAGE_MODE, _bcvNetContractDto.Contract.Number, _bcvNetContractDto.Password), this._loginManager.UiDialogManager, "CAMT053");                    
                    break;
                case SessionTypeDTO.Camt054:
                    sessionHandler = new DocumentDownloadHandler(FtxIntraService, SpecificPlatform, FtxLogger, LogType, BatchLogDto, GetBcvParams(_bcvNetContractDto.Contract.BankId, MESSAGE_MODE), GetBcvOAuthParams(_bcvNetContractDto.Contract.BankId, MESSAGE_MODE, _bcvNetContractDto.Contract.Number, _bcvNetContractDto.Password), this._loginManager.UiDialogManager, "CAMT054");                    
                    break;                
                default:
                    throw new NotImplementedException("Unsupported file type in BCV.NET");                    
            }
            return sessionHandler;
        }

        /// <summary>
        /// Takes the URL argument when it is non-empty and otherwise falls back to the URL in the
        /// parameters. The parameters' encoding name is used for both request and response, and
        /// both credential objects are built even when user and password are empty.
        /// </summary>
        public static Data.XHttpWebRequestPar CreateHttpRequest(Data.HttpMethod method, string url, int? timeout, string httpBody, BcvParams paramsSellaza)
        {
            Encoding encoding = Encoding.GetEncoding(paramsSellaza.Encoding);
            System.Net.ICredentials credentials = new System.Net.NetworkCredential(paramsSellaza.BaseAuthUser, paramsSellaza.BaseAuthPwd);
            System.Net.ICredentials proxyCredentials = new System.Net.NetworkCredential(paramsSellaza.HttpProxyUser, paramsSellaza.HttpProxyPassword);

            Data.XHttpWebRequestPar httpRequest = new Data.XHttpWebRequestPar
            {
                Method = method,
                Url = (string.IsNullOrEmpty(url)) ? paramsSellaza.Url : url,
                HttpCredentials = credentials,
                ProxyUrl = paramsSellaza.HttpProxy,
                ProxyCredentials = proxyCredentials,
                Timeout = timeout,
                UserAgent = paramsSellaza.UserAgent,
                ContentType = paramsSellaza.ContentType,
                RequestEncoding = encoding,
                ResponseEncoding = encoding,
                Message = httpBody,
                Accept = paramsSellaza.Accept,
                AcceptLanguage = paramsSellaza.AcceptLanguage
            };
            return httpRequest;
        }

        #region protected methods

        /// <summary>
        /// Pain001 is always in the list. With pain001Only false, the list holds Pain001, Camt053
        /// and Camt054 as integer enum values, and it is handed to the other SaveSessions overload
        /// together with the job's LogType.
        /// </summary>
        private async Task SaveSessions(string logGuid, object bankId, bool pain001Only)
        {
            List<int> sessions = new List<int>();

            sessions.Add((int)SessionTypeDTO.Pain001);

            if(!pain001Only)
            {
                sessions.Add((int)SessionTypeDTO.Camt053);
                sessions.Add((int)SessionTypeDTO.Camt054);
            }

            await SaveSessions(sessions, logGuid, LogType);
        }

       
        /// <summary>
        /// Reads isclnt.config.txt from the directory of the executing assembly, with one section
        /// per bank id. The overrides in that section apply only when OverwriteParameters is "Y" in
        /// any case; otherwise the built-in host, credentials, ForceHTTP "N" and no CAMT date range
        /// are used.
        /// </summary>
        protected virtual BcvParams GetBcvParams(string bankId, string messageMode)
        {
            // CodeBase is a file URI, and LocalPath turns it into a file system path before the
            // directory is taken.
            string isclntConfigFile = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), "isclnt.config.txt");
            bool overwriteIsclnt = (SpecificPlatform.ConfigManager.GetProfileValue(bankId, "OverwriteParameters", "N", isclntConfigFile).ToUpper() == "Y");

            BcvParams paramsSellaza = new BcvParams();
            paramsSellaza.Url = (overwriteIsclnt) ? SpecificPlatform.ConfigManager.GetProfileValue(bankId, "fqdn", "mobile.bcv.ch", isclntConfigFile) : "mobile.bcv.ch";

            int timeout;
            // TimeOut is read even without the override flag. If parsing fails, for example on
            // "abc", timeout stays 0 and is stored as the Pain001 upload timeout.
            int.TryParse(SpecificPlatform.ConfigManager.GetProfileValue(bankId, "TimeOut", "60000", isclntConfigFile), out timeout);
            
            paramsSellaza.Pain001UploadTimeout = timeout;
            paramsSellaza.BaseAuthUser = (overwriteIsclnt) ? SpecificPlatform.ConfigManager.GetProfileValue(bankId, "CredentialsU", string.Empty, isclntConfigFile) : BcvNetConstants.BCV_BASE_AUTH_USER;
            paramsSellaza.BaseAuthPwd = (overwriteIsclnt) ? SpecificPlatform.ConfigManager.GetProfileValue(bankId, "CredentialsP", string.Empty, isclntConfigFile) : BcvNetConstants.BCV_BASE_AUTH_PWD;
            ProxySettings proxySettings = new ProxySettings(SpecificPlatform);
            // Proxy settings from ProxySettings take precedence. Only when they are not
            // initialized is the shared WinHttpProxy section of the config file used.
            if (proxySettings.IsInitialized)
            {
                paramsSellaza.HttpProxy = proxySettings.GetFullProxyIp();
                paramsSellaza.HttpProxyUser = proxySettings.ProxyUser;
                paramsSellaza.HttpProxyPassword = proxySettings.ProxyPassword;
            }
            else
            {
                paramsSellaza.HttpProxy = SpecificPlatform.ConfigManager.GetProfileValue("WinHttpProxy", "Proxy", string.Empty, isclntConfigFile);
                paramsSellaza.HttpProxyUser = SpecificPlatform.ConfigManager.GetProfileValue("WinHttpProxy", "WinHttpSetCredentialsU", string.Empty, isclntConfigFile);
                paramsSellaza.HttpProxyPassword = SpecificPlatform.ConfigManager.GetProfileValue("WinHttpProxy", "WinHttpSetCredentialsP", string.Empty, isclntConfigFile);
            }
            paramsSellaza.UserAgent = Common.Constants.UserAgent;
            paramsSellaza.ContentType = (messageMode == BcvNetConstants.MESSAGE_MODE_JSON) ? BcvNetConstants.CONTENT_TYPE_JSON : BcvNetConstants.CONTENT_TYPE_XML;
            paramsSellaza.Accept = (messageMode == BcvNetConstants.MESSAGE_MODE_JSON) ? BcvNetConstants.ACCEPT_JSON : BcvNetConstants.ACCEPT_XML;
            // The same encoding name is used by CreateHttpRequest for both request and response
            // bodies.
            paramsSellaza.Encoding = "ISO-8859-1";
            paramsSellaza.ForceHTTP = (overwriteIsclnt) ? SpecificPlatform.ConfigManager.GetProfileValue(bankId, "ForceHTTP", "N", isclntConfigFile) : "N";

            // The CAMT date range can only come from the per-bank section. A missing or malformed
            // value parses to null.
            if (overwriteIsclnt)
            {
                string from = SpecificPlatform.ConfigManager.GetProfileValue(bankId, "GetCamtFrom", string.Empty, isclntConfigFile);
                string to = SpecificPlatform.ConfigManager.GetProfileValue(bankId, "GetCamtTo", string.Empty, isclntConfigFile);

                paramsSellaza.GetCamtFrom = ParseDateTimeString(from);
                paramsSellaza.GetCamtTo = ParseDateTimeString(to);
            }
            else
            {
                paramsSellaza.GetCamtFrom = null;
                paramsSellaza.GetCamtTo = null;
            }

            paramsSellaza.AcceptLanguage = LanguageCode;

            return paramsSellaza;
        }

        /// <summary>
        /// Expects day.month.year as three dot-separated integers. An empty string splits into one
        /// part and returns null. A zero in any part returns null, and a non-numeric or empty part,
        /// or a combination DateTime rejects such as month 13, throws and is caught as null.
        /// </summary>
        private DateTime? ParseDateTimeString(string fromString)
        {
            string[] parts = fromString.Split('.');
            if(parts.Length != 3)
            {
                return null;
            }

            try
            {
                int day = Convert.ToInt32(parts[0] ?? "0");
                int month = Convert.ToInt32(parts[1] ?? "0");
                int year = Convert.ToInt32(parts[2] ?? "0");

                if(day == 0 || month == 0 || year == 0)
                {
                    return null;
                }
                return new DateTime(year, month, day);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the OAuth and browser-login settings from the same config file and override flag
        /// as GetBcvParams. Without the override, OAuthLoginEnabled is false, BrowserLoginEnabled
        /// and OAuthInit are true, and the fixed hosts are used.
        /// </summary>
        protected virtual BcvOAuthRequestPar GetBcvOAuthParams(string bankId, string messageMode, string userId, string contractPwd)
        {
            BcvOAuthRequestPar paramsSellaza = new BcvOAuthRequestPar();

            paramsSellaza.UserId = userId;
            paramsSellaza.ContractPwd = contractPwd;

            string isclntConfigFile = Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath), "isclnt.config.txt");
            string isChecked = SpecificPlatform.ConfigManager.GetProfileValue(bankId, "OverwriteParameters", "N", isclntConfigFile);
            bool overwriteIsclnt = (isChecked.ToUpper() == "Y");

            isChecked = overwriteIsclnt ? SpecificPlatform.ConfigManager.GetProfileValue(bankId, "OAuthDisabled", "", isclntConfigFile) : string.Empty;
            // True only when the override is on and OAuthDisabled holds a value other than "Y". An
            // empty value, a missing key or "Y" all give false.
            paramsSellaza.OAuthLoginEnabled = string.IsNullOrEmpty(isChecked) || isChecked.ToUpper() == "Y" ? false : true;

            isChecked = overwriteIsclnt ? SpecificPlatform.ConfigManager.GetProfileValue(bankId, "BrowserLoginDisabled", "", isclntConfigFile) : string.Empty;
            // False only when the override is on and BrowserLoginDisabled is "Y".
            paramsSellaza.BrowserLoginEnabled = string.IsNullOrEmpty(isChecked) || isChecked.ToUpper() != "Y" ? true : false;

            // With the override on and no fqdn or fqdnOAuth key, these URLs are empty strings.
            paramsSellaza.Url = (overwriteIsclnt) ? SpecificPlatform.ConfigManager.GetProfileValue(bankId, "fqdn", string.Empty, isclntConfigFile) : "mobile.bcv.ch";
            paramsSellaza.Url_OAuth = (overwriteIsclnt) ? SpecificPlatform.ConfigManager.GetProfileValue(bankId, "fqdnOAuth", string.Empty, isclntConfigFile) : "auth.bcv.ch";
            paramsSellaza.Url_BrowserAuth = (overwriteIsclnt) ? SpecificPlatform.ConfigManager.GetProfileValue(bankId, "fqdnBrowserAuth", "auth.bcv.ch", isclntConfigFile):"auth.bcv.ch";
            paramsSellaza.Url_BrowserB2c = (overwriteIsclnt) ? SpecificPlatform.ConfigManager.GetProfileValue(bankId, "fqdnBrowserHome", "b2c.bcv.ch", isclntConfigFile) : "b2c.bcv.ch";

            // The API prefix and the pre-login paths are fixed and cannot be overridden from
            // config.
            paramsSellaza.Path_Business_Svc_Call = "/api/v1";
            paramsSellaza.Path_Dwnld_AccountList = "/account-list";

            paramsSellaza.Path_PreLogin_Mobile_Get_Request = "/BCV-mobile/init";
            paramsSellaza.Path_PreLogin_Mobile_Post_Request = "/BCV-mobile";
            paramsSellaza.Path_PreLogin_b2c_Get_Request = "/b2c/init";
            paramsSellaza.Path_PreLogin_b2c_Post_Request = "/b2c";

            paramsSellaza.UserAgent = Common.Constants.UserAgent;

            isChecked = overwriteIsclnt ? SpecificPlatform.ConfigManager.GetProfileValue(bankId, "OAuthInit", "", isclntConfigFile) : string.Empty;
            // True when the value is empty or "Y". Only an explicit other value under the override
            // turns it off.
            paramsSellaza.OAuthInit = string.IsNullOrEmpty(isChecked) || isChecked.ToUpper() == "Y" ? true : false;

            paramsSellaza.AcceptLanguage = LanguageCode;
            return paramsSellaza;
        }
        #endregion protected methods
    }
}
