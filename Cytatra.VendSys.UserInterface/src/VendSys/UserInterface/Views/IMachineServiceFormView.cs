/*
 * Defines what the machine service scheduling form must expose to the code that drives it. Filters
 * load in a chain: regions, then warehouses for a region, then routes for a region and warehouse.
 * Service rule settings are a set of Use flags, each paired with a threshold, along with warning
 * and critical levels. Results come back through On-prefixed methods that pass DataTables,
 * DataViews or model objects. The remaining members let the driver read and move focus and active
 * cells across the machines, history and details grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.UserInterface.Views
{
    /// <summary>
    /// Unlike the inventory and purchase views, this one inherits neither IBaseDataFormView nor
    /// INotifierView.
    /// </summary>
    public interface IMachineServiceFormView
    {
        Cursor FormCursor { get; }
        Form MdiForm { get; }

        void LoadRegionList();

        /// <summary>
        /// The route list needs both a region id and a warehouse id, so both must be chosen before
        /// routes can be loaded.
        /// </summary>
        void LoadWarehouseList(int regionId);

        void LoadRouteList(int regionId, int warehouseId);

        void ClearRouteList();
        
        bool UseDynamicScheduling { get; set; }

        bool UseDynamicSchedulingCheckboxEnabled { get; set; }

        bool SaveServiceRulesButtonEnabled { set; }

        bool ApplyServiceRulesButtonEnabled { set; }

        /// <summary>
        /// Each Use flag turns on one rule whose value is held in the property after it. Fill
        /// percent and cash each have both an editor value and a track bar value.
        /// </summary>
        bool UseMachineFillPercent { get; set; }

        int MachineFillPercentNumericEditorValue { get; set; }

        int MachineFillPercentTrackBarValue { get; set; }

        bool UseCashInMachine { get; set; }

        decimal CashInMachineCurrencyEditorValue { get; set; }

        /// <summary>
        /// Typed decimal, while MaxCashInMachine and CashInMachineIncrement are int.
        /// </summary>
        decimal CashInMachineTrackBarValue { get; set; }

        bool UseMachineEmptyLanes { get; set; }

        int EmptyLaneThreshold { get; set; }

        bool UseSoldoutItems { get; set; }

        int SoldoutItemsThreshold { get; set; }

        bool UseMinimumItemsToPick { get; set; }

        int MinimumItemsToPick { get; set; }

        bool UseServiceWholeAccount { get; set; }

        /// <summary>
        /// Warning and critical levels are separate values for the same measures. Each level has
        /// its own write-only icon flag.
        /// </summary>
        int WarningFillPercentValue { get; set; }

        int WarningSoldoutItemsValue { get; set; }

        int WarningMinimumItemsToPick { get; set; }

        bool WarningIconVisible { set; }

        int CriticalFillPercentValue { get; set; }

        int CriticalSoldoutItemsValue { get; set; }

        int CriticalMinimumItemsToPick { get; set; }

        bool CriticalIconVisible { set; }

        bool ServiceRulesGroupBoxEnabled { get; set; }

        bool ShowWarningCriticalColumns { set; }

        bool LockHistoryDetailsPanel { get; }

        /// <summary>
        /// The splitter distance is write-only and its width read-only, so the driver can compute a
        /// position from the width but cannot read the current distance.
        /// </summary>
        int SplitterDistance { set; }

        int SplitterWidth { get; }

        Image ShowHideDetailsButtonImage { set; }

        DateTime ServiceDateEditorValue { get; set; }

        int MaxCashInMachine { get; set; }

        int CashInMachineIncrement { get; set; }

        bool CustomizeColumnsEnabled { get; set; }

        bool CheckAllLinkEnabled { get; set; }

        bool UncheckAllLinkEnabled { get; set; }

        bool ApplyRestockButtonEnabled { get; set; }

        bool DeleteRestockButtonEnabled { get; set; }

        bool DeleteAllRestocksButtonEnabled { get; set; }

        bool RefreshButtonEnabled { get; set; }

        bool LoadButtonEnabled { get; set; }

        bool FilterRouteComboEnabled { get; set; }

        bool ShowHideDetailsButtonEnabled { set; }

        /// <summary>
        /// The value and data source are untyped objects, and ListObject is read-only, so callers
        /// must cast to whatever the form binds.
        /// </summary>
        object FilterRouteComboValue { get; set; }

        object FilterRouteComboListObject { get; }

        object FilterRouteComboDataSource { get; set; }

        void SelectFirstFilterRoute();
        bool SearchTextBoxEnabled { get; set; }

        /// <summary>
        /// The On-prefixed methods are the driver's way of handing results to the form. They take
        /// tables and views for the grids and model objects for alerts and forecasts.
        /// </summary>
        void OnServiceMachineDataLoaded(DataTable dtRoutes);

        void SetServiceButtonEnabled(bool enable);

        /// <summary>
        /// One restock removal is reported by id and the other by the grid's DataRowView.
        /// </summary>
        void OnSelectedRestockDeleted(int restockId);

        void OnRowRestockDeleted(DataRowView drv);

        void OnServiceRulesApplied();

        void OnServiceRouteSelected(DataView dvMachines);

        void OnRouteTotalsUpdated(string totalServices, string totalAccounts);

        void OnMachinesServiced(int servicesCreated);

        bool GridMachinesFocused { get; set; }

        UltraGridCell GridMachinesActiveCell { get; set; }

        UltraGridCell GridMachinesFirstAssetCell { get; }

        string RouteDistanceLabelText { set; }

        Image RouteDistanceLabelImage { set; }

        /// <summary>
        /// Lets a caller check whether the route distance label still exists before writing
        /// RouteDistanceLabelText or RouteDistanceLabelImage.
        /// </summary>
        bool RouteDistanceLabelIsDisposed { get; }

        bool ViewMapButtonEnabled { set; }

        void OnDetailsLoaded(DataTable dtDetail);

        void OnHistoryLoaded(DataTable dtHistory);

        void OnAlertsLoading();

        void OnAlertsLoaded(MachineServiceAlertModel alerts);

        void OnForecastLoading();

        void OnForecastLoaded(MachineServiceForecastModel forecast);

        bool HistoryGridEnabled { get; set; }

        bool HistoryGridFocused { get; set; }

        bool DetailsGridEnabled { get; set; }

        bool DetailsGridFocused { get; set; }

        UltraGridCell GridHistoryActiveCell { get; set; }

        UltraGridCell GridHistoryFirstCell { get; }

        UltraGridCell GridDetailsActiveCell { get; set; }

        UltraGridCell GridDetailsFirstCell { get; }

        bool GridMachinesHasDataSource { get; }

        void ClearDetails();

        void OnMessagesLoaded(string messages);

        bool ServiceDateEditorFocused { get; set; }

        /// <summary>
        /// The parameter order here is caption then message, the reverse of AskQuestion in the
        /// other views.
        /// </summary>
        bool AskQuestion(string caption, string message);

        void BeginUpdateGridRow();

        void EndUpdateGridRow();

        /// <summary>
        /// Takes any delegate plus a params array, so the arguments can be any count, including
        /// none.
        /// </summary>
        void DoOnUIThread(Delegate method, params object[] args);

        void ShowHideRestockPolicyColumn();

        void ExitEditMode();
        void SelectMachine(DataRowView dr);
        void SelectPreviousMachine();
        void SelectNextMachine();

        void CustomizeGrid(CustomizeGridModel customizeGrid);
    }
}
