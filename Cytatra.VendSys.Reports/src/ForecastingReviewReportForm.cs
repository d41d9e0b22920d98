/*
 * Runs a forecasting review report for a selected route and date range and shows it in reportGrid
 * as a hierarchy of up to four bands. On load the form fills the route combo and restores the date
 * range from DataCache, and a route must be selected before the criteria count as valid.
 * GetReportData fetches the report through ClientProxy and also stores the date range it used;
 * later row expansions read those stored dates to load each machine's lanes on demand. Export can
 * fetch the report again with the last argument set to true and send it to Excel with its own
 * layout handler, or else fall back to the base export.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.QuameZo.Core;

namespace Cytatra.VendSys.Reports
{
    public partial class ForecastingReviewReportForm : BaseReportForm
    {
        /// <summary>
        /// The designer builds the controls first, then the report is set to grid display, so
        /// results go to reportGrid and not to the report viewer.
        /// </summary>
        public ForecastingReviewReportForm()
        {
            InitializeComponent();
            this.ReportType = ReportDisplayType.Grid;
        }

        /// <summary>
        /// Loading routes goes through ClientProxy.TryCatch, passing the form cursor and
        /// Strings.ErrorLoadingRoutes as the error text. Each date is restored on its own. If only
        /// the from date is cached, the to date still becomes today. With an empty cache on 15
        /// March, the range is 15 February to 15 March.
        /// </summary>
        private void ForecastingReviewReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(TryLoadRoutes, this.Cursor, Strings.ErrorLoadingRoutes);
            if (DataCache.Contains(DataCache.CacheValue.ReportFromDate))
                this.dateRange.FromDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportFromDate);
            else
                this.dateRange.FromDate = DateTime.Today.AddMonths(-1);

            if (DataCache.Contains(DataCache.CacheValue.ReportToDate))
                this.dateRange.ToDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportToDate);
            else
                this.dateRange.ToDate = DateTime.Today;
        }

        /// <summary>
        /// Fills the combo and then applies its default selection. Because it runs inside TryCatch
        /// from the load handler, a failure here is reported and does not escape the Load event.
        /// </summary>
        private void TryLoadRoutes()
        {
            this.cmbRoute.LoadFromRegion(0, false, true);
            this.cmbRoute.SelectSingleRecordOrAll();
        }

        /// <summary>
        /// The criteria are valid exactly while a route item is selected; clearing the selection
        /// marks them invalid again.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbRoute.SelectedItem != null)
                this.SetCriteriaValid(true);
            else
                this.SetCriteriaValid(false);
        }

        /// <summary>
        /// The date range is copied into reportFromDate and reportToDate so that lanes loaded later
        /// on expansion use the same range as the rows on screen, even if the editor changes
        /// afterward. The raw result stays in reportData, and its LineItems list becomes the grid's
        /// rows.
        /// </summary>
        protected override object GetReportData()
        {
            this.reportData = ClientProxy.Instance.GetForecastingReviewReport(this.cmbRoute.RouteId, 0, this.dateRange.FromDate, this.dateRange.ToDate, false);
            reportFromDate = this.dateRange.FromDate;
            reportToDate = this.dateRange.ToDate;
            return new ForecastingReviewReport(this.reportData).LineItems;
        }

        /// <summary>
        /// Bands 0 and 1 are configured unconditionally, so the layout is expected to have at least
        /// two bands; bands 2 and 3 are configured only when they exist. ColHeaderLines = 2 gives
        /// each header room for two lines, so every "\n" in a caption splits it over those lines.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            base.ReportGridInitializeLayout(sender, e);
            UltraGridBand gridBand = e.Layout.Bands[0];
            gridBand.ColHeaderLines = 2;
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.RenameColumn(gridBand, "ForecastSalesQty", "Forecast\nSales Qty");
            GridHelper.RenameColumn(gridBand, "ForecastPick", "Forecast\nPick");
            GridHelper.RenameColumn(gridBand, "PickQty", "Pick\nQty");
            GridHelper.RenameColumn(gridBand, "MachineCount", "Machine\nCount");
            GridHelper.RenameColumn(gridBand, "OverPick", "Over\nPick");
            GridHelper.RenameColumn(gridBand, "OverPickPercent", "Over\nPick%");
            GridHelper.RenameColumn(gridBand, "RevisedOverPick", "Rev.\nOverpick");
            GridHelper.RenameColumn(gridBand, "RevisedOverPickPercent", "Rev.\nOverpick %");
            GridHelper.RenameColumn(gridBand, "LanesServiced", "Lanes\nServiced");
            GridHelper.RenameColumn(gridBand, "OutOfStock", "Out Of\nStock");
            GridHelper.RenameColumn(gridBand, "OutOfStockPercent", "Out Of\nStock%");
            GridHelper.RenameColumn(gridBand, "FillOutOfStock", "Fill\nOOS");
            GridHelper.RenameColumn(gridBand, "FillOutOfStockPercent", "Fill\nOOS%");
            GridHelper.RenameColumn(gridBand, "ParOutOfStock", "Par\nOOS");
            GridHelper.RenameColumn(gridBand, "ParOutOfStockPercent", "Par\nOOS%");

            UltraGridBand storeGridBand = e.Layout.Bands[1];
            storeGridBand.ColHeaderLines = 2;
            GridHelper.HideColumn(storeGridBand, "AccountNumber");
            GridHelper.RenameColumn(storeGridBand, "AccountName", "Account");
            GridHelper.RenameColumn(storeGridBand, "AssetNumber", "Asset");
            GridHelper.RenameColumn(storeGridBand, "ForecastSalesQty", "Forecast\nSales Qty");
            GridHelper.RenameColumn(storeGridBand, "ForecastPick", "Forecast\nPick");
            GridHelper.RenameColumn(storeGridBand, "PickQty", "Pick\nQty");
            GridHelper.RenameColumn(storeGridBand, "OverPick", "Over\nPick");
            GridHelper.RenameColumn(storeGridBand, "OverPickPercent", "Over\nPick%");
            GridHelper.RenameColumn(storeGridBand, "RevisedOverPick", "Rev.\nOverpick");
            GridHelper.RenameColumn(storeGridBand, "RevisedOverPickPercent", "Rev\nOverpick %");
            GridHelper.RenameColumn(storeGridBand, "LanesServiced", "Lanes\nServiced");
            GridHelper.RenameColumn(storeGridBand, "OutOfStock", "Sold out\nLanes");
            GridHelper.RenameColumn(storeGridBand, "OutOfStockPercent", "Sold out\nLanes %");
            GridHelper.RenameColumn(storeGridBand, "FillOutOfStock", "Fill\nOOS");
            GridHelper.RenameColumn(storeGridBand, "FillOutOfStockPercent", "Fill\nOOS%");
            GridHelper.RenameColumn(storeGridBand, "ParOutOfStock", "Par\nOOS");
            GridHelper.RenameColumn(storeGridBand, "ParOutOfStockPercent", "Par\nOOS%");
            // After fixed widths are applied, ResetMaxWidth lifts the width cap on the text
            // columns AccountName and Category so their longer values can show.
            GridHelper.SetColumnFixedWidths(storeGridBand);
            storeGridBand.Columns["AccountName"].ResetMaxWidth();
            storeGridBand.Columns["Category"].ResetMaxWidth();

            // Band 2 is set up only when the layout has a third band. Its Product column is again
            // freed from the fixed-width cap.
            if (e.Layout.Bands.Count > 2)
            {
                UltraGridBand machineGridBand = e.Layout.Bands[2];
                machineGridBand.ColHeaderLines = 2;
                GridHelper.RenameColumn(machineGridBand, "LaneCode", "Lane");
                GridHelper.HideColumn(machineGridBand, "AssetNumber");
                GridHelper.HideColumn(machineGridBand, "LaneIndex");
                GridHelper.RenameColumn(machineGridBand, "Product", "Product");
                GridHelper.RenameColumn(machineGridBand, "TotalVends", "Total\nVends");
                GridHelper.RenameColumn(machineGridBand, "Maximum", "Maximum");
                GridHelper.RenameColumn(machineGridBand, "CurrentPar", "Current\nPar");
                GridHelper.RenameColumn(machineGridBand, "MaxVends", "Max\nVends");
                GridHelper.RenameColumn(machineGridBand, "MinEndQty", "Min\nEnd Qty");
                GridHelper.RenameColumn(machineGridBand, "MaxOverPick", "Max\nOver Pick");
                GridHelper.RenameColumn(machineGridBand, "RevisedPar", "Revised\nPar");
                GridHelper.RenameColumn(machineGridBand, "ForecastSalesQty", "Forecast\nSales Qty");
                GridHelper.RenameColumn(machineGridBand, "ForecastPick", "Forecast\nPick");
                GridHelper.RenameColumn(machineGridBand, "PickQty", "Pick\nQty");
                GridHelper.RenameColumn(machineGridBand, "OverPick", "Over\nPick");
                GridHelper.RenameColumn(machineGridBand, "OverPickPercent", "Over\nPick %");
                GridHelper.RenameColumn(machineGridBand, "RevisedOverPick", "Rev.\nOverpick");
                GridHelper.RenameColumn(machineGridBand, "RevisedOverPickPercent", "Rev\nOverpick %");
                GridHelper.RenameColumn(machineGridBand, "OutOfStock", "Sold out\nLanes");
                GridHelper.RenameColumn(machineGridBand, "OutOfStockPercent", "Sold out\nLanes %");
                GridHelper.RenameColumn(machineGridBand, "FillOutOfStock", "Fill\nOOS");
                GridHelper.RenameColumn(machineGridBand, "FillOutOfStockPercent", "Fill\nOOS%");
                GridHelper.RenameColumn(machineGridBand, "ParOutOfStock", "Par\nOOS");
                GridHelper.RenameColumn(machineGridBand, "ParOutOfStockPercent", "Par\nOOS%");
                GridHelper.SetColumnFixedWidths(machineGridBand);
                machineGridBand.Columns["Product"].ResetMaxWidth();
            }

            // Band 3 gets only header lines, one hidden column and renamed captions; no width
            // settings are applied to it here.
            if (e.Layout.Bands.Count > 3)
            {
                UltraGridBand laneGridBand = e.Layout.Bands[3];
                laneGridBand.ColHeaderLines = 2;
                GridHelper.HideColumn(laneGridBand, "LaneIndex");
                GridHelper.RenameColumn(laneGridBand, "RestockId", "Restock");
                GridHelper.RenameColumn(laneGridBand, "DateServiced", "Date Serviced");
                GridHelper.RenameColumn(laneGridBand, "ServiceType", "Type");
                GridHelper.RenameColumn(laneGridBand, "ForecastSalesQty", "Forecast\nSales Qty");
                GridHelper.RenameColumn(laneGridBand, "ForecastPick", "Forecast\nPick");
                GridHelper.RenameColumn(laneGridBand, "QtyIn", "Pick\nQty");
                GridHelper.RenameColumn(laneGridBand, "DEXMeter", "DEX\nMeter");
                GridHelper.RenameColumn(laneGridBand, "DEXVends", "DEX\nVends");
                GridHelper.RenameColumn(laneGridBand, "EndQty", "End\nQty");
                GridHelper.RenameColumn(laneGridBand, "RevisedPar", "Revised\nPar");
                GridHelper.RenameColumn(laneGridBand, "OverPick", "Over\nPick");
                GridHelper.RenameColumn(laneGridBand, "RevisedOverPick", "Rev.\nOverpick");
                GridHelper.RenameColumn(laneGridBand, "OutOfStock", "Sold out");
                GridHelper.RenameColumn(laneGridBand, "FillOutOfStock", "Fill\nOOS");
                GridHelper.RenameColumn(laneGridBand, "ParOutOfStock", "Par\nOOS");
            }
            // Band 0's widths are set only after every child band has been configured. Route is
            // then freed from its cap, and the whole layout is auto-sized to the visible rows.
            GridHelper.SetColumnFixedWidths(gridBand);
            gridBand.Columns["Route"].ResetMaxWidth();
            
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// IsDataRow skips group-by rows, and the Exists check skips bands that lack the column.
        /// The comparison is strictly greater than, so 0.15 turns the row red and 0.10 leaves it
        /// unchanged.
        /// </summary>
        protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            base.ReportGridInitializeRow(sender, e);

            if (e.Row.IsDataRow && e.Row.Cells.Exists("OutOfStockPercent"))
            {
                if ((decimal)e.Row.Cells["OutOfStockPercent"].Value > 0.1M)
                    e.Row.Appearance.ForeColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Lanes are loaded lazily when a band-1 row opens. The child band's widths are then set
        /// again and sized to the new rows, because those rows did not exist when the layout was
        /// first initialized.
        /// </summary>
        private void reportGrid_AfterRowExpanded(object sender, RowEventArgs e)
        {
            if (e.Row != null && e.Row.Band.Index == 1)
            {
                var machine = (ForecastingReviewReportMachine)e.Row.ListObject;
                if (machine != null && machine.Lanes.Count == 0)
                {
                    // An empty Lanes list marks a machine as not yet loaded. A machine whose load
                    // returns no lanes is therefore queried again on each expansion. The stored
                    // report dates are used, not the current editor values.
                    ClientProxy.Instance.PerformOperation(() => machine.LoadLanes(reportFromDate, reportToDate), this.Cursor, "Error loading machine details");
                }
            }
            UltraGridRow childRow = e.Row.GetChild(ChildRow.First);
            if (childRow != null)
            {
                UltraGridBand gridBand = childRow.Band;
                // Only bands 1 and 2 have width rules here, and they mirror
                // ReportGridInitializeLayout, so expanded rows get the same free-width columns.
                if (gridBand.Index == 1)
                {
                    GridHelper.SetColumnFixedWidths(gridBand);
                    gridBand.Columns["AccountName"].ResetMaxWidth();
                    gridBand.Columns["Category"].ResetMaxWidth();
                    gridBand.PerformAutoResizeColumns(false, PerformAutoSizeType.None);
                }
                else if (gridBand.Index == 2)
                {
                    GridHelper.SetColumnFixedWidths(gridBand);
                    gridBand.Columns["Product"].ResetMaxWidth();
                    gridBand.PerformAutoResizeColumns(false, PerformAutoSizeType.None);
                }
            }
            // Auto-sizes the first child row, which now holds the newly shown data.
            if (e.Row.HasChild())
            {
                e.Row.GetChild(ChildRow.First).PerformAutoSize();
            }
        }

        private void reportGrid_BeforeRowExpanded(object sender, CancelableRowEventArgs e)
        {

        }
        /// <summary>
        /// Holds the range of the last fetched report. GetReportData sets it, and the lane loading
        /// in reportGrid_AfterRowExpanded reads it.
        /// </summary>
        DateTime reportFromDate;
        DateTime reportToDate;

        /// <summary>
        /// Answering yes builds the export from a fresh fetch using the current editor values and
        /// the last argument true, not from the grid on screen. Answering no defers to the base
        /// form's export.
        /// </summary>
        protected override void Export()
        {
            if (Utility.AskYesNo(this, Strings.ForecastingReviewReport_ExportProductDetail, Strings.ExcelExport))
            {
                ExcelHelper.ExportToExcel(ClientProxy.Instance.GetForecastingReviewReport(this.cmbRoute.RouteId, 0, this.dateRange.FromDate, this.dateRange.ToDate, true),
                    this, ForecastingReviewReportExcelInitializeLayoutEventHandler);
            }
            else
                base.Export();
        }


        /// <summary>
        /// Shapes the grid ExcelHelper builds for the detail export. It hides ID columns, formats
        /// columns and their alignment, then auto-sizes to the visible rows. e.Layout.Grid is cast
        /// to UltraGrid for the helpers that take a grid.
        /// </summary>
        private void ForecastingReviewReportExcelInitializeLayoutEventHandler(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);

            GridHelper.FormatGridColumns((UltraGrid)e.Layout.Grid);

            GridHelper.FormatGridAlignment((UltraGrid)e.Layout.Grid);

            GridHelper.AutoSizeGrid((UltraGrid)e.Layout.Grid, PerformAutoSizeType.VisibleRows);
        }
    }
}
