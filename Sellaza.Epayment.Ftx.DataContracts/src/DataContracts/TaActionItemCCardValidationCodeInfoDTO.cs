/*
 * Carries the details of one EBICS contract code: code, name, description, host id, URL, partner
 * and user ids, EBICS version and an optional contract id. TaActionItemCCardValidationResultDTO
 * groups instances of this type into its ValidCodes and CodesWithBrokenContractRef lists. Each
 * setter stores the value and calls NotifyPropertyChanged only when the value differs from the
 * current one.
 */
using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    /// <summary>
    /// The DataMember attributes here set no Name, so each serialized element is named after its
    /// property, and renaming a property changes the serialized contract.
    /// </summary>
    [DataContract]
    public class TaActionItemCCardValidationCodeInfoDTO : DataContractBase
    {
        private string ebicsContractCode;
        private string name;
        private string description;
        private string hostId;
        private string url;
        private string partnerId;
        private string userId;
        private string ebicsVersion;
        /// <summary>
        /// Nullable, so null and Guid.Empty are distinct values for this member.
        /// </summary>
        private Guid? contractId;

        [DataMember]
        public string EbicsContractCode
        {
            get { return ebicsContractCode; }
            set
            {
                if (ebicsContractCode != value)
                {
                    ebicsContractCode = value;
                    // nameof ties the notified name to the property, so a rename done through the
                    // compiler keeps the two in step.
                    NotifyPropertyChanged(nameof(EbicsContractCode));
                }
            }
        }

        [DataMember]
        public string Name
        {
            get { return name; }
            set
            {
                if (name != value)
                {
                    name = value;
                    NotifyPropertyChanged(nameof(Name));
                }
            }
        }

        [DataMember]
        public string Description
        {
            get { return description; }
            set
            {
                if (description != value)
                {
                    description = value;
                    NotifyPropertyChanged(nameof(Description));
                }
            }
        }

        [DataMember]
        public string HostId
        {
            get { return hostId; }
            set
            {
                if (hostId != value)
                {
                    hostId = value;
                    NotifyPropertyChanged(nameof(HostId));
                }
            }
        }

        [DataMember]
        public string Url
        {
            get { return url; }
            set
            {
                if (url != value)
                {
                    url = value;
                    NotifyPropertyChanged(nameof(Url));
                }
            }
        }

        [DataMember]
        public string PartnerId
        {
            get { return partnerId; }
            set
            {
                if (partnerId != value)
                {
                    partnerId = value;
                    NotifyPropertyChanged(nameof(PartnerId));
                }
            }
        }

        [DataMember]
        public string UserId
        {
            get { return userId; }
            set
            {
                if (userId != value)
                {
                    userId = value;
                    NotifyPropertyChanged(nameof(UserId));
                }
            }
        }

        [DataMember]
        public string EbicsVersion
        {
            get { return ebicsVersion; }
            set
            {
                if (ebicsVersion != value)
                {
                    // The version is held as free text; assignment runs no format check, so any
                    // string, including null, is stored.
                    ebicsVersion = value;
                    NotifyPropertyChanged(nameof(EbicsVersion));
                }
            }
        }

        [DataMember]
        public Guid? ContractId
        {
            get { return contractId; }
            set
            {
                // Lifted != on Guid? means null to null is no change, null to a Guid or back is a
                // change, and two equal Guids are no change.
                if (contractId != value)
                {
                    contractId = value;
                    NotifyPropertyChanged(nameof(ContractId));
                }
            }
        }
    }
}
