/*
 * Holds one certificate record as a data contract, the item type of the list GetNovaCertificates
 * returns. Every property uses the same setter: it compares the incoming value with its backing
 * field and, only when they differ, stores it and calls NotifyPropertyChanged with the property
 * name. Since DataMember sits on the properties, DataContractSerializer assigns through these
 * setters when reading. A freshly read record has therefore notified for each member that differs
 * from its default. Values are stored as given, without checks.
 */
using System;
using System.Runtime.Serialization;
using Sellaza.Epayment.Common.DataContracts;

namespace Sellaza.Epayment.Ftx.InternalContracts.DataContracts
{
    /// <summary>
    /// Order runs from 1 to 19 with no gaps, so DataContractSerializer writes the elements in that
    /// fixed order, after any data members of DataContractBase. Because of IsRequired, reading data
    /// that lacks any of these elements fails with a SerializationException. A member added here as
    /// required therefore breaks reading of records written without it.
    /// </summary>
    [DataContract()]
    public class NovaCertificateDataDTO : DataContractBase
    {
        /// <summary>
        /// Unique identifier for the certificate
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public Guid CertificateId
        {
            get => this.certificateId;
            set
            {
                // Guid compares by value, and a new record starts at Guid.Empty, so assigning
                // Guid.Empty to it stores nothing and calls no NotifyPropertyChanged.
                if (this.certificateId != value)
                {
                    this.certificateId = value;
                    // This string must match the property name exactly; renaming the property
                    // without changing the literal leaves listeners waiting on the old name. Every
                    // setter below follows the same rule.
                    this.NotifyPropertyChanged("CertificateId");
                }
            }
        }
        private Guid certificateId;

        /// <summary>
        /// Certificate subject distinguished name
        /// </summary>
        [DataMember(IsRequired = true, Order = 2)]
        public string SubjectDN
        {
            get => this.subjectDN;
            set
            {
                // String inequality here is ordinal and case-sensitive: replacing "CN=a" with
                // "CN=A" counts as a change. Null and the empty string are different values, so
                // switching between them also triggers one.
                if (this.subjectDN != value)
                {
                    this.subjectDN = value;
                    this.NotifyPropertyChanged("SubjectDN");
                }
            }
        }
        private string subjectDN;

        /// <summary>
        /// Certificate issuer distinguished name
        /// </summary>
        [DataMember(IsRequired = true, Order = 3)]
        public string IssuerDN
        {
            get => this.issuerDN;
            set
            {
                if (this.issuerDN != value)
                {
                    this.issuerDN = value;
                    this.NotifyPropertyChanged("IssuerDN");
                }
            }
        }
        private string issuerDN;

        /// <summary>
        /// Certificate thumbprint
        /// </summary>
        [DataMember(IsRequired = true, Order = 4)]
        public string Thumbprint
        {
            get => this.thumbprint;
            set
            {
                if (this.thumbprint != value)
                {
                    this.thumbprint = value;
                    this.NotifyPropertyChanged("Thumbprint");
                }
            }
        }
        private string thumbprint;

        /// <summary>
        /// Certificate thumbprint (SHA-256 hash)
        /// </summary>
        [DataMember(IsRequired = true, Order = 5)]
        public string ThumbprintSha256
        {
            get => this.thumbprintSha256;
            set
            {
                // Compared like Thumbprint. The two hash strings are stored independently of each
                // other and of CertificateData, so nothing here keeps them consistent.
                if (this.thumbprintSha256 != value)
                {
                    this.thumbprintSha256 = value;
                    this.NotifyPropertyChanged("ThumbprintSha256");
                }
            }
        }
        private string thumbprintSha256;

        /// <summary>
        /// Serial number of the certificate
        /// </summary>
        [DataMember(IsRequired = true, Order = 6)]
        public string SerialNumber
        {
            get => this.serialNumber;
            set
            {
                if (this.serialNumber != value)
                {
                    this.serialNumber = value;
                    this.NotifyPropertyChanged("SerialNumber");
                }
            }
        }
        private string serialNumber;

        /// <summary>
        /// Common Name from the certificate subject
        /// </summary>
        [DataMember(IsRequired = true, Order = 7)]
        public string CommonName
        {
            get => this.commonName;
            set
            {
                if (this.commonName != value)
                {
                    this.commonName = value;
                    this.NotifyPropertyChanged("CommonName");
                }
            }
        }
        private string commonName;

        /// <summary>
        /// Friendly name for the certificate
        /// </summary>
        [DataMember(IsRequired = true, Order = 8)]
        public string FriendlyName
        {
            get => this.friendlyName;
            set
            {
                if (this.friendlyName != value)
                {
                    this.friendlyName = value;
                    this.NotifyPropertyChanged("FriendlyName");
                }
            }
        }
        private string friendlyName;

