/*
 * Shows, in a single-band grid, the rows returned by GetOrdersNotPlaced, filtered by a week count,
 * a scheduled delivery date, a warehouse and a route. On load the warehouse combo is filled, then
 * the route combo from the chosen warehouse, and routes reload whenever the warehouse value
 * changes. GetReportData saves the criteria and the returned list into fields so PrintReport can
 * hand the same values to the print form. The print button stays disabled until ReportLoaded is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    public partial class OrdersNotPlacedReportForm : BaseReportForm
    {
        /// <summary>
        /// Set only in GetReportData, so printing uses the criteria of the last fetch, not the
        /// current control values. The warehouse and route fields hold the combo texts for display,
        /// while the query itself uses the ids.
        /// </summary>
        private List<OrdersNotPlacedModel> model;
        private int weeks;
        private DateTime date;
        private string warehouse;
        private string route;

        public OrdersNotPlacedReportForm()
        {
            InitializeComponent();

            ReportType = ReportDisplayType.Grid;

            UltraGridLayout layout = reportGrid.DisplayLayout;

            layout.ViewStyle = ViewStyle.SingleBand;
            layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            layout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.False;
            layout.ViewStyleBand = ViewStyleBand.Vertical;
            layout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;

            PrintReportButton.Visible = true;
            // Visible but disabled, so PrintReport can't run before GetReportData has filled the
            // fields it reads.
            PrintReportButton.Enabled = false;
        }

        private void OrdersNotPlacedReportForm_Load(object sender, EventArgs e)
        {
            LoadWarehouses();
            LoadRoutes();

            SetCriteriaValid(true);
        }

        private void LoadWarehouses()
        {
            cmbWarehouse.Load(0, false, false, true);
            cmbWarehouse.Enabled = true;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Only reload when an item is selected, so a cleared warehouse leaves the current
            // route list in place.
            if (cmbWarehouse.SelectedItem != null)
            {
                ClientProxy.TryCatch(LoadRoutes, Cursor, "Error loading routes");
            }
        }

        private void LoadRoutes()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Routes are filtered by the current warehouse id, so the route list always
                // follows the warehouse combo.
                cmbRoute.LoadFromWarehouse(cmbWarehouse.WarehouseId, false, true);
                cmbRoute.Enabled = true;

                cmbRoute.SelectSingleRecordOrAll();
                SetCriteriaValid(true);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading accounts in this region", ex));
                // A failed route load marks the criteria invalid until a later successful load
                // sets them valid again.
                SetCriteriaValid(false);
            }
            finally
            {
                // Restores the cursor on both success and failure.
                Cursor = Cursors.Default;
            }
        }

        protected override object GetReportData()
        {
            weeks = (int)nudWeeks.Value;
            date = dtpScheduledDeliveryDate.Date;
            warehouse = cmbWarehouse.Text;
            route = cmbRoute.Text;
            model = ClientProxy.Instance.GetOrdersNotPlaced(weeks, date, cmbWarehouse.WarehouseId, cmbRoute.RouteId);
            // ToList returns a new list, so the grid binds to a separate list from the one kept in
            // model for printing.
            return model.ToList();
        }

        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Two header lines let the "\n" in the renamed captions below split each caption over
            // two lines.
            band.ColHeaderLines = 2;

            GridHelper.HideIDColumns(e.Layout);
            e.Layout.UseFixedHeaders = true;

            foreach (UltraGridColumn col in band.Columns)
                col.Header.FixedHeaderIndicator = FixedHeaderIndicator.Button;

            GridHelper.FormatGridColumns(reportGrid);

            GridHelper.RenameColumn(band, "AccountName", "Account\nName");
            GridHelper.RenameColumn(band, "Address1", "Address");
            GridHelper.RenameColumn(band, "ZipCode", "Zip\nCode");
            GridHelper.RenameColumn(band, "LastInvoiceDate", "Last Invoice Date");
            GridHelper.RenameColumn(band, "OCSDeliverySchedule", "OCS Delivery\nSchedule");
            GridHelper.SetColumnFixedWidths(band);

            band.Summaries.Clear();

            GridHelper.AutoSizeGrid(reportGrid, PerformAutoSizeType.VisibleRows);
        }

        protected override void ReportLoaded()
        {
            PrintReportButton.Enabled = true;
        }

        protected override void PrintReport()
        {
            OrdersNotPlacedPrintForm printForm = new OrdersNotPlacedPrintForm(weeks, date, warehouse, route, model);

            printForm.MdiParent = MdiParent;
            printForm.Show();
        }
    }
}
