/*
 * Validates one DeliSklicev row by clearing its column errors and then checking PEBanke,
 * VrstaPosla, Model, SklicP1 and SklicP3, recording each failure with addError from BaseValidator.
 * The static kontrolkaModul11 computes a modulo 11 check digit, which ValidateRow compares with
 * the last character of SklicP1 when Model is "05". Errors stay attached to the row's columns, so
 * callers read them from the row itself.
 */
namespace SOLLAVIA.BradeVia.BusinessObjects.CodeLists
{
    using SOLLAVIA.BradeVia.BusinessEntities.Document;
    using SOLLAVIA.BradeVia.BusinessObjects.Document.Validators;

    public class DeliSklicevValidator : BaseValidator
    {
        /// <summary>
        /// Clearing first means the row's errors reflect only this run. The length and numeric
        /// checks are independent, so one column can collect two errors. The length checks reject
        /// only values that are too short, not longer ones.
        /// </summary>
        public void ValidateRow(DSDocument.DeliSklicevRow aRow)
        {
            aRow.ClearErrors();

            if (aRow.IsPEBankeNull() || aRow.PEBanke.Length < 3)
            {
                this.addError(aRow, "PEBanke", "Podatek PE banke mora biti dolg 3 znake.");
            }

            try
            {
                // The converted value is discarded; the call only tests that the text parses as a
                // 16-bit integer, and a non-numeric or out-of-range value throws into the catch.
                System.Convert.ToInt16(aRow.PEBanke);
            }
            catch
            {
                this.addError(aRow, "PEBanke", "V stolpcu PE banke mora biti vnešena številska vrednost.");
            }

            if (aRow.IsVrstaPoslaNull() || aRow.VrstaPosla.Length < 2)
            {
                this.addError(aRow, "VrstaPosla", "Podatek Vrsta posla mora biti dolg 2 znaka.");
            }

            try
            {
                System.Convert.ToInt16(aRow.VrstaPosla);
            }
            catch
            {
                this.addError(aRow, "VrstaPosla", "V stolpcu Vrsta posla mora biti vnešena številska vrednost.");
            }

            if (aRow.IsModelNull() || aRow.Model == string.Empty)
            {
                this.addError(aRow, "Model", "Podatek Model mora biti vpisan.");
            }
            else
            {
                if (aRow.Model != "00" && aRow.Model != "05")
                {
                    this.addError(aRow, "Model", "Dovoljeni vrednosti za podatek Model sta \"00\" in \"05\".");
                }
            }

            if (aRow.IsSklicP1Null() || aRow.SklicP1 == string.Empty)
            {
                this.addError(aRow, "SklicP1", "Podatek Sklic P1 mora biti vpisan.");
            }
            else
            {
                try
                {
                    System.Convert.ToInt64(aRow.SklicP1);
                }
                catch
                {
                    this.addError(aRow, "SklicP1", "V stolpcu Sklic P1 mora biti vnešena številska vrednost.");
                }

                // The checksum runs only if SklicP1 has no error yet (it parsed as a number) and
                // Model is "05". Example: SklicP1 "124" gives kontrolkaModul11("12") = "4", which
                // matches the last character, so no error is added.
                if (aRow.GetColumnError("SklicP1") == string.Empty && (!aRow.IsModelNull() && aRow.Model == "05"))
                {
                    int len = aRow.SklicP1.Length;
                    // The last character must equal the check digit computed from all the others.
                    // When kontrolkaModul11 returns an empty string (fewer than 2 or more than 12
                    // leading characters, or one that is not a digit), the comparison fails and an
                    // error is added.
                    if (aRow.SklicP1.Substring(len - 1, 1) != kontrolkaModul11(aRow.SklicP1.Substring(0, len - 1)))
                    {
                        this.addError(aRow, "SklicP1", "Podatek Sklic P1 mora ustrezati kontroli po modulu 11.");
                    }
                }
            }

            // SklicP3 is optional: a null or empty value passes. The early return is harmless
            // because this is the last check.
            if (!aRow.IsSklicP3Null())
            {
                if (aRow.SklicP3 == string.Empty)
                {
                    return;
                }

                try
                {
                    System.Convert.ToInt64(aRow.SklicP3);
                }
                catch
                {
                    this.addError(aRow, "SklicP3", "V stolpcu Sklic P3 mora biti vnešena številska vrednost.");
                }
            }
        }
        /// <summary>
        /// Pads the input to 12 digits with leading zeros and weights them 13 down to 2 from left
        /// to right. Example: "12" becomes "000000000012", so z = 1*3 + 2*2 = 7, the remainder is 7
        /// and the result is 11 - 7 = "4".
        /// </summary>
        public static string kontrolkaModul11(string aVhod)
        {
            string s = string.Empty;
            int p = 0;

            int z = 0;
            if (aVhod.Length < 2 || aVhod.Length > 12) { return string.Empty; }
            s = aVhod.PadLeft(12, '0');
            try
            {
                foreach (char c in s)
                {
                    // A character that is not a digit (a sign or a blank) gives no check digit.
                    z += System.Convert.ToInt16(c.ToString()) * (13 - p);
                    p = p + 1;
                }
            }
            catch
            {
                return string.Empty;
            }

            // a is already an integer quotient, so Floor leaves it unchanged; b becomes the
            // largest multiple of 11 not above z, and z - b is the remainder.
            int a = z / 11;
            int b = ((int)System.Math.Floor((decimal)a)) * 11;
            b = 11 - (z - b);
            // A remainder of 0 gives 11 and a remainder of 1 gives 10; both map to the digit 0.
            if (b == 10 || b == 11) { b = 0; }

            return System.Convert.ToString(b);
        }

    }
}
