/*
 * Round-trips payment documents through DocumentDAL on a fresh test database. A document with its
 * payer and two items is written with Update, then a new dataset is filled from the database and
 * compared. The tests cover reading back dates, amounts and the item relation, and the empty
 * export date of a document not yet exported. They also cover changing and deleting through
 * Update, and deleting by ID with DeleteItemByID and DeleteByID.
 */
using System;
using System.Data;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.DataAccessComponents.Document;
using Xunit;

namespace SOLLAVIA.BradeVia.Tests.DataAccess
{
    public class DocumentDALTests
    {
        /// <summary>
        /// Builds one payer of type L and a document on that payer whose total 15.75 is the sum of
        /// its two items, 10.50 and 5.25; datumIzvoza is the export date the caller chooses.
        /// </summary>
        private static DSDocument.DocumentRow AddDocument(DSDocument ds, DateTime datumIzvoza)
        {
            DSDocument.PrejemnikRow placnik = ds.Prejemnik.AddPrejemnikRow(Guid.NewGuid(), "SI56191000000123438", "Podjetje d.o.o.", null, null, "SI", null, "22222222", "L", Guid.Empty, "P");
            // The payer row is passed as the document's parent, and its IBAN is repeated as the
            // debtor value that the first test compares after reading.
            DSDocument.DocumentRow doc = ds.Document.AddDocumentRow(Guid.NewGuid(), new DateTime(2024, 3, 15, 10, 30, 0), 1, new DateTime(2024, 3, 16, 8, 0, 0), "Pretvorba", placnik, "MSG1", placnik.IBAN, 2, 15.75m, datumIzvoza, null);
            // Items hang off the document row; no recipient row is linked to them, which the first
            // test checks through PrejemnikRow.
            ds.DocumentItem.AddDocumentItemRow(Guid.NewGuid(), doc, new DateTime(2024, 3, 20), 10.50m, "EUR", "SI56020100000000011", "E2E1", "Plača", "SALA", "SI56020100000000011", null, "ID1", "001", "01", "0000000000");
            ds.DocumentItem.AddDocumentItemRow(Guid.NewGuid(), doc, new DateTime(2024, 3, 20), 5.25m, "EUR", "SI56020100000000011", "E2E2", "Najemnina", "RENT", "SI56020100000000012", null, "ID2", "001", "01", "0000000000");
            return doc;
        }

        /// <summary>
        /// Reads the database into a new dataset through a fresh DocumentDAL, so the asserts see
        /// what was stored, not what the writing dataset still holds in memory.
        /// </summary>
        private static DSDocument Fill()
        {
            DSDocument ds = new DSDocument();
            using (DocumentDAL dal = new DocumentDAL())
            {
                dal.FillPrejemniki(ref ds, null);
                dal.FillDokumenti(ref ds, null);
            }
            return ds;
        }

        [Fact]
        public void ReadsBackDocumentWithItems()
        {
            TestDatabase.Create();
            DSDocument ds = new DSDocument();
            DSDocument.DocumentRow doc = AddDocument(ds, new DateTime(2024, 3, 16, 9, 0, 0));
            // Set after AddDocument, which leaves this column null, so the file name is also
            // written and read back.
            doc.ImeIzvozneDatoteke = "izvoz.xml";
            using (DocumentDAL dal = new DocumentDAL())
                Assert.Empty(dal.Update(ref ds, null));

            DSDocument read = Fill();
            // Rows.Find works by primary key, so the document's ID must survive the round trip.
            DSDocument.DocumentRow row = (DSDocument.DocumentRow)read.Document.Rows.Find(doc.ID);
            Assert.Equal(new DateTime(2024, 3, 15, 10, 30, 0), row.DateCreated);
            Assert.Equal(15.75m, row.SkupniZnesek);
            Assert.Equal(new DateTime(2024, 3, 16, 9, 0, 0), row.DatumIzvoza);
            Assert.Equal("izvoz.xml", row.ImeIzvozneDatoteke);
            Assert.Equal(doc.Debtor, row.Debtor);
            // The relation Document_DocumentItem ties the items to their document in the filled
            // dataset; both items must come back under it with amounts summing to the total.
            DSDocument.DocumentItemRow[] items = row.GetChildRows("Document_DocumentItem") as DSDocument.DocumentItemRow[];
            Assert.Equal(2, items.Length);
            Assert.Equal(15.75m, items[0].Amount + items[1].Amount);
            Assert.Null(items[0].PrejemnikRow);
        }

