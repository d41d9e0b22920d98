/*
 * Lets the user pick a tax group, product category and product group, then loads the matching
 * product tax class rows into a grid where tax classes and effective dates can be assigned and
 * saved. On load, the tax group and category lists are filled and the form starts in search mode.
 * Each combo change reloads the lists that depend on it and calls CheckCriteria, which fills the
 * grid only once all three combos have a selection. Two lists are shared: model holds the bound
 * rows used by validation, saving and the panel buttons, and taxClasses feeds the grid's tax class
 * column. Editing a cell or pressing Apply puts the form in edit mode, which locks the combos
 * until the edit mode ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Tax;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using UserControls = Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ProductTaxClassForm : BaseDataForm
    {
        /// <summary>
        /// Rows for the current selection, bound as the grid's DataSource and replaced on every
        /// load. It stays null until the first successful load, and the panel and grid that use it
        /// stay disabled until then.
        /// </summary>
        List<ProductTaxClassModel> model;
        /// <summary>
        /// All tax classes of the selected tax group, reloaded on each tax group change;
        /// InitializeLayout turns them into the value list of the TaxClassId column.
        /// </summary>
        List<TaxClassModel> taxClasses;
        ToolStripButton exportButton;

        public ProductTaxClassForm()
        {
            // Must run first: the designer sets the New, Delete and Search button flags to true,
            // and the lines below override them.
            InitializeComponent();

            // Flags on BaseDataForm
            this.NewButtonVisible = false;
            this.DeleteButtonVisible = false;
            this.SearchButtonVisible = false; // Grid fills immediately
            this.AuditButtonVisible = true; // Show change history on audit button

            // Export button
            exportButton = new ToolStripButton(Strings.Export, Properties.Resources.excel16);
            exportButton.Alignment = ToolStripItemAlignment.Right;
            exportButton.Click += this.ExportButton_Click;
            exportButton.Enabled = false;
            // Added to the base form's tool strip and left disabled; only EnterViewMode and
            // EnterEditMode enable it.
            this.toolStrip.Items.Add(exportButton);
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            ExcelHelper.ExportGrid(gridProducts, Strings.ProductTaxClasses);
        }

        private void ProductTaxClassForm_Load(object sender, EventArgs e)
        {
            // TryCatch returns a success flag, which CheckCriteria uses; here it is ignored.
            ClientProxy.TryCatch(this.TryLoadTaxGroups, this.Cursor, Strings.ErrorLoadingTaxGroups);
            ClientProxy.TryCatch(this.TryLoadProductCategories, this.Cursor, Strings.ErrorLoadingProductCategories);

            this.EnterSearchMode();
        }

        private void TryLoadTaxGroups()
        {
            cmbTaxGroup.Load(false);
        }

        private void TryLoadProductCategories()
        {
            cmbProductCategory.Load(false, true);
        }

        private void TryLoadProductGroups()
        {
            // The group list is filtered by the chosen category, so it must be reloaded whenever
            // the category changes.
            cmbProductGroup.Load(false, true, cmbProductCategory.ProductCategoryId);
            cmbProductGroup.SelectSingleRecordOrAll();
        }

        private void cmbTaxGroup_ValueChanged(object sender, EventArgs e)
        {
            // Reloads both the combo and taxClasses before CheckCriteria, so a grid reloaded for
            // the new group gets that group's classes in its value list.
            ClientProxy.TryCatch(this.TryLoadTaxClasses, this.Cursor, Strings.ErrorLoadingTaxClasses);
            this.CheckCriteria();
        }

        private void TryLoadTaxClasses()
        {
            cmbTaxClass.Load(cmbTaxGroup.TaxGroupId, false);

            // Load all tax classes for column values list
            taxClasses = ClientProxy.Instance.GetTaxClasses(cmbTaxGroup.TaxGroupId, false);
        }

        private void cmbProductCategory_ValueChanged(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(this.TryLoadProductGroups, this.Cursor, Strings.ErrorLoadingProductGroups);
            this.CheckCriteria();
        }

        private void cmbProductGroup_ValueChanged(object sender, EventArgs e)
        {
            this.CheckCriteria();
        }

        /// <summary>
        /// Loads rows only when all three combos have a selection. A successful load enters view
        /// mode; a failed load or a missing selection falls back to search mode.
        /// </summary>
        private void CheckCriteria()
        {
            if (cmbTaxGroup.SelectedItem != null
                && cmbProductCategory.SelectedItem != null
                && cmbProductGroup.SelectedItem != null)
            {
                if (ClientProxy.TryCatch(this.TryLoadProductTaxClasses, this.Cursor, Strings.ErrorLoadingProductTaxClasses))
                {
                    this.EnterViewMode();
                }
                else
                {
                    this.EnterSearchMode();
                }
            }
            else
            {
                this.EnterSearchMode();
            }
        }

        private void TryLoadProductTaxClasses()
        {
            // Load and clear IsModified flag
            model = ClientProxy.Instance.GetProductTaxClasses(cmbTaxGroup.TaxGroupId,
                cmbProductCategory.ProductCategoryId,
                cmbProductGroup.ProductGroupId);
            // Clears the flag on freshly loaded rows so that only rows changed afterwards are
            // counted by ValidateRecord and SaveRecord.
            model.ForEach(m => m.IsModified = false);

            // Rebinding replaces the grid rows and raises InitializeLayout, which rebuilds the
            // columns and the value list.
            gridProducts.DataSource = model;
        }

        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();

            cmbTaxGroup.Enabled = true;
            // Each combo is enabled only once the ones before it have a selection; product group
            // needs both tax group and category.
            cmbProductCategory.Enabled = cmbTaxGroup.SelectedItem != null;
            cmbProductGroup.Enabled = cmbProductCategory.SelectedItem != null && cmbTaxGroup.SelectedItem != null;
            panelTaxClass.Enabled = false;
            gridProducts.Enabled = false;
            exportButton.Enabled = false;
            this.AuditButtonEnabled = false;
        }

        protected override void EnterViewMode()
        {
            base.EnterViewMode();

            // Without view permission it returns after the base call, so the controls keep
            // whatever state the previous mode left, e.g. a disabled grid after search mode.
            if (!Security.HasPermission(Permission.VIEW_PRODUCT_TAX_CLASSES))
            {
                return;
            }

            cmbTaxGroup.Enabled = true;
            cmbProductCategory.Enabled = cmbTaxGroup.SelectedItem != null;
            // Unlike search mode, this checks only the category selection.
            cmbProductGroup.Enabled = cmbProductCategory.SelectedItem != null;
            panelTaxClass.Enabled = true;
            gridProducts.Enabled = true;
            exportButton.Enabled = true;
            this.AuditButtonEnabled = true;
        }

        protected override void EnterEditMode()
        {
            base.EnterEditMode();

            // Without edit permission, controls keep their view-mode state. With it, the combos
            // are disabled, so the selection cannot change while unsaved edits exist.
            if (!Security.HasPermission(Permission.EDIT_PRODUCT_TAX_CLASSES))
            {
                return;
            }

            cmbTaxGroup.Enabled = false;
            cmbProductCategory.Enabled = false;
            cmbProductGroup.Enabled = false;
            panelTaxClass.Enabled = true;
            gridProducts.Enabled = true;
            exportButton.Enabled = true;
            this.AuditButtonEnabled = true;
        }

        /// <summary>
        /// Checks only modified rows and stops at the first one missing a tax class or effective
        /// date, naming that row's Description. Example: an unmodified row with no tax class
        /// passes, but a modified row with no FromDate fails. An empty model returns true.
        /// </summary>
        protected override bool ValidateRecord()
        {
            foreach (ProductTaxClassModel row in model)
            {
                if (row.IsModified)
                {
                    if (row.TaxClassId == null)
                    {
                        Validator.ShowValidationMessage(string.Format(Strings.ProductTaxClass_ChooseTaxClass,
                            row.Description));
                        return false;
                    }

                    if (row.FromDate == null)
                    {
                        Validator.ShowValidationMessage(string.Format(Strings.ProductTaxClass_ChooseEffectiveDate,
                            row.Description));
                        return false;
                    }
                }
            }
            return true;
        }

        protected override void SaveRecord()
        {
            // Sends only modified rows with the tax group id. The flags are cleared after the call
            // returns, so a later save does not resend them; if the call throws, the loop is
            // skipped and the flags stay set.
            List<ProductTaxClassModel> modified = model.Where(ptc => ptc.IsModified).ToList();
            ClientProxy.Instance.SaveProductTaxClasses(cmbTaxGroup.TaxGroupId, modified);
            foreach (ProductTaxClassModel row in modified)
            {
                row.IsModified = false;
            }
        }

        protected override void OnAudit()
        {
            base.OnAudit();

            // Audit history is keyed on the table name and the tax group id only, so it covers the
            // whole group whatever category or product group is selected.
            ShowAuditHistory(new Model.Requests.GetAuditRequest
            {
                TableName = "ProductTaxClass",
                RecordId1 = cmbTaxGroup.TaxGroupId
            });
        }

        private void cmbTaxClass_ValueChanged(object sender, EventArgs e)
        {
            this.CheckApplyButton();
        }

        private void dtpEffective_ValueChanged(object sender, EventArgs e)
        {
            this.CheckApplyButton();
        }

        private void CheckApplyButton()
        {
            // Apply needs both a tax class and a valid effective date.
            btnApply.Enabled = cmbTaxClass.SelectedItem != null && dtpEffective.IsDateValid;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Writes the chosen class id, its description and the date to each row ticked Set;
            // unticked rows are untouched. With no ticked rows nothing changes, but the form still
            // enters edit mode.
            foreach (ProductTaxClassModel modifyRow in model.Where(p => p.Set))
            {
                modifyRow.TaxClassId = cmbTaxClass.TaxClassId;
                modifyRow.TaxClass = cmbTaxClass.Description;
                modifyRow.FromDate = dtpEffective.DateTime;
            }
            gridProducts.Refresh();
            EnterEditMode();
        }

        private void btnSetAll_Click(object sender, EventArgs e)
        {
            // Ticks every row in model; the grid has row filtering turned off.
            foreach (ProductTaxClassModel row in model)
            {
                row.Set = true;
            }

            // Commit tick edit and refresh
            gridProducts.Refresh();
        }

        private void btnUnsetAll_Click(object sender, EventArgs e)
        {
            foreach (ProductTaxClassModel row in model)
            {
                row.Set = false;
            }

            // Commit tick edit and refresh
            gridProducts.Refresh();
        }

        private void gridProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the first band is configured; the bound list has no child rows.
            UltraGridBand band = e.Layout.Bands[0];

            // Retain named columns
            GridHelper.KeepNamedColumnsInBand(band, new[]
            {
                "ProductCategory",
                "ProductGroup",
                "Number",
                "Description",
                "TaxClassId",
                "SodaTaxOz",
                "FromDate",
                "Set",
            });

            // Rename columns
            GridHelper.RenameColumn(band, "ProductCategory", "Product Category");
            GridHelper.RenameColumn(band, "ProductGroup", "Product Group");
            GridHelper.RenameColumn(band, "TaxClassId", "Tax Class");
            GridHelper.RenameColumn(band, "SodaTaxOz", "Soda Tax Oz");
            GridHelper.RenameColumn(band, "FromDate", "Effective From");
            // Three decimal places, e.g. 12 displays as 12.000.
            GridHelper.FormatColumn(band, "SodaTaxOz", "N3");
            GridHelper.FormatColumnAlignment(band);

            // Clear all tax classes values in the grid and reload
            GridHelper.LoadColumnValueList(band, "TaxClassId", taxClasses, v => v.Id.ToString(), v => v.Description);

            this.ResizeGrid();
        }

        private void gridProducts_InitializeRow(Object sender, InitializeRowEventArgs e)
        {
        }

        private void gridProducts_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Cancelling activation of every other column keeps category, group, number and
        /// description read-only.
        /// </summary>
        private void gridProducts_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only cells which should be editable
            if (!new[]
            {
                "TaxClassId",
                "SodaTaxOz",
                "FromDate",
                "Set"
            }.Contains(e.Cell.Column.Key))
            {
                e.Cancel = true;
            }
        }

        private void gridProducts_CellChange(object sender, CellEventArgs e)
        {
            // Any cell edit enters edit mode, which locks the selection combos.
            this.EnterEditMode();

            // A new tax class changes the displayed description, so column widths are
            // recalculated.
            if (e.Cell.Column.Key == "TaxClassId")
            {
                this.ResizeGrid();
            }
        }

        private void ResizeGrid()
        {
            // Applies fixed widths, then resets the min and max limits on three columns, then
            // auto-sizes from the visible rows only.
            UltraGridBand band = gridProducts.DisplayLayout.Bands[0];
            GridHelper.SetColumnFixedWidths(band);

            // Set columns back to default
            band.Columns["ProductCategory"].ResetMinWidth();
            band.Columns["ProductGroup"].ResetMinWidth();
            band.Columns["Description"].ResetMaxWidth();

            GridHelper.AutoSizeGrid(gridProducts, PerformAutoSizeType.VisibleRows);
        }

        private void gridProducts_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard handling for the grid is handed to GridHelper.
            GridHelper.KeyDown(gridProducts, sender, e);
        }
    }
}
