/*
 * Holds one string-typed table of banks inside a DataSet, and the table overrides row creation so
 * that each row is a DataTableEbicsHostsRow whose properties read and write cells by column name.
 * A getter casts the cell to string, so a missing value throws InvalidCastException. Only
 * Prpty_Iid and BIC have null checks, and the other three columns are read unchecked.
 */
using System;
using System.Data;

namespace NorviVo
{
    /// <summary>
    /// Typed DataSet of the bank template Vorlagen.EbicsClientInstanceData: one row per bank with
    /// its id, BIC, name, city and country. Every column is a string and may be missing.
    /// </summary>
    [Serializable]
    public class DataSetEbicsClient : DataSet
    {
        public DataSetEbicsClient()
        {
            DataSetName = "DataSetEbicsClient";
            DataTableEbicsHosts = new DataTableEbicsHostsDataTable();
            Tables.Add(DataTableEbicsHosts);
        }

        public DataTableEbicsHostsDataTable DataTableEbicsHosts { get; }

        [Serializable]
        public class DataTableEbicsHostsDataTable : TypedTableBase<DataTableEbicsHostsRow>
        {
            public DataTableEbicsHostsDataTable()
            {
                TableName = "DataTableEbicsHosts";
                // Columns are added in this order, which is also the order of ItemArray; Prpty_Iid
                // keeps its template name exactly as written.
                foreach (string columnName in new[] { "Prpty_Iid", "BIC", "Name", "City", "Country" })
                    Columns.Add(columnName, typeof(string));
            }

            protected override Type GetRowType()
            {
                return typeof(DataTableEbicsHostsRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Creating the typed row here is what lets TypedTableBase hand out rows as
                // DataTableEbicsHostsRow.
                return new DataTableEbicsHostsRow(builder);
            }
        }

        public class DataTableEbicsHostsRow : DataRow
        {
            internal DataTableEbicsHostsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Prpty_Iid { get { return (string)this["Prpty_Iid"]; } set { this["Prpty_Iid"] = value; } }
            public string BIC { get { return (string)this["BIC"]; } set { this["BIC"] = value; } }
            public string Name { get { return (string)this["Name"]; } set { this["Name"] = value; } }
            public string City { get { return (string)this["City"]; } set { this["City"] = value; } }
            public string Country { get { return (string)this["Country"]; } set { this["Country"] = value; } }

            public bool IsPrpty_IidNull() { return IsNull("Prpty_Iid"); }
            public bool IsBICNull() { return IsNull("BIC"); }
        }
    }
}
