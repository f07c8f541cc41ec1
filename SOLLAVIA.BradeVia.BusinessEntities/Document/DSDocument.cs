/*
 * Keeps the data of payment conversions in memory: a code list of parties and banks, the
 * documents, their items and the per-bank reference parts. The constructor builds the four tables
 * and ties them with four Guid relations, each child pointing to a Prejemnik row or, for items,
 * also to a Document. The typed rows use these relations to reach their parents, and a missing
 * parent simply yields null. GetPrejemnikRowByIBAN and SelectDeliSklicev look rows up and, when
 * nothing matches, return a new detached row instead of null, which callers must test. After a
 * clone, InitVars re-reads every cached table and column field.
 */
namespace SOLLAVIA.BradeVia.BusinessEntities.Document
{
    using System;
    using System.Data;

    /// <summary>
    /// Typed data set of the conversions: the code list of payers, recipients and banks
    /// (Prejemnik), the documents with their items and the reference parts of the banks.
    /// Relations carry no foreign-key constraints, because an imported item may name a recipient
    /// that is not in the code list yet.
    /// </summary>
    [Serializable]
    public partial class DSDocument : DataSet
    {
        /// <summary>
        /// Cached tables, filled by the constructor and refreshed by InitVars; a table added to the
        /// set needs a field here and a line in both of those places.
        /// </summary>
        private PrejemnikDataTable tablePrejemnik;
        private DocumentDataTable tableDocument;
        private DocumentItemDataTable tableDocumentItem;
        private DeliSklicevDataTable tableDeliSklicev;

        public DSDocument()
        {
            this.DataSetName = "DSDocument";
            this.tablePrejemnik = new PrejemnikDataTable();
            this.tableDocument = new DocumentDataTable();
            this.tableDocumentItem = new DocumentItemDataTable();
            this.tableDeliSklicev = new DeliSklicevDataTable();
            // The tables are added before the relations, because a DataRelation can only join
            // columns of tables already in the same data set.
            this.Tables.Add(this.tablePrejemnik);
            this.Tables.Add(this.tableDocument);
            this.Tables.Add(this.tableDocumentItem);
            this.Tables.Add(this.tableDeliSklicev);
            // The relation names are the keys the row classes look up in ParentRelations, so
            // renaming one here breaks the matching parent-row property.
            this.Relations.Add(new DataRelation("Document_DocumentItem", this.tableDocument.IDColumn, this.tableDocumentItem.DocumentIDColumn, false));
            // Document.Debtor, like DocumentItem.Creditor on the next line, holds the ID of a
            // Prejemnik row.
            this.Relations.Add(new DataRelation("Prejemnik_Document", this.tablePrejemnik.IDColumn, this.tableDocument.DebtorColumn, false));
            this.Relations.Add(new DataRelation("Prejemnik_DocumentItem", this.tablePrejemnik.IDColumn, this.tableDocumentItem.CreditorColumn, false));
            // Banks are rows of the same Prejemnik table, so DeliSklicev.IDBanke points into it as
            // well.
            this.Relations.Add(new DataRelation("Prejemnik_DeliSklicev", this.tablePrejemnik.IDColumn, this.tableDeliSklicev.IDBankeColumn, false));
        }

        public PrejemnikDataTable Prejemnik
        {
            get { return this.tablePrejemnik; }
        }

        public DocumentDataTable Document
        {
            get { return this.tableDocument; }
        }

        public DocumentItemDataTable DocumentItem
        {
            get { return this.tableDocumentItem; }
        }

        public DeliSklicevDataTable DeliSklicev
        {
            get { return this.tableDeliSklicev; }
        }

        /// <summary>
        /// Clone (and GetChanges, which clones) builds the tables anew, so the fields are read
        /// again from the clone's tables.
        /// </summary>
        public override DataSet Clone()
        {
            DSDocument cln = (DSDocument)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            // Each table is found by the name set in its constructor; the casts hold because each
            // table class creates its copies through CreateInstance.
            this.tablePrejemnik = (PrejemnikDataTable)this.Tables["Prejemnik"];
            this.tableDocument = (DocumentDataTable)this.Tables["Document"];
            this.tableDocumentItem = (DocumentItemDataTable)this.Tables["DocumentItem"];
            this.tableDeliSklicev = (DeliSklicevDataTable)this.Tables["DeliSklicev"];
            // Every table refreshes only its own columns, so the order of these four calls doesn't
            // matter.
            this.tablePrejemnik.InitVars();
            this.tableDocument.InitVars();
            this.tableDocumentItem.InitVars();
            this.tableDeliSklicev.InitVars();
        }

        /// <summary>
        /// The code-list entry of this data set with the given IBAN; when there is none, a detached
        /// row whose ID is Guid.Empty.
        /// </summary>
        public PrejemnikRow GetPrejemnikRowByIBAN(string aIBAN)
        {
            // Apostrophes are doubled to stay inside the filter literal: O'B becomes IBAN =
            // 'O''B'. aIBAN must not be null, since Replace on null throws NullReferenceException.
            // The as cast to PrejemnikRow[] rests on GetRowType, which makes Select build an array
            // of PrejemnikRow.
            PrejemnikRow[] rows = this.Prejemnik.Select("IBAN = '" + aIBAN.Replace("'", "''") + "'") as PrejemnikRow[];
            // The filter compares strings by the table's CaseSensitive setting; with several rows
            // of the same IBAN, the first one Select returns is taken.
            if (rows.Length > 0)
                return rows[0];
            // The new row is never added to the table: only ID is set and every other column is
            // DBNull, so reading IBAN or Naziv from it throws InvalidCastException.
            PrejemnikRow row = this.Prejemnik.NewPrejemnikRow();
            row.ID = Guid.Empty;
            return row;
        }

