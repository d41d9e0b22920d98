/*
 * Shows a cash variance report as a two-band grid of route summary rows over machine detail rows,
 * filtered by region, warehouse, route, account, machine, supervisor, dates, machine types and
 * variance bounds. On load the form adds its Print and Service History buttons, ticks all three
 * machine types and fills the region and supervisor lists. Picking a region loads warehouses and
 * accounts, a warehouse loads routes, and a route or account loads machines; every change ends in
 * CheckCriteriaValid, which gates the report. GetReportData sends the filters to the service and
 * keeps the result in reportData, which the grid layout, row colouring and print form all work
 * from. Double-clicking a detail cell raises a service card event, and the history button opens a
 * per-machine report for the same dates.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClientProxy = Cytatra.VendSys.WebServiceProxy.ClientProxy;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Displays report information for detailed amounts involved in cash variance along with total.
    /// </summary>
    public class CashVarianceReportForm : BaseReportForm
    {
        #region Toolstrip Buttons

        /// <summary>
        /// Created in the Load handler, so it is null until then; its Enabled state tracks whether
        /// reportData is non-null.
        /// </summary>
        private ToolStripItem printButton;
        /// <summary>
        /// Enabled by ReportGridAfterRowActivate only while the active row is in band 1.
        /// </summary>
        private ToolStripItem serviceHistoryButton;

        #region ToolStrip Detail Button Click

        /// <summary>
        /// The band test repeats the one that enables the button. Detail rows must carry a non-null
        /// AssetNumber, because ToString is called on the cell value directly.
        /// </summary>
        private void ServiceHistoryButton_Click(object sender, EventArgs e)
        {
            var activeRow = reportGrid.ActiveRow;
            // Summary rows have no AssetNumber cell, so only an active detail row can open
            // history.
            if (activeRow != null && activeRow.Band.Index == 1)
            {
                // History opens for the same date range as the current filter. It becomes a
                // sibling child window of the same MDI parent.
                var form = new MachineServiceDetailReportForm(activeRow.Cells["AssetNumber"].Value.ToString(), dateRange.FromDate, dateRange.ToDate) { MdiParent = MdiParent };
                // Show is non-modal, so each click opens a new history form and the report stays
                // usable behind it.
                form.Show();
            }
        }

        #endregion

        #region Normal ReportRefresh
               
        /// <summary>
        /// Each of the three machine-type boxes has its own handler, but all run one check, so
        /// unticking the last box invalidates the criteria at once.
        /// </summary>
        private void chkIncludeVending_CheckedChanged(object sender, EventArgs e)
        {
            CheckInclCriteriaValid();
        }

        private void chkIncludeMarkets_CheckedChanged(object sender, EventArgs e)
        {
            CheckInclCriteriaValid();
        }

        private void chkBillChangers_CheckedChanged(object sender, EventArgs e)
        {
            CheckInclCriteriaValid();
        }

        private void CheckInclCriteriaValid()
        {
            // The machine types are checked together with region, warehouse and route.
            CheckCriteriaValid();
        }

        /// <summary>
        /// The minimum and maximum variance are both decimals from up-down controls but sit apart
        /// in the argument list (minimum after the machine, maximum last), so the compiler cannot
        /// catch one passed in the other's slot. The summary flag goes to the service as well as to
        /// the layout, so one checkbox shapes both the rows returned and the columns kept.
        /// </summary>
        protected override object GetReportData()
        {
            // A missing warehouse, route or supervisor is sent as 0, while region, account and
            // machine ids are passed as they stand. The result is kept in reportData so the print
            // form can reuse it without another service call.
            reportData = ClientProxy.Instance.GetCashVarianceDetailReport(cmbRegion.RegionId, cmbWarehouse.SelectedItem != null ? cmbWarehouse.WarehouseId : 0, cmbRoute.SelectedItem != null ? cmbRoute.RouteId : 0, dateRange.FromDate, dateRange.ToDate, chkIncludeVending.Checked, chkIncludeMarkets.Checked, chkIncludeBillChangers.Checked, cmbAccount.AccountId, cmbMachine.AssetId, nudMinimumVariance.Value, cmbRouteSupervisor.UserId.HasValue ? cmbRouteSupervisor.UserId.Value : 0, chkSummaryView.Checked, nudMaximumVariance.Value);
            // Print stays disabled when the service returns nothing, so the print form is never
            // opened on null data.
            printButton.Enabled = reportData != null;
            // The value returned is the same object held in reportData.
            return reportData;
        }

        /// <summary>
        /// Re-reads reportData after the base has finished loading, so the print button matches
        /// whatever the last GetReportData call stored.
        /// </summary>
        protected override void ReportLoaded()
        {
            printButton.Enabled = reportData != null;
        }

        /// <summary>
        /// Runs each time the grid builds its layout for new data: columns are pruned by view,
        /// captions renamed, widths fixed, the base layout applied, and then a few named columns
        /// adjusted.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Band 0 holds the summary rows and band 1 the detail rows beneath them. Both bands
            // must exist, because the indexer throws on a missing band.
            UltraGridBand summaryBand = e.Layout.Bands[0];
            UltraGridBand detailBand = e.Layout.Bands[1];

            // Two header lines let the captions below that contain "\n", such as "Card\nSales",
            // show as two stacked words.
            detailBand.ColHeaderLines = 2;
            summaryBand.ColHeaderLines = 2;

            // This overrides the designer setting, which allows row filtering.
            e.Layout.Override.AllowRowFiltering = DefaultableBoolean.False;

            // Synchronized sizing keeps column widths lined up across rows of the band.
            detailBand.Override.AllowColSizing = AllowColSizing.Synchronized;
            // ColumnAutoSizeMode sets what later autosizing measures, and the next line resizes at
            // once over every row in the band.
            detailBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            detailBand.PerformAutoResizeColumns(false, PerformAutoSizeType.AllRowsInBand);
            // The expansion indicator appears only after a row is expanded and found to have
            // children.
            detailBand.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            // With no indentation, detail rows start at the same left edge as the summary rows
            // above them.
            detailBand.Indentation = 0;

            summaryBand.Override.AllowColSizing = AllowColSizing.Synchronized;
            summaryBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            summaryBand.PerformAutoResizeColumns(false, PerformAutoSizeType.AllRowsInBand);
            summaryBand.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

            // The summary view keeps fewer detail columns than the full view. Any column hidden
            // here is skipped by the renames below, because those only act when the column exists.
            if (chkSummaryView.Checked)
            {
                // Only Show SUMMARY band columns
                GridHelper.KeepNamedColumnsInBand(summaryBand, new[] { "Route", "Coins", "Bills", "CardSales", "CashLost", "ProductLost", "Refunds", "CashCollectedVsExpected", "StdCashVariance" });
                // Every column kept here must also be kept in the full view list. The row
                // colouring indexes Coins, Bills, CardSales, Refunds, CashLost, ProductLost and
                // both cash variance columns directly on every row of both bands.
                GridHelper.KeepNamedColumnsInBand(detailBand, new[] { "Route", "AccountNumber", "AccountName", "AssetNumber", "ModelCategory", "Location", "Coins", "Bills", "CardSales", "Refunds", "CashLost", "ProductLost", "CashCollectedVsExpected", "StdCashVariance" });
            }
            else
            {
                // Only Show DETAIL band columns
                GridHelper.KeepNamedColumnsInBand(detailBand, new[] { "Id", "AccountNumber", "AccountName", "AssetNumber", "ModelCategory", "Location", "DateServiced", "Coins", "Bills", "CardSales", "CouponsTokens", "CouponsTokensVariance", "Refunds", "TestVends", "Commission", "CoinsToChanger", "BillsToChangeFund", "ExpectedSales", "MeterType", "PriorMissingReads", "MeteredSales", "CoinsToCashBox", "BillsIn", "BillsToRecycler", "CashLost", "CoinsLost", "BillsLost", "ProductLost", "CoinTubesVariance", "RecyclerVariance", "MeterReset", "Note", "BagNumber", "CashCollectedVsExpected", "StdCashVariance" });
            }

            // COMMON SUMMARY & DETAIL COLUMNS
            GridHelper.RenameColumnIfExists(detailBand, "Route", "Route");
            // Only captions change; later lines still look columns up by their data names, such as
            // DateServiced and Id.
            GridHelper.RenameColumnIfExists(detailBand, "AccountNumber", "Account #");
            GridHelper.RenameColumnIfExists(detailBand, "AccountName", "Account Name");
            GridHelper.RenameColumnIfExists(detailBand, "AssetNumber", "Asset #");
            GridHelper.RenameColumnIfExists(detailBand, "ModelCategory", "Type");
            GridHelper.RenameColumnIfExists(detailBand, "DateServiced", "Date");
            GridHelper.RenameColumnIfExists(detailBand, "CardSales", "Card\nSales");
            GridHelper.RenameColumnIfExists(detailBand, "CouponsTokens", "Coupons\nTokens");
            GridHelper.RenameColumnIfExists(detailBand, "CouponsTokensVariance", "Coupons\n+/-");
            // This is the column whose value the double-click handler passes as the service card
            // id.
            GridHelper.RenameColumnIfExists(detailBand, "Id", "Service\nCard #");
            GridHelper.RenameColumnIfExists(detailBand, "Refunds", "Rfnd");
            GridHelper.RenameColumnIfExists(detailBand, "Commission", "Com");
            GridHelper.RenameColumnIfExists(detailBand, "TestVends", "Tests");
            GridHelper.RenameColumnIfExists(detailBand, "CoinsToChanger", "C-C");
            GridHelper.RenameColumnIfExists(detailBand, "BillsToChangeFund", "B-C");
            GridHelper.RenameColumnIfExists(detailBand, "ExpectedSales", "Exp\nSales");
            GridHelper.RenameColumnIfExists(detailBand, "MeterType", "MT");
            GridHelper.RenameColumnIfExists(detailBand, "PriorMissingReads", "Non\nReads");
            GridHelper.RenameColumnIfExists(detailBand, "MeteredSales", "Metered\nSales");
            GridHelper.RenameColumnIfExists(detailBand, "CoinsToCashBox", "Coins\nTo Box");
            GridHelper.RenameColumnIfExists(detailBand, "BillsIn", "Bills\nIn");
            GridHelper.RenameColumnIfExists(detailBand, "BillsToRecycler", "Bills To\nRecycler");
            GridHelper.RenameColumnIfExists(detailBand, "CashLost", "Cash\n+/-");
            GridHelper.RenameColumnIfExists(detailBand, "CoinsLost", "Coins\n+/-");
            GridHelper.RenameColumnIfExists(detailBand, "BillsLost", "Bills\n+/-");
            GridHelper.RenameColumnIfExists(detailBand, "ProductLost", "Product\n+/-");
            GridHelper.RenameColumnIfExists(detailBand, "CoinTubesVariance", "Coin\nTubes +/-");
            GridHelper.RenameColumnIfExists(detailBand, "RecyclerVariance", "Recycler\n+/-");
            GridHelper.RenameColumnIfExists(detailBand, "BagNumber", "Bag #");
            GridHelper.RenameColumnIfExists(detailBand, "CashCollectedVsExpected", "Cash Col\nvs. Expected");
            GridHelper.RenameColumnIfExists(detailBand, "StdCashVariance", "Std Cash\nVariance");
            GridHelper.RenameColumnIfExists(detailBand, "MeterReset", "Meter\nReset");

            // COMMON SUMMARY & DETAIL COLUMNS
            GridHelper.RenameColumnIfExists(summaryBand, "CardSales", "Card\nSales");
            GridHelper.RenameColumnIfExists(summaryBand, "CouponsTokens", "Coupons\nTokens");
            GridHelper.RenameColumnIfExists(summaryBand, "CouponsTokensVariance", "Coupons\n+/-");
            GridHelper.RenameColumnIfExists(summaryBand, "Refunds", "Rfnd");
            GridHelper.RenameColumnIfExists(summaryBand, "Commission", "Com");
            GridHelper.RenameColumnIfExists(summaryBand, "TestVends", "Tests");
            GridHelper.RenameColumnIfExists(summaryBand, "CoinsToChanger", "C-C");
            GridHelper.RenameColumnIfExists(summaryBand, "BillsToChangeFund", "B-C");
            GridHelper.RenameColumnIfExists(summaryBand, "ExpectedSales", "Exp\nSales");
            GridHelper.RenameColumnIfExists(summaryBand, "MeteredSales", "Metered\nSales");
            GridHelper.RenameColumnIfExists(summaryBand, "CoinsToCashBox", "Coins\nTo Box");
            GridHelper.RenameColumnIfExists(summaryBand, "BillsIn", "Bills\nIn");
            GridHelper.RenameColumnIfExists(summaryBand, "CashLost", "Cash\n+/-");
            GridHelper.RenameColumnIfExists(summaryBand, "CoinsLost", "Coins\n+/-");
            GridHelper.RenameColumnIfExists(summaryBand, "BillsLost", "Bills\n+/-");
            GridHelper.RenameColumnIfExists(summaryBand, "ProductLost", "Product\n+/-");
            GridHelper.RenameColumnIfExists(summaryBand, "RecyclerVariance", "Recycler\n+/-");
            // The same CoinTubesVariance field is captioned "Changer +/-" in the summary band but
            // "Coin Tubes +/-" in the detail band.
            GridHelper.RenameColumnIfExists(summaryBand, "CoinTubesVariance", "Changer\n+/-");
            GridHelper.RenameColumnIfExists(summaryBand, "CashCollectedVsExpected", "Cash Col\nvs. Expected");
            GridHelper.RenameColumnIfExists(summaryBand, "StdCashVariance", "Std Cash\nVariance");

            // RouteId stays in the data but is not shown.
            GridHelper.HideColumn(summaryBand, "RouteId");

            GridHelper.HideDateTimeDropdown(detailBand, "DateServiced");
            // Fixed widths are set before the base call; Route and AccountName have their caps
            // cleared again after it.
            GridHelper.SetColumnFixedWidths(summaryBand);
            GridHelper.SetColumnFixedWidths(detailBand);

            // The base layout runs after the renames and fixed widths. The date format, width
            // resets and alignment that follow it are applied last, so they win over anything the
            // base sets on those columns.
            base.ReportGridInitializeLayout(sender, e);

            // The service date is formatted without a year.
            detailBand.Columns["DateServiced"].Format = International.ShortDateNoYearFormat;

            // Clearing the maximum width lets these two name columns widen past any cap set
            // earlier by the fixed widths or the base.
            summaryBand.Columns["Route"].ResetMaxWidth();
            detailBand.Columns["AccountName"].ResetMaxWidth();
            // The card number is centred while the rest keep the alignment from the base layout.
            detailBand.Columns["Id"].CellAppearance.TextHAlign = HAlign.Center;

            // The identifying columns, from card number through date, stay fixed on the left while
            // the variance columns scroll horizontally.
            GridHelper.FixHeaders(detailBand, new[] { "Id", "AccountNumber", "AccountName", "AssetNumber", "ModelCategory", "Location", "DateServiced" });

            // Clear the summary for certain columns as it's not meaningful
            GridHelper.RemoveBandSummary(detailBand, "Id");
            // These removals come after the base call, so a band summary the base adds on these
            // two columns does not remain.
            GridHelper.RemoveBandSummary(detailBand, "PriorMissingReads");
        }
       
        #endregion

        /// <summary>
        /// Runs for every row of both bands, and again for rows refreshed after an expansion.
        /// </summary>
        protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The base row setup runs first, so the red fore colour set below is what shows for
            // non-zero values.
            base.ReportGridInitializeRow(sender, e);

            // These cells are indexed without a guard, so every band must carry these columns. A
            // column dropped from either keep list makes this line throw.
            GridHelper.SetCellForeColor(e.Row.Cells["Coins"], GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            // Each rule compares the cell to 0.0M with NotEqual: a value of -3.50 or 0.25 matches
            // and turns red, while 0.00 does not match.
            GridHelper.SetCellForeColor(e.Row.Cells["Bills"], GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row.Cells["CardSales"], GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row.Cells["Refunds"], GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row.Cells["CashLost"], GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row.Cells["ProductLost"], GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row.Cells["CashCollectedVsExpected"], GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row.Cells["StdCashVariance"], GridHelper.CompareType.NotEqual, 0.0M, Color.Red);

            // These columns exist only in some bands or views, so each is checked before it is
            // indexed.
            if (e.Row.HasCell("RecyclerVariance"))
                GridHelper.SetCellForeColor(e.Row.Cells["RecyclerVariance"], GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            // HasCell is checked first because indexing Cells with an absent key throws rather
            // than returning null.
            if (e.Row.HasCell("CoinTubesVariance"))
                GridHelper.SetCellForeColor(e.Row.Cells["CoinTubesVariance"], GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            if (e.Row.HasCell("CoinsLost"))
                GridHelper.SetCellForeColor(e.Row.Cells["CoinsLost"], GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            if (e.Row.HasCell("BillsLost"))
                GridHelper.SetCellForeColor(e.Row.Cells["BillsLost"], GridHelper.CompareType.NotEqual, 0.0M, Color.Red);

            // This overload takes the column by name on the row instead of indexing the cell
            // first.
            GridHelper.SetCellForeColor(e.Row, "Commission", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "TestVends", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "ExpectedSales", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "MeteredSales", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "CoinsToCashBox", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "BillsIn", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "CoinsLost", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "BillsLost", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "CoinsToChanger", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "BillsToChangeFund", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "CouponsTokensVariance", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "RecyclerVariance", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "CoinTubesVariance", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "CashCollectedVsExpected", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
            GridHelper.SetCellForeColor(e.Row, "StdCashVariance", GridHelper.CompareType.NotEqual, 0.0M, Color.Red);
        }

        /// <summary>
        /// Double-clicks on summary rows in band 0 do nothing. This form does not open a card
        /// itself; it raises an event through the broker for other code to handle.
        /// </summary>
        protected override void ReportGridDoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Band.Index == 1)
            {
                // Only detail rows carry a service card id. The value is cast straight to int, and
                // 0 means there is no card to open, so no event is raised.
                var serviceCardId = (int)e.Cell.Row.Cells["Id"].Value;
                // The unboxing cast needs Id to hold a boxed int; a null, long or decimal value
                // throws before this check is reached.
                if (serviceCardId != 0)
                    EventBroker.FireEvent(EventType.ViewServiceCardDetails, new EventParameter(this, serviceCardId));
            }
        }

        /// <summary>
        /// Without the refresh, child rows shown by an expansion would not be re-coloured.
        /// </summary>
        protected override void ReportGridAfterRowExpanded(object sender, RowEventArgs e)
        {
            // Firing InitializeRow again re-applies the red colouring to the rows just shown by
            // the expansion. Autosizing on visible rows and then on whole bands widens columns to
            // fit the new values.
            e.Row.Refresh(RefreshRow.FireInitializeRow, true);
            reportGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            reportGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.AllRowsInBand);
        }

        /// <summary>
        /// The base activation logic runs first, and then the history button follows the newly
        /// active row.
        /// </summary>
        protected override void ReportGridAfterRowActivate(object sender, EventArgs e)
        {
            base.ReportGridAfterRowActivate(sender, e);
            // Service history needs an asset number, which only detail rows have. This keeps the
            // button state in step with the check in the click handler.
            serviceHistoryButton.Enabled = reportGrid.ActiveRow != null && reportGrid.ActiveRow.Band.Index == 1;
        }

        #endregion

        #region Selection Criteria Changed

        /// <summary>
        /// Account, machine, supervisor, dates and the variance bounds are not tested, so they may
        /// be empty. For example, with region and warehouse set but route null, the criteria are
        /// invalid even with all three types ticked.
        /// </summary>
        private void CheckCriteriaValid()
        {
            // Region, warehouse and route must all have a value, and at least one machine type
            // must be chosen, before the criteria count as valid.
            SetCriteriaValid((cmbRegion.Value != null) && (cmbWarehouse.Value != null) && (cmbRoute.Value != null) && (chkIncludeMarkets.Checked || chkIncludeVending.Checked || chkIncludeBillChangers.Checked));
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // The route list depends on the warehouse, so it stays disabled until a warehouse
            // selection reloads it.
            cmbRoute.Enabled = false;
            if (cmbRegion.SelectedItem != null)
            {
                // If the automatic selection in LoadWarehouses changes the warehouse value,
                // cmbWarehouse_ValueChanged runs and loads the routes in turn.
                LoadWarehouses(cmbRegion.RegionId);
                // The account list depends only on the region, so it reloads here and not on a
                // warehouse or route change.
                LoadAccounts();
            }
            else
            {
                // Clearing the region also clears and locks the warehouse and account lists that
                // were loaded from it.
                cmbWarehouse.Value = null;
                // If clearing the value raises ValueChanged, the warehouse handler then clears and
                // locks the route list too, carrying the reset down the chain.
                cmbWarehouse.Enabled = false;
                cmbAccount.Value = null;
                cmbAccount.Enabled = false;
            }

            // The check runs last, so it sees the lists as they stand after the reload or the
            // clear.
            CheckCriteriaValid();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                // Routes are loaded from the region and the warehouse together, not from the
                // warehouse alone.
                LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
            }
            else
            {
                // Without a warehouse the route list has no source, so it is cleared and locked.
                cmbRoute.Value = null;
                cmbRoute.Enabled = false;
            }

            CheckCriteriaValid();
        }

        /// <summary>
        /// Route and account both drive the machine list. Clearing either one empties and locks it,
        /// even when the other is still chosen.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRoute.SelectedItem != null)
            {
                // The machine list is filtered by both route and account, so a change to either
                // one reloads it.
                LoadAssets();
            }
            else
            {
                cmbMachine.Value = null;
                cmbMachine.Enabled = false;
            }

            CheckCriteriaValid();
        }

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            if (cmbAccount.SelectedItem != null)
            {
                LoadAssets();
            }
            else
            {
                cmbMachine.Value = null;
                cmbMachine.Enabled = false;
            }

            CheckCriteriaValid();
        }

        private void cmbMachine_ValueChanged(object sender, EventArgs e)
        {
            // The machine is not one of the tested values, so this call re-applies the current
            // result rather than changing it.
            CheckCriteriaValid();
        }

        /// <summary>
        /// Unlike LoadWarehouses, this reads the region id from the combo when it runs instead of
        /// taking it as a parameter.
        /// </summary>
        private void LoadAccounts()
        {
            // PerformOperation wraps the service call with the form cursor and shows the given
            // message if loading fails.
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbAccount.LoadFromRegion(cmbRegion.RegionId, false, true);
                // Enabled is set after the load, so if the load throws, that line is skipped and
                // the combo stays disabled; the same order holds in the other loaders below.
                cmbAccount.Enabled = true;
            }, Cursor, "Error loading accounts");
        }
                       
        private void LoadWarehouses(int regionId)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbWarehouse.Load(regionId, false, false, true);
                // The combo is enabled before the automatic selection, so any change that
                // selection causes happens on an enabled control.
                cmbWarehouse.Enabled = true;
                // One warehouse is selected automatically when it is the only choice; otherwise
                // all are selected.
                cmbWarehouse.SelectSingleRecordOrAll();
            }, Cursor, "Error loading warehouses");
        }

        /// <summary>
        /// The ids come from the caller, which reads them from the region and warehouse combos at
        /// the moment of the change.
        /// </summary>
        private void LoadRoutes(int regionId, int warehouseId)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbRoute.LoadFromRegionWarehouse(regionId, warehouseId, false, true, false);
                cmbRoute.Enabled = true;
                cmbRoute.SelectSingleRecordOrAll();
            }, Cursor, "Error loading routes");
        }
        
        /// <summary>
        /// Reads the route and account at call time, so a call from either handler uses whatever
        /// the other combo currently holds.
        /// </summary>
        private void LoadAssets()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                // cmbAccount.AccountId is passed together with the route, so the machine list
                // narrows to that account as well.
                cmbMachine.LoadFromRouteAccount(cmbRoute.RouteId, false, false, true, cmbAccount.AccountId);
                // Unlike warehouses and routes, no machine is selected automatically; the choice
                // is left to the user.
                cmbMachine.Enabled = true;
            }, Cursor, "Error loading machines");
        }

        #endregion

        /// <summary>
        /// The print form reuses reportData from the last GetReportData call, so it shows the rows
        /// last fetched even if the filters were edited afterwards.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            // The print form gets the displayed filter texts rather than ids, along with the same
            // reportData and view flag used for the grid.
            var form = new CashVariancePrintReport(reportData, cmbRegion.Text, cmbWarehouse.Text, cmbRoute.Text, dateRange.FromDate, dateRange.ToDate, cmbAccount.Text, cmbMachine.Text, cmbRouteSupervisor.FullName, chkSummaryView.Checked) { MdiParent = MdiParent };
            form.Show();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs after the constructor and after the
        /// designer has placed every control.
        /// </summary>
        private void CashVarianceReportForm_Load(object sender, EventArgs e)
        {
            // The toolbar buttons are created at load and start disabled. Print is enabled once
            // data arrives, and service history once a detail row is active.
            printButton = ToolStrip.Items.Add("Print");
            // Print sits at the right end of the toolbar and Service History at the left.
            printButton.Alignment = ToolStripItemAlignment.Right;
            printButton.Enabled = false;
            printButton.Click += printButton_Click;

            serviceHistoryButton = ToolStrip.Items.Add("Service History");
            serviceHistoryButton.Alignment = ToolStripItemAlignment.Left;
            // The icon comes from the project resources, and ImageAlign places it to the left of
            // the caption.
            serviceHistoryButton.Image = Properties.Resources.purchaseorder;
            serviceHistoryButton.ImageAlign = ContentAlignment.MiddleLeft;
            serviceHistoryButton.Enabled = false;
            serviceHistoryButton.Click += ServiceHistoryButton_Click;

            // All machine types start included, so the type part of the criteria check holds from
            // the start.
            chkIncludeVending.Checked = true;
            // Each assignment that changes a box raises CheckedChanged, so the criteria check runs
            // here while the region is still empty and reports invalid.
            chkIncludeMarkets.Checked = true;
            chkIncludeBillChangers.Checked = true;

            // Each list loads on its own guard, so a failure loading regions still lets
            // supervisors load, and each failure shows its own message.
            ClientProxy.TryCatch(TryLoadRegions, Cursor, Strings.ErrorLoadingRegions);
            // Regions load before supervisors; if the region's automatic selection raises
            // ValueChanged, the warehouse and account loads run inside this first guarded call.
            ClientProxy.TryCatch(TryLoadSupervisors, Cursor, Strings.ErrorLoadingSupervisors);
        }

        /// <summary>
        /// This has no error handling of its own; an exception goes to the TryCatch call in the
        /// Load handler.
        /// </summary>
        private void TryLoadRegions()
        {
            cmbRegion.Load(false, true);
            cmbRegion.SelectSingleRecordOrAll();
        }

        private void TryLoadSupervisors()
        {
            cmbRouteSupervisor.Load(false, true);
            cmbRouteSupervisor.SelectSingleRecordOrAll();
        }
        
        public CashVarianceReportForm()
        {
            // InitializeComponent must run first, because every control field used below is null
            // until it is created there.
            InitializeComponent();

            // These settings run after InitializeComponent, so they replace the OutlookGroupBy
            // band style set in the designer with vertical multi-band rows.
            ReportType = ReportDisplayType.Grid;

            // MultiBand view is what gives the grid the band 0 and band 1 hierarchy that the
            // layout, double-click and history code index by number.
            reportGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
            reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
        }

        #region Dispose

        /// <summary>
        /// Designer components are disposed only when disposing is true, and the base form disposes
        /// its own parts after that.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private IContainer components;
        /// <summary>
        /// The region, warehouse and route combos form a chain: each selection reloads or clears
        /// the next one in its ValueChanged handler.
        /// </summary>
        private RegionComboBox cmbRegion;
        private WarehouseCombo cmbWarehouse;
        private RouteComboBox cmbRoute;
        private Infragistics.Win.Misc.UltraLabel lblRegion;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        /// <summary>
        /// FromDate and ToDate are used by the service query, the history form and the print form
        /// alike.
        /// </summary>
        private DateRangeEditor dateRange;
        private Infragistics.Win.Misc.UltraLabel lblAccount;
        private AccountComboBox cmbAccount;
        private Infragistics.Win.Misc.UltraLabel lblMachine;
        /// <summary>
        /// The selected AssetId goes to the service; the list is loaded by route and account in
        /// LoadAssets.
        /// </summary>
        private AssetComboBox cmbMachine;
        private Infragistics.Win.Misc.UltraLabel lblDoubleClickDetail;
        private NumericUpDown nudMinimumVariance;
        private Infragistics.Win.Misc.UltraLabel lblMinimumVariance;
        private Infragistics.Win.Misc.UltraLabel lblRouteSupervisor;
        /// <summary>
        /// A null UserId is sent to the service as 0, while the print form receives FullName
        /// instead of an id.
        /// </summary>
        private SupervisorComboBox cmbRouteSupervisor;
        /// <summary>
        /// This one flag picks the service's summary mode, the keep list for the grid columns and
        /// the layout of the print form.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSummaryView;
        private CheckBox chkIncludeVending;
        private CheckBox chkIncludeMarkets;
        private CheckBox chkIncludeBillChangers;
        /// <summary>
        /// Its designer Maximum is new decimal(new int[] { 999999, 0, 0, 131072 }); 131072 is 2
        /// shifted left by 16, which is a scale of 2, so the upper bound is 999999 / 100 = 9999.99.
        /// </summary>
        private NumericUpDown nudMaximumVariance;
        private Infragistics.Win.Misc.UltraLabel lblMaximumVariance;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashVarianceReportForm));
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            lblRegion = new Infragistics.Win.Misc.UltraLabel();
            lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            lblRoute = new Infragistics.Win.Misc.UltraLabel();
            lblAccount = new Infragistics.Win.Misc.UltraLabel();
            lblMachine = new Infragistics.Win.Misc.UltraLabel();
            cmbMachine = new AssetComboBox();
            cmbAccount = new AccountComboBox();
            dateRange = new DateRangeEditor();
            cmbRegion = new RegionComboBox();
            cmbWarehouse = new WarehouseCombo();
            cmbRoute = new RouteComboBox();
            lblDoubleClickDetail = new Infragistics.Win.Misc.UltraLabel();
            lblMinimumVariance = new Infragistics.Win.Misc.UltraLabel();
            nudMinimumVariance = new NumericUpDown();
            cmbRouteSupervisor = new SupervisorComboBox();
            lblRouteSupervisor = new Infragistics.Win.Misc.UltraLabel();
            chkSummaryView = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkIncludeVending = new CheckBox();
            chkIncludeMarkets = new CheckBox();
            chkIncludeBillChangers = new CheckBox();
            nudMaximumVariance = new NumericUpDown();
            lblMaximumVariance = new Infragistics.Win.Misc.UltraLabel();
            topPanel.SuspendLayout();
            fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)reportGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbMachine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbRegion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbWarehouse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbRoute).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMinimumVariance).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbRouteSupervisor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSummaryView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudMaximumVariance).BeginInit();
            SuspendLayout();
            // 
            // topPanel
            // 
            topPanel.Controls.Add(nudMaximumVariance);
            topPanel.Controls.Add(lblMaximumVariance);
            topPanel.Controls.Add(chkIncludeBillChangers);
            topPanel.Controls.Add(chkIncludeMarkets);
            topPanel.Controls.Add(chkIncludeVending);
            topPanel.Controls.Add(chkSummaryView);
            topPanel.Controls.Add(lblRouteSupervisor);
            topPanel.Controls.Add(cmbRouteSupervisor);
            topPanel.Controls.Add(nudMinimumVariance);
            topPanel.Controls.Add(lblMinimumVariance);
            topPanel.Controls.Add(lblDoubleClickDetail);
            topPanel.Controls.Add(lblMachine);
            topPanel.Controls.Add(cmbMachine);
            topPanel.Controls.Add(lblAccount);
            topPanel.Controls.Add(cmbAccount);
            topPanel.Controls.Add(dateRange);
            topPanel.Controls.Add(lblRoute);
            topPanel.Controls.Add(lblWarehouse);
            topPanel.Controls.Add(lblRegion);
            topPanel.Controls.Add(cmbRegion);
            topPanel.Controls.Add(cmbWarehouse);
            topPanel.Controls.Add(cmbRoute);
            resources.ApplyResources(topPanel, "topPanel");
            topPanel.Controls.SetChildIndex(cmbRoute, 0);
            topPanel.Controls.SetChildIndex(cmbWarehouse, 0);
            topPanel.Controls.SetChildIndex(cmbRegion, 0);
            topPanel.Controls.SetChildIndex(lblRegion, 0);
            topPanel.Controls.SetChildIndex(lblWarehouse, 0);
            topPanel.Controls.SetChildIndex(lblRoute, 0);
            topPanel.Controls.SetChildIndex(dateRange, 0);
            topPanel.Controls.SetChildIndex(cmbAccount, 0);
            topPanel.Controls.SetChildIndex(lblAccount, 0);
            topPanel.Controls.SetChildIndex(cmbMachine, 0);
            topPanel.Controls.SetChildIndex(lblMachine, 0);
            topPanel.Controls.SetChildIndex(lblDoubleClickDetail, 0);
            topPanel.Controls.SetChildIndex(lblMinimumVariance, 0);
            topPanel.Controls.SetChildIndex(nudMinimumVariance, 0);
            topPanel.Controls.SetChildIndex(cmbRouteSupervisor, 0);
            topPanel.Controls.SetChildIndex(lblRouteSupervisor, 0);
            topPanel.Controls.SetChildIndex(chkSummaryView, 0);
            topPanel.Controls.SetChildIndex(chkIncludeVending, 0);
            topPanel.Controls.SetChildIndex(chkIncludeMarkets, 0);
            topPanel.Controls.SetChildIndex(chkIncludeBillChangers, 0);
            topPanel.Controls.SetChildIndex(lblMaximumVariance, 0);
            topPanel.Controls.SetChildIndex(nudMaximumVariance, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            reportGrid.DisplayLayout.Appearance = appearance1;
            reportGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            reportGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            reportGrid.DisplayLayout.ColumnChooserEnabled = DefaultableBoolean.True;
            reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            reportGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            reportGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            reportGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            reportGrid.DisplayLayout.Override.CellAppearance = appearance5;
            reportGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            resources.ApplyResources(appearance21, "appearance21");
            reportGrid.DisplayLayout.Override.HeaderAppearance = appearance21;
            reportGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            reportGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            reportGrid.DisplayLayout.Override.RowAppearance = appearance7;
            reportGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
            reportGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            reportGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_Reports_CashVarianceDetailReportLineItem";
            reportDataSource1.Value = null;
            reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.CashVarianceDetailReport.rdlc";
            reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(reportViewer, "reportViewer");
            // 
            // lblRegion
            // 
            resources.ApplyResources(appearance11, "appearance11");
            lblRegion.Appearance = appearance11;
            resources.ApplyResources(lblRegion, "lblRegion");
            lblRegion.Name = "lblRegion";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance10, "appearance10");
            lblWarehouse.Appearance = appearance10;
            resources.ApplyResources(lblWarehouse, "lblWarehouse");
            lblWarehouse.Name = "lblWarehouse";
            // 
            // lblRoute
            // 
            resources.ApplyResources(appearance15, "appearance9");
            lblRoute.Appearance = appearance15;
            resources.ApplyResources(lblRoute, "lblRoute");
            lblRoute.Name = "lblRoute";
            // 
            // lblAccount
            // 
            resources.ApplyResources(appearance17, "appearance7");
            lblAccount.Appearance = appearance17;
            resources.ApplyResources(lblAccount, "lblAccount");
            lblAccount.Name = "lblAccount";
            // 
            // lblMachine
            // 
            resources.ApplyResources(appearance23, "appearance6");
            lblMachine.Appearance = appearance23;
            resources.ApplyResources(lblMachine, "lblMachine");
            lblMachine.Name = "lblMachine";
            // 
            // cmbMachine
            // 
            this.cmbMachine.DisplayMember = "Description";
            resources.ApplyResources(cmbMachine, "cmbMachine");
            cmbMachine.LoadOnDemand = true;
            cmbMachine.Name = "cmbMachine";
            this.cmbMachine.ValueMember = "Id";
            cmbMachine.ValueChanged += cmbMachine_ValueChanged;
            // 
            // cmbAccount
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            cmbAccount.Appearance = appearance18;
            cmbAccount.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(cmbAccount, "cmbAccount");
            cmbAccount.IntValue = 0;
            cmbAccount.Item = null;
            cmbAccount.LoadOnDemand = true;
            cmbAccount.Name = "cmbAccount";
            cmbAccount.ValueChanged += cmbAccount_ValueChanged;
            // 
            // dateRange
            // 
            dateRange.FromDateVisibility = true;
            resources.ApplyResources(dateRange, "dateRange");
            dateRange.Name = "dateRange";
            dateRange.PeriodId = null;
            dateRange.SuppressEvents = false;
            // 
            // cmbRegion
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            cmbRegion.Appearance = appearance19;
            cmbRegion.BackColor = System.Drawing.Color.White;
            cmbRegion.IntValue = 0;
            cmbRegion.Item = null;
            cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(cmbRegion, "cmbRegion");
            cmbRegion.Name = "cmbRegion";
            cmbRegion.ValueChanged += cmbRegion_ValueChanged;
            // 
            // cmbWarehouse
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            cmbWarehouse.Appearance = appearance20;
            cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(cmbWarehouse, "cmbWarehouse");
            cmbWarehouse.IntValue = 0;
            cmbWarehouse.Item = null;
            cmbWarehouse.LoadOnDemand = false;
            cmbWarehouse.Name = "cmbWarehouse";
            cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            cmbWarehouse.ValueChanged += cmbWarehouse_ValueChanged;
            // 
            // cmbRoute
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            cmbRoute.Appearance = appearance16;
            cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(cmbRoute, "cmbRoute");
            cmbRoute.IntValue = 0;
            cmbRoute.Item = null;
            cmbRoute.LoadOnDemand = false;
            cmbRoute.Name = "cmbRoute";
            cmbRoute.SelectSingleRoute = false;
            cmbRoute.ValueChanged += cmbRoute_ValueChanged;
            // 
            // lblDoubleClickDetail
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColorAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance12.ForeColor = System.Drawing.Color.Green;
            resources.ApplyResources(appearance12, "appearance5");
            lblDoubleClickDetail.Appearance = appearance12;
            resources.ApplyResources(lblDoubleClickDetail, "lblDoubleClickDetail");
            lblDoubleClickDetail.Name = "lblDoubleClickDetail";
            // 
            // lblMinimumVariance
            // 
            resources.ApplyResources(appearance13, "appearance4");
            lblMinimumVariance.Appearance = appearance13;
            resources.ApplyResources(lblMinimumVariance, "lblMinimumVariance");
            lblMinimumVariance.Name = "lblMinimumVariance";
            // 
            // nudMinimumVariance
            // 
            nudMinimumVariance.DecimalPlaces = 2;
            resources.ApplyResources(nudMinimumVariance, "nudMinimumVariance");
            nudMinimumVariance.Name = "nudMinimumVariance";
            // 
            // cmbRouteSupervisor
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            cmbRouteSupervisor.Appearance = appearance9;
            cmbRouteSupervisor.BackColor = System.Drawing.Color.White;
            cmbRouteSupervisor.IntValue = 0;
            cmbRouteSupervisor.Item = null;
            cmbRouteSupervisor.LoadOnDemand = false;
            resources.ApplyResources(cmbRouteSupervisor, "cmbRouteSupervisor");
            cmbRouteSupervisor.Name = "cmbRouteSupervisor";
            // 
            // lblRouteSupervisor
            // 
            resources.ApplyResources(appearance14, "appearance2");
            lblRouteSupervisor.Appearance = appearance14;
            resources.ApplyResources(lblRouteSupervisor, "lblRouteSupervisor");
            lblRouteSupervisor.Name = "lblRouteSupervisor";
            // 
            // chkSummaryView
            // 
            resources.ApplyResources(chkSummaryView, "chkSummaryView");
            chkSummaryView.Name = "chkSummaryView";
            // 
            // chkIncludeVending
            // 
            resources.ApplyResources(chkIncludeVending, "chkIncludeVending");
            chkIncludeVending.Name = "chkIncludeVending";
            chkIncludeVending.UseVisualStyleBackColor = true;
            chkIncludeVending.CheckedChanged += chkIncludeVending_CheckedChanged;
            // 
            // chkIncludeMarkets
            // 
            resources.ApplyResources(chkIncludeMarkets, "chkIncludeMarkets");
            chkIncludeMarkets.Name = "chkIncludeMarkets";
            chkIncludeMarkets.UseVisualStyleBackColor = true;
            chkIncludeMarkets.CheckedChanged += chkIncludeMarkets_CheckedChanged;
            // 
            // chkIncludeBillChangers
            // 
            resources.ApplyResources(chkIncludeBillChangers, "chkIncludeBillChangers");
            chkIncludeBillChangers.Name = "chkIncludeBillChangers";
            chkIncludeBillChangers.UseVisualStyleBackColor = true;
            chkIncludeBillChangers.CheckedChanged += chkBillChangers_CheckedChanged;
            // 
            // nudMaximumVariance
            // 
            nudMaximumVariance.DecimalPlaces = 2;
            resources.ApplyResources(nudMaximumVariance, "nudMaximumVariance");
            nudMaximumVariance.Maximum = new decimal(new int[] { 999999, 0, 0, 131072 });
            nudMaximumVariance.Name = "nudMaximumVariance";
            // 
            // lblMaximumVariance
            // 
            resources.ApplyResources(appearance22, "appearance1");
            lblMaximumVariance.Appearance = appearance22;
            resources.ApplyResources(lblMaximumVariance, "lblMaximumVariance");
            lblMaximumVariance.Name = "lblMaximumVariance";
            // 
            // CashVarianceReportForm
            // 
            resources.ApplyResources(this, "$this");
            Name = "CashVarianceReportForm";
            Load += CashVarianceReportForm_Load;
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)reportGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbMachine).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbRegion).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbWarehouse).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbRoute).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMinimumVariance).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbRouteSupervisor).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSummaryView).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudMaximumVariance).EndInit();
            ResumeLayout(false);
        }
        #endregion



    }
}
