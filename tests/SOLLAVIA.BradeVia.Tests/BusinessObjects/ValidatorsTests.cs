/*
 * Checks the code-list validators directly on single rows. Each case builds a row, runs
 * ValidateRow on it, and compares the row's HasErrors and the error text on one column with the
 * expected message. An empty expected message means the row must pass. The recipient cases first
 * create a fresh database and save two banks through PrejemnikiBO, which must report no errors,
 * before the row under test is added to the same dataset. Two further tests call the check-digit
 * helpers kontrolkaModul11 and validateISO7064 directly.
 */
using System;
using SOLLAVIA.BradeVia.BusinessEntities.CodeLists;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessObjects.CodeLists;
using SOLLAVIA.BradeVia.BusinessObjects.Document.Validators;
using Xunit;

namespace SOLLAVIA.BradeVia.Tests.BusinessObjects
{
    /// <summary>
    /// The rules of the code-list validators; each case breaks one rule of an otherwise valid row.
    /// </summary>
    public class ValidatorsTests
    {
        /// <summary>
        /// Each case is IBAN, entry type, tax number, BIC, whether the parent is the second bank
        /// instead of the first, the column to inspect and the expected message. The first case is
        /// the valid row the others depart from. Type P passes with an empty tax number while type
        /// L does not. The wrongBank case keeps a valid IBAN but its error lands on NadrejeniID.
        /// The last case reuses the first bank's own IBAN and is flagged on IBAN.
        /// </summary>
        [Theory]
        [InlineData(DocumentBOTests.Oseba, "P", "", "", false, "IBAN", "")]
        [InlineData("SI5602", "P", "", "", false, "IBAN", "IBAN nima pravilne dolžine.")]
        [InlineData("DE89370400440532013000", "P", "", "", false, "IBAN", "IBAN ni pravilen.")]
        [InlineData("SI56020000000567800", "P", "", "", false, "IBAN", "IBAN ni pravilen.")]
        [InlineData(DocumentBOTests.Oseba, "P", "12345678", "", false, "Davcna", "Davčna številka ni pravilna.")]
        [InlineData(DocumentBOTests.Oseba, "P", "1234567A", "", false, "Davcna", "Davčna številka ni pravilna.")]
        [InlineData(DocumentBOTests.Oseba, "L", "", "", false, "Davcna", "Davčna številka mora biti vpisana.")]
        [InlineData(DocumentBOTests.Oseba, "P", "", "", true, "NadrejeniID", "Izbrana banka, kjer je odprt račun, ne ustreza šifri banke iz IBAN.")]
        [InlineData("SI56010000000400014", "B", "", "BANCDE2X", false, "BIC", "Oznaka BIC ni pravilna.")]
        [InlineData("SI56010000000400014", "B", "", "BANC", false, "BIC", "Oznaka BIC ni pravilna.")]
        [InlineData(DocumentBOTests.BankaA, "B", "", "BANASI2X", false, "IBAN", "Vrstica s takim IBAN že obstaja.")]
        public void PrejemnikiValidator_ChecksRow(string iban, string type, string davcna, string bic, bool wrongBank, string column, string error)
        {
            // A fresh database per case keeps the banks saved by earlier cases out of this one.
            TestDatabase.Create();
            DSDocument ds = new DSDocument();
            Guid bankaA = Guid.NewGuid(), bankaB = Guid.NewGuid();
            // Both banks have type B and Guid.Empty as parent; the row under test takes one of
            // them as NadrejeniID.
            ds.Prejemnik.AddPrejemnikRow(bankaA, DocumentBOTests.BankaA, "Banka A", "Trg 1", "Ljubljana", "SI", "BANASI2X", "", "B", Guid.Empty, "P");
            ds.Prejemnik.AddPrejemnikRow(bankaB, DocumentBOTests.BankaB, "Banka B", "Cesta 2", "Maribor", "SI", "BANBSI2X", "", "B", Guid.Empty, "P");
            // SavePrejemniki must return no errors, or the case would fail here rather than on the
            // rule it tests.
            using (PrejemnikiBO bo = new PrejemnikiBO())
                Assert.Empty(bo.SavePrejemniki(ref ds));
            // Added after the save, so this row stays new and unsaved in the same dataset as the
            // two banks.
            DSDocument.PrejemnikRow row = ds.Prejemnik.AddPrejemnikRow(Guid.NewGuid(), iban, "Naziv", "Naslov", "Kraj", "SI", bic, davcna, type, wrongBank ? bankaB : bankaA, "F");

            new PrejemnikiValidator().ValidateRow(row);

            // An empty expected message means no error on the row and none on the column, so both
            // checks use the same condition.
            Assert.Equal(error != "", row.HasErrors);
            Assert.Equal(error, row.GetColumnError(column));
        }

