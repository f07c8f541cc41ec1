/*
 * Writes banks, payers and their reference parts through PrejemnikiDAL into a fresh test database
 * and reads them back by ID, IBAN, BIC and bank code. Save adds one bank, one payer whose parent
 * is that bank, and one reference-parts row for the bank, and checks that Update reports no
 * errors. One test runs Update inside a transaction begun on the DAL's own connection and then
 * rolls it back; nothing written in it may remain. Lookups with unknown keys give Guid.Empty
 * rather than null.
 */
extern alias dal;
using System;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.DataAccessComponents.CodeLists;
using SOLLAVIA.BradeVia.DataAccessComponents.Document;
using OleDbTransaction = dal::System.Data.OleDb.OleDbTransaction;
using Xunit;

namespace SOLLAVIA.BradeVia.Tests.DataAccess
{
    public class PrejemnikiDALTests
    {
        // A bank's IBAN carries the bank code at characters 13 and 14 ("19" here).
        private const string BankaIBAN = "SI56010000001900012";
        private const string PlacnikIBAN = "SI56191000000123438";

        private static DSDocument Save(out Guid banka, out Guid placnik)
        {
            DSDocument ds = new DSDocument();
            banka = ds.Prejemnik.AddPrejemnikRow(Guid.NewGuid(), BankaIBAN, "Banka d.d.", "Trg 1", "Ljubljana", "SI", "BAKOSI2X", "11111111", "B", Guid.Empty, "P").ID;
            // The payer's parent is the bank's ID, which the read-back test expects as
            // NadrejeniID.
            placnik = ds.Prejemnik.AddPrejemnikRow(Guid.NewGuid(), PlacnikIBAN, "Podjetje d.o.o.", "Cesta 2", "Maribor", "SI", null, "22222222", "L", banka, "P").ID;
            // The reference parts are tied to the bank only through IDBanke.
            DSDocument.DeliSklicevRow deli = ds.DeliSklicev.NewDeliSklicevRow();
            deli.IDBanke = banka;
            deli.PEBanke = "000";
            deli.VrstaPosla = "00";
            deli.Model = "12";
            deli.SklicP1 = "345";
            ds.DeliSklicev.Rows.Add(deli);
            using (PrejemnikiDAL dal = new PrejemnikiDAL())
                Assert.Empty(dal.Update(ref ds, null));
            return ds;
        }

        [Fact]
        public void ReadsBackWhatItWrote()
        {
            TestDatabase.Create();
            Guid banka, placnik;
            Save(out banka, out placnik);

            using (PrejemnikiDAL dal = new PrejemnikiDAL())
            {
                DSDocument.PrejemnikRow row = dal.SelectSingleByIBAN(PlacnikIBAN, null);
                Assert.Equal(placnik, row.ID);
                Assert.Equal("Podjetje d.o.o.", row.Naziv);
                Assert.Equal(banka, row.NadrejeniID);
                Assert.Equal("L", dal.SelectSingle(placnik, null).BankaPlacnikPrejemnik);
                Assert.Equal(banka, dal.SelectSingleByBIC("BAKOSI2X", null));
                // The bank code lookup returns the bank's ID, not the payer that has the bank as
                // parent.
                Assert.Equal(banka, dal.SelectSingleBanka("19", null));
            }
            DSDocument read = new DSDocument();
            using (PrejemnikiDAL dal = new PrejemnikiDAL())
                dal.SelectAll(ref read, null);
            Assert.Equal(2, read.Prejemnik.Rows.Count);
        }

        [Fact]
        public void UpdatesChangedRowAndItsReferenceParts()
        {
            TestDatabase.Create();
            Guid banka, placnik;
            DSDocument ds = Save(out banka, out placnik);
            // Both edits are made on the dataset Save returned, whose rows are already stored;
            // SelectDeliSklicev finds the part by bank, PE and VrstaPosla.
            ds.GetPrejemnikRowByIBAN(PlacnikIBAN).Naziv = "Novo ime";
            ds.SelectDeliSklicev(ref ds, banka, "000", "00").SklicP1 = "678";

            using (PrejemnikiDAL dal = new PrejemnikiDAL())
            {
                Assert.Empty(dal.Update(ref ds, null));
                Assert.Equal("Novo ime", dal.SelectSingle(placnik, null).Naziv);
            }
            DSDocument read = new DSDocument();
            // The parts are read back through DocumentDAL.FillDeliSklicev, a different DAL from
            // the one that wrote them.
            using (DocumentDAL dal = new DocumentDAL())
                dal.FillDeliSklicev(ref read, null);
            Assert.Equal("678", read.SelectDeliSklicev(ref read, banka, "000", "00").SklicP1);
        }

        /// <summary>A PrejemnikiDAL whose connection has begun a transaction.</summary>
        private class VTransakciji : PrejemnikiDAL
        {
            /// <summary>
            /// The transaction begun on the inherited DBConnection; the test passes it to each call
            /// that must run inside it.
            /// </summary>
            public readonly OleDbTransaction Transakcija;

            public VTransakciji()
            {
                // BeginTransaction needs an open connection, so the connection is opened first.
                DBConnection.Open();
                Transakcija = (OleDbTransaction)DBConnection.BeginTransaction();
            }
        }

        [Fact]
        public void UpdateInTransactionKeepsReferencePartsAndLookupsInIt()
        {
            TestDatabase.Create();
            DSDocument ds = new DSDocument();
            Guid banka = ds.Prejemnik.AddPrejemnikRow(Guid.NewGuid(), BankaIBAN, "Banka d.d.", "Trg 1", "Ljubljana", "SI", "BAKOSI2X", "11111111", "B", Guid.Empty, "P").ID;
            // The part is added by position: bank ID, PE, VrstaPosla, Model, SklicP1 and an empty
            // last value.
            ds.DeliSklicev.Rows.Add(banka, "000", "00", "12", "345", "");

            using (VTransakciji dal = new VTransakciji())
            {
                Assert.Empty(dal.Update(ref ds, dal.Transakcija));
                // A lookup with the same transaction sees the bank that is not yet committed.
                Assert.Equal(banka, dal.SelectSingleByIBAN(BankaIBAN, dal.Transakcija).ID);
                // Rolling back before the DAL is disposed undoes both inserts; the reads below use
                // new DALs without a transaction and must find nothing.
                dal.Transakcija.Rollback();
            }

            DSDocument read = new DSDocument();
            using (PrejemnikiDAL dal = new PrejemnikiDAL())
                dal.SelectAll(ref read, null);
            using (DocumentDAL dal = new DocumentDAL())
                dal.FillDeliSklicev(ref read, null);
            Assert.Equal(0, read.Prejemnik.Rows.Count);
            Assert.Equal(0, read.DeliSklicev.Rows.Count);
        }

        [Fact]
        public void UnknownKeyGivesEmptyAnswer()
        {
            TestDatabase.Create();
            Guid banka, placnik;
            Save(out banka, out placnik);

            using (PrejemnikiDAL dal = new PrejemnikiDAL())
            {
                // An unknown IBAN or ID gives a row whose ID is Guid.Empty rather than null, so
                // callers test the ID.
                Assert.Equal(Guid.Empty, dal.SelectSingleByIBAN("SI56000000000000000", null).ID);
                Assert.Equal(Guid.Empty, dal.SelectSingle(Guid.NewGuid(), null).ID);
                Assert.Equal(Guid.Empty, dal.SelectSingleByBIC("XXXXSI2X", null));
                // Only bank entries are matched by their bank code.
                Assert.Equal(Guid.Empty, dal.SelectSingleBanka("00", null));
            }
        }
    }
}
