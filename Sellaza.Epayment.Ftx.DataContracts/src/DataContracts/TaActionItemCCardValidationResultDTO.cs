/*
 * Gathers the outcome of checking contract codes: the codes found valid, the codes reported
 * missing as bare strings, the codes whose contract reference is broken, and an overall IsValid
 * flag. All four are independent settable members. Nothing here derives IsValid from the lists or
 * keeps the lists consistent with each other.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    [DataContract]
    public class TaActionItemCCardValidationResultDTO : DataContractBase
    {
        /// <summary>
        /// Lists start null, so a caller reading any of them must allow for null as well as for an
        /// empty list.
        /// </summary>
        private List<TaActionItemCCardValidationCodeInfoDTO> validCodes;
        private List<string> missingCodes;
        private List<TaActionItemCCardValidationCodeInfoDTO> codesWithBrokenContractRef;
        private bool isValid;

        [DataMember]
        public List<TaActionItemCCardValidationCodeInfoDTO> ValidCodes
        {
            get { return validCodes; }
            set
            {
                // List != compares references, so adding to or removing from the current list
                // sends no notification; only assigning a different list instance does.
                if (validCodes != value)
                {
                    validCodes = value;
                    NotifyPropertyChanged(nameof(ValidCodes));
                }
            }
        }

        [DataMember]
        public List<string> MissingCodes
        {
            get { return missingCodes; }
            set
            {
                if (missingCodes != value)
                {
                    missingCodes = value;
                    NotifyPropertyChanged(nameof(MissingCodes));
                }
            }
        }

        [DataMember]
        public List<TaActionItemCCardValidationCodeInfoDTO> CodesWithBrokenContractRef
        {
            get { return codesWithBrokenContractRef; }
            set
            {
                if (codesWithBrokenContractRef != value)
                {
                    codesWithBrokenContractRef = value;
                    NotifyPropertyChanged(nameof(CodesWithBrokenContractRef));
                }
            }
        }

        [DataMember]
        public bool IsValid
        {
            get { return isValid; }
            set
            {
                if (isValid != value)
                {
                    isValid = value;
                    NotifyPropertyChanged(nameof(IsValid));
                }
            }
        }

    }
}
