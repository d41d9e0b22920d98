using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the asset owners: the owners are listed in a grid, and the selected owner's
    /// description and active flag are edited and saved. Delete makes the owner inactive.
    /// </summary>
    public class AssetOwnerForm : BaseDataForm
    {
        private DataRowView currentRow;
        private CustomListGrid gridAssetOwners;
        private UltraCheckEditor chkIncludeInactive;
        private UltraLabel lblDescription;
        private UltraTextEditor txtDescription;
        private UltraCheckEditor chkActive;

        public AssetOwnerForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
            DontUseDataSet = true;
            Load += (s, e) => LoadAssetOwners();
        }

        private void LoadAssetOwners()
        {
            ClientProxy.TryCatch(() =>
            {
                Data = ClientProxy.Instance.GetAssetOwners(chkIncludeInactive.Checked);
                gridAssetOwners.DataSource = Data.Tables[0];
            }, Cursor, "Error loading asset owners");
            EnterSearchMode();
        }

        private void gridAssetOwners_AfterRowActivate(object sender, EventArgs e)
        {
            currentRow = gridAssetOwners.ActiveRow?.ListObject as DataRowView;
            if (currentRow == null)
                return;
            ShowRecord();
            EnterViewMode();
        }

        private void ShowRecord()
        {
            IsBinding = true;
            txtDescription.Text = currentRow?["Description"].ToString() ?? "";
            chkActive.Checked = currentRow == null || (bool)currentRow["Active"];
            IsBinding = false;
        }

        private void Editor_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding)
                EnterEditMode();
        }

        public override bool LoadRecord(object key)
        {
            currentRow = null;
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
            int id = currentRow == null ? 0 : (int)currentRow["Id"];
            id = ClientProxy.Instance.SaveAssetOwner(id, txtDescription.Text, chkActive.Checked);
            if (currentRow == null)
            {
                var table = Data.Tables[0];
                var row = table.NewRow();
                row["Id"] = id;
                table.Rows.Add(row);
                currentRow = table.DefaultView[table.Rows.IndexOf(row)];
            }
            currentRow["Description"] = txtDescription.Text;
            currentRow["Active"] = chkActive.Checked;
            Data.AcceptChanges();
        }

        protected override void DeleteRecord()
        {
            if (currentRow == null || MessageBox.Show(this, "Make this asset owner inactive?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ClientProxy.Instance.SaveAssetOwner((int)currentRow["Id"], currentRow["Description"].ToString(), false);
            currentRow["Active"] = false;
            Data.AcceptChanges();
            ShowRecord();
        }

        protected override void CancelRecord()
        {
            currentRow = gridAssetOwners.ActiveRow?.ListObject as DataRowView;
            ShowRecord();
            if (currentRow == null)
                EnterSearchMode();
        }

        private void InitializeComponent()
        {
            chkIncludeInactive = new UltraCheckEditor { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(12, 30), Size = new Size(200, 20) };
            gridAssetOwners = new CustomListGrid { Name = "gridAssetOwners", ReadOnly = true, Location = new Point(12, 55), Size = new Size(300, 360), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            lblDescription = new UltraLabel { Name = "lblDescription", Text = "Description:", Location = new Point(330, 58), Size = new Size(80, 20) };
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(415, 55), Size = new Size(220, 21) };
            chkActive = new UltraCheckEditor { Name = "chkActive", Text = "Active", Location = new Point(415, 82), Size = new Size(100, 20) };
            chkIncludeInactive.CheckedChanged += (s, e) => LoadAssetOwners();
            gridAssetOwners.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            gridAssetOwners.AfterRowActivate += gridAssetOwners_AfterRowActivate;
            txtDescription.TextChanged += Editor_ValueChanged;
            chkActive.CheckedChanged += Editor_ValueChanged;
            Controls.AddRange(new Control[] { chkIncludeInactive, gridAssetOwners, lblDescription, txtDescription, chkActive });
            ClientSize = new Size(660, 460);
            Text = "Asset Owners";
        }
    }
}
