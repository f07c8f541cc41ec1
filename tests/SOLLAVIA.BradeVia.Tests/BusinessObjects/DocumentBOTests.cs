using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;
using SOLLAVIA.BradeVia.BusinessObjects.CodeLists;
using SOLLAVIA.BradeVia.BusinessObjects.Document;
using SOLLAVIA.BradeVia.BusinessObjects.Document.Exporters.ZBSxml;
using Xunit;

namespace SOLLAVIA.BradeVia.Tests.BusinessObjects
{
    /// <summary>
    /// The conversion from an NPIDO file to XML through DocumentBO, on a fresh database with code
    /// lists written through the business objects.
    /// </summary>
    public class DocumentBOTests
    {
        internal const string BankaA = "SI56010000000200000", BankaB = "SI56010000000300007";
        internal const string Placnik = "SI56020000000123452", Oseba = "SI56020000000567809";
        private static readonly Encoding Win1250 = Encoding.GetEncoding("Windows-1250");
        private static readonly XNamespace ZBSxmlNamespace = "http://www.evrador-giz.si/Schemas/2006/ZBSxml/2.2";

        private readonly string _folder;
        private readonly Guid _bankaA = Guid.NewGuid(), _bankaB = Guid.NewGuid(), _placnik = Guid.NewGuid(), _oseba = Guid.NewGuid();
        private DSDocument _ds = new DSDocument();
        private DSDocument.DocumentRow _docRow;
        private BackgroundWorker _worker = new BackgroundWorker { WorkerReportsProgress = true };
        private readonly DocumentBO _bo = new DocumentBO();

        public DocumentBOTests()
        {
            _folder = Path.GetDirectoryName(TestDatabase.Create());

            DSDocument codes = new DSDocument();
            codes.Prejemnik.AddPrejemnikRow(_bankaA, BankaA, "Banka A", "Trg 1", "Ljubljana", "SI", "BANASI2X", "", "B", Guid.Empty, "P");
            codes.Prejemnik.AddPrejemnikRow(_bankaB, BankaB, "Banka B", "Cesta 2", "Maribor", "SI", "BANBSI2X", "", "B", Guid.Empty, "P");
            codes.Prejemnik.AddPrejemnikRow(_placnik, Placnik, "Podjetje d.o.o.", "Ulica 3", "Celje", "SI", "", "12345679", "L", _bankaA, "P");
            codes.Prejemnik.AddPrejemnikRow(_oseba, Oseba, "Janez Novak", "Pot 4", "Kranj", "SI", "", "", "P", _bankaA, "F");
            codes.DeliSklicev.Rows.Add(_bankaA, "001", "01", "05", "12343", "");
            codes.DeliSklicev.Rows.Add(_bankaA, "000", "00", "00", "999", "7");
            using (PrejemnikiBO prejemniki = new PrejemnikiBO())
                Assert.Empty(prejemniki.SavePrejemniki(ref codes));

            DSNameni nameni = new DSNameni();
            nameni.Nameni.Rows.Add(Guid.NewGuid(), "Salary", "SALA", "SalaryPayment", "Salary", "Plače", "SALA", "Plačilo plače", "Plača");
            nameni.Nameni.Rows.Add(Guid.NewGuid(), "Loan", "LOAR", "LoanRepayment", "Loan", "Krediti", "LOAR", "Odplačilo kredita", "Kredit");
            using (NameniBO nameniBO = new NameniBO())
                Assert.Empty(nameniBO.SaveNameni(ref nameni));

            DSPrevajalnaNameni prevajalna = new DSPrevajalnaNameni();
            prevajalna.PrevajalnaNameni.Rows.Add("001", "LOAR");
            prevajalna.PrevajalnaNameni.Rows.Add("002", "SALA");
            using (PrevajalnaNameniBO prevajalnaBO = new PrevajalnaNameniBO())
                Assert.Empty(prevajalnaBO.SavePrevajalnaNameni(ref prevajalna));

            _bo.Initialize(ref _ds);
        }

