/*
 * Serializable holder of four contract reference fields, a standard pair and a TA pair, plus two
 * computed flags that say whether either pair carries a value. Each setter stores the value and
 * raises NotifyPropertyChanged from DataContractBase only when the new value differs from the
 * current one, so assigning an equal value raises nothing.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    /// <summary>
    /// Read-only snapshot of the stored contract reference fields of one action item.
    /// Embedded in <see cref="TaActionItemResolvedDTO.RawRefs"/>.
    /// </summary>
    [DataContract]
    public class TaActionItemRawRefsDTO : DataContractBase
    {
        private Guid? contractId;
        [DataMember]
        public Guid? ContractId
        {
            get { return contractId; }
            set
            {
                if (contractId != value)
                {
                    contractId = value;
                    NotifyPropertyChanged("ContractId");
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
                if (cntrctPlcHolderCode != value)
                {
                    cntrctPlcHolderCode = value;
                    NotifyPropertyChanged("CntrctPlcHolderCode");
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
        /// True when ContractId is set or the placeholder code is non-empty. For example, a null id
        /// with code "" gives false, but a code of " " gives true, because only null and empty
        /// strings are rejected. It is not a DataMember, so the data contract serializer leaves it
        /// out and it is recomputed on every read.
        /// </summary>
        public bool HasStandardRef
        {
            get { return ContractId.HasValue || !string.IsNullOrEmpty(CntrctPlcHolderCode); }
        }

        /// <summary>
        /// Applies the same rule as HasStandardRef to the TA pair; the two flags are independent,
        /// so both can be true at once.
        /// </summary>
        public bool HasTaRef
        {
            get { return TaContractId.HasValue || !string.IsNullOrEmpty(TaCntrctPlcHolderCode); }
        }
    }
}
