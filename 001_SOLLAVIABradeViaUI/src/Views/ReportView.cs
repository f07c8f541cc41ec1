using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using SOLLAVIA.BradeVia.BusinessEntities.Document;

namespace SOLLAVIA.BradeVia.UI.Views
{
    /// <summary>
    /// Print preview of the open conversion: its header and the item rows that the document view
    /// shows.
    /// </summary>
    public partial class ReportView : UserControl
    {
        private DSDocument.DocumentRow _document;
        private List<DSDocument.DocumentItemRow> _rows = new List<DSDocument.DocumentItemRow>();
        private int _vrstica;
        private int _stran;
        private Font _fontNaslov = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
        private Font _fontNaslovStolpca = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
        private StringFormat _desno = new StringFormat(StringFormatFlags.NoWrap);

        public ReportView()
        {
            InitializeComponent();
            _desno.Alignment = StringAlignment.Far;
        }

        public void PresentData(DSDocument.DocumentRow document, List<DSDocument.DocumentItemRow> rows)
        {
            _document = document;
            _rows = rows;
            printPreviewControl1.InvalidatePreview();
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            _vrstica = 0;
            _stran = 0;
        }

        /// <summary>
        /// Mono's preview leaves its own print controller on the document; once the run is over
        /// the document gets a standard one again, so Print sends the pages to the printer.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate { printDocument1.PrintController = new StandardPrintController(); });
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // A printer's page is drawn in points: Mono's printer places text in points whatever
            // the page unit, so only there do text and lines meet. Margins and columns are given in
            // hundredths of an inch, k turns them into the page unit; columns are shares of the width.
            float k = 1;
            if (!printDocument1.PrintController.IsPreview)
            {
                g.PageUnit = GraphicsUnit.Point;
                k = 0.72f;
            }
            RectangleF m = new RectangleF(e.MarginBounds.Left * k, e.MarginBounds.Top * k, e.MarginBounds.Width * k, e.MarginBounds.Height * k);
            float y = m.Top;
            float h = Font.GetHeight(g) + 2;
            float[] x = new float[] { 0, 0.04f, 0.14f, 0.24f, 0.45f, 0.64f, 0.70f, 0.81f };
            for (int i = 0; i < x.Length; i++)
                x[i] *= m.Width;
            string[] naslovi = new string[] { "Zap.", "Datum", "Znesek", "Račun prejemnika", "Prejemnik", "Koda", "Partija", "Namen" };

            _stran++;
            if (_stran == 1)
            {
                g.DrawString("Pretvorba direktnih odobritev v SEPA", _fontNaslov, Brushes.Black, m.Left, y);
                y += _fontNaslov.GetHeight(g) + 6;
                g.DrawString("Plačnik: " + (_document.PrejemnikRow != null ? _document.PrejemnikRow["Naziv"] + ", " : "") + _document.DebtorIBAN, Font, Brushes.Black, m.Left, y);
                y += h;
                g.DrawString("Datum pretvorbe: " + _document.DateCreated.ToString("d.M.yyyy H:mm") + "    Vrsta izvoza: " + (_document.ExportType == 1 ? "ISO 20022" : "ZBSxml") + "    Identifikacija: " + _document.MessageIdentification, Font, Brushes.Black, m.Left, y);
                y += h;
                g.DrawString("Število vrstic: " + _document.SteviloVrstic + "    Skupni znesek: " + _document.SkupniZnesek.ToString("N2") + " EUR    Prikazanih vrstic: " + _rows.Count, Font, Brushes.Black, m.Left, y);
                y += h;
                if (_document.RowError != "")
                {
                    g.DrawString(_document.RowError, Font, Brushes.Red, m.Left, y);
                    y += h;
                }
                y += h;
            }

            for (int i = 0; i < naslovi.Length; i++)
                g.DrawString(naslovi[i], _fontNaslovStolpca, Brushes.Black, m.Left + x[i], y);
            y += h;
            g.DrawLine(Pens.Black, m.Left, y, m.Right, y);
            y += 2;

            while (_vrstica < _rows.Count && y + 2 * h < m.Bottom)
            {
                DSDocument.DocumentItemRow r = _rows[_vrstica];
                string[] vrednosti = new string[] {
                    (_vrstica + 1).ToString(),
                    r.ReqExecutionDate.ToString("d.M.yyyy"),
                    r.Amount.ToString("N2"),
                    r.PoravnalniRacun,
                    r.PrejemnikRow != null ? r.PrejemnikRow["Naziv"].ToString() : "(ni v šifrantu)",
                    r["Code"].ToString(),
                    r.Partija,
                    r["Purpose"].ToString() };
                for (int i = 0; i < vrednosti.Length; i++)
                    g.DrawString(vrednosti[i], Font, Brushes.Black, new RectangleF(m.Left + x[i], y, (i + 1 < x.Length ? x[i + 1] : m.Width) - x[i] - 6, h), i == 2 ? _desno : StringFormat.GenericDefault);
                y += h;
                if (r.HasErrors)
                {
                    g.DrawString(r.RowError, Font, Brushes.Red, m.Left + x[1], y);
                    y += h;
                }
                _vrstica++;
            }

            g.DrawString("Stran " + _stran, Font, Brushes.Black, m.Right - 60 * k, m.Bottom);
            e.HasMorePages = _vrstica < _rows.Count;
        }
    }
}
