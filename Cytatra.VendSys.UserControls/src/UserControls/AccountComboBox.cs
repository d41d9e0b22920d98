using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// A combobox that is initialized to contain a list of Account that is filtered by region.
    /// </summary>
    public class AccountComboBox : BaseAutoSuggestComboBox
    {
        /// <summary>
        /// Gets whether the data in this combo was loaded already.
        /// </summary>
        public bool AccountsLoaded
        {
            get { return dtAccounts != null; }
        }
        
        /// <summary>
        /// Gets the ID of the selected account
        /// </summary>
        public int AccountId
        {
            get { return GetSelectedValue<int>(); }
        }

        /// <summary>
        /// Gets the description of the selected account
        /// </summary>
        public string AccountDescription
        {
            get { return GetSelectedValue<string>("Description"); }
        }

        public string AccountNumber
        {
            get { return GetSelectedValue<string>("AccountNumber"); }
        }

        public string AccountName
        {
            get { return GetSelectedValue<string>("AccountName"); }
        }

        public DateTime? FoodOrderCutoffDate
        {
            get { return GetSelectedValue<DateTime?>("FoodOrderCutoffDate"); }
        }

        public int AccountCategoryId
        {
            // The default of 0 is used when the "AccountCategoryId" value cannot be read.
            get { return GetSelectedValue("AccountCategoryId", 0); }
        }

        /// <summary>
        /// Gets the region of the selected account.  Requires column "Region" in ValueList
        /// </summary>
        public string RegionDescription
        {
            get { return GetSelectedValue<string>("Region"); }
        }

        public int BackorderOptionId
        {
            get { return GetSelectedValue<int>("BackorderOptionId"); }
        }

        public int? UsdaComplianceLevelId
        {
            get { return GetSelectedValue<int?>("UsdaComplianceLevelId"); }
        }

        public bool IsUsdaCompliant
        {
            get { return GetSelectedValue<bool>("IsUsdaCompliant"); }
        }

        public bool OnlyFitPickSelectProductsAllowed
        {
            get { return GetSelectedValue<bool>("OnlyFitPickSelectProductsAllowed"); }
        }

        public int WarehouseId
        {
            get { return GetSelectedValue<int>("WarehouseId"); }
        }
        public string Warehouse
        {
            get { return GetSelectedValue<string>("Warehouse"); }
        }
        public string Route
        {
            get { return GetSelectedValue<string>("Route"); }
        }

        public int? RouteId
        {
            get { return GetSelectedValue<int?>("RouteId"); }
        }

        public int? MenuId
        {
            get { return GetSelectedValue<int?>("MenuId"); }
        }

        public bool OrderFoodByMachine
        {
            get { return GetSelectedValue<bool>("OrderFoodByMachine"); }
        }

        #region DataBinding

        /// <summary>
        /// Initialized a new instance of the <see cref="AccountComboBox"/> class.
        /// </summary>
        public AccountComboBox()
            : base()
        {
            // This shows the edit button that raises EditRecordRequested for the selected account.
            ShowEditRecordButton = true;


            AddRefreshButton();
        }
        
        private DataTable dtAccounts;
        private bool includeInactive;
        private bool includeNullRow;
        private bool includeAll;
        private bool loadByRegion;
        private int regionId;
        private bool onlyCustomers;
        private bool onlyFood;

        /// <summary>
        /// Initializes the combo box with a specific list of defaults.
        /// </summary>

        public void Load(bool includeInactive)
        {
            // Every public loader resets loadByRegion, so a mode set by an earlier call does not
            // carry over. They reset onlyFood as well.
            loadByRegion = false;
            onlyFood = false;
            this.includeInactive = includeInactive;
            this.includeNullRow = false;
            Load();
        }

        public void Load(bool includeInactive, bool includeNullRow)
        {
            loadByRegion = false;
            onlyFood = false;
            this.includeInactive = includeInactive;
            this.includeNullRow = includeNullRow;
            Load();
        }

        public void LoadFromRegion(int regionId, bool includeInactive, bool includeAll)
        {
            loadByRegion = true;
            onlyFood = false;
            this.regionId = regionId;
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            this.includeNullRow = false;
            // LoadFromRegion clears onlyCustomers; only LoadCustomers sets it.
            this.onlyCustomers = false;
            Load();
        }

        public void LoadFromRegion(int regionId, bool includeInactive, bool includeAll, bool includeNullRow)
        {
            loadByRegion = true;
            onlyFood = false;
            this.regionId = regionId;
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            this.includeNullRow = includeNullRow;
            this.onlyCustomers = false;
            Load();
        }

        public void LoadCustomers(int regionId, bool includeInactive, bool includeAll, bool includeNullRow)
        {
            loadByRegion = true;
            onlyFood = false;
            this.regionId = regionId;
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            this.includeNullRow = includeNullRow;
            this.onlyCustomers = true;
            Load();
        }
        /// <summary>
        /// Initializes the combo box with a specific list of defaults on a background thread
        /// </summary>
        public void BeginLoad(bool includeInactive)
        {
            // This overload leaves includeNullRow, includeAll and regionId as set by earlier
            // calls.
            loadByRegion = false;
            onlyFood = false;
            this.includeInactive = includeInactive;
            StartBackgroundLoad();
            ThreadPool.QueueUserWorkItem(BackgroundLoad);
        }

        /// <summary>
        /// Initializes from a background thread
        /// </summary>
        private void BackgroundLoad(object param)
        {
            try
            {
                Load();
            }
            catch (Exception)
            {
                // The list could not be fetched; bind the data already held so the combo
                // leaves its loading state.
                BindDataSource();
            }
        }

        /// <summary>
        /// Loads the accounts with the current settings and binds them to the combobox
        /// </summary>
        private void Load()
        {
            // The flag is set even when loading is deferred, so that an on-demand combo loads on
            // first open.
            ShouldRefreshOnDemand = true;
            if (LoadOnDemand && !IsLoadingOnDemand)
            {
                SelectedItem = null;
                Console.WriteLine(Name + " uses on demand loading, not loading anything until the user clicks the drop-down");
                return;
            }

            var perfTimer = new PerfTimer("AccountComboBox", true);

            // When onlyFood is true, the region query is used even though loadByRegion is false.
            // The regionId passed is then the one given with the food-only request.
            if (loadByRegion || onlyFood)
            {
                dtAccounts = ClientProxy.Instance.GetAccountsByRegion(regionId, includeInactive, includeAll, includeNullRow, onlyCustomers, onlyFood);
            }
            else
            {
                dtAccounts = ClientProxy.Instance.GetAccounts(includeInactive, includeNullRow);
            }
            
            // Binding is handed to OnBindDataUIThread, because this method can run on a
            // thread-pool thread.
            BindDataSource();

            perfTimer.Stop();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtAccounts;
            SelectSingleRecordOrAll();
        }
        #endregion

        /// <summary>
        /// Refreshes the combo box to get the latest data.
        /// </summary>
        protected override void OnRefreshButtonClicked()
        {
            // The cached accounts are dropped first; otherwise the reload could return the same
            // cached table.
            QueryCache.Invalidate("Account");
            
            Load();
        }

        /// <summary>
        /// Edit the currently selected record
        /// </summary>
        protected override void OnEditRecordButtonClicked()
        {
            // The id, the callback and the current SelectedItem are passed to whoever handles the
            // edit request.
            EventParameter eventParam = new EventParameter(this, AccountId, OnRecordEdited, false,
                new[] { new KeyValuePair<string, object>("SelectedItem", SelectedItem) });
            EventBroker.FireEvent(EventType.EditRecordRequested, eventParam);
        }

        /// <summary>
        /// Handles the edited record callback.  This event updates the selected account (if it was edited)
        /// </summary>
        public void OnRecordEdited(IEventListener listener, EventParameter param)
        {
            // The row is changed only when the edited record is the account still selected. Edits
            // to other accounts, and other actions, are ignored.
            if (param.ActionTaken == EventAction.UpdateForm && SelectedItem != null && AccountId == param.IdAs<int>())
            {
                var row = (DataRowView)SelectedItem.ListObject;
                var dr = param.GetProperty<DataRow>("DataRow");

                // If either field is null, the concatenation treats it as empty. For example,
                // "A12" and null give "A12 ", so the fallback on the next line never applies.
                var desc = dr.Field<string>("AccountNumber") + " " + dr.Field<string>("AccountName");

                row["Description"] = desc ?? string.Empty;

                // The "Active" column is optional in the bound table. The "AccountCategoryId"
                // column below is written without a check, so it has to exist.
                if (row.Row.Table.Columns.Contains("Active"))
                {
                    row["Active"] = dr["Active"];
                }

                row["AccountCategoryId"] = dr["AccountCategoryId"];

                // The item is looked up again by id and reselected, so the combo displays the
                // updated description.
                SelectedItem = Items.ValueList.FindByDataValue(param.IdAs<int>());
            }
        }

        public override void LoadCombo()
        {
            // WarehouseId is read from the current selection, not from a stored field.
            LoadCombo(new LookupComboLoadParams { RegionId = regionId, WarehouseId = WarehouseId, IncludeAll = includeAll, IncludeInactive = includeInactive, IncludeNullRow = includeNullRow, FoodOnly = onlyFood });
        }

        public override void LoadCombo(LookupComboLoadParams param)
        {
            // The checks run in order: OcsOnly wins over FoodOnly, and neither uses the other.
            if (param.OcsOnly)
            {
                LoadCustomers(param.RegionId, param.IncludeInactive, param.IncludeAll, param.IncludeNullRow);
                return;
            }
            if (param.FoodOnly)
            {
                // Setting onlyFood sends Load through GetAccountsByRegion, even though
                // loadByRegion is off.
                loadByRegion = false;
                regionId = param.RegionId;
                includeInactive = param.IncludeInactive;
                includeNullRow = param.IncludeNullRow;
                onlyFood = true;
                Load();
                return;
            }
            LoadFromRegion(param.RegionId, param.IncludeInactive, param.IncludeAll);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
