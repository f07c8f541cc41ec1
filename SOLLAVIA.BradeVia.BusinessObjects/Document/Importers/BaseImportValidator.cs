/*
 * Base import validator: Validate splits the content on Environment.NewLine and returns its error
 * list as an array. Being virtual, it can be replaced by derived validators.
 */
using System;
using System.Collections.Generic;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Importers
{
    public class BaseImportValidator: SOLLAVIA.BradeVia.Framework.DisposableObject, IImportValidator
    {
        #region Public_methods

        public virtual string[] Validate(string contentToValidate)
        {
            List<string> errors = new List<string>();
            string[] nizVrstic = contentToValidate.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            foreach (string vrstica in nizVrstic)
            {
            }
            return errors.ToArray();
        }

        #endregion
    }
}
