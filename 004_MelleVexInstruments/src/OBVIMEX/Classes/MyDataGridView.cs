using System.Windows.Forms;

namespace MelleVex.Instruments.OBVIMEX.Classes
{
    /// <summary>
    /// A DataGridView that ignores clicks on the top-left header cell, Ctrl+A and double-clicks on
    /// column dividers.
    /// </summary>
    public class MyDataGridView : DataGridView                          // Modified DataGridView class
    {

        protected override void SetSelectedCellCore(int columnIndex, int rowIndex, bool selected)
        {
            // A selection on the last row is moved to the row above it. With only one row, the
            // selection stays on that row.
            if (rowIndex < this.RowCount - 1 || rowIndex == 0)
            {
                base.SetSelectedCellCore(columnIndex, rowIndex, selected);
            }
            else
            {
                base.SetSelectedCellCore(columnIndex, rowIndex - 1, selected);
            }
        }


        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            // The header corner cell reports -1 for both indexes. Swallowing its clicks stops
            // select-all.
            if (e.ColumnIndex == -1 && e.RowIndex == -1) return;
            base.OnCellMouseDown(e);
        }

        protected override void OnCellMouseUp(DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == -1 && e.RowIndex == -1) return;
            base.OnCellMouseUp(e);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A && e.Control)
                return true;                                                    // Ignore the "Select all"
            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>
        /// Left empty so a double-click does not auto-size the column.
        /// </summary>
        protected override void OnColumnDividerDoubleClick(DataGridViewColumnDividerDoubleClickEventArgs e)
        {

        }
    }
}
