using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Lists the closed financial periods (monthly or weekly) from a date on, and renames the
    /// selected one. Periods are made by closing them (CloseFinancialPeriodForm), not here.
    /// </summary>
    public class FinancialPeriodForm : BaseDataForm
    {
        private DataRowView currentRow;
        private UltraLabel lblFromDate;
        private UltraDateTimeEditor dtFromDate;
        private UltraOptionSet optPeriodType;
        private CustomListGrid gridPeriods;
        private UltraLabel lblDescription;
        private UltraTextEditor txtDescription;

        public FinancialPeriodForm()
        {
            InitializeComponent();
            NewButtonVisible = false;
            DeleteButtonVisible = false;
            DontUseDataSet = true;
            dtFromDate.DateTime = DateTime.Today.AddYears(-1);
            optPeriodType.Items.Add((int)PeriodType.Monthly, "Monthly");
            optPeriodType.Items.Add((int)PeriodType.Weekly, "Weekly");
            optPeriodType.Value = (int)PeriodType.Monthly;
            Load += (s, e) =>
            {
                Search();
                dtFromDate.ValueChanged += (s2, e2) => Search();
                optPeriodType.ValueChanged += (s2, e2) => Search();
            };
        }

        protected override void Search()
        {
            ClientProxy.TryCatch(() =>
            {
                Data = ClientProxy.Instance.GetFinancialPeriods(dtFromDate.DateTime.Date, (PeriodType)Convert.ToInt32(optPeriodType.Value));
                gridPeriods.DataSource = Data.Tables[0];
            }, Cursor, "Error loading financial periods");
            EnterSearchMode();
        }

        private void gridPeriods_AfterRowActivate(object sender, EventArgs e)
        {
            currentRow = gridPeriods.ActiveRow?.ListObject as DataRowView;
            if (currentRow == null)
                return;
            ShowRecord();
            EnterViewMode();
        }

        private void ShowRecord()
        {
            IsBinding = true;
            txtDescription.Text = currentRow?["Description"].ToString() ?? "";
            IsBinding = false;
        }

        protected override bool ValidateRecord()
        {
            return Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required");
        }

        protected override void SaveRecord()
        {
            ClientProxy.Instance.UpdateFinancialPeriodDescription((int)currentRow["Id"], txtDescription.Text);
            currentRow["Description"] = txtDescription.Text;
            Data.AcceptChanges();
        }

        protected override void CancelRecord()
        {
            ShowRecord();
        }

        private void InitializeComponent()
        {
            lblFromDate = new UltraLabel { Name = "lblFromDate", Text = "From:", Location = new Point(12, 33), Size = new Size(40, 20) };
            dtFromDate = new UltraDateTimeEditor { Name = "dtFromDate", Location = new Point(55, 30), Size = new Size(110, 21) };
            optPeriodType = new UltraOptionSet { Name = "optPeriodType", Location = new Point(175, 28), Size = new Size(180, 44) };
            gridPeriods = new CustomListGrid { Name = "gridPeriods", ReadOnly = true, Location = new Point(12, 76), Size = new Size(400, 332), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            lblDescription = new UltraLabel { Name = "lblDescription", Text = "Description:", Location = new Point(430, 61), Size = new Size(80, 20) };
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(515, 58), Size = new Size(200, 21) };
            gridPeriods.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            gridPeriods.AfterRowActivate += gridPeriods_AfterRowActivate;
            txtDescription.TextChanged += (s, e) => { if (!IsBinding && currentRow != null) EnterEditMode(); };
            Controls.AddRange(new Control[] { lblFromDate, dtFromDate, optPeriodType, gridPeriods, lblDescription, txtDescription });
            ClientSize = new Size(730, 456);
            Text = "Financial Periods";
        }
    }
}
