/*
 * Holds the table that turns a purpose code of the payment file into a SEPA purpose code, one row
 * per source code. The data set creates the single table. The table adds two string columns,
 * caches them with InitVars and keys the rows on NamenDO, which lets getBySifraBO answer with one
 * primary-key lookup. Clone re-reads the cached table and column fields from the copy.
 */
namespace SOLLAVIA.BradeVia.BusinessEntities.CodeLists
{
    using System;
    using System.Data;

    /// <summary>
    /// Typed data set of the translation table from the purpose codes of the payment file
    /// (NamenDO) to the SEPA purpose codes (NamenSCT).
    /// </summary>
    [Serializable]
    public partial class DSPrevajalnaNameni : DataSet
    {
        private PrevajalnaNameniDataTable tablePrevajalnaNameni;

        public DSPrevajalnaNameni()
        {
            this.DataSetName = "DSPrevajalnaNameni";
            this.tablePrevajalnaNameni = new PrevajalnaNameniDataTable();
            this.Tables.Add(this.tablePrevajalnaNameni);
        }

        public PrevajalnaNameniDataTable PrevajalnaNameni
        {
            get { return this.tablePrevajalnaNameni; }
        }

        /// <summary>
        /// Clone (and GetChanges, which clones) builds the tables anew, so the fields are read
        /// again from the clone's tables.
        /// </summary>
        public override DataSet Clone()
        {
            DSPrevajalnaNameni cln = (DSPrevajalnaNameni)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            // Found by the name given in the table's constructor; its own column fields are then
            // refreshed as well.
            this.tablePrevajalnaNameni = (PrevajalnaNameniDataTable)this.Tables["PrevajalnaNameni"];
            this.tablePrevajalnaNameni.InitVars();
        }

        /// <summary>
        /// The row that translates the given code of the payment file, null when there is none.
        /// </summary>
        public PrevajalnaNameniRow getBySifraBO(string aSifraBO)
        {
            // Rows.Find searches the primary-key index on NamenDO; strings are compared by the
            // table's CaseSensitive setting, false by default, so "ab" and "AB" find the same row.
            return this.PrevajalnaNameni.Rows.Find(aSifraBO) as PrevajalnaNameniRow;
        }

        public partial class PrevajalnaNameniDataTable : DataTable
        {
            private DataColumn columnNamenDO;
            private DataColumn columnNamenSCT;

            public PrevajalnaNameniDataTable()
            {
                this.TableName = "PrevajalnaNameni";
                this.Columns.Add("NamenDO", typeof(string));
                this.Columns.Add("NamenSCT", typeof(string));
                // InitVars runs first so that columnNamenDO is already set when it becomes the
                // key.
                this.InitVars();
                // The key makes NamenDO unique and non-null: each source code maps to at most one
                // SEPA code, and adding a second row with the same code throws.
                this.PrimaryKey = new DataColumn[] { this.columnNamenDO };
            }

            internal void InitVars()
            {
                this.columnNamenDO = this.Columns["NamenDO"];
                this.columnNamenSCT = this.Columns["NamenSCT"];
            }

            public DataColumn NamenDOColumn { get { return this.columnNamenDO; } }
            public DataColumn NamenSCTColumn { get { return this.columnNamenSCT; } }

            public override DataTable Clone()
            {
                PrevajalnaNameniDataTable cln = (PrevajalnaNameniDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new PrevajalnaNameniDataTable();
            }

            /// <summary>
            /// Every row is a PrevajalnaNameniRow, so the as cast in getBySifraBO gives null only
            /// when Find finds nothing.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PrevajalnaNameniRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(PrevajalnaNameniRow);
            }
        }

        public partial class PrevajalnaNameniRow : DataRow
        {
            private PrevajalnaNameniDataTable tablePrevajalnaNameni;

            internal PrevajalnaNameniRow(DataRowBuilder rb) : base(rb)
            {
                this.tablePrevajalnaNameni = (PrevajalnaNameniDataTable)this.Table;
            }

            public string NamenDO
            {
                get { return (string)this[this.tablePrevajalnaNameni.NamenDOColumn]; }
                set { this[this.tablePrevajalnaNameni.NamenDOColumn] = value; }
            }

            /// <summary>
            /// NamenSCT is not part of the key and may hold DBNull, which makes the cast throw
            /// InvalidCastException; there is no IsNull helper here, so test
            /// IsNull(NamenSCTColumn).
            /// </summary>
            public string NamenSCT
            {
                get { return (string)this[this.tablePrevajalnaNameni.NamenSCTColumn]; }
                set { this[this.tablePrevajalnaNameni.NamenSCTColumn] = value; }
            }
        }
    }
}
