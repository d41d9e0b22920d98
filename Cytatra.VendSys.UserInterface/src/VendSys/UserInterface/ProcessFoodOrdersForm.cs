/*
 * Loads driver food orders for one warehouse, menu and date range from the server. It shows them
 * in a read-only summary grid and in a two-band order grid whose Include check boxes pick the rows
 * that later actions use. A warehouse change reloads the menu list. A menu change drops the loaded
 * result. LoadOrders fills the shared foodOrders field and binds both grids. Ticks from cell
 * edits, the select links and row filtering land on the bound models, and UpdateButtons reads them
 * to enable actions. Create/Print first creates any ticked orders that lack an id, then prints
 * them. Kitchen production, ingredients, cuts and inventory posting work only on ticked orders
 * that already have an id.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Every action reads the combos and dtpDateRange as they are when it runs. The date range has
    /// no change handler, so changing the dates after a load does not reload or clear the orders.
    /// It does change the dates passed to the kitchen, ingredients and cuts forms.
    /// </summary>
    public class ProcessFoodOrdersForm : BaseBlankForm
    {
        /// <summary>
        /// Orders the server has already created (FoodOrderId set) and that are ticked Include,
        /// sorted by delivery date then account. This is rebuilt on every read, so it reflects the
        /// current ticks and any ids assigned in btnCreatePrint_Click.
        /// </summary>
        List<FoodOrderModel> GeneratedFoodOrders => foodOrders.Orders.Where(o => o.Include && o.FoodOrderId.HasValue).OrderBy(o => o.DeliveryDate).ThenBy(o => o.AccountName).ToList();
        /// <summary>
        /// Holds the result of the last GetDriverFoodOrders call, or null before the first load and
        /// after each menu change. UpdateButtons treats null as nothing loaded. Orders is the list
        /// bound to gridOrders, so GeneratedFoodOrders and the create loop see the Include values
        /// set through the grid.
        /// </summary>
        private DriverFoodOrdersModel foodOrders;

        private IContainer components = null;
        private Panel topPanel;
        private UltraButton btnLoadOrders;
        private UltraButton btnCreatePrint;
        private UltraLabel lblWarehouse;
        private WarehouseCombo cmbWarehouse;
        private DateRangeEditor dtpDateRange;
        private Panel fillPanel;
        private UltraLabel ultraLabel1;
        private UltraLabel lblSummary;
        private CustomListGrid gridSummary;
        private CustomListGridMultiBand gridOrders;
        private UltraLabel lblMenu;
        private FoodMenuComboBox cmbFoodMenu;
        private UltraCheckEditor chkIncludeOpenOrders;
        private UltraButton btnKitchenProduction;
        private UltraButton btnIngredients;
        private UltraButton btnEditCuts;
        private UltraButton btnProcessInventory;
        private LinkLabel lnkSelectNone;
        private LinkLabel lnkSelectAll;
        private UltraLabel lblSelect;
        private SplitContainer splitter;
        private UltraCheckEditor chkIncludeClosedCaneceledOrders;
        private LinkLabel lnkSelectDelivered;
        private LinkLabel lnkSelectAdjusted;
        private LinkLabel lnkSelectOpen;
        private UltraButton btnExport;
        private UltraCheckEditor chkIncludeZeroQuantities;

        public ProcessFoodOrdersForm()
        {
            // All event handlers are attached inside InitializeComponent. No data is fetched until
            // the Load event runs.
            InitializeComponent();
        }

        #region Event Handlers
        /// <summary>
        /// Without the permission, Process Inventory is hidden rather than only disabled.
        /// UpdateButtons checks the same permission again before enabling it.
        /// </summary>
        private void DriverFoodOrdersForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadWarehouses, Cursor, Strings.ErrorLoadingWarehouses);

            btnProcessInventory.Visible = Security.HasPermission(Permission.Food_Processes_ProcessInventory);

            // The default range is the single day tomorrow.
            dtpDateRange.FromDate = DateTime.Today.AddDays(1);
            dtpDateRange.ToDate = dtpDateRange.FromDate;
        }

        /// <summary>
        /// The menu list is reloaded on every warehouse change. With no warehouse selected, the
        /// combo is disabled but Load still runs.
        /// </summary>
        void LoadMenus()
        {
            cmbFoodMenu.Enabled = cmbWarehouse.SelectedItem != null;
            cmbFoodMenu.Load(loadZeroIdRecord: false, selectSingleRecord: true);
            cmbFoodMenu.SelectSingleRecordOrAll();
        }

        void LoadWarehouses()
        {
            cmbWarehouse.SelectSingleWarehouse = false;
            cmbWarehouse.Load(0, includeNullRow: false);
            cmbWarehouse.SelectSingleRecord();
        }

        /// <summary>
        /// Only the menu list is refreshed here. Loaded orders are discarded only when the menu
        /// value itself changes.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadMenus, Cursor, Strings.ErrorLoadingMenus);
        }

        private void cmbFoodMenu_ValueChanged(object sender, EventArgs e)
        {
            // Changing the menu throws away loaded orders and clears both grids, so a print or
            // post can never run against orders for a different menu.
            foodOrders = null;
            gridSummary.DataSource = null;
            gridOrders.DataSource = null;
            // With foodOrders null, UpdateButtons disables every action button. Load Orders then
            // depends only on whether a menu is selected.
            UpdateLoadOrdersButton();
            UpdateButtons();
        }

        /// <summary>
        /// This runs only on menu changes, so Load Orders follows the menu selection and nothing
        /// else.
        /// </summary>
        private void UpdateLoadOrdersButton()
        {
            btnLoadOrders.Enabled = cmbFoodMenu.SelectedItem != null;
        }

        private void btnLoadOrders_Click(object sender, EventArgs e)
        {
            // The Load Orders button and an OK from the cuts dialog both go through LoadOrders, so
            // the rotation check applies to reloads as well.
            LoadOrders();
        }

        private void LoadOrders()
        {
            // A menu with MenuId 0 skips this check. Any other menu must start its rotation on or
            // before the from date. For example, a rotation starting on the 10th blocks a from
            // date of the 9th.
            if (cmbFoodMenu.RotationStartDate > dtpDateRange.FromDate && cmbFoodMenu.MenuId != 0)
            {
                // Nothing is loaded after this message, so any earlier result stays in foodOrders
                // and in both grids.
                Validator.ShowValidationMessage(string.Format("{0} rotation start date of {1} must be earlier than the from date selected", cmbFoodMenu.Description, cmbFoodMenu.RotationStartDate));
                return;
            }

            // If the server call throws, nothing is assigned, so foodOrders and the grids keep the
            // previous load.
            ClientProxy.TryCatch(() =>
            {
                // The second argument is passed as 0. The three check boxes pass the filter
                // choices straight through to the server, and the result replaces any earlier
                // load.
                foodOrders = ClientProxy.Instance.GetDriverFoodOrders(cmbWarehouse.WarehouseId, 0, cmbFoodMenu.MenuId, dtpDateRange.FromDate, dtpDateRange.ToDate, chkIncludeOpenOrders.Checked, chkIncludeClosedCaneceledOrders.Checked, chkIncludeZeroQuantities.Checked);

                // Binding the grids raises their InitializeLayout handlers, which choose, rename
                // and order the columns. Orders carries a second band of product lines under each
                // order.
                gridSummary.DataSource = foodOrders.Summaries;
                gridOrders.DataSource = foodOrders.Orders;

                // This runs after binding, so the buttons reflect the Include values that came
                // back from the server.
                UpdateButtons();
            }, Cursor, "Error loading driver food orders");
        }

        private void btnCreatePrint_Click(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(() =>
                {
                    // Add food orders that don't exist
                    IOrderedEnumerable<FoodOrderModel> sortedOrders = foodOrders.Orders.Where(o => o.Include).OrderBy(o => o.DeliveryDate).ThenBy(o => o.AccountName);
                    // Only ticked rows without an id are sent for creation. Ticked rows that
                    // already have an id are just printed.
                    List<FoodOrderModel> notGeneratedFoodOrders = sortedOrders.Where(o => !o.FoodOrderId.HasValue).ToList();
                    if (notGeneratedFoodOrders.Count > 0)
                    {
                        // Cancel is the default button, so pressing Enter creates nothing. Both No
                        // and Cancel stop the whole action, so no print happens either.
                        DialogResult result = MessageBox.Show(this, string.Format("Create {0} food orders?", notGeneratedFoodOrders.Count), "Create orders", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                        if (result == DialogResult.Cancel || result == DialogResult.No)
                            return;
                        else if (result == DialogResult.Yes)
                        {
                            // Orders are created one at a time in delivery date and account order.
                            // If a call throws, the orders before it keep their new FoodOrderId
                            // while the rest stay uncreated, and TryCatch skips printing.
                            foreach (FoodOrderModel order in notGeneratedFoodOrders)
                            {
                                order.FoodOrderId = ClientProxy.Instance.CreateFoodOrder(order.RouteId, order.AssetId, order.MenuId, order.DeliveryDate, order.SalesOrder_InvTransferId, order.AccountId, order.LocationId);
                                // The new order is marked Open on the client so the grid and the
                                // Select Open link treat it like a loaded open order without
                                // reloading from the server.
                                order.FoodOrderStatusId = (int)FoodOrderStatus.Open;
                                order.Status = "Open";
                            }
                            // Buttons are refreshed right after creation, because the new ids now
                            // enable kitchen, ingredients, cuts and inventory.
                            UpdateButtons();
                        }
                    }

                    // This prompt appears even when nothing had to be created. Yes passes exclude
                    // as true and No passes false. Cancel stops before printing, but orders
                    // created above stay created on the server.
                    DialogResult dResult = MessageBox.Show(Strings.ProcessFoodOrder_ExcludeNoQty, Strings.ProcessFoodOrder_ExcludeNoQtyTitle, MessageBoxButtons.YesNoCancel);
                    bool excludeNoQtyOrders = false;
                    if (dResult == DialogResult.Yes)
                    {
                        excludeNoQtyOrders = true;
                    }
                    else if (dResult == DialogResult.Cancel)
                    {
                        return;
                    }

                    // Print orders
                    PrintOrders(sortedOrders.ToList(), excludeNoQtyOrders);
                    // The grid is refreshed so the new order ids and Open status show up, since
                    // they were set straight on the model objects.
                    gridOrders.Refresh();
                }, Cursor, "Error creating food orders");
        }

        private void btnKitchenRequirements_Click(object sender, EventArgs e)
        {
            PrintKitchenProduction();
        }

        private void btnIngredients_Click(object sender, EventArgs e)
        {
            PrintIngredients();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The print form is shown modeless under this form's MDI parent. This method returns at
        /// once, so the caller's grid refresh runs while the print form is open.
        /// </summary>
        private void PrintOrders(IList<FoodOrderModel> orders, bool exclude)
        {
            FoodOrdersPrintForm printForm = new FoodOrdersPrintForm(cmbFoodMenu.MenuId, orders, exclude)
            {
                MdiParent = MdiParent
            };

            printForm.Show();
        }

        private void PrintKitchenProduction()
        {
            // Canceled orders are left out of kitchen production. The status text is compared
            // literally, so it must match the value the server returns.
            FoodOrdersKitchenProductionPrintForm kitchenForm = new FoodOrdersKitchenProductionPrintForm(dtpDateRange.FromDate, dtpDateRange.ToDate, GeneratedFoodOrders.FindAll(o => o.Status != "Canceled"))
            {
                MdiParent = MdiParent
            };
            kitchenForm.Show();
        }

        /// <summary>
        /// Ingredients get every generated order, canceled ones included, together with the
        /// warehouse and menu ids taken from the combos.
        /// </summary>
        private void PrintIngredients()
        {
            FoodOrdersIngredientsPrintForm ingredientsProductionForm = new FoodOrdersIngredientsPrintForm(cmbWarehouse.WarehouseId,
                cmbFoodMenu.MenuId, dtpDateRange.FromDate, dtpDateRange.ToDate, GeneratedFoodOrders)
            {
                MdiParent = MdiParent
            };
            ingredientsProductionForm.Show();
        }

        private void UpdateButtons()
        {
            // Create/Print needs the create permission and at least one ticked row, whether or not
            // it has been created yet.
            btnCreatePrint.Enabled = foodOrders != null && Security.HasPermission(Permission.Food_FoodOrders_Create) && foodOrders.Orders.Where(o => o.Include).Count() > 0;

            // The other actions work only on orders that already exist, so they need a ticked row
            // with a FoodOrderId.
            bool isEnabled = foodOrders != null && foodOrders.Orders.Where(o => o.Include && o.FoodOrderId.HasValue).Count() > 0;
            btnKitchenProduction.Enabled = isEnabled;
            btnIngredients.Enabled = isEnabled;
            btnEditCuts.Enabled = isEnabled;
            // Posting inventory also needs the process-inventory permission plus at least one of
            // the order-processing permissions.
            btnProcessInventory.Enabled = isEnabled && Security.HasPermission(Permission.Food_Processes_ProcessInventory) && (Security.HasPermission(Permission.Food_Orders_ProcessOpenOrder) || Security.HasPermission(Permission.Food_Orders_ProcessAdjustedOrder) || Security.HasPermission(Permission.Food_Orders_ProcessDeliveredOrder) || Security.HasPermission(Permission.Food_Orders_ProcessFoodOrders));
            // Export needs only a loaded result, even when no row is ticked or created.
            btnExport.Enabled = foodOrders != null;
        }

        private void gridSummary_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Only Route, date and order count are shown in the summary grid. Route can then grow
            // past the fixed widths.
            GridHelper.KeepNamedColumnsInBand(band, "Route", "DeliveryDate", "Orders");

            // Renaming changes only the caption. Later lookups in these handlers still use the
            // model key, such as band1.Columns["AccountName"] after it is shown as Account.
            GridHelper.RenameColumn(band, "DeliveryDate", "Date");
            GridHelper.SetColumnFixedWidths(band);
            
            band.Columns["Route"].ResetMaxWidth();

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void gridOrders_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band1 = e.Layout.Bands[0];
            // Three header lines make room for the captions split with \n, such as Sales, Order
            // and ID.
            band1.ColHeaderLines = 3;
            // Only these columns stay in the order band. Status and Include must be kept, because
            // the select links and cell handlers read them by key.
            GridHelper.KeepNamedColumnsInBand(band1, "Route", "AssetNumber", "Menu", "FoodOrderId", "Status", "DeliveryDate", "AccountName", "Location", "Model", "OrderQty", "AdjustedQty", "SalesOrder_InvTransferId", "Include", "DaysSinceLastForcedCount");
            GridHelper.RenameColumn(band1, "AssetNumber", "Asset #");
            GridHelper.RenameColumn(band1, "FoodOrderId", "Food\nOrder ID");
            GridHelper.RenameColumn(band1, "DeliveryDate", "Date");
            GridHelper.RenameColumn(band1, "AccountName", "Account");
            GridHelper.RenameColumn(band1, "OrderQty", "Order\nQty");
            GridHelper.RenameColumn(band1, "AdjustedQty", "Adj.\nQty");
            GridHelper.RenameColumn(band1, "SalesOrder_InvTransferId", "Sales\nOrder\nID");
            GridHelper.RenameColumn(band1, "DaysSinceLastForcedCount", "Last\nForced\nCount (days)");
            GridHelper.SetColumnFixedWidths(band1);

            // These three columns can grow past the fixed widths set just above.
            band1.Columns["AccountName"].ResetMaxWidth();
            band1.Columns["Location"].ResetMaxWidth();
            band1.Columns["Model"].ResetMaxWidth();

            // Band 1 holds each order's product lines. Two header lines fit its Order Qty and Adj.
            // Qty captions.
            UltraGridBand band2 = e.Layout.Bands[1];
            band2.ColHeaderLines = 2;
            GridHelper.KeepNamedColumnsInBand(band2, "Group", "Product", "OrderQty", "AdjustedQty");
            GridHelper.RenameColumn(band2, "OrderQty", "Order\nQty");
            GridHelper.RenameColumn(band2, "AdjustedQty", "Adj.\nQty");
            GridHelper.SetColumnFixedWidths(band2);
            band2.Columns["Group"].ResetMaxWidth();
            band2.Columns["Product"].ResetMaxWidth();

            // Visible positions are set after renames and fixed widths, so the column order on
            // screen does not follow the order in the model.
            band1.Columns["Route"].Header.VisiblePosition = 0;
            band1.Columns["Menu"].Header.VisiblePosition = 1;
            band1.Columns["FoodOrderId"].Header.VisiblePosition = 2;
            band1.Columns["Status"].Header.VisiblePosition = 3;
            band1.Columns["DeliveryDate"].Header.VisiblePosition = 4;
            band1.Columns["AccountName"].Header.VisiblePosition = 5;
            band1.Columns["Location"].Header.VisiblePosition = 6;
            band1.Columns["AssetNumber"].Header.VisiblePosition = 7;
            band1.Columns["Model"].Header.VisiblePosition = 8;
            band1.Columns["DaysSinceLastForcedCount"].Header.VisiblePosition = 9;
            // The days value is right-aligned so it reads as a number.
            band1.Columns["DaysSinceLastForcedCount"].CellAppearance.TextHAlign = HAlign.Right;
            band1.Columns["OrderQty"].Header.VisiblePosition = 10;
            band1.Columns["AdjustedQty"].Header.VisiblePosition = 11;
            band1.Columns["SalesOrder_InvTransferId"].Header.VisiblePosition = 12;
            band1.Columns["Include"].Header.VisiblePosition = 13;

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void gridSummary_BeforeRowActivate(object sender, RowEventArgs e)
        {
            //Ignore default action
        }

        private void gridSummary_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            // Selection is always cancelled, so the summary grid stays display only.
            e.Cancel = true;
        }

        private void gridOrders_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only the Include check box on order rows can be activated. Every other cell, and
            // every cell in the product band, is read-only even though the grid has AllowUpdate
            // set to True.
            if (e.Cell.Band.Index == 0)
            {
                if (e.Cell.Column.Key != "Include")
                    e.Cancel = true;
            }
            else if (e.Cell.Band.Index == 1)
                e.Cancel = true;
        }

        private void gridOrders_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        private void gridOrders_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // A double-click on a product row opens its parent order.
            UltraGridRow row = e.Cell.Row;
            if (e.Cell.Row.Band.Index == 1)
                row = e.Cell.Row.ParentRow;

            // For an order row, ListObject is the bound FoodOrderModel itself.
            FoodOrderModel foodOrder = row.ListObject as FoodOrderModel;
            // Only orders that already exist can be opened. For an order that has not been
            // created, a message is shown instead.
            if (foodOrder.FoodOrderId.HasValue)
                EventBroker.FireEvent(EventType.ViewFoodOrder, new EventParameter(this, foodOrder.FoodOrderId, new KeyValuePair<string, object>("RouteId", foodOrder.RouteId), new KeyValuePair<string, object>("AssetId", foodOrder.AssetId), new KeyValuePair<string, object>("AccountId", foodOrder.AccountId)));
            else
                MessageBox.Show(this, Strings.ProcessFoodOrderCreateOrderValidation, Strings.ProcessFoodOrderNoOrderGenerated, MessageBoxButtons.OK);
        }

        private void btnEditCuts_Click(object sender, EventArgs e)
        {
            FoodOrdersCutForm dataEditForm = new FoodOrdersCutForm(GeneratedFoodOrders, dtpDateRange.FromDate, dtpDateRange.ToDate);
            // After the cuts are saved with OK, the orders are reloaded so quantities and
            // summaries show the new values.
            if (dataEditForm.ShowDialog(this) == DialogResult.OK)
            {
                // LoadOrders repeats the rotation-date check against the current dates. If that
                // check fails, the grids keep their values from before the cuts.
                LoadOrders();
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // whatever the result.
            dataEditForm.Dispose();
        }

        private void btnProcessInventory_Click(object sender, EventArgs e)
        {
            ProcessInventoryDialog processInvDlg = new ProcessInventoryDialog();
            // Nothing is posted unless the dialog returns OK.
            if (processInvDlg.ShowDialog(this) == DialogResult.OK)
            {
                ClientProxy.TryCatch(() =>
                {
                    // This posts every ticked order that has been created, using the issue options
                    // chosen in the dialog.
                    ClientProxy.Instance.ProcessFoodOrders(processInvDlg.IssueManufactured, processInvDlg.IssueRouteReq, processInvDlg.IssueInterWarehouse, processInvDlg.IssueSalesInvoice,
                     GeneratedFoodOrders);
                    // This message appears only if ProcessFoodOrders returns without throwing. The
                    // grid is not reloaded afterwards, so statuses on screen stay as they were
                    // loaded.
                    MessageBox.Show(this, Strings.ProcessFoodOrderSuccess, Strings.Success, MessageBoxButtons.OK, MessageBoxIcon.Information);
                },
                this.Cursor, Strings.ProcessFoodOrderFailure);
            }
        }

        private void lnkSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only rows that pass the current filter change. Non-data rows are skipped.
            foreach (UltraGridRow row in gridOrders.Rows.GetFilteredInNonGroupByRows())
            {
                if (row.IsDataRow)
                {
                    row.Cells["Include"].Value = true;
                    // Refresh redraws the row so the check box shows the value set in code.
                    row.Refresh(RefreshRow.RefreshDisplay);
                }
            }
            // UpdateButtons runs once after the loop rather than once per row.
            UpdateButtons();
        }

        /// <summary>
        /// Same walk as Select All, but it clears Include on visible data rows.
        /// </summary>
        private void lnkSelectNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UltraGridRow row in gridOrders.Rows.GetFilteredInNonGroupByRows())
            {
                if (row.IsDataRow)
                {
                    row.Cells["Include"].Value = false;
                    row.Refresh(RefreshRow.RefreshDisplay);
                }
            }
            UpdateButtons();
        }

        private void gridOrders_CellChange(object sender, CellEventArgs e)
        {
            // Leaving edit mode at once commits the Include tick to the bound FoodOrderModel.
            // UpdateButtons can then see the new value, because gridOrders uses
            // UpdateMode.OnUpdate and would otherwise hold the edit in the cell.
            gridOrders.PerformAction(UltraGridAction.ExitEditMode);
            UpdateButtons();
        }

        private void fillPanel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void lnkSelectOpen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike Select All, this turns off every other visible row, so only Open orders stay
            // ticked. The adjusted and delivered links below work the same way.
            foreach (UltraGridRow row in gridOrders.Rows.GetFilteredInNonGroupByRows())
            {
                // Status is compared as exact text. A null or differently cased status counts as
                // no match and unticks the row.
                if (row.IsDataRow && ((string)row.Cells["Status"].Value) == "Open")
                {
                    row.Cells["Include"].Value = true;
                    row.Refresh(RefreshRow.RefreshDisplay);
                }
                else
                {
                    row.Cells["Include"].Value = false;
                    row.Refresh(RefreshRow.RefreshDisplay);

                }
            }
            UpdateButtons();
        }

        /// <summary>
        /// Same pattern as Select Open, keeping only rows whose Status is Adjusted.
        /// </summary>
        private void lnkSelectAdjusted_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UltraGridRow row in gridOrders.Rows.GetFilteredInNonGroupByRows())
            {
                if (row.IsDataRow && ((string)row.Cells["Status"].Value) == "Adjusted")
                {
                    row.Cells["Include"].Value = true;
                    row.Refresh(RefreshRow.RefreshDisplay);
                }
                else
                {
                    row.Cells["Include"].Value = false;
                    row.Refresh(RefreshRow.RefreshDisplay);

                }
            }
            UpdateButtons();
        }

        /// <summary>
        /// Same pattern as Select Open, keeping only rows whose Status is Delivered.
        /// </summary>
        private void lnkSelectDelivered_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            foreach (UltraGridRow row in gridOrders.Rows.GetFilteredInNonGroupByRows())
            {
                if (row.IsDataRow && ((string)row.Cells["Status"].Value) == "Delivered")
                {
                    row.Cells["Include"].Value = true;
                    row.Refresh(RefreshRow.RefreshDisplay);
                }
                else
                {
                    row.Cells["Include"].Value = false;
                    row.Refresh(RefreshRow.RefreshDisplay);

                }
            }
            UpdateButtons();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The export title joins the warehouse text and both report-format dates of the range,
            // with the dates in parentheses.
            ExcelHelper.ExportGrid(gridOrders, "Food Orders " + cmbWarehouse.Text + " (" + dtpDateRange.FromDateReportString + "-" + dtpDateRange.ToDateReportString + ")");
        }

        /// <summary>
        /// Ticks are cleared for top-level rows hidden by a filter. This keeps Include in step with
        /// what the user can see, so rows that are not visible are never printed, cut or posted.
        /// </summary>
        private void gridOrders_FilterRow(object sender, FilterRowEventArgs e)
        {
            // Only order rows in band 0 are unticked. Product rows in band 1 are left alone.
            if (e.RowFilteredOut && e.Row.Band.Index == 0)
            {
                e.Row.Cells["Include"].Value = false;
            }
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// components is disposed only on an explicit Dispose, not from a finalizer. base.Dispose
        /// always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes, positions and texts come from the form's resources through ApplyResources. The
        /// code here sets appearances, grid behaviour and event wiring. gridOrders allows updates
        /// and row filtering with UpdateMode.OnUpdate. gridSummary is read-only with filtering and
        /// selection off. The open and closed/canceled filters start ticked.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProcessFoodOrdersForm));
            topPanel = new Panel();
            chkIncludeClosedCaneceledOrders = new UltraCheckEditor();
            btnProcessInventory = new UltraButton();
            btnEditCuts = new UltraButton();
            btnIngredients = new UltraButton();
            btnKitchenProduction = new UltraButton();
            chkIncludeOpenOrders = new UltraCheckEditor();
            cmbFoodMenu = new FoodMenuComboBox();
            dtpDateRange = new DateRangeEditor();
            lblMenu = new UltraLabel();
            lblWarehouse = new UltraLabel();
            cmbWarehouse = new WarehouseCombo();
            btnCreatePrint = new UltraButton();
            btnLoadOrders = new UltraButton();
            fillPanel = new Panel();
            splitter = new SplitContainer();
            gridSummary = new CustomListGrid();
            lblSummary = new UltraLabel();
            btnExport = new UltraButton();
            lnkSelectDelivered = new LinkLabel();
            lnkSelectAdjusted = new LinkLabel();
            lnkSelectOpen = new LinkLabel();
            gridOrders = new CustomListGridMultiBand();
            lnkSelectNone = new LinkLabel();
            lnkSelectAll = new LinkLabel();
            ultraLabel1 = new UltraLabel();
            lblSelect = new UltraLabel();
            chkIncludeZeroQuantities = new UltraCheckEditor();
            topPanel.SuspendLayout();
            ((ISupportInitialize)chkIncludeClosedCaneceledOrders).BeginInit();
            ((ISupportInitialize)chkIncludeOpenOrders).BeginInit();
            ((ISupportInitialize)cmbFoodMenu).BeginInit();
            ((ISupportInitialize)cmbWarehouse).BeginInit();
            fillPanel.SuspendLayout();
            ((ISupportInitialize)splitter).BeginInit();
            splitter.Panel1.SuspendLayout();
            splitter.Panel2.SuspendLayout();
            splitter.SuspendLayout();
            ((ISupportInitialize)gridSummary).BeginInit();
            ((ISupportInitialize)gridOrders).BeginInit();
            ((ISupportInitialize)chkIncludeZeroQuantities).BeginInit();
            SuspendLayout();
            // 
            // topPanel
            // 
            topPanel.Controls.Add(chkIncludeZeroQuantities);
            topPanel.Controls.Add(chkIncludeClosedCaneceledOrders);
            topPanel.Controls.Add(btnProcessInventory);
            topPanel.Controls.Add(btnEditCuts);
            topPanel.Controls.Add(btnIngredients);
            topPanel.Controls.Add(btnKitchenProduction);
            topPanel.Controls.Add(chkIncludeOpenOrders);
            topPanel.Controls.Add(cmbFoodMenu);
            topPanel.Controls.Add(dtpDateRange);
            topPanel.Controls.Add(lblMenu);
            topPanel.Controls.Add(lblWarehouse);
            topPanel.Controls.Add(cmbWarehouse);
            topPanel.Controls.Add(btnCreatePrint);
            topPanel.Controls.Add(btnLoadOrders);
            resources.ApplyResources(topPanel, "topPanel");
            topPanel.Name = "topPanel";
            // 
            // chkIncludeClosedCaneceledOrders
            // 
            chkIncludeClosedCaneceledOrders.Checked = true;
            chkIncludeClosedCaneceledOrders.CheckState = CheckState.Checked;
            resources.ApplyResources(chkIncludeClosedCaneceledOrders, "chkIncludeClosedCaneceledOrders");
            chkIncludeClosedCaneceledOrders.Name = "chkIncludeClosedCaneceledOrders";
            // 
            // btnProcessInventory
            // 
            appearance1.Image = Properties.Resources.box1;
            btnProcessInventory.Appearance = appearance1;
            resources.ApplyResources(btnProcessInventory, "btnProcessInventory");
            btnProcessInventory.Name = "btnProcessInventory";
            btnProcessInventory.Click += new EventHandler(btnProcessInventory_Click);
            // 
            // btnEditCuts
            // 
            appearance2.Image = Properties.Resources.newrecord;
            btnEditCuts.Appearance = appearance2;
            resources.ApplyResources(btnEditCuts, "btnEditCuts");
            btnEditCuts.Name = "btnEditCuts";
            btnEditCuts.Click += new EventHandler(btnEditCuts_Click);
            // 
            // btnIngredients
            // 
            appearance3.Image = Properties.Resources.ingredients;
            btnIngredients.Appearance = appearance3;
            resources.ApplyResources(btnIngredients, "btnIngredients");
            btnIngredients.Name = "btnIngredients";
            btnIngredients.Click += new EventHandler(btnIngredients_Click);
            // 
            // btnKitchenProduction
            // 
            appearance4.Image = Properties.Resources.kitchen_knife;
            btnKitchenProduction.Appearance = appearance4;
            resources.ApplyResources(btnKitchenProduction, "btnKitchenProduction");
            btnKitchenProduction.Name = "btnKitchenProduction";
            btnKitchenProduction.Click += new EventHandler(btnKitchenRequirements_Click);
            // 
            // chkIncludeOpenOrders
            // 
            chkIncludeOpenOrders.Checked = true;
            chkIncludeOpenOrders.CheckState = CheckState.Checked;
            resources.ApplyResources(chkIncludeOpenOrders, "chkIncludeOpenOrders");
            chkIncludeOpenOrders.Name = "chkIncludeOpenOrders";
            // 
            // cmbFoodMenu
            // 
            appearance5.BackColor = Color.White;
            cmbFoodMenu.Appearance = appearance5;
            cmbFoodMenu.BackColor = Color.White;
            resources.ApplyResources(cmbFoodMenu, "cmbFoodMenu");
            cmbFoodMenu.IntValue = 0;
            cmbFoodMenu.Item = null;
            cmbFoodMenu.LoadOnDemand = false;
            cmbFoodMenu.Name = "cmbFoodMenu";
            cmbFoodMenu.ValueChanged += new EventHandler(cmbFoodMenu_ValueChanged);
            // 
            // dtpDateRange
            // 
            dtpDateRange.FromDateVisibility = true;
            resources.ApplyResources(dtpDateRange, "dtpDateRange");
            dtpDateRange.Name = "dtpDateRange";
            dtpDateRange.PeriodId = null;
            dtpDateRange.SuppressEvents = false;
            // 
            // lblMenu
            // 
            resources.ApplyResources(lblMenu, "lblMenu");
            lblMenu.Name = "lblMenu";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(lblWarehouse, "lblWarehouse");
            lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbWarehouse
            // 
            appearance6.BackColor = Color.White;
            cmbWarehouse.Appearance = appearance6;
            cmbWarehouse.BackColor = Color.White;
            cmbWarehouse.IntValue = 0;
            cmbWarehouse.Item = null;
            cmbWarehouse.LoadOnDemand = false;
            resources.ApplyResources(cmbWarehouse, "cmbWarehouse");
            cmbWarehouse.Name = "cmbWarehouse";
            cmbWarehouse.SelectSingleWarehouse = false;
            cmbWarehouse.ValueChanged += new EventHandler(cmbWarehouse_ValueChanged);
            // 
            // btnCreatePrint
            // 
            appearance7.Image = Properties.Resources.Printer;
            btnCreatePrint.Appearance = appearance7;
            resources.ApplyResources(btnCreatePrint, "btnCreatePrint");
            btnCreatePrint.Name = "btnCreatePrint";
            btnCreatePrint.Click += new EventHandler(btnCreatePrint_Click);
            // 
            // btnLoadOrders
            // 
            appearance8.Image = Properties.Resources.bigplaybutton;
            btnLoadOrders.Appearance = appearance8;
            resources.ApplyResources(btnLoadOrders, "btnLoadOrders");
            btnLoadOrders.Name = "btnLoadOrders";
            btnLoadOrders.Click += new EventHandler(btnLoadOrders_Click);
            // 
            // fillPanel
            // 
            fillPanel.Controls.Add(splitter);
            resources.ApplyResources(fillPanel, "fillPanel");
            fillPanel.Name = "fillPanel";
            fillPanel.Paint += new PaintEventHandler(fillPanel_Paint);
            // 
            // splitter
            // 
            resources.ApplyResources(splitter, "splitter");
            splitter.FixedPanel = FixedPanel.Panel1;
            splitter.Name = "splitter";
            splitter.Panel1.Controls.Add(gridSummary);
            splitter.Panel1.Controls.Add(lblSummary);
            splitter.Panel2.Controls.Add(btnExport);
            splitter.Panel2.Controls.Add(lnkSelectDelivered);
            splitter.Panel2.Controls.Add(lnkSelectAdjusted);
            splitter.Panel2.Controls.Add(lnkSelectOpen);
            splitter.Panel2.Controls.Add(gridOrders);
            splitter.Panel2.Controls.Add(lnkSelectNone);
            splitter.Panel2.Controls.Add(lnkSelectAll);
            splitter.Panel2.Controls.Add(ultraLabel1);
            splitter.Panel2.Controls.Add(lblSelect);
            // 
            // gridSummary
            // 
            resources.ApplyResources(gridSummary, "gridSummary");
            appearance9.BackColor = Color.FromArgb(242, 250, 241);
            appearance9.BorderColor = SystemColors.InactiveCaption;
            gridSummary.DisplayLayout.Appearance = appearance9;
            gridSummary.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            gridSummary.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            gridSummary.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance10.BackColor = SystemColors.ActiveBorder;
            appearance10.BackColor2 = SystemColors.ControlDark;
            appearance10.BackGradientStyle = GradientStyle.Vertical;
            appearance10.BorderColor = SystemColors.Window;
            gridSummary.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = SystemColors.GrayText;
            gridSummary.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            gridSummary.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance12.BackColor = SystemColors.ControlLightLight;
            appearance12.BackColor2 = SystemColors.Control;
            appearance12.BackGradientStyle = GradientStyle.Horizontal;
            appearance12.ForeColor = SystemColors.GrayText;
            gridSummary.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            gridSummary.DisplayLayout.MaxColScrollRegions = 1;
            gridSummary.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = SystemColors.Window;
            appearance13.ForeColor = SystemColors.ControlText;
            gridSummary.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            gridSummary.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            gridSummary.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            gridSummary.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gridSummary.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
            gridSummary.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            gridSummary.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False;
            gridSummary.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            gridSummary.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            gridSummary.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance14.BackColor = SystemColors.Window;
            gridSummary.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = Color.Silver;
            appearance15.TextTrimming = TextTrimming.EllipsisCharacter;
            gridSummary.DisplayLayout.Override.CellAppearance = appearance15;
            gridSummary.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            gridSummary.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = SystemColors.Control;
            appearance16.BackColor2 = SystemColors.ControlDark;
            appearance16.BackGradientAlignment = GradientAlignment.Element;
            appearance16.BackGradientStyle = GradientStyle.Horizontal;
            appearance16.BorderColor = SystemColors.Window;
            gridSummary.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            resources.ApplyResources(appearance17, "appearance17");
            gridSummary.DisplayLayout.Override.HeaderAppearance = appearance17;
            gridSummary.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gridSummary.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = SystemColors.Window;
            appearance18.BorderColor = Color.Silver;
            gridSummary.DisplayLayout.Override.RowAppearance = appearance18;
            gridSummary.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            gridSummary.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            gridSummary.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            gridSummary.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            gridSummary.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            gridSummary.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.None;
            gridSummary.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            appearance19.BackColor = SystemColors.ControlLight;
            gridSummary.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            gridSummary.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            gridSummary.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            gridSummary.Name = "gridSummary";
            gridSummary.ReadOnly = true;
            gridSummary.InitializeLayout += new InitializeLayoutEventHandler(gridSummary_InitializeLayout);
            gridSummary.BeforeRowActivate += new RowEventHandler(gridSummary_BeforeRowActivate);
            gridSummary.BeforeSelectChange += new BeforeSelectChangeEventHandler(gridSummary_BeforeSelectChange);
            // 
            // lblSummary
            // 
            resources.ApplyResources(lblSummary, "lblSummary");
            lblSummary.Name = "lblSummary";
            // 
            // btnExport
            // 
            appearance20.Image = Properties.Resources.excel16;
            btnExport.Appearance = appearance20;
            resources.ApplyResources(btnExport, "btnExport");
            btnExport.Name = "btnExport";
            btnExport.Click += new EventHandler(btnExport_Click);
            // 
            // lnkSelectDelivered
            // 
            resources.ApplyResources(lnkSelectDelivered, "lnkSelectDelivered");
            lnkSelectDelivered.Name = "lnkSelectDelivered";
            lnkSelectDelivered.TabStop = true;
            lnkSelectDelivered.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkSelectDelivered_LinkClicked);
            // 
            // lnkSelectAdjusted
            // 
            resources.ApplyResources(lnkSelectAdjusted, "lnkSelectAdjusted");
            lnkSelectAdjusted.Name = "lnkSelectAdjusted";
            lnkSelectAdjusted.TabStop = true;
            lnkSelectAdjusted.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkSelectAdjusted_LinkClicked);
            // 
            // lnkSelectOpen
            // 
            resources.ApplyResources(lnkSelectOpen, "lnkSelectOpen");
            lnkSelectOpen.Name = "lnkSelectOpen";
            lnkSelectOpen.TabStop = true;
            lnkSelectOpen.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkSelectOpen_LinkClicked);
            // 
            // gridOrders
            // 
            resources.ApplyResources(gridOrders, "gridOrders");
            appearance21.BackColor = Color.FromArgb(242, 250, 241);
            appearance21.BorderColor = SystemColors.InactiveCaption;
            gridOrders.DisplayLayout.Appearance = appearance21;
            gridOrders.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            gridOrders.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            gridOrders.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance22.BackColor = SystemColors.ActiveBorder;
            appearance22.BackColor2 = SystemColors.ControlDark;
            appearance22.BackGradientStyle = GradientStyle.Vertical;
            appearance22.BorderColor = SystemColors.Window;
            gridOrders.DisplayLayout.GroupByBox.Appearance = appearance22;
            appearance23.ForeColor = SystemColors.GrayText;
            gridOrders.DisplayLayout.GroupByBox.BandLabelAppearance = appearance23;
            gridOrders.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance24.BackColor = SystemColors.ControlLightLight;
            appearance24.BackColor2 = SystemColors.Control;
            appearance24.BackGradientStyle = GradientStyle.Horizontal;
            appearance24.ForeColor = SystemColors.GrayText;
            gridOrders.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            gridOrders.DisplayLayout.MaxColScrollRegions = 1;
            gridOrders.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = SystemColors.Window;
            appearance25.ForeColor = SystemColors.ControlText;
            gridOrders.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            gridOrders.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            gridOrders.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            gridOrders.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
            gridOrders.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            gridOrders.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False;
            gridOrders.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            gridOrders.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            gridOrders.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance26.BackColor = SystemColors.Window;
            gridOrders.DisplayLayout.Override.CardAreaAppearance = appearance26;
            appearance27.BorderColor = Color.Silver;
            appearance27.TextTrimming = TextTrimming.EllipsisCharacter;
            gridOrders.DisplayLayout.Override.CellAppearance = appearance27;
            gridOrders.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            gridOrders.DisplayLayout.Override.CellPadding = 0;
            appearance28.BackColor = SystemColors.Control;
            appearance28.BackColor2 = SystemColors.ControlDark;
            appearance28.BackGradientAlignment = GradientAlignment.Element;
            appearance28.BackGradientStyle = GradientStyle.Horizontal;
            appearance28.BorderColor = SystemColors.Window;
            gridOrders.DisplayLayout.Override.GroupByRowAppearance = appearance28;
            resources.ApplyResources(appearance29, "appearance29");
            gridOrders.DisplayLayout.Override.HeaderAppearance = appearance29;
            gridOrders.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gridOrders.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance30.BackColor = SystemColors.Window;
            appearance30.BorderColor = Color.Silver;
            gridOrders.DisplayLayout.Override.RowAppearance = appearance30;
            gridOrders.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            gridOrders.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            gridOrders.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            gridOrders.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            gridOrders.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            gridOrders.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.None;
            gridOrders.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            appearance31.BackColor = SystemColors.ControlLight;
            gridOrders.DisplayLayout.Override.TemplateAddRowAppearance = appearance31;
            gridOrders.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            gridOrders.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            gridOrders.Name = "gridOrders";
            gridOrders.UpdateMode = UpdateMode.OnUpdate;
            gridOrders.AfterCellUpdate += new CellEventHandler(gridOrders_AfterCellUpdate);
            gridOrders.InitializeLayout += new InitializeLayoutEventHandler(gridOrders_InitializeLayout);
            gridOrders.CellChange += new CellEventHandler(gridOrders_CellChange);
            gridOrders.BeforeCellActivate += new CancelableCellEventHandler(gridOrders_BeforeCellActivate);
            gridOrders.DoubleClickCell += new DoubleClickCellEventHandler(gridOrders_DoubleClickCell);
            gridOrders.FilterRow += new FilterRowEventHandler(gridOrders_FilterRow);
            // 
            // lnkSelectNone
            // 
            resources.ApplyResources(lnkSelectNone, "lnkSelectNone");
            lnkSelectNone.Name = "lnkSelectNone";
            lnkSelectNone.TabStop = true;
            lnkSelectNone.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkSelectNone_LinkClicked);
            // 
            // lnkSelectAll
            // 
            resources.ApplyResources(lnkSelectAll, "lnkSelectAll");
            lnkSelectAll.Name = "lnkSelectAll";
            lnkSelectAll.TabStop = true;
            lnkSelectAll.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkSelectAll_LinkClicked);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(ultraLabel1, "ultraLabel1");
            ultraLabel1.Name = "ultraLabel1";
            // 
            // lblSelect
            // 
            resources.ApplyResources(lblSelect, "lblSelect");
            lblSelect.Name = "lblSelect";
            // 
            // chkIncludeZeroQuantities
            // 
            resources.ApplyResources(chkIncludeZeroQuantities, "chkIncludeZeroQuantities");
            chkIncludeZeroQuantities.Name = "chkIncludeZeroQuantities";
            // 
            // ProcessFoodOrdersForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(fillPanel);
            Controls.Add(topPanel);
            Name = "ProcessFoodOrdersForm";
            Load += new EventHandler(DriverFoodOrdersForm_Load);
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            ((ISupportInitialize)chkIncludeClosedCaneceledOrders).EndInit();
            ((ISupportInitialize)chkIncludeOpenOrders).EndInit();
            ((ISupportInitialize)cmbFoodMenu).EndInit();
            ((ISupportInitialize)cmbWarehouse).EndInit();
            fillPanel.ResumeLayout(false);
            splitter.Panel1.ResumeLayout(false);
            splitter.Panel2.ResumeLayout(false);
            splitter.Panel2.PerformLayout();
            ((ISupportInitialize)splitter).EndInit();
            splitter.ResumeLayout(false);
            ((ISupportInitialize)gridSummary).EndInit();
            ((ISupportInitialize)gridOrders).EndInit();
            ((ISupportInitialize)chkIncludeZeroQuantities).EndInit();
            ResumeLayout(false);
        }
        #endregion

    }
}
