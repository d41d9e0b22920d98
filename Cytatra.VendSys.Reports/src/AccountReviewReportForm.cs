/*
 * Lets the user choose region, account, warehouse, route, supervisor, date range and sales-type
 * filters, fetches an account review dataset from the web service, and shows it in a hierarchical
 * grid or passes it to a print form. Picking a region loads that region's warehouses and accounts.
 * Picking a warehouse loads routes for the region and warehouse. Each combo change re-checks
 * whether all four required combos have a value and reports that to the base form. GetReportData
 * stores the grouping choice in a field and picks the grid's data member; the layout handler reads
 * the grouping checkbox to decide whether the first band is a route level.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Model;
using System.Drawing;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Core.Events;

namespace Cytatra.VendSys.Reports
{
    public partial class AccountReviewReportForm : BaseReportForm
    {
        /// <summary>
        /// Grouping choice captured at fetch time; PrintReport uses this field, not the checkbox,
        /// so the printout is grouped the same way as the data that was actually fetched.
        /// </summary>
        private bool groupByRoute;
        /// <summary>
        /// Band references assigned in ReportGridInitializeLayout; routeBand stays null when not
        /// grouping by route, and the double-click handler compares a row's band against
        /// accountBand and machineBand to decide which event to raise.
        /// </summary>
        private UltraGridBand routeBand;
        private UltraGridBand accountBand;
        private UltraGridBand machineBand;
        private UltraGridBand detailBand;

        /// <summary>
        /// Runs the designer setup first, then overrides some of its grid settings: row filtering
        /// is turned off and columns can be resized freely.
        /// </summary>
        public AccountReviewReportForm()
        {
            InitializeComponent();

            this.ReportType = ReportDisplayType.Grid;

            // Update grid layout options
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            // Replaces the OutlookGroupBy view style set by the designer with the vertical band
            // view used for the route/account/asset/product hierarchy.
            this.reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
        }

        /// <summary>
        /// Chains to the default constructor so the grid and controls exist before the criteria are
        /// stored on the base form.
        /// </summary>
        public AccountReviewReportForm(ReportCriteria param)
            : this()
        {
            this.Criteria = param;
        }

        #region Form Event Handlers

        /// <summary>
        /// Order matters here: regions load through the proxy with an error message on failure, the
        /// supervisor list loads and its first entry is selected, warehouse and route pick their
        /// default, and the date range is set. LoadCriteria then runs after these defaults, so any
        /// values it assigns replace them.
        /// </summary>
        private void AccountReviewReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
                {
                    cmbRegion.Load(false, false);
                }), this.Cursor, "Error loading regions");

            cmbRouteSupervisor.Load(false, true);
            cmbRouteSupervisor.SelectedIndex = 0;
            cmbWarehouse.SelectSingleRecordOrAll();
            cmbRoute.SelectSingleRecordOrAll();
            // Goes back one calendar month; AddMonths clamps to the last valid day, so the 31st of
            // a month rolls back to the 30th when the previous month has only 30 days.
            dtpDateRange.FromDate = DateTime.Today.AddMonths(-1);
            dtpDateRange.ToDate = DateTime.Today;

            LoadCriteria(this);

            // Runs last, after LoadCriteria, so in the OCS interface the OCS flag is forced on
            // whatever the loaded criteria said.
            this.SetupInterface();
        }

        /// <summary>
        /// Outsource function to set form to valid or invalid based on data
        /// </summary>
        private void CheckValidCriteria()
        {
            // Criteria count as valid only when region, account, warehouse and route all have a
            // non-null value; the supervisor and the date range are not checked here.
            this.SetCriteriaValid(cmbRegion.Value != null &&
                cmbAccount.Value != null &&
                cmbWarehouse.Value != null &&
                cmbRoute.Value != null);
        }

        /// <summary>
        /// A selected region loads and enables both the warehouse and account lists for that
        /// region. Clearing the region only disables those two combos and does not clear their
        /// values, so validity is decided by whatever values they still hold.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                this.LoadWarehouses(cmbRegion.RegionId);
                this.LoadAccounts(cmbRegion.RegionId);

                this.CheckValidCriteria();
            }
            else
            {
                cmbWarehouse.Enabled = false;
                cmbAccount.Enabled = false;

                this.CheckValidCriteria();
            }
        }

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            this.CheckValidCriteria();
        }

        private void cmbPeriod_ValueChanged(object sender, EventArgs e)
        {
            this.CheckValidCriteria();
        }

        /// <summary>
        /// Routes depend on both region and warehouse, so they are reloaded on each warehouse
        /// change; without a warehouse the route combo is disabled but keeps its value.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                this.LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
                cmbRoute.Enabled = true;
            }
            else
            {
                cmbRoute.Enabled = false;
            }

            this.CheckValidCriteria();
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            this.CheckValidCriteria();
        }

        #endregion

        #region Load Methods
        /// <summary>
        /// Load the warehouses into the warehouse combo for the specified region
        /// </summary>
        /// <param name="regionId">The ID of the region</param>
        private void LoadWarehouses(int regionId)
        {
            // The wait cursor is shown during the load. A failure is wrapped and shown to the user
            // instead of being thrown, which leaves the combo as it was and skips enabling it; the
            // finally block always restores the default cursor.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                cmbWarehouse.Load(regionId, false, false, true);
                cmbWarehouse.Enabled = true;
            }
            catch (Exception exp)
            {
                ErrorHandler.Display(new ApplicationException("Error loading warehouses", exp));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Load the accounts into the accounts combo for the speified region
        /// </summary>
        /// <param name="regionId">The ID of the region</param>
        private void LoadAccounts(int regionId)
        {
            // Same pattern as LoadWarehouses: on an error the account combo is not enabled, and
            // the message is displayed rather than propagated.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                cmbAccount.LoadFromRegion(regionId, false, true);
                cmbAccount.Enabled = true;
            }
            catch (Exception exp)
            {
                ErrorHandler.Display(new ApplicationException("Error loading accounts", exp));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Load the routes into the routes combo for the speified warehouse
        /// </summary>
        /// <param name="regionId">The ID of the region</param>
        /// <param name="warehouseId">The ID of the warehouse</param>
        private void LoadRoutes(int regionId, int warehouseId)
        {
            // Same pattern as the other loaders; an error leaves the route combo's enabled state
            // unchanged and is only displayed.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
                cmbRoute.Enabled = true;
            }
            catch (Exception exp)
            {
                ErrorHandler.Display(new ApplicationException("Error loading routes", exp));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Makes the print button visible once the base form reports that a report has loaded.
        /// </summary>
        protected override void ReportLoaded()
        {
            this.PrintReportButton.Visible = true;
        }

        #region Report Methods
        /// <summary>
        /// Call the print form to print this report
        /// </summary>
        protected override void PrintReport()
        {
            // Create the report data for printing
            AccountReviewReport report = new AccountReviewReport(this.reportData, this.groupByRoute);
            // Header fields come from the combos' display text, so the printout shows the names
            // the user saw, not the IDs sent to the service.
            report.Region = cmbRegion.Text;
            report.Account = cmbAccount.Text;
            report.Warehouse = cmbWarehouse.Text;
            report.Route = cmbRoute.Text;
            report.FromDate = dtpDateRange.FromDateReportString;
            report.ToDate = dtpDateRange.ToDateReportString;
            // The captured flag becomes readable text: true prints "Yes", false prints "No".
            report.GroupByRoute = this.groupByRoute ? "Yes" : "No";
            report.Type = "All";
            report.RouteSupervisor = cmbRouteSupervisor.FullName;

            // Sales types are collected in a fixed order, Vending, Markets, OCS, from whichever
            // boxes are checked.
            List<string> reportTypes = new List<string>();
            if(chkIncludeVending.Checked)
            {
                reportTypes.Add("Vending");
            }
            if(chkIncludeMarkets.Checked)
            {
                reportTypes.Add("Markets");
            }
            if(chkIncludeOcs.Checked)
            {
                reportTypes.Add("OCS");
            }

            // In the OCS interface the type is always "OCS" whatever the checkboxes show.
            // Otherwise the checked types are joined, for example Vending and OCS checked gives
            // "Vending,OCS", and none checked gives an empty string.
            if(Security.GetInterfaceType() == InterfaceStructureType.OCS)
            {
                report.Type = "OCS";
            }
            else
            {
                report.Type = string.Join(",", reportTypes);
            }

            // The print form is opened as a child of the same MDI parent as this form and is not
            // modal.
            var printForm = new AccountReviewReportPrintForm(report);
            printForm.MdiParent = this.MdiParent;
            printForm.Show();
        }

        /// <summary>
        /// Get the report data from the web service
        /// </summary>
        protected override object GetReportData()
        {
            // The grouping choice is saved before the fetch, so PrintReport later matches the data
            // even if the checkbox changes afterwards.
            this.groupByRoute = chkGroupByRoute.Checked;
            // A supervisor with no user ID is sent as 0; all checkbox values are passed, including
            // any that SetupInterface has hidden.
            this.reportData = ClientProxy.Instance.GetAccountReviewReport(
                cmbRegion.RegionId, 
                cmbAccount.AccountId, 
                cmbWarehouse.WarehouseId, 
                cmbRoute.RouteId, 
                dtpDateRange.FromDate, 
                dtpDateRange.ToDate, 
                chkGroupByRoute.Checked,
                cmbRouteSupervisor.UserId == null ? 0 : cmbRouteSupervisor.UserId.Value,
                chkIncludeVending.Checked,
                chkIncludeMarkets.Checked,
                chkIncludeOcs.Checked);
            // Clears the grid's current binding, then selects which member of the returned data
            // the grid shows: "RouteGroup" when grouping by route, otherwise "AccountGroup".
            this.reportGrid.DataSource = null;
            this.reportGrid.DataMember = chkGroupByRoute.Checked ? "RouteGroup" : "AccountGroup";
            return this.reportData;
        }

        /// <summary>
        /// Band positions shift with grouping: grouped gives route 0, account 1, asset 2, product
        /// detail 3; ungrouped drops the route level, so account is 0, asset 1, detail 2. This
        /// reads the checkbox directly, and indexing fails if the layout has fewer bands than the
        /// case expects.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            base.ReportGridInitializeLayout(sender, e);

            if (chkGroupByRoute.Checked)
            {
                routeBand = e.Layout.Bands[0];
                accountBand = e.Layout.Bands[1];
                machineBand = e.Layout.Bands[2];
                detailBand = e.Layout.Bands[3];
            }
            else
            {
                routeBand = null;
                accountBand = e.Layout.Bands[0];
                machineBand = e.Layout.Bands[1];
                detailBand = e.Layout.Bands[2];
            }

            // Bands
            foreach (UltraGridBand band in e.Layout.Bands)
            {
                // Every band gets free column sizing, fixed column order, autosizing over all rows
                // in the band, and two header lines so that the captions split with \n below fit.
                band.Override.AllowColSizing = AllowColSizing.Free;
                band.Override.AllowColMoving = AllowColMoving.NotAllowed;
                band.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                band.ColHeaderLines = 2;

                // ID columns are hidden only where they exist; they stay in the data, and
                // AccountId and AssetId are read by the double-click handler.
                GridHelper.HideColumnIfExists(band, "RouteId");
                GridHelper.HideColumnIfExists(band, "AccountId");
                GridHelper.HideColumnIfExists(band, "AssetId");
                GridHelper.HideColumnIfExists(band, "ProductId");
                GridHelper.HideColumnIfExists(band, "LocationId");
            }

            if (routeBand != null)
            {
                // Captions with \n wrap onto the two header lines set above. The route band uses
                // the same caption set as the account band, minus the account number and name.
                GridHelper.RenameColumn(routeBand, "TotalSales", "Total\nSales");
                GridHelper.RenameColumn(routeBand, "SubsidyValue", "Subsidy\nValue");
                GridHelper.RenameColumn(routeBand, "CashCredit", "Cash and\nCard Sales");
                GridHelper.RenameColumn(routeBand, "NetSales", "Net\nSales");
                GridHelper.RenameColumn(routeBand, "SalesCost", "Sales\nCost");
                GridHelper.RenameColumn(routeBand, "DiscountValue", "Discount\nValue");
                GridHelper.RenameColumn(routeBand, "CashVariance", "Cash\n+/-");
                GridHelper.RenameColumn(routeBand, "WasteCost", "Waste\nCost");
                GridHelper.RenameColumn(routeBand, "ShrinkCost", "Shrink\nCost");
                GridHelper.RenameColumn(routeBand, "RMCashless", "Telemetry /\nCard Fees");
                GridHelper.RenameColumn(routeBand, "AccountVisits", "Account\nVisits");
                GridHelper.RenameColumn(routeBand, "AssetVisits", "Asset\nVisits");
                GridHelper.RenameColumn(routeBand, "AccountVisitCost", "Acc Visit\nCost");
                GridHelper.RenameColumn(routeBand, "AssetVisitCost", "Asset Visit\nCost");
                GridHelper.RenameColumn(routeBand, "NetContribution", "Net\nContrib");
                GridHelper.RenameColumn(routeBand, "ContributionPercent", "Contrib\n%");

                // Set better widths
                GridHelper.SetColumnFixedWidthsFast(routeBand);
                // After the widths are fixed, the route name column's maximum width is lifted so
                // long names can widen it.
                routeBand.Columns["Route"].ResetMaxWidth();
            }

            // The account band always exists in both layouts, so it is renamed without a null
            // check.
            GridHelper.RenameColumn(accountBand, "AccountNumber", "Account #");
            GridHelper.RenameColumn(accountBand, "AccountName", "Account Name");
            GridHelper.RenameColumn(accountBand, "TotalSales", "Total\nSales");
            GridHelper.RenameColumn(accountBand, "SubsidyValue", "Subsidy\nValue");
            GridHelper.RenameColumn(accountBand, "CashCredit", "Cash and\nCard Sales");
            GridHelper.RenameColumn(accountBand, "NetSales", "Net\nSales");
            GridHelper.RenameColumn(accountBand, "SalesCost", "Sales\nCost");
            GridHelper.RenameColumn(accountBand, "DiscountValue", "Discount\nValue");
            GridHelper.RenameColumn(accountBand, "CashVariance", "Cash\n+/-");
            GridHelper.RenameColumn(accountBand, "WasteCost", "Waste\nCost");
            GridHelper.RenameColumn(accountBand, "ShrinkCost", "Shrink\nCost");
            GridHelper.RenameColumn(accountBand, "RMCashless", "Telemetry /\nCard Fees");
            GridHelper.RenameColumn(accountBand, "AccountVisits", "Account\nVisits");
            GridHelper.RenameColumn(accountBand, "AssetVisits", "Asset\nVisits");
            GridHelper.RenameColumn(accountBand, "AccountVisitCost", "Acc Visit\nCost");
            GridHelper.RenameColumn(accountBand, "AssetVisitCost", "Asset Visit\nCost");
            GridHelper.RenameColumn(accountBand, "NetContribution", "Net\nContrib");
            GridHelper.RenameColumn(accountBand, "ContributionPercent", "Contrib\n%");

            // Set better widths
            GridHelper.SetColumnFixedWidthsFast(accountBand);
            // The account name column is the one allowed to grow past its fixed width in this
            // band.
            accountBand.Columns["AccountName"].ResetMaxWidth();

            // The asset band has no account-visit columns, so only asset visits and asset visit
            // cost are renamed here.
            GridHelper.RenameColumn(machineBand, "AssetNumber", "Asset #");
            GridHelper.RenameColumn(machineBand, "TotalSales", "Total\nSales");
            GridHelper.RenameColumn(machineBand, "SubsidyValue", "Subsidy\nValue");
            GridHelper.RenameColumn(machineBand, "CashCredit", "Cash and\nCard Sales");
            GridHelper.RenameColumn(machineBand, "NetSales", "Net\nSales");
            GridHelper.RenameColumn(machineBand, "SalesCost", "Sales\nCost");
            GridHelper.RenameColumn(machineBand, "DiscountValue", "Discount\nValue");
            GridHelper.RenameColumn(machineBand, "CashVariance", "Cash\n+/-");
            GridHelper.RenameColumn(machineBand, "WasteCost", "Waste\nCost");
            GridHelper.RenameColumn(machineBand, "ShrinkCost", "Shrink\nCost");
            GridHelper.RenameColumn(machineBand, "RMCashless", "Telemetry /\nCard Fees");
            GridHelper.RenameColumn(machineBand, "AssetVisits", "Asset\nVisits");
            GridHelper.RenameColumn(machineBand, "AssetVisitCost", "Asset Visit\nCost");
            GridHelper.RenameColumn(machineBand, "NetContribution", "Net\nContrib");
            GridHelper.RenameColumn(machineBand, "ContributionPercent", "Contrib\n%");
            GridHelper.RenameColumn(machineBand, "TransCategory", "Trans Category");

            // Set better widths
            GridHelper.SetColumnFixedWidthsFast(machineBand);
            // Model and location are the free-text columns in the asset band, so both have their
            // maximum width lifted.
            machineBand.Columns["Model"].ResetMaxWidth();
            machineBand.Columns["Location"].ResetMaxWidth();

            // The product detail band adds unit-level columns (average cost, units sold, product
            // number) and has no visit or cash variance columns.
            GridHelper.RenameColumn(detailBand, "AverageCost", "Avg\nCost");
            GridHelper.RenameColumn(detailBand, "TotalSales", "Total\nSales");
            GridHelper.RenameColumn(detailBand, "SubsidyValue", "Subsidy\nValue");
            GridHelper.RenameColumn(detailBand, "CashCredit", "Cash and\nCard Sales");
            GridHelper.RenameColumn(detailBand, "UnitsSold", "Units\nSold");
            GridHelper.RenameColumn(detailBand, "NetSales", "Net\nSales");
            GridHelper.RenameColumn(detailBand, "SalesCost", "Sales\nCost");
            GridHelper.RenameColumn(detailBand, "DiscountValue", "Discount\nValue");
            GridHelper.RenameColumn(detailBand, "WasteCost", "Waste\nCost");
            GridHelper.RenameColumn(detailBand, "ShrinkCost", "Shrink\nCost");
            GridHelper.RenameColumn(detailBand, "NetContribution", "Net\nContrib");
            GridHelper.RenameColumn(detailBand, "ContributionPercent", "Contrib\n%");
            GridHelper.RenameColumn(detailBand, "ProductNumber", "Product #");

            // Set better widths
            GridHelper.SetColumnFixedWidthsFast(detailBand);
            detailBand.Columns["Product"].ResetMaxWidth();

            // Final fit columns
            e.Layout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);

            // Summaries are removed by key from the bands that would show them: the route and
            // account "NC %" summaries, the asset "Margin %" summary, and the product Price, Par
            // and StandardCost summaries, where a simple total is not a meaningful figure.
            if (routeBand != null)
            {
                GridHelper.RemoveBandSummary(routeBand, "NC %");
            }
            GridHelper.RemoveBandSummary(accountBand, "NC %");
            GridHelper.RemoveBandSummary(machineBand, "Margin %");
            GridHelper.RemoveBandSummary(detailBand, "Price");
            GridHelper.RemoveBandSummary(detailBand, "Par");
            GridHelper.RemoveBandSummary(detailBand, "StandardCost");
        }

        /// <summary>
        /// Runs for each row in every band. A cell turns red when its value is zero or less, so a
        /// NetContribution of 0 is red and 0.01 is not; a zero ShrinkCost or CashVariance is marked
        /// red as well.
        /// </summary>
        protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            base.ReportGridInitializeRow(sender, e);

            //Set colors to red (Warning)
            GridHelper.SetCellForeColor(e.Row, "NetContribution", GridHelper.CompareType.LessThanOrEqual, 0m, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "ContributionPercent", GridHelper.CompareType.LessThanOrEqual, 0m, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "ShrinkCost", GridHelper.CompareType.LessThanOrEqual, 0m, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "CashVariance", GridHelper.CompareType.LessThanOrEqual, 0m, Color.Red);
        }

        /// <summary>
        /// Resizes the columns of the expanded row's band to the rows now visible; unlike the other
        /// handlers, it does not call the base implementation.
        /// </summary>
        protected override void ReportGridAfterRowExpanded(object sender, RowEventArgs e)
        {
            e.Row.Band.PerformAutoResizeColumns(true, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Only account and asset rows raise events: an account row sends its hidden AccountId with
        /// RequestAccount, and an asset row sends its AssetId with RequestAsset. Route and product
        /// rows get only the base behaviour, and the int cast throws if the ID cell is empty.
        /// </summary>
        protected override void ReportGridDoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            base.ReportGridDoubleClickCell(sender, e);

            UltraGridBand band = e.Cell.Row.Band;

            if(band == accountBand)
            {
                int accountId = (int)e.Cell.Row.Cells["AccountId"].Value;
                EventBroker.FireEvent(EventType.RequestAccount, new EventParameter(this, accountId));
            }

            if (band == machineBand)
            {
                int assetId = (int)e.Cell.Row.Cells["AssetId"].Value;
                EventBroker.FireEvent(EventType.RequestAsset, new EventParameter(this, assetId));
            }
        }
        #endregion

        /// <summary>
        /// In the OCS interface OCS is forced on and all three type checkboxes are hidden; the
        /// vending and markets boxes keep their current values and are still sent to the service.
        /// Other interfaces keep the designer state, with all three checked and visible.
        /// </summary>
        private void SetupInterface()
        {
            if (Security.GetInterfaceType() == InterfaceStructureType.OCS)
            {
                this.chkIncludeOcs.Checked = true;

                chkIncludeVending.Visible = false;
                chkIncludeMarkets.Visible = false;
                chkIncludeOcs.Visible = false;
            }
        }
    }
}
