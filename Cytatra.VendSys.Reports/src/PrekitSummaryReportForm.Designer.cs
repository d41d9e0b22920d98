namespace Cytatra.VendSys.Reports
{
    public class PrekitSummaryReportForm : BaseReportForm
    {
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel lblRoute;
        private Infragistics.Win.Misc.UltraLabel lblSection;
        private Infragistics.Win.Misc.UltraLabel lblAsset;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblAccount;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private UserControls.AssetComboBox cmbAsset;
        private UserControls.ModelCategoryComboEditor cmbModelCategory;
        private UserControls.AccountComboBox cmbAccount;
        private UserControls.RouteComboBox cmbRoute;
        private UserControls.WarehouseSectionComboBox cmbWarehouseSection;
        private UserControls.WarehouseCombo cmbWarehouse;
        private UserControls.DateRangeEditor dateRange;
        private System.Windows.Forms.BindingSource PrekitSummaryReportModelBindingSource;

        public PrekitSummaryReportForm()
        {
            this.InitializeComponent();
        }

        private void PrekitSummaryReportForm_Load(object sender, System.EventArgs e)
        {
            Cytatra.VendSys.WebServiceProxy.ClientProxy.TryCatch(this.TryLoadWarehouses, this.Cursor, Cytatra.VendSys.Resources.Strings.ErrorLoadingWarehouses);
            Cytatra.VendSys.WebServiceProxy.ClientProxy.TryCatch(this.TryLoadWarehouseSections, this.Cursor, Cytatra.VendSys.Resources.Strings.ErrorLoadingWarehouseSections);
            Cytatra.VendSys.WebServiceProxy.ClientProxy.TryCatch(this.TryLoadModelCategories, this.Cursor, Cytatra.VendSys.Resources.Strings.ErrorLoadingModelCategories);

            this.CheckCriteriaValid();
        }

        private void TryLoadWarehouses()
        {
            this.cmbWarehouse.Load(0, false, false, false);
            this.cmbWarehouse.SelectSingleRecordOrAll();
        }

        private void cmbWarehouse_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.cmbWarehouse.SelectedItem != null)
            {
                Cytatra.VendSys.WebServiceProxy.ClientProxy.TryCatch(this.TryLoadRoutes, this.Cursor, Cytatra.VendSys.Resources.Strings.ErrorLoadingRoutes);
                Cytatra.VendSys.WebServiceProxy.ClientProxy.TryCatch(this.TryLoadAccounts, this.Cursor, Cytatra.VendSys.Resources.Strings.ErrorLoadingAccounts);
            }
            else
            {
                this.cmbRoute.Value = null;
                this.cmbRoute.Enabled = false;
            }

            this.CheckCriteriaValid();
        }

        private void TryLoadWarehouseSections()
        {
            this.cmbWarehouseSection.Load(false, true);
            this.cmbWarehouseSection.SelectSingleRecordOrAll();
        }

        private void TryLoadRoutes()
        {
            this.cmbRoute.LoadFromWarehouse(this.cmbWarehouse.WarehouseId, false, true);
            this.cmbRoute.Enabled = true;
            this.cmbRoute.SelectSingleRecordOrAll();
        }

        private void TryLoadAccounts()
        {
            this.cmbAccount.LoadFromRegion(this.cmbWarehouse.RegionId, false, true);
            this.cmbAccount.Enabled = true;
            this.cmbAccount.SelectSingleRecordOrAll();
        }

        private void TryLoadModelCategories()
        {
            this.cmbModelCategory.Load(true, false);
            this.cmbModelCategory.SelectSingleRecordOrAll();
        }

        private void cmbAsset_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.cmbAsset.DataSource == null)
            {
                this.cmbAsset.LoadFromRouteAccount(cmbRoute.RouteId, false, false, true, cmbAccount.AccountId, false, null);
                this.cmbAsset.Enabled = true;
            }
        }

        protected override object GetReportData()
        {
            this.enumerableData = Cytatra.VendSys.WebServiceProxy.ClientProxy.Instance.GetPrekitSummaryReport(
                this.cmbWarehouse.WarehouseId,
                this.cmbWarehouseSection.WarehouseSectionId.GetValueOrDefault(),
                this.cmbRoute.RouteId,
                this.cmbAccount.AccountId,
                this.cmbModelCategory.ModelCategoryId,
                this.cmbAsset.AssetId,
                this.dateRange.FromDate,
                this.dateRange.ToDate);

            return this.enumerableData;
        }

        protected override string GetReportDataSourceName()
        {
            return "Cytatra_VendSys_Reports_PrekitSummaryReport";
        }

        protected override string GetReportPath()
        {
            return @"rdlc\PrekitSummaryReport.rdlc";
        }

        protected override System.Collections.Generic.IEnumerable<Microsoft.Reporting.WinForms.ReportParameter> GetReportParameters()
        {
            return new System.Collections.Generic.List<Microsoft.Reporting.WinForms.ReportParameter> {
                new Microsoft.Reporting.WinForms.ReportParameter("Warehouse", this.cmbWarehouse.Text),
                new Microsoft.Reporting.WinForms.ReportParameter("WarehouseSection", this.cmbWarehouseSection.Text),
                new Microsoft.Reporting.WinForms.ReportParameter("Route", this.cmbRoute.Text),
                new Microsoft.Reporting.WinForms.ReportParameter("Account", this.cmbAccount.Text),
                new Microsoft.Reporting.WinForms.ReportParameter("ModelCategory", this.cmbModelCategory.Text),
                new Microsoft.Reporting.WinForms.ReportParameter("Machine", this.cmbAsset.Text),
                new Microsoft.Reporting.WinForms.ReportParameter("FromDate", this.dateRange.FromDate.ToShortDateString()),
                new Microsoft.Reporting.WinForms.ReportParameter("ToDate", this.dateRange.ToDate.ToShortDateString())
            };
        }

        protected override void SetReportDataSource(object dataSource)
        {
            this.PrekitSummaryReportModelBindingSource.DataSource = dataSource;
        }

        private void CheckCriteriaValid()
        {
            this.SetCriteriaValid(this.cmbWarehouse.SelectedItem != null &&
                this.cmbRoute.SelectedItem != null &&
                this.cmbAccount.SelectedItem != null &&
                this.cmbModelCategory.SelectedItem != null);
        }

        private void cmbWarehouseSection_ValueChanged(object sender, System.EventArgs e)
        {
            this.CheckCriteriaValid();
        }

        private void cmbRoute_ValueChanged(object sender, System.EventArgs e)
        {
            this.cmbAsset.Value = null;
            this.cmbAsset.DataSource = null;
            this.CheckCriteriaValid();
        }

        private void cmbAccount_ValueChanged(object sender, System.EventArgs e)
        {
            this.cmbAsset.Value = null;
            this.cmbAsset.DataSource = null;
            this.CheckCriteriaValid();
        }

        private void cmbModelCategory_ValueChanged(object sender, System.EventArgs e)
        {
            this.CheckCriteriaValid();
        }

        private void cmbAsset_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance180 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance181 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance182 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance183 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance185 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance191 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance192 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance193 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance194 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance198 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance200 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance206 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance207 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance208 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance209 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance211 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance214 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance215 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance216 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance219 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance221 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance222 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance223 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance224 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance225 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance226 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance227 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance228 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance229 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance230 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance231 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance232 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance233 = new Infragistics.Win.Appearance();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrekitSummaryReportForm));
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.cmbWarehouseSection = new Cytatra.VendSys.UserControls.WarehouseSectionComboBox();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.cmbModelCategory = new Cytatra.VendSys.UserControls.ModelCategoryComboEditor();
            this.cmbAsset = new Cytatra.VendSys.UserControls.AssetComboBox();
            this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            this.lblSection = new Infragistics.Win.Misc.UltraLabel();
            this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblAsset = new Infragistics.Win.Misc.UltraLabel();
            this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.PrekitSummaryReportModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouseSection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrekitSummaryReportModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.dateRange);
            this.topPanel.Controls.Add(this.lblRoute);
            this.topPanel.Controls.Add(this.lblSection);
            this.topPanel.Controls.Add(this.lblAsset);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.lblAccount);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbAsset);
            this.topPanel.Controls.Add(this.cmbModelCategory);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Controls.Add(this.cmbRoute);
            this.topPanel.Controls.Add(this.cmbWarehouseSection);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Size = new System.Drawing.Size(984, 114);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouseSection, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbModelCategory, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbAsset, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.lblAsset, 0);
            this.topPanel.Controls.SetChildIndex(this.lblSection, 0);
            this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
            this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 114);
            this.fillPanel.Size = new System.Drawing.Size(984, 447);
            // 
            // reportGrid
            // 
            appearance180.BackColor = System.Drawing.SystemColors.Window;
            appearance180.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance180;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance181.BackColor = System.Drawing.SystemColors.Window;
            appearance181.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance181;
            appearance182.BackColor = System.Drawing.SystemColors.Highlight;
            appearance182.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance182;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance183.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance183;
            appearance185.BorderColor = System.Drawing.Color.Silver;
            appearance185.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance185;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance191.BackColor = System.Drawing.SystemColors.Control;
            appearance191.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance191.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance191.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance191.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance191;
            appearance192.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance192;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance193.BackColor = System.Drawing.SystemColors.Window;
            appearance193.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance193;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance194.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance194;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.reportGrid.Size = new System.Drawing.Size(984, 447);
            // 
            // reportViewer
            // 
            reportDataSource2.Name = "PrekitSummaryReportDataSet";
            reportDataSource2.Value = this.PrekitSummaryReportModelBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.PrekitSummaryReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.Size = new System.Drawing.Size(984, 447);
            // 
            // cmbWarehouse
            // 
            appearance198.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance198;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(88, 30);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(175, 21);
            this.cmbWarehouse.TabIndex = 1;
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // cmbWarehouseSection
            // 
            appearance200.BackColor = System.Drawing.Color.White;
            this.cmbWarehouseSection.Appearance = appearance200;
            this.cmbWarehouseSection.BackColor = System.Drawing.Color.White;
            this.cmbWarehouseSection.IntValue = 0;
            this.cmbWarehouseSection.Item = null;
            this.cmbWarehouseSection.LoadOnDemand = false;
            this.cmbWarehouseSection.Location = new System.Drawing.Point(88, 57);
            this.cmbWarehouseSection.Name = "cmbWarehouseSection";
            this.cmbWarehouseSection.Size = new System.Drawing.Size(175, 21);
            this.cmbWarehouseSection.TabIndex = 2;
            this.cmbWarehouseSection.ValueChanged += new System.EventHandler(this.cmbWarehouseSection_ValueChanged);
            // 
            // cmbRoute
            // 
            appearance206.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance206;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Enabled = false;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            this.cmbRoute.Location = new System.Drawing.Point(88, 84);
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.Size = new System.Drawing.Size(175, 21);
            this.cmbRoute.TabIndex = 3;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbAccount
            // 
            appearance207.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance207;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Enabled = false;
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            this.cmbAccount.Location = new System.Drawing.Point(372, 30);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(175, 21);
            this.cmbAccount.TabIndex = 4;
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // cmbModelCategory
            // 
            appearance208.BackColor = System.Drawing.Color.White;
            this.cmbModelCategory.Appearance = appearance208;
            this.cmbModelCategory.BackColor = System.Drawing.Color.White;
            this.cmbModelCategory.IntValue = 0;
            this.cmbModelCategory.Item = null;
            this.cmbModelCategory.LoadOnDemand = false;
            this.cmbModelCategory.Location = new System.Drawing.Point(372, 57);
            this.cmbModelCategory.Name = "cmbModelCategory";
            this.cmbModelCategory.Size = new System.Drawing.Size(175, 21);
            this.cmbModelCategory.TabIndex = 5;
            this.cmbModelCategory.ValueChanged += new System.EventHandler(this.cmbModelCategory_ValueChanged);
            // 
            // cmbAsset
            // 
            appearance209.BackColor = System.Drawing.Color.White;
            this.cmbAsset.Appearance = appearance209;
            appearance211.BackColor = System.Drawing.SystemColors.Window;
            appearance211.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbAsset.DisplayLayout.Appearance = appearance211;
            this.cmbAsset.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbAsset.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance214.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance214.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance214.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance214.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.GroupByBox.Appearance = appearance214;
            appearance215.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.BandLabelAppearance = appearance215;
            this.cmbAsset.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance216.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance216.BackColor2 = System.Drawing.SystemColors.Control;
            appearance216.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance216.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.PromptAppearance = appearance216;
            this.cmbAsset.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbAsset.DisplayLayout.MaxRowScrollRegions = 1;
            appearance219.BackColor = System.Drawing.SystemColors.Window;
            appearance219.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbAsset.DisplayLayout.Override.ActiveCellAppearance = appearance219;
            appearance221.BackColor = System.Drawing.SystemColors.Highlight;
            appearance221.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbAsset.DisplayLayout.Override.ActiveRowAppearance = appearance221;
            this.cmbAsset.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbAsset.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance222.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.CardAreaAppearance = appearance222;
            appearance223.BorderColor = System.Drawing.Color.Silver;
            appearance223.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbAsset.DisplayLayout.Override.CellAppearance = appearance223;
            this.cmbAsset.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbAsset.DisplayLayout.Override.CellPadding = 0;
            appearance224.BackColor = System.Drawing.SystemColors.Control;
            appearance224.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance224.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance224.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance224.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.GroupByRowAppearance = appearance224;
            appearance225.TextHAlignAsString = "Left";
            this.cmbAsset.DisplayLayout.Override.HeaderAppearance = appearance225;
            this.cmbAsset.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbAsset.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance226.BackColor = System.Drawing.SystemColors.Window;
            appearance226.BorderColor = System.Drawing.Color.Silver;
            this.cmbAsset.DisplayLayout.Override.RowAppearance = appearance226;
            this.cmbAsset.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance227.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbAsset.DisplayLayout.Override.TemplateAddRowAppearance = appearance227;
            this.cmbAsset.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbAsset.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbAsset.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.cmbAsset.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbAsset.LoadOnDemand = false;
            this.cmbAsset.Location = new System.Drawing.Point(372, 84);
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.Size = new System.Drawing.Size(175, 22);
            this.cmbAsset.TabIndex = 6;
            this.cmbAsset.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbAsset_InitializeLayout);
            this.cmbAsset.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbAsset_BeforeDropDown);
            // 
            // lblWarehouse
            // 
            appearance228.TextHAlignAsString = "Right";
            appearance228.TextVAlignAsString = "Middle";
            this.lblWarehouse.Appearance = appearance228;
            this.lblWarehouse.Location = new System.Drawing.Point(3, 28);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(79, 23);
            this.lblWarehouse.TabIndex = 7;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // lblSection
            // 
            appearance229.TextHAlignAsString = "Right";
            appearance229.TextVAlignAsString = "Middle";
            this.lblSection.Appearance = appearance229;
            this.lblSection.Location = new System.Drawing.Point(3, 55);
            this.lblSection.Name = "lblSection";
            this.lblSection.Size = new System.Drawing.Size(79, 23);
            this.lblSection.TabIndex = 7;
            this.lblSection.Text = "Section:";
            // 
            // lblRoute
            // 
            appearance230.TextHAlignAsString = "Right";
            appearance230.TextVAlignAsString = "Middle";
            this.lblRoute.Appearance = appearance230;
            this.lblRoute.Location = new System.Drawing.Point(3, 82);
            this.lblRoute.Name = "lblRoute";
            this.lblRoute.Size = new System.Drawing.Size(79, 23);
            this.lblRoute.TabIndex = 7;
            this.lblRoute.Text = "Route:";
            // 
            // lblAccount
            // 
            appearance231.TextHAlignAsString = "Right";
            appearance231.TextVAlignAsString = "Middle";
            this.lblAccount.Appearance = appearance231;
            this.lblAccount.Location = new System.Drawing.Point(269, 28);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(97, 23);
            this.lblAccount.TabIndex = 7;
            this.lblAccount.Text = "Account:";
            // 
            // ultraLabel1
            // 
            appearance232.TextHAlignAsString = "Right";
            appearance232.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance232;
            this.ultraLabel1.Location = new System.Drawing.Point(269, 55);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(97, 23);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Model Category:";
            // 
            // lblAsset
            // 
            appearance233.TextHAlignAsString = "Right";
            appearance233.TextVAlignAsString = "Middle";
            this.lblAsset.Appearance = appearance233;
            this.lblAsset.Location = new System.Drawing.Point(269, 82);
            this.lblAsset.Name = "lblAsset";
            this.lblAsset.Size = new System.Drawing.Size(97, 23);
            this.lblAsset.TabIndex = 7;
            this.lblAsset.Text = "Machine:";
            // 
            // dateRange
            // 
            this.dateRange.FromDateVisibility = true;
            this.dateRange.Location = new System.Drawing.Point(566, 30);
            this.dateRange.Name = "dateRange";
            this.dateRange.PeriodId = null;
            this.dateRange.Size = new System.Drawing.Size(330, 48);
            this.dateRange.SuppressEvents = false;
            this.dateRange.TabIndex = 8;
            // 
            // PrekitSummaryReportModelBindingSource
            // 
            this.PrekitSummaryReportModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.PrekitSummaryReportModel);
            // 
            // PrekitSummaryReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PrekitSummaryReportForm";
            this.Text = "Prekit Summary Report";
            this.Load += new System.EventHandler(this.PrekitSummaryReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouseSection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbModelCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrekitSummaryReportModelBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
