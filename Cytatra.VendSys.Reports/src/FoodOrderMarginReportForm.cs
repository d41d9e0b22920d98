/*
 * A Windows Forms report screen gathers food-order margin criteria, checks them and hands
 * server-fetched rows to an RDLC report and a grid. Load fills the warehouse list, and picking a
 * warehouse loads that region's accounts. Each change to an account, date or option calls
 * ValidateForm, which reports validity to the base form through SetCriteriaValid. The overrides
 * are BaseReportForm hooks, and GetReportData stores the fetched list in the model field.
 * SetReportDataSource binds that field, so it shows rows only after GetReportData has filled it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
	public class FoodOrderMarginReportForm : BaseReportForm
	{
		#region Private variables

		/// <summary>
		/// Holds the list last returned by GetReportData. It is null until the first fetch and is
		/// replaced on each later one.
		/// </summary>
		private List<FoodOrderMarginReportModel> model = null;

		#endregion Private variables

		#region Controls

		private IContainer components;
		private BindingSource FoodOrderMarginReportModelBindingSource;
		private UserControls.WarehouseCombo cmbWarehouse;
		private UserControls.AccountComboBox cmbAccount;
		private Label lblWarehouse;
		private Label label1;
		private UserControls.CustomDateTimeEditor dtpToDate;
		private Label label2;
		private UserControls.CustomDateTimeEditor dtpFromDate;
		private Label label3;
		private Infragistics.Win.Misc.UltraLabel lblGroupBy;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optGroupBy;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optOrderType;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsSummaryOnly;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeLaborCosts;

		#endregion Controls

		#region Init

		/// <summary>
		/// InitializeComponent wires every handler below. It also starts report type on value 1,
		/// customers on value 1 (External) and labor costs checked.
		/// </summary>
		public FoodOrderMarginReportForm()
		{
			this.InitializeComponent();
		}

        private void FoodOrderMarginReportForm_Load(object sender, System.EventArgs e)
        {
			// The warehouse list is filled when the form loads, not when it is built.
			cmbWarehouse.Load(false);
			// The account list depends on a warehouse region, so it stays off until a warehouse is
			// selected.
			cmbAccount.Enabled = false;
		}

		#endregion Init

		#region Events

		private void optGroupBy_ValueChanged(object sender, EventArgs e)
		{
			// Value 1 is "Account Margin Report", which has no summary variant, so the box is
			// cleared and locked; values 2 and 3 re-enable it without restoring its previous
			// state.
			if ((int)this.optGroupBy.Value == 1)
			{
				// Unchecking matters as well as disabling, since GetReportData reads Checked
				// whatever the box's enabled state.
				this.chkIsSummaryOnly.Enabled = false;
				this.chkIsSummaryOnly.Checked = false;
			}
			else
			{
				this.chkIsSummaryOnly.Enabled = true;
			}

			ValidateForm();
		}

		private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			// A warehouse change does not call ValidateForm itself. Validity changes only through
			// the account, date and option handlers.
			if (cmbWarehouse.SelectedItem != null)
			{
				// Each warehouse change reloads the accounts from that warehouse's region,
				// replacing any earlier list.
				cmbAccount.LoadFromRegion(cmbWarehouse.RegionId, false, true);
				cmbAccount.Enabled = true;
			}
			else
			{
				// Clearing the account source leaves no selected account, which keeps the criteria
				// invalid until a warehouse is chosen again.
				cmbAccount.DataSource = null;
				cmbAccount.Enabled = false;
			}
		}

		private void cmbAccount_ValueChanged(object sender, EventArgs e)
		{
			ValidateForm();
		}

		private void ValidateForm()
		{
			// Report criteria count as valid only with an account picked, both dates parseable and
			// both option sets holding a value; the from/to order is not checked.
			SetCriteriaValid(this.cmbAccount.SelectedItem != null
				&& this.dtpFromDate.IsDateValid
				&& this.dtpToDate.IsDateValid
				&& this.optGroupBy.Value != DBNull.Value 
				&& this.optOrderType.Value != DBNull.Value);
		}

		private void dtpFromDate_ValueChanged(object sender, EventArgs e)
		{
			ValidateForm();
		}

		private void dtpToDate_ValueChanged(object sender, EventArgs e)
		{
			ValidateForm();
		}

		private void optOrderType_ValueChanged(object sender, EventArgs e)
		{
			ValidateForm();
		}

		#endregion Events

		#region Overrides

		protected override object GetReportData()
		{
			// Both option values are unboxed to int; ValidateForm keeps them from being DBNull
			// before a report can run.
			model = ClientProxy.Instance.GetFoodOrderMarginReport(cmbWarehouse.WarehouseId,
				cmbAccount.AccountId,
				dtpFromDate.Date,
				dtpToDate.Date,
				(int)this.optGroupBy.Value,
			    (int)this.optOrderType.Value,
				this.chkIsSummaryOnly.Checked, 
				this.chkIncludeLaborCosts.Checked);
			// The same list kept in model is returned, so both names refer to one set of rows.
			return model;
		}

		protected override IEnumerable<Microsoft.Reporting.WinForms.ReportParameter> GetReportParameters()
		{
			// Only the two dates become report parameters, as current-culture short date strings.
			// The other criteria shape the report only through the rows the server returns.
			return new List<Microsoft.Reporting.WinForms.ReportParameter>()
			{			
				new Microsoft.Reporting.WinForms.ReportParameter("FromDate", dtpFromDate.Date.ToShortDateString()),
				new Microsoft.Reporting.WinForms.ReportParameter("ToDate", dtpToDate.Date.ToShortDateString())
			};
		}

		protected override string GetReportDataSourceName()
		{
			// Must match the data source name registered on the viewer's local report and used
			// inside both report files.
			return "FoodOrderMarginReportModel";
		}

		protected override string GetReportPath()
		{
			// Value 1 picks the account layout; 2 and 3 share one report file, so the grouping
			// difference must come from the data the server returns.
			if ((int)this.optGroupBy.Value == 1)
				return "rdlc\\FoodOrderAccountMarginReport.rdlc";
			else
				return "rdlc\\FoodOrderMarginReport.rdlc";
		}

		protected override void SetReportDataSource(object dataSource)
		{
			FoodOrderMarginReportModelBindingSource.DataSource = dataSource;
			// The first assignment is overwritten at once, so the grid always binds to the list
			// fetched by GetReportData, not to the dataSource argument.
			FoodOrderMarginReportModelBindingSource.DataSource = model;
		}
		
		/// <summary>
		/// Disposing the designer container also disposes the binding source created with it,
		/// before the base form cleans up its own parts.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion Overrides

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodOrderMarginReportForm));
            this.FoodOrderMarginReportModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpToDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFromDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.lblGroupBy = new Infragistics.Win.Misc.UltraLabel();
            this.optGroupBy = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.optOrderType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.chkIsSummaryOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIncludeLaborCosts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.topPanel.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodOrderMarginReportModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optGroupBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSummaryOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeLaborCosts)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.chkIncludeLaborCosts);
            this.topPanel.Controls.Add(this.chkIsSummaryOnly);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.optOrderType);
            this.topPanel.Controls.Add(this.lblGroupBy);
            this.topPanel.Controls.Add(this.optGroupBy);
            this.topPanel.Controls.Add(this.dtpToDate);
            this.topPanel.Controls.Add(this.label2);
            this.topPanel.Controls.Add(this.dtpFromDate);
            this.topPanel.Controls.Add(this.label3);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Controls.Add(this.cmbAccount);
            this.topPanel.Size = new System.Drawing.Size(887, 116);
            this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
            this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
            this.topPanel.Controls.SetChildIndex(this.label1, 0);
            this.topPanel.Controls.SetChildIndex(this.label3, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpFromDate, 0);
            this.topPanel.Controls.SetChildIndex(this.label2, 0);
            this.topPanel.Controls.SetChildIndex(this.dtpToDate, 0);
            this.topPanel.Controls.SetChildIndex(this.optGroupBy, 0);
            this.topPanel.Controls.SetChildIndex(this.lblGroupBy, 0);
            this.topPanel.Controls.SetChildIndex(this.optOrderType, 0);
            this.topPanel.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIsSummaryOnly, 0);
            this.topPanel.Controls.SetChildIndex(this.chkIncludeLaborCosts, 0);
            // 
            // fillPanel
            // 
            this.fillPanel.Location = new System.Drawing.Point(0, 116);
            this.fillPanel.Size = new System.Drawing.Size(887, 446);
            // 
            // reportGrid
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.reportGrid.DisplayLayout.Appearance = appearance2;
            this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.reportGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.reportGrid.DisplayLayout.Override.RowAppearance = appearance9;
            this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.reportGrid.Size = new System.Drawing.Size(887, 446);
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "FoodOrderMarginReportModel";
            reportDataSource1.Value = this.FoodOrderMarginReportModelBindingSource;
            this.reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.FoodOrderMarginReport.rdlc";
            this.reportViewer.ServerReport.BearerToken = null;
            this.reportViewer.Size = new System.Drawing.Size(887, 446);
            // 
            // FoodOrderMarginReportModelBindingSource
            // 
            this.FoodOrderMarginReportModelBindingSource.DataSource = typeof(Cytatra.VendSys.Model.Reports.FoodOrderMarginReportModel);
            // 
            // cmbAccount
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance1;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            this.cmbAccount.Location = new System.Drawing.Point(104, 55);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(207, 21);
            this.cmbAccount.TabIndex = 1;
            this.cmbAccount.Text = "0";
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // cmbWarehouse
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance11;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(104, 28);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(207, 21);
            this.cmbWarehouse.TabIndex = 2;
            this.cmbWarehouse.Text = "0";
            this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(33, 32);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(65, 13);
            this.lblWarehouse.TabIndex = 51;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(48, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 172;
            this.label1.Text = "Account:";
            // 
            // dtpToDate
            // 
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Appearance = appearance12;
            this.dtpToDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpToDate.Location = new System.Drawing.Point(394, 55);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(88, 21);
            this.dtpToDate.TabIndex = 176;
            this.dtpToDate.ValueChanged += new System.EventHandler(this.dtpToDate_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(339, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 175;
            this.label2.Text = "To Date:";
            // 
            // dtpFromDate
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Appearance = appearance16;
            this.dtpFromDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpFromDate.Location = new System.Drawing.Point(394, 28);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(88, 21);
            this.dtpFromDate.TabIndex = 174;
            this.dtpFromDate.ValueChanged += new System.EventHandler(this.dtpFromDate_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(329, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 173;
            this.label3.Text = "From Date:";
            // 
            // lblGroupBy
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.lblGroupBy.Appearance = appearance13;
            this.lblGroupBy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGroupBy.Location = new System.Drawing.Point(488, 29);
            this.lblGroupBy.Name = "lblGroupBy";
            this.lblGroupBy.Size = new System.Drawing.Size(75, 21);
            this.lblGroupBy.TabIndex = 178;
            this.lblGroupBy.Text = "Report Type:";
            // 
            // optGroupBy
            // 
            this.optGroupBy.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optGroupBy.CheckedIndex = 0;
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Account Margin Report";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Margin Report by Margin";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "Margin Report by Units";
            this.optGroupBy.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.optGroupBy.ItemSpacingVertical = 5;
            this.optGroupBy.Location = new System.Drawing.Point(569, 29);
            this.optGroupBy.Name = "optGroupBy";
            this.optGroupBy.Size = new System.Drawing.Size(144, 56);
            this.optGroupBy.TabIndex = 177;
            this.optGroupBy.Text = "Account Margin Report";
            this.optGroupBy.ValueChanged += new System.EventHandler(this.optGroupBy_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(719, 29);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(63, 21);
            this.ultraLabel1.TabIndex = 180;
            this.ultraLabel1.Text = "Customers:";
            // 
            // optOrderType
            // 
            this.optOrderType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optOrderType.CheckedIndex = 0;
            valueListItem4.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem4.DataValue = 1;
            valueListItem4.DisplayText = "External";
            valueListItem5.DataValue = 2;
            valueListItem5.DisplayText = "Internal";
            valueListItem6.DataValue = 3;
            valueListItem6.DisplayText = "Both";
            this.optOrderType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.optOrderType.ItemSpacingVertical = 5;
            this.optOrderType.Location = new System.Drawing.Point(788, 32);
            this.optOrderType.Name = "optOrderType";
            this.optOrderType.Size = new System.Drawing.Size(72, 56);
            this.optOrderType.TabIndex = 179;
            this.optOrderType.Text = "External";
            this.optOrderType.ValueChanged += new System.EventHandler(this.optOrderType_ValueChanged);
            // 
            // chkIsSummaryOnly
            // 
            this.chkIsSummaryOnly.Location = new System.Drawing.Point(569, 91);
            this.chkIsSummaryOnly.Name = "chkIsSummaryOnly";
            this.chkIsSummaryOnly.Size = new System.Drawing.Size(105, 20);
            this.chkIsSummaryOnly.TabIndex = 181;
            this.chkIsSummaryOnly.Text = "Summary Only";
            // 
            // chkIncludeLaborCosts
            // 
            this.chkIncludeLaborCosts.Checked = true;
            this.chkIncludeLaborCosts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeLaborCosts.Location = new System.Drawing.Point(719, 91);
            this.chkIncludeLaborCosts.Name = "chkIncludeLaborCosts";
            this.chkIncludeLaborCosts.Size = new System.Drawing.Size(123, 20);
            this.chkIncludeLaborCosts.TabIndex = 182;
            this.chkIncludeLaborCosts.Text = "Include Labor Costs";
            // 
            // FoodOrderMarginReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(887, 562);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FoodOrderMarginReportForm";
            this.Text = "Food Order Margin Report";
            this.Load += new System.EventHandler(this.FoodOrderMarginReportForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FoodOrderMarginReportModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFromDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optGroupBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSummaryOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeLaborCosts)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion Designer generated code
	}
}
