/*
 * Builds a cash summary report from user-chosen criteria and shows it in a two-band grid. Each
 * criteria control's change handler calls CheckCriteriaValid, which reports to the base form
 * whether a report may be run. Picking a warehouse loads that warehouse's routes and only then
 * enables the route combo. When the base form asks for data, GetReportData sends every criterion
 * to ClientProxy. ReportLoaded enables printing once data exists, and double-clicking a restock
 * row fires a ViewRestock event.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class CashSummaryReportForm : BaseReportForm
    {
        /// <summary>
        /// Added to the inherited ToolStrip at run time rather than by the designer; its enabled
        /// state follows reportData through ReportLoaded.
        /// </summary>
        private ToolStripItem printButton;

        public CashSummaryReportForm()
        {
            InitializeComponent();

            ReportType = ReportDisplayType.Grid;

            // Disable group by on the report grid
            reportGrid.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;

            // Disable filtering on the report grid
            reportGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;

            // Disable the group by box on the report grid
            reportGrid.DisplayLayout.GroupByBox.Hidden = true;

            // Initialize the report print button
            printButton = this.ToolStrip.Items.Add("Print");
            printButton.Alignment = ToolStripItemAlignment.Right;
            // Starts disabled so the print form cannot open before any report data exists.
            printButton.Enabled = false;
            printButton.Click += new EventHandler(printButton_Click);

            // Disable route until warehouse is selected
            cmbRoute.Enabled = false;
        }

        /// <summary>
        /// Warehouses load first and the three include boxes default to checked; validation then
        /// runs once so the base form starts from the current selections.
        /// </summary>
        private void CashSummaryReportForm_Load(object sender, EventArgs e)
        {
            // Warehouses
            LoadWarehouses();

            // Other options
            chkIncludeVending.Checked = true;
            chkIncludeMarkets.Checked = true;
            chkIncludeBillChangers.Checked = true;

            // Criteria
            CheckCriteriaValid();
        }

        private void LoadWarehouses()
        {
            // The combo load runs through PerformOperation, which is given the form's cursor and
            // the error text used if loading fails.
            ClientProxy.Instance.PerformOperation(new MethodInvoker(delegate
            {
                // Load the available warehouses
                cmbWarehouse.Load(false);
            }), this.Cursor, "Error loading warehouses");
        }

        private void LoadRoutes()
        {
            // Routes are taken from the currently selected warehouse id, and the route combo is
            // enabled inside the same delegate, after the load call returns.
            ClientProxy.Instance.PerformOperation(new MethodInvoker(delegate
            {
                // Load the available routes
                cmbRoute.LoadFromWarehouse(cmbWarehouse.WarehouseId, false, true);

                // Enable route select
                cmbRoute.Enabled = true;
            }), this.Cursor, "Error loading routes");
        }

        #region Event Handlers

        /// <summary>
        /// Warehouse text, include flags, dates and route description are read from the controls at
        /// click time and passed with reportData to a new print form sharing this form's MDI
        /// parent.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            // Create and show the print form
            new CashSummaryPrintForm(reportData, cmbWarehouse.Text, chkIncludeVending.Checked, chkIncludeMarkets.Checked, chkIncludeBillChangers.Checked, dtpFrom.DateTimeWithoutTimeZone, dtpTo.DateTimeWithoutTimeZone, cmbRoute.Description) { MdiParent = this.MdiParent }.Show();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Any non-null warehouse selection reloads routes; clearing the warehouse only
            // disables the route combo.
            if (cmbWarehouse.SelectedItem != null)
            {
                // Load the routes for the new selection
                LoadRoutes();
            }
            else
            {
                cmbRoute.Enabled = false;
            }

            CheckCriteriaValid();
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            CheckCriteriaValid();
        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            CheckCriteriaValid();
        }

        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            CheckCriteriaValid();
        }

        private void btnToday_Click(object sender, EventArgs e)
        {
            // Gives a one-day window from midnight today to midnight tomorrow; each assignment
            // fires ValueChanged, so criteria are rechecked after both dates change.
            dtpTo.DateTime = DateTime.Today.Date.AddDays(1);
            dtpFrom.DateTime = DateTime.Today.Date;
        }

        private void btnYesterday_Click(object sender, EventArgs e)
        {
            dtpTo.DateTime = DateTime.Today.Date;
            // Same one-day span moved back a day: midnight yesterday to midnight today.
            dtpFrom.DateTime = DateTime.Today.Date.AddDays(-1);
        }

        #endregion

        private void CheckCriteriaValid()
        {
            // A report needs both a route and a warehouse, and From strictly before To; equal
            // times fail.
            SetCriteriaValid(cmbRoute.SelectedItem != null && cmbWarehouse.SelectedItem != null && dtpFrom.DateTime < dtpTo.DateTime);
        }

        #region Generate Report overrides

        protected override string ExportFilename
        {
            get { return "CashSummaryReport"; }
        }

        protected override object GetReportData()
        {
            // The date option's value is converted to a byte; the designer gives its three items
            // the values 0, 1 and 2, with 0 checked by default.
            return ClientProxy.Instance.GetCashSummaryReport(cmbWarehouse.WarehouseId, dtpFrom.DateTimeWithoutTimeZone, dtpTo.DateTimeWithoutTimeZone, chkIncludeVending.Checked, chkIncludeMarkets.Checked, chkIncludeBillChangers.Checked, Convert.ToByte(optDateOption.Value), cmbRoute.RouteId);
        }

        /// <summary>
        /// Expects the report data to have at least two bands, with a Route column in both and an
        /// Account and Location column in the second; a missing band or column makes the indexers
        /// below fail.
        /// </summary>
        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Setup the bands
            UltraGridBand routeBand = e.Layout.Bands[0];
            UltraGridBand restockBand = e.Layout.Bands[1];

            // Wide column header
            routeBand.ColHeaderLines = 2;
            restockBand.ColHeaderLines = 2;

            // Autosizing
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            // Synchronized column sizing
            routeBand.Override.AllowColSizing = AllowColSizing.Synchronized;
            restockBand.Override.AllowColSizing = AllowColSizing.Synchronized;

            // Set the fixed widths
            GridHelper.SetColumnFixedWidth(routeBand, "Route", PerformAutoSizeType.VisibleRows, true);

            // The embedded newline, together with ColHeaderLines = 2, shows the header on two
            // lines.
            GridHelper.RenameColumn(routeBand, "TotalCash", "Total\nCash");
            GridHelper.RenameColumn(routeBand, "CardSales", "Card\nSales");
            GridHelper.RenameColumn(routeBand, "TestVends", "Test\nVends");

            // Route is hidden in the restock band, which sits beneath a route band row that
            // already shows it.
            GridHelper.HideColumn(restockBand, "Route");

            GridHelper.RenameColumn(restockBand, "AccountNumber", "Account #");
            GridHelper.RenameColumn(restockBand, "RestockId", "Restock #");
            GridHelper.RenameColumn(restockBand, "DateCollected", "Date\nCollected");
            GridHelper.RenameColumn(restockBand, "DateCounted", "Date\nCounted");
            GridHelper.RenameColumn(restockBand, "DateDeposited", "Date\nDeposited");
            GridHelper.RenameColumn(restockBand, "TotalCash", "Total\nCash");
            GridHelper.RenameColumn(restockBand, "BagNumber", "Bag #");
            GridHelper.RenameColumn(restockBand, "AssetNumber", "Asset #");
            GridHelper.RenameColumn(restockBand, "CardSales", "Card\nSales");
            GridHelper.RenameColumn(restockBand, "TestVends", "Test\nVends");
            GridHelper.RenameColumn(restockBand, "SalesMeter", "Meter");

            // Wide columns
            GridHelper.SetColumnFixedWidths(routeBand);
            // After SetColumnFixedWidths, the maximum width is reset on Route so that column can
            // still grow.
            routeBand.Columns["Route"].ResetMaxWidth();

            // Wide columns
            GridHelper.SetColumnFixedWidths(restockBand);
            // Route, Account and Location likewise get their maximum widths reset in the restock
            // band.
            restockBand.Columns["Route"].ResetMaxWidth();
            restockBand.Columns["Account"].ResetMaxWidth();
            restockBand.Columns["Location"].ResetMaxWidth();

            // The base layout runs after the band-specific setup above.
            base.ReportGridInitializeLayout(sender, e);
        }

        protected override void ReportLoaded()
        {
            // Print stays disabled whenever the last load left reportData null.
            printButton.Enabled = reportData != null;
        }

        #endregion

        #region Report Grid

        private void reportGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Restock from database (not from sales summary)
            if (e.Cell.IsDataCell && e.Cell.Row.Cells.Exists("RestockId"))
            {
                // The row is a restock, open in restock form
                EventParameter param = new EventParameter(this, (int)e.Cell.Row.Cells["RestockId"].Value);
                // The event parameter asks the restock view to allow editing.
                param.AddProperty("AllowEditing", true);

                // Fire event to open form
                EventBroker.FireEvent(EventType.ViewRestock, param);
            }
        }

        #endregion
    }
}
