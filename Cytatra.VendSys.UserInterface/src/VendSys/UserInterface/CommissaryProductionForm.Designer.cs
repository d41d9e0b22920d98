using System.ComponentModel;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    partial class CommissaryProductionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissaryProductionForm));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            this.topPanel = new System.Windows.Forms.Panel();
            this.cmbWarehouseSection = new Cytatra.VendSys.UserControls.WarehouseSectionComboBox();
            this.dtpProductionDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.dtpServiceDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.cmbMenu = new Cytatra.VendSys.UserControls.FoodMenuComboBox();
            this.lblMenu = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductionDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblServiceDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouseSection = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.btnPrintOrderSheet = new Infragistics.Win.Misc.UltraButton();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnReviewLabels = new Infragistics.Win.Misc.UltraButton();
            this.btnPrintLabels = new Infragistics.Win.Misc.UltraButton();
            this.fillPanel = new System.Windows.Forms.Panel();
            this.gridProducts = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouseSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpServiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.cmbWarehouseSection);
            this.topPanel.Controls.Add(this.dtpProductionDate);
            this.topPanel.Controls.Add(this.dtpServiceDate);
            this.topPanel.Controls.Add(this.cmbMenu);
            this.topPanel.Controls.Add(this.lblMenu);
            this.topPanel.Controls.Add(this.lblProductionDate);
            this.topPanel.Controls.Add(this.lblServiceDate);
            this.topPanel.Controls.Add(this.lblWarehouseSection);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            resources.ApplyResources(this.topPanel, "topPanel");
            this.topPanel.Name = "topPanel";
            // 
            // cmbWarehouseSection
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbWarehouseSection.Appearance = appearance1;
            this.cmbWarehouseSection.BackColor = System.Drawing.Color.White;
            this.cmbWarehouseSection.IntValue = 0;
            this.cmbWarehouseSection.Item = null;
            resources.ApplyResources(this.cmbWarehouseSection, "cmbWarehouseSection");
            this.cmbWarehouseSection.Name = "cmbWarehouseSection";
            // 
            // dtpProductionDate
            // 
            resources.ApplyResources(this.dtpProductionDate, "dtpProductionDate");
            this.dtpProductionDate.Name = "dtpProductionDate";
            this.dtpProductionDate.Nullable = false;
            // 
            // dtpServiceDate
            // 
            resources.ApplyResources(this.dtpServiceDate, "dtpServiceDate");
            this.dtpServiceDate.Name = "dtpServiceDate";
            this.dtpServiceDate.Nullable = false;
            this.dtpServiceDate.ValueChanged += new System.EventHandler(this.dtpServiceDate_ValueChanged);
            // 
            // cmbMenu
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.cmbMenu.Appearance = appearance2;
            this.cmbMenu.BackColor = System.Drawing.Color.White;
            this.cmbMenu.IntValue = 0;
            this.cmbMenu.Item = null;
            resources.ApplyResources(this.cmbMenu, "cmbMenu");
            this.cmbMenu.Name = "cmbMenu";
            this.cmbMenu.ValueChanged += new System.EventHandler(this.cmbMenu_ValueChanged);
            // 
            // lblMenu
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblMenu.Appearance = appearance3;
            resources.ApplyResources(this.lblMenu, "lblMenu");
            this.lblMenu.Name = "lblMenu";
            // 
            // lblProductionDate
            // 
            resources.ApplyResources(this.lblProductionDate, "lblProductionDate");
            resources.ApplyResources(appearance4, "appearance4");
            this.lblProductionDate.Appearance = appearance4;
            this.lblProductionDate.Name = "lblProductionDate";
            // 
            // lblServiceDate
            // 
            resources.ApplyResources(this.lblServiceDate, "lblServiceDate");
            resources.ApplyResources(appearance5, "appearance5");
            this.lblServiceDate.Appearance = appearance5;
            this.lblServiceDate.Name = "lblServiceDate";
            // 
            // lblWarehouseSection
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblWarehouseSection.Appearance = appearance6;
            resources.ApplyResources(this.lblWarehouseSection, "lblWarehouseSection");
            this.lblWarehouseSection.Name = "lblWarehouseSection";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblWarehouse.Appearance = appearance7;
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // cmbWarehouse
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance8;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // btnPrintOrderSheet
            // 
            resources.ApplyResources(this.btnPrintOrderSheet, "btnPrintOrderSheet");
            appearance9.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.print;
            this.btnPrintOrderSheet.Appearance = appearance9;
            this.btnPrintOrderSheet.Name = "btnPrintOrderSheet";
            this.btnPrintOrderSheet.Click += new System.EventHandler(this.btnPrintOrderSheet_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.btnCancel);
            this.bottomPanel.Controls.Add(this.btnPrintOrderSheet);
            this.bottomPanel.Controls.Add(this.btnReviewLabels);
            this.bottomPanel.Controls.Add(this.btnPrintLabels);
            resources.ApplyResources(this.bottomPanel, "bottomPanel");
            this.bottomPanel.Name = "bottomPanel";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnReviewLabels
            // 
            resources.ApplyResources(this.btnReviewLabels, "btnReviewLabels");
            appearance10.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.barcode16;
            this.btnReviewLabels.Appearance = appearance10;
            this.btnReviewLabels.Name = "btnReviewLabels";
            this.btnReviewLabels.Click += new System.EventHandler(this.btnReviewLabels_Click);
            // 
            // btnPrintLabels
            // 
            resources.ApplyResources(this.btnPrintLabels, "btnPrintLabels");
            appearance11.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.barcode16;
            this.btnPrintLabels.Appearance = appearance11;
            this.btnPrintLabels.Name = "btnPrintLabels";
            this.btnPrintLabels.Click += new System.EventHandler(this.btnCreateLabels_Click);
            // 
            // fillPanel
            // 
            this.fillPanel.Controls.Add(this.gridProducts);
            resources.ApplyResources(this.fillPanel, "fillPanel");
            this.fillPanel.Name = "fillPanel";
            // 
            // gridProducts
            // 
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridProducts.DisplayLayout.Appearance = appearance12;
            this.gridProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.gridProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.gridProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.gridProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProducts.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridProducts.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.gridProducts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridProducts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridProducts.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridProducts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            this.gridProducts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProducts.DisplayLayout.Override.CellAppearance = appearance19;
            this.gridProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridProducts.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            resources.ApplyResources(appearance21, "appearance21");
            this.gridProducts.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.gridProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.gridProducts.DisplayLayout.Override.RowAppearance = appearance22;
            this.gridProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.gridProducts.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridProducts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridProducts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridProducts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.SingleAutoDrag;
            this.gridProducts.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridProducts.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.gridProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridProducts, "gridProducts");
            this.gridProducts.Name = "gridProducts";
            this.gridProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProducts_InitializeLayout);
            this.gridProducts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridProducts_InitializeRow);
            this.gridProducts.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridProducts_CellChange);
            this.gridProducts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridProducts_BeforeCellActivate);
            // 
            // CommissaryProductionForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.topPanel);
            this.Name = "CommissaryProductionForm";
            this.Load += new System.EventHandler(this.CommissaryProductionForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouseSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpServiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion        

        private Panel topPanel;
        private Panel bottomPanel;
        private Panel fillPanel;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private UserControls.WarehouseCombo cmbWarehouse;
        private UserControls.FoodMenuComboBox cmbMenu;
        private Infragistics.Win.Misc.UltraLabel lblMenu;
        private Infragistics.Win.Misc.UltraButton btnPrintOrderSheet;
        private UserControls.CustomDateTimeEditor dtpServiceDate;
        private Infragistics.Win.Misc.UltraLabel lblServiceDate;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnReviewLabels;
        private Infragistics.Win.Misc.UltraButton btnPrintLabels;
        private UserControls.CustomListGrid gridProducts;
        private UserControls.CustomDateTimeEditor dtpProductionDate;
        private Infragistics.Win.Misc.UltraLabel lblProductionDate;
        private UserControls.WarehouseSectionComboBox cmbWarehouseSection;
        private Infragistics.Win.Misc.UltraLabel lblWarehouseSection;
    }
}
