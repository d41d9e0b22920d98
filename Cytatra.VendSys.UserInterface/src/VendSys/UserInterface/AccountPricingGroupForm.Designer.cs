using Cytatra.VendSys.Core;
using Cytatra.VendSys.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    partial class AccountPricingGroupForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountPricingGroupForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            gridPricingGroups = new Infragistics.Win.UltraWinGrid.UltraGrid();
            txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            lblDescription = new Infragistics.Win.Misc.UltraLabel();
            lblNumber = new Infragistics.Win.Misc.UltraLabel();
            txtNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            txtGPONumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            cmbPORequirementId = new BaseAutoSuggestComboBox();
            lblPORequirement = new Infragistics.Win.Misc.UltraLabel();
            chkExcludeFromBulkPriceUpdates = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkInvoiceMatchesCustomerPO = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkNoMobileOrdering = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkPricingSetByApiImport = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkHideOtherProducts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            pnlFields = new System.Windows.Forms.Panel();
            cmbOrderingRestriction = new BaseAutoSuggestComboBox();
            chkUseDefaultPackageOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            lblOrderingRestriction = new Infragistics.Win.Misc.UltraLabel();
            txtArProcessNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            chkIncludeInactive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridPricingGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtGPONumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbPORequirementId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeFromBulkPriceUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiceMatchesCustomerPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoMobileOrdering)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPricingSetByApiImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideOtherProducts)).BeginInit();
            this.pnlFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbOrderingRestriction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseDefaultPackageOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtArProcessNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkIncludeInactive)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // chkActive
            // 
            resources.ApplyResources(chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // gridPricingGroups
            // 
            resources.ApplyResources(gridPricingGroups, "gridPricingGroups");
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridPricingGroups.DisplayLayout.Appearance = appearance1;
            this.gridPricingGroups.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridPricingGroups.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridPricingGroups.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPricingGroups.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPricingGroups.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridPricingGroups.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPricingGroups.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridPricingGroups.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPricingGroups.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPricingGroups.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridPricingGroups.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.gridPricingGroups.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridPricingGroups.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridPricingGroups.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridPricingGroups.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridPricingGroups.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.gridPricingGroups.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridPricingGroups.DisplayLayout.Override.CellAppearance = appearance12;
            this.gridPricingGroups.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridPricingGroups.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPricingGroups.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance14, "appearance10");
            this.gridPricingGroups.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.gridPricingGroups.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPricingGroups.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.gridPricingGroups.DisplayLayout.Override.RowAppearance = appearance15;
            this.gridPricingGroups.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPricingGroups.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPricingGroups.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPricingGroups.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridPricingGroups.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridPricingGroups.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.gridPricingGroups.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridPricingGroups.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPricingGroups.Name = "gridPricingGroups";
            this.gridPricingGroups.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPricingGroups_InitializeLayout);
            this.gridPricingGroups.AfterRowActivate += new System.EventHandler(this.gridPricingGroups_AfterRowActivate);
            this.gridPricingGroups.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridPricingGroups_BeforeEnterEditMode);
            // 
            // txtDescription
            // 
            resources.ApplyResources(txtDescription, "txtDescription");
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance17, "appearance13");
            this.lblDescription.Appearance = appearance17;
            resources.ApplyResources(lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblNumber
            // 
            resources.ApplyResources(appearance18, "appearance14");
            this.lblNumber.Appearance = appearance18;
            resources.ApplyResources(lblNumber, "lblNumber");
            this.lblNumber.Name = "lblNumber";
            //
            // txtNumber
            //
            resources.ApplyResources(txtNumber, "txtNumber");
            this.txtNumber.MaxLength = 20;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.TextChanged += new System.EventHandler(this.txtNumber_TextChanged);
            //
            // ultraLabel1
            //
            resources.ApplyResources(appearance19, "appearance15");
            this.ultraLabel1.Appearance = appearance19;
            resources.ApplyResources(ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            //
            // txtGPONumber
            //
            resources.ApplyResources(txtGPONumber, "txtGPONumber");
            this.txtGPONumber.MaxLength = 20;
            this.txtGPONumber.Name = "txtGPONumber";
            this.txtGPONumber.ValueChanged += new System.EventHandler(this.txtGPONumber_ValueChanged);
            this.txtGPONumber.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // cmbPORequirementId
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.cmbPORequirementId.Appearance = appearance20;
            this.cmbPORequirementId.BackColor = System.Drawing.Color.White;
            this.cmbPORequirementId.IntValue = ((int)(0));
            this.cmbPORequirementId.Item = null;
            this.cmbPORequirementId.LoadOnDemand = false;
            resources.ApplyResources(cmbPORequirementId, "cmbPORequirementId");
            this.cmbPORequirementId.Name = "cmbPORequirementId";
            this.cmbPORequirementId.ValueChanged += new System.EventHandler(this.cmbPORequirementId_ValueChanged);
            // 
            // lblPORequirement
            // 
            resources.ApplyResources(appearance21, "appearance17");
            this.lblPORequirement.Appearance = appearance21;
            resources.ApplyResources(lblPORequirement, "lblPORequirement");
            this.lblPORequirement.Name = "lblPORequirement";
            //
            // chkExcludeFromBulkPriceUpdates
            //
            resources.ApplyResources(chkExcludeFromBulkPriceUpdates, "chkExcludeFromBulkPriceUpdates");
            this.chkExcludeFromBulkPriceUpdates.Name = "chkExcludeFromBulkPriceUpdates";
            this.chkExcludeFromBulkPriceUpdates.CheckedChanged += new System.EventHandler(this.chkExcludeFromBulkPriceUpdates_CheckedChanged);
            //
            // chkInvoiceMatchesCustomerPO
            //
            resources.ApplyResources(chkInvoiceMatchesCustomerPO, "chkInvoiceMatchesCustomerPO");
            this.chkInvoiceMatchesCustomerPO.Name = "chkInvoiceMatchesCustomerPO";
            this.chkInvoiceMatchesCustomerPO.CheckedChanged += new System.EventHandler(this.chkInvoiceMatchesCustomerPO_CheckedChanged);
            //
            // chkNoMobileOrdering
            //
            resources.ApplyResources(chkNoMobileOrdering, "chkNoMobileOrdering");
            this.chkNoMobileOrdering.Name = "chkNoMobileOrdering";
            this.chkNoMobileOrdering.CheckedChanged += new System.EventHandler(this.chkNoMobileOrdering_CheckedChanged);
			//
            // chkPricingSetByApiImport
            //
            resources.ApplyResources(chkPricingSetByApiImport, "chkPricingSetByApiImport");
            this.chkPricingSetByApiImport.Name = "chkPricingSetByApiImport";
            this.chkPricingSetByApiImport.CheckedChanged += new System.EventHandler(this.chkPricingSetByApiImport_CheckedChanged);
			//
            // chkHideOtherProducts
            //
            resources.ApplyResources(chkHideOtherProducts, "chkHideOtherProducts");
            this.chkHideOtherProducts.Name = "chkHideOtherProducts";
            this.chkHideOtherProducts.CheckedChanged += new System.EventHandler(this.chkHideOtherProducts_CheckedChanged);
            // 
            // pnlFields
            // 
            resources.ApplyResources(this.pnlFields, "pnlFields");
            this.pnlFields.Controls.Add(this.lblDescription);
            this.pnlFields.Controls.Add(this.cmbOrderingRestriction);
            this.pnlFields.Controls.Add(this.cmbPORequirementId);
            this.pnlFields.Controls.Add(this.txtDescription);
            this.pnlFields.Controls.Add(this.chkHideOtherProducts);
            this.pnlFields.Controls.Add(this.lblNumber);
            this.pnlFields.Controls.Add(this.chkUseDefaultPackageOnly);
            this.pnlFields.Controls.Add(this.chkPricingSetByApiImport);
            this.pnlFields.Controls.Add(this.txtNumber);
            this.pnlFields.Controls.Add(this.chkNoMobileOrdering);
            this.pnlFields.Controls.Add(this.ultraLabel2);
            this.pnlFields.Controls.Add(this.ultraLabel1);
            this.pnlFields.Controls.Add(this.lblOrderingRestriction);
            this.pnlFields.Controls.Add(this.chkInvoiceMatchesCustomerPO);
            this.pnlFields.Controls.Add(this.lblPORequirement);
            this.pnlFields.Controls.Add(this.chkExcludeFromBulkPriceUpdates);
            this.pnlFields.Controls.Add(this.txtArProcessNote);
            this.pnlFields.Controls.Add(this.txtGPONumber);
            this.pnlFields.Controls.Add(this.chkActive);
            this.pnlFields.Name = "pnlFields";
            // 
            // cmbOrderingRestriction
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.cmbOrderingRestriction.Appearance = appearance22;
            this.cmbOrderingRestriction.BackColor = System.Drawing.Color.White;
            this.cmbOrderingRestriction.IntValue = ((int)(0));
            this.cmbOrderingRestriction.Item = null;
            this.cmbOrderingRestriction.LoadOnDemand = false;
            resources.ApplyResources(cmbOrderingRestriction, "cmbOrderingRestriction");
            this.cmbOrderingRestriction.Name = "cmbOrderingRestriction";
            this.cmbOrderingRestriction.ValueChanged += new System.EventHandler(this.cmbOrderingRestriction_ValueChanged);
            //
            // chkUseDefaultPackageOnly
            //
            resources.ApplyResources(chkUseDefaultPackageOnly, "chkUseDefaultPackageOnly");
            this.chkUseDefaultPackageOnly.Name = "chkUseDefaultPackageOnly";
            this.chkUseDefaultPackageOnly.CheckedChanged += new System.EventHandler(this.chkUseDefaultPackageOnly_CheckedChanged);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance23, "appearance19");
            this.ultraLabel2.Appearance = appearance23;
            resources.ApplyResources(ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // lblOrderingRestriction
            // 
            resources.ApplyResources(appearance24, "appearance20");
            this.lblOrderingRestriction.Appearance = appearance24;
            resources.ApplyResources(lblOrderingRestriction, "lblOrderingRestriction");
            this.lblOrderingRestriction.Name = "lblOrderingRestriction";
            //
            // txtArProcessNote
            //
            resources.ApplyResources(txtArProcessNote, "txtArProcessNote");
            this.txtArProcessNote.MaxLength = 25;
            this.txtArProcessNote.Name = "txtArProcessNote";
            this.txtArProcessNote.ValueChanged += new System.EventHandler(this.txtArProcessNote_ValueChanged);
            // 
            // chkIncludeInactive
            // 
            resources.ApplyResources(chkIncludeInactive, "chkIncludeInactive");
            this.chkIncludeInactive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIncludeInactive.Name = "chkIncludeInactive";
            this.chkIncludeInactive.CheckedChanged += new System.EventHandler(this.chkIncludeInactive_CheckedChanged);
            // 
            // AccountPricingGroupForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlFields);
            this.Controls.Add(this.gridPricingGroups);
            this.Controls.Add(this.chkIncludeInactive);
            this.DeleteButtonVisible = true;
            this.Name = "AccountPricingGroupForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.AccountPricingGroupForm_Load);
            this.Controls.SetChildIndex(this.chkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.gridPricingGroups, 0);
            this.Controls.SetChildIndex(this.pnlFields, 0);
            ((System.ComponentModel.ISupportInitialize)(chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridPricingGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtGPONumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbPORequirementId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExcludeFromBulkPriceUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvoiceMatchesCustomerPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoMobileOrdering)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPricingSetByApiImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideOtherProducts)).EndInit();
            this.pnlFields.ResumeLayout(false);
            this.pnlFields.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbOrderingRestriction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseDefaultPackageOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtArProcessNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkIncludeInactive)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkActive;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridPricingGroups;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescription;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraLabel lblNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGPONumber;
        private BaseAutoSuggestComboBox cmbPORequirementId;
        private Infragistics.Win.Misc.UltraLabel lblPORequirement;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkExcludeFromBulkPriceUpdates;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInvoiceMatchesCustomerPO;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkNoMobileOrdering;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPricingSetByApiImport;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkHideOtherProducts;
        private System.Windows.Forms.Panel pnlFields;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeInactive;
        private BaseAutoSuggestComboBox cmbOrderingRestriction;
        private Infragistics.Win.Misc.UltraLabel lblOrderingRestriction;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUseDefaultPackageOnly;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtArProcessNote;
    }
}
