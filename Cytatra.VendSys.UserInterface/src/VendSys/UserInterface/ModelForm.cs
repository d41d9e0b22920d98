using System;
using System.Data;
using System.Drawing;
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
    public class ModelForm : DescriptionListForm<DataRow>
    {
        private readonly UltraComboEditor cmbManufacturer;
        private readonly ModelCategoryComboEditor cmbModelCategory;
        private readonly UltraComboEditor cmbSelectionMatrix;
        private readonly UltraTextEditor txtClassId;
        private readonly UltraNumericEditor numPhysicalColumns;
        private readonly UltraCheckEditor chkCarousel, chkMicromarket, chkRouteChangeFund;

        public ModelForm() : base("Models", "gridModels", "Error loading models")
        {
            cmbManufacturer = AddField("Manufacturer:", new UltraComboEditor { Name = "cmbManufacturer", ValueMember = "Id", DisplayMember = "Description", Size = new Size(220, 21) });
            cmbModelCategory = AddField("Model category:", new ModelCategoryComboEditor { Name = "cmbModelCategory", Size = new Size(220, 21) });
            cmbSelectionMatrix = AddField("Selection matrix:", new UltraComboEditor { Name = "cmbSelectionMatrix", ValueMember = "Id", DisplayMember = "Description", Size = new Size(220, 21) });
            txtClassId = AddField("Class code:", new UltraTextEditor { Name = "txtClassId", Size = new Size(100, 21) });
            numPhysicalColumns = AddField("Physical columns:", new UltraNumericEditor { Name = "numPhysicalColumns", Nullable = true, MinValue = 0, Size = new Size(80, 21) });
            chkCarousel = AddField(null, new UltraCheckEditor { Name = "chkCarousel", Text = "Carousel machine", Size = new Size(200, 20) });
            chkMicromarket = AddField(null, new UltraCheckEditor { Name = "chkMicromarket", Text = "Micromarket", Size = new Size(200, 20) });
            chkRouteChangeFund = AddField(null, new UltraCheckEditor { Name = "chkRouteChangeFund", Text = "Route change fund", Size = new Size(200, 20) });
            ClientSize = new Size(680, 500);
        }

        /// <summary>The lists the model's fields choose from are loaded before the models.</summary>
        protected override void OnLoad(EventArgs e)
        {
            ClientProxy.TryCatch(() =>
            {
                cmbManufacturer.DataSource = ClientProxy.Instance.GetManufacturers(false).Tables[0];
                cmbSelectionMatrix.DataSource = ClientProxy.Instance.GetSelectionMatrices().Tables[0];
                cmbModelCategory.Load(false, false);
            }, Cursor, "Error loading the model lists");
            base.OnLoad(e);
        }

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetModels(0, includeInactive, false);

        protected override void ShowFields()
        {
            cmbManufacturer.Value = Field("ManufacturerId");
            cmbModelCategory.Value = Field("ModelCategoryId");
            cmbSelectionMatrix.Value = Field("SelectionMatrixId");
            txtClassId.Text = Field("ClassId") as string ?? "";
            numPhysicalColumns.Value = Field("PhysicalColumns");
            chkCarousel.Checked = Field("IsCarouselMachine") as bool? == true;
            chkMicromarket.Checked = Field("IsMicromarket") as bool? == true;
            chkRouteChangeFund.Checked = Field("IsRouteChangeFund") as bool? == true;
        }

        private static int? IntOrNull(object value) => value == null || value == DBNull.Value ? (int?)null : Convert.ToInt32(value);

        protected override void SaveFields()
        {
            SetField("ManufacturerId", IntOrNull(cmbManufacturer.Value));
            SetField("ModelCategoryId", IntOrNull(cmbModelCategory.Value));
            SetField("SelectionMatrixId", IntOrNull(cmbSelectionMatrix.Value));
            SetField("ClassId", txtClassId.Text);
            SetField("PhysicalColumns", IntOrNull(numPhysicalColumns.Value));
            SetField("IsCarouselMachine", chkCarousel.Checked);
            SetField("IsMicromarket", chkMicromarket.Checked);
            SetField("IsRouteChangeFund", chkRouteChangeFund.Checked);
        }

        protected override int Save(DataRow record) => ClientProxy.Instance.SaveModel(new SaveModelRequest
        {
            Id = (int)record["Id"],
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
        });
    }
}
