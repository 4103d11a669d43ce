/*
 * Serializable record for a file-directory entry. It holds Id and FileId, name, description,
 * source and target strings, an optional EBICS host id and URL, optional additional info with its
 * format, MandatorId, an optional UserId, and creation and modification times. Each setter stores
 * the value and raises NotifyPropertyChanged with the property name only when it differs from the
 * current one. Nine members are marked required and five optional, which decides which elements
 * the serialized form must contain.
 */
using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    [DataContract]
    public class TaFileDirectoryDTO : DataContractBase
    {
        #region Public Properties
        private Guid id;
        private Guid fileId;
        private string name;
        private string description;
        private string source;
        private String ebicsHostId;
        private String ebicsHostUrl;
        private string target;
        private string addInfo;
        private string addInfoFormat;
        private Guid mandatorId;
        private Nullable<Guid> userId;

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
        /// FileId is a non-nullable Guid here, whereas TaDataRefDTO.FileId is Guid?, so a null from
        /// that type cannot be assigned here without choosing a value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid FileId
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

        [DataMember(IsRequired = true)]
        public string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Description is required, so its element must be present even when the text is empty. A
        /// nil element still satisfies IsRequired and leaves the property null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Description
        {
            get { return description; }
            set
            {
                if (description != value)
                {
                    description = value;
                    NotifyPropertyChanged("Description");
                }
            }
        }

        [DataMember(IsRequired = true)]
        public string Source
        {
            get { return source; }
            set
            {
                if (source != value)
                {
                    source = value;
                    NotifyPropertyChanged("Source");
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

        /// <summary>
        /// The member is serialized under the property name EbicsHostUrl, so it does not line up by
        /// name with TaDataRefDTO.EbicsServerUrl.
        /// </summary>
        [DataMember(IsRequired = false)]
        public String EbicsHostUrl
        {
            get { return ebicsHostUrl; }
            set
            {
                if (ebicsHostUrl != value)
                {
                    ebicsHostUrl = value;
                    NotifyPropertyChanged("EbicsHostUrl");
                }
            }
        }

        [DataMember(IsRequired = true)]
        public string Target
        {
            get { return target; }
            set
            {
                if (target != value)
                {
                    target = value;
                    NotifyPropertyChanged("Target");
                }
            }
        }

        /// <summary>
        /// AddInfo and AddInfoFormat are independent members, and no check here ties the info to
        /// its stated format.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string AddInfo
        {
            get { return addInfo; }
            set
            {
                if (addInfo != value)
                {
                    addInfo = value;
                    NotifyPropertyChanged("AddInfo");
                }
            }
        }

        [DataMember(IsRequired = false)]
        public string AddInfoFormat
        {
            get { return addInfoFormat; }
            set
            {
                if (addInfoFormat != value)
                {
                    addInfoFormat = value;
                    NotifyPropertyChanged("AddInfoFormat");
                }
            }
        }

        /// <summary>
        /// MandatorId is non-nullable and required, yet a new instance holds Guid.Empty until it is
        /// set, and nothing here rejects that value.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid MandatorId
        {
            get { return mandatorId; }
            set
            {
                if (mandatorId != value)
                {
                    mandatorId = value;
                    NotifyPropertyChanged("MandatorId");
                }
            }
        }

        /// <summary>
        /// Nullable&lt;Guid&gt; is the same type as Guid?. A missing element leaves UserId null,
        /// and assigning null over null raises no change.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<Guid> UserId
        {
            get { return userId; }
            set
            {
                if (userId != value)
                {
                    userId = value;
                    NotifyPropertyChanged("UserId");
                }
            }
        }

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

        /// <summary>
        /// DateTime != compares ticks only, so a value that differs just in Kind is not stored and
        /// raises nothing. Nothing enforces that ModifiedAt is not earlier than CreatedAt.
        /// </summary>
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
