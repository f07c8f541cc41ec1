/*
 * Business wrapper over the translation-purpose code list. It reads all rows into a
 * DSPrevajalnaNameni, saves that dataset's changes, or fetches one value by code, each through one
 * PrevajalnaNameniDAL call. Every one of these calls passes null as the second DAL argument. The
 * DAL is built on first access and released when the object is disposed with disposing set to
 * true.
 */
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.DataAccessComponents;
using SOLLAVIA.BradeVia.DataAccessComponents.CodeLists;
using SOLLAVIA.BradeVia.BusinessEntities;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using System.Data.OleDb;

namespace SOLLAVIA.BradeVia.BusinessObjects.CodeLists
{
    public class PrevajalnaNameniBO : BaseBusinessObject
    {
        /// <summary>
        /// Backing field for the lazy property; it is cleared on disposal, so a later access
        /// creates a new DAL.
        /// </summary>
        private SOLLAVIA.BradeVia.DataAccessComponents.CodeLists.PrevajalnaNameniDAL _prevajalnaNameniDAL;

        #region Public methods

        protected SOLLAVIA.BradeVia.DataAccessComponents.CodeLists.PrevajalnaNameniDAL PrevajalnaNameniDAL
        {
            get
            {
                if (_prevajalnaNameniDAL == null)
                {
                    _prevajalnaNameniDAL = new SOLLAVIA.BradeVia.DataAccessComponents.CodeLists.PrevajalnaNameniDAL();
                }

                return _prevajalnaNameniDAL;
            }
        }

        /// <summary>
        /// Fills the caller's dataset in place; DirOdobImporter loads it once per import to map
        /// purpose codes to SEPA purposes.
        /// </summary>
        public void GetPrevajalnaNameni(ref DSPrevajalnaNameni dsPrevajalna)
        {
            PrevajalnaNameniDAL.SelectAll(ref dsPrevajalna, null);
        }

        public string[] SavePrevajalnaNameni(ref DSPrevajalnaNameni dsPrevajalna)
        {
            return PrevajalnaNameniDAL.Update(ref dsPrevajalna, null);
        }

        public string GetSinglePrevajalnaNameni(string aKoda)
        {
            return PrevajalnaNameniDAL.SelectSingle(aKoda, null);
        }
        #endregion

        #region Disposing

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_prevajalnaNameniDAL != null)
                {
                    _prevajalnaNameniDAL.Dispose();
                    _prevajalnaNameniDAL = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
