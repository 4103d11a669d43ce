using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    /// <summary>
    /// Die Daten des DTO für die Klasse TaItemRef
    /// </summary>    
    public class TaItemRefDTO : DataContractBase
    {
        private Guid id;
        private string name;
        private string description;
        private Guid parentId;
        private Guid itemId;
        private DateTime createdAt;
        private int? sequence;

        /// <summary>
        /// Die ItemRef-Id
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid Id
        {
            get
            {
                return this.id;
            }

            set
            {
                if (this.id != value)
                {
                    // Here the field is written before the notification, so handlers already read
                    // the new value. An equal value is neither stored nor reported.
                    this.id = value;

                    this.NotifyPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// Der Name der ItemRef
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Content comparison: an equal string leaves the field unchanged and raises
                // nothing. Null is accepted.
                if (this.name != value)
                {
                    this.name = value;

                    this.NotifyPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Die Beschreibung der ItemRef
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                if (this.description != value)
                {
                    this.description = value;

                    this.NotifyPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Die Id des übergeordneten Objekts
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid ParentId
        {
            get
            {
                return this.parentId;
            }

            set
            {
                if (this.parentId != value)
                {
                    this.parentId = value;

                    this.NotifyPropertyChanged("ParentId");
                }
            }
        }

        /// <summary>
        /// Die Id der referenzierten Item 
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid ItemId
        {
            get
            {
                return this.itemId;
            }

            set
            {
                if (this.itemId != value)
                {
                    this.itemId = value;

                    this.NotifyPropertyChanged("ItemId");
                }
            }
        }

        /// <summary>
        /// Der Anlagezeitpunkt des Objekts
        /// </summary>
        [DataMember(IsRequired = true)]
        public DateTime CreatedAt
        {
            get
            {
                return this.createdAt;
            }

            set
            {
                // Ticks-only comparison, so a value that differs only in Kind is neither stored
                // nor reported.
                if (this.createdAt != value)
                {
                    this.createdAt = value;

                    this.NotifyPropertyChanged("CreatedAt");
                }
            }
        }

        /// <summary>
        /// (optional) Zeigt wenn gesetzt, in welcher Reihenfolge die Ref bei Selektion auf der konkreten Tabelle stehen soll. 
        /// </summary>
        [DataMember(IsRequired = false)]
        public int? Sequence
        {
            get
            {
                return this.sequence;
            }

            set
            {
                // int? comparison: null to 0 counts as a change, so no order and position 0 stay
                // distinct.
                if (this.sequence != value)
                {
                    this.sequence = value;

                    this.NotifyPropertyChanged("Sequence");
                }
            }
        }

        /// <summary>
        /// Erzeugt eine Kopie des aktuellen db-Objekts
        /// <returns>Eine Kopie des db-Objekts</returns>
        /// </summary>        
        public virtual TaItemRefDTO Clone()
        {
            // A fresh instance starts at default values, so CopyTo raises a notification on it for
            // every member that differs from its default.
            TaItemRefDTO dto = new TaItemRefDTO();

            // CopyTo writes only the members of this class. An override in a derived type has to
            // copy its own members.
            this.CopyTo(dto);

            return dto;
        }

        /// <summary>
        /// Kopiert die Dateninhalte in das angegebene DTO Objekt 
        /// <param name="tgt">DTO-Objekt das gefüllt werden soll</param>
        /// </summary>            
        public void CopyTo(TaItemRefDTO tgt)
        {
            tgt.Id = this.Id;

            // Strings are copied by reference. That is enough because strings are immutable.
            tgt.Name = this.Name;

            tgt.Description = this.Description;

            tgt.ParentId = this.ParentId;

            tgt.ItemId = this.ItemId;

            tgt.CreatedAt = this.CreatedAt;

            // Null is copied as null, so an unset order stays unset on the target.
            tgt.Sequence = this.Sequence;
        }
    }
}
