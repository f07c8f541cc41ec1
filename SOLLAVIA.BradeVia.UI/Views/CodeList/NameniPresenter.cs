/*
 * Presenter for the Nameni code list. It holds one DSNameni data set that NameniBO loads when the
 * view has loaded and saves on request, and the view shows and edits that same set.
 */
using SOLLAVIA.BradeVia.Framework;

using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using SOLLAVIA.BradeVia.BusinessObjects.CodeLists;

namespace SOLLAVIA.BradeVia.UI.Views.CodeList
{
    public class NameniPresenter : Presenter<INameniView>
    {
        private DSNameni _data = new DSNameni();

        public override void OnViewLoaded()
        {
            this.LoadData();

            base.OnViewLoaded();
        }

        public string[] OnViewSave()
        {
            return this.SaveData();
        }

        public DSNameni Data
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
            // GetNameni takes _data by ref, so it may fill or replace the set; the view is given
            // whatever _data holds afterwards.
            using (NameniBO bo = new NameniBO())
            {
                bo.GetNameni(ref this._data);
            }

            base.View.PresentData(this._data);
        }

        private string[] SaveData()
        {
            string[] errors = new string[] { };

            // A new NameniBO is made and disposed for each save; its returned array goes straight
            // back to the view.
            using (NameniBO bo = new NameniBO())
            {
                errors = bo.SaveNameni(ref this._data);
            }

            return errors;
        }
    }
}