        /// <summary>A 193-character record: the given values at the given positions, blanks elsewhere.</summary>
        internal static string Line(params object[] posValue)
        {
            char[] line = new string(' ', 193).ToCharArray();
            for (int i = 0; i < posValue.Length; i += 2)
                ((string)posValue[i + 1]).CopyTo(0, line, (int)posValue[i], ((string)posValue[i + 1]).Length);
            return new string(line);
        }

        internal static string Header() { return Line(0, "90", 2, "123456780102030405000001", 27, "20240315", 35, "101500"); }

        internal static string Payment(int seq, long cents, string creditorIban, string pe, string vp, string partija, string namen, string sifra)
        {
            return Line(0, "03", 2, "123456780102030405" + seq.ToString("000000"), 27, "20240320", 35, cents.ToString("000000000000000"),
                53, Placnik.Substring(4), 71, "REF" + seq, 91, namen, 126, sifra, 129, creditorIban.Substring(4), 144, pe, 147, vp, 149, partija);
        }

        internal static string Trailer(int count, long cents)
        {
            return Line(0, "99", 2, "123456780102030405" + count.ToString("000000"), 35, cents.ToString("000000000000000"));
        }

        private string WriteFile(params string[] lines)
        {
            string file = Path.Combine(_folder, Guid.NewGuid() + ".txt");
            // Bank files end their lines with CR LF.
            File.WriteAllText(file, string.Join("\r\n", lines) + "\r\n", Win1250);
            return file;
        }

        private string GoodFile()
        {
            return WriteFile(Header(),
                Payment(1, 150000, BankaA, "001", "01", "0000012345", "Kredit 1", "001"),
                Payment(2, 2550, BankaA, "002", "03", "0000000777", "Kredit 2", "001"),
                Payment(3, 10001, BankaB, "001", "01", "0000000055", "Kredit 3", "001"),
                Payment(4, 99999, Oseba, "000", "00", "0000000000", "", "002"),
                Trailer(4, 262550));
        }

        private List<string> Import(string file)
        {
            return _bo.ImportFile(file, Win1250, ImporterTypes.NPIDO, ref _ds, ref _docRow, ref _worker);
        }

        private DSDocument.DocumentItemRow[] Items()
        {
            return _docRow.GetChildRows("Document_DocumentItem").Cast<DSDocument.DocumentItemRow>().OrderBy(i => i.InstructionID).ToArray();
        }

        [Fact]
        public void ValidateImportFile_AcceptsGoodFileAndReportsBadLines()
        {
            Assert.Empty(_bo.ValidateImportFile(GoodFile(), ImporterTypes.NPIDO, Win1250));

            string[] errors = _bo.ValidateImportFile(WriteFile(Header(), "03 kratka", Line(0, "42")), ImporterTypes.NPIDO, Win1250);

            Assert.Equal(new[] {
                "Dolžina 2. vrstice v datoteki ni pravilna.",
                "3. vrstica datoteke nima pravilnega začetka.",
                "Datoteka nima zaključnega zapisa (vrstice z oznako 99)." }, errors);
        }

        [Fact]
        public void ImportFile_BuildsOneDocumentWithItems()
        {
            Assert.Empty(Import(GoodFile()));

            Assert.Single(_ds.Document.Rows);
            Assert.Equal(new DateTime(2024, 3, 15, 10, 15, 0), _docRow.DateCreated);
            Assert.Equal(_placnik, _docRow.PrejemnikRow.ID);
            Assert.Equal(4, _docRow.SteviloVrstic);
            Assert.Equal(2625.50m, _docRow.SkupniZnesek);
            DSDocument.DocumentItemRow[] items = Items();
            Assert.Equal(new[] { 1500m, 25.50m, 100.01m, 999.99m }, items.Select(i => i.Amount));
            Assert.Equal(new[] { "LOAR", "LOAR", "LOAR", "SALA" }, items.Select(i => i.Code));
            Assert.Equal(new[] { _bankaA, _bankaA, _bankaB, _oseba }, items.Select(i => i.PrejemnikRow.ID));
            Assert.Equal(new DateTime(2024, 3, 20), items[0].ReqExecutionDate);
            Assert.Equal("REF1", items[0].EndToEndID);
            Assert.False(_docRow.HasErrors);
        }

