/*
 * Presenter for the Prevajalna Nameni code list. It keeps one DSPrevajalnaNameni set that
 * PrevajalnaNameniBO fills when the view loads and saves on request, and the view binds to that
 * same set.
 */
using SOLLAVIA.BradeVia.Framework;

using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using SOLLAVIA.BradeVia.BusinessObjects.CodeLists;

namespace SOLLAVIA.BradeVia.UI.Views.CodeList
{
    public class PrevajalnaNameniPresenter : Presenter<IPrevajalnaNameniView>
    {
        private DSPrevajalnaNameni _data = new DSPrevajalnaNameni();

        public override void OnViewLoaded()
        {
            LoadData();

            base.OnViewLoaded();
        }

        public string[] OnViewSave()
        {
            return SaveData();
        }

        public DSPrevajalnaNameni Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }

        private void LoadData()
        {
            using (PrevajalnaNameniBO bo = new PrevajalnaNameniBO())
            {
                // The set is passed by ref, so the BO may fill or replace it before the view is
                // given it.
                bo.GetPrevajalnaNameni(ref this._data);
            }

            base.View.PresentData(this._data);
        }

        private string[] SaveData()
        {
            // There is no initial value because the assignment inside the using block always runs
            // before the return; if the save throws, nothing is returned.
            string[] errors;

            using (PrevajalnaNameniBO bo = new PrevajalnaNameniBO())
            {
                errors = bo.SavePrevajalnaNameni(ref this._data);
            }

            return errors;
        }
    }
}
