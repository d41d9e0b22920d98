/*
 * Lets the user choose a region, an account category and a date range, then loads a two-table
 * sales analysis DataSet from ClientProxy into two read-only grids: table 0 into reportGrid and
 * table 1 into gridBottom. The weeks spinner and the date range editor drive each other. A user
 * edit to numWeeks recomputes the dates, and a date range change writes the rounded-up week count
 * back into numWeeks; ignoreWeeksEvents keeps that write from recomputing the dates again.
 * Double-clicking a bottom-grid row opens MachinePlanogramReviewForm for that row's asset over the
 * same dates.
 */
using Cytatra.VendSys.Core;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class MachineProductSalesAnalysisForm : BaseBlankForm
    {
        #region Member Variables

        /// <summary>
        /// Last loaded result; its first two tables are bound to the grids.
        /// </summary>
        private DataSet reportData;
        /// <summary>
        /// True only while dateRange_DateRangeChanged writes numWeeks, so numWeeks_ValueChanged
        /// does not overwrite the user's chosen dates.
        /// </summary>
        private bool ignoreWeeksEvents;
        #endregion
        #region Constructors

        public MachineProductSalesAnalysisForm()
        {
            InitializeComponent();
        }
        #endregion
        #region Event Handlers

        private void MachineProductSalesAnalysisForm_Load(object sender, EventArgs e)
        {
            // Dates are set from the designer default of 6 weeks before the region and category
            // lists are fetched.
            UpdateDates();
            ClientProxy.Instance.PerformOperation(() => cmbRegion.Load(false, false), this.Cursor, "Error loading regions");
            LoadCategories();
        }
        /// <summary>
        /// Picks numWeeks whole Monday-to-Sunday weeks ending at the most recent Sunday. DayOfWeek
        /// runs from Sunday = 0 to Saturday = 6. Example: on a Wednesday (3) with 6 weeks, From =
        /// today - (3 - 1 + 42) = today - 44, a Monday, and To = today + (0 - 3), last Sunday,
        /// giving 42 days. On a Sunday, To is today, so the current week is the last one counted.
        /// </summary>
        private void UpdateDates()
        {
            int daysSinceLastSunday = (int)DateTime.Today.DayOfWeek;
            int startOfWeek = (int)DayOfWeek.Monday;
            int endOfWeek = (int)DayOfWeek.Sunday;
            int daysBeforePreviousWeek = daysSinceLastSunday - startOfWeek + (int)numWeeks.Value * 7;
            dateRange.FromDate = DateTime.Today.AddDays(-daysBeforePreviousWeek);
            dateRange.ToDate = DateTime.Today.AddDays(endOfWeek - daysSinceLastSunday);
        }
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // Loading needs both a region and a category; this check is repeated in
            // cmbCategory_ValueChanged.
            SetCriteriaValid(cmbRegion.Value != null && cmbCategory.Value != null);
        }
        private void numWeeks_ValueChanged(object sender, EventArgs e)
        {
            // Dates are recomputed only for a user edit in progress with a non-empty value.
            // Programmatic sets and a cleared box leave the range alone.
            if (!ignoreWeeksEvents && numWeeks.IsInEditMode && numWeeks.Value != null && numWeeks.Value != DBNull.Value)
                UpdateDates();
        }
        private void numWeeks_Enter(object sender, EventArgs e)
        {
            // Selecting the existing text lets typed digits replace it.
            numWeeks.SelectAll();
        }
        private void dateRange_DateRangeChanged(DateTime arg1, DateTime arg2)
        {
            // Set before numWeeks is assigned so the ValueChanged handler skips UpdateDates.
            ignoreWeeksEvents = true;
            // Weeks are rounded up and a zero-day range counts as 1 week; for example, 10 days
            // gives Ceiling(1.43) = 2. A result outside numWeeks' 1 to 100 range leaves the
            // spinner unchanged.
            decimal weeks = dateRange.DaysInRange == 0 ? 1 : Math.Ceiling((decimal)dateRange.DaysInRange / 7);
            if (weeks <= (int)numWeeks.MaxValue && weeks >= (int)numWeeks.MinValue)
                numWeeks.Value = weeks;
            ignoreWeeksEvents = false;
        }
        private void btnLoadReport_Click(object sender, EventArgs e)
        {
            LoadReport();
        }
        #endregion
        #region Methods

        private void LoadReport()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Lets the wait cursor paint before the blocking service call.
                Application.DoEvents();
                reportData =
                    ClientProxy.Instance.GetMachineProductSalesAnalysis(cmbRegion.RegionId,
                        Convert.ToInt32(cmbCategory.Value), dateRange.FromDate, dateRange.ToDate);
                // The result is expected to contain at least two tables: the summary goes to the
                // top grid and the detail goes to the bottom grid.
                reportGrid.DataSource = reportData.Tables[0];
                gridBottom.DataSource = reportData.Tables[1];
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
                // On any failure, the error is shown and export is disabled. The finally block
                // still restores the cursor.
                btnExport.Enabled = false;
            }
            finally
            { this.Cursor = Cursors.Default; }
        }
        private void reportGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.FormatGridColumns(reportGrid, false);
            GridHelper.FormatGridAlignment(reportGrid);
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);

            UltraGridBand band = e.Layout.Bands[0];
            // Two header lines let the "\n" in the renamed captions below split each header across
            // two rows.
            band.ColHeaderLines = 2;
            GridHelper.RenameColumnIfExists(band, "AccountCategory", "Account\nCategory");
            GridHelper.RenameColumnIfExists(band, "ProductCategory", "Product\nCategory");
            GridHelper.RenameColumnIfExists(band, "ProductGroup", "Product\nGroup");
            GridHelper.RenameColumnIfExists(band, "MaxPercentPerDay", "Max %\nSales/Day");
            GridHelper.RenameColumnIfExists(band, "MinPercentPerDay", "Min %\nSales/Day");
            GridHelper.RenameColumnIfExists(band, "AvgPercentPerDay", "Avg %\nSales/Day");
            GridHelper.RenameColumnIfExists(band, "NumMachines", "Number\nof Assets");
            GridHelper.RenameColumnIfExists(band, "NumLanes", "Number\nof Lanes");
            GridHelper.SetColumnFixedWidth(band, "AccountCategory", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "ProductCategory", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "ProductGroup", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "MaxPercentPerDay", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "MinPercentPerDay", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "AvgPercentPerDay", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "NumMachines", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "NumLanes", PerformAutoSizeType.VisibleRows, true);

            // Final autosize runs after the fixed widths are set.
            GridHelper.AutoSizeGrid(reportGrid, PerformAutoSizeType.VisibleRows);
        }
        private void reportGrid_BeforeRowActivate(object sender, RowEventArgs e)
        {
        }
        private void reportGrid_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            // Cancelling every selection change keeps rows from being selected.
            e.Cancel = true;
        }
        private void LoadCategories()
        {
            // Fills the category combo from the first returned table; designer settings bind
            // Description for display and Id as the value.
            ClientProxy.Instance.PerformOperation(() =>
            {
                DataSet results = ClientProxy.Instance.GetAccountCategories(false, false, true);
                cmbCategory.DataSource = results.Tables[0];
            }, this.Cursor, "Error loading account categories");
        }
        private void cmbCategory_ValueChanged(object sender, EventArgs e)
        {
            SetCriteriaValid(cmbRegion.Value != null && cmbCategory.Value != null);
        }
        private void gridBottom_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.FormatGridColumns(gridBottom, false);
            GridHelper.FormatGridAlignment(gridBottom);
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);

            UltraGridBand band = e.Layout.Bands[0];
            // AssetId is hidden but stays in the band because gridBottom_DoubleClickRow reads it.
            GridHelper.HideColumnIfExists(band,"AssetId");
            band.ColHeaderLines = 2;
            GridHelper.RenameColumnIfExists(band, "AccountNumber", "Account#");
            GridHelper.RenameColumnIfExists(band, "AccountName", "Account");
            GridHelper.RenameColumnIfExists(band, "AssetNumber", "Asset");
            GridHelper.RenameColumnIfExists(band, "MachineCategory", "Category");
            GridHelper.RenameColumnIfExists(band, "LaneCode", "Lane");
            GridHelper.RenameColumnIfExists(band, "SoldPerDay", "Qty/Day");
            GridHelper.RenameColumnIfExists(band, "MachineSalesPerDayPercent", "% of\nAsset Sales");
            GridHelper.RenameColumnIfExists(band, "CategoryAvgPercentSales", "Category Avg\n% of Sales");
            GridHelper.SetColumnFixedWidth(band, "AccountNumber", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "AccountName", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "AssetNumber", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "MachineCategory", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "LaneCode", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "SoldPerDay", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "MachineSalesPerDayPercent", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "CategoryAvgPercentSales", PerformAutoSizeType.VisibleRows, true);

            GridHelper.AutoSizeGrid(gridBottom, PerformAutoSizeType.VisibleRows);
        }
        private void gridBottom_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Rows without an AssetId do nothing. Otherwise the review form opens with the same
            // From and To dates and shares this form's MDI parent.
            if (e.Row != null && e.Row.Cells["AssetId"].Value != DBNull.Value)
            {
                MachinePlanogramReviewForm f =
                    new MachinePlanogramReviewForm((int)e.Row.Cells["AssetId"].Value, dateRange.FromDate, dateRange.ToDate)
                        { MdiParent = MdiParent };
                f.Show();
            }
        }
        private void SetCriteriaValid(bool valid)
        {
            // The only place the Load Report button is enabled or disabled.
            btnLoadReport.Enabled = valid;
        }
        private void gridBottom_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Cancelling edit mode keeps the grid read-only even though the designer sets
            // CellClickAction to EditAndSelectText; the top grid does the same.
            e.Cancel = true;
        }
        private void reportGrid_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion
    }
}
