/*
 * Serializable view of one action item holding its identity and text fields, the contract
 * reference fields, action type and parameter, expected HTTP and EBICS results as plain strings,
 * lifecycle flags and a nested RawRefs snapshot. Every property has a backing field and a setter
 * that calls NotifyPropertyChanged with the property name only when the value changes. The
 * top-level contract fields and RawRefs are separate members. Nothing in this class copies one
 * into the other or keeps them equal, so whoever builds the object fills both.
 */
using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    /// <summary>
    /// Enriched view of a single action item with its resolved contract references.
    /// </summary>
    [DataContract]
    public class TaActionItemResolvedDTO : DataContractBase
    {
        private Guid id;
        /// <summary>
        /// IsRequired makes data contract deserialization fail when the Id element is absent. It
        /// does not reject Guid.Empty, which is also the value a new instance starts with.
        /// </summary>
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

        private string name;
        [DataMember]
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

        private string description;
        [DataMember]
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

        private Guid? contractId;
        [DataMember]
        public Guid? ContractId
        {
            get { return contractId; }
            set
            {
                // Guid? uses lifted comparison, so null to null counts as equal and raises
                // nothing, while null to a value, or a value back to null, raises ContractId.
                if (contractId != value)
                {
                    contractId = value;
                    NotifyPropertyChanged("ContractId");
                }
            }
        }

        private Guid? taContractId;
        [DataMember]
        public Guid? TaContractId
        {
            get { return taContractId; }
            set
            {
                if (taContractId != value)
                {
                    taContractId = value;
                    NotifyPropertyChanged("TaContractId");
                }
            }
        }

        private string cntrctPlcHolderCode;
        [DataMember]
        public string CntrctPlcHolderCode
        {
            get { return cntrctPlcHolderCode; }
            set
            {
                // String != compares content ordinally, so a new string with the same characters
                // raises nothing, while a change of letter case does raise a notification.
                if (cntrctPlcHolderCode != value)
                {
                    cntrctPlcHolderCode = value;
                    NotifyPropertyChanged("CntrctPlcHolderCode");
                }
            }
        }

        private string taCntrctPlcHolderCode;
        [DataMember]
        public string TaCntrctPlcHolderCode
        {
            get { return taCntrctPlcHolderCode; }
            set
            {
                if (taCntrctPlcHolderCode != value)
                {
                    taCntrctPlcHolderCode = value;
                    NotifyPropertyChanged("TaCntrctPlcHolderCode");
                }
            }
        }

        /// <summary>
        /// It is kept as a string rather than an enum, so any text round-trips and no set of
        /// allowed values is checked here.
        /// </summary>
        private string actionType;
        [DataMember]
        public string ActionType
        {
            get { return actionType; }
            set
            {
                if (actionType != value)
                {
                    actionType = value;
                    NotifyPropertyChanged("ActionType");
                }
            }
        }

        private string parameter;
        [DataMember]
        public string Parameter
        {
            get { return parameter; }
            set
            {
                if (parameter != value)
                {
                    parameter = value;
                    NotifyPropertyChanged("Parameter");
                }
            }
        }

        private string expectedHttpStates;
        /// <summary>
        /// The expected states are held as one string, unlike the string arrays in Expectedresults,
        /// and this class neither parses nor validates that text.
        /// </summary>
        [DataMember]
        public string ExpectedHttpStates
        {
            get { return expectedHttpStates; }
            set
            {
                if (expectedHttpStates != value)
                {
                    expectedHttpStates = value;
                    NotifyPropertyChanged("ExpectedHttpStates");
                }
            }
        }

        private string expectedEbicsRcs;
        [DataMember]
        public string ExpectedEbicsRcs
        {
            get { return expectedEbicsRcs; }
            set
            {
                if (expectedEbicsRcs != value)
                {
                    expectedEbicsRcs = value;
                    NotifyPropertyChanged("ExpectedEbicsRcs");
                }
            }
        }

        private bool cover;
        [DataMember]
        public bool Cover
        {
            get { return cover; }
            set
            {
                if (cover != value)
                {
                    cover = value;
                    NotifyPropertyChanged("Cover");
                }
            }
        }

        private DateTime createdAt;
        [DataMember]
        public DateTime CreatedAt
        {
            get { return createdAt; }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Setting the same instant with
                // a different Kind therefore raises nothing and keeps the old Kind.
                if (createdAt != value)
                {
                    createdAt = value;
                    NotifyPropertyChanged("CreatedAt");
                }
            }
        }

        private DateTime modifiedAt;
        [DataMember]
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

        private bool isDeleted;
        [DataMember]
        public bool IsDeleted
        {
            get { return isDeleted; }
            set
            {
                // IsDeleted and IsArchived are independent flags, and nothing here stops both
                // being true.
                if (isDeleted != value)
                {
                    isDeleted = value;
                    NotifyPropertyChanged("IsDeleted");
                }
            }
        }

        private bool isArchived;
        [DataMember]
        public bool IsArchived
        {
            get { return isArchived; }
            set
            {
                if (isArchived != value)
                {
                    isArchived = value;
                    NotifyPropertyChanged("IsArchived");
                }
            }
        }

        private TaActionItemRawRefsDTO rawRefs;
        /// <summary>
        /// Raw contract reference snapshot of the stored item.
        /// </summary>
        [DataMember]
        public TaActionItemRawRefsDTO RawRefs
        {
            get { return rawRefs; }
            set
            {
                // The comparison is by reference. Assigning another instance with equal values
                // still raises RawRefs, and assigning the same instance does not. Edits made
                // inside the nested object never raise RawRefs on this item.
                if (rawRefs != value)
                {
                    rawRefs = value;
                    NotifyPropertyChanged("RawRefs");
                }
            }
        }
    }
}
