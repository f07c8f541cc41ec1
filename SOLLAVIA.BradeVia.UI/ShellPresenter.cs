using System;
using System.Collections.Generic;
using System.Data;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessObjects.Document;
using SOLLAVIA.BradeVia.UI.Common;

namespace SOLLAVIA.BradeVia.UI
{
    /// <summary>
    /// Presenter of the main window. It holds the data all views share: the code lists and every
    /// saved conversion in one DSDocument, the open conversion and the errors of the last import.
    /// </summary>
    public class ShellPresenter : Presenter<IShellView>
    {
        private DSDocument _presentDSDocument = new DSDocument();
        private DocumentBO _presentDocumentBO = new DocumentBO();

        #region Data
        public DSDocument PresentDSDocument
        {
            get { return _presentDSDocument; }
            set { _presentDSDocument = value; }
        }

        /// <summary>
        /// The open conversion.
        /// </summary>
        public DSDocument.DocumentRow PresentDocumentRow { get; set; }

        public DocumentBO PresentDocumentBO
        {
            get { return _presentDocumentBO; }
        }

        /// <summary>
        /// Errors of the last import; null until the first import.
        /// </summary>
        public List<string> Napake { get; set; }

        /// <summary>
        /// Refills the code lists and the saved conversions from the database.
        /// </summary>
        public void InitializeCodeLists()
        {
            _presentDSDocument.Clear();
            _presentDocumentBO.Initialize(ref _presentDSDocument);
        }

        /// <summary>
        /// Saves the changes. The DAL leaves item rows changed, so a save without errors accepts
        /// them; otherwise the next save would insert them again.
        /// </summary>
        public List<string> SaveDocument()
        {
            List<string> errors = _presentDocumentBO.SaveDocument(ref _presentDSDocument);
            if (errors.Count == 0)
                _presentDSDocument.AcceptChanges();
            return errors;
        }

        /// <summary>
        /// Deletes the conversions older than the months set in the settings (default 12).
        /// </summary>
        public void DeleteOldHistory()
        {
            DeleteOldHistory(Globals.ApplicationSettings.GetSetting<int>("Splosno", "SteviloMesecevHranjenja", 12));
        }

        /// <summary>
        /// Deletes the conversions created more than months ago, with their items; 0 deletes all.
        /// </summary>
        public void DeleteOldHistory(int months)
        {
            DateTime meja = DateTime.Now.AddMonths(-months);
            foreach (DSDocument.DocumentRow dokument in _presentDSDocument.Document.Select())
            {
                if (months == 0 || dokument.DateCreated < meja)
                    DeleteDocument(dokument);
            }
        }

        /// <summary>
        /// Deletes one conversion with its items from the database and from the data set.
        /// </summary>
        public void DeleteDocument(DSDocument.DocumentRow dokument)
        {
            foreach (DataRow postavka in dokument.GetChildRows("Document_DocumentItem"))
            {
                _presentDocumentBO.DeleteDocumentItem((Guid)postavka["ID"]);
                _presentDSDocument.DocumentItem.Rows.Remove(postavka);
            }
            _presentDocumentBO.DeleteDocument(dokument.ID);
            _presentDSDocument.Document.Rows.Remove(dokument);
            // A deleted conversion is no longer the open one.
            if (dokument == PresentDocumentRow)
                PresentDocumentRow = null;
        }
        #endregion

        #region View
        public override void OnViewInitialized()
        {
            InitializeCodeLists();

            base.OnViewInitialized();
        }

        public override void OnViewLoaded()
        {
            View.ShowStartScreen();

            base.OnViewLoaded();
        }

        public void OnShowStartScreen()
        {
            View.ShowStartScreen();
        }

        public void OnShowDocumentScreen()
        {
            View.ShowDocumentScreen();
        }

        public void OnShowReport()
        {
            View.ShowReportScreen();
        }

        public void OnShowCreateNew()
        {
            View.ShowCreateNew();
        }

        public void OnShowSettings()
        {
            View.ShowSettings();
        }

        public void OnShowCodeListPrejemniki(string aVrsta)
        {
            View.ShowCodeListPrejemniki(aVrsta, null);
        }

        public void OnShowCodeListPrevajalnaNameni()
        {
            View.ShowCodeListPrevajalnaNameni();
        }

        public void OnShowCodeListNameni()
        {
            View.ShowCodeListNameni();
        }

        public void OnApplicationExit()
        {
            View.Close();
        }
        #endregion
    }
}
