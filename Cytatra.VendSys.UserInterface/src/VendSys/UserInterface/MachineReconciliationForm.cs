/*
 * Collects report criteria, fetches a machine reconciliation DataSet through the client proxy, and
 * shows it in a multi-band grid whose shape depends on the report-by choice. Region, warehouse and
 * route combos cascade: picking a region loads its warehouses, and picking a warehouse loads its
 * routes. Each combo change re-checks whether all four combos have a selection. GetReportData
 * stores the criteria in fields that LoadReport, grid layout, lazy row expansion and printing read
 * later. Expanding a product or asset row fetches its transactions once and merges them into the
 * Transaction table, and printing opens a separate report window over the loaded data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.Reports;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Form for the Machine Reconciliation report
    /// </summary>
    public partial class MachineReconciliationForm : BaseReportForm
    {
        #region Constructor & Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public MachineReconciliationForm()
        {
            // Designer controls are created first; the form then asks its base report form for
            // grid display.
            InitializeComponent();
            ReportType = ReportDisplayType.Grid;
        }

        /// <summary>
        /// Adds the print button, then loads regions and periods through the proxy with an error
        /// message for each. Periods load for the period type currently checked in optPeriodType,
        /// which the designer starts at index 0 (data value 1). Warehouses and routes stay empty
        /// until a region and then a warehouse are chosen.
        /// </summary>
        private void MachineReconciliationForm_Load(object sender, EventArgs e)
        {
            // The print button is created here rather than in the designer. It starts disabled and
            // is enabled only once GetReportData returns non-null data.
            printButton = ToolStrip.Items.Add("Print");
			printButton.Alignment = ToolStripItemAlignment.Right;
            printButton.Enabled = false;
            printButton.Click += printButton_Click;

            // Selects the first of the three print-by entries the designer loads from resources;
            // updatePrintByOptions may replace them after a report run.
            cmbPrintBy.SelectedIndex = 0;

            // Run the methods on the background worker thread
            ClientProxy.Instance.PerformOperation(() =>
                        { cmbRegion.Load(false, true); },
                        this.Cursor, "Error loading regions");

            // Run the methods on the background worker thread
            ClientProxy.Instance.PerformOperation(() =>
                        { cmbPeriod.Load(true, (int)optPeriodType.Value); },
                        this.Cursor, "Error loading periods");
        }

        /// <summary>
        /// First step of the cascade. A region with a selection reloads the warehouse list.
        /// Criteria are valid only when region, warehouse, route and period all have a selected
        /// item, and any cleared combo makes them invalid.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                // Warehouses are reloaded on every region change, so the warehouse list always
                // belongs to the region now selected.
                LoadWarehouses(cmbRegion.RegionId);
                SetCriteriaValid((cmbRegion.SelectedItem != null &&
                                    cmbWarehouse.SelectedItem != null &&
                                    cmbRoute.SelectedItem != null &&
                                    cmbPeriod.SelectedItem != null));
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Loads the warehouse combo for a region on the UI thread with a wait cursor. Failures are
        /// wrapped in an ApplicationException and shown by ErrorHandler instead of being rethrown.
        /// The finally block restores the default cursor on both paths.
        /// </summary>
        private void LoadWarehouses(int regionId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                cmbWarehouse.Load(regionId, false, false, true);
                // Reached only when the load did not throw; after a failure the combo's enabled
                // state is left unchanged.
                cmbWarehouse.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading warehouses", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Second step of the cascade. A warehouse with a selection reloads the routes for the
        /// current region and warehouse, then re-checks the same four-combo validity rule.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
                SetCriteriaValid((cmbRegion.SelectedItem != null &&
                                    cmbWarehouse.SelectedItem != null &&
                                    cmbRoute.SelectedItem != null &&
                                    cmbPeriod.SelectedItem != null));
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Loads the route combo on the UI thread with a wait cursor, shows any error through
        /// ErrorHandler, and restores the cursor in finally.
        /// </summary>
        private void LoadRoutes(int regionId, int warehouseId)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The region and warehouse ids are read from the combos at call time.
                cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
                cmbRoute.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading routes", ex));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region Event & Overrides
        /// <summary>
        /// Created in the Load handler; GetReportData enables it.
        /// </summary>
        private ToolStripItem printButton;
        /// <summary>
        /// The following fields hold the criteria as they were at the last GetReportData call.
        /// reportGrid_AfterRowExpanded reads them, so transactions fetched when a row is expanded
        /// match the criteria of the report on screen, even if the user has changed the controls
        /// since.
        /// </summary>
        int periodId;
		int regionId;
		int routeId;
		DateTime toDate;
		int periodType;
        int warehouseId;
        /// <summary>
        /// The deepest grid band, which holds transaction rows. It is set during grid layout: band
        /// 3 when reporting by product and band 2 when reporting by asset. Row expansion reads it
        /// to size columns.
        /// </summary>
        UltraGridBand transactionBand;
        /// <summary>
        /// Starts at 1 (product), matching the designer's first report-by option. It selects the
        /// relations built in LoadReport, the band layout, the print-by list and the print caption;
        /// the code handles only the values 1 and 2.
        /// </summary>
        int reportBy = 1;

        /// <summary>
        /// Gets and displays the report data
        /// </summary>
        /// <returns></returns>
        protected override object GetReportData()
        {
            //Get the report data
            reportData = ClientProxy.Instance.GetMachineReconciliation(cmbPeriod.PeriodId,
                                                               cmbRegion.RegionId,
                                                               cmbWarehouse.WarehouseId,
                                                               cmbRoute.RouteId,
                                                               dtpEnd.Date,
                                                               (int)optPeriodType.Value,
                                                               (int)optReportBy.Value,
                                                               chkIncludeVending.Checked,
                                                               chkIncludeMarkets.Checked);

            // The snapshot is taken after the fetch. If GetMachineReconciliation throws, these
            // fields keep the values from the previous run.
            reportBy = (int)optReportBy.Value;
            periodId = cmbPeriod.PeriodId;
            regionId = cmbRegion.RegionId;
            warehouseId = cmbWarehouse.WarehouseId;
            routeId = cmbRoute.RouteId;
            toDate = dtpEnd.Date;
            periodType = (int)optPeriodType.Value;

            // Must follow the reportBy assignment, because the print-by list is chosen from the
            // new report-by value.
            updatePrintByOptions();

            // A null result leaves printing disabled, so printButton_Click runs only after a
            // successful fetch.
            printButton.Enabled = (this.reportData != null);
            return reportData;
        }

        /// <summary>
        /// Builds and shows the printable report from the loaded data. The report-by caption comes
        /// from the stored reportBy: 1 gives "Product" and any other value gives "Asset". Region,
        /// warehouse, route, period and end date come from the controls' current text and value,
        /// not from the stored criteria.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
                string reportByDesc;
                if (reportBy == 1)
                    reportByDesc = "Product";
                else
                    reportByDesc = "Asset";

                // cmbPrintBy.Text is whichever entry updatePrintByOptions left selected, or the
                // user's later choice.
                MachineReconciliationReport rpt = new MachineReconciliationReport(this.reportData,
                                                        cmbRegion.Text,
                                                        cmbWarehouse.Text,
                                                        cmbRoute.Text,
                                                        cmbPeriod.Text,
                                                        dtpEnd.Date,
                                                        reportByDesc,
                                                        cmbPrintBy.Text);

                // The report window shares this form's MDI parent and opens as a separate child
                // window.
                rpt.MdiParent = this.MdiParent;
                rpt.Show();
        }

        /// <summary>
        /// A period id of 0 shows the end-date label and picker. For example, PeriodId 0 shows
        /// dtpEnd and PeriodId 7 hides it. A cleared period hides both and marks the criteria
        /// invalid.
        /// </summary>
        private void cmbPeriod_ValueChanged(object sender, EventArgs e)
        {
            if (cmbPeriod.SelectedItem != null)
            {
                // lblEnd and dtpEnd are always shown or hidden together, and both follow the same
                // PeriodId == 0 test.
                lblEnd.Visible = (cmbPeriod.PeriodId == 0);
                dtpEnd.Visible = (cmbPeriod.PeriodId == 0);
                SetCriteriaValid((cmbRegion.SelectedItem != null &&
                                    cmbWarehouse.SelectedItem != null &&
                                    cmbRoute.SelectedItem != null &&
                                    cmbPeriod.SelectedItem != null));
            }
            else
            {
                // No selection is treated like a non-zero period: the end date is hidden.
                lblEnd.Visible = false;
                dtpEnd.Visible = false;
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Route is the last step of the cascade and loads nothing further; it only re-checks the
        /// four-combo validity rule.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRoute.SelectedItem != null)
            {
                SetCriteriaValid((cmbRegion.SelectedItem != null &&
                                  cmbWarehouse.SelectedItem != null &&
                                  cmbRoute.SelectedItem != null &&
                                  cmbPeriod.SelectedItem != null));
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// Builds the DataSet relations that turn the flat result tables into grid bands, then
        /// binds the grid. Reporting by product builds the chain ProductCategory → ProductGroup →
        /// Product → Transaction, which gives bands 0 to 3. Reporting by asset builds Route → Asset
        /// and, when a Transaction table exists, Asset → Transaction, which gives bands 0 to 2.
        /// ReportGridInitializeLayout indexes bands by these positions.
        /// </summary>
        protected override void LoadReport()
        {
            // The base implementation runs first; relations are added to reportData only
            // afterwards.
            base.LoadReport();

            if (reportBy == 1)
            {
                // Groups are linked to their category through ProductCategoryId.
                DataColumn parentCol = reportData.Tables["ProductCategory"].Columns["ProductCategoryId"];
                DataColumn childCol = reportData.Tables["ProductGroup"].Columns["ProductCategoryId"];
                GridHelper.CreateRelation(reportData, parentCol, childCol, "CategoryGroupRelation");
                
                // Products are linked to their group through ProductGroupId.
                parentCol = reportData.Tables["ProductGroup"].Columns["ProductGroupId"];
                childCol = reportData.Tables["Product"].Columns["ProductGroupId"];
                GridHelper.CreateRelation(reportData, parentCol, childCol, "GroupProductRelation");

                // Transactions are linked to their product through ProductId. The name
                // "TransactionRelation" becomes the band key that reportGrid_DoubleClickRow
                // checks.
                parentCol = reportData.Tables["Product"].Columns["ProductId"];
                childCol = reportData.Tables["Transaction"].Columns["ProductId"];
                GridHelper.CreateRelation(reportData, parentCol, childCol, "TransactionRelation");
            }
            else if (reportBy == 2)
            {
                //Need to create 'fake' relationships so that the VALUE column appears on the 1st band
                DataColumn parentCol = reportData.Tables["Route"].Columns["RouteId"];
                // Assets are linked to their route through RouteId, so routes form band 0 and
                // assets form band 1.
                DataColumn childCol = reportData.Tables["Asset"].Columns["RouteId"];
                GridHelper.CreateRelation(reportData, parentCol, childCol, "RouteAssetRelation");

                // A result without a Transaction table gets no third band, and the layout's
                // Bands.Count checks then skip the transaction band.
                if (reportData.Tables.Contains("Transaction"))
                {
                    //Need to be a two-field relationship because we can have 2 transaction with the same number, but different assets
                    DataColumn[] parentColCol = new DataColumn[2];
                    // A transaction matches its asset through both AssetId and RouteId. For
                    // example, asset 3 listed under routes 1 and 2 is two parent rows, and a
                    // transaction with AssetId 3 and RouteId 2 attaches only to the route 2 row.
                    DataColumn[] childColCol = new DataColumn[2];
                    parentColCol[0] = reportData.Tables["Asset"].Columns["AssetId"];
                    parentColCol[1] = reportData.Tables["Asset"].Columns["RouteId"];
                    childColCol[0] = reportData.Tables["Transaction"].Columns["AssetId"];
                    childColCol[1] = reportData.Tables["Transaction"].Columns["RouteId"];

                    // When this relation is added with constraints, the (AssetId, RouteId) pair
                    // must be unique in Asset, and Add throws if it is not. It uses the same
                    // "TransactionRelation" name as the product chain, so double-click drill-down
                    // works in both modes.
                    DataRelation relation = new DataRelation("TransactionRelation", parentColCol, childColCol);
                    reportData.Relations.Add(relation);
                }
            }

            // Binding happens after the relations exist, so the grid builds its child bands from
            // them.
            ReportGrid.DataSource = reportData; //Set the source for the ultragrid
            ReportGrid.Update();
        }

        /// <summary>
        /// Formats the grid after binding. Band 0 always gets totals, auto-sized columns and three
        /// header lines. The remaining bands are configured by position, and each position is
        /// guarded by Bands.Count because the number of bands depends on the relations built in
        /// LoadReport.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.FormatGridColumns(reportGrid, false);
            GridHelper.FormatGridAlignment(reportGrid);

            UltraGridBand band0 = e.Layout.Bands[0];
            GridHelper.ShowBandTotals(band0);
                
            band0.Override.AllowColSizing = AllowColSizing.Free;
            band0.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            band0.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

            // The renamed captions below use "\n" to break headers; "Inter Rte\nFill\nQty" needs
            // three lines.
            band0.ColHeaderLines = 3;

            UltraGridBand band1, band2;

            if (reportBy == 1)
            {
                GridHelper.HideColumnIfExists(band0, "ProductCategoryId");

                // The column is indexed directly, so the product result must have a "Product
                // Category" key; the IfExists helpers, by contrast, skip columns that are not
                // there.
                band0.Columns["Product Category"].Header.Fixed = true; //Pin the column to the left
                GridHelper.HideColumnIfExists(band0, "ProductCategoryId");
                GridHelper.RenameColumnIfExists(band0, "ProductCategory", "Category");

                // Quantity and cost columns get two-line captions, and inter-route fills get three
                // lines.
                GridHelper.RenameColumnIfExists(band0, "StartQty", "Start\nQty");
                GridHelper.RenameColumnIfExists(band0, "StartCost", "Start\nCost");
                GridHelper.RenameColumnIfExists(band0, "FillsQty", "Fill\nQty");
                GridHelper.RenameColumnIfExists(band0, "FillsCost", "Fill\nCost");
                GridHelper.RenameColumnIfExists(band0, "WasteQty", "Waste\nQty");
                GridHelper.RenameColumnIfExists(band0, "WasteCost", "Waste\nCost");
                GridHelper.RenameColumnIfExists(band0, "InterRouteFills", "Inter Rte\nFill\nQty");
                GridHelper.RenameColumnIfExists(band0, "InterRouteFillsCost", "Inter Rte\nFill\nCost");
                GridHelper.RenameColumnIfExists(band0, "SalesQty", "Sales\nQty");
                GridHelper.RenameColumnIfExists(band0, "SalesCost", "Sales\nCost");
                GridHelper.RenameColumnIfExists(band0, "RouteMoveQty", "Rte Move\nQty");
                GridHelper.RenameColumnIfExists(band0, "RouteMoveCost", "Rte Move\nCost");
                GridHelper.RenameColumnIfExists(band0, "KioskVarQty", "Kiosk Var\nQty");
                GridHelper.RenameColumnIfExists(band0, "KioskVarCost", "Kiosk Var\nCost");
                GridHelper.RenameColumnIfExists(band0, "AdjustmentQty", "Adjustment\nQty");
                GridHelper.RenameColumnIfExists(band0, "AdjustmentCost", "Adjustment\nCost");
                GridHelper.RenameColumnIfExists(band0, "EndQty", "End\nQty");
                GridHelper.RenameColumnIfExists(band0, "EndCost", "End\nCost");

                // Band 1 is ProductGroup in product mode. It gets the same captions and totals as
                // band 0, and its category and group id columns are hidden.
                if (e.Layout.Bands.Count > 1)
                {
                    band1 = e.Layout.Bands[1];
                    band1.ColHeaderLines = 3;

                    GridHelper.HideColumnIfExists(band1, "ProductCategoryId");
                    GridHelper.HideColumnIfExists(band1, "ProductGroupId");

                    GridHelper.RenameColumnIfExists(band1, "StartQty", "Start\nQty");
                    GridHelper.RenameColumnIfExists(band1, "StartCost", "Start\nCost");
                    GridHelper.RenameColumnIfExists(band1, "FillsQty", "Fill\nQty");
                    GridHelper.RenameColumnIfExists(band1, "FillsCost", "Fill\nCost");
                    GridHelper.RenameColumnIfExists(band1, "WasteQty", "Waste\nQty");
                    GridHelper.RenameColumnIfExists(band1, "WasteCost", "Waste\nCost");
                    GridHelper.RenameColumnIfExists(band1, "InterRouteFills", "Inter Rte\nFill\nQty");
                    GridHelper.RenameColumnIfExists(band1, "InterRouteFillsCost", "Inter Rte\nFill\nCost");
                    GridHelper.RenameColumnIfExists(band1, "SalesQty", "Sales\nQty");
                    GridHelper.RenameColumnIfExists(band1, "SalesCost", "Sales\nCost");
                    GridHelper.RenameColumnIfExists(band1, "RouteMoveQty", "Rte Move\nQty");
                    GridHelper.RenameColumnIfExists(band1, "RouteMoveCost", "Rte Move\nCost");
                    GridHelper.RenameColumnIfExists(band1, "KioskVarQty", "Kiosk Var\nQty");
                    GridHelper.RenameColumnIfExists(band1, "KioskVarCost", "Kiosk Var\nCost");
                    GridHelper.RenameColumnIfExists(band1, "AdjustmentQty", "Adjustment\nQty");
                    GridHelper.RenameColumnIfExists(band1, "AdjustmentCost", "Adjustment\nCost");
                    GridHelper.RenameColumnIfExists(band1, "EndQty", "End\nQty");
                    GridHelper.RenameColumnIfExists(band1, "EndCost", "End\nCost");

                    band1.Override.AllowColSizing = AllowColSizing.Free;
                    band1.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                    band1.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

                    // Every visible column except Product gets a fixed width; Product gets a
                    // maximum width instead.
                    foreach (UltraGridColumn col in band1.Columns)
                    {
                        if (!col.Hidden && col.Key != "Product")
                            GridHelper.SetColumnFixedWidth(band1, col.Key, PerformAutoSizeType.VisibleRows, true);
                    }

                    GridHelper.SetColumnMaxWidth(band1, "Product", PerformAutoSizeType.VisibleRows, true);
                    GridHelper.ShowBandTotals(band1);
                }

                // Band 2 holds the Product rows. Its group and product ids are hidden, and these
                // are the rows whose expansion fetches transactions.
                if (e.Layout.Bands.Count > 2)
                {
                    band2 = e.Layout.Bands[2];
                    band2.ColHeaderLines = 3;

                    GridHelper.HideColumnIfExists(band2, "ProductGroupId");
                    GridHelper.HideColumnIfExists(band2, "ProductId");

                    GridHelper.RenameColumnIfExists(band2, "StartQty", "Start\nQty");
                    GridHelper.RenameColumnIfExists(band2, "StartCost", "Start\nCost");
                    GridHelper.RenameColumnIfExists(band2, "FillsQty", "Fill\nQty");
                    GridHelper.RenameColumnIfExists(band2, "FillsCost", "Fill\nCost");
                    GridHelper.RenameColumnIfExists(band2, "WasteQty", "Waste\nQty");
                    GridHelper.RenameColumnIfExists(band2, "WasteCost", "Waste\nCost");
                    GridHelper.RenameColumnIfExists(band2, "InterRouteFills", "Inter Rte\nFill\nQty");
                    GridHelper.RenameColumnIfExists(band2, "InterRouteFillsCost", "Inter Rte\nFill\nCost");
                    GridHelper.RenameColumnIfExists(band2, "SalesQty", "Sales\nQty");
                    GridHelper.RenameColumnIfExists(band2, "SalesCost", "Sales\nCost");
                    GridHelper.RenameColumnIfExists(band2, "RouteMoveQty", "Rte Move\nQty");
                    GridHelper.RenameColumnIfExists(band2, "RouteMoveCost", "Rte Move\nCost");
                    GridHelper.RenameColumnIfExists(band2, "KioskVarQty", "Kiosk Var\nQty");
                    GridHelper.RenameColumnIfExists(band2, "KioskVarCost", "Kiosk Var\nCost");
                    GridHelper.RenameColumnIfExists(band2, "AdjustmentQty", "Adjustment\nQty");
                    GridHelper.RenameColumnIfExists(band2, "AdjustmentCost", "Adjustment\nCost");
                    GridHelper.RenameColumnIfExists(band2, "EndQty", "End\nQty");
                    GridHelper.RenameColumnIfExists(band2, "EndCost", "End\nCost");

                    band2.Override.AllowColSizing = AllowColSizing.Free;
                    band2.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                    band2.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

                    foreach (UltraGridColumn col in band2.Columns)
                    {
                        if (!col.Hidden && col.Key != "Product")
                            GridHelper.SetColumnFixedWidth(band2, col.Key, PerformAutoSizeType.VisibleRows, true);
                    }

                    GridHelper.SetColumnMaxWidth(band2, "Product", PerformAutoSizeType.VisibleRows, true);
                    GridHelper.ShowBandTotals(band2);
                }

                // Band 3 holds transaction rows and is kept in transactionBand for use when rows
                // are expanded.
                if (e.Layout.Bands.Count > 3)
                {
                    transactionBand = e.Layout.Bands[3];
                    GridHelper.HideColumnIfExists(transactionBand, "ProductId");
                    GridHelper.HideColumnIfExists(transactionBand, "TransferTypeId");
                    GridHelper.HideColumnIfExists(transactionBand, "AssetId");
                    GridHelper.HideColumnIfExists(transactionBand, "RouteId");
                    GridHelper.HideColumnIfExists(transactionBand, "AssetId");

                    // The Id column is the transfer id that reportGrid_DoubleClickRow reads
                    // through the cell key "Id".
                    GridHelper.RenameColumnIfExists(transactionBand, "Id", "Trans#");
                    GridHelper.RenameColumnIfExists(transactionBand, "TransferDate", "Date");
                    GridHelper.RenameColumnIfExists(transactionBand, "TransType", "Type");
                    GridHelper.RenameColumnIfExists(transactionBand, "FillsCost", "Fills Cost");
                    GridHelper.RenameColumnIfExists(transactionBand, "WasteCost", "Waste Cost");
                    GridHelper.RenameColumnIfExists(transactionBand, "UnitsSold", "Units Sold");
                    GridHelper.RenameColumnIfExists(transactionBand, "CostSold", "Cost Sold");
                    
                    foreach (UltraGridColumn col in transactionBand.Columns)
                    {
                        if (!col.Hidden)
                            GridHelper.SetColumnFixedWidth(transactionBand, col.Key, PerformAutoSizeType.VisibleRows, true);
                    }

                    transactionBand.Override.AllowColSizing = AllowColSizing.Free;
                    transactionBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                    transactionBand.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

                    GridHelper.ShowBandTotals(transactionBand);
                }
            }
            else if (reportBy == 2)
            {
                // In asset mode band 0 holds the route rows. It uses cost-only captions of at most
                // two lines and hides ValueAdjustment.
                GridHelper.HideColumnIfExists(band0, "RouteId");

                GridHelper.RenameColumnIfExists(band0, "StartCost", "Start\nCost");
                GridHelper.RenameColumnIfExists(band0, "FillsCost", "Fills\nCost");
                GridHelper.RenameColumnIfExists(band0, "WasteCost", "Waste\nCost");
                GridHelper.RenameColumnIfExists(band0, "InterRouteFills", "Inter Rte\nFills");
                GridHelper.RenameColumnIfExists(band0, "InterRouteFillsCost", "Inter Rte\nFills Cost");
                GridHelper.RenameColumnIfExists(band0, "SalesCost", "Sales\nCost");
                GridHelper.RenameColumnIfExists(band0, "RouteMoveQty", "Rte\nMove");
                GridHelper.RenameColumnIfExists(band0, "RouteMoveCost", "Rte Move\nCost");
                GridHelper.RenameColumnIfExists(band0, "EndCost", "End\nCost");
                GridHelper.HideColumnIfExists(band0, "ValueAdjustment");

                if (e.Layout.Bands.Count > 1)
                {
                    band1 = e.Layout.Bands[1];
                    // The asset captions break into at most two lines, so two header lines are
                    // enough for this band.
                    band1.ColHeaderLines = 2;

                    GridHelper.HideColumnIfExists(band1, "RouteId");
                    GridHelper.HideColumnIfExists(band1, "AssetId");

                    GridHelper.RenameColumnIfExists(band1, "StartCost", "Start\nCost");
                    GridHelper.RenameColumnIfExists(band1, "FillsCost", "Fills\nCost");
                    GridHelper.RenameColumnIfExists(band1, "WasteCost", "Waste\nCost");
                    GridHelper.RenameColumnIfExists(band1, "InterRouteFills", "Inter Rte\nFills");
                    GridHelper.RenameColumnIfExists(band1, "InterRouteFillsCost", "Inter Rte\nFills Cost");
                    GridHelper.RenameColumnIfExists(band1, "SalesCost", "Sales\nCost");
                    GridHelper.RenameColumnIfExists(band1, "RouteMoveQty", "Rte\nMove");
                    GridHelper.RenameColumnIfExists(band1, "RouteMoveCost", "Rte Move\nCost");
                    GridHelper.RenameColumnIfExists(band1, "EndCost", "End\nCost");
                    GridHelper.HideColumnIfExists(band1, "ValueAdjustment");

                    band1.Override.AllowColSizing = AllowColSizing.Free;
                    band1.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                    band1.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

                    foreach (UltraGridColumn col in band1.Columns)
                    {
                        if (!col.Hidden && col.Key != "Product")
                            GridHelper.SetColumnFixedWidth(band1, col.Key, PerformAutoSizeType.VisibleRows, true);
                    }

                    GridHelper.SetColumnMaxWidth(band1, "Product", PerformAutoSizeType.VisibleRows, true);
                    GridHelper.ShowBandTotals(band1);
                }

                if (e.Layout.Bands.Count > 2)
                {
                    // In asset mode the transaction band is band 2, directly below the asset rows.
                    transactionBand = e.Layout.Bands[2];
                    GridHelper.HideColumnIfExists(transactionBand, "ProductId");
                    GridHelper.HideColumnIfExists(transactionBand, "AssetId");
                    GridHelper.HideColumnIfExists(transactionBand, "RouteId");
                    GridHelper.HideColumnIfExists(transactionBand, "TransferTypeId");

                    GridHelper.RenameColumnIfExists(transactionBand, "Id", "Trans#");
                    GridHelper.RenameColumnIfExists(transactionBand, "TransferDate", "Date");
                    GridHelper.RenameColumnIfExists(transactionBand, "TransType", "Type");
                    GridHelper.RenameColumnIfExists(transactionBand, "FillsCost", "Fills Cost");
                    GridHelper.RenameColumnIfExists(transactionBand, "WasteCost", "Waste Cost");
                    GridHelper.RenameColumnIfExists(transactionBand, "UnitsSold", "Units Sold");
                    GridHelper.RenameColumnIfExists(transactionBand, "CostSold", "Cost Sold");

                    foreach (UltraGridColumn col in transactionBand.Columns)
                    {
                        if (!col.Hidden)
                            GridHelper.SetColumnFixedWidth(transactionBand, col.Key, PerformAutoSizeType.VisibleRows, true);
                    }

                    transactionBand.Override.AllowColSizing = AllowColSizing.Free;
                    transactionBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                    transactionBand.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

                    GridHelper.ShowBandTotals(transactionBand);
                }
            }
            // Band 0 widths are fixed after both branches have hidden and renamed columns, so
            // hidden columns are skipped in either mode.
            foreach (UltraGridColumn col in band0.Columns)
            {
                if (!col.Hidden)
                    GridHelper.SetColumnFixedWidth(band0, col.Key, PerformAutoSizeType.VisibleRows, true);
            }

            // A final pass sizes the whole grid after all bands have been configured.
            GridHelper.AutoSizeGrid(reportGrid, PerformAutoSizeType.VisibleRows, true);
        }

        /// <summary>
        /// A double-click on a row that has child bands toggles its expansion. A data row in the
        /// TransactionRelation band opens that transfer instead. Group-by rows and other rows
        /// without child bands are ignored.
        /// </summary>
        private void reportGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            //Expand collapse the child bands
            if (e.Row.ChildBands != null)
            {
                e.Row.Expanded = !e.Row.Expanded;
            }
            //Load the relevant transfer screen in view mode
            else if (e.Row.IsDataRow && e.Row.Band.Key == "TransactionRelation")
            {
                // The cast requires the Id cell to hold a boxed int; a null or differently typed
                // value throws here.
                int transferId = (int)e.Row.Cells["Id"].Value;
                LoadTransfer(transferId);
            }
        }

        /// <summary>
        /// Opens the transfer form as a sibling MDI child. The second argument is true when the
        /// period currently selected in the combo has an id of zero or below, which is the end-date
        /// case shown in cmbPeriod_ValueChanged.
        /// </summary>
        private void LoadTransfer(int transferId)
        {
            EnterServiceCardsForm transfer = new EnterServiceCardsForm(transferId, (cmbPeriod.PeriodId <= 0) );
            transfer.MdiParent = this.MdiParent;
            transfer.Show();
        }

        /// <summary>
        /// Reloads the period list for the newly chosen period type, then re-checks the four-combo
        /// validity rule.
        /// </summary>
        private void optPeriodType_ValueChanged(object sender, EventArgs e)
        {
            ClientProxy.Instance.PerformOperation(() =>
            { cmbPeriod.Load(true, (int)optPeriodType.Value); },
            this.Cursor, "Error loading periods");

            SetCriteriaValid((cmbRegion.SelectedItem != null &&
                                    cmbWarehouse.SelectedItem != null &&
                                    cmbRoute.SelectedItem != null &&
                                    cmbPeriod.SelectedItem != null));
        }

        /// <summary>
        /// Loads transactions lazily. When a product row (GroupProductRelation band) or an asset
        /// row (RouteAssetRelation band) is expanded for the first time, its detail rows are
        /// fetched with the stored criteria and merged into the Transaction table. The existing
        /// relation then shows them under that row.
        /// </summary>
        private void reportGrid_AfterRowExpanded(object sender, RowEventArgs e)
        {
            if(e.Row.Band.ToString().Equals("GroupProductRelation") || e.Row.Band.ToString().Equals("RouteAssetRelation"))
            {
                // Tag marks a row whose details were already requested, so collapsing and
                // re-expanding it does not fetch again.
                if (e.Row.Tag == null)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    ClientProxy.TryCatch(
                        new Action(delegate()
                        {
                            // Only one id is filled from the row: product mode sends productId and
                            // leaves assetId at 0, and asset mode does the reverse.
                            int productId = 0;
                            int assetId = 0;
                            if (reportBy == 1)
                            {
                                productId = Convert.ToInt32(e.Row.Cells["ProductId"].Value);
                            }
                            else
                            {
                                assetId = Convert.ToInt32(e.Row.Cells["AssetId"].Value);
                            }

                            // Uses the criteria stored by GetReportData, not the live controls, so
                            // the details match the parent report.
                            DataSet ds = ClientProxy.Instance.GetMachineReconciliationDetails(periodId, regionId, warehouseId, routeId, toDate, periodType, assetId, productId);
                            DataTable dt = ds.Tables[0];

                            // Merging into the related table is how the new rows appear beneath
                            // the expanded row; no separate binding step is needed.
                            reportData.Tables["Transaction"].Merge(dt);
                        }), this.Cursor, "Error loading transactions");
                    // Set after the TryCatch call returns.
                    e.Row.Tag = true;
                    Cursor.Current = Cursors.Default;
                }

                // With CheckOnDisplay, an expansion indicator appears on a row only when it
                // actually has child rows.
                reportGrid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnDisplay;
                GridHelper.SetFixedWidthColumns(transactionBand, new string[] { "TransType" });
                GridHelper.SetFixedWidthColumns(transactionBand, new string[] { "TransferDate" });
                GridHelper.SetColumnMaxWidth(transactionBand, "TransType", PerformAutoSizeType.VisibleRows, true);
            }

            // Sizes the columns of the band whose first child row was just revealed, so newly
            // merged transactions fit.
            if (e.Row.HasChild())
            {
                GridHelper.AutoSizeGridLayout(e.Row.GetChild(ChildRow.First).Band.Layout, PerformAutoSizeType.VisibleRows);
            }
        }

        private void optReportBy_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swaps the print-by list to match the report-by value. The item count marks which set is
        /// loaded: three for product and two for asset. For example, switching from product to
        /// asset finds three items, loads "Route" and "Asset" and selects index 0. Running the same
        /// mode again leaves the user's choice alone, and so do the designer's three items on the
        /// first product run.
        /// </summary>
        private void updatePrintByOptions()
        {
            if (reportBy == 1 && cmbPrintBy.Items.Count != 3)
            {
                cmbPrintBy.Items.Clear();
                cmbPrintBy.Items.Add("Product");
                cmbPrintBy.Items.Add("Product Group");
                cmbPrintBy.Items.Add("Product Category");
                cmbPrintBy.SelectedIndex = 0;
            }
            else if (reportBy == 2 && cmbPrintBy.Items.Count != 2)
            {
                cmbPrintBy.Items.Clear();
                cmbPrintBy.Items.Add("Route");
                cmbPrintBy.Items.Add("Asset");
                cmbPrintBy.SelectedIndex = 0;
            }
        }
        #endregion
    }
}
