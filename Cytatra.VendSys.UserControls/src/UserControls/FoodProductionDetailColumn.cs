/*
 * Shows one production line's detail items as a single-band grid that can be reordered and moved
 * between lines by drag and drop. The DataSource setter, OnLoad and every drop or include change
 * route through BindDataSource, which rebinds the grid to the model's FoodProductionDetails list
 * and then renumbers ProductionOrder from each row's position. The mouse handlers share
 * _lastMouseDown to start a drag once the pointer leaves the system drag box. DragDrop edits the
 * model list or the dropped item's line fields, then rebinds. SetInclude moves an item to the
 * boundary between included and excluded items, and the header turns red while any item is
 * excluded.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Commissary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls
{
    public partial class FoodProductionDetailColumn : UserControl
    {
        #region Fields
        /// <summary>
        /// Set only by a left-button MouseDown and cleared by MouseUp, by any other button, and
        /// when a drag starts, so MouseMove begins at most one drag per press.
        /// </summary>
        private Point? _lastMouseDown = null;
        #endregion

        #region Properties
        /// <summary>
        /// Assigning a model rebinds at once, so a caller replacing the model sees the grid, header
        /// colour and ProductionOrder values refreshed without waiting for OnLoad.
        /// </summary>
        public FoodProductionModel DataSource
        {
            get { return _model; }
            set
            {
                _model = value;
                BindDataSource();
            }
        }

        private FoodProductionModel _model;
        /// <summary>
        /// Holds the row handed to DoDragDrop when a drag begins in MouseMove.
        /// </summary>
        private UltraGridRow _dragRow;
        #endregion

        #region Constructors
        public FoodProductionDetailColumn()
        {
            InitializeComponent();
        }

        public FoodProductionDetailColumn(FoodProductionModel dataSource) : this()
        {
            // Stores the model without binding; the grid is filled later when OnLoad calls
            // BindDataSource.
            this._model = dataSource;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns without touching the grid when no model is set.
        /// </summary>
        private void BindDataSource()
        {
            if (DataSource == null)
                return;
            Binder.BindUltraLabel(lblProductionLine, DataSource, "FoodProductionLineDescription");
            // Clearing first makes the next line a fresh bind rather than a reassignment of the
            // same list.
            gridProducts.DataSource = null;
            gridProducts.DataSource = DataSource.FoodProductionDetails;
            // No row is active after a rebind; drop and include handlers set ActiveRow themselves
            // afterwards.
            gridProducts.ActiveRow = null;
            // Renumbers ProductionOrder from 1 in grid order, so any order written before the
            // rebind is overwritten for items shown in this grid.
            SetOrder();
            // The header text turns red when at least one detail is excluded and navy otherwise.
            if (DataSource.FoodProductionDetails.Any(d => !d.Include))
                lblProductionLine.Appearance.ForeColor = Color.Red;
            else
                lblProductionLine.Appearance.ForeColor = Color.Navy;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The designer host has no model, so binding is skipped there.
            if (!this.DesignMode)
                BindDataSource();
            base.OnLoad(e);
        }
        #endregion

        #region Events
        private void gridProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            GridHelper.KeepNamedColumns(gridProducts,
                new string[] { "ProductionOrder", "ProductDisplay" });
            UltraGridBand band = e.Layout.Bands[0];
            GridHelper.RenameColumn(band, "ProductionOrder", "#");
            GridHelper.RenameColumn(band, "ProductDisplay", "Product");
            // Single band with no child rows, so the expansion arrows are hidden.
            band.Override.ExpansionIndicator = ShowExpansionIndicator.Never;
            GridHelper.SetColumnFixedWidths(band);
            // Resetting the width limits lets the Product column absorb the spare width under
            // ResizeAllColumns.
            band.Columns["ProductDisplay"].ResetMinWidth();
            band.Columns["ProductDisplay"].ResetMaxWidth();
            GridHelper.FormatGridAlignment(gridProducts);
            band.Columns["ProductionOrder"].Header.VisiblePosition = 0;
            band.Columns["ProductDisplay"].Header.VisiblePosition = 1;
            band.Columns["ProductDisplay"].Style = (Infragistics.Win.UltraWinGrid.ColumnStyle)39;
            GridHelper.AutoSizeGrid(gridProducts, PerformAutoSizeType.VisibleRows);
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Together with multi-line cells, rows grow in height to show long product text.
            e.Layout.Override.RowSizing = RowSizing.AutoFree;
            e.Layout.Override.CellMultiLine = DefaultableBoolean.True;
        }

        private void gridProducts_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Every cell activation is cancelled, so cells never enter edit mode; rows are still
            // made active in code through ActiveRow.
            e.Cancel = true;
        }

        private void gridProducts_SelectionDrag(object sender, CancelEventArgs e)
        {
            // Drags only the first selected row, using the same payload type DragDrop reads.
            if (gridProducts.Selected.Rows.Count > 0)
                gridProducts.DoDragDrop(gridProducts.Selected.Rows[0], DragDropEffects.Move);
        }

        private void gridProducts_DragDrop(object sender, DragEventArgs e)
        {
            int row = 0;
            var element = gridProducts.DisplayLayout.UIElement
            .ElementFromPoint(gridProducts.PointToClient(new Point(e.X, e.Y)));

            if (element != null)
            {
                // The true argument lets the lookup climb parent elements, so a drop on any cell
                // still resolves to its row.
                var hitRow = element.GetContext(typeof(UltraGridRow), true)
                    as UltraGridRow;
                var hitGrid = element.GetContext(typeof(UltraGrid),
                    true) as UltraGrid;

                if (hitRow != null)
                {
                    row = hitRow.Index;
                    UltraGridRow droppedRow = (UltraGridRow)e.Data.GetData(typeof(UltraGridRow));
                    // Differing parent collections mean the row came from another column's grid;
                    // its item is not added to this model's list here, only relabelled with this
                    // line's id and description.
                    if (hitRow.ParentCollection != droppedRow.ParentCollection)
                    {
                        var foodProductionDetailModel = ((FoodProductionDetailModel)droppedRow.ListObject);
                        foodProductionDetailModel.FoodProductionLineId = _model.FoodProductionLineId;
                        foodProductionDetailModel.FoodProductionLineDescription = _model.FoodProductionLineDescription;
                        // If #1 is dragged and dropped onto #3, it will swap the row between 1 and 2 with 3.
                        // So you want the destination index to equate to the same destination index as the hitRow. That's why it makes sense
                        // to set the destination ProductionOrder to row + 1 when it's different.
                        foodProductionDetailModel.ProductionOrder = row + 1;
                        foodProductionDetailModel.ProductionLineMoved = true;
                    }
                    else
                    {
                        // Same-grid reorder: with [A,B,C,D] and A dropped on C (index 2), removal
                        // gives [B,C,D] and insertion at 2 gives [B,C,A,D], after which SetOrder
                        // numbers A as 3.
                        var detail = (FoodProductionDetailModel)droppedRow.ListObject;
                        _model.FoodProductionDetails.Remove(detail);
                        _model.FoodProductionDetails.Insert(row, detail);
                        // Rather than drag and drop, you can just as easily drag and move it. hitRow.index works in both cases. Here the above
                        // situation does not apply. Hence the use of row (hitRow.index).
                    }
                    BindDataSource();
                    // Activates the row now at the hit index in this grid.
                    gridProducts.ActiveRow = gridProducts.Rows[row];
                }
                else if (hitGrid != null)
                {
                    // A drop below the last row or on empty grid space uses the row count as the
                    // target.
                    row = hitGrid.Rows.Count;
                    var foodProductionDetailModel = ((FoodProductionDetailModel)
                        ((UltraGridRow)e.Data.GetData(typeof(UltraGridRow))).ListObject);
                    // From another line the order becomes one past the count, for example 4 under
                    // 3 rows; within the line the item is moved to the end of the list, giving
                    // order 3 under 3 rows.
                    if (foodProductionDetailModel.FoodProductionLineId != _model.FoodProductionLineId)
                        row++;
                    else
                    {
                        _model.FoodProductionDetails.Remove(foodProductionDetailModel);
                        _model.FoodProductionDetails.Add(foodProductionDetailModel);
                    }
                    // An empty grid gives 0, which is raised to 1 so row - 1 below is never
                    // negative.
                    row = row == 0 ? 1 : row;
                    foodProductionDetailModel.FoodProductionLineId = _model.FoodProductionLineId;
                    foodProductionDetailModel.FoodProductionLineDescription = _model.FoodProductionLineDescription;
                    foodProductionDetailModel.ProductionOrder = row;
                    foodProductionDetailModel.ProductionLineMoved = true;
                    BindDataSource();
                    // With 3 rows and row 4, index 3 is out of range and nothing is activated.
                    if (row - 1 < gridProducts.Rows.Count)
                        gridProducts.ActiveRow = gridProducts.Rows[row - 1];
                }
            }
        }

        /// <summary>
        /// Public so callers can renumber after their own changes; resizeGrid also re-fits the
        /// visible row heights.
        /// </summary>
        public void SetOrder(bool resizeGrid = false)
        {
            for (int i = 0; i < gridProducts.Rows.Count; i++)
            {
                if (i < gridProducts.Rows.Count)
                {
                    var product = gridProducts.Rows[i].ListObject as FoodProductionDetailModel;
                    if (product != null)
                        product.ProductionOrder = i + 1;
                }
            }
            if (resizeGrid)
                GridHelper.AutoSizeGrid(gridProducts, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Finds grid rows for the product, and for the account too when one is given, and moves
        /// the matching model item to the included/excluded boundary; it reads each item's current
        /// Include value and does not change it.
        /// </summary>
        public void SetInclude(int changedProductId, int? changeAccountId)
        {
            for (int i = 0; i < gridProducts.Rows.Count; i++)
            {
                int productId = int.Parse(gridProducts.Rows[i].Cells["ProductId"].Value.ToString());
                int? accountId = null;
                if (changeAccountId != null)
                    accountId = int.Parse(gridProducts.Rows[i].Cells["AccountId"].Value.ToString());

                if (productId == changedProductId)
                {
                    // With an account filter, rows for the same product under other accounts are
                    // left in place.
                    if (changeAccountId != null && accountId != changeAccountId)
                        continue;
                    // Takes the first model item matching product, and account when filtered.
                    FoodProductionDetailModel item = _model.FoodProductionDetails.Where(d =>
                    {
                        if (d.ProductId == productId)
                        {
                            if (changeAccountId != null)
                                return d.AccountId == accountId;
                            return true;
                        }
                        return false;
                    }).ToList()[0];
                    _model.FoodProductionDetails.Remove(item);
                    // Computed after the removal: with [A,B,C,D] where C and D are excluded and B
                    // is now excluded, removal gives [A,C,D], C is at 1, and B returns at 1 as the
                    // first excluded item.
                    int newIndex = GetMiddleIndex();
                    _model.FoodProductionDetails.Insert(newIndex, item);
                    BindDataSource();
                    gridProducts.ActiveRow = gridProducts.Rows[newIndex];
                }
            }
            if (_model.FoodProductionDetails.Any(d => !d.Include))
                lblProductionLine.Appearance.ForeColor = Color.Red;
            else
                lblProductionLine.Appearance.ForeColor = Color.Navy;
        }

        /// <summary>
        /// Returns the index of the first excluded item, the list count when none are excluded, and
        /// 0 for an empty list.
        /// </summary>
        private int GetMiddleIndex()
        {
            int middleIndex = 0;
            // Uses the list position of the first excluded item. With 5 items where the fourth
            // is the first excluded one, the index is 3.
            var item = _model.FoodProductionDetails.FirstOrDefault(d => !d.Include);
            if (item != null)
                middleIndex = _model.FoodProductionDetails.IndexOf(item);
            else
                middleIndex = _model.FoodProductionDetails.Count;
            return middleIndex;
        }

        private void gridProducts_DragOver(object sender, DragEventArgs e)
        {
            // Always reports Move, so any drag payload is accepted as a move while over the grid.
            e.Effect = DragDropEffects.Move;
            Point clientPoint = gridProducts.PointToClient(new Point(e.X, e.Y));
            // Within 20 pixels of either edge the grid scrolls one line per DragOver; with height
            // 497, a pointer at y 480 scrolls down.
            if (clientPoint.Y < 20)
                gridProducts.ActiveRowScrollRegion
                    .Scroll(RowScrollAction.LineUp);
            else if (clientPoint.Y > gridProducts.Height - 20)
                gridProducts.ActiveRowScrollRegion
                    .Scroll(RowScrollAction.LineDown);
        }

        private void gridProducts_MouseMove(object sender, MouseEventArgs e)
        {
            if (_lastMouseDown != null)
            {
                Size dragSize = SystemInformation.DragSize;
                // Centres the system drag box on the press point: with a 4 by 4 box pressed at
                // (100,50) the box spans x 98 to 101, so moving to x 103 starts a drag.
                Rectangle dragBox
                    = new Rectangle((Point)_lastMouseDown, dragSize);
                dragBox.X -= dragSize.Width / 2;
                dragBox.Y -= dragSize.Height / 2;

                if (!dragBox.Contains(e.Location))
                {
                    var lastDown = gridProducts.DisplayLayout.UIElement
                        .ElementFromPoint((Point)_lastMouseDown);
                    if (lastDown != null)
                    {
                        var row = lastDown.GetContext(typeof(UltraGridRow), true)
                                as UltraGridRow;
                        if (row != null)
                        {
                            // Cleared before DoDragDrop so later moves during the same press do
                            // not start a second drag.
                            _lastMouseDown = null;
                            _dragRow = row;
                            gridProducts.DoDragDrop(_dragRow, DragDropEffects.Move | DragDropEffects.Link);
                        }
                    }
                }
            }
        }

        private void gridProducts_AfterCellActivate(object sender, EventArgs e)
        {
        }

        private void gridProducts_AfterRowActivate(object sender, EventArgs e)
        {
            // IsSelected follows the active row: set on activation and cleared on deactivation.
            if (gridProducts.ActiveRow.Cells["IsSelected"] != null)
                gridProducts.ActiveRow.Cells["IsSelected"].Value = true;
        }

        private void gridProducts_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            if (gridProducts.ActiveRow.Cells["IsSelected"] != null)
                gridProducts.ActiveRow.Cells["IsSelected"].Value = false;
        }

        private void gridProducts_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (gridProducts.ActiveRow.Cells["IsSelected"] != null)
            {
                // Setting false then true gives a value change even when the clicked row is
                // already active and marked.
                gridProducts.ActiveRow.Cells["IsSelected"].Value = false;
                gridProducts.ActiveRow.Cells["IsSelected"].Value = true;
            }
        }

        private void gridProducts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Excluded items are drawn light gray and included ones white, matching the ordering
            // kept by SetInclude.
            if ((e.Row.ListObject as FoodProductionDetailModel).Include)
            {
                e.Row.Cells["ProductionOrder"].Appearance.BackColor = Color.White;
                e.Row.Cells["ProductDisplay"].Appearance.BackColor = Color.White;
            }
            else
            {
                e.Row.Cells["ProductionOrder"].Appearance.BackColor = Color.LightGray;
                e.Row.Cells["ProductDisplay"].Appearance.BackColor = Color.LightGray;
            }
        }

        private void gridProducts_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press arms a drag; any other button cancels a pending one.
            if (e.Button == MouseButtons.Left)
                _lastMouseDown = e.Location;
            else
                _lastMouseDown = null;
        }

        private void gridProducts_MouseUp(object sender, MouseEventArgs e)
        {
            _lastMouseDown = null;
        }
        #endregion
    }
}
