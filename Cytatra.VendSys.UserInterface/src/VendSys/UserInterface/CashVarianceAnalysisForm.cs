/*
 * Lets the user pick a region, warehouse, route and date range, then fetches cash variance rows
 * through the client proxy and shows them in a four-band grid. On load only regions are filled.
 * Choosing a region loads the warehouses, and choosing a warehouse loads the routes, so each combo
 * depends on the one above it. Every combo change re-checks whether all three have values before
 * the base report form may load data. The overridden GetReportData supplies the rows, and
 * reportGrid_InitializeLayout formats each band's number formats, hidden id columns and two- or
 * three-line headers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.WebServiceProxy;
using Microsoft.Office.Interop.Excel;
using System.ServiceModel;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
    {
    public partial class CashVarianceAnalysisForm : BaseReportForm
        {
        /// <summary>
        /// Holds the rows from the most recent GetCashVarianceAnalysis call; GetReportData also
        /// returns it as the report data.
        /// </summary>
        public List<CashVarianceAnalysisModel> model;
        /// <summary>
        /// These five fields record the criteria of the last fetch. They are assigned only after
        /// GetCashVarianceAnalysis returns, so a call that throws leaves the previous values in
        /// place.
        /// </summary>
        private int regionId;
        private int warehouseId;
        private int routeId;
        private DateTime fromDate;
        private DateTime toDate;

        public CashVarianceAnalysisForm() 
            {
            InitializeComponent();
            // Selects the grid display mode of the base report form, so results appear in
            // reportGrid.
            ReportType = ReportDisplayType.Grid;
            }

        private void CashVarianceAnalysisForm_Load(object sender, EventArgs e)
            {
            // Only the region list is loaded here; the warehouse and route combos stay disabled
            // until a region and then a warehouse are chosen.
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbRegion.Load(false, true);
            }, Cursor, "Error loading regions");
            }

        /// <summary>
        /// Does nothing after the report loads; grid formatting is done in
        /// reportGrid_InitializeLayout instead.
        /// </summary>
        protected override void ReportLoaded()
            {
            }

        protected override object GetReportData()
            {
            // The filters are read straight from the combos and date editors at call time, so
            // their current values decide the query.
            model = ClientProxy.Instance.GetCashVarianceAnalysis(cmbRegion.RegionId, cmbWarehouse.WarehouseId, cmbRoute.RouteId, dtpFromDate.Date, dtpToDate.Date);
            regionId = cmbRegion.RegionId;
            warehouseId = cmbWarehouse.WarehouseId;
            routeId = cmbRoute.RouteId;
            fromDate = dtpFromDate.Date;
            toDate = dtpToDate.Date;
            return model;
            }

        private void reportGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
            {
            // The general grid formatting runs first, so the per-band formats, hides and renames
            // below override it.
            GridHelper.FormatGridColumns(reportGrid, false);
            GridHelper.FormatGridAlignment(reportGrid);
            GridHelper.RemoveBandSummaries(e.Layout);

            // Band 0 is the top level. Its percentage columns are named RawCashLossPercentage and
            // LossPrecentage, while the lower bands use RawLossPercentage and LossPercentage, so
            // each band must use its own keys.
            Infragistics.Win.UltraWinGrid.UltraGridBand band1 = e.Layout.Bands[0];
            // N1 shows one decimal place, so 12.345 displays as 12.3.
            GridHelper.FormatColumn(band1, "Reliability", "N1");
            GridHelper.FormatColumn(band1, "RawCashLossPercentage", "N1");
            GridHelper.FormatColumn(band1, "LossPrecentage", "N1");
            // Mask nnn.n allows up to three integer digits and one decimal, for example 100.0.
            // Unlike the IfExists helpers, these lines look the column up by key directly, so the
            // key must match the band's column name exactly.
            band1.Columns["Reliability"].MaskInput = "nnn.n";
            band1.Columns["RawCashLossPercentage"].MaskInput = "nnn.n";
            band1.Columns["LossPrecentage"].MaskInput = "nnn.n";

            GridHelper.HideColumnIfExists(band1, "WarehouseId");

            // The embedded \n splits each caption into two lines, which ColHeaderLines = 2 below
            // makes room for.
            GridHelper.RenameColumnIfExists(band1, "ResetErrors", "Reset \nErrors");
            GridHelper.RenameColumnIfExists(band1, "Reliability", "Reliability \n%");
            GridHelper.RenameColumnIfExists(band1, "MeteredSales", "Metered \nSales");
            GridHelper.RenameColumnIfExists(band1, "RecReceipts", "Rec \nReceipts");
            GridHelper.RenameColumnIfExists(band1, "CashAdj", "Cash \nAdj");
            GridHelper.RenameColumnIfExists(band1, "RawCashLoss", "Raw Cash \nLoss");
            GridHelper.RenameColumnIfExists(band1, "RawCashLossPercentage", "Raw Cash \nLoss %");
            GridHelper.RenameColumnIfExists(band1, "AdjCashLoss", "Adj Cash \nLoss");
            GridHelper.RenameColumnIfExists(band1, "LossPrecentage", "Loss \n%");
            GridHelper.RenameColumnIfExists(band1, "TotalReceipts", "Total \nReceipts");
            GridHelper.RenameColumnIfExists(band1, "UnReconciledReceipts", "Unreconciled \nReceipts");
            GridHelper.RenameColumnIfExists(band1, "TotalCashAdj", "Total \nCash Adj");
            
            // Users may resize columns freely. Auto-size measures all rows in the band, while the
            // immediate resize call fits only the visible rows.
            band1.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            band1.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            band1.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);

            band1.ColHeaderLines = 2;
            
            // Band 1 uses the same formatting as band 0 and also hides RouteId.
            Infragistics.Win.UltraWinGrid.UltraGridBand band2 = e.Layout.Bands[1];
            GridHelper.FormatColumn(band2, "Reliability", "N1");
            GridHelper.FormatColumn(band2, "RawLossPercentage", "N1");
            GridHelper.FormatColumn(band2, "LossPercentage", "N1");
            band2.Columns["Reliability"].MaskInput = "nnn.n";
            band2.Columns["RawLossPercentage"].MaskInput = "nnn.n";
            band2.Columns["LossPercentage"].MaskInput = "nnn.n";

            GridHelper.HideColumnIfExists(band2, "WarehouseId");
            GridHelper.HideColumnIfExists(band2, "RouteId");

            GridHelper.RenameColumnIfExists(band2, "ResetErrors", "Reset \nErrors");
            GridHelper.RenameColumnIfExists(band2, "Reliability", "Reliability \n%");
            GridHelper.RenameColumnIfExists(band2, "MeteredSales", "Metered \nSales");
            GridHelper.RenameColumnIfExists(band2, "RecReceipts", "Rec \nReceipts");
            GridHelper.RenameColumnIfExists(band2, "CashAdj", "Cash \nAdj");
            GridHelper.RenameColumnIfExists(band2, "RawCashLoss", "Raw Cash \nLoss");
            GridHelper.RenameColumnIfExists(band2, "RawLossPercentage", "Raw Cash \nLoss %");
            GridHelper.RenameColumnIfExists(band2, "AdjCashLoss", "Adj Cash \nLoss");
            GridHelper.RenameColumnIfExists(band2, "LossPercentage", "Loss \n%");
            GridHelper.RenameColumnIfExists(band2, "TotalReceipts", "Total \nReceipts");
            GridHelper.RenameColumnIfExists(band2, "UnReconciledReceipts", "Unreconciled \nReceipts");
            GridHelper.RenameColumnIfExists(band2, "TotalCashAdj", "Total \nCash Adj");

            band2.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            band2.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            band2.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);

            band2.ColHeaderLines = 2;

            // Band 2 repeats the band 1 formatting, also hides AssetId, and gives AssetNumber a
            // two-line caption.
            Infragistics.Win.UltraWinGrid.UltraGridBand band3 = e.Layout.Bands[2];
            GridHelper.FormatColumn(band3, "Reliability", "N1");
            GridHelper.FormatColumn(band3, "RawLossPercentage", "N1");
            GridHelper.FormatColumn(band3, "LossPercentage", "N1");
            band3.Columns["Reliability"].MaskInput = "nnn.n";
            band3.Columns["RawLossPercentage"].MaskInput = "nnn.n";
            band3.Columns["LossPercentage"].MaskInput = "nnn.n";

            GridHelper.HideColumnIfExists(band3, "WarehouseId");
            GridHelper.HideColumnIfExists(band3, "RouteId");
            GridHelper.HideColumnIfExists(band3, "AssetId");

            GridHelper.RenameColumnIfExists(band3, "AssetNumber", "Asset \nNumber");
            GridHelper.RenameColumnIfExists(band3, "ResetErrors", "Reset \nErrors");
            GridHelper.RenameColumnIfExists(band3, "Reliability", "Reliability \n%");
            GridHelper.RenameColumnIfExists(band3, "MeteredSales", "Metered \nSales");
            GridHelper.RenameColumnIfExists(band3, "RecReceipts", "Rec \nReceipts");
            GridHelper.RenameColumnIfExists(band3, "CashAdj", "Cash \nAdj");
            GridHelper.RenameColumnIfExists(band3, "RawCashLoss", "Raw Cash \nLoss");
            GridHelper.RenameColumnIfExists(band3, "RawLossPercentage", "Raw Cash \nLoss %");
            GridHelper.RenameColumnIfExists(band3, "AdjCashLoss", "Adj Cash \nLoss");
            GridHelper.RenameColumnIfExists(band3, "LossPercentage", "Loss \n%");
            GridHelper.RenameColumnIfExists(band3, "TotalReceipts", "Total \nReceipts");
            GridHelper.RenameColumnIfExists(band3, "UnReconciledReceipts", "Unreconciled \nReceipts");
            GridHelper.RenameColumnIfExists(band3, "TotalCashAdj", "Total \nCash Adj");

            band3.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            band3.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            band3.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);

            band3.ColHeaderLines = 2;

            // Band 3 has no percentage formatting. It hides four id columns and renames the
            // service and meter columns.
            Infragistics.Win.UltraWinGrid.UltraGridBand band4 = e.Layout.Bands[3];
            GridHelper.HideColumnIfExists(band4, "WarehouseId");
            GridHelper.HideColumnIfExists(band4, "RouteId");
            GridHelper.HideColumnIfExists(band4, "AssetId");
            GridHelper.HideColumnIfExists(band4, "RestockId");

            GridHelper.RenameColumnIfExists(band4, "DateTimeServiced", "Date \nServiced");
            GridHelper.RenameColumnIfExists(band4, "LastCollectId", "Last \nCollect");
            GridHelper.RenameColumnIfExists(band4, "SalesMeter", "Sales \nMeter");
            GridHelper.RenameColumnIfExists(band4, "LastSalesMeter", "Last Sales \nMeter");
            GridHelper.RenameColumnIfExists(band4, "RollUpDate", "Roll Up \nDate");
            GridHelper.RenameColumnIfExists(band4, "MeteredSales", "Metered \nSales");
            GridHelper.RenameColumnIfExists(band4, "CashAdj", "Cash \nAdj");
            GridHelper.RenameColumnIfExists(band4, "CashMeterReset", "Cash Meter \nReset");

            band4.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            band4.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            band4.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);

            // Band 3 gets three header lines, one more than its two-line captions use.
            band4.ColHeaderLines = 3;

            // Autosize columns
            GridHelper.AutoSizeGrid(reportGrid, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows, true);
            }

        #region Form Events
        /// <summary>
        /// Loading is allowed only when region, warehouse and route all hold a value; the date
        /// editors are not part of this check.
        /// </summary>
        private void CheckCriteriaValid()
            {
            SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null && cmbRoute.Value != null);
            }

        /// <summary>
        /// The route combo is disabled first so it cannot be used while warehouses reload. It is
        /// enabled again only inside LoadRoutes.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
            {
            //Disable Route combo when loading route or changing warehouse
            cmbRoute.Enabled = false;
                
            // A selected region loads its warehouses. With no region, the warehouse value is
            // cleared and its combo disabled.
            if (cmbRegion.SelectedItem != null)
                LoadWarehouses(cmbRegion.RegionId);
            else
                {
                //If a region was not selected, remove the warehouse value and disable the warehouse combobox
                cmbWarehouse.Value = null;
                cmbWarehouse.Enabled = false;
                }
            
            //Check Criteria whether data can be loaded
            CheckCriteriaValid();
            }

        /// <summary>
        /// Routes are loaded for the current region together with the selected warehouse.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
            {
            if (cmbWarehouse.SelectedItem != null)
                LoadRoutes(cmbRegion.RegionId, cmbWarehouse.WarehouseId);
            else
                {
                // With no warehouse selected, the route value is cleared and its combo disabled,
                // so the validity check below fails.
                cmbRoute.Value = null;
                cmbRoute.Enabled = false;
                }

            CheckCriteriaValid();
            }

        /// <summary>
        /// A route change only re-checks the criteria, because nothing depends on the route.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
            {
            CheckCriteriaValid();
            }
        #endregion

        #region Data Loading
        /// <summary>
        /// Loads warehouses into the warehouse combobox
        /// </summary>
        /// <param name="regionId">RegionId</param>
        private void LoadWarehouses(int regionId)
            {
            // The steps run in order inside PerformOperation. If Load throws, the combo is neither
            // enabled nor given a selection, and the failure is reported under the given message.
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbWarehouse.Load(regionId, false, false, true);
                cmbWarehouse.Enabled = true;
                // After the load the combo is enabled, and a selection is made through
                // SelectSingleRecordOrAll.
                cmbWarehouse.SelectSingleRecordOrAll();
            }, Cursor, "Error loading warehouses");
            }

        /// <summary>
        /// Loads routes into the route combobox
        /// </summary>
        /// <param name="regionId">RegionId</param>
        /// <param name="warehouseId">WarehouseId</param>
        private void LoadRoutes(int regionId, int warehouseId)
            {
            // Uses the same pattern as LoadWarehouses: load, then enable, then select. The combo
            // stays disabled if loading fails.
            ClientProxy.Instance.PerformOperation(() =>
            {
                // Routes are filtered by both region and warehouse, with the boolean flags passed
                // as shown.
                cmbRoute.LoadFromRegionWarehouse(regionId, warehouseId, false, true, false);
                cmbRoute.Enabled = true;
                cmbRoute.SelectSingleRecordOrAll();
            }, Cursor, "Error loading routes");
            }

        #endregion

        /// <summary>
        /// Empty body: clicking does nothing here.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
        }
        }
    }
