/*
 * Asks for a warehouse, a to date and a week or month period, and shows the server's variance
 * result as a grid. Opening the form loads the warehouse list, reporting errors through
 * ClientProxy.TryCatch, and sets the date to today. Choosing a warehouse marks the criteria valid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// A warehouse's inventory variance for the week or the month ending on the chosen date.
    /// </summary>
    public class WarehouseVarianceReportForm : BaseReportForm
    {
        public WarehouseVarianceReportForm()
        {
            InitializeComponent();

            ReportType = ReportDisplayType.Grid;
        }

        private void WarehouseVarianceReportForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(() => cmbWarehouse.Load(), this.Cursor, "Error loading warehouses");
            dtpToDate.Date = DateTime.Today;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            SetCriteriaValid(cmbWarehouse.SelectedItem != null);
        }

        protected override object GetReportData()
        {
            // The single model returned is wrapped in a one-item list for the grid. The period is
            // the checked item's DataValue: 1 for Week, which is the default, or 2 for Month.
            return new List<WarehouseVarianceModel>
            {
                ClientProxy.Instance.GetWarehouseVarianceReport(cmbWarehouse.WarehouseId, dtpToDate.Date, (int)optPeriodType.Value)
            };
        }

        #region Windows Form Designer generated code
        private UltraLabel lblWarehouse;
        private WarehouseCombo cmbWarehouse;
        private UltraLabel lblToDate;
        private CustomDateTimeEditor dtpToDate;
        private UltraOptionSet optPeriodType;

        private void InitializeComponent()
        {
            ValueListItem valueListItem1 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            lblWarehouse = new UltraLabel();
            cmbWarehouse = new WarehouseCombo();
            lblToDate = new UltraLabel();
            dtpToDate = new CustomDateTimeEditor();
            optPeriodType = new UltraOptionSet();
            topPanel.SuspendLayout();
            SuspendLayout();
            // 
            // topPanel
            // 
            topPanel.Controls.Add(lblWarehouse);
            topPanel.Controls.Add(cmbWarehouse);
            topPanel.Controls.Add(lblToDate);
            topPanel.Controls.Add(dtpToDate);
            topPanel.Controls.Add(optPeriodType);
            topPanel.Height = 95;
            // 
            // criteria
            // 
            lblWarehouse.Text = "Warehouse:";
            lblWarehouse.Location = new Point(12, 37);
            lblWarehouse.Size = new Size(80, 20);
            cmbWarehouse.Name = "cmbWarehouse";
            cmbWarehouse.Location = new Point(95, 35);
            cmbWarehouse.Size = new Size(200, 21);
            cmbWarehouse.ValueChanged += new EventHandler(cmbWarehouse_ValueChanged);
            lblToDate.Text = "To date:";
            lblToDate.Location = new Point(12, 63);
            lblToDate.Size = new Size(80, 20);
            dtpToDate.Name = "dtpToDate";
            dtpToDate.Location = new Point(95, 61);
            dtpToDate.Size = new Size(110, 21);
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Week";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Month";
            optPeriodType.Items.AddRange(new ValueListItem[] { valueListItem1, valueListItem2 });
            optPeriodType.CheckedIndex = 0;
            optPeriodType.Name = "optPeriodType";
            optPeriodType.Location = new Point(320, 35);
            optPeriodType.Size = new Size(150, 45);
            // 
            // WarehouseVarianceReportForm
            // 
            ClientSize = new Size(900, 560);
            Name = "WarehouseVarianceReportForm";
            Text = "Warehouse Variance Report";
            Load += new EventHandler(WarehouseVarianceReportForm_Load);
            topPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