        /// <summary>
        /// Each case changes one column of the valid row built below and expects the message on
        /// that same column, or none. A leading plus passes the numeric check but fails the modulo
        /// 11 check, while a letter fails the numeric check.
        /// </summary>
        [Theory]
        [InlineData("PEBanke", "001", "")]
        [InlineData("PEBanke", "01", "Podatek PE banke mora biti dolg 3 znake.")]
        [InlineData("PEBanke", "0A1", "V stolpcu PE banke mora biti vnešena številska vrednost.")]
        [InlineData("VrstaPosla", "1", "Podatek Vrsta posla mora biti dolg 2 znaka.")]
        [InlineData("Model", "07", "Dovoljeni vrednosti za podatek Model sta \"00\" in \"05\".")]
        [InlineData("SklicP1", "12345", "Podatek Sklic P1 mora ustrezati kontroli po modulu 11.")]
        [InlineData("SklicP1", "12X", "V stolpcu Sklic P1 mora biti vnešena številska vrednost.")]
        [InlineData("SklicP1", "+12340", "Podatek Sklic P1 mora ustrezati kontroli po modulu 11.")]
        [InlineData("SklicP3", "7A", "V stolpcu Sklic P3 mora biti vnešena številska vrednost.")]
        public void DeliSklicevValidator_ChecksRow(string column, string value, string error)
        {
            DSDocument ds = new DSDocument();
            // Positional values are bank ID, PEBanke 001, VrstaPosla 01, Model 05, SklicP1 12343
            // and an empty last value; the first case shows this row passes as it stands.
            DSDocument.DeliSklicevRow row = (DSDocument.DeliSklicevRow)ds.DeliSklicev.Rows.Add(Guid.NewGuid(), "001", "01", "05", "12343", "");
            // Only the column under test is overwritten, so any error must come from it.
            row[column] = value;

            new DeliSklicevValidator().ValidateRow(row);

            Assert.Equal(error != "", row.HasErrors);
            Assert.Equal(error, row.GetColumnError(column));
        }

        /// <summary>
        /// Each case is the input and its expected check digit; a one-digit input gives an empty
        /// string instead of a digit.
        /// </summary>
        [Theory]
        [InlineData("12", "4")]
        [InlineData("1234", "3")]
        [InlineData("00", "0")]
        [InlineData("1", "")]
        public void KontrolkaModul11_GivesCheckDigit(string vhod, string kontrolka)
        {
            // kontrolkaModul11 is static, so no validator instance is needed.
            Assert.Equal(kontrolka, DeliSklicevValidator.kontrolkaModul11(vhod));
        }

        [Fact]
        public void ValidateISO7064_TakesIBANLongerThanADecimalHolds()
        {
            using (PrejemnikiBO bo = new PrejemnikiBO())
            {
                // A 27-character IBAN with a letter inside; the two inputs differ only in the last
                // digit, so exactly one must pass.
                Assert.True(bo.validateISO7064("FR1420041010050500013M02606"));
                Assert.False(bo.validateISO7064("FR1420041010050500013M02607"));
            }
        }

        [Fact]
        public void NameniValidator_FlagsEachMissingField()
        {
            DSNameni ds = new DSNameni();
            DSNameni.NameniRow full = (DSNameni.NameniRow)ds.Nameni.Rows.Add(Guid.NewGuid(), "Salary", "SALA", "SalaryPayment", "Salary", "Plače", "SALA", "Plačilo plače", "Plača");
            // This row differs from full only in an empty third value and a null eighth one;
            // exactly Code and Ime are flagged, so both the empty string and the null count as not
            // entered.
            DSNameni.NameniRow missing = (DSNameni.NameniRow)ds.Nameni.Rows.Add(Guid.NewGuid(), "Salary", "", "SalaryPayment", "Salary", "Plače", "SALA", null, "Plača");

            new NameniValidator().ValidateRow(full);
            new NameniValidator().ValidateRow(missing);

            Assert.False(full.HasErrors);
            // The list must hold exactly these two names, so no other column may be flagged.
            Assert.Equal(new[] { "Code", "Ime" }, Array.ConvertAll(missing.GetColumnsInError(), c => c.ColumnName));
            Assert.Equal("Angleška koda ni vpisana!", missing.GetColumnError("Code"));
            Assert.Equal("Slovensko ime ni vpisano!", missing.GetColumnError("Ime"));
        }
    }
}
