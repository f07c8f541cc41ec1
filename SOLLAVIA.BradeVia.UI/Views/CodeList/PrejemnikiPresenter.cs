/*
 * Presenter for the payer and recipient list. Unlike the other code-list presenters, it works on
 * the shell's open DSDocument, which is taken from the container when the presenter is built, so
 * loads and saves act on the set the shell uses.
 */
using SOLLAVIA.BradeVia.Framework;
using Unity;

using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessObjects.CodeLists;
using SOLLAVIA.BradeVia.UI.Common;


namespace SOLLAVIA.BradeVia.UI.Views.CodeList
{
    public class PrejemnikiPresenter : Presenter<IPrejemnikiView>
    {
        /// <summary>
        /// This runs on construction, so ShellPresenter must be resolvable whenever this presenter
        /// is resolved.
        /// </summary>
        private DSDocument _data = Globals.Container.Resolve<ShellPresenter>().PresentDSDocument;

        public override void OnViewLoaded()
        {
            this.LoadData();

            base.OnViewLoaded();
        }

        public string[] OnViewSave()
        {
            return SaveData();
        }

        public DSDocument Data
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
            using (PrejemnikiBO bo = new PrejemnikiBO())
            {
                // GetPrejemniki takes the shared set by ref; the view is given whatever _data
                // holds afterwards.
                bo.GetPrejemniki(ref this._data);
            }

            base.View.PresentData(this._data);
        }

        private string[] SaveData()
        {
            string[] errors = new string[] { };

            using (PrejemnikiBO bo = new PrejemnikiBO())
            {
                errors = bo.SavePrejemniki(ref this._data);
            }

            return errors;
        }
    }
}
