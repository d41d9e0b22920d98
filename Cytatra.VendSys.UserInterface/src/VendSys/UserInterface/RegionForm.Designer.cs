using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.UserInterface
{
    partial class RegionForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegionForm));
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            this.txtDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblTimeZone = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTimeZone = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkActive = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.gridRegions = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtAccountPrefix = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAccountPrefix = new Infragistics.Win.Misc.UltraLabel();
            this.lblGlAccountNumber = new Infragistics.Win.Misc.UltraLabel();
            this.txtGlAccountNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGlAccountNumber)).BeginInit();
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
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblDescription.Appearance = appearance1;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblTimeZone
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblTimeZone.Appearance = appearance2;
            resources.ApplyResources(this.lblTimeZone, "lblTimeZone");
            this.lblTimeZone.Name = "lblTimeZone";
            // 
            // cmbTimeZone
            // 
            resources.ApplyResources(this.cmbTimeZone, "cmbTimeZone");
            this.cmbTimeZone.DisplayMember = "";
            this.cmbTimeZone.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTimeZone.Name = "cmbTimeZone";
            this.cmbTimeZone.ValueMember = "";
            this.cmbTimeZone.ValueChanged += new System.EventHandler(this.cmbTimeZone_ValueChanged);
            // 
            // chkActive
            // 
            resources.ApplyResources(this.chkActive, "chkActive");
            this.chkActive.Name = "chkActive";
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            // 
            // gridRegions
            // 
            resources.ApplyResources(this.gridRegions, "gridRegions");
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridRegions.DisplayLayout.Appearance = appearance3;
            this.gridRegions.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridRegions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridRegions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRegions.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRegions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.gridRegions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridRegions.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.gridRegions.DisplayLayout.MaxColScrollRegions = 1;
            this.gridRegions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridRegions.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridRegions.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.gridRegions.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridRegions.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridRegions.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridRegions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridRegions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.gridRegions.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridRegions.DisplayLayout.Override.CellAppearance = appearance10;
            this.gridRegions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridRegions.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.gridRegions.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            resources.ApplyResources(appearance13, "appearance12");
            this.gridRegions.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.gridRegions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridRegions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.gridRegions.DisplayLayout.Override.RowAppearance = appearance14;
            this.gridRegions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridRegions.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridRegions.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridRegions.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridRegions.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridRegions.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.gridRegions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridRegions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridRegions.Name = "gridRegions";
            this.gridRegions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridRegions_InitializeLayout);
            this.gridRegions.AfterRowActivate += new System.EventHandler(this.gridRegions_AfterRowActivate);
            this.gridRegions.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridRegions_BeforeEnterEditMode);
            // 
            // txtAccountPrefix
            // 
            resources.ApplyResources(this.txtAccountPrefix, "txtAccountPrefix");
            this.txtAccountPrefix.MaxLength = 4;
            this.txtAccountPrefix.Name = "txtAccountPrefix";
            this.txtAccountPrefix.ValueChanged += new System.EventHandler(this.txtAccountPrefix_ValueChanged);
            // 
            // lblAccountPrefix
            // 
            resources.ApplyResources(appearance16, "appearance15");
            this.lblAccountPrefix.Appearance = appearance16;
            resources.ApplyResources(this.lblAccountPrefix, "lblAccountPrefix");
            this.lblAccountPrefix.Name = "lblAccountPrefix";
            // 
            // lblGlAccountNumber
            // 
            resources.ApplyResources(appearance17, "appearance16");
            this.lblGlAccountNumber.Appearance = appearance17;
            resources.ApplyResources(this.lblGlAccountNumber, "lblGlAccountNumber");
            this.lblGlAccountNumber.Name = "lblGlAccountNumber";
            // 
            // txtGlAccountNumber
            // 
            resources.ApplyResources(this.txtGlAccountNumber, "txtGlAccountNumber");
            this.txtGlAccountNumber.MaxLength = 10;
            this.txtGlAccountNumber.Name = "txtGlAccountNumber";
            this.txtGlAccountNumber.ValueChanged += new System.EventHandler(this.txtGlAccountNumber_ValueChanged);
            // 
            // RegionForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txtGlAccountNumber);
            this.Controls.Add(this.lblGlAccountNumber);
            this.Controls.Add(this.txtAccountPrefix);
            this.Controls.Add(this.lblAccountPrefix);
            this.Controls.Add(this.gridRegions);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.cmbTimeZone);
            this.Controls.Add(this.lblTimeZone);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.DeleteButtonVisible = true;
            this.Name = "RegionForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.RegionForm_Load);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblTimeZone, 0);
            this.Controls.SetChildIndex(this.cmbTimeZone, 0);
            this.Controls.SetChildIndex(this.chkActive, 0);
            this.Controls.SetChildIndex(this.gridRegions, 0);
            this.Controls.SetChildIndex(this.lblAccountPrefix, 0);
            this.Controls.SetChildIndex(this.txtAccountPrefix, 0);
            this.Controls.SetChildIndex(this.lblGlAccountNumber, 0);
            this.Controls.SetChildIndex(this.txtGlAccountNumber, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRegions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGlAccountNumber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private UltraTextEditor txtDescription;
        private UltraLabel lblDescription;
        private UltraLabel lblTimeZone;
        private UltraComboEditor cmbTimeZone;
        private UltraCheckEditor chkActive;
        private UltraGrid gridRegions;
        private UltraTextEditor txtAccountPrefix;
        private UltraLabel lblAccountPrefix;
        private UltraLabel lblGlAccountNumber;
        private UltraTextEditor txtGlAccountNumber;


    }
}
