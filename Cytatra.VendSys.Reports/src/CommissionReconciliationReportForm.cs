/*
 * Collects commission report criteria (region, warehouse, account, commission group, date range,
 * payable type, machine detail, and product and asset grouping), requests a summary commission
 * report through the web service proxy, and shapes the returned grid. When the form loads it fills
 * the region list. A region choice raises cmbRegion_ValueChanged, which reloads the dependent
 * lists and decides whether the criteria are valid. GetReportData reads the controls' current
 * values into one request. When the grid lays out the result, ReportGridInitializeLayout hides,
 * renames and sizes columns, and then enables the button that hides the account and product
 * columns again.
 */
using System;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
namespace Cytatra.VendSys.Reports
{
	/// <summary>
	/// Builds on BaseReportForm, whose topPanel, fillPanel, reportGrid and reportViewer members are
	/// arranged in InitializeComponent below.
	/// </summary>
	public class CommissionReconciliationReportForm : BaseReportForm
	{
		private System.ComponentModel.IContainer components;
		private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
		private System.Windows.Forms.Label lblAccount;
		private System.Windows.Forms.Label lblRegion;
		private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
		private Cytatra.VendSys.UserControls.DateRangeEditor dateRange;
		/// <summary>
		/// Holds two items with data values 1 and 2. CheckedIndex 0 selects value 1, which becomes
		/// PayableTypeId unless the user changes it.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraOptionSet optPayableType;
		private System.Windows.Forms.Label lblPayableType;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowMachineDetail;
		private Infragistics.Win.Misc.UltraButton btnHideAccountProductDetail;
		private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
		private Infragistics.Win.Misc.UltraLabel lblWarehouse;
		private Cytatra.VendSys.UserControls.CommissionGroupComboBox cmbCommissionGroup;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Items have data values 1 then 0. The selected item's data value, not its index, becomes
		/// AssetGroupById.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAssetGroupBy;
		/// <summary>
		/// Items have data values 1, 2 then 0. The selected item's data value becomes
		/// ProductGroupBy.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbProductGroupBy;
		private System.Windows.Forms.Label label3;
		
		public CommissionReconciliationReportForm()
		{
			InitializeComponent();
			// Results display in reportGrid, whose layout event this class overrides, rather than
			// in reportViewer.
			ReportType = ReportDisplayType.Grid;
		}

		public CommissionReconciliationReportForm( Model.ReportCriteria param ) : this()
		{
			// The this() chain runs InitializeComponent first, so every control exists before
			// Criteria is set.
			Criteria = param;
		}

		private void CommissionReconciliationReportForm_Load(object sender, EventArgs e)
		{
			// Regions are loaded before LoadCriteria runs, so the region list is already populated
			// when criteria are applied to the form.
			LoadRegions();
			LoadCriteria( this );

			// Product items are ordered with data values 1, 2, 0, so index 2 selects data value 0.
			// Asset items are ordered 1, 0, so index 1 also selects data value 0. Reordering
			// either item list changes these defaults.
			cmbProductGroupBy.SelectedIndex = 2;
			cmbAssetGroupBy.SelectedIndex = 1;
		}

		/// <summary>
		/// Example: with the designer defaults, PayableTypeId is 1, ProductGroupBy is 0 and
		/// AssetGroupById is 0.
		/// </summary>
		protected override object GetReportData()
		{
		    // The format is always Summary. The grouping values sent are the data values of the
		    // chosen items, not their indexes.
		    return ClientProxy.Instance.GetCommissionReport( new GetCommissionReportRequest {
				ShowMachineDetail	= chkShowMachineDetail.Checked,
				RegionId			= cmbRegion.RegionId,
				WarehouseId			= cmbWarehouse.WarehouseId,
				AccountId			= cmbAccount.AccountId,
				FromDate			= dateRange.FromDate,
				ToDate				= dateRange.ToDate,
				PayableTypeId		= (int)optPayableType.Value,
				ReportFormat		= GetCommissionReportFormat.Summary,
                CommissionGroupId   = cmbCommissionGroup.CommissionGroupId,
                ProductGroupBy      = (int)cmbProductGroupBy.Value,
                AssetGroupById      = (int)cmbAssetGroupBy.Value
			});
		}

		protected override string ExportFilename
		{
			// Base name used for exported files of this report.
			get { return "CommissionReconciliation"; }
		}

		protected override void ReportGridInitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			// The base layout runs first so that the hides, renames and summary removals below are
			// applied on top of it.
			base.ReportGridInitializeLayout(sender, e);

