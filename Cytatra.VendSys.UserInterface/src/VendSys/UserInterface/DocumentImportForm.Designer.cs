namespace Cytatra.VendSys.UserInterface
{
    partial class DocumentImportForm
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

        #region Windows Form Designer generated code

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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentImportForm));
            this.topPanel = new System.Windows.Forms.Panel();
            this.lblHelp = new Infragistics.Win.Misc.UltraLabel();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.mainSplitter = new System.Windows.Forms.SplitContainer();
            this.btnRefreshDocuments = new Infragistics.Win.Misc.UltraButton();
            this.lblUnassignedDocuments = new Infragistics.Win.Misc.UltraLabel();
            this.lstDocuments = new Infragistics.Win.UltraWinListView.UltraListView();
            this.btnRefreshInvoices = new Infragistics.Win.Misc.UltraButton();
            this.gridInvoices = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.lblOpenPurchaseInvoices = new Infragistics.Win.Misc.UltraLabel();
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).BeginInit();
            this.mainSplitter.Panel1.SuspendLayout();
            this.mainSplitter.Panel2.SuspendLayout();
            this.mainSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoices)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.topPanel.Controls.Add(this.lblHelp);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1151, 45);
            this.topPanel.TabIndex = 0;
            // 
            // lblHelp
            // 
            this.lblHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ForeColor = System.Drawing.Color.Red;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblHelp.Appearance = appearance1;
            this.lblHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHelp.Location = new System.Drawing.Point(269, 12);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(870, 21);
            this.lblHelp.TabIndex = 13;
            this.lblHelp.Text = "Drag a document onto an invoice to assign it. Double click a document to view it.";
            // 
            // lblWarehouse
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lblWarehouse.Appearance = appearance2;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(12, 12);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(70, 21);
            this.lblWarehouse.TabIndex = 13;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // cmbWarehouse
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance3;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(88, 12);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = true;
            this.cmbWarehouse.Size = new System.Drawing.Size(175, 21);
            this.cmbWarehouse.TabIndex = 12;
            this.cmbWarehouse.Text = "warehouseCombo1";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // mainSplitter
            // 
            this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitter.Enabled = false;
            this.mainSplitter.Location = new System.Drawing.Point(0, 45);
            this.mainSplitter.Name = "mainSplitter";
            // 
            // mainSplitter.Panel1
            // 
            this.mainSplitter.Panel1.Controls.Add(this.btnDelete);
            this.mainSplitter.Panel1.Controls.Add(this.btnRefreshDocuments);
            this.mainSplitter.Panel1.Controls.Add(this.lblUnassignedDocuments);
            this.mainSplitter.Panel1.Controls.Add(this.lstDocuments);
            // 
            // mainSplitter.Panel2
            // 
            this.mainSplitter.Panel2.Controls.Add(this.btnRefreshInvoices);
            this.mainSplitter.Panel2.Controls.Add(this.gridInvoices);
            this.mainSplitter.Panel2.Controls.Add(this.lblOpenPurchaseInvoices);
            this.mainSplitter.Size = new System.Drawing.Size(1151, 565);
            this.mainSplitter.SplitterDistance = 500;
            this.mainSplitter.TabIndex = 1;
            // 
            // btnRefreshDocuments
            // 
            this.btnRefreshDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.refresh16;
            this.btnRefreshDocuments.Appearance = appearance4;
            this.btnRefreshDocuments.Location = new System.Drawing.Point(422, 2);
            this.btnRefreshDocuments.Name = "btnRefreshDocuments";
            this.btnRefreshDocuments.Size = new System.Drawing.Size(75, 30);
            this.btnRefreshDocuments.TabIndex = 14;
            this.btnRefreshDocuments.Text = "Refresh";
            this.btnRefreshDocuments.Click += new System.EventHandler(this.btnRefreshDocuments_Click);
            // 
            // lblUnassignedDocuments
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.lblUnassignedDocuments.Appearance = appearance5;
            this.lblUnassignedDocuments.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnassignedDocuments.Location = new System.Drawing.Point(12, 6);
            this.lblUnassignedDocuments.Name = "lblUnassignedDocuments";
            this.lblUnassignedDocuments.Size = new System.Drawing.Size(151, 21);
            this.lblUnassignedDocuments.TabIndex = 13;
            this.lblUnassignedDocuments.Text = "Unassigned documents";
            // 
            // lstDocuments
            // 
            this.lstDocuments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.Gainsboro;
            this.lstDocuments.Appearance = appearance6;
            this.lstDocuments.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.lstDocuments.Location = new System.Drawing.Point(3, 33);
            this.lstDocuments.Name = "lstDocuments";
            this.lstDocuments.Size = new System.Drawing.Size(494, 529);
            this.lstDocuments.TabIndex = 0;
            this.lstDocuments.Text = "ultraListView1";
            this.lstDocuments.ViewSettingsIcons.ImageSize = new System.Drawing.Size(300, 400);
            this.lstDocuments.ViewSettingsIcons.ItemSize = new System.Drawing.Size(300, 420);
            this.lstDocuments.ViewSettingsIcons.Spacing = new System.Drawing.Size(10, 10);
            this.lstDocuments.ViewSettingsIcons.TextAreaAlignment = Infragistics.Win.UltraWinListView.TextAreaAlignment.Bottom;
            this.lstDocuments.ViewSettingsThumbnails.ImageSize = new System.Drawing.Size(300, 400);
            this.lstDocuments.ViewSettingsThumbnails.ItemSize = new System.Drawing.Size(-1, -1);
            this.lstDocuments.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.lstDocuments_ItemDoubleClick);
            this.lstDocuments.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.lstDocuments_ItemSelectionChanged);
            this.lstDocuments.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.lstDocuments_QueryContinueDrag);
            this.lstDocuments.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstDocuments_MouseDown);
            this.lstDocuments.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstDocuments_MouseMove);
            this.lstDocuments.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstDocuments_MouseUp);
            this.lstDocuments.Resize += new System.EventHandler(this.lstDocuments_Resize);
            // 
            // btnRefreshInvoices
            // 
            this.btnRefreshInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.refresh16;
            this.btnRefreshInvoices.Appearance = appearance7;
            this.btnRefreshInvoices.Location = new System.Drawing.Point(569, 2);
            this.btnRefreshInvoices.Name = "btnRefreshInvoices";
            this.btnRefreshInvoices.Size = new System.Drawing.Size(75, 30);
            this.btnRefreshInvoices.TabIndex = 14;
            this.btnRefreshInvoices.Text = "Refresh";
            this.btnRefreshInvoices.Click += new System.EventHandler(this.btnRefreshInvoices_Click);
            // 
            // gridInvoices
            // 
            this.gridInvoices.AllowDrop = true;
            this.gridInvoices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridInvoices.DisplayLayout.Appearance = appearance8;
            this.gridInvoices.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridInvoices.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridInvoices.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.gridInvoices.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridInvoices.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.gridInvoices.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridInvoices.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.gridInvoices.DisplayLayout.MaxColScrollRegions = 1;
            this.gridInvoices.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridInvoices.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            this.gridInvoices.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridInvoices.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridInvoices.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridInvoices.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridInvoices.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridInvoices.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridInvoices.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridInvoices.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.gridInvoices.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.gridInvoices.DisplayLayout.Override.CellAppearance = appearance14;
            this.gridInvoices.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridInvoices.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.gridInvoices.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            this.gridInvoices.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.gridInvoices.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridInvoices.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.gridInvoices.DisplayLayout.Override.RowAppearance = appearance17;
            this.gridInvoices.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridInvoices.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridInvoices.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridInvoices.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridInvoices.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.gridInvoices.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridInvoices.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridInvoices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridInvoices.Location = new System.Drawing.Point(3, 33);
            this.gridInvoices.Name = "gridInvoices";
            this.gridInvoices.Size = new System.Drawing.Size(641, 529);
            this.gridInvoices.TabIndex = 14;
            this.gridInvoices.Text = "customListGrid1";
            this.gridInvoices.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridInvoices_InitializeLayout);
            this.gridInvoices.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridInvoices_BeforeEnterEditMode);
            this.gridInvoices.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridInvoices_DoubleClickCell);
            this.gridInvoices.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.gridInvoices_MouseEnterElement);
            this.gridInvoices.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.gridInvoices_MouseLeaveElement);
            this.gridInvoices.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridInvoices_DragDrop);
            this.gridInvoices.DragOver += new System.Windows.Forms.DragEventHandler(this.gridInvoices_DragOver);
            // 
            // lblOpenPurchaseInvoices
            // 
            appearance19.TextHAlignAsString = "Left";
            appearance19.TextVAlignAsString = "Middle";
            this.lblOpenPurchaseInvoices.Appearance = appearance19;
            this.lblOpenPurchaseInvoices.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOpenPurchaseInvoices.Location = new System.Drawing.Point(12, 6);
            this.lblOpenPurchaseInvoices.Name = "lblOpenPurchaseInvoices";
            this.lblOpenPurchaseInvoices.Size = new System.Drawing.Size(151, 21);
            this.lblOpenPurchaseInvoices.TabIndex = 13;
            this.lblOpenPurchaseInvoices.Text = "Open purchase invoices";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.RedCross;
            this.btnDelete.Appearance = appearance20;
            this.btnDelete.Location = new System.Drawing.Point(341, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 30);
            this.btnDelete.TabIndex = 14;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // DocumentImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1151, 610);
            this.Controls.Add(this.mainSplitter);
            this.Controls.Add(this.topPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DocumentImportForm";
            this.Text = "Document Import";
            this.Load += new System.EventHandler(this.DocumentImportForm_Load);
            this.Shown += new System.EventHandler(this.DocumentImportForm_Shown);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.mainSplitter.Panel1.ResumeLayout(false);
            this.mainSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).EndInit();
            this.mainSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lstDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoices)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.SplitContainer mainSplitter;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.UltraWinListView.UltraListView lstDocuments;
        private Infragistics.Win.Misc.UltraLabel lblUnassignedDocuments;
        private Cytatra.VendSys.UserControls.CustomListGrid gridInvoices;
        private Infragistics.Win.Misc.UltraLabel lblOpenPurchaseInvoices;
        private Infragistics.Win.Misc.UltraLabel lblHelp;
        private Infragistics.Win.Misc.UltraButton btnRefreshDocuments;
        private Infragistics.Win.Misc.UltraButton btnRefreshInvoices;
        private Infragistics.Win.Misc.UltraButton btnDelete;
    }
}
