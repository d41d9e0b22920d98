/*
 * Lets a user assign menus to each route of a chosen warehouse. Picking a warehouse runs
 * LoadRecord, which fetches a RouteMenusModel through ClientProxy and binds its Routes to the
 * grid; InitializeLayout then adds one checkbox column per entry in model.Menus, keyed by the menu
 * id. InitializeRow ticks cells from each route's MenuIds, and AfterCellUpdate writes every tick
 * or untick back into MenuIds, so SaveRecord only has to send the model. Editing a cell or using
 * check/uncheck all moves the form into edit mode, which requires the MobileReceiving permission.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


namespace Cytatra.VendSys.UserInterface {
    public partial class RouteMenusForm : BaseDataForm {

        #region Member variables
        /// <summary>
        /// Must be assigned before the grid is bound, because InitializeLayout reads model.Menus to
        /// build the columns.
        /// </summary>
        private RouteMenusModel model;
        /// <summary>
        /// Set while AfterCellUpdate changes MenuIds, so a nested update event returns at once.
        /// </summary>
        private bool updatingGrid;
        #endregion
        #region Constructor(s)
        public RouteMenusForm() {
            InitializeComponent();

            // These run after InitializeComponent, so they replace the designer's true values.
            NewButtonVisible = false;
            DeleteButtonVisible = false;
            SearchButtonVisible = false;

            DontUseDataSet = true;
        }
        #endregion
        #region Event handling
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e) {
            // Clearing the selection drops back to search mode, which unbinds the grid.
            if (cmbWarehouse.SelectedItem != null)
                LoadRecord(null);
            else
                EnterSearchMode();
        }
        #endregion
        #region Form mode routines
        protected override void EnterViewMode() {
            base.EnterViewMode();

            cmbWarehouse.Enabled = true;
            gridRouteMenus.Enabled = true;
            lnkCheckAll.Enabled = true;
            lnkUncheckAll.Enabled = true;
        }
        protected override void EnterEditMode() {
            // Without the permission the form stays in its current mode.
            if (!Security.HasPermission(Permission.MobileReceiving))
                return;

            base.EnterEditMode();

            // Locked while editing because a new warehouse selection would reload the model and
            // drop unsaved ticks.
            cmbWarehouse.Enabled = false;
            gridRouteMenus.Enabled = true;
            lnkCheckAll.Enabled = true;
            lnkUncheckAll.Enabled = true;
        }
        protected override void EnterSearchMode() {
            base.EnterSearchMode();

            cmbWarehouse.Enabled = true;

            gridRouteMenus.DataSource = null;
            
            gridRouteMenus.Enabled = false;
            lnkCheckAll.Enabled = false;
            lnkUncheckAll.Enabled = false;
        }
        #endregion
        #region Methods
        public override bool LoadRecord(object key) {
            // Assigned before binding so InitializeLayout sees this warehouse's menus; the
            // warehouse id is stored on the model for the save call.
            model = ClientProxy.Instance.GetRouteMenus(cmbWarehouse.WarehouseId);
            model.WarehouseId = cmbWarehouse.WarehouseId;
            
            // Cleared before rebinding so the layout, including menu columns, is built afresh.
            gridRouteMenus.DataSource = null;

            gridRouteMenus.DataSource = model.Routes;

            EnterViewMode();

            return base.LoadRecord(key);
        }
        protected override void SaveRecord() {
            // Pushes any pending cell edit through AfterCellUpdate into MenuIds before the model
            // is sent.
            gridRouteMenus.PerformAction(UltraGridAction.CommitRow);

            ClientProxy.Instance.SaveRouteMenus(model);
        }
        protected override void CancelRecord() {
            base.CancelRecord();
        }
        private void RouteMenusForm_Load(object sender, EventArgs e) {
            ClientProxy.TryCatch(LoadWarehouses, Cursor, Strings.ErrorLoadingWarehouses);
            EnterSearchMode();
        }
        private void LoadWarehouses() {
            this.cmbWarehouse.Load(0, false, false, true);
        }
        #endregion
        #region Grid
        private void gridRouteMenus_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridBand band = e.Layout.Bands[0];
            band.KeepNamedColumnsInBand(new[] { "Route", "Warehouse", "DriverName" });

            //* Add columns with Menus
            foreach (MenuModel menu in model.Menus) {
                // Removing an existing column with the same key keeps the Add below from hitting a
                // duplicate key when the layout is built again.
                if (band.Columns.Exists(menu.Id.ToString()))
                    band.Columns.Remove(menu.Id.ToString());

                // The key is the menu id as text; AfterCellUpdate and SetAllMenus parse it back to
                // an int.
                UltraGridColumn column = band.Columns.Add(menu.Id.ToString(), menu.Description);
                column.DataType = typeof(bool);
                column.Style = ColumnStyle.CheckBox;
            }

            //* Multiline headers
            var splitChars = new char[] { ' ' };
            foreach (UltraGridColumn col in band.Columns) {
                if (col.Header.Caption.Contains(" ")) {
                    int splits = col.Header.Caption.Split(splitChars).Length;
                    // Example: "Hot Snack Menu" splits into 3 parts, so the band gets at least 3
                    // header lines; the count is held between 1 and 10 and the tallest caption
                    // wins.
                    int lines = System.Math.Min(10, System.Math.Max(1, splits));
                    if (lines > band.ColHeaderLines)
                        band.ColHeaderLines = lines;
                    col.Header.Caption = col.Header.Caption.Replace(" ", "\n");
                }
            }

            //* Format grid
            GridHelper.FormatGridColumns(gridRouteMenus);
            GridHelper.RenameColumn(band, "DriverName", "Driver Name");
            GridHelper.SetColumnFixedWidths(band);
            GridHelper.AutoSizeGrid(gridRouteMenus, PerformAutoSizeType.VisibleRows);
        }
        private void gridRouteMenus_CellChange(object sender, CellEventArgs e) {
            // Committing the row at once makes each checkbox toggle reach MenuIds through
            // AfterCellUpdate.
            EnterEditMode();
            gridRouteMenus.PerformAction(UltraGridAction.CommitRow);
        }
        private void gridRouteMenus_BeforeEnterEditMode(object sender, CancelEventArgs e) {
            // The three data columns are read-only, and without permission no cell can be edited.
            if (gridRouteMenus.ActiveCell.Column.Key == "Route" ||
                gridRouteMenus.ActiveCell.Column.Key == "Warehouse" ||
                gridRouteMenus.ActiveCell.Column.Key == "DriverName" ||
                !Security.HasPermission(Permission.MobileReceiving))
                e.Cancel = true;
        }
        private void gridRouteMenus_KeyDown(object sender, KeyEventArgs e) {
            GridHelper.KeyDown(gridRouteMenus, sender, e);
        }
        private void gridRouteMenus_InitializeRow(object sender, InitializeRowEventArgs e) {
            var model = e.Row.ListObject as RouteMenusModel.RouteMenuRoute;
            // Each id in MenuIds indexes a column by its text, so it needs a matching menu column.
            if (model != null && model.MenuIds != null)
                foreach (int menuId in model.MenuIds) 
                    e.Row.Cells[menuId.ToString()].Value = true;
        }
        private void gridRouteMenus_AfterCellUpdate(object sender, CellEventArgs e) {
            if (updatingGrid) return;
            
            // Only menu columns reach here, since the other columns never enter edit mode.
            int menuId = int.Parse(e.Cell.Column.Key);
            var model = e.Cell.Row.ListObject as RouteMenusModel.RouteMenuRoute;
            
            updatingGrid = true;
            
            // Example: ticking column "7" on a route whose MenuIds is null creates [7]; unticking
            // removes 7; the Contains check keeps ids unique.
            if ((bool)e.Cell.Value) {
                if (model.MenuIds == null)
                    model.MenuIds = new List<int>();
                if (!model.MenuIds.Contains(menuId))
                    model.MenuIds.Add(menuId);
            } else {
                if (model.MenuIds != null && model.MenuIds.Contains(menuId))
                    model.MenuIds.Remove(menuId);
            }

            updatingGrid = false;
        }
        #endregion
        #region Check/Uncheck all
        private void lnkCheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            SetAllMenus(true);
        }

        private void lnkUncheckAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            SetAllMenus(false);
        }

        private void SetAllMenus(bool set) {
            // Suspends painting so the grid redraws once after all cells change.
            gridRouteMenus.BeginUpdate();

            foreach (var row in gridRouteMenus.Rows.GetAllNonGroupByRows()) {
                // Skips any row that is not bound to a route.
                if (row.IsDataRow) {
                    foreach (var column in row.Band.Columns) {
                        int menuId;
                        // Only menu columns have numeric keys; Route, Warehouse and DriverName are
                        // left untouched.
                        if (int.TryParse(column.Key, out menuId))
                            row.Cells[column.Key].Value = set;
                    }
                }
            }

            gridRouteMenus.EndUpdate();
            EnterEditMode();
        }
        #endregion
    }
}
