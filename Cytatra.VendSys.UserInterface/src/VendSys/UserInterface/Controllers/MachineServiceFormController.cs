/*
 * Drives a machine-servicing form through an IMachineServiceFormView and the remote ClientProxy.
 * The user picks a region, a warehouse and a route, and a dataset is loaded for the service date.
 * The dataset holds routes, machines, accounts, warehouse and restock policies. Machines are
 * marked for restock from their schedules and from fill, cash, lane, sold-out and pick thresholds,
 * and route totals and button states are kept in step. Checked machines can be serviced, which
 * creates visits and collects datasets for printed reports, and single restocks can be applied or
 * deleted. A background thread builds the driving stops, reuses a saved trip or computes a fastest
 * route, then shows a map. The expected order is LoadForm, then region, warehouse and route
 * selection, then a load; suppress flags stop the view's change events from feeding back while the
 * controller writes to it.
 */
using Cytatra.VendSys.Core;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Dynamic;
using Cytatra.VendSys.Model.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Cytatra.VendSys.Core.Events;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.Model.Trips;
using GMap.NET.WindowsForms;
using GMap.NET;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.UserInterface.Views;
using Cytatra.VendSys.UserInterface.Properties;
using Cytatra.VendSys.Core.Geocoding;
using System.Linq;
using System.Text;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Core.Tsp;

namespace Cytatra.VendSys.UserInterface.Controllers
{
	/// <summary>
	/// One instance serves one form. The view is given at construction, and nothing reads the
	/// dataset until a load has assigned dsServices; most table accessors below dereference it
	/// directly.
	/// </summary>
	public class MachineServiceFormController
	{
		/// <summary>
		/// TOMORROW and TODAY are the only stored default values that change serviceDate in
		/// LoadForm; any other stored text leaves it at today.
		/// </summary>
		private const string TOMORROW = "Tomorrow";
		private const string TODAY = "Today";
		private const string REG_DEFAULT_SERVICE_DATE = "DefaultServiceDate";
		private const string CUSTOMIZE_GRID_NAME = "Service Machines";

		/// <summary>
		/// Becomes true once the user accepts changing the stored default date, after which
		/// ServiceDateSelected stops prompting for the rest of this form's lifetime.
		/// </summary>
		private bool changedDefaultServiceDate = false;
		/// <summary>
		/// True when at least one route row of the last load reports scheduled OCS stops;
		/// ViewMapButtonClicked uses it to choose between the driving routes form and computing a
		/// route here.
		/// </summary>
		private bool hasScheduledOcsStops = false;

		private IMachineServiceFormView view;
		/// <summary>
		/// Set by FormClosing so that a service-rule load finishing afterwards does not write
		/// values into a closed view.
		/// </summary>
		private bool viewClosed = false;
		/// <summary>
		/// The three filter selections. TryLoadServiceData casts all of them with (int), so region,
		/// warehouse and route must all be set before a load or the cast throws.
		/// </summary>
		private int? regionId;
		private int? warehouseId;
		private int? routeId;
		/// <summary>
		/// Cached result of the last EnableServiceButtons run, checked by the F12 shortcut so
		/// service-and-print cannot start while the buttons are disabled.
		/// </summary>
		private bool serviceButtonsEnabled = false;
		private DateTime serviceDate = Utility.TodayWithoutTimezone;
		/// <summary>
		/// Form-level rules used until LoadRouteServiceRules replaces the whole object. They decide
		/// the restock flag for dynamically scheduled machines that have no restock policy.
		/// Example: with MachineFillPercent 75, a machine at 70% fill is flagged; with
		/// CashInMachine 100, Sales of 120 also flags it.
		/// </summary>
		private RouteServiceRuleModel serviceRules = new RouteServiceRuleModel()
		{
			UseMachineFillPercent = true,
			UseCashInMachine = true,
			UseEmptyLanes = true,            
			UseSoldoutItems = true,
			UseMinimumItemsToPick = true,
			EmptyLaneThreshold = 1,
			MachineFillPercent = 75,
			CashInMachine = 100,
			SoldoutItemsThreshold = 1,
			MinimumItemsToPick = 25,
			WarningFillPercent = 75,
			WarningSoldoutItems = 1,
			WarningMinimumItemsToPick = 30,
			CriticalFillPercent = 50,
			CriticalSoldoutItems = 4,
			CriticalMinimumItemsToPick = 100
		};
		/// <summary>
		/// True from the start of a load until LoadServiceData finishes, so FilterRouteChanged
		/// ignores the combo events raised while the route combo is rebuilt.
		/// </summary>
		private bool loadingServiceData = false;
		/// <summary>
		/// When true, toggling the dynamic scheduling checkbox does not start a reload; set while
		/// values are pushed to the view and during a dynamic fetch, which sets the checkbox
		/// itself.
		/// </summary>
		public bool suppressDynamicChanges = false;
		/// <summary>
		/// Grid row whose restock policy is being edited; OnRestockPolicyChanged writes the new
		/// policy code into its cell.
		/// </summary>
		private UltraGridRow restockPolicyEditRow;
		/// <summary>
		/// True while UpdateIntervalSchedules marks neighbouring machines; the nested
		/// RestockChecked calls then skip the server reschedule and any further cascading.
		/// </summary>
		private bool calculatingIntervalSchedules = false;
		private bool detailsVisible = true;
		/// <summary>
		/// Set around OnHistoryLoaded so HistorySelected ignores the row activations the history
		/// grid raises while it is filled.
		/// </summary>
		private bool suppressHistoryRowActivations = false;
		/// <summary>
		/// Set while the controller itself writes service-rule values to the view, so the resulting
		/// change events neither recalculate nor bounce between paired editors.
		/// </summary>
		private bool suppressServiceRuleEvents = false;
		/// <summary>
		/// Tables are read both by position (the properties below) and by name ("Machine",
		/// "Account", "Warehouse"), so the server must return them in that order with those names.
		/// </summary>
		private System.Data.DataSet dsServices;
		/// <summary>
		/// Filtered to the selected route and rebuilt on each route selection; totals, pending
		/// counts, search and delete-all work on it. It stays null until the first route is
		/// selected.
		/// </summary>
		System.Data.DataView dvMachines;

		private CustomizeGridModel customizeGrid;

		//When a new route is selected, this routeId is used to specifically identify the selected route.
		//The dropdowns can be chanaged by filter, so the routeId can identify which route is clicked regardless if it's in the filter or not.
		private int? selectedRouteId;

		//Track the tag on the selected machine    
		private int? selectedAssetId;

		//Track the restock id on the selected machine (if there is one - if not this is nul)
		private int? selectedRestockId;

		/// <summary>
		/// Id of the second visit's restock; when both ids are set, ApplyOrDeleteSelectedRestock
		/// asks which one to act on.
		/// </summary>
		private int? selectedRestockId2;

		/// <summary>
		/// The selected-machine fields are captured in MachineSelected; selectedRow is also read
		/// later by the detail and alert work items on pool threads.
		/// </summary>
		private bool selectedAssetIsMonitored = false;
		private bool selectedAssetIsScheduled = false;
		private PlanogramType selectedPlanogramType = PlanogramType.SKU;
		private DataRowView selectedRow;

		/// <summary>
		/// Fixed table positions in dsServices; each property throws if no load has happened yet.
		/// </summary>
		internal DataTable RoutesTable
		{
			get { return dsServices.Tables[0]; }
		}
		internal DataTable MachinesTable
		{
			get { return dsServices.Tables[1]; }
		}
		internal DataTable AccountsTable
		{
			get { return dsServices.Tables[2]; }
		}
		internal DataTable WarehouseTable
		{
			get { return dsServices.Tables[3]; }
		}
		internal DataTable RestockPolicyTable
		{
			get { return dsServices.Tables[4]; }
		}

		internal int? SelectedWarehouseId
		{
			get { return warehouseId; }
		}
		internal int? SelectedRouteId
		{
			get { return selectedRouteId; }
			set { selectedRouteId = value; }
		}
		internal int? SelectedAssetId
		{
			get { return selectedAssetId; }
			set { selectedAssetId = value; }
		}
		internal bool SelectedAssetIsMonitored
		{
			get { return selectedAssetIsMonitored; }
			}
		internal bool SelectedAssetIsScheduled
		{
			get { return selectedAssetIsScheduled; }
		}
		internal PlanogramType SelectedPlanogramType
		{
			get { return selectedPlanogramType; }
		}
		internal string RouteName { get; private set; }
		internal DateTime ServiceDate
		{
			get { return serviceDate; }
		}

		/// <summary>
		/// False when no machine is selected; otherwise true if any of the three alert flags is set
		/// on its row. GetServiceMachineAlerts only calls the server when this is true.
		/// </summary>
		internal bool HasAlerts
		{
			get
			{
				return selectedRow != null &&
					(selectedRow.Row.Field<bool>("HasItemsGoingStaleAlert") ||
					 selectedRow.Row.Field<bool>("HasSoldoutItemsLastServicesAlert") ||
					 selectedRow.Row.Field<bool>("HasNoSalesAlert"));
			}
		}

		#region Route Map Data
		/// <summary>
		/// Message of the last failed route calculation, cleared at the start of each run;
		/// RouteDistanceLabelClick offers a retry only while it is set.
		/// </summary>
		private string routeMapError;
		private Thread routeEstimateThread;
		/// <summary>
		/// routeTripSaved tells whether the current stops match a stored trip, and routeTripId is
		/// that trip's id; both are passed to the map form. ShowMap resets the flag, and the map's
		/// TripSaved event sets it again to trigger a refresh.
		/// </summary>
		private bool routeTripSaved = false;
		private int? routeTripId;
		/// <summary>
		/// Distinct account ids captured at load time for the selected route; a newly computed trip
		/// is saved only when its account set equals this list.
		/// </summary>
		private List<int> routeTripAccounts = new List<int>();
		public MapRoute Route { get; private set; }
		public List<RouteStop> RouteStops { get; private set; }
		/// <summary>
		/// failedGeocodeAccountIds is guarded by failedGeocodeAccountsLockObject; geocodingErrors
		/// collects exceptions caught in GeocodeAddress.
		/// </summary>
		private List<int> failedGeocodeAccountIds = new List<int>();
		private List<Exception> geocodingErrors = new List<Exception>();

		/// <summary>
		/// Argument bundle for the UpdateRouteTripGpsCache thread, which reads only CachedRoutes.
		/// </summary>
		private class SaveCachedRoutesParam
		{
			public CachedRoutes CachedRoutes { get; set; }
			public List<RouteStop> Stops { get; set; }
			public Dictionary<int, List<RouteStop>> AuxiliaryStops { get; set; }
		}

		/// <summary>
		/// One geocoding request. CompletedWaitHandle is set in GeocodeAddress's finally block, so
		/// a waiter is released even when the lookup throws.
		/// </summary>
		private class GeocodeAddressParam
		{
			public ManualResetEvent CompletedWaitHandle { get; set; }
			public int AccountId { get; set; }
			public string AccountName { get; set; }
			public string Address { get; set; }
			public string Address1 { get; set; }
			public string Address2 { get; set; }
			public string City { get; set; }
			public string State { get; set; }
			public string ZipCode { get; set; }
			public string Notes { get; set; }
			public short? StopNumber { get; set; }
			public int Machines { get; set; }
		}
		/// <summary>
		/// BeginComputingDrivingRoute sets every ManualResetEvent in this list after aborting the
		/// route thread, so nothing stays blocked on a cancelled run.
		/// </summary>
		private List<WaitHandle> geocodeWaitHandles = new List<WaitHandle>();
		private Dictionary<int, GeocodeAddressParam> pendingGeocodeRequests = new Dictionary<int, GeocodeAddressParam>();
		/// <summary>
		/// routeStopsLockObject guards adds to RouteStops and Machines increments; the second lock
		/// guards the failed-account list.
		/// </summary>
		private object routeStopsLockObject = new object();
		private object failedGeocodeAccountsLockObject = new object();
		#endregion

		/// <summary>
		/// Results of the last alert and forecast loads; OnAlertDoubleClicked removes entries from
		/// alerts in place.
		/// </summary>
		private MachineServiceAlertModel alerts;
		private MachineServiceForecastModel forecast;

		#region Construction and Initialization
		internal MachineServiceFormController(IMachineServiceFormView view)
		{
			this.view = view;
		}

		/// <summary>
		/// Loads the region list, applies the stored default date, fetches the grid customization,
		/// and finally pushes the current rules into the view with events suppressed.
		/// </summary>
		internal void LoadForm()
		{
			view.LoadRegionList();
			try
			{
				// A SecurityException from registry access is swallowed, leaving serviceDate at
				// today.
				var defaultServicingDate = RegHelper.GetCreateString("HKEY_CURRENT_USER", "Servicing", REG_DEFAULT_SERVICE_DATE, TODAY);
				if (defaultServicingDate == TODAY)
					serviceDate = Utility.TodayWithoutTimezone;
				else if (defaultServicingDate == TOMORROW)
					serviceDate = ServiceDateTomorrow;
			}
			catch (System.Security.SecurityException) { }

			view.ServiceDateEditorValue = serviceDate;

			try
			{
				// A failure is displayed but the form continues with customizeGrid null, and
				// ServiceRouteSelected then skips applying it.
				customizeGrid = ClientProxy.Instance.GetCustomizeGrid(CUSTOMIZE_GRID_NAME);
			}
			catch (Exception ex)
			{
				ErrorHandler.Display(ex);
			}

			SyncServiceRulesWithView();
		}
		#endregion

