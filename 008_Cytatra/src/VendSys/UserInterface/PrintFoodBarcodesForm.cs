using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Model.Food;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Prints the barcode labels of newly issued food items in the report viewer.
    /// </summary>
    public class PrintFoodBarcodesForm : BaseBlankForm
    {
        private ReportViewer reportViewer;

        public PrintFoodBarcodesForm(List<FoodBarcodeItemModel> barcodes)
        {
            InitializeComponent();
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource("FoodBarcodes", barcodes));
            Load += (s, e) => reportViewer.RefreshReport();
        }

        private void InitializeComponent()
        {
            reportViewer = new ReportViewer { Name = "reportViewer", Dock = DockStyle.Fill };
            Controls.Add(reportViewer);
            ClientSize = new Size(900, 600);
            Text = "Food Barcodes";
        }
    }
}
