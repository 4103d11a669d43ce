using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    /// <summary>
    /// Run-time overrides for the contract references of one action item.
    /// Runtime values replace stored values; null fields keep the stored value unchanged.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Sellaza.Epayment.Ftx.DataContracts.DataContracts")]
    public class TaItemRunContextDTO: DataContractBase
    {
        #region properties

        /// <summary>
        /// The explicit data-contract namespace on the class fixes its wire name, so moving the
        /// class to another CLR namespace leaves the contract unchanged.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CoverItemName { get; set; }

        private Guid _coverItemId;
        [DataMember(IsRequired = true)]
        public Guid CoverItemId
        {
            get => _coverItemId;
            set
            {
                if (_coverItemId != value)
                {
                    _coverItemId = value;
                    NotifyPropertyChanged("CoverItemId");
                }
            }
        }

        /// <summary>
        /// No Resolve method covers this member; it is carried as given.
        /// </summary>
        private Guid? _customerCardId;
        [DataMember]
        public Guid? CustomerCardId
        {
            get => _customerCardId;
            set
            {
                if (_customerCardId != value)
                {
                    _customerCardId = value;
                    NotifyPropertyChanged("CustomerCardId");
                }
            }
        }

        /// <summary>
        /// Example: with no override and stored id X, ResolveContractId returns X. With override Y
        /// it returns Y, whatever is stored.
        /// </summary>
        private Guid? _contractId;
        /// <summary>When non-null, overrides the stored contract id.</summary>
        [DataMember]
        public Guid? ContractId
        {
            get => _contractId;
            set
            {
                if (_contractId != value)
                {
                    _contractId = value;
                    NotifyPropertyChanged("ContractId");
                }
            }
        }

        /// <summary>
        /// Blank includes whitespace: an override of "  " keeps the stored code, while "A1"
        /// replaces it. The stored-ref test in TaActionItemRawRefsDTO uses IsNullOrEmpty and counts
        /// the same "  " as present.
        /// </summary>
        private string _cntrctPlcHolderCode;
        /// <summary>When not blank, overrides the stored placeholder code.</summary>
        [DataMember]
        public string CntrctPlcHolderCode
        {
            get => _cntrctPlcHolderCode;
            set
            {
                if (_cntrctPlcHolderCode != value)
                {
                    _cntrctPlcHolderCode = value;
                    NotifyPropertyChanged("CntrctPlcHolderCode");
                }
            }
        }

        /// <summary>
        /// Same rule as ContractId: any non-null override wins, and a null override never clears
        /// the stored value.
        /// </summary>
        private Guid? _taContractId;
        /// <summary>When non-null, overrides the stored TA contract id.</summary>
        [DataMember]
        public Guid? TaContractId
        {
            get => _taContractId;
            set
            {
                if (_taContractId != value)
                {
                    _taContractId = value;
                    NotifyPropertyChanged("TaContractId");
                }
            }
        }

        /// <summary>
        /// Same whitespace rule as CntrctPlcHolderCode, applied to the TA code.
        /// </summary>
        private string _taCntrctPlcHolderCode;
        /// <summary>When not blank, overrides the stored TA placeholder code.</summary>
        [DataMember]
        public string TaCntrctPlcHolderCode
        {
            get => _taCntrctPlcHolderCode;
            set
            {
                if (_taCntrctPlcHolderCode != value)
                {
                    _taCntrctPlcHolderCode = value;
                    NotifyPropertyChanged("TaCntrctPlcHolderCode");
                }
            }
        }

        /// <summary>Resolved ContractId: override wins over the DB value.</summary>
        public Guid? ResolveContractId(Guid? dbContractId)
            => ContractId ?? dbContractId;

        /// <summary>Resolved code: non-empty override wins over the DB value.</summary>
        public string ResolveCntrctPlcHolderCode(string dbCode)
            => !string.IsNullOrWhiteSpace(CntrctPlcHolderCode) ? CntrctPlcHolderCode : dbCode;

        /// <summary>Resolved TaContractId: override wins over the DB value.</summary>
        public Guid? ResolveTaContractId(Guid? dbTaContractId)
            => TaContractId ?? dbTaContractId;

        /// <summary>Resolved TA code: non-empty override wins over the DB value.</summary>
        public string ResolveTaCntrctPlcHolderCode(string dbCode)
            => !string.IsNullOrWhiteSpace(TaCntrctPlcHolderCode) ? TaCntrctPlcHolderCode : dbCode;

        #endregion
    }
}
