using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using System.Linq;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the commissary labor tasks: the tasks are listed in a grid, and the selected task's
    /// description, labor rate and active flag are edited and saved. Delete makes the task inactive.
    /// </summary>
    public class LaborTasksForm : BaseDataForm
    {
        private BindingList<LaborTaskModel> laborTasks;
        private LaborTaskModel current;
        private List<LaborRateModel> laborRates;
        private CustomListGrid gridLaborTasks;
        private UltraCheckEditor chkIncludeInactive;
        private UltraLabel lblDescription;
        private UltraTextEditor txtDescription;
        private UltraCheckEditor chkActive;
        private UltraLabel lblLaborRate;
        private UltraComboEditor cmbLaborRate;

        public LaborTasksForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
            Load += (s, e) => LoadLaborTasks();
        }

        private void LoadLaborTasks()
        {
            ClientProxy.TryCatch(() =>
            {
                laborRates = ClientProxy.Instance.GetLaborRates(false);
                Binder.LoadComboEditor(cmbLaborRate, laborRates, "Id", "Description");
                laborTasks = new BindingList<LaborTaskModel>(ClientProxy.Instance.GetLaborTasks(chkIncludeInactive.Checked));
                gridLaborTasks.DataSource = laborTasks;
            }, Cursor, "Error loading labor tasks");
            EnterSearchMode();
        }

        private void gridLaborTasks_AfterRowActivate(object sender, EventArgs e)
        {
            current = gridLaborTasks.ActiveRow?.ListObject as LaborTaskModel;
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
            cmbLaborRate.Value = current == null || current.LaborRateId == 0 ? null : (object)current.LaborRateId;
            IsBinding = false;
        }

        private void Editor_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding && current != null)
                EnterEditMode();
        }

        public override bool LoadRecord(object key)
        {
            current = new LaborTaskModel { Active = true };
            ShowRecord();
            txtDescription.Focus();
            return true;
        }

        protected override bool ValidateRecord()
        {
            if (!Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required"))
                return false;
            if (cmbLaborRate.Value == null)
            {
                Validator.ShowValidationMessage("Labor rate is required");
                return false;
            }
            return true;
        }

        protected override void SaveRecord()
        {
            current.Description = txtDescription.Text;
            current.Active = chkActive.Checked;
            current.LaborRateId = Convert.ToInt32(cmbLaborRate.Value);
            current.HourlyRate = laborRates.First(r => r.Id == current.LaborRateId).HourlyRate;
            current.Id = ClientProxy.Instance.SaveLaborTask(current);
            if (!laborTasks.Contains(current))
                laborTasks.Add(current);
            gridLaborTasks.Refresh();
        }

        protected override void DeleteRecord()
        {
            if (current == null || MessageBox.Show(this, "Make this labor task inactive?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            current.Active = false;
            ClientProxy.Instance.SaveLaborTask(current);
            ShowRecord();
            gridLaborTasks.Refresh();
        }

        protected override void CancelRecord()
        {
            current = gridLaborTasks.ActiveRow?.ListObject as LaborTaskModel;
            ShowRecord();
            if (current == null)
                EnterSearchMode();
        }

        private void InitializeComponent()
        {
            chkIncludeInactive = new UltraCheckEditor { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(12, 30), Size = new Size(200, 20) };
            gridLaborTasks = new CustomListGrid { Name = "gridLaborTasks", ReadOnly = true, Location = new Point(12, 55), Size = new Size(300, 360), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            lblDescription = new UltraLabel { Name = "lblDescription", Text = "Description:", Location = new Point(330, 58), Size = new Size(80, 20) };
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(415, 55), Size = new Size(220, 21) };
            lblLaborRate = new UltraLabel { Name = "lblLaborRate", Text = "Labor Rate:", Location = new Point(330, 85), Size = new Size(80, 20) };
            cmbLaborRate = new UltraComboEditor { Name = "cmbLaborRate", Location = new Point(415, 82), Size = new Size(220, 21) };
            chkActive = new UltraCheckEditor { Name = "chkActive", Text = "Active", Location = new Point(415, 109), Size = new Size(100, 20) };
            cmbLaborRate.ValueChanged += Editor_ValueChanged;
            chkIncludeInactive.CheckedChanged += (s, e) => LoadLaborTasks();
            gridLaborTasks.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            gridLaborTasks.AfterRowActivate += gridLaborTasks_AfterRowActivate;
            txtDescription.TextChanged += Editor_ValueChanged;
            chkActive.CheckedChanged += Editor_ValueChanged;
            Controls.AddRange(new Control[] { chkIncludeInactive, gridLaborTasks, lblDescription, txtDescription, lblLaborRate, cmbLaborRate, chkActive });
            ClientSize = new Size(660, 460);
            Text = "Labor Tasks";
        }
    }
}