			// Only the top band is shaped. Any child bands keep the base layout.
			UltraGridBand band = e.Layout.Bands[0];
			// Two header lines leave room for the captions below that contain a newline, such as
			// "Gross\nSales".
			band.ColHeaderLines = 2;

			// The column indexer is used directly here, so these three columns must always come
			// back in the data. This differs from the IfExists helpers below, which tolerate
			// absent columns.
			band.Columns["AccountNumber"].Hidden = false;
			band.Columns["AccountName"].Hidden = false;
			band.Columns["Product"].Hidden = false;

		    // Index 1 is the asset item with data value 0. The cash meter column is shown only for
		    // that choice and is hidden for data value 1.
		    if (cmbAssetGroupBy.SelectedIndex == 1) 
		        band.Columns["SalesMeter"].Hidden = false;
		    else 
		        GridHelper.HideColumnIfExists( band, "SalesMeter" );

			// Billing and site address parts, plus the ItemOrder and ReportTypeId columns, are
			// kept out of view when the data includes them.
			GridHelper.HideColumnIfExists( band, "BillingAddress1" );
			GridHelper.HideColumnIfExists( band, "BillingAddress2" );
			GridHelper.HideColumnIfExists( band, "BillingCityStateZip" );
			GridHelper.HideColumnIfExists( band, "BillingCity" );
			GridHelper.HideColumnIfExists( band, "BillingState" );
			GridHelper.HideColumnIfExists( band, "BillingZip" );
			GridHelper.HideColumnIfExists( band, "Address1" );
			GridHelper.HideColumnIfExists( band, "Address2" );			
			GridHelper.HideColumnIfExists( band, "CityStateZip" );
			GridHelper.HideColumnIfExists( band, "City" );
			GridHelper.HideColumnIfExists( band, "State" );
			GridHelper.HideColumnIfExists( band, "Zip" );
			GridHelper.HideColumnIfExists( band, "ItemOrder" );
			GridHelper.HideColumnIfExists( band, "ReportTypeId" );

			// Renames change only captions. Columns keep their data keys, so the RemoveBandSummary
			// calls below still use the original names.
			GridHelper.RenameColumnIfExists( band, "BillingAccountNumber", "Billing\nAccount #" );
			GridHelper.RenameColumnIfExists( band, "BillingAccountName", "Billing Account" );
			GridHelper.RenameColumnIfExists( band, "AccountNumber", "Account #" );
			GridHelper.RenameColumnIfExists( band, "AccountName", "Account" );
			GridHelper.RenameColumnIfExists( band, "GrossSales", "Gross\nSales" );
			GridHelper.RenameColumnIfExists( band, "NetSales", "Net\nSales" );
			GridHelper.RenameColumnIfExists( band, "MonthlyHurdle", "Account\nHurdle/mth" );
			GridHelper.RenameColumnIfExists( band, "MonthlyGuarantee", "Guarantee" );
			GridHelper.RenameColumnIfExists( band, "PercentRate", "% Rate" );
			GridHelper.RenameColumnIfExists( band, "PervendRate", "$ Rate" );
			GridHelper.RenameColumnIfExists( band, "WeeklyMachineHurdle", "Machine\nExempt/wk" );
			GridHelper.RenameColumnIfExists( band, "MonthlyMachineHurdle", "Machine\nHurdle/mth" );
			GridHelper.RenameColumnIfExists( band, "SurchargePercent", "Surchage\n%" );
			GridHelper.RenameColumnIfExists( band, "SurchargeAmount", "Surcharge\n$" );
			GridHelper.RenameColumnIfExists( band, "SurchargeAccount", "Surcharge\nAccount" );			
			GridHelper.RenameColumnIfExists( band, "CardDeductionPercent", "Card\nDeduction %" );
			GridHelper.RenameColumnIfExists( band, "CardDeductionPervend", "Card\nDeduction/vend" );
			GridHelper.RenameColumnIfExists( band, "EffectiveDate", "Effective" );	
			GridHelper.RenameColumnIfExists( band, "BillingPayee", "Payee" );
			// SalesMeter gets its caption even when it is hidden, so it reads correctly if the
			// user shows it through the column chooser enabled in the designer.
			GridHelper.RenameColumnIfExists( band, "SalesMeter", "Cash\nMeter" );

