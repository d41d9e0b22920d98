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
    /// Maintains the warehouse sections (the areas stock is kept in): listed in a grid, the selected section's description and active flag are edited and saved. Delete makes the section inactive.
    /// </summary>
    public class WarehouseSectionForm : BaseDataForm
    {
        private DataRow current;
        private CustomListGrid gridWarehouseSections;
        private UltraCheckEditor chkIncludeInactive;
        private UltraLabel lblDescription;
        private UltraTextEditor txtDescription;
        private UltraCheckEditor chkActive;

        public WarehouseSectionForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
            Load += (s, e) => LoadWarehouseSections();
        }

        private void LoadWarehouseSections()
        {
            ClientProxy.TryCatch(() =>
            {
                Data = ClientProxy.Instance.GetWarehouseSections(chkIncludeInactive.Checked, false);
                gridWarehouseSections.DataSource = Data.Tables[0];
            }, Cursor, "Error loading warehouse sections");
            EnterSearchMode();
        }

        private void gridWarehouseSections_AfterRowActivate(object sender, EventArgs e)
        {
            current = (gridWarehouseSections.ActiveRow?.ListObject as DataRowView)?.Row;
            if (current == null)
                return;
            ShowRecord();
            EnterViewMode();
        }

        private void ShowRecord()
        {
            IsBinding = true;
            txtDescription.Text = current == null ? "" : current["Description"] as string ?? "";
            chkActive.Checked = current == null || current["Active"] as bool? != false;
            IsBinding = false;
        }

        private void Editor_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding && current != null)
                EnterEditMode();
        }

        public override bool LoadRecord(object key)
        {
            current = Data.Tables[0].NewRow();
            current["Id"] = 0;
            current["Description"] = "";
            current["Active"] = true;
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
            current["Description"] = txtDescription.Text;
            current["Active"] = chkActive.Checked;
            current["Id"] = ClientProxy.Instance.SaveWarehouseSection((int)current["Id"], txtDescription.Text, chkActive.Checked);
            if (current.RowState == DataRowState.Detached)
                Data.Tables[0].Rows.Add(current);
            current.AcceptChanges();
        }

        protected override void DeleteRecord()
        {
            if (current == null || MessageBox.Show(this, "Make this record inactive?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            IsBinding = true;
            chkActive.Checked = false;
            IsBinding = false;
            SaveRecord();
            ShowRecord();
        }

        protected override void CancelRecord()
        {
            current = (gridWarehouseSections.ActiveRow?.ListObject as DataRowView)?.Row;
            ShowRecord();
            if (current == null)
                EnterSearchMode();
        }

        private void InitializeComponent()
        {
            chkIncludeInactive = new UltraCheckEditor { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(12, 30), Size = new Size(200, 20) };
            gridWarehouseSections = new CustomListGrid { Name = "gridWarehouseSections", ReadOnly = true, Location = new Point(12, 55), Size = new Size(300, 360), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            lblDescription = new UltraLabel { Name = "lblDescription", Text = "Description:", Location = new Point(330, 58), Size = new Size(80, 20) };
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(415, 55), Size = new Size(220, 21) };
            chkActive = new UltraCheckEditor { Name = "chkActive", Text = "Active", Location = new Point(415, 82), Size = new Size(100, 20) };
            chkIncludeInactive.CheckedChanged += (s, e) => LoadWarehouseSections();
            gridWarehouseSections.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            gridWarehouseSections.AfterRowActivate += gridWarehouseSections_AfterRowActivate;
            txtDescription.TextChanged += Editor_ValueChanged;
            chkActive.CheckedChanged += Editor_ValueChanged;
            Controls.AddRange(new Control[] { chkIncludeInactive, gridWarehouseSections, lblDescription, txtDescription, chkActive });
            ClientSize = new Size(660, 460);
            Text = "Warehouse Sections";
        }
    }
}
