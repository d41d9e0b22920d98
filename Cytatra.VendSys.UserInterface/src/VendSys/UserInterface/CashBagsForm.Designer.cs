using Infragistics.Win;
namespace Cytatra.VendSys.UserInterface
{
    partial class CashBagsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance9 = new Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBagsForm));
            Appearance appearance10 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            this.lbRegion = new System.Windows.Forms.Label();
            this.lbWarehouse = new System.Windows.Forms.Label();
            this.lbRoute = new System.Windows.Forms.Label();
            this.btnRelease = new System.Windows.Forms.Button();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
            this.gridCashBags = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnSaveBarcodes = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnRemove = new System.Windows.Forms.ToolStripButton();
            this.lblSelect = new Infragistics.Win.Misc.UltraLabel();
            this.lnkAll = new System.Windows.Forms.LinkLabel();
            this.lnkNone = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCashBags)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbRegion
            // 
            resources.ApplyResources(this.lbRegion, "lbRegion");
            this.lbRegion.Name = "lbRegion";
            // 
            // lbWarehouse
            // 
            resources.ApplyResources(this.lbWarehouse, "lbWarehouse");
            this.lbWarehouse.Name = "lbWarehouse";
            // 
            // lbRoute
            // 
            resources.ApplyResources(this.lbRoute, "lbRoute");
            this.lbRoute.Name = "lbRoute";
            // 
            // btnRelease
            // 
            resources.ApplyResources(this.btnRelease, "btnRelease");
            this.btnRelease.Name = "btnRelease";
            this.btnRelease.UseVisualStyleBackColor = true;
            this.btnRelease.Click += new System.EventHandler(this.btnRelease_Click);
            // 
            // cmbRoute
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance9;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbWarehouse
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance10;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueMember = "Id";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // cmbRegion
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbRegion.Appearance = appearance12;
            this.cmbRegion.BackColor = System.Drawing.Color.White;
            this.cmbRegion.IntValue = 0;
            this.cmbRegion.Item = null;
            this.cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRegion, "cmbRegion");
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
            // 
            // gridCashBags
            // 
            resources.ApplyResources(this.gridCashBags, "gridCashBags");
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridCashBags.DisplayLayout.Appearance = appearance13;
            this.gridCashBags.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridCashBags.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridCashBags.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCashBags.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCashBags.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.gridCashBags.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridCashBags.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.gridCashBags.DisplayLayout.MaxColScrollRegions = 1;
            this.gridCashBags.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridCashBags.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridCashBags.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.gridCashBags.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridCashBags.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.gridCashBags.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridCashBags.DisplayLayout.Override.CellAppearance = appearance19;
            this.gridCashBags.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridCashBags.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.gridCashBags.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            resources.ApplyResources(appearance21, "appearance13");
            this.gridCashBags.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.gridCashBags.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridCashBags.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.gridCashBags.DisplayLayout.Override.RowAppearance = appearance22;
            this.gridCashBags.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridCashBags.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridCashBags.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridCashBags.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.gridCashBags.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridCashBags.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridCashBags.Name = "gridCashBags";
            this.gridCashBags.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridCashBags_AfterCellUpdate);
            this.gridCashBags.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridCashBags_InitializeLayout);
            this.gridCashBags.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridCashBags_BeforeCellActivate);
            this.gridCashBags.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCashBags_KeyDown);
            // 
            // btnSaveBarcodes
            // 
            resources.ApplyResources(this.btnSaveBarcodes, "btnSaveBarcodes");
            this.btnSaveBarcodes.Name = "btnSaveBarcodes";
            this.btnSaveBarcodes.Click += new System.EventHandler(this.btnSaveBarcodes_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnRemove});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.newrecord;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.icon_xmark;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // lblSelect
            // 
            resources.ApplyResources(this.lblSelect, "lblSelect");
            this.lblSelect.Name = "lblSelect";
            // 
            // lnkAll
            // 
            resources.ApplyResources(this.lnkAll, "lnkAll");
            this.lnkAll.Name = "lnkAll";
            this.lnkAll.TabStop = true;
            this.lnkAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAll_LinkClicked);
            // 
            // lnkNone
            // 
            resources.ApplyResources(this.lnkNone, "lnkNone");
            this.lnkNone.Name = "lnkNone";
            this.lnkNone.TabStop = true;
            this.lnkNone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkNone_LinkClicked);
            // 
            // CashBagsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lnkNone);
            this.Controls.Add(this.lnkAll);
            this.Controls.Add(this.lblSelect);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSaveBarcodes);
            this.Controls.Add(this.gridCashBags);
            this.Controls.Add(this.btnRelease);
            this.Controls.Add(this.cmbRoute);
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.cmbRegion);
            this.Controls.Add(this.lbRoute);
            this.Controls.Add(this.lbWarehouse);
            this.Controls.Add(this.lbRegion);
            this.Name = "CashBagsForm";
            this.Load += new System.EventHandler(this.CashBagsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCashBags)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbRegion;
        private System.Windows.Forms.Label lbWarehouse;
        private System.Windows.Forms.Label lbRoute;
        private UserControls.RegionComboBox cmbRegion;
        private UserControls.WarehouseCombo cmbWarehouse;
        private UserControls.RouteComboBox cmbRoute;
        private System.Windows.Forms.Button btnRelease;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridCashBags;
        private Infragistics.Win.Misc.UltraButton btnSaveBarcodes;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnRemove;
        private Infragistics.Win.Misc.UltraLabel lblSelect;
        private System.Windows.Forms.LinkLabel lnkAll;
        private System.Windows.Forms.LinkLabel lnkNone;
    }
}
