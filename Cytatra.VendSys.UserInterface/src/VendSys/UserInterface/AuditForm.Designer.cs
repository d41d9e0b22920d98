namespace Cytatra.VendSys.UserInterface
{
    partial class AuditForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditForm));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.auditGrid = new Cytatra.VendSys.UserControls.CustomListGridMultiBand();
            this.lblExpandAll = new System.Windows.Forms.LinkLabel();
            this.lblCollapseAll = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.auditGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // auditGrid
            // 
            resources.ApplyResources(this.auditGrid, "auditGrid");
            appearance.BackColor = System.Drawing.SystemColors.Window;
            appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.auditGrid.DisplayLayout.Appearance = appearance;
            this.auditGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.auditGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.auditGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.auditGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.auditGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.auditGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.auditGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.auditGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.auditGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.auditGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.auditGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.auditGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.auditGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.auditGrid.DisplayLayout.Override.CellAppearance = appearance13;
            this.auditGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.auditGrid.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.auditGrid.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            resources.ApplyResources(appearance16, "appearance10");
            this.auditGrid.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.auditGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.auditGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.auditGrid.DisplayLayout.Override.RowAppearance = appearance17;
            this.auditGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLight;
            this.auditGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance8;
            this.auditGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.auditGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.auditGrid.Name = "auditGrid";
            this.auditGrid.ReadOnly = true;
            this.auditGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.auditGrid_InitializeLayout);
            // 
            // lblExpandAll
            // 
            resources.ApplyResources(this.lblExpandAll, "lblExpandAll");
            this.lblExpandAll.Name = "lblExpandAll";
            this.lblExpandAll.TabStop = true;
            this.lblExpandAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblExpandAll_LinkClicked);
            // 
            // lblCollapseAll
            // 
            resources.ApplyResources(this.lblCollapseAll, "lblCollapseAll");
            this.lblCollapseAll.Name = "lblCollapseAll";
            this.lblCollapseAll.TabStop = true;
            this.lblCollapseAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblCollapseAll_LinkClicked);
            // 
            // AuditForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblCollapseAll);
            this.Controls.Add(this.lblExpandAll);
            this.Controls.Add(this.auditGrid);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AuditForm";
            ((System.ComponentModel.ISupportInitialize)(this.auditGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UserControls.CustomListGridMultiBand auditGrid;
        private System.Windows.Forms.LinkLabel lblExpandAll;
        private System.Windows.Forms.LinkLabel lblCollapseAll;
    }
}