		#region Filtering      
		/// <summary>
		/// WarehouseSelected later reads regionId.Value, so a region has to be chosen before a
		/// warehouse.
		/// </summary>
		internal void RegionSelected(int regionId)
		{
			this.regionId = regionId;
			view.LoadWarehouseList(this.regionId.Value);
		}

		/// <summary>
		/// The map button is disabled because an earlier route estimate no longer matches; choosing
		/// no warehouse clears the route list instead of loading it.
		/// </summary>
		internal void WarehouseSelected(int? warehouseId)
		{
			this.warehouseId = warehouseId;
			view.ViewMapButtonEnabled = false;
			if (warehouseId.HasValue)
				view.LoadRouteList(regionId.Value, this.warehouseId.Value);
			else
			{
				view.ClearRouteList();
			}
		}

		/// <summary>
		/// A route id loads that route's saved rules and enables the rule and load buttons; null
		/// disables them along with the dynamic scheduling checkbox. An id of 0 reaches
		/// LoadRouteServiceRules, which returns at once.
		/// </summary>
		internal void RouteSelected(int? routeId, string description)
		{
			this.routeId = routeId;
			RouteName = description;

			if (this.routeId.HasValue)
			{
				view.SaveServiceRulesButtonEnabled = true;
				view.ApplyServiceRulesButtonEnabled = true;
				view.LoadButtonEnabled = true;
				LoadRouteServiceRules(this.routeId.Value);
			}
			else
			{
				view.SaveServiceRulesButtonEnabled = false;
				view.ApplyServiceRulesButtonEnabled = false;
				view.UseDynamicSchedulingCheckboxEnabled = false;
				view.LoadButtonEnabled = false;
			}
		}

		/// <summary>
		/// Acts only on a real change of date. The user may be asked to store Tomorrow or Today as
		/// the default, but at most once per form after accepting. Example: on a Friday,
		/// ServiceDateTomorrow is Monday, so picking Monday while the stored default is not
		/// Tomorrow asks to store Tomorrow.
		/// </summary>
		internal void ServiceDateSelected(DateTime serviceDate)
		{
			if (this.serviceDate != serviceDate)
			{
				this.serviceDate = serviceDate;

				//Display a message that you can change the default service date
				try
				{
					if (!changedDefaultServiceDate)
					{
						string curDefaultServicingDate = RegHelper.GetCreateString("HKEY_CURRENT_USER", "Servicing", REG_DEFAULT_SERVICE_DATE, TODAY);
						DateTime tomorrow = ServiceDateTomorrow;
						if (this.serviceDate == tomorrow && curDefaultServicingDate != TOMORROW &&
							view.AskQuestion(Strings.ServiceMachines_DefaultServiceDate, Strings.ServiceMachines_DefaultServiceDateTomorrow))
						{
							RegHelper.SetString("HKEY_CURRENT_USER", "Servicing", REG_DEFAULT_SERVICE_DATE, TOMORROW);
							changedDefaultServiceDate = true;
						}
						if (this.serviceDate == Utility.TodayWithoutTimezone && curDefaultServicingDate != TODAY &&
						   view.AskQuestion(Strings.ServiceMachines_DefaultServiceDate, Strings.ServiceMachines_DefaultServiceDateToday))
						{
							RegHelper.SetString("HKEY_CURRENT_USER", "Servicing", REG_DEFAULT_SERVICE_DATE, TODAY);
							changedDefaultServiceDate = true;
						}
					}
				}
				catch (System.Security.SecurityException)
				{ }
			}
		}
		#endregion

		#region Service Rules
		/// <summary>
		/// Next working day. Friday: +1 is Saturday, +1 Sunday, +1 Monday. Saturday: +1 is Sunday,
		/// +1 Monday. The Saturday check has to come first so a Saturday result also passes through
		/// the Sunday check.
		/// </summary>
		private DateTime ServiceDateTomorrow
		{
			get
			{
				DateTime serviceDate = Utility.TodayWithoutTimezone.AddDays(1);
				if (serviceDate.DayOfWeek == DayOfWeek.Saturday)
					serviceDate = serviceDate.AddDays(1);
				if (serviceDate.DayOfWeek == DayOfWeek.Sunday)
					serviceDate = serviceDate.AddDays(1);
				return serviceDate;
			}
		}

		/// <summary>
		/// Pushes every rule field into the view. Both suppress flags stay set during the writes so
		/// the view's change handlers neither recalculate nor reload.
		/// </summary>
		private void SyncServiceRulesWithView()
		{
			//if the view has been closed then exit
			if (viewClosed)
				return;

			suppressServiceRuleEvents = true;
			suppressDynamicChanges = true;

			// Read on each sync; int.Parse throws if a stored setting is not an integer.
			int maxCashInMachine = int.Parse(Security.GetSetting("Max Cash In Machine", "1000"));
			int cashInMachineIncrement = int.Parse(Security.GetSetting("Cash In Machine Increment", "20"));

			view.UseDynamicScheduling = serviceRules.UseDynamicScheduling;
			view.UseMachineFillPercent = serviceRules.UseMachineFillPercent;
			view.MachineFillPercentNumericEditorValue = serviceRules.MachineFillPercent;
			view.MachineFillPercentTrackBarValue = serviceRules.MachineFillPercent;
			view.UseCashInMachine = serviceRules.UseCashInMachine;
			view.MaxCashInMachine = maxCashInMachine;
			view.CashInMachineIncrement = cashInMachineIncrement;
			view.CashInMachineCurrencyEditorValue = serviceRules.CashInMachine;
			view.CashInMachineTrackBarValue = serviceRules.CashInMachine;
			view.UseMachineEmptyLanes = serviceRules.UseEmptyLanes;
			view.EmptyLaneThreshold = serviceRules.EmptyLaneThreshold;
			view.UseSoldoutItems = serviceRules.UseSoldoutItems;
			view.SoldoutItemsThreshold = serviceRules.SoldoutItemsThreshold;
			view.UseMinimumItemsToPick = serviceRules.UseMinimumItemsToPick;
			view.MinimumItemsToPick = serviceRules.MinimumItemsToPick;
			view.UseServiceWholeAccount = serviceRules.ServiceWholeAccount;
			view.WarningFillPercentValue = serviceRules.WarningFillPercent;
			view.WarningSoldoutItemsValue = serviceRules.WarningSoldoutItems;
			view.WarningMinimumItemsToPick = serviceRules.WarningMinimumItemsToPick;
			view.CriticalFillPercentValue = serviceRules.CriticalFillPercent;
			view.CriticalSoldoutItemsValue = serviceRules.CriticalSoldoutItems;
			view.CriticalMinimumItemsToPick = serviceRules.CriticalMinimumItemsToPick;

			suppressServiceRuleEvents = false;
			suppressDynamicChanges = false;
		}

		/// <summary>
		/// Identifies which of a pair of linked controls raised the change, so only the other
		/// control of the pair is updated.
		/// </summary>
		internal enum MachineServiceViewControl
		{
			MachineFillPercentNumericEditor,
			MachineFillPercentTrackBar,
			CashInMachineCurrencyEditor,
			CashInMachineTrackBar,
		}

		/// <summary>
		/// The guard blocks re-entry: writing to the twin control raises its own change event,
		/// which calls back here and is ignored. Only a recalculation runs; no server reload.
		/// </summary>
		internal void SetMachineFillPercent(int machineFillPercent, MachineServiceViewControl control)
		{
			if (!suppressServiceRuleEvents)
			{
				suppressServiceRuleEvents = true;
				serviceRules.MachineFillPercent = machineFillPercent;
				if (control == MachineServiceViewControl.MachineFillPercentTrackBar)
					view.MachineFillPercentNumericEditorValue = machineFillPercent;
				if (control == MachineServiceViewControl.MachineFillPercentNumericEditor)
					view.MachineFillPercentTrackBarValue = machineFillPercent;
				RefreshServiceMachines(true, false);
				suppressServiceRuleEvents = false;
			}
		}

		/// <summary>
		/// Same re-entry guard as SetMachineFillPercent, for the cash editor and track bar pair.
		/// </summary>
		internal void SetCashInMachine(decimal cashInMachine, MachineServiceViewControl control)
		{
			if (!suppressServiceRuleEvents)
			{
				suppressServiceRuleEvents = true;
				serviceRules.CashInMachine = cashInMachine;
				if (control == MachineServiceViewControl.CashInMachineTrackBar)
					view.CashInMachineCurrencyEditorValue = cashInMachine;
				if (control == MachineServiceViewControl.CashInMachineCurrencyEditor)
					view.CashInMachineTrackBarValue = cashInMachine;
				RefreshServiceMachines(true, false);
				suppressServiceRuleEvents = false;
			}
		}

		/// <summary>
		/// Each checkbox handler copies the view's value into serviceRules even while suppressed,
		/// so model and view agree during a sync; recalculation runs only outside a sync.
		/// </summary>
		internal void OnUseMachineFillPercentCheckBoxChanged()
		{
			serviceRules.UseMachineFillPercent = view.UseMachineFillPercent;
			if (suppressServiceRuleEvents == true)
				return;
			RefreshServiceMachines(true, false);
		}

		internal void OnUseSoldoutItemsCheckboxChanged()
		{
			serviceRules.UseSoldoutItems = view.UseSoldoutItems;
			if (suppressServiceRuleEvents == true)
				return;
			RefreshServiceMachines(true, false);
		}

		internal void OnUseCashInMachineCheckBoxChanged()
		{
			serviceRules.UseCashInMachine = view.UseCashInMachine;
			if (suppressServiceRuleEvents == true)
				return;
			RefreshServiceMachines(true, false);
		}

		internal void OnUseMachinesWithEmptyLanesCheckBoxChanged()
		{
			serviceRules.UseEmptyLanes = view.UseMachineEmptyLanes;
			if (suppressServiceRuleEvents == true)
				return;
			RefreshServiceMachines(true, false);
		}

		internal void OnEmptyLaneThresholdValueChanged()
		{
			serviceRules.EmptyLaneThreshold = view.EmptyLaneThreshold;
			if (suppressServiceRuleEvents == true)
				return;
			RefreshServiceMachines(true, false);
		}

		internal void OnSoldoutItemsThresholdValueChanged()
		{
			serviceRules.SoldoutItemsThreshold = view.SoldoutItemsThreshold;
			if (suppressServiceRuleEvents == true)
				return;
			RefreshServiceMachines(true, false);
		}

		internal void OnUseMinimumItemsToPickChanged()
		{
			serviceRules.UseMinimumItemsToPick = view.UseMinimumItemsToPick;
			if (suppressServiceRuleEvents == true)
				return;
			RefreshServiceMachines(true, false);
		}

		internal void OnMinimumItemsToPickChanged()
		{
			serviceRules.MinimumItemsToPick = view.MinimumItemsToPick;
			if (suppressServiceRuleEvents == true)
				return;
			RefreshServiceMachines(true, false);
		}

		internal void OnServiceWholeAccountChanged()
		{
			serviceRules.ServiceWholeAccount = view.UseServiceWholeAccount;
			if (suppressServiceRuleEvents == true)
				return;
			RefreshServiceMachines(true, false);
		}
		
		internal void OnLockDetailsHistoryPaneCheckedChanged()
		{
		}

		/// <summary>
		/// Warning and critical values are only stored. RecalculateServiceRules does not read them,
		/// so no recalculation is needed; they are persisted with SaveServiceRules.
		/// </summary>
		internal void OnWarningMinimumItemsToPickValueChanged()
		{
			serviceRules.WarningMinimumItemsToPick = view.WarningMinimumItemsToPick;
		}

		internal void OnCriticalMinimumItemsToPickValueChanged()
		{
			serviceRules.CriticalMinimumItemsToPick = view.CriticalMinimumItemsToPick;
		}

		internal void OnWarningFillPercentValueChanged()
		{
			serviceRules.WarningFillPercent = view.WarningFillPercentValue;
		}

		internal void OnWarningSoldoutItemsValueChanged()
		{
			serviceRules.WarningSoldoutItems = view.WarningSoldoutItemsValue;
		}

		internal void OnCriticalFillPercentValueChanged()
		{
			serviceRules.CriticalFillPercent = view.CriticalFillPercentValue;
		}

		internal void OnCriticalSoldoutItemsValueChanged()
		{
			serviceRules.CriticalSoldoutItems = view.CriticalSoldoutItemsValue;
		}

		/// <summary>
		/// These four wrappers read the control's current value and route it through the paired
		/// setters above.
		/// </summary>
		internal void OnMachineFillPercentNumericValueChanged()
		{
			SetMachineFillPercent(view.MachineFillPercentNumericEditorValue, MachineServiceViewControl.MachineFillPercentNumericEditor);
		}

		internal void OnMachineFillPercentTrackBarChanged()
		{
			SetMachineFillPercent(view.MachineFillPercentTrackBarValue, MachineServiceViewControl.MachineFillPercentTrackBar);
		}

		internal void OnCashInMachineCurrencyValueChanged()
		{
			SetCashInMachine(view.CashInMachineCurrencyEditorValue, MachineServiceViewControl.CashInMachineCurrencyEditor);
		}

		internal void OnCashInMachineTrackBarValueChanged()
		{
			SetCashInMachine(view.CashInMachineTrackBarValue, MachineServiceViewControl.CashInMachineTrackBar);
		}
		
