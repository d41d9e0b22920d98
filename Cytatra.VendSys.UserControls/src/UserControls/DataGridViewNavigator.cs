using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// A data grid view for keying in figures row after row: Enter moves to the next column, and
    /// from the last column to FirstColumnIndex of the next row.
    /// </summary>
    public class DataGridViewNavigator : DataGridView
    {
        /// <summary>The column a new row is entered from.</summary>
        public int FirstColumnIndex { get; set; }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            return keyData == Keys.Enter ? MoveToNextCell() : base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return e.KeyData == Keys.Enter ? MoveToNextCell() : base.ProcessDataGridViewKey(e);
        }

        private bool MoveToNextCell()
        {
            if (CurrentCell == null) return false;
            EndEdit();
            int row = CurrentCell.RowIndex;
            int column = CurrentCell.ColumnIndex + 1;
            while (column < ColumnCount && (!Columns[column].Visible || Columns[column].ReadOnly)) column++;
            if (column >= ColumnCount)
            {
                if (row + 1 >= RowCount) return true;
                row++;
                column = FirstColumnIndex;
            }
            CurrentCell = Rows[row].Cells[column];
            return true;
        }
    }
}
