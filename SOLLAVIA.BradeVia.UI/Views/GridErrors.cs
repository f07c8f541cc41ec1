using System.Data;
using System.Windows.Forms;

namespace SOLLAVIA.BradeVia.UI.Views
{
    /// <summary>
    /// Puts the data rows' errors on a grid's rows and cells (Mono's grid does not read them from
    /// the rows itself).
    /// </summary>
    internal static class GridErrors
    {
        public static void Show(DataGridView grid)
        {
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                DataRowView row = gridRow.DataBoundItem as DataRowView;
                if (row == null)
                    continue;
                gridRow.ErrorText = row.Row.RowError;
                foreach (DataGridViewCell cell in gridRow.Cells)
                {
                    if (cell.OwningColumn.DataPropertyName != "")
                        cell.ErrorText = row.Row.GetColumnError(cell.OwningColumn.DataPropertyName);
                }
            }
        }
    }
}
