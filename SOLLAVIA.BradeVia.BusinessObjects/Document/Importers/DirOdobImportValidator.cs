/*
 * Splits the text on Environment.NewLine, checks each line in turn and gathers one message per
 * problem, numbering lines from 1; an empty array means the file passed, and the header and
 * trailer messages always come last.
 */
using System;
using System.Collections.Generic;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Importers
{
    /// <summary>
    /// Checks the structure of a direct credit file before import: every line is 193 characters
    /// long (an empty last line is allowed), starts with a known record type ("##", "90", "03",
    /// "99"), and the file has a header and a trailer.
    /// </summary>
    public class DirOdobImportValidator : BaseImportValidator
    {
        #region Public_methods

        public override string[] Validate(string contentToValidate)
        {
            List<string> errors = new List<string>();
            bool glava = false;
            bool zakljucek = false;
            string[] nizVrstic = contentToValidate.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            for (int i = 0; i < nizVrstic.Length; i++)
            {
                string vrstica = nizVrstic[i];
                if (vrstica.Length != 193)
                {
                    // Only the last element may be empty, which is what a final line break leaves:
                    // "A\r\n" splits into "A" and ""; an empty line anywhere else is reported.
                    if (!(i == nizVrstic.Length - 1 && vrstica.Length == 0))
                    {
                        errors.Add("Dolžina " + (i + 1).ToString() + ". vrstice v datoteki ni pravilna.");
                    }
                    // Skipping here keeps a wrong-length line from also getting a record-type
                    // message, and Substring(0, 2) below only ever sees 193-character lines.
                    continue;
                }

                switch (vrstica.Substring(0, 2))
                {
                    case "##":
                    case "03":
                        break;
                    case "90":
                        // The flags record only that a 90 or 99 line occurs, not where or how
                        // often.
                        glava = true;
                        break;
                    case "99":
                        zakljucek = true;
                        break;
                    default:
                        errors.Add((i + 1).ToString() + ". vrstica datoteke nima pravilnega začetka.");
                        break;
                }
            }

            if (!glava)
            {
                errors.Add("Datoteka nima glave (vrstice z oznako 90).");
            }
            if (!zakljucek)
            {
                errors.Add("Datoteka nima zaključnega zapisa (vrstice z oznako 99).");
            }
            return errors.ToArray();
        }

        #endregion
    }
}
