/*
 * Keeps the purpose code list in memory as one table keyed by a Guid, with nine columns per code:
 * ID, four English text fields and four Slovenian ones. The data set creates and registers the
 * table in its constructor. The table adds its columns, caches them through InitVars and only then
 * sets ID as the primary key. Each NameniRow reads and writes its values through the cached
 * columns of its own table. Clone rebuilds the schema, so both levels call InitVars on the copy
 * before handing it out, which keeps the fields tied to the copy's own table and columns.
 */
namespace SOLLAVIA.BradeVia.BusinessEntities.CodeLists
{
    using System;
    using System.Data;

    /// <summary>
    /// Typed data set of the purpose codes: the ISO code with its English classification, name
    /// and definition, and the same in Slovenian.
    /// </summary>
    [Serializable]
    public partial class DSNameni : DataSet
    {
        /// <summary>
        /// The only table of the set, handed out by Nameni and replaced by InitVars in a clone.
        /// </summary>
        private NameniDataTable tableNameni;

        public DSNameni()
        {
            this.DataSetName = "DSNameni";
            this.tableNameni = new NameniDataTable();
            // Registered under its TableName, Nameni, which is the name InitVars later looks it up
            // by.
            this.Tables.Add(this.tableNameni);
        }

        public NameniDataTable Nameni
        {
            get { return this.tableNameni; }
        }

        /// <summary>
        /// Clone (and GetChanges, which clones) builds the tables anew, so the fields are read
        /// again from the clone's tables.
        /// </summary>
        public override DataSet Clone()
        {
            DSNameni cln = (DSNameni)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            // The cast holds because CreateInstance makes every copy of the table a
            // NameniDataTable.
            this.tableNameni = (NameniDataTable)this.Tables["Nameni"];
            // The column fields of the table must be refreshed too, since every NameniRow property
            // goes through them.
            this.tableNameni.InitVars();
        }

        public partial class NameniDataTable : DataTable, System.Collections.IEnumerable
        {
            private DataColumn columnID;
            private DataColumn columnClassification;
            private DataColumn columnCode;
            private DataColumn columnName;
            private DataColumn columnDefinition;
            private DataColumn columnKlasifikacija;
            private DataColumn columnKoda;
            private DataColumn columnIme;
            private DataColumn columnDefinicija;

            public NameniDataTable()
            {
                this.TableName = "Nameni";
                this.Columns.Add("ID", typeof(Guid));
                this.Columns.Add("Classification", typeof(string));
                this.Columns.Add("Code", typeof(string));
                this.Columns.Add("Name", typeof(string));
                this.Columns.Add("Definition", typeof(string));
                this.Columns.Add("Klasifikacija", typeof(string));
                this.Columns.Add("Koda", typeof(string));
                this.Columns.Add("Ime", typeof(string));
                this.Columns.Add("Definicija", typeof(string));
                // InitVars must come before PrimaryKey, which is built from the columnID field;
                // that field is still null before this call.
                this.InitVars();
                // As the primary key, ID becomes unique and non-null, so Rows.Add throws for a row
                // without an ID or with one already present; every other column accepts DBNull.
                this.PrimaryKey = new DataColumn[] { this.columnID };
            }

            /// <summary>
            /// Each column is looked up by the name it got in the constructor; a name that doesn't
            /// match gives a null field, so renaming a column means changing it in both places.
            /// </summary>
            internal void InitVars()
            {
                this.columnID = this.Columns["ID"];
                this.columnClassification = this.Columns["Classification"];
                this.columnCode = this.Columns["Code"];
                this.columnName = this.Columns["Name"];
                this.columnDefinition = this.Columns["Definition"];
                this.columnKlasifikacija = this.Columns["Klasifikacija"];
                this.columnKoda = this.Columns["Koda"];
                this.columnIme = this.Columns["Ime"];
                this.columnDefinicija = this.Columns["Definicija"];
            }

