/*
 * Moves payment documents between files, validators and the database. Imports read a file through
 * the shared FileDAL, choose an importer or import validator by ImporterTypes, and fill a
 * DSDocument. Exports first validate the document row, run the exporter chosen by ExporterTypes,
 * enforce a size limit, write the file, and then stamp and save the document. Other methods load
 * the lookup tables, save or delete documents and items, and build a payment reference from stored
 * reference parts. The file DAL is reused for every read and write, so its ConnectionString is set
 * to the file path immediately before each use.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Data;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.DataAccessComponents;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;
using SOLLAVIA.BradeVia.BusinessObjects.Document.Importers;
using SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters;
using SOLLAVIA.BradeVia.BusinessObjects.Document.Validators;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document
{
    public class DocumentBO : BaseBusinessObject
    {
        private SOLLAVIA.BradeVia.DataAccessComponents.Document.DocumentDAL _documentDAL;
        /// <summary>
        /// Created together with the object and shared by all reads and writes; it keeps the path
        /// of whichever file was set last.
        /// </summary>
        private SOLLAVIA.BradeVia.DataAccessComponents.FileDAL _genericFileDAL = new SOLLAVIA.BradeVia.DataAccessComponents.FileDAL();

        #region Disposing

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_genericFileDAL != null)
                {
                    _genericFileDAL.Dispose();
                    _genericFileDAL = null;
                }

                if (_documentDAL != null)
                {
                    _documentDAL.Dispose();
                    _documentDAL = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Lazy DAL used for loading, saving and deleting; ExportFile opens its own short-lived
        /// DocumentDAL instead.
        /// </summary>
        protected SOLLAVIA.BradeVia.DataAccessComponents.Document.DocumentDAL DocumentDAL
        {
            get
            {
                if (_documentDAL == null)
                {
                    _documentDAL = new SOLLAVIA.BradeVia.DataAccessComponents.Document.DocumentDAL();
                }

                return _documentDAL;
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Loads recipients, reference parts and existing documents into the given dataset, in that
        /// order.
        /// </summary>
        public void Initialize(ref DSDocument dsDocument)
        {
            DocumentDAL.FillPrejemniki(ref dsDocument, null);
            DocumentDAL.FillDeliSklicev(ref dsDocument, null);
            DocumentDAL.FillDokumenti(ref dsDocument, null);
        }

        /// <summary>
        /// Reads the whole file with the given encoding and returns the validator's messages; in
        /// this switch only DirOdob has a validator.
        /// </summary>
        public string[] ValidateImportFile(string fileName, ImporterTypes importerType, Encoding e)
        {
            IImportValidator validator = null;
            string content;

            switch (importerType)
            {
                case ImporterTypes.DirOdob:
                    validator = new DirOdobImportValidator();
                    break;
            }

            _genericFileDAL.ConnectionString = fileName;
            content = _genericFileDAL.Read(e);
            return validator.Validate(content);
        }

        /// <summary>
        /// The dataset, document row and worker are passed by reference, so the importer can
        /// replace docRow, report progress and stop on cancellation.
        /// </summary>
        public List<string> ImportFile(string fileName, Encoding e, ImporterTypes importerType, ref DSDocument document, ref DSDocument.DocumentRow docRow, ref BackgroundWorker worker)
        {
            IImporter importer = null;
            string content;

            switch (importerType)
            {
                case ImporterTypes.DirOdob:
                    importer = new DirOdobImporter();
                    break;
            }

            _genericFileDAL.ConnectionString = fileName;
            content = _genericFileDAL.Read(e);
            return importer.Import(content, ref document, ref docRow, ref worker);
        }

        /// <summary>
        /// Returns an empty list for null, deleted or detached rows. Otherwise the list holds only
        /// the unknown-type message; the validator's own findings are not gathered into this list.
        /// </summary>
        public List<string> ValidateData(DSDocument.DocumentRow data)
        {
            IValidator validator = new BaseValidator();
            List<string> errors = new List<string>();

            if (data != null && data.RowState != DataRowState.Deleted && data.RowState != DataRowState.Detached)
            {
                // ZBSxml and ISO 20022 use the same validator; any other value is reported and
                // then checked with the base validator.
                if (data.ExportType == (short)ExporterTypes.ZBSxml)
                {
                    validator = new DocumentValidator();
                }
                else if (data.ExportType == (short)ExporterTypes.ISO20022)
                {
                    validator = new DocumentValidator();
                }
                else
                {
                    errors.Add("Neznana vrsta pretvorbe!");
                }

                validator.Validate(ref data);
            }

            return errors;
        }

        /// <summary>
        /// Returns null on success and a list of messages otherwise. A cancelled run returns the
        /// exporter's list, which may be null or empty, and writes nothing.
        /// </summary>
        public List<string> ExportFile(ref DSDocument aDoc, ref DSDocument.DocumentRow docRow, string file, ExporterTypes exporterType, ref BackgroundWorker worker)
        {
            List<string> errors = new List<string>();
            IExporter exporter = null;

            // Validation errors end the export before any exporter is created.
            errors = ValidateData(docRow);
            if (errors.Count > 0)
            {
                return errors;
            }

            switch (exporterType)
            {
                case ExporterTypes.ZBSxml:
                    exporter = new ZBSxmlExporter();
                    break;
                case ExporterTypes.ISO20022:
                    exporter = new ISO20022Exporter();
                    break;
            }

            string content = string.Empty;
            errors = exporter.Export(ref aDoc, ref docRow, out content, ref worker);
            // A cancelled export leaves the content incomplete: nothing is written.
            if (errors != null && errors.Count > 0 || worker.CancellationPending)
            {
                return errors;
            }

            // The limit is 10 * 2^20 = 10,485,760. It is compared with the string's character
            // count, not its encoded byte size.
            if (content.Length > 10 * Math.Pow(2, 20))
            {
                if (errors == null) errors = new List<string>();
                errors.Add("Izhodna datoteka je prevelika (večja od 10MB). Če je potrebno, vhodno datoteko pripravite v več delih, ki jih potem pretvorite vsakega posebej.");
                return errors;
            }

            // The file is written before the row is stamped and saved, so an exception during the
            // write leaves the row unchanged.
            _genericFileDAL.ConnectionString = file;
            _genericFileDAL.Write(content);

            // Uses today's date with the current time to the second; milliseconds are dropped.
            docRow.DatumIzvoza = new DateTime(
                DateTime.Today.Year,
                DateTime.Today.Month,
                DateTime.Today.Day,
                DateTime.Now.Hour,
                DateTime.Now.Minute,
                DateTime.Now.Second);
            docRow.ImeIzvozneDatoteke = file;

            // Saves the whole dataset, including the export date and file name just set on the
            // row.
            using (SOLLAVIA.BradeVia.DataAccessComponents.Document.DocumentDAL documentDAL = new SOLLAVIA.BradeVia.DataAccessComponents.Document.DocumentDAL())
            {
                documentDAL.Update(ref aDoc, null);
            }

            return null;
        }

        public List<string> SaveDocument(ref DSDocument dsDocument)
        {
            return DocumentDAL.Update(ref dsDocument, null);
        }

        public void DeleteDocument(Guid aID)
        {
            DocumentDAL.DeleteByID(aID);
        }

        public void DeleteDocumentItem(Guid aID)
        {
            DocumentDAL.DeleteItemByID(aID);
        }

        /// <summary>
        /// Builds the reference into sklic and returns null, or returns a message when the
        /// reference is too long. When no matching parts exist it returns null and sklic stays
        /// empty.
        /// </summary>
        public string sestaviSklic(ref DSDocument aDoc, Guid aBanka, string aPE, string aVP, string aPartija, ref string sklic)
        {
            DSDocument.DeliSklicevRow deliSklica = null;
            sklic = "";

            // The lookup falls back in this order: exact unit and payment type, then unit 000,
            // then type 00, then both defaults. A row without SklicP1 counts as not found.
            deliSklica = aDoc.SelectDeliSklicev(ref aDoc, aBanka, aPE, aVP);
            if (deliSklica.IsSklicP1Null())
            {
                deliSklica = aDoc.SelectDeliSklicev(ref aDoc, aBanka, "000", aVP);
                if (deliSklica.IsSklicP1Null())
                {
                    deliSklica = aDoc.SelectDeliSklicev(ref aDoc, aBanka, aPE, "00");
                    if (deliSklica.IsSklicP1Null())
                    {
                        deliSklica = aDoc.SelectDeliSklicev(ref aDoc, aBanka, "000", "00");
                        if (deliSklica.IsSklicP1Null())
                        {
                            return null;
                        }
                    }
                }
            }

            // For example, Model 12, SklicP1 1234 and batch 5678 give SI121234-5678; a SklicP3 of
            // 9 would then append -9.
            sklic = "SI" + deliSklica.Model + deliSklica.SklicP1 + "-" + aPartija;

            if (!deliSklica.IsSklicP3Null() && deliSklica.SklicP3 != "")
            {
                sklic = sklic + "-" + deliSklica.SklicP3;
            }
            else
            {
                // An absent third part is stored on the row as an empty string, which also lets
                // the length sum below read it.
                deliSklica.SklicP3 = "";
            }

            // The full reference may have at most 26 characters, and the three variable parts
            // together at most 20.
            if (sklic.Length > 26 || deliSklica.SklicP1.Length + aPartija.Length + deliSklica.SklicP3.Length > 20)
            {
                return "Sklic je predolg (sklic: " + sklic + ", banka: " + deliSklica.PrejemnikRow.Naziv + ").";
            }

            return null;
        }

        #endregion
    }
}
