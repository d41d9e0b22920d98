/*
 * Gathers the criteria for a stock count variance report (warehouse, route for discrepancy counts,
 * period, count date, warehouse section and minimum variance) and fetches the report through
 * ClientProxy for the base report form to show. Load fills periods and warehouses, and when preset
 * ids were passed in, it goes straight on to routes and the report. Each selector's ValueChanged
 * handler cascades: a warehouse change loads routes or sections, and period, warehouse or route
 * changes reload the dates. Every handler ends by calling CheckCriteria, which tells the base form
 * whether the report can run. GetReportData stores the raw DataSet in reportData, and
 * GetReportParameters reads it later, so it has to run first.
 */
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using static System.DateTime;
using Infragistics.Win;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.Reports
{
    public partial class StockCountVariancePrintForm : BaseReportForm
    {
        #region fields
        /// <summary>
        /// Decides whether the route selector is shown; for StockCount the route is ignored and 0
        /// is sent when dates are loaded.
        /// </summary>
        private TransferType transferType;
        /// <summary>
        /// Preset warehouse id; 0 means none is preselected. cmbWarehouse_ValueChanged overwrites
        /// it with the user's choice.
        /// </summary>
        private int warehouseId;
        /// <summary>
        /// Preset route id, applied by LoadRoutes only when the warehouse has more than one route.
        /// </summary>
        private int routeId;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private WarehouseCombo cmbWarehouse;
        private RouteComboBox cmbRoute;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private BindingSource BindingSource;
        private Infragistics.Win.Misc.UltraLabel lblPeriod;
        private PeriodComboEditor cmbPeriod;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDates;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private BaseAutoSuggestComboBox cmbWarehouseSection;
        private Infragistics.Win.Misc.UltraLabel lblWarehouseSection;
        private NumericUpDown nudMinimumVariance;
        private Infragistics.Win.Misc.UltraLabel lblMinimumVariance;
        /// <summary>
        /// Date to reselect in cmbDates. It is set by the preset constructor and overwritten by
        /// each GetReportData call.
        /// </summary>
        private DateTime transferDate;
        #endregion

        #region construction
        public StockCountVariancePrintForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens with no preselection; only the type and the window caption are set.
        /// </summary>
        public StockCountVariancePrintForm(TransferType transferType, string formName) : this()
        {
            this.transferType = transferType;
            this.Text = formName;
        }

        /// <summary>
        /// Presets warehouse, route and date so that Load can select them and run the report at
        /// once.
        /// </summary>
        public StockCountVariancePrintForm(TransferType transferType, int warehouseId, int routeId, DateTime date) : this()
        {
            this.transferType = transferType;
            this.warehouseId = warehouseId;
            this.routeId = routeId;
            this.transferDate = date;
        }
        #endregion


        /// <summary>
        /// The route controls are shown or hidden before anything loads, because CheckCriteria
        /// requires a route only while it is visible.
        /// </summary>
        private void StockCountVariancePrintForm_Load(object sender, EventArgs e)
        {
            this.lblRoute.Visible = transferType == TransferType.DiscrepancyCount;
            this.cmbRoute.Visible = transferType == TransferType.DiscrepancyCount;
            this.cmbDates.Enabled = cmbPeriod.Value != null;

            ClientProxy.TryCatch(() => cmbPeriod.Load(true, 1), Cursor, "Error loading periods");

           // Setting the preset warehouse may raise cmbWarehouse_ValueChanged and cascade into
           // loading dates. The check below passes only if that cascade left a date selected.
           LoadWarehouses();
            if(CheckCriteria())
            {
                if (transferType == TransferType.DiscrepancyCount)
                    this.LoadRoutes();
                LoadReport();
            }     

        }


        private void LoadWarehouses()
        {       
                // The warehouse combo auto-selects a single record first, and a nonzero preset id
                // then replaces that choice.
                ClientProxy.Instance.PerformOperation(() =>
                {
                    this.cmbWarehouse.Load(0, false, false, false);
                    this.cmbWarehouse.SelectSingleRecord();

                    if (this.warehouseId != 0)
                        this.cmbWarehouse.Value = warehouseId;
                }, Cursor, "Error loading warehouses");
        }

        private void LoadWarehouseSections()
        {
            // Section controls appear only for warehouses that have inventory sections. Otherwise
            // the combo's data source is cleared and it stays hidden.
            var sectionsVisible = cmbWarehouse.HasInventorySections;
            lblWarehouseSection.Visible = sectionsVisible;
            cmbWarehouseSection.Visible = sectionsVisible;


            if (sectionsVisible)
            {
                var sections = ClientProxy.Instance.GetWarehouseSections(false, true);
                Binder.LoadComboEditor(cmbWarehouseSection, sections.Tables[0], "Id", "Description");
                // The first section is selected so that a section value exists before the report
                // runs.
                this.cmbWarehouseSection.SelectedIndex = 0;
            }
            else
                this.cmbWarehouseSection.DataSource = null;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the field in step with the user's choice so that later reloads use it.
            this.warehouseId = this.cmbWarehouse.WarehouseId;

            if (cmbWarehouse.SelectedItem != null)
            {
                // Discrepancy counts need a route, so routes load here. Stock counts load
                // warehouse sections instead.
                if (transferType == TransferType.DiscrepancyCount)
                    this.LoadRoutes();
                else
                    ClientProxy.TryCatch(LoadWarehouseSections, Cursor, "Error loading warehouse sections");            
            }
            else
            {
                lblWarehouseSection.Visible = false;
                cmbWarehouseSection.Visible = false;
            }

            this.cmbRoute.Enabled = this.cmbWarehouse.Value != null;
            // Dates need a period and a warehouse, and also a route unless the type is StockCount.
            // The same rule is repeated in the route and period handlers.
            this.cmbDates.Enabled = this.cmbPeriod.Value != null && this.cmbWarehouse.Value != null && (this.cmbRoute.Value != null  || this.transferType == TransferType.StockCount);
            CheckCriteria();

            if (this.cmbPeriod.Value != null && this.cmbWarehouse.Value != null)
                if (this.cmbRoute.Value != null  || this.transferType == TransferType.StockCount)
                    this.LoadDates();
        }


        private void LoadRoutes()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                cmbRoute.LoadFromWarehouse(this.cmbWarehouse.WarehouseId, false, true);

                // A lone route is picked automatically. Otherwise the preset routeId is tried, and
                // it is 0 when none was given.
                if (cmbRoute.Items.Count == 1)
                    this.cmbRoute.SelectedIndex = 0;
                else
                    cmbRoute.Value = routeId;
            }, Cursor, "Error loading routes.");
        }


        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            this.cmbDates.Enabled = this.cmbPeriod.Value != null && this.cmbWarehouse.Value != null && (this.cmbRoute.Value != null || this.transferType == TransferType.StockCount);

            if (this.cmbPeriod.Value != null && this.cmbWarehouse.Value != null)
                if (this.cmbRoute.Value != null || this.transferType == TransferType.StockCount)
                    this.LoadDates();

            CheckCriteria();
        }

        protected override object GetReportData()
        {
            // The date text is parsed with en-US, the same culture SelectTransferDate uses, so
            // month and day order stays the same in both places.
            transferDate = Parse(this.cmbDates.Value.ToString(), new CultureInfo("en-US"));

            // The DataSet is kept in reportData because GetReportParameters reads its second table
            // afterwards.
            reportData = ClientProxy.Instance.GetStockCountVarianceReport(this.cmbWarehouse.WarehouseId, 
                cmbRoute.RouteId, transferDate, (int)transferType,this.cmbWarehouseSection.GetSelectedValue<int>(), (int)nudMinimumVariance.Value);
            return new StockCountVarianceReport(reportData).LineItems;
        }


        protected override string GetReportDataSourceName()
        {
            return "StockCountVarianceReportLineItem";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\StockCountVarianceReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // InventoryType comes from the first row of the second table returned by
            // GetReportData. Section is empty when the section combo is hidden.
            var parameters = new List<ReportParameter>() { 
                                                        new ReportParameter("Warehouse", cmbWarehouse.Text),
                                                        new ReportParameter("Route", cmbRoute.Text),
                                                        new ReportParameter("Date", cmbDates.Text),
                                                        new ReportParameter("TransferType", transferType.ToString()),
                                                        new ReportParameter("InventoryType", reportData.Tables[1].Rows[0]["InventoryType"].ToString()),
                                                        new ReportParameter("Section", cmbWarehouseSection.Visible ? cmbWarehouseSection.Text : ""),
                                                        new ReportParameter("MinimumVariance", nudMinimumVariance.Value.ToString()) };
            return parameters;
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // BindingSource is the data source the designer attached to the report viewer, so
            // assigning it here feeds the rendered report.
            BindingSource.DataSource = dataSource;
        }

        private void cmbPeriod_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbPeriod.Value != null && this.cmbWarehouse.Value != null)
                if (this.cmbRoute.Value != null || this.transferType == TransferType.StockCount)
                    this.LoadDates();


            this.cmbDates.Enabled = this.cmbPeriod.Value != null && this.cmbWarehouse.Value != null && (this.cmbRoute.Value != null || this.transferType == TransferType.StockCount);
            CheckCriteria();

        }

        private void LoadDates()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                var periodId = this.cmbPeriod.PeriodId;
                int warehouseId = this.cmbWarehouse.Value == null ? 0 : (int)this.cmbWarehouse.Value;
                // The route is sent as 0 for stock counts or when no route is chosen.
                int routeId = this.transferType == TransferType.StockCount || this.cmbRoute.Value == null ? 0 : (int)this.cmbRoute.Value;
                var dates = ClientProxy.Instance.GetStockCountDates(periodId, (int)transferType, warehouseId, routeId);

                Binder.LoadComboEditor(cmbDates, dates, "TransferDate", "TransferDate");

                // A single date is selected automatically. SelectTransferDate may then replace it
                // with the remembered transferDate.
                if (cmbDates.Items.Count == 1)
                    this.cmbDates.SelectedIndex = 0;

                SelectTransferDate();
                CheckCriteria();
            }, Cursor, "Error loading dates");
        }

        private void SelectTransferDate()
        {
            // Assumes the combo is bound to a DataTable, as Binder.LoadComboEditor left it in
            // LoadDates. The first row whose parsed date equals transferDate wins; with no match
            // the selection is left unchanged.
            foreach (DataRow row in ((DataTable) this.cmbDates.DataSource).Rows)
            {
                var rowDateStr = row.Field<string>("TransferDate");
                if (Parse(rowDateStr, new CultureInfo("en-US")) == transferDate)
                {
                    this.cmbDates.Value = rowDateStr;
                    break;
                }
            }
        }

        private void cmbDates_ValueChanged(object sender, EventArgs e)
        {
            CheckCriteria();
        }


        private bool CheckCriteria()
        {
            // A route is required only while the route combo is visible, that is, for discrepancy
            // counts.
            var criteriaValid = cmbDates.Value != null && this.cmbWarehouse.Value != null && (this.cmbRoute.Value != null || !cmbRoute.Visible);
            SetCriteriaValid(criteriaValid);

            return criteriaValid;
        }
    }
}
