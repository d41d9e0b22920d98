/*
 * Report screen for key indicators per route, shown in a grid. Picking a region reloads the
 * warehouses, and picking a warehouse reloads the routes. GetReportData sends every unpicked combo
 * as 0 and works out the week and month-to-date dates from a single week-ending date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Key indicators per route for a week and the month to date: sales, variance, waste by product
    /// line, visits and cost, with each route's machines beneath it. A blank region, warehouse,
    /// supervisor or route means all.
    /// </summary>
    public class KeyIndicatorsReportForm : BaseReportForm
    {
        public KeyIndicatorsReportForm()
        {
            InitializeComponent();

            ReportType = ReportDisplayType.Grid;
        }

        private void KeyIndicatorsReportForm_Load(object sender, EventArgs e)
        {
            // A failure while loading a combo is handled by TryCatch with the given message, so
            // the form still opens.
            ClientProxy.TryCatch(() => cmbRegion.Load(false, true), this.Cursor, "Error loading regions");
            ClientProxy.TryCatch(() => cmbSupervisor.Load(false), this.Cursor, "Error loading supervisors");
            dtpWeekEnding.Date = DateTime.Today;
        }

        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            // The warehouse list is narrowed to the region, or uses 0 when no region is picked.
            // The report can run only while a region is selected.
            ClientProxy.TryCatch(() => cmbWarehouse.Load(SelectedId(cmbRegion, cmbRegion.RegionId), false, false, true), this.Cursor, "Error loading warehouses");
            SetCriteriaValid(cmbRegion.SelectedItem != null);
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Routes are reloaded each time the warehouse changes, filtered by both the region and
            // the warehouse.
            ClientProxy.TryCatch(() => cmbRoute.LoadFromRegionWarehouse(SelectedId(cmbRegion, cmbRegion.RegionId), SelectedId(cmbWarehouse, cmbWarehouse.WarehouseId), false, true, false), this.Cursor, "Error loading routes");
        }

        private static int SelectedId(BaseAutoSuggestComboBox combo, int id)
        {
            // The combo's id is sent only when it has a selected item, so an id left over after
            // the selection is cleared becomes 0.
            return combo.SelectedItem != null ? id : 0;
        }

        /// <summary>
        /// The week runs the seven days ending on the chosen date; the month to date starts on the
        /// first of that date's month.
        /// </summary>
        protected override object GetReportData()
        {
            // Taking .Date drops any time of day, so the week and month boundaries fall at
            // midnight.
            DateTime weekEnd = dtpWeekEnding.Date.Date;

            return ClientProxy.Instance.GetKeyIndicatorsReport(new GetKeyIndicatorsReportRequest
            {
                RegionId = SelectedId(cmbRegion, cmbRegion.RegionId),
                WarehouseId = SelectedId(cmbWarehouse, cmbWarehouse.WarehouseId),
                SupervisorId = cmbSupervisor.UserId ?? 0,
                RouteId = SelectedId(cmbRoute, cmbRoute.RouteId),
                WeekStartDate = weekEnd.AddDays(-6),
                WeekEndDate = weekEnd,
                MtdStartDate = new DateTime(weekEnd.Year, weekEnd.Month, 1),
                IncludeBillChangers = chkIncludeBillChangers.Checked
            }).LineItems;
        }

        #region Windows Form Designer generated code
        private UltraLabel lblRegion;
        private RegionComboBox cmbRegion;
        private UltraLabel lblWarehouse;
        private WarehouseCombo cmbWarehouse;
        private UltraLabel lblSupervisor;
        private SupervisorComboBox cmbSupervisor;
        private UltraLabel lblRoute;
        private RouteComboBox cmbRoute;
        private UltraLabel lblWeekEnding;
        private CustomDateTimeEditor dtpWeekEnding;
        private UltraCheckEditor chkIncludeBillChangers;

        private void InitializeComponent()
        {
            lblRegion = new UltraLabel();
            cmbRegion = new RegionComboBox();
            lblWarehouse = new UltraLabel();
            cmbWarehouse = new WarehouseCombo();
            lblSupervisor = new UltraLabel();
            cmbSupervisor = new SupervisorComboBox();
            lblRoute = new UltraLabel();
            cmbRoute = new RouteComboBox();
            lblWeekEnding = new UltraLabel();
            dtpWeekEnding = new CustomDateTimeEditor();
            chkIncludeBillChangers = new UltraCheckEditor();
            topPanel.SuspendLayout();
            SuspendLayout();
            // 
            // topPanel
            // 
            topPanel.Controls.Add(lblRegion);
            topPanel.Controls.Add(cmbRegion);
            topPanel.Controls.Add(lblWarehouse);
            topPanel.Controls.Add(cmbWarehouse);
            topPanel.Controls.Add(lblSupervisor);
            topPanel.Controls.Add(cmbSupervisor);
            topPanel.Controls.Add(lblRoute);
            topPanel.Controls.Add(cmbRoute);
            topPanel.Controls.Add(lblWeekEnding);
            topPanel.Controls.Add(dtpWeekEnding);
            topPanel.Controls.Add(chkIncludeBillChangers);
            topPanel.Height = 90;
            // 
            // criteria
            // 
            lblRegion.Text = "Region:";
            lblRegion.Location = new Point(12, 12);
            lblRegion.Size = new Size(80, 20);
            cmbRegion.Name = "cmbRegion";
            cmbRegion.Location = new Point(95, 10);
            cmbRegion.Size = new Size(180, 21);
            cmbRegion.ValueChanged += new EventHandler(cmbRegion_ValueChanged);
            lblWarehouse.Text = "Warehouse:";
            lblWarehouse.Location = new Point(12, 38);
            lblWarehouse.Size = new Size(80, 20);
            cmbWarehouse.Name = "cmbWarehouse";
            cmbWarehouse.Location = new Point(95, 36);
            cmbWarehouse.Size = new Size(180, 21);
            cmbWarehouse.ValueChanged += new EventHandler(cmbWarehouse_ValueChanged);
            lblSupervisor.Text = "Supervisor:";
            lblSupervisor.Location = new Point(295, 12);
            lblSupervisor.Size = new Size(80, 20);
            cmbSupervisor.Name = "cmbSupervisor";
            cmbSupervisor.Location = new Point(378, 10);
            cmbSupervisor.Size = new Size(180, 21);
            lblRoute.Text = "Route:";
            lblRoute.Location = new Point(295, 38);
            lblRoute.Size = new Size(80, 20);
            cmbRoute.Name = "cmbRoute";
            cmbRoute.Location = new Point(378, 36);
            cmbRoute.Size = new Size(180, 21);
            lblWeekEnding.Text = "Week ending:";
            lblWeekEnding.Location = new Point(578, 12);
            lblWeekEnding.Size = new Size(85, 20);
            dtpWeekEnding.Name = "dtpWeekEnding";
            dtpWeekEnding.Location = new Point(666, 10);
            dtpWeekEnding.Size = new Size(110, 21);
            chkIncludeBillChangers.Text = "Include bill changers";
            chkIncludeBillChangers.Name = "chkIncludeBillChangers";
            chkIncludeBillChangers.Location = new Point(578, 38);
            chkIncludeBillChangers.Size = new Size(160, 20);
            // 
            // KeyIndicatorsReportForm
            // 
            ClientSize = new Size(900, 600);
            Name = "KeyIndicatorsReportForm";
            Text = "Key Indicators Report";
            Load += new EventHandler(KeyIndicatorsReportForm_Load);
            topPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
