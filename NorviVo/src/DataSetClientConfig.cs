/*
 * Wraps one string-typed table in a DataSet so callers read and write cells through named
 * properties instead of column-name lookups. The constructor builds the table and registers it in
 * Tables. The table's two overrides make every row it creates a DataTableOfaValuesRow, and each
 * row property casts or stores the raw cell. A missing cell holds DBNull, so the string cast in a
 * getter throws InvalidCastException; optional columns must be checked with their IsXxxNull method
 * before they are read.
 */
using System;
using System.Data;

namespace NorviVo
{
    /// <summary>
    /// Typed DataSet of the client configuration: the saved Open Finance API two-factor values, one
    /// row per input request item of a host's page, with its labels, value, value type and
    /// validation rules. Every column is a string; all but HostID, PageID and InputRequestItemID may
    /// be missing.
    /// </summary>
    [Serializable]
    public class DataSetClientConfig : DataSet
    {
        public DataSetClientConfig()
        {
            // DataSetName and TableName are the element names used when the set is written to or
            // read from XML, so renaming them changes the format of any saved configuration.
            DataSetName = "DataSetClientConfig";
            // The table must exist before it is added, and the get-only property can only be
            // assigned here, so the table in Tables and the one the property returns are always
            // the same object.
            DataTableOfaValues = new DataTableOfaValuesDataTable();
            Tables.Add(DataTableOfaValues);
        }

        public DataTableOfaValuesDataTable DataTableOfaValues { get; }

        [Serializable]
        public class DataTableOfaValuesDataTable : TypedTableBase<DataTableOfaValuesRow>
        {
            public DataTableOfaValuesDataTable()
            {
                TableName = "DataTableOfaValues";
                // The order of this array fixes the column order, and with it the order of each
                // row's ItemArray; because every column is a string, the minimum and maximum
                // lengths are stored as text.
                foreach (string columnName in new[] { "HostID", "PageID", "InputRequestItemID", "LabelDe", "LabelFr", "LabelIt", "LabelEn", "Value", "ValueType", "ValidationPattern", "ValidationMinLength", "ValidationMaxLength" })
                    Columns.Add(columnName, typeof(string));
            }

            protected override Type GetRowType()
            {
                return typeof(DataTableOfaValuesRow);
            }

            /// <summary>
            /// NewRow calls this, so every row created by the table is a DataTableOfaValuesRow, and
            /// the typed enumeration of TypedTableBase can cast it without failing.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DataTableOfaValuesRow(builder);
            }
        }

        public class DataTableOfaValuesRow : DataRow
        {
            internal DataTableOfaValuesRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each getter casts the raw cell; HostID, PageID and InputRequestItemID have no IsNull
            /// check, so they are read as always present.
            /// </summary>
            public string HostID { get { return (string)this["HostID"]; } set { this["HostID"] = value; } }
            public string PageID { get { return (string)this["PageID"]; } set { this["PageID"] = value; } }
            public string InputRequestItemID { get { return (string)this["InputRequestItemID"]; } set { this["InputRequestItemID"] = value; } }
            public string LabelDe { get { return (string)this["LabelDe"]; } set { this["LabelDe"] = value; } }
            public string LabelFr { get { return (string)this["LabelFr"]; } set { this["LabelFr"] = value; } }
            public string LabelIt { get { return (string)this["LabelIt"]; } set { this["LabelIt"] = value; } }
            public string LabelEn { get { return (string)this["LabelEn"]; } set { this["LabelEn"] = value; } }
            public string Value { get { return (string)this["Value"]; } set { this["Value"] = value; } }
            public string ValueType { get { return (string)this["ValueType"]; } set { this["ValueType"] = value; } }
            public string ValidationPattern { get { return (string)this["ValidationPattern"]; } set { this["ValidationPattern"] = value; } }
            public string ValidationMinLength { get { return (string)this["ValidationMinLength"]; } set { this["ValidationMinLength"] = value; } }
            public string ValidationMaxLength { get { return (string)this["ValidationMaxLength"]; } set { this["ValidationMaxLength"] = value; } }

            /// <summary>
            /// These test for DBNull, not for an empty string, so a cell set to an empty string
            /// reports as not null.
            /// </summary>
            public bool IsLabelDeNull() { return IsNull("LabelDe"); }
            public bool IsLabelFrNull() { return IsNull("LabelFr"); }
            public bool IsLabelItNull() { return IsNull("LabelIt"); }
            public bool IsLabelEnNull() { return IsNull("LabelEn"); }
            public bool IsValueNull() { return IsNull("Value"); }
            public bool IsValueTypeNull() { return IsNull("ValueType"); }
            public bool IsValidationPatternNull() { return IsNull("ValidationPattern"); }
            public bool IsValidationMinLengthNull() { return IsNull("ValidationMinLength"); }
            public bool IsValidationMaxLengthNull() { return IsNull("ValidationMaxLength"); }
        }
    }
}
