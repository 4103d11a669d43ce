/*
 * Serializable record holding Job and Alias strings, optional TargetId and FileId, optional EBICS
 * host id and server URL, a request detail with its format, and creation and modification times.
 * All backing fields are declared together at the top of the region, and each setter raises
 * NotifyPropertyChanged only on a real change. Id, Job, Alias, CreatedAt and ModifiedAt are marked
 * required, and the other members may be absent from the serialized data.
 */
using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    /// <summary>
    /// With no explicit Namespace, the contract namespace is derived from the CLR namespace, so
    /// renaming or moving the namespace changes the wire contract.
    /// </summary>
    [DataContract]
    public class TaDataRefDTO : DataContractBase
    {
        #region Public Properties
        private Guid? targetId;
        private string job;
        private string alias;
        private Guid? fileId;
        private string ebicsHostId;
        private string ebicsServerUrl;
        private string requestDetail;
        private string requestDetailFormat;

        private Guid id;
        private DateTime createdAt;
        private DateTime modifiedAt;

        [DataMember(IsRequired = true)]
        public Guid Id
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// The member is optional, so a missing element leaves TargetId null, and assigning null
        /// over null raises no change.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Guid? TargetId
        {
            get { return targetId; }
            set
            {
                if (targetId != value)
                {
                    targetId = value;
                    NotifyPropertyChanged("TargetId");
                }
            }
        }

        /// <summary>
        /// IsRequired only demands that the element be present. An element sent as nil still
        /// deserializes and leaves Job null, so a non-null value is not guaranteed.
        /// </summary>
        [DataMember(IsRequired = true)]
        public String Job
        {
            get { return job; }
            set
            {
                if (job != value)
                {
                    job = value;
                    NotifyPropertyChanged("Job");
                }
            }
        }

        [DataMember(IsRequired = true)]
        public String Alias
        {
            get { return alias; }
            set
            {
                if (alias != value)
                {
                    alias = value;
                    NotifyPropertyChanged("Alias");
                }
            }
        }

        [DataMember(IsRequired = false)]
        public Guid? FileId
        {
            get { return fileId; }
            set
            {
                if (fileId != value)
                {
                    fileId = value;
                    NotifyPropertyChanged("FileId");
                }
            }
        }

        [DataMember(IsRequired = false)]
        public String EbicsHostId
        {
            get { return ebicsHostId; }
            set
            {
                if (ebicsHostId != value)
                {
                    ebicsHostId = value;
                    NotifyPropertyChanged("EbicsHostId");
                }
            }
        }

        [DataMember(IsRequired = false)]
        public String EbicsServerUrl
        {
            get { return ebicsServerUrl; }
            set
            {
                if (ebicsServerUrl != value)
                {
                    ebicsServerUrl = value;
                    NotifyPropertyChanged("EbicsServerUrl");
                }
            }
        }

        /// <summary>
        /// RequestDetail and RequestDetailFormat are separate members. Nothing here checks that one
        /// is set whenever the other is, or that the detail matches the format.
        /// </summary>
        [DataMember(IsRequired = false)]
        public String RequestDetail
        {
            get { return requestDetail; }
            set
            {
                if (requestDetail != value)
                {
                    requestDetail = value;
                    NotifyPropertyChanged("RequestDetail");
                }
            }
        }

        [DataMember(IsRequired = false)]
        public String RequestDetailFormat
        {
            get { return requestDetailFormat; }
            set
            {
                if (requestDetailFormat != value)
                {
                    requestDetailFormat = value;
                    NotifyPropertyChanged("RequestDetailFormat");
                }
            }
        }

        /// <summary>
        /// The member is required, but an unset value on the sending side goes out as
        /// DateTime.MinValue rather than failing. Because DateTime != ignores Kind, a change of
        /// Kind alone raises nothing.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DateTime CreatedAt
        {
            get { return createdAt; }
            set
            {
                if (createdAt != value)
                {
                    createdAt = value;
                    NotifyPropertyChanged("CreatedAt");
                }
            }
        }
        [DataMember(IsRequired = true)]
        public DateTime ModifiedAt
        {
            get { return modifiedAt; }
            set
            {
                if (modifiedAt != value)
                {
                    modifiedAt = value;
                    NotifyPropertyChanged("ModifiedAt");
                }
            }
        }

        #endregion
    }
}
