/*
 * Builds an ISO 20022 customer credit transfer initiation document from one document row and its
 * item rows, then serializes it to an XML string. Party data for the debtor and each creditor is
 * looked up through PrejemnikiBO. Each item becomes one transaction inside a single payment
 * information block. Bank creditors get a structured reference built by DocumentBO.sestaviSklic.
 * Warnings and exception text are gathered in the returned list, and XML is produced only when the
 * loop finishes uncancelled with at most five messages. A BackgroundWorker is polled for
 * cancellation on each item and receives time-throttled progress reports.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.ComponentModel;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;
using SOLLAVIA.BradeVia.BusinessObjects.CodeLists;
using SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ISO20022;
using SOLLAVIA.BradeVia.Framework;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters
{
    /// <summary>
    /// Holds no fields of its own, so all state for an export lives in the locals of Export and
    /// nothing carries over between calls.
    /// </summary>
    public class ISO20022Exporter : DisposableObject, IExporter
    {
        /// <summary>
        /// An empty returned list means xmlContent holds the serialized document. One to five
        /// sestaviSklic warnings still let serialization run, so a non-empty list can come with
        /// XML. docRow supplies the header values and the items through the Document_DocumentItem
        /// relation. aDoc is only passed on to sestaviSklic. worker is read on every item.
        /// </summary>
        public List<string> Export(ref DSDocument aDoc, ref DSDocument.DocumentRow docRow, out string xmlContent, ref BackgroundWorker worker)
        {
            // Receives sestaviSklic warnings during the loop and exception text in the catch
            // block. Its count also drives the early stop once it exceeds five.
            List<string> retVal = new List<string>();
            ISO20022.Document xmlDoc = new ISO20022.Document();

            // A fresh instance is created for each item, so no two transactions share one amount
            // object.
            ActiveOrHistoricCurrencyAndAmount anAmount;
            // Running total of every item's Amount, written to GrpHdr.CtrlSum after the loop. For
            // example, items of 10.50 and 4.25 give 14.75.
            decimal ctrlSum = 0;
            // Declared once outside the loop and passed by ref to sestaviSklic for every bank
            // creditor, so each call starts from whatever the previous call left in it.
            string sklic = "";

            // Counts the items reached so far, starting at 1 for the first. It is used only for
            // the progress ratio and is incremented before the item is processed.
            long i = 0;

            // Time of the last progress report. It starts at method entry, so the first report
            // comes only after more than 500 ms of looping.
            DateTime ReportDateTime = DateTime.Now;

            // Assigned before the try so the out parameter has a value on every path. Cancellation
            // and the message limit return before serialization, so on those paths it stays empty.
            xmlContent = string.Empty;
        
            try
            {
                // Both business objects are disposed when control leaves these blocks, including
                // the early returns from inside the loop.
                using (DocumentBO documentBO = new DocumentBO())
                {
                    using (PrejemnikiBO prejemnikiBO = new PrejemnikiBO())
                    {
                        // The array order is the order of transactions in the XML. An empty array
                        // still yields a document with NbOfTxs "0", CtrlSum 0, no transactions and
                        // no Dbtr block, because that block is filled only inside the loop.
                        DSDocument.DocumentItemRow[] docItemRows = docRow.GetChildRows("Document_DocumentItem") as DSDocument.DocumentItemRow[];
                        // If GetPrejemnikRow returns null here, the next line throws and the catch
                        // block reports it.
                        DSDocument.PrejemnikRow debtorRow = prejemnikiBO.GetPrejemnikRow(docRow.Debtor);
                        // The debtor's parent row is found through NadrejeniID. Only its BIC is
                        // used, for DbtrAgt.
                        DSDocument.PrejemnikRow debtorOwnerRow = prejemnikiBO.GetPrejemnikRow(debtorRow.NadrejeniID);

                        xmlDoc.CstmrCdtTrfInitn = new CustomerCreditTransferInitiationV03();
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr = new GroupHeader32();
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.MsgId = docRow.MessageIdentification;
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.CreDtTm = docRow.DateCreated;
                        // NbOfTxs counts all item rows up front. Paths that stop the loop early
                        // return without XML, so a serialized document always has this many
                        // transactions.
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.NbOfTxs = docItemRows.Length.ToString();

                        // The initiating party is the debtor: Naziv goes to Nm, Naslov and Kraj
                        // fill the two address lines, and both the address country and CtryOfRes
                        // are fixed to "SI".
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.InitgPty = new PartyIdentification32();
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.InitgPty.Nm = debtorRow.Naziv;
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.InitgPty.PstlAdr = new PostalAddress6();
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.InitgPty.PstlAdr.Ctry = "SI";
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.InitgPty.PstlAdr.AdrLine = new string[2];
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.InitgPty.PstlAdr.AdrLine[0] = debtorRow.Naslov;
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.InitgPty.PstlAdr.AdrLine[1] = debtorRow.Kraj;

                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.InitgPty.CtryOfRes = "SI";

                        // The Id element is written only when Davcna has text. A null or empty
                        // value leaves Id out and changes nothing else.
                        if (debtorRow.Davcna != null && debtorRow.Davcna != "")
                        {
                            xmlDoc.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id = new Party6Choice();
                            // Only "P" selects the organisation form. Any other value of
                            // PravnaFizicnaOseba, null included, produces the person form. Both
                            // carry Davcna as Othr Id under scheme code "TXID".
                            if (debtorRow.PravnaFizicnaOseba == "P")
                            {
                                //pravna oseba
                                OrganisationIdentification4 organisation = new OrganisationIdentification4();
                                organisation.Othr = new GenericOrganisationIdentification1[1];
                                organisation.Othr[0] = new GenericOrganisationIdentification1();
                                organisation.Othr[0].Id = debtorRow.Davcna;
                                organisation.Othr[0].SchmeNm = new OrganisationIdentificationSchemeName1Choice();
                                organisation.Othr[0].SchmeNm.ItemElementName = ItemChoiceType.Cd;
                                organisation.Othr[0].SchmeNm.ItemElementName = ItemChoiceType.Cd;
                                organisation.Othr[0].SchmeNm.Item = "TXID";
                                xmlDoc.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = organisation;
                            }
                            else
                            {
                                //fizicna oseba
                                PersonIdentification5 person = new PersonIdentification5();
                                person.Othr = new GenericPersonIdentification1[1];
                                person.Othr[0] = new GenericPersonIdentification1();
                                person.Othr[0].Id = debtorRow.Davcna;
                                person.Othr[0].SchmeNm = new PersonIdentificationSchemeName1Choice();
                                person.Othr[0].SchmeNm.ItemElementName = ItemChoiceType1.Cd;
                                person.Othr[0].SchmeNm.ItemElementName = ItemChoiceType1.Cd;
                                person.Othr[0].SchmeNm.Item = "TXID";
                                xmlDoc.CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = person;
                            }
                        }
                        // parentCounter stays 0 throughout, so every item goes into the one PmtInf
                        // entry. itemInParentCounter is the slot in CdtTrfTxInf and equals the
                        // number of items already written.
                        int itemInParentCounter = 0;
                        int parentCounter = 0;

                        // Exactly one payment information block is created, with fixed identifier
                        // "1", transfer method and batch booking.
                        xmlDoc.CstmrCdtTrfInitn.PmtInf = new PaymentInstructionInformation3[1];
                        xmlDoc.CstmrCdtTrfInitn.PmtInf.Initialize();
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter] = new PaymentInstructionInformation3();
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtInfId = "1";
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtMtd = PaymentMethod3Code.TRF;
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].BtchBookg = true;
                        // With XmlSerializer, a bool XxxSpecified property beside a value-type
                        // element decides whether that element is emitted; without it BtchBookg
                        // would be dropped. The same applies to InstrPrty, ChrgBr and CtrlSum
                        // below.
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].BtchBookgSpecified = true;
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtTpInf = new PaymentTypeInformation19();
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtTpInf.InstrPrty = Priority2Code.HIGH;
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtTpInf.InstrPrty = Priority2Code.NORM;
                        // The priority left in place is NORM, the value assigned last.
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtTpInf.InstrPrtySpecified = true;
                        // The service level code and the proprietary local instrument are both the
                        // literal "SEPA".
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtTpInf.SvcLvl = new ServiceLevel8Choice();
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtTpInf.SvcLvl.ItemElementName = ItemChoiceType4.Cd;
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtTpInf.SvcLvl.ItemElementName = ItemChoiceType4.Cd;
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtTpInf.SvcLvl.Item = "SEPA";
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtTpInf.LclInstrm = new LocalInstrument2Choice();
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtTpInf.LclInstrm.ItemElementName = ItemChoiceType5.Prtry;
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].PmtTpInf.LclInstrm.Item = "SEPA";

                        // Sized to the full item count, so each slot is filled by exactly one loop
                        // pass. A run that stops early leaves later slots null, but then no XML is
                        // written.
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf = new CreditTransferTransactionInformation10[docItemRows.Length];
                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf.Initialize();

                       

                        foreach (DSDocument.DocumentItemRow docItemRow in docItemRows)
                        {
                            // Checked before each item. A cancel request returns the messages
                            // gathered so far, with xmlContent still empty.
                            if (worker.CancellationPending)
                            {
                                return retVal;
                            }

                            i++;

                            DSDocument.PrejemnikRow creditorRow = prejemnikiBO.GetPrejemnikRow(docItemRow.Creditor);
                            DSDocument.PrejemnikRow creditorOwnerRow;
                            // The type code is compared as a one-character string made by casting
                            // the PrejemnikTypes.Banka value to char.
                            if (creditorRow.BankaPlacnikPrejemnik != Convert.ToString((char)PrejemnikTypes.Banka))
                            {
                                // For creditors that are not banks, the agent BIC comes from the
                                // creditor's parent row, found through NadrejeniID.
                                creditorOwnerRow = prejemnikiBO.GetPrejemnikRow(creditorRow.NadrejeniID);
                            }
                            else
                            {
                                // A bank creditor's row itself carries the BIC, so it serves as its
                                // own agent row.
                                creditorOwnerRow = creditorRow;
                            }
                            // Added before the item is written, so the total covers every item the
                            // loop reaches.
                            ctrlSum += docItemRow.Amount;
              
                            // The debtor block, debtor account, debtor agent and requested
                            // execution date are filled only on the first item. DbtrAcct
                            // (RacunKomitentaZC) and ReqdExctnDt therefore come from the first
                            // item row alone and apply to every transaction.
                            if (itemInParentCounter == 0)
                            {
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].Dbtr = new PartyIdentification32();
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].Dbtr.Nm = debtorRow.Naziv;
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].Dbtr.PstlAdr = new PostalAddress6();
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].Dbtr.PstlAdr.Ctry = "SI";
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].Dbtr.PstlAdr.AdrLine = new string[2];
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].Dbtr.PstlAdr.AdrLine[0] = debtorRow.Naslov;
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].Dbtr.PstlAdr.AdrLine[1] = debtorRow.Kraj;
                                // The same identification rule applies as for the initiating
                                // party: Id only when Davcna has text, organisation form for "P",
                                // person form otherwise.
                                if (debtorRow.Davcna != null && debtorRow.Davcna != "")
                                {
                                    xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].Dbtr.Id = new Party6Choice();

                                    if (debtorRow.PravnaFizicnaOseba == "P")
                                    {
                                        //pravna oseba
                                        OrganisationIdentification4 organisation = new OrganisationIdentification4();
                                        organisation.Othr = new GenericOrganisationIdentification1[1];
                                        organisation.Othr[0] = new GenericOrganisationIdentification1();
                                        organisation.Othr[0].Id = debtorRow.Davcna;
                                        organisation.Othr[0].SchmeNm = new OrganisationIdentificationSchemeName1Choice();
                                        organisation.Othr[0].SchmeNm.ItemElementName = ItemChoiceType.Cd;
                                        organisation.Othr[0].SchmeNm.ItemElementName = ItemChoiceType.Cd;
                                        organisation.Othr[0].SchmeNm.Item = "TXID";
                                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].Dbtr.Id.Item = organisation;
                                    }
                                    else
                                    {
                                        //fizicna oseba
                                        PersonIdentification5 person = new PersonIdentification5();
                                        person.Othr = new GenericPersonIdentification1[1];
                                        person.Othr[0] = new GenericPersonIdentification1();
                                        person.Othr[0].Id = debtorRow.Davcna;
                                        person.Othr[0].SchmeNm = new PersonIdentificationSchemeName1Choice();
                                        person.Othr[0].SchmeNm.ItemElementName = ItemChoiceType1.Cd;
                                        person.Othr[0].SchmeNm.ItemElementName = ItemChoiceType1.Cd;
                                        person.Othr[0].SchmeNm.Item = "TXID";
                                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].Dbtr.Id.Item = person;
                                    }
                                }
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].Dbtr.CtryOfRes = "SI";
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].DbtrAcct = new CashAccount16();
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].DbtrAcct.Id = new AccountIdentification4Choice();
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].DbtrAcct.Id.Item = docItemRow.RacunKomitentaZC;
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].DbtrAgt = new BranchAndFinancialInstitutionIdentification4();
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].DbtrAgt.FinInstnId = new FinancialInstitutionIdentification7();
                                // Unlike the creditor side, the debtor agent BIC always comes from
                                // the parent row and never from the debtor row itself.
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].DbtrAgt.FinInstnId.BIC = debtorOwnerRow.BIC;
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].ReqdExctnDt = docItemRow.ReqExecutionDate;
                            }

                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter] = new CreditTransferTransactionInformation10();
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].PmtId = new PaymentIdentification1();
                            // InstrId and EndToEndId are copied from the item row unchanged;
                            // nothing here checks them for presence or uniqueness.
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].PmtId.InstrId = docItemRow.InstructionID;
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].PmtId.EndToEndId = docItemRow.EndToEndID;
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Amt = new AmountType3Choice();

                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Amt.Item = new ActiveOrHistoricCurrencyAndAmount();
                            anAmount = new ActiveOrHistoricCurrencyAndAmount();
                            // Value and Ccy come straight from the row, with no rounding or
                            // currency check at this point.
                            anAmount.Value = docItemRow.Amount;
                            anAmount.Ccy = docItemRow.AmountCurrency;
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Amt.Item = anAmount;
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].ChrgBr = ChargeBearerType1Code.DEBT;
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].ChrgBr = ChargeBearerType1Code.SLEV;
                            // The charge bearer written is SLEV, the value assigned last, and this
                            // flag makes the serializer emit it.
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].ChrgBrSpecified = true;
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].CdtrAgt = new BranchAndFinancialInstitutionIdentification4();
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].CdtrAgt.FinInstnId = new FinancialInstitutionIdentification7();
                            // creditorOwnerRow is the parent row for non-bank creditors, or the
                            // creditor row itself for banks, as chosen above.
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].CdtrAgt.FinInstnId.BIC = creditorOwnerRow.BIC;
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr = new PartyIdentification32();
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr.Nm = creditorRow.Naziv;
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr.PstlAdr = new PostalAddress6();
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr.PstlAdr.Ctry = "SI";
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr.PstlAdr.AdrLine = new string[2];
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr.PstlAdr.AdrLine[0] = creditorRow.Naslov;
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr.PstlAdr.AdrLine[1] = creditorRow.Kraj;
                            // Creditor Id follows the same Davcna and "P" rule as the debtor. The
                            // empty object first placed in Item is replaced by the filled one
                            // built after it.
                            if (creditorRow.Davcna != null && creditorRow.Davcna != "")
                            {
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr.Id = new Party6Choice();

                                if (creditorRow.PravnaFizicnaOseba == "P")
                                {
                                    //pravna oseba
                                    xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr.Id.Item = new OrganisationIdentification4();
                                    OrganisationIdentification4 organisation = new OrganisationIdentification4();
                                    organisation.Othr = new GenericOrganisationIdentification1[1];
                                    organisation.Othr[0] = new GenericOrganisationIdentification1();
                                    organisation.Othr[0].Id = creditorRow.Davcna;
                                    organisation.Othr[0].SchmeNm = new OrganisationIdentificationSchemeName1Choice();
                                    organisation.Othr[0].SchmeNm.ItemElementName = ItemChoiceType.Cd;
                                    organisation.Othr[0].SchmeNm.ItemElementName = ItemChoiceType.Cd;
                                    organisation.Othr[0].SchmeNm.Item = "TXID";
                                    xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr.Id.Item = organisation;
                                }
                                else
                                {
                                    //fizicna oseba
                                    xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr.Id.Item = new PersonIdentification5();
                                    PersonIdentification5 person = new PersonIdentification5();
                                    person.Othr = new GenericPersonIdentification1[1];
                                    person.Othr[0] = new GenericPersonIdentification1();
                                    person.Othr[0].Id = creditorRow.Davcna;
                                    person.Othr[0].SchmeNm = new PersonIdentificationSchemeName1Choice();
                                    person.Othr[0].SchmeNm.ItemElementName = ItemChoiceType1.Cd;
                                    person.Othr[0].SchmeNm.ItemElementName = ItemChoiceType1.Cd;
                                    person.Othr[0].SchmeNm.Item = "TXID";
                                    xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr.Id.Item = person;
                                }
                            }
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Cdtr.CtryOfRes = "SI";
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].CdtrAcct = new CashAccount16();
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].CdtrAcct.Id = new AccountIdentification4Choice();
                            // The creditor account is the item's PoravnalniRacun, not a field of
                            // the creditor row.
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].CdtrAcct.Id.Item = docItemRow.PoravnalniRacun;
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Purp = new Purpose2Choice();
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Purp.ItemElementName = ItemChoiceType8.Cd;
                            // docItemRow.Code is used twice: here as the purpose code, and below
                            // as the lookup key for the fallback remittance text.
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].Purp.Item = docItemRow.Code;
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf = new RemittanceInformation5();
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd = new StructuredRemittanceInformation7[1];
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd.Initialize();
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0] = new StructuredRemittanceInformation7();
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].CdtrRefInf = new CreditorReferenceInformation2();
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].CdtrRefInf.Tp = new CreditorReferenceType2();
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].CdtrRefInf.Tp.CdOrPrtry = new CreditorReferenceType1Choice();
                            // Every transaction gets a structured creditor reference typed SCOR;
                            // only the Ref text differs by creditor kind.
                            xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].CdtrRefInf.Tp.CdOrPrtry.Item = DocumentType3Code.SCOR;
                            // This test compares BankaPlacnikPrejemnik with the literal "B",
                            // separately from the PrejemnikTypes.Banka comparison that chose the
                            // agent row.
                            if (creditorRow.BankaPlacnikPrejemnik == "B")
                            {
                                // sestaviSklic returns a warning string, or null when the
                                // reference was built. The reference itself comes back through
                                // sklic. Partija is passed with its leading zeros stripped.
                                string vracanoOpozorilo = documentBO.sestaviSklic(ref aDoc, creditorRow.ID, docItemRow.Enota, docItemRow.VrstaPosla, docItemRow.Partija.TrimStart("0".ToCharArray()), ref sklic);
                                // The built reference is used only when no warning came back and
                                // sklic is non-empty. Otherwise any warning is recorded and the
                                // item still gets a fallback reference, so one failed reference
                                // does not stop the export by itself.
                                if ((vracanoOpozorilo == null) && (sklic.Length > 0))
                                {
                                    xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].CdtrRefInf.Ref = sklic;
                                }
                                else
                                {
                                    if (vracanoOpozorilo != null)
                                    {
                                        retVal.Add(vracanoOpozorilo);
                                    }
                                    // The fallback is built from the row's parts: "SI00", Enota,
                                    // "-", VrstaPosla without leading zeros, "-", then Partija
                                    // without leading zeros. For example, Enota "12", VrstaPosla
                                    // "007" and Partija "00045" give "SI0012-7-45".
                                    xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].CdtrRefInf.Ref = "SI00" + docItemRow.Enota + "-";
                                    // When VrstaPosla is all zeros, trimming leaves "", so the
                                    // untrimmed value is kept. For example, "000" yields
                                    // "SI0012-000-45" rather than "SI0012--45".
                                    if (docItemRow.VrstaPosla.TrimStart("0".ToCharArray()) != "")
                                    {
                                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].CdtrRefInf.Ref += docItemRow.VrstaPosla.TrimStart("0".ToCharArray());
                                    }
                                    else
                                    {
                                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].CdtrRefInf.Ref += docItemRow.VrstaPosla;
                                    }
                                    xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].CdtrRefInf.Ref += "-" + docItemRow.Partija.TrimStart("0".ToCharArray());
                                }
                            }
                            else
                            {
                                // Non-bank creditors get the fixed reference text "SI99", with
                                // nothing appended.
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].CdtrRefInf.Ref = "SI99";
                            }
                            // Free-text remittance info uses the item's Purpose when it has text.
                            // Otherwise it uses Ime from the code-list row matching
                            // docItemRow.Code. If no such row exists, AddtlRmtInf is left out.
                            if (docItemRow.Purpose != null && docItemRow.Purpose != "")
                            {
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].AddtlRmtInf = new string[1];
                                xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].AddtlRmtInf[0] = docItemRow.Purpose;
                            }
                            else
                            {
                                // A NameniBO is created and disposed for each item that needs the
                                // lookup, not once per export.
                                using (NameniBO nameniBO = new NameniBO())
                                {
                                    SOLLAVIA.BradeVia.BusinessEntities.CodeLists.DSNameni.NameniRow nameniRow = nameniBO.GetNameniRowByCode(docItemRow.Code);
                                    if (nameniRow != null)
                                    {
                                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].AddtlRmtInf = new string[1];
                                        xmlDoc.CstmrCdtTrfInitn.PmtInf[parentCounter].CdtTrfTxInf[itemInParentCounter].RmtInf.Strd[0].AddtlRmtInf[0] = nameniRow.Ime;
                                    }
                                }
                            }
                                    
                            // Advanced only after the slot is fully written, so it always names
                            // the next free slot in CdtTrfTxInf.
                            itemInParentCounter++;

                            // Reports go out at most once per 500 ms, and the value is scaled to
                            // 0..10000, not 0..100. Item 3 of 12 gives 3/12*10000 = 2500. Items
                            // falling inside the window, the last one included, may go unreported.
                            if ((DateTime.Now - ReportDateTime).TotalMilliseconds > 500)
                            {
                                ReportDateTime = DateTime.Now;
                                worker.ReportProgress(Convert.ToInt32((Convert.ToDouble(i) / Convert.ToDouble(docItemRows.Length)) * 10000));
                            }

                            //  Stevilo napak v dokumentu
                            
                            if (retVal.Count > 5)
                            {
                                // The check runs after each item. Once the sixth message arrives,
                                // the export stops and returns the messages without producing XML.
                                return retVal;
                            }
                        }

                        //update GroupHeader control sum
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.CtrlSum = ctrlSum;
                        // CtrlSum can be set only after the loop, since it needs every amount; the
                        // flag lets the decimal element be written.
                        xmlDoc.CstmrCdtTrfInitn.GrpHdr.CtrlSumSpecified = true;

                        //Create a new XmlSerializer instance with the type of the document.
                        XmlSerializer serializer = new XmlSerializer(typeof(ISO20022.Document));

                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (StreamWriter streamWriter = new StreamWriter(ms, Encoding.UTF8))
                            {
                                serializer.Serialize(streamWriter, xmlDoc);
                                // Flushing before rewinding is required; otherwise bytes still
                                // buffered in the StreamWriter would be missing from what is read
                                // back.
                                streamWriter.Flush();
                                // The reader must start from the beginning of the stream, not from
                                // where the writer stopped.
                                ms.Position = 0;
                                // Encoding.UTF8 writes a byte order mark. The StreamReader detects
                                // it and leaves it out of xmlContent, while the XML declaration
                                // still names utf-8.
                                StreamReader strReader = new StreamReader(ms);
                                xmlContent = strReader.ReadToEnd();
                                streamWriter.Close();
                            }
                            ms.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exception text goes into the same list as the warnings, so the caller gets the
                // message first, then the inner message and the stack trace, one entry per line.
                retVal.Add(ex.Message);
                if (ex.InnerException != null)
                {
                    // Only one level of inner exception is read; causes nested deeper are not
                    // added.
                    string[] exMessages = ex.InnerException.Message.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                    foreach (string exLine in exMessages)
                    {
                        retVal.Add(exLine);
                    }
                }
                string[] exStackTrace = ex.StackTrace.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                foreach (string exLine in exStackTrace)
                {
                    retVal.Add(exLine);
                }
                //ni šlo
                return retVal;
            }

            // Reached only after the loop completed and serialization ran. The list is then empty
            // or holds at most five sestaviSklic warnings, and in either case xmlContent holds the
            // XML.
            return retVal;

        }
    }
}
