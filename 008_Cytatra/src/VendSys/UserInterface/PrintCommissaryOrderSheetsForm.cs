using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Commissary;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints the commissary order sheets (recipe, nutrition and quantity per product) in the report viewer.
    /// </summary>
    public class PrintCommissaryOrderSheetsForm : BaseBlankForm
    {
        private ReportViewer reportViewer;

        public PrintCommissaryOrderSheetsForm(List<CommissaryOrderSheetModel> orderSheets)
        {
            InitializeComponent();
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("CommissaryOrderSheets", orderSheets));
            Load += (s, e) => reportViewer.RefreshReport();
        }

        private void InitializeComponent()
        {
            reportViewer = new ReportViewer { Name = "reportViewer", Dock = DockStyle.Fill };
            Controls.Add(reportViewer);
            ClientSize = new Size(900, 600);
            Text = "Commissary Order Sheets";
        }
    }
}
