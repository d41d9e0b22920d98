namespace Cytatra.VendSys.UserInterface
{
    using Cytatra.VendSys.Resources;
    using System.ComponentModel;

    partial class PaymentTermsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentTermsForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gridPaymentTerms = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.numDueInDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblDueInDays = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.numDiscountPercent = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.numDiscountIfPaidWithinDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblDays = new Infragistics.Win.Misc.UltraLabel();
            this.rdStandard = new System.Windows.Forms.RadioButton();
            this.rdDateDriven = new System.Windows.Forms.RadioButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.pnlStandard = new System.Windows.Forms.Panel();
            this.pnlDateDriven = new System.Windows.Forms.Panel();
            this.numDueNextMonthIfWithinDays = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.numDiscountPercent2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.numDiscountIfPaidByDateOfMonth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.numDueDateOfMonth = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnlFields = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPaymentTerms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDueInDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountIfPaidWithinDays)).BeginInit();
            this.pnlStandard.SuspendLayout();
            this.pnlDateDriven.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDueNextMonthIfWithinDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountPercent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountIfPaidByDateOfMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDueDateOfMonth)).BeginInit();
            this.pnlFields.SuspendLayout();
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
            // chkIncludeInactive
            // 
            resources.ApplyResources(this.chkIncludeInactive, "chkIncludeInactive");
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
            // 
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // gridPaymentTerms
            // 
            resources.ApplyResources(this.gridPaymentTerms, "gridPaymentTerms");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridPaymentTerms.DisplayLayout.Appearance = appearance1;
            this.gridPaymentTerms.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridPaymentTerms.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridPaymentTerms.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPaymentTerms.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPaymentTerms.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridPaymentTerms.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPaymentTerms.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridPaymentTerms.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPaymentTerms.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPaymentTerms.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridPaymentTerms.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.gridPaymentTerms.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridPaymentTerms.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridPaymentTerms.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridPaymentTerms.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridPaymentTerms.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.gridPaymentTerms.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridPaymentTerms.DisplayLayout.Override.CellAppearance = appearance8;
            this.gridPaymentTerms.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridPaymentTerms.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPaymentTerms.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            resources.ApplyResources(appearance11, "appearance10");
            this.gridPaymentTerms.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gridPaymentTerms.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPaymentTerms.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.gridPaymentTerms.DisplayLayout.Override.RowAppearance = appearance12;
            this.gridPaymentTerms.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPaymentTerms.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPaymentTerms.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPaymentTerms.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPaymentTerms.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridPaymentTerms.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gridPaymentTerms.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridPaymentTerms.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPaymentTerms.Name = "gridPaymentTerms";
            this.gridPaymentTerms.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPaymentTerms_InitializeLayout);
            this.gridPaymentTerms.AfterRowActivate += new System.EventHandler(this.gridPaymentTerms_AfterRowActivate);
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ValueChanged += new System.EventHandler(this.txtDescription_ValueChanged);
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance14, "appearance13");
            this.lblDescription.Appearance = appearance14;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // numDueInDays
            // 
            resources.ApplyResources(this.numDueInDays, "numDueInDays");
            this.numDueInDays.MaskInput = "nn";
            this.numDueInDays.MaxValue = 99;
            this.numDueInDays.MinValue = 0;
            this.numDueInDays.Name = "numDueInDays";
            this.numDueInDays.ValueChanged += new System.EventHandler(this.numDueInDays_ValueChanged);
            // 
            // lblDueInDays
            // 
            resources.ApplyResources(appearance15, "appearance14");
            this.lblDueInDays.Appearance = appearance15;
            resources.ApplyResources(this.lblDueInDays, "lblDueInDays");
            this.lblDueInDays.Name = "lblDueInDays";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance16, "appearance15");
            this.ultraLabel1.Appearance = appearance16;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // numDiscountPercent
            // 
            resources.ApplyResources(this.numDiscountPercent, "numDiscountPercent");
            this.numDiscountPercent.MaskInput = "nn.nn";
            this.numDiscountPercent.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.numDiscountPercent.MinValue = 0;
            this.numDiscountPercent.Name = "numDiscountPercent";
            this.numDiscountPercent.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numDiscountPercent.ValueChanged += new System.EventHandler(this.numDiscountPercent_ValueChanged);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance17, "appearance16");
            this.ultraLabel2.Appearance = appearance17;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // numDiscountIfPaidWithinDays
            // 
            resources.ApplyResources(this.numDiscountIfPaidWithinDays, "numDiscountIfPaidWithinDays");
            this.numDiscountIfPaidWithinDays.MaskInput = "nn";
            this.numDiscountIfPaidWithinDays.MaxValue = 99;
            this.numDiscountIfPaidWithinDays.MinValue = 0;
            this.numDiscountIfPaidWithinDays.Name = "numDiscountIfPaidWithinDays";
            this.numDiscountIfPaidWithinDays.ValueChanged += new System.EventHandler(this.numDiscountIfPaidWithinDays_ValueChanged);
            // 
            // lblDays
            // 
            resources.ApplyResources(appearance18, "appearance17");
            this.lblDays.Appearance = appearance18;
            resources.ApplyResources(this.lblDays, "lblDays");
            this.lblDays.Name = "lblDays";
            // 
            // rdStandard
            // 
            resources.ApplyResources(this.rdStandard, "rdStandard");
            this.rdStandard.Checked = true;
            this.rdStandard.Name = "rdStandard";
            this.rdStandard.TabStop = true;
            this.rdStandard.UseVisualStyleBackColor = true;
            this.rdStandard.CheckedChanged += new System.EventHandler(this.rdStandard_CheckedChanged);
            // 
            // rdDateDriven
            // 
            resources.ApplyResources(this.rdDateDriven, "rdDateDriven");
            this.rdDateDriven.Name = "rdDateDriven";
            this.rdDateDriven.UseVisualStyleBackColor = true;
            this.rdDateDriven.CheckedChanged += new System.EventHandler(this.rdDateDriven_CheckedChanged);
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance19, "appearance18");
            this.ultraLabel3.Appearance = appearance19;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // pnlStandard
            // 
            this.pnlStandard.Controls.Add(this.lblDueInDays);
            this.pnlStandard.Controls.Add(this.ultraLabel1);
            this.pnlStandard.Controls.Add(this.ultraLabel2);
            this.pnlStandard.Controls.Add(this.numDiscountPercent);
            this.pnlStandard.Controls.Add(this.lblDays);
            this.pnlStandard.Controls.Add(this.numDiscountIfPaidWithinDays);
            this.pnlStandard.Controls.Add(this.ultraLabel3);
            this.pnlStandard.Controls.Add(this.numDueInDays);
            resources.ApplyResources(this.pnlStandard, "pnlStandard");
            this.pnlStandard.Name = "pnlStandard";
            // 
            // pnlDateDriven
            // 
            this.pnlDateDriven.Controls.Add(this.numDueNextMonthIfWithinDays);
            this.pnlDateDriven.Controls.Add(this.ultraLabel11);
            this.pnlDateDriven.Controls.Add(this.ultraLabel4);
            this.pnlDateDriven.Controls.Add(this.ultraLabel10);
            this.pnlDateDriven.Controls.Add(this.numDiscountPercent2);
            this.pnlDateDriven.Controls.Add(this.ultraLabel5);
            this.pnlDateDriven.Controls.Add(this.numDiscountIfPaidByDateOfMonth);
            this.pnlDateDriven.Controls.Add(this.ultraLabel7);
            this.pnlDateDriven.Controls.Add(this.ultraLabel9);
            this.pnlDateDriven.Controls.Add(this.ultraLabel8);
            this.pnlDateDriven.Controls.Add(this.numDueDateOfMonth);
            resources.ApplyResources(this.pnlDateDriven, "pnlDateDriven");
            this.pnlDateDriven.Name = "pnlDateDriven";
            // 
            // numDueNextMonthIfWithinDays
            // 
            resources.ApplyResources(this.numDueNextMonthIfWithinDays, "numDueNextMonthIfWithinDays");
            this.numDueNextMonthIfWithinDays.MaskInput = "nn";
            this.numDueNextMonthIfWithinDays.MaxValue = 99;
            this.numDueNextMonthIfWithinDays.MinValue = 0;
            this.numDueNextMonthIfWithinDays.Name = "numDueNextMonthIfWithinDays";
            this.numDueNextMonthIfWithinDays.ValueChanged += new System.EventHandler(this.numDueNextMonthIfWithinDays_ValueChanged);
            // 
            // ultraLabel11
            // 
            resources.ApplyResources(appearance20, "appearance19");
            this.ultraLabel11.Appearance = appearance20;
            resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
            this.ultraLabel11.Name = "ultraLabel11";
            // 
            // ultraLabel4
            // 
            resources.ApplyResources(appearance21, "appearance20");
            this.ultraLabel4.Appearance = appearance21;
            resources.ApplyResources(this.ultraLabel4, "ultraLabel4");
            this.ultraLabel4.Name = "ultraLabel4";
            // 
            // ultraLabel10
            // 
            resources.ApplyResources(appearance22, "appearance21");
            this.ultraLabel10.Appearance = appearance22;
            resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
            this.ultraLabel10.Name = "ultraLabel10";
            // 
            // numDiscountPercent2
            // 
            resources.ApplyResources(this.numDiscountPercent2, "numDiscountPercent2");
            this.numDiscountPercent2.MaskInput = "nn.nn";
            this.numDiscountPercent2.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            this.numDiscountPercent2.MinValue = 0;
            this.numDiscountPercent2.Name = "numDiscountPercent2";
            this.numDiscountPercent2.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.numDiscountPercent2.ValueChanged += new System.EventHandler(this.numDiscountPercent2_ValueChanged);
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance23, "appearance22");
            this.ultraLabel5.Appearance = appearance23;
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            // 
            // numDiscountIfPaidByDateOfMonth
            // 
            resources.ApplyResources(this.numDiscountIfPaidByDateOfMonth, "numDiscountIfPaidByDateOfMonth");
            this.numDiscountIfPaidByDateOfMonth.MaskInput = "nn";
            this.numDiscountIfPaidByDateOfMonth.MaxValue = 99;
            this.numDiscountIfPaidByDateOfMonth.MinValue = 0;
            this.numDiscountIfPaidByDateOfMonth.Name = "numDiscountIfPaidByDateOfMonth";
            this.numDiscountIfPaidByDateOfMonth.ValueChanged += new System.EventHandler(this.numDiscountIfPaidByDateOfMonth_ValueChanged);
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(appearance24, "appearance23");
            this.ultraLabel7.Appearance = appearance24;
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(appearance25, "appearance24");
            this.ultraLabel9.Appearance = appearance25;
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(appearance26, "appearance25");
            this.ultraLabel8.Appearance = appearance26;
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // numDueDateOfMonth
            // 
            resources.ApplyResources(this.numDueDateOfMonth, "numDueDateOfMonth");
            this.numDueDateOfMonth.MaskInput = "nn";
            this.numDueDateOfMonth.MaxValue = 31;
            this.numDueDateOfMonth.MinValue = 0;
            this.numDueDateOfMonth.Name = "numDueDateOfMonth";
            this.numDueDateOfMonth.ValueChanged += new System.EventHandler(this.numDueDateOfMonth_ValueChanged);
            // 
            // pnlFields
            // 
            this.pnlFields.Controls.Add(this.lblDescription);
            this.pnlFields.Controls.Add(this.pnlDateDriven);
            this.pnlFields.Controls.Add(this.txtDescription);
            this.pnlFields.Controls.Add(this.pnlStandard);
            this.pnlFields.Controls.Add(this.chkActive);
            this.pnlFields.Controls.Add(this.rdDateDriven);
            this.pnlFields.Controls.Add(this.rdStandard);
            resources.ApplyResources(this.pnlFields, "pnlFields");
            this.pnlFields.Name = "pnlFields";
            // 
            // PaymentTermsForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.chkIncludeInactive);
            this.Controls.Add(this.gridPaymentTerms);
            this.DeleteButtonVisible = true;
            this.Name = "PaymentTermsForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.PaymentTermsForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.gridPaymentTerms, 0);
            this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.pnlFields, 0);
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPaymentTerms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDueInDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountIfPaidWithinDays)).EndInit();
            this.pnlStandard.ResumeLayout(false);
            this.pnlStandard.PerformLayout();
            this.pnlDateDriven.ResumeLayout(false);
            this.pnlDateDriven.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDueNextMonthIfWithinDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountPercent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiscountIfPaidByDateOfMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDueDateOfMonth)).EndInit();
            this.pnlFields.ResumeLayout(false);
            this.pnlFields.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridPaymentTerms;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numDueInDays;
        private Infragistics.Win.Misc.UltraLabel lblDueInDays;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numDiscountPercent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numDiscountIfPaidWithinDays;
        private Infragistics.Win.Misc.UltraLabel lblDays;
        private System.Windows.Forms.RadioButton rdStandard;
        private System.Windows.Forms.RadioButton rdDateDriven;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Panel pnlStandard;
        private System.Windows.Forms.Panel pnlDateDriven;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numDueNextMonthIfWithinDays;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numDueDateOfMonth;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numDiscountPercent2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numDiscountIfPaidByDateOfMonth;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.Panel pnlFields;
    }
}
