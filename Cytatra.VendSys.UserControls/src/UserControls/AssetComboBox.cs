/*
 * Shows assets in a drop-down grid, loaded either for a route/account filter or for one warehouse.
 * The loadByWarehouse flag picks the ClientProxy call, the display column and what the account,
 * location, cutoff-date and account-id properties return. Each LoadFrom or BeginLoadFrom method
 * stores its filter in fields and calls Load, either directly or on a thread-pool thread after
 * StartBackgroundLoad. Load honours on-demand loading before fetching into dtAssets and calling
 * BindDataSource, whose bind step attaches the table and colours rows. Editing fires an
 * EditAssetRecord event whose callback patches the selected row in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;

using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.UserControls
{
    public class AssetComboBox : BaseAutoSuggestGridCombo
    {
        /// <summary>
        /// Filter fields are written by the LoadFrom methods and read by Load, LoadCombo and
        /// refreshes. They persist between loads, so a method that does not set one reuses its last
        /// value.
        /// </summary>
        private int routeId = 0;
        private bool includeInactive;
        private bool includeAll = false;
        private bool onlyRemoteMonitored;
        private int accountId;
        private DataTable dtAssets;
        private bool onlyAssetsWithMenu;
        private int? locationId;
        /// <summary>
        /// True after LoadFromWarehouse and false after any route/account load. The properties
        /// below branch on it to read "Asset #" instead of "Description" or to return fixed
        /// warehouse values.
        /// </summary>
        private bool loadByWarehouse;
        private int? warehouseId;

        public int AssetId
        {
            get { return this.GetSelectedValue<int>(); }
        }

        public string Number
        {
            get
            {
                if (loadByWarehouse)
                    return this.GetSelectedValue<string>("Asset #");
                else
                    return this.GetSelectedValue<string>("Description");
            }
        }

        /// <summary>
        /// In warehouse mode Account, MachineLocation, FoodOrderCutoffDate and AccountId return
        /// fixed values ("(In Warehouse)" or null) instead of reading the selected row.
        /// </summary>
        public string Account
        {
            get { return loadByWarehouse ? "(In Warehouse)" : this.GetSelectedValue<string>("Account"); }
        }

        public string MachineLocation
        {
            get
            {
                return loadByWarehouse ? "(In Warehouse)" : this.GetSelectedValue<string>("Location");
            }
        }

        public string Model
        {
            get
            {
                return this.GetSelectedValue<string>("Model");
            }
        }

        public DateTime? FoodOrderCutoffDate
        {
            get { return loadByWarehouse ? null : this.GetSelectedValue<DateTime?>("FoodOrderCutoffDate"); }
        }
        public string Route
        {
            get { return this.GetString("Route"); }
        }

        public string Warehouse
        {
            get { return this.GetString("Warehouse"); }
        }

        public string ModelCategory
        {
            get
            {
                return this.GetSelectedValue<string>("Category");
            }
        }
        public int? AccountId
        {
            get { return loadByWarehouse ? null : this.GetSelectedValue<int?>("AccountId"); }
        }

        public new UltraGridRow SelectedRow
        {
            get { return base.SelectedRow; }
            set { base.SelectedRow = value; }
        }
        public new object Value
        {
            get { return base.Value; }
            set { base.Value = value; }
        }

        public AssetComboBox()
        {
            this.ShowEditRecordButton = true;
            if (!this.DesignMode)
                AddRefreshButton();
        }

        protected virtual void Load()
        {
            ShouldRefreshOnDemand = true;

            // With on-demand loading and no on-demand load in progress, only the selection is
            // cleared; the fetch waits until the user opens the drop-down.
            if (LoadOnDemand && !IsLoadingOnDemand)
            {
                Value = null;
                Console.WriteLine($"{Name} uses on demand loading, not loading anything until the user clicks the drop-down");
            }
            else
            {
                PerfTimer timer = new PerfTimer("AssetComboBox", true);
                if (loadByWarehouse)
                {
                    // Only the first table of the returned DataSet is used, and a null warehouseId
                    // is sent as 0.
                    dtAssets = ClientProxy.Instance.GetWarehouseMachines(warehouseId.GetValueOrDefault(), includeInactive).Tables[0];
                }
                else
                {
                    dtAssets = ClientProxy.Instance.GetAssetsByRouteAccount(routeId, includeInactive, onlyRemoteMonitored, includeAll, accountId, onlyAssetsWithMenu, locationId);
                }
                BindDataSource();

                timer.Stop();
            }
        }

        /// <summary>
        /// Rebuilds the load parameters from the stored fields. Because LoadCombo(param) goes
        /// through LoadFromRouteAccount with its defaults, onlyAssetsWithMenu becomes false,
        /// locationId becomes null and warehouse mode is left.
        /// </summary>
        public override void LoadCombo()
        {
            LoadCombo(new LookupComboLoadParams
            {
                RouteId = routeId,
                IncludeAll = includeAll,
                IncludeInactive = includeInactive,
                AccountId = accountId,
                OnlyRemoteMonitored = onlyRemoteMonitored,
            });
        }

        public override void LoadCombo(LookupComboLoadParams param)
        {
            LoadFromRouteAccount(param.RouteId, param.IncludeInactive, param.OnlyRemoteMonitored, param.IncludeAll, param.AccountId);
        }

        public void BeginLoadFromRoute(int routeId, bool includeInactive, bool onlyRemoteMonitored, bool includeAll)
        {
            BeginLoadFromRouteAccount(routeId, includeInactive, onlyRemoteMonitored, includeAll, 0);
        }

        /// <summary>
        /// Unlike LoadFromRouteAccount, this leaves onlyAssetsWithMenu and locationId as they were
        /// from the previous load.
        /// </summary>
        public void BeginLoadFromRouteAccount(int routeId, bool includeInactive, bool onlyRemoteMonitored, bool includeAll, int accountId)
        {
            loadByWarehouse = false;
            this.routeId = routeId;
            this.includeInactive = includeInactive;
            this.onlyRemoteMonitored = onlyRemoteMonitored;
            this.includeAll = includeAll;
            this.accountId = accountId;

            //We don't want to be able to interact with the grid while the new dataset is being loaded
            this.StartBackgroundLoad();
            // Load runs on a pool thread, so this method returns before the data arrives.
            ThreadPool.QueueUserWorkItem(this.BackgroundLoad);
        }
        public void LoadFromRoute(int routeId, bool includeInactive, bool onlyRemoteMonitored, bool includeAll, bool hasMenu = false)
        {
            this.LoadFromRouteAccount(routeId, includeInactive, onlyRemoteMonitored, includeAll, 0, hasMenu);
        }
        public void LoadFromRouteAccount(int routeId, bool includeInactive, bool onlyRemoteMonitored, bool includeAll, int accountId, bool hasMenu = false, int? locationId = null)
        {
            loadByWarehouse = false;
            this.routeId = routeId;
            this.includeInactive = includeInactive;
            this.onlyRemoteMonitored = onlyRemoteMonitored;
            this.includeAll = includeAll;
            this.accountId = accountId;
            this.accountId = accountId;
            this.onlyAssetsWithMenu = hasMenu;
            this.locationId = locationId;
            this.Load();
        }

        /// <summary>
        /// Switches to warehouse mode. The route, account, menu and location fields keep their
        /// values but are ignored until a route load clears the flag.
        /// </summary>
        public void LoadFromWarehouse(int warehouseId, bool includeInactive)
        {
            loadByWarehouse = true;
            this.warehouseId = warehouseId;
            this.includeInactive = includeInactive;
            this.Load();
        }

        private void BackgroundLoad(object param)
        {
            try
            {
                this.Load();
            }
            catch (Exception)
            {
                // The list could not be fetched; bind the data already held so the combo
                // leaves its loading state.
                this.BindDataSource();
            }
        }

        public void SelectFirstRow()
        {
            // Does nothing when the grid has no rows.
            if (this.Rows.Count > 0) this.SelectedRow = this.Rows[0];
        }

        protected override void OnBindDataUIThread()
        {
            // Value and display members are set on every bind because the display column differs
            // between route and warehouse tables.
            ValueMember = "Id";
            DisplayMember = loadByWarehouse ? "Asset #" : "Description";
            // DataSource is cleared first so the grid drops its old binding before the new table
            // is attached and DataBind is called.
            DataSource = null;
            DataSource = dtAssets;
            DataBind();
            if (!DesignMode)
            {
                BindGridToPrevious();
                // Rows with no maintenance priority are shown red with white text; otherwise, rows
                // with no pest-management status are shown yellow. An exception on one row leaves
                // that row uncoloured, and the loop moves on to the next.
                for (int i = 0; i < Rows.Count; i++)
                {
                    try
                    {
                        var row = Rows[i];
                        if (row.Cells[Constants.RouteMachineMaintenancePriority].Value is DBNull)
                        {
                            row.Appearance.BackColor = System.Drawing.Color.Red;
                            row.Appearance.ForeColor = System.Drawing.Color.White;
                        }
                        else if (row.Cells[Constants.PestManagementServiceStatus].Value is DBNull)
                        {
                            row.Appearance.BackColor = System.Drawing.Color.Yellow;
                        }
                    }
                    catch 
                    {}
                }
            }
        }

        protected override void OnRefreshButtonClicked()
        {
            // Only route/account loads invalidate AssetsByRoute; a warehouse refresh reloads
            // without touching that cache entry.
            if (!loadByWarehouse)
                QueryCache.Invalidate("AssetsByRoute");

            Load();
        }

        protected override void OnEditRecordButtonClicked()
        {
            // The selected row travels with the event under the key "SelectedRow", and
            // OnRecordEdited is passed as the callback to run when the edit finishes.
            EventParameter param = new EventParameter(this, AssetId, this.OnRecordEdited, false, new[] { new KeyValuePair<string, object>("SelectedRow", SelectedRow) });
            EventBroker.FireEvent(EventType.EditAssetRecord, param);
        }

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e)
        {
            base.OnInitializeLayout(e);

            // Column renaming, hiding and sizing are applied to the first band only.
            UltraGridBand band = e.Layout.Bands[0];

            GridHelper.RenameColumn(band, "Description", "Asset #");
            GridHelper.HideIDColumns(e.Layout);
            GridHelper.HideColumn(band, "FoodOrderCutoffDate");
            GridHelper.SetColumnFixedWidthsFast(band);
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        public void OnRecordEdited(IEventListener listener, EventParameter param)
        {
            // Acts only on an update to the asset that is still selected; a different selection or
            // another action leaves the grid untouched.
            if (param.ActionTaken == EventAction.RecordUpdated && SelectedRow != null && this.AssetId == param.IdAs<int>())
            {
                // The cached row is patched directly to avoid reloading the whole list. Warehouse
                // rows hold the number as "Asset #" and have no account, route or location.
                DataRowView view = (DataRowView)SelectedRow.ListObject;

                view[loadByWarehouse ? "Asset #" : "Description"] = param.GetProperty<string>("Description");
                if (!loadByWarehouse)
                {
                    view["Account #"] = param.GetProperty<string>("Account #");
                    view["Account"] = param.GetProperty<string>("Account");
                    view["Route"] = param.GetProperty<string>("Route");
                    view["Location"] = param.GetProperty<string>("Location");
                }
                view["Model"] = param.GetProperty<string>("Model");
                view["Active"] = param.GetProperty<bool>("Active");

                // After patching, the row is looked up again by its Id cell and reselected. If no
                // row carries that Id, the selection is left as it is.
                UltraGridRow row = Rows.Where(r => (int)r.Cells["Id"].Value == param.IdAs<int>()).FirstOrDefault();
                if (row != null)
                {
                    SelectedRow = row;
                }
            }
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // AssetComboBox
            this.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
