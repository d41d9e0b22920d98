namespace Cytatra.VendSys.UserControls
{
    partial class RouteTrackerColumn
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RouteTrackerVisitModel", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisitType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RouteId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StopNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountNumber");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountName");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Location");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssetName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BackorderOption");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Orders");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpenOrders");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Invoices");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Backorders");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderStatus");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BackorderStatus");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatusImage");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Orders", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Location");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RouteId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrderValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBackOrder");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCredit");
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouteTrackerColumn));
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblDriverName = new Infragistics.Win.Misc.UltraLabel();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.lblLastSync = new Infragistics.Win.Misc.UltraLabel();
            this.lblLoggedIn = new Infragistics.Win.Misc.UltraLabel();
            this.fillPanel = new System.Windows.Forms.Panel();
            this.visitsGrid = new CustomListGrid();
            this.routeTrackerVisitModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.statusIcons = new System.Windows.Forms.ImageList(this.components);
            this.headerPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.routeTrackerVisitModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            appearance1.BackColor = System.Drawing.Color.LightGray;
            appearance1.ForeColor = System.Drawing.Color.Navy;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance1;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDescription.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.lblDescription.Location = new System.Drawing.Point(0, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(195, 25);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "Description";
            // 
            // lblDriverName
            // 
            appearance2.ForeColor = System.Drawing.Color.Navy;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblDriverName.Appearance = appearance2;
            this.lblDriverName.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.None;
            this.lblDriverName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDriverName.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lblDriverName.Location = new System.Drawing.Point(0, 25);
            this.lblDriverName.Name = "lblDriverName";
            this.lblDriverName.Size = new System.Drawing.Size(195, 20);
            this.lblDriverName.TabIndex = 1;
            this.lblDriverName.Text = "Driver Name";
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.headerPanel.Controls.Add(this.lblLastSync);
            this.headerPanel.Controls.Add(this.lblLoggedIn);
            this.headerPanel.Controls.Add(this.lblDriverName);
            this.headerPanel.Controls.Add(this.lblDescription);
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(195, 84);
            this.headerPanel.TabIndex = 3;
            // 
            // lblLastSync
            // 
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.lblLastSync.Appearance = appearance3;
            this.lblLastSync.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.None;
            this.lblLastSync.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLastSync.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblLastSync.Location = new System.Drawing.Point(0, 63);
            this.lblLastSync.Name = "lblLastSync";
            this.lblLastSync.Size = new System.Drawing.Size(195, 18);
            this.lblLastSync.TabIndex = 3;
            this.lblLastSync.Text = "Last sync {0}";
            // 
            // lblLoggedIn
            // 
            appearance4.ForeColor = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.lblLoggedIn.Appearance = appearance4;
            this.lblLoggedIn.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.None;
            this.lblLoggedIn.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLoggedIn.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblLoggedIn.Location = new System.Drawing.Point(0, 45);
            this.lblLoggedIn.Name = "lblLoggedIn";
            this.lblLoggedIn.Size = new System.Drawing.Size(195, 18);
            this.lblLoggedIn.TabIndex = 2;
            this.lblLoggedIn.Text = "Login {0}";
            // 
            // fillPanel
            // 
            this.fillPanel.Controls.Add(this.visitsGrid);
            this.fillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillPanel.Location = new System.Drawing.Point(0, 84);
            this.fillPanel.Name = "fillPanel";
            this.fillPanel.Size = new System.Drawing.Size(195, 438);
            this.fillPanel.TabIndex = 4;
            // 
            // visitsGrid
            // 
            this.visitsGrid.AllowDrop = true;
            this.visitsGrid.DataSource = this.routeTrackerVisitModelBindingSource;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.visitsGrid.DisplayLayout.Appearance = appearance5;
            this.visitsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            appearance6.FontData.Name = "Segoe UI";
            appearance6.FontData.SizeInPoints = 8F;
            appearance6.ForeColor = System.Drawing.Color.Maroon;
            appearance6.TextVAlignAsString = "Middle";
            ultraGridColumn5.CellAppearance = appearance6;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 9;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(56, 20);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            appearance7.FontData.BoldAsString = "False";
            appearance7.FontData.Name = "Segoe UI";
            appearance7.FontData.SizeInPoints = 10F;
            appearance7.ForeColor = System.Drawing.Color.Maroon;
            appearance7.TextVAlignAsString = "Middle";
            ultraGridColumn6.CellAppearance = appearance7;
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(132, 20);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 10;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 16;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Editor = null;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Editor = null;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            appearance8.FontData.Name = "Segoe UI Semibold";
            appearance8.ForeColor = System.Drawing.Color.MidnightBlue;
            appearance8.TextVAlignAsString = "Middle";
            ultraGridColumn14.CellAppearance = appearance8;
            ultraGridColumn14.Header.Editor = null;
            ultraGridColumn14.Header.VisiblePosition = 12;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(114, 18);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 7;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            appearance9.FontData.Name = "Segoe UI Semibold";
            appearance9.ForeColor = System.Drawing.Color.MidnightBlue;
            appearance9.TextVAlignAsString = "Middle";
            ultraGridColumn15.CellAppearance = appearance9;
            ultraGridColumn15.Header.Editor = null;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.Editor = null;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.Editor = null;
            ultraGridColumn17.Header.VisiblePosition = 8;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 20);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            ultraGridBand1.Expandable = false;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn18.Header.Editor = null;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn19.Header.Editor = null;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn20.Header.Editor = null;
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn21.Header.Editor = null;
            ultraGridColumn21.Header.VisiblePosition = 3;
            ultraGridColumn22.Header.Editor = null;
            ultraGridColumn22.Header.VisiblePosition = 4;
            ultraGridColumn23.Header.Editor = null;
            ultraGridColumn23.Header.VisiblePosition = 5;
            ultraGridColumn24.Header.Editor = null;
            ultraGridColumn24.Header.VisiblePosition = 6;
            ultraGridColumn25.Header.Editor = null;
            ultraGridColumn25.Header.VisiblePosition = 7;
            ultraGridColumn26.Header.Editor = null;
            ultraGridColumn26.Header.VisiblePosition = 8;
            ultraGridColumn27.Header.Editor = null;
            ultraGridColumn27.Header.VisiblePosition = 9;
            ultraGridColumn28.Header.Editor = null;
            ultraGridColumn28.Header.VisiblePosition = 10;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
            this.visitsGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.visitsGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.visitsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.visitsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.visitsGrid.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.visitsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            this.visitsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.visitsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            this.visitsGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.visitsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.visitsGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.visitsGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.visitsGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.visitsGrid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.visitsGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.visitsGrid.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.visitsGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.visitsGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.visitsGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.visitsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.visitsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.visitsGrid.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.FontData.Name = "Segoe UI";
            appearance14.FontData.SizeInPoints = 10F;
            this.visitsGrid.DisplayLayout.Override.CardCaptionAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.visitsGrid.DisplayLayout.Override.CellAppearance = appearance15;
            this.visitsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.visitsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.visitsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.TextHAlignAsString = "Center";
            this.visitsGrid.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.visitsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.visitsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.Color.Honeydew;
            this.visitsGrid.DisplayLayout.Override.RowAlternateAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.visitsGrid.DisplayLayout.Override.RowAppearance = appearance19;
            this.visitsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.visitsGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.visitsGrid.DisplayLayout.Override.RowSpacingAfter = 5;
            this.visitsGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.visitsGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.visitsGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.visitsGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.visitsGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.visitsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.visitsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.visitsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.visitsGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.visitsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.visitsGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.visitsGrid.Location = new System.Drawing.Point(0, 0);
            this.visitsGrid.Name = "visitsGrid";
            this.visitsGrid.Size = new System.Drawing.Size(195, 438);
            this.visitsGrid.TabIndex = 3;
            this.visitsGrid.Text = "ultraGrid1";
            this.visitsGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.visitsGrid_InitializeRow);
            this.visitsGrid.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.visitsGrid_BeforeEnterEditMode);
            this.visitsGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.visitsGrid_DoubleClickCell);
            this.visitsGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.visitsGrid_DragDrop);
            this.visitsGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.visitsGrid_DragOver);
            this.visitsGrid.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.visitsGrid_QueryContinueDrag);
            this.visitsGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.visitsGrid_MouseDown);
            this.visitsGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.visitsGrid_MouseMove);
            // 
            // routeTrackerVisitModelBindingSource
            // 
            this.routeTrackerVisitModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.RouteTracker.RouteTrackerVisitModel);
            // 
            // statusIcons
            // 
            this.statusIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("statusIcons.ImageStream")));
            this.statusIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.statusIcons.Images.SetKeyName(0, "checkmark-empty.png");
            this.statusIcons.Images.SetKeyName(1, "checkmark-green.png");
            this.statusIcons.Images.SetKeyName(2, "checkmark-orange.png");
            this.statusIcons.Images.SetKeyName(3, "checkmark-red.png");
            // 
            // RouteTrackerColumn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.headerPanel);
            this.Name = "RouteTrackerColumn";
            this.Size = new System.Drawing.Size(195, 522);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RouteTrackerColumn_MouseUp);
            this.headerPanel.ResumeLayout(false);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visitsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.routeTrackerVisitModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraLabel lblDriverName;
        private System.Windows.Forms.Panel headerPanel;
        private Infragistics.Win.Misc.UltraLabel lblLoggedIn;
        private System.Windows.Forms.Panel fillPanel;
        private CustomListGrid visitsGrid;
        private Infragistics.Win.Misc.UltraLabel lblLastSync;
        private System.Windows.Forms.BindingSource routeTrackerVisitModelBindingSource;
        private System.Windows.Forms.ImageList statusIcons;
    }
}
