/*
 * Collects region, warehouse, route, date range and report type filters, fetches machine activity
 * rows through the client proxy, and shows them in a grid with one column per date. Load fills the
 * regions and restores cached dates. A region change loads warehouses and a warehouse change loads
 * routes, and each change rechecks whether the criteria are valid. GetReportData stores the rows
 * and report type in fields that the layout and row handlers read, so a fetch must come before the
 * grid builds its layout. Double-clicking a data row raises a ShowAsset event with that row's
 * asset id.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using static Cytatra.VendSys.Core.Security;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytatra.QuameZo.Core;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Machine Activity Report
    /// </summary>
    public partial class MachineActivityReportForm : BaseReportForm
    {
        #region Construction and Destruction
        /// <summary>
        /// Rows from the last successful fetch. The field is not reset, so when the date check
        /// fails GetReportData returns the previous result, or null if nothing was fetched yet.
        /// </summary>
        private System.Collections.Generic.List<MachineActivityReportModel> model;
        /// <summary>
        /// Option value (1, 2 or 3 in optType) used for the last fetch. The layout formats type 1
        /// with two decimals and any other type as whole numbers.
        /// </summary>
        private int reportType;

        /// <summary>
        /// Initializes a new instance of the <see cref="MachineActivityReportForm"/> class.
        /// </summary>
        public MachineActivityReportForm() : base()
        {
            InitializeComponent();
            // Shows the report in the grid and switches to a single-band vertical view, replacing
            // the OutlookGroupBy band style set in the designer.
            this.ReportType = ReportDisplayType.Grid;
            this.reportGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
        }
        #endregion

        #region Event Handlers
        private void MachineActivityReport_Load(object sender, EventArgs e)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                // Region loading is wrapped in the proxy's PerformOperation, which is given the
                // form's cursor and an error caption.
                cmbRegion.Load(false, false);
            }, Cursor, "Error loading regions");

            // Dates come from the cache that GetReportData writes. With no cached dates the range
            // defaults to the last week, for example from the 3rd to the 10th when today is the
            // 10th.
            if (DataCache.Contains(DataCache.CacheValue.ReportFromDate))
            {
                dateRange.FromDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportFromDate);
            }
            else
            {
                dateRange.FromDate = DateTime.Today.AddDays(-7);
            }

            if (DataCache.Contains(DataCache.CacheValue.ReportToDate))
            {
                dateRange.ToDate = DataCache.Get<DateTime>(DataCache.CacheValue.ReportToDate);
            }
            else
            {
                dateRange.ToDate = DateTime.Today;
            }
        }

        /// <summary>
        /// Gets the report data.
        /// </summary>
        protected override object GetReportData()
        {
            // Clearing the data source and saved layouts makes the grid build its layout again, so
            // date columns from a previous range don't stay. MaxBandDepth 1 keeps only the top
            // band.
            this.reportGrid.DataSource = null;
            this.reportGrid.Layouts.Clear();
            this.reportGrid.DisplayLayout.MaxBandDepth = 1;

            // The check is strict, so a range whose from and to dates are equal is rejected with
            // the message and nothing is fetched.
            if (dateRange.FromDate < dateRange.ToDate)
            {
                this.model = ClientProxy.Instance.GetMachineActivityReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId, cmbRoute.RouteId, User.Id, (int)optType.Value, dateRange.FromDate, dateRange.ToDate);
                // Set only after a fetch, so the formatting follows the fetched data and not a
                // later change to optType.
                this.reportType = (int)optType.Value;
            }
            else
            {
                MessageBox.Show("From date must come before to date", "Date Error");
            }

            // The dates are cached even when they were rejected, so the next Load restores what
            // the user entered.
            DataCache.Set(DataCache.CacheValue.ReportFromDate, dateRange.FromDate);
            DataCache.Set(DataCache.CacheValue.ReportToDate, dateRange.ToDate);

            return this.model;
        }

        /// <summary>
        /// Handles the InitializeLayout event of the reportGrid control.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand b = e.Layout.Bands[0];

            b.ColHeaderLines = 2;

            GridHelper.HideColumnIfExists(b, "AccountId");
            GridHelper.HideColumnIfExists(b, "LocationId");
            GridHelper.HideColumnIfExists(b, "AssetId");

            GridHelper.RenameColumnIfExists(b, "AccountNumber", "Account #");
            GridHelper.RenameColumnIfExists(b, "AccountName", "Account Name");
            GridHelper.RenameColumnIfExists(b, "AssetNumber", "Asset #");
            GridHelper.RenameColumnIfExists(b, "TotalCapacity", "Capacity");
            GridHelper.RenameColumnIfExists(b, "TotalPar", "Par");

            // Each distinct date across all rows becomes a decimal column, in date order. The key
            // comes from Date.ToString() and the header is the short date without the year. The
            // Exists check adds one column per key even when several rows or details share a date.
            foreach (MachineActivityReportModel.DateDetail dd in this.model.SelectMany(m => m.DateDetails).Distinct().OrderBy(m => m.Date))
            {
                string clmnName = dd.Date.ToString();

                if (!b.Columns.Exists(clmnName))
                {
                    string header = dd.Date.ToString(International.ShortDateNoYearFormat);
                    b.Columns.Add(clmnName, header);
                    b.Columns[clmnName].DataType = typeof(decimal);

                    if (this.reportType == 1)
                    {
                        GridHelper.FormatColumn(b, clmnName, "#,##0.00");
                        // The Average column gets the same format choice as the date columns.
                        GridHelper.FormatColumn(b, "Average", "#,##0.00");
                    }
                    else
                    {
                        GridHelper.FormatColumn(b, clmnName, "0");
                        GridHelper.FormatColumn(b, "Average", "0");
                    }
                }
            }

            GridHelper.FormatGridAlignment(this.reportGrid);
            GridHelper.SetColumnFixedWidths(b);
            GridHelper.AutoSizeGrid(this.reportGrid, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Handles the InitializeRow event of the reportGrid control.
        /// </summary>
        protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            base.ReportGridInitializeRow(sender, e);

            // Matches the grid row to its model row by the hidden AssetId column. If several model
            // rows share an asset id, the first one supplies the date values.
            MachineActivityReportModel activityRow = this.model.Where(d => d.AssetId == (int)e.Row.Cells[nameof(MachineActivityReportModel.AssetId)].Value).First();

            foreach (MachineActivityReportModel.DateDetail dd in activityRow.DateDetails)
            {
                // Uses the same Date.ToString() key as the layout, so each detail lands in the
                // column created for its date.
                string clmnName = dd.Date.ToString();

                e.Row.Cells[clmnName].Value = dd.DisplayValue;
                Infragistics.Win.Appearance a = e.Row.Cells[clmnName].Appearance;

                // Scheduled dates get a half-transparent green background while the text stays
                // opaque.
                if (dd.IsScheduled)
                {
                    a.AlphaLevel = 50;
                    a.ForegroundAlpha = Alpha.Opaque;
                    a.BackColorAlpha = Alpha.UseAlphaLevel;
                    a.BorderAlpha = Alpha.Transparent;
                    a.ThemedElementAlpha = Alpha.Transparent;
                    a.BackColor = Color.Green;
                }

                a.TextHAlign = HAlign.Right;
            }
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // The route combo is disabled on every region change until a warehouse selection loads
            // routes again.
            this.cmbRoute.Enabled = false;

            if (this.cmbRegion.SelectedItem != null)
            {
                LoadWarehouses(this.cmbRegion.RegionId);
            }
            else
            {
                this.cmbWarehouse.Value = null;
                this.cmbWarehouse.Enabled = false;
            }

            // Criteria count as valid only when region, warehouse and route all have a non-null
            // value.
            SetCriteriaValid(this.cmbRegion.Value != null && this.cmbWarehouse.Value != null && this.cmbRoute.Value != null);
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbWarehouse.SelectedItem != null)
            {
                // Routes are loaded for the region and warehouse together.
                LoadRoutes(this.cmbRegion.RegionId, this.cmbWarehouse.WarehouseId);
            }
            else
            {
                this.cmbRoute.Value = null;
                this.cmbRoute.Enabled = false;
            }

            SetCriteriaValid(this.cmbRegion.Value != null && this.cmbWarehouse.Value != null && this.cmbRoute.Value != null);
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            SetCriteriaValid(this.cmbRegion.Value != null && this.cmbWarehouse.Value != null && this.cmbRoute.Value != null);
        }
        #endregion

        #region Private Methods
        private void LoadWarehouses(int regionId)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                this.cmbWarehouse.Load(regionId, false, false, true);
                this.cmbWarehouse.Enabled = true;
                this.cmbWarehouse.SelectSingleRecordOrAll();
            }, Cursor, "Error loading warehouses");
        }

        private void LoadRoutes(int regionId, int warehouseId)
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                this.cmbRoute.LoadFromRegionWarehouse(regionId, warehouseId, false, true, false);
                this.cmbRoute.Enabled = true;
                this.cmbRoute.SelectSingleRecordOrAll();
            }, Cursor, "Error loading routes");
        }

        private void reportGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Row.IsDataRow)
            {
                MachineActivityReportModel a = e.Cell.Row.ListObject as MachineActivityReportModel;
                // Header and group rows are skipped by the IsDataRow check. For a data row, the
                // bound model row's AssetId is passed to listeners of ShowAsset.
                EventBroker.FireEvent(EventType.ShowAsset, new EventParameter(this, a.AssetId));
            }
        }
        #endregion
    }
}