        /// <summary>
        /// The reference parts of the bank for this branch and payment type; when there are none,
        /// a detached row whose SklicP1 is null.
        /// </summary>
        public DeliSklicevRow SelectDeliSklicev(ref DSDocument aDoc, Guid aBanka, string aPE, string aVP)
        {
            // Searches the aDoc argument, not this instance, and never reassigns it. The key
            // values must come in the order of the DeliSklicev primary key: bank ID, branch,
            // payment type.
            DeliSklicevRow row = aDoc.DeliSklicev.Rows.Find(new object[] { aBanka, aPE, aVP }) as DeliSklicevRow;
            if (row == null)
                row = aDoc.DeliSklicev.NewDeliSklicevRow();
            return row;
        }

        public partial class PrejemnikDataTable : DataTable, System.Collections.IEnumerable
        {
            private DataColumn columnID;
            /// <summary>
            /// Not part of the key and not unique, which is why GetPrejemnikRowByIBAN takes only
            /// the first match.
            /// </summary>
            private DataColumn columnIBAN;
            private DataColumn columnNaziv;
            private DataColumn columnNaslov;
            private DataColumn columnKraj;
            private DataColumn columnDrzava;
            private DataColumn columnBIC;
            private DataColumn columnDavcna;
            private DataColumn columnBankaPlacnikPrejemnik;
            private DataColumn columnNadrejeniID;
            private DataColumn columnPravnaFizicnaOseba;

            public PrejemnikDataTable()
            {
                this.TableName = "Prejemnik";
                this.Columns.Add("ID", typeof(Guid));
                this.Columns.Add("IBAN", typeof(string));
                this.Columns.Add("Naziv", typeof(string));
                this.Columns.Add("Naslov", typeof(string));
                this.Columns.Add("Kraj", typeof(string));
                this.Columns.Add("Drzava", typeof(string));
                this.Columns.Add("BIC", typeof(string));
                this.Columns.Add("Davcna", typeof(string));
                this.Columns.Add("BankaPlacnikPrejemnik", typeof(string));
                this.Columns.Add("NadrejeniID", typeof(Guid));
                this.Columns.Add("PravnaFizicnaOseba", typeof(string));
                // InitVars first, so that columnID is set when PrimaryKey is built from it.
                this.InitVars();
                // ID becomes unique and non-null; IBAN stays free, and no column other than ID is
                // kept from holding DBNull.
                this.PrimaryKey = new DataColumn[] { this.columnID };
            }

            internal void InitVars()
            {
                this.columnID = this.Columns["ID"];
                this.columnIBAN = this.Columns["IBAN"];
                this.columnNaziv = this.Columns["Naziv"];
                this.columnNaslov = this.Columns["Naslov"];
                this.columnKraj = this.Columns["Kraj"];
                this.columnDrzava = this.Columns["Drzava"];
                this.columnBIC = this.Columns["BIC"];
                this.columnDavcna = this.Columns["Davcna"];
                this.columnBankaPlacnikPrejemnik = this.Columns["BankaPlacnikPrejemnik"];
                this.columnNadrejeniID = this.Columns["NadrejeniID"];
                this.columnPravnaFizicnaOseba = this.Columns["PravnaFizicnaOseba"];
            }

            public DataColumn IDColumn { get { return this.columnID; } }
            public DataColumn IBANColumn { get { return this.columnIBAN; } }
            public DataColumn NazivColumn { get { return this.columnNaziv; } }
            public DataColumn NaslovColumn { get { return this.columnNaslov; } }
            public DataColumn KrajColumn { get { return this.columnKraj; } }
            public DataColumn DrzavaColumn { get { return this.columnDrzava; } }
            public DataColumn BICColumn { get { return this.columnBIC; } }
            public DataColumn DavcnaColumn { get { return this.columnDavcna; } }
            public DataColumn BankaPlacnikPrejemnikColumn { get { return this.columnBankaPlacnikPrejemnik; } }
            public DataColumn NadrejeniIDColumn { get { return this.columnNadrejeniID; } }
            public DataColumn PravnaFizicnaOsebaColumn { get { return this.columnPravnaFizicnaOseba; } }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast holds; the row stays detached
            /// until Rows.Add.
            /// </summary>
            public PrejemnikRow NewPrejemnikRow()
            {
                return (PrejemnikRow)this.NewRow();
            }

