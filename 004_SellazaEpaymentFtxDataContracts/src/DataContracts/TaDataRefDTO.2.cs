using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    /// <summary>
    /// Transfer object for a data job reference. Every setter raises the change notification before
    /// it stores the new value, so a handler that reads the property during the notification still
    /// sees the old value.
    /// </summary>
    public class TaDataRefDTO : DataContractBase
    {
        private Guid id;
        /// <summary>
        /// Null means no target; the setter's != also treats a change between null and a Guid as a
        /// change.
        /// </summary>
        private Guid? targetId;
        private string job;
        private string alias;
        private Guid? fileId;
        private string ebicsHostId;
        private string ebicsServerUrl;
        private string requestDetail;
        private string requestDetailFormat;
        private DateTime createdAt;
        private DateTime modifiedAt;

        [DataMember(IsRequired = true)]
        public Guid Id
        {
            get
            {
                return id;
            }

            set
            {
                // String != compares contents, so assigning an equal but separate string raises no
                // notification.
                if (id != value)
                {
                    // This runs before the field is written, so listeners get the name while the
                    // previous value is still in place.
                    NotifyPropertyChanged("Id");
                }

                // The value is stored even when it is unchanged; only the notification is skipped.
                id = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Guid? TargetId
        {
            get
            {
                return targetId;
            }

            set
            {
                if (targetId != value)
                {
                    NotifyPropertyChanged("TargetId");
                }

                targetId = value;
            }
        }

        /// <summary>
        /// Marked as required in the contract, but the setter itself accepts null and empty
        /// strings.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Job
        {
            get
            {
                return job;
            }

            set
            {
                if (job != value)
                {
                    NotifyPropertyChanged("Job");
                }

                job = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string Alias
        {
            get
            {
                return alias;
            }

            set
            {
                if (alias != value)
                {
                    NotifyPropertyChanged("Alias");
                }

                alias = value;
            }
        }

        /// <summary>
        /// Optional link to a file. Going from null to a Guid, or back, counts as a change.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Guid? FileId
        {
            get
            {
                return fileId;
            }

            set
            {
                if (fileId != value)
                {
                    NotifyPropertyChanged("FileId");
                }

                fileId = value;
            }
        }

        /// <summary>
        /// Host identifier and server URL are separate optional members, so either one can be set
        /// without the other.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string EbicsHostId
        {
            get
            {
                return ebicsHostId;
            }

            set
            {
                if (ebicsHostId != value)
                {
                    NotifyPropertyChanged("EbicsHostId");
                }

                ebicsHostId = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string EbicsServerUrl
        {
            get
            {
                return ebicsServerUrl;
            }

            set
            {
                if (ebicsServerUrl != value)
                {
                    NotifyPropertyChanged("EbicsServerUrl");
                }

                ebicsServerUrl = value;
            }
        }

        /// <summary>
        /// RequestDetailFormat describes this text; the two are set independently and nothing here
        /// keeps them consistent.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string RequestDetail
        {
            get
            {
                return requestDetail;
            }

            set
            {
                if (requestDetail != value)
                {
                    NotifyPropertyChanged("RequestDetail");
                }

                requestDetail = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string RequestDetailFormat
        {
            get
            {
                return requestDetailFormat;
            }

            set
            {
                if (requestDetailFormat != value)
                {
                    NotifyPropertyChanged("RequestDetailFormat");
                }

                requestDetailFormat = value;
            }
        }

        [DataMember(IsRequired = true)]
        public DateTime CreatedAt
        {
            get
            {
                return createdAt;
            }

            set
            {
                // DateTime != compares only ticks and ignores Kind. A UTC and a local value with
                // the same ticks raise no notification.
                if (createdAt != value)
                {
                    NotifyPropertyChanged("CreatedAt");
                }

                createdAt = value;
            }
        }

        [DataMember(IsRequired = true)]
        public DateTime ModifiedAt
        {
            get
            {
                return modifiedAt;
            }

            set
            {
                if (modifiedAt != value)
                {
                    NotifyPropertyChanged("ModifiedAt");
                }

                modifiedAt = value;
            }
        }
    }
}
