/*
 * Tests how the shell presenter trims its saved conversion history on a database built fresh for
 * each test. Each test adds conversions through AddDocument, saves them and calls
 * DeleteOldHistory. It then checks both a newly loaded copy of the database and the presenter's
 * own data set.
 */
using System;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessObjects.Document;
using SOLLAVIA.BradeVia.UI;
using Xunit;

namespace SOLLAVIA.BradeVia.Tests.UI
{
    /// <summary>
    /// The shell presenter's saved conversions on a fresh database.
    /// </summary>
    public class ShellPresenterTests
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the presenter exists before
        /// TestDatabase.Create, and its code lists are loaded only after the database is made.
        /// </summary>
        private readonly ShellPresenter _presenter = new ShellPresenter();

        public ShellPresenterTests()
        {
            TestDatabase.Create();
            _presenter.InitializeCodeLists();
        }

        private DSDocument.DocumentRow AddDocument(DateTime created)
        {
            DSDocument ds = _presenter.PresentDSDocument;
            // Each document gets exactly one item of 10.5 EUR, so the counts of documents and
            // items must stay equal after the deletion.
            DSDocument.DocumentRow doc = ds.Document.AddDocumentRow(Guid.NewGuid(), created, 0, created, "Pretvorba", null, "MSG1", "SI56020000000123452", 1, 10.5m, created, "izvoz.xml");
            ds.DocumentItem.AddDocumentItemRow(Guid.NewGuid(), doc, created, 10.5m, "EUR", "SI56020000000567809", "E2E1", "Plača", "SALA", "", null, "I1", "001", "01", "123");
            return doc;
        }

        [Theory]
        [InlineData(12, 1)]
        [InlineData(0, 0)]
        public void DeleteOldHistory_RemovesOlderConversionsWithTheirItems(int months, int left)
        {
            // With 12 months, the 13-month-old conversion goes and the 1-month-old one stays. With
            // 0 months, both are older than the limit, so nothing is left.
            AddDocument(DateTime.Now.AddMonths(-13));
            Guid recent = AddDocument(DateTime.Now.AddMonths(-1)).ID;
            Assert.Empty(_presenter.SaveDocument());

            _presenter.DeleteOldHistory(months);

            DSDocument saved = new DSDocument();
            using (DocumentBO bo = new DocumentBO())
                bo.Initialize(ref saved);
            Assert.Equal(left, saved.Document.Rows.Count);
            Assert.Equal(left, saved.DocumentItem.Rows.Count);
            Assert.Equal(left, _presenter.PresentDSDocument.Document.Rows.Count);
            if (left == 1)
                Assert.Equal(recent, ((DSDocument.DocumentItemRow)saved.DocumentItem.Rows[0]).DocumentID);
        }
    }
}