        [Fact]
        public void ImportFile_ReportsBlankBatchOfBankSettlementAccount()
        {
            List<string> errors = Import(WriteFile(Header(), Payment(1, 100, BankaA, "001", "01", "", "Namen", "001"), Trailer(1, 100)));

            Assert.Contains("2. vrstica: če je kot prejemnik naveden poravnalni račun banke, mora biti izpolnjena partija.", errors);
        }

        [Fact]
        public void ImportFile_ReportsEmptyPaymentList()
        {
            Assert.Equal(new[] { "Seznam plačil je prazen." }, Import(WriteFile(Header(), Trailer(0, 0))));
        }

        [Fact]
        public void ValidateData_FlagsTotalsMissingRecipientAndUnknownExportType()
        {
            Import(WriteFile(Header(), Payment(1, 100, "SI56990000000000000", "000", "00", "0000000000", "Namen", "002"), Trailer(1, 100)));
            _docRow.ExportType = (short)ExporterTypes.ISO20022;
            _docRow.SkupniZnesek = 5m;
            _docRow.SteviloVrstic = 2;

            Assert.Empty(_bo.ValidateData(_docRow));

            Assert.NotEqual("", _docRow.GetColumnError("SkupniZnesek"));
            Assert.NotEqual("", _docRow.GetColumnError("SteviloVrstic"));
            Assert.Equal("Prejemnik ni vpisan!", Items()[0].GetColumnError("Creditor"));

            _docRow.ExportType = (short)ExporterTypes.None;
            Assert.Equal(new[] { "Neznana vrsta pretvorbe!" }, _bo.ValidateData(_docRow));
        }

        [Fact]
        public void ValidateData_FlagsClearedCellsOfItems()
        {
            Import(GoodFile());
            _docRow.ExportType = (short)ExporterTypes.ZBSxml;
            DSDocument.DocumentItemRow[] items = Items();
            items[0]["Code"] = DBNull.Value;
            items[1].PoravnalniRacun = "";
            items[2]["Partija"] = DBNull.Value;
            items[3].Code = "OTHR";
            items[3]["Purpose"] = DBNull.Value;

            Assert.Empty(_bo.ValidateData(_docRow));

            Assert.Equal("Koda namena mora biti izpolnjena.", items[0].GetColumnError("Code"));
            Assert.False(items[1].HasErrors);
            Assert.Equal("Če je kot prejemnik naveden poravnalni račun banke, mora biti izpolnjena partija.", items[2].GetColumnError("Partija"));
            Assert.Equal("Izpolnjen mora biti namen ali pa šifra namena.", items[3].GetColumnError("Purpose"));
        }

        [Fact]
        public void ExportFile_WritesZBSxml()
        {
            XDocument xml = Export(ExporterTypes.ZBSxml);

            XElement[] nalogi = xml.Descendants(ZBSxmlNamespace + "StandardniNalogVEvrih").ToArray();
            Assert.Equal(new[] { "1500", "25.5", "100.01", "999.99" }, nalogi.Select(n => n.Element(ZBSxmlNamespace + "ZnesekPlacila").Element(ZBSxmlNamespace + "Znesek").Value));
            Assert.Equal(_docRow.SkupniZnesek, nalogi.Sum(n => (decimal)n.Element(ZBSxmlNamespace + "ZnesekPlacila").Element(ZBSxmlNamespace + "Znesek")));
            Assert.Equal(new[] { "SI0512343-12345", "SI00999-777-7", "SI00001-1-55" }, xml.Descendants(ZBSxmlNamespace + "Referenca").Select(r => r.Value));
            Assert.Equal("Plačilo plače", nalogi[3].Descendants(ZBSxmlNamespace + "NestrukturiranaReferenca").Single().Value);
            Assert.Equal(new[] { BankaA, BankaA, BankaB, Oseba }, nalogi.Select(n => n.Element(ZBSxmlNamespace + "StevilkaRacunaPrejemnika").Value));
            Assert.Equal(Placnik, xml.Descendants(ZBSxmlNamespace + "VodilniZapis").Single().Element(ZBSxmlNamespace + "StevilkaRacunaNalogodajalca").Value);
        }

