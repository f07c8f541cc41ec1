/*
 * Round-trips translations from a NamenDO code to a NamenSCT code through PrevajalnaNameniDAL on a
 * fresh test database. Rows are inserted, looked up with SelectSingle, changed, read back with
 * SelectAll and getBySifraBO, and deleted. A row saved without a NamenSCT must still be updatable.
 * An unknown code gives an empty string from SelectSingle and null from getBySifraBO.
 */
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using SOLLAVIA.BradeVia.DataAccessComponents.CodeLists;
using Xunit;

namespace SOLLAVIA.BradeVia.Tests.DataAccess
{
    public class PrevajalnaNameniDALTests
    {
        [Fact]
        public void ReadsBackWhatItWrote()
        {
            TestDatabase.Create();
            DSPrevajalnaNameni ds = new DSPrevajalnaNameni();
            DSPrevajalnaNameni.PrevajalnaNameniRow row = (DSPrevajalnaNameni.PrevajalnaNameniRow)ds.PrevajalnaNameni.NewRow();
            row.NamenDO = "001";
            row.NamenSCT = "SALA";
            ds.PrevajalnaNameni.Rows.Add(row);
            // This row is saved with NamenSCT never set, for the update case below.
            DSPrevajalnaNameni.PrevajalnaNameniRow brez = (DSPrevajalnaNameni.PrevajalnaNameniRow)ds.PrevajalnaNameni.NewRow();
            brez.NamenDO = "002";
            ds.PrevajalnaNameni.Rows.Add(brez);

            using (PrevajalnaNameniDAL dal = new PrevajalnaNameniDAL())
            {
                Assert.Empty(dal.Update(ref ds, null));
                Assert.Equal("SALA", dal.SelectSingle("001", null));

                // Updates find the row by its original values, a null NamenSCT as well.
                row.NamenSCT = "PENS";
                brez.NamenSCT = "OTHR";
                Assert.Empty(dal.Update(ref ds, null));
                DSPrevajalnaNameni read = new DSPrevajalnaNameni();
                dal.SelectAll(ref read, null);
                Assert.Equal("PENS", read.getBySifraBO("001").NamenSCT);
                Assert.Equal("OTHR", read.getBySifraBO("002").NamenSCT);

                row.Delete();
                Assert.Empty(dal.Update(ref ds, null));
                // After the delete, SelectSingle gives the same empty string as for a code never
                // stored.
                Assert.Equal("", dal.SelectSingle("001", null));
            }
        }

        [Fact]
        public void UnknownCodeGivesEmptyAnswer()
        {
            TestDatabase.Create();
            using (PrevajalnaNameniDAL dal = new PrevajalnaNameniDAL())
            {
                Assert.Equal("", dal.SelectSingle("999", null));
                DSPrevajalnaNameni read = new DSPrevajalnaNameni();
                dal.SelectAll(ref read, null);
                Assert.Null(read.getBySifraBO("999"));
            }
        }
    }
}