        /// <summary>
        /// Signature algorithm
        /// </summary>
        [DataMember(IsRequired = true, Order = 9)]
        public string SignatureAlgorithm
        {
            get => this.signatureAlgorithm;
            set
            {
                if (this.signatureAlgorithm != value)
                {
                    this.signatureAlgorithm = value;
                    this.NotifyPropertyChanged("SignatureAlgorithm");
                }
            }
        }
        private string signatureAlgorithm;

        /// <summary>
        /// Public key algorithm
        /// </summary>
        [DataMember(IsRequired = true, Order = 10)]
        public string PublicKeyAlgorithm
        {
            get => this.publicKeyAlgorithm;
            set
            {
                if (this.publicKeyAlgorithm != value)
                {
                    this.publicKeyAlgorithm = value;
                    this.NotifyPropertyChanged("PublicKeyAlgorithm");
                }
            }
        }
        private string publicKeyAlgorithm;

        /// <summary>
        /// Key size in bits
        /// </summary>
        [DataMember(IsRequired = true, Order = 11)]
        public int KeySizeBits
        {
            get => this.keySizeBits;
            set
            {
                // A new record starts at 0, so a first assignment of 0 is skipped. Assigning 2048
                // stores it and notifies once, and assigning 2048 again is skipped.
                if (this.keySizeBits != value)
                {
                    this.keySizeBits = value;
                    this.NotifyPropertyChanged("KeySizeBits");
                }
            }
        }
        private int keySizeBits;

        /// <summary>
        /// Certificate version
        /// </summary>
        [DataMember(IsRequired = true, Order = 12)]
        public int Version
        {
            get => this.version;
            set
            {
                // Compared as an int like KeySizeBits; a new record starts at 0.
                if (this.version != value)
                {
                    this.version = value;
                    this.NotifyPropertyChanged("Version");
                }
            }
        }
        private int version;

        /// <summary>
        /// Certificate data
        /// </summary>
        [DataMember(IsRequired = true, Order = 13)]
        public string CertificateData
        {
            get => this.certificateData;
            set
            {
                // IsRequired demands the element, not a value: a null string is still written as a
                // nil element and read back as null. A record can therefore pass deserialization
                // with this or any other string member null.
                if (this.certificateData != value)
                {
                    this.certificateData = value;
                    this.NotifyPropertyChanged("CertificateData");
                }
            }
        }
        private string certificateData;

        /// <summary>
        /// Private key data
        /// </summary>
        [DataMember(IsRequired = true, Order = 14)]
        public string PrivateKeyData
        {
            get => this.privateKeyData;
            set
            {
                if (this.privateKeyData != value)
                {
                    this.privateKeyData = value;
                    this.NotifyPropertyChanged("PrivateKeyData");
                }
            }
        }
        private string privateKeyData;

        /// <summary>
        /// Certificate usage
        /// </summary>
        [DataMember(IsRequired = true, Order = 15)]
        public string Usage
        {
            get => this.usage;
            set
            {
                if (this.usage != value)
                {
                    this.usage = value;
                    this.NotifyPropertyChanged("Usage");
                }
            }
        }
        private string usage;

        /// <summary>
        /// Additional notes or description about the certificate
        /// </summary>
        [DataMember(IsRequired = true, Order = 16)]
        public string Notes
        {
            get => this.notes;
            set
            {
                if (this.notes != value)
                {
                    this.notes = value;
                    this.NotifyPropertyChanged("Notes");
                }
            }
        }
        private string notes;

        /// <summary>
        /// Date from which the certificate is valid
        /// </summary>
        [DataMember(IsRequired = true, Order = 17)]
        public DateTime NotBefore
        {
            get => this.notBefore;
            set
            {
                // DateTime inequality compares only the tick count and ignores Kind. Assigning the
                // same clock time marked Utc over a value marked Local is therefore treated as no
                // change: the old Kind stays and no notification is sent.
                if (this.notBefore != value)
                {
                    this.notBefore = value;
                    this.NotifyPropertyChanged("NotBefore");
                }
            }
        }
        private DateTime notBefore;

        /// <summary>
        /// Date until which the certificate is valid
        /// </summary>
        [DataMember(IsRequired = true, Order = 18)]
        public DateTime NotAfter
        {
            get => this.notAfter;
            set
            {
                // A new record starts at DateTime.MinValue, so assigning DateTime.MinValue first
                // is skipped, the same as for NotBefore.
                if (this.notAfter != value)
                {
                    this.notAfter = value;
                    this.NotifyPropertyChanged("NotAfter");
                }
            }
        }
        private DateTime notAfter;

        /// <summary>
        /// Indicates whether the certificate record is active
        /// </summary>
        [DataMember(IsRequired = true, Order = 19)]
        public bool IsActive
        {
            get => this.isActive;
            set
            {
                // A new record starts with false, so until true has been assigned, assigning false
                // stores nothing and sends no notification.
                if (this.isActive != value)
                {
                    this.isActive = value;
                    this.NotifyPropertyChanged("IsActive");
                }
            }
        }
        private bool isActive;

    }
}
