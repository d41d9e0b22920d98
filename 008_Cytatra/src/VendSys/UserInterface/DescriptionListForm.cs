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
    /// A maintenance screen for a list of records that have a description and an active flag: the records are listed in a grid,
    /// and the selected record's description and active flag are edited and saved. Delete makes the record inactive.
    /// The screens built on it give the calls that load (with or without the inactive records) and save their records.
    /// </summary>
    public class DescriptionListForm : BaseDataForm
    {
        private readonly Func<bool, DataSet> load;
        private readonly Func<int, string, bool, int> save;
        private readonly string loadError;
        private DataRow current;
        private CustomListGrid grid;
        private UltraCheckEditor chkIncludeInactive;
        private UltraLabel lblDescription;
        private UltraTextEditor txtDescription;
        private UltraCheckEditor chkActive;

        /// <summary>Without a load that takes the inactive flag (includeInactive false), the list has no "Include inactive" box.</summary>
        protected DescriptionListForm(string text, string gridName, Func<bool, DataSet> load, Func<int, string, bool, int> save, string loadError, bool includeInactive = true)
        {
            this.load = load;
            this.save = save;
            this.loadError = loadError;
            InitializeComponent(text, gridName, includeInactive);
            SearchButtonVisible = false;
            Load += (s, e) => LoadList();
        }

        private void LoadList()
        {
            ClientProxy.TryCatch(() =>
            {
                Data = load(chkIncludeInactive.Checked);
                grid.DataSource = Data.Tables[0];
            }, Cursor, loadError);
            EnterSearchMode();
        }

        private void grid_AfterRowActivate(object sender, EventArgs e)
        {
            current = (grid.ActiveRow?.ListObject as DataRowView)?.Row;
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
            current["Id"] = save((int)current["Id"], txtDescription.Text, chkActive.Checked);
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
            current = (grid.ActiveRow?.ListObject as DataRowView)?.Row;
            ShowRecord();
            if (current == null)
                EnterSearchMode();
        }

        private void InitializeComponent(string text, string gridName, bool includeInactive)
        {
            chkIncludeInactive = new UltraCheckEditor { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(12, 30), Size = new Size(200, 20), Visible = includeInactive };
            grid = new CustomListGrid { Name = gridName, ReadOnly = true, Location = new Point(12, includeInactive ? 55 : 30), Size = new Size(300, includeInactive ? 360 : 385), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            lblDescription = new UltraLabel { Name = "lblDescription", Text = "Description:", Location = new Point(330, 58), Size = new Size(80, 20) };
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(415, 55), Size = new Size(220, 21) };
            chkActive = new UltraCheckEditor { Name = "chkActive", Text = "Active", Location = new Point(415, 82), Size = new Size(100, 20) };
            chkIncludeInactive.CheckedChanged += (s, e) => LoadList();
            grid.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            grid.AfterRowActivate += grid_AfterRowActivate;
            txtDescription.TextChanged += Editor_ValueChanged;
            chkActive.CheckedChanged += Editor_ValueChanged;
            Controls.AddRange(new Control[] { chkIncludeInactive, grid, lblDescription, txtDescription, chkActive });
            ClientSize = new Size(660, 460);
            Text = text;
        }
    }
}
