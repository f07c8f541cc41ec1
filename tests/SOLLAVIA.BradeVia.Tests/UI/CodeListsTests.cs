/*
 * Drives the code-list presenters and the bank view against a fresh test database. The class is
 * itself the view for three presenters, and each PresentData call stores the dataset in _shown, so
 * a test reads what a new presenter loaded from there. The bank tests open a real PrejemnikiView,
 * click its buttons and type into its grids through Vpisi, then save through the view's save
 * button. A fresh ShellPresenter then loads the code lists so the saved reference parts can be
 * listed.
 */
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
        /// <summary>
        /// The last dataset a presenter handed to this view; each later PresentData replaces it.
        /// </summary>
        private object _shown;

        void INameniView.PresentData(DSNameni data) { _shown = data; }
        void IPrejemnikiView.PresentData(DSDocument data) { _shown = data; }
        void IPrevajalnaNameniView.PresentData(DSPrevajalnaNameni data) { _shown = data; }
        /// <summary>
        /// These tests ignore state changes.
        /// </summary>
        void IView.SetState(string state) { }

        public CodeListsTests()
        {
            // xUnit makes a new instance for each test, so each test gets its own empty database.
            TestDatabase.Create();
        }

        [Fact]
        public void NameniPresenter_SavesNewRowAndLoadsItBack()
        {
            NameniPresenter presenter = new NameniPresenter { View = this };
            presenter.OnViewLoaded();
            // A new row is added straight to the presenter's data; OnViewSave must then return no
            // errors.
            presenter.Data.Nameni.Rows.Add(Guid.NewGuid(), "Cash Mgmt", "CASH", "CashManagementTransfer", "General cash management", "Upravljanje", "CASH", "Denarno upravljanje", "Splošno");

            Assert.Empty(presenter.OnViewSave());

            // A second presenter has only the database to load from, and its PresentData replaces
            // _shown with what was stored.
            new NameniPresenter { View = this }.OnViewLoaded();
            DSNameni.NameniRow row = (DSNameni.NameniRow)((DSNameni)_shown).Nameni.Rows[0];
            Assert.Equal("CASH", row.Code);
            Assert.Equal("Denarno upravljanje", row.Ime);
        }

        [Fact]
        public void PrejemnikiPresenter_SavesNewRowAndLoadsItBack()
        {
            // This presenter is given its Data dataset before loading, unlike the other two.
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
            // Find searches nested controls and the first match is taken; EndEdit commits any cell
            // still being edited before new values are written.
            DataGridView dataGridView = (DataGridView)view.Controls.Find(grid, true)[0];
            dataGridView.EndEdit();
            for (int i = 0; i < columnValue.Length; i += 2)
                dataGridView.Rows[dataGridView.RowCount - 1].Cells[columnValue[i]].Value = columnValue[i + 1];
        }

        /// <summary>
        /// Adds a bank with the view's Dodaj button and each of its parts, as "PE/VrstaPosla",
        /// with Dodaj del sklica.
        /// </summary>
        private static void DodajBanko(Form view, string iban, string naziv, string bic, params string[] deli)
        {
            ((Button)view.Controls.Find("buttonInsert", true)[0]).PerformClick();
            // Address, town and country are fixed; only IBAN, name and BIC change per bank.
            Vpisi(view, "dataGridViewGlava", "columnIBAN", iban, "columnNaziv", naziv, "columnNaslov", "Trg 1", "columnKraj", "Ljubljana", "columnDrzava", "SI", "columnBIC", bic);
            foreach (string del in deli)
            {
                ((Button)view.Controls.Find("buttonInsertDeliSklicev", true)[0]).PerformClick();
                // Each part splits at '/' into PE and VrstaPosla; Model 05 and SklicP1 12343 are
                // the values the validator tests accept as valid.
                Vpisi(view, "dataGridViewDeliSklicev", "columnPEBanke", del.Split('/')[0], "columnVrstaPosla", del.Split('/')[1], "columnModel", "05", "columnSklicP1", "12343");
            }
        }

        /// <summary>The saved reference parts, as "bank PE/VrstaPosla".</summary>
        private static string[] ShranjeniDeli(PrejemnikiView view)
        {
            // A fresh ShellPresenter reloads the code lists after the save, so only parts that
            // reached the database are listed.
            ConversionTests.Answering(DialogResult.OK, ((Button)view.Controls.Find("buttonSave", true)[0]).PerformClick);
            ShellPresenter shell = new ShellPresenter();
            shell.InitializeCodeLists();
            // Each part is labelled with its bank's Naziv, found through IDBanke, and the labels
            // are sorted so the order of saving does not matter.
            return shell.PresentDSDocument.DeliSklicev.Rows.Cast<DSDocument.DeliSklicevRow>().Select(d => ((DSDocument.PrejemnikRow)shell.PresentDSDocument.Prejemnik.Rows.Find(d.IDBanke)).Naziv + " " + d.PEBanke + "/" + d.VrstaPosla).OrderBy(s => s).ToArray();
        }

        private static PrejemnikiView Banke()
        {
            // A new container per test, with ShellPresenter registered as one shared instance for
            // the container's life.
            Globals.Container = new UnityContainer();
            Globals.Container.RegisterType<ShellPresenter>(new ContainerControlledLifetimeManager());
            PrejemnikiView view = new PrejemnikiView();
            // The view is put in the state named Banka and shown before its buttons are clicked.
            view.SetState("Banka");
            view.Show();
            return view;
        }

        [Fact]
        public void PrejemnikiView_SavesEveryReferencePartOfBanksAddedInOneSitting()
        {
            using (PrejemnikiView view = Banke())
            {
                // Two banks with two parts each are added before a single save, and all four parts
                // must be stored.
                DodajBanko(view, "SI56010000000200000", "Banka A", "BANASI2X", "123/45", "201/11");
                DodajBanko(view, "SI56020100000200077", "Banka B", "BANBSI2X", "301/45", "402/11");

                Assert.Equal(new[] { "Banka A 123/45", "Banka A 201/11", "Banka B 301/45", "Banka B 402/11" }, ShranjeniDeli(view));
            }
        }

        [Fact]
        public void PrejemnikiView_KeepsPartBeingTypedWithItsBankWhenAnotherBankIsChosen()
        {
            using (PrejemnikiView view = Banke())
            {
                DodajBanko(view, "SI56010000000200000", "Banka A", "BANASI2X", "123/45");
                DodajBanko(view, "SI56020100000200077", "Banka B", "BANBSI2X", "301/45", "402/11");
                DataGridView banke = (DataGridView)view.Controls.Find("dataGridViewGlava", true)[0];

                // The first bank's row is chosen while Banka B's second part is the last one
                // typed; the expected list keeps 402/11 with Banka B, not Banka A.
                view.ActiveControl = banke;
                banke.CurrentCell = banke[1, 0];

                Assert.Equal(new[] { "Banka A 123/45", "Banka B 301/45", "Banka B 402/11" }, ShranjeniDeli(view));
            }
        }
    }
}
