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
    /// Maintains the commission groups: the groups are listed in a grid, and the selected group's
    /// description and active flag are edited and saved. Delete makes the group inactive.
    /// </summary>
    public class CommissionGroupForm : BaseDataForm
    {
        private BindingList<CommissionGroupModel> commissionGroups;
        private CommissionGroupModel current;
        private CustomListGrid gridCommissionGroups;
        private UltraCheckEditor chkIncludeInactive;
        private UltraLabel lblDescription;
        private UltraTextEditor txtDescription;
        private UltraCheckEditor chkActive;

        public CommissionGroupForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
            Load += (s, e) => LoadCommissionGroups();
        }

        private void LoadCommissionGroups()
        {
            ClientProxy.TryCatch(() =>
            {
                commissionGroups = new BindingList<CommissionGroupModel>(ClientProxy.Instance.GetCommissionGroups(chkIncludeInactive.Checked, false));
                gridCommissionGroups.DataSource = commissionGroups;
            }, Cursor, "Error loading commission groups");
            EnterSearchMode();
        }

        private void gridCommissionGroups_AfterRowActivate(object sender, EventArgs e)
        {
            current = gridCommissionGroups.ActiveRow?.ListObject as CommissionGroupModel;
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
            IsBinding = false;
        }

        private void Editor_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding && current != null)
                EnterEditMode();
        }

        public override bool LoadRecord(object key)
        {
            current = new CommissionGroupModel { Active = true };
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
            current.Id = ClientProxy.Instance.SaveCommissionGroup(current);
            if (!commissionGroups.Contains(current))
                commissionGroups.Add(current);
            gridCommissionGroups.Refresh();
        }

        protected override void DeleteRecord()
        {
            if (current == null || MessageBox.Show(this, "Make this commission group inactive?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            current.Active = false;
            ClientProxy.Instance.SaveCommissionGroup(current);
            ShowRecord();
            gridCommissionGroups.Refresh();
        }

        protected override void CancelRecord()
        {
            current = gridCommissionGroups.ActiveRow?.ListObject as CommissionGroupModel;
            ShowRecord();
            if (current == null)
                EnterSearchMode();
        }

        private void InitializeComponent()
        {
            chkIncludeInactive = new UltraCheckEditor { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(12, 30), Size = new Size(200, 20) };
            gridCommissionGroups = new CustomListGrid { Name = "gridCommissionGroups", ReadOnly = true, Location = new Point(12, 55), Size = new Size(300, 360), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            lblDescription = new UltraLabel { Name = "lblDescription", Text = "Description:", Location = new Point(330, 58), Size = new Size(80, 20) };
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(415, 55), Size = new Size(220, 21) };
            chkActive = new UltraCheckEditor { Name = "chkActive", Text = "Active", Location = new Point(415, 82), Size = new Size(100, 20) };
            chkIncludeInactive.CheckedChanged += (s, e) => LoadCommissionGroups();
            gridCommissionGroups.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            gridCommissionGroups.AfterRowActivate += gridCommissionGroups_AfterRowActivate;
            txtDescription.TextChanged += Editor_ValueChanged;
            chkActive.CheckedChanged += Editor_ValueChanged;
            Controls.AddRange(new Control[] { chkIncludeInactive, gridCommissionGroups, lblDescription, txtDescription, chkActive });
            ClientSize = new Size(660, 460);
            Text = "Commission Groups";
        }
    }
}
