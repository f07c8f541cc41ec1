using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using SOLLAVIA.BradeVia.BusinessEntities.Document;
using SOLLAVIA.BradeVia.BusinessEntities.Enums;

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
        private StringFormat _desno = new StringFormat();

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
            // The page is drawn in hundredths of an inch. Mono's printer places text in points
            // whatever the page unit and draws it 1/0.72 as large as the preview does, so there the
            // page is in points scaled by 0.72: text and lines meet, text is as large as in the
            // preview and MeasureString gives what is drawn. That printer keeps one graphics for all
            // pages, so line heights are taken at 100 dpi. Columns are shares of the width.
            if (!printDocument1.PrintController.IsPreview && Type.GetType("Mono.Runtime") != null)
            {
                g.PageUnit = GraphicsUnit.Point;
                g.ResetTransform();
                g.ScaleTransform(0.72f, 0.72f);
            }
            RectangleF m = e.MarginBounds;
            float y = m.Top;
            float h = Font.GetHeight(100) + 2;
            float[] x = new float[] { 0, 0.045f, 0.145f, 0.25f, 0.46f, 0.605f, 0.67f, 0.79f };
            float[] w = new float[x.Length];
            for (int i = 0; i < x.Length; i++)
                x[i] *= m.Width;
            for (int i = 0; i < x.Length; i++)
                w[i] = (i + 1 < x.Length ? x[i + 1] : m.Width) - x[i] - 6;
            string[] naslovi = new string[] { "Zap.", "Datum", "Znesek", "Račun prejemnika", "Prejemnik", "Koda", "Partija", "Namen" };

            _stran++;
            if (_stran == 1)
            {
                g.DrawString("Pretvorba direktnih odobritev v SEPA", _fontNaslov, Brushes.Black, m.Left, y);
                y += _fontNaslov.GetHeight(100) + 6;
                g.DrawString("Plačnik: " + (_document.PrejemnikRow != null ? _document.PrejemnikRow["Naziv"] + ", " : "") + _document.DebtorIBAN, Font, Brushes.Black, m.Left, y);
                y += h;
                g.DrawString("Datum pretvorbe: " + _document.DateCreated.ToString("d.M.yyyy H:mm") + "    Vrsta izvoza: " + (_document.ExportType == (short)ExporterTypes.ISO20022 ? "ISO 20022" : "ZBSxml") + "    Identifikacija: " + _document.MessageIdentification, Font, Brushes.Black, m.Left, y);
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

            while (_vrstica < _rows.Count)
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
                // Long values wrap, so a row is as high as its tallest value; it goes to the next
                // page when it and an error line do not fit.
                float v = h;
                for (int i = 0; i < vrednosti.Length; i++)
                    v = Math.Max(v, g.MeasureString(vrednosti[i], Font, new SizeF(w[i], m.Height), i == 2 ? _desno : StringFormat.GenericDefault).Height + 2);
                if (y + v + h >= m.Bottom)
                    break;
                for (int i = 0; i < vrednosti.Length; i++)
                    g.DrawString(vrednosti[i], Font, Brushes.Black, new RectangleF(m.Left + x[i], y, w[i], v), i == 2 ? _desno : StringFormat.GenericDefault);
                y += v;
                if (r.HasErrors)
                {
                    g.DrawString(r.RowError, Font, Brushes.Red, m.Left + x[1], y);
                    y += h;
                }
                _vrstica++;
            }

            g.DrawString("Stran " + _stran, Font, Brushes.Black, m.Right - 60, m.Bottom);
            e.HasMorePages = _vrstica < _rows.Count;
        }
    }
}
