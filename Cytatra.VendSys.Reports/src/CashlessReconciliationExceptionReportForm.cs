/*
 * Collects region, account, warehouse, route, machine and date criteria and fetches the cashless
 * reconciliation exception report through ClientProxy, shown as a grid. The combos cascade: a
 * region choice loads warehouses and accounts, a warehouse choice loads routes, and account or
 * route changes reload machines once that list has been filled. Every loader runs through
 * ClientProxy.TryCatch with its own error message. Each handler ends with CheckValidCriteria, so
 * the run button follows the current selections. GetReportData stores the proxy result in
 * reportData and returns it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.WebServiceProxy;
using Strings = Cytatra.VendSys.Resources.Strings;

namespace Cytatra.VendSys.Reports
{
	public class CashlessReconciliationExceptionReportForm : BaseReportForm
	{
		/// <summary>
		/// Designer component container, released in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Cytatra.VendSys.UserControls.AssetComboBox cmbAsset;
		private UltraLabel lblMachine;
		private Cytatra.VendSys.UserControls.DateRangeEditor dtpDateRange;
		private UltraLabel lblWarehouse;
		private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
		private UltraLabel lblRoute;
		private Cytatra.VendSys.UserControls.RouteComboBox cmbRoute;
		private UltraLabel lblAccount;
		private UltraLabel lblRegion;
		private Cytatra.VendSys.UserControls.AccountComboBox cmbAccount;
		private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;

		public CashlessReconciliationExceptionReportForm()
		{
			InitializeComponent();
			ReportType = ReportDisplayType.Grid;

			// Overrides the designer's AllowRowFiltering = True and OutlookGroupBy view style,
			// because this constructor runs after InitializeComponent; moving these lines before
			// it would let the designer settings win.
			reportGrid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
			reportGrid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
			reportGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
		}

		private void CashlessReconciliationExceptionReportForm_Load(object sender, EventArgs e)
		{
			// Loading regions raises cmbRegion_ValueChanged, which fills warehouses and accounts,
			// so this must come before the warehouse and route selections below.
			ClientProxy.TryCatch(new Action(TryLoadRegions), Cursor, Strings.ErrorLoadingRegions);

			cmbWarehouse.SelectSingleRecordOrAll();
			cmbRoute.SelectSingleRecordOrAll();

			// The default range is the last month up to today.
			dtpDateRange.FromDate = DateTime.Today.AddMonths(-1);
			// AddMonths clamps to the end of the month, so on 31 March the default FromDate is 28
			// or 29 February.
			dtpDateRange.ToDate = DateTime.Today;

			// Runs last, after the lists are filled, so that any saved criteria it applies can
			// find their values in the loaded lists.
			LoadCriteria(this);
		}

		/// <summary>
		/// Selecting a region here raises cmbRegion_ValueChanged, which starts the whole cascade of
		/// dependent loads.
		/// </summary>
		private void TryLoadRegions()
		{
			cmbRegion.Load(false, true);
			cmbRegion.SelectSingleRecordOrAll();
		}

		/// <summary>
		/// The report can run only when region, account, warehouse and route all hold a value; the
		/// machine is not required.
		/// </summary>
		private void CheckValidCriteria()
		{
			// check the criteria an enable/disable buttons appropriately
			SetCriteriaValid(
				cmbRegion.Value != null &&
				cmbAccount.Value != null &&
				cmbWarehouse.Value != null &&
				cmbRoute.Value != null);
		}

		#region events

		#region region events

		/// <summary>
		/// With a region, reloads warehouses and accounts for cmbRegion.RegionId; without one, only
		/// disables those two combos and does not clear their lists here.
		/// </summary>
		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			// enable the warehouse
			if (cmbRegion.SelectedItem != null)
			{
				ClientProxy.TryCatch(new Action(TryLoadWarehouses), Cursor, Strings.ErrorLoadingWarehouses);

				// load the accounts
				ClientProxy.TryCatch(new Action(TryLoadAccounts), Cursor, Strings.ErrorLoadingAccounts);
			}
			else
			{
				// disable the warehouse combo
				cmbWarehouse.Enabled = false;

				// disable the account combo
				cmbAccount.Enabled = false;
			}
			// Runs in both branches, so every region change re-evaluates the criteria.
			CheckValidCriteria();
		}
		#endregion // region events

		#region account events

		/// <summary>
		/// Machines reload only if their list was already filled; otherwise loading waits for the
		/// first drop-down.
		/// </summary>
		private void cmbAccount_ValueChanged(object sender, EventArgs e)
		{
			// reload machines if the combo is already loaded
			if (cmbAsset.DataSource != null)
			{
				ClientProxy.TryCatch(new Action(TryLoadAssets), Cursor, Strings.ErrorLoadingAssets);
			}
			CheckValidCriteria();
		}

		private void cmbPeriod_ValueChanged(object sender, EventArgs e)
		{
			CheckValidCriteria();
		}

		#endregion // account events

		#region warehouse/route events

		/// <summary>
		/// Routes depend on the warehouse; with no warehouse selected, the route combo is disabled
		/// instead.
		/// </summary>
		private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			// load the routes
			if (cmbWarehouse.SelectedItem != null)
			{
				ClientProxy.TryCatch(new Action(TryLoadRoutes), Cursor, Strings.ErrorLoadingRoutes);
			}
			else
			{
				// disable the route combo
				cmbRoute.Enabled = false;
			}
			CheckValidCriteria();
		}

		/// <summary>
		/// Same rule as the account handler, because machines are filtered by route as well as
		/// account.
		/// </summary>
		private void cmbRoute_ValueChanged(object sender, EventArgs e)
		{
			// reload assets if the combo is already loaded
			if (cmbAsset.DataSource != null)
			{
				ClientProxy.TryCatch(new Action(TryLoadAssets), Cursor, Strings.ErrorLoadingAssets);
			}
			CheckValidCriteria();
		}

	

		#endregion warehouse/route events

		private void cmbAsset_ValueChanged(object sender, EventArgs e)
		{
		}

		#endregion // events

		#region loaders

		private void TryLoadWarehouses()
		{
			// Enabled is set only after Load returns, so if Load throws, the combo keeps its
			// earlier enabled state.
			cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
			cmbWarehouse.Enabled = true;
		}

		private void TryLoadAccounts()
		{
			cmbAccount.LoadFromRegion(cmbRegion.RegionId, false, true);
			cmbAccount.Enabled = true;
		}

		private void TryLoadRoutes()
		{
			// Uses both the current region and the current warehouse, so routes follow whichever
			// of the two changed last.
			cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, true, false);
			cmbRoute.Enabled = true;
		}

		/// <summary>
		/// Machines are filtered by both route and account, which is why both change handlers
		/// reload this list.
		/// </summary>
		private void TryLoadAssets()
		{
			cmbAsset.LoadFromRouteAccount(cmbRoute.RouteId, false, false, true, cmbAccount.AccountId, false, null);
			cmbAsset.Enabled = true;
		}

		#endregion // loaders

		#region base override methods

		protected override void ReportLoaded()
		{
			// Shows the print button each time this override runs.
			PrintReportButton.Visible = true;
		}

		protected override object GetReportData()
		{
			// Passes the machine id even when the machine list was never opened, in which case it
			// reflects the empty, unloaded combo.
			reportData = ClientProxy.Instance.GetCashlessReconciliationExceptionReport(
				cmbRegion.RegionId, cmbWarehouse.WarehouseId, cmbRoute.RouteId, cmbAccount.AccountId, cmbAsset.AssetId,
				dtpDateRange.FromDate, dtpDateRange.ToDate);

			// The same object is kept in the reportData field, so later code on the form can reach
			// it.
			return reportData;
		}

		/// <summary>
		/// Both grid overrides only call the base, so layout and row setup come wholly from the
		/// base form.
		/// </summary>
		protected override void ReportGridInitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			base.ReportGridInitializeLayout(sender, e);
		}

		protected override void ReportGridInitializeRow(object sender, InitializeRowEventArgs e)
		{
			base.ReportGridInitializeRow(sender, e);
		}

		#endregion // base override methods

		/// <summary>
		/// Loads machines only on first open; later account or route changes reload them through
		/// their ValueChanged handlers.
		/// </summary>
		private void cmbAsset_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A null DataSource marks a list that has never been loaded, which is the same test
			// the account and route handlers use.
			if (cmbAsset.DataSource == null)
			{
				ClientProxy.TryCatch(new Action(TryLoadAssets), Cursor, Strings.ErrorLoadingAssets);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base class is disposed in every case, even when disposing is false.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Warehouse, route and account start disabled and become enabled only through the loaders.
		/// The grid settings here are partly replaced by the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16371 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1204 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16372 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16374 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16375 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16376 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16377 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16378 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16379 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16380 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16381 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16382 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16373 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1218 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1213 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1214 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1215 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1210 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1216 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1211 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1212 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16383 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16384 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashlessReconciliationExceptionReportForm));
			this.cmbAsset = new Cytatra.VendSys.UserControls.AssetComboBox();
			this.lblMachine = new Infragistics.Win.Misc.UltraLabel();
			this.dtpDateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
			this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
			this.lblRoute = new Infragistics.Win.Misc.UltraLabel();
			this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
			this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
			this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
			this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.topPanel.SuspendLayout();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.cmbAsset);
			this.topPanel.Controls.Add(this.lblMachine);
			this.topPanel.Controls.Add(this.dtpDateRange);
			this.topPanel.Controls.Add(this.lblWarehouse);
			this.topPanel.Controls.Add(this.cmbWarehouse);
			this.topPanel.Controls.Add(this.lblRoute);
			this.topPanel.Controls.Add(this.cmbRoute);
			this.topPanel.Controls.Add(this.lblAccount);
			this.topPanel.Controls.Add(this.lblRegion);
			this.topPanel.Controls.Add(this.cmbAccount);
			this.topPanel.Controls.Add(this.cmbRegion);
			this.topPanel.Size = new System.Drawing.Size(884, 115);
			this.topPanel.Controls.SetChildIndex(this.cmbRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbAccount, 0);
			this.topPanel.Controls.SetChildIndex(this.lblRegion, 0);
			this.topPanel.Controls.SetChildIndex(this.lblAccount, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbRoute, 0);
			this.topPanel.Controls.SetChildIndex(this.lblRoute, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.lblWarehouse, 0);
			this.topPanel.Controls.SetChildIndex(this.dtpDateRange, 0);
			this.topPanel.Controls.SetChildIndex(this.lblMachine, 0);
			this.topPanel.Controls.SetChildIndex(this.cmbAsset, 0);
			// 
			// fillPanel
			// 
			this.fillPanel.Location = new System.Drawing.Point(0, 115);
			this.fillPanel.Size = new System.Drawing.Size(884, 447);
			// 
			// reportGrid
			// 
			appearance16.BackColor = System.Drawing.SystemColors.Window;
			appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.reportGrid.DisplayLayout.Appearance = appearance16;
			this.reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.reportGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance30.BackColor = System.Drawing.SystemColors.Window;
			appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
			this.reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance30;
			appearance31.BackColor = System.Drawing.SystemColors.Highlight;
			appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance31;
			this.reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
			this.reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance45.BackColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance45;
			appearance46.BorderColor = System.Drawing.Color.Silver;
			appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.reportGrid.DisplayLayout.Override.CellAppearance = appearance46;
			this.reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.reportGrid.DisplayLayout.Override.CellPadding = 0;
			appearance86.BackColor = System.Drawing.SystemColors.Control;
			appearance86.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance86.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance86.BorderColor = System.Drawing.SystemColors.Window;
			this.reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance86;
			appearance87.TextHAlignAsString = "Left";
			this.reportGrid.DisplayLayout.Override.HeaderAppearance = appearance87;
			this.reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance91.BackColor = System.Drawing.SystemColors.Window;
			appearance91.BorderColor = System.Drawing.Color.Silver;
			this.reportGrid.DisplayLayout.Override.RowAppearance = appearance91;
			this.reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance16371.BackColor = System.Drawing.SystemColors.ControlLight;
			this.reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16371;
			this.reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.reportGrid.Size = new System.Drawing.Size(884, 447);
			// 
			// reportViewer
			// 
			this.reportViewer.ServerReport.BearerToken = null;
			this.reportViewer.Size = new System.Drawing.Size(884, 447);

			// 
			// cmbAsset
			// 
			appearance16372.BackColor = System.Drawing.Color.White;
			this.cmbAsset.Appearance = appearance16372;
			appearance16374.BackColor = System.Drawing.SystemColors.Window;
			appearance16374.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.cmbAsset.DisplayLayout.Appearance = appearance16374;
			this.cmbAsset.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbAsset.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance16375.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance16375.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance16375.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance16375.BorderColor = System.Drawing.SystemColors.Window;
			this.cmbAsset.DisplayLayout.GroupByBox.Appearance = appearance16375;
			appearance16376.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cmbAsset.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16376;
			this.cmbAsset.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance16377.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance16377.BackColor2 = System.Drawing.SystemColors.Control;
			appearance16377.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance16377.ForeColor = System.Drawing.SystemColors.GrayText;
			this.cmbAsset.DisplayLayout.GroupByBox.PromptAppearance = appearance16377;
			this.cmbAsset.DisplayLayout.MaxColScrollRegions = 1;
			this.cmbAsset.DisplayLayout.MaxRowScrollRegions = 1;
			appearance16378.BackColor = System.Drawing.SystemColors.Window;
			appearance16378.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmbAsset.DisplayLayout.Override.ActiveCellAppearance = appearance16378;
			appearance16379.BackColor = System.Drawing.SystemColors.Highlight;
			appearance16379.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.cmbAsset.DisplayLayout.Override.ActiveRowAppearance = appearance16379;
			this.cmbAsset.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cmbAsset.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance16380.BackColor = System.Drawing.SystemColors.Window;
			this.cmbAsset.DisplayLayout.Override.CardAreaAppearance = appearance16380;
			appearance16381.BorderColor = System.Drawing.Color.Silver;
			appearance16381.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.cmbAsset.DisplayLayout.Override.CellAppearance = appearance16381;
			this.cmbAsset.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.cmbAsset.DisplayLayout.Override.CellPadding = 0;
			appearance16382.BackColor = System.Drawing.SystemColors.Control;
			appearance16382.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance16382.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance16382.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance16382.BorderColor = System.Drawing.SystemColors.Window;
			this.cmbAsset.DisplayLayout.Override.GroupByRowAppearance = appearance16382;
			appearance16373.TextHAlignAsString = "Left";
			this.cmbAsset.DisplayLayout.Override.HeaderAppearance = appearance16373;
			this.cmbAsset.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.cmbAsset.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance1218.BackColor = System.Drawing.SystemColors.Window;
			appearance1218.BorderColor = System.Drawing.Color.Silver;
			this.cmbAsset.DisplayLayout.Override.RowAppearance = appearance1218;
			this.cmbAsset.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance1213.BackColor = System.Drawing.SystemColors.ControlLight;
			this.cmbAsset.DisplayLayout.Override.TemplateAddRowAppearance = appearance1213;
			this.cmbAsset.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.cmbAsset.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.cmbAsset.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.cmbAsset.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.cmbAsset.LoadOnDemand = false;
			this.cmbAsset.Location = new System.Drawing.Point(346, 55);
			this.cmbAsset.Name = "cmbAsset";
			this.cmbAsset.Size = new System.Drawing.Size(180, 22);
			this.cmbAsset.TabIndex = 44;
			this.cmbAsset.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbAsset_BeforeDropDown);
			appearance1214.TextHAlignAsString = "Right";
			appearance1214.TextVAlignAsString = "Middle";
			this.lblMachine.Appearance = appearance1214;
			this.lblMachine.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblMachine.Location = new System.Drawing.Point(271, 55);
			this.lblMachine.Name = "lblMachine";
			this.lblMachine.Size = new System.Drawing.Size(69, 21);
			this.lblMachine.TabIndex = 43;
			this.lblMachine.Text = "Machine:";
			// 
			// dtpDateRange
			// 
			this.dtpDateRange.FromDateVisibility = true;
			this.dtpDateRange.Location = new System.Drawing.Point(540, 28);
			this.dtpDateRange.Name = "dtpDateRange";
			this.dtpDateRange.PeriodId = null;
			this.dtpDateRange.Size = new System.Drawing.Size(330, 48);
			this.dtpDateRange.SuppressEvents = false;
			this.dtpDateRange.TabIndex = 42;
			// 
			// lblWarehouse
			// 
			appearance1215.TextHAlignAsString = "Right";
			appearance1215.TextVAlignAsString = "Middle";
			this.lblWarehouse.Appearance = appearance1215;
			this.lblWarehouse.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblWarehouse.Location = new System.Drawing.Point(10, 55);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(69, 21);
			this.lblWarehouse.TabIndex = 39;
			this.lblWarehouse.Text = "Warehouse:";
			// 
			// cmbWarehouse
			// 
			appearance1210.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.Appearance = appearance1210;
			this.cmbWarehouse.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.DisplayMember = "Description";
			this.cmbWarehouse.Enabled = false;
			this.cmbWarehouse.IntValue = 0;
			this.cmbWarehouse.Item = null;
			this.cmbWarehouse.LoadOnDemand = false;
			this.cmbWarehouse.Location = new System.Drawing.Point(85, 55);
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.SelectSingleWarehouse = false;
			this.cmbWarehouse.Size = new System.Drawing.Size(180, 21);
			this.cmbWarehouse.TabIndex = 35;
			this.cmbWarehouse.Text = "0";
			this.cmbWarehouse.ValueMember = "Id";
			this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
			// 
			// lblRoute
			// 
			appearance1216.TextHAlignAsString = "Right";
			appearance1216.TextVAlignAsString = "Middle";
			this.lblRoute.Appearance = appearance1216;
			this.lblRoute.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRoute.Location = new System.Drawing.Point(28, 82);
			this.lblRoute.Name = "lblRoute";
			this.lblRoute.Size = new System.Drawing.Size(51, 21);
			this.lblRoute.TabIndex = 40;
			this.lblRoute.Text = "Route:";
			// 
			// cmbRoute
			// 
			appearance1211.BackColor = System.Drawing.Color.White;
			this.cmbRoute.Appearance = appearance1211;
			this.cmbRoute.BackColor = System.Drawing.Color.White;
			this.cmbRoute.Enabled = false;
			this.cmbRoute.IntValue = 0;
			this.cmbRoute.Item = null;
			this.cmbRoute.LoadOnDemand = false;
			this.cmbRoute.Location = new System.Drawing.Point(85, 82);
			this.cmbRoute.Name = "cmbRoute";
			this.cmbRoute.SelectSingleRoute = false;
			this.cmbRoute.Size = new System.Drawing.Size(180, 21);
			this.cmbRoute.TabIndex = 36;
			this.cmbRoute.Text = "0";
			this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);

			// 
			// lblAccount
			// 
			appearance1212.TextHAlignAsString = "Right";
			appearance1212.TextVAlignAsString = "Middle";
			this.lblAccount.Appearance = appearance1212;
			this.lblAccount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblAccount.Location = new System.Drawing.Point(286, 28);
			this.lblAccount.Name = "lblAccount";
			this.lblAccount.Size = new System.Drawing.Size(54, 21);
			this.lblAccount.TabIndex = 41;
			this.lblAccount.Text = "Account:";
			// 
			// lblRegion
			// 
			appearance16383.TextHAlignAsString = "Right";
			appearance16383.TextVAlignAsString = "Middle";
			this.lblRegion.Appearance = appearance16383;
			this.lblRegion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblRegion.Location = new System.Drawing.Point(25, 28);
			this.lblRegion.Name = "lblRegion";
			this.lblRegion.Size = new System.Drawing.Size(54, 21);
			this.lblRegion.TabIndex = 38;
			this.lblRegion.Text = "Region:";
			// 
			// cmbAccount
			// 
			appearance16384.BackColor = System.Drawing.Color.White;
			this.cmbAccount.Appearance = appearance16384;
			this.cmbAccount.BackColor = System.Drawing.Color.White;
			this.cmbAccount.Enabled = false;
			this.cmbAccount.IntValue = 0;
			this.cmbAccount.Item = null;
			this.cmbAccount.LoadOnDemand = false;
			this.cmbAccount.Location = new System.Drawing.Point(346, 28);
			this.cmbAccount.Name = "cmbAccount";
			this.cmbAccount.Size = new System.Drawing.Size(180, 21);
			this.cmbAccount.TabIndex = 37;
			this.cmbAccount.Text = "0";
			this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
			// 
			// cmbRegion
			// 
			appearance1204.BackColor = System.Drawing.Color.White;
			this.cmbRegion.Appearance = appearance1204;
			this.cmbRegion.BackColor = System.Drawing.Color.White;
			this.cmbRegion.IntValue = 0;
			this.cmbRegion.Item = null;
			this.cmbRegion.LoadOnDemand = false;
			this.cmbRegion.Location = new System.Drawing.Point(85, 28);
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.Size = new System.Drawing.Size(180, 21);
			this.cmbRegion.TabIndex = 34;
			this.cmbRegion.Text = "0";
			this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
			// 
			// CashlessReconciliationExceptionReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(884, 562);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CashlessReconciliationExceptionReportForm";
			this.Text = "Cashless Reconciliation Exception Report";
			this.Load += new System.EventHandler(this.CashlessReconciliationExceptionReportForm_Load);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