		/// <summary>
		/// Does nothing without a selected route. The route id is stamped onto the rules just
		/// before saving, and the success box is shown inside the same delegate after the save call
		/// returns.
		/// </summary>
		internal void SaveServiceRules()
		{
			if (routeId != null)
			{
				ClientProxy.Instance.PerformOperation(delegate
				{
					serviceRules.RouteId = (int)routeId;
					ClientProxy.Instance.SaveRouteServiceRules(serviceRules);
					MessageBox.Show(view.MdiForm, "Service rules saved.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}, view.FormCursor, "Error saving service rules");
			}
		}

		/// <summary>
		/// Replaces the whole serviceRules object with the server's copy for the route, then pushes
		/// it into the view.
		/// </summary>
		internal void LoadRouteServiceRules(int routeId)
		{
			if (routeId == 0)
				return;

			ClientProxy.Instance.PerformOperation(delegate
			{
				serviceRules = ClientProxy.Instance.GetRouteServiceRules(routeId);
				SyncServiceRulesWithView();
			}, view.FormCursor, "Error loading service rules for the selected route");
		}
		#endregion

		#region Loading Service Data
		/// <summary>
		/// Replaces dsServices with a fresh load, then rebuilds the route combo. The previous combo
		/// value is restored only if that route exists in the new table. The load ends with a full
		/// rule recalculation so the flags match the current rules.
		/// </summary>
		private void TryLoadServiceData(bool dynamicFetch)
		{
			dsServices = ClientProxy.Instance.GetServiceMachines((int)regionId, (int)warehouseId, (int)routeId, serviceDate, view.UseDynamicScheduling);

			// Runs right after the new dataset is assigned and uses selectedRouteId, which still
			// holds the route selected before this load.
			SaveAccountsForRouteTrip();

			//add event to dsServices so selected machines enable the service buttons
			dsServices.Tables["Machine"].RowChanged += MachineServiceFormController_RowChanged;

			// The combo is emptied before new data arrives; loadingServiceData is set before
			// OnServiceMachineDataLoaded so the resulting change events are ignored.
			object origRouteCombo = view.FilterRouteComboValue;
			view.FilterRouteComboDataSource = null;
			view.FilterRouteComboValue = null;

			loadingServiceData = true;
			hasScheduledOcsStops = false;
			foreach (DataRow dr in RoutesTable.Rows)
			{
				// OR over every route row: a single route with the flag makes the whole load count
				// as having OCS stops.
				hasScheduledOcsStops |= ((bool)dr["HasScheduledOcsStops"]);
			}

			view.OnServiceMachineDataLoaded(RoutesTable);

			view.FilterRouteComboEnabled = true;

			if (origRouteCombo != null && RoutesTable.AsEnumerable().Any(r => Equals(r["Id"], origRouteCombo)))
				view.FilterRouteComboValue = origRouteCombo;

			// During a dynamic fetch, suppressDynamicChanges stops the checkbox set below from
			// triggering another reload.
			if (dynamicFetch)
				suppressDynamicChanges = true;

			ServiceSelectedRoute(false);

			if (dynamicFetch)
			{
				view.UseDynamicScheduling = true;
				suppressDynamicChanges = false;
			}

			view.CustomizeColumnsEnabled = true;
			view.CheckAllLinkEnabled = true;
			view.UncheckAllLinkEnabled = true;
			view.RefreshButtonEnabled = true;
			view.LoadButtonEnabled = true;
			view.ShowHideDetailsButtonEnabled = true;
			view.DeleteRestockButtonEnabled = false;
			view.ApplyRestockButtonEnabled = false;
			view.SearchTextBoxEnabled = true;
			
			if (view.FilterRouteComboValue != null)
			{
				view.UseDynamicSchedulingCheckboxEnabled = true;
				view.ServiceRulesGroupBoxEnabled = true;
			}
			// Passing false enables the service buttons only if some machine row is already
			// flagged.
			EnableServiceButtons(false);
			// With a route and dynamic scheduling, the details pane is toggled so the warning and
			// critical columns show.
			if (view.FilterRouteComboValue != null && view.UseDynamicScheduling)
				OnShowHideDetails();
			UpdateDeleteAllRestockButton();
			RecalculateServiceRules();
		}

		/// <summary>
		/// DoEvents lets pending paints run before the modal progress window opens. The window is
		/// hidden and the loading flag cleared after TryCatch returns. SelectFirstFilterRoute comes
		/// after that, so its change event is handled normally.
		/// </summary>
		private void LoadServiceData(bool dynamicFetch)
		{
			Application.DoEvents();   //Helps draw grid
			PerformOperationDialog.ShowWindow(view.MdiForm, Strings.ServiceMachines_LoadingMachines, Strings.ServiceMachines_GetServiceMachines, indeterminateProgress: true);
			ClientProxy.TryCatch(delegate
			{
				TryLoadServiceData(dynamicFetch);
			}, view.FormCursor, "Error loading service routes");
			PerformOperationDialog.HideWindow();
			loadingServiceData = false;
			view.SelectFirstFilterRoute();
		}
		#endregion

		#region Event Handlers
		public void FilterRouteChanged()
		{
			//ignore the original route changed firing 
			if (loadingServiceData)
				return;

			// A user change of route reloads that route's saved rules before showing its machines.
			ServiceSelectedRoute(true);
			EnableServiceButtons(false);
		}

		/// <summary>
		/// The combo's list object is a route row. reloadServiceRules is false during a load, where
		/// the rules came from RouteSelected.
		/// </summary>
		private void ServiceSelectedRoute(bool reloadServiceRules)
		{
			//make sure the route combo has a value so a route is set
			if (view.FilterRouteComboValue != null)
			{
				//get the selected route from the combo and save it to the routeId
				var drvRoute = (DataRowView)view.FilterRouteComboListObject;
				if (reloadServiceRules)
					LoadRouteServiceRules((int)drvRoute["Id"]);
				ServiceRouteSelected(drvRoute);
			}
			else //Selected value is null so deselect route check boxes and stop...
			{
				ClearFilterRoute();
				return;
			}
		}

		/// <summary>
		/// recalculateOnly re-runs the rules on the loaded data without a server call. Otherwise
		/// the data is fully reloaded, and a past date first needs the user's confirmation.
		/// </summary>
		private void RefreshServiceMachines(bool recalculateOnly, bool fetchDynamic)
		{
			if (!recalculateOnly)
			{
				//Warn about selecting a date in the past
				if (ServiceDate < DateTime.Today)
				{
					if (!view.AskQuestion(Strings.ServiceMachine_InvalidServiceDateCaption, Strings.ServiceMachine_InvalidServiceDateMessage))
					{
						return;
					}
				}

				LoadServiceData(fetchDynamic);
			}
			else
			{
				RecalculateServiceRules();
			}
		}

		/// <summary>
		/// Two passes over every machine. The first decides each flag on its own; the second
		/// extends flags to whole accounts, which needs the full set of flagged accounts from the
		/// first. Every machine's Restock? is rewritten, so manual grid checks are replaced by the
		/// rule result each time this runs.
		/// </summary>
		private void RecalculateServiceRules()
		{
			//Recalculate the restock flags in the dataset from the service regions
			if (dsServices != null)
			{
				// routeServices counts flagged machines per route, routeAccounts holds distinct
				// account names per route, and completeAccounts lists accounts with at least one
				// flagged machine.
				Dictionary<int, int> routeServices = new Dictionary<int, int>();
				Dictionary<int, List<string>> routeAccounts = new Dictionary<int, List<string>>();
				List<int> completeAccounts = new List<int>();

				foreach (DataRow machine in MachinesTable.Rows)
				{
					int routeId = (int)machine["RouteId"];
					int accountId = (int)machine["AccountId"];
					string account = machine["Account"].ToString();
					bool isCanceled = (bool)machine["IsCanceledService"];
					var scheduleType = (ScheduleType)machine.Field<int>("ScheduleTypeId");
					int? restockPolicyId = machine.Field<int?>("RestockPolicyId");
					bool accountOpen = machine.Field<bool>("IsAccountOpen");

					bool restock = false;
					if (scheduleType == ScheduleType.ByDate || scheduleType == ScheduleType.ByInterval)
					{
						if (!isCanceled)
						{
							// Date and interval schedules are flagged when not cancelled and the
							// Type column gives a reason; an empty Type leaves the machine
							// unflagged.
							restock = machine["Type"].ToString() != string.Empty;  //If the machine has a reason set it to restock.
						}
					}

					#region Dynamic Scenario (Feature 4064)
					var restockPolicy = (RestockPolicyModel)null;
					if (scheduleType == ScheduleType.DynamicSchedule && restockPolicyId.HasValue)
					{
						// Expects the policy row to exist; an empty Select result would make [0]
						// throw.
						restockPolicy = new RestockPolicyModel(RestockPolicyTable.Select(string.Format("Id = {0}", restockPolicyId.Value))[0]);
					}

					decimal? salesLastVisit = machine.Field<decimal?>("Sales");
					decimal? machineFillPercent = machine.Field<decimal?>("Fill %");
					int? emptyLanes = machine.Field<int?>("EmptyLanes");
					int? minLaneLevel = machine.Field<int?>("MinLaneLevel");
					int? soldOutItems = machine.Field<int?>("SoldoutItems");
					int? itemsToPick = machine.Field<int?>("ItemsToPick");

					// Lifted comparisons on null values are false, so a machine with no Sales,
					// EmptyLanes, SoldoutItems or ItemsToPick fails that criterion. Any one
					// enabled criterion is enough. Example: a policy with fill 75 and a machine at
					// 70% fill gives restock true.
					if (!restock && view.UseDynamicScheduling && scheduleType == ScheduleType.DynamicSchedule)
					{
						if (restockPolicy != null)
							restock = ((restockPolicy.UseMachineFillPercent && machineFillPercent != null && machineFillPercent < restockPolicy.MachineFillPercent) ||
									   (restockPolicy.UseCashInMachine && (salesLastVisit >= restockPolicy.CashInMachine)) ||
									   (restockPolicy.UseEmptyLanes && emptyLanes >= restockPolicy.EmptyLaneThreshold) ||
									   (restockPolicy.UseSoldoutItems && soldOutItems >= restockPolicy.SoldoutItemsThreshold) ||
									   (restockPolicy.UseMinimumItemsToPick && itemsToPick >= restockPolicy.MinimumItemsToPick));
						else
							restock = ((serviceRules.UseMachineFillPercent && machineFillPercent != null && machineFillPercent < serviceRules.MachineFillPercent) ||
									   (serviceRules.UseCashInMachine && (salesLastVisit >= serviceRules.CashInMachine)) ||
									   (serviceRules.UseEmptyLanes && emptyLanes >= serviceRules.EmptyLaneThreshold) ||
									   (serviceRules.UseSoldoutItems && soldOutItems >= serviceRules.SoldoutItemsThreshold) ||
									   (serviceRules.UseMinimumItemsToPick && itemsToPick >= serviceRules.MinimumItemsToPick));
					}
					#endregion

					//If account is closed, don't set the restock flag
					if (!accountOpen)
						restock = false;

					// ServicedWithWholeAccount is reset here so the second pass starts from a
					// clean state.
					machine["Restock?"] = restock;
					machine["ServicedWithWholeAccount"] = false;

					if (restock)
					{
						//Used for the account summary totals
						if (completeAccounts.Contains(accountId) == false)
							completeAccounts.Add(accountId);

						//Update the route totals
						if (!routeServices.ContainsKey(routeId)) routeServices.Add(routeId, 0);
						// The route count and the account list are always added together, so
						// SetRouteTotals can read both for any counted route.
						routeServices[routeId]++;

						//set the route total accounts
						if (!routeAccounts.ContainsKey(routeId)) routeAccounts.Add(routeId, new List<string>());
						// Accounts are counted by name here, while UpdateRouteTotals counts
						// distinct account ids.
						if (!routeAccounts[routeId].Contains(account))
							routeAccounts[routeId].Add(account);
					}
				}

				//Handle accounts that have the whole account service flag set.  
				foreach (DataRow machine in MachinesTable.Rows)
				{
					bool restock = (bool)machine["Restock?"];
					int accountId = (int)machine["AccountId"];
					string account = machine["Account"].ToString();
					int routeId = (int)machine["RouteId"];
					var scheduleType = (ScheduleType)machine.Field<int>("ScheduleTypeId");
					int? restockPolicyId = machine.Field<int?>("RestockPolicyId");

					var restockPolicy = (RestockPolicyModel)null;
					if (scheduleType == ScheduleType.DynamicSchedule && restockPolicyId.HasValue)
					{
						restockPolicy = new RestockPolicyModel(RestockPolicyTable.Select(string.Format("Id = {0}", restockPolicyId.Value))[0]);
					}

					// An unflagged machine is flagged when the form rules, or its own policy, ask
					// for whole accounts and the account already has a flagged machine. Example: A
					// at 60% fill is flagged; B in the same account at 90% becomes flagged here.
					if (serviceRules.ServiceWholeAccount || (restockPolicy != null && restockPolicy.ServiceWholeAccount))
					{
						//If the restock flag isn't already set, see if it belongs to an account that was going to be serviced.
						if ((restock == false) && completeAccounts.Contains(accountId))
						{
							machine["Restock?"] = true;
							machine["ServicedWithWholeAccount"] = true;

							//Update the route totals
							if (!routeServices.ContainsKey(routeId)) routeServices.Add(routeId, 0);
							routeServices[routeId]++;

							if (!routeAccounts.ContainsKey(routeId))
								routeAccounts.Add(routeId, new List<string>());
							if (!routeAccounts[routeId].Contains(account))
								routeAccounts[routeId].Add(account);
						}
					}
				}


				// EnableViewMapButton resets the map label, because the flagged set has changed
				// since any earlier estimate.
				SetRouteTotals(routeServices, routeAccounts);
				view.OnServiceRulesApplied();
				EnableViewMapButton();
			}
		}

		/// <summary>
		/// Every route row receives totals; routes with no flagged machine get 0. Example: route 7
		/// with three flagged machines in two accounts gets Services 3 and Accounts 2, and if it is
		/// selected the view receives "3" and "2"; otherwise empty strings.
		/// </summary>
		private void SetRouteTotals(Dictionary<int, int> routeServices, Dictionary<int, List<string>> routeAccounts)
		{
			//Loop through the route table and assign the corresponding data
			if (dsServices != null)
			{
				foreach (DataRow dr in RoutesTable.Rows)
				{
					int routeId = (int)dr["Id"];
					if (routeServices.ContainsKey(routeId))
					{
						dr["Services"] = routeServices[routeId];
					}
					else
					{
						dr["Services"] = 0;
					}

					if (routeAccounts.ContainsKey(routeId))
					{
						dr["Accounts"] = routeAccounts[routeId].Count;
					}
					else
					{
						dr["Accounts"] = 0;
					}
				}
			}

			//Update the selected route totals
			if (selectedRouteId != null && routeServices.ContainsKey((int)selectedRouteId))
			{
				int services = routeServices[(int)selectedRouteId];
				int accounts = routeAccounts[(int)selectedRouteId].Count;
				view.OnRouteTotalsUpdated(services.ToString(), accounts.ToString());
			}
			else
			{
				view.OnRouteTotalsUpdated(string.Empty, string.Empty);
			}
		}

		//Event that fires on any restock checkbox changed
		private void MachineServiceFormController_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			// Fires for any change to a machine row, not only the checkbox; EnableServiceButtons
			// also scans all rows, so the passed flag only forces enabling.
			EnableServiceButtons((bool)e.Row["Restock?"]);
		}

		//refresh button
		internal void RefreshButtonClicked()
		{
			//make sure the route combo has a value so a route is set
			if (routeId != null)
				RefreshServiceMachines(recalculateOnly: false, fetchDynamic: view.UseDynamicScheduling);
		}

		/// <summary>
		/// Called after the grid toggles a machine's Restock? cell.
		/// </summary>
		internal void RestockChecked(DataRowView drMachine)
		{
			RestockChecked(drMachine.Row);
		}

		/// <summary>
		/// Unchecking a scheduled, non-dynamic machine asks to cancel its scheduled restock. On
		/// yes, it is saved as cancelled and IsCanceledService stops the next recalculation from
		/// flagging it again. Checking any machine saves it as serviced and clears the
		/// cancellation. Both then cascade to interval machines at the same location.
		/// </summary>
		internal void RestockChecked(DataRow drMachine)
		{
			int assetId = drMachine.Field<int>("Id");
			// ADO.NET resolves column names case-insensitively when no exact match exists, so
			// these lowercase names reach the AccountId and RouteId columns.
			int accountId = drMachine.Field<int>("accountId");
			int routeId = drMachine.Field<int>("routeId");
			bool restock = drMachine.Field<bool>("Restock?");
			int locationId = drMachine.Field<int>("LocationId");
			bool scheduled = drMachine.Field<bool>("IsScheduled");
			var scheduleType = (ScheduleType)drMachine.Field<int>("ScheduleTypeId");

			// Skipped for rows marked by the interval cascade, so those changes only update the
			// grid and totals.
			if (calculatingIntervalSchedules == false)
			{
				//if the restock is unchecked and the service is scheduled ask if they want to cancel the service
				if (!restock)
				{
					if ((scheduled) && (scheduleType != ScheduleType.DynamicSchedule) && view.AskQuestion("Cancel", "Cancel the scheduled restock?"))
					{
						ClientProxy.TryCatch(delegate
						{
							SaveRescheduleAccountAsset(accountId, routeId, locationId, serviceDate, false, assetId);

							//if the service is canceled then also make the service selection as canceled
							drMachine["Restock?"] = false;
							drMachine["IsCanceledService"] = true;
						}, view.FormCursor, "Error canceling scheduled restock");
					}
				}
				else
				{
					ClientProxy.TryCatch(delegate
					{
						SaveRescheduleAccountAsset(accountId, routeId, locationId, serviceDate, true, assetId);

						//if the service is enabled then mark the service selection as not canceled
						drMachine["Restock?"] = true;
						drMachine["IsCanceledService"] = false;
					}, view.FormCursor, "Error enabling scheduled restock");
				}
				UpdateIntervalSchedules(routeId, assetId, locationId, restock);
			}

			UpdateRouteTotals();

			//set the service enabled if the restock is checked
			EnableServiceButtons(restock);
			EnableViewMapButton();
		}

		/// <summary>
		/// Looks at other by-interval machines on the same route and location. When a restock is
		/// checked, any that are due within their buffer are flagged too. Example: interval 14,
		/// buffer 3 and 11 days since the last visit gives 11 &gt;= 11, so flagged. Missing values
		/// count as 0, so a machine with no interval settings is always due. Unchecking leaves the
		/// others untouched.
		/// </summary>
		private void UpdateIntervalSchedules(int routeId, int assetId, int locationId, bool restock)
		{
			calculatingIntervalSchedules = true;

			List<DataRow> intervalMachines = new List<DataRow>();

			foreach (DataRow machine in MachinesTable.Rows)
			{
				if ((machine.Field<int>("RouteId") == routeId) &&
					(machine.Field<int>("LocationId") == locationId) &&
					(machine.Field<int>("Id") != assetId) &&
					(machine.Field<int>("ScheduleTypeId") == (int)ScheduleType.ByInterval))
				{
					intervalMachines.Add(machine);
				}
			}

			//If a restock was checked, see if others are due soon and mark them as well
			if (restock)
			{
				foreach (DataRow machine in intervalMachines)
				{
					int scheduleIntervalDays = machine.Field<int?>("ScheduleIntervalDays").GetValueOrDefault();
					int bufferDays = machine.Field<int?>("ScheduleIntervalBufferDays").GetValueOrDefault();
					int daySinceLastVisit = machine.Field<int?>("DaysSinceLastVisit").GetValueOrDefault();

					if (!machine.Field<bool>("Restock?") && (daySinceLastVisit >= (scheduleIntervalDays - bufferDays)))
					{
						machine["Restock?"] = true;
						// The nested call sees calculatingIntervalSchedules true, so it skips
						// saves and cannot recurse into another cascade.
						RestockChecked(machine);
					}
				}
			}
			calculatingIntervalSchedules = false;
		}


		/// <summary>
		/// Enabled when forced, or when any row of the whole machine table (all routes, not just
		/// the visible one) is flagged, and the user holds the service permission. Nothing changes
		/// while the grid has no data source.
		/// </summary>
		private void EnableServiceButtons(bool forceEnable)
		{
			if (view.GridMachinesHasDataSource)
			{
				bool enabled = forceEnable;
				//Determine if there are any selections and if so enable the service buttons
				for (int i = 0; i < MachinesTable.Rows.Count; i++)
				{
					if ((bool)MachinesTable.Rows[i]["Restock?"])
					{
						enabled = true;
						break;
					}
				}

				//if this user doesn't have the service permission then disable the buttons
				if (!(Security.HasPermission(Permission.ServiceMachine)))
				{
					enabled = false;
				}

				//Set the enabled state of the restock buttons
				serviceButtonsEnabled = enabled;
				view.SetServiceButtonEnabled(enabled);
			}
		}

		//Controls the enabled state of the delete all restock icons
		private void UpdateDeleteAllRestockButton()
		{
			// Enabled only when the visible route has at least one pending restock id and the user
			// may delete restocks.
			view.DeleteAllRestocksButtonEnabled = ((GetPendingRestockCount() > 0) && Security.HasPermission(Permission.DeleteRestock));
		}

		internal void ServiceAndPrint()
		{
			ServiceMachines(true);
		}

		/// <summary>
		/// Collects flagged machines from every route, asks about closed accounts, then lets the
		/// status form create the services. After that it prints the chosen reports from the
		/// datasets gathered in the two lists. Cancelling a closed-account prompt, or choosing
		/// reschedule, leaves without notifying the view.
		/// </summary>
		private void ServiceMachines(bool printReports)
		{
			List<DataSet> cardDataSets = new List<DataSet>();
			List<DataSet> groupDataSets = new List<DataSet>();
			bool serviceMachines = false;
			int servicesCreated = 0;
			ConfirmAccountClosedDialog.ConfirmResult servicingClosedAccountResult = ConfirmAccountClosedDialog.ConfirmResult.Service;
			bool applyClosedAccountToAll = false;
			int lastClosedAccountId = 0;

            // Commits a pending grid edit so the Select below sees the latest checkbox values.
            view.ExitEditMode();

			// Machines of open accounts go straight into this list; closed ones go in only when
			// the dialog answer is Service.
			var machinesToService = new List<DataRow>();

			//loop through all the rows in the table and check if the restock is selected
			foreach (DataRow row in MachinesTable.Select("[Restock?] = true"))
			{
				//Check if the account is closed, and if so ask about servicing
				bool accountOpen = row.Field<bool>("IsAccountOpen");
				int accountId = row.Field<int>("AccountId");
				string assetName = row.Field<string>("Asset");
				string locationName = row.Field<string>("Location");
				string accountName = row.Field<string>("Account");

				// The apply-to-all answer covers only consecutive rows of the same account.
				// Example: two closed rows of account 5 and then one of account 6 show the dialog
				// for the first row and again for account 6.
				if (!accountOpen)
				{
					//Create Dialog if applyClosedAccountToAll is false or if this is the first row for this account
					if ((applyClosedAccountToAll == false) || (lastClosedAccountId != accountId))
					{
						ConfirmAccountClosedDialog confirmDialog = new ConfirmAccountClosedDialog(assetName, locationName, accountName, ServiceDate);
						if (confirmDialog.ShowDialog(view.MdiForm.MdiParent) == DialogResult.Cancel)
							return;
						else
						{
							servicingClosedAccountResult = confirmDialog.Result;
							applyClosedAccountToAll = confirmDialog.ApplyToAll;
							lastClosedAccountId = accountId;
						}
					}
				}
				else
				{
					//Open Account so just service
					machinesToService.Add(row);
					continue;
				}

				switch (servicingClosedAccountResult)
				{
					case ConfirmAccountClosedDialog.ConfirmResult.DontService:
						{
							continue;
						}
					case ConfirmAccountClosedDialog.ConfirmResult.Service:
						{
							machinesToService.Add(row);
							break;
						}
					// Rescheduling reloads the data because the flagged list no longer holds, so
					// this service run ends here.
					case ConfirmAccountClosedDialog.ConfirmResult.Reschedule:
						{
							RescheduleStopsForm rescheduleForm = new RescheduleStopsForm(warehouseId);
							rescheduleForm.ShowDialog(view.MdiForm.MdiParent);
							RefreshButtonClicked();     //Refresh is needed as the list will be wrong
							return;         //Exit - no need to continue checking. We rebuild the list
						}
					default:
						{
							throw new NotSupportedException();
						}
				}
			}

			//get the print options
			MachineServicePrintOptionsDialog printOptionsDialog = new MachineServicePrintOptionsDialog();
			if (printOptionsDialog.ShowDialog(view.MdiForm) == DialogResult.OK)
			{
				// The two dataset lists are read after the form closes to decide which reports
				// print.
				ServiceMachineStatusForm serviceForm = new ServiceMachineStatusForm(this, machinesToService, cardDataSets, groupDataSets,
					printOptionsDialog.ExcludeMachinesWithOpenServices, printOptionsDialog.ReprintServices, printOptionsDialog.DeletePendingRestocks,
					printOptionsDialog.IncludeOnlyFoodMenuMachines, printOptionsDialog.AssignServiceRoutes, printOptionsDialog.ExcludeVendingMachines, printOptionsDialog.ExcludeMicromarkets);

				if (serviceForm.ShowDialog() == DialogResult.OK)
				{
					serviceMachines = true;

				}
				// Read even when the status form did not return OK, so the view is told about
				// services created before a cancel.
				servicesCreated = serviceForm.ServicesCreated;

				if (serviceMachines && printReports)
				{
					//Create datasets for printing the cards
					bool groupCards = cardDataSets.Count > 0;
					// groupDataSets feeds MachineServiceReport; cardDataSets feeds
					// ServiceCardReport.
					bool skuCards = groupDataSets.Count > 0;

					if (skuCards)
					{
						if (printOptionsDialog.PrintDriverRestockReport || printOptionsDialog.PrintMachinePickList || printOptionsDialog.PrintPickListSummary)
						{
							MachineServiceReport machineServiceReport = new MachineServiceReport(groupDataSets, printOptionsDialog.PrintDriverRestockReport, printOptionsDialog.PrintMachinePickList, printOptionsDialog.PrintPickListSummary, printOptionsDialog.ExcludeBillChangers, printOptionsDialog.ExcludeVendingMachines, printOptionsDialog.ExcludeMicromarkets);
							PrintMachineServiceReportForm printReport = new PrintMachineServiceReportForm(machineServiceReport) { MdiParent = view.MdiForm.MdiParent };
							printReport.Show();
						}
					}
                    if (groupCards)
					{
						ServiceCardReport serviceCardReport = new ServiceCardReport(cardDataSets, printOptionsDialog.ExcludeBillChangers);
						if (printOptionsDialog.PrintMeterOnlyServiceCards4ToAPage)
						{
							PrintMeterServiceCards4ToAPageForm printReport = new PrintMeterServiceCards4ToAPageForm(serviceCardReport) { MdiParent = view.MdiForm.MdiParent };
							printReport.Show();
						}
						if (printOptionsDialog.PrintDriverRestockReport)
						{
							PrintServiceCardReportForm printReport = new PrintServiceCardReportForm(serviceCardReport) { MdiParent = view.MdiForm.MdiParent };
							printReport.Show();
						}
					}

					// Printing was requested but neither list received a dataset.
					if ((!skuCards) && (!groupCards))
					{
						MessageBox.Show(view.MdiForm, "No service reports were printed.  To reprint existing services, check the option in the previous Service / Print Options window", "No data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}

			}

			//Fire event if this form was opened via the voucher form
			view.OnMachinesServiced(servicesCreated);

			EnableServiceButtons(false);
		}

		/// <summary>
		/// Services one machine with up to two visits and files each returned dataset by planogram
		/// type. SKU datasets go into skuDataSets and others into groupDataSets. It returns true
		/// both for machines it skips and for machines it services.
		/// </summary>
		internal bool ServiceMachine(DataRow dr, ref List<DataSet> groupDataSets, ref List<DataSet> skuDataSets, ref int servicesCreated, bool excludeMachinesWithOpenServices, bool reprintServices, bool deletePendingRestocks)
		{
			int machineId = dr.Field<int>("Id");
			int serviceRouteId = dr.Field<int>("ServiceRouteId");
			int? restockId = dr.Field<int?>("RestockId");      //nullable
			int? restockType = dr.Field<int?>("RestockTypeId");   //nullable
			int? restockId2 = dr.Field<int?>("RestockId2");      //nullable
			int? restockType2 = dr.Field<int?>("RestockTypeId2");   //nullable
			// A machine with neither visit type is serviced as a manual visit 1. Example: no ids,
			// no types and not monitored gives restockType Manual and createNewVisit1 true, so one
			// new visit is created.
			if (restockType == null && restockType2 == null)
				restockType = (int)RestockType.Manual;
			bool isMonitored = (bool)dr["IsMonitored"];

			bool hasOpenServiceToday = (bool)dr["HasOpenServiceToday"];
            bool createNewVisit1 = !restockId.HasValue && (restockType.HasValue || isMonitored);
			bool createNewVisit2 = (!restockId2.HasValue && restockType2.HasValue);

			bool skip = false;
			// An existing restock on either visit skips the machine unless reprinting was asked
			// for.
			if (restockId.HasValue || restockId2.HasValue)
			{
				if (reprintServices == false)
				{
					//already has at least one restock created for today, don't reservice
					return true;
				}
			}

			// Machines with an open service today are skipped when the exclude option is on.
			if (hasOpenServiceToday & excludeMachinesWithOpenServices)
				return true;

			//if this is a monitored service, and the current visit was already printed today
			if (isMonitored && restockId.HasValue)
			{
				// A monitored machine already printed today gets a new visit only when pending
				// restocks are to be deleted.
				createNewVisit1 = deletePendingRestocks;
			}

			if (skip)
				return false;

			//Create the service and print the cards
			int newRestockId = 0;
			DataSet dsServ = null;
			// An existing restock id is passed for reprinting, otherwise 0; visit numbers 1 and 2
			// tell the server which visit is meant.
			if (restockType.HasValue)
			{
				dsServ = ClientProxy.Instance.GetServiceMachine(machineId, (restockId.HasValue) ? restockId.Value : 0, restockType.Value,
					serviceDate, createNewVisit1, true, true, true, false, false, 1, serviceRouteId, out newRestockId);
			}

			int newRestockId2 = 0;
			DataSet dsServ2 = null;
			if (restockType2.HasValue)
			{
				dsServ2 = ClientProxy.Instance.GetServiceMachine(machineId, (restockId2.HasValue) ? restockId2.Value : 0, restockType2.Value,
					serviceDate, createNewVisit2, true, true, true, false, false, 2, serviceRouteId, out newRestockId2);
			}

			// The planogram type comes from the first row of table 1; an empty table would throw
			// here.
			if (dsServ != null)
			{
				if ((PlanogramType)dsServ.Tables[1].Rows[0]["PlanogramType"] == PlanogramType.SKU)
				{
					skuDataSets.Add(dsServ);
				}
				else
				{
					groupDataSets.Add(dsServ);
				}
			}
			if (dsServ2 != null)
			{
				if ((PlanogramType)dsServ2.Tables[1].Rows[0]["PlanogramType"] == PlanogramType.SKU)
				{
					skuDataSets.Add(dsServ2);
				}
				else
				{
					groupDataSets.Add(dsServ2);
				}
			}

			view.BeginUpdateGridRow();
			int created = 0;
			// The row is bound to the grid, so it is edited through the view's UI-thread call
			// between Begin and EndUpdateGridRow. A service route other than the selected route
			// marks the row as reassigned.
			view.DoOnUIThread(new Action(delegate
			{
				//Update the table
				if (SelectedRouteId == serviceRouteId)
				{
					dr["IconIndex"] = (int)RestockIcon.RestockOK;
					dr["IsReassigned"] = false;
				}
				else
				{
					dr["IconIndex"] = (int)RestockIcon.RestockOnAuxRoute;
					dr["IsReassigned"] = true;
				}

				dr["Restock?"] = false;
				if (createNewVisit1)
				{
					dr["RestockId"] = newRestockId;
					created++;
				}
				// A second id equal to the first is not stored again or counted.
				if (createNewVisit2 && (newRestockId2 != newRestockId))
				{
					dr["RestockId2"] = newRestockId2;
					created++;
				}
				//Enable the delete all button
				UpdateDeleteAllRestockButton();
			}));
			// created is incremented inside the delegate and added to the caller's total
			// afterwards.
			servicesCreated = servicesCreated + created;
			view.EndUpdateGridRow();
			return true;
		}
		#endregion

		#region Check All / Uncheck All
		internal void CheckAllMachines()
		{
			if (dsServices != null)
			{
				// Flags every machine on the selected route except cancelled ones. Row edits fire
				// RowChanged, but no reschedule is saved because RestockChecked is not called.
				foreach (DataRow dr in MachinesTable.Select(string.Format("RouteId = {0}", selectedRouteId.GetValueOrDefault())))
				{
					if (dr["IsCanceledService"].ToString().Equals("False"))
					{
						dr["Restock?"] = true;
					}
				}
				EnableServiceButtons(false);

				EnableViewMapButton();

				UpdateRouteTotals();
			}
		}

		internal void UncheckAllMachines()
		{
			if (dsServices != null)
			{
				// Clears every machine on the selected route, cancelled ones included.
				foreach (DataRow dr in MachinesTable.Select(string.Format("RouteId = {0}", selectedRouteId.GetValueOrDefault())))
				{
					dr["Restock?"] = false;
				}
				EnableServiceButtons(false);

				EnableViewMapButton();

				UpdateRouteTotals();
			}
		}
		#endregion

		#region Event Handlers
		internal void CustomizeColumnsClicked()
		{
			var cgf = new CustomizeGridForm(CUSTOMIZE_GRID_NAME);
			if (cgf.ShowDialog(view.MdiForm) == DialogResult.OK)
			{
				customizeGrid = cgf.Model;
				view.CustomizeGrid(customizeGrid);
			}
		}

		/// <summary>
		/// Captures the selection, then enables delete when either visit has a restock. Apply also
		/// needs a monitored machine and the apply permission. Details, alerts and forecast load in
		/// the background.
		/// </summary>
		internal void MachineSelected(DataRowView drMachine)
		{
			PerfTimer timer = new PerfTimer("MachineSelected", true);
			selectedAssetId = (int)drMachine["Id"];

			selectedRestockId = drMachine.Row.Field<int?>("RestockId");
			selectedRestockId2 = drMachine.Row.Field<int?>("RestockId2");

			selectedAssetIsMonitored = (bool)drMachine.Row["IsMonitored"];
			selectedAssetIsScheduled = (bool)drMachine.Row["IsScheduled"];
			selectedPlanogramType = (PlanogramType)drMachine["PlanogramType"];
			selectedRow = drMachine;

			view.DeleteRestockButtonEnabled = (selectedRestockId.HasValue || selectedRestockId2.HasValue) && Security.HasPermission(Permission.DeleteRestock);
			view.ApplyRestockButtonEnabled = (selectedRestockId.HasValue || selectedRestockId2.HasValue) && selectedAssetIsMonitored && Security.HasPermission(Permission.ApplyRestock);

			// The timer is stopped and restarted so the detail loading is measured separately from
			// the field capture.
			timer.Stop();
			timer.Start();
			LoadHistoryAlertsAndDetails();

			timer.Stop();
		}

		/// <summary>
		/// Rebuilds the machine view for the route and reapplies the saved grid layout when
		/// customization is on. selectedRestockId is cleared, but selectedRestockId2 is kept until
		/// the next machine is selected.
		/// </summary>
		internal void ServiceRouteSelected(DataRowView drRoute)
		{
			PerfTimer timer = new PerfTimer("ServiceRouteSelected", true);
			selectedRouteId = (int)drRoute["Id"];
			selectedRestockId = null;

			dvMachines = new DataView(MachinesTable);
			dvMachines.RowFilter = string.Format("RouteId = {0}", selectedRouteId.GetValueOrDefault());

			view.OnServiceRouteSelected(dvMachines);

			if (customizeGrid != null && customizeGrid.Customize == true)
				view.CustomizeGrid(customizeGrid);

			view.CustomizeColumnsEnabled = true;
			view.CheckAllLinkEnabled = true;
			view.UncheckAllLinkEnabled = true;

			UpdateDeleteAllRestockButton();

			UpdateRouteTotals();

			EnableViewMapButton();

			timer.Stop();
		}

		/// <summary>
		/// An exact, case-insensitive, trimmed asset name match wins over any account match.
		/// Example: "12" selects asset "12" before account "Plant 12". An empty term matches the
		/// first account through Contains, unless an asset's name is itself empty.
		/// </summary>
		internal void OnSearch(string searchTerm)
		{
			if (dvMachines != null)
			{
				foreach (DataRowView drv in dvMachines)
				{
					if (drv["Asset"].ToString().ToLower().Trim() == searchTerm.ToLower().Trim())
					{
						view.SelectMachine(drv);
						return;
					}
				}

				foreach (DataRowView drv in dvMachines)
				{
					if (drv["Account"].ToString().ToLower().Trim().Contains(searchTerm.ToLower().Trim()))
					{
						view.SelectMachine(drv);
						return;
					}
				}
			}
		}

		/// <summary>
		/// Counts flagged machines on the visible route and their distinct account ids. Nothing is
		/// sent to the view while no route has been selected; the count is returned either way.
		/// </summary>
		private int UpdateRouteTotals()
		{
			int numberOfServices = 0;
			List<int> routeMachines = new List<int>();

			if (dvMachines != null)
			{
				foreach (DataRowView machine in dvMachines)
				{
					if ((bool)machine["Restock?"])
					{
						//Get unique account id among the item ids
						int accountId = (int)machine["AccountId"];

						//add to the number of services
						numberOfServices = numberOfServices + 1;

						//add to the unique accounts list if it was not already added
						if (!routeMachines.Contains(accountId))
						{
							routeMachines.Add(accountId);
						}
					}
				}
				view.OnRouteTotalsUpdated(numberOfServices.ToString(), routeMachines.Count.ToString());
			}
			return numberOfServices;
		}

		/// <summary>
		/// Counts restock ids, not machines: a machine with both visits pending adds 2.
		/// </summary>
		private int GetPendingRestockCount()
		{
			int pendingRestockCount = 0;

			if (dvMachines != null)
			{
				foreach (DataRowView machine in dvMachines)
				{
					int? restockId = machine.Row.Field<int?>("RestockId");
					int? restockId2 = machine.Row.Field<int?>("RestockId2");

					if (restockId.HasValue)
						pendingRestockCount++;

					if (restockId2.HasValue)
						pendingRestockCount++;
				}
			}

			return pendingRestockCount;
		}

		internal void ClearFilterRoute()
		{
			view.OnRouteTotalsUpdated(string.Empty, string.Empty);
		}

		internal void MachineDoubleClicked(DataRowView drMachine)
		{
			if (drMachine != null)
			{
				AssetForm frmAsset = new AssetForm((int)drMachine["Id"]) { MdiParent = view.MdiForm.MdiParent };
				frmAsset.Show();
			}
		}

		internal void DeleteSelectedRestock()
		{
			ApplyOrDeleteSelectedRestock(false, true);
		}

		/// <summary>
		/// Collects the rows first so the question can state their count and the date. Each row is
		/// deleted inside its own TryCatch call, and both of its restock ids are removed before the
		/// row is cleared.
		/// </summary>
		internal void DeleteAllRestocks()
		{
			//Build a list of visible rows where the row has a restock/restock2
			List<DataRowView> allRestockRows = new List<DataRowView>();
			foreach (DataRowView drv in dvMachines)
			{
				int? restockId = drv.Row.Field<int?>("RestockId");
				int? restockId2 = drv.Row.Field<int?>("RestockId2");

				if (restockId.HasValue || restockId2.HasValue)
					allRestockRows.Add(drv);
			}

			if (allRestockRows.Count > 0)
			{
				if (view.AskQuestion(Strings.ServiceMachines_DeleteAllRestocksCaption, string.Format(Strings.ServiceMachines_DeleteAllRestocksMessage, allRestockRows.Count, serviceDate.ToShortDateString())))
				{
					foreach (DataRowView drv in allRestockRows)
					{
						ClientProxy.TryCatch(delegate
						{
							DataRow row = drv.Row;
							int? restockId = row.Field<int?>("RestockId");
							int? restockId2 = row.Field<int?>("RestockId2");

							if (restockId.HasValue)
								DeleteRestock(restockId.Value);
							if (restockId2.HasValue)
								DeleteRestock(restockId2.Value);

							row["IconIndex"] = DBNull.Value;
							row["RestockId"] = DBNull.Value;
							row["RestockId2"] = DBNull.Value;

							row["Restock?"] = false;
							EnableServiceButtons(false);
							view.OnRowRestockDeleted(drv);
						}, view.FormCursor, Strings.ServiceMachines_ErrorDeletingRestock);
					}

					//Disable the delete all restocks button
					view.DeleteAllRestocksButtonEnabled = false;
					view.DeleteRestockButtonEnabled = false;
					view.ApplyRestockButtonEnabled = false;
				}
			}
		}

		internal void DeleteRestock(int restockId)
		{
			ClientProxy.Instance.DeleteRestock(restockId);
		}

		internal void ApplySelectedRestock()
		{
			ApplyOrDeleteSelectedRestock(true, false);
		}

		/// <summary>
		/// Shared by apply and delete. With both visits pending, the user picks one and a cancel
		/// ends the operation. Example: ids 501 and 502, visit 2 picked: 502 is acted on,
		/// RestockId2 becomes null, RestockId stays 501 and the buttons stay enabled.
		/// </summary>
		private void ApplyOrDeleteSelectedRestock(bool apply, bool delete)
		{
			if (selectedAssetId != null)
			{
				if (selectedRestockId.HasValue || selectedRestockId2.HasValue)
				{
					ClientProxy.TryCatch(delegate
					{
						bool dualRestock = false;

						int localRestockId = 0;
						if (selectedRestockId.HasValue)
							localRestockId = selectedRestockId.Value;
						else if (selectedRestockId2.HasValue)
							localRestockId = selectedRestockId2.Value;

						//if there are two restocks show a dialog
						if (selectedRestockId.HasValue && selectedRestockId2.HasValue)
						{
							dualRestock = true;

							SelectRestockDialog srd = new SelectRestockDialog(apply ? "apply" : "delete", string.Format("Restock 1 - {0}", selectedRestockId), string.Format("Restock 2 - {0}", selectedRestockId2));
							if (srd.ShowDialog(view.MdiForm) == DialogResult.OK)
								localRestockId = (srd.SelectedVisitNumber == 1 ? selectedRestockId.Value : selectedRestockId2.Value);
							else
								return;
						}

						if (apply)
							ClientProxy.Instance.ApplyRestock(localRestockId);
						else
							ClientProxy.Instance.DeleteRestock(localRestockId);

						// The row is found by asset and selected route; selectedRouteId.Value
						// throws when no route is selected.
						var dr = MachinesTable.Select(string.Format("Id = {0} and RouteId = {1}", selectedAssetId.Value, selectedRouteId.Value))[0];

						//If there are not 2 restocks we update the row / fire the deleted event, otherwise we handle this on the button event
						if (!dualRestock)
						{
							// With a single restock, the row loses its icon and flag and the
							// per-row buttons are disabled; with two restocks, only the chosen id
							// is cleared below.
							dr["IconIndex"] = DBNull.Value;
							dr["Restock?"] = false;
							EnableServiceButtons(false);
							view.OnSelectedRestockDeleted(localRestockId);

							view.DeleteRestockButtonEnabled = false;
							view.ApplyRestockButtonEnabled = false;

							UpdateDeleteAllRestockButton();
						}

						//Update the RestockId
						if (localRestockId == selectedRestockId)
						{
							dr["RestockId"] = DBNull.Value;
							selectedRestockId = null;
						}
						else if (localRestockId == selectedRestockId2)
						{
							dr["RestockId2"] = DBNull.Value;
							selectedRestockId2 = null;
						}

					}, view.FormCursor, "Error applying or deleting selected restock");
				}
			}
		}
		#endregion

		#region Load Service Machine History and Route Map overlay
		/// <summary>
		/// Clears machines, forecast, details and the service controls before a full reload, which
		/// runs only when a route is selected.
		/// </summary>
		internal void LoadButtonClicked()
		{
			//Clear the data + machine + service buttons
			view.OnServiceRouteSelected(null);
			view.OnForecastLoaded(null);
			view.ClearDetails();
			view.SetServiceButtonEnabled(false);
			view.ServiceRulesGroupBoxEnabled = false;
			view.UseDynamicSchedulingCheckboxEnabled = false;

			//make sure the route combo has a value so a route is set
			if (routeId != null)
			{
				RefreshServiceMachines(recalculateOnly: false, fetchDynamic: view.UseDynamicScheduling);
				EnableServiceButtons(false);
			}
		}

		private void LoadHistoryAlertsAndDetails()
		{
			if (selectedAssetId != null)
			{
				// Three work items run concurrently on pool threads; each reads the selection
				// fields when it runs.
				ThreadPool.QueueUserWorkItem(GetServiceMachineDetail);
				ThreadPool.QueueUserWorkItem(GetServiceMachineAlerts);
				ThreadPool.QueueUserWorkItem(GetServiceMachineForecast);
			}
			else
			{
				view.ClearDetails();
			}
		}

		/// <summary>
		/// Loads one history visit's detail rows for a non-monitored machine. The pane is cleared
		/// first so the old rows vanish while the request runs.
		/// </summary>
		internal void HistorySelected(DataRowView drMachine)
		{
			if (suppressHistoryRowActivations)
			{
				return;
			}
			//We don't call don't the details on non-monitored machines unless one is selected.  We don't want the blank warning (it's an exception)
			if (drMachine.DataView.Table.Columns.Contains("Id") && (!drMachine.Row.IsNull("Id")) && !(selectedAssetIsMonitored))
			{
				view.OnDetailsLoaded(null);

				//Load detail table
				var restockId = (int)drMachine["Id"];
				ClientProxy.Instance.PerformOperation(delegate
				{
					var dsDetail = ClientProxy.Instance.GetServiceMachineDetail(selectedAssetId.Value, restockId);

					//Add the computed column ComputedEndQty to table[1]
					dsDetail.Tables[1].Columns.Add("ComputedEndQty", typeof(int), "StartQty + QtyIn + ServiceQtyIn - Waste");
					// Vended and Metered act as multipliers choosing a formula. Example: StartQty
					// 10, QtyIn 5, ServiceQtyIn 0 and Waste 1 give ComputedEndQty 14; EndQty 8
					// with Vended 1, Metered 0 and HasPreviousRestock 1 gives UnitsSold 6.
					dsDetail.Tables[1].Columns.Add("UnitsSold", typeof(int), "HasPreviousRestock * (Vended * (ComputedEndQty - EndQty) + (Metered * (EndQty - StartQty - Waste)))");

					view.OnDetailsLoaded(dsDetail.Tables[1]);
				}, view.FormCursor, "Error loading service history detail");
			}
		}

		internal void HistoryDoubleClicked(DataRowView drRestock, string region)
		{
			if (!drRestock.Row.IsNull("Id"))
			{
				int machineID = (int)drRestock["Id"];
				// Publishes the history row's Id through the event broker for other listeners.
				EventBroker.FireEvent(EventType.RestockSelectedFromServiceMachines, new EventParameter(this, machineID));
			}
		}

		internal void ConnectionLogClick(DataRowView drRestock)
		{
			var connectionLogColumnName = "LogFile";


			// Needs the log permission and a non-empty file name; otherwise an explanatory message
			// is shown instead.
			if (Security.HasPermission(Permission.ViewConnectionLogs))
			{
				if (!drRestock.Row.IsNull(connectionLogColumnName) && !string.IsNullOrEmpty(drRestock[connectionLogColumnName].ToString()))
				{
					string fileName = drRestock[connectionLogColumnName].ToString();

					ConnectionLogViewer.ShowLog(view.MdiForm.MdiParent, fileName);
				}
				else
				{
					MessageBox.Show(view.MdiForm, "The connection log for the selected connection is not available.  It has been archived or deleted.", "Connection log missing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
				}
			}
			else
			{
				MessageBox.Show(view.MdiForm, "You do not have permission to view connection logs.", "Access denied", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
		}

		public void OnRestockPolicyClicked(UltraGridRow row)
		{
			var drv = row.ListObject as DataRowView;
			if (!drv.Row.IsNull("RestockPolicyId"))
			{
				// Remembered so the callback knows which grid cell to update when the policy
				// editor reports a change.
				restockPolicyEditRow = row;
				//Load the restock policy model from the table
				var restockPolicyId = drv.Row.Field<int>("RestockPolicyId");
				var parameter = new EventParameter(this, restockPolicyId, OnRestockPolicyChanged);
				//Fire the restock policy event
				EventBroker.FireEvent(EventType.ServiceRestockAction, parameter);
			}
		}

		/// <summary>
		/// Copies the edited policy into the cached policy row, which RecalculateServiceRules
		/// reads, then recalculates flags without a reload.
		/// </summary>
		private void OnRestockPolicyChanged(IEventListener listener, EventParameter parameter)
		{
			var restockPolicy = parameter.GetProperty<RestockPolicyModel>("RestockPolicy");
			restockPolicyEditRow.Cells["RestockPolicyCode"].Value = restockPolicy.Code;
			//update the table with the policy details
			var rowPolicy = RestockPolicyTable.Select(string.Format("Id = {0}", restockPolicy.Id))[0];
			rowPolicy["UseMachineFillPercent"] = restockPolicy.UseMachineFillPercent;
			rowPolicy["MachineFillPercent"] = restockPolicy.MachineFillPercent;
			rowPolicy["UseCashInMachine"] = restockPolicy.UseCashInMachine;
			rowPolicy["CashInMachine"] = restockPolicy.CashInMachine;
			rowPolicy["UseEmptyLanes"] = restockPolicy.UseEmptyLanes;
			rowPolicy["EmptyLaneThreshold"] = restockPolicy.EmptyLaneThreshold;
			rowPolicy["UseSoldoutItems"] = restockPolicy.UseSoldoutItems;
			rowPolicy["SoldoutItemsThreshold"] = restockPolicy.SoldoutItemsThreshold;
			rowPolicy["UseMinimumItemsToPick"] = restockPolicy.UseMinimumItemsToPick;
			rowPolicy["MinimumItemsToPick"] = restockPolicy.MinimumItemsToPick;
			rowPolicy["ServiceWholeAccount"] = restockPolicy.ServiceWholeAccount;

			RefreshServiceMachines(true, false);
		}


		internal void ShowIconsHelp()
		{
			var iconForm = new ServiceMachinesIconForm() { MdiParent = view.MdiForm.MdiParent };
			iconForm.Show();
		}

		private void GetServiceMachineDetail(object state)
		{
			ClientProxy.Instance.PerformOperation(delegate
			{
				// Uses visit 1's restock type when present, otherwise visit 2's with visit number
				// 2, otherwise a manual visit 1.
				int restockTypeId = (int)RestockType.Manual;
				int visitNumber = 1;
				int count = 0;
				
				if (!selectedRow.Row.IsNull("RestockTypeId"))
				{
					restockTypeId = (int)selectedRow["RestockTypeId"];
				}
				else if (!selectedRow.Row.IsNull("RestockTypeId2"))
				{
					visitNumber = 2;
					restockTypeId = (int)selectedRow["RestockTypeId2"];
				}

				var dataSet = ClientProxy.Instance.GetServiceMachine(selectedAssetId.Value, selectedRestockId, restockTypeId, serviceDate, false, true, false, true, true, false, visitNumber, null, out count);


				// Table 0 fills the details grid, table 2 the history and table 1 the messages.
				var dtRestock = dataSet.Tables[0];
				var dtDetails = dataSet.Tables[1];
				var dtHistory = dataSet.Tables[2];


				//Fill the details data grid
				view.OnDetailsLoaded(dtRestock);

				suppressHistoryRowActivations = true;
				view.OnHistoryLoaded(dtHistory);
				suppressHistoryRowActivations = false;


				// Descriptions are joined with no separator between them.
				StringBuilder messages = new StringBuilder();
				foreach (DataRow drAssetTable in dtDetails.Rows)
				{
					messages.Append((string)drAssetTable["Description"]);
				}
				view.OnMessagesLoaded(messages.ToString());

			}, view.FormCursor, "Error loading service details");
		}

		private void GetServiceMachineAlerts(object state)
		{
			// Without alert flags, the alert pane is cleared instead of calling the server.
			if (HasAlerts)
			{
				ClientProxy.TryCatch(delegate
				{
					view.OnAlertsLoading();
					alerts = ClientProxy.Instance.GetServiceMachineAlerts(selectedAssetId.Value, serviceDate);
					view.OnAlertsLoaded(alerts);
				}, view.FormCursor, "Error loading alerts");
			}
			else
			{
				view.OnAlertsLoaded(null);
			}
		}

		private void GetServiceMachineForecast(object state)
		{
			ClientProxy.TryCatch(delegate
			{
				view.OnForecastLoading();
				forecast = ClientProxy.Instance.GetServiceMachineForecast(selectedAssetId.Value, serviceDate);
				view.OnForecastLoaded(forecast);
			}, view.FormCursor, "Error loading forecast");
		}
		#endregion

		#region Route Map
		private void SaveAccountsForRouteTrip()
		{
			// Recollected on each load from the selected route's flagged machines and machines
			// with an existing restock on either visit.
			routeTripAccounts.Clear();
			if (dsServices != null)
			{
				foreach (DataRow machine in dsServices.Tables["Machine"].Select(string.Format("(RouteId = {0}) And ([Restock?] = True or [RestockId] IS NOT NULL or [RestockId2] IS NOT NULL)", selectedRouteId.GetValueOrDefault())))
				{
					int accountId = machine.Field<int>("AccountId");
					if (!routeTripAccounts.Contains(accountId))
						routeTripAccounts.Add(accountId);
				}
			}
		}

		/// <summary>
		/// Runs on routeEstimateThread and builds one stop per account from stored coordinates,
		/// skipping reassigned machines. It prepends the warehouse, then reuses a saved trip or
		/// computes a fastest route, estimates cost, may save the trip, and shows the map. An
		/// unverified address stops the run with a message.
		/// </summary>
		private void RouteEstimateThreadStart()
		{
			try
			{
				routeMapError = null;

				var accounts = dsServices.Tables["Account"];

				int serviceMachinesCount = 0;

				geocodingErrors.Clear();
				geocodeWaitHandles.Clear();
				pendingGeocodeRequests.Clear();

				lock (failedGeocodeAccountsLockObject)
				{
					failedGeocodeAccountIds.Clear();
				}

				var unverifiedAccounts = new List<string>();

				RouteStops = new List<RouteStop>();

				//Only machines on the selected route
				var routeMachines = dsServices.Tables["Machine"].Select(string.Format("RouteId = {0}", selectedRouteId));

				foreach (var machine in routeMachines)
				{
					//For all that should be serviced, pull the accounts and map the route
					if (machine.Field<bool>("Restock?") ||
						machine.IsNull("RestockId") == false ||
						machine.IsNull("RestockId2") == false)
					{
						// Reassigned machines are serviced on another route and are left out of
						// this route's stops and machine count.
						if (machine.Field<bool>("IsReassigned")==false)
						{
							serviceMachinesCount++;

							int accountId = machine.Field<int>("AccountId");
							lock (routeStopsLockObject)
							{
								if (RouteStops.Any(rs => rs.AccountId == accountId) == false)
								{
									//Calculate the address and routeStop
									var account = accounts.Rows.Find(accountId);
									string accountName = account.Field<string>("AccountName");
									string streetAddress1 = account.Field<string>("Address1");
									string streetAddress2 = account.Field<string>("Address2");
									string city = account.Field<string>("City");
									string state = account.Field<string>("State");
									string zipCode = account.Field<string>("ZipCode");
									string address = streetAddress1 + " " + streetAddress2 + " " + city + " " + state;
									string notes = account.Field<string>("Notes");
									short? stopNumber = account.Field<short?>("StopNumber");

									// Overwritten for each new account, so the last account added
									// decides whether the stops count as a saved trip.
									int? rtId = account.Field<int?>("RouteTripId");
									routeTripSaved = rtId != null;
									routeTripId = rtId;

									// Only accounts with a verified map point contribute stops;
									// any other account ends the run after this loop.
									if (account.Field<bool>("MapPointVerified"))
									{
										RouteStops.Add(new RouteStop(view.MdiForm,
											account.Field<double>("Latitude"),
											account.Field<double>("Longitude"),
											accountId,
											0,
											accountName,
											address,
											streetAddress1,
											streetAddress2,
											city,
											state,
											zipCode,
											machines: 1,
											notes: account["Notes"].ToString(),
											stopNumber: stopNumber));
									}
									else
									{
										//This account doesn't have a verified address
										unverifiedAccounts.Add(accountName);
									}
								}
								else
								{
									// Later machines of the same account only raise that stop's
									// machine count.
									var existingStop = RouteStops.Where(r => r.AccountId == accountId).FirstOrDefault();
									if (existingStop != null)
										existingStop.Machines += 1;
								}
							}
						}
					}
				}

				if (unverifiedAccounts.Count > 0)
				{
					// Shown through the UI thread because this code runs on the route thread; the
					// map label is left as it was.
					var unverifiedAccountsSb = string.Join(",", unverifiedAccounts.Distinct());
					view.DoOnUIThread(new Action<string>(ShowUnverifiedAddressError), unverifiedAccountsSb);
					return;
				}

				pendingGeocodeRequests.Clear();

				if (RouteStops.Count > 0)
				{
					//Add warehouse as first stop
					var wh = dsServices.Tables["Warehouse"].Rows[0];
					var warehouseId = wh.Field<int>("Id");
					string description = wh.Field<string>("Description");
					var streetAddress1 = wh.Field<string>("Address1");
					var streetAddress2 = wh.Field<string>("Address2");
					var city = wh.Field<string>("City");
					var state = wh.Field<string>("State");
					var zip = wh.Field<string>("ZipCode");
					string address = String.Join(" ", new string[] { streetAddress1, streetAddress2, city, state, zip });

					// If the warehouse cannot be located, the route is built without it as a
					// starting stop.
					var whResult = GeocodeHelper.FindLocation(view.MdiForm, streetAddress1, streetAddress2, city, state, zip, out bool gpsFileUpdated);

					if (whResult.IsValid == true)
					{
						RouteStops.Insert(0,
						new RouteStop(view.MdiForm, whResult.Latitude, whResult.Longitude, 0, warehouseId, description, address, streetAddress1, streetAddress2, city, state, zip, 0, string.Empty, 0));
					}

					view.RouteDistanceLabelText = "Computing route...";

					//Get existing route trip for this route
					List<RouteLegModel> routeTrip = ClientProxy.Instance.GetRouteTrip((int)selectedRouteId, string.Join(", ", RouteStops
																							.Where(rs => rs.AccountId != 0)
																							.Select( rs => rs.AccountId)
																							.OrderBy(a => a)));

					// A saved trip is looked up by route and the ascending, comma-separated
					// account ids (the warehouse, id 0, left out), for example "12, 40, 57".
					if (routeTrip.Count == 0)
					{
						//If there is no matching trip we calculate the route
						Core.Tsp.RouteCalculator tsp = new Core.Tsp.RouteCalculator();
						// Handlers are attached only for this calculation and detached afterwards,
						// so the calculator keeps no reference to this controller.
						tsp.FindingRoute += Calculator_FindingRoute;
						tsp.FoundNewBestTour += calculator_FoundNewBestTour;
						tsp.ApiRequested += Calculator_ApiRequested;
						tsp.RouteTripGpsFound += calculator_RouteTripGpsFound;

						var cachedRoutes = ClientProxy.Instance.GetRouteTripGpsCache(RouteStops);
						Route = tsp.GetFastestRoute(RouteStops, cachedRoutes, out List<RouteStop> newRouteStops);
						//the fastestr outstops can add stop numbers
						RouteStops = newRouteStops;

						tsp.FindingRoute -= Calculator_FindingRoute;
						tsp.FoundNewBestTour -= calculator_FoundNewBestTour;
						tsp.ApiRequested -= Calculator_ApiRequested;
						tsp.RouteTripGpsFound -= calculator_RouteTripGpsFound;

						// The GPS cache is saved on its own thread, and its failures are swallowed
						// there.
						var thread = new Thread(UpdateRouteTripGpsCache) { Name = "SaveCachedRoutesThread" };
						thread.Start(new SaveCachedRoutesParam() { CachedRoutes = cachedRoutes, Stops = RouteStops });
					}
					else
					{
						//Send in the order of the route
						foreach (RouteStop stop in RouteStops.Where(rs => rs.AccountId != 0))
						{
							// Single throws when a stop's account appears zero or several times in
							// the saved trip; the outer catch turns that into the map error label.
							var legRoute = routeTrip.Single(rt => rt.AccountId == stop.AccountId);
							stop.TripStopNumber = legRoute.StopNumber;
						}

						// Stops without a trip number sort last, as 999.
						RouteStops = RouteStops.OrderBy(rs => rs.TripStopNumber ?? 999).ToList();
						routeTripId = routeTrip.First().RouteTripId;
						routeTripSaved = true;
						Route = null;
					}

					view.RouteDistanceLabelText = "Computing cost...";

					//Compute cost based on service route rules
					decimal cost = 0;
					// The stop count includes the warehouse. Example: four stops at SiteVisitCost
					// 10 plus six machines at MachineServiceCost 5 gives 40 + 30 = 70.
					var costPerStop = wh.Field<decimal?>("SiteVisitCost");
					var costPerMachine = wh.Field<decimal?>("MachineServiceCost");
					if (costPerStop != null)
						cost = RouteStops.Count * costPerStop.Value;
					if (costPerMachine != null)
						cost = cost + (serviceMachinesCount * costPerMachine.Value);

					// The computed distance is divided by 1.6 and labelled in miles.
					if (routeTripSaved)
						view.RouteDistanceLabelText = string.Format("Saved trip, {0} stops", RouteStops.Count.ToString());
					else if (Route != null)
						view.RouteDistanceLabelText = FormatRouteDistanceLabel(RouteStops.Count, (Route.Distance / 1.6), cost);

					view.ViewMapButtonEnabled = true;
					view.RouteDistanceLabelImage = null;

					// A geocoding failure overrides the distance label with a warning.
					if (failedGeocodeAccountIds.Count > 0)
					{
						view.RouteDistanceLabelText = string.Format("{0} {1} not mapped, verify account addresses", failedGeocodeAccountIds.Count, (failedGeocodeAccountIds.Count == 1 ? "stop was" : "stops were"));
						view.RouteDistanceLabelImage = Properties.Resources.RedCross;
					}
					// Only a newly computed route with more than one stop is saved.
					if (!routeTripSaved && routeTrip.Count == 0 && RouteStops.Count > 1)
					{
						//Save the trip for future use
						string[] accountIds = RouteStops.Where(rs => rs.AccountId > 0).OrderBy(rs => rs.AccountId).Select(rs => rs.AccountId.ToString()).ToArray();
						// Legs take the trip stop number when set, otherwise list position plus 2.
						var rtm = new RouteTripModel()
						{							
							Id = 0,
							Accounts = string.Join(", ", accountIds),
							RouteId = (int)selectedRouteId,
							IsOptimized = true,
							Legs = RouteStops.Where(rs => rs.AccountId > 0).OrderBy(rs => rs.TripStopNumber != null ? rs.TripStopNumber : RouteStops.IndexOf(rs))
								.Select(rs => new RouteLegModel()
								{
									AccountId = rs.AccountId,
									StopNumber = rs.TripStopNumber != null ? (short)rs.TripStopNumber : Convert.ToInt16(RouteStops.IndexOf(rs) + 2)
								}).ToList()
						};
						//Save the trip if the numbers still match the route
						if (accountIds.Count() == routeTripAccounts.Count)
						{
							// Saves only when every account in the stops also appears in the list
							// captured at load, with equal counts. Example: stops {12, 40} against
							// a captured list {12, 40} saves; {12, 57} does not.
							int count = 0;
							foreach (var accountId in accountIds)
							{
								if (routeTripAccounts.Contains(int.Parse(accountId)))
									count++;
							}
							if (count == accountIds.Count())
							{
								routeTripId = ClientProxy.Instance.SaveRouteTrip(rtm);
								routeTripSaved = true;
							}

						}
					}

					view.DoOnUIThread(new Action(ShowMap));
				}
				else
				{
					view.RouteDistanceLabelText = FormatRouteDistanceLabel(0, 0, 0);
					view.ViewMapButtonEnabled = false;
					view.RouteDistanceLabelImage = null;
				}
			}
			catch (ThreadAbortException)
			{
			}
			catch (Exception ex)
			{
				// Aborting is how runs are cancelled, so a ThreadAbortException is ignored. Other
				// errors set a retry label unless the form is already disposed.
				if (!view.MdiForm.IsDisposed)
				{
					view.RouteDistanceLabelText = "Map error (click to retry)";
					view.ViewMapButtonEnabled = true;
					view.RouteDistanceLabelImage = Properties.Resources.RedCross;
					routeMapError = ex.Message;
				}
			}
		}

		private void Calculator_ApiRequested(string url, string status, string response)
		{
		}

		private void Calculator_FindingRoute(string arg1, string arg2)
		{
		}

		#region Handle Unverified Address
		/// <summary>
		/// Runs on the UI thread; afterwards the map button and prompt label are reset so the user
		/// can retry after fixing the addresses.
		/// </summary>
		private void ShowUnverifiedAddressError(string unverifiedAccounts)
		{
			MessageBox.Show(view.MdiForm,
				string.Format("Verify the addresses of these accounts from the Account form before using the map function: {0}. You will need to Refresh this page after verfiying the addresses.", unverifiedAccounts),
				"Unverified addresses",
				MessageBoxButtons.OK,
				MessageBoxIcon.Warning);

			EnableViewMapButton();
		}
		#endregion

		/// <summary>
		/// Called after any change to the flagged set, replacing any earlier estimate with the
		/// prompt to calculate again.
		/// </summary>
		private void EnableViewMapButton()
		{
			if (selectedRouteId != null)
			{
				view.RouteDistanceLabelText = "Click Map to calculate driving route";
				view.ViewMapButtonEnabled = true;
			}
			else
			{
				view.ViewMapButtonEnabled = false;
			}
		}

		/// <summary>
		/// Determines the stops and starts a thread to get the route and distance
		/// </summary>
		private void BeginComputingDrivingRoute()
		{
			// A running estimate is aborted first, and its geocode waits are released, so only one
			// route thread is active.
			view.ViewMapButtonEnabled = false;
			view.RouteDistanceLabelImage = Properties.Resources.hourglass;
			view.RouteDistanceLabelText = "Loading route...";

			//cancel the running route thread and release any geocode requests it is waiting on
			if (routeEstimateThread != null)
			{
				if (routeEstimateThread.ThreadState == ThreadState.Running || routeEstimateThread.ThreadState == ThreadState.WaitSleepJoin)
				{
					routeEstimateThread.Abort();
					if (geocodeWaitHandles != null)
					{
						foreach (var waitHandle in geocodeWaitHandles)
						{
							if (waitHandle is ManualResetEvent)
								((ManualResetEvent)waitHandle).Set();
						}
					}
				}
			}

			// A missing route or route 0 cannot be mapped, so the label asks for a route instead.
			if (!selectedRouteId.HasValue || selectedRouteId.Value == 0)
			{
				view.RouteDistanceLabelText = "Select a route";
				return;
			}

			routeEstimateThread = new Thread(RouteEstimateThreadStart);
			routeEstimateThread.Name = "RouteDistance";
			routeEstimateThread.Start();
		}

		#region Thread Save Cached Routes
		/// <summary>
		/// The cache update runs on its own thread; an exception is swallowed so it never reaches
		/// the thread's caller.
		/// </summary>
		private void UpdateRouteTripGpsCache(object state)
		{
			var param = (SaveCachedRoutesParam)state;

			try
			{
				ClientProxy.Instance.UpdateRouteTripGpsCache(param.CachedRoutes);
			}
			catch (Exception)
			{
				// the dirty routes stay and are saved with the next update
			}
		}
		#endregion

		#region Thread Geocode
		//Handles GeocodeAddress Events
		private void GeocodeAddress(object state)
		{
			// Geocodes one account's address, then adds a stop or bumps the existing stop's
			// machine count under the lock. Addresses that cannot be located are recorded once per
			// account.
			var param = (GeocodeAddressParam)state;
			try
			{
				view.RouteDistanceLabelText = "Finding " + param.AccountName;

				//Get the Latitude / Longitude
				var result = GeocodeHelper.FindLocation(view.MdiForm, param.Address1, param.Address2, param.City, param.State, param.ZipCode, out bool gpsFileUpdated);

				if (result.IsValid == true)
				{
					//Verify the machine count hasn't changed in the param because it takes too long for this method to finish... It may be executing twice before the first one is finished
					lock (routeStopsLockObject)
					{
						if (RouteStops.Any(r => r.AccountId == param.AccountId) == false)
						{
							RouteStops.Add(new RouteStop(view.MdiForm, result.Point.Lat, result.Point.Lng, param.AccountId, 0,
								param.AccountName, param.Address, param.Address1, param.Address2, param.City, param.State,
								param.ZipCode, machines: 1, notes: param.Notes, stopNumber: param.StopNumber));
						}

						else
						{
							var rs = RouteStops.Where(r => r.AccountId == param.AccountId).FirstOrDefault();
							if (rs != null)
							{
								rs.Machines += 1;
							}
						}
					}
				}
				else
				{
					lock (failedGeocodeAccountsLockObject)
					{
						//If the GPS couldn't be retreived from an address then add the failure to a list so the user can get an alert
						if (failedGeocodeAccountIds.Contains(param.AccountId) == false)
							failedGeocodeAccountIds.Add(param.AccountId);
					}
				}
			}
			catch (Exception ex)
			{
				geocodingErrors.Add(ex);
			}
			finally
			{
				param.CompletedWaitHandle.Set();
			}

		}

		/// <summary>
		/// Each cache the calculator reports is saved on a new thread, without stops.
		/// </summary>
		void calculator_RouteTripGpsFound(CachedRoutes cachedRoutes)
		{
			var thread = new Thread(UpdateRouteTripGpsCache) { Name = "SaveCachedRoutesThread" };
			thread.Start(new SaveCachedRoutesParam() { CachedRoutes = cachedRoutes });
		}
		#endregion

		void calculator_FoundNewBestTour(TspEventArgs e, RouteStops stops)
		{
			if (view.MdiForm.IsDisposed)
				return;
			if (view.RouteDistanceLabelIsDisposed)
				return;
		}

		/// <summary>
		/// Example: (5, 12.34, 70) gives "5 stops, 12.3mi" and 70 in the current culture's currency
		/// format.
		/// </summary>
		private string FormatRouteDistanceLabel(int stops, double distance, decimal cost)
		{
			return string.Format("{0} stops, {1:0.0}mi, {2:c}", stops, distance, cost);
		}

		/// <summary>
		/// allRegular stays true only if every flagged machine on any route is a by-date schedule
		/// with a reason; with none flagged it stays true. With OCS stops and all regular, the
		/// driving routes form opens instead of computing a route.
		/// </summary>
		internal void ViewMapButtonClicked()
		{
			if (!selectedRouteId.HasValue)
				return;
			bool allRegular = true;

			foreach (DataRow machine in MachinesTable.Select("[Restock?] = true"))
			{
				ScheduleType type = (ScheduleType)machine.Field<int>("ScheduleTypeId");
				bool freqSet = machine["Type"].ToString() != string.Empty;
				if (type != ScheduleType.ByDate || !freqSet)
				{
					allRegular = false;
					break;
				}
			}


			if (hasScheduledOcsStops && allRegular)
			{
				//Go straight to the graphical map
				DrivingRoutesForm drivingroutes = new DrivingRoutesForm(SelectedRouteId.GetValueOrDefault(), SelectedWarehouseId.GetValueOrDefault(), ServiceDate);
				drivingroutes.MdiParent = view.MdiForm.MdiParent;
				drivingroutes.Show();
			}
			else
			{
				BeginComputingDrivingRoute();
			}
		}

		/// <summary>
		/// routeTripSaved is reset after Init, so only a TripSaved event raised while the modal map
		/// is open triggers the refresh afterwards.
		/// </summary>
		private void ShowMap()
		{
			RouteServiceMapForm routeMap = new RouteServiceMapForm();
			routeMap.Init(Route, RouteStops, (int)selectedRouteId, RouteName, ServiceDate, !routeTripSaved, new List<string>(), new RouteTripsModel.TripsModel() { RouteTripId = routeTripId });
			routeTripSaved = false;
			routeMap.TripSaved += serviceMapForm_TripSaved;
			routeMap.ShowDialog(view.MdiForm);

			if (routeTripSaved)
				RefreshButtonClicked();
		}

		void serviceMapForm_TripSaved(RouteTripModel trip)
		{
			routeTripSaved = true;
		}

		internal void RouteDistanceLabelClick()
		{
			if (routeMapError != null)
			{
				// Yes only resets the map button; the route is computed again when the user clicks
				// Map.
				if (MessageBox.Show(view.MdiForm, string.Format("An error occurred during route distance calculation - {0}\r\n\r\nRetry the map calculation?", routeMapError), "Route calculation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
				{
					EnableViewMapButton();
				}
			}
		}

		internal void FormClosing(object sender, FormClosingEventArgs e)
		{
			viewClosed = true;
			//Cancel the route estimate thread if it's running
			if (routeEstimateThread != null)
			{
				// Only a thread in the Running state is aborted here.
				if (routeEstimateThread.ThreadState == ThreadState.Running)
					routeEstimateThread.Abort();
			}
		}

		#endregion

		#region Keyboard Access
		/// <summary>
		/// Acts on the restock cell of the active row whatever column is active. Space toggles it,
		/// numpad plus checks it and numpad minus unchecks it.
		/// </summary>
		internal void GridMachinesKeyDown(object sender, KeyEventArgs e)
		{
			//Check if a one cell is selected
			if (view.GridMachinesActiveCell != null)
			{
				//Get the cell for the restock
				UltraGridCell restockCell = view.GridMachinesActiveCell.Row.Cells["Restock?"];

				if (e.KeyCode == Keys.Space)
				{
					bool value = (bool)restockCell.Value;
					restockCell.Value = !value;
				}
				if (e.KeyCode == Keys.Add)
				{
					restockCell.Value = true;
				}
				if (e.KeyCode == Keys.Subtract)
				{
					restockCell.Value = false;
				}
			}
		}

		/// <summary>
		/// Ctrl+S saves rules, F5 refreshes, F8 to F11 move focus, and F12 services and prints only
		/// while the service buttons are enabled. Ctrl+Up and Ctrl+Down move between machines;
		/// other keys are left unhandled.
		/// </summary>
		internal void FormKeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.S:
					if (e.Control)
					{
						SaveServiceRules();
						e.Handled = true;
					}
					break;
				case Keys.F5:
					RefreshButtonClicked();
					e.Handled = true;
					break;
				case Keys.F8:
					view.ServiceDateEditorFocused = true;
					e.Handled = true;
					break;
				case Keys.F9:
					view.GridMachinesFocused = true;
					view.GridMachinesActiveCell = view.GridMachinesFirstAssetCell;
					e.Handled = true;
					break;
				case Keys.F10:
					view.HistoryGridFocused = true;
					e.Handled = true;
					break;
				case Keys.F11:
					view.DetailsGridFocused = true;
					e.Handled = true;
					break;
				case Keys.F12:
					if (serviceButtonsEnabled)
					{
						ServiceAndPrint();
						e.Handled = true;
					}
					break;
				case Keys.Up:
					if (e.Control && dvMachines != null)
					{
						view.SelectPreviousMachine();
						e.Handled = true;
					}
					break;
				case Keys.Down:
					if (e.Control && dvMachines != null)
					{
						view.SelectNextMachine();
						e.Handled = true;
					}
					break;
				default:
					e.Handled = false;
					break;
			}
		}

		internal void OnGridMachinesEnter()
		{
		}

		internal void OnGridHistoryEnter()
		{
			view.GridHistoryActiveCell = view.GridHistoryFirstCell;
		}

		internal void OnGridDetailsEnter()
		{
			view.GridDetailsActiveCell = view.GridDetailsFirstCell;
		}
		#endregion

		private void SaveRescheduleAccountAsset(int accountId, int routeId, int locationId, DateTime serviceDate, bool service, int assetId)
		{
			// The service date is passed for both date arguments; the last two values are fixed.
			ClientProxy.Instance.SaveRescheduleAccountAsset(
							accountId,
							routeId,
							locationId,
							serviceDate,
							service,
							serviceDate,
							null,
							assetId,
							1);
		}

		/// <summary>
		/// Updates the rule, the rule group and the warning and critical icons. Outside a sync it
		/// also toggles the details pane, and unless suppressed it reloads from the server with the
		/// new setting.
		/// </summary>
		internal void OnUseDynamicSchedulingCheckedChanged()
		{
			serviceRules.UseDynamicScheduling = view.UseDynamicScheduling;

			view.ServiceRulesGroupBoxEnabled = serviceRules.UseDynamicScheduling;

			view.WarningIconVisible = serviceRules.UseDynamicScheduling;
			view.CriticalIconVisible = serviceRules.UseDynamicScheduling;

			if (!suppressServiceRuleEvents)
				OnShowHideDetails();
			if (!suppressDynamicChanges)
				RefreshServiceMachines(false, view.UseDynamicScheduling);
		}

		internal void OnShowHideDetails()
		{
			if (SelectedRouteId == null)
				return;

			// Collapsing sets the splitter to its own width, and reopening sets it to 700. A
			// locked panel keeps its size, but the warning and critical columns still follow the
			// toggle.
			if (detailsVisible)
			{
				if (view.LockHistoryDetailsPanel != true)
				{
					view.SplitterDistance = view.SplitterWidth;
					detailsVisible = false;
					view.ShowHideDetailsButtonImage = Properties.Resources.left24;
				}
				ShowHideWarningCriticalColumns(true);
			}
			else
			{
				if (view.LockHistoryDetailsPanel != true)
				{
					view.SplitterDistance = 700;
					view.ShowHideDetailsButtonImage = Properties.Resources.right24;
				}
				ShowHideWarningCriticalColumns(false);
				detailsVisible = true;
			}

			view.ShowHideRestockPolicyColumn();	
		}

		private void ShowHideWarningCriticalColumns(bool show)
		{
			view.ShowWarningCriticalColumns = show;
		}

		/// <summary>
		/// Re-runs the rules on the loaded data without a server call.
		/// </summary>
		internal void ApplyServiceRules()
		{
			RefreshServiceMachines(true, false);
		}

		internal void OnAlertDoubleClicked(MachineServiceAlertModel.Alert selectedAlert)
		{
			var form = new MachineServiceAlertForm(alerts, selectedAlert);

			if (form.ShowDialog(view.MdiForm) == DialogResult.Yes)
			{
				//Remove the item
				alerts.Alerts.Remove(selectedAlert);

				// When the last alert is dismissed, the three flags are cleared and EndEdit
				// commits them, so HasAlerts turns false for this row.
				if (alerts.Alerts.Count == 0 && selectedRow != null)
				{
					//Make alert icon disappear
					selectedRow["HasItemsGoingStaleAlert"] = false;
					selectedRow["HasSoldoutItemsLastServicesAlert"] = false;
					selectedRow["HasNoSalesAlert"] = false;
					selectedRow.EndEdit();
				}
			}
		}
	}
}
