using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints several inventory transactions (each its DataSet) in one report viewer; isAuto opens the print dialog at once.
    /// </summary>
    public class RouteInvMultiPrintForm : BaseBlankForm
    {
        protected ReportViewer reportViewer;

        public RouteInvMultiPrintForm(List<DataSet> invoices, bool isAuto) : this(invoices, isAuto, "Inventory Transactions")
        {
        }

        /// <summary>The viewer, titled text, given the tables of every data set (RouteInvPrintForm gives one).</summary>
        protected RouteInvMultiPrintForm(IEnumerable<DataSet> invoices, bool isAuto, string text)
        {
            InitializeComponent();
            Text = text;
            foreach (DataSet invoice in invoices)
                foreach (DataTable table in invoice.Tables)
                    reportViewer.LocalReport.DataSources.Add(new ReportDataSource(table.TableName, table));
            if (isAuto)
                Shown += (s, e) => reportViewer.PrintDialog();
            Load += (s, e) => reportViewer.RefreshReport();
        }

        private void InitializeComponent()
        {
            reportViewer = new ReportViewer { Name = "reportViewer", Dock = DockStyle.Fill };
            Controls.Add(reportViewer);
            ClientSize = new Size(900, 600);
        }
    }
}
