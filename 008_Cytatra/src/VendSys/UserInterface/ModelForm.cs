using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the machine models: the models are listed in a grid, and the selected model's
    /// description, manufacturer, category, selection matrix, class and flags are edited and saved
    /// (SaveModel). Delete makes the model inactive.
    /// </summary>
    public class ModelForm : BaseDataForm
    {
        private DataRow current;
        private UltraCheckEditor chkIncludeInactive;
        private CustomListGrid gridModels;
        private UltraLabel lblDescription, lblManufacturer, lblModelCategory, lblSelectionMatrix, lblClassId, lblPhysicalColumns;
        private UltraTextEditor txtDescription;
        private UltraComboEditor cmbManufacturer;
        private ModelCategoryComboEditor cmbModelCategory;
        private UltraComboEditor cmbSelectionMatrix;
        private UltraTextEditor txtClassId;
        private UltraNumericEditor numPhysicalColumns;
        private UltraCheckEditor chkCarousel, chkMicromarket, chkRouteChangeFund, chkActive;

        public ModelForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
            Load += (s, e) =>
            {
                ClientProxy.TryCatch(() =>
                {
                    cmbManufacturer.DataSource = ClientProxy.Instance.GetManufacturers(false).Tables[0];
                    cmbSelectionMatrix.DataSource = ClientProxy.Instance.GetSelectionMatrices().Tables[0];
                    cmbModelCategory.Load(false, false);
                }, Cursor, "Error loading the model lists");
                LoadModels();
            };
        }

        private void LoadModels()
        {
            ClientProxy.TryCatch(() =>
            {
                Data = ClientProxy.Instance.GetModels(0, chkIncludeInactive.Checked, false);
                gridModels.DataSource = Data.Tables[0];
            }, Cursor, "Error loading models");
            EnterSearchMode();
        }

        private void gridModels_AfterRowActivate(object sender, EventArgs e)
        {
            current = (gridModels.ActiveRow?.ListObject as DataRowView)?.Row;
            if (current == null)
                return;
            ShowRecord();
            EnterViewMode();
        }

        private static T Field<T>(DataRow row, string column) => row != null && row.Table.Columns.Contains(column) && !row.IsNull(column) ? (T)row[column] : default(T);

        private void ShowRecord()
        {
            IsBinding = true;
            txtDescription.Text = Field<string>(current, "Description") ?? "";
            cmbManufacturer.Value = Field<int?>(current, "ManufacturerId");
            cmbModelCategory.Value = Field<int?>(current, "ModelCategoryId");
            cmbSelectionMatrix.Value = Field<int?>(current, "SelectionMatrixId");
            txtClassId.Text = Field<string>(current, "ClassId") ?? "";
            numPhysicalColumns.Value = Field<int?>(current, "PhysicalColumns");
            chkCarousel.Checked = Field<bool>(current, "IsCarouselMachine");
            chkMicromarket.Checked = Field<bool>(current, "IsMicromarket");
            chkRouteChangeFund.Checked = Field<bool>(current, "IsRouteChangeFund");
            chkActive.Checked = current == null || Field<bool>(current, "Active");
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
            current["Active"] = true;
            ShowRecord();
            txtDescription.Focus();
            return true;
        }

        protected override bool ValidateRecord()
        {
            return Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required");
        }

        private static int? IntOrNull(object value) => value == null || value == DBNull.Value ? (int?)null : Convert.ToInt32(value);

        private static void Set(DataRow row, string column, object value)
        {
            if (row.Table.Columns.Contains(column))
                row[column] = value ?? DBNull.Value;
        }

        protected override void SaveRecord()
        {
            var request = new SaveModelRequest
            {
                Id = (int)current["Id"],
                Description = txtDescription.Text,
                ManufacturerId = IntOrNull(cmbManufacturer.Value),
                ModelCategoryId = IntOrNull(cmbModelCategory.Value),
                SelectionMatrixId = IntOrNull(cmbSelectionMatrix.Value),
                ClassId = txtClassId.Text,
                PhysicalColumns = IntOrNull(numPhysicalColumns.Value),
                IsCarouselMachine = chkCarousel.Checked,
                IsMicromarket = chkMicromarket.Checked,
                IsRouteChangeFund = chkRouteChangeFund.Checked,
                Active = chkActive.Checked
            };
            current["Id"] = ClientProxy.Instance.SaveModel(request);
            Set(current, "Description", request.Description);
            Set(current, "ManufacturerId", request.ManufacturerId);
            Set(current, "ModelCategoryId", request.ModelCategoryId);
            Set(current, "SelectionMatrixId", request.SelectionMatrixId);
            Set(current, "ClassId", request.ClassId);
            Set(current, "PhysicalColumns", request.PhysicalColumns);
            Set(current, "IsCarouselMachine", request.IsCarouselMachine);
            Set(current, "IsMicromarket", request.IsMicromarket);
            Set(current, "IsRouteChangeFund", request.IsRouteChangeFund);
            Set(current, "Active", request.Active);
            if (current.RowState == DataRowState.Detached)
                Data.Tables[0].Rows.Add(current);
            current.AcceptChanges();
        }

        protected override void DeleteRecord()
        {
            if (current == null || MessageBox.Show(this, "Make this model inactive?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            IsBinding = true;
            chkActive.Checked = false;
            IsBinding = false;
            SaveRecord();
            ShowRecord();
        }

        protected override void CancelRecord()
        {
            current = (gridModels.ActiveRow?.ListObject as DataRowView)?.Row;
            ShowRecord();
            if (current == null)
                EnterSearchMode();
        }

        private void InitializeComponent()
        {
            chkIncludeInactive = new UltraCheckEditor { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(12, 30), Size = new Size(200, 20) };
            gridModels = new CustomListGrid { Name = "gridModels", ReadOnly = true, Location = new Point(12, 55), Size = new Size(300, 400), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            lblDescription = new UltraLabel { Name = "lblDescription", Text = "Description:", Location = new Point(330, 58), Size = new Size(100, 20) };
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(435, 55), Size = new Size(220, 21) };
            lblManufacturer = new UltraLabel { Name = "lblManufacturer", Text = "Manufacturer:", Location = new Point(330, 85), Size = new Size(100, 20) };
            cmbManufacturer = new UltraComboEditor { Name = "cmbManufacturer", ValueMember = "Id", DisplayMember = "Description", Location = new Point(435, 82), Size = new Size(220, 21) };
            lblModelCategory = new UltraLabel { Name = "lblModelCategory", Text = "Model category:", Location = new Point(330, 112), Size = new Size(100, 20) };
            cmbModelCategory = new ModelCategoryComboEditor { Name = "cmbModelCategory", Location = new Point(435, 109), Size = new Size(220, 21) };
            lblSelectionMatrix = new UltraLabel { Name = "lblSelectionMatrix", Text = "Selection matrix:", Location = new Point(330, 139), Size = new Size(100, 20) };
            cmbSelectionMatrix = new UltraComboEditor { Name = "cmbSelectionMatrix", ValueMember = "Id", DisplayMember = "Description", Location = new Point(435, 136), Size = new Size(220, 21) };
            lblClassId = new UltraLabel { Name = "lblClassId", Text = "Class code:", Location = new Point(330, 166), Size = new Size(100, 20) };
            txtClassId = new UltraTextEditor { Name = "txtClassId", Location = new Point(435, 163), Size = new Size(100, 21) };
            lblPhysicalColumns = new UltraLabel { Name = "lblPhysicalColumns", Text = "Physical columns:", Location = new Point(330, 193), Size = new Size(100, 20) };
            numPhysicalColumns = new UltraNumericEditor { Name = "numPhysicalColumns", Nullable = true, MinValue = 0, Location = new Point(435, 190), Size = new Size(80, 21) };
            chkCarousel = new UltraCheckEditor { Name = "chkCarousel", Text = "Carousel machine", Location = new Point(435, 218), Size = new Size(200, 20) };
            chkMicromarket = new UltraCheckEditor { Name = "chkMicromarket", Text = "Micromarket", Location = new Point(435, 240), Size = new Size(200, 20) };
            chkRouteChangeFund = new UltraCheckEditor { Name = "chkRouteChangeFund", Text = "Route change fund", Location = new Point(435, 262), Size = new Size(200, 20) };
            chkActive = new UltraCheckEditor { Name = "chkActive", Text = "Active", Location = new Point(435, 284), Size = new Size(200, 20) };
            chkIncludeInactive.CheckedChanged += (s, e) => LoadModels();
            gridModels.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            gridModels.AfterRowActivate += gridModels_AfterRowActivate;
            txtDescription.TextChanged += Editor_ValueChanged;
            txtClassId.TextChanged += Editor_ValueChanged;
            cmbManufacturer.ValueChanged += Editor_ValueChanged;
            cmbModelCategory.ValueChanged += Editor_ValueChanged;
            cmbSelectionMatrix.ValueChanged += Editor_ValueChanged;
            numPhysicalColumns.ValueChanged += Editor_ValueChanged;
            foreach (var chk in new[] { chkCarousel, chkMicromarket, chkRouteChangeFund, chkActive })
                chk.CheckedChanged += Editor_ValueChanged;
            Controls.AddRange(new Control[] { chkIncludeInactive, gridModels, lblDescription, txtDescription, lblManufacturer, cmbManufacturer, lblModelCategory, cmbModelCategory,
                lblSelectionMatrix, cmbSelectionMatrix, lblClassId, txtClassId, lblPhysicalColumns, numPhysicalColumns, chkCarousel, chkMicromarket, chkRouteChangeFund, chkActive });
            ClientSize = new Size(680, 500);
            Text = "Models";
        }
    }
}