        [Fact]
        public void DocumentNotExportedReadsBackWithEmptyDate()
        {
            TestDatabase.Create();
            DSDocument ds = new DSDocument();
            // new DateTime() equals DateTime.MinValue and must come back as that same value.
            DSDocument.DocumentRow doc = AddDocument(ds, new DateTime());
            using (DocumentDAL dal = new DocumentDAL())
                dal.Update(ref ds, null);

            DSDocument read = Fill();
            Assert.Equal(new DateTime(), ((DSDocument.DocumentRow)read.Document.Rows[0]).DatumIzvoza);
            // Filling must leave the read rows unchanged, even with the empty export date.
            Assert.False(read.HasChanges());
        }

        [Fact]
        public void UpdatesAndDeletesThroughUpdate()
        {
            TestDatabase.Create();
            DSDocument ds = new DSDocument();
            AddDocument(ds, new DateTime());
            using (DocumentDAL dal = new DocumentDAL())
                dal.Update(ref ds, null);

            DSDocument read = Fill();
            DSDocument.DocumentRow row = (DSDocument.DocumentRow)read.Document.Rows[0];
            DSDocument.DocumentItemRow[] items = row.GetChildRows("Document_DocumentItem") as DSDocument.DocumentItemRow[];
            // An item and a document column are changed on rows that came from the database, so
            // Update has to store changes, not insert new rows.
            items[0].Amount = 1.01m;
            row.Comments = "Popravljeno";
            using (DocumentDAL dal = new DocumentDAL())
                Assert.Empty(dal.Update(ref read, null));
            // read is reused below, so its rows are marked unchanged first and the next Update
            // works from the deletes alone.
            read.AcceptChanges();
            DSDocument changed = Fill();
            Assert.Equal("Popravljeno", ((DSDocument.DocumentRow)changed.Document.Rows[0]).Comments);
            Assert.Equal(1.01m, ((DSDocument.DocumentItemRow)changed.DocumentItem.Rows.Find(items[0].ID)).Amount);

            // The items are deleted before their document, child rows first.
            foreach (DataRow item in row.GetChildRows("Document_DocumentItem"))
                item.Delete();
            row.Delete();
            using (DocumentDAL dal = new DocumentDAL())
                Assert.Empty(dal.Update(ref read, null));
            DSDocument deleted = Fill();
            Assert.Equal(0, deleted.Document.Rows.Count);
            Assert.Equal(0, deleted.DocumentItem.Rows.Count);
        }

        [Fact]
        public void DeletesByID()
        {
            TestDatabase.Create();
            DSDocument ds = new DSDocument();
            DSDocument.DocumentRow doc = AddDocument(ds, new DateTime());
            // The item IDs are kept so each item can be deleted on its own with DeleteItemByID.
            Guid[] items = { ((DSDocument.DocumentItemRow)ds.DocumentItem.Rows[0]).ID, ((DSDocument.DocumentItemRow)ds.DocumentItem.Rows[1]).ID };
            using (DocumentDAL dal = new DocumentDAL())
            {
                dal.Update(ref ds, null);
                dal.DeleteItemByID(items[0]);
                // After the first delete exactly one item remains, so DeleteItemByID removed only
                // the row with that ID.
                Assert.Equal(1, Fill().DocumentItem.Rows.Count);
                dal.DeleteItemByID(items[1]);
                // The document goes last, after both of its items.
                dal.DeleteByID(doc.ID);
            }
            DSDocument read = Fill();
            Assert.Equal(0, read.Document.Rows.Count);
            Assert.Equal(0, read.DocumentItem.Rows.Count);
        }
    }
}
