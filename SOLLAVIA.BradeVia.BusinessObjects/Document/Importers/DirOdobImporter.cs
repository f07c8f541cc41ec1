/*
 * Parses a fixed-width direct-credit file of 193-character lines into a new document with one item
 * per payment. The first two characters select the record type: ## is skipped, 90 is the header
 * carrying the processing date and time, 03 is a payment, and 99 is the trailer with the line
 * count and total. The payment whose group sequence is 1 creates the document row, and every
 * payment becomes an item under the current document row. Purpose codes are mapped to SEPA
 * purposes through the translation code list. Layout problems are collected as per-line messages,
 * progress is reported to the worker, and cancellation discards all added rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

using SOLLAVIA.BradeVia.BusinessEntities;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using SOLLAVIA.BradeVia.BusinessObjects.Document.Validators;
using SOLLAVIA.BradeVia.BusinessObjects.CodeLists;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Importers
{
    class DirOdobImporter : BaseImporter
    {
        #region override methods

        /// <summary>
        /// Returns the collected messages. docRow ends up as the document row created here, or
        /// null, and the list is empty when no line problem was found.
        /// </summary>
        public override List<string> Import(string contentToImport, ref DSDocument document, ref DSDocument.DocumentRow docRow, ref BackgroundWorker worker)
        {
            int stevilkaVrstice = 0;
            List<string> errors = new List<string>();

            String aDatumObdelave = null;
            String aUraObdelave = null;
            String[] nizVrstic;

            int StevecVrstic = 0;

            ExporterTypes exporterType = ExporterTypes.None;


            // Lines are split on Environment.NewLine, so a file with other line endings arrives as
            // fewer, longer lines and fails the length check.
            nizVrstic = contentToImport.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            // Starts at the total line count and is reduced for each ##, 90 and 99 line, leaving
            // the number of remaining lines.
            int steviloVrsticPlacil = nizVrstic.Length;

            DateTime TimerZaProgressBar = DateTime.Now;
            // Filled once before the loop and used for every purpose-code lookup.
            DSPrevajalnaNameni prevajalnaNameni = new DSPrevajalnaNameni();

            // Unsaved changes from an earlier import are discarded before new rows are added, and
            // the document row is the one this import creates.
            document.RejectChanges();
            docRow = null;
            using (PrejemnikiBO prejemnikiBO = new PrejemnikiBO())
            {
                using (PrevajalnaNameniBO prevajalnaBO = new PrevajalnaNameniBO())
                {
                    prevajalnaBO.GetPrevajalnaNameni(ref prevajalnaNameni);
                    using (NameniBO nameniBO = new NameniBO())
                    {
                        DocumentValidator documentValidator = new DocumentValidator();

                        foreach (string aLine in nizVrstic)
                        {
                            // On cancellation all rows added so far are rejected, and the messages
                            // gathered up to this line are returned.
                            if (worker.CancellationPending == true)
                            {
                                docRow = null;
                                document.RejectChanges();
                                return errors;
                            }

                            stevilkaVrstice++;

                            // The record type is read only from lines of exactly 193 characters;
                            // shorter or longer lines never reach the type checks.
                            string aAZ = aLine.Length == 193 ? aLine.Substring(0, 2) : null;

                            if (aLine.Length != 193)
                            {
                                // A file ending in a line break yields an empty last element, and
                                // only that empty last line is accepted. For example, "a" NewLine
                                // "b" NewLine splits into three elements, and the empty third one
                                // is not reported.
                                if (!(stevilkaVrstice.Equals(nizVrstic.GetUpperBound(0) + 1) && aLine.Length == 0))
                                {
                                    errors.Add("Dolžina " + stevilkaVrstice.ToString() + ". vrstice v datoteki ni pravilna.");
                                }
                            }
                            else if (aAZ.Equals("##"))
                            {
                                steviloVrsticPlacil--;
                            }
                            else if (aAZ.Equals("90"))
                            {
                                steviloVrsticPlacil--;
                                string aIdentifikatorPosiljatelja = aLine.Substring(2, 8);
                                string aVrstaSporocila = aLine.Substring(10, 2);
                                string aModelSporocila = aLine.Substring(12, 2);
                                string aModelProtokolaIN = aLine.Substring(14, 2);
                                string aVrstaPlacilaIN = aLine.Substring(16, 2);
                                string aPrioritetaIN = aLine.Substring(18, 2);
                                string aMaxStPredPlSkupin = aLine.Substring(20, 6);
                                // The processing date is yyyyMMdd and the time is HHmmss. Both are
                                // kept for the payment whose group sequence is 1.
                                aDatumObdelave = aLine.Substring(27, 8);
                                aUraObdelave = aLine.Substring(35, 6);

                                // The 152 characters from index 41 to the end of the line must be
                                // blank.
                                if (aLine.Substring(41, 152).Trim().Length != 0)
                                {
                                    errors.Add(stevilkaVrstice.ToString() + ". vrstica datoteke bi morala biti prazna od 42. znaka naprej.");
                                }
                            }
                            else if (aAZ.Equals("03"))
                            {
                                StevecVrstic++;
                                string aIdentifikatorPosiljatelja = aLine.Substring(2, 8);
                                string aVrstaSporocila = aLine.Substring(10, 2);
                                string aModelSporocila = aLine.Substring(12, 2);
                                string aModelProtokolaIN = aLine.Substring(14, 2);
                                string aVrstaPlacilaIN = aLine.Substring(16, 2);
                                string aPrioritetaIN = aLine.Substring(18, 2);
                                string aZaporednaStPredPlSkupine = aLine.Substring(20, 6);
                                string aDatumValute = aLine.Substring(27, 8);
                                // The amount is in cents and is divided by 100 when the item is
                                // added.
                                string aZnesek = aLine.Substring(35, 15);
                                string aStornoOznaka = aLine.Substring(50, 3);
                                // SI56 is put before the trimmed 18-character slice; this account
                                // is the one matched against the document's payer.
                                string aNRacIF = "SI56" + aLine.Substring(53, 18).Trim();
                                string aIFPrejemnika = aLine.Substring(71, 20).Trim();
                                if (aIFPrejemnika.Length == 0)
                                {
                                    // An empty identifier is replaced by NOTPROVIDED.
                                    aIFPrejemnika = "NOTPROVIDED";
                                }
                                string aNamenUpSURsif = aLine.Substring(91, 35).Trim();
                                string aSifraPrevajalneNamena = aLine.Substring(126, 3);
                                if (aSifraPrevajalneNamena.Equals("000") && aNamenUpSURsif.Trim() == "")
                                {
                                    // Either a free-text purpose or a purpose code other than 000
                                    // is required; 000 means no code was given.
                                    errors.Add(stevilkaVrstice.ToString() + ". vrstica: izpolnjen mora biti namen ali pa šifra namena.");
                                }
                                // This 15-character slice is not trimmed, so its first two
                                // characters become characters 5 and 6 of the result.
                                string aNRacZADU = "SI56" + aLine.Substring(129, 15);
                                string aModelSklica = aLine.Substring(144, 3);
                                string aSklicNaRAISu = aLine.Substring(147, 2);
                                string aPartija = aLine.Substring(149, 10);
                                string aZnakBremDubi = aLine.Substring(164, 2);
                                string aOstaliPrevodiMed = aLine.Substring(166, 2);
                                if (aLine.Substring(168, 25).Trim().Length != 0)
                                {
                                    errors.Add(stevilkaVrstice.ToString() + ". vrstica datoteke bi morala biti prazna od 169. znaka naprej.");
                                }

                                // The value date is yyyyMMdd. Non-digits or an impossible date
                                // throw here and end the import with an exception.
                                DateTime datumValute = new DateTime(
                                    Convert.ToInt16(aDatumValute.Substring(0, 4)),
                                    Convert.ToInt16(aDatumValute.Substring(4, 2)),
                                    Convert.ToInt16(aDatumValute.Substring(6, 2)));

                                // This check applies when characters 5 and 6 of the debtor account
                                // are "01". The batch field is a fixed 10-character slice, blank
                                // when it is not filled in.
                                if (aNRacZADU.Substring(4, 2) == "01" && aPartija.Trim() == "")
                                {
                                    errors.Add(stevilkaVrstice.ToString() + ". vrstica: če je kot prejemnik naveden poravnalni račun banke, mora biti izpolnjena partija.");
                                }

                                // For message type 01, model 02, protocol 03, priority 04 and
                                // sequence 000001, this gives 2001-02-03/04/000001.
                                string aZID = "20" + aVrstaSporocila + "-" + aModelSporocila +
                                    "-" + aModelProtokolaIN + "/" + aPrioritetaIN + "/" +
                                    aZaporednaStPredPlSkupine;
                                string aNamenSCT;
                                // Any exception from the lookup leaves the SEPA purpose empty.
                                try
                                {
                                    aNamenSCT = prevajalnaNameni.getBySifraBO(aSifraPrevajalneNamena).NamenSCT;
                                }
                                catch (Exception)
                                {
                                    aNamenSCT = "";
                                }

                                if (Convert.ToInt32(aZaporednaStPredPlSkupine) == 1)
                                {
                                    // Runs only for group sequence 1, which needs the header date
                                    // and time read earlier. A returned recipient whose ID is
                                    // Guid.Empty counts as unknown, and a new detached recipient
                                    // row is used in its place.
                                    DSDocument.PrejemnikRow placnik = document.GetPrejemnikRowByIBAN(aNRacIF);
                                    DateTime aObdelava = new DateTime(
                                    Convert.ToInt16(aDatumObdelave.Substring(0, 4)),
                                    Convert.ToInt16(aDatumObdelave.Substring(4, 2)),
                                    Convert.ToInt16(aDatumObdelave.Substring(6, 2)),
                                    Convert.ToInt16(aUraObdelave.Substring(0, 2)),
                                    Convert.ToInt16(aUraObdelave.Substring(2, 2)),
                                    Convert.ToInt16(aUraObdelave.Substring(4, 2)));

                                    // The export type stays None, the import time is now to the
                                    // second, and the line count and total start at 0 until a 99
                                    // line sets them.
                                    docRow = document.Document.AddDocumentRow(
                                        Guid.NewGuid(),
                                        aObdelava,
                                        (short)exporterType,
                                        new DateTime(
                                            System.DateTime.Today.Year,
                                            System.DateTime.Today.Month,
                                            System.DateTime.Today.Day,
                                            System.DateTime.Now.Hour,
                                            System.DateTime.Now.Minute,
                                            System.DateTime.Now.Second),
                                        "Pretvorba direktnih odobritev v SEPA",
                                        placnik.ID != Guid.Empty ? placnik : document.Prejemnik.NewPrejemnikRow(),
                                        aIdentifikatorPosiljatelja + aVrstaSporocila + aModelSporocila + aModelProtokolaIN + aVrstaPlacilaIN + aPrioritetaIN,
                                        aNRacIF,
                                        0,
                                        0, //totalAmount
                                        new DateTime(),
                                        null); //exportFileName - ostane null dokler ne poženemo še export
                                }

                                //sedaj pa DocumentItem
                                DSDocument.PrejemnikRow prejemnik = document.GetPrejemnikRowByIBAN(aNRacZADU);

                                DSDocument.DocumentItemRow newPP = document.DocumentItem.AddDocumentItemRow(
                                    Guid.NewGuid(),
                                    docRow,
                                    datumValute,
                                    Convert.ToDecimal(aZnesek, System.Globalization.CultureInfo.GetCultureInfo("sl-SI").NumberFormat) / 100,
                                    "EUR",
                                    aNRacIF,
                                    aIFPrejemnika,
                                    aNamenUpSURsif,
                                    aNamenSCT,
                                    aNRacZADU,
                                    prejemnik.ID != Guid.Empty ? prejemnik : document.Prejemnik.NewPrejemnikRow(),
                                    aZID,
                                    aModelSklica,
                                    aSklicNaRAISu,
                                    aPartija
                                    );
                                // Besides the file-level message added above, the item row itself
                                // is marked, so the problem shows on that payment.
                                if (aLine.Substring(168, 25).Trim().Length != 0)
                                {
                                    newPP.RowError = "Vrstica vhodne datoteke bi morala biti prazna od 169. znaka naprej.";
                                }
                            }
                            else if (aAZ.Equals("99"))
                            {
                                // The trailer's line count and total are written only when a
                                // document row already exists.
                                steviloVrsticPlacil--;
                                //zaključek
                                string aIdentifikatorPosiljatelja = aLine.Substring(2, 8);
                                string aVrstaSporocila = aLine.Substring(10, 2);
                                string aModelSporocila = aLine.Substring(12, 2);
                                string aModelProtokolaIN = aLine.Substring(14, 2);
                                string aVrstaPlacilaIN = aLine.Substring(16, 2);
                                string aPrioritetaIN = aLine.Substring(18, 2);
                                string aStPlacilnihVrstic = aLine.Substring(20, 6);
                                string aSkupniZnesek = aLine.Substring(35, 15);
                                string aVzajemnaVrednostStIdKodNasl = aLine.Substring(50, 3);
                                string aOstali = aLine.Substring(53, 140);

                                if (aOstali.Trim().Length != 0)
                                {
                                    errors.Add(stevilkaVrstice.ToString() + ". vrstica datoteke bi morala biti prazna od 54. znaka naprej.");
                                }

                                //sedaj pa assignmenti
                                if (docRow != null)
                                {
                                    docRow.SteviloVrstic = Convert.ToInt32(aStPlacilnihVrstic);
                                    // The total is in cents like the item amounts, so
                                    // 000000000100000 gives 1000.
                                    docRow.SkupniZnesek = Convert.ToDecimal(aSkupniZnesek) / 100;
                                }
                            }
                            else
                            {
                                errors.Add(stevilkaVrstice.ToString() + ". vrstica datoteke nima pravilnega začetka.");
                            }

                            // Progress is reported at most every 100 ms, on a 0 to 10000 scale.
                            if ((DateTime.Now - TimerZaProgressBar).TotalMilliseconds > 100)
                            {
                                TimerZaProgressBar = DateTime.Now;
                                worker.ReportProgress((Convert.ToInt32(Convert.ToDouble(stevilkaVrstice) / Convert.ToDouble(nizVrstic.Length) * 10000)));
                            }
                        }

                        // Without any payment line no document was created.
                        if (docRow == null || docRow.GetChildRows("Document_DocumentItem").Length == 0)
                        {
                            // Items are counted through the Document_DocumentItem relation, so a
                            // document row without items is also reported as an empty list.
                            errors.Add("Seznam plačil je prazen.");
                        }
                        else
                        {
                            // Only a document that has items is passed to the document validator.
                            documentValidator.Validate(ref docRow);
                        }
                        return errors;
                    }
                }
            }
        }

        #endregion

    }
}