            public PrejemnikRow AddPrejemnikRow(Guid ID, string IBAN, string Naziv, string Naslov, string Kraj, string Drzava, string BIC, string Davcna, string BankaPlacnikPrejemnik, Guid NadrejeniID, string PravnaFizicnaOseba)
            {
                PrejemnikRow row = this.NewPrejemnikRow();
                // Values must follow the column order of the constructor. ID and NadrejeniID are
                // Guid parameters, so rows added here always have both, and IsNadrejeniIDNull is
                // false for them.
                row.ItemArray = new object[] { ID, IBAN, Naziv, Naslov, Kraj, Drzava, BIC, Davcna, BankaPlacnikPrejemnik, NadrejeniID, PravnaFizicnaOseba };
                // Throws ConstraintException when ID repeats a row already in the table, and the
                // row then stays out of it.
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Lets foreach run over the table; rows come out as objects to be cast to
            /// PrejemnikRow. DocumentDataTable and DocumentItemDataTable offer no such enumerator.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The copy is built by CreateInstance and gets its own columns, so the cached fields
            /// are read again from it.
            /// </summary>
            public override DataTable Clone()
            {
                PrejemnikDataTable cln = (PrejemnikDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new PrejemnikDataTable();
            }

            /// <summary>
            /// Every row this table creates is a PrejemnikRow; the casts in NewPrejemnikRow and in
            /// the row arrays of Select depend on it.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PrejemnikRow(builder);
            }

            /// <summary>
            /// Reports PrejemnikRow as the row class, which DataTable uses when it builds typed row
            /// arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(PrejemnikRow);
            }
        }

        public partial class DocumentDataTable : DataTable
        {
            private DataColumn columnID;
            private DataColumn columnDateCreated;
            private DataColumn columnExportType;
            private DataColumn columnDateExported;
            private DataColumn columnComments;
            private DataColumn columnDebtor;
            private DataColumn columnMessageIdentification;
            private DataColumn columnDebtorIBAN;
            /// <summary>
            /// Stored as given, like SkupniZnesek; nothing in this data set derives either of them
            /// from the document's items.
            /// </summary>
            private DataColumn columnSteviloVrstic;
            private DataColumn columnSkupniZnesek;
            private DataColumn columnDatumIzvoza;
            private DataColumn columnImeIzvozneDatoteke;

            public DocumentDataTable()
            {
                this.TableName = "Document";
                this.Columns.Add("ID", typeof(Guid));
                this.Columns.Add("DateCreated", typeof(DateTime));
                this.Columns.Add("ExportType", typeof(short));
                this.Columns.Add("DateExported", typeof(DateTime));
                this.Columns.Add("Comments", typeof(string));
                this.Columns.Add("Debtor", typeof(Guid));
                this.Columns.Add("MessageIdentification", typeof(string));
                this.Columns.Add("DebtorIBAN", typeof(string));
                this.Columns.Add("SteviloVrstic", typeof(int));
                this.Columns.Add("SkupniZnesek", typeof(decimal));
                this.Columns.Add("DatumIzvoza", typeof(DateTime));
                this.Columns.Add("ImeIzvozneDatoteke", typeof(string));
                // InitVars first, so columnID is set when it becomes the key.
                this.InitVars();
                // The key makes the document ID unique and non-null; Debtor, the link to the code
                // list, may stay DBNull.
                this.PrimaryKey = new DataColumn[] { this.columnID };
            }

            internal void InitVars()
            {
                this.columnID = this.Columns["ID"];
                this.columnDateCreated = this.Columns["DateCreated"];
                this.columnExportType = this.Columns["ExportType"];
                this.columnDateExported = this.Columns["DateExported"];
                this.columnComments = this.Columns["Comments"];
                this.columnDebtor = this.Columns["Debtor"];
                this.columnMessageIdentification = this.Columns["MessageIdentification"];
                this.columnDebtorIBAN = this.Columns["DebtorIBAN"];
                this.columnSteviloVrstic = this.Columns["SteviloVrstic"];
                this.columnSkupniZnesek = this.Columns["SkupniZnesek"];
                this.columnDatumIzvoza = this.Columns["DatumIzvoza"];
                this.columnImeIzvozneDatoteke = this.Columns["ImeIzvozneDatoteke"];
            }

            public DataColumn IDColumn { get { return this.columnID; } }
            public DataColumn DateCreatedColumn { get { return this.columnDateCreated; } }
            public DataColumn ExportTypeColumn { get { return this.columnExportType; } }
            public DataColumn DateExportedColumn { get { return this.columnDateExported; } }
            public DataColumn CommentsColumn { get { return this.columnComments; } }
            public DataColumn DebtorColumn { get { return this.columnDebtor; } }
            public DataColumn MessageIdentificationColumn { get { return this.columnMessageIdentification; } }
            public DataColumn DebtorIBANColumn { get { return this.columnDebtorIBAN; } }
            public DataColumn SteviloVrsticColumn { get { return this.columnSteviloVrstic; } }
            public DataColumn SkupniZnesekColumn { get { return this.columnSkupniZnesek; } }
            public DataColumn DatumIzvozaColumn { get { return this.columnDatumIzvoza; } }
            public DataColumn ImeIzvozneDatotekeColumn { get { return this.columnImeIzvozneDatoteke; } }

            /// <summary>
            /// Creates a detached DocumentRow; nothing is stored in the table until Rows.Add.
            /// </summary>
            public DocumentRow NewDocumentRow()
            {
                return (DocumentRow)this.NewRow();
            }

