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
    /// Prints the commissary labels created for a production run in the report viewer.
    /// </summary>
    public class PrintCommissaryLabelsForm : BaseBlankForm
    {
        private ReportViewer reportViewer;

        public PrintCommissaryLabelsForm(List<CommissaryLabelModel> labels)
        {
            InitializeComponent();
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("CommissaryLabels", labels));
            Load += (s, e) => reportViewer.RefreshReport();
        }

        private void InitializeComponent()
        {
            reportViewer = new ReportViewer { Name = "reportViewer", Dock = DockStyle.Fill };
            Controls.Add(reportViewer);
            ClientSize = new Size(900, 600);
            Text = "Commissary Labels";
        }
    }
}
