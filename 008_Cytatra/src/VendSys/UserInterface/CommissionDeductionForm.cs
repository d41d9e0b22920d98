using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Commission;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the commission deductions: the deductions are listed in a grid, and the selected
    /// deduction's description, amount and active flag are edited and saved. Delete makes the
    /// deduction inactive.
    /// </summary>
    public class CommissionDeductionForm : BaseDataForm
    {
        private BindingList<CommissionDeductionModel> commissionDeductions;
        private CommissionDeductionModel current;
        private CustomListGrid gridCommissionDeductions;
        private UltraCheckEditor chkIncludeInactive;
        private UltraLabel lblDescription;
        private UltraTextEditor txtDescription;
        private UltraCheckEditor chkActive;
        private UltraLabel lblAmount;
        private UltraCurrencyEditor numAmount;

        public CommissionDeductionForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
            Load += (s, e) => LoadCommissionDeductions();
        }

        private void LoadCommissionDeductions()
        {
            ClientProxy.TryCatch(() =>
            {
                commissionDeductions = new BindingList<CommissionDeductionModel>(ClientProxy.Instance.GetCommissionDeductions(chkIncludeInactive.Checked));
                gridCommissionDeductions.DataSource = commissionDeductions;
            }, Cursor, "Error loading commission deductions");
            EnterSearchMode();
        }

        private void gridCommissionDeductions_AfterRowActivate(object sender, EventArgs e)
        {
            current = gridCommissionDeductions.ActiveRow?.ListObject as CommissionDeductionModel;
            if (current == null)
                return;
            ShowRecord();
            EnterViewMode();
        }

        private void ShowRecord()
        {
            IsBinding = true;
            txtDescription.Text = current?.Description ?? "";
            chkActive.Checked = current?.Active ?? true;
            numAmount.Value = current?.Amount ?? 0m;
            IsBinding = false;
        }

        private void Editor_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding && current != null)
                EnterEditMode();
        }

        public override bool LoadRecord(object key)
        {
            current = new CommissionDeductionModel { Active = true };
            ShowRecord();
            txtDescription.Focus();
            return true;
        }

        protected override bool ValidateRecord()
        {
            return Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required");
        }

        protected override void SaveRecord()
        {
            current.Description = txtDescription.Text;
            current.Active = chkActive.Checked;
            current.Amount = Convert.ToDecimal(numAmount.Value);
            current.Id = ClientProxy.Instance.SaveCommissionDeduction(current);
            if (!commissionDeductions.Contains(current))
                commissionDeductions.Add(current);
            gridCommissionDeductions.Refresh();
        }

        protected override void DeleteRecord()
        {
            if (current == null || MessageBox.Show(this, "Make this commission deduction inactive?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            current.Active = false;
            ClientProxy.Instance.SaveCommissionDeduction(current);
            ShowRecord();
            gridCommissionDeductions.Refresh();
        }

        protected override void CancelRecord()
        {
            current = gridCommissionDeductions.ActiveRow?.ListObject as CommissionDeductionModel;
            ShowRecord();
            if (current == null)
                EnterSearchMode();
        }

        private void InitializeComponent()
        {
            chkIncludeInactive = new UltraCheckEditor { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(12, 30), Size = new Size(200, 20) };
            gridCommissionDeductions = new CustomListGrid { Name = "gridCommissionDeductions", ReadOnly = true, Location = new Point(12, 55), Size = new Size(300, 360), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            lblDescription = new UltraLabel { Name = "lblDescription", Text = "Description:", Location = new Point(330, 58), Size = new Size(80, 20) };
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(415, 55), Size = new Size(220, 21) };
            lblAmount = new UltraLabel { Name = "lblAmount", Text = "Amount:", Location = new Point(330, 85), Size = new Size(80, 20) };
            numAmount = new UltraCurrencyEditor { Name = "numAmount", Location = new Point(415, 82), Size = new Size(100, 21) };
            chkActive = new UltraCheckEditor { Name = "chkActive", Text = "Active", Location = new Point(415, 109), Size = new Size(100, 20) };
            numAmount.ValueChanged += Editor_ValueChanged;
            chkIncludeInactive.CheckedChanged += (s, e) => LoadCommissionDeductions();
            gridCommissionDeductions.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            gridCommissionDeductions.AfterRowActivate += gridCommissionDeductions_AfterRowActivate;
            txtDescription.TextChanged += Editor_ValueChanged;
            chkActive.CheckedChanged += Editor_ValueChanged;
            Controls.AddRange(new Control[] { chkIncludeInactive, gridCommissionDeductions, lblDescription, txtDescription, lblAmount, numAmount, chkActive });
            ClientSize = new Size(660, 460);
            Text = "Commission Deductions";
        }
    }
}
