/*
 * Reports, for one action item, which contract references are missing: the item's position in an
 * item list, its id, and separate flags for the standard reference and the Ta reference. The flags
 * are independent, so both can be true for the same item.
 */
using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    [DataContract]
    public class TaActionItemMissingContractRefDTO : DataContractBase
    {
        private int itemListIndex;
        private Guid actionItemId;
        private bool standardContractRefMissing;
        private bool taContractRefMissing;

        /// <summary>
        /// Required in incoming data; on a new instance it reads 0, so setting it to 0 then raises
        /// no notification.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int ItemListIndex
        {
            get { return itemListIndex; }

            set
            {
                if (itemListIndex != value)
                {
                    itemListIndex = value;
                    NotifyPropertyChanged("ItemListIndex");
                }
            }
        }

        [DataMember(IsRequired = true)]
        public Guid ActionItemId
        {
            get { return actionItemId; }

            set
            {
                if (actionItemId != value)
                {
                    actionItemId = value;
                    NotifyPropertyChanged("ActionItemId");
                }
            }
        }

        [DataMember]
        public bool StandardContractRefMissing
        {
            get { return standardContractRefMissing; }

            set
            {
                // Flags start false; setting false on a new instance is no change and sends
                // nothing, while setting true notifies once.
                if (standardContractRefMissing != value)
                {
                    standardContractRefMissing = value;
                    NotifyPropertyChanged("StandardContractRefMissing");
                }
            }
        }

        [DataMember]
        public bool TaContractRefMissing
        {
            get { return taContractRefMissing; }

            set
            {
                if (taContractRefMissing != value)
                {
                    taContractRefMissing = value;
                    NotifyPropertyChanged("TaContractRefMissing");
                }
            }
        }

    }
}
