/*
 * Builds a route results review from a region, a warehouse and a date range picked in the top
 * panel. On load the dates come from the week option and regions are loaded; picking a region
 * loads its warehouses, and each criteria change rechecks whether the report may run.
 * GetReportData fetches a DataSet, LoadReport links its "RouteDetails" and "DailyDetails" tables
 * on RouteId so daily rows nest under each route, and the layout handlers rename and size columns
 * for the grid and the Excel export. The updatingDates flag keeps date changes made by code from
 * being handled as user edits.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Core;


namespace Cytatra.VendSys.Reports
{
    public partial class RouteResultsReviewReportForm : BaseReportForm
    {

        public RouteResultsReviewReportForm()
        {
            InitializeComponent();
            this.ReportType = ReportDisplayType.Grid;
        }

        /// <summary>
        /// True while UpdateDates or UpdateWeek write to dateRange, so dateRange_DateRangeChanged
        /// skips those writes instead of calling UpdateWeek, which would clear the week option and
        /// recompute FromDate.
        /// </summary>
        bool updatingDates;

        #region Event Handlers
        private void RouteResultsReview_Load(object sender, EventArgs e)
        {
            // Dates are set before regions load. Warehouses are not loaded here; they load only
            // once a region is selected.
            this.UpdateDates();
            
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbRegion.Load(false);
            }, this.Cursor, "Error loading regions");
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            this.CheckValidCriteria();
        }

        /// <summary>
        /// Runs after each criteria change. The report may run only when region, warehouse and both
        /// dates are set.
        /// </summary>
        private void CheckValidCriteria()
        {
            bool dateValid = dateRange.FromDate != null && dateRange.ToDate != null;
            bool regionValid = this.cmbRegion.Value != null;
            bool warehouseValid = this.cmbWarehouse.Value != null;

            this.SetCriteriaValid(regionValid && warehouseValid && dateValid);
        }

        protected override object GetReportData()
        {
            // Cleared first so that if the proxy call throws, reportData stays null and no earlier
            // result is kept.
            this.reportData = null;
            this.reportData = ClientProxy.Instance.GetRouteResultsReviewReport(this.cmbWarehouse.WarehouseId,
                this.dateRange.FromDate, this.dateRange.ToDate, this.cmbRegion.RegionId);

            return this.reportData;
        }

        protected override void LoadReport()
        {
            base.LoadReport();

            // The DataSet must hold tables "RouteDetails" and "DailyDetails", each with a RouteId
            // column; a missing table makes the lookup return null and the Columns access throw.
            if (reportData != null)
            {
                DataColumn parentColumn = reportData.Tables["RouteDetails"].Columns["RouteId"];
                DataColumn childColumn = reportData.Tables["DailyDetails"].Columns["RouteId"];
                GridHelper.CreateRelation(reportData, parentColumn, childColumn, "RouteRelation");
            }
        }

        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.FormatGridColumns(this.reportGrid, false);
            GridHelper.FormatGridAlignment(reportGrid);

            // Band 0 holds the route rows. The "\n" in each new caption, together with
            // ColHeaderLines = 2, splits the header over two lines.
            UltraGridBand band = e.Layout.Bands[0];
            band.ColHeaderLines = 2;

            GridHelper.HideColumnIfExists(band, "RouteId");

            GridHelper.RenameColumnIfExists(band, "NumCards", "Total\nServices");
            GridHelper.RenameColumnIfExists(band, "NonEnteredCards", "Non-Entered\nServices");
            GridHelper.RenameColumnIfExists(band, "CashCollected", "Cash\nCollected");
            GridHelper.RenameColumnIfExists(band, "UnreportedWaste", "Unreported\nWaste");
            GridHelper.RenameColumnIfExists(band, "InvExpected", "Exp\nInv");
            GridHelper.RenameColumnIfExists(band, "InvCounted", "Counted\nInv");
            GridHelper.RenameColumnIfExists(band, "MeterVariance", "Meter\nCash +/-");
            GridHelper.RenameColumnIfExists(band, "CashVariance", "Sales\nCash +/-");
            GridHelper.RenameColumnIfExists(band, "Waste", "Total\nWaste");
            GridHelper.RenameColumnIfExists(band, "CardWaste", "Machine\nWaste"); 
            GridHelper.RenameColumnIfExists(band, "InvVariance", "Route\nInv$ +/-");
          

            // A caption containing "%" marks a ratio column; the format multiplies by 100, so
            // 0.125 shows as "12.5%".
            foreach (UltraGridColumn column in band.Columns)
            {
                if (column.Header.Caption.Contains("%"))
                {
                    column.Format = "##0.##%";
                }

                if (!column.Hidden)
                {
                    GridHelper.SetColumnMinWidth(band, column.Key, PerformAutoSizeType.VisibleRows, true);
                }
            }

            // A second band exists only when LoadReport created the route relation; it holds the
            // daily rows under each route.
            if (e.Layout.Bands.Count > 1)
            {
                UltraGridBand band2 = e.Layout.Bands[1];
                GridHelper.HideColumnIfExists(band2, "RouteId");
                GridHelper.HideColumnIfExists(band2, "Route");
                band2.ColHeaderLines = 2;

                GridHelper.RenameColumnIfExists(band2, "NumCards", "Total\nServices");
                GridHelper.RenameColumnIfExists(band2, "NonEnteredCards", "Non-Entered\nServices");
                GridHelper.RenameColumnIfExists(band2, "CashCollected", "Cash\nCollected");
                GridHelper.RenameColumnIfExists(band2, "UnreportedWaste", "Unreported\nWaste");
                GridHelper.RenameColumnIfExists(band2, "InvExpected", "Exp\nInv");
                GridHelper.RenameColumnIfExists(band2, "InvCounted", "Counted\nInv");
                GridHelper.RenameColumnIfExists(band2, "MeterVariance", "Cash\nMeter +/-");
                GridHelper.RenameColumnIfExists(band2, "CashVariance", "Sales\nCash +/-");
                GridHelper.RenameColumnIfExists(band2, "Waste", "Total\nWaste");
                GridHelper.RenameColumnIfExists(band2, "CardWaste", "Machine\nWaste"); 
                GridHelper.RenameColumnIfExists(band2, "InvVariance", "Route\nInv$ +/-");

                foreach (UltraGridColumn column in band2.Columns)
                {
                    if (column.Header.Caption.Contains("%"))
                    {
                        column.Format = "##0.##%";
                    }
                   

                    if (!column.Hidden)
                    {
                        GridHelper.SetColumnMinWidth(band2, column.Key, PerformAutoSizeType.VisibleRows, true);
                    }
                }

                // Both bands are resized only after every visible column has its minimum width
                // set.
                band2.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
                band.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
            }
        }

        /// <summary>
        /// Handles a user edit of the dates: it makes a seven-day span ending on ToDate, so a
        /// Sunday ToDate gives the Monday before it. The SqlDateTime.MinValue check keeps FromDate
        /// unchanged when it would fall outside SQL Server's datetime range.
        /// </summary>
        private void UpdateWeek()
        {
            updatingDates = true;

            DateTime dFrom = dateRange.ToDate.AddDays(-6);

            if (dFrom > SqlDateTime.MinValue.Value)
            {
                dateRange.FromDate = dateRange.ToDate.AddDays(-6);
            }

            // Clearing the option fires optWeek_ValueChanged, which ignores null, so UpdateDates
            // does not overwrite the edited dates.
            optWeek.Value = null;
            updatingDates = false;
            CheckValidCriteria();
        }

        private void optWeek_ValueChanged(object sender, EventArgs e)
        {
            // A null value comes from UpdateWeek and must not reset the dates.
            if (optWeek.Value != null)
            {
                this.UpdateDates();
            }
        }

        /// <summary>
        /// Weeks run Monday to Sunday. days counts back to this week's Monday, plus seven per
        /// option step. On a Sunday, (0 - 1 + 7) % 7 = 6, so FromDate is six days back; on a
        /// Wednesday with option 1, 2 + 7 = 9 days back gives last week's Monday and ToDate that
        /// Sunday.
        /// </summary>
        private void UpdateDates()
        {
            updatingDates = true;

            int weekDay = (int)System.DateTime.Today.DayOfWeek;
            int firstDay = (int)DayOfWeek.Monday;
            int lastWeek = 0;

            if (optWeek.Value != null)
            {
                lastWeek = (int)optWeek.Value;
            }

            int days = (weekDay - firstDay + 7) % 7 + (lastWeek * 7);
            dateRange.FromDate = System.DateTime.Today.AddDays(-days);
            // The week ends on the Sunday six days after FromDate. On a Wednesday with option 0
            // it gives Today plus 4.
            dateRange.ToDate = System.DateTime.Today.AddDays(-days + 6);

            updatingDates = false;
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // With a region, its warehouses are loaded and the combo enabled; without one, the
            // warehouse is cleared and locked so no warehouse from another region stays selected.
            if (cmbRegion.SelectedItem != null)
            {
                ClientProxy.Instance.PerformOperation(() =>
                {
                    cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
                    cmbWarehouse.Enabled = true;
                }, this.Cursor, "Error loading warehouses");
            }
            else
            {
                cmbWarehouse.Value = null;
                cmbWarehouse.Enabled = false;
            }

            CheckValidCriteria();
        }


        /// <summary>
        /// Only the DataSet's second table is exported, with excel_InitializeLayoutEventHandler
        /// shaping the export grid.
        /// </summary>
        protected override void Export()
        {
            ExcelHelper.ExportToExcel(this.reportData.Tables[1], this, new InitializeLayoutEventHandler(excel_InitializeLayoutEventHandler));
        }

        /// <summary>
        /// Uses the same captions and percent format as band 0 of the screen grid, but hides every
        /// ID column through HideIDColumns and works on a single band.
        /// </summary>
        private void excel_InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.FormatGridColumns((UltraGrid)e.Layout.Grid);
            GridHelper.FormatGridAlignment((UltraGrid)e.Layout.Grid);

            UltraGridBand band = e.Layout.Bands[0];

            band.ColHeaderLines = 2;

            GridHelper.RenameColumnIfExists(band, "NumCards", "Total\nServices");
            GridHelper.RenameColumnIfExists(band, "NonEnteredCards", "Non-Entered\nServices");
            GridHelper.RenameColumnIfExists(band, "CashCollected", "Cash\nCollected");
            GridHelper.RenameColumnIfExists(band, "UnreportedWaste", "Unreported\nWaste");
            GridHelper.RenameColumnIfExists(band, "InvExpected", "Exp\nInv");
            GridHelper.RenameColumnIfExists(band, "InvCounted", "Counted\nInv");
            GridHelper.RenameColumnIfExists(band, "MeterVariance", "Cash\nMeter +/-");
            GridHelper.RenameColumnIfExists(band, "CashVariance", "Sales\nCash +/-");
            GridHelper.RenameColumnIfExists(band, "Waste", "Total\nWaste");
            GridHelper.RenameColumnIfExists(band, "CardWaste", "Machine\nWaste");
            GridHelper.RenameColumnIfExists(band, "InvVariance", "Route\nInv$ +/-");

            foreach (UltraGridColumn column in band.Columns)
            {
                if (column.Header.Caption.Contains("%"))
                {
                    column.Format = "##0.##%";
                }

                if (!column.Hidden)
                {
                    GridHelper.SetColumnMinWidth(band, column.Key, PerformAutoSizeType.VisibleRows, true);
                }
            }
            // Sizing runs last so widths account for the renamed two-line captions.
            GridHelper.AutoSizeGrid((UltraGrid)e.Layout.Grid, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Only user edits reach UpdateWeek; edits made by UpdateDates or UpdateWeek are skipped
        /// through updatingDates.
        /// </summary>
        private void dateRange_DateRangeChanged(DateTime arg1, DateTime arg2)
        {
            if (!updatingDates)
            {
                this.UpdateWeek();
            }
        }
        #endregion
    }
}
