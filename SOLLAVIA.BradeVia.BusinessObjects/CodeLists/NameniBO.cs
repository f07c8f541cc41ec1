/*
 * Business wrapper over the Nameni code list. Each public method forwards to a single NameniDAL
 * call: loading all rows into a DSNameni, saving that dataset's changes, or looking up one entry
 * by code. The DAL is created on first use and released in Dispose.
 */
using System;
using SOLLAVIA.BradeVia.Framework;
using SOLLAVIA.BradeVia.DataAccessComponents;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using System.Data.OleDb;
using SOLLAVIA.BradeVia.DataAccessComponents.CodeLists;

namespace SOLLAVIA.BradeVia.BusinessObjects.CodeLists
{
    public class NameniBO : BaseBusinessObject
    {
        /// <summary>
        /// Created lazily by the NameniDAL property; it is null until first use and again after
        /// disposal.
        /// </summary>
        private SOLLAVIA.BradeVia.DataAccessComponents.CodeLists.NameniDAL _nameniDAL;

        #region Disposing

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_nameniDAL != null)
                {
                    _nameniDAL.Dispose();
                    _nameniDAL = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Because the DAL is built on demand and the field is cleared in Dispose, using the object
        /// after disposal quietly creates a fresh DAL.
        /// </summary>
        protected SOLLAVIA.BradeVia.DataAccessComponents.CodeLists.NameniDAL NameniDAL
        {
            get
            {
                if (_nameniDAL == null)
                {
                    _nameniDAL = new SOLLAVIA.BradeVia.DataAccessComponents.CodeLists.NameniDAL();
                }

                return _nameniDAL;
            }
        }

        #endregion

        #region Public methods

        public void GetNameni(ref DSNameni dsNameni)
        {
            NameniDAL.SelectAll(ref dsNameni);
        }

        public string[] SaveNameni(ref DSNameni dsNameni)
        {
            return NameniDAL.Update(ref dsNameni);
        }

        /// <summary>
        /// Returns the Guid that SelectSingle yields for the code; what comes back for an unknown
        /// code is decided by the DAL.
        /// </summary>
        public Guid GetNameniSingle(string aKoda)
        {
            return NameniDAL.SelectSingle(aKoda);
        }

        public DSNameni.NameniRow GetNameniRowByCode(string aCode)
        {
            return NameniDAL.SelectRowByCode(aCode);
        }
        #endregion
    }
}
