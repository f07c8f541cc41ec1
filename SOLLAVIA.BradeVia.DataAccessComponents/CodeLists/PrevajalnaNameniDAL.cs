/*
 * Reads and writes the PrevajalnaNameni table, which pairs each NamenDO value with a NamenSCT
 * value. It does this through one data adapter and a separate lookup command, all sharing the
 * DBConnection from the base class. Each public method first hands its transaction to
 * SetTransaction so that every command joins it. SelectAll fills a dataset, Update writes the
 * dataset's row changes back, and SelectSingle returns the NamenSCT for a single NamenDO.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;

namespace SOLLAVIA.BradeVia.DataAccessComponents.CodeLists
{
    public class PrevajalnaNameniDAL : AccessDBDAL
    {
        private System.ComponentModel.IContainer components;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
        private System.Data.OleDb.OleDbCommand oleDbUpdateCommand1;
        private System.Data.OleDb.OleDbCommand oleDbDeleteCommand1;
        private System.Data.OleDb.OleDbDataAdapter daPrevajalnaNameni;
        private System.Data.OleDb.OleDbCommand oleDbCommandSelectSingle;

        public PrevajalnaNameniDAL()
        {
            InitializeComponent();
        }

        public PrevajalnaNameniDAL(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Passing null takes all five commands out of any transaction.
        /// </summary>
        public void SetTransaction(OleDbTransaction transaction)
        {
            oleDbCommandSelectSingle.Transaction = transaction;
            oleDbSelectCommand1.Transaction = transaction;
            oleDbInsertCommand1.Transaction = transaction;
            oleDbUpdateCommand1.Transaction = transaction;
            oleDbDeleteCommand1.Transaction = transaction;
        }

        public void SelectAll(ref DSPrevajalnaNameni dsPrevajalnaNameni, OleDbTransaction transaction)
        {
            SetTransaction(transaction);
            daPrevajalnaNameni.Fill(dsPrevajalnaNameni);
        }

        /// <summary>
        /// Failures are not thrown: the message and stack trace come back split into lines, so an
        /// empty array means the update succeeded.
        /// </summary>
        public string[] Update(ref DSPrevajalnaNameni dsPrevajalnaNameni, OleDbTransaction transaction)
        {
            try
            {
                SetTransaction(transaction);
                daPrevajalnaNameni.UpdateCommand.Transaction = transaction;
                daPrevajalnaNameni.Update(dsPrevajalnaNameni);
                return new string[] { };
            }
            catch (Exception e)
            {
                string message = e.Message + Environment.NewLine + e.StackTrace;
                return message.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            }
        }

        /// <summary>
        /// Returns an empty string when no row matches, because ExecuteScalar then gives null; a
        /// stored NULL comes back as DBNull, whose ToString is also empty.
        /// </summary>
        public string SelectSingle(string aKodaDO, OleDbTransaction transaction)
        {
            string NamenSCT = "";

            // Inside a transaction the connection is open already, and closing it would end the
            // transaction. A connection left open by a failed lookup is used as it is.
            SetTransaction(transaction);
            if (oleDbCommandSelectSingle.Connection.State == ConnectionState.Closed) oleDbCommandSelectSingle.Connection.Open();
            oleDbCommandSelectSingle.Parameters[0].Value = aKodaDO;
            object kodaSCTObj = oleDbCommandSelectSingle.ExecuteScalar();
            if (kodaSCTObj != null) { NamenSCT = kodaSCTObj.ToString(); }
            if (transaction == null) oleDbCommandSelectSingle.Connection.Close();

            return NamenSCT;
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
        /// Update and delete match rows on their original NamenDO and NamenSCT values, so a row
        /// changed since it was read is not touched. IsNull_NamenSCT is 1 when the original
        /// NamenSCT was NULL, which lets a NULL value match as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
            this.daPrevajalnaNameni = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbCommandSelectSingle = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbSelectCommand1
            // 
            this.oleDbSelectCommand1.CommandText = "SELECT     PrevajalnaNameni.*\r\nFROM         PrevajalnaNameni";
            this.oleDbSelectCommand1.Connection = DBConnection;
            // 
            // oleDbInsertCommand1
            // 
            this.oleDbInsertCommand1.CommandText = "INSERT INTO `PrevajalnaNameni` (`NamenDO`, `NamenSCT`) VALUES (?, ?)";
            this.oleDbInsertCommand1.Connection = DBConnection;
            this.oleDbInsertCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("NamenDO", System.Data.OleDb.OleDbType.VarWChar, 0, "NamenDO"),
            new System.Data.OleDb.OleDbParameter("NamenSCT", System.Data.OleDb.OleDbType.VarWChar, 0, "NamenSCT")});
            // 
            // oleDbUpdateCommand1
            // 
            this.oleDbUpdateCommand1.CommandText = "UPDATE `PrevajalnaNameni` SET `NamenDO` = ?, `NamenSCT` = ? WHERE ((`NamenDO` = ?" +
    ") AND ((? = 1 AND `NamenSCT` IS NULL) OR (`NamenSCT` = ?)))";
            this.oleDbUpdateCommand1.Connection = DBConnection;
            this.oleDbUpdateCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("NamenDO", System.Data.OleDb.OleDbType.VarWChar, 0, "NamenDO"),
            new System.Data.OleDb.OleDbParameter("NamenSCT", System.Data.OleDb.OleDbType.VarWChar, 0, "NamenSCT"),
            new System.Data.OleDb.OleDbParameter("Original_NamenDO", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NamenDO", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_NamenSCT", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "NamenSCT", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_NamenSCT", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NamenSCT", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbDeleteCommand1
            // 
            this.oleDbDeleteCommand1.CommandText = "DELETE FROM `PrevajalnaNameni` WHERE ((`NamenDO` = ?) AND ((? = 1 AND `NamenSCT` " +
    "IS NULL) OR (`NamenSCT` = ?)))";
            this.oleDbDeleteCommand1.Connection = DBConnection;
            this.oleDbDeleteCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_NamenDO", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NamenDO", System.Data.DataRowVersion.Original, null),
            new System.Data.OleDb.OleDbParameter("IsNull_NamenSCT", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, 0, ((byte)(0)), "NamenSCT", System.Data.DataRowVersion.Original, true, null),
            new System.Data.OleDb.OleDbParameter("Original_NamenSCT", System.Data.OleDb.OleDbType.VarWChar, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "NamenSCT", System.Data.DataRowVersion.Original, null)});
            // 
            // daPrevajalnaNameni
            // 
            this.daPrevajalnaNameni.DeleteCommand = this.oleDbDeleteCommand1;
            this.daPrevajalnaNameni.InsertCommand = this.oleDbInsertCommand1;
            this.daPrevajalnaNameni.SelectCommand = this.oleDbSelectCommand1;
            this.daPrevajalnaNameni.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "PrevajalnaNameni", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("NamenDO", "NamenDO"),
                        new System.Data.Common.DataColumnMapping("NamenSCT", "NamenSCT")})});
            this.daPrevajalnaNameni.UpdateCommand = this.oleDbUpdateCommand1;
            // 
            // oleDbCommandSelectSingle
            // 
            this.oleDbCommandSelectSingle.CommandText = "SELECT     NamenSCT\r\nFROM         PrevajalnaNameni\r\nWHERE     (NamenDO = ?)";
            this.oleDbCommandSelectSingle.Connection = DBConnection;
            this.oleDbCommandSelectSingle.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("NamenDO", System.Data.OleDb.OleDbType.WChar, 3, "NamenDO")});
        }
    }
}