			// Summing rates, hurdles and guarantees across rows gives meaningless totals, so their
			// band summaries are dropped. Sales columns keep theirs.
			GridHelper.RemoveBandSummary( band, "PercentRate" );
			// Keys are data column names, matching those passed to the rename calls above.
			GridHelper.RemoveBandSummary( band, "PervendRate" );
			GridHelper.RemoveBandSummary( band, "WeeklyMachineHurdle" );
			GridHelper.RemoveBandSummary( band, "MonthlyMachineHurdle" );
			GridHelper.RemoveBandSummary( band, "MonthlyHurdle" );
			GridHelper.RemoveBandSummary( band, "MonthlyGuarantee" );
				
			// Sizing runs after the hide and rename calls so widths fit the final captions and
			// only the visible columns.
			GridHelper.AutoSizeGridLayout( e.Layout, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows );

			// The hide button reads band 0 of the grid, so it is enabled only once a layout
			// exists.
			btnHideAccountProductDetail.Enabled = true;
		}
					
		private void LoadRegions()
		{
			// Runs through the proxy's PerformOperation with the form's cursor and an error
			// message, like the warehouse and commission group loaders. LoadAccounts instead
			// manages its own cursor and errors.
			ClientProxy.Instance.PerformOperation(delegate
            {
                cmbRegion.Load( false, true );
                cmbRegion.SelectSingleRecordOrAll();
			}, Cursor, "Error loading regions");
		}

		private void LoadWarehouses()
		{
			// Warehouses depend on the current region, so this must run after a region is
			// selected.
			ClientProxy.Instance.PerformOperation(delegate
            {
                // The current RegionId scopes the list, so a region change yields a different set
                // of warehouses.
                cmbWarehouse.Load( cmbRegion.RegionId, false, false, true );
                cmbWarehouse.Enabled = true;
                cmbWarehouse.SelectSingleRecordOrAll();
			}, Cursor, Strings.ErrorLoadingWarehouses);
		}

