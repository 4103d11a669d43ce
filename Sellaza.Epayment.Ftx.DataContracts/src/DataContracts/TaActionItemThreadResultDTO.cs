using System.Collections.Generic;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    /// <summary>
    /// Aggregate result of resolving the contract references of a batch of action items.
    /// </summary>
    [DataContract]
    public class TaActionItemThreadResultDTO : DataContractBase
    {
        /// <summary>
        /// Required, so the element must be present to deserialize. An empty list still satisfies
        /// it.
        /// </summary>
        private List<TaActionItemResolvedDTO> items;
        /// <summary>
        /// One entry per action item.
        /// </summary>
        [DataMember(IsRequired = true)]
        public List<TaActionItemResolvedDTO> Items
        {
            get { return items; }
            set
            {
                // Lists compare by reference. Adding to or removing from the current list raises
                // no notification; only assigning another list does.
                if (items != value)
                {
                    items = value;
                    NotifyPropertyChanged("Items");
                }
            }
        }

        /// <summary>
        /// Optional, so this may be null after deserialization. Read null as no entries.
        /// </summary>
        private List<TaActionItemMissingContractRefDTO> missingContractRefs;
        /// <summary>
        /// Items whose contract reference could not be resolved.
        /// </summary>
        [DataMember]
        public List<TaActionItemMissingContractRefDTO> MissingContractRefs
        {
            get { return missingContractRefs; }
            set
            {
                if (missingContractRefs != value)
                {
                    missingContractRefs = value;
                    NotifyPropertyChanged("MissingContractRefs");
                }
            }
        }

        /// <summary>
        /// Also optional and may be null. Duplicates are not removed here.
        /// </summary>
        private List<string> requiredCustomerCardCodes;
        /// <summary>
        /// Customer-card codes that this batch references.
        /// </summary>
        [DataMember]
        public List<string> RequiredCustomerCardCodes
        {
            get { return requiredCustomerCardCodes; }
            set
            {
                if (requiredCustomerCardCodes != value)
                {
                    requiredCustomerCardCodes = value;
                    NotifyPropertyChanged("RequiredCustomerCardCodes");
                }
            }
        }
    }
}