            /// <summary>
            /// The debtor is given as its code-list row; a row without an ID leaves Debtor null.
            /// </summary>
            public DocumentRow AddDocumentRow(Guid ID, DateTime DateCreated, short ExportType, DateTime DateExported, string Comments, PrejemnikRow parentPrejemnikRowByPrejemnik_Document, string MessageIdentification, string DebtorIBAN, int SteviloVrstic, decimal SkupniZnesek, DateTime DatumIzvoza, string ImeIzvozneDatoteke)
            {
                // All dates, ExportType, SteviloVrstic and SkupniZnesek are value-type parameters,
                // so a row added through this method always has them set.
                DocumentRow row = this.NewDocumentRow();
                // Index 5 is the Debtor slot in column order; it stays null unless a parent row is
                // given.
                object[] columnValuesArray = new object[] { ID, DateCreated, ExportType, DateExported, Comments, null, MessageIdentification, DebtorIBAN, SteviloVrstic, SkupniZnesek, DatumIzvoza, ImeIzvozneDatoteke };
                if (parentPrejemnikRowByPrejemnik_Document != null)
                    columnValuesArray[5] = parentPrejemnikRowByPrejemnik_Document[0];
                row.ItemArray = columnValuesArray;
                // Throws ConstraintException on a repeated ID; the relation adds no check of
                // Debtor because it has no constraints.
                this.Rows.Add(row);
                return row;
            }

            /// <summary>
            /// The copy is built by CreateInstance with its own columns, so the cached fields are
            /// read again from it.
            /// </summary>
            public override DataTable Clone()
            {
                DocumentDataTable cln = (DocumentDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new DocumentDataTable();
            }

            /// <summary>
            /// Every row of this table is a DocumentRow, which the cast in NewDocumentRow depends
            /// on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DocumentRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DocumentRow);
            }
        }

        public partial class DocumentItemDataTable : DataTable
        {
            private DataColumn columnID;
            private DataColumn columnDocumentID;
            private DataColumn columnReqExecutionDate;
            private DataColumn columnAmount;
            private DataColumn columnAmountCurrency;
            private DataColumn columnRacunKomitentaZC;
            private DataColumn columnEndToEndID;
            private DataColumn columnPurpose;
            private DataColumn columnCode;
            private DataColumn columnPoravnalniRacun;
            private DataColumn columnCreditor;
            private DataColumn columnInstructionID;
            private DataColumn columnEnota;
            private DataColumn columnVrstaPosla;
            private DataColumn columnPartija;

            public DocumentItemDataTable()
            {
                this.TableName = "DocumentItem";
                this.Columns.Add("ID", typeof(Guid));
                this.Columns.Add("DocumentID", typeof(Guid));
                this.Columns.Add("ReqExecutionDate", typeof(DateTime));
                this.Columns.Add("Amount", typeof(decimal));
                this.Columns.Add("AmountCurrency", typeof(string));
                this.Columns.Add("RacunKomitentaZC", typeof(string));
                this.Columns.Add("EndToEndID", typeof(string));
                this.Columns.Add("Purpose", typeof(string));
                this.Columns.Add("Code", typeof(string));
                this.Columns.Add("PoravnalniRacun", typeof(string));
                this.Columns.Add("Creditor", typeof(Guid));
                this.Columns.Add("InstructionID", typeof(string));
                this.Columns.Add("Enota", typeof(string));
                this.Columns.Add("VrstaPosla", typeof(string));
                this.Columns.Add("Partija", typeof(string));
                this.InitVars();
                // Only ID is the key; DocumentID and Creditor stay free, so an item can point to a
                // document or party that isn't in the set.
                this.PrimaryKey = new DataColumn[] { this.columnID };
            }

            internal void InitVars()
            {
                this.columnID = this.Columns["ID"];
                this.columnDocumentID = this.Columns["DocumentID"];
                this.columnReqExecutionDate = this.Columns["ReqExecutionDate"];
                this.columnAmount = this.Columns["Amount"];
                this.columnAmountCurrency = this.Columns["AmountCurrency"];
                this.columnRacunKomitentaZC = this.Columns["RacunKomitentaZC"];
                this.columnEndToEndID = this.Columns["EndToEndID"];
                this.columnPurpose = this.Columns["Purpose"];
                this.columnCode = this.Columns["Code"];
                this.columnPoravnalniRacun = this.Columns["PoravnalniRacun"];
                this.columnCreditor = this.Columns["Creditor"];
                this.columnInstructionID = this.Columns["InstructionID"];
                this.columnEnota = this.Columns["Enota"];
                this.columnVrstaPosla = this.Columns["VrstaPosla"];
                this.columnPartija = this.Columns["Partija"];
            }

            public DataColumn IDColumn { get { return this.columnID; } }
            public DataColumn DocumentIDColumn { get { return this.columnDocumentID; } }
            public DataColumn ReqExecutionDateColumn { get { return this.columnReqExecutionDate; } }
            public DataColumn AmountColumn { get { return this.columnAmount; } }
            public DataColumn AmountCurrencyColumn { get { return this.columnAmountCurrency; } }
            public DataColumn RacunKomitentaZCColumn { get { return this.columnRacunKomitentaZC; } }
            public DataColumn EndToEndIDColumn { get { return this.columnEndToEndID; } }
            public DataColumn PurposeColumn { get { return this.columnPurpose; } }
            public DataColumn CodeColumn { get { return this.columnCode; } }
            public DataColumn PoravnalniRacunColumn { get { return this.columnPoravnalniRacun; } }
            public DataColumn CreditorColumn { get { return this.columnCreditor; } }
            public DataColumn InstructionIDColumn { get { return this.columnInstructionID; } }
            public DataColumn EnotaColumn { get { return this.columnEnota; } }
            public DataColumn VrstaPoslaColumn { get { return this.columnVrstaPosla; } }
            public DataColumn PartijaColumn { get { return this.columnPartija; } }

