using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the product sort codes of the three sort types (A, B, C): the chosen type's codes
    /// are listed in a grid, and the selected code's description and active flag are edited and
    /// saved. Delete makes the code inactive.
    /// </summary>
    public class ProductSortCodeForm : BaseDataForm
    {
        private BindingList<ProductSortCodeModel> sortCodes;
        private ProductSortCodeModel current;
        private UltraLabel lblSortType;
        private UltraComboEditor cmbSortType;
        private UltraCheckEditor chkIncludeInactive;
        private CustomListGrid gridSortCodes;
        private UltraLabel lblDescription;
        private UltraTextEditor txtDescription;
        private UltraCheckEditor chkActive;

        public ProductSortCodeForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
            foreach (char type in "ABC")
                cmbSortType.Items.Add(type, "Sort code " + type);
            cmbSortType.SelectedIndex = 0;
            Load += (s, e) => LoadSortCodes();
        }

        private char SortType => cmbSortType.Value is char type ? type : 'A';

        private void LoadSortCodes()
        {
            ClientProxy.TryCatch(() =>
            {
                sortCodes = new BindingList<ProductSortCodeModel>(ClientProxy.Instance.GetProductSortCodes(SortType, chkIncludeInactive.Checked));
                gridSortCodes.DataSource = sortCodes;
            }, Cursor, "Error loading product sort codes");
            EnterSearchMode();
        }

        private void gridSortCodes_AfterRowActivate(object sender, EventArgs e)
        {
            current = gridSortCodes.ActiveRow?.ListObject as ProductSortCodeModel;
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
            current = new ProductSortCodeModel { SortType = SortType, Active = true };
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
            current.Id = ClientProxy.Instance.SaveProductSortCode(current.Id, current.SortType, current.Description, current.Active);
            if (!sortCodes.Contains(current))
                sortCodes.Add(current);
            gridSortCodes.Refresh();
        }

        protected override void DeleteRecord()
        {
            if (current == null || MessageBox.Show(this, "Make this sort code inactive?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            current.Active = false;
            ClientProxy.Instance.SaveProductSortCode(current.Id, current.SortType, current.Description, false);
            ShowRecord();
            gridSortCodes.Refresh();
        }

        protected override void CancelRecord()
        {
            current = gridSortCodes.ActiveRow?.ListObject as ProductSortCodeModel;
            ShowRecord();
            if (current == null)
                EnterSearchMode();
        }

        private void InitializeComponent()
        {
            lblSortType = new UltraLabel { Name = "lblSortType", Text = "Sort type:", Location = new Point(12, 33), Size = new Size(70, 20) };
            cmbSortType = new UltraComboEditor { Name = "cmbSortType", Location = new Point(88, 30), Size = new Size(120, 21) };
            chkIncludeInactive = new UltraCheckEditor { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(218, 30), Size = new Size(120, 20) };
            gridSortCodes = new CustomListGrid { Name = "gridSortCodes", ReadOnly = true, Location = new Point(12, 58), Size = new Size(300, 357), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            lblDescription = new UltraLabel { Name = "lblDescription", Text = "Description:", Location = new Point(330, 61), Size = new Size(80, 20) };
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(415, 58), Size = new Size(220, 21) };
            chkActive = new UltraCheckEditor { Name = "chkActive", Text = "Active", Location = new Point(415, 85), Size = new Size(100, 20) };
            cmbSortType.ValueChanged += (s, e) => { if (sortCodes != null) LoadSortCodes(); };
            chkIncludeInactive.CheckedChanged += (s, e) => LoadSortCodes();
            gridSortCodes.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            gridSortCodes.AfterRowActivate += gridSortCodes_AfterRowActivate;
            txtDescription.TextChanged += Editor_ValueChanged;
            chkActive.CheckedChanged += Editor_ValueChanged;
            Controls.AddRange(new Control[] { lblSortType, cmbSortType, chkIncludeInactive, gridSortCodes, lblDescription, txtDescription, chkActive });
            ClientSize = new Size(660, 460);
            Text = "Product Sort Codes";
        }
    }
}
