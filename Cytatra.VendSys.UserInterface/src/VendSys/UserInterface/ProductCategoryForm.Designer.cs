namespace Cytatra.VendSys.UserInterface
{
	partial class ProductCategoryForm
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductCategoryForm));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gridProductCategories = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblPurchaseGlAccountNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtPurchaseGlAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSalesGlAccountNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtSalesGlAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseGlAccountNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesGlAccountNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // gridProductCategories
            // 
            resources.ApplyResources(this.gridProductCategories, "gridProductCategories");
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridProductCategories.DisplayLayout.Appearance = appearance7;
            this.gridProductCategories.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProductCategories.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProductCategories.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProductCategories.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProductCategories.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridProductCategories.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProductCategories.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridProductCategories.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProductCategories.DisplayLayout.MaxRowScrollRegions = 1;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProductCategories.DisplayLayout.Override.ActiveCellAppearance = appearance13;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridProductCategories.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.gridProductCategories.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridProductCategories.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductCategories.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductCategories.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProductCategories.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.gridProductCategories.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProductCategories.DisplayLayout.Override.CellAppearance = appearance11;
            this.gridProductCategories.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridProductCategories.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProductCategories.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            resources.ApplyResources(appearance21, "appearance10");
            this.gridProductCategories.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.gridProductCategories.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridProductCategories.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.gridProductCategories.DisplayLayout.Override.RowAppearance = appearance22;
            this.gridProductCategories.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProductCategories.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProductCategories.DisplayLayout.Override.TemplateAddRowAppearance = appearance5;
            this.gridProductCategories.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProductCategories.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridProductCategories.Name = "gridProductCategories";
            this.gridProductCategories.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProductCategories_InitializeLayout);
            this.gridProductCategories.AfterRowActivate += new System.EventHandler(this.gridProductCategories_AfterRowActivate);
            this.gridProductCategories.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridProductCategories_BeforeEnterEditMode);
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance6, "appearance13");
            this.lblDescription.Appearance = appearance6;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblPurchaseGlAccountNumber
            // 
            resources.ApplyResources(appearance25, "appearance14");
            this.lblPurchaseGlAccountNumber.Appearance = appearance25;
            resources.ApplyResources(this.lblPurchaseGlAccountNumber, "lblPurchaseGlAccountNumber");
            this.lblPurchaseGlAccountNumber.Name = "lblPurchaseGlAccountNumber";
            // 
            // txtPurchaseGlAccountNumber
            // 
            resources.ApplyResources(this.txtPurchaseGlAccountNumber, "txtPurchaseGlAccountNumber");
            this.txtPurchaseGlAccountNumber.MaxLength = 20;
            this.txtPurchaseGlAccountNumber.Name = "txtPurchaseGlAccountNumber";
            this.txtPurchaseGlAccountNumber.TextChanged += new System.EventHandler(this.txtPurchaseGlAccountNumber_TextChanged);
            // 
            // lblSalesGlAccountNumber
            // 
            resources.ApplyResources(appearance26, "appearance15");
            this.lblSalesGlAccountNumber.Appearance = appearance26;
            resources.ApplyResources(this.lblSalesGlAccountNumber, "lblSalesGlAccountNumber");
            this.lblSalesGlAccountNumber.Name = "lblSalesGlAccountNumber";
            // 
            // txtSalesGlAccountNumber
            // 
            resources.ApplyResources(this.txtSalesGlAccountNumber, "txtSalesGlAccountNumber");
            this.txtSalesGlAccountNumber.MaxLength = 20;
            this.txtSalesGlAccountNumber.Name = "txtSalesGlAccountNumber";
            this.txtSalesGlAccountNumber.TextChanged += new System.EventHandler(this.txtSalesGlAccountNumber_TextChanged);
            // 
            // ProductCategoryForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.gridProductCategories);
            this.Controls.Add(this.txtSalesGlAccountNumber);
            this.Controls.Add(this.lblSalesGlAccountNumber);
            this.Controls.Add(this.txtPurchaseGlAccountNumber);
            this.Controls.Add(this.lblPurchaseGlAccountNumber);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.DeleteButtonVisible = true;
            this.Name = "ProductCategoryForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.ProductCategoryForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.lblPurchaseGlAccountNumber, 0);
            this.Controls.SetChildIndex(this.txtPurchaseGlAccountNumber, 0);
            this.Controls.SetChildIndex(this.lblSalesGlAccountNumber, 0);
            this.Controls.SetChildIndex(this.txtSalesGlAccountNumber, 0);
            this.Controls.SetChildIndex(this.gridProductCategories, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseGlAccountNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesGlAccountNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridProductCategories;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraLabel lblPurchaseGlAccountNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPurchaseGlAccountNumber;
        private Infragistics.Win.Misc.UltraLabel lblSalesGlAccountNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSalesGlAccountNumber;
	}
}