            /// <summary>
            /// Creates a detached DocumentItemRow that stays out of the table until Rows.Add.
            /// </summary>
            public DocumentItemRow NewDocumentItemRow()
            {
                return (DocumentItemRow)this.NewRow();
            }

            /// <summary>
            /// The document and the creditor are given as rows; a creditor row without an ID
            /// leaves Creditor null.
            /// </summary>
            public DocumentItemRow AddDocumentItemRow(Guid ID, DocumentRow parentDocumentRowByDocument_DocumentItem, DateTime ReqExecutionDate, decimal Amount, string AmountCurrency, string RacunKomitentaZC, string EndToEndID, string Purpose, string Code, string PoravnalniRacun, PrejemnikRow parentPrejemnikRowByPrejemnik_DocumentItem, string InstructionID, string Enota, string VrstaPosla, string Partija)
            {
                DocumentItemRow row = this.NewDocumentItemRow();
                // Slots 1 and 10 are DocumentID and Creditor in column order; they stay null
                // unless the matching parent row is given. ReqExecutionDate and Amount are value
                // types, so rows added through this method always have them.
                object[] columnValuesArray = new object[] { ID, null, ReqExecutionDate, Amount, AmountCurrency, RacunKomitentaZC, EndToEndID, Purpose, Code, PoravnalniRacun, null, InstructionID, Enota, VrstaPosla, Partija };
                if (parentDocumentRowByDocument_DocumentItem != null)
                    columnValuesArray[1] = parentDocumentRowByDocument_DocumentItem[0];
                if (parentPrejemnikRowByPrejemnik_DocumentItem != null)
                    columnValuesArray[10] = parentPrejemnikRowByPrejemnik_DocumentItem[0];
                row.ItemArray = columnValuesArray;
                // Throws ConstraintException when ID repeats a row already in the table.
                this.Rows.Add(row);
                return row;
            }

            public override DataTable Clone()
            {
                DocumentItemDataTable cln = (DocumentItemDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new DocumentItemDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row of this table is a DocumentItemRow, which the cast in
                // NewDocumentItemRow depends on.
                return new DocumentItemRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DocumentItemRow);
            }
        }

        public partial class DeliSklicevDataTable : DataTable, System.Collections.IEnumerable
        {
            private DataColumn columnIDBanke;
            private DataColumn columnPEBanke;
            private DataColumn columnVrstaPosla;
            private DataColumn columnModel;
            private DataColumn columnSklicP1;
            private DataColumn columnSklicP3;

            public DeliSklicevDataTable()
            {
                this.TableName = "DeliSklicev";
                this.Columns.Add("IDBanke", typeof(Guid));
                this.Columns.Add("PEBanke", typeof(string));
                this.Columns.Add("VrstaPosla", typeof(string));
                this.Columns.Add("Model", typeof(string));
                this.Columns.Add("SklicP1", typeof(string));
                this.Columns.Add("SklicP3", typeof(string));
                this.InitVars();
                // The three-part key makes each combination of bank, branch and payment type
                // unique, and none of the three may be DBNull in an added row. The same bank and
                // branch can have one row for each payment type; a second row with all three equal
                // throws on Rows.Add.
                this.PrimaryKey = new DataColumn[] { this.columnIDBanke, this.columnPEBanke, this.columnVrstaPosla };
            }

            internal void InitVars()
            {
                this.columnIDBanke = this.Columns["IDBanke"];
                this.columnPEBanke = this.Columns["PEBanke"];
                this.columnVrstaPosla = this.Columns["VrstaPosla"];
                this.columnModel = this.Columns["Model"];
                this.columnSklicP1 = this.Columns["SklicP1"];
                this.columnSklicP3 = this.Columns["SklicP3"];
            }

            public DataColumn IDBankeColumn { get { return this.columnIDBanke; } }
            public DataColumn PEBankeColumn { get { return this.columnPEBanke; } }
            public DataColumn VrstaPoslaColumn { get { return this.columnVrstaPosla; } }
            public DataColumn ModelColumn { get { return this.columnModel; } }
            public DataColumn SklicP1Column { get { return this.columnSklicP1; } }
            public DataColumn SklicP3Column { get { return this.columnSklicP3; } }

            /// <summary>
            /// NewRow makes a DeliSklicevRow through NewRowFromBuilder; SelectDeliSklicev returns
            /// such a row, still detached, when Find misses.
            /// </summary>
            public DeliSklicevRow NewDeliSklicevRow()
            {
                return (DeliSklicevRow)this.NewRow();
            }

