/*
 * Runs the route reconciliation report. The user picks a region, a warehouse, a route and a
 * period, and each choice loads or checks the next one down. GetReportData copies the chosen
 * criteria and their display texts into fields before it fetches the dataset. The print button,
 * the on-demand transaction loading when a product row is expanded, and the service-card form all
 * read those copies, not the live controls. So they always work on the criteria of the last fetch.
 * ReportGridInitializeLayout lays out the grid bands, which shift by one position when the report
 * is grouped by route.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface.Controllers;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Form to select parameters for and display the RouteReconciliationReport.
    /// </summary>
    public partial class RouteReconciliationForm : BaseReportForm
    {
        #region Private fields

        /// <summary>
        /// Created in the Load handler and kept disabled until GetReportData gets back a non-null
        /// dataset.
        /// </summary>
        private ToolStripItem printButton;
        /// <summary>
        /// Fields from here to periodText are filled only by GetReportData. Later printing and
        /// detail requests therefore use the criteria of the last run, even if the user has changed
        /// the combos since then.
        /// </summary>
        private int periodId;
        private int regionId;
        private int warehouseId;
        private int routeId;
        private int periodType;
        private DateTime toDate;
        private bool groupByRoute;
        private bool includeUnconfirmedTransactions;
        /// <summary>
        /// True only while PrintPreview is running. The row-expanded handler checks it and returns
        /// early, so expansions during the preview do not fetch data or resize columns.
        /// </summary>
        private bool printingGrid;
        private string regionText;
        private string warehouseText;
        private string routeText;
        private string periodText;

        #endregion

        #region Constuctors

        /// <summary>
        /// Initialises a new instance of the RouteReconciliationForm class.
        /// </summary>
        public RouteReconciliationForm()
        {
            InitializeComponent();

            ReportType = ReportDisplayType.Custom;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Called on loading.
        /// </summary>
        private void RouteReconciliationForm_Load(object sender, EventArgs e)
        {
            // set up the Print button
            printButton = ToolStrip.Items.Add("Print");
            // The button is added at run time on the right of the inherited tool strip. It starts
            // disabled because there is no data to print yet.
            printButton.Alignment = ToolStripItemAlignment.Right;
            printButton.Enabled = false;
            printButton.Click += printButton_Click;

            // get the data for the menus...
            ClientProxy.Instance.PerformOperation(() => cmbRegion.Load(false, true), Cursor, "Error loading regions");
            // The designer sets CheckedIndex 0, whose item has DataValue 1, so the first period
            // load asks for type 1.
            ClientProxy.Instance.PerformOperation(() => cmbPeriod.Load(true, (int)optPeriodType.Value),
                Cursor, "Error loading periods");
            // Run after both loads so the criteria state matches whatever the combos now hold. If
            // any of the four combos has no selection, the criteria are invalid.
            CheckCriteria();
        }

        /// <summary>
        /// Checks that all criteria are valid.
        /// </summary>
        private void CheckCriteria()
        {
            // All four selections are needed. The end date is not checked here, even when it is
            // shown.
            SetCriteriaValid(cmbRegion.SelectedItem != null &&
                             cmbWarehouse.SelectedItem != null &&
                             cmbRoute.SelectedItem != null &&
                             cmbPeriod.SelectedItem != null);
        }

        /// <summary>
        /// Called when the Region selection is changed.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // When a region is selected, the warehouse list is reloaded for it and the criteria
            // are checked again. When it is cleared, the criteria are simply marked invalid and
            // the warehouse combo keeps its old list.
            if (cmbRegion.SelectedItem != null)
            {
                LoadWarehouses(cmbRegion.RegionId);
                CheckCriteria();
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Load the warehouse combo.
        /// </summary>
        private void LoadWarehouses(int regionId)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The combo is enabled before it is loaded. Any load error is wrapped and shown,
                // not rethrown, and the cursor is restored in finally.
                cmbWarehouse.Enabled = true;
                cmbWarehouse.Load(regionId, false, false, true);
                // Selects a warehouse after the load, so the criteria can become valid without the
                // user picking one.
                cmbWarehouse.SelectSingleRecordOrAll();
            }
            catch (Exception exception)
            {
                ErrorHandler.Display(new ApplicationException("Error loading warehouses", exception));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Called when the warehouse selection is changed.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // This follows the same pattern as the region handler, one level down: a selected
            // warehouse reloads the routes, and no selection makes the criteria invalid.
            if (cmbWarehouse.SelectedItem != null)
            {
                LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
                CheckCriteria();
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Load the Routes combo.
        /// </summary>
        private void LoadRoutes(int regionId, int warehouseId)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // If this load throws, the next line is skipped, so the route combo is enabled
                // only after a successful load.
                cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
                cmbRoute.Enabled = true;
            }
            catch (Exception exception)
            {
                ErrorHandler.Display(new ApplicationException("Error loading routes", exception));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies every criterion and its display text into fields, calls the service with them,
        /// and enables printing only when a dataset comes back. The returned dataset is also kept
        /// in reportData, which the detail merge and the printed report use.
        /// </summary>
        protected override object GetReportData()
        {
            periodId = cmbPeriod.PeriodId;
            regionId = cmbRegion.RegionId;
            warehouseId = cmbWarehouse.WarehouseId;
            routeId = cmbRoute.RouteId;
            toDate = dtpEnd.Date;
            // Gives 1 or 2, the DataValues of the two option items set in the designer.
            periodType = (int) optPeriodType.Value;
            groupByRoute = chkGroupByRoute.Checked;
            includeUnconfirmedTransactions = chkIncludeUnconfirmedTransactions.Checked;
            regionText = cmbRegion.Text;
            warehouseText = cmbWarehouse.Text;
            routeText = cmbRoute.Text;
            periodText = cmbPeriod.Text;

            // The argument order must match the service signature: period, region, warehouse,
            // route, end date, period type, grouping flag, unconfirmed flag.
            reportData = ClientProxy.Instance.GetRouteReconciliation(periodId, regionId, warehouseId, routeId, toDate, periodType, groupByRoute, includeUnconfirmedTransactions);
            printButton.Enabled = reportData != null;
            return reportData;
        }

        /// <summary>
        /// Called when the period selection is changed.
        /// </summary>
        private void cmbPeriod_ValueChanged(object sender, EventArgs e)
        {
            if (cmbPeriod.SelectedItem != null)
            {
                // The end-date controls are shown only for the period whose id is 0. For example,
                // PeriodId 0 shows them and PeriodId 5 hides them. toDate is still read from
                // dtpEnd in GetReportData either way.
                lblEnd.Visible = cmbPeriod.PeriodId == 0;
                dtpEnd.Visible = cmbPeriod.PeriodId == 0;
                CheckCriteria();
            }
            else
            {
                // With no period selected, the date controls are hidden and the criteria are
                // marked invalid.
                lblEnd.Visible = false;
                dtpEnd.Visible = false;
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Called when the route selection is changed.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRoute.SelectedItem != null)
            {
                CheckCriteria();
                // Picking the route with id 0 ticks group-by-route, and any specific route unticks
                // it. The user can still change the box afterwards.
                chkGroupByRoute.Checked = cmbRoute.RouteId == 0;
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Called when the print button is clicked.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            // The variant comes from the grouping flag saved at the last fetch, not from the
            // checkbox now: 1 when grouped by route, otherwise 0.
            var selectedVariant = 0;
            if (groupByRoute)
            {
                selectedVariant = 1;
            }
            // The report receives the saved texts and date, so its headings match the data that
            // was fetched.
            var report = new RouteReconciliationReport(
                reportData,
                regionText,
                warehouseText,
                routeText,
                periodText,
                toDate,
                selectedVariant)
                         {MdiParent = MdiParent};
            report.Show();
        }

        /// <summary>
        /// Called on initial layout of report grid.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // reset grid layout
            GridHelper.FormatGridColumns(reportGrid, false);
            GridHelper.FormatGridAlignment(reportGrid);

            // Band positions depend on grouping. When grouped, band 0 holds routes, so categories,
            // products and transactions are 1, 2 and 3. When not grouped, they are 0, 1 and 2. The
            // index is read from the checkbox's current state.
            var bandIndex = chkGroupByRoute.Checked ? 1 : 0;
            var productCategoryBand = e.Layout.Bands[bandIndex++];
            var productBand = e.Layout.Bands[bandIndex++];
            var transactionBand = e.Layout.Bands[bandIndex];

            if (chkGroupByRoute.Checked)
            {
                var routeBand = e.Layout.Bands[0];
                GridHelper.HideColumnIfExists(routeBand, "RouteId");
                GridHelper.ShowBandTotals(routeBand);
                routeBand.ColHeaderLines = 3;
                // A fixed header keeps the Route column in view while the user scrolls sideways,
                // because the designer turns on UseFixedHeaders. The indexer throws if the column
                // is missing, unlike the IfExists helpers.
                routeBand.Columns["Route"].Header.Fixed = true;
                GridHelper.RenameColumnIfExists(routeBand, "StartCost", "Start\nCost");
                GridHelper.RenameColumnIfExists(routeBand, "ReqsCost", "Reqs\nCost");
                GridHelper.RenameColumnIfExists(routeBand, "ReturnsCost", "Returns\nCost");
                GridHelper.RenameColumnIfExists(routeBand, "WasteCost", "Waste\nCost");
                GridHelper.RenameColumnIfExists(routeBand, "FillsCost", "Fills\nCost");
                GridHelper.RenameColumnIfExists(routeBand, "InterRouteFills", "Inter\nRte\nFills");
                GridHelper.RenameColumnIfExists(routeBand, "InterRouteFillsCost", "Inter Rte\nFills\nCost");
                GridHelper.RenameColumnIfExists(routeBand, "SalesCost", "Sales\nCost");
                GridHelper.RenameColumnIfExists(routeBand, "TransfersCost", "Transfers\nCost");
                GridHelper.RenameColumnIfExists(routeBand, "StockCountAdjs", "Count\nAdj");
                GridHelper.RenameColumnIfExists(routeBand, "StockCountAdjsCost", "Count\nAdj\nCost");
                GridHelper.RenameColumnIfExists(routeBand, "EndCost", "End\nCost");
                GridHelper.HideColumnIfExists(routeBand, "ValueAdjustment");
                // Columns can be sized freely and are sized to fit the rows currently visible.
                routeBand.Override.AllowColSizing = AllowColSizing.Free;
                routeBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                routeBand.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            }

            // product category band
            GridHelper.HideColumnIfExists(productCategoryBand, "ProductCategoryId");
            GridHelper.ShowBandTotals(productCategoryBand);
            productCategoryBand.ColHeaderLines = 3;
            productCategoryBand.Columns["ProductCategory"].Header.Fixed = true;
            GridHelper.RenameColumnIfExists(productCategoryBand, "ProductCategory", "Category");
            GridHelper.RenameColumnIfExists(productCategoryBand, "StartCost", "Start\nCost");
            GridHelper.RenameColumnIfExists(productCategoryBand, "ReqsCost", "Reqs\nCost");
            GridHelper.RenameColumnIfExists(productCategoryBand, "ReturnsCost", "Returns\nCost");
            GridHelper.RenameColumnIfExists(productCategoryBand, "WasteCost", "Waste\nCost");
            GridHelper.RenameColumnIfExists(productCategoryBand, "FillsCost", "Fills\nCost");
            GridHelper.RenameColumnIfExists(productCategoryBand, "InterRouteFills", "Inter\nRte\nFills");
            GridHelper.RenameColumnIfExists(productCategoryBand, "InterRouteFillsCost", "Inter Rte\nFills\nCost");
            GridHelper.RenameColumnIfExists(productCategoryBand, "SalesCost", "Sales\nCost");
            GridHelper.RenameColumnIfExists(productCategoryBand, "TransfersCost", "Transfers\nCost");
            GridHelper.RenameColumnIfExists(productCategoryBand, "StockCountAdjs", "Count\nAdj");
            GridHelper.RenameColumnIfExists(productCategoryBand, "StockCountAdjsCost", "Count\nAdj\nCost");
            GridHelper.RenameColumnIfExists(productCategoryBand, "EndCost", "End\nCost");
            GridHelper.HideColumnIfExists(productCategoryBand, "ValueAdjustment");
            GridHelper.HideColumnIfExists(productCategoryBand, "RouteId");
            productCategoryBand.Override.AllowColSizing = AllowColSizing.Free;
            productCategoryBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            // Only visible columns get a fixed width sized to the visible rows. Hidden id columns
            // are skipped.
            foreach (var column in productCategoryBand.Columns)
            {
                if (!column.Hidden)
                {
                    GridHelper.SetColumnFixedWidth(productCategoryBand, column.Key, PerformAutoSizeType.VisibleRows, true);
                }
            }

            // product band
            productBand.ColHeaderLines = 3;
            GridHelper.HideColumnIfExists(productBand, "ProductCategoryId");
            GridHelper.HideColumnIfExists(productBand, "ProductId");
            GridHelper.HideColumnIfExists(productBand, "RouteId");
            GridHelper.RenameColumnIfExists(productBand, "StartCost", "Start\nCost");
            GridHelper.RenameColumnIfExists(productBand, "ReqsCost", "Reqs\nCost");
            GridHelper.RenameColumnIfExists(productBand, "ReturnsCost", "Returns\nCost");
            GridHelper.RenameColumnIfExists(productBand, "WasteCost", "Waste\nCost");
            GridHelper.RenameColumnIfExists(productBand, "FillsCost", "Fills\nCost");
            GridHelper.RenameColumnIfExists(productBand, "InterRouteFills", "Inter\nRte\nFills");
            GridHelper.RenameColumnIfExists(productBand, "InterRouteFillsCost", "Inter Rte\nFills\nCost");
            GridHelper.RenameColumnIfExists(productBand, "SalesCost", "Sales\nCost");
            GridHelper.RenameColumnIfExists(productBand, "TransfersCost", "Transfers\nCost");
            GridHelper.RenameColumnIfExists(productBand, "StockCountAdjs", "Count\nAdj");
            GridHelper.RenameColumnIfExists(productBand, "StockCountAdjsCost", "Count\nAdj Cost");
            GridHelper.RenameColumnIfExists(productBand, "EndCost", "End\nCost");
            GridHelper.HideColumnIfExists(productBand, "ValueAdjustment");
            // As with the route and category bands, the product name stays in view during
            // horizontal scrolling.
            productBand.Columns["Product"].Header.Fixed = true;
            productBand.Override.AllowColSizing = AllowColSizing.Free;
            productBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            GridHelper.ShowBandTotals(productBand);

            // transactions band
            GridHelper.HideColumnIfExists(transactionBand, "ProductId");
            GridHelper.HideColumnIfExists(transactionBand, "TransferTypeId");
            GridHelper.HideColumnIfExists(transactionBand, "RouteId");
            GridHelper.RenameColumnIfExists(transactionBand, "TransferDate", "Date");
            GridHelper.RenameColumnIfExists(transactionBand, "TransType", "Type");
            GridHelper.RenameColumnIfExists(transactionBand, "InvoicePrice", "Inv. Price");
            GridHelper.RenameColumnIfExists(transactionBand, "WasteQty", "Waste");
            GridHelper.RenameColumnIfExists(transactionBand, "WasteCost", "Waste Cost");
            transactionBand.Override.AllowColSizing = AllowColSizing.Free;
            transactionBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            GridHelper.ShowBandTotals(transactionBand);
        }

        /// <summary>
        /// Called when a row on the report grid is double clicked.
        /// </summary>
        private void reportGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A row that has child bands only toggles open or closed. Only data rows in the
            // Transaction_Product band open a transaction.
            if (e.Row.ChildBands != null)
            {
                // toggle row expansion
                e.Row.Expanded = !e.Row.Expanded;
            }
            else
            {
                // see if it's a Transaction band row
                if (e.Row.IsDataRow && e.Row.Band.Key == "Transaction_Product")
                {
                    var row = e.Row;
                    // Id is unboxed directly and must be an int. TransferTypeId goes through
                    // Convert.ToInt32, which also accepts other numeric types.
                    var transferId = (int)row.Cells["Id"].Value;
                    var transferType = (TransferType)Convert.ToInt32(row.Cells["TransferTypeId"].Value);
                    var typeName = (string)row.Cells["TransType"].Value;
                    LoadTransfer(transferType, transferId, typeName, row);
                }
            }
        }

        /// <summary>
        /// Load the Warehouse Transaction form for display.
        /// </summary>
        private void LoadTransfer(TransferType transferType, int transferId, string typeName, UltraGridRow row)
        {
            // A TransferTypeId of -1 opens the service-card form instead of a warehouse
            // transaction. Its second argument is true when the saved periodId is zero or less.
            if ((int)row.Cells["TransferTypeId"].Value == -1)
            {
                var form = new EnterServiceCardsForm(transferId, periodId <= 0) {MdiParent = MdiParent};
                form.Show();
            }
            else
            {
                var controller = new InventoryController();
                // The MDI parent must be a MainForm, or the cast throws InvalidCastException.
                controller.ShowWarehouseTransaction((MainForm) MdiParent, transferType, transferId, typeName);
            }
        }

        /// <summary>
        /// Called when the report type changed.
        /// </summary>
        private void optPeriodType_ValueChanged(object sender, EventArgs e)
        {
            // Periods are reloaded for the new type, and the criteria are checked again because
            // the period selection may have changed.
            ClientProxy.Instance.PerformOperation(() => cmbPeriod.Load(true, (int) optPeriodType.Value), Cursor, "Error loading periods");
            CheckCriteria();
        }

        /// <summary>
        /// Shows a print preview of the report grid.
        /// </summary>
        protected override void PrintGrid()
        {
            printingGrid = true;
            reportGrid.PrintPreview();
            printingGrid = false;
        }

        /// <summary>
        /// Called after a row has been expanded.
        /// </summary>
        private void reportGrid_AfterRowExpanded(object sender, RowEventArgs e)
        {
            // Skip lazy loading and resizing while the print preview is open.
            if (printingGrid) { return; }

            // Only product rows load transactions on demand. The band is matched by its string
            // form.
            if (e.Row.Band.ToString().Equals("Product_ProductCategory"))
            {
                // Tag marks a row whose transactions have already been requested, so expanding it
                // again neither fetches again nor merges duplicate rows.
                if (e.Row.Tag == null)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // Load the additional transactions
                    var productId = (int)e.Row.Cells["ProductId"].Value;
                    // This local routeId comes from the row and hides the field of the same name.
                    // In grouped mode, each route's product fetches only that route's
                    // transactions, while the other criteria come from the last run.
                    var routeId = (int)e.Row.Cells["RouteId"].Value;
                    ClientProxy.TryCatch(() =>
                    {
                        var transactions = ClientProxy.Instance.GetRouteReconciliationDetail(periodId, regionId, warehouseId, routeId,
                                                                                             toDate, periodType, productId, includeUnconfirmedTransactions).Tables[0];
                        // The detail rows are merged into the Transaction table of the held
                        // dataset, so they appear as child rows under the expanded product.
                        reportData.Tables["Transaction"].Merge(transactions);
                    }, Cursor, "Error loading transactions");
                    e.Row.Tag = true;
                }

                // After the first on-demand load, the grid checks whether a row has children when
                // it is expanded before showing an indicator.
                reportGrid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

                GridHelper.SetFixedWidthColumns(e.Row.Band, "TransType");
                GridHelper.SetFixedWidthColumns(e.Row.Band, "TransferDate");
                // TransType width is capped to its visible rows after both transaction columns are
                // fixed.
                GridHelper.SetColumnMaxWidth(e.Row.Band, "TransType", PerformAutoSizeType.VisibleRows, true);
            }

            // The band of the first child row is resized to fit all of its rows, and column
            // dragging is turned off. A performance timer times this step.
            if (e.Row.HasChild())
            {
                var timer = new PerfTimer("RouteReconciliation child band", true);

                var child = e.Row.GetChild(ChildRow.First);
                if (child != null)
                {
                    var band = child.Band;
                    
                    band.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                    band.Override.AllowColSizing = AllowColSizing.None;
                    GridHelper.AutoSizeBandCustom(child, true);
                }
                timer.Stop();
            }
            // Resets the wait cursor on every path that reaches this line, including product rows
            // whose data was already loaded.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion
    }
}