            public DataColumn IDColumn { get { return this.columnID; } }
            public DataColumn ClassificationColumn { get { return this.columnClassification; } }
            public DataColumn CodeColumn { get { return this.columnCode; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn DefinitionColumn { get { return this.columnDefinition; } }
            public DataColumn KlasifikacijaColumn { get { return this.columnKlasifikacija; } }
            public DataColumn KodaColumn { get { return this.columnKoda; } }
            public DataColumn ImeColumn { get { return this.columnIme; } }
            public DataColumn DefinicijaColumn { get { return this.columnDefinicija; } }

            /// <summary>
            /// Lets foreach run over the table itself; the rows come out as objects and the caller
            /// casts them to NameniRow.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and gives it its own columns, so
            /// the cached fields are read again from the copy.
            /// </summary>
            public override DataTable Clone()
            {
                NameniDataTable cln = (NameniDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Makes copies built by the DataTable base of this class, which the cast in Clone
            /// depends on.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new NameniDataTable();
            }

            /// <summary>
            /// Every row this table creates, by NewRow or while loading data, is a NameniRow, so
            /// casting its rows to NameniRow holds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new NameniRow(builder);
            }

            /// <summary>
            /// Reports NameniRow as the row class; DataTable uses it when it builds arrays of rows,
            /// such as the result of Select.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(NameniRow);
            }
        }

        public partial class NameniRow : DataRow
        {
            /// <summary>
            /// The owning table, kept so each property reaches its cached column without a lookup
            /// by name.
            /// </summary>
            private NameniDataTable tableNameni;

            internal NameniRow(DataRowBuilder rb) : base(rb)
            {
                this.tableNameni = (NameniDataTable)this.Table;
            }

            /// <summary>
            /// Once the row is in the table, ID is never DBNull, because it is the primary key.
            /// </summary>
            public Guid ID
            {
                get { return (Guid)this[this.tableNameni.IDColumn]; }
                set { this[this.tableNameni.IDColumn] = value; }
            }

            /// <summary>
            /// The string properties cast the stored value directly, so reading one that holds
            /// DBNull throws InvalidCastException; test the matching IsNull method first.
            /// </summary>
            public string Classification
            {
                get { return (string)this[this.tableNameni.ClassificationColumn]; }
                set { this[this.tableNameni.ClassificationColumn] = value; }
            }

            public string Code
            {
                get { return (string)this[this.tableNameni.CodeColumn]; }
                set { this[this.tableNameni.CodeColumn] = value; }
            }

            public string Name
            {
                get { return (string)this[this.tableNameni.NameColumn]; }
                set { this[this.tableNameni.NameColumn] = value; }
            }

            public string Definition
            {
                get { return (string)this[this.tableNameni.DefinitionColumn]; }
                set { this[this.tableNameni.DefinitionColumn] = value; }
            }

            public string Klasifikacija
            {
                get { return (string)this[this.tableNameni.KlasifikacijaColumn]; }
                set { this[this.tableNameni.KlasifikacijaColumn] = value; }
            }

            public string Koda
            {
                get { return (string)this[this.tableNameni.KodaColumn]; }
                set { this[this.tableNameni.KodaColumn] = value; }
            }

            public string Ime
            {
                get { return (string)this[this.tableNameni.ImeColumn]; }
                set { this[this.tableNameni.ImeColumn] = value; }
            }

            public string Definicija
            {
                get { return (string)this[this.tableNameni.DefinicijaColumn]; }
                set { this[this.tableNameni.DefinicijaColumn] = value; }
            }

            /// <summary>
            /// Null checks exist only for the eight text columns; ID needs none in an added row
            /// because the key forbids DBNull there.
            /// </summary>
            public bool IsClassificationNull() { return this.IsNull(this.tableNameni.ClassificationColumn); }
            public bool IsCodeNull() { return this.IsNull(this.tableNameni.CodeColumn); }
            public bool IsNameNull() { return this.IsNull(this.tableNameni.NameColumn); }
            public bool IsDefinitionNull() { return this.IsNull(this.tableNameni.DefinitionColumn); }
            public bool IsKlasifikacijaNull() { return this.IsNull(this.tableNameni.KlasifikacijaColumn); }
            public bool IsKodaNull() { return this.IsNull(this.tableNameni.KodaColumn); }
            public bool IsImeNull() { return this.IsNull(this.tableNameni.ImeColumn); }
            public bool IsDefinicijaNull() { return this.IsNull(this.tableNameni.DefinicijaColumn); }
        }
    }
}
