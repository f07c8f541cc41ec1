/*
 * Defines a typed data set with one Settings table of three string columns, Section, Key and
 * Value. The table overrides row creation so every row it makes is a SettingsRow, which reads and
 * writes its cells through the column fields the table holds.
 */
namespace SOLLAVIA.BradeVia.UI.Common.Settings
{
    using System;
    using System.Data;

    /// <summary>
    /// Typed data set of the application settings: one row for each section and key.
    /// </summary>
    [Serializable]
    public partial class DSSettings : DataSet
    {
        private SettingsDataTable tableSettings;

        public DSSettings()
        {
            this.DataSetName = "DSSettings";
            // The table is created once per data set and exposed through Settings.
            this.tableSettings = new SettingsDataTable();
            this.Tables.Add(this.tableSettings);
        }

        public SettingsDataTable Settings
        {
            get { return this.tableSettings; }
        }

        public partial class SettingsDataTable : DataTable
        {
            private DataColumn columnSection;
            private DataColumn columnKey;
            private DataColumn columnValue;

            public SettingsDataTable()
            {
                this.TableName = "Settings";
                this.columnSection = new DataColumn("Section", typeof(string));
                this.columnKey = new DataColumn("Key", typeof(string));
                this.columnValue = new DataColumn("Value", typeof(string));
                this.Columns.Add(this.columnSection);
                this.Columns.Add(this.columnKey);
                this.Columns.Add(this.columnValue);
            }

            public DataColumn SectionColumn { get { return this.columnSection; } }
            public DataColumn KeyColumn { get { return this.columnKey; } }
            public DataColumn ValueColumn { get { return this.columnValue; } }

            public SettingsRow NewSettingsRow()
            {
                // The cast holds because NewRowFromBuilder returns a SettingsRow for every new
                // row.
                return (SettingsRow)this.NewRow();
            }

            public void AddSettingsRow(SettingsRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// DataTable calls this when it clones or copies the table, so copies stay
            /// SettingsDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SettingsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SettingsRow(builder);
            }

            /// <summary>
            /// Lets DataTable build arrays of SettingsRow rather than DataRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SettingsRow);
            }
        }

        public partial class SettingsRow : DataRow
        {
            private SettingsDataTable tableSettings;

            internal SettingsRow(DataRowBuilder rb) : base(rb)
            {
                // The row keeps its table so the properties can reach the column objects.
                this.tableSettings = (SettingsDataTable)this.Table;
            }

            public string Section
            {
                // Casting a null cell, which is DBNull, to string throws, so Section and Key must
                // be set before they are read.
                get { return (string)this[this.tableSettings.SectionColumn]; }
                set { this[this.tableSettings.SectionColumn] = value; }
            }

            public string Key
            {
                get { return (string)this[this.tableSettings.KeyColumn]; }
                set { this[this.tableSettings.KeyColumn] = value; }
            }

            public string Value
            {
                // Unlike Section and Key, a missing value reads as an empty string.
                get { return this.IsNull(this.tableSettings.ValueColumn) ? string.Empty : (string)this[this.tableSettings.ValueColumn]; }
                set { this[this.tableSettings.ValueColumn] = value; }
            }
        }
    }
}
