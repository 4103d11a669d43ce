/*
 * Carries, for one action item identified by ActionItemId, a contract reference given as a Guid id
 * or as a placeholder code, plus a second such pair with the Ta prefix. Each setter stores the
 * value and calls NotifyPropertyChanged only on an actual change. The members are independent, so
 * setting one never clears or changes another.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    /// <summary>
    /// The contract namespace is set explicitly, so moving or renaming the CLR namespace does not
    /// change the XML namespace that serialized instances use.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Sellaza.Epayment.Ftx.DataContracts.DataContracts")]
    public class TaActionItemContractRefOverrideDTO : DataContractBase
    {
        private Guid _actionItemId;
        private Guid? _contractId;
        private string _cntrctPlcHolderCode;
        private Guid? _taContractId;
        private string _taCntrctPlcHolderCode;

        /// <summary>
        /// IsRequired makes deserialization fail when the incoming data lacks ActionItemId; the
        /// other members may be absent and then stay null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid ActionItemId
        {
            get
            {
                return _actionItemId;
            }
            set
            {
                if (_actionItemId != value)
                {
                    _actionItemId = value;
                    NotifyPropertyChanged("ActionItemId");
                }
            }
        }

        [DataMember]
        public Guid? ContractId
        {
            get
            {
                return _contractId;
            }
            set
            {
                // With Guid?, null to null is no change, so clearing a ContractId that is already
                // empty sends nothing.
                if (_contractId != value)
                {
                    _contractId = value;
                    NotifyPropertyChanged("ContractId");
                }
            }
        }

        [DataMember]
        public string CntrctPlcHolderCode
        {
            get
            {
                return _cntrctPlcHolderCode;
            }
            set
            {
                if (_cntrctPlcHolderCode != value)
                {
                    _cntrctPlcHolderCode = value;
                    NotifyPropertyChanged("CntrctPlcHolderCode");
                }
            }
        }

        [DataMember]
        public Guid? TaContractId
        {
            get
            {
                return _taContractId;
            }
            set
            {
                if (_taContractId != value)
                {
                    _taContractId = value;
                    NotifyPropertyChanged("TaContractId");
                }
            }
        }

        [DataMember]
        public string TaCntrctPlcHolderCode
        {
            get
            {
                return _taCntrctPlcHolderCode;
            }
            set
            {
                if (_taCntrctPlcHolderCode != value)
                {
                    _taCntrctPlcHolderCode = value;
                    NotifyPropertyChanged("TaCntrctPlcHolderCode");
                }
            }
        }
    }
}
