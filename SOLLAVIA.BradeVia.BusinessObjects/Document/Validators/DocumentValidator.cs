/*
 * Checks a document row and its item rows, recording problems as row and column errors through
 * addError. Validate clears the document's old errors, checks the payer, then walks every child
 * item, summing amounts, counting rows and running ValidateRow on each, before comparing the sum
 * and count with the document's stored totals.
 */
using System;
using SOLLAVIA.BradeVia.BusinessEntities.Document;


namespace SOLLAVIA.BradeVia.BusinessObjects.Document.Validators
{
    using DocItem = DSDocument.DocumentItemRow;

    class DocumentValidator : BaseValidator
    {
        public override void Validate(ref DSDocument.DocumentRow aDocRow)
        {
            decimal Skupaj = 0;
            int cnt = 0;
            // addError appends to RowError, so errors from an earlier run must be cleared first or
            // messages would pile up.
            aDocRow.ClearErrors();
            base.Validate();
            if( aDocRow.PrejemnikRow == null )
                addError(aDocRow, "Debtor", "Plačnik ni vpisan!");
            else if (aDocRow.PrejemnikRow.IsDavcnaNull() || aDocRow.PrejemnikRow.Davcna == "")
                addError(aDocRow, "DebtorIBAN", "Pri plačniku mora biti vpisana davčna številka.");

            
            // Each item is validated as it is summed and counted, so its errors feed the
            // document-level flag set in ValidateRow.
            foreach (System.Data.DataRow row in aDocRow.GetChildRows("Document_DocumentItem"))
            {
                DocItem item = (DocItem)row;
                Skupaj += item.Amount;
                cnt++;
                ValidateRow(item);
            }
            
            // Decimal comparison is exact, so 10.00 and 10.0 match but any rounding difference is
            // flagged.
            if (Skupaj != aDocRow.SkupniZnesek)
                addError(aDocRow, "SkupniZnesek", "Seštevek zneskov vrstic ni enak skupnemu znesku iz DO!");
            if (cnt != aDocRow.SteviloVrstic)
                addError(aDocRow, "SteviloVrstic", "Število vrstic ni enako številu vrstic iz DO!");
        }

        public void ValidateRow(DocItem aRow)
        {
            aRow.ClearErrors();
            // When a recipient exists, the null message clears the Creditor column error and adds
            // nothing to RowError.
            addError(aRow, "Creditor", aRow.PrejemnikRow == null ? "Prejemnik ni vpisan!":null);
            // A cleared cell holds null, which the typed columns cannot read.
            if( !aRow.IsCodeNull() && aRow.Code == "OTHR" && (aRow.IsPurposeNull() || aRow.Purpose.Trim() == ""))
                addError(aRow, "Purpose","Izpolnjen mora biti namen ali pa šifra namena.");
            // The length check guards Substring; for "SI56010000", characters 4–5 are "01", and a
            // Partija of all zeros counts as empty.
            if (!aRow.IsPoravnalniRacunNull() && aRow.PoravnalniRacun.Length >= 6 && aRow.PoravnalniRacun.Substring(4, 2) == "01" && (aRow.IsPartijaNull() || aRow.Partija.Trim() == "" || aRow.Partija == "0000000000"))
                addError(aRow, "Partija", "Če je kot prejemnik naveden poravnalni račun banke, mora biti izpolnjena partija.");
            if (aRow.IsCodeNull() || aRow.Code == "")
                addError(aRow, "Code", "Koda namena mora biti izpolnjena.");
            
            // The document is flagged only if it has no errors yet, so this message appears at
            // most once and not when a payer error already exists.
            if(aRow.HasErrors && !aRow.DocumentRow.HasErrors)
                addError(aRow.DocumentRow, "ExportType", "Vrstice pretvorbe vsebujejo napake.");


        }

    }




}
