/*
 * Drives a transaction listing report filtered by region, warehouse, transaction type, date range
 * and a deleted-transactions flag, shown as a two-level grid. Choosing a region loads that
 * region's warehouses, and the criteria count as valid only while both region and warehouse hold
 * values. GetReportData sends the filters to the client proxy and keeps the result in reportData.
 * LoadReport and the grid layout then read that data, and the group-by option decides the parent
 * key: InvTransferId when grouped by transaction (index 0) or ProductId when grouped by product
 * (index 1). Double-clicking a row opens the matching warehouse transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserInterface.Controllers;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class TransactionListingReportForm : BaseReportForm
    {
        public TransactionListingReportForm()
        {
            InitializeComponent();
            // The report type is set after InitializeComponent so the base form shows the result
            // in the grid.
            ReportType = ReportDisplayType.Grid;
        }

        private void TransactionListingReport_Load(object sender, EventArgs e)
        {
            // Warehouses are not loaded here; they load once a region is chosen.
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                cmbRegion.Load(false, true);
            }), this.Cursor, "Error loading regions");
            LoadTransactionTypes();
        }

        private void LoadWarehouses(int regionId)
        {
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                cmbWarehouse.Load(regionId, false, false, true);
                cmbWarehouse.Enabled = true;
            }), this.Cursor, "Error loading warehouses");
        }

        /// <summary>
        /// Only region and warehouse are checked; the dates themselves never affect validity.
        /// </summary>
        private void dateRangeEditor_DateRangeChanged(DateTime arg1, DateTime arg2)
        {
            SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null);
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                // The warehouse list is rebuilt for the new region before validity is checked
                // again.
                LoadWarehouses(cmbRegion.RegionId);
                SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null);
                return;
            }

            // With no region, the warehouse is cleared and locked so no warehouse from another
            // region stays selected.
            cmbWarehouse.Value = null;
            cmbWarehouse.Enabled = false;
            SetCriteriaValid(false);
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.Value != null)
            {
                SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null);
                return;
            }

            SetCriteriaValid(false);
        }

        private void LoadTransactionTypes()
        {
            ClientProxy.Instance.PerformOperation(new MethodInvoker(() =>
            {
                DataTable transferTypes = ClientProxy.Instance.GetTransferTypes(true, false);
                Binder.LoadComboEditor(cmbTransferType, transferTypes, "Id", "Description");
                // Value 0 is the starting selection, and GetReportData also sends 0 when no
                // integer type is selected.
                cmbTransferType.Value = 0;
            }), this.Cursor, "Error loading transaction types");
        }

        protected override object GetReportData()
        {
            reportData = null;
            int transferTypeId = 0;
            // The combo allows typed text, so a value that is not an int falls back to type 0.
            if (cmbTransferType.Value is int)
            {
                transferTypeId = (int)cmbTransferType.Value;
            }

            // The argument order is ToDate before the group-by index and FromDate after it; keep
            // it in step with the proxy method.
            reportData = ClientProxy.Instance.GetTransactionListingReport(cmbRegion.RegionId, cmbWarehouse.WarehouseId, transferTypeId, dateRangeEditor.ToDate, optGroupBy.CheckedIndex, dateRangeEditor.FromDate, chkBoxIncludeDeletedTransactions.Checked);
            return reportData;
        }

        protected override void LoadReport()
        {
            base.LoadReport();
            if (reportData != null)
            {
                // Grouped by transaction, each Transaction row gets the Details rows with the same
                // InvTransferId; grouped by product, the two tables are linked on ProductId.
                DataColumn parentColumn = optGroupBy.CheckedIndex == 0
                    ? reportData.Tables["Transaction"].Columns["InvTransferId"]
                    : reportData.Tables["Transaction"].Columns["ProductId"];
                DataColumn childColumn = optGroupBy.CheckedIndex == 0
                    ? reportData.Tables["Details"].Columns["InvTransferId"]
                    : reportData.Tables["Details"].Columns["ProductId"];
                GridHelper.CreateRelation(reportData, parentColumn, childColumn, "TransactionRelation");
            }
        }

        protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.FormatGridColumns(reportGrid, false);
            GridHelper.FormatGridAlignment(reportGrid);
            UltraGridBand band = e.Layout.Bands[0];
            GridHelper.RenameColumnIfExists(band, "InvTransferId", "Trans #");
            GridHelper.HideColumnIfExists(band, "TransferTypeId");
            GridHelper.HideColumnIfExists(band, "ProductId");
            // The detail band is formatted only when the layout has more than one band.
            if (e.Layout.Bands.Count > 1)
            {
                UltraGridBand detailBand = e.Layout.Bands[1];
                detailBand.Override.AllowColSizing = AllowColSizing.Free;
                detailBand.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
                GridHelper.HideColumnIfExists(detailBand, "OrderById");
                GridHelper.HideColumnIfExists(detailBand, "ProductId");
                GridHelper.HideColumnIfExists(detailBand, "TransferTypeId");
                // Grouped by transaction, the detail InvTransferId repeats the parent row's value,
                // so it is hidden. Grouped by product, it is shown as "Trans #" so each detail
                // line shows its transaction.
                if (optGroupBy.CheckedIndex == 0)
                {
                    GridHelper.HideColumnIfExists(detailBand, "InvTransferId");
                }
                else
                {
                    GridHelper.RenameColumnIfExists(detailBand, "InvTransferId", "Trans #");
                    detailBand.Columns["InvTransferId"].Hidden = false;
                }
                GridHelper.ShowBandTotals(detailBand);
            }
            GridHelper.AutoSizeGrid(reportGrid, PerformAutoSizeType.VisibleRows, true);
        }

        private void reportGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Grouped by product, a top-level row is a product, not a transaction, so there is
            // nothing to open.
            if (optGroupBy.CheckedIndex == 1 && e.Row.ParentRow == null)
            {
                return;
            }

            if (e.Row.IsDataRow)
            {
                // Grouped by transaction, a detail row opens its parent transaction. Grouped by
                // product, the detail row itself carries InvTransferId, TransferTypeId and Type
                // and is used directly.
                UltraGridRow row = e.Row.ParentRow == null || optGroupBy.CheckedIndex == 1 ? e.Row : e.Row.ParentRow;
                int transferId = (int)row.Cells["InvTransferId"].Value;
                Model.Enums.TransferType transferType = (Model.Enums.TransferType)Convert.ToInt32(row.Cells["TransferTypeId"].Value);
                string typeName = (string)row.Cells["Type"].Value;
                LoadTransfer(transferType, transferId, typeName, row);
            }
        }

        private void LoadTransfer(Model.Enums.TransferType transferType, int transferId, string typeName, UltraGridRow row)
        {
            // Opens the transaction inside the MDI parent, which must be a MainForm for the cast
            // to succeed.
            InventoryController controller = new InventoryController();
            controller.ShowWarehouseTransaction((MainForm)MdiParent, transferType, transferId, typeName);
        }

        protected override void Export()
        {
            // The export is laid out by excel_InitializeLayoutEventHandler, not by
            // ReportGridInitializeLayout.
            ExcelHelper.ExportToExcel(reportData.Tables[2], this, new InitializeLayoutEventHandler(excel_InitializeLayoutEventHandler));
        }

        private void excel_InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e)
        {
            // These calls format the export grid, and band totals and autosize also apply to the
            // export layout.
            GridHelper.FormatGridColumns((UltraGrid)e.Layout.Grid, false);
            GridHelper.FormatGridAlignment((UltraGrid)e.Layout.Grid);
            UltraGridBand band = e.Layout.Bands[0];
            GridHelper.RenameColumnIfExists(band, "InvTransferId", "Trans #");
            GridHelper.HideColumnIfExists(band, "TransferTypeId");
            // The export formats only the first band, hiding OrderById there, and totals that band
            // itself.
            GridHelper.HideColumnIfExists(band, "OrderById");
            GridHelper.ShowBandTotals(band);
            GridHelper.AutoSizeGrid((UltraGrid)e.Layout.Grid, PerformAutoSizeType.VisibleRows);
        }
    }
}
