namespace Cytatra.VendSys.UserControls
{
    partial class FoodProductionDetailColumn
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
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
            this.headerPanel = new System.Windows.Forms.Panel();
            this.lblProductionLine = new Infragistics.Win.Misc.UltraLabel();
            this.fillPanel = new System.Windows.Forms.Panel();
            this.gridProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.headerPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.headerPanel.Controls.Add(this.lblProductionLine);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(208, 25);
            this.headerPanel.TabIndex = 4;
            // 
            // lblProductionLine
            // 
            appearance1.BackColor = System.Drawing.Color.LightGray;
            appearance1.ForeColor = System.Drawing.Color.Navy;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblProductionLine.Appearance = appearance1;
            this.lblProductionLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProductionLine.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblProductionLine.Location = new System.Drawing.Point(0, 0);
            this.lblProductionLine.Name = "lblProductionLine";
            this.lblProductionLine.Size = new System.Drawing.Size(208, 25);
            this.lblProductionLine.TabIndex = 0;
            this.lblProductionLine.Text = "Production Line";
            // 
            // fillPanel
            // 
            this.fillPanel.Controls.Add(this.gridProducts);
            this.fillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillPanel.Location = new System.Drawing.Point(0, 25);
            this.fillPanel.Name = "fillPanel";
            this.fillPanel.Size = new System.Drawing.Size(208, 497);
            this.fillPanel.TabIndex = 5;
            // 
            // gridProducts
            // 
            this.gridProducts.AllowDrop = true;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridProducts.DisplayLayout.Appearance = appearance2;
            this.gridProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.DefaultSelectedBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProducts.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridProducts.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridProducts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridProducts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProducts.DisplayLayout.Override.CellAppearance = appearance7;
            this.gridProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridProducts.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.gridProducts.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.gridProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.AlphaLevel = ((short)(30));
            appearance10.BackColor = System.Drawing.Color.Green;
            appearance10.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
            appearance10.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance10.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
            this.gridProducts.DisplayLayout.Override.HotTrackRowAppearance = appearance10;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.gridProducts.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.gridProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridProducts.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.gridProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridProducts.Location = new System.Drawing.Point(0, 0);
            this.gridProducts.Name = "gridProducts";
            this.gridProducts.Size = new System.Drawing.Size(208, 497);
            this.gridProducts.TabIndex = 17;
            this.gridProducts.Text = "ultraGrid1";
            this.gridProducts.AfterCellActivate += new System.EventHandler(this.gridProducts_AfterCellActivate);
            this.gridProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProducts_InitializeLayout);
            this.gridProducts.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridProducts_InitializeRow);
            this.gridProducts.AfterRowActivate += new System.EventHandler(this.gridProducts_AfterRowActivate);
            this.gridProducts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridProducts_BeforeCellActivate);
            this.gridProducts.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.gridProducts_BeforeRowDeactivate);
            this.gridProducts.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.gridProducts_SelectionDrag);
            this.gridProducts.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridProducts_ClickCell);
            this.gridProducts.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridProducts_DragDrop);
            this.gridProducts.DragOver += new System.Windows.Forms.DragEventHandler(this.gridProducts_DragOver);
            this.gridProducts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridProducts_MouseDown);
            this.gridProducts.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridProducts_MouseMove);
            this.gridProducts.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridProducts_MouseUp);
            // 
            // FoodProductionDetailColumn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.headerPanel);
            this.Name = "FoodProductionDetailColumn";
            this.Size = new System.Drawing.Size(208, 522);
            this.headerPanel.ResumeLayout(false);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel headerPanel;
        private Infragistics.Win.Misc.UltraLabel lblProductionLine;
        private System.Windows.Forms.Panel fillPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridProducts;
    }
}
