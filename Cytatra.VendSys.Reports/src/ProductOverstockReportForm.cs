/*
 * Drives an overstock report form. On load it fills the warehouse and section combos through the
 * web service proxy, and each warehouse change reruns CheckCriteria. CheckCriteria marks the
 * criteria valid only when a warehouse is selected and shows the section controls only for
 * warehouses with inventory sections. The base-form overrides turn the warehouse, optional
 * section, dates, excess weeks and option set value into a service call and report parameters,
 * then hand the result to the binding source.
 */
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
    public partial class ProductOverstockReportForm : BaseReportForm
    {
        public ProductOverstockReportForm()
        {
            InitializeComponent();
        }

        private void ProductOverstockReportForm_Load(object sender, EventArgs e)
        {
            // Warehouses load first so the criteria check inside LoadWarehouses sees a filled
            // combo; each load goes through its own TryCatch call with its own error message.
            Cytatra.VendSys.WebServiceProxy.ClientProxy.TryCatch(LoadWarehouses, this.Cursor, "Error loading warehouses");
            Cytatra.VendSys.WebServiceProxy.ClientProxy.TryCatch(LoadWarehouseSections, this.Cursor, "Error loading warehouse sections");
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            CheckCriteria();
        }
        
        // ***************************************************
        //   PRIVATE METHODS

        private void LoadWarehouses()
        {
            cmbWarehouse.Load(0, false, false, false);
            cmbWarehouse.Enabled = true;
            // Sets validity and section visibility once the combo is filled, before any user
            // change.
            CheckCriteria();
        }

        private void LoadWarehouseSections()
        {
            cmbWarehouseSection.Load();
        }

        private void CheckCriteria()
        {
            SetCriteriaValid((cmbWarehouse.SelectedItem != null));

            lblSection.Visible = cmbWarehouse.HasInventorySections;
            cmbWarehouseSection.Visible = cmbWarehouse.HasInventorySections;
        }

        // ***************************************************
        //   BASE METHOD IMPLEMENTATIONS

        protected override object GetReportData()
        {
            // A missing section id becomes 0; excess weeks is cast from the spinner's decimal,
            // whose minimum is 1, and the type is the option set's DataValue, 1 or 2.
            return Cytatra.VendSys.WebServiceProxy.ClientProxy.Instance.GetProductOverstockReport(cmbWarehouse.WarehouseId, cmbWarehouseSection.WarehouseSectionId.GetValueOrDefault(), dateRange.FromDate, dateRange.ToDate, (int)nudExcessWeeks.Value, (int)optType.Value);
        }

        protected override string GetReportDataSourceName()
        {
            return "ProductOverstockModel";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\ProductOverstockReport.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            List<ReportParameter> parameterList = new List<ReportParameter>()
            {
                new ReportParameter("Warehouse", cmbWarehouse.Text)
            };

            // Section text is sent blank when the warehouse has no sections, since the section
            // combo is hidden then.
            parameterList.Add(new ReportParameter("WarehouseSection", cmbWarehouse.HasInventorySections ? cmbWarehouseSection.Text : string.Empty));

            parameterList.Add(new ReportParameter("From", dateRange.FromDateReportString));
            parameterList.Add(new ReportParameter("To", dateRange.ToDateReportString));
            parameterList.Add(new ReportParameter("ExcessWeeks", nudExcessWeeks.Value.ToString()));

            string typeName = "Warehouse Transactions";
            // Only value 2 is labelled Product Sales; 1, the default checked item, gives Warehouse
            // Transactions.
            if ((int)optType.Value == 2)
            {
                typeName = "Product Sales";
            }
            parameterList.Add(new ReportParameter("Type", typeName));

            return parameterList;
        }

        protected override void SetReportDataSource(object dataSource)
        {
            // This binding source is the one added to the report viewer's local report data
            // sources, so assigning here feeds the viewer.
            ProductOverstockModelBindingSource.DataSource = dataSource;
        }
    }
}
