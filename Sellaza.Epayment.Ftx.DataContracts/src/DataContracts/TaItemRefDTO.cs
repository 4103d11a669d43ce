/*
 * Serializable link record with its own Id, a name and description, a ParentId and ItemId pair, a
 * creation time and an optional Sequence, each raising NotifyPropertyChanged on a real change.
 * Clone builds a new instance and passes it to CopyTo, which writes all seven properties through
 * their setters, so every copy goes through that one method.
 */
using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    [DataContract]
    public class TaItemRefDTO : DataContractBase
    {
        #region Public Properties
        private Guid id;
        [DataMember(IsRequired = true)]
        public Guid Id {
            get { return id; }
            set {
                if(id != value) {
                    id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }

        private string name;
        [DataMember(IsRequired = true)]
        public string Name {
            get { return name; }
            set {
                if(name != value) {
                    name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        private string description;
        [DataMember(IsRequired=true)]
        public string Description {
            get { return description; }
            set {
                if(description != value) {
                    description = value;
                    NotifyPropertyChanged("Description");
                }
            }
        }

        private Guid parentId;
        [DataMember(IsRequired=true)]
        public Guid ParentId {
            get { return parentId; }
            set {
                if(parentId != value) {
                    parentId = value;
                    NotifyPropertyChanged("ParentId");
                }
            }
        }

        private Guid itemId;
        [DataMember(IsRequired=true)]
        public Guid ItemId {
            get { return itemId; }
            set {
                if(itemId != value) {
                    itemId = value;
                    NotifyPropertyChanged("ItemId");
                }
            }
        }

        private DateTime createdAt;
        [DataMember(IsRequired=true)]
        public DateTime CreatedAt {
            get { return createdAt; }
            set {
                if(createdAt != value) {
                    createdAt = value;
                    NotifyPropertyChanged("CreatedAt");
                }
            }
        }

        private int? sequence;
        /// <summary>
        /// Optional per-parent ordering value.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<int> Sequence {
            get { return sequence; }
            set {
                if(sequence != value) {
                    sequence = value;
                    NotifyPropertyChanged("Sequence");
                }
            }
        }
        #endregion

        #region operations
        /// <summary>
        /// Clone is virtual, but it always creates a TaItemRefDTO, and CopyTo copies only these
        /// seven members. An override in a derived type must therefore create its own type and copy
        /// its own fields.
        /// </summary>
        public virtual TaItemRefDTO Clone() {
            TaItemRefDTO result = new TaItemRefDTO();
            CopyTo(result);
            return result;
        }
        /// <summary>
        /// CopyTo assigns through the setters, so the target raises one notification for each
        /// property whose value differs. A fresh target copying a null Sequence raises none for
        /// Sequence. Strings are shared by reference, which is harmless because they are immutable.
        /// A null tgt throws NullReferenceException.
        /// </summary>
        public void CopyTo(TaItemRefDTO tgt) {
            tgt.Id = Id;
            tgt.Name = Name;
            tgt.Description = Description;
            tgt.ParentId = ParentId;
            tgt.ItemId = ItemId;
            tgt.CreatedAt = CreatedAt;
            tgt.Sequence = Sequence;
        }
        #endregion
    }
}
