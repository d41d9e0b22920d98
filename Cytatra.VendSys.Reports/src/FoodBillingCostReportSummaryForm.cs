/*
 * Report screen that shows the food billing cost summary for one account over a date range, in a
 * grid. On load it fills the account combo, sets the range to the last month, and then calls
 * LoadCriteria. The report can run only once an account is selected, and GetReportData sends that
 * account and the range to the service.
 */
using System;
using System.Drawing;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.Misc;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Food billing against cost for an account's deliveries in the date range: each delivered
    /// product's price billed and its suggested retail price.
    /// </summary>
    public class FoodBillingCostReportSummaryForm : BaseReportForm
    {
        public FoodBillingCostReportSummaryForm()
        {
            InitializeComponent();

            ReportType = ReportDisplayType.Grid;
        }

        private void FoodBillingCostReportSummaryForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(() => cmbAccount.Load(false), this.Cursor, "Error loading accounts");
            // AddMonths moves to the last valid day of the shorter month, so on the 31st of a
            // month the range starts on the last day of the month before.
            dateRange.FromDate = DateTime.Today.AddMonths(-1);
            dateRange.ToDate = DateTime.Today;
            LoadCriteria(this);
        }

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the account makes the criteria invalid again.
            SetCriteriaValid(cmbAccount.SelectedItem != null);
        }

        /// <summary>
        /// All deliveries of the account in the range (no single transfer: 0).
        /// </summary>
        protected override object GetReportData()
        {
            return ClientProxy.Instance.GetFoodBillingCostReportSummary(cmbAccount.AccountId, dateRange.FromDate, dateRange.ToDate, 0);
        }

        #region Windows Form Designer generated code
        private UltraLabel lblAccount;
        private AccountComboBox cmbAccount;
        private DateRangeEditor dateRange;

        private void InitializeComponent()
        {
            lblAccount = new UltraLabel();
            cmbAccount = new AccountComboBox();
            dateRange = new DateRangeEditor();
            topPanel.SuspendLayout();
            SuspendLayout();
            // 
            // topPanel
            // 
            topPanel.Controls.Add(lblAccount);
            topPanel.Controls.Add(cmbAccount);
            topPanel.Controls.Add(dateRange);
            topPanel.Height = 98;
            // 
            // criteria
            // 
            lblAccount.Text = "Account:";
            lblAccount.Location = new Point(12, 40);
            lblAccount.Size = new Size(80, 20);
            cmbAccount.Name = "cmbAccount";
            cmbAccount.Location = new Point(95, 38);
            cmbAccount.Size = new Size(220, 21);
            cmbAccount.ValueChanged += new EventHandler(cmbAccount_ValueChanged);
            dateRange.Name = "dateRange";
            dateRange.Location = new Point(335, 36);
            dateRange.Size = new Size(400, 50);
            // 
            // FoodBillingCostReportSummaryForm
            // 
            ClientSize = new Size(900, 600);
            Name = "FoodBillingCostReportSummaryForm";
            Text = "Food Billing Cost Report Summary";
            Load += new EventHandler(FoodBillingCostReportSummaryForm_Load);
            topPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