            /// <summary>
            /// Lets foreach run over the reference parts as objects to be cast to DeliSklicevRow.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Re-reads the cached columns from the copy, which CreateInstance built with columns
            /// of its own.
            /// </summary>
            public override DataTable Clone()
            {
                DeliSklicevDataTable cln = (DeliSklicevDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance()
            {
                return new DeliSklicevDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DeliSklicevRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(DeliSklicevRow);
            }
        }

        public partial class PrejemnikRow : DataRow
        {
            /// <summary>
            /// The owning table, read once in the constructor, so every property reaches its column
            /// without a lookup by name.
            /// </summary>
            private PrejemnikDataTable tablePrejemnik;

            internal PrejemnikRow(DataRowBuilder rb) : base(rb)
            {
                this.tablePrejemnik = (PrejemnikDataTable)this.Table;
            }

            /// <summary>
            /// Guid.Empty here marks the not-found row that GetPrejemnikRowByIBAN returns.
            /// </summary>
            public Guid ID
            {
                get { return (Guid)this[this.tablePrejemnik.IDColumn]; }
                set { this[this.tablePrejemnik.IDColumn] = value; }
            }

            /// <summary>
            /// Like every string property, this casts the stored value directly and throws
            /// InvalidCastException on DBNull; IBAN, Drzava and BankaPlacnikPrejemnik have no
            /// IsNull helper, so test IsNull with their column.
            /// </summary>
            public string IBAN
            {
                get { return (string)this[this.tablePrejemnik.IBANColumn]; }
                set { this[this.tablePrejemnik.IBANColumn] = value; }
            }

            public string Naziv
            {
                get { return (string)this[this.tablePrejemnik.NazivColumn]; }
                set { this[this.tablePrejemnik.NazivColumn] = value; }
            }

            public string Naslov
            {
                get { return (string)this[this.tablePrejemnik.NaslovColumn]; }
                set { this[this.tablePrejemnik.NaslovColumn] = value; }
            }

            public string Kraj
            {
                get { return (string)this[this.tablePrejemnik.KrajColumn]; }
                set { this[this.tablePrejemnik.KrajColumn] = value; }
            }

            public string Drzava
            {
                get { return (string)this[this.tablePrejemnik.DrzavaColumn]; }
                set { this[this.tablePrejemnik.DrzavaColumn] = value; }
            }

            public string BIC
            {
                get { return (string)this[this.tablePrejemnik.BICColumn]; }
                set { this[this.tablePrejemnik.BICColumn] = value; }
            }

            public string Davcna
            {
                get { return (string)this[this.tablePrejemnik.DavcnaColumn]; }
                set { this[this.tablePrejemnik.DavcnaColumn] = value; }
            }

            public string BankaPlacnikPrejemnik
            {
                get { return (string)this[this.tablePrejemnik.BankaPlacnikPrejemnikColumn]; }
                set { this[this.tablePrejemnik.BankaPlacnikPrejemnikColumn] = value; }
            }

            /// <summary>
            /// Throws InvalidCastException when NadrejeniID is DBNull; test IsNadrejeniIDNull
            /// first.
            /// </summary>
            public Guid NadrejeniID
            {
                get { return (Guid)this[this.tablePrejemnik.NadrejeniIDColumn]; }
                set { this[this.tablePrejemnik.NadrejeniIDColumn] = value; }
            }

            public string PravnaFizicnaOseba
            {
                get { return (string)this[this.tablePrejemnik.PravnaFizicnaOsebaColumn]; }
                set { this[this.tablePrejemnik.PravnaFizicnaOsebaColumn] = value; }
            }

            /// <summary>
            /// Helpers for seven of the columns; ID needs none in added rows because the key
            /// forbids DBNull there.
            /// </summary>
            public bool IsNazivNull() { return this.IsNull(this.tablePrejemnik.NazivColumn); }
            public bool IsNaslovNull() { return this.IsNull(this.tablePrejemnik.NaslovColumn); }
            public bool IsKrajNull() { return this.IsNull(this.tablePrejemnik.KrajColumn); }
            public bool IsBICNull() { return this.IsNull(this.tablePrejemnik.BICColumn); }
            public bool IsDavcnaNull() { return this.IsNull(this.tablePrejemnik.DavcnaColumn); }
            public bool IsNadrejeniIDNull() { return this.IsNull(this.tablePrejemnik.NadrejeniIDColumn); }
            public bool IsPravnaFizicnaOsebaNull() { return this.IsNull(this.tablePrejemnik.PravnaFizicnaOsebaColumn); }
        }

        public partial class DocumentRow : DataRow
        {
            private DocumentDataTable tableDocument;

            internal DocumentRow(DataRowBuilder rb) : base(rb)
            {
                this.tableDocument = (DocumentDataTable)this.Table;
            }

            public Guid ID
            {
                get { return (Guid)this[this.tableDocument.IDColumn]; }
                set { this[this.tableDocument.IDColumn] = value; }
            }

            public DateTime DateCreated
            {
                get { return (DateTime)this[this.tableDocument.DateCreatedColumn]; }
                set { this[this.tableDocument.DateCreatedColumn] = value; }
            }

            public short ExportType
            {
                get { return (short)this[this.tableDocument.ExportTypeColumn]; }
                set { this[this.tableDocument.ExportTypeColumn] = value; }
            }

            /// <summary>
            /// Throws InvalidCastException when DBNull; none of the date columns has an IsNull
            /// helper, though AddDocumentRow always sets them.
            /// </summary>
            public DateTime DateExported
            {
                get { return (DateTime)this[this.tableDocument.DateExportedColumn]; }
                set { this[this.tableDocument.DateExportedColumn] = value; }
            }

            public string Comments
            {
                get { return (string)this[this.tableDocument.CommentsColumn]; }
                set { this[this.tableDocument.CommentsColumn] = value; }
            }

            /// <summary>
            /// Throws InvalidCastException when Debtor is DBNull, as after AddDocumentRow without a
            /// debtor row; there is no IsDebtorNull, so test IsNull(DebtorColumn).
            /// </summary>
            public Guid Debtor
            {
                get { return (Guid)this[this.tableDocument.DebtorColumn]; }
                set { this[this.tableDocument.DebtorColumn] = value; }
            }

            public string MessageIdentification
            {
                get { return (string)this[this.tableDocument.MessageIdentificationColumn]; }
                set { this[this.tableDocument.MessageIdentificationColumn] = value; }
            }

            public string DebtorIBAN
            {
                get { return (string)this[this.tableDocument.DebtorIBANColumn]; }
                set { this[this.tableDocument.DebtorIBANColumn] = value; }
            }

            public int SteviloVrstic
            {
                get { return (int)this[this.tableDocument.SteviloVrsticColumn]; }
                set { this[this.tableDocument.SteviloVrsticColumn] = value; }
            }

            public decimal SkupniZnesek
            {
                get { return (decimal)this[this.tableDocument.SkupniZnesekColumn]; }
                set { this[this.tableDocument.SkupniZnesekColumn] = value; }
            }

            public DateTime DatumIzvoza
            {
                get { return (DateTime)this[this.tableDocument.DatumIzvozaColumn]; }
                set { this[this.tableDocument.DatumIzvozaColumn] = value; }
            }

            public string ImeIzvozneDatoteke
            {
                get { return (string)this[this.tableDocument.ImeIzvozneDatotekeColumn]; }
                set { this[this.tableDocument.ImeIzvozneDatotekeColumn] = value; }
            }

            /// <summary>
            /// Follows Prejemnik_Document from Debtor: null when no Prejemnik row has that ID, as
            /// for Guid.Empty. The setter copies the parent's ID into Debtor.
            /// </summary>
            public PrejemnikRow PrejemnikRow
            {
                get { return (PrejemnikRow)this.GetParentRow(this.Table.ParentRelations["Prejemnik_Document"]); }
                set { this.SetParentRow(value, this.Table.ParentRelations["Prejemnik_Document"]); }
            }
        }

        public partial class DocumentItemRow : DataRow
        {
            private DocumentItemDataTable tableDocumentItem;

            internal DocumentItemRow(DataRowBuilder rb) : base(rb)
            {
                this.tableDocumentItem = (DocumentItemDataTable)this.Table;
            }

            public Guid ID
            {
                get { return (Guid)this[this.tableDocumentItem.IDColumn]; }
                set { this[this.tableDocumentItem.IDColumn] = value; }
            }

            /// <summary>
            /// DocumentID and Creditor are Guid properties that throw InvalidCastException on
            /// DBNull, and neither has an IsNull helper; test IsNull with their columns.
            /// </summary>
            public Guid DocumentID
            {
                get { return (Guid)this[this.tableDocumentItem.DocumentIDColumn]; }
                set { this[this.tableDocumentItem.DocumentIDColumn] = value; }
            }

            public DateTime ReqExecutionDate
            {
                get { return (DateTime)this[this.tableDocumentItem.ReqExecutionDateColumn]; }
                set { this[this.tableDocumentItem.ReqExecutionDateColumn] = value; }
            }

            /// <summary>
            /// Amount and ReqExecutionDate throw on DBNull too, though AddDocumentItemRow always
            /// sets them.
            /// </summary>
            public decimal Amount
            {
                get { return (decimal)this[this.tableDocumentItem.AmountColumn]; }
                set { this[this.tableDocumentItem.AmountColumn] = value; }
            }

            public string AmountCurrency
            {
                get { return (string)this[this.tableDocumentItem.AmountCurrencyColumn]; }
                set { this[this.tableDocumentItem.AmountCurrencyColumn] = value; }
            }

            public string RacunKomitentaZC
            {
                get { return (string)this[this.tableDocumentItem.RacunKomitentaZCColumn]; }
                set { this[this.tableDocumentItem.RacunKomitentaZCColumn] = value; }
            }

            public string EndToEndID
            {
                get { return (string)this[this.tableDocumentItem.EndToEndIDColumn]; }
                set { this[this.tableDocumentItem.EndToEndIDColumn] = value; }
            }

            public string Purpose
            {
                get { return (string)this[this.tableDocumentItem.PurposeColumn]; }
                set { this[this.tableDocumentItem.PurposeColumn] = value; }
            }

            public string Code
            {
                get { return (string)this[this.tableDocumentItem.CodeColumn]; }
                set { this[this.tableDocumentItem.CodeColumn] = value; }
            }

            public string PoravnalniRacun
            {
                get { return (string)this[this.tableDocumentItem.PoravnalniRacunColumn]; }
                set { this[this.tableDocumentItem.PoravnalniRacunColumn] = value; }
            }

            public Guid Creditor
            {
                get { return (Guid)this[this.tableDocumentItem.CreditorColumn]; }
                set { this[this.tableDocumentItem.CreditorColumn] = value; }
            }

            public string InstructionID
            {
                get { return (string)this[this.tableDocumentItem.InstructionIDColumn]; }
                set { this[this.tableDocumentItem.InstructionIDColumn] = value; }
            }

            public string Enota
            {
                get { return (string)this[this.tableDocumentItem.EnotaColumn]; }
                set { this[this.tableDocumentItem.EnotaColumn] = value; }
            }

            public string VrstaPosla
            {
                get { return (string)this[this.tableDocumentItem.VrstaPoslaColumn]; }
                set { this[this.tableDocumentItem.VrstaPoslaColumn] = value; }
            }

            public string Partija
            {
                get { return (string)this[this.tableDocumentItem.PartijaColumn]; }
                set { this[this.tableDocumentItem.PartijaColumn] = value; }
            }

            /// <summary>
            /// Null checks exist only for these four text columns; for the other string columns
            /// only IsNull with the column can tell DBNull apart before reading.
            /// </summary>
            public bool IsPurposeNull() { return this.IsNull(this.tableDocumentItem.PurposeColumn); }
            public bool IsCodeNull() { return this.IsNull(this.tableDocumentItem.CodeColumn); }
            public bool IsPoravnalniRacunNull() { return this.IsNull(this.tableDocumentItem.PoravnalniRacunColumn); }
            public bool IsPartijaNull() { return this.IsNull(this.tableDocumentItem.PartijaColumn); }

            /// <summary>
            /// The owning document through DocumentID, null when no Document row has that ID;
            /// setting it copies the document's ID into DocumentID.
            /// </summary>
            public DocumentRow DocumentRow
            {
                get { return (DocumentRow)this.GetParentRow(this.Table.ParentRelations["Document_DocumentItem"]); }
                set { this.SetParentRow(value, this.Table.ParentRelations["Document_DocumentItem"]); }
            }

            /// <summary>
            /// The creditor's code-list row through Creditor, null when none matches, as for
            /// Guid.Empty.
            /// </summary>
            public PrejemnikRow PrejemnikRow
            {
                get { return (PrejemnikRow)this.GetParentRow(this.Table.ParentRelations["Prejemnik_DocumentItem"]); }
                set { this.SetParentRow(value, this.Table.ParentRelations["Prejemnik_DocumentItem"]); }
            }
        }

        public partial class DeliSklicevRow : DataRow
        {
            private DeliSklicevDataTable tableDeliSklicev;

            internal DeliSklicevRow(DataRowBuilder rb) : base(rb)
            {
                this.tableDeliSklicev = (DeliSklicevDataTable)this.Table;
            }

            /// <summary>
            /// IDBanke is part of the key, so it is set in every added row; a detached row such as
            /// the one SelectDeliSklicev returns on a miss holds DBNull here, and reading it then
            /// throws.
            /// </summary>
            public Guid IDBanke
            {
                get { return (Guid)this[this.tableDeliSklicev.IDBankeColumn]; }
                set { this[this.tableDeliSklicev.IDBankeColumn] = value; }
            }

            public string PEBanke
            {
                get { return (string)this[this.tableDeliSklicev.PEBankeColumn]; }
                set { this[this.tableDeliSklicev.PEBankeColumn] = value; }
            }

            public string VrstaPosla
            {
                get { return (string)this[this.tableDeliSklicev.VrstaPoslaColumn]; }
                set { this[this.tableDeliSklicev.VrstaPoslaColumn] = value; }
            }

            public string Model
            {
                get { return (string)this[this.tableDeliSklicev.ModelColumn]; }
                set { this[this.tableDeliSklicev.ModelColumn] = value; }
            }

            public string SklicP1
            {
                get { return (string)this[this.tableDeliSklicev.SklicP1Column]; }
                set { this[this.tableDeliSklicev.SklicP1Column] = value; }
            }

            public string SklicP3
            {
                get { return (string)this[this.tableDeliSklicev.SklicP3Column]; }
                set { this[this.tableDeliSklicev.SklicP3Column] = value; }
            }

            /// <summary>
            /// PEBanke and VrstaPosla are key columns, so these two checks can be true only on a
            /// detached row, such as the one SelectDeliSklicev returns when nothing matches.
            /// </summary>
            public bool IsPEBankeNull() { return this.IsNull(this.tableDeliSklicev.PEBankeColumn); }
            public bool IsVrstaPoslaNull() { return this.IsNull(this.tableDeliSklicev.VrstaPoslaColumn); }
            public bool IsModelNull() { return this.IsNull(this.tableDeliSklicev.ModelColumn); }
            public bool IsSklicP1Null() { return this.IsNull(this.tableDeliSklicev.SklicP1Column); }
            public bool IsSklicP3Null() { return this.IsNull(this.tableDeliSklicev.SklicP3Column); }

            /// <summary>
            /// The bank's row in the Prejemnik code list through IDBanke, null when no Prejemnik
            /// row has that ID.
            /// </summary>
            public PrejemnikRow PrejemnikRow
            {
                get { return (PrejemnikRow)this.GetParentRow(this.Table.ParentRelations["Prejemnik_DeliSklicev"]); }
                set { this.SetParentRow(value, this.Table.ParentRelations["Prejemnik_DeliSklicev"]); }
            }
        }
    }
}
