using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface {
    /// <summary>
    /// Summary description for Account.
    /// </summary>
    public partial class AccountForm : BaseDataForm {
        #region Tab Method

        private int dragRowIndex { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// Initializes the asset task data grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="InitializeLayoutEventArgs"/> instance containing the event data.</param>
        private void gridAssetTasks_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Select the level 0 band.
            UltraGridBand band0 = e.Layout.Bands[0];

            // If the reset cell needs added to the grid ...
            if (!band0.Columns.Exists("Clear")) {

                // Insert the reset cell.
                UltraGridColumn clear = band0.Columns.Insert(
                    band0.Columns["DaysThreshold"].Index + 1, "Clear");

                // Set the cell style, display style and background image.
                clear.Style = ColumnStyle.Button;
                clear.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                // The button cell shows an image, the close icon set per row in InitializeRow.
                clear.DataType = typeof(Image);
                clear.CellAppearance.TextHAlign = HAlign.Center;
            }

            // If the OverrideToolTip cell doesn't exist ...
            if (!band0.Columns.Exists("OverrideToolTip")) {

                // Insert the cell.
                band0.Columns.Insert(0, "OverrideToolTip");
            }

            // Set the columns to use.
            GridHelper.KeepNamedColumns(gridAssetTasks, "OverrideToolTip", "Asset", "SerialNumber", "Model", "Category", "Location", "Route", "ServiceTask", "IsBillable", "IsExempt",
                "DaysThreshold", "Clear");

            // Set the headers.
            GridHelper.RenameColumn(band0, "ServiceTask", "Service Task");
            GridHelper.RenameColumn(band0, "IsBillable", "Billable");
            GridHelper.RenameColumn(band0, "IsExempt", "Exempt");
            GridHelper.RenameColumn(band0, "DaysThreshold", "Every\nx Days");
            GridHelper.RenameColumn(band0, "SerialNumber", "Serial #");
            GridHelper.RenameColumn(band0, "OverrideToolTip", "");

            // Allow free column resizing.
            band0.Override.AllowColSizing = AllowColSizing.Free;
            band0.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;

            // Properly size the first column (and keep it that way).
            GridHelper.SetColumnFixedWidth(band0, "Asset", PerformAutoSizeType.VisibleRows, true);

            band0.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            band0.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

            // Allow for two row header.
            band0.ColHeaderLines = 2;

            // Properly size the reset col.
            GridHelper.SetColumnMaxWidth(band0, "Clear", 40);
            GridHelper.SetColumnMinWidth(band0, "Clear", 40);

            // Properly size the override column.
            GridHelper.SetColumnMaxWidth(band0, "OverrideToolTip", 35);
            GridHelper.SetColumnMinWidth(band0, "OverrideToolTip", 35);

            // If there is a level 1 band ...
            if (e.Layout.Bands.Count > 1) {

                // Select the level 1 band.
                UltraGridBand band1 = e.Layout.Bands[1];

                // If the reset cell needs added to the grid ...
                if (!band1.Columns.Exists("ClearProduct")) {

                    // Insert the reset cell.
                    UltraGridColumn clear = band1.Columns.Insert
                        (band1.Columns["ProductId"].Index + 1, "ClearProduct");

                    // Set the cell style, display style and background image.
                    clear.Style = ColumnStyle.Button;
                    clear.ButtonDisplayStyle = ButtonDisplayStyle.Always;
                    clear.DataType = typeof(Image);
                    clear.CellAppearance.TextHAlign = HAlign.Center;
                }

                // Cleanup any old value lists.
                e.Layout.ValueLists.Clear();

                // Define new value list.
                ValueList drProducts = e.Layout.ValueLists.Add("ProductList");

                // Store the cached products
                DataTable products = ClientProxy.Instance.GetProducts(false, false, 0, false, true, false, false, false, false);

                // Add to the value list.
                drProducts.ValueListItems.AddRange(products.AsEnumerable().Select(p =>
                    new ValueListItem(p.Field<int>("Id"), p.Field<string>("Description"))).ToArray());

                // Set the data origin.
                band1.Columns["ProductId"].ValueList = drProducts;

                // Order the columns.
                band1.VisiblePosition = 1;

                // Set the columns to use.
                GridHelper.KeepNamedColumnsInBand(band1, "ProductId", "ClearProduct");

                // Set the headers.
                GridHelper.RenameColumn(band1, "ProductId", "Product");
                GridHelper.RenameColumn(band1, "ClearProduct", "Clear");

                // Properly size the override column.
                GridHelper.SetColumnMaxWidth(band1, "ProductId", 400);

                // Properly size the reset col.
                GridHelper.SetColumnMaxWidth(band1, "ClearProduct", 40);
                GridHelper.SetColumnMinWidth(band1, "ClearProduct", 40);

                // Allow free column resizing.
                band1.Override.AllowColSizing = AllowColSizing.Free;
                band1.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;

                band1.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            }

            // Runs after both bands are set up, so sizing reflects the final columns.
            GridHelper.AutoSizeGrid(gridAssetTasks, PerformAutoSizeType.VisibleRows);
            return;
        }

        /// <summary>
        /// Validates the asset task grid.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void gridAssetTasks_BeforeEnterEditMode(object sender, CancelEventArgs e) {

            // Get the active column.
            string columnKey = gridAssetTasks.ActiveCell.Column.Key;

            // If this is not one of the cells we care about ...
            if (columnKey != "IsBillable" && columnKey != "IsExempt" && columnKey != "ProductId" && columnKey != "DaysThreshold") {

                // Prevent edit mode.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Handles the CellChange event of the gridAssetTasks control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The instance containing the event data.</param>
        private void gridAssetTasks_CellChange(object sender, CellEventArgs e) {

            // Reset the image in the cancel column.
            AssetTasksDataChanged(e.Cell.Row);
        }

        /// <summary>
        /// Handles the AfterRowUpdate event of the gridAssetTasks control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RowEventArgs" /> instance containing the event data.</param>
        private void gridAssetTasks_AfterRowUpdate(object sender, RowEventArgs e) {
            AssetTasksDataChanged(e.Row);
        }

        /// <summary>
        /// Occurs when the asset tasks data has changed.
        /// </summary>
        /// <param name="row">The row.</param>
        private void AssetTasksDataChanged(UltraGridRow row) {

            // Put the hosting ocs into edit mode.
            EnterEditMode();

            // If the grid's band is 0 ...
            if (row.Band.Index == 0) {

                // Get the asset task from the row.
                AccountAssetTask assetTask = row.ListObject as AccountAssetTask;

                // Set the row's back color based on an override.
                row.Appearance.BackColor = assetTask.IsOverridden ? Color.LightGreen : Color.White;

                // Build the to0ol tip.
                BuildRowToolTip(row);
            }

            // Else if the grid's band is 1 ...
            else if (row.Band.Index == 1) {

                // Get the asset task product from the row.
                AccountAssetTaskProduct assetTaskProduct = row.ListObject as AccountAssetTaskProduct;

                // Set the row's back color based on an override.
                row.Appearance.BackColor = assetTaskProduct.IsProductOverridden ? Color.LightGreen : Color.White;

                // Refresh the asset task.
                AssetTasksDataChanged(row.ParentRow);
            }
        }

        /// <summary>
        /// Initializes the grid's rows.
        /// </summary>
        /// <param name="sender">The grid.</param>
        /// <param name="e">Grid row args.</param>
        private void gridAssetTasks_InitializeRow(object sender, InitializeRowEventArgs e) {

            // If the grid's band is 0 ...
            if (e.Row.Band.Index == 0) {

                // If the current row is overridden ...
                if ((e.Row.ListObject as AccountAssetTask).IsOverridden) {

                    // Set the row color.
                    e.Row.Appearance.BackColor = Color.LightGreen;
                } else {

                    // Set to white.
                    e.Row.Appearance.BackColor = Color.White;
                }

                // Set the reset image.
                e.Row.Cells["Clear"].Value = Properties.Resources.close;

                // Build the tool tip.
                BuildRowToolTip(e.Row);
            }

            // Else if the grid's band is 1 ...
            else if (e.Row.Band.Index == 1) {

                // If the current row is overridden ...
                if ((e.Row.ListObject as AccountAssetTaskProduct).IsProductOverridden) {

                    // Set the row color.
                    e.Row.Appearance.BackColor = Color.LightGreen;
                } else {

                    // Set to white.
                    e.Row.Appearance.BackColor = Color.White;
                }

                // Set the reset image.
                e.Row.Cells["ClearProduct"].Value = Properties.Resources.close;
            }
        }

        /// <summary>
        /// Builds the row tool tip.
        /// </summary>
        /// <param name="row">The row.</param>
        private void BuildRowToolTip(UltraGridRow row) {

            // If there is an override tool tip ..
            if (row.Cells.Exists("OverrideToolTip")) {

                // The cell only exists in band 0, so the row's object is assumed to be an
                // AccountAssetTask here.
                AccountAssetTask task = row.ListObject as AccountAssetTask;
                UltraGridCell cell = row.Cells["OverrideToolTip"];

                // If this asset task is overridden ...
                if (task.IsOverridden) {

                    // Set the cell's image.
                    cell.Appearance.Image = images.Images[1];
                    cell.Appearance.ImageHAlign = HAlign.Center;
                    cell.Appearance.ImageVAlign = VAlign.Middle;

                    // Set to an empty string.
                    cell.Value = " ";

                    // Create a new string builder.
                    StringBuilder sb = new StringBuilder();

                    // If there is an overwtitten value for 'IsBillable' value ...
                    if (task.OverrideIsBillable.HasValue) {

                        // Append.
                        sb.AppendLine("Billable is overridden");
                    }

                    if (task.OverrideDaysThreshold.HasValue) {
                        sb.AppendLine("Every x days is overridden");
                    }

                    // If the asset task is exempt ...
                    if (task.IsExempt) {

                        // Append.
                        sb.AppendLine("Exempt is enabled");
                    }

                    // Products can be null for tasks with no product rows.
                    if (task.Products != null) {

                        // If there is a product override ...
                        if (task.Products.Any(p => p.IsProductOverridden)) {

                            // Append.
                            sb.AppendLine("One or more products are overridden");
                        }
                    }

                    // Set the tool tip.
                    cell.ToolTipText = sb.ToString();
                } else {

                    // Set the cell's image.
                    cell.Appearance.Image = null;

                    // Set to an empty string.
                    cell.Value = "";

                    // Set the tool tip.
                    cell.ToolTipText = "No overrides";
                }
            }
        }

        /// <summary>
        /// Clears the asset task settings.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CellEventArgs"/> instance containing the event data.</param>
        private void gridAssetTasks_ClickCellButton(object sender, CellEventArgs e) {

            // Both band 0 and band 1 button columns raise this event, so the column key tells a
            // task reset from a product reset.
            if (e.Cell.Column.Key == "Clear") {

                // Get the account asset task from the row.
                AccountAssetTask assetTask = e.Cell.Row.ListObject as AccountAssetTask;

                // Reset the overridden values.
                assetTask.OverrideIsBillable = null;
                assetTask.OverrideDaysThreshold = null;
                // Clearing a task resets every override together with all product replacements, so
                // after this IsOverridden should read false.
                assetTask.IsExempt = false;

                // If there are one or more products ...
                if (assetTask.Products != null) {

                    // For each product ...
                    foreach (AccountAssetTaskProduct assetTaskProduct in assetTask.Products) {

                        // Remove the replacement product.
                        assetTaskProduct.ReplacementProductId = null;

                        // Get a list of the rows.
                        List<UltraGridRow> rows = e.Cell.Row.ChildBands[0].Rows.ToList();

                        // Get the grid row.
                        UltraGridRow row = rows.Single(r => r.ListObject as AccountAssetTaskProduct == assetTaskProduct);

                        // Update the buffer.
                        AssetTasksDataChanged(row);
                    }
                }

                // Update the buffer.
                AssetTasksDataChanged(e.Cell.Row);
            } else if (e.Cell.Column.Key == "ClearProduct") {

                // Get the account asset task product from the row.
                AccountAssetTaskProduct assetTaskProduct = e.Cell.Row.ListObject as AccountAssetTaskProduct;

                // Remove the replacement product.
                assetTaskProduct.ReplacementProductId = null;

                // Update the buffer.
                AssetTasksDataChanged(e.Cell.Row);
            }
        }






        /// <summary>
        /// Initializes the inventory GL code grid.
        /// </summary>
        /// <param name="sender">The grid.</param>
        /// <param name="e">Grid initialization args.</param>
        private void gridInvGLCodes_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            // Select the level 0 band.
            UltraGridBand band0 = e.Layout.Bands[0];

            // Set the columns to use.
            GridHelper.KeepNamedColumns(gridInvGLCodes, "Description", "Rate");

            // Set the headers.
            GridHelper.RenameColumn(band0, "Description", "Inventory GL Code");

            GridHelper.AutoSizeGrid(gridInvGLCodes, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Perform validations before allowing the user to edit the grid.
        /// </summary>
        /// <param name="sender">The grid.</param>
        /// <param name="e">Cancel event args.</param>
        private void gridInvGLCodes_BeforeEnterEditMode(object sender, CancelEventArgs e) {

            // Set the cancel flag.
            e.Cancel = gridInvGLCodes.ActiveCell.Column.Key != "Rate";
        }

        /// <summary>
        /// Initializes a row in the inv gl code grid.
        /// </summary>
        /// <param name="sender">The grid.</param>
        /// <param name="e">The grid row args.</param>
        private void gridInvGLCodes_InitializeRow(object sender, InitializeRowEventArgs e) {

            // Get the invgl code associated to the row.
            InvGLCodeAccountModel model = e.Row.ListObject as InvGLCodeAccountModel;

            // Get the rate cell in the row.
            UltraGridCell rateCell = e.Row.Cells["Rate"];

            // If the GL code requires a percentage ...
            if (model.IsBasedOnPercentOfSales) {

                // Create a new editor (always create editors, they are required for the cell to turn yellow when edited).
                EditorWithMask editor = new EditorWithMask(new DefaultEditorOwner(new DefaultEditorOwnerSettings() {
                    DataType = typeof(decimal?),
                    MaskInput = "{double:-6.2:c}%",
                    Format = "0.00\\%"
                }));

                // Set editor.
                rateCell.Editor = editor;
            } else {

                // Create a new editor (always create editors, they are required for the cell to turn yellow when edited).
                EditorWithMask editor = new EditorWithMask(new DefaultEditorOwner(new DefaultEditorOwnerSettings() {
                    DataType = typeof(decimal?),
                    MaskInput = "{double:-6.2:c}",
                    Format = "0.00"
                }));

                // Set editor.
                rateCell.Editor = editor;
            }
        }

        /// <summary>
        /// Sets the tab to edit mode when a value changes in the inv gl code grid.
        /// </summary>
        /// <param name="sender">The grid.</param>
        /// <param name="e">Thr grid cell args.</param>
        private void gridInvGLCodes_AfterCellUpdate(object sender, CellEventArgs e) {

            // Get the row's model.
            InvGLCodeAccountModel model = e.Cell.Row.ListObject as InvGLCodeAccountModel;

            // If this is the delivery charge ..
            if (model == invGLCodes.FirstOrDefault(gl => gl.InvGLCodeType == InvGLCodeType.DeliveryCharge)) {

                // Update the delivery charge panel.
                numDeliveryCharge.Value = model.Rate;
            }

            // Put the hosting ocs into edit state.
            EnterEditMode();
        }
        #endregion

        private void SetupInterface() {
            InterfaceStructureType interfaceStructureType = Security.GetInterfaceType();

            if (interfaceStructureType == InterfaceStructureType.Basic) {
                // Basic mode hides the advanced screens and forces neutral values on the hidden
                // controls, since the user can no longer change them: a customer is assumed, the
                // first tax code is selected, and no delivery charge is applied.
                tab.Tabs["VendPrices"].Visible = false;
                tab.Tabs["Calendar"].Visible = false;
                tab.Tabs["Ocs"].Text = "Details";
                this.chkHasCustomer.Checked = true;
                this.chkHasCustomer.Visible = false;
                tab.Tabs["Ocs"].Enabled = true;
                this.grpCommission.Text = "";
                this.lblManagementCompany.Visible = false;
                this.cmbManagementAccount.Visible = false;
                this.lblManagementAccountRef.Visible = false;
                this.txtManagementAccountRef.Visible = false;
                // Selecting index 0 on an empty list would throw, so the default tax code is only
                // set when one exists.
                if (this.cmbTaxCode.Items.Count > 0) {
                    this.cmbTaxCode.SelectedIndex = 0;
                }
                this.cmbTaxCode.Visible = false;
                this.lblTaxCode.Visible = false;
                this.cmbTaxCodeId2.Visible = false;
                this.lblSecondaryTaxCode.Visible = false;
                this.btnCommission.Visible = false;
                this.btnCommissionHistory.Visible = false;
                // The combo holds the enum's integer value, so it is cast before assignment.
                this.cmbDeliveryType.Value = (int)DeliveryType.NoDeliveryCharge;
                this.cmbDeliveryType.Visible = false;
                this.lblDeliveryType.Visible = false;
            }


        }

        #region Drag and Drop Ordering

        private void gridProducts_DragOver(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.Move;

            UltraGrid gridView = sender as UltraGrid;

            Point location = gridView.PointToClient(new Point(e.X, e.Y));

            // Dragging within 20 pixels of the top or bottom edge scrolls one line per DragOver
            // event, so rows out of view can be reached as drop targets.
            if (location.Y < 20) {
                gridProducts.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            } else if (location.Y > (gridView.Height - 20)) {
                gridProducts.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
            }
        }

        private void gridProducts_DragDrop(object sender, DragEventArgs e) {
            Point clientCursorPos = gridProducts.PointToClient(new Point(e.X, e.Y));

            UIElement elementUnderDragCursor = gridProducts.DisplayLayout.UIElement.ElementFromPoint(clientCursorPos);

            // GetContext walks up the element tree, so a drop anywhere inside a row, including a
            // cell, resolves to that row. A drop on a header or empty space gives null and the
            // move is skipped.
            UltraGridRow row = elementUnderDragCursor.GetContext(typeof(UltraGridRow), true) as UltraGridRow;
            UltraGridColumn dropColumn = elementUnderDragCursor.GetContext(typeof(UltraGridColumn), true) as UltraGridColumn;

            if (row != null) {
                // Row.Index is zero based while OrderIndex starts at 1, so one is added; the same
                // offset is applied to dragRowIndex when the drag starts. Both assume the visible
                // row order matches OrderIndex, which is why the grid is sorted by OrderIndex
                // before a drag.
                int rOrder = (row.Index + 1);
                this.MoveProduct(dragRowIndex, rOrder);
            }
        }

        private void gridProducts_SelectionDrag(object sender, CancelEventArgs e) {

            //Clear Sorting
            gridProducts.DisplayLayout.Bands[0].SortedColumns.Clear();
            //Sort Ascending
            gridProducts.DisplayLayout.Bands[0].SortedColumns.Add("OrderIndex", false);

            // MoveProduct casts OrderIndex to int and takes a row's position plus one as its
            // index, so the rows are renumbered 1..n first, filling nulls, gaps and duplicates.
            this.OrderProducts();

            //Manage force selected of a row
            if (gridProducts.Selected.Rows.Count != 0) {
                // Records the one-based position of the first selected row; only that row is moved
                // on drop even when several are selected.
                dragRowIndex = gridProducts.Selected.Rows[0].Index + 1;
                gridProducts.DoDragDrop(gridProducts.Selected.Rows, DragDropEffects.Move);
            } else if (gridProducts.Selected.Cells.Count != 0) {
                dragRowIndex = gridProducts.Selected.Cells[0].Row.Index + 1;
                gridProducts.DoDragDrop(gridProducts.Selected.Cells, DragDropEffects.Move);
            } else {
                // With nothing selected there is nothing to drag, so the drag is cancelled.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Renumbers OrderIndex in two passes, assuming positions run 1..n with no gaps. The first
        /// pass lifts the dragged row out (marked -1) and closes the gap; the second opens a slot
        /// at targetIndex and drops it there. With rows 1..5, moving 2 to 4: pass one gives
        /// 1,-1,2,3,4, pass two gives 1,4,2,3,5. The -1 marker must not clash with a real index.
        /// </summary>
        private void MoveProduct(int productIndex, int targetIndex) {
            foreach (DataRow dr in this.dvProducts.Table.Rows) {
                if ((int)dr["OrderIndex"] == productIndex) {
                    dr["OrderIndex"] = -1;
                } else if ((int)dr["OrderIndex"] > productIndex) {
                    dr["OrderIndex"] = (int)dr["OrderIndex"] - 1;
                }
            }

            foreach (DataRow dr in this.dvProducts.Table.Rows) {
                if ((int)dr["OrderIndex"] == -1) {
                    dr["OrderIndex"] = targetIndex;
                } else if ((int)dr["OrderIndex"] >= targetIndex) {
                    dr["OrderIndex"] = (int)dr["OrderIndex"] + 1;
                }
            }

            //Clear Sorting
            gridProducts.DisplayLayout.Bands[0].SortedColumns.Clear();
            //Sort Ascending
            gridProducts.DisplayLayout.Bands[0].SortedColumns.Add("OrderIndex", false);

            //Draw
            gridProducts.Refresh();

            // Reordering changes the bound table, so the form is put into edit mode to enable
            // saving.
            this.EnterEditMode();
        }

        /// <summary>
        /// Sorts the view by the current OrderIndex, then assigns 1, 2, 3, ... in that order, so
        /// existing relative order is kept and gaps or duplicates are removed. Rows whose
        /// OrderIndex is null sort first in a DataView and so receive the lowest numbers.
        /// </summary>
        private void OrderProducts() {
            int index = 1;

            // This sort stays on the view after renumbering.
            this.dvProducts.Sort = "OrderIndex";

            foreach (DataRowView drv in dvProducts) {
                drv.Row["OrderIndex"] = index;
                index++;
            }
        }

        /// <summary>
        /// Only checks for null values; gaps or duplicate indexes still count as ordered.
        /// </summary>
        private bool ProductsOrdered() {
            foreach (DataRowView drv in dvProducts) {
                if (!drv.Row.Field<int?>("OrderIndex").HasValue) {
                    return false;
                }
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing) {
            // Disposes designer components only on explicit disposal, not from a finalizer.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
