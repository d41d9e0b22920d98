/*
 * Shows a micro market planogram report. The parameterised constructor keeps the asset number,
 * account, location, model and notes, and turns the machine lane table into a list of
 * PrintMicroMarketPlanogramModel rows. On Load the form marks its criteria valid and calls
 * LoadReport. The overrides supply that list, the data source name, the rdlc path and five report
 * parameters, and bind incoming data to the designer's binding source.
 */
using Cytatra.QuameZo.Core;
namespace Cytatra.VendSys.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Core;
    using Classes;
    using Microsoft.Reporting.WinForms;
    using Model;

    public partial class PrintMicroMarketPlanogramForm : BaseReportForm
    {
        private string assetNumber;
        private string account;
        private string location;
        private string model;
        private string notes;
        private List<PrintMicroMarketPlanogramModel> dataPlanogram;

        /// <summary>
        /// Leaves every field null, so GetReportData returns null and all five parameters carry
        /// null values.
        /// </summary>
        public PrintMicroMarketPlanogramForm()
        {
            InitializeComponent();
        }

        public PrintMicroMarketPlanogramForm(string assetNumber, string account, string location, string model, string notes, DataTable dtMachineLane)
        {
            this.assetNumber = assetNumber;
            this.account = account;
            this.location = location;
            this.model = model;
            this.notes = notes;
            this.dataPlanogram = DataHelper.ToList<PrintMicroMarketPlanogramModel>(dtMachineLane);

            this.InitializeComponent();
        }

        private void PrintMicroMarketPlanogramForm_Load(object sender, EventArgs e)
        {
            this.SetCriteriaValid(true);
            this.LoadReport();
        }

        protected override object GetReportData()
        {
            return this.dataPlanogram;
        }

        protected override string GetReportDataSourceName()
        {
            // Matches the ReportDataSource name registered on the viewer in InitializeComponent.
            return "VendSys_PrintMicroMarketPlanogramModel";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\PrintMicroMarketPlanogram.rdlc";
        }

        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            // Each name has to match a parameter declared in the rdlc report.
            return new List<ReportParameter>
            {
                new ReportParameter("AssetNumber", this.assetNumber),
                new ReportParameter("Account", this.account),
                new ReportParameter("Location", this.location),
                new ReportParameter("Model", this.model),
                new ReportParameter("Notes", this.notes)
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            var data = dataSource;
            // Replaces the type-only DataSource set by the designer with the actual rows.
            this.printMicroMarketPlanogramModelBindingSource.DataSource = data;
        }
    }
}
