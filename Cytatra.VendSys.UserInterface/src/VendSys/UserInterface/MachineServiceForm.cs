/*
 * Presents the machine service screen as a Windows Forms view and exposes its Infragistics grids,
 * editors, check boxes and combo boxes through simple properties, so a
 * MachineServiceFormController can read and drive the screen. The constructor creates that
 * controller with the form itself as its view. Load, closing, selection and check-box events pass
 * straight to the controller. The controller calls back into the form's properties and Load
 * methods. Region, warehouse and route lists load through ClientProxy.Instance.PerformOperation,
 * and loading routes takes both a region id and a warehouse id.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface.Controllers;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class MachineServiceForm : BaseBlankForm, Views.IMachineServiceFormView
    {
        #region Private Members
        bool spacebarPressed;
        /// <summary>
        /// Created once in the constructor with this form as its view. Every event handler below
        /// goes through it.
        /// </summary>
        MachineServiceFormController controller;
        #endregion

        #region Private Constants
        /// <summary>
        /// Gives how many date columns are created at run time in the machines grid.
        /// </summary>
        const int DYNAMIC_DAY_COLUMNS = 7;   // How many dynamically-created date columns in the machines grid?
        /// <summary>
        /// Icon positions used as indexes. The values are not contiguous (3, 6 to 10, then 12 to
        /// 19), so each one must match the image at exactly that position in the image list it is
        /// used with.
        /// </summary>
        const int SCHEDULED_ICON_INDEX = 6;
        const int MONITORED_ICON_INDEX = 7;
        const int PREKITTING_ICON_INDEX = 8;
        const int ACCOUNT_CLOSED_ICON_INDEX = 9;
        const int FOODMENU_ICON_INDEX = 10;
        const int HIGH_PRIORITY_FAULT_ICON_INDEX = 3;
        const int ALERT_ICON_INDEX = 12;
        const int GREEN_ARROW_INDEX = 13;
        const int RED_ARROW_INDEX = 14;
        const int TRASH_CAN_INDEX = 15;
        const int INTERVAL_ICON_INDEX = 16;
        const int RESTOCK_POLICY_ICON_INDEX = 17;
        const int WHOLE_ACCOUNT_ICON_INDEX = 18;
        const int CANCEL_RESTOCK_ICON_INDEX = 19;

        /// <summary>
        /// Column keys for the machines grid. Some keys contain spaces or punctuation ("Restock?",
        /// "Fill %"), so lookups such as the Restock sort and the first Asset cell only work if the
        /// band's column keys match these strings exactly.
        /// </summary>
        const string IMAGE_COL = "Image";
        const string MONITORED_IMAGE_COL = "MonitoredImage";
        const string SCHEDULED_IMAGE_COL = "ScheduledImage";
        const string PREKITTED_IMAGE_COL = "PrekittedImage";
        const string ALERT_COL = "Alert";
        const string ACCOUNT_COL = "Account";
        const string CITY_COL = "City";
        const string RESTOCK_COL = "Restock?";
        const string LOCATION_COL = "Location";
        const string RESTOCK_POLICY_CODE_COL = "RestockPolicyCode";
        const string FILL_PERCENT_COL = "Fill %";
        const string LAST_24HR_SALES_COL = "Last24HoursSales";
        const string LAST_7DAY_SALES_COL = "Last7DaysSales";
        const string ASSET_COL = "Asset";
        const string SOLDOUT_ITEMS_COL = "SoldoutItems";
        const string ADDRESS_COL = "Address";
        const string STATE_COL = "State";
        const string MODEL_COL = "Model";
        const string LOCATION_NUMBER_COL = "LocationNumber";
        const string PLACEMENT_COL = "Placement";
        const string TYPE_COL = "Type";
        const string SALES_COL = "Sales";
        const string CASH_COL = "Cash";
        const string EMPTY_LANES_COL = "EmptyLanes";
        const string DAYS_SINCE_LAST_VISIT_COL = "DaysSinceLastVisit";
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private Panel topPanel;
        private Panel bottomPanel;
        private Panel fillPanel;
        private SplitContainer splitterMain;
        private ImageList serviceIcons;
        private UltraGrid gridMachines;
        private UltraButton btnServiceAndPrint;
        private UltraGroupBox grpMachineSelectionCriteria;
        private UltraGroupBox grpServiceRules;
        private UltraTrackBar trkMachineFillPercent;
        private WarehouseCombo cmbWarehouse;
        private RouteComboBox cmbRoute;
        private RegionComboBox cmbRegion;
        private Label lblRoute;
        private Label lblWarehouse;
        private Label lblRegion;
        private Label lblServiceDate;
        private UltraCheckEditor chkCashInMachine;
        private UltraCheckEditor chkMachineFillPercent;
        private UltraCurrencyEditor curCashInMachine;
        private UltraTrackBar trkCashInMachine;
        private UltraNumericEditor numMachineFillPercent;
        private UltraCheckEditor chkMachinesWithEmptyLanes;
        private SplitContainer mainSplitter;
        private UltraButton btnDeleteRestock;
        private SplitContainer rightSplitter;
        private UltraGrid gridHistory;
        private Label label1;
        private UltraGrid gridDetails;
        private UltraNumericEditor numEmptyLaneThreshold;
        private UltraLabel lblAccounts;
        private UltraLabel lblServices;
        private Label label2;
        private Label lblTotalServices;
        private Label lblFilterRoute;
        private RouteComboBox cmbFilterRoute;
        private UltraButton btnSaveServiceRules;
        private UltraButton btnRefresh;
        private CustomDateTimeEditor dtpServiceDate;
        private UltraLabel lblRouteDistance;
        private UltraButton btnViewMap;
        private UltraButton btnApplyRestock;
        private LinkLabel lnkUncheckAll;
        private LinkLabel lnkCheckAll;
        private UltraTextEditor lblMessages;
        private UltraCheckEditor chkUseDynamicScheduling;
        private UltraButton btnApplyServiceRules;
        private UltraNumericEditor numSoldoutItemsThreshold;
        private UltraCheckEditor chkMachinesWithSoldoutItems;
        private UltraGroupBox grpWarnings;
        private UltraGroupBox grpCriticals;
        private UltraPictureBox pbCritical;
        private UltraPictureBox pbWarning;
        private Label lblCriticalFillPercentBelow;
        private UltraNumericEditor numCriticalFillPercent;
        private Label lblWarningSoldoutItems;
        private Label lblWarningFillPercentBelow;
        private UltraNumericEditor numWarningFillPercent;
        private Label lblCriticalSoldoutItems;
        private UltraNumericEditor numCriticalSoldoutItems;
        private UltraNumericEditor numWarningSoldoutItems;
        private UltraButton btnShowHideDetails;
        private UltraCheckEditor chkServiceWholeAccount;
        private UltraNumericEditor numMinimumItemsToPick;
        private UltraCheckEditor chkMinimumItemsToPick;
        private Label lblWarningItemsToPick;
        private UltraNumericEditor numWarningMinimumItemsToPick;
        private Label lblCriticalItemsToPick;
        private UltraNumericEditor numCriticalMinimumItemsToPick;
        private UltraCheckEditor chkLockDetailsHistoryPane;
        private UltraTabControl tabHistoryAlerts;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraLabel lblAlertsNoMachineSelected;
        private CustomListGrid gridAlerts;
        private LinkLabel lnkIconsHelp;
        private UltraPictureBox pbLowPriorityFault;
        private UltraButton btnLoad;
        private UltraTextEditor txtSearch;
        private Label lblSearch;
        private UltraButton btnDeleteAll;
        private UltraTabPageControl ultraTabPageControl3;
        private Panel pnlForecast;
        private UltraGrid gridForecast;
        private UltraLabel txtLastCollect;
        private Label lblLastCollect;
        private UltraLabel txtLastConnection;
        private Label lblLastConnection;
        private UltraLabel txtDeviceType;
        private Label lblDevice;
        private UltraLabel txtCommsDeviceNumber;
        private Label lblDeviceNumber;
        private UltraLabel txtSchedule;
        private Label lblSchedule;
        private UltraLabel lblLoadingForecast;
        private UltraLabel txtNotes;
        private LinkLabel lnkCustomizeColumns;
        #endregion

        #region Public Properties

        #region MVC Specific Controls and Properties

        public Form MdiForm { get { return this; } }

        public Cursor FormCursor { get { return this.Cursor; } }

        /// <summary>
        /// The setter assigns the editor's DateTime, but the getter reads its Date property, so the
        /// value read back comes from a different property than the one written.
        /// </summary>
        public DateTime ServiceDateEditorValue
        {
            set { this.dtpServiceDate.DateTime = value; }
            get { return dtpServiceDate.Date; }
        }

        public bool ServiceDateEditorFocused
        {
            // Passing false does nothing: focus is only ever moved onto the editor, never taken
            // away.
            set { if (value) dtpServiceDate.Focus(); }
            get { return this.dtpServiceDate.Focused; }
        }

        public bool DetailsGridEnabled { get { return this.gridDetails.Enabled; } set { this.gridDetails.Enabled = value; } }
        public bool HistoryGridEnabled { get { return this.gridHistory.Enabled; } set { this.gridHistory.Enabled = value; } }
        public bool GridMachinesHasDataSource { get { return this.gridMachines.DataSource != null; } }

        /// <summary>
        /// As with the other Focused properties, setting false leaves focus where it is.
        /// </summary>
        public bool DetailsGridFocused { get { return this.gridDetails.Focused; } set { if (value) this.gridDetails.Focus(); } }

        public bool HistoryGridFocused { get { return this.gridHistory.Focused; } set { if (value) this.gridHistory.Focus(); } }

        public bool GridMachinesFocused { get { return this.gridMachines.Focused; } set { if (value) this.gridMachines.Focus(); } }

        public UltraGridCell GridMachinesActiveCell { get { return this.gridMachines.ActiveCell; } set { this.gridMachines.ActiveCell = value; } }

        /// <summary>
        /// Returns null when the grid has no rows. Otherwise it returns the Asset cell of the first
        /// row in display order, which the controller can use as a starting active cell.
        /// </summary>
        public UltraGridCell GridMachinesFirstAssetCell
        {
            get
            {
                return this.gridMachines.Rows.Count > 0 
                    ? this.gridMachines.Rows.First().Cells[ASSET_COL]
                    : null;
            }
        }

        public UltraGridCell GridHistoryActiveCell { get { return this.gridHistory.ActiveCell; } set { this.gridHistory.ActiveCell = value; } }

        /// <summary>
        /// Same pattern as the Asset cell, but takes the first cell by position because no column
        /// key is known for the history grid.
        /// </summary>
        public UltraGridCell GridHistoryFirstCell
        {
            get { return this.gridHistory.Rows.Count > 0 ? this.gridHistory.Rows.First().Cells[0] : null; }
        }

        public UltraGridCell GridDetailsActiveCell { get { return this.gridDetails.ActiveCell; } set { this.gridDetails.ActiveCell = value; } }

        public UltraGridCell GridDetailsFirstCell
        {
            get { return this.gridDetails.Rows.Count > 0 ? this.gridDetails.Rows.First().Cells[0] : null; }
        }

        /// <summary>
        /// The getter converts the editor's MaxValue to int. The setter keeps the currency editor
        /// and the track bar on the same maximum.
        /// </summary>
        public int MaxCashInMachine
        {
            get { return Convert.ToInt32(this.curCashInMachine.MaxValue); }
            // The current value is lowered before the maximum so it never sits above the new
            // limit. For example, a value of 500 with a new maximum of 200 becomes 200 first, then
            // both controls get MaxValue 200. A larger maximum leaves the value untouched.
            set
            {
                this.curCashInMachine.Value = Math.Min(value, this.curCashInMachine.Value);
                this.curCashInMachine.MaxValue = value;
                this.trkCashInMachine.MaxValue = value;
            }
        }

        /// <summary>
        /// One increment drives three settings: the track bar's large and small steps and the
        /// currency editor's spin step. The getter reports LargeChange as the shared value.
        /// </summary>
        public int CashInMachineIncrement
        {
            get { return trkCashInMachine.LargeChange; }
            set
            {
                this.trkCashInMachine.LargeChange = value;
                this.trkCashInMachine.SmallChange = value;
                this.curCashInMachine.SpinIncrement = value;
            }
        }

        public string RouteDistanceLabelText
        {
            // Write-only. The label update goes through DoOnUIThread, unlike
            // RouteDistanceLabelImage, which sets the image directly.
            set
            {
                DoOnUIThread(new Action(() =>
                {
                    this.lblRouteDistance.Text = value;
                }));
            }
        }

        /// <summary>
        /// Lets a caller check whether the label is already disposed before it updates the text or
        /// image.
        /// </summary>
        public bool RouteDistanceLabelIsDisposed { get { return this.lblRouteDistance.IsDisposed; } }

        public Image RouteDistanceLabelImage { set { this.lblRouteDistance.Appearance.Image = value; } }

        /// <summary>
        /// Also routed through DoOnUIThread, like the route distance text.
        /// </summary>
        public bool ViewMapButtonEnabled { set { DoOnUIThread(new Action(() => this.btnViewMap.Enabled = value)); } }

        public bool CustomizeColumnsEnabled { get => this.lnkCustomizeColumns.Enabled; set => this.lnkCustomizeColumns.Enabled = value; }

        public bool CheckAllLinkEnabled { get => this.lnkCheckAll.Enabled; set => this.lnkCheckAll.Enabled = value; }

        public bool UncheckAllLinkEnabled { get => this.lnkUncheckAll.Enabled; set => this.lnkUncheckAll.Enabled = value; }

        public bool DeleteRestockButtonEnabled { get { return this.btnDeleteRestock.Enabled; } set { this.btnDeleteRestock.Enabled = value; } }
        public bool DeleteAllRestocksButtonEnabled { get { return this.btnDeleteAll.Enabled; } set { this.btnDeleteAll.Enabled = value; } }

        public bool ApplyRestockButtonEnabled { get { return this.btnApplyRestock.Enabled; } set { this.btnApplyRestock.Enabled = value; } }
        public bool RefreshButtonEnabled { get { return this.btnRefresh.Enabled; } set { this.btnRefresh.Enabled = value; } }

        public bool ShowHideDetailsButtonEnabled { set { this.btnShowHideDetails.Enabled = value; } }

        public object FilterRouteComboValue { get { return this.cmbFilterRoute.Value; } set { this.cmbFilterRoute.Value = value; } }

        /// <summary>
        /// Auto-selects only when the combo holds exactly one route. With zero or several routes,
        /// the selection is left as it is.
        /// </summary>
        public void SelectFirstFilterRoute()
        {
            if (this.cmbFilterRoute.Items.Count == 1)
                this.cmbFilterRoute.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the ListObject of the selected item, so a filter route must be selected before
        /// this is read.
        /// </summary>
        public object FilterRouteComboListObject { get { return this.cmbFilterRoute.SelectedItem.ListObject; } }

        public object FilterRouteComboDataSource { get { return this.cmbFilterRoute.DataSource; } set { this.cmbFilterRoute.DataSource = value; } }

        public bool FilterRouteComboEnabled { get { return this.cmbFilterRoute.Enabled; } set { this.cmbFilterRoute.Enabled = value; } }

        #endregion

        #region Local Service Rules

        /// <summary>
        /// Each property in this region maps one service-rule control to a plain value the
        /// controller can get or set. Numeric editor values are cast to int on read.
        /// </summary>
        public bool UseDynamicScheduling
        {
            get => chkUseDynamicScheduling.Checked;
            set => chkUseDynamicScheduling.Checked = value;
        }

        public bool UseDynamicSchedulingCheckboxEnabled
        {
            get => chkUseDynamicScheduling.Enabled;
            set => chkUseDynamicScheduling.Enabled = value;
        }

        public bool UseMachineFillPercent
        {
            get => chkMachineFillPercent.Checked;
            set => chkMachineFillPercent.Checked = value;
        }

        public bool UseCashInMachine
        {
            get => chkCashInMachine.Checked;
            set => chkCashInMachine.Checked = value;
        }

        public bool UseMachineEmptyLanes
        {
            get => chkMachinesWithEmptyLanes.Checked;
            set => chkMachinesWithEmptyLanes.Checked = value;
        }

        public int MachineFillPercentNumericEditorValue
        {
            get => (int)numMachineFillPercent.Value;
            set => numMachineFillPercent.Value = value;
        }

        public int MachineFillPercentTrackBarValue
        {
            get => trkMachineFillPercent.Value;
            set => trkMachineFillPercent.Value = value;
        }

        public decimal CashInMachineCurrencyEditorValue
        {
            get => curCashInMachine.Value;
            set => curCashInMachine.Value = value;
        }

        /// <summary>
        /// The decimal is converted with Convert.ToInt32, which rounds half to even. For example,
        /// 12.5 becomes 12 and 13.5 becomes 14, so the track bar can differ by one from the
        /// currency editor.
        /// </summary>
        public decimal CashInMachineTrackBarValue
        {
            get => trkCashInMachine.Value;
            set => trkCashInMachine.Value = Convert.ToInt32(value);
        }

        public int EmptyLaneThreshold
        {
            get => (int)numEmptyLaneThreshold.Value;
            set => numEmptyLaneThreshold.Value = value;
        }

        public bool UseSoldoutItems
        {
            get => chkMachinesWithSoldoutItems.Checked;
            set => chkMachinesWithSoldoutItems.Checked = value;
        }

        public int SoldoutItemsThreshold
        {
            get => (int)numSoldoutItemsThreshold.Value;
            set => numSoldoutItemsThreshold.Value = value;
        }

        /// <summary>
        /// The warning and critical thresholds form pairs for fill percent, sold-out items and
        /// minimum items to pick. Each value is stored only in its own numeric editor.
        /// </summary>
        public int WarningFillPercentValue
        {
            get => (int)numWarningFillPercent.Value;
            set => numWarningFillPercent.Value = value;
        }
        public int WarningSoldoutItemsValue
        {
            get => (int)numWarningSoldoutItems.Value;
            set => numWarningSoldoutItems.Value = value;
        }
        public int CriticalFillPercentValue
        {
            get => (int)numCriticalFillPercent.Value;
            set => numCriticalFillPercent.Value = value;
        }
        public int CriticalSoldoutItemsValue
        {
            get => (int)numCriticalSoldoutItems.Value;
            set => numCriticalSoldoutItems.Value = value;
        }

        public bool WarningIconVisible
        {
            set => pbWarning.Visible = value;
        }
        public bool CriticalIconVisible
        {
            set => pbCritical.Visible = value;
        }

        /// <summary>
        /// Write-only. It moves the divider of splitterMain.
        /// </summary>
        public int SplitterDistance
        {
            set => splitterMain.SplitterDistance = value;
        }

        /// <summary>
        /// Returns the width of the whole split container, which can be used when working out a
        /// SplitterDistance.
        /// </summary>
        public int SplitterWidth { get => splitterMain.Width; }

        public Image ShowHideDetailsButtonImage
        {
            set => btnShowHideDetails.Appearance.Image = value;
        }

        public bool ServiceRulesGroupBoxEnabled
        {
            get => grpServiceRules.Enabled;
            set => grpServiceRules.Enabled = value;
        }

        public bool UseMinimumItemsToPick
        {
            get => chkMinimumItemsToPick.Checked;
            set => chkMinimumItemsToPick.Checked = value;
        }

        public int MinimumItemsToPick
        {
            get => (int)numMinimumItemsToPick.Value;
            set => numMinimumItemsToPick.Value = value;
        }

        public bool UseServiceWholeAccount
        {
            get => chkServiceWholeAccount.Checked;
            set => chkServiceWholeAccount.Checked = value;
        }

        public int WarningMinimumItemsToPick
        {
            get => (int)numWarningMinimumItemsToPick.Value;
            set => numWarningMinimumItemsToPick.Value = value;
        }

        public int CriticalMinimumItemsToPick
        {
            get => (int)numCriticalMinimumItemsToPick.Value;
            set => numCriticalMinimumItemsToPick.Value = value;
        }

        /// <summary>
        /// Read-only. The lock state is set only by the user through the check box.
        /// </summary>
        public bool LockHistoryDetailsPanel
        {
            get => chkLockDetailsHistoryPane.Checked;
        }

        #endregion

        /// <summary>
        /// Runs after the controller applies the service rules. It skips all work if the form is
        /// already disposed, so a late callback after closing does not touch disposed grids.
        /// </summary>
        public void OnServiceRulesApplied()
        {

            if (!this.IsDisposed)
            {
                // In case a Fill % filter was applied, refresh/re-apply the sorting once the grid is refreshed 
                // to account for the case where the data is sorted by Fill % (low fill first), and the Fill %
                // filter is applied
                UltraGridBand band = this.gridMachines.DisplayLayout.Bands[0];
                // Clearing first means any sort the user chose is replaced. The Add call's second
                // argument makes the sort descending. The column is re-added only if the band has
                // it, so a band without the Restock? column ends up unsorted.
                band.SortedColumns.Clear();
                if (band.Columns.Exists(RESTOCK_COL))
                    band.SortedColumns.Add(RESTOCK_COL, true);

                // Also refresh the details rows so the update to the restock columns displays (e.g., after checking the
                // Fill % checkbox and viewing the alert icons, which include the restock column of each machine)
                gridDetails.Rows.Refresh(RefreshRow.FireInitializeRow);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Sets up the form in a fixed order: the designer creates the controls, the combo options
        /// are set, and then the controller is created. Only after that is the dynamic scheduling
        /// check box moved.
        /// </summary>
        public MachineServiceForm()
        {
            InitializeComponent();

            // The filter route combo hides its edit and refresh buttons. The warehouse and route
            // combos are limited to a single selection.
            cmbFilterRoute.ShowEditRecordButton = false;
            cmbFilterRoute.ShowRefreshButton = false;
            cmbWarehouse.SelectSingleWarehouse = true;
            cmbRoute.SelectSingleRoute = true;

            this.controller = new MachineServiceFormController(this);

            // Moves the dynamic scheduling check box from the service rules group to the form
            // itself. Adding the group's Left and Top turns its group-relative position into a
            // form position, so it stays in the same place on screen. BringToFront keeps it drawn
            // above the group box. Because it is no longer inside the group, disabling
            // grpServiceRules does not disable it; it has its own Enabled property.
            this.chkUseDynamicScheduling.Parent = this;
            this.chkUseDynamicScheduling.Left += grpServiceRules.Left;
            this.chkUseDynamicScheduling.Top += grpServiceRules.Top;
            this.chkUseDynamicScheduling.BringToFront();

            // Addresses problem where previously selected settings and values of single-selected rows were carried over to the new row selections
            this.gridHistory.SyncWithCurrencyManager = false;
            // Hides the row selector column of the history grid.
            this.gridHistory.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
        }

        #endregion

        #region Public Event Handling Methods

        /// <summary>
        /// Loading and closing are handled entirely by the controller. The closing event args are
        /// passed on, so the controller can act on the close, for example by cancelling it.
        /// </summary>
        private void MachineServiceForm_Load(object sender, EventArgs e) => controller.LoadForm();

        private void MachineServiceForm_FormClosing(object sender, FormClosingEventArgs e) => controller.FormClosing(sender, e);

        /// <summary>
        /// Only a non-null selection reaches the controller. Clearing the region sends nothing,
        /// whereas clearing the warehouse or route sends null.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbRegion.SelectedItem != null)
                controller.RegionSelected(this.cmbRegion.RegionId);
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // A cleared selection is passed as null so the controller is told the warehouse is
            // gone.
            if (this.cmbWarehouse.SelectedItem != null)
                this.controller.WarehouseSelected(this.cmbWarehouse.WarehouseId);
            else
                this.controller.WarehouseSelected(null);

        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            // Passes the route's display text along with its id. A cleared selection sends null
            // and an empty string.
            if (this.cmbRoute.SelectedItem != null)
                this.controller.RouteSelected(this.cmbRoute.RouteId, this.cmbRoute.Text);
            else
                this.controller.RouteSelected(null, string.Empty);
        }

        private void dtpServiceDate_ValueChanged(object sender, EventArgs e)
        {
            // Null and DBNull values are ignored, so clearing the date editor never sends a date
            // to the controller.
            if (this.dtpServiceDate.Value != null && this.dtpServiceDate.Value != DBNull.Value)
                this.controller.ServiceDateSelected(this.dtpServiceDate.Date);
        }

        /// <summary>
        /// These handlers send no values. The controller reads the check box state back through the
        /// Use properties.
        /// </summary>
        private void chkMachinesWithSoldoutItems_CheckedChanged(object sender, EventArgs e) => controller.OnUseSoldoutItemsCheckboxChanged();

        private void chkMachineFillPercent_CheckedChanged(object sender, EventArgs e) => controller.OnUseMachineFillPercentCheckBoxChanged();

        private void chkCashInMachine_CheckedChanged(object sender, EventArgs e) => controller.OnUseCashInMachineCheckBoxChanged();

        #endregion         

        #region Public Methods Called by Controller

        public void LoadRegionList()
        {
            // The combo is enabled only after Load returns inside the delegate, so if loading
            // throws, the combo keeps its previous Enabled state. The cursor and the message are
            // handed to PerformOperation for the failure case.
            ClientProxy.Instance.PerformOperation(delegate
            {
                this.cmbRegion.Load(false, false);
                this.cmbRegion.Enabled = true;
            }, this.Cursor, "Error loading regions");
        }

        public void LoadWarehouseList(int regionId)
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                // The selection is cleared before the reload, so a warehouse from the previous
                // region is not left selected.
                this.cmbWarehouse.SelectedItem = null;
                this.cmbWarehouse.Load(regionId, false, false, true);
                this.cmbWarehouse.Enabled = true;
            }, this.Cursor, "Error loading warehouses");
        }

        public void LoadRouteList(int regionId, int warehouseId)
        {
            ClientProxy.Instance.PerformOperation(delegate
            {
                // Like warehouses, the old route selection is cleared before routes are loaded for
                // the given region and warehouse pair.
                this.cmbRoute.SelectedItem = null;
                this.cmbRoute.LoadFromRegionWarehouse(regionId, warehouseId, false, true, false);
                this.cmbRoute.Enabled = true;
            }, this.Cursor, "Error loading routes");
        }

        /// <summary>
        /// Runs directly, with no PerformOperation wrapper. It drops the data source and the
        /// selection and disables the combo, so no route can be picked until LoadRouteList runs
        /// again.
        /// </summary>
        public void ClearRouteList()
        {
            this.cmbRoute.DataSource = null;
            this.cmbRoute.SelectedItem = null;
            this.cmbRoute.Enabled = false;
        }

        #endregion
    }
}
