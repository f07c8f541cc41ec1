/*
 * Reads and writes the Document, DocumentItem, Prejemnik and DeliSklicev tables of a DSDocument
 * through OleDb adapters and commands built in InitializeComponent, all on the shared
 * DBConnection. The Fill methods load the dataset tables. Update writes Document and DocumentItem
 * changes inside a transaction the caller supplies. DeleteByID and DeleteItemByID each run a
 * single parameterized delete outside any transaction.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using SOLLAVIA.BradeVia.BusinessEntities.Document;

namespace SOLLAVIA.BradeVia.DataAccessComponents.Document
{
    public class DocumentDAL : SOLLAVIA.BradeVia.DataAccessComponents.AccessDBDAL
    {
        private System.ComponentModel.IContainer components;

        private System.Data.OleDb.OleDbCommand oleDbCommandInsert;
        private System.Data.OleDb.OleDbCommand oleDbCommandDeleteByID;
        private System.Data.OleDb.OleDbCommand oleDbCommandSelectAll;
        private System.Data.OleDb.OleDbCommand oleDbCommandUpdateByID;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand3;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand3;
        private System.Data.OleDb.OleDbCommand oleDbUpdateCommand3;
        private System.Data.OleDb.OleDbCommand oleDbDeleteCommand3;
        private System.Data.OleDb.OleDbDataAdapter daPrejemnik;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
        private System.Data.OleDb.OleDbCommand oleDbUpdateCommand1;
        private System.Data.OleDb.OleDbCommand oleDbDeleteCommand1;
        private System.Data.OleDb.OleDbDataAdapter daDocument;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand2;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand2;
        private System.Data.OleDb.OleDbCommand oleDbUpdateCommand2;
        private System.Data.OleDb.OleDbCommand oleDbDeleteCommand2;
        private System.Data.OleDb.OleDbDataAdapter daDocumentItem;
        private System.Data.OleDb.OleDbCommand oleDbCommandDeleteItemByID;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand4;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand4;
        private System.Data.OleDb.OleDbCommand oleDbCommand1;
        private System.Data.OleDb.OleDbCommand oleDbCommand2;
        /// <summary>
        /// This is the only public adapter, so callers can reach the DeliSklicev commands directly.
        /// </summary>
        public System.Data.OleDb.OleDbDataAdapter daDeliSklicev;

        public DocumentDAL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding this component to the container means disposing the container also disposes this
        /// instance.
        /// </summary>
        public DocumentDAL(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Only the five standalone commands are bound here, not the adapters' commands. Passing
        /// null detaches them from any transaction.
        /// </summary>
        public void SetTransaction(OleDbTransaction transaction)
        {
            oleDbCommandDeleteByID.Transaction = transaction;
            oleDbCommandInsert.Transaction = transaction;
            oleDbCommandSelectAll.Transaction = transaction;
            oleDbCommandUpdateByID.Transaction = transaction;
            oleDbCommandDeleteItemByID.Transaction = transaction;
        }

        /// <summary>
        /// Errors are returned instead of thrown. An empty list means every write succeeded;
        /// otherwise it holds the exception message followed by one entry per stack-trace line. The
        /// caller still commits or rolls back the transaction.
        /// </summary>
        public List<string> Update(ref DSDocument dsDocument, OleDbTransaction transaction)
        {

            List<string> result = new List<string>();
            try
            {
                // The adapters' Update, Insert and Delete commands all get the transaction.
                SetTransaction(transaction);
                daDocument.UpdateCommand.Transaction = transaction;
                daDocumentItem.UpdateCommand.Transaction = transaction;
                daDocument.InsertCommand.Transaction = transaction;
                daDocument.DeleteCommand.Transaction = transaction;
                daDocumentItem.InsertCommand.Transaction = transaction;
                daDocumentItem.DeleteCommand.Transaction = transaction;

                DSDocument deleteData = (DSDocument)dsDocument.GetChanges(System.Data.DataRowState.Deleted);
                // When any Document row is deleted, item changes are written first so that child
                // item rows are removed before their parent. daDocumentItem keeps row states after
                // Update because AcceptChangesDuringUpdate is false, so the AcceptChanges call is
                // needed to stop the later item Update from resending the same changes.
                if (deleteData != null && deleteData.Document.Rows.Count > 0)
                {
                    daDocumentItem.Update(dsDocument.DocumentItem);
                    dsDocument.DocumentItem.AcceptChanges();
                }
                daDocument.Update(dsDocument.Document);
                // In the normal path items follow documents, so a new item is inserted after its
                // parent document. Item rows still show as changed afterwards.
                daDocumentItem.Update(dsDocument.DocumentItem);

            }
            catch (Exception ex)
            {
                result.Add(ex.Message);
                foreach (string line in ex.StackTrace.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    result.Add(line);
                }
            }
            return result;

        }

        public void FillPrejemniki(ref DSDocument dsDocument, OleDbTransaction transaction)
        {
            // Fill loads database rows as Unchanged, so Update only sends changes that were
            // already pending in the table.
            daPrejemnik.Fill(dsDocument.Prejemnik);
            daPrejemnik.Update(dsDocument.Prejemnik);
        }

        public void FillDeliSklicev(ref DSDocument dsDocument, OleDbTransaction transaction)
        {
            daDeliSklicev.Fill(dsDocument.DeliSklicev);
            daDeliSklicev.Update(dsDocument.DeliSklicev);
        }

        public void FillDokumenti(ref DSDocument dsDocument, OleDbTransaction transaction)
        {
            // Documents are loaded before their items.
            daDocument.Fill(dsDocument.Document);
            // Popravi datume za dokumente brez DatumIzvoza
            foreach (DSDocument.DocumentRow dokument in dsDocument.Document.Rows)
            {
                // 1899-12-30 in DatumIzvoza marks a document without an export date; it is reset
                // to DateTime.MinValue.
                if (dokument.DatumIzvoza == new DateTime(1899, 12, 30))
                {
                    dokument.DatumIzvoza = new DateTime();
                }
            }
            // Accepting here stops the sentinel reset from being treated as an edit and written
            // back by a later Update. It also accepts any other Document changes that were
            // pending.
            dsDocument.Document.AcceptChanges();
            daDocumentItem.Fill(dsDocument.DocumentItem);
        }

        public void DeleteByID(Guid aID)
        {
            SetTransaction(null);
            // A closed connection is opened and left open after the delete.
            if (oleDbCommandDeleteByID.Connection.State == ConnectionState.Closed)
            {
                oleDbCommandDeleteByID.Connection.Open();
            }
            // The parameter is positional and takes the Guid for the single `?` placeholder.
            oleDbCommandDeleteByID.Parameters[0].Value = aID;
            oleDbCommandDeleteByID.ExecuteNonQuery();
        }

        public void DeleteItemByID(Guid aID)
        {
            SetTransaction(null);
            if (oleDbCommandDeleteItemByID.Connection.State == ConnectionState.Closed)
            {
                oleDbCommandDeleteItemByID.Connection.Open();
            }
            oleDbCommandDeleteItemByID.Parameters[0].Value = aID;
            oleDbCommandDeleteItemByID.ExecuteNonQuery();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OleDb parameters bind by position to the `?` placeholders, so the order of each AddRange
        /// must match its SQL text, which for some commands comes from the resource file. Update
        /// commands end with an Original_ key parameter read from the row's Original version, so a
        /// row whose key was edited still matches its stored record. Delete parameters also read
        /// the Original version, because a deleted row has no Current values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentDAL));
            this.oleDbCommandInsert = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandDeleteByID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandSelectAll = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandUpdateByID = new System.Data.OleDb.OleDbCommand();
            this.oleDbSelectCommand3 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand3 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand3 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand3 = new System.Data.OleDb.OleDbCommand();
            this.daPrejemnik = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
            this.daDocument = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbSelectCommand2 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand2 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand2 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand2 = new System.Data.OleDb.OleDbCommand();
            this.daDocumentItem = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbCommandDeleteItemByID = new System.Data.OleDb.OleDbCommand();
            this.oleDbSelectCommand4 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand4 = new System.Data.OleDb.OleDbCommand();
            this.daDeliSklicev = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbCommand2 = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommand1 = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbCommandInsert
            // 
            this.oleDbCommandInsert.Connection = this.DBConnection;
            // 
            // oleDbCommandDeleteByID
            // 
            this.oleDbCommandDeleteByID.CommandText = "DELETE FROM Document\r\nWHERE     (Document.ID = ?)";
            this.oleDbCommandDeleteByID.Connection = this.DBConnection;
            this.oleDbCommandDeleteByID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommandSelectAll
            // 
            this.oleDbCommandSelectAll.Connection = this.DBConnection;
            // 
            // oleDbCommandUpdateByID
            // 
            this.oleDbCommandUpdateByID.Connection = this.DBConnection;
            // 
            // oleDbSelectCommand3
            // 
            this.oleDbSelectCommand3.CommandText = "SELECT     ID, IBAN, Naziv, Naslov, Kraj, Drzava, BIC, Davcna, BankaPlacnikPrejemnik, Na" +
                "drejeniID, PravnaFizicnaOseba\r\nFROM         Prejemnik";
            this.oleDbSelectCommand3.Connection = this.DBConnection;
            // 
            // oleDbInsertCommand3
            // 
            this.oleDbInsertCommand3.CommandText = "INSERT INTO Prejemnik\r\n                      (ID, IBAN, Naziv, Naslov, Kraj, Drzava, BIC," +
                " Davcna, BankaPlacnikPrejemnik, NadrejeniID, PravnaFizicnaOseba)\r\nVALUES     (?," +
                " ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this.oleDbInsertCommand3.Connection = this.DBConnection;
            this.oleDbInsertCommand3.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, "ID"),
            new System.Data.OleDb.OleDbParameter("IBAN", System.Data.OleDb.OleDbType.WChar, 34, "IBAN"),
            new System.Data.OleDb.OleDbParameter("Naziv", System.Data.OleDb.OleDbType.WChar, 70, "Naziv"),
            new System.Data.OleDb.OleDbParameter("Naslov", System.Data.OleDb.OleDbType.WChar, 70, "Naslov"),
            new System.Data.OleDb.OleDbParameter("Kraj", System.Data.OleDb.OleDbType.WChar, 70, "Kraj"),
            new System.Data.OleDb.OleDbParameter("Drzava", System.Data.OleDb.OleDbType.WChar, 2, "Drzava"),
            new System.Data.OleDb.OleDbParameter("BIC", System.Data.OleDb.OleDbType.WChar, 8, "BIC"),
            new System.Data.OleDb.OleDbParameter("Davcna", System.Data.OleDb.OleDbType.WChar, 8, "Davcna"),
            new System.Data.OleDb.OleDbParameter("BankaPlacnikPrejemnik", System.Data.OleDb.OleDbType.WChar, 1, "BankaPlacnikPrejemnik"),
            new System.Data.OleDb.OleDbParameter("NadrejeniID", System.Data.OleDb.OleDbType.Guid, 1024, "NadrejeniID"),
            new System.Data.OleDb.OleDbParameter("PravnaFizicnaOseba", System.Data.OleDb.OleDbType.VarWChar, 1, "PravnaFizicnaOseba")});
            // 
            // oleDbUpdateCommand3
            // 
            this.oleDbUpdateCommand3.CommandText = "UPDATE    Prejemnik\r\nSET              ID = ?, IBAN = ?, Naziv = ?, Naslov = ?, Kraj =" +
                " ?, Drzava = ?, BIC = ?, Davcna = ?, BankaPlacnikPrejemnik = ?, NadrejeniID = ?" +
                ", PravnaFizicnaOseba = ?\r\nWHERE     (ID = ?)";
            this.oleDbUpdateCommand3.Connection = this.DBConnection;
            this.oleDbUpdateCommand3.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, "ID"),
            new System.Data.OleDb.OleDbParameter("IBAN", System.Data.OleDb.OleDbType.WChar, 34, "IBAN"),
            new System.Data.OleDb.OleDbParameter("Naziv", System.Data.OleDb.OleDbType.WChar, 70, "Naziv"),
            new System.Data.OleDb.OleDbParameter("Naslov", System.Data.OleDb.OleDbType.WChar, 70, "Naslov"),
            new System.Data.OleDb.OleDbParameter("Kraj", System.Data.OleDb.OleDbType.WChar, 70, "Kraj"),
            new System.Data.OleDb.OleDbParameter("Drzava", System.Data.OleDb.OleDbType.WChar, 2, "Drzava"),
            new System.Data.OleDb.OleDbParameter("BIC", System.Data.OleDb.OleDbType.WChar, 8, "BIC"),
            new System.Data.OleDb.OleDbParameter("Davcna", System.Data.OleDb.OleDbType.WChar, 8, "Davcna"),
            new System.Data.OleDb.OleDbParameter("BankaPlacnikPrejemnik", System.Data.OleDb.OleDbType.WChar, 1, "BankaPlacnikPrejemnik"),
            new System.Data.OleDb.OleDbParameter("NadrejeniID", System.Data.OleDb.OleDbType.Guid, 1024, "NadrejeniID"),
            new System.Data.OleDb.OleDbParameter("PravnaFizicnaOseba", System.Data.OleDb.OleDbType.VarWChar, 1, "PravnaFizicnaOseba"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Guid, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbDeleteCommand3
            // 
            this.oleDbDeleteCommand3.CommandText = "DELETE FROM Prejemnik\r\nWHERE     (ID = ?)";
            this.oleDbDeleteCommand3.Connection = this.DBConnection;
            this.oleDbDeleteCommand3.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // daPrejemnik
            // 
            this.daPrejemnik.DeleteCommand = this.oleDbDeleteCommand3;
            this.daPrejemnik.InsertCommand = this.oleDbInsertCommand3;
            this.daPrejemnik.SelectCommand = this.oleDbSelectCommand3;
            this.daPrejemnik.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Prejemnik", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ID", "ID"),
                        new System.Data.Common.DataColumnMapping("IBAN", "IBAN"),
                        new System.Data.Common.DataColumnMapping("Naziv", "Naziv"),
                        new System.Data.Common.DataColumnMapping("Naslov", "Naslov"),
                        new System.Data.Common.DataColumnMapping("Kraj", "Kraj"),
                        new System.Data.Common.DataColumnMapping("Drzava", "Drzava"),
                        new System.Data.Common.DataColumnMapping("BIC", "BIC"),
                        new System.Data.Common.DataColumnMapping("Davcna", "Davcna"),
                        new System.Data.Common.DataColumnMapping("BankaPlacnikPrejemnik", "BankaPlacnikPrejemnik"),
                        new System.Data.Common.DataColumnMapping("NadrejeniID", "NadrejeniID"),
                        new System.Data.Common.DataColumnMapping("PravnaFizicnaOseba", "PravnaFizicnaOseba")})});
            this.daPrejemnik.UpdateCommand = this.oleDbUpdateCommand3;
            // 
            // oleDbSelectCommand1
            // 
            this.oleDbSelectCommand1.CommandText = "SELECT     Document.*\r\nFROM         Document";
            this.oleDbSelectCommand1.Connection = this.DBConnection;
            // 
            // oleDbInsertCommand1
            // 
            this.oleDbInsertCommand1.CommandText = resources.GetString("oleDbInsertCommand1.CommandText");
            this.oleDbInsertCommand1.Connection = this.DBConnection;
            this.oleDbInsertCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, "ID"),
            new System.Data.OleDb.OleDbParameter("DateCreated", System.Data.OleDb.OleDbType.Date, 0, "DateCreated"),
            new System.Data.OleDb.OleDbParameter("ExportType", System.Data.OleDb.OleDbType.SmallInt, 0, "ExportType"),
            new System.Data.OleDb.OleDbParameter("DateExported", System.Data.OleDb.OleDbType.Date, 0, "DateExported"),
            new System.Data.OleDb.OleDbParameter("Comments", System.Data.OleDb.OleDbType.WChar, 255, "Comments"),
            new System.Data.OleDb.OleDbParameter("Debtor", System.Data.OleDb.OleDbType.Guid, 1024, "Debtor"),
            new System.Data.OleDb.OleDbParameter("MessageIdentification", System.Data.OleDb.OleDbType.WChar, 35, "MessageIdentification"),
            new System.Data.OleDb.OleDbParameter("DebtorIBAN", System.Data.OleDb.OleDbType.WChar, 50, "DebtorIBAN"),
            new System.Data.OleDb.OleDbParameter("SteviloVrstic", System.Data.OleDb.OleDbType.Integer, 0, "SteviloVrstic"),
            new System.Data.OleDb.OleDbParameter("SkupniZnesek", System.Data.OleDb.OleDbType.Currency, 0, System.Data.ParameterDirection.Input, false, ((byte)(19)), ((byte)(0)), "SkupniZnesek", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("DatumIzvoza", System.Data.OleDb.OleDbType.Date, 0, "DatumIzvoza"),
            new System.Data.OleDb.OleDbParameter("ImeIzvozneDatoteke", System.Data.OleDb.OleDbType.WChar, 255, "ImeIzvozneDatoteke")});
            // 
            // oleDbUpdateCommand1
            // 
            this.oleDbUpdateCommand1.CommandText = resources.GetString("oleDbUpdateCommand1.CommandText");
            this.oleDbUpdateCommand1.Connection = this.DBConnection;
            this.oleDbUpdateCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, "ID"),
            new System.Data.OleDb.OleDbParameter("DateCreated", System.Data.OleDb.OleDbType.Date, 0, "DateCreated"),
            new System.Data.OleDb.OleDbParameter("ExportType", System.Data.OleDb.OleDbType.SmallInt, 0, "ExportType"),
            new System.Data.OleDb.OleDbParameter("DateExported", System.Data.OleDb.OleDbType.Date, 0, "DateExported"),
            new System.Data.OleDb.OleDbParameter("Comments", System.Data.OleDb.OleDbType.WChar, 255, "Comments"),
            new System.Data.OleDb.OleDbParameter("Debtor", System.Data.OleDb.OleDbType.Guid, 1024, "Debtor"),
            new System.Data.OleDb.OleDbParameter("MessageIdentification", System.Data.OleDb.OleDbType.WChar, 35, "MessageIdentification"),
            new System.Data.OleDb.OleDbParameter("DebtorIBAN", System.Data.OleDb.OleDbType.WChar, 50, "DebtorIBAN"),
            new System.Data.OleDb.OleDbParameter("SteviloVrstic", System.Data.OleDb.OleDbType.Integer, 0, "SteviloVrstic"),
            new System.Data.OleDb.OleDbParameter("SkupniZnesek", System.Data.OleDb.OleDbType.Currency, 0, System.Data.ParameterDirection.Input, false, ((byte)(19)), ((byte)(0)), "SkupniZnesek", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("DatumIzvoza", System.Data.OleDb.OleDbType.Date, 0, "DatumIzvoza"),
            new System.Data.OleDb.OleDbParameter("ImeIzvozneDatoteke", System.Data.OleDb.OleDbType.WChar, 255, "ImeIzvozneDatoteke"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Guid, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbDeleteCommand1
            // 
            this.oleDbDeleteCommand1.CommandText = "DELETE FROM Document\r\nWHERE     (ID = ?)";
            this.oleDbDeleteCommand1.Connection = this.DBConnection;
            this.oleDbDeleteCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // daDocument
            // 
            this.daDocument.DeleteCommand = this.oleDbDeleteCommand1;
            this.daDocument.InsertCommand = this.oleDbInsertCommand1;
            this.daDocument.SelectCommand = this.oleDbSelectCommand1;
            this.daDocument.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Document", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ID", "ID"),
                        new System.Data.Common.DataColumnMapping("DateCreated", "DateCreated"),
                        new System.Data.Common.DataColumnMapping("ExportType", "ExportType"),
                        new System.Data.Common.DataColumnMapping("DateExported", "DateExported"),
                        new System.Data.Common.DataColumnMapping("Comments", "Comments"),
                        new System.Data.Common.DataColumnMapping("Debtor", "Debtor"),
                        new System.Data.Common.DataColumnMapping("MessageIdentification", "MessageIdentification"),
                        new System.Data.Common.DataColumnMapping("DebtorIBAN", "DebtorIBAN"),
                        new System.Data.Common.DataColumnMapping("SteviloVrstic", "SteviloVrstic"),
                        new System.Data.Common.DataColumnMapping("SkupniZnesek", "SkupniZnesek"),
                        new System.Data.Common.DataColumnMapping("DatumIzvoza", "DatumIzvoza"),
                        new System.Data.Common.DataColumnMapping("ImeIzvozneDatoteke", "ImeIzvozneDatoteke")})});
            this.daDocument.UpdateCommand = this.oleDbUpdateCommand1;
            // 
            // oleDbSelectCommand2
            // 
            this.oleDbSelectCommand2.CommandText = resources.GetString("oleDbSelectCommand2.CommandText");
            this.oleDbSelectCommand2.Connection = this.DBConnection;
            // 
            // oleDbInsertCommand2
            // 
            this.oleDbInsertCommand2.CommandText = resources.GetString("oleDbInsertCommand2.CommandText");
            this.oleDbInsertCommand2.Connection = this.DBConnection;
            this.oleDbInsertCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, "ID"),
            new System.Data.OleDb.OleDbParameter("DocumentID", System.Data.OleDb.OleDbType.Guid, 1024, "DocumentID"),
            new System.Data.OleDb.OleDbParameter("ReqExecutionDate", System.Data.OleDb.OleDbType.Date, 0, "ReqExecutionDate"),
            new System.Data.OleDb.OleDbParameter("Amount", System.Data.OleDb.OleDbType.Currency, 0, System.Data.ParameterDirection.Input, false, ((byte)(19)), ((byte)(0)), "Amount", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("AmountCurrency", System.Data.OleDb.OleDbType.WChar, 3, "AmountCurrency"),
            new System.Data.OleDb.OleDbParameter("RacunKomitentaZC", System.Data.OleDb.OleDbType.WChar, 22, "RacunKomitentaZC"),
            new System.Data.OleDb.OleDbParameter("EndToEndID", System.Data.OleDb.OleDbType.WChar, 35, "EndToEndID"),
            new System.Data.OleDb.OleDbParameter("Purpose", System.Data.OleDb.OleDbType.WChar, 70, "Purpose"),
            new System.Data.OleDb.OleDbParameter("Code", System.Data.OleDb.OleDbType.WChar, 4, "Code"),
            new System.Data.OleDb.OleDbParameter("PoravnalniRacun", System.Data.OleDb.OleDbType.WChar, 19, "PoravnalniRacun"),
            new System.Data.OleDb.OleDbParameter("Creditor", System.Data.OleDb.OleDbType.Guid, 1024, "Creditor"),
            new System.Data.OleDb.OleDbParameter("InstructionID", System.Data.OleDb.OleDbType.WChar, 255, "InstructionID"),
            new System.Data.OleDb.OleDbParameter("Enota", System.Data.OleDb.OleDbType.WChar, 3, "Enota"),
            new System.Data.OleDb.OleDbParameter("VrstaPosla", System.Data.OleDb.OleDbType.WChar, 2, "VrstaPosla"),
            new System.Data.OleDb.OleDbParameter("Partija", System.Data.OleDb.OleDbType.WChar, 10, "Partija")});
            // 
            // oleDbUpdateCommand2
            // 
            this.oleDbUpdateCommand2.CommandText = resources.GetString("oleDbUpdateCommand2.CommandText");
            this.oleDbUpdateCommand2.Connection = this.DBConnection;
            this.oleDbUpdateCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, "ID"),
            new System.Data.OleDb.OleDbParameter("DocumentID", System.Data.OleDb.OleDbType.Guid, 1024, "DocumentID"),
            new System.Data.OleDb.OleDbParameter("ReqExecutionDate", System.Data.OleDb.OleDbType.Date, 0, "ReqExecutionDate"),
            new System.Data.OleDb.OleDbParameter("Amount", System.Data.OleDb.OleDbType.Currency, 0, System.Data.ParameterDirection.Input, false, ((byte)(19)), ((byte)(0)), "Amount", System.Data.DataRowVersion.Current, null),
            new System.Data.OleDb.OleDbParameter("AmountCurrency", System.Data.OleDb.OleDbType.WChar, 3, "AmountCurrency"),
            new System.Data.OleDb.OleDbParameter("RacunKomitentaZC", System.Data.OleDb.OleDbType.WChar, 22, "RacunKomitentaZC"),
            new System.Data.OleDb.OleDbParameter("EndToEndID", System.Data.OleDb.OleDbType.WChar, 35, "EndToEndID"),
            new System.Data.OleDb.OleDbParameter("Purpose", System.Data.OleDb.OleDbType.WChar, 70, "Purpose"),
            new System.Data.OleDb.OleDbParameter("Code", System.Data.OleDb.OleDbType.WChar, 4, "Code"),
            new System.Data.OleDb.OleDbParameter("PoravnalniRacun", System.Data.OleDb.OleDbType.WChar, 19, "PoravnalniRacun"),
            new System.Data.OleDb.OleDbParameter("Creditor", System.Data.OleDb.OleDbType.Guid, 1024, "Creditor"),
            new System.Data.OleDb.OleDbParameter("InstructionID", System.Data.OleDb.OleDbType.WChar, 255, "InstructionID"),
            new System.Data.OleDb.OleDbParameter("Enota", System.Data.OleDb.OleDbType.WChar, 3, "Enota"),
            new System.Data.OleDb.OleDbParameter("VrstaPosla", System.Data.OleDb.OleDbType.WChar, 2, "VrstaPosla"),
            new System.Data.OleDb.OleDbParameter("Partija", System.Data.OleDb.OleDbType.WChar, 10, "Partija"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Guid, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbDeleteCommand2
            // 
            this.oleDbDeleteCommand2.CommandText = "DELETE FROM DocumentItem\r\nWHERE     (ID = ?)";
            this.oleDbDeleteCommand2.Connection = this.DBConnection;
            this.oleDbDeleteCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // daDocumentItem
            // 
            this.daDocumentItem.AcceptChangesDuringUpdate = false;
            this.daDocumentItem.DeleteCommand = this.oleDbDeleteCommand2;
            this.daDocumentItem.InsertCommand = this.oleDbInsertCommand2;
            this.daDocumentItem.SelectCommand = this.oleDbSelectCommand2;
            this.daDocumentItem.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "DocumentItem", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ID", "ID"),
                        new System.Data.Common.DataColumnMapping("DocumentID", "DocumentID"),
                        new System.Data.Common.DataColumnMapping("ReqExecutionDate", "ReqExecutionDate"),
                        new System.Data.Common.DataColumnMapping("Amount", "Amount"),
                        new System.Data.Common.DataColumnMapping("AmountCurrency", "AmountCurrency"),
                        new System.Data.Common.DataColumnMapping("RacunKomitentaZC", "RacunKomitentaZC"),
                        new System.Data.Common.DataColumnMapping("EndToEndID", "EndToEndID"),
                        new System.Data.Common.DataColumnMapping("Purpose", "Purpose"),
                        new System.Data.Common.DataColumnMapping("Code", "Code"),
                        new System.Data.Common.DataColumnMapping("PoravnalniRacun", "PoravnalniRacun"),
                        new System.Data.Common.DataColumnMapping("Creditor", "Creditor"),
                        new System.Data.Common.DataColumnMapping("InstructionID", "InstructionID"),
                        new System.Data.Common.DataColumnMapping("Enota", "Enota"),
                        new System.Data.Common.DataColumnMapping("VrstaPosla", "VrstaPosla"),
                        new System.Data.Common.DataColumnMapping("Partija", "Partija")})});
            this.daDocumentItem.UpdateCommand = this.oleDbUpdateCommand2;
            // 
            // oleDbCommandDeleteItemByID
            // 
            this.oleDbCommandDeleteItemByID.CommandText = "DELETE FROM DocumentItem\r\nWHERE     (DocumentItem.ID = ?)";
            this.oleDbCommandDeleteItemByID.Connection = this.DBConnection;
            this.oleDbCommandDeleteItemByID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbSelectCommand4
            // 
            this.oleDbSelectCommand4.CommandText = "SELECT     DeliSklicev.*\r\nFROM         DeliSklicev";
            this.oleDbSelectCommand4.Connection = this.DBConnection;
            // 
            // oleDbInsertCommand4
            // 
            this.oleDbInsertCommand4.CommandText = "INSERT INTO `DeliSklicev` (`IDBanke`, `PEBanke`, `VrstaPosla`, `Model`, `SklicP1`" +
                ", `SklicP3`) VALUES (?, ?, ?, ?, ?, ?)";
            this.oleDbInsertCommand4.Connection = this.DBConnection;
            this.oleDbInsertCommand4.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDBanke", System.Data.OleDb.OleDbType.Guid, 0, "IDBanke"),
            new System.Data.OleDb.OleDbParameter("PEBanke", System.Data.OleDb.OleDbType.VarWChar, 0, "PEBanke"),
            new System.Data.OleDb.OleDbParameter("VrstaPosla", System.Data.OleDb.OleDbType.VarWChar, 0, "VrstaPosla"),
            new System.Data.OleDb.OleDbParameter("Model", System.Data.OleDb.OleDbType.VarWChar, 0, "Model"),
            new System.Data.OleDb.OleDbParameter("SklicP1", System.Data.OleDb.OleDbType.VarWChar, 0, "SklicP1"),
            new System.Data.OleDb.OleDbParameter("SklicP3", System.Data.OleDb.OleDbType.VarWChar, 0, "SklicP3")});
            // 
            // daDeliSklicev
            // 
            this.daDeliSklicev.DeleteCommand = this.oleDbCommand2;
            this.daDeliSklicev.InsertCommand = this.oleDbInsertCommand4;
            this.daDeliSklicev.SelectCommand = this.oleDbSelectCommand4;
            this.daDeliSklicev.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "DeliSklicev", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("IDBanke", "IDBanke"),
                        new System.Data.Common.DataColumnMapping("PEBanke", "PEBanke"),
                        new System.Data.Common.DataColumnMapping("VrstaPosla", "VrstaPosla"),
                        new System.Data.Common.DataColumnMapping("Model", "Model"),
                        new System.Data.Common.DataColumnMapping("SklicP1", "SklicP1"),
                        new System.Data.Common.DataColumnMapping("SklicP3", "SklicP3")})});
            this.daDeliSklicev.UpdateCommand = this.oleDbCommand1;
            // 
            // oleDbCommand2
            // 
            this.oleDbCommand2.CommandText = "DELETE FROM DeliSklicev\r\nWHERE     (DeliSklicev.IDBanke = ?) AND (DeliSklicev" +
                ".PEBanke = ?) AND (DeliSklicev.VrstaPosla = ?)";
            this.oleDbCommand2.Connection = this.DBConnection;
            this.oleDbCommand2.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDBanke", System.Data.OleDb.OleDbType.Guid, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDBanke", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("PEBanke", System.Data.OleDb.OleDbType.WChar, 3, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PEBanke", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("VrstaPosla", System.Data.OleDb.OleDbType.WChar, 2, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "VrstaPosla", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommand1
            // 
            this.oleDbCommand1.CommandText = "UPDATE    DeliSklicev\r\nSET              IDBanke = ?, PEBanke = ?, VrstaPosl" +
                "a = ?, Model = ?, SklicP1 = ?, SklicP3 = ?\r\nWHERE     (IDBanke = ?) AND (PEBan" +
                "ke = ?) AND (VrstaPosla = ?)";
            this.oleDbCommand1.Connection = this.DBConnection;
            this.oleDbCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IDBanke", System.Data.OleDb.OleDbType.Guid, 1024, "IDBanke"),
            new System.Data.OleDb.OleDbParameter("PEBanke", System.Data.OleDb.OleDbType.WChar, 3, "PEBanke"),
            new System.Data.OleDb.OleDbParameter("VrstaPosla", System.Data.OleDb.OleDbType.WChar, 2, "VrstaPosla"),
            new System.Data.OleDb.OleDbParameter("Model", System.Data.OleDb.OleDbType.WChar, 2, "Model"),
            new System.Data.OleDb.OleDbParameter("SklicP1", System.Data.OleDb.OleDbType.WChar, 12, "SklicP1"),
            new System.Data.OleDb.OleDbParameter("SklicP3", System.Data.OleDb.OleDbType.WChar, 12, "SklicP3"),
            new System.Data.OleDb.OleDbParameter("Original_IDBanke", System.Data.OleDb.OleDbType.Guid, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "IDBanke", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_PEBanke", System.Data.OleDb.OleDbType.WChar, 3, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "PEBanke", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("Original_VrstaPosla", System.Data.OleDb.OleDbType.WChar, 2, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "VrstaPosla", System.Data.DataRowVersion.Original, null)});

        }
    }
}
