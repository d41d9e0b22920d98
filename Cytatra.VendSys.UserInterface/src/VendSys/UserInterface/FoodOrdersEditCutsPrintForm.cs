using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Food;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints the food order cuts (ordered against adjusted quantities per product and machine)
    /// for a date range in the report viewer.
    /// </summary>
    public class FoodOrdersEditCutsPrintForm : BaseBlankForm
    {
        private ReportViewer reportViewer;

        public FoodOrdersEditCutsPrintForm(DateTime fromDate, DateTime toDate, List<DriverFoodOrderCutsExportModel> items)
        {
            InitializeComponent();
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("DriverFoodOrderCuts", items));
            reportViewer.LocalReport.SetParameters(new[]
            {
                new ReportParameter("FromDate", fromDate.ToShortDateString()),
                new ReportParameter("ToDate", toDate.ToShortDateString())
            });
            Load += (s, e) => reportViewer.RefreshReport();
        }

        private void InitializeComponent()
        {
            reportViewer = new ReportViewer { Name = "reportViewer", Dock = DockStyle.Fill };
            Controls.Add(reportViewer);
            ClientSize = new Size(900, 600);
            Text = "Food Order Cuts";
        }
    }
}
