/*
 * Windows Forms screen that shows the product groups of one selected warehouse in a grid and lets
 * the user change only each group's picking warehouse. When the form loads, it fills the warehouse
 * combo. Each change of warehouse clears the grid and, if a warehouse is selected, fetches that
 * warehouse's groups into the productGroups list the grid is bound to. A cell change flags the
 * row's model as modified and switches the form into edit mode. Saving commits pending edits,
 * sends only the flagged models, then reloads. Edit mode disables the warehouse combo, so the
 * selection stays fixed while changes are pending.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Warehouse;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public class WarehouseProductGroupForm : BaseDataForm
    {
        /// <summary>
        /// Replaced on every LoadGrid call; SaveRecord filters this same list by IsModified, so it
        /// must still be the grid's data source at save time.
        /// </summary>
        List<WarehouseProductGroupModel> productGroups;

        private IContainer components;
        private WarehouseCombo cmbWarehouse;
        private CustomListGrid gridProductGroups;
        private UltraLabel lblWarehouse;

        public WarehouseProductGroupForm()
        {
            InitializeComponent();

            // These run after InitializeComponent, which sets all three buttons visible; the
            // designer code would undo them if they ran first.
            DeleteButtonVisible = false;
            NewButtonVisible = false;
            SearchButtonVisible = false;
        }

        private void WarehouseProductGroupForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(new Action(TryLoadWarehouses), Cursor, Strings.ErrorLoadingWarehouses);
        }

        private void LoadGrid()
        {
            productGroups = ClientProxy.Instance.GetWarehouseProductGroups(cmbWarehouse.WarehouseId);
            gridProductGroups.DataSource = productGroups;
            gridProductGroups.DataBind();
        }

        private void TryLoadWarehouses()
        {
            cmbWarehouse.Load(false);
            cmbWarehouse.SelectSingleRecord();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Clearing first means an empty selection leaves a blank, disabled grid instead of the
            // previous warehouse's rows.
            gridProductGroups.DataSource = null;
            gridProductGroups.Enabled = cmbWarehouse.SelectedItem != null;

            if (cmbWarehouse.SelectedItem != null)
                LoadGrid();
        }

        protected override void EnterViewMode()
        {
            base.EnterViewMode();

            gridProductGroups.Enabled = true;
            cmbWarehouse.Enabled = true;
        }

        protected override void EnterEditMode()
        {
            base.EnterEditMode();

            gridProductGroups.Enabled = true;
            cmbWarehouse.Enabled = false;
        }

        protected override void EnterSearchMode()
        {
            base.EnterSearchMode();

            gridProductGroups.Enabled = false;
            cmbWarehouse.Enabled = true;
        }

        #region Grid events
        private void gridProductGroups_InitializeLayout(Object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Every other property of the model is dropped from the band; only these six columns
            // remain.
            GridHelper.KeepNamedColumnsInBand(band, "Description", "PickingWarehouseId", "DateAdded", "UserAddedBy", "DateUpdated", "UserUpdatedBy");

            GridHelper.RenameColumn(band, "Description", "Product Group");
            GridHelper.RenameColumn(band, "PickingWarehouseId", "Picking Warehouse");
            GridHelper.RenameColumn(band, "DateAdded", "Date Added");
            GridHelper.RenameColumn(band, "UserAddedBy", "Added By");
            GridHelper.RenameColumn(band, "DateUpdated", "Date Updated");
            GridHelper.RenameColumn(band, "UserUpdatedBy", "Updated By");

            GridHelper.HideDateTimeDropdown(band, "DateAdded");
            GridHelper.HideDateTimeDropdown(band, "DateUpdated");
            
            // The picking warehouse cells map stored Ids to warehouse descriptions through a value
            // list; the lookup is fetched each time the layout initializes.
            DataTable dtWarehouses = ClientProxy.Instance.GetWarehouses(false, true, false).Tables[0];
            GridHelper.LoadColumnValueList(band, "PickingWarehouseId", dtWarehouses, "Id", "Description");

            ResizeGrid();
        }

        private void gridProductGroups_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Only the picking warehouse column can be edited, and only by users holding the
            // permission; any other cell or user gets the edit cancelled.
            if (gridProductGroups.ActiveCell.Column.Key != "PickingWarehouseId" || !Security.HasPermission(Permission.Create_or_update_warehouse_product_groups))
                e.Cancel = true;
        }

        private void gridProductGroups_CellChange(object sender, CellEventArgs e)
        {
            // Flags the bound model, then leaves the cell editor so the new value is committed
            // straight away rather than when focus moves.
            EnterEditMode();

            (e.Cell.Row.ListObject as WarehouseProductGroupModel).IsModified = true;

            gridProductGroups.PerformAction(UltraGridAction.ExitEditMode);

            ResizeGrid();
        }

        private void ResizeGrid()
        {
            UltraGridBand band = gridProductGroups.DisplayLayout.Bands[0];

            GridHelper.SetColumnFixedWidths(band);

            // Clears the cap left by the fixed widths on Description so the auto-size can widen
            // the product group names.
            band.Columns["Description"].ResetMaxWidth();

            GridHelper.AutoSizeGrid(gridProductGroups, PerformAutoSizeType.VisibleRows);
        }
        #endregion

        protected override void SaveRecord()
        {
            // This commit sequence (leave the editor, push cell values to the models, end the
            // binding edit) ensures the last chosen value reaches its model before the IsModified
            // filter runs.
            gridProductGroups.PerformAction(UltraGridAction.ExitEditMode);
            gridProductGroups.UpdateData();
            BindingContext[productGroups].EndCurrentEdit();

            List<WarehouseProductGroupModel> productGroupsToSave = productGroups.Where(pg => pg.IsModified).ToList();

            ClientProxy.Instance.SaveWarehouseProductGroups(productGroupsToSave);

            base.SaveRecord();

            // Reloading replaces the list, so flagged models from this save are dropped along with
            // their edits.
            LoadGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Designer
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WarehouseProductGroupForm));
            Infragistics.Win.Appearance appearanceCombo = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLayout = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByBox = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceBandLabel = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearancePrompt = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceActiveRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCell = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGroupByRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceTemplateAddRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceLabel = new Infragistics.Win.Appearance();
            cmbWarehouse = new WarehouseCombo();
            gridProductGroups = new CustomListGrid();
            lblWarehouse = new UltraLabel();
            ((ISupportInitialize)cmbWarehouse).BeginInit();
            ((ISupportInitialize)gridProductGroups).BeginInit();
            SuspendLayout();

            btnCancel.Location = new Point(570, 484);
            btnSave.Location = new Point(651, 484);
            lblUserUpdate.Location = new Point(12, 489);
            lblUserUpdate.Size = new Size(552, 21);
            lblUserUpdate.Text = "";
            images.ImageStream = (ImageListStreamer)resources.GetObject("images.ImageStream");
            images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");

            appearanceCombo.BackColor = Color.White;
            cmbWarehouse.Appearance = appearanceCombo;
            cmbWarehouse.BackColor = Color.White;
            cmbWarehouse.IntValue = 0;
            cmbWarehouse.Item = null;
            cmbWarehouse.LoadOnDemand = false;
            cmbWarehouse.Location = new Point(102, 30);
            cmbWarehouse.Name = "cmbWarehouse";
            cmbWarehouse.SelectSingleWarehouse = false;
            cmbWarehouse.Size = new Size(200, 21);
            cmbWarehouse.TabIndex = 5;
            cmbWarehouse.Text = "0";
            cmbWarehouse.ValueChanged += new EventHandler(cmbWarehouse_ValueChanged);

            gridProductGroups.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            appearanceLayout.BackColor = SystemColors.Window;
            appearanceLayout.BorderColor = SystemColors.InactiveCaption;
            gridProductGroups.DisplayLayout.Appearance = appearanceLayout;
            gridProductGroups.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            gridProductGroups.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearanceGroupByBox.BackColor = SystemColors.ActiveBorder;
            appearanceGroupByBox.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByBox.BackGradientStyle = GradientStyle.Vertical;
            appearanceGroupByBox.BorderColor = SystemColors.Window;
            gridProductGroups.DisplayLayout.GroupByBox.Appearance = appearanceGroupByBox;
            appearanceBandLabel.ForeColor = SystemColors.GrayText;
            gridProductGroups.DisplayLayout.GroupByBox.BandLabelAppearance = appearanceBandLabel;
            gridProductGroups.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearancePrompt.BackColor = SystemColors.ControlLightLight;
            appearancePrompt.BackColor2 = SystemColors.Control;
            appearancePrompt.BackGradientStyle = GradientStyle.Horizontal;
            appearancePrompt.ForeColor = SystemColors.GrayText;
            gridProductGroups.DisplayLayout.GroupByBox.PromptAppearance = appearancePrompt;
            gridProductGroups.DisplayLayout.MaxColScrollRegions = 1;
            gridProductGroups.DisplayLayout.MaxRowScrollRegions = 1;
            appearanceActiveCell.BackColor = SystemColors.Window;
            appearanceActiveCell.ForeColor = SystemColors.ControlText;
            gridProductGroups.DisplayLayout.Override.ActiveCellAppearance = appearanceActiveCell;
            appearanceActiveRow.BackColor = SystemColors.Highlight;
            appearanceActiveRow.ForeColor = SystemColors.HighlightText;
            gridProductGroups.DisplayLayout.Override.ActiveRowAppearance = appearanceActiveRow;
            gridProductGroups.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            gridProductGroups.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearanceCardArea.BackColor = SystemColors.Window;
            gridProductGroups.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
            appearanceCell.BorderColor = Color.Silver;
            appearanceCell.TextTrimming = TextTrimming.EllipsisCharacter;
            gridProductGroups.DisplayLayout.Override.CellAppearance = appearanceCell;
            gridProductGroups.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            gridProductGroups.DisplayLayout.Override.CellPadding = 0;
            appearanceGroupByRow.BackColor = SystemColors.Control;
            appearanceGroupByRow.BackColor2 = SystemColors.ControlDark;
            appearanceGroupByRow.BackGradientAlignment = GradientAlignment.Element;
            appearanceGroupByRow.BackGradientStyle = GradientStyle.Horizontal;
            appearanceGroupByRow.BorderColor = SystemColors.Window;
            gridProductGroups.DisplayLayout.Override.GroupByRowAppearance = appearanceGroupByRow;
            appearanceHeader.TextHAlignAsString = "Left";
            gridProductGroups.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            gridProductGroups.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            gridProductGroups.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearanceRow.BackColor = SystemColors.Window;
            appearanceRow.BorderColor = Color.Silver;
            gridProductGroups.DisplayLayout.Override.RowAppearance = appearanceRow;
            gridProductGroups.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            appearanceTemplateAddRow.BackColor = SystemColors.ControlLight;
            gridProductGroups.DisplayLayout.Override.TemplateAddRowAppearance = appearanceTemplateAddRow;
            gridProductGroups.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            gridProductGroups.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            gridProductGroups.Enabled = false;
            gridProductGroups.Location = new Point(2, 57);
            gridProductGroups.Name = "gridProductGroups";
            gridProductGroups.Size = new Size(734, 421);
            gridProductGroups.TabIndex = 6;
            gridProductGroups.Text = "customListGrid1";
            gridProductGroups.InitializeLayout += new InitializeLayoutEventHandler(gridProductGroups_InitializeLayout);
            gridProductGroups.CellChange += new CellEventHandler(gridProductGroups_CellChange);
            gridProductGroups.BeforeEnterEditMode += new CancelEventHandler(gridProductGroups_BeforeEnterEditMode);

            appearanceLabel.TextHAlignAsString = "Right";
            appearanceLabel.TextVAlignAsString = "Middle";
            lblWarehouse.Appearance = appearanceLabel;
            lblWarehouse.Location = new Point(12, 28);
            lblWarehouse.Name = "lblWarehouse";
            lblWarehouse.Size = new Size(84, 23);
            lblWarehouse.TabIndex = 7;
            lblWarehouse.Text = "Warehouse:";

            AutoScaleDimensions = new SizeF(6f, 13f);
            ClientSize = new Size(738, 519);
            Controls.Add(lblWarehouse);
            Controls.Add(gridProductGroups);
            Controls.Add(cmbWarehouse);
            DeleteButtonVisible = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "WarehouseProductGroupForm";
            NewButtonVisible = true;
            SearchButtonVisible = true;
            Text = "Warehouse Product Groups";
            Load += new EventHandler(WarehouseProductGroupForm_Load);
            Controls.SetChildIndex(btnSave, 0);
            Controls.SetChildIndex(btnCancel, 0);
            Controls.SetChildIndex(lblUserUpdate, 0);
            Controls.SetChildIndex(cmbWarehouse, 0);
            Controls.SetChildIndex(gridProductGroups, 0);
            Controls.SetChildIndex(lblWarehouse, 0);
            ((ISupportInitialize)cmbWarehouse).EndInit();
            ((ISupportInitialize)gridProductGroups).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
