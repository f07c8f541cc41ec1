/*
 * Round-trips purpose codes through NameniDAL on a fresh test database. A row is inserted, found
 * by its Code with SelectSingle and SelectRowByCode, changed, read back with SelectAll and
 * deleted, all through the one dataset passed to Update. An unknown code gives Guid.Empty from
 * SelectSingle and null from SelectRowByCode.
 */
using System;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using SOLLAVIA.BradeVia.DataAccessComponents.CodeLists;
using Xunit;

namespace SOLLAVIA.BradeVia.Tests.DataAccess
{
    public class NameniDALTests
    {
        [Fact]
        public void ReadsBackWhatItWrote()
        {
            TestDatabase.Create();
            DSNameni ds = new DSNameni();
            DSNameni.NameniRow row = (DSNameni.NameniRow)ds.Nameni.NewRow();
            row.ID = Guid.NewGuid();
            row.Code = "SALA";
            row.Name = "Salary Payment";
            row.Ime = "Plačilo plače";
            ds.Nameni.Rows.Add(row);

            using (NameniDAL dal = new NameniDAL())
            {
                Assert.Empty(dal.Update(ref ds));
                Assert.Equal(row.ID, dal.SelectSingle("SALA"));
                Assert.Equal("Plačilo plače", dal.SelectRowByCode("SALA").Ime);

                // The same row object is changed after the insert, so this Update has to store a
                // change to it.
                row.Name = "Salary";
                Assert.Empty(dal.Update(ref ds));
                DSNameni read = new DSNameni();
                dal.SelectAll(ref read);
                Assert.Equal("Salary", ((DSNameni.NameniRow)read.Nameni.Rows[0]).Name);

                row.Delete();
                Assert.Empty(dal.Update(ref ds));
                Assert.Null(dal.SelectRowByCode("SALA"));
            }
        }

        [Fact]
        public void UnknownCodeGivesEmptyAnswer()
        {
            TestDatabase.Create();
            using (NameniDAL dal = new NameniDAL())
            {
                Assert.Equal(Guid.Empty, dal.SelectSingle("XXXX"));
                Assert.Null(dal.SelectRowByCode("XXXX"));
            }
        }
    }
}
