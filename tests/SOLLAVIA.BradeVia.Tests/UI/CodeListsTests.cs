using System;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.UI.Views.CodeList;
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
    }
}
