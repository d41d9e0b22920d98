namespace Cytatra.VendSys.UserInterface
{
    partial class ProductTaxClassForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductTaxClassForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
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
            this.cmbTaxGroup = new Cytatra.VendSys.UserControls.TaxGroupComboBox();
            this.lblTaxGroup = new Infragistics.Win.Misc.UltraLabel();
            this.cmbProductCategory = new Cytatra.VendSys.UserControls.ProductCategoryComboEditor();
            this.cmbProductGroup = new Cytatra.VendSys.UserControls.ProductGroupComboEditor();
            this.lblProductCategory = new Infragistics.Win.Misc.UltraLabel();
            this.lblProductGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblTaxClass = new Infragistics.Win.Misc.UltraLabel();
            this.panelTaxClass = new System.Windows.Forms.Panel();
            this.btnUnsetAll = new Infragistics.Win.Misc.UltraButton();
            this.btnApply = new Infragistics.Win.Misc.UltraButton();
            this.btnSetAll = new Infragistics.Win.Misc.UltraButton();
            this.dtpEffective = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmbTaxClass = new Cytatra.VendSys.UserControls.TaxClassComboBox();
            this.lblEffective = new Infragistics.Win.Misc.UltraLabel();
            this.gridProducts = new Cytatra.VendSys.UserControls.CustomListGrid();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).BeginInit();
            this.panelTaxClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEffective)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(756, 496);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(837, 496);
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Location = new System.Drawing.Point(12, 501);
            this.lblUserUpdate.Size = new System.Drawing.Size(738, 21);
            this.lblUserUpdate.Text = "";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // cmbTaxGroup
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbTaxGroup.Appearance = appearance1;
            this.cmbTaxGroup.BackColor = System.Drawing.Color.White;
            this.cmbTaxGroup.IntValue = 0;
            this.cmbTaxGroup.Item = null;
            this.cmbTaxGroup.LoadOnDemand = false;
            this.cmbTaxGroup.Location = new System.Drawing.Point(127, 30);
            this.cmbTaxGroup.Name = "cmbTaxGroup";
            this.cmbTaxGroup.Size = new System.Drawing.Size(175, 21);
            this.cmbTaxGroup.TabIndex = 5;
            this.cmbTaxGroup.Text = "0";
            this.cmbTaxGroup.ValueChanged += new System.EventHandler(this.cmbTaxGroup_ValueChanged);
            // 
            // lblTaxGroup
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.lblTaxGroup.Appearance = appearance2;
            this.lblTaxGroup.Location = new System.Drawing.Point(15, 30);
            this.lblTaxGroup.Name = "lblTaxGroup";
            this.lblTaxGroup.Size = new System.Drawing.Size(106, 23);
            this.lblTaxGroup.TabIndex = 8;
            this.lblTaxGroup.Text = "Tax group:";
            // 
            // cmbProductCategory
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.cmbProductCategory.Appearance = appearance3;
            this.cmbProductCategory.BackColor = System.Drawing.Color.White;
            this.cmbProductCategory.IntValue = 0;
            this.cmbProductCategory.Item = null;
            this.cmbProductCategory.LoadOnDemand = false;
            this.cmbProductCategory.Location = new System.Drawing.Point(127, 57);
            this.cmbProductCategory.Name = "cmbProductCategory";
            this.cmbProductCategory.Size = new System.Drawing.Size(175, 21);
            this.cmbProductCategory.TabIndex = 9;
            this.cmbProductCategory.Text = "0";
            this.cmbProductCategory.ValueChanged += new System.EventHandler(this.cmbProductCategory_ValueChanged);
            // 
            // cmbProductGroup
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.Appearance = appearance4;
            this.cmbProductGroup.BackColor = System.Drawing.Color.White;
            this.cmbProductGroup.Enabled = false;
            this.cmbProductGroup.IntValue = 0;
            this.cmbProductGroup.Item = null;
            this.cmbProductGroup.LoadOnDemand = false;
            this.cmbProductGroup.Location = new System.Drawing.Point(127, 84);
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.Size = new System.Drawing.Size(175, 21);
            this.cmbProductGroup.TabIndex = 10;
            this.cmbProductGroup.Text = "0";
            this.cmbProductGroup.ValueChanged += new System.EventHandler(this.cmbProductGroup_ValueChanged);
            // 
            // lblProductCategory
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.lblProductCategory.Appearance = appearance5;
            this.lblProductCategory.Location = new System.Drawing.Point(12, 55);
            this.lblProductCategory.Name = "lblProductCategory";
            this.lblProductCategory.Size = new System.Drawing.Size(109, 23);
            this.lblProductCategory.TabIndex = 8;
            this.lblProductCategory.Text = "Product category:";
            // 
            // lblProductGroup
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.lblProductGroup.Appearance = appearance6;
            this.lblProductGroup.Location = new System.Drawing.Point(15, 82);
            this.lblProductGroup.Name = "lblProductGroup";
            this.lblProductGroup.Size = new System.Drawing.Size(106, 23);
            this.lblProductGroup.TabIndex = 8;
            this.lblProductGroup.Text = "Product group:";
            // 
            // lblTaxClass
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.lblTaxClass.Appearance = appearance7;
            this.lblTaxClass.Location = new System.Drawing.Point(30, 3);
            this.lblTaxClass.Name = "lblTaxClass";
            this.lblTaxClass.Size = new System.Drawing.Size(79, 20);
            this.lblTaxClass.TabIndex = 8;
            this.lblTaxClass.Text = "Tax class:";
            // 
            // panelTaxClass
            // 
            this.panelTaxClass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTaxClass.Controls.Add(this.btnUnsetAll);
            this.panelTaxClass.Controls.Add(this.btnApply);
            this.panelTaxClass.Controls.Add(this.btnSetAll);
            this.panelTaxClass.Controls.Add(this.dtpEffective);
            this.panelTaxClass.Controls.Add(this.cmbTaxClass);
            this.panelTaxClass.Controls.Add(this.lblEffective);
            this.panelTaxClass.Controls.Add(this.lblTaxClass);
            this.panelTaxClass.Enabled = false;
            this.panelTaxClass.Location = new System.Drawing.Point(308, 28);
            this.panelTaxClass.Name = "panelTaxClass";
            this.panelTaxClass.Size = new System.Drawing.Size(604, 77);
            this.panelTaxClass.TabIndex = 11;
            // 
            // btnUnsetAll
            // 
            this.btnUnsetAll.Location = new System.Drawing.Point(360, 51);
            this.btnUnsetAll.Name = "btnUnsetAll";
            this.btnUnsetAll.Size = new System.Drawing.Size(75, 23);
            this.btnUnsetAll.TabIndex = 11;
            this.btnUnsetAll.Text = "Unset All";
            this.btnUnsetAll.Click += new System.EventHandler(this.btnUnsetAll_Click);
            // 
            // btnApply
            // 
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(114, 51);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 11;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnSetAll
            // 
            this.btnSetAll.Location = new System.Drawing.Point(279, 51);
            this.btnSetAll.Name = "btnSetAll";
            this.btnSetAll.Size = new System.Drawing.Size(75, 23);
            this.btnSetAll.TabIndex = 11;
            this.btnSetAll.Text = "Set All";
            this.btnSetAll.Click += new System.EventHandler(this.btnSetAll_Click);
            // 
            // dtpEffective
            // 
            this.dtpEffective.Location = new System.Drawing.Point(115, 27);
            this.dtpEffective.MaxDate = new System.DateTime(2099, 1, 1, 0, 0, 0, 0);
            this.dtpEffective.MinDate = new System.DateTime(2018, 1, 1, 0, 0, 0, 0);
            this.dtpEffective.Name = "dtpEffective";
            this.dtpEffective.Nullable = false;
            this.dtpEffective.Size = new System.Drawing.Size(92, 21);
            this.dtpEffective.TabIndex = 10;
            this.dtpEffective.ValueChanged += new System.EventHandler(this.dtpEffective_ValueChanged);
            // 
            // cmbTaxClass
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.cmbTaxClass.Appearance = appearance9;
            this.cmbTaxClass.BackColor = System.Drawing.Color.White;
            this.cmbTaxClass.IntValue = 0;
            this.cmbTaxClass.Item = null;
            this.cmbTaxClass.LoadOnDemand = false;
            this.cmbTaxClass.Location = new System.Drawing.Point(115, 2);
            this.cmbTaxClass.Name = "cmbTaxClass";
            this.cmbTaxClass.Size = new System.Drawing.Size(175, 21);
            this.cmbTaxClass.TabIndex = 9;
            this.cmbTaxClass.Text = "0";
            this.cmbTaxClass.ValueChanged += new System.EventHandler(this.cmbTaxClass_ValueChanged);
            // 
            // lblEffective
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.lblEffective.Appearance = appearance10;
            this.lblEffective.Location = new System.Drawing.Point(30, 28);
            this.lblEffective.Name = "lblEffective";
            this.lblEffective.Size = new System.Drawing.Size(79, 20);
            this.lblEffective.TabIndex = 8;
            this.lblEffective.Text = "Effective:";
            // 
            // gridProducts
            // 
            this.gridProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridProducts.DisplayLayout.Appearance = appearance11;
            this.gridProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance13;
            this.gridProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance14.BackColor2 = System.Drawing.SystemColors.Control;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance14;
            this.gridProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProducts.DisplayLayout.Override.ActiveCellAppearance = appearance15;
            appearance16.BackColor = System.Drawing.SystemColors.Highlight;
            appearance16.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridProducts.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            this.gridProducts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.gridProducts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            appearance18.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProducts.DisplayLayout.Override.CellAppearance = appearance18;
            this.gridProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.gridProducts.DisplayLayout.Override.CellPadding = 0;
            appearance19.BackColor = System.Drawing.SystemColors.Control;
            appearance19.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance19.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.GroupByRowAppearance = appearance19;
            appearance21.TextHAlignAsString = "Left";
            this.gridProducts.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.gridProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.gridProducts.DisplayLayout.Override.RowAppearance = appearance22;
            this.gridProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridProducts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.gridProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridProducts.Enabled = false;
            this.gridProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridProducts.Location = new System.Drawing.Point(12, 111);
            this.gridProducts.Name = "gridProducts";
            this.gridProducts.Size = new System.Drawing.Size(900, 379);
            this.gridProducts.TabIndex = 12;
            this.gridProducts.Text = "customListGrid1";
            this.gridProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProducts_InitializeLayout);
            this.gridProducts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridProducts_InitializeRow);
            this.gridProducts.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridProducts_CellChange);
            this.gridProducts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridProducts_BeforeCellActivate);
            this.gridProducts.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridProducts_BeforeEnterEditMode);
            this.gridProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridProducts_KeyDown);
            // 
            // ProductTaxClassForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(924, 531);
            this.Controls.Add(this.gridProducts);
            this.Controls.Add(this.panelTaxClass);
            this.Controls.Add(this.cmbProductGroup);
            this.Controls.Add(this.cmbProductCategory);
            this.Controls.Add(this.lblProductGroup);
            this.Controls.Add(this.lblProductCategory);
            this.Controls.Add(this.lblTaxGroup);
            this.Controls.Add(this.cmbTaxGroup);
            this.DeleteButtonVisible = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(770, 370);
            this.Name = "ProductTaxClassForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Text = "Product Tax Classes";
            this.Load += new System.EventHandler(this.ProductTaxClassForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.cmbTaxGroup, 0);
            this.Controls.SetChildIndex(this.lblTaxGroup, 0);
            this.Controls.SetChildIndex(this.lblProductCategory, 0);
            this.Controls.SetChildIndex(this.lblProductGroup, 0);
            this.Controls.SetChildIndex(this.cmbProductCategory, 0);
            this.Controls.SetChildIndex(this.cmbProductGroup, 0);
            this.Controls.SetChildIndex(this.panelTaxClass, 0);
            this.Controls.SetChildIndex(this.gridProducts, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup)).EndInit();
            this.panelTaxClass.ResumeLayout(false);
            this.panelTaxClass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEffective)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UserControls.TaxGroupComboBox cmbTaxGroup;
        private Infragistics.Win.Misc.UltraLabel lblTaxGroup;
        private UserControls.ProductCategoryComboEditor cmbProductCategory;
        private UserControls.ProductGroupComboEditor cmbProductGroup;
        private Infragistics.Win.Misc.UltraLabel lblProductCategory;
        private Infragistics.Win.Misc.UltraLabel lblProductGroup;
        private Infragistics.Win.Misc.UltraLabel lblTaxClass;
        private System.Windows.Forms.Panel panelTaxClass;
        private Infragistics.Win.Misc.UltraButton btnUnsetAll;
        private Infragistics.Win.Misc.UltraButton btnApply;
        private Infragistics.Win.Misc.UltraButton btnSetAll;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpEffective;
        private UserControls.TaxClassComboBox cmbTaxClass;
        private Infragistics.Win.Misc.UltraLabel lblEffective;
        private UserControls.CustomListGrid gridProducts;
    }
}
