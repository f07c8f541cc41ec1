namespace SOLLAVIA.BradeVia.DataAccessComponents.CodeLists
{
    partial class PrejemnikiDAL
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrejemnikiDAL));
            this.oleDbCommandSelectAll = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandUpdateByID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandDeleteByID = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandInsert = new System.Data.OleDb.OleDbCommand();
            this.daPrejemnik = new System.Data.OleDb.OleDbDataAdapter();
            this.oleDbCommandSelectSingleByIBAN = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandSelectSingle = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandSelectSingleByBIC = new System.Data.OleDb.OleDbCommand();
            this.oleDbCommandSelectSingleBanka = new System.Data.OleDb.OleDbCommand();
            // 
            // oleDbCommandSelectAll
            // 
            this.oleDbCommandSelectAll.CommandText = "SELECT     ID, IBAN, Naziv, Naslov, Kraj, Drzava, BIC, Davcna, BankaPlacnikPrejemnik, N" +
                "adrejeniID, PravnaFizicnaOseba\r\nFROM         Prejemnik";
            this.oleDbCommandSelectAll.Connection = this.DBConnection;
            // 
            // oleDbCommandUpdateByID
            // 
            this.oleDbCommandUpdateByID.CommandText = resources.GetString("oleDbCommandUpdateByID.CommandText");
            this.oleDbCommandUpdateByID.Connection = this.DBConnection;
            this.oleDbCommandUpdateByID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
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
            // oleDbCommandDeleteByID
            // 
            this.oleDbCommandDeleteByID.CommandText = "DELETE FROM Prejemnik\r\nWHERE     (ID = ?)";
            this.oleDbCommandDeleteByID.Connection = this.DBConnection;
            this.oleDbCommandDeleteByID.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, System.Data.ParameterDirection.Input, false, ((byte)(0)), ((byte)(0)), "ID", System.Data.DataRowVersion.Original, null)});
            // 
            // oleDbCommandInsert
            // 
            this.oleDbCommandInsert.CommandText = "INSERT INTO Prejemnik\r\n                      (ID, IBAN, Naziv, Naslov, Kraj, Drzava, BIC, " +
                "Davcna, BankaPlacnikPrejemnik, NadrejeniID, PravnaFizicnaOseba)\r\nVALUES     (?, " +
                "?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
            this.oleDbCommandInsert.Connection = this.DBConnection;
            this.oleDbCommandInsert.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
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
            // daPrejemnik
            // 
            this.daPrejemnik.DeleteCommand = this.oleDbCommandDeleteByID;
            this.daPrejemnik.InsertCommand = this.oleDbCommandInsert;
            this.daPrejemnik.SelectCommand = this.oleDbCommandSelectAll;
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
            this.daPrejemnik.UpdateCommand = this.oleDbCommandUpdateByID;
            // 
            // oleDbCommandSelectSingleByIBAN
            // 
            this.oleDbCommandSelectSingleByIBAN.CommandText = "SELECT     ID, IBAN, Naziv, Naslov, Kraj, Drzava, BIC, Davcna, BankaPlacnikPrej" +
                "emnik, NadrejeniID, PravnaFizicnaOseba\r\nFROM         Prejemnik\r\nWHERE     (IBAN " +
                "= ?)";
            this.oleDbCommandSelectSingleByIBAN.Connection = this.DBConnection;
            this.oleDbCommandSelectSingleByIBAN.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("IBAN", System.Data.OleDb.OleDbType.WChar, 34, "IBAN")});
            // 
            // oleDbCommandSelectSingle
            // 
            this.oleDbCommandSelectSingle.CommandText = "SELECT     ID, IBAN, Naziv, Naslov, Kraj, Drzava, BIC, Davcna, BankaPlacnikPrej" +
                "emnik, NadrejeniID, PravnaFizicnaOseba\r\nFROM         Prejemnik\r\nWHERE     (ID =" +
                " ?)";
            this.oleDbCommandSelectSingle.Connection = this.DBConnection;
            this.oleDbCommandSelectSingle.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("ID", System.Data.OleDb.OleDbType.Guid, 1024, "ID")});
            // 
            // oleDbCommandSelectSingleByBIC
            // 
            this.oleDbCommandSelectSingleByBIC.CommandText = "SELECT     ID\r\nFROM         Prejemnik\r\nWHERE     (BIC = ?)";
            this.oleDbCommandSelectSingleByBIC.Connection = this.DBConnection;
            this.oleDbCommandSelectSingleByBIC.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("BIC", System.Data.OleDb.OleDbType.WChar, 8, "BIC")});
            // 
            // oleDbCommandSelectSingleBanka
            // 
            this.oleDbCommandSelectSingleBanka.CommandText = "SELECT     ID\r\nFROM         Prejemnik\r\nWHERE     (mid(IBAN, 13, 2) = ?) AND" +
                " (BankaPlacnikPrejemnik = \'B\')";
            this.oleDbCommandSelectSingleBanka.Connection = this.DBConnection;
            this.oleDbCommandSelectSingleBanka.Parameters.AddRange(new System.Data.OleDb.OleDbParameter[] {
            new System.Data.OleDb.OleDbParameter("Param1", System.Data.OleDb.OleDbType.VarChar, 1024)});
        }

        #endregion

        private System.Data.OleDb.OleDbCommand oleDbCommandSelectAll;
        private System.Data.OleDb.OleDbCommand oleDbCommandUpdateByID;
        private System.Data.OleDb.OleDbCommand oleDbCommandDeleteByID;
        private System.Data.OleDb.OleDbCommand oleDbCommandInsert;
        private System.Data.OleDb.OleDbDataAdapter daPrejemnik;
        private System.Data.OleDb.OleDbCommand oleDbCommandSelectSingleByIBAN;
        private System.Data.OleDb.OleDbCommand oleDbCommandSelectSingle;
        private System.Data.OleDb.OleDbCommand oleDbCommandSelectSingleByBIC;
        private System.Data.OleDb.OleDbCommand oleDbCommandSelectSingleBanka;
    }
}
