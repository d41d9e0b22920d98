/*
 * Four combo boxes, for regions, routes, warehouses and warehouse sections, store the options of
 * their last load in fields and then call the inherited LoadList. Their FetchList overrides read
 * those fields to ask ClientProxy.Instance for the matching list, so any later FetchList call
 * repeats the last query. For that reason, each load method sets every field its FetchList reads
 * before calling LoadList. LoadCombo lets a caller holding one LookupComboLoadParams load any of
 * these pickers the same way. After binding, the route and warehouse pickers call
 * SelectSingleRecord when their SelectSingle flag is on.
 */
using System;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>Picker for regions.</summary>
    public class RegionComboBox : ReloadableComboBox
    {
        /// <summary>
        /// These fields are kept between loads because FetchList reads them, not the Load
        /// arguments.
        /// </summary>
        private bool includeInactive;
        private bool includeAll;

        public RegionComboBox() : base("Region") { }

        public int RegionId => GetSelectedValue<int>();
        public string Description => GetSelectedValue<string>("Description");

        /// <summary>
        /// Load() and Load(bool) pass false for every option they omit, so each call resets all
        /// options. For example, Load(true) after Load(true, true) turns includeAll off.
        /// </summary>
        public void Load() => Load(false, false);

        public void Load(bool includeInactive) => Load(includeInactive, false);

        public void Load(bool includeInactive, bool includeAll)
        {
            // The fields are set before LoadList because FetchList reads them rather than the
            // arguments.
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            LoadList();
        }

        protected override object FetchList() => ClientProxy.Instance.GetRegions(includeInactive, includeAll).Tables[0];

        /// <summary>
        /// Only the IncludeInactive and IncludeAll flags of param are used. Its ids and other
        /// options are ignored by this picker.
        /// </summary>
        public override void LoadCombo(LookupComboLoadParams param) => Load(param.IncludeInactive, param.IncludeAll);
    }

    /// <summary>
    /// Picker for routes, loaded for a region, a warehouse, a region and warehouse, or an account.
    /// With SelectSingleRoute, a list of one route has it selected.
    /// </summary>
    public class RouteComboBox : ReloadableComboBox
    {
        /// <summary>
        /// Chooses which proxy query FetchList runs. Region is the first member, so a new combo's
        /// loadBy is Region, and FetchList takes the default case with regionId 0 until a load sets
        /// the fields.
        /// </summary>
        private enum LoadBy { Region, Warehouse, RegionWarehouse, Account }

        private LoadBy loadBy;
        private int regionId;
        private int warehouseId;
        private int accountId;
        private bool includeInactive;
        private bool includeAll;
        private bool includeNullRow;
        /// <summary>
        /// Set only by LoadFromRegionWarehouse and read only by the RegionWarehouse query. The
        /// private Load leaves it as it was.
        /// </summary>
        private bool includeWarehouseOnly;

        public RouteComboBox() : base("Route") { }

        /// <summary>
        /// Defaults to true and is checked in OnBindDataUIThread after each bind.
        /// </summary>
        public bool SelectSingleRoute { get; set; } = true;

        public int RouteId => GetSelectedValue<int>();
        public string Description => GetSelectedValue<string>("Description");
        public int WarehouseId => GetSelectedValue<int>("WarehouseId");
        public DateTime? FoodOrderCutoffDate => GetSelectedValue<DateTime?>("FoodOrderCutoffDate");
        public bool AutomateRequisitions => GetSelectedValue<bool>("AutomateRequisitions");
        public int? DefaultInvTransferCategoryId => GetSelectedValue<int?>("DefaultInvTransferCategoryId");

        /// <summary>
        /// Each public load passes 0 for the ids its query does not use and false for the options
        /// it does not take. For example, LoadFromWarehouse(3, true) stores warehouseId 3, regionId
        /// 0, accountId 0 and includeNullRow false.
        /// </summary>
        public void LoadFromRegion(int regionId, bool includeInactive, bool includeAll = false, bool includeNullRow = false)
        {
            Load(LoadBy.Region, regionId, 0, 0, includeInactive, includeAll, includeNullRow);
        }

        public void LoadFromWarehouse(int warehouseId, bool includeInactive, bool includeAll = false)
        {
            Load(LoadBy.Warehouse, 0, warehouseId, 0, includeInactive, includeAll, false);
        }

        /// <summary>
        /// The parameter names differ from the fields they fill: addInactiveItemToList goes to
        /// includeInactive, includeAllRoutesOption to includeAll, and showNoRouteOption to
        /// includeNullRow.
        /// </summary>
        public void LoadFromRegionWarehouse(int regionId, int warehouseId, bool addInactiveItemToList = false, bool includeAllRoutesOption = false, bool showNoRouteOption = false, bool includeWarehouseOnly = false)
        {
            // Set here, before the private Load, because that Load calls LoadList and never
            // touches this field.
            this.includeWarehouseOnly = includeWarehouseOnly;
            Load(LoadBy.RegionWarehouse, regionId, warehouseId, 0, addInactiveItemToList, includeAllRoutesOption, showNoRouteOption);
        }

        /// <summary>
        /// The account query uses only accountId and includeInactive. includeAll and includeNullRow
        /// are stored as false.
        /// </summary>
        public void LoadFromAccount(int accountId, bool includeInactive)
        {
            Load(LoadBy.Account, 0, 0, accountId, includeInactive, false, false);
        }

        /// <summary>
        /// Overwrites every stored id, so an id from an earlier load of another kind does not carry
        /// into the next query.
        /// </summary>
        private void Load(LoadBy loadBy, int regionId, int warehouseId, int accountId, bool includeInactive, bool includeAll, bool includeNullRow)
        {
            this.loadBy = loadBy;
            this.regionId = regionId;
            this.warehouseId = warehouseId;
            this.accountId = accountId;
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            this.includeNullRow = includeNullRow;
            LoadList();
        }

        protected override object FetchList()
        {
            switch (loadBy)
            {
                case LoadBy.Warehouse:
                    return ClientProxy.Instance.GetRoutesByWarehouse(warehouseId, includeInactive, includeAll).Tables[0];
                case LoadBy.RegionWarehouse:
                    return ClientProxy.Instance.GetRoutesByRegionWarehouse(regionId, warehouseId, includeInactive, includeAll, includeNullRow, includeWarehouseOnly);
                case LoadBy.Account:
                    return ClientProxy.Instance.GetRoutesByAccount(accountId, includeInactive);
                // Region falls here, along with any value not matched above.
                default:
                    return ClientProxy.Instance.GetRoutesByRegion(regionId, includeInactive, includeAll, includeNullRow);
            }
        }

        /// <summary>Loads the routes of the given region and warehouse.</summary>
        public override void LoadCombo(LookupComboLoadParams param)
        {
            // Maps param.IncludeInactive, IncludeAll and IncludeNullRow onto the inactive,
            // all-routes and no-route options. includeWarehouseOnly takes its default of false, so
            // this call clears a true value set by an earlier LoadFromRegionWarehouse.
            LoadFromRegionWarehouse(param.RegionId, param.WarehouseId, param.IncludeInactive, param.IncludeAll, param.IncludeNullRow);
        }

        protected override void OnBindDataUIThread()
        {
            // The base binding runs first, so the single-record selection acts on the list that
            // was just bound.
            base.OnBindDataUIThread();
            if (SelectSingleRoute) SelectSingleRecord();
        }
    }

    /// <summary>
    /// Picker for warehouses, all of them or those of a region. With SelectSingleWarehouse, a list
    /// of one warehouse has it selected.
    /// </summary>
    public class WarehouseCombo : ReloadableComboBox
    {
        private int regionId;
        private bool includeInactive;
        private bool includeNullRow;
        private bool includeAll;

        public WarehouseCombo() : base("Warehouse") { }

        public bool SelectSingleWarehouse { get; set; } = true;

        public int WarehouseId => GetSelectedValue<int>();
        public int RegionId => GetSelectedValue<int>("RegionId");
        public bool HasInventorySections => GetSelectedValue<bool>("HasInventorySections");
        public bool LotNumberTrackingRequired => GetSelectedValue<bool>("LotNumberTrackingRequired");
        public bool TemperatureTrackingRequired => GetSelectedValue<bool>("TemperatureTrackingRequired");
        public int? DefaultInvTransferCategoryId => GetSelectedValue<int?>("DefaultInvTransferCategoryId");

        /// <summary>
        /// Both short overloads pass regionId 0, which FetchList treats as every region, and set
        /// the other options to false.
        /// </summary>
        public void Load() => Load(0, false, false, false);

        public void Load(bool includeInactive) => Load(0, includeInactive, false, false);

        /// <summary>Loads the warehouses of a region (0: of every region).</summary>
        public void Load(int regionId, bool includeInactive = false, bool includeNullRow = false, bool includeAll = false)
        {
            this.regionId = regionId;
            this.includeInactive = includeInactive;
            this.includeNullRow = includeNullRow;
            this.includeAll = includeAll;
            LoadList();
        }

        protected override object FetchList()
        {
            // regionId 0 selects the GetWarehouses overload without a region; any other value is
            // passed through. For example, Load(5, true) calls GetWarehouses(5, true, false,
            // false). In both cases the first table of the result is the list.
            return (regionId == 0
                ? ClientProxy.Instance.GetWarehouses(includeInactive, includeNullRow, includeAll)
                : ClientProxy.Instance.GetWarehouses(regionId, includeInactive, includeNullRow, includeAll)).Tables[0];
        }

        public override void LoadCombo(LookupComboLoadParams param)
        {
            // Unlike the route picker, all four warehouse options of param reach Load, so a param
            // RegionId of 0 loads the warehouses of every region.
            Load(param.RegionId, param.IncludeInactive, param.IncludeNullRow, param.IncludeAll);
        }

        protected override void OnBindDataUIThread()
        {
            base.OnBindDataUIThread();
            // Same order as in RouteComboBox: bind first, then select.
            if (SelectSingleWarehouse) SelectSingleRecord();
        }
    }

    /// <summary>Picker for warehouse sections.</summary>
    public class WarehouseSectionComboBox : ReloadableComboBox
    {
        private bool includeInactive;
        private bool includeAll;

        public WarehouseSectionComboBox() : base("WarehouseSection") { }

        public int? WarehouseSectionId => GetSelectedValue<int?>();

        public void Load() => Load(false, false);

        public void Load(bool includeInactive, bool includeAll)
        {
            this.includeInactive = includeInactive;
            this.includeAll = includeAll;
            LoadList();
        }

        protected override object FetchList() => ClientProxy.Instance.GetWarehouseSections(includeInactive, includeAll).Tables[0];

        /// <summary>
        /// As with RegionComboBox, only the two flags of param are used.
        /// </summary>
        public override void LoadCombo(LookupComboLoadParams param) => Load(param.IncludeInactive, param.IncludeAll);
    }
}
