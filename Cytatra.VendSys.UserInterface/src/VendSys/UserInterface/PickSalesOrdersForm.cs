using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.UserInterface.Classes;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints the warehouse pick sheets of the sales orders being picked (each order and its
    /// items with the quantities to pick) in the report viewer.
    /// </summary>
    public class PickSalesOrdersForm : BaseBlankForm
    {
        private ReportViewer reportViewer;

        public PickSalesOrdersForm(WarehousePickSheetList pickSheets)
        {
            InitializeComponent();
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("WarehousePickSheet", pickSheets));
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("WarehousePickSheetItem", pickSheets.SelectMany(p => p.GetItems()).ToList()));
            Load += (s, e) => reportViewer.RefreshReport();
        }

        private void InitializeComponent()
        {
            reportViewer = new ReportViewer { Name = "reportViewer", Dock = DockStyle.Fill };
            Controls.Add(reportViewer);
            ClientSize = new Size(900, 600);
            Text = "Pick Sales Orders";
        }
    }
}
