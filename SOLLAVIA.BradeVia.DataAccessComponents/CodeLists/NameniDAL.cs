/*
 * Reads and writes the Nameni table over the connection inherited from AccessDBDAL: daNameni fills
 * and saves whole data sets, while the lookups by code use their own command and adapter filtered
 * on Code. All commands are built in InitializeComponent, which both constructors call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;

namespace SOLLAVIA.BradeVia.DataAccessComponents.CodeLists
{
    public class NameniDAL : AccessDBDAL
    {
        private System.ComponentModel.IContainer components;
        private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
        private System.Data.OleDb.OleDbCommand oleDbInsertCommand1;
        private System.Data.OleDb.OleDbCommand oleDbUpdateCommand1;
        private System.Data.OleDb.OleDbCommand oleDbDeleteCommand1;
        private System.Data.OleDb.OleDbDataAdapter daNameni;
        private System.Data.OleDb.OleDbCommand oleDbCommandSelectSingle;
        private System.Data.OleDb.OleDbCommand oleDbCommandSelectByCode;
        private System.Data.OleDb.OleDbDataAdapter daNameniByCode;

        public NameniDAL()
        {
            InitializeComponent();
        }

        public NameniDAL(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public void SelectAll(ref DSNameni dsNameni)
        {
            daNameni.Fill(dsNameni);
        }

        /// <summary>
        /// Returns an empty array on success; on any failure the message and stack trace come back
        /// split into lines, so callers treat a non-empty result as errors.
        /// </summary>
        public string[] Update(ref DSNameni dsNameni)
        {
            try
            {
                // The adapter writes each added, changed or deleted row; updates and deletes match
                // on the row's original ID.
                daNameni.Update(dsNameni);
                return new string[] { };
            }
            catch (Exception e)
            {
                string message = e.Message + Environment.NewLine + e.StackTrace;
                return message.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            }
        }

        /// <summary>
        /// The ID of the purpose with this ISO code, Guid.Empty when there is none.
        /// </summary>
        public Guid SelectSingle(string aCode)
        {
            Guid id = Guid.Empty;

            // ExecuteScalar needs an open connection, unlike Fill, which opens and closes a closed
            // connection itself.
            oleDbCommandSelectSingle.Connection.Open();
            oleDbCommandSelectSingle.Parameters[0].Value = aCode;
            object idObj = oleDbCommandSelectSingle.ExecuteScalar();
            // ExecuteScalar gives null when no row matches and the first row's ID when several do.
            if (idObj != null) { id = (Guid)idObj; }
            oleDbCommandSelectSingle.Connection.Close();

            return id;
        }

        /// <summary>
        /// The purpose with this ISO code, null when there is none.
        /// </summary>
        public DSNameni.NameniRow SelectRowByCode(string aCode)
        {
            DSNameni dsNameni = new DSNameni();
            daNameniByCode.SelectCommand.Parameters[0].Value = aCode;
            daNameniByCode.Fill(dsNameni);
            // With several matches the first row read is returned.
            if (dsNameni.Nameni.Rows.Count == 0)
                return null;
            return (DSNameni.NameniRow)dsNameni.Nameni.Rows[0];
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
        /// OleDb binds the ? markers by position, so each parameter list must stay in the order of
        /// its SQL text; Original_ID takes the ID as loaded, not as edited.
        /// </summary>
        private void InitializeComponent()
        {
            this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbInsertCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbUpdateCommand1 = new System.Data.OleDb.OleDbCommand();
            this.oleDbDeleteCommand1 = new System.Data.OleDb.OleDbCommand();
            this.daNameni = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbCommandSelectSingle = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandSelectByCode = new System.Data.OleDb.OleDbCommand();
            this.daNameniByCode = new System.Data.OleDb.OleDbDataAdapter();
            // 
            // oleDbSelectCommand1
            // 
            this.oleDbSelectCommand1.CommandText = "SELECT     Nameni.*\r\nFROM         Nameni";
            this.oleDbSelectCommand1.Connection = DBConnection;
            // 
            // oleDbInsertCommand1
            // 
            this.oleDbInsertCommand1.CommandText = "INSERT INTO `Nameni` (`ID`, `Classification`, `Code`, `Name`, `Definition`, `Klasifikacija`, `Koda`, `Ime`, `Definicija`) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this.oleDbInsertCommand1.Connection = DBConnection;
            this.oleDbInsertCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 0, "ID"),
            new System.Data.OleDb.OleDbParameter("Classification", System.Data.OleDb.OleDbType.VarWChar, 0, "Classification"),
            new System.Data.OleDb.OleDbParameter("Code", System.Data.OleDb.OleDbType.VarWChar, 0, "Code"),
            new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 0, "Name"),
            new System.Data.OleDb.OleDbParameter("Definition", System.Data.OleDb.OleDbType.LongVarWChar, 0, "Definition"),
            new System.Data.OleDb.OleDbParameter("Klasifikacija", System.Data.OleDb.OleDbType.VarWChar, 0, "Klasifikacija"),
            new System.Data.OleDb.OleDbParameter("Koda", System.Data.OleDb.OleDbType.VarWChar, 0, "Koda"),
            new System.Data.OleDb.OleDbParameter("Ime", System.Data.OleDb.OleDbType.VarWChar, 0, "Ime"),
            new System.Data.OleDb.OleDbParameter("Definicija", System.Data.OleDb.OleDbType.LongVarWChar, 0, "Definicija")});
            // 
            // oleDbUpdateCommand1
            // 
            this.oleDbUpdateCommand1.CommandText = "UPDATE `Nameni` SET `Classification` = ?, `Code` = ?, `Name` = ?, `Definition` = ?, `Klasifikacija` = ?, `Koda` = ?, `Ime` = ?, `Definicija` = ? WHERE (`ID` = ?)";
            this.oleDbUpdateCommand1.Connection = DBConnection;
            this.oleDbUpdateCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Classification", System.Data.OleDb.OleDbType.VarWChar, 0, "Classification"),
            new System.Data.OleDb.OleDbParameter("Code", System.Data.OleDb.OleDbType.VarWChar, 0, "Code"),
            new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 0, "Name"),
            new System.Data.OleDb.OleDbParameter("Definition", System.Data.OleDb.OleDbType.LongVarWChar, 0, "Definition"),
            new System.Data.OleDb.OleDbParameter("Klasifikacija", System.Data.OleDb.OleDbType.VarWChar, 0, "Klasifikacija"),
            new System.Data.OleDb.OleDbParameter("Koda", System.Data.OleDb.OleDbType.VarWChar, 0, "Koda"),
            new System.Data.OleDb.OleDbParameter("Ime", System.Data.OleDb.OleDbType.VarWChar, 0, "Ime"),
            new System.Data.OleDb.OleDbParameter("Definicija", System.Data.OleDb.OleDbType.LongVarWChar, 0, "Definicija"),
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Guid, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbDeleteCommand1
            // 
            this.oleDbDeleteCommand1.CommandText = "DELETE FROM `Nameni` WHERE (`ID` = ?)";
            this.oleDbDeleteCommand1.Connection = DBConnection;
            this.oleDbDeleteCommand1.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Original_ID", System.Data.OleDb.OleDbType.Guid, 0, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // daNameni
            // 
            this.daNameni.DeleteCommand = this.oleDbDeleteCommand1;
            this.daNameni.InsertCommand = this.oleDbInsertCommand1;
            this.daNameni.SelectCommand = this.oleDbSelectCommand1;
            this.daNameni.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Nameni", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("ID", "ID"),
                        new System.Data.Common.DataColumnMapping("Classification", "Classification"),
                        new System.Data.Common.DataColumnMapping("Code", "Code"),
                        new System.Data.Common.DataColumnMapping("Name", "Name"),
                        new System.Data.Common.DataColumnMapping("Definition", "Definition"),
                        new System.Data.Common.DataColumnMapping("Klasifikacija", "Klasifikacija"),
                        new System.Data.Common.DataColumnMapping("Koda", "Koda"),
                        new System.Data.Common.DataColumnMapping("Ime", "Ime"),
                        new System.Data.Common.DataColumnMapping("Definicija", "Definicija")})});
            this.daNameni.UpdateCommand = this.oleDbUpdateCommand1;
            // 
            // oleDbCommandSelectSingle
            // 
            this.oleDbCommandSelectSingle.CommandText = "SELECT     ID\r\nFROM         Nameni\r\nWHERE     (Code = ?)";
            this.oleDbCommandSelectSingle.Connection = DBConnection;
            this.oleDbCommandSelectSingle.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Code", System.Data.OleDb.OleDbType.WChar, 4, "Code")});
            // 
            // oleDbCommandSelectByCode
            // 
            this.oleDbCommandSelectByCode.CommandText = "SELECT     Nameni.*\r\nFROM         Nameni\r\nWHERE     (Code = ?)";
            this.oleDbCommandSelectByCode.Connection = DBConnection;
            this.oleDbCommandSelectByCode.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Code", System.Data.OleDb.OleDbType.WChar, 4, "Code")});
            // 
            // daNameniByCode
            // 
            this.daNameniByCode.SelectCommand = this.oleDbCommandSelectByCode;
            this.daNameniByCode.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Nameni")});
        }
    }
}
