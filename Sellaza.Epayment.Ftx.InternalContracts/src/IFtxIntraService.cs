/*
 * Defines a WCF service contract that extends the inherited comm and base contracts with
 * operations on stored files, contracts and their sessions, batch logs and their items, user
 * prompts, challenge signing and certificate lookup. Every operation here returns a Task and
 * declares ServiceExceptionDTO as its fault, so a WCF client receives a declared failure as
 * FaultException<ServiceExceptionDTO>. Several reads return the internal DTO subclasses, which
 * carry a session handle, idle semaphore or file path alongside the public fields.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using System.IO;
using System.Collections.Generic;
using System;
using Sellaza.Epayment.Ftx.DataContracts;
using Sellaza.Epayment.Ftx.ServiceContracts;
using Sellaza.Epayment.Common.DataContracts;
using Sellaza.Epayment.Ftx.InternalContracts.DataContracts;

namespace Sellaza.Epayment.Ftx.InternalContracts
{

    /// <summary>
    /// Operations from both inherited contracts belong to this contract as well, so each operation
    /// name must be unique across all three. WCF throws while building the contract description if
    /// two share a name.
    /// </summary>
    [ServiceContract()]
    public interface IFtxIntraService : IFtxCommService, IFtxBaseService
    {
      
        #region FileInfo ...

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<FileInfoInternalDTO> GetFileInfoInternal(Guid fileId);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<FileInfoInternalDTO> FindFileInfoInternal(Guid fileId);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<ListResult<FileInfoInternalDTO>> GetAttachedFilesInternal(Guid parent);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<ListResult<FileInfoInternalDTO>> GetAttachedFilesInternalByTag(Guid parent, string tag);

        /// <summary>
        /// RegisterFile and CreateEmptyFile take the same contract, parent, name, path, format and
        /// purpose arguments and both return a Guid; only RegisterFile also takes the secure flag.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<Guid> RegisterFile(Guid contractId, Guid parentId, string origName, string origPath, string origNameShort, string origPathShort, string format, FilePurposeDTO purpose, bool secure);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<Guid> CreateEmptyFile(Guid contractId, Guid parentId, string origName, string origPath, string origNameShort, string origPathShort, string format, FilePurposeDTO purpose);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<string> GetFilePath(Guid fileId);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task UpdateFile(Guid fileId);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<bool> SetAutomatedFileAsSent(Guid fileId);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<bool> SetAutomatedFileError(Guid fileId, string errMsg);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task SetOrigName(Guid fileId, string origNameLong, string origNameShort);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task SetOrigPath(Guid fileId, string origPathLong, string origPathShort);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<bool> ConvertToUtf8(string inputFilePath);

        #endregion

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<Guid> CreateFileFromStream(Stream s, Guid contractId, Guid parentId, string origName, string origPath, string origNameShort, string origPathShort, string format, FilePurposeDTO purpose);

        /// <summary>
        /// The result is typed as the base class; a caller can reach the concrete contract type
        /// through its Accept with an IContractVisitor&lt;T&gt; instead of testing types one by
        /// one.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<ContractBaseDTO> GetContract(Guid contractId);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task SaveContract(ContractBaseDTO cExt);

        #region Session ...

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<ListResult<SessionDTO>> GetContractSessions(Guid contractId);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task SaveContractSessions(Guid contractId, IEnumerable<SessionDTO> sessions);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<SessionDTO> FindSession(Guid contractId, SessionTypeDTO t);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task SaveSession(Guid contractId, SessionDTO s);

        #endregion

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task SaveLastConnectionTime(Guid contractId, DateTime dtConn);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task SaveLastMessage(Guid contractId, string msg);

        #region BatchLog ...

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<BatchLogInternalDTO> GetBatchLogInternalById(Guid batchLogId);

        /// <summary>
        /// Reads return BatchLogInternalDTO, but this save takes the public BatchLogDTO type.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task SaveBatchLog(BatchLogDTO batchLog);
        
        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task SaveBatchLogItem(BatchLogItemDTO batchLogItem);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task DeleteBatchLogItem(Guid batchLogItemId);
        
        #endregion

		[OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
		Task<ExecStateDTO> NeedUserInput(Guid batchId, MetaDataPageDTO pg, MetaDataButtonsDTO buttons, string semaphor);
        
        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task CloseDialogWindow(string dialogWindowTitle);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<string> GetFtxDbPath(Guid batchId);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task SaveCommResult(Guid batchItemId, CommResultDTO res);

        #region Signing ...

        /// <summary>
        /// SignChallenge is overloaded. WCF needs a unique operation name per contract, so the
        /// overload with a certificate file carries its own operation name.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<string> SignChallenge(string challengeString, byte[] data, string certPwd);

        /// <summary>
        /// With this Name, the operation appears in service metadata and in messages as
        /// SignChallengeWithCertFile, and clients built from that metadata call it by that name.
        /// </summary>
        [OperationContract(Name = "SignChallengeWithCertFile")]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<string> SignChallenge(string challengeString, string certFile, string certPwd);
        #endregion

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<FileInfoDTO> WriteUnsignedMbsSynopsis(Guid contractId, IEnumerable<Guid> fileIds, MbsSynopsisParameterDTO param);

        #region GetPendingBatches ...
        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<ListResult<BatchLogInternalDTO>> GetPendingBatchLogList(Guid contractId);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<BatchLogInternalDTO> GetNextPendingBatchLog(Guid contractId);
        #endregion

        /// <summary>
        /// The whole archive travels as one byte array inside a single message, so its encoded size
        /// counts against the binding's limit on received message size.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<bool> StoreZipContent2BatchLogItem(byte[] zipByteArray, Guid contractId, Guid parentId, string origName, string origPath, string origNameShort, string origPathShort, string format, FilePurposeDTO purpose);
        
        /// <summary>
        /// The parameter type is fully qualified because its namespace is not imported. Inside this
        /// namespace, a bare DataContracts prefix would bind first to
        /// Sellaza.Epayment.Ftx.InternalContracts.DataContracts instead.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<Guid> InsertTaDataRef(Sellaza.Epayment.Ftx.DataContracts.DataContracts.TaDataRefDTO taDataRef);

        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<Guid> InsertTaFileDirectory(Sellaza.Epayment.Ftx.DataContracts.DataContracts.TaFileDirectoryDTO taFileDirectoryDTO);

        /// <summary>
        /// Takes an array of ids and returns a plain List, not the ListResult wrapper that the
        /// other list reads here use, so callers read the items directly.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ServiceExceptionDTO))]
        Task<List<NovaCertificateDataDTO>> GetNovaCertificates(Guid[] certificateIds);
    }
}
