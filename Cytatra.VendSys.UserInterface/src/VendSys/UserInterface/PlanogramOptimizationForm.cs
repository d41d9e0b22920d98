/*
 * Drives a planogram optimization screen where the user picks a region, then a depot, then
 * optionally a route, and a range of whole weeks, and loads a three-band result grid of routes,
 * accounts and machines. Choosing a region fetches its depots and choosing a depot fetches its
 * routes, so the combos fill in that order, and the Load button is on only while a region and a
 * depot are set. A second grid shows per-category targets, loaded once and saved back as XML built
 * from the rows changed since the last save. The weeks box and the date editor update each other,
 * and the ignoreWeeksEvents flag stops that from looping. Double-clicking a machine row opens a
 * detail form, and the results can be exported to Excel.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
	public class PlanogramOptimizationForm : BaseBlankForm
	{
		/// <summary>
		/// Holds the model category targets. Only its first table is bound to gridTargets, and that
		/// table's row states decide which rows SaveTargets sends.
		/// </summary>
		private DataSet dsTargets;
		/// <summary>
		/// The latest planogram result set, replaced on each Load click and bound to the results
		/// grid.
		/// </summary>
		private DataSet ds;
		/// <summary>
		/// True only while dateRange_DateRangeChanged writes to numWeeks, so that write does not
		/// rebuild the dates.
		/// </summary>
		private bool ignoreWeeksEvents;
		private IContainer components;
		private Panel fillPanel;
		private ImageList images;
		private UltraGrid grid;
		private Infragistics.Win.Misc.UltraPanel topPanel;
		private ToolStrip toolStrip1;
		private ToolStripButton btnLoad;
		private ToolStripButton btnSaveTargets;
		private Infragistics.Win.Misc.UltraLabel route;
		private Infragistics.Win.Misc.UltraLabel lblWeeks;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor numWeeks;
		private Cytatra.VendSys.UserControls.WarehouseCombo cmbWarehouse;
		private Cytatra.VendSys.UserControls.RegionComboBox cmbRegion;
		private Infragistics.Win.Misc.UltraLabel lblWarehouse;
		private Infragistics.Win.Misc.UltraLabel lblRegion;
		private DateRangeEditor dateRange;
		private ToolStripButton btnExport;
		protected UltraGrid gridTargets;
		private Infragistics.Win.Misc.UltraLabel lblTarget;
		private RouteComboBox cmbRoute;

		public PlanogramOptimizationForm()
		{
			InitializeComponent();
		}

		private void PlanogramOptimizationForm_Load(object sender, EventArgs e)
		{
			// The default range is set from the designer's 6 weeks before any data is requested.
			UpdateDates();

			ClientProxy.Instance.PerformOperation(() =>
			{
				cmbRegion.Load(false, true);
			}, this.Cursor, "Error loading regions");

			// Targets are loaded once per form and are independent of the chosen region, depot or
			// route.
			LoadModelCategories();
		}

		/// <summary>
		/// Recomputes both ends of the range from today and the weeks box. It runs on form load and
		/// while the user types a week count.
		/// </summary>
		private void UpdateDates()
		{
			var todayDayOfWeek = (int)DateTime.Today.DayOfWeek;
			var startDayOfWeek = 1;
			var endDayOfWeek = 0;

			// Sunday is 0 and Monday is 1, so the range starts on a Monday and ends on the Sunday
			// before today. For example, on a Wednesday (3) with 6 weeks, 3 - 1 + 42 = 44 days
			// back reaches the Monday six weeks before this week's Monday. The range then ends 3
			// days back, on Sunday, giving six full weeks. On a Sunday, 0 - 1 + 42 = 41 reaches a
			// Monday, and the end stays on today, so the current week counts as the sixth.
			var daysSinceStartOfWeek = todayDayOfWeek - startDayOfWeek + (int)numWeeks.Value * 7;
			// numWeeks is nullable, so the cast relies on the callers: on load the value is the
			// designer's 6, and numWeeks_ValueChanged calls this only after checking for null and
			// DBNull.
			dateRange.FromDate = DateTime.Today.AddDays(-daysSinceStartOfWeek);
			dateRange.ToDate = DateTime.Today.AddDays(endDayOfWeek - todayDayOfWeek);
		}

		#region Criteria & Data

		/// <summary>
		/// The validity check runs after LoadWarehouses, so it sees whatever depot value the
		/// reloaded combo holds.
		/// </summary>
		private void cmbRegion_ValueChanged(object sender, EventArgs e)
		{
			if (cmbRegion.Value != null)
			{
				LoadWarehouses(cmbRegion.RegionId);
				// A route is not required to enable loading.
				SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null && dateRange.FromDate != null && dateRange.ToDate != null);
			}
			else
			{
				// Clearing the region disables the depot choice, but the previously loaded depots
				// and routes stay in their combos.
				cmbWarehouse.Enabled = false;
				SetCriteriaValid(false);
			}
		}

		/// <summary>
		/// The combo is enabled inside the operation, after the load call. If the load throws
		/// first, the combo keeps its earlier enabled state.
		/// </summary>
		private void LoadWarehouses(int regionId)
		{
			ClientProxy.Instance.PerformOperation(() =>
			{
				cmbWarehouse.Load(regionId, false, false, true);
				cmbWarehouse.Enabled = true;
			}, this.Cursor, "Error loading warehouses");
		}

		/// <summary>
		/// Load is enabled before the routes arrive, because a route is optional. Each change of
		/// depot refetches the route list.
		/// </summary>
		private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
		{
			if (cmbWarehouse.Value != null)
			{
				SetCriteriaValid(cmbRegion.Value != null && cmbWarehouse.Value != null && dateRange.FromDate != null && dateRange.ToDate != null);
				LoadRoutes(cmbWarehouse.WarehouseId);
			}
			else
			{
				// Disabling the route combo does not clear it, so a route chosen earlier can still
				// be passed to the next load.
				cmbRoute.Enabled = false;
				SetCriteriaValid(false);
			}
		}

		private void LoadRoutes(int warehouseId)
		{
			ClientProxy.Instance.PerformOperation(() =>
			{
				cmbRoute.LoadFromWarehouse(warehouseId, false, true);
				cmbRoute.Enabled = true;
			}, this.Cursor, "Error loading routes");
		}

		private void numWeeks_ValueChanged(object sender, EventArgs e)
		{
			// Dates are rebuilt only while the user is typing in the box. This lets
			// DateRangeChanged set the value without overwriting the range the user chose.
			if (!ignoreWeeksEvents)
			{
				// The box is nullable, so clearing it can yield null or DBNull, and neither can be
				// cast to a week count.
				if (numWeeks.IsInEditMode && numWeeks.Value != null && numWeeks.Value != DBNull.Value)
				{
					UpdateDates();
				}
			}
		}

		/// <summary>
		/// Selecting everything lets typed digits replace the old value. Each keystroke fires
		/// ValueChanged, so typing 12 rebuilds the range first for 1 week and then for 12.
		/// </summary>
		private void numWeeks_Enter(object sender, EventArgs e)
		{
			numWeeks.SelectAll();
		}

		/// <summary>
		/// Keeps the weeks box in step with a date range the user picks by hand. The flag stops
		/// that programmatic change from feeding back into UpdateDates.
		/// </summary>
		private void dateRange_DateRangeChanged(DateTime arg1, DateTime arg2)
		{
			ignoreWeeksEvents = true;
			// Rounds partial weeks up, so 10 days gives 2 weeks. An empty range shows 1 week.
			var weeks = dateRange.DaysInRange == 0 ? 1 : Math.Ceiling((decimal)dateRange.DaysInRange / 7);
			// A week count outside the editor's 1 to 100 limits leaves the box unchanged rather
			// than being clamped.
			if (weeks <= (int)numWeeks.MaxValue && weeks >= (int)numWeeks.MinValue)
			{
				numWeeks.Value = weeks;
			}
			ignoreWeeksEvents = false;
		}

		/// <summary>
		/// Only the Load button depends on the criteria. Save and Export are controlled elsewhere.
		/// </summary>
		private void SetCriteriaValid(bool valid)
		{
			btnLoad.Enabled = valid;
		}

		/// <summary>
		/// Reads region, depot, route and both dates from the controls at click time. Binding the
		/// DataSet makes the grid raise grid_InitializeLayout and then grid_InitializeRow for the
		/// rows it creates.
		/// </summary>
		private void LoadData()
		{
			ClientProxy.Instance.PerformOperation(() =>
			{
				ds = ClientProxy.Instance.GetPlanogramOptimization(cmbRegion.RegionId, cmbWarehouse.WarehouseId, cmbRoute.RouteId, dateRange.FromDate, dateRange.ToDate);
				
				grid.DataSource = ds;

				// Export is enabled only after a load succeeds, so there is always a grid to
				// export.
				btnExport.Enabled = true;
			}, this.Cursor, "Error loading route planner");
		}

		#endregion

		#region Events

		private void btnLoad_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnSaveTargets_Click(object sender, EventArgs e)
		{
			SaveTargets();
		}

		/// <summary>
		/// Only the first table of the returned set is shown. dsTargets keeps the whole set, so
		/// SaveTargets can use its change tracking.
		/// </summary>
		private void LoadModelCategories()
		{
			ClientProxy.Instance.PerformOperation(() =>
			{
				dsTargets = ClientProxy.Instance.GetModelCategories(false, true);
				gridTargets.DataSource = dsTargets.Tables[0];
			}, this.Cursor, "Error loading model categories");
		}

		/// <summary>
		/// The Target caption is set on the grid column. SaveTargets still reads the data column by
		/// its name, TargetValue.
		/// </summary>
		private void gridTargets_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			GridHelper.HideIDColumns(e.Layout);

			GridHelper.FormatGridColumns(gridTargets);

			GridHelper.HideColumnIfExists(e.Layout.Bands[0], "Active");
			GridHelper.RenameColumn(e.Layout.Bands[0], "TargetValue", "Target");

			GridHelper.AutoSizeGrid(gridTargets, PerformAutoSizeType.VisibleRows);
		}

		private void gridTargets_BeforeEnterEditMode(object sender, CancelEventArgs e)
		{
			// Targets can be edited only with the ModifyCoreData permission, and the category
			// description is never editable.
			if (!Security.HasPermission(Permission.ModifyCoreData) ||
				gridTargets.ActiveCell.Column.Key == "Description")
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Also fires for the first keystroke in a cell, before the value is committed to the
		/// table.
		/// </summary>
		private void gridTargets_CellChange(object sender, CellEventArgs e)
		{
			// Any edit, even one later reverted, turns on saving until the next successful save.
			btnSaveTargets.Enabled = true;
		}

		/// <summary>
		/// Builds one XML document: a root element holding a t element per changed row, each with
		/// the row's Id and its TargetValue. A cleared target reaches
		/// International.FormatUSDecimalNullable as null. Rows deleted or added are not expected,
		/// because the designer turns off adding and deleting in gridTargets.
		/// </summary>
		private void SaveTargets()
		{
			ClientProxy.Instance.PerformOperation(() =>
			{
				// The cell being edited must be committed to the table first. Otherwise its value
				// is missing from GetChanges.
				gridTargets.PerformAction(UltraGridAction.ExitEditMode);
				gridTargets.UpdateData();
				// Only rows changed since load or the last save are sent.
				var dt = dsTargets.Tables[0].GetChanges();
				if (dt == null)
				{
					// When nothing changed, the server is not called and the Save button stays
					// enabled.
					return;
				}
				var xml = new StringBuilder("<root>");
				foreach (DataRow dr in dt.Rows)
				{
					xml.AppendFormat("<t>" +
										 "<Id>{0}</Id>" +
										 "<TargetValue>{1}</TargetValue>" +
										 "</t>", dr["Id"], International.FormatUSDecimalNullable(dr.Field<decimal?>("TargetValue")));
				}
				xml.Append("</root>");
				ClientProxy.Instance.SaveMachineCategoryTargets(xml.ToString());
				// Clearing the row states after the server call means the next save sends only
				// edits made after this one. A save that throws keeps the changes pending, so a
				// retry resends them.
				dsTargets.Tables[0].AcceptChanges();
				// Reached only when the save call did not throw, so a failed save leaves the
				// button on for a retry.
				btnSaveTargets.Enabled = false;
			}, this.Cursor, "Error saving targets");
		}

		/// <summary>
		/// All key handling for the targets grid goes through the shared GridHelper routine.
		/// </summary>
		private void gridTargets_KeyDown(object sender, KeyEventArgs e)
		{
			GridHelper.KeyDown(gridTargets, sender, e);
		}

		#endregion

		#region Grid Formatting

		private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// The result set must have three related bands, route, account and machine, in that
			// order. Missing bands throw here.
			var band0 = e.Layout.Bands[0];
			var band1 = e.Layout.Bands[1];
			var band2 = e.Layout.Bands[2];

			// Every band shares these settings. Row backgrounds are drawn at alpha level 25 with a
			// transparent back colour, so FormatGridRow makes text and borders opaque again row by
			// row.
			foreach (var band in e.Layout.Bands)
			{
				band.ColHeaderLines = 2;
				band.Override.RowAppearance.AlphaLevel = 25;
				band.Override.RowAppearance.ForegroundAlpha = Alpha.Opaque;
				band.Override.RowAppearance.BackColorAlpha = Alpha.Transparent;
				band.Override.AllowColSizing = AllowColSizing.Synchronized;
				band.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.SiblingRowsOnly;
				// Columns are sized to the visible rows before any renaming.
				// GridHelper.AutoSizeGrid runs again at the end, once the captions and widths are
				// final.
				band.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
			}

			// ID columns are hidden in every band at once, before each band's own captions are
			// set.
			GridHelper.HideIDColumns(e.Layout);

			// Route
			GridHelper.RenameColumn(band0, "AvgCashPerService", "Avg $\n/ Svc");
			GridHelper.RenameColumn(band0, "AvgServiceDays", "Avg Days\n/ Svc");
			GridHelper.RenameColumn(band0, "MachinesAtTarget", "Machines\nOver Target");
			GridHelper.RenameColumn(band0, "CantGetTarget", "Machines\nCan't Target");
			GridHelper.RenameColumn(band0, "NeedReschedule", "Machines\nTo Reschedule");
			GridHelper.RenameColumn(band0, "RescheduleLaborSaving", "Reschedule\nLabor Saving");
			// Names stay at least as wide as their visible text, while the numeric columns get
			// fixed widths.
			GridHelper.SetColumnMinWidth(band0, "Route", PerformAutoSizeType.VisibleRows, true);
			GridHelper.SetFixedWidthColumns(band0, "Sales", "Services",
										"AvgCashPerService", "AvgServiceDays",
										"Machines",
										"MachinesAtTarget", "CantGetTarget",
										"NeedReschedule", "RescheduleLaborSaving");

			// Account
			GridHelper.RenameColumn(band1, "AvgCashPerService", "Avg $\n/ Svc");
			GridHelper.RenameColumn(band1, "AvgServiceDays", "Avg Days\n/ Svc");
			GridHelper.RenameColumn(band1, "MachinesAtTarget", "Machines\nOver Target");
			GridHelper.RenameColumn(band1, "CantGetTarget", "Machines\nCan't Target");
			GridHelper.RenameColumn(band1, "NeedReschedule", "Machines\nTo Reschedule");
			GridHelper.RenameColumn(band1, "RescheduleLaborSaving", "Reschedule\nLabor Saving");

			GridHelper.SetColumnMinWidth(band1, "Account", PerformAutoSizeType.VisibleRows, true);
			GridHelper.SetFixedWidthColumns(band1, "Account #", "Sales", "Services",
										"AvgCashPerService", "AvgServiceDays",
										"Machines",
										"MachinesAtTarget", "CantGetTarget",
										"NeedReschedule", "RescheduleLaborSaving");

			// Machine
			GridHelper.KeepNamedColumnsInBand(band2, "Asset #", "Location", "Model", "Installed",
											"Sales", "Services",
											"AvgCashPerService", "AvgServiceDays",
											"UnitsSold", "AvgUnitsSoldPerDay",
											"MinLifeDays", "MaxLifeDays",
											"MaxSales",
											"Target",
											"NeedReschedule", "Comment");
			GridHelper.RenameColumn(band2, "AvgCashPerService", "Avg $\n/ Svc");
			GridHelper.RenameColumn(band2, "AvgServiceDays", "Avg Days\n/ Svc");
			GridHelper.RenameColumn(band2, "MinLifeDays", "Fastest\nProduct (Days)");
			GridHelper.RenameColumn(band2, "MaxLifeDays", "Slowest\nProduct (Days)");
			GridHelper.RenameColumn(band2, "MaxSales", "Maximum\nSales");

			GridHelper.SetColumnMinWidth(band2, "Account", PerformAutoSizeType.VisibleRows, true);
			GridHelper.SetColumnMinWidth(band2, "Location", PerformAutoSizeType.VisibleRows, true);
			GridHelper.SetFixedWidthColumns(band2,
				"Asset #", "Installed",
				"Sales", "Services",
				"AvgCashPerService", "AvgServiceDays",
				"UnitsSold", "AvgUnitsSoldPerDay",
				"MinLifeDays", "MaxLifeDays",
				"MaxSales",
				"Comment", "Target");

			GridHelper.FormatGridColumns(grid);
			// Product life days are shown as whole numbers, overriding the general formatting
			// applied just above.
			GridHelper.FormatColumn(band2, "MinLifeDays", "0");
			GridHelper.FormatColumn(band2, "MaxLifeDays", "0");

			// The final size pass uses the two-line captions and the fixed widths set above.
			GridHelper.AutoSizeGrid(grid, PerformAutoSizeType.VisibleRows);
		}

		/// <summary>
		/// The grid raises this for each row it creates from the data source, so every colour is
		/// applied as the rows are built.
		/// </summary>
		private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			FormatGridRow(e.Row);
		}

		private void FormatGridRow(UltraGridRow row)
		{
			// Route and account rows get opaque text and borders over the 25 alpha background set
			// in grid_InitializeLayout.
			if (row.Band.Index == 0 || row.Band.Index == 1)
			{
				var machinesAtTarget = (int)row.Cells["MachinesAtTarget"].Value;
				var machines = (int)row.Cells["Machines"].Value;

				row.Appearance.ForegroundAlpha = Alpha.Opaque;
				row.Appearance.BorderAlpha = Alpha.Opaque;
			}

			if (row.Band.Index == 2)
			{
				// The ChangeType value is cast straight to the enum, so it must hold one of its
				// underlying integer values.
				var comment = (MachineOptimizationComment)row.Cells["ChangeType"].Value;

				// Comment values not listed here keep the colour already on the row.
				switch (comment)
				{
					case MachineOptimizationComment.None:
						row.Appearance.ForeColor = Color.Black;
						break;
					case MachineOptimizationComment.MissingTarget:
						row.Appearance.ForeColor = Color.Red;
						break;
					case MachineOptimizationComment.ConfiguredOptimization:
						row.Appearance.ForeColor = Color.Blue;
						break;
				}
					
				// Applied for every machine row, whatever colour the switch chose.
				row.Appearance.ForegroundAlpha = Alpha.Opaque;
				row.Appearance.BorderAlpha = Alpha.Opaque;
			}
		}

		private void grid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
		{
			// Cancelling every activation keeps the results grid read-only. Double-clicking a row
			// still opens machine details.
			e.Cancel = true;
		}

		private void grid_AfterRowActivate(object sender, EventArgs e)
		{
		}
	
		private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Only machine rows have details. The detail form gets the bound DataRow and the date
			// range currently on screen, which may differ from the range used to load the grid.
			if (e.Row.Band.Index == 2) // Machine band
			{
				// The machine band is bound to a DataSet, so its list objects are DataRowView
				// items.
				var r = (DataRowView)e.Row.ListObject;

				// The detail form is modeless and becomes a child of this form's MDI parent, so
				// each double-click opens another window.
				new PlanogramOptimizationDetailForm(r.Row, dateRange.FromDate, dateRange.ToDate) { MdiParent = MdiParent }.Show();
			}
		}

		#endregion

		private void btnExport_Click(object sender, EventArgs e)
		{
			// The file name carries the depot name and the range as yy-MM-dd, for example
			// (24-03-04-24-04-14).
			ExcelHelper.ExportGrid(grid, $"Planogram Optimization - {cmbWarehouse.Text} ({dateRange.FromDate:yy-MM-dd}-{dateRange.ToDate:yy-MM-dd})");
		}

		#region Designer

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds the image list, which this form disposes. The controls are released
			// through the base class.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the weeks box allows 1 to 100 and starts at 6, the results grid allows
		/// no selection, and the targets grid allows edits but no new or deleted rows.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanogramOptimizationForm));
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
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			this.images = new System.Windows.Forms.ImageList(this.components);
			this.fillPanel = new System.Windows.Forms.Panel();
			this.grid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.topPanel = new Infragistics.Win.Misc.UltraPanel();
			this.route = new Infragistics.Win.Misc.UltraLabel();
			this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
			this.dateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
			this.gridTargets = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.lblTarget = new Infragistics.Win.Misc.UltraLabel();
			this.lblWeeks = new Infragistics.Win.Misc.UltraLabel();
			this.numWeeks = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.cmbWarehouse = new Cytatra.VendSys.UserControls.WarehouseCombo();
			this.cmbRegion = new Cytatra.VendSys.UserControls.RegionComboBox();
			this.lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
			this.lblRegion = new Infragistics.Win.Misc.UltraLabel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnLoad = new System.Windows.Forms.ToolStripButton();
			this.btnSaveTargets = new System.Windows.Forms.ToolStripButton();
			this.btnExport = new System.Windows.Forms.ToolStripButton();
			this.fillPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.topPanel.ClientArea.SuspendLayout();
			this.topPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTargets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeeks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// images
			// 
			this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
			this.images.TransparentColor = System.Drawing.Color.Transparent;
			this.images.Images.SetKeyName(0, "tick.png");
			this.images.Images.SetKeyName(1, "save.ico");
			// 
			// fillPanel
			// 
			resources.ApplyResources(this.fillPanel, "fillPanel");
			this.fillPanel.Controls.Add(this.grid);
			this.fillPanel.Cursor = System.Windows.Forms.Cursors.Default;
			this.fillPanel.Name = "fillPanel";
			// 
			// grid
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			appearance1.ForeColor = System.Drawing.Color.Black;
			this.grid.DisplayLayout.Appearance = appearance1;
			this.grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.grid.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.grid.DisplayLayout.MaxColScrollRegions = 1;
			this.grid.DisplayLayout.MaxRowScrollRegions = 1;
			this.grid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
			this.grid.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.grid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.grid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			this.grid.DisplayLayout.Override.CardAreaAppearance = appearance5;
			appearance6.BorderColor = System.Drawing.Color.Silver;
			appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.grid.DisplayLayout.Override.CellAppearance = appearance6;
			this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.grid.DisplayLayout.Override.CellPadding = 0;
			appearance7.BackColor = System.Drawing.SystemColors.Control;
			appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance7.BorderColor = System.Drawing.SystemColors.Window;
			this.grid.DisplayLayout.Override.GroupByRowAppearance = appearance7;
			resources.ApplyResources(appearance8, "appearance8");
			this.grid.DisplayLayout.Override.HeaderAppearance = appearance8;
			this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			this.grid.DisplayLayout.Override.RowAppearance = appearance9;
			this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance10.ForeColor = System.Drawing.SystemColors.WindowText;
			appearance10.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
			this.grid.DisplayLayout.Override.SelectedRowAppearance = appearance10;
			this.grid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.grid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
			this.grid.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
			this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			resources.ApplyResources(this.grid, "grid");
			this.grid.Name = "grid";
			this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
			this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
			this.grid.AfterRowActivate += new System.EventHandler(this.grid_AfterRowActivate);
			this.grid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grid_BeforeCellActivate);
			this.grid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.grid_DoubleClickRow);
			// 
			// topPanel
			// 
			this.topPanel.ClientArea.Controls.Add(this.route);
			this.topPanel.ClientArea.Controls.Add(this.cmbRoute);
			this.topPanel.ClientArea.Controls.Add(this.dateRange);
			this.topPanel.ClientArea.Controls.Add(this.gridTargets);
			this.topPanel.ClientArea.Controls.Add(this.lblTarget);
			this.topPanel.ClientArea.Controls.Add(this.lblWeeks);
			this.topPanel.ClientArea.Controls.Add(this.numWeeks);
			this.topPanel.ClientArea.Controls.Add(this.cmbWarehouse);
			this.topPanel.ClientArea.Controls.Add(this.cmbRegion);
			this.topPanel.ClientArea.Controls.Add(this.lblWarehouse);
			this.topPanel.ClientArea.Controls.Add(this.lblRegion);
			resources.ApplyResources(this.topPanel, "topPanel");
			this.topPanel.Name = "topPanel";
			// 
			// route
			// 
			appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
			resources.ApplyResources(appearance12, "appearance12");
			this.route.Appearance = appearance12;
			resources.ApplyResources(this.route, "route");
			this.route.Name = "route";
			// 
			// cmbRoute
			// 
			appearance13.BackColor = System.Drawing.Color.White;
			this.cmbRoute.Appearance = appearance13;
			this.cmbRoute.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.cmbRoute, "cmbRoute");
			this.cmbRoute.IntValue = 0;
			this.cmbRoute.Item = null;
			this.cmbRoute.LoadOnDemand = false;
			this.cmbRoute.Name = "cmbRoute";
			this.cmbRoute.SelectSingleRoute = false;
			// 
			// dateRange
			// 
			this.dateRange.FromDateVisibility = true;
			resources.ApplyResources(this.dateRange, "dateRange");
			this.dateRange.Name = "dateRange";
			this.dateRange.PeriodId = null;
			this.dateRange.SuppressEvents = false;
			this.dateRange.DateRangeChanged += new System.Action<System.DateTime, System.DateTime>(this.dateRange_DateRangeChanged);
			// 
			// gridTargets
			// 
			appearance14.BackColor = System.Drawing.SystemColors.Window;
			appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridTargets.DisplayLayout.Appearance = appearance14;
			this.gridTargets.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.gridTargets.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridTargets.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance15.BorderColor = System.Drawing.SystemColors.Window;
			this.gridTargets.DisplayLayout.GroupByBox.Appearance = appearance15;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridTargets.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
			this.gridTargets.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance17.BackColor2 = System.Drawing.SystemColors.Control;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
			this.gridTargets.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
			this.gridTargets.DisplayLayout.MaxColScrollRegions = 1;
			this.gridTargets.DisplayLayout.MaxRowScrollRegions = 1;
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridTargets.DisplayLayout.Override.ActiveCellAppearance = appearance18;
			appearance19.BackColor = System.Drawing.SystemColors.Highlight;
			appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridTargets.DisplayLayout.Override.ActiveRowAppearance = appearance19;
			this.gridTargets.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.gridTargets.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
			this.gridTargets.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.gridTargets.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.gridTargets.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridTargets.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance20.BackColor = System.Drawing.SystemColors.Window;
			this.gridTargets.DisplayLayout.Override.CardAreaAppearance = appearance20;
			appearance21.BorderColor = System.Drawing.Color.Silver;
			appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridTargets.DisplayLayout.Override.CellAppearance = appearance21;
			this.gridTargets.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.gridTargets.DisplayLayout.Override.CellPadding = 0;
			appearance22.BackColor = System.Drawing.SystemColors.Control;
			appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance22.BorderColor = System.Drawing.SystemColors.Window;
			this.gridTargets.DisplayLayout.Override.GroupByRowAppearance = appearance22;
			resources.ApplyResources(appearance23, "appearance23");
			this.gridTargets.DisplayLayout.Override.HeaderAppearance = appearance23;
			this.gridTargets.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridTargets.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance24.BackColor = System.Drawing.SystemColors.Window;
			appearance24.BorderColor = System.Drawing.Color.Silver;
			this.gridTargets.DisplayLayout.Override.RowAppearance = appearance24;
			this.gridTargets.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.gridTargets.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.gridTargets.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.gridTargets.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
			appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridTargets.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
			this.gridTargets.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridTargets.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			resources.ApplyResources(this.gridTargets, "gridTargets");
			this.gridTargets.Name = "gridTargets";
			this.gridTargets.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridTargets_InitializeLayout);
			this.gridTargets.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridTargets_CellChange);
			this.gridTargets.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridTargets_BeforeEnterEditMode);
			this.gridTargets.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridTargets_KeyDown);
			// 
			// lblTarget
			// 
			resources.ApplyResources(appearance26, "appearance26");
			this.lblTarget.Appearance = appearance26;
			resources.ApplyResources(this.lblTarget, "lblTarget");
			this.lblTarget.Name = "lblTarget";
			// 
			// lblWeeks
			// 
			resources.ApplyResources(appearance27, "appearance27");
			this.lblWeeks.Appearance = appearance27;
			resources.ApplyResources(this.lblWeeks, "lblWeeks");
			this.lblWeeks.Name = "lblWeeks";
			// 
			// numWeeks
			// 
			resources.ApplyResources(this.numWeeks, "numWeeks");
			this.numWeeks.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			this.numWeeks.MaskInput = "nnn";
			this.numWeeks.MaxValue = 100;
			this.numWeeks.MinValue = 1;
			this.numWeeks.Name = "numWeeks";
			this.numWeeks.Nullable = true;
			this.numWeeks.PromptChar = ' ';
			this.numWeeks.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.numWeeks.SpinIncrement = 1;
			this.numWeeks.Value = 6;
			this.numWeeks.ValueChanged += new System.EventHandler(this.numWeeks_ValueChanged);
			this.numWeeks.Enter += new System.EventHandler(this.numWeeks_Enter);
			// 
			// cmbWarehouse
			// 
			appearance28.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.Appearance = appearance28;
			this.cmbWarehouse.BackColor = System.Drawing.Color.White;
			this.cmbWarehouse.DisplayMember = "Description";
			resources.ApplyResources(this.cmbWarehouse, "cmbWarehouse");
			this.cmbWarehouse.IntValue = 0;
			this.cmbWarehouse.Item = null;
			this.cmbWarehouse.LoadOnDemand = false;
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.SelectSingleWarehouse = false;
			this.cmbWarehouse.ValueMember = "Id";
			this.cmbWarehouse.ValueChanged += new System.EventHandler(this.cmbWarehouse_ValueChanged);
			// 
			// cmbRegion
			// 
			appearance29.BackColor = System.Drawing.Color.White;
			this.cmbRegion.Appearance = appearance29;
			this.cmbRegion.BackColor = System.Drawing.Color.White;
			this.cmbRegion.IntValue = 0;
			this.cmbRegion.Item = null;
			this.cmbRegion.LoadOnDemand = false;
			resources.ApplyResources(this.cmbRegion, "cmbRegion");
			this.cmbRegion.Name = "cmbRegion";
			this.cmbRegion.ValueChanged += new System.EventHandler(this.cmbRegion_ValueChanged);
			// 
			// lblWarehouse
			// 
			resources.ApplyResources(appearance30, "appearance30");
			this.lblWarehouse.Appearance = appearance30;
			resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
			this.lblWarehouse.Name = "lblWarehouse";
			// 
			// lblRegion
			// 
			resources.ApplyResources(appearance31, "appearance31");
			this.lblRegion.Appearance = appearance31;
			resources.ApplyResources(this.lblRegion, "lblRegion");
			this.lblRegion.Name = "lblRegion";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnLoad,
            this.btnSaveTargets,
            this.btnExport});
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Name = "toolStrip1";
			// 
			// btnLoad
			// 
			resources.ApplyResources(this.btnLoad, "btnLoad");
			this.btnLoad.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.bigplaybutton;
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnSaveTargets
			// 
			resources.ApplyResources(this.btnSaveTargets, "btnSaveTargets");
			this.btnSaveTargets.Name = "btnSaveTargets";
			this.btnSaveTargets.Click += new System.EventHandler(this.btnSaveTargets_Click);
			// 
			// btnExport
			// 
			this.btnExport.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.btnExport, "btnExport");
			this.btnExport.Name = "btnExport";
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// PlanogramOptimizationForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.topPanel);
			this.Controls.Add(this.fillPanel);
			this.Controls.Add(this.toolStrip1);
			this.Name = "PlanogramOptimizationForm";
			this.Load += new System.EventHandler(this.PlanogramOptimizationForm_Load);
			this.fillPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.topPanel.ClientArea.ResumeLayout(false);
			this.topPanel.ClientArea.PerformLayout();
			this.topPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridTargets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numWeeks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbRegion)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion
	}
}
