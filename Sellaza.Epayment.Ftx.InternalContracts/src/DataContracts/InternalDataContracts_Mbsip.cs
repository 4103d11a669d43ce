/*
 * Holds the parameter set passed to WriteUnsignedMbsSynopsis: four identifying strings and a list
 * of signature entries. Both classes copy the same way: Clone creates a blank instance, CopyTo
 * fills it, and CopyTo returns without error on a null target. The strings are shared, but the
 * signature list is rebuilt from clones, so changing the copy's entries leaves the source's
 * entries untouched.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sellaza.Epayment.Ftx.InternalContracts.DataContracts
{
    #region MbsSynopsisParameterDTO ...

    [DataContract()]
    public class MbsSynopsisParameterDTO
    {
        [DataMember()]
        public string BankComputerName { get; set; }
        [DataMember()]
        public string SystemName { get; set; }
        [DataMember()]
        public string CompanyName { get; set; }
        [DataMember()]
        public string Person { get; set; }
        [DataMember()]
        public IEnumerable<MbsSynopsisSignatureInfoDTO> SignatureInfos { get; set; }

        public MbsSynopsisParameterDTO Clone()
        {
            MbsSynopsisParameterDTO t = new MbsSynopsisParameterDTO();
            this.CopyTo(t);
            return t;
        }

        public void CopyTo(MbsSynopsisParameterDTO tgt)
        {
            if (tgt == null) return;

            tgt.BankComputerName = this.BankComputerName;
            tgt.SystemName = this.SystemName;
            tgt.CompanyName = this.CompanyName;
            tgt.Person = this.Person;

            // A null source list is copied as null, so a reused target keeps no stale entries.
            if (this.SignatureInfos != null)
            {
                // The target always gets a new List, even when the source holds an array or
                // another IEnumerable. An empty source yields an empty list, not null. Each entry
                // must be non-null, since Clone is called on it.
                List<MbsSynopsisSignatureInfoDTO> signatureInfos = new List<MbsSynopsisSignatureInfoDTO>();
                foreach (MbsSynopsisSignatureInfoDTO signatureInfo in this.SignatureInfos)
                    signatureInfos.Add(signatureInfo.Clone());
                tgt.SignatureInfos = signatureInfos;
            }
            else
                tgt.SignatureInfos = null;
        }
    }

    #endregion

    [DataContract()]
    public class MbsSynopsisSignatureInfoDTO
    {
        [DataMember()]
        public string Id { get; set; }

        [DataMember()]
        public string DisposerName { get; set; }

        [DataMember()]
        public string DisposerNumber { get; set; }

        public MbsSynopsisSignatureInfoDTO Clone()
        {
            MbsSynopsisSignatureInfoDTO t = new MbsSynopsisSignatureInfoDTO();
            this.CopyTo(t);
            return t;
        }

        public void CopyTo(MbsSynopsisSignatureInfoDTO tgt)
        {
            // There is no collection at this level, so assigning the three strings directly is a
            // full copy, because strings are immutable.
            if (tgt == null) return;

            tgt.Id = this.Id;
            tgt.DisposerName = this.DisposerName;
            tgt.DisposerNumber = this.DisposerNumber;
        }

    }
}