        [Fact]
        public void ExportFile_ZBSxmlLeavesPurposeEmptyForCodeNotInCodeList()
        {
            XDocument xml = Export(ExporterTypes.ZBSxml, () => Items()[3].Code = "GDDS");

            Assert.Equal("", xml.Descendants(ZBSxmlNamespace + "NestrukturiranaReferenca").Single().Value);
        }

        [Fact]
        public void Izpisek_SerializesTurnoverItems()
        {
            Izpisek izpisek = new Izpisek { Promet = new[] { new PrometPostavkaPrometa { ReferencnaOznakaNalogaNalogodajalca = "REF1" } } };
            StringWriter writer = new StringWriter();

            new XmlSerializer(typeof(Izpisek)).Serialize(writer, izpisek);

            Assert.Equal("REF1", XDocument.Parse(writer.ToString()).Root.Element(ZBSxmlNamespace + "Promet").Element(ZBSxmlNamespace + "PostavkaPrometa").Element(ZBSxmlNamespace + "ReferencnaOznakaNalogaNalogodajalca").Value);
        }

        [Fact]
        public void ExportFile_WritesISO20022()
        {
            XDocument xml = Export(ExporterTypes.ISO20022);
            XNamespace p = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";

            XElement header = xml.Root.Element(p + "CstmrCdtTrfInitn").Element(p + "GrpHdr");
            Assert.Equal("4", header.Element(p + "NbOfTxs").Value);
            Assert.Equal("2625.50", header.Element(p + "CtrlSum").Value);
            Assert.Equal("123456780102030405", header.Element(p + "MsgId").Value);
            XElement[] tx = xml.Descendants(p + "CdtTrfTxInf").ToArray();
            Assert.Equal(new[] { "1500", "25.5", "100.01", "999.99" }, tx.Select(t => t.Descendants(p + "InstdAmt").Single().Value));
            Assert.Equal(new[] { "SI0512343-12345", "SI00999-777-7", "SI00001-1-55", "SI99" }, tx.Select(t => t.Descendants(p + "Ref").Single().Value));
            Assert.Equal(new[] { "BANASI2X", "BANASI2X", "BANBSI2X", "BANASI2X" }, tx.Select(t => t.Element(p + "CdtrAgt").Descendants(p + "BIC").Single().Value));
            Assert.Equal("Plačilo plače", tx[3].Descendants(p + "AddtlRmtInf").Single().Value);
            Assert.Equal(Placnik, xml.Descendants(p + "DbtrAcct").Single().Descendants(p + "IBAN").Single().Value);
        }

        [Fact]
        public void ExportFile_ReportsTooLongReference()
        {
            Import(GoodFile());
            _docRow.ExportType = (short)ExporterTypes.ZBSxml;
            _ds.SelectDeliSklicev(ref _ds, _bankaA, "001", "01").SklicP1 = "1234567890123456";
            string file = Path.Combine(_folder, "predolg.xml");

            List<string> errors = _bo.ExportFile(ref _ds, ref _docRow, file, ExporterTypes.ZBSxml, ref _worker);

            Assert.Equal(new[] { "Sklic je predolg (sklic: SI051234567890123456-12345, banka: Banka A)." }, errors);
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void ExportFile_CancelledWritesNothing()
        {
            Import(GoodFile());
            _docRow.ExportType = (short)ExporterTypes.ISO20022;
            string file = Path.Combine(_folder, "prekinjen.xml");
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            worker.CancelAsync();

            _bo.ExportFile(ref _ds, ref _docRow, file, ExporterTypes.ISO20022, ref worker);

            Assert.False(File.Exists(file));
            Assert.True(_docRow.IsNull("ImeIzvozneDatoteke"));
        }

        /// <summary>Imports the good file, applies the change, if any, and exports it.</summary>
        private XDocument Export(ExporterTypes type, Action change = null)
        {
            Assert.Empty(Import(GoodFile()));
            if (change != null)
                change();
            _docRow.ExportType = (short)type;
            string file = Path.Combine(_folder, type + ".xml");

            Assert.Null(_bo.ExportFile(ref _ds, ref _docRow, file, type, ref _worker));

            Assert.Equal(file, _docRow.ImeIzvozneDatoteke);
            Assert.Equal(DateTime.Today, _docRow.DatumIzvoza.Date);
            return XDocument.Load(file);
        }
    }
}
