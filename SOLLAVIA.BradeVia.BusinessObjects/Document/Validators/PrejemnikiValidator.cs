/*
 * Checks one recipient row and records each problem as a column error on the row, after clearing
 * earlier errors. IBAN, name, address, place, tax number, BIC and parent bank are checked by rules
 * that depend on the row type in BankaPlacnikPrejemnik. IBAN checksums, tax numbers, and lookups
 * of existing rows and banks all go through PrejemnikiBO.
 */
using System;

using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessEntities;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;
using System.Data;
using SOLLAVIA.BradeVia.BusinessObjects.CodeLists;

namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Validators
{
    public class PrejemnikiValidator: BaseValidator
    {
        #region Public methods

        public void ValidateRow(DSDocument.PrejemnikRow aRow)
        {
            aRow.ClearErrors();

            Guid tmpBanka;
            using (PrejemnikiBO prejemnikiBO = new PrejemnikiBO())
            {
                // A missing IBAN is the only error reported, because the later checks read the
                // IBAN.
                if (aRow.IBAN == null || aRow.IBAN == "")
                {
                    addError(aRow, "IBAN", "IBAN ni vpisan!");
                    return;
                }
                // The IBAN checks stop at the first failure: a length under 19, then a prefix
                // other than SI56, then the ISO 7064 checksum.
                if (aRow.IBAN != null && aRow.IBAN.Length < 19)
                {
                    addError(aRow, "IBAN", "IBAN nima pravilne dolžine.");
                }
                else if (aRow.IBAN.Substring(0, 4) != "SI56") // trenutno so konverzije SEPA možne le za IBAN v SLOvenski državi
                {
                    addError(aRow, "IBAN", "IBAN ni pravilen.");
                }
                else if (!prejemnikiBO.validateISO7064(aRow.IBAN))
                {
                    addError(aRow, "IBAN", "IBAN ni pravilen.");
                }

                // Duplicates are checked only for new rows; an existing match is one whose ID is
                // not Guid.Empty.
                if (aRow.RowState == DataRowState.Added && prejemnikiBO.GetPrejemnikRowByIBAN(aRow.IBAN).ID != Guid.Empty)
                {
                    addError(aRow, "IBAN", "Vrstica s takim IBAN že obstaja.");
                }

                if (aRow.IsNazivNull() || aRow.Naziv == "")
                {
                    addError(aRow, "Naziv", "Naziv mora biti vpisan.");
                }

                if (aRow.IsNaslovNull() || aRow.Naslov == "")
                {
                    addError(aRow, "Naslov", "Naslov mora biti vpisan.");
                }

                if (aRow.IsKrajNull() || aRow.Kraj == "")
                {
                    addError(aRow, "Kraj", "Kraj mora biti vpisan.");
                }

                // A missing tax number is an error only for Lokalni rows; other types may leave
                // it empty.
                if (aRow.IsDavcnaNull() || aRow.Davcna == "")
                {
                    // The type column holds the enum value as a one-character string.
                    if (aRow.BankaPlacnikPrejemnik == System.Convert.ToString((char)PrejemnikTypes.Lokalni))
                    {
                        addError(aRow, "Davcna", "Davčna številka mora biti vpisana.");
                    }
                }
                else
                {
                    if (!prejemnikiBO.validateDavcna(aRow.Davcna))
                    {
                        addError(aRow, "Davcna", "Davčna številka ni pravilna.");
                    }

                    // Entering a tax number also requires the legal or natural person flag.
                    if (aRow.IsPravnaFizicnaOsebaNull() || aRow.PravnaFizicnaOseba == "")
                    {
                        addError(aRow, "PravnaFizicnaOseba", "Pokazatelj pravna/fizična oseba mora biti izbran, če je vpisana davčna številka.");
                    }
                }

                // Banka rows must have a BIC whose fifth and sixth characters are SI.
                if (aRow.BankaPlacnikPrejemnik == System.Convert.ToString((char)PrejemnikTypes.Banka))
                {
                    if (aRow.IsBICNull() || aRow.BIC == "")
                    {
                        addError(aRow, "BIC", "Pri bankah mora biti oznaka BIC vpisana.");
                    }
                    else if (aRow.BIC.Length < 6 || aRow.BIC.Substring(4, 2) != "SI")
                    {
                        // BIC characters 5 and 6 are the country code, as in XXXXSI2X.
                        addError(aRow, "BIC", "Oznaka BIC ni pravilna.");
                    }                
                }

                if (aRow.BankaPlacnikPrejemnik != System.Convert.ToString((char)PrejemnikTypes.Banka))
                {
                    // A null parent is written back to the row as Guid.Empty and then reported as
                    // missing.
                    if (aRow.IsNadrejeniIDNull())
                    {
                        aRow.NadrejeniID = Guid.Empty;
                    }

                    if (aRow.NadrejeniID == Guid.Empty)
                    {
                        addError(aRow, "NadrejeniID", "Izbira banke, kjer je odprt račun, je obvezna.");
                    }
                    else
                    {
                        //dopustimo samo slovenski spremni del IBAN
                        tmpBanka = prejemnikiBO.GetPrejemnikRowBanka(aRow.IBAN.Substring(4, 2));
                        // The two characters after SI56 identify the bank. For an IBAN starting
                        // SI5602 they are 02, and the bank found for them must match the selected
                        // parent.
                        if (tmpBanka != aRow.NadrejeniID)
                        {
                            addError(aRow, "NadrejeniID", "Izbrana banka, kjer je odprt račun, ne ustreza šifri banke iz IBAN.");
                        }
                    }
                }            
            }
        }

        #endregion
    }
}
