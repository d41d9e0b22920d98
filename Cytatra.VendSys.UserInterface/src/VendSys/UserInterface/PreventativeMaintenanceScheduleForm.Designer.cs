namespace Cytatra.VendSys.UserInterface
{
    partial class PreventativeMaintenanceScheduleForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreventativeMaintenanceScheduleForm));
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
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.gridSchedules = new Cytatra.VendSys.UserControls.CustomListGridMultiBand();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbTechnician = new Cytatra.VendSys.UserControls.TechnicianComboBox();
            this.lblTechnician = new Infragistics.Win.Misc.UltraLabel();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpToDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.chkLoadAll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.btnLoadSchedules = new Infragistics.Win.Misc.UltraButton();
            this.lblTask = new Infragistics.Win.Misc.UltraLabel();
            this.cmbServiceTask = new Cytatra.VendSys.UserControls.ServiceTaskComboBox();
            this.chkShowUncompleted = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.btnCreateSalesOrders = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSchedules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTechnician)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServiceTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowUncompleted)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(916, 464);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(997, 464);
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Location = new System.Drawing.Point(12, 469);
            this.lblUserUpdate.Size = new System.Drawing.Size(898, 21);
            this.lblUserUpdate.Text = "";
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            this.images.Images.SetKeyName(1, "warning16.png");
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.gridSchedules);
            this.ultraPanel2.Location = new System.Drawing.Point(0, 119);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1084, 339);
            this.ultraPanel2.TabIndex = 6;
            // 
            // gridSchedules
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridSchedules.DisplayLayout.Appearance = appearance1;
            this.gridSchedules.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridSchedules.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridSchedules.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSchedules.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSchedules.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridSchedules.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSchedules.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridSchedules.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSchedules.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridSchedules.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.gridSchedules.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridSchedules.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridSchedules.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridSchedules.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridSchedules.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridSchedules.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridSchedules.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridSchedules.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.gridSchedules.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridSchedules.DisplayLayout.Override.CellAppearance = appearance7;
            this.gridSchedules.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridSchedules.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSchedules.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Center";
            this.gridSchedules.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.gridSchedules.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSchedules.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.gridSchedules.DisplayLayout.Override.RowAppearance = appearance10;
            this.gridSchedules.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSchedules.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridSchedules.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSchedules.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSchedules.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSchedules.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridSchedules.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridSchedules.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.gridSchedules.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridSchedules.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSchedules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSchedules.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridSchedules.Location = new System.Drawing.Point(0, 0);
            this.gridSchedules.Name = "gridSchedules";
            this.gridSchedules.Size = new System.Drawing.Size(1084, 339);
            this.gridSchedules.TabIndex = 7;
            this.gridSchedules.Text = "ultraGrid1";
            this.gridSchedules.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.gridSchedules.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridSchedules_AfterCellUpdate);
            this.gridSchedules.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSchedules_InitializeLayout);
            this.gridSchedules.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridSchedules_InitializeRow);
            this.gridSchedules.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridSchedules_CellChange);
            this.gridSchedules.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridSchedules_BeforeCellActivate);
            this.gridSchedules.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridSchedules_ClickCell);
            // 
            // cmbWarehouse
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance12;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(91, 16);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(175, 21);
            this.cmbWarehouse.TabIndex = 3;
            this.cmbWarehouse.Text = "warehouseCombo1";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.lblWarehouse.Appearance = appearance13;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(11, 16);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(74, 21);
            this.lblWarehouse.TabIndex = 4;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // lblRoute
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.lblRoute.Appearance = appearance14;
            this.lblRoute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRoute.Location = new System.Drawing.Point(11, 39);
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Size = new System.Drawing.Size(74, 21);
            this.lblRoute.TabIndex = 5;
            this.lblRoute.Text = "Route:";
            // 
            // cmbRoute
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance15;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Location = new System.Drawing.Point(91, 39);
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.Size = new System.Drawing.Size(175, 21);
            this.cmbRoute.TabIndex = 6;
            this.cmbRoute.Text = "0";
            // 
            // cmbTechnician
            // 
            appearance16.BackColor = System.Drawing.Color.White;
            this.cmbTechnician.Appearance = appearance16;
            this.cmbTechnician.BackColor = System.Drawing.Color.White;
            this.cmbTechnician.IntValue = 0;
            this.cmbTechnician.Item = null;
            this.cmbTechnician.LoadOnDemand = false;
            this.cmbTechnician.Location = new System.Drawing.Point(91, 62);
            this.cmbTechnician.Name = "cmbTechnician";
            this.cmbTechnician.Size = new System.Drawing.Size(175, 21);
            this.cmbTechnician.TabIndex = 7;
            this.cmbTechnician.Text = "0";
            // 
            // lblTechnician
            // 
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.lblTechnician.Appearance = appearance17;
            this.lblTechnician.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTechnician.Location = new System.Drawing.Point(11, 62);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(74, 21);
            this.lblTechnician.TabIndex = 8;
            this.lblTechnician.Text = "Technician:";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFromDate.Location = new System.Drawing.Point(496, 19);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(59, 13);
            this.lblFromDate.TabIndex = 64;
            this.lblFromDate.Text = "From Date:";
            // 
            // dtpFromDate
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Appearance = appearance18;
            this.dtpFromDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Location = new System.Drawing.Point(561, 15);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(88, 21);
            this.dtpFromDate.TabIndex = 65;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblToDate.Location = new System.Drawing.Point(506, 42);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(49, 13);
            this.lblToDate.TabIndex = 66;
            this.lblToDate.Text = "To Date:";
            // 
            // dtpToDate
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Appearance = appearance19;
            this.dtpToDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Location = new System.Drawing.Point(561, 38);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(88, 21);
            this.dtpToDate.TabIndex = 67;
            // 
            // chkLoadAll
            // 
            this.chkLoadAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.TextHAlignAsString = "Right";
            this.chkLoadAll.Appearance = appearance20;
            this.chkLoadAll.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLoadAll.Location = new System.Drawing.Point(997, 76);
            this.chkLoadAll.Name = "chkLoadAll";
            this.chkLoadAll.Size = new System.Drawing.Size(75, 20);
            this.chkLoadAll.TabIndex = 68;
            this.chkLoadAll.Text = "Load All";
            // 
            // btnLoadSchedules
            // 
            this.btnLoadSchedules.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.bigplaybutton;
            this.btnLoadSchedules.Appearance = appearance21;
            this.btnLoadSchedules.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLoadSchedules.Location = new System.Drawing.Point(893, 16);
            this.btnLoadSchedules.Name = "btnLoadSchedules";
            this.btnLoadSchedules.Size = new System.Drawing.Size(183, 28);
            this.btnLoadSchedules.TabIndex = 69;
            this.btnLoadSchedules.Text = "Load Schedules";
            this.btnLoadSchedules.Click += new System.EventHandler(this.btnLoadSchedules_Click);
            // 
            // lblTask
            // 
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.lblTask.Appearance = appearance22;
            this.lblTask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTask.Location = new System.Drawing.Point(272, 16);
            this.lblTask.Name = "lblTask";
            this.lblTask.Size = new System.Drawing.Size(37, 21);
            this.lblTask.TabIndex = 70;
            this.lblTask.Text = "Task:";
            // 
            // cmbServiceTask
            // 
            appearance23.BackColor = System.Drawing.Color.White;
            this.cmbServiceTask.Appearance = appearance23;
            this.cmbServiceTask.BackColor = System.Drawing.Color.White;
            this.cmbServiceTask.IntValue = 0;
            this.cmbServiceTask.Item = null;
            this.cmbServiceTask.LoadOnDemand = false;
            this.cmbServiceTask.Location = new System.Drawing.Point(316, 16);
            this.cmbServiceTask.Name = "cmbServiceTask";
            this.cmbServiceTask.Size = new System.Drawing.Size(175, 21);
            this.cmbServiceTask.TabIndex = 71;
            this.cmbServiceTask.Text = "0";
            // 
            // chkShowUncompleted
            // 
            this.chkShowUncompleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance24.TextHAlignAsString = "Right";
            this.chkShowUncompleted.Appearance = appearance24;
            this.chkShowUncompleted.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowUncompleted.Location = new System.Drawing.Point(938, 94);
            this.chkShowUncompleted.Name = "chkShowUncompleted";
            this.chkShowUncompleted.Size = new System.Drawing.Size(134, 20);
            this.chkShowUncompleted.TabIndex = 72;
            this.chkShowUncompleted.Text = "Show Uncompleted";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.btnCreateSalesOrders);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGroupBox1);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkShowUncompleted);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbServiceTask);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTask);
            this.ultraPanel1.ClientArea.Controls.Add(this.btnLoadSchedules);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkLoadAll);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpToDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblToDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.dtpFromDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblFromDate);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblTechnician);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbTechnician);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbRoute);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblRoute);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblWarehouse);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbWarehouse);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1084, 118);
            this.ultraPanel1.TabIndex = 5;
            // 
            // btnCreateSalesOrders
            // 
            this.btnCreateSalesOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.newrecord;
            this.btnCreateSalesOrders.Appearance = appearance25;
            this.btnCreateSalesOrders.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCreateSalesOrders.Location = new System.Drawing.Point(893, 46);
            this.btnCreateSalesOrders.Name = "btnCreateSalesOrders";
            this.btnCreateSalesOrders.Size = new System.Drawing.Size(183, 28);
            this.btnCreateSalesOrders.TabIndex = 74;
            this.btnCreateSalesOrders.Text = "Process Maintenance Orders";
            this.btnCreateSalesOrders.Click += new System.EventHandler(this.btnCreateSalesOrders_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraPanel3);
            this.ultraGroupBox1.Controls.Add(this.ultraPanel4);
            this.ultraGroupBox1.Location = new System.Drawing.Point(712, 7);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(175, 59);
            this.ultraGroupBox1.TabIndex = 73;
            this.ultraGroupBox1.Text = "Key";
            // 
            // ultraLabel3
            // 
            appearance26.TextHAlignAsString = "Left";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance26;
            this.ultraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel3.Location = new System.Drawing.Point(36, 34);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(129, 23);
            this.ultraLabel3.TabIndex = 21;
            this.ultraLabel3.Text = "- Account closed";
            // 
            // ultraLabel2
            // 
            appearance27.TextHAlignAsString = "Left";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance27;
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(36, 13);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(129, 23);
            this.ultraLabel2.TabIndex = 20;
            this.ultraLabel2.Text = "- Route visit scheduled";
            // 
            // ultraPanel3
            // 
            appearance28.BackColor = System.Drawing.Color.LightGreen;
            this.ultraPanel3.Appearance = appearance28;
            this.ultraPanel3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPanel3.Location = new System.Drawing.Point(14, 18);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(16, 16);
            this.ultraPanel3.TabIndex = 18;
            // 
            // ultraPanel4
            // 
            appearance29.BackColor = System.Drawing.Color.LightCoral;
            this.ultraPanel4.Appearance = appearance29;
            this.ultraPanel4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPanel4.Location = new System.Drawing.Point(14, 39);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(16, 16);
            this.ultraPanel4.TabIndex = 19;
            // 
            // PreventativeMaintenanceScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1084, 499);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.DeleteButtonVisible = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1040, 300);
            this.Name = "PreventativeMaintenanceScheduleForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Text = "Preventative Maintenance Schedule";
            this.Load += new System.EventHandler(this.PreventativeMaintenanceScheduleForm_Load);
            this.Controls.SetChildIndex(this.ultraPanel1, 0);
            this.Controls.SetChildIndex(this.ultraPanel2, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSchedules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTechnician)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoadAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServiceTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowUncompleted)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Cytatra.VendSys.UserControls.CustomListGridMultiBand gridSchedules;
        private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
        private Cytatra.VendSys.UserControls.TechnicianComboBox cmbTechnician;
        private Infragistics.Win.Misc.UltraLabel lblTechnician;
        private System.Windows.Forms.Label lblFromDate;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private Cytatra.VendSys.UserControls.CustomDateTimeEditor dtpToDate;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLoadAll;
        private Infragistics.Win.Misc.UltraButton btnLoadSchedules;
        private Infragistics.Win.Misc.UltraLabel lblTask;
        private Cytatra.VendSys.UserControls.ServiceTaskComboBox cmbServiceTask;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowUncompleted;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraButton btnCreateSalesOrders;
    }
}
