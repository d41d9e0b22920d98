/*
 * Shows a daily operations report in a multi-band Infragistics grid: band 0 holds one summary row
 * per route, and child bands hold restocks, DEX validation, service calls and OCS transactions. On
 * load the form fills the warehouse and supervisor combos, and the route combo is refilled
 * whenever a warehouse is picked; the report can run only once a warehouse and a route are both
 * selected. GetReportData records the chosen filters in fields that printing and photo captions
 * reuse, then fetches the data through ClientProxy. Layout and row hooks trim, rename, format and
 * colour each band by key, and restore the column order that is saved to the registry when the
 * user drags columns. Toolbar buttons and double-clicks read ids from the active row and hand them
 * to EventBroker for other screens to open.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
    public partial class DailyOperationsReportForm : BaseReportForm
    {
        #region Fields

        /// <summary>
        /// Registry key under HKEY_CURRENT_USER that holds one value per band, named "Band{index}",
        /// with a comma-separated list of column keys; reportGrid_AfterColPosChanged writes it and
        /// UpdateSavedColumnOrder reads it back.
        /// </summary>
        private const string DAILY_OPS_REGKEY = "DailyOperationsReport";
        /// <summary>
        /// Band keys that every band-specific branch compares with Band.Key; they must match the
        /// keys the grid gives the child bands of the report data, or that band's layout, colouring
        /// and drill-down are silently skipped.
        /// </summary>
        private const string RESTOCK_BAND = "Restock";
        private const string DEX_VALIDATION_BAND = "DexValidation";
        private const string SERVICE_CALL_BAND = "ServiceCall";
        private const string OCS_DETAIL_BAND = "OcsDetail";

        /// <summary>
        /// Toolbar items created in the constructor rather than the designer; each starts disabled
        /// and is switched on by UpdateToolbarButtons according to the active row.
        /// </summary>
        private ToolStripItem historyButton;
        private ToolStripItem forecastDetailButton;
        private ToolStripItem cashVarianceButton;
        private ToolStripItem assetButton;
        private ToolStripItem viewPhotosButton;

        /// <summary>
        /// Filter text and date as they stood when the data was last fetched, so PrintReport and
        /// the photo captions describe the data actually shown even if the user has since changed
        /// the controls.
        /// </summary>
        private string warehouse;
        private string route;
        private string routeSupervisor;
        private DateTime date;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the runtime toolbar after InitializeComponent, because the items are added to the
        /// base form's ToolStrip, which must already exist.
        /// </summary>
        public DailyOperationsReportForm()
        {
            InitializeComponent();

            ReportType = ReportDisplayType.Grid;

            // These lines must follow InitializeComponent, which sets ViewStyleBand to
            // OutlookGroupBy; setting them earlier would be overwritten.
            this.reportGrid.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
            this.reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical; // Must do this to hack out the GroupBy box

            // A disabled "|" text item serves as a visual divider between the base toolbar items
            // and the right-aligned buttons added below.
            var separator = this.ToolStrip.Items.Add("|");
            separator.Enabled = false;
            separator.Alignment = ToolStripItemAlignment.Right;

            // Each button starts disabled because none of its handlers can work without an active
            // restock or route row.
            this.historyButton = this.ToolStrip.Items.Add("Service History", Properties.Resources.reports16);
            this.historyButton.Alignment = ToolStripItemAlignment.Right;
            this.historyButton.Enabled = false;
            this.historyButton.Click += this.historyButton_Click;

            this.cashVarianceButton = this.ToolStrip.Items.Add("Cash Variance", Properties.Resources.currency_dollar_green_16);
            this.cashVarianceButton.Alignment = ToolStripItemAlignment.Right;
            this.cashVarianceButton.Enabled = false;
            this.cashVarianceButton.Click += this.cashVarianceButton_Click;

            this.forecastDetailButton = this.ToolStrip.Items.Add("Forecast Detail", Properties.Resources.crystal_ball16);
            this.forecastDetailButton.Alignment = ToolStripItemAlignment.Right;
            this.forecastDetailButton.Enabled = false;
            this.forecastDetailButton.Click += this.forecastDetailButton_Click;

            this.assetButton = this.ToolStrip.Items.Add("Load Asset", Properties.Resources.edit_asset);
            this.assetButton.Alignment = ToolStripItemAlignment.Right;
            this.assetButton.Enabled = false;
            this.assetButton.Click += this.assetButton_Click;

            this.viewPhotosButton = this.ToolStrip.Items.Add("View Photos", Properties.Resources.camera);
            this.viewPhotosButton.Alignment = ToolStripItemAlignment.Right;
            this.viewPhotosButton.Enabled = false;
            this.viewPhotosButton.Click += this.viewPhotosButton_Click;

            // Printing needs reportData and the snapshot fields, so the button stays disabled
            // until ReportLoaded enables it.
            this.PrintReportButton.Visible = true;
            this.PrintReportButton.Enabled = false;
        }

        #endregion

        #region toolbar button handlers

        private void viewPhotosButton_Click(object sender, EventArgs e)
        {
            this.OpenViewPhotos();
        }

        /// <summary>
        /// Gathers what the photo viewer needs from the active row. A band-0 route row uses its own
        /// Id and PhotoCount; a restock row uses its parent route row's Id and Route plus its own
        /// RestockId and Asset #, narrowing the photos to one machine. Any other band, or no active
        /// row, leaves photoCount at 0, so nothing opens. Also reached by double-clicking a route
        /// cell.
        /// </summary>
        private void OpenViewPhotos()
        {
            // Defaults make the restock id and asset number null for route-level viewing and keep
            // the method a no-op unless a branch below finds photos.
            var photoCount = 0;
            var parentId = 0;
            int? restockId = null;
            string assetNumber = null;
            var routeName = string.Empty;
            var afterString = string.Empty;

            // Get the current active row
            if (
                this.reportGrid.ActiveRow != null // There is an active row
                && this.reportGrid.ActiveRow.Band.Index == 0 // It's the Route grid
                )
            {
                // Get photo count, id, serial #
                photoCount = (int)this.reportGrid.ActiveRow.Cells["PhotoCount"].Value;
                // The direct casts expect these cells to hold non-null int and string values for
                // every route row.
                parentId = (int)this.reportGrid.ActiveRow.Cells["Id"].Value;
                routeName = (string)this.reportGrid.ActiveRow.Cells["Route"].Value;
                // The caption uses the snapshot date, formatted as abbreviated weekday plus
                // month/day, not the date picker's current value.
                afterString = $"for Route {routeName} on {this.date.Date:ddd MM/dd}";
            }
            else if ( // The Restock grid is active
                this.reportGrid.ActiveRow != null
                && this.reportGrid.ActiveRow.Band.Key == DailyOperationsReportForm.RESTOCK_BAND
                )
            {
                // Get photo count, id, serial #, restock Id
                photoCount = (int)this.reportGrid.ActiveRow.Cells["Photos"].Value;
                // Restock rows have no Id or Route of their own, so the route-level values are
                // taken from the parent row.
                parentId = (int)this.reportGrid.ActiveRow.ParentRow.Cells["Id"].Value;
                routeName = (string)this.reportGrid.ActiveRow.ParentRow.Cells["Route"].Value;
                restockId = (int)this.reportGrid.ActiveRow.Cells["RestockId"].Value;
                assetNumber = (string)this.reportGrid.ActiveRow.Cells["Asset #"].Value;
                afterString = $"for asset {assetNumber} on {this.date.Date:ddd MM/dd}";
            }

            // Zero photos means the viewer is never opened, even when the toolbar button was
            // clicked.
            if (photoCount > 0)
            {
                // The viewer becomes an MDI child of this form's parent so it opens inside the
                // same main window as the report.
                var form = new ViewPhotosForm(parentId, this.date.Date, restockId,
                    assetNumber, afterString)
                {
                    MdiParent = this.MdiParent
                };
                form.Show();
            }
        }

        /// <summary>
        /// Fires a request to open the machine definition for the active restock row's AssetId;
        /// rows of other bands are ignored. It reads ActiveRow without a null check, relying on the
        /// button being enabled only while a restock row is active.
        /// </summary>
        private void assetButton_Click(object sender, EventArgs e)
        {
            if (this.reportGrid.ActiveRow.Band.Key == DailyOperationsReportForm.RESTOCK_BAND)
            {
                int id = (int)this.reportGrid.ActiveRow.Cells["AssetId"].Value;
                // The form passes itself as sender and the asset id as payload; whichever screen
                // subscribes to ViewDefinedMachine does the opening.
                EventBroker.FireEvent(EventType.ViewDefinedMachine, new EventParameter(this, id));
            }
        }

        /// <summary>
        /// Same pattern as the asset button, but the payload is the RestockId and the event opens
        /// the cash variance report.
        /// </summary>
        private void cashVarianceButton_Click(object sender, EventArgs e)
        {
            if (this.reportGrid.ActiveRow.Band.Key == DailyOperationsReportForm.RESTOCK_BAND)
            {
                int id = (int)this.reportGrid.ActiveRow.Cells["RestockId"].Value;
                EventBroker.FireEvent(EventType.ViewCashVarianceReport, new EventParameter(this, id));
            }
        }

        /// <summary>
        /// Sends the active restock row's RestockId with ViewKitInventoryReport, which the button
        /// labels as forecast detail.
        /// </summary>
        private void forecastDetailButton_Click(object sender, EventArgs e)
        {
            if (this.reportGrid.ActiveRow.Band.Key == DailyOperationsReportForm.RESTOCK_BAND)
            {
                int id = (int)this.reportGrid.ActiveRow.Cells["RestockId"].Value;
                EventBroker.FireEvent(EventType.ViewKitInventoryReport, new EventParameter(this, id));
            }
        }

        /// <summary>
        /// Unlike the other buttons, this one sends the asset number as a string, taken with
        /// ToString from the "Asset #" cell.
        /// </summary>
        private void historyButton_Click(object sender, EventArgs e)
        {
            if (this.reportGrid.ActiveRow.Band.Key == DailyOperationsReportForm.RESTOCK_BAND)
            {
                string assetNumber = this.reportGrid.ActiveRow.Cells["Asset #"].Value.ToString();
                EventBroker.FireEvent(EventType.ViewServiceHistory, new EventParameter(this, assetNumber));
            }
        }

        #endregion

        #region Form Event Handlers

        /// <summary>
        /// Sets the date to today, fills the warehouse combo and then the supervisor combo, and
        /// preselects the first supervisor entry. The report runs at once only when the criteria
        /// are already valid after the combos are filled; otherwise the user must finish the
        /// selection and run it manually.
        /// </summary>
        private void DailyOperationsReport_Load(object sender, EventArgs e)
        {
            this.dtpServiceDate.Date = DateTime.Today;
            this.LoadWarehouses();
            this.cmbRouteSupervisor.Load(false, true);
            this.cmbRouteSupervisor.SelectedIndex = 0;

            if (this.IsCriteriaValid)
            {
                this.LoadReport();
            }
        }

        /// <summary>
        /// Load warehouse combo
        /// </summary>
        private void LoadWarehouses()
        {
            // The combo is loaded inside ClientProxy.Instance.PerformOperation, which is given
            // this form's cursor and the message text for a failed load.
            ClientProxy.Instance.PerformOperation(delegate
            {
                this.cmbWarehouse.Load(0, false, false, false);
                // Picking the single record lets a one-warehouse setup go straight on to loading
                // routes without user input.
                this.cmbWarehouse.SelectSingleRecord();
            }, this.Cursor, "Error loading warehouses");
        }

        /// <summary>
        /// Load the routes combo
        /// </summary>
        private void LoadRoutes()
        {
            // The route combo is re-enabled and refilled for the currently selected warehouse id,
            // then set to its single route or to all routes.
            this.cmbRoute.Enabled = true;
            this.cmbRoute.LoadFromWarehouse(this.cmbWarehouse.WarehouseId, false, true);
            this.cmbRoute.SelectSingleRecordOrAll();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// On warehouse change, we can load routes
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Routes are reloaded only when a warehouse is actually selected, but CheckCriteria
            // runs in both cases, so clearing the warehouse makes the criteria invalid.
            if (this.cmbWarehouse.SelectedItem != null)
            {
                // LoadRoutes runs through ClientProxy.TryCatch with the form cursor and the
                // route-loading error string.
                ClientProxy.TryCatch(LoadRoutes, Cursor, Strings.ErrorLoadingRoutes);
            }
            this.CheckCriteria();
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            this.CheckCriteria();
        }

        /// <summary>
        /// The only rule for a valid run is that both the warehouse and the route combos have a
        /// selected item; the date, supervisor and include checkboxes are not checked here.
        /// </summary>
        private void CheckCriteria()
        {
            this.SetCriteriaValid(
                this.cmbWarehouse.SelectedItem != null &&
                this.cmbRoute.SelectedItem != null
                );
        }

        #endregion

        #region Report Overrides

        /// <summary>
        /// Refreshes the toolbar state, records the filter text and date for printing and captions,
        /// then asks ClientProxy for the report. A supervisor with no UserId is sent as 0. The
        /// three checkboxes pick the business lines included; the designer starts with vending and
        /// markets checked and OCS unchecked.
        /// </summary>
        protected override object GetReportData()
        {
            this.UpdateToolbarButtons();

            warehouse = this.cmbWarehouse.Text;
            route = this.cmbRoute.Text;
            routeSupervisor = this.cmbRouteSupervisor.Text;
            // The full DateTime is stored; the photo captions take its Date part.
            date = this.dtpServiceDate.DateTime;

            return ClientProxy.Instance.GetDailyOperationsReport(
                this.cmbWarehouse.WarehouseId,
                this.dtpServiceDate.DateTime,
                this.cmbRouteSupervisor.UserId.HasValue ? this.cmbRouteSupervisor.UserId.Value : 0,
                this.cmbRoute.RouteId,
                this.chkIncludeVending.Checked,
                this.chkIncludeMarkets.Checked,
                this.chkIncludeOCS.Checked
                );
        }

        /// <summary>
        /// Configures every band each time the grid builds its layout. Band 0 is always shaped;
        /// each child band is configured only if its key exists in this layout. Per-band setup runs
        /// before the base layout call, some formats are set again after it, and the saved column
        /// order is applied last so it wins over all positions set here.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Turning off OS themes lets the white backgrounds and coloured, underlined band
            // headers set below show instead of the themed look.
            this.reportGrid.UseOsThemes = DefaultableBoolean.False;

            var route = e.Layout.Bands[0];

            // Two header lines are needed for captions that contain a "\n", such as
            // "Metered\nSales", to show both parts.
            route.ColHeaderLines = 2;

            e.Layout.BandExpansionIndicators = BandExpansionIndicators.Path;

            // Disable filtering
            e.Layout.Override.AllowRowFiltering = DefaultableBoolean.False;

            // Autosize route grid cells because it has a ton of columns
            route.Override.AllowColSizing = AllowColSizing.Synchronized;
            // Column sizes follow the content of the visible sibling rows, and sizing one column
            // resizes it in every row of the band.
            route.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
            route.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            route.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

            // After the per-band sizing, all columns are stretched or shrunk so the layout fits
            // the grid's width.
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Select only the route columns we need
            GridHelper.KeepNamedColumnsInBand(route, new string[] { "Route", "Driver",
                "Stops", "MissedStops", "MeteredSales", "CashExpected", "MetersNotEntered",
                "DexReportsRead", "MachinesNotDexed", "ForecastFills", "Fills", "Returns", "Waste", "SoldoutLanes",
                "AverageDepletionPercent", "AverageEndFullPercent", "Warnings", "DEXEvents", "PhotoCount",
                "Login Time", "Sync Time",
                "PickedQty", "OcsRevenue", "OcsClientFillRatePercent", "NoBuys" });

            // Nice header captions
            GridHelper.RenameColumn(route, "Stops", "Stops");
            // A "\n" in a caption splits it over the header lines set above.
            GridHelper.RenameColumn(route, "MeteredSales", "Metered\nSales");
            GridHelper.RenameColumn(route, "CashExpected", "Cash\nExp.");
            GridHelper.RenameColumn(route, "MetersNotEntered", "Meters\nMissed");
            GridHelper.RenameColumn(route, "MachinesNotDexed", "DEX\nMissed");
            GridHelper.RenameColumn(route, "ForecastFills", "Pre\nKits");
            GridHelper.RenameColumn(route, "PickedQty", "Picked\nQty");
            GridHelper.RenameColumn(route, "DexReportsRead", "DEX\nReads");
            GridHelper.RenameColumn(route, "SoldoutLanes", "Sell\nOuts");
            GridHelper.RenameColumn(route, "AverageDepletionPercent", "Avg\nStart %");
            GridHelper.RenameColumn(route, "AverageEndFullPercent", "Avg\nEnd %");
            GridHelper.RenameColumn(route, "DEXEvents", "DEX\nEvents");
            GridHelper.RenameColumn(route, "PhotoCount", "Photos");
            GridHelper.RenameColumn(route, "NonServicedStops", "Nonserviced\nStops");
            GridHelper.RenameColumn(route, "DeletedStops", "Deleted\nStops");
            GridHelper.RenameColumn(route, "MissedStops", "Missed\nStops");
            GridHelper.RenameColumn(route, "OcsRevenue", "OCS\nRevenue");
            GridHelper.RenameColumn(route, "OcsClientFillRatePercent", "OCS\nCFR %");
            GridHelper.RenameColumn(route, "NoBuys", "OCS\nNo Buys");

            // Set default config for the route grid
            GridHelper.SetColumnMinWidths(route);

            #region RestockBand

            // The restock band shows machine-level detail under each route and gets its own
            // header, an icon column, a trimmed column list, captions, summaries and widths.
            if (e.Layout.Bands.Exists(DailyOperationsReportForm.RESTOCK_BAND)) // Exists
            {
                var restockBand = e.Layout.Bands[DailyOperationsReportForm.RESTOCK_BAND];
                restockBand.VisiblePosition = 1;
                restockBand.HeaderVisible = true;
                // Expandable lets restock rows open their own child rows.
                restockBand.Expandable = true;
                restockBand.Header.Caption = "Machines Serviced";
                restockBand.Header.Appearance.ForeColor = Color.FromArgb(0, 102, 0);
                restockBand.Header.Appearance.FontData.Underline = DefaultableBoolean.True;
                restockBand.Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                restockBand.Header.Appearance.BackColor = Color.White;
                restockBand.Header.Appearance.BackGradientStyle = GradientStyle.None;

                // General configuration
                restockBand.Override.AllowColSizing = AllowColSizing.Synchronized;
                restockBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
                restockBand.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
                restockBand.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

                // Add an icon column
                restockBand.ColHeaderLines = 3;
                // The existence check keeps a repeated layout pass, for example after Export
                // rebinds the grid, from inserting a second "Icon" column with the same key.
                if (!restockBand.Columns.Exists("Icon"))
                    restockBand.Columns.Insert(0, "Icon").Header.Caption = string.Empty;

                // Keep only needed columns
                GridHelper.KeepNamedColumnsInBand(restockBand, new string[] { "Icon", "RestockId", "Account", "Location", "Placement",
                    "Category", "Model", "Asset #", "PlannedAction", "ActualAction", "Actioned",
                    "BagNumber", "MeteredSales", "CashExpected", "MeterEntered",
                    "DexReportRead", "ForecastFills", "Fills", "Returns", "Waste", "SoldoutLanes", "DepletionPercent", "EndFullPercent",
                    "DEXEvents", "Notes", "PickedQty", "Photos", "DaysSinceLastForcedCount"});

                // Multi-line notes with AutoFree row sizing let each restock row grow to fit its
                // note text.
                restockBand.Columns["Notes"].CellMultiLine = DefaultableBoolean.True;
                restockBand.Columns["Notes"].CellAppearance.TextVAlign = VAlign.Middle;
                restockBand.Columns["Notes"].VertScrollBar = true;
                restockBand.Override.RowSizing = RowSizing.AutoFree;

                // Ok, set up column names
                GridHelper.RenameColumn(restockBand, "RestockID", "ID");
                GridHelper.RenameColumn(restockBand, "PlannedAction", "Planned\nAction");
                GridHelper.RenameColumn(restockBand, "ActualAction", "Actual\nAction");
                GridHelper.RenameColumn(restockBand, "BagNumber", "Bag #");
                GridHelper.RenameColumn(restockBand, "MeteredSales", "Metered\nSales");
                GridHelper.RenameColumn(restockBand, "CashExpected", "Cash\nExpected");
                GridHelper.RenameColumn(restockBand, "MeterEntered", "Meter?");
                GridHelper.RenameColumn(restockBand, "DexReportRead", "DEX\nRead?");
                GridHelper.RenameColumn(restockBand, "ForecastFills", "Forecast\nFills");
                GridHelper.RenameColumn(restockBand, "PickedQty", "Picked\nQty");
                GridHelper.RenameColumn(restockBand, "SoldoutLanes", "Sell\nOuts");
                GridHelper.RenameColumn(restockBand, "DepletionPercent", "Start\nFull %");
                GridHelper.RenameColumn(restockBand, "EndFullPercent", "End\nFull %");
                GridHelper.RenameColumn(restockBand, "DEXEvents", "DEX\nEvents");
                // The three-line caption is why ColHeaderLines was set to 3 for this band.
                GridHelper.RenameColumn(restockBand, "DaysSinceLastForcedCount", "Last\nForced\nCount (days)");

                // Remove sum - don't want it for %
                GridHelper.RemoveBandSummary(restockBand, "BagNumber");
                // Totals are also removed for bag numbers and ids, where a sum has no meaning.
                GridHelper.RemoveBandSummary(restockBand, "DepletionPercent");
                GridHelper.RemoveBandSummary(restockBand, "EndFullPercent");
                GridHelper.RemoveBandSummary(restockBand, "RestockID");

                // Formatting
                GridHelper.FormatColumn(restockBand, "Actioned", "hh:mm tt");

                // Set up widths
                GridHelper.SetColumnFixedWidth(restockBand, "Icon", 18);
                // The icon column is fixed to 18 pixels before the general width pass for the rest
                // of the band.
                GridHelper.SetColumnFixedWidths(restockBand);
            }

            #endregion

            #region DEX Validation

            // Format the dex validation band
            if (e.Layout.Bands.Exists(DailyOperationsReportForm.DEX_VALIDATION_BAND))
            {
                // The DEX validation band keeps all its columns; only RestockId is hidden, and the
                // band can be expanded.
                var band = e.Layout.Bands[DailyOperationsReportForm.DEX_VALIDATION_BAND];
                band.Expandable = true;

                // Hide restock id
                GridHelper.HideColumn(band, "RestockId");

                GridHelper.SetColumnFixedWidths(band);
            }

            #endregion

            #region Service Calls

            // Format the service calls band
            if (e.Layout.Bands.Exists(DailyOperationsReportForm.SERVICE_CALL_BAND))
            {
                // Service calls get a visible header at position 2 and keep only the listed
                // columns; double-click drill-down for this band is handled in
                // ReportGridDoubleClickCell.
                var band = e.Layout.Bands[DailyOperationsReportForm.SERVICE_CALL_BAND];
                band.VisiblePosition = 2;
                band.HeaderVisible = true;
                band.Expandable = true;
                band.Header.Caption = "Service Calls";
                band.Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                band.Header.Appearance.ForeColor = Color.FromArgb(0, 102, 153);
                band.Header.Appearance.FontData.Underline = DefaultableBoolean.True;
                band.Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                band.Header.Appearance.BackColor = Color.White;

                GridHelper.KeepNamedColumnsInBand(band, new string[] { "Id", "Date", "Status", "Account #", "Account",
                    "Asset #", "Complaint", "Cause", "Correction",
                    "Assigned To", "Reason", "Location", "Placement"});

                // General configuration
                band.Override.AllowColSizing = AllowColSizing.Synchronized;
                band.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
                band.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
                band.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

                // Resizing
                band.ColHeaderLines = 1;
                // Headers here have no line breaks, so a single header line is enough.
                GridHelper.SetColumnFixedWidths(band);
            }

            #endregion

            #region OCS

            // The OCS band lists inventory transfer transactions; InvTransferId is kept because
            // the double-click drill-down reads it.
            if (e.Layout.Bands.Exists(DailyOperationsReportForm.OCS_DETAIL_BAND))
            {
                var band = e.Layout.Bands[DailyOperationsReportForm.OCS_DETAIL_BAND];
                band.VisiblePosition = 1;
                band.HeaderVisible = true;
                band.Expandable = true;
                band.Header.Caption = "OCS Transactions";
                band.Header.Appearance.ForeColor = Color.FromArgb(255, 145,0);
                band.Header.Appearance.FontData.Underline = DefaultableBoolean.True;
                band.Header.Appearance.ThemedElementAlpha = Alpha.Transparent;
                band.Header.Appearance.BackColor = Color.White;
                band.Header.Appearance.BackGradientStyle = GradientStyle.None;

                // General configuration
                band.Override.AllowColSizing = AllowColSizing.Synchronized;
                band.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
                band.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
                band.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;

                // Three lines make room for the longest caption, "Client\nFill\nRate %".
                band.ColHeaderLines = 3;

                // Keep only needed columns
                GridHelper.KeepNamedColumnsInBand(band, new string[] {"InvTransferId", "DateCreated", "Account", "Location", "PlannedAction",
                    "ActualAction", "TransactionType", "Category", "OrderQty", "OrderValue",
                    "InvoiceQty", "InvoiceValue", "CreditQty", "CreditValue", "CfrPercent", "BackOrder"} );

                band.Columns["Notes"].CellMultiLine = DefaultableBoolean.True;
                band.Columns["Notes"].CellAppearance.TextVAlign = VAlign.Middle;
                band.Columns["Notes"].VertScrollBar = true;
                band.Override.RowSizing = RowSizing.AutoFree;

                // Ok, set up column names
                GridHelper.RenameColumn(band, "InvTransferId", "ID");
                GridHelper.RenameColumn(band, "DateCreated", "Date\nCreated");
                GridHelper.RenameColumn(band, "PlannedAction", "Planned\nAction");
                GridHelper.RenameColumn(band, "ActualAction", "Actual\nAction");
                GridHelper.RenameColumn(band, "TransactionType", "Transaction\nType");
                GridHelper.RenameColumn(band, "OrderQty", "Order\nQty");
                GridHelper.RenameColumn(band, "OrderValue", "Order\nValue");
                GridHelper.RenameColumn(band, "InvoiceQty", "Invoice\nQty");
                GridHelper.RenameColumn(band, "InvoiceValue", "Invoice\nValue");
                GridHelper.RenameColumn(band, "CreditQty", "Credit\nQty");
                GridHelper.RenameColumn(band, "CreditValue", "Credit\nValue");
                GridHelper.RenameColumn(band, "CfrPercent", "Client\nFill\nRate %");
                GridHelper.RenameColumn(band, "BackOrder", "Back\norder?");

                // Remove sum
                GridHelper.RemoveBandSummary(band, "CfrPercent");
                // A total of fill-rate percentages or transfer ids has no meaning, so both
                // summaries are removed.
                GridHelper.RemoveBandSummary(band, "InvTransferId");
            }

            #endregion

            // Init layout
            base.ReportGridInitializeLayout(sender, e);

            // Post-processing group configuration
            #region Post-processing
            if (e.Layout.Bands.Exists(DailyOperationsReportForm.OCS_DETAIL_BAND))
            {
                // Runs after the base layout call: the OCS date format and fixed widths are
                // applied here so that they take effect once the data source is set.
                var band = e.Layout.Bands[DailyOperationsReportForm.OCS_DETAIL_BAND];
                GridHelper.FormatColumn(band, "DateCreated", "MM/dd/yyyy hh:mm:ss tt"); // So ugly, we have to do this when the datasource is set

                GridHelper.SetColumnFixedWidths(band);
            }

            if (e.Layout.Bands.Exists(DailyOperationsReportForm.RESTOCK_BAND))
            {
                var band = e.Layout.Bands[DailyOperationsReportForm.RESTOCK_BAND];
                // The Actioned format is repeated after the base call.
                GridHelper.FormatColumn(band, "Actioned", "hh:mm tt");
            }

            // Remove bad summaries
            GridHelper.RemoveBandSummary(route, "AverageDepletionPercent");
            // Averages of percentages are not summed for route rows either.
            GridHelper.RemoveBandSummary(route, "AverageEndFullPercent");

            // Format
            GridHelper.FormatColumn(route, "Login Time", "MM/dd h:mm tt");
            // Login and sync times show month/day and a 12-hour time.
            GridHelper.FormatColumn(route, "Sync Time", "MM/dd h:mm tt");

            GridHelper.AutoSizeGrid(this.reportGrid);

            #endregion post-processing

            #region Restore Column Order

            // Runs last, so saved column positions override every position set earlier in this
            // method.
            UpdateSavedColumnOrder();

            #endregion

        }

        /// <summary>
        /// Runs for each row as it is created or reloaded, after the base handling, and colours
        /// cells according to the row's band: band 0 by its index, the others by key.
        /// </summary>
        protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            base.ReportGridInitializeRow(sender, e);
            var row = e.Row;

            // For route rows, any nonzero count of missed stops, missing meters, sold-out lanes,
            // warnings or DEX events is shown in red.
            if (row.Band.Index == 0) // Route rows
            {
                #region Route Band

                // Cell color codes
                GridHelper.SetCellForeColor(row.Cells["MissedStops"], GridHelper.CompareType.NotEqual, 0, Color.Red);
                GridHelper.SetCellForeColor(row.Cells["MetersNotEntered"], GridHelper.CompareType.NotEqual, 0, Color.Red);
                GridHelper.SetCellForeColor(row.Cells["SoldoutLanes"], GridHelper.CompareType.NotEqual, 0, Color.Red);
                GridHelper.SetCellForeColor(row.Cells["Warnings"], GridHelper.CompareType.NotEqual, 0, Color.Red);
                GridHelper.SetCellForeColor(row.Cells["DEXEvents"], GridHelper.CompareType.NotEqual, 0, Color.Red);

                #endregion

            }
            else if (row.Band.Key == DailyOperationsReportForm.RESTOCK_BAND) // Restock rows
            {
                #region Restock Band

                #region Icons

                // Display icon
                if (row.Cells.Exists("Icon"))
                {
                    // An opening collect gets the alert icon and a tooltip; every other row has
                    // its icon cleared, so a row initialised again does not keep a stale image.
                    if ((bool)row.Cells["IsOpeningCollect"].Value)
                    {
                        // Index 0 is the only image the designer puts in the icons list.
                        row.Cells["Icon"].Appearance.Image = this.icons.Images[0];
                        row.Cells["Icon"].Appearance.ImageAlpha = Alpha.UseAlphaLevel;
                        row.Cells["Icon"].Appearance.ImageHAlign = HAlign.Center;
                        row.Cells["Icon"].Appearance.ImageVAlign = VAlign.Middle;
                        row.Cells["Icon"].Value = " ";   // So that text at left doesn't get clipped
                        row.Cells["Icon"].ToolTipText = "This is an opening collect (or first fill), so the fills will bring the machine to par.";
                    }
                    else
                    {
                        row.Cells["Icon"].Appearance.Image = null;
                        row.Cells["Icon"].Value = "";
                    }
                }

                #endregion

                // Cell color codes
                GridHelper.SetCellForeColor(row.Cells["ActualAction"], GridHelper.CompareType.NotEqual, row.Cells["PlannedAction"].Value.ToString(), Color.Red);
                GridHelper.SetCellForeColor(row.Cells["MeterEntered"], GridHelper.CompareType.Equal, "No", Color.Red);
                GridHelper.SetCellForeColor(row.Cells["DexReportRead"], GridHelper.CompareType.Equal, "No", Color.Red);
                GridHelper.SetCellForeColor(row.Cells["SoldoutLanes"], GridHelper.CompareType.NotEqual, 0, Color.Red);
                // End-full percent below 80 turns red and 100 or more turns green; for example 75
                // is red, 90 keeps the default colour, and 100 is green.
                GridHelper.SetCellForeColor(row.Cells["EndFullPercent"], GridHelper.CompareType.LessThan, 80m, Color.Red);
                GridHelper.SetCellForeColor(row.Cells["EndFullPercent"], GridHelper.CompareType.GreaterThanOrEqual, 100m, Color.Green);
                GridHelper.SetCellForeColor(row.Cells["DEXEvents"], GridHelper.CompareType.NotEqual, 0, Color.Red);

                // Hide DEX events if 0
                if ((int)row.Cells["DEXEvents"].Value == 0)
                    row.Cells["DEXEvents"].Hidden = true;

                #endregion
            }
            else if (row.Band.Key == DailyOperationsReportForm.SERVICE_CALL_BAND)
            {
                // Open calls are red, closed calls green, and any other status keeps the default
                // colour.
                if (row.Cells.Exists("Status"))
                {
                    GridHelper.SetCellForeColor(row.Cells["Status"], GridHelper.CompareType.Equal, "Closed", Color.Green);
                    GridHelper.SetCellForeColor(row.Cells["Status"], GridHelper.CompareType.Equal, "Open", Color.Red);
                }
            }
        }

        /// <summary>
        /// Double-click drill-down by band: a restock opens the restock wizard with RestockId, a
        /// service call opens its wizard with the ID cell, an OCS row opens the transfer wizard,
        /// and a route row opens its photos. Cells of the DEX validation band do nothing.
        /// </summary>
        protected override void ReportGridDoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Band.Key == DailyOperationsReportForm.RESTOCK_BAND) // It's a regular restock report drill
            {
                int id = (int)e.Cell.Row.Cells["RestockId"].Value;
                EventBroker.FireEvent(EventType.ViewRestockWizard, new EventParameter(this, id));
            }
            else if (e.Cell.Band.Key == DailyOperationsReportForm.SERVICE_CALL_BAND)
            {
                var id = (int)e.Cell.Row.Cells["ID"].Value;
                EventBroker.FireEvent(EventType.ViewServiceCallWizard, new EventParameter(this, id));
            }
            else if (e.Cell.Band.Key == DailyOperationsReportForm.OCS_DETAIL_BAND)
            {
                // With DataSet binding each row's ListObject is a DataRowView, so the underlying
                // DataRow gives typed access to the id and type columns, including columns not
                // shown.
                var data = e.Cell.Row.ListObject as System.Data.DataRowView;
                var transferId = data.Row.Field<int?>("InvTransferId");
                // OCS rows without a transfer id have nothing to open and are ignored.
                if (transferId.HasValue)
                {
                    var parameter = new EventParameter(this, transferId.Value);
                    // The transfer type is read from TransferTypeId as the TransferType enum and
                    // sent with the transaction type name, so the wizard knows which kind of
                    // transfer to open.
                    parameter.AddProperty("TransferType", data.Row.Field<Model.Enums.TransferType>("TransferTypeId"));
                    parameter.AddProperty("TypeName", data.Row.Field<string>("TransactionType"));
                    EventBroker.FireEvent(EventType.TransferWizard, parameter);
                }
            }
            else if (e.Cell.Band.Index == 0)    // Clicking on the route band
            {
                this.OpenViewPhotos();
            }
        }

        protected override void ReportGridAfterRowExpanded(object sender, RowEventArgs e)
        {
            // Reloading the expanded row's data from the source runs InitializeRow again,
            // reapplying its colours and icons when it opens.
            e.Row.Refresh(RefreshRow.ReloadData, true);
        }

        /// <summary>
        /// Exports from a copy, so the DataSet bound to the grid is never changed. Answering Yes
        /// drops the last two tables, which the code treats as OCS and then service calls; this
        /// relies on the order of the tables in the report data.
        /// </summary>
        protected override DataSet BeforeExportDataSet()
        {
            var result = System.Windows.Forms.MessageBox.Show(this, "Export summary only?",
                "Excel Export", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            MessageBox.Show("Copying DataSet ...");
            var source = this.reportData.Copy();
            if (result == DialogResult.Yes)
            {
                RemoveLastTable(source); // OCS
                RemoveLastTable(source); // Service Calls
            }
            MessageBox.Show("Removed child-parent relationship");
            return source;
        }

        /// <summary>
        /// Removes the last table of the DataSet. A DataSet refuses to remove a table that is still
        /// part of a relation, so every parent and child relation is removed first, along with its
        /// foreign key constraint on the child table. The relations are copied into a list
        /// beforehand because removing them changes the collections being read.
        /// </summary>
        private static void RemoveLastTable(DataSet source)
        {
            var table = source.Tables[source.Tables.Count - 1];
            var relations = table.ParentRelations.Cast<DataRelation>()
                .Concat(table.ChildRelations.Cast<DataRelation>()).ToList();
            foreach (var relation in relations)
            {
                var constraint = relation.ChildKeyConstraint;
                source.Relations.Remove(relation);
                if (constraint != null) relation.ChildTable.Constraints.Remove(constraint);
            }
            source.Tables.Remove(table);
        }

        /// <summary>
        /// Exports the grid itself to Excel. For a summary-only export the copy loses all
        /// relations, so the grid builds no child bands while bound to it. The grid is then rebound
        /// to reportData, which runs the layout again. Any exception is passed to
        /// ErrorHandler.Display.
        /// </summary>
        protected override void Export()
        {
            string fileName = this.ExportFilename;
            Dictionary<string, UltraGridColumn> formattedColumns = new Dictionary<string, UltraGridColumn>();

            var result = System.Windows.Forms.MessageBox.Show(this, "Export summary only?",
                "Excel Export", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            try
            {
                var data = this.reportData.Copy();
                if (result == DialogResult.Yes)
                {
                    data.Relations.Clear();
                }

                this.reportGrid.DataSource = data;
                ExcelHelper.ExportGrid(this.reportGrid, fileName, formattedColumns, false, false);
                this.reportGrid.DataSource = reportData;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
        }

        /// <summary>
        /// The print form receives the same reportData plus the filter snapshot from GetReportData,
        /// so its headings match the loaded data.
        /// </summary>
        protected override void PrintReport()
        {
            var form = new DailyOperationsReportPrintForm(reportData, this.warehouse,
                this.route, this.routeSupervisor, this.date)
            {
                MdiParent = this.MdiParent
            };
            form.Show();
        }

        /// <summary>
        /// Each row change re-evaluates which toolbar buttons apply to the new active row.
        /// </summary>
        private void reportGrid_AfterRowActivate(object sender, EventArgs e)
        {
            UpdateToolbarButtons();
        }

        /// <summary>
        /// Reads each "BandN" value from the registry, takes the band index from the text after the
        /// four-character "Band" prefix, and skips indexes beyond the current band count. For
        /// example, Band1 = "Icon,Account,Location" gives Icon position 0, Account 1 and Location
        /// 2. Unknown keys and positions past the column count are skipped, and any exception, such
        /// as a name that does not parse, ends the restore silently.
        /// </summary>
        private void UpdateSavedColumnOrder()
        {
            try
            {
                if (RegHelper.KeyExists("HKEY_CURRENT_USER", DAILY_OPS_REGKEY))
                {
                    var bandNumbers = RegHelper.GetValueNames("HKEY_CURRENT_USER", DAILY_OPS_REGKEY);

                    // Sort orders
                    foreach (var restoreBand in bandNumbers)
                    {
                        var index = int.Parse(restoreBand.Substring(4));
                        if (reportGrid.DisplayLayout.Bands.Count > index)   // Ok index exists
                        {
                            var band = reportGrid.DisplayLayout.Bands[index];
                            var colOrders = RegHelper.GetCreateString("HKEY_CURRENT_USER", DAILY_OPS_REGKEY, restoreBand, string.Empty).Split(',');

                            for (int j = 0; j < colOrders.Count(); j++)
                            {
                                var col = colOrders[j];
                                if (band.Columns.Exists(col) && j < band.Columns.Count)   // Ok the key exists and position is fine
                                {
                                    band.Columns[col].Header.VisiblePosition = j;
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// A restock row enables the four restock buttons and enables photos only when Photos is
        /// above 0. A route row sets only the photos button, from PhotoCount. Rows of other bands
        /// change nothing, and with no active row every button is disabled.
        /// </summary>
        private void UpdateToolbarButtons()
        {
            if (this.reportGrid.ActiveRow != null)
            {
                if (this.reportGrid.ActiveRow.Band.Key == DailyOperationsReportForm.RESTOCK_BAND)
                {
                    this.forecastDetailButton.Enabled = true;
                    this.cashVarianceButton.Enabled = true;
                    this.historyButton.Enabled = true;
                    this.assetButton.Enabled = true;
                    var photoCount = (int)this.reportGrid.ActiveRow.Cells["Photos"].Value;
                    this.viewPhotosButton.Enabled = photoCount > 0;
                }
                else if (this.reportGrid.ActiveRow.Band.Index == 0) // It's the Route grid
                {
                    var photoCount = (int)this.reportGrid.ActiveRow.Cells["PhotoCount"].Value;
                    this.viewPhotosButton.Enabled = photoCount > 0;
                }
            }
            else
            {
                this.forecastDetailButton.Enabled = false;
                this.cashVarianceButton.Enabled = false;
                this.historyButton.Enabled = false;
                this.assetButton.Enabled = false;
                this.viewPhotosButton.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// After a column is dragged or moved, it maps VisiblePosition to column key for the band
        /// of each moved header, sorts by position and saves the keys as one comma list under
        /// "Band{index}". For example, Icon at 0 and Account at 1 in band 1 are saved as Band1 =
        /// "Icon,Account", replacing the previous value.
        /// </summary>
        private void reportGrid_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            if (e.ColumnPosChangedType == PosChangedType.ColumnDrag
                || e.ColumnPosChangedType == PosChangedType.ColumnPosition)
            {
                // Get the column horizontal order
                foreach (Infragistics.Win.UltraWinGrid.ColumnHeader header in e.ColumnHeaders)
                {
                    var band = header.Band;
                    var dict = new Dictionary<int, string>();
                    for (int i = 0; i < band.Columns.Count; i++) // Build mapping
                    {
                        dict.Add(band.Columns[i].Header.VisiblePosition, band.Columns[i].Key);
                    }

                    // Save order
                    string listOrder = string.Join(",", dict.OrderBy(c => c.Key).Select(c => c.Value).ToArray());
                    RegHelper.SetString("HKEY_CURRENT_USER", DAILY_OPS_REGKEY, $"Band{band.Index}", listOrder);
                }
            }
        }

        /// <summary>
        /// Printing and the expand and collapse links only make sense once data is loaded, so they
        /// are enabled here after the base handling.
        /// </summary>
        protected override void ReportLoaded()
        {
            base.ReportLoaded();

            // Enable print button and expand/collapse links
            this.PrintReportButton.Enabled = true;
            this.lnkExpandAll.Enabled = true;
            this.lnkCollapseAll.Enabled = true;
        }

        /// <summary>
        /// Expand and collapse act only when a data source is bound, so clicking the links on an
        /// empty grid does nothing.
        /// </summary>
        private void lnkExpandAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.reportGrid.DataSource != null)
                this.reportGrid.DisplayLayout.Rows.ExpandAll(false);
        }

        private void lnkCollapseAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.reportGrid.DataSource != null)
                this.reportGrid.DisplayLayout.Rows.CollapseAll(false);
        }
    }
}
