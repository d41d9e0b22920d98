using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the food production lines of the commissary: the lines are listed in a grid, and the
    /// selected line's description and active flag are edited and saved. Delete makes the line inactive.
    /// </summary>
    public class FoodProductionLineForm : BaseDataForm
    {
        private BindingList<FoodProductionLineModel> foodProductionLines;
        private FoodProductionLineModel current;
        private CustomListGrid gridFoodProductionLines;
        private UltraCheckEditor chkIncludeInactive;
        private UltraLabel lblDescription;
        private UltraTextEditor txtDescription;
        private UltraCheckEditor chkActive;

        public FoodProductionLineForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
            Load += (s, e) => LoadFoodProductionLines();
        }

        private void LoadFoodProductionLines()
        {
            ClientProxy.TryCatch(() =>
            {
                foodProductionLines = new BindingList<FoodProductionLineModel>(ClientProxy.Instance.GetFoodProductionLines(chkIncludeInactive.Checked, false, false));
                gridFoodProductionLines.DataSource = foodProductionLines;
            }, Cursor, "Error loading production lines");
            EnterSearchMode();
        }

        private void gridFoodProductionLines_AfterRowActivate(object sender, EventArgs e)
        {
            current = gridFoodProductionLines.ActiveRow?.ListObject as FoodProductionLineModel;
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
            current = new FoodProductionLineModel { Active = true };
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
            current.Id = ClientProxy.Instance.SaveFoodProductionLine(current);
            if (!foodProductionLines.Contains(current))
                foodProductionLines.Add(current);
            gridFoodProductionLines.Refresh();
        }

        protected override void DeleteRecord()
        {
            if (current == null || MessageBox.Show(this, "Make this production line inactive?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            current.Active = false;
            ClientProxy.Instance.SaveFoodProductionLine(current);
            ShowRecord();
            gridFoodProductionLines.Refresh();
        }

        protected override void CancelRecord()
        {
            current = gridFoodProductionLines.ActiveRow?.ListObject as FoodProductionLineModel;
            ShowRecord();
            if (current == null)
                EnterSearchMode();
        }

        private void InitializeComponent()
        {
            chkIncludeInactive = new UltraCheckEditor { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(12, 30), Size = new Size(200, 20) };
            gridFoodProductionLines = new CustomListGrid { Name = "gridFoodProductionLines", ReadOnly = true, Location = new Point(12, 55), Size = new Size(300, 360), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            lblDescription = new UltraLabel { Name = "lblDescription", Text = "Description:", Location = new Point(330, 58), Size = new Size(80, 20) };
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(415, 55), Size = new Size(220, 21) };
            chkActive = new UltraCheckEditor { Name = "chkActive", Text = "Active", Location = new Point(415, 82), Size = new Size(100, 20) };
            chkIncludeInactive.CheckedChanged += (s, e) => LoadFoodProductionLines();
            gridFoodProductionLines.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            gridFoodProductionLines.AfterRowActivate += gridFoodProductionLines_AfterRowActivate;
            txtDescription.TextChanged += Editor_ValueChanged;
            chkActive.CheckedChanged += Editor_ValueChanged;
            Controls.AddRange(new Control[] { chkIncludeInactive, gridFoodProductionLines, lblDescription, txtDescription, chkActive });
            ClientSize = new Size(660, 460);
            Text = "Food Production Lines";
        }
    }
}
