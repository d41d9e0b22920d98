using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Model.Inventory;
using Cytatra.VendSys.UserInterface.Views;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// What the purchase, sales, stock count and inventory adjustment views share: the base form's actions handed to
    /// the controller as events, and the lines grid (rows of TItem) bound to the controller's list, its value lists,
    /// and the checks it asks of the controller before a cell changes.
    /// </summary>
    public class TransactionForm<TItem> : BaseDataForm where TItem : class
    {
        protected UltraGrid gridItems;
        protected BindingList<TItem> items;
        private readonly Func<TItem, InvTransferModel.DetailModel> detailOf;

        protected TransactionForm(Func<TItem, InvTransferModel.DetailModel> detailOf)
        {
            this.detailOf = detailOf;
        }

        public event BoolDelegate OnValidate;
        public event Action OnSaved;
        public event Action OnCanceled;
        public event Action OnNewRecord;
        public event Action OnDeleted;
        public event Action AuditButtonClicked;

        public BindingList<TItem> ItemsGridDataSource
        {
            set
            {
                items = value;
                gridItems.DataSource = value;
            }
        }

        public void GotoEditMode() => EnterEditMode();
        public void GotoSearchMode() => EnterSearchMode();
        public void GotoViewMode() => EnterViewMode();

        public void Notify(string message, string caption) => MessageBox.Show(this, message, caption);

        public bool AskQuestion(string message, string caption) =>
            MessageBox.Show(this, message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        public void SetColumnValueList(string columnName, IEnumerable<string> values)
        {
            var band = gridItems.DisplayLayout.Bands[0];
            if (band.Columns.Exists(columnName))
                band.Columns[columnName].ValueList = MakeValueList(values);
        }

        public void SetProductPackageValueList(int productId, IEnumerable<string> packages)
        {
            SetRowValueList("Package", productId, MakeValueList(packages));
        }

        public void FocusFirstGridCell()
        {
            gridItems.Focus();
            if (gridItems.Rows.Count > 0)
                gridItems.Rows[0].Cells[0].Activate();
        }

        public void FocusFirstGridCellOfLastRow()
        {
            gridItems.Focus();
            if (gridItems.Rows.Count > 0)
                gridItems.Rows[gridItems.Rows.Count - 1].Cells[0].Activate();
        }

        #region Base form

        protected override bool ValidateRecord() => OnValidate?.Invoke() ?? true;

        protected override void SaveRecord() => OnSaved?.Invoke();

        protected override void DeleteRecord() => OnDeleted?.Invoke();

        protected override void OnNew() => OnNewRecord?.Invoke();

        protected override void OnCancel() => OnCanceled?.Invoke();

        protected override void OnAudit() => AuditButtonClicked?.Invoke();

        #endregion

        #region Grid

        protected static ValueList MakeValueList(IEnumerable<string> values)
        {
            var valueList = new ValueList();
            foreach (var value in values)
                valueList.ValueListItems.Add(value, value);
            return valueList;
        }

        /// <summary>Gives the column's cells of the product's lines the value list.</summary>
        protected void SetRowValueList(string columnName, int productId, ValueList valueList)
        {
            foreach (var row in gridItems.Rows)
            {
                if (row.ListObject is TItem item && detailOf(item)?.Id == productId && row.Cells.Exists(columnName))
                    row.Cells[columnName].ValueList = valueList;
            }
        }

        protected static TItem RowModel(UltraGridCell cell) => cell.Row.ListObject as TItem;

        /// <summary>
        /// Hands the lines grid's events to the view's controller through the methods below: a check that returns true
        /// cancels the cell's change, the new line, the edit or the data error message.
        /// </summary>
        protected void WireItemsGrid()
        {
            gridItems.BeforeCellUpdate += (s, e) => { if (RowModel(e.Cell) != null) e.Cancel = CellUpdating(e.Cell.Column.Key, e.NewValue, RowModel(e.Cell)); };
            gridItems.BeforeRowInsert += (s, e) => { var last = items?.LastOrDefault(); if (last != null) e.Cancel = RowInserting(last); };
            gridItems.CellDataError += (s, e) => { var cell = gridItems.ActiveCell; if (cell != null && CellDataError(cell)) e.RaiseErrorEvent = false; };
            gridItems.BeforeEnterEditMode += (s, e) => { var cell = gridItems.ActiveCell; if (cell != null) e.Cancel = EnteringEditMode(cell); };
            gridItems.AfterCellUpdate += (s, e) => CellUpdated(e.Cell.Column.Key, RowModel(e.Cell));
            gridItems.CellChange += (s, e) => CellChanged(e.Cell.Column.Key, RowModel(e.Cell));
        }

        protected virtual bool CellUpdating(string columnName, object newValue, TItem item) => false;
        protected virtual bool RowInserting(TItem lastItem) => false;
        protected virtual bool CellDataError(UltraGridCell cell) => false;
        protected virtual bool EnteringEditMode(UltraGridCell cell) => false;
        protected virtual void CellUpdated(string columnName, TItem item) { }
        protected virtual void CellChanged(string columnName, TItem item) { }

        #endregion

        protected UltraLabel NewLabel(string name, string text, int x, int y, int width = 95) =>
            new UltraLabel { Name = name, Text = text, Location = new Point(x, y + 3), Size = new Size(width, 20) };

        protected ToolStripButton NewButton(string text, Action click)
        {
            var button = new ToolStripButton(text);
            button.Click += (s, e) => click();
            toolStrip.Items.Add(button);
            return button;
        }
    }
}
