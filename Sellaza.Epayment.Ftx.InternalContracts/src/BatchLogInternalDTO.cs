/*
 * Extends the batch log contract with a session handle and an idle semaphore that only this
 * internal type carries. Clone creates a blank instance and fills it through CopyTo, which runs
 * the base CopyTo first and then copies the two extra values.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Sellaza.Epayment.Ftx.DataContracts;

namespace Sellaza.Epayment.Ftx.InternalContracts
{

    #region BatchLogInternalDTO ...

    [DataContract()]
    [KnownType(typeof(BatchLogDTO))]
    [XmlInclude(typeof(BatchLogDTO))]
    public class BatchLogInternalDTO : BatchLogDTO
    {
        string sessionHandle;
        [DataMember(IsRequired = false)]
        public string SessionHandle
        {
            get { return this.sessionHandle; }
            set
            {
                // Strings compare by value here, so assigning an equal string stores nothing and
                // calls no NotifyPropertyChanged.
                if (this.sessionHandle != value)
                {
                    this.sessionHandle = value;
                    this.NotifyPropertyChanged("SessionHandle");
                }
            }
        }

        string idleSemaphore;
        [DataMember(IsRequired = false)]
        public string IdleSemaphore
        {
            get { return this.idleSemaphore; }
            set
            {
                if (this.idleSemaphore != value)
                {
                    this.idleSemaphore = value;
                    this.NotifyPropertyChanged("IdleSemaphore");
                }
            }
        }

        public BatchLogInternalDTO Clone()
        {
            BatchLogInternalDTO c = new BatchLogInternalDTO();
            this.CopyTo(c);
            return c;
        }

        public void CopyTo(BatchLogInternalDTO tgt)
        {
            base.CopyTo(tgt);
            // Because the values go through the setters, the target calls NotifyPropertyChanged
            // only for values that differ from what it already holds.
            tgt.SessionHandle = this.SessionHandle;
            tgt.IdleSemaphore = this.IdleSemaphore;
        }
    }

    #endregion
}
