using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    /// <summary>
    /// Transfer object for a file directory with banking host connection data. As in TaDataRefDTO,
    /// each notification fires before the field is updated.
    /// </summary>
    public class TaFileDirectoryDTO : DataContractBase
    {
        private Guid id;
        /// <summary>
        /// Unlike the nullable FileId on TaDataRefDTO, this one is never null; an unset value is
        /// Guid.Empty.
        /// </summary>
        private Guid fileId;
        private string name;
        private string description;
        private string source;
        private string ebicsHostId;
        private string ebicsHostUrl;
        private string target;
        private string addInfo;
        private string addInfoFormat;
        private Guid mandatorId;
        private Guid? userId;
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
                if (id != value)
                {
                    // The handler runs while id still holds the previous value.
                    NotifyPropertyChanged("Id");
                }

                // Always assigned, so the field matches value even when no notification was
                // raised.
                id = value;
            }
        }

        [DataMember(IsRequired = true)]
        public Guid FileId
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

        [DataMember(IsRequired = true)]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                if (name != value)
                {
                    NotifyPropertyChanged("Name");
                }

                name = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                if (description != value)
                {
                    NotifyPropertyChanged("Description");
                }

                description = value;
            }
        }

        /// <summary>
        /// Source and Target are both required strings, but the setters accept null and store it
        /// unchanged.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Source
        {
            get
            {
                return source;
            }

            set
            {
                if (source != value)
                {
                    NotifyPropertyChanged("Source");
                }

                source = value;
            }
        }

        /// <summary>
        /// Optional host data. The URL member here is named EbicsHostUrl, unlike EbicsServerUrl on
        /// TaDataRefDTO, and the contract member names follow these property names.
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
        public string EbicsHostUrl
        {
            get
            {
                return ebicsHostUrl;
            }

            set
            {
                if (ebicsHostUrl != value)
                {
                    NotifyPropertyChanged("EbicsHostUrl");
                }

                ebicsHostUrl = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string Target
        {
            get
            {
                return target;
            }

            set
            {
                if (target != value)
                {
                    NotifyPropertyChanged("Target");
                }

                target = value;
            }
        }

        /// <summary>
        /// AddInfoFormat describes the format of this text; the two values are not checked against
        /// each other.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string AddInfo
        {
            get
            {
                return addInfo;
            }

            set
            {
                if (addInfo != value)
                {
                    NotifyPropertyChanged("AddInfo");
                }

                addInfo = value;
            }
        }

        [DataMember(IsRequired = false)]
        public string AddInfoFormat
        {
            get
            {
                return addInfoFormat;
            }

            set
            {
                if (addInfoFormat != value)
                {
                    NotifyPropertyChanged("AddInfoFormat");
                }

                addInfoFormat = value;
            }
        }

        /// <summary>
        /// Never null; an unset mandator is Guid.Empty, while UserId uses null to mean no user.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid MandatorId
        {
            get
            {
                return mandatorId;
            }

            set
            {
                if (mandatorId != value)
                {
                    NotifyPropertyChanged("MandatorId");
                }

                mandatorId = value;
            }
        }

        [DataMember(IsRequired = false)]
        public Guid? UserId
        {
            get
            {
                return userId;
            }

            set
            {
                // Nullable comparison: null to null raises nothing, and null to a Guid raises a
                // notification.
                if (userId != value)
                {
                    NotifyPropertyChanged("UserId");
                }

                userId = value;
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
                // Only ticks are compared, so a change that alters only DateTime.Kind is stored
                // without a notification.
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
