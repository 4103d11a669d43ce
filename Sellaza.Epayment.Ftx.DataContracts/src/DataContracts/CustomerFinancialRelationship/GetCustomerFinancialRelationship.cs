/*
 * Models a JSON document describing a customer's relationship with one bank. A root object with a
 * name, timestamps and an ID holds a Bank, which lists accounts, contracts and TA contracts. Each
 * class is a plain auto-property container for Newtonsoft.Json. Property names serve as JSON keys
 * unless JsonProperty overrides them.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Sellaza.Epayment.Ftx.DataContracts.DataContracts.CustomerFinancialRelationship
{
    public class Rootobject
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Bank Bank { get; set; }
        /// <summary>
        /// These are value types, so if the key is absent they keep DateTime.MinValue instead of
        /// becoming null.
        /// </summary>
        public System.DateTime CreatedAt { get; set; }
        public System.DateTime ChangedAt { get; set; }
        public string ID { get; set; }
    }

    public class Bank
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string IID { get; set; }
        public string BIC { get; set; }
        /// <summary>
        /// These arrays stay null, not empty, when their key is missing from the JSON.
        /// </summary>
        public Accountlist[] AccountList { get; set; }
        public Contractlist[] ContractList { get; set; }
        /// <summary>
        /// The JSON key contains a hyphen, which a C# identifier cannot have, so the attribute maps
        /// "TA-ContractList" onto this property.
        /// </summary>
        [JsonProperty("TA-ContractList")]
        public TAContractlist[] TAContractList { get; set; }
        public string Code { get; set; }
    }

    public class Accountlist
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string IBAN { get; set; }
        public string Accountnumber { get; set; }
        public string Currency { get; set; }
        public string Code { get; set; }
    }

    public class Contractlist
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string HostId { get; set; }
        public string URL { get; set; }
        public string PartnerId { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// Booleans default to false when the JSON omits them.
        /// </summary>
        public bool IsRegular { get; set; }
        public bool IsTestAutomation { get; set; }
        public string EBICS_Version { get; set; }
        public string Code { get; set; }
    }

    /// <summary>
    /// Has the same members as Contractlist but is a separate type, bound to the TA-ContractList
    /// key.
    /// </summary>
    public class TAContractlist
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string HostId { get; set; }
        public string URL { get; set; }
        public string PartnerId { get; set; }
        public string UserId { get; set; }
        public bool IsRegular { get; set; }
        public bool IsTestAutomation { get; set; }
        public string EBICS_Version { get; set; }
        public string Code { get; set; }
    }

}
