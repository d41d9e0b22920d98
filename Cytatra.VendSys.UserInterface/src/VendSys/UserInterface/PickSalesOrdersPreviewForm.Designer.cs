namespace Cytatra.VendSys.UserInterface
{
    partial class PickSalesOrdersPreviewForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickSalesOrdersPreviewForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            this.gridDetails = new Cytatra.VendSys.UserControls.CustomListGridMultiBand();
            this.btnPrintPickSheets = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.lnkPickOrderQty = new System.Windows.Forms.LinkLabel();
            this.lnkPickAvailableQty = new System.Windows.Forms.LinkLabel();
            this.lnkPickNone = new System.Windows.Forms.LinkLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFilterProduct = new Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // gridDetails
            // 
            resources.ApplyResources(this.gridDetails, "gridDetails");
            appearance1.BackColor = System.Drawing.Color.FromArgb(242, 250, 241);
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridDetails.DisplayLayout.Appearance = appearance1;
            this.gridDetails.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridDetails.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDetails.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDetails.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDetails.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridDetails.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDetails.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridDetails.DisplayLayout.MaxColScrollRegions = 1;
            this.gridDetails.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridDetails.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridDetails.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridDetails.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridDetails.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridDetails.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridDetails.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.gridDetails.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridDetails.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridDetails.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridDetails.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridDetails.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridDetails.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridDetails.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridDetails.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDetails.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance10, "appearance10");
            this.gridDetails.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.gridDetails.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridDetails.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridDetails.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridDetails.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridDetails.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridDetails.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridDetails.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridDetails.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridDetails.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridDetails.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridDetails.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridDetails.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridDetails.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridDetails.Name = "gridDetails";
            this.gridDetails.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridDetails_AfterCellUpdate);
            this.gridDetails.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridDetails_InitializeLayout);
            this.gridDetails.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridDetails_InitializeRow);
            this.gridDetails.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridDetails_BeforeCellActivate);
            // 
            // btnPrintPickSheets
            // 
            resources.ApplyResources(this.btnPrintPickSheets, "btnPrintPickSheets");
            appearance13.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.Printer;
            this.btnPrintPickSheets.Appearance = appearance13;
            this.btnPrintPickSheets.ImageSize = new System.Drawing.Size(20, 20);
            this.btnPrintPickSheets.Name = "btnPrintPickSheets";
            this.btnPrintPickSheets.Click += new System.EventHandler(this.btnPrintPickSheets_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageSize = new System.Drawing.Size(20, 20);
            this.btnCancel.Name = "btnCancel";
            // 
            // lnkPickOrderQty
            // 
            resources.ApplyResources(this.lnkPickOrderQty, "lnkPickOrderQty");
            this.lnkPickOrderQty.Name = "lnkPickOrderQty";
            this.lnkPickOrderQty.TabStop = true;
            this.lnkPickOrderQty.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPickOrderQty_LinkClicked);
            // 
            // lnkPickAvailableQty
            // 
            resources.ApplyResources(this.lnkPickAvailableQty, "lnkPickAvailableQty");
            this.lnkPickAvailableQty.Name = "lnkPickAvailableQty";
            this.lnkPickAvailableQty.TabStop = true;
            this.lnkPickAvailableQty.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPickAvailableQty_LinkClicked);
            // 
            // lnkPickNone
            // 
            resources.ApplyResources(this.lnkPickNone, "lnkPickNone");
            this.lnkPickNone.Name = "lnkPickNone";
            this.lnkPickNone.TabStop = true;
            this.lnkPickNone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPickNone_LinkClicked);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.ultraLabel1.Appearance = appearance14;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // cmbFilterProduct
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbFilterProduct.Appearance = appearance15;
            this.cmbFilterProduct.BackColor = System.Drawing.Color.White;
            this.cmbFilterProduct.DisplayMember = "Description";
            this.cmbFilterProduct.IntValue = 0;
            this.cmbFilterProduct.Item = null;
            this.cmbFilterProduct.LoadOnDemand = false;
            resources.ApplyResources(this.cmbFilterProduct, "cmbFilterProduct");
            this.cmbFilterProduct.Name = "cmbFilterProduct";
            this.cmbFilterProduct.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.cmbFilterProduct.ValueMember = "Description";
            this.cmbFilterProduct.ValueChanged += new System.EventHandler(this.cmbFilterProduct_ValueChanged);
            // 
            // PickSalesOrdersPreviewForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.cmbFilterProduct);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.lnkPickNone);
            this.Controls.Add(this.lnkPickAvailableQty);
            this.Controls.Add(this.lnkPickOrderQty);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrintPickSheets);
            this.Controls.Add(this.gridDetails);
            this.Name = "PickSalesOrdersPreviewForm";
            ((System.ComponentModel.ISupportInitialize)(this.gridDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Cytatra.VendSys.UserControls.CustomListGridMultiBand gridDetails;
        private Infragistics.Win.Misc.UltraButton btnPrintPickSheets;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private System.Windows.Forms.LinkLabel lnkPickOrderQty;
        private System.Windows.Forms.LinkLabel lnkPickAvailableQty;
        private System.Windows.Forms.LinkLabel lnkPickNone;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Cytatra.VendSys.UserControls.BaseAutoSuggestComboBox cmbFilterProduct;
    }
}
