/*
 * Loads, saves and looks up Prejemnik rows in an OLE DB database for a DSDocument dataset. The
 * designer-built adapter fills and saves the whole table with the select-all, insert, update-by-ID
 * and delete-by-ID commands. Four lookup commands find one row by ID, by IBAN, by BIC, or by two
 * IBAN characters among rows marked 'B'. Each public method first binds the given transaction, or
 * null, to all eight commands, so several calls can share one transaction on the connection those
 * commands use. Update also saves DeliSklicev changes through a DocumentDAL and reports a failure
 * as returned text lines instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using SOLLAVIA.BradeVia.BusinessEntities;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.DataAccessComponents.Document;

namespace SOLLAVIA.BradeVia.DataAccessComponents.CodeLists
{
    public partial class PrejemnikiDAL :

        AccessDBDAL

    {
        public PrejemnikiDAL()
        {
            // Creates the commands and the adapter and wires them to DBConnection; every other
            // method depends on the fields set here.
            InitializeComponent();            
        }

        /// <summary>
        /// Binds the transaction to the commands the adapter and the lookups use.
        /// </summary>
        public void SetTransaction(OleDbTransaction transaction)
        {
            oleDbCommandDeleteByID.Transaction = transaction;
            oleDbCommandInsert.Transaction = transaction;
            oleDbCommandSelectAll.Transaction = transaction;
            oleDbCommandUpdateByID.Transaction = transaction;
            oleDbCommandSelectSingleByIBAN.Transaction = transaction;
            oleDbCommandSelectSingle.Transaction = transaction;
            oleDbCommandSelectSingleByBIC.Transaction = transaction;
            oleDbCommandSelectSingleBanka.Transaction = transaction;
        }

        public void SelectAll(ref DSDocument dsDocument, OleDbTransaction transaction)
        {
            SetTransaction(transaction);
            // The adapter's mapping sends the result set, named "Table", into the dataset's
            // Prejemnik table. Fill opens a closed connection and closes it again afterwards.
            this.daPrejemnik.Fill(dsDocument);
        }

        public string[] Update(ref DSDocument dsDocument, OleDbTransaction transaction)
        {
            try
            {
                SetTransaction(transaction);
                this.daPrejemnik.UpdateCommand.Transaction = transaction;
                // The adapter picks the insert, update or delete command from each row's state.
                // Update and delete match on the row's Original ID, so a row whose ID was edited
                // still finds its stored record.
                this.daPrejemnik.Update(dsDocument.Prejemnik);
                dsDocument.Prejemnik.AcceptChanges();
                using (DocumentDAL documentDAL = new DocumentDAL())
                {
                    // DeliSklicev is written through a fresh DocumentDAL; with a transaction, on
                    // this connection and in that transaction.
                    if (transaction != null)
                        foreach (OleDbCommand command in new OleDbCommand[] { documentDAL.daDeliSklicev.InsertCommand, documentDAL.daDeliSklicev.UpdateCommand, documentDAL.daDeliSklicev.DeleteCommand })
                        {
                            command.Connection = this.DBConnection;
                            command.Transaction = transaction;
                        }
                    // Without a transaction, the DocumentDAL commands keep whatever connection
                    // DocumentDAL gave them.
                    documentDAL.daDeliSklicev.Update(dsDocument, dsDocument.DeliSklicev.TableName);
                }
                dsDocument.DeliSklicev.AcceptChanges();
                // An empty array signals success, so callers check its length.
                return new string[0];
            }
            catch (Exception ex)
            {
                // The message and the stack trace are split at newlines, so a failure always gives
                // at least two entries. For example, a one-line message with a three-line trace
                // gives four. If the DeliSklicev save fails, the Prejemnik rows were already sent
                // and accepted.
                return (ex.Message + Environment.NewLine + ex.StackTrace).Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            }
        }

        public DSDocument.PrejemnikRow SelectSingleByIBAN(string aIBAN, OleDbTransaction transaction)
        {
            Guid nadrejeni = new Guid();
            using (DSDocument dsDocument = new DSDocument())
            {
                // Inside a transaction the connection is open already, and closing it would end the
                // transaction. A connection left open by a failed lookup is used as it is.
                SetTransaction(transaction);
                if (this.oleDbCommandSelectSingleByIBAN.Connection.State == ConnectionState.Closed) this.oleDbCommandSelectSingleByIBAN.Connection.Open();
                this.oleDbCommandSelectSingleByIBAN.Parameters[0].Value = aIBAN;

                // SingleRow yields at most one row, so if several rows share an IBAN, only the
                // first one the database returns is used.
                using (DbDataReader dbReader = this.oleDbCommandSelectSingleByIBAN.ExecuteReader(CommandBehavior.SingleRow))
                {
                    if (dbReader.Read())
                    {
                        // A NULL NadrejeniID reads as DBNull, whose ToString is "". It becomes
                        // Guid.Empty because the row's column takes a Guid.
                        if (dbReader["NadrejeniID"].ToString() == "")
                            nadrejeni = Guid.Empty;
                        else
                            nadrejeni = (Guid)(Convert.ChangeType(dbReader["NadrejeniID"], typeof(Guid)));

                        // Text columns are copied with ToString, so a NULL value arrives as ""
                        // rather than null.
                        dsDocument.Prejemnik.AddPrejemnikRow((Guid)(Convert.ChangeType(dbReader["ID"], typeof(Guid))),
                            dbReader["IBAN"].ToString(), dbReader["Naziv"].ToString(), dbReader["Naslov"].ToString(), dbReader["Kraj"].ToString(),
                            dbReader["Drzava"].ToString(), dbReader["BIC"].ToString(), dbReader["Davcna"].ToString(), dbReader["BankaPlacnikPrejemnik"].ToString(),
                            nadrejeni, dbReader["PravnaFizicnaOseba"].ToString());
                    }
                }
                // Closing only outside a transaction leaves a caller's transaction open for its
                // next command.
                if (transaction == null) this.oleDbCommandSelectSingleByIBAN.Connection.Close();
                // When nothing matched, a placeholder row is returned with Guid.Empty for both IDs
                // and null text fields. Callers detect "not found" by ID == Guid.Empty, never by a
                // null result.
                if (dsDocument.Prejemnik.Rows.Count == 0)
                    dsDocument.Prejemnik.AddPrejemnikRow(Guid.Empty, null, null, null, null, null, null, null, null, Guid.Empty, null);
                return (dsDocument.Prejemnik.Rows[0]) as DSDocument.PrejemnikRow;
            }
        }

        /// <summary>
        /// Same steps as SelectSingleByIBAN, but matching on the primary key ID.
        /// </summary>
        public DSDocument.PrejemnikRow SelectSingle(Guid aID, OleDbTransaction transaction)
        {
            Guid nadrejeni = new Guid();
            using (DSDocument dsDocument = new DSDocument())
            {
                SetTransaction(transaction);
                if (this.oleDbCommandSelectSingle.Connection.State == ConnectionState.Closed) this.oleDbCommandSelectSingle.Connection.Open();
                this.oleDbCommandSelectSingle.Parameters[0].Value = aID;

                using (DbDataReader dbReader = this.oleDbCommandSelectSingle.ExecuteReader(CommandBehavior.SingleRow))
                {
                    if (dbReader.Read())
                    {
                        if (dbReader["NadrejeniID"].ToString() == "")
                            nadrejeni = Guid.Empty;
                        else
                            nadrejeni = (Guid)(Convert.ChangeType(dbReader["NadrejeniID"], typeof(Guid)));
                        dsDocument.Prejemnik.AddPrejemnikRow((Guid)(Convert.ChangeType(dbReader["ID"], typeof(Guid))),
                            dbReader["IBAN"].ToString(), dbReader["Naziv"].ToString(), dbReader["Naslov"].ToString(), dbReader["Kraj"].ToString(),
                            dbReader["Drzava"].ToString(), dbReader["BIC"].ToString(), dbReader["Davcna"].ToString(), dbReader["BankaPlacnikPrejemnik"].ToString(),
                            nadrejeni, dbReader["PravnaFizicnaOseba"].ToString());
                    }
                }
                if (transaction == null) this.oleDbCommandSelectSingle.Connection.Close();
                if (dsDocument.Prejemnik.Rows.Count == 0)
                    dsDocument.Prejemnik.AddPrejemnikRow(Guid.Empty, null, null, null, null, null, null, null, null, Guid.Empty, null);
                return (dsDocument.Prejemnik.Rows[0]) as DSDocument.PrejemnikRow;
            }
        }

        /// <summary>
        /// Returns only the ID of the first row whose BIC equals aBIC. It returns Guid.Empty when
        /// no row matches.
        /// </summary>
        public Guid SelectSingleByBIC(string aBIC, OleDbTransaction transaction)
        {
            Guid id = new Guid();
            using (DSDocument dsDocument = new DSDocument())
            {
                SetTransaction(transaction);
                if (this.oleDbCommandSelectSingleByBIC.Connection.State == ConnectionState.Closed) this.oleDbCommandSelectSingleByBIC.Connection.Open();
                this.oleDbCommandSelectSingleByBIC.Parameters[0].Value = aBIC;

                using (DbDataReader dbReader = this.oleDbCommandSelectSingleByBIC.ExecuteReader(CommandBehavior.SingleRow))
                {
                    if (dbReader.Read())
                    {
                        id = (Guid)(Convert.ChangeType(dbReader["ID"], typeof(Guid)));
                    }
                }
                if (transaction == null) this.oleDbCommandSelectSingleByBIC.Connection.Close();
                return id;
            }
        }

        /// <summary>
        /// Finds the first row marked 'B' whose IBAN characters 13 and 14 (mid is 1-based) equal
        /// aBanka. For example, "07" matches an IBAN whose 13th and 14th characters are "07". It
        /// returns Guid.Empty when none match.
        /// </summary>
        public Guid SelectSingleBanka(string aBanka, OleDbTransaction transaction)
        {
            Guid id = new Guid();
            using (DSDocument dsDocument = new DSDocument())
            {
                SetTransaction(transaction);
                if (this.oleDbCommandSelectSingleBanka.Connection.State == ConnectionState.Closed) this.oleDbCommandSelectSingleBanka.Connection.Open();
                // OLE DB binds parameters by position to the "?" markers, so the name Param1 plays
                // no part in matching.
                this.oleDbCommandSelectSingleBanka.Parameters[0].Value = aBanka;

                using (DbDataReader dbReader = this.oleDbCommandSelectSingleBanka.ExecuteReader(CommandBehavior.SingleRow))
                {
                    if (dbReader.Read())
                    {
                        // Convert.ChangeType casts the ID to a Guid; the method returns this ID,
                        // or Guid.Empty if no row was read.
                        id = (Guid)(Convert.ChangeType(dbReader["ID"], typeof(Guid)));
                    }
                }
                if (transaction == null) this.oleDbCommandSelectSingleBanka.Connection.Close();
                return id;
            }
        }
    }
}
