/*
 * Turns a document row and its item rows into a UTF-8 XML payment package and returns it through
 * xmlContent, along with a list of error strings. The debtor is looked up once through
 * PrejemnikiBO and fills the package header and the payer data shared by every order. Each item
 * then adds one StandardniNalogVEvrih built from its creditor, purpose and reference. The filled
 * Paket is wrapped in a DocumentType and serialized with XmlSerializer. The loop runs under a
 * BackgroundWorker: it checks for cancellation before each item, reports progress on a 0 to 10000
 * scale, and stops early on cancellation or when more than five errors have been collected. An
 * early stop or an exception returns the errors with xmlContent left empty.
 */
using System.Text;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Xml.Serialization;
    using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
    using SOLLAVIA.BradeVia.BusinessEntities.Document;
    using SOLLAVIA.BradeVia.BusinessObjects.CodeLists;
    using SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml;
    using SOLLAVIA.BradeVia.Framework;

    public class ZBSxmlExporter : DisposableObject, IExporter
    {
        /// <summary>
        /// A non-empty xmlContent appears only when the loop finishes and serialization succeeds.
        /// The returned list can still hold reference warnings in that case, so callers should
        /// check both outputs.
        /// </summary>
        public List<string> Export(ref DSDocument aDoc, ref DSDocument.DocumentRow docRow, out string xmlContent, ref BackgroundWorker worker)
        {
            List<string> productionErrors = new List<string>();

            Paket pkTZBS = new Paket();
            PaketStandardniNalogiVEvrih psnTZBS = new PaketStandardniNalogiVEvrih();

            // The debtor's identification objects are built once, and the same ioTZBSNal instance
            // is assigned to every order. The creditor's objects below are rebuilt for each item
            // that has a tax number.
            IdentifikacijaOsebeType ioTZBSNal = new IdentifikacijaOsebeType();
            IdentifikacijaOsebeTypePravnaOseba ioTZBSNalPravnaOseba = new IdentifikacijaOsebeTypePravnaOseba();
            IdentifikacijaOsebeTypeFizicnaOseba ioTZBSNalFizicnaOseba = new IdentifikacijaOsebeTypeFizicnaOseba();
            DrugaIdentifikacija diTZBSNal = new DrugaIdentifikacija();

            IdentifikacijaOsebeType ioTZBSPrej = new IdentifikacijaOsebeType();
            IdentifikacijaOsebeTypePravnaOseba ioTZBSPrejPravnaOseba = new IdentifikacijaOsebeTypePravnaOseba();
            IdentifikacijaOsebeTypeFizicnaOseba ioTZBSPrejFizicnaOseba = new IdentifikacijaOsebeTypeFizicnaOseba();
            DrugaIdentifikacija diTZBSPrej;

            string sklic = string.Empty;
            string vracanoOpozorilo = "";
            string namen = "";
            long processedItems = 0;
            // Starting the timer at the current time delays the first progress report until at
            // least 500 ms of work have passed.
            DateTime lastProgressReport = System.DateTime.Now;

            xmlContent = string.Empty;

            try
            {
                using (DocumentBO documentBO = new DocumentBO())
                using (PrejemnikiBO prejemnikBO = new PrejemnikiBO())
                {
                    DSDocument.DocumentItemRow[] rowsDocItems = docRow.GetChildRows("Document_DocumentItem") as DSDocument.DocumentItemRow[];

                    // Debtor
                    var debtorInfo = prejemnikBO.GetPrejemnikRow(docRow.Debtor);
                    prejemnikBO.GetPrejemnikRow(debtorInfo.NadrejeniID);
                    // Header record
                    pkTZBS.VodilniZapis = new VodilniZapis();

                    pkTZBS.VodilniZapis.StevilkaRacunaNalogodajalca = debtorInfo.IBAN;
                    // The package number joins characters 10 to 13 and 16 to 17 of
                    // MessageIdentification, six characters in total, so PadLeft has no effect. If
                    // MessageIdentification has fewer than 18 characters, Substring throws and the
                    // catch below records the exception.
                    pkTZBS.VodilniZapis.StevilkaPaketa = (docRow.MessageIdentification.Substring(10, 4) + docRow.MessageIdentification.Substring(16, 2)).PadLeft(6, '0');
                    pkTZBS.VodilniZapis.DatumPaketa = docRow.DateCreated;
                    pkTZBS.VodilniZapis.NacinObdelave = VodilniZapisNacinObdelave.GRPD;
                    pkTZBS.VodilniZapis.NacinObdelaveSpecified = true;

                    // PravnaFizicnaOseba "P" selects the legal-person wrapper; any other value
                    // selects the natural-person one. Both carry the tax number under the scheme
                    // code "TXID".
                    if (debtorInfo.PravnaFizicnaOseba == "P") ioTZBSNalPravnaOseba = new IdentifikacijaOsebeTypePravnaOseba();
                    else ioTZBSNalFizicnaOseba = new IdentifikacijaOsebeTypeFizicnaOseba();
                    diTZBSNal.Identifikacija = debtorInfo.Davcna;
                    diTZBSNal.Shema = new DrugaIdentifikacijaShema();
                    diTZBSNal.Shema.Item = "TXID";
                    diTZBSNal.Shema.ItemElementName = ItemChoiceType.Koda;
                    diTZBSNal.Shema.ItemElementName = ItemChoiceType.Koda;
                    if (debtorInfo.PravnaFizicnaOseba == "P")
                    {
                        ioTZBSNalPravnaOseba.Item = diTZBSNal;
                        ioTZBSNal.Item = ioTZBSNalPravnaOseba;
                    }
                    else
                    {
                        ioTZBSNalFizicnaOseba.Item = diTZBSNal;
                        ioTZBSNal.Item = ioTZBSNalFizicnaOseba;
                    }

                    // The array has one slot per item, and docItemIndex fills the slots in item
                    // order.
                    psnTZBS.StandardniNalogVEvrih = new StandardniNalogVEvrih[rowsDocItems.Length];
                    int docItemIndex = 0;
                    foreach (DSDocument.DocumentItemRow docItem in rowsDocItems)
                    {
                        // Cancellation returns the errors collected so far without producing XML;
                        // the using blocks still dispose both business objects.
                        if (worker.CancellationPending)
                        {
                            return productionErrors;
                        }
                        processedItems++;

                        // Creditor
                        var creditorInfo = prejemnikBO.GetPrejemnikRow(docItem.Creditor);
                        // The parent row is used only to supply the SWIFT code for creditors whose
                        // BankaPlacnikPrejemnik is not "B".
                        var creditorParent = prejemnikBO.GetPrejemnikRow(creditorInfo.NadrejeniID);

                        psnTZBS.StandardniNalogVEvrih[docItemIndex] = new StandardniNalogVEvrih();
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].ReferencnaOznakaNalogaNalogodajalca = docItem.InstructionID;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].VrstaPlacilnegaInstrumenta = StandardniNalogVEvrihVrstaPlacilnegaInstrumenta.SEPA;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].VrstaPlacilnegaInstrumentaSpecified = true;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].VrstaSporocila = VrstaSporocila.Item0;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].DatumObdelave = docItem.ReqExecutionDate;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].ZnesekPlacila = new Znesek11Type();
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].ZnesekPlacila.Znesek = docItem.Amount;
                        // Only "EUR" sets OznakaValute; for any other currency the field is not
                        // assigned here.
                        if (docItem.AmountCurrency == "EUR")
                        {
                            psnTZBS.StandardniNalogVEvrih[docItemIndex].ZnesekPlacila.OznakaValute = OznakaValuteEURType.EUR;
                        }
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].StevilkaRacunaNalogodajalca = debtorInfo.IBAN;

                        // An empty purpose falls back to the code list name for the item's code,
                        // and stays empty when the code is not found.
                        if (docItem.IsPurposeNull() || docItem.Purpose == "")
                        {
                            namen = "";
                            // A NameniBO is created and disposed for each item that needs a name
                            // from the code list.
                            using (NameniBO nameniBO = new NameniBO())
                            {
                                DSNameni.NameniRow nameniRow = nameniBO.GetNameniRowByCode(docItem.Code);
                                if (nameniRow != null)
                                {
                                    namen = nameniRow.Ime;
                                }
                            }
                        }
                        else
                        {
                            namen = docItem.Purpose;
                        }
                        // Creditors marked "B" get a structured reference with a description. All
                        // other creditors get only the purpose text as the transfer data item.
                        if (creditorInfo.BankaPlacnikPrejemnik == "B")
                        {
                            PodatkiONakaziluStrukturiranaReferenca obTZBSXML = new PodatkiONakaziluStrukturiranaReferenca();

                            vracanoOpozorilo = documentBO.sestaviSklic(ref aDoc, creditorInfo.ID, docItem.Enota, docItem.VrstaPosla, docItem.Partija.TrimStart("0".ToCharArray()), ref sklic);  // ustvari sklic posameznega item..

                            // No warning and a non-empty sklic mean the reference was built.
                            // Otherwise any returned message is recorded and a fallback "SI00"
                            // reference is assembled from Enota, VrstaPosla and Partija with
                            // leading zeros removed.
                            if (vracanoOpozorilo == null && sklic.Length > 0)
                            {
                                obTZBSXML.Referenca = sklic;
                            }
                            else
                            {
                                if (vracanoOpozorilo != null)
                                {
                                    productionErrors.Add(vracanoOpozorilo);
                                }

                                // Example: Enota "12", VrstaPosla "007" and Partija "000345" give
                                // "SI0012-7-345". If VrstaPosla is all zeros, such as "00", the
                                // untrimmed value is kept: "SI0012-00-345".
                                obTZBSXML.Referenca = "SI00" + docItem.Enota + "-";
                                if (docItem.VrstaPosla.TrimStart("0".ToCharArray()) != "")
                                {
                                    obTZBSXML.Referenca += docItem.VrstaPosla.TrimStart("0".ToCharArray());
                                }
                                else
                                {
                                    obTZBSXML.Referenca += docItem.VrstaPosla;
                                }
                                obTZBSXML.Referenca = obTZBSXML.Referenca + "-" + docItem.Partija.TrimStart("0".ToCharArray());
                            }
                            // The description is cut to its first 34 characters.
                            if (namen.Length > 34) obTZBSXML.DodatenOpisNamena = namen.Substring(0, 34);
                            else obTZBSXML.DodatenOpisNamena = namen;

                            psnTZBS.StandardniNalogVEvrih[docItemIndex].PodatkiONakazilu = new PodatkiONakazilu();
                            psnTZBS.StandardniNalogVEvrih[docItemIndex].PodatkiONakazilu.Item = obTZBSXML;
                        }
                        else
                        {
                            psnTZBS.StandardniNalogVEvrih[docItemIndex].PodatkiONakazilu = new PodatkiONakazilu();
                            psnTZBS.StandardniNalogVEvrih[docItemIndex].PodatkiONakazilu.Item = namen;
                        }
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].KodaEksterna = docItem.Code;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].IdentifikacijaNalogodajalca = ioTZBSNal;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].Nalogodajalec = new Komitent70Type(); //string max 70
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].Nalogodajalec.Naziv = debtorInfo.Naziv;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].Nalogodajalec.Naslov = debtorInfo.Naslov;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].Nalogodajalec.Naslov1 = debtorInfo.Kraj;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].Nalogodajalec.Drzava = debtorInfo.Drzava;

                        // The recipient's identification is set only when the creditor has a tax
                        // number; otherwise IdentifikacijaPrejemnika stays unassigned. Fresh
                        // objects are created here so orders never share a creditor
                        // identification.
                        if (creditorInfo.Davcna != null && creditorInfo.Davcna != "")
                        {
                            ioTZBSPrej = new IdentifikacijaOsebeType();
                            if (creditorInfo.PravnaFizicnaOseba == "P") ioTZBSPrejPravnaOseba = new IdentifikacijaOsebeTypePravnaOseba();
                            else ioTZBSPrejFizicnaOseba = new IdentifikacijaOsebeTypeFizicnaOseba();
                            diTZBSPrej = new DrugaIdentifikacija();
                            diTZBSPrej.Identifikacija = creditorInfo.Davcna;
                            diTZBSPrej.Shema = new DrugaIdentifikacijaShema();
                            diTZBSPrej.Shema.Item = "TXID";
                            diTZBSPrej.Shema.ItemElementName = ItemChoiceType.Koda;
                            diTZBSPrej.Shema.ItemElementName = ItemChoiceType.Koda;
                            if (creditorInfo.PravnaFizicnaOseba == "P")
                            {
                                ioTZBSPrejPravnaOseba.Item = diTZBSPrej;
                                ioTZBSPrej.Item = ioTZBSPrejPravnaOseba;
                            }
                            else
                            {
                                ioTZBSPrejFizicnaOseba.Item = diTZBSPrej;
                                ioTZBSPrej.Item = ioTZBSPrejFizicnaOseba;
                            }
                            psnTZBS.StandardniNalogVEvrih[docItemIndex].IdentifikacijaPrejemnika = ioTZBSPrej;
                        }
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].StevilkaRacunaPrejemnika = creditorInfo.IBAN;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].Prejemnik = new StandardniNalogVEvrihPrejemnik();
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].Prejemnik.Naziv = creditorInfo.Naziv;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].Prejemnik.Naslov = creditorInfo.Naslov;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].Prejemnik.Naslov1 = creditorInfo.Kraj;
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].Prejemnik.Drzava = creditorInfo.Drzava;
                        // Creditors not marked "B" take the BIC of their parent row; "B" creditors
                        // use their own BIC.
                        if (creditorInfo.BankaPlacnikPrejemnik != "B")
                        {
                            psnTZBS.StandardniNalogVEvrih[docItemIndex].Prejemnik.KodaSWIFT = creditorParent.BIC;
                        }
                        else
                        {
                            psnTZBS.StandardniNalogVEvrih[docItemIndex].Prejemnik.KodaSWIFT = creditorInfo.BIC;
                        }
                        psnTZBS.StandardniNalogVEvrih[docItemIndex].Prioriteta = "51";

                        // The index advances before the progress check, so every slot up to
                        // docItemIndex - 1 is filled when the loop exits early.
                        docItemIndex = docItemIndex + 1;
                        // Progress is reported at most every 500 ms.
                        if ((System.DateTime.Now - lastProgressReport).TotalMilliseconds > 500)
                        {
                            lastProgressReport = System.DateTime.Now;
                            // Progress is the share of processed items times 10000. Example: 3 of
                            // 12 items gives 0.25 * 10000 = 2500.
                            worker.ReportProgress(Convert.ToInt32(Convert.ToDouble(processedItems) / Convert.ToDouble(rowsDocItems.Length) * 10000));
                        }

                        // Once a sixth error has been collected, the export stops and returns the
                        // errors without XML. Only sestaviSklic warnings are added inside the
                        // loop.
                        if (productionErrors.Count>5)
                        {
                            return productionErrors;
                        }
                    }

                    // Package
                    if (psnTZBS.StandardniNalogVEvrih.Length > 0) pkTZBS.Item = psnTZBS;

                    DocumentType objXmlStructure = new DocumentType();

                    // The package is embedded as the only data entry of the document, with the
                    // MIME type text/xml.
                    objXmlStructure.Items = new DataType[1];
                    DataType dataStruct = new DataType();
                    dataStruct.Content = new DataContentType();
                    EmbeddedDataDataType eddXml = new EmbeddedDataDataType();

                    eddXml.Paket = pkTZBS;
                    dataStruct.Content.Item = eddXml;

                    dataStruct.DataFormat = new DataObjectFormatType();
                    dataStruct.DataFormat.MimeType = DataObjectFormatTypeMimeType.textxml;
                    objXmlStructure.Items[0] = new DataType();
                    objXmlStructure.Items[0] = dataStruct;
                    XmlSerializer serializer = new XmlSerializer(typeof(DocumentType));
                    using (MemoryStream stream = new MemoryStream())
                    {
                        // StreamWriter with Encoding.UTF8 writes a byte order mark, and the
                        // StreamReader below detects it and leaves it out of the returned string.
                        using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF8))
                        {
                            serializer.Serialize(writer, objXmlStructure);
                            writer.Flush();
                            stream.Position = 0;
                            // The writer is flushed and the stream rewound after serializing so the
                            // reader sees the whole output.
                            xmlContent = (new StreamReader(stream)).ReadToEnd();
                            writer.Close();
                        }
                        stream.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from lookups, reference building, substrings or serialization ends
                // up here. The list receives the message, then each line of the inner exception's
                // message, then each stack trace line.
                productionErrors.Add(ex.Message);
                if (ex.InnerException != null)
                {
                    foreach (string line in ex.InnerException.Message.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                    {
                        productionErrors.Add(line);
                    }
                }
                foreach (string line in ex.StackTrace.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    productionErrors.Add(line);
                }
                return productionErrors;
            }

            // On normal completion the list holds any reference warnings, at most five, alongside
            // the produced XML.
            return productionErrors;
        }
    }
}
