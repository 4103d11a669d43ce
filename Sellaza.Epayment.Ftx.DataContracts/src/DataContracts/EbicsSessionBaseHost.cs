/*
 * Holds the identifying and connection data of an EBICS host: a Guid id, BIC, URL, host id, name,
 * city, country code and a PrptyIid value. Every property wraps a private backing field. Each
 * setter writes the field and then passes the property's name to NotifyPropertyChanged, inherited
 * from DataContractBase, but only when the incoming value differs from the stored one. An
 * assignment that repeats an equal value therefore stays silent, and a listener that reads the
 * property during notification sees the new value.
 */
using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts
{
    public class EbicsSessionBaseHost : DataContractBase
    {
        /// <summary>
        /// Starts as Guid.Empty, so assigning Guid.Empty to a fresh instance counts as no change
        /// and sends no notification.
        /// </summary>
        private Guid id;
        private string bic;
        private string prptyIid;
        private string ebicsUrl;
        private string ebicsHostId;
        private string name;
        private string city;
        private string countryCode;

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        [DataMember(IsRequired = true)]
        public Guid Id
        {
            get { return id; }

            set
            {
                // Guid equality compares the full value, so a different Guid holding the same id
                // leaves the field untouched and sends nothing.
                if (id != value)
                {
                    id = value;
                    // Property names in this class are string literals rather than nameof, so
                    // renaming a property means editing its literal too, or notifications will
                    // carry the old name.
                    NotifyPropertyChanged("Id");
                }
            }
        }


        /// <summary>
        /// Gets or sets the bic.
        /// </summary>
        /// <value>The bic.</value>
        [DataMember(IsRequired = true)]
        public string Bic
        {
            get { return bic; }

            set
            {
                // String != compares contents, so setting Bic to a new string instance with the
                // same characters as the stored one is treated as no change.
                if (bic != value)
                {
                    bic = value;
                    NotifyPropertyChanged("Bic");
                }
            }
        }

        /// <summary>
        /// Gets or sets the prptyIid.
        /// </summary>
        /// <value>The prptyIid.</value>
        [DataMember(IsRequired = false)]
        public string PrptyIid
        {
            // PrptyIid and City are the only members here marked not required; like every string
            // in this class, the getter returns null until a value is assigned.
            get { return prptyIid; }

            set
            {
                if (prptyIid != value)
                {
                    prptyIid = value;
                    NotifyPropertyChanged("PrptyIid");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ebics url.
        /// </summary>
        /// <value>The ebics url.</value>
        [DataMember(IsRequired = true)]
        public string EbicsUrl
        {
            get { return ebicsUrl; }

            set
            {
                if (ebicsUrl != value)
                {
                    ebicsUrl = value;
                    NotifyPropertyChanged("EbicsUrl");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ebics host id.
        /// </summary>
        /// <value>The ebics host id.</value>
        [DataMember(IsRequired = true)]
        public string EbicsHostId
        {
            get { return ebicsHostId; }

            set
            {
                if (ebicsHostId != value)
                {
                    ebicsHostId = value;
                    NotifyPropertyChanged("EbicsHostId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // Null counts as a value: assigning null over a stored name notifies, while
                // assigning null when the field is already null does not.
                if (name != value)
                {
                    name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the City.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string City
        {
            get
            {
                return city;
            }

            set
            {
                if (city != value)
                {
                    city = value;
                    NotifyPropertyChanged("City");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Country Code.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string CountryCode
        {
            get
            {
                return countryCode;
            }

            set
            {
                if (countryCode != value)
                {
                    countryCode = value;
                    NotifyPropertyChanged("CountryCode");
                }
            }
        }
    }
}
