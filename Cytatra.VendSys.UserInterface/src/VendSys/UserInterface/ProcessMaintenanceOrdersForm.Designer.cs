namespace Cytatra.VendSys.UserInterface
{
    partial class ProcessMaintenanceOrdersForm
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessMaintenanceOrdersForm));
            this.topPanel = new Infragistics.Win.Misc.UltraPanel();
            this.dtpToDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.dtpFromDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkIncludeOpenPriorOrders = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnLoad = new Infragistics.Win.Misc.UltraButton();
            this.btnCreatePicks = new Infragistics.Win.Misc.UltraButton();
            this.lblDate = new Infragistics.Win.Misc.UltraLabel();
            this.fillPanel = new Infragistics.Win.Misc.UltraPanel();
            this.gridPicks = new Cytatra.VendSys.UserControls.CustomListGridMultiBand();
            this.topPanel.ClientArea.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOpenPriorOrders)).BeginInit();
            this.fillPanel.ClientArea.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPicks)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            // 
            // topPanel.ClientArea
            // 
            this.topPanel.ClientArea.Controls.Add(this.dtpToDate);
            this.topPanel.ClientArea.Controls.Add(this.dtpFromDate);
            this.topPanel.ClientArea.Controls.Add(this.ultraLabel1);
            this.topPanel.ClientArea.Controls.Add(this.chkIncludeOpenPriorOrders);
            this.topPanel.ClientArea.Controls.Add(this.btnLoad);
            this.topPanel.ClientArea.Controls.Add(this.btnCreatePicks);
            this.topPanel.ClientArea.Controls.Add(this.lblDate);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(786, 100);
            this.topPanel.TabIndex = 1;
            // 
            // dtpToDate
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Appearance = appearance1;
            this.dtpToDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Location = new System.Drawing.Point(96, 41);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(88, 21);
            this.dtpToDate.TabIndex = 67;
            // 
            // dtpFromDate
            // 
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Appearance = appearance48;
            this.dtpFromDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Location = new System.Drawing.Point(96, 16);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(88, 21);
            this.dtpFromDate.TabIndex = 66;
            // 
            // ultraLabel1
            // 
            appearance49.TextHAlignAsString = "Right";
            appearance49.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance49;
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(15, 41);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(75, 21);
            this.ultraLabel1.TabIndex = 10;
            this.ultraLabel1.Text = "To Date:";
            // 
            // chkIncludeOpenPriorOrders
            // 
            this.chkIncludeOpenPriorOrders.Checked = true;
            this.chkIncludeOpenPriorOrders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeOpenPriorOrders.Location = new System.Drawing.Point(37, 68);
            this.chkIncludeOpenPriorOrders.Name = "chkIncludeOpenPriorOrders";
            this.chkIncludeOpenPriorOrders.Size = new System.Drawing.Size(147, 20);
            this.chkIncludeOpenPriorOrders.TabIndex = 4;
            this.chkIncludeOpenPriorOrders.Text = "Include open prior orders";
            // 
            // btnLoad
            // 
            this.btnLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance50.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.bigplaybutton;
            this.btnLoad.Appearance = appearance50;
            this.btnLoad.ImageSize = new System.Drawing.Size(20, 20);
            this.btnLoad.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLoad.Location = new System.Drawing.Point(520, 11);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(124, 32);
            this.btnLoad.TabIndex = 8;
            this.btnLoad.Text = "Load Orders";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnCreatePicks
            // 
            this.btnCreatePicks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance51.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.save16;
            this.btnCreatePicks.Appearance = appearance51;
            this.btnCreatePicks.Enabled = false;
            this.btnCreatePicks.ImageSize = new System.Drawing.Size(20, 20);
            this.btnCreatePicks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCreatePicks.Location = new System.Drawing.Point(650, 11);
            this.btnCreatePicks.Name = "btnCreatePicks";
            this.btnCreatePicks.Size = new System.Drawing.Size(124, 32);
            this.btnCreatePicks.TabIndex = 9;
            this.btnCreatePicks.Text = "Create Orders";
            this.btnCreatePicks.Click += new System.EventHandler(this.btnCreatePicks_Click);
            // 
            // lblDate
            // 
            appearance62.TextHAlignAsString = "Right";
            appearance62.TextVAlignAsString = "Middle";
            this.lblDate.Appearance = appearance62;
            this.lblDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDate.Location = new System.Drawing.Point(15, 14);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(75, 21);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "From Date:";
            // 
            // fillPanel
            // 
            // 
            // fillPanel.ClientArea
            // 
            this.fillPanel.ClientArea.Controls.Add(this.gridPicks);
            this.fillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillPanel.Location = new System.Drawing.Point(0, 100);
            this.fillPanel.Name = "fillPanel";
            this.fillPanel.Size = new System.Drawing.Size(786, 361);
            this.fillPanel.TabIndex = 5;
            // 
            // gridPicks
            // 
            appearance52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance52.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPicks.DisplayLayout.Appearance = appearance52;
            this.gridPicks.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridPicks.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridPicks.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPicks.DisplayLayout.GroupByBox.Appearance = appearance53;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPicks.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
            this.gridPicks.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance55.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance55.BackColor2 = System.Drawing.SystemColors.Control;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPicks.DisplayLayout.GroupByBox.PromptAppearance = appearance55;
            this.gridPicks.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPicks.DisplayLayout.MaxRowScrollRegions = 1;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPicks.DisplayLayout.Override.ActiveCellAppearance = appearance56;
            this.gridPicks.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridPicks.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridPicks.DisplayLayout.Override.AllowMultiCellOperations = ((Infragistics.Win.UltraWinGrid.AllowMultiCellOperation)(2147483646));
            this.gridPicks.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridPicks.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridPicks.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridPicks.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridPicks.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            this.gridPicks.DisplayLayout.Override.CardAreaAppearance = appearance57;
            appearance58.BorderColor = System.Drawing.Color.Silver;
            appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridPicks.DisplayLayout.Override.CellAppearance = appearance58;
            this.gridPicks.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridPicks.DisplayLayout.Override.CellPadding = 0;
            appearance59.BackColor = System.Drawing.SystemColors.Control;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPicks.DisplayLayout.Override.GroupByRowAppearance = appearance59;
            appearance60.TextHAlignAsString = "Center";
            this.gridPicks.DisplayLayout.Override.HeaderAppearance = appearance60;
            this.gridPicks.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPicks.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            this.gridPicks.DisplayLayout.Override.RowAppearance = appearance61;
            this.gridPicks.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPicks.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridPicks.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridPicks.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridPicks.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.gridPicks.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridPicks.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance63.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridPicks.DisplayLayout.Override.TemplateAddRowAppearance = appearance63;
            this.gridPicks.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridPicks.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPicks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPicks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridPicks.Location = new System.Drawing.Point(0, 0);
            this.gridPicks.Name = "gridPicks";
            this.gridPicks.ReadOnly = true;
            this.gridPicks.Size = new System.Drawing.Size(786, 361);
            this.gridPicks.TabIndex = 1;
            this.gridPicks.Text = "ultraGrid1";
            this.gridPicks.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPicks_InitializeLayout);
            this.gridPicks.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridPicks_InitializeRow);
            this.gridPicks.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridPicks_ClickCell);
            // 
            // ProcessMaintenanceOrdersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(786, 461);
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.topPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(550, 300);
            this.Name = "ProcessMaintenanceOrdersForm";
            this.Text = "Process Maintenance Orders";
            this.topPanel.ClientArea.ResumeLayout(false);
            this.topPanel.ClientArea.PerformLayout();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOpenPriorOrders)).EndInit();
            this.fillPanel.ClientArea.ResumeLayout(false);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPicks)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel topPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeOpenPriorOrders;
        private Infragistics.Win.Misc.UltraButton btnLoad;
        private Infragistics.Win.Misc.UltraButton btnCreatePicks;
        private Infragistics.Win.Misc.UltraLabel lblDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel fillPanel;
        private UserControls.CustomListGridMultiBand gridPicks;
        private UserControls.CustomDateTimeEditor dtpToDate;
        private UserControls.CustomDateTimeEditor dtpFromDate;
    }
}
