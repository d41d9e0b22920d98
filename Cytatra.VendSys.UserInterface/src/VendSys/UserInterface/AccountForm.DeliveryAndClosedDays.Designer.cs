namespace Cytatra.VendSys.UserInterface
{
    public partial class AccountForm
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountForm));
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance136 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance137 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance138 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance139 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance140 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance141 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance142 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance143 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance145 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance146 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance147 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance148 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance149 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance150 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance151 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance152 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance153 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance154 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance155 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance156 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance157 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance158 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance159 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance160 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance161 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance162 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance163 = new Infragistics.Win.Appearance();
            this.txtNotes.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.txtNotes_LinkClicked);
            this.txtNotes.TextChanged += new System.EventHandler(this.txtNotes_ValueChanged);
            //
            // lblNotes
            //
            appearance102.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance102, "appearance102");
            this.lblNotes.Appearance = appearance102;
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Name = "lblNotes";
            //
            // grpNewInstructions
            //
            resources.ApplyResources(this.grpNewInstructions, "grpNewInstructions");
            this.grpNewInstructions.Controls.Add(this.cmbLocation);
            this.grpNewInstructions.Controls.Add(this.btnModifyDeliveryInstructions);
            this.grpNewInstructions.Controls.Add(this.dtpNewDeliveryExpiryDate);
            this.grpNewInstructions.Controls.Add(this.txtNewDeliveryInstructions);
            this.grpNewInstructions.Controls.Add(this.lblDeliveryInstructions);
            this.grpNewInstructions.Controls.Add(this.lblExpires);
            this.grpNewInstructions.Controls.Add(this.lblLocation);
            this.grpNewInstructions.Controls.Add(this.lblDeliveryType);
            this.grpNewInstructions.Controls.Add(this.cmbDeliveryType);
            this.grpNewInstructions.Controls.Add(this.btnAddDeliveryInstructions);
            this.grpNewInstructions.Name = "grpNewInstructions";
            //
            // cmbLocation
            //
            this.cmbLocation.AllowAddNew = true;
            appearance103.BackColor = System.Drawing.Color.White;
            this.cmbLocation.Appearance = appearance103;
            this.cmbLocation.BackColor = System.Drawing.Color.White;
            this.cmbLocation.DisplayMember = "DisplayDescription";
            this.cmbLocation.IntValue = 0;
            this.cmbLocation.Item = null;
            this.cmbLocation.LoadOnDemand = false;
            resources.ApplyResources(this.cmbLocation, "cmbLocation");
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.ValueMember = "Id";
            //
            // btnModifyDeliveryInstructions
            //
            resources.ApplyResources(this.btnModifyDeliveryInstructions, "btnModifyDeliveryInstructions");
            this.btnModifyDeliveryInstructions.Name = "btnModifyDeliveryInstructions";
            this.btnModifyDeliveryInstructions.Click += new System.EventHandler(this.btnModifyDeliveryInstructions_Click);
            //
            // dtpNewDeliveryExpiryDate
            //
            this.dtpNewDeliveryExpiryDate.DateTime = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpNewDeliveryExpiryDate, "dtpNewDeliveryExpiryDate");
            this.dtpNewDeliveryExpiryDate.MaxDate = new System.DateTime(2078, 1, 1, 0, 0, 0, 0);
            this.dtpNewDeliveryExpiryDate.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dtpNewDeliveryExpiryDate.Name = "dtpNewDeliveryExpiryDate";
            this.dtpNewDeliveryExpiryDate.Value = new System.DateTime(2014, 10, 21, 0, 0, 0, 0);
            //
            // txtNewDeliveryInstructions
            //
            resources.ApplyResources(this.txtNewDeliveryInstructions, "txtNewDeliveryInstructions");
            this.txtNewDeliveryInstructions.Name = "txtNewDeliveryInstructions";
            //
            // lblDeliveryInstructions
            //
            appearance104.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance104, "appearance104");
            this.lblDeliveryInstructions.Appearance = appearance104;
            resources.ApplyResources(this.lblDeliveryInstructions, "lblDeliveryInstructions");
            this.lblDeliveryInstructions.Name = "lblDeliveryInstructions";
            //
            // lblExpires
            //
            appearance105.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance105, "appearance105");
            this.lblExpires.Appearance = appearance105;
            resources.ApplyResources(this.lblExpires, "lblExpires");
            this.lblExpires.Name = "lblExpires";
            //
            // lblLocation
            //
            appearance106.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance106, "appearance106");
            this.lblLocation.Appearance = appearance106;
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Name = "lblLocation";
            //
            // lblDeliveryType
            //
            appearance107.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance107, "appearance107");
            this.lblDeliveryType.Appearance = appearance107;
            resources.ApplyResources(this.lblDeliveryType, "lblDeliveryType");
            this.lblDeliveryType.Name = "lblDeliveryType";
            //
            // cmbDeliveryType
            //
            appearance108.BackColor = System.Drawing.Color.White;
            this.cmbDeliveryType.Appearance = appearance108;
            this.cmbDeliveryType.BackColor = System.Drawing.Color.White;
            this.cmbDeliveryType.IntValue = 0;
            this.cmbDeliveryType.Item = null;
            this.cmbDeliveryType.LoadOnDemand = false;
            resources.ApplyResources(this.cmbDeliveryType, "cmbDeliveryType");
            this.cmbDeliveryType.Name = "cmbDeliveryType";
            //
            // btnAddDeliveryInstructions
            //
            resources.ApplyResources(this.btnAddDeliveryInstructions, "btnAddDeliveryInstructions");
            this.btnAddDeliveryInstructions.Name = "btnAddDeliveryInstructions";
            this.btnAddDeliveryInstructions.Click += new System.EventHandler(this.btnAddDeliveryInstructions_Click);
            //
            // btnRemoveDeliveryInstructions
            //
            resources.ApplyResources(this.btnRemoveDeliveryInstructions, "btnRemoveDeliveryInstructions");
            this.btnRemoveDeliveryInstructions.Name = "btnRemoveDeliveryInstructions";
            this.btnRemoveDeliveryInstructions.Click += new System.EventHandler(this.btnRemoveDeliveryInstructions_Click);
            //
            // gridDeliveryInstructions
            //
            resources.ApplyResources(this.gridDeliveryInstructions, "gridDeliveryInstructions");
            appearance109.BackColor = System.Drawing.SystemColors.Window;
            appearance109.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridDeliveryInstructions.DisplayLayout.Appearance = appearance109;
            this.gridDeliveryInstructions.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridDeliveryInstructions.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridDeliveryInstructions.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance110.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance110.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance110.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance110.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDeliveryInstructions.DisplayLayout.GroupByBox.Appearance = appearance110;
            appearance111.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDeliveryInstructions.DisplayLayout.GroupByBox.BandLabelAppearance = appearance111;
            this.gridDeliveryInstructions.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance112.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance112.BackColor2 = System.Drawing.SystemColors.Control;
            appearance112.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance112.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridDeliveryInstructions.DisplayLayout.GroupByBox.PromptAppearance = appearance112;
            this.gridDeliveryInstructions.DisplayLayout.MaxColScrollRegions = 1;
            this.gridDeliveryInstructions.DisplayLayout.MaxRowScrollRegions = 1;
            appearance113.BackColor = System.Drawing.SystemColors.Window;
            appearance113.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridDeliveryInstructions.DisplayLayout.Override.ActiveCellAppearance = appearance113;
            appearance114.BackColor = System.Drawing.SystemColors.Highlight;
            appearance114.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridDeliveryInstructions.DisplayLayout.Override.ActiveRowAppearance = appearance114;
            this.gridDeliveryInstructions.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridDeliveryInstructions.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridDeliveryInstructions.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridDeliveryInstructions.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridDeliveryInstructions.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridDeliveryInstructions.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance115.BackColor = System.Drawing.SystemColors.Window;
            this.gridDeliveryInstructions.DisplayLayout.Override.CardAreaAppearance = appearance115;
            appearance116.BorderColor = System.Drawing.Color.Silver;
            appearance116.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridDeliveryInstructions.DisplayLayout.Override.CellAppearance = appearance116;
            this.gridDeliveryInstructions.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridDeliveryInstructions.DisplayLayout.Override.CellPadding = 0;
            appearance117.BackColor = System.Drawing.SystemColors.Control;
            appearance117.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance117.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance117.BorderColor = System.Drawing.SystemColors.Window;
            this.gridDeliveryInstructions.DisplayLayout.Override.GroupByRowAppearance = appearance117;
            this.gridDeliveryInstructions.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridDeliveryInstructions.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance118.BackColor = System.Drawing.SystemColors.Window;
            appearance118.BorderColor = System.Drawing.Color.Silver;
            this.gridDeliveryInstructions.DisplayLayout.Override.RowAppearance = appearance118;
            this.gridDeliveryInstructions.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridDeliveryInstructions.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridDeliveryInstructions.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridDeliveryInstructions.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridDeliveryInstructions.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance119.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridDeliveryInstructions.DisplayLayout.Override.TemplateAddRowAppearance = appearance119;
            this.gridDeliveryInstructions.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridDeliveryInstructions.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridDeliveryInstructions.Name = "gridDeliveryInstructions";
            this.gridDeliveryInstructions.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridDeliveryInstructions_InitializeLayout);
            this.gridDeliveryInstructions.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.gridDeliveryInstructions_AfterSelectChange);
            this.gridDeliveryInstructions.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridDeliveryInstructions_DoubleClickCell);
            //
            // ultraLabel11
            //
            appearance120.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance120;
            resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
            this.ultraLabel11.Name = "ultraLabel11";
            //
            // tabClosedDays
            //
            this.tabClosedDays.Controls.Add(this.btnRemoveClosedDay);
            this.tabClosedDays.Controls.Add(this.btnAddClosedDay);
            this.tabClosedDays.Controls.Add(this.gridClosedPeriods);
            this.tabClosedDays.Controls.Add(this.gridHolidays);
            this.tabClosedDays.Controls.Add(this.chkWednesday);
            this.tabClosedDays.Controls.Add(this.chkThursday);
            this.tabClosedDays.Controls.Add(this.chkSaturday);
            this.tabClosedDays.Controls.Add(this.chkSunday);
            this.tabClosedDays.Controls.Add(this.chkTuesday);
            this.tabClosedDays.Controls.Add(this.ultraLabel9);
            this.tabClosedDays.Controls.Add(this.chkMonday);
            this.tabClosedDays.Controls.Add(this.chkFriday);
            this.tabClosedDays.Controls.Add(this.ultraLabel12);
            this.tabClosedDays.Controls.Add(this.lblHoliday);
            resources.ApplyResources(this.tabClosedDays, "tabClosedDays");
            this.tabClosedDays.Name = "tabClosedDays";
            //
            // btnRemoveClosedDay
            //
            resources.ApplyResources(this.btnRemoveClosedDay, "btnRemoveClosedDay");
            this.btnRemoveClosedDay.Name = "btnRemoveClosedDay";
            this.btnRemoveClosedDay.Click += new System.EventHandler(this.btnRemoveClosedDay_Click);
            //
            // btnAddClosedDay
            //
            resources.ApplyResources(this.btnAddClosedDay, "btnAddClosedDay");
            this.btnAddClosedDay.Name = "btnAddClosedDay";
            this.btnAddClosedDay.Click += new System.EventHandler(this.btnAddClosedDay_Click);
            //
            // gridClosedPeriods
            //
            resources.ApplyResources(this.gridClosedPeriods, "gridClosedPeriods");
            appearance121.BackColor = System.Drawing.SystemColors.Window;
            appearance121.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance121.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance121.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance121.ForeColor = System.Drawing.Color.Black;
            appearance121.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridClosedPeriods.DisplayLayout.Appearance = appearance121;
            this.gridClosedPeriods.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridClosedPeriods.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridClosedPeriods.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance122.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance122.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance122.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance122.BorderColor = System.Drawing.SystemColors.Window;
            this.gridClosedPeriods.DisplayLayout.GroupByBox.Appearance = appearance122;
            appearance123.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridClosedPeriods.DisplayLayout.GroupByBox.BandLabelAppearance = appearance123;
            this.gridClosedPeriods.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance124.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance124.BackColor2 = System.Drawing.SystemColors.Control;
            appearance124.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance124.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridClosedPeriods.DisplayLayout.GroupByBox.PromptAppearance = appearance124;
            this.gridClosedPeriods.DisplayLayout.MaxColScrollRegions = 1;
            this.gridClosedPeriods.DisplayLayout.MaxRowScrollRegions = 1;
            appearance125.BackColor = System.Drawing.SystemColors.Window;
            appearance125.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridClosedPeriods.DisplayLayout.Override.ActiveCellAppearance = appearance125;
            appearance126.BackColor = System.Drawing.SystemColors.Highlight;
            appearance126.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridClosedPeriods.DisplayLayout.Override.ActiveRowAppearance = appearance126;
            this.gridClosedPeriods.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridClosedPeriods.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridClosedPeriods.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridClosedPeriods.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridClosedPeriods.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance127.BackColor = System.Drawing.SystemColors.Window;
            this.gridClosedPeriods.DisplayLayout.Override.CardAreaAppearance = appearance127;
            appearance128.BorderColor = System.Drawing.Color.Silver;
            appearance128.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridClosedPeriods.DisplayLayout.Override.CellAppearance = appearance128;
            this.gridClosedPeriods.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridClosedPeriods.DisplayLayout.Override.CellPadding = 0;
            appearance129.BackColor = System.Drawing.SystemColors.Control;
            appearance129.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance129.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance129.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance129.BorderColor = System.Drawing.SystemColors.Window;
            this.gridClosedPeriods.DisplayLayout.Override.GroupByRowAppearance = appearance129;
            this.gridClosedPeriods.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridClosedPeriods.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance130.BackColor = System.Drawing.SystemColors.Window;
            appearance130.BorderColor = System.Drawing.Color.Silver;
            this.gridClosedPeriods.DisplayLayout.Override.RowAppearance = appearance130;
            this.gridClosedPeriods.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridClosedPeriods.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridClosedPeriods.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridClosedPeriods.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridClosedPeriods.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance131.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridClosedPeriods.DisplayLayout.Override.TemplateAddRowAppearance = appearance131;
            this.gridClosedPeriods.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridClosedPeriods.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridClosedPeriods.Name = "gridClosedPeriods";
            this.gridClosedPeriods.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridClosedPeriods_InitializeLayout);
            this.gridClosedPeriods.AfterRowActivate += new System.EventHandler(this.gridClosedPeriods_AfterRowActivate);
            this.gridClosedPeriods.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridClosedPeriods_BeforeEnterEditMode);
            //
            // gridHolidays
            //
            resources.ApplyResources(this.gridHolidays, "gridHolidays");
            appearance132.BackColor = System.Drawing.SystemColors.Window;
            appearance132.BackColorDisabled = System.Drawing.SystemColors.Window;
            appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            appearance132.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            appearance132.ForeColor = System.Drawing.Color.Black;
            appearance132.ForeColorDisabled = System.Drawing.Color.Black;
            this.gridHolidays.DisplayLayout.Appearance = appearance132;
            this.gridHolidays.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridHolidays.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridHolidays.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance133.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance133.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance133.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance133.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHolidays.DisplayLayout.GroupByBox.Appearance = appearance133;
            appearance134.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHolidays.DisplayLayout.GroupByBox.BandLabelAppearance = appearance134;
            this.gridHolidays.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance135.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance135.BackColor2 = System.Drawing.SystemColors.Control;
            appearance135.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance135.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridHolidays.DisplayLayout.GroupByBox.PromptAppearance = appearance135;
            this.gridHolidays.DisplayLayout.MaxColScrollRegions = 1;
            this.gridHolidays.DisplayLayout.MaxRowScrollRegions = 1;
            appearance136.BackColor = System.Drawing.SystemColors.Window;
            appearance136.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridHolidays.DisplayLayout.Override.ActiveCellAppearance = appearance136;
            appearance137.BackColor = System.Drawing.SystemColors.Highlight;
            appearance137.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridHolidays.DisplayLayout.Override.ActiveRowAppearance = appearance137;
            this.gridHolidays.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridHolidays.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridHolidays.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridHolidays.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridHolidays.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance138.BackColor = System.Drawing.SystemColors.Window;
            this.gridHolidays.DisplayLayout.Override.CardAreaAppearance = appearance138;
            appearance139.BorderColor = System.Drawing.Color.Silver;
            appearance139.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridHolidays.DisplayLayout.Override.CellAppearance = appearance139;
            this.gridHolidays.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridHolidays.DisplayLayout.Override.CellPadding = 0;
            appearance140.BackColor = System.Drawing.SystemColors.Control;
            appearance140.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance140.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance140.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance140.BorderColor = System.Drawing.SystemColors.Window;
            this.gridHolidays.DisplayLayout.Override.GroupByRowAppearance = appearance140;
            this.gridHolidays.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridHolidays.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance141.BackColor = System.Drawing.SystemColors.Window;
            appearance141.BorderColor = System.Drawing.Color.Silver;
            this.gridHolidays.DisplayLayout.Override.RowAppearance = appearance141;
            this.gridHolidays.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridHolidays.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridHolidays.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridHolidays.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridHolidays.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance142.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridHolidays.DisplayLayout.Override.TemplateAddRowAppearance = appearance142;
            this.gridHolidays.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridHolidays.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridHolidays.Name = "gridHolidays";
            this.gridHolidays.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridHolidays_InitializeLayout);
            this.gridHolidays.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridHolidays_CellChange);
            this.gridHolidays.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridHolidays_BeforeEnterEditMode);
            //
            // chkWednesday
            //
            this.chkWednesday.BackColor = System.Drawing.Color.Transparent;
            this.chkWednesday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkWednesday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            resources.ApplyResources(this.chkWednesday, "chkWednesday");
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.CheckedChanged += new System.EventHandler(this.chkWednesday_CheckedChanged);
            //
            // chkThursday
            //
            resources.ApplyResources(appearance143, "appearance143");
            this.chkThursday.Appearance = appearance143;
            this.chkThursday.BackColor = System.Drawing.Color.Transparent;
            this.chkThursday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkThursday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            resources.ApplyResources(this.chkThursday, "chkThursday");
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.CheckedChanged += new System.EventHandler(this.chkThursday_CheckedChanged);
            //
            // chkSaturday
            //
            resources.ApplyResources(appearance144, "appearance144");
            this.chkSaturday.Appearance = appearance144;
            this.chkSaturday.BackColor = System.Drawing.Color.Transparent;
            this.chkSaturday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSaturday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            resources.ApplyResources(this.chkSaturday, "chkSaturday");
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.CheckedChanged += new System.EventHandler(this.chkSaturday_CheckedChanged);
            //
            // chkSunday
            //
            resources.ApplyResources(appearance145, "appearance145");
            this.chkSunday.Appearance = appearance145;
            this.chkSunday.BackColor = System.Drawing.Color.Transparent;
            this.chkSunday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkSunday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            resources.ApplyResources(this.chkSunday, "chkSunday");
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.CheckedChanged += new System.EventHandler(this.chkSunday_CheckedChanged);
            //
            // chkTuesday
            //
            resources.ApplyResources(appearance146, "appearance146");
            this.chkTuesday.Appearance = appearance146;
            this.chkTuesday.BackColor = System.Drawing.Color.Transparent;
            this.chkTuesday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkTuesday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            resources.ApplyResources(this.chkTuesday, "chkTuesday");
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.CheckedChanged += new System.EventHandler(this.chkTuesday_CheckedChanged);
            //
            // ultraLabel9
            //
            appearance147.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance147, "appearance147");
            this.ultraLabel9.Appearance = appearance147;
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            this.ultraLabel9.Name = "ultraLabel9";
            //
            // chkMonday
            //
            resources.ApplyResources(appearance148, "appearance148");
            this.chkMonday.Appearance = appearance148;
            this.chkMonday.BackColor = System.Drawing.Color.Transparent;
            this.chkMonday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkMonday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            resources.ApplyResources(this.chkMonday, "chkMonday");
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.CheckedChanged += new System.EventHandler(this.chkMonday_CheckedChanged);
            //
            // chkFriday
            //
            resources.ApplyResources(appearance149, "appearance149");
            this.chkFriday.Appearance = appearance149;
            this.chkFriday.BackColor = System.Drawing.Color.Transparent;
            this.chkFriday.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkFriday.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            resources.ApplyResources(this.chkFriday, "chkFriday");
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.CheckedChanged += new System.EventHandler(this.chkFriday_CheckedChanged);
            //
            // ultraLabel12
            //
            appearance150.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance150, "appearance150");
            this.ultraLabel12.Appearance = appearance150;
            resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
            this.ultraLabel12.Name = "ultraLabel12";
            //
            // lblHoliday
            //
            appearance151.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(appearance151, "appearance151");
            this.lblHoliday.Appearance = appearance151;
            resources.ApplyResources(this.lblHoliday, "lblHoliday");
            this.lblHoliday.Name = "lblHoliday";
            //
            // tabLinkedAccounts
            //
            this.tabLinkedAccounts.Controls.Add(this.gridLinkedAccounts);
            resources.ApplyResources(this.tabLinkedAccounts, "tabLinkedAccounts");
            this.tabLinkedAccounts.Name = "tabLinkedAccounts";
            //
            // gridLinkedAccounts
            //
            resources.ApplyResources(this.gridLinkedAccounts, "gridLinkedAccounts");
            appearance152.BackColor = System.Drawing.SystemColors.Window;
            appearance152.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridLinkedAccounts.DisplayLayout.Appearance = appearance152;
            this.gridLinkedAccounts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridLinkedAccounts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridLinkedAccounts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance153.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance153.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance153.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance153.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLinkedAccounts.DisplayLayout.GroupByBox.Appearance = appearance153;
            appearance154.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLinkedAccounts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance154;
            this.gridLinkedAccounts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance155.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance155.BackColor2 = System.Drawing.SystemColors.Control;
            appearance155.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance155.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridLinkedAccounts.DisplayLayout.GroupByBox.PromptAppearance = appearance155;
            this.gridLinkedAccounts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridLinkedAccounts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance156.BackColor = System.Drawing.SystemColors.Window;
            appearance156.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridLinkedAccounts.DisplayLayout.Override.ActiveCellAppearance = appearance156;
            appearance157.BackColor = System.Drawing.SystemColors.Highlight;
            appearance157.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridLinkedAccounts.DisplayLayout.Override.ActiveRowAppearance = appearance157;
            this.gridLinkedAccounts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.gridLinkedAccounts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridLinkedAccounts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridLinkedAccounts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridLinkedAccounts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridLinkedAccounts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance158.BackColor = System.Drawing.SystemColors.Window;
            this.gridLinkedAccounts.DisplayLayout.Override.CardAreaAppearance = appearance158;
            appearance159.BorderColor = System.Drawing.Color.Silver;
            appearance159.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridLinkedAccounts.DisplayLayout.Override.CellAppearance = appearance159;
            this.gridLinkedAccounts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridLinkedAccounts.DisplayLayout.Override.CellPadding = 0;
            appearance160.BackColor = System.Drawing.SystemColors.Control;
            appearance160.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance160.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance160.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance160.BorderColor = System.Drawing.SystemColors.Window;
            this.gridLinkedAccounts.DisplayLayout.Override.GroupByRowAppearance = appearance160;
            this.gridLinkedAccounts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridLinkedAccounts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance161.BackColor = System.Drawing.SystemColors.Window;
            appearance161.BorderColor = System.Drawing.Color.Silver;
            this.gridLinkedAccounts.DisplayLayout.Override.RowAppearance = appearance161;
            this.gridLinkedAccounts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridLinkedAccounts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridLinkedAccounts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridLinkedAccounts.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridLinkedAccounts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance162.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridLinkedAccounts.DisplayLayout.Override.TemplateAddRowAppearance = appearance162;
            this.gridLinkedAccounts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridLinkedAccounts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridLinkedAccounts.Name = "gridLinkedAccounts";
            this.gridLinkedAccounts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridLinkedAccounts_InitializeLayout);
            this.gridLinkedAccounts.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridLinkedAccounts_BeforeEnterEditMode);
            this.gridLinkedAccounts.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.gridLinkedAccounts_DoubleClickRow);
            //
            // tabVendPrices
            //
            this.tabVendPrices.Controls.Add(this.gridPrices);
            resources.ApplyResources(this.tabVendPrices, "tabVendPrices");
            this.tabVendPrices.Name = "tabVendPrices";
            //
            // gridPrices
            //
            resources.ApplyResources(this.gridPrices, "gridPrices");
            appearance163.BackColor = System.Drawing.SystemColors.Window;
            appearance163.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPrices.DisplayLayout.Appearance = appearance163;
            this.gridPrices.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridPrices.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridPrices.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        }
    }
}
