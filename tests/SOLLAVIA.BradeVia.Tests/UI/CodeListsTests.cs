using System;
using System.Linq;
using System.Windows.Forms;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.UI;
using SOLLAVIA.BradeVia.UI.Common;
using SOLLAVIA.BradeVia.UI.Views.CodeList;
using Unity;
using Unity.Lifetime;
using Xunit;

namespace SOLLAVIA.BradeVia.Tests.UI
{
    /// <summary>
    /// Each code-list presenter saves a new row of its view and a fresh presenter loads it back
    /// from the database.
    /// </summary>
    public class CodeListsTests : INameniView, IPrejemnikiView, IPrevajalnaNameniView
    {
        private object _shown;

        void INameniView.PresentData(DSNameni data) { _shown = data; }
        void IPrejemnikiView.PresentData(DSDocument data) { _shown = data; }
        void IPrevajalnaNameniView.PresentData(DSPrevajalnaNameni data) { _shown = data; }
        void IView.SetState(string state) { }

        public CodeListsTests()
        {
            TestDatabase.Create();
        }

        [Fact]
        public void NameniPresenter_SavesNewRowAndLoadsItBack()
        {
            NameniPresenter presenter = new NameniPresenter { View = this };
            presenter.OnViewLoaded();
            presenter.Data.Nameni.Rows.Add(Guid.NewGuid(), "Cash Mgmt", "CASH", "CashManagementTransfer", "General cash management", "Upravljanje", "CASH", "Denarno upravljanje", "Splošno");

            Assert.Empty(presenter.OnViewSave());

            new NameniPresenter { View = this }.OnViewLoaded();
            DSNameni.NameniRow row = (DSNameni.NameniRow)((DSNameni)_shown).Nameni.Rows[0];
            Assert.Equal("CASH", row.Code);
            Assert.Equal("Denarno upravljanje", row.Ime);
        }

        [Fact]
        public void PrejemnikiPresenter_SavesNewRowAndLoadsItBack()
        {
            PrejemnikiPresenter presenter = new PrejemnikiPresenter { View = this, Data = new DSDocument() };
            presenter.OnViewLoaded();
            presenter.Data.Prejemnik.AddPrejemnikRow(Guid.NewGuid(), "SI56020100012345610", "Prejemnik d.o.o.", "Cesta 1", "Ljubljana", "SI", null, "10000003", "P", Guid.Empty, "P");

            Assert.Empty(presenter.OnViewSave());

            new PrejemnikiPresenter { View = this, Data = new DSDocument() }.OnViewLoaded();
            DSDocument.PrejemnikRow row = (DSDocument.PrejemnikRow)((DSDocument)_shown).Prejemnik.Rows[0];
            Assert.Equal("SI56020100012345610", row.IBAN);
            Assert.Equal("Prejemnik d.o.o.", row.Naziv);
            Assert.Equal("P", row.BankaPlacnikPrejemnik);
        }

        [Fact]
        public void PrevajalnaNameniPresenter_SavesNewRowAndLoadsItBack()
        {
            PrevajalnaNameniPresenter presenter = new PrevajalnaNameniPresenter { View = this };
            presenter.OnViewLoaded();
            presenter.Data.PrevajalnaNameni.Rows.Add("001", "SALA");

            Assert.Empty(presenter.OnViewSave());

            new PrevajalnaNameniPresenter { View = this }.OnViewLoaded();
            Assert.Equal("SALA", ((DSPrevajalnaNameni)_shown).getBySifraBO("001").NamenSCT);
        }

        /// <summary>The values, by column name, on the last row of the grid named grid.</summary>
        private static void Vpisi(Form view, string grid, params string[] columnValue)
        {
            DataGridView dataGridView = (DataGridView)view.Controls.Find(grid, true)[0];
            dataGridView.EndEdit();
            for (int i = 0; i < columnValue.Length; i += 2)
                dataGridView.Rows[dataGridView.RowCount - 1].Cells[columnValue[i]].Value = columnValue[i + 1];
        }

        [Fact]
        public void PrejemnikiView_SavesEveryReferencePartOfBankAddedInOneSitting()
        {
            Globals.Container = new UnityContainer();
            Globals.Container.RegisterType<ShellPresenter>(new ContainerControlledLifetimeManager());
            using (PrejemnikiView view = new PrejemnikiView())
            {
                view.SetState("Banka");
                view.Show();
                Button dodaj = (Button)view.Controls.Find("buttonInsertDeliSklicev", true)[0];

                ((Button)view.Controls.Find("buttonInsert", true)[0]).PerformClick();
                Vpisi(view, "dataGridViewGlava", "columnIBAN", "SI56010000000200000", "columnNaziv", "Banka A", "columnNaslov", "Trg 1", "columnKraj", "Ljubljana", "columnDrzava", "SI", "columnBIC", "BANASI2X");
                dodaj.PerformClick();
                Vpisi(view, "dataGridViewDeliSklicev", "columnPEBanke", "123", "columnVrstaPosla", "45", "columnModel", "05", "columnSklicP1", "12343");
                dodaj.PerformClick();
                Vpisi(view, "dataGridViewDeliSklicev", "columnPEBanke", "201", "columnVrstaPosla", "11", "columnModel", "05", "columnSklicP1", "56782");
                ConversionTests.Answering(DialogResult.OK, ((Button)view.Controls.Find("buttonSave", true)[0]).PerformClick);
            }

            ShellPresenter shell = new ShellPresenter();
            shell.InitializeCodeLists();
            Assert.Equal(new[] { "123/45", "201/11" }, shell.PresentDSDocument.DeliSklicev.Rows.Cast<DSDocument.DeliSklicevRow>().Select(d => d.PEBanke + "/" + d.VrstaPosla).OrderBy(s => s));
        }
    }
}