        private void LoadCommissionGroups()
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                // No region is passed, so every region change reloads the same commission group
                // list.
                cmbCommissionGroup.Load(false, false, true);
                cmbCommissionGroup.Enabled = true;
                cmbCommissionGroup.SelectSingleRecordOrAll();
            }, Cursor, Strings.ErrorLoadingCommissionGroup);
        }

		/// <summary>
		/// A region choice reloads warehouses, accounts and commission groups for that region. With
		/// no region selected, the account list is disabled and the criteria are marked invalid, so
		/// no report can be run.
		/// </summary>
		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			// The test uses SelectedItem, not RegionId, to tell whether a region is chosen.
			if( cmbRegion.SelectedItem != null  )
			{
				LoadWarehouses();
				LoadAccounts( cmbRegion.RegionId );
                LoadCommissionGroups();

				// Returning here skips the disable and invalidate steps below. Validity is then
				// decided by LoadAccounts.
				return;
			}

			// Only the account list is disabled. The warehouse and commission group lists keep
			// their last contents.
			cmbAccount.Enabled = false;
			SetCriteriaValid( false );
		}

		/// <summary>
		/// Criteria become valid only when the accounts load. On failure the error is shown, the
		/// account list stays disabled and the criteria are invalid. The finally block restores the
		/// cursor in both cases.
		/// </summary>
		private void LoadAccounts( int regionId )
		{
			try
			{
				// The cursor is set inside the try, so the finally block restores it even if the
				// load throws.
				Cursor = Cursors.WaitCursor;

				cmbAccount.LoadFromRegion( regionId, false, true );
				cmbAccount.Enabled = true;
				// This runs only after LoadFromRegion returns without throwing and the list is
				// enabled.
				SetCriteriaValid( true );
			}            
			catch( Exception ex)
			{
				// The original exception is kept as the inner exception of the displayed error.
				ErrorHandler.Display( new ApplicationException( "Error loading accounts in this region", ex ) );
				cmbAccount.Enabled = false;
				SetCriteriaValid( false );
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// This hides the columns that the layout step forced visible. The next layout event shows
		/// them again.
		/// </summary>
		private void btnHideAccountProductDetail_Click(object sender, System.EventArgs e)
		{
			UltraGridBand band = reportGrid.DisplayLayout.Bands[0];

			// HideColumn is used rather than the IfExists form because the layout step already
			// requires these three columns.
			GridHelper.HideColumn( band, "AccountNumber" );
			GridHelper.HideColumn( band, "AccountName" );
			GridHelper.HideColumn( band, "Product" );
		}		

		#region Dispose

		/// <summary>
		/// Standard dispose pattern. The designer container is released only on explicit disposal,
		/// and the base always runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Creates and places the criteria controls, and wires the Load, cmbRegion.ValueChanged and
		/// hide button Click handlers. It also sets each option list's data values and its checked
		/// default item. Captions and positions come from the form's resources.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommissionReconciliationReportForm));
			this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
			this.lblAccount = new System.Windows.Forms.Label();
			this.lblRegion = new System.Windows.Forms.Label();
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.optPayableType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.lblPayableType = new System.Windows.Forms.Label();
			this.chkShowMachineDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.btnHideAccountProductDetail = new Infragistics.Win.Misc.UltraButton();
			this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
			this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
			this.cmbCommissionGroup = new Cytatra.VendSys.UserControls.CommissionGroupComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbProductGroupBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbAssetGroupBy = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.label3 = new System.Windows.Forms.Label();
			this.topPanel.SuspendLayout();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.optPayableType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShowMachineDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCommissionGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProductGroupBy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAssetGroupBy)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.label3);
			this.topPanel.Controls.Add(this.cmbAssetGroupBy);
			this.topPanel.Controls.Add(this.cmbProductGroupBy);
			this.topPanel.Controls.Add(this.label2);
			this.topPanel.Controls.Add(this.cmbCommissionGroup);
			this.topPanel.Controls.Add(this.label1);
			this.topPanel.Controls.Add(this.cmbWarehouse);
			this.topPanel.Controls.Add(this.lblWarehouse);
			this.topPanel.Controls.Add(this.btnHideAccountProductDetail);
			this.topPanel.Controls.Add(this.chkShowMachineDetail);
			this.topPanel.Controls.Add(this.optPayableType);
			this.topPanel.Controls.Add(this.lblPayableType);
			this.topPanel.Controls.Add(this.dateRange);
			this.topPanel.Controls.Add(this.cmbAccount);
			this.topPanel.Controls.Add(this.lblAccount);
			this.topPanel.Controls.Add(this.lblRegion);
			this.topPanel.Controls.Add(this.cmbRegion);
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.lblAccount, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
			this.topPanel.Controls.SetChildIndex(this.dateRange, 0);
			this.topPanel.Controls.SetChildIndex(this.lblPayableType, 0);
			this.topPanel.Controls.SetChildIndex(this.optPayableType, 0);
			this.topPanel.Controls.SetChildIndex(this.chkShowMachineDetail, 0);
			this.topPanel.Controls.SetChildIndex(this.btnHideAccountProductDetail, 0);
			this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.label1, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbCommissionGroup, 0);
			this.topPanel.Controls.SetChildIndex(this.label2, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbProductGroupBy, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbAssetGroupBy, 0);
			this.topPanel.Controls.SetChildIndex(this.label3, 0);
			// 
			// fillPanel
			// 
			resources.ApplyResources(this.fillPanel, "fillPanel");
			// 
			// reportGrid
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.reportGrid.DisplayLayout.Appearance = appearance1;
			this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance2;
			appearance4.BackColor = System.Drawing.SystemColors.Highlight;
			appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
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
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance7.BorderColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
			resources.ApplyResources(appearance12, "appearance12");
			this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
			this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance8.BackColor = System.Drawing.SystemColors.Window;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			this.reportGrid.DisplayLayout.Override.RowAppearance = appearance8;
			this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
			this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
			this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			resources.ApplyResources(this.reportGrid, "reportGrid");
			// 
			// reportViewer
			// 
			resources.ApplyResources(this.reportViewer, "reportViewer");
			// 
			// cmbAccount
			// 
			appearance10.BackColor = System.Drawing.Color.White;
			this.cmbAccount.Appearance = appearance10;
			this.cmbAccount.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.cmbAccount, "cmbAccount");
			this.cmbAccount.IntValue = 0;
			this.cmbAccount.Item = null;
			this.cmbAccount.LoadOnDemand = false;
			this.cmbAccount.Name = "cmbAccount";
			// 
			// lblAccount
			// 
			resources.ApplyResources(this.lblAccount, "lblAccount");
			this.lblAccount.Name = "lblAccount";
			// 
			// lblRegion
			// 
			resources.ApplyResources(this.lblRegion, "lblRegion");
			this.lblRegion.Name = "lblRegion";
			// 
			// cmbRegion
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			this.cmbRegion.Appearance = appearance11;
			this.cmbRegion.BackColor = System.Drawing.Color.White;
			this.cmbRegion.IntValue = 0;
			this.cmbRegion.Item = null;
			this.cmbRegion.LoadOnDemand = false;
			resources.ApplyResources(this.cmbRegion, "cmbRegion");
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
			// 
			// dateRange
			// 
			this.dateRange.FromDateVisibility = true;
			resources.ApplyResources(this.dateRange, "dateRange");
			this.dateRange.Name = "dateRange";
			this.dateRange.PeriodId = null;
			this.dateRange.SuppressEvents = false;
			// 
			// optPayableType
			// 
			this.optPayableType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.optPayableType.CheckedIndex = 0;
			valueListItem11.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem11.DataValue = 1;
			resources.ApplyResources(valueListItem11, "valueListItem11");
			valueListItem11.ForceApplyResources = "";
			valueListItem12.DataValue = 2;
			resources.ApplyResources(valueListItem12, "valueListItem12");
			valueListItem12.ForceApplyResources = "";
			this.optPayableType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem11,
            valueListItem12});
			this.optPayableType.ItemSpacingVertical = 5;
			resources.ApplyResources(this.optPayableType, "optPayableType");
			this.optPayableType.Name = "optPayableType";
			// 
			// lblPayableType
			// 
			resources.ApplyResources(this.lblPayableType, "lblPayableType");
			this.lblPayableType.Name = "lblPayableType";
			// 
			// chkShowMachineDetail
			// 
			this.chkShowMachineDetail.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			resources.ApplyResources(this.chkShowMachineDetail, "chkShowMachineDetail");
			this.chkShowMachineDetail.Name = "chkShowMachineDetail";
			// 
			// btnHideAccountProductDetail
			// 
			resources.ApplyResources(this.btnHideAccountProductDetail, "btnHideAccountProductDetail");
			this.btnHideAccountProductDetail.Name = "btnHideAccountProductDetail";
			this.btnHideAccountProductDetail.Click += new System.EventHandler(this.btnHideAccountProductDetail_Click);
			// 
			// cmbWarehouse
			// 
			appearance13.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.Appearance = appearance13;
			this.cmbWarehouse.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.DisplayMember = "Description";
			resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
			this.cmbWarehouse.IntValue = 0;
			this.cmbWarehouse.Item = null;
			this.cmbWarehouse.LoadOnDemand = false;
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.SelectSingleWarehouse = false;
			this.cmbWarehouse.ValueMember = "Id";
			// 
			// lblWarehouse
			// 
			resources.ApplyResources(appearance3, "appearance3");
			this.lblWarehouse.Appearance = appearance3;
			resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
			this.lblWarehouse.Name = "lblWarehouse";
			// 
			// cmbCommissionGroup
			// 
			appearance14.BackColor = System.Drawing.Color.White;
			this.cmbCommissionGroup.Appearance = appearance14;
			this.cmbCommissionGroup.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.cmbCommissionGroup, "cmbCommissionGroup");
			this.cmbCommissionGroup.IntValue = 0;
			this.cmbCommissionGroup.Item = null;
			this.cmbCommissionGroup.LoadOnDemand = false;
			this.cmbCommissionGroup.Name = "cmbCommissionGroup";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// cmbProductGroupBy
			// 
			this.cmbProductGroupBy.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem4.DataValue = 1;
			resources.ApplyResources(valueListItem4, "valueListItem4");
			valueListItem4.ForceApplyResources = "";
			valueListItem5.DataValue = 2;
			resources.ApplyResources(valueListItem5, "valueListItem5");
			valueListItem5.ForceApplyResources = "";
			valueListItem6.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem6.DataValue = 0;
			resources.ApplyResources(valueListItem6, "valueListItem6");
			valueListItem6.ForceApplyResources = "";
			this.cmbProductGroupBy.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
			resources.ApplyResources(this.cmbProductGroupBy, "cmbProductGroupBy");
			this.cmbProductGroupBy.Name = "cmbProductGroupBy";
			// 
			// cmbAssetGroupBy
			// 
			this.cmbAssetGroupBy.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem3.DataValue = 1;
			resources.ApplyResources(valueListItem3, "valueListItem3");
			valueListItem3.ForceApplyResources = "";
			valueListItem8.CheckState = System.Windows.Forms.CheckState.Checked;
			valueListItem8.DataValue = 0;
			resources.ApplyResources(valueListItem8, "valueListItem8");
			valueListItem8.ForceApplyResources = "";
			this.cmbAssetGroupBy.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem8});
			resources.ApplyResources(this.cmbAssetGroupBy, "cmbAssetGroupBy");
			this.cmbAssetGroupBy.Name = "cmbAssetGroupBy";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// CommissionReconciliationReportForm
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "CommissionReconciliationReportForm";
			this.Load += new System.EventHandler(this.CommissionReconciliationReportForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.optPayableType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkShowMachineDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCommissionGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbProductGroupBy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAssetGroupBy)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

	}
}
