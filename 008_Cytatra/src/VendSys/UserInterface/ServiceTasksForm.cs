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
    /// Maintains the service tasks: the tasks are listed in a grid, and the selected task's
    /// description, details, who does it (driver, technician), billable and active flags are
    /// edited and saved. Delete makes the task inactive.
    /// </summary>
    public class ServiceTasksForm : BaseDataForm
    {
        private DataRow current;
        private CustomListGrid gridServiceTasks;
        private UltraCheckEditor chkIncludeInactive;
        private UltraLabel lblDescription;
        private UltraTextEditor txtDescription;
        private UltraCheckEditor chkActive;
        private UltraLabel lblDetails;
        private UltraTextEditor txtDetails;
        private UltraCheckEditor chkBillable;
        private UltraCheckEditor chkDriver;
        private UltraCheckEditor chkTechnician;

        public ServiceTasksForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
            Load += (s, e) => LoadServiceTasks();
        }

        private void LoadServiceTasks()
        {
            ClientProxy.TryCatch(() =>
            {
                Data = ClientProxy.Instance.GetServiceTasks(chkIncludeInactive.Checked);
                gridServiceTasks.DataSource = Data.Tables[0];
            }, Cursor, "Error loading service tasks");
            EnterSearchMode();
        }

        private void gridServiceTasks_AfterRowActivate(object sender, EventArgs e)
        {
            current = (gridServiceTasks.ActiveRow?.ListObject as DataRowView)?.Row;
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
            txtDetails.Text = current == null ? "" : current["Details"] as string ?? "";
            chkBillable.Checked = current?["Billable"] as bool? == true;
            chkDriver.Checked = current?["Driver"] as bool? == true;
            chkTechnician.Checked = current?["Technician"] as bool? == true;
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
            current["ServiceTaskId"] = 0;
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
            current["Details"] = txtDetails.Text;
            current["Billable"] = chkBillable.Checked;
            current["Driver"] = chkDriver.Checked;
            current["Technician"] = chkTechnician.Checked;
            current["ServiceTaskId"] = ClientProxy.Instance.SaveServiceTask((int)current["ServiceTaskId"], txtDescription.Text, txtDetails.Text, chkActive.Checked,
                chkBillable.Checked, chkDriver.Checked, chkTechnician.Checked);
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
            current = (gridServiceTasks.ActiveRow?.ListObject as DataRowView)?.Row;
            ShowRecord();
            if (current == null)
                EnterSearchMode();
        }

        private void InitializeComponent()
        {
            chkIncludeInactive = new UltraCheckEditor { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(12, 30), Size = new Size(200, 20) };
            gridServiceTasks = new CustomListGrid { Name = "gridServiceTasks", ReadOnly = true, Location = new Point(12, 55), Size = new Size(300, 360), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            lblDescription = new UltraLabel { Name = "lblDescription", Text = "Description:", Location = new Point(330, 58), Size = new Size(80, 20) };
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(415, 55), Size = new Size(220, 21) };
            chkActive = new UltraCheckEditor { Name = "chkActive", Text = "Active", Location = new Point(415, 82), Size = new Size(100, 20) };
            lblDetails = new UltraLabel { Name = "lblDetails", Text = "Details:", Location = new Point(330, 109), Size = new Size(80, 20) };
            txtDetails = new UltraTextEditor { Name = "txtDetails", Multiline = true, Location = new Point(415, 106), Size = new Size(220, 80) };
            chkBillable = new UltraCheckEditor { Name = "chkBillable", Text = "Billable", Location = new Point(415, 192), Size = new Size(100, 20) };
            chkDriver = new UltraCheckEditor { Name = "chkDriver", Text = "Driver", Location = new Point(415, 214), Size = new Size(100, 20) };
            chkTechnician = new UltraCheckEditor { Name = "chkTechnician", Text = "Technician", Location = new Point(415, 236), Size = new Size(100, 20) };
            txtDetails.TextChanged += Editor_ValueChanged;
            chkBillable.CheckedChanged += Editor_ValueChanged;
            chkDriver.CheckedChanged += Editor_ValueChanged;
            chkTechnician.CheckedChanged += Editor_ValueChanged;
            chkIncludeInactive.CheckedChanged += (s, e) => LoadServiceTasks();
            gridServiceTasks.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            gridServiceTasks.AfterRowActivate += gridServiceTasks_AfterRowActivate;
            txtDescription.TextChanged += Editor_ValueChanged;
            chkActive.CheckedChanged += Editor_ValueChanged;
            Controls.AddRange(new Control[] { chkIncludeInactive, gridServiceTasks, lblDescription, txtDescription, chkActive, lblDetails, txtDetails, chkBillable, chkDriver, chkTechnician });
            ClientSize = new Size(660, 460);
            Text = "Service Tasks";
        }
    }
}
