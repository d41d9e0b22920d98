/*
 * Lets a user look up, create, edit, delete and print food orders. The route, menu, account,
 * location, machine and delivery date selectors each store their value in a field.
 * CheckCriteriaAndLoad then decides whether enough is chosen and calls LoadOrder, which fetches an
 * order through ClientProxy. It binds the order's header to the controls and copies of its detail
 * rows to the grid. The search, view and edit overrides lock or open the selectors by orderType,
 * isRouteDriver and whether the order is new (FoodOrderId 0), while IsBinding stops value-change
 * handlers from starting lookups during programmatic updates. Route drivers ordering by machine
 * pick machines from a summary grid, and saves write the new ID back to that row.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Resources;
using ButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// The form overrides the base form's view, edit and search mode hooks and its save, delete,
    /// cancel, new and audit hooks. Most of its own logic runs from control events that feed the
    /// fields below.
    /// </summary>
    public class FoodOrderForm : BaseDataForm
    {
        #region Private Fields

        /// <summary>
        /// The order being shown or asked for. LoadOrder rebuilds it from the text in txtOrderId,
        /// so code that wants a given order sets that text before calling it. A null value makes
        /// the service build a new order. The grid handlers read it to choose between OrderQty
        /// (null) and AdjustedQty.
        /// </summary>
        private int? orderId;
        /// <summary>
        /// Holds orderId as it was before LoadOrder cleared it. It is put back when the typed ID
        /// does not parse or the service finds no order.
        /// </summary>
        private int? previousId;
        /// <summary>
        /// Route sent to GetFoodOrder. It is set by the constructor, by cmbRoute_ValueChanged and
        /// from each loaded order, and cleared when no route is selected or the form goes to search
        /// mode.
        /// </summary>
        private int? routeId;
        /// <summary>
        /// Account sent to GetFoodOrder. It follows cmbAccount only while that combo is visible.
        /// </summary>
        private int? accountId;
        /// <summary>
        /// Location sent to GetFoodOrder and to the account machine list. It follows cmbLocation
        /// only while that combo is visible.
        /// </summary>
        private int? locationId;
        /// <summary>
        /// Machine sent to GetFoodOrder. It comes from cmbAsset, the constructor or a summary row,
        /// and the delivery date handler clears it for route lookups.
        /// </summary>
        private int? assetId;
        /// <summary>
        /// Menu sent to GetFoodOrder. cmbMenu_ValueChanged keeps it null whenever the menu combo is
        /// hidden.
        /// </summary>
        private int? menuId;
        /// <summary>
        /// Switches the detail grid to the per-machine layout with history groups, is passed to
        /// GetFoodOrder, and, for drivers, opens the summary grid. It is set only by the
        /// constructor or by OnNew for machine orders.
        /// </summary>
        private bool orderByMachine;
        /// <summary>
        /// Set once in the constructor and never changed. It turns on the cutoff checks, locks the
        /// route selector and closes the form after a route save or cancel.
        /// </summary>
        private bool isRouteDriver;
        /// <summary>
        /// Read only in EnterSearchMode, where it decides whether a non-driver may type an order
        /// ID.
        /// </summary>
        private bool isUser;
        /// <summary>
        /// Chooses which selectors show and which criteria CheckCriteriaAndLoad needs. It is set by
        /// the constructor, replaced from the dialog in OnNew and worked out again from each loaded
        /// order in GetAndBindFoodOrder.
        /// </summary>
        private Cytatra.VendSys.Model.Enums.FoodOrderType orderType;
        /// <summary>
        /// Last result of GetDriverFoodOrders. Only its orders that carry a machine reach
        /// gridSummary.
        /// </summary>
        private DriverFoodOrdersModel foodOrders;
        /// <summary>
        /// True after OnNew or when a lookup returns FoodOrderId 0, and cleared after a save. While
        /// true, SetDataSource lists every product, EnterEditMode keeps the service status, and
        /// SetupView lets the route and menu open.
        /// </summary>
        private bool createdNew;
        /// <summary>
        /// Added to the toolbar by the constructor. EnterViewMode turns it on, and edit and search
        /// mode turn it off.
        /// </summary>
        private ToolStripItem printButton;
        #endregion

        #region Controls
        private TextBox txtOrderId;
        private UltraLabel lblOrderId;
        private CustomListGrid gridOrderDetails;
        private UltraLabel ultraLabel2;
        private UltraTextEditor txtStatus;
        private UltraLabel lblLocation;
        private UltraLabel lblCategory;
        private UltraTextEditor txtModelCategory;
        private UltraLabel lblModel;
        private UltraTextEditor txtModel;
        private UltraLabel ultraLabel8;
        private CustomDateTimeEditor dtpDeliveryDate;
        private UltraLabel ultraLabel1;
        private FoodMenuComboBox cmbMenu;
        private UltraLabel lblMenu;
        private RouteComboBox cmbRoute;
        private AccountComboBox cmbAccount;
        private UltraLabel lblAccount;
        private AssetComboBox cmbAsset;
        private UltraLabel lblAsset;
        private CustomListGrid gridSummary;
        private LocationComboBox cmbLocation;
        #endregion

        #region Binding
        /// <summary>
        /// The order bound to the header controls. It is null in search mode, so methods that read
        /// it unguarded (BindGroupHeaders, SaveRecord, OnAudit) rely on an order being loaded.
        /// </summary>
        private FoodOrderModel model;
        /// <summary>
        /// The raw service result. It replaces model only when it is not null, so a failed lookup
        /// leaves the previous order in place.
        /// </summary>
        private FoodOrderModel returnedModel;
        /// <summary>
        /// Copies of model.Details shown in the grid. Edits, add-row items and the product search
        /// change this list, and SaveRecord assigns it back to model.Details.
        /// </summary>
        private BindingList<FoodOrderDetailModel> detailsModel;
        #endregion
        /// <summary>
        /// Panel1 holds gridSummary and Panel2 the detail grid. SummaryVisible collapses Panel1 to
        /// hide the machine list.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitter;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Base constructor, chained by the typed constructor. Before any order exists it sets
        /// toolbar buttons and combo options, adds the print button, and collapses the summary
        /// panel.
        /// </summary>
        public FoodOrderForm()
        {
            InitializeComponent();
            NewButtonVisible = true;
            // At this point isRouteDriver is still false, so IsPastCutoffDate returns false and
            // only the permission decides. EnterViewMode sets this again once an order is loaded.
            DeleteButtonEnabled = Security.HasPermission(Permission.AllowToDeleteAFoodOrder) && !IsPastCutoffDate();
            SearchButtonVisible = false;
            AuditButtonVisible = true; 
            cmbAsset.ShowRefreshButton=false;
            cmbLocation.ShowRefreshButton=false;
            cmbLocation.AllowAddNew=false;
            DontUseDataSet = true;
            // The print button goes onto the base form's toolbar, aligned right and disabled until
            // EnterViewMode has an order to print.
            printButton = ToolStrip.Items.Add("Print", Cytatra.VendSys.UserInterface.Properties.Resources.print);
            printButton.Alignment = ToolStripItemAlignment.Right;
            printButton.Enabled = false;
            printButton.Click+=printButton_Click;
            // The summary panel starts collapsed. SetupView opens it again only for drivers
            // ordering by machine.
            SummaryVisible(false);
        }
        /// <summary>
        /// orderId null opens the form ready for a new order; a value loads that order when the
        /// form loads.
        /// </summary>
        public FoodOrderForm(FoodOrderType orderType, int? orderId, int? routeId = null, int? accountId = null, int? assetId = null, bool orderByMachine = false)
            : this()
        {
            // Example: orderId 42 puts "42" in the box, and FoodOrderForm_Load then calls
            // LoadOrder, which parses "42" back into orderId before asking the service.
            if (orderId.HasValue)
                txtOrderId.Text = orderId.ToString();
            else
                txtOrderId.Text = Strings.New;
            this.routeId = routeId;
            this.orderId = orderId;
            this.accountId = accountId;
            this.assetId = assetId;
            this.orderByMachine = orderByMachine;
            // isRouteDriver and isUser come from the type passed in, but the stored orderType is
            // then chosen only from which IDs were given: an account wins over a machine, and with
            // neither the form works by route.
            isRouteDriver = orderType == FoodOrderType.ByRouteDriver;
            isUser = orderType == FoodOrderType.ByUser;
            this.orderType = orderType;
            // Example: ByRouteDriver with routeId 5 and no account or machine gives isRouteDriver
            // true and a stored orderType of ByRoute. ByUser with accountId 9 gives isUser true
            // and ByAccount.
            if (accountId != null)
                this.orderType = FoodOrderType.ByAccount;
            else if (assetId != null)
                this.orderType = FoodOrderType.ByMachine;
            else
                this.orderType = FoodOrderType.ByRoute;
 
        }
        /// <summary>
        /// Disabling makes the combo read-only rather than setting Enabled to false, and hides its
        /// refresh button. Enabled combos show the drop-down button on mouse hover, disabled ones
        /// show it at all times.
        /// </summary>
        private void EnableComboBox(AssetComboBox assetCombo, bool enabled)
        {
            assetCombo.ReadOnly = !enabled;
            assetCombo.ShowRefreshButton = enabled;
            assetCombo.DropDownButtonDisplayStyle = enabled
                ? ButtonDisplayStyle.OnMouseEnter
                : ButtonDisplayStyle.Always;
        }
        /// <summary>
        /// Same enable rule as the asset overload, for the route, account, location and menu
        /// combos.
        /// </summary>
        private void EnableComboBox(BaseAutoSuggestComboBox comboBox, bool enabled)
        {
            comboBox.ReadOnly = !enabled;
            comboBox.ShowRefreshButton = enabled;
            comboBox.DropDownButtonDisplayStyle = enabled
                ? ButtonDisplayStyle.OnMouseEnter
                : ButtonDisplayStyle.Always;
        }
        /// <summary>
        /// Read-only works as for the combos. The back colour is set to the window colour in both
        /// states.
        /// </summary>
        private void EnabledDateTimePicker(CustomDateTimeEditor dtpDate, bool enabled)
        {
            dtpDate.Appearance.BackColor = SystemColors.Window;
            dtpDate.ReadOnly=!enabled;
            dtpDate.DropDownButtonDisplayStyle = enabled
                ? ButtonDisplayStyle.OnMouseEnter
                : ButtonDisplayStyle.Always;
        }
        /// <summary>
        /// Sets which selectors are visible and open from orderType, isRouteDriver, orderByMachine
        /// and createdNew. It is called after every load and by OnNew, and EnterViewMode then
        /// tightens the enabled states again by whether the order is new.
        /// </summary>
        private void SetupView()
        {
            // The account and location fields apply only to orders made by account.
            lblAccount.Visible = orderType == FoodOrderType.ByAccount || orderType == FoodOrderType.ByMachineAndAccount;
            cmbAccount.Visible = orderType == FoodOrderType.ByAccount || orderType == FoodOrderType.ByMachineAndAccount;
            lblLocation.Visible = orderType == FoodOrderType.ByAccount || orderType == FoodOrderType.ByMachineAndAccount;
            // The location also shows, read-only, when a loaded order carries one, even on route
            // or machine orders.
            cmbLocation.Visible = orderType == FoodOrderType.ByAccount || orderType == FoodOrderType.ByMachineAndAccount || !string.IsNullOrEmpty(model?.Location);
            cmbLocation.ReadOnly = !(orderType == FoodOrderType.ByAccount || orderType == FoodOrderType.ByMachineAndAccount);
            // The machine combo and its model and category boxes appear together only for
            // machine-based order types.
            EnableAssetSelection(orderType == FoodOrderType.ByMachine || orderType == FoodOrderType.ByMachineAndAccount);
            // The ID box is always disabled here; EnterViewMode and EnterSearchMode decide whether
            // to open it again.
            txtOrderId.Enabled = false;
            // Example: a non-driver on a ByRoute order without orderByMachine sees the menu, but a
            // ByMachine order, where OnNew set orderByMachine, does not.
            lblMenu.Visible = (isRouteDriver || orderType == FoodOrderType.ByRoute) && !orderByMachine;
            cmbMenu.Visible = (isRouteDriver || orderType == FoodOrderType.ByRoute) && !orderByMachine;

            EnableComboBox(cmbAccount, orderType == FoodOrderType.ByAccount || orderType == FoodOrderType.ByMachineAndAccount);
            EnableComboBox(cmbLocation, cmbAccount.SelectedItem != null);
            // Without a new order or a known ID, a non-driver cannot open the menu yet; it also
            // needs a route.
            EnableComboBox(cmbMenu, (isRouteDriver || orderType == FoodOrderType.ByRoute && (createdNew || orderId !=null)) && cmbRoute.SelectedItem != null);
            EnableComboBox(cmbAsset, orderType == FoodOrderType.ByMachine || orderType == FoodOrderType.ByMachineAndAccount);

            // The route is picked by hand only by non-drivers on route or machine orders; account
            // orders take the route from the account.
            EnableComboBox(cmbRoute, !isRouteDriver && (createdNew || orderId != null) && orderType != FoodOrderType.ByAccount && orderType != FoodOrderType.ByMachineAndAccount);

            // The machine summary list only appears for route drivers ordering by machine.
            SummaryVisible(isRouteDriver && orderByMachine);
            // A route driver cannot start another order from this form.
            NewButtonVisible = !isRouteDriver;
        }

        #region Form Load
        /// <summary>
        /// Routes load first so that the driver route and a loaded order can be selected in the
        /// combo, and accounts load only for account orders. Only then does the form either load
        /// the given order or go to search mode.
        /// </summary>
        private void FoodOrderForm_Load(object sender, EventArgs e)
        {
            // Each loader runs through ClientProxy.TryCatch with the form cursor and its own error
            // text.
            ClientProxy.TryCatch(LoadRoutes, Cursor, Strings.ErrorLoadingRoutes);

            if (orderType == FoodOrderType.ByAccount)
                ClientProxy.TryCatch(LoadAccounts, Cursor, Strings.ErrorLoadingAccounts);
            // For a driver, routeId is expected to be given; the route is selected before the
            // order loads so route-based lookups have it.
            if (isRouteDriver)
                cmbRoute.Value = routeId.Value;
            if (orderId.HasValue)
                LoadOrder();
            else
            {
                // With no ID, search mode clears the selectors (except for drivers) and waits for
                // a lookup to be chosen.
                EnterSearchMode();
            }
        }

        #endregion

        #region Menu Loading
        /// <summary>
        /// Collapsing Panel1 hides the summary grid and gives the detail grid the whole splitter.
        /// </summary>
        private void SummaryVisible(bool isVisible)
        {
            if(isVisible)
            {
                splitter.Panel1Collapsed = false;
            }
            else
            {
                splitter.Panel1Collapsed = true;
            }
        }
        private void LoadMenus()
        {
            cmbMenu.Load(false,false);
        }

        #endregion

        #region Load Routes and Tours Account
        /// <summary>
        /// The selection is cleared before reloading and then restored from routeId, so a reload
        /// keeps the route given at construction or taken from the loaded order. Setting Value can
        /// raise cmbRoute_ValueChanged, which loads menus or machines.
        /// </summary>
        private void LoadRoutes()
        {
            cmbRoute.SelectedItem = null;
            cmbRoute.LoadCombo();
            cmbRoute.ShowRefreshButton = false;
            if (routeId.HasValue)
                cmbRoute.Value = routeId.Value;
        }
        /// <summary>
        /// The account chosen at construction is selected again after the list loads, and that can
        /// run cmbAccount_ValueChanged to load locations and set the route.
        /// </summary>
        private void LoadAccounts()
        {
            // Only accounts that take food orders are listed.
            cmbAccount.LoadCombo(new LookupComboLoadParams {FoodOnly = true});
            cmbAccount.ShowRefreshButton = false;
            if (accountId.HasValue)
                cmbAccount.Value = accountId.Value;
        }
        /// <summary>
        /// Called on load for machine orders, when a route is picked for a machine order, and when
        /// the location changes for a by-machine account.
        /// </summary>
        private void LoadMachines()
        {
            // Accounts that order by machine list their own machines; otherwise the list comes
            // from the selected route.
            if (cmbAccount.OrderFoodByMachine)
            {
                var locationid = cmbLocation.SelectedItem != null ? cmbLocation.SelectedLocation.Id : 0;

                cmbAsset.LoadFromRouteAccount( 0, false,false,false, cmbAccount.AccountId, true, locationId);
            }
            else
                cmbAsset.LoadFromRoute(cmbRoute.RouteId, false,false, false, true);

            // The combo is opened after every reload, whatever state the caller left it in, and
            // the given machine is selected again if there was one.
            EnableComboBox(cmbAsset, true);
            if (assetId.HasValue)
                cmbAsset.Value = assetId.Value;
        }
        /// <summary>
        /// Fills the location combo with the selected account's locations and opens it. It is
        /// called from cmbAccount_ValueChanged.
        /// </summary>
        private void LoadLocations()
        {
            cmbLocation.Load(cmbAccount.AccountId, false, false);
            EnableComboBox(cmbLocation, true);
        }
        #endregion

        #region Load FoodOrder
        private void LoadOrder()
        {
            // The current ID is kept in previousId so that a failed lookup can put it back.
            // orderId is then cleared and is set again from a text box value that parses as a
            // number, or put back from previousId when the value does not parse.
            previousId = orderId;
            orderId = null;
            // An empty box or the "New" text leaves orderId null, which asks the service for a new
            // order from the current selections instead of an existing one.
            if (!string.IsNullOrEmpty(txtOrderId.Text) && txtOrderId.Text != Strings.New)
            {
                // Example: "17" sets orderId to 17 and goes on to the service call. "17a" shows
                // the message, restores the earlier ID and makes no service call.
                int number;
                if (!int.TryParse(txtOrderId.Text, out number))
                {
                    MessageBox.Show(this,
                        Strings.ValidID,
                        Strings.InvoiceIdColumn, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    orderId = previousId;
                    return;
                }
                orderId = number;

            }

            ClientProxy.TryCatch(GetAndBindFoodOrder, Cursor, "Error loading food order");
        }
        /// <summary>
        /// IsBinding stays true for the whole method, so the ValueChanged handlers fired by setting
        /// combo values here do not start new lookups. Both the found and the not-found path set it
        /// back to false, and a driver's empty result does so early.
        /// </summary>
        private void GetAndBindFoodOrder()
        {
            IsBinding = true;
            // Without a route from the constructor or an earlier pick, the route combo's current
            // route is used.
            if (!routeId.HasValue)
                routeId = cmbRoute.RouteId;
            // The service call doubles as lookup and creation: with no order ID it returns an
            // order built from the route, menu, machine, account, location and delivery date, and
            // a FoodOrderId of 0 then marks it as new and unsaved.
            returnedModel = ClientProxy.Instance.GetFoodOrder(orderId, routeId, menuId, assetId, accountId, locationId, dtpDeliveryDate.DateTimeWithoutTimeZone, orderByMachine);
            if (returnedModel != null)
            {
                model = returnedModel;
                // The route from the returned order is written to both the field and the combo, so
                // later lookups use the order's own route.
                cmbRoute.Value = routeId =
                    model.RouteId;
                // The order type is worked out again from what the returned order actually
                // carries, so an order opened by ID shows the right fields whatever type the form
                // was opened with. A route driver always stays ByRoute.
                if (model.AssetId != null && model.AccountId != null && !isRouteDriver)
                    orderType = FoodOrderType.ByMachineAndAccount;
                else if (model.AssetId != null && !isRouteDriver)
                    orderType = FoodOrderType.ByMachine;
                else if (model.AccountId != null && !isRouteDriver)
                    orderType = FoodOrderType.ByAccount;
                else
                    orderType = FoodOrderType.ByRoute;
                // Only the list for the type just worked out is loaded, and only when it has no
                // data source yet. This happens when an order opened by ID turns out to be of a
                // different type than the form was opened with.
                if (orderType == FoodOrderType.ByAccount || orderType == FoodOrderType.ByMachineAndAccount)
                {
                    if (cmbAccount.DataSource == null)
                    {
                        ClientProxy.TryCatch(LoadAccounts, Cursor, Strings.ErrorLoadingAccounts);
                    }
                }
                if (orderType == FoodOrderType.ByRoute)
                {
                    if (cmbRoute.DataSource == null)
                    {
                        ClientProxy.TryCatch(LoadRoutes, Cursor, Strings.ErrorLoadingRoutes);
                    }
                }
                if (orderType == FoodOrderType.ByMachine || orderType == FoodOrderType.ByMachineAndAccount)
                {
                    if (cmbAsset.DataSource == null)
                    {
                        ClientProxy.TryCatch(LoadMachines, Cursor, Strings.ErrorLoadingAssets);
                    }
                }
                // The menu is set while IsBinding is still true, so cmbMenu_ValueChanged stores
                // menuId without starting a lookup.
                cmbMenu.Value = model.MenuId;
                // SetupView runs only after orderType is worked out again, so the visible fields
                // match the order actually returned.
                SetupView();
                if (!string.IsNullOrEmpty(model.Location))
                    cmbLocation.Text = model.Location;
                // A null FoodOrderId from the service falls back to the requested ID, and 0 means
                // a new, unsaved order.
                model.FoodOrderId = model.FoodOrderId ?? orderId;
                if (model.FoodOrderId == 0)
                {
                    txtOrderId.Text = Strings.New;
                    createdNew = true;
                }
                else
                {
                    txtOrderId.Text = model.FoodOrderId.ToString();
                    orderId = model.FoodOrderId;
                }

                // Header controls are bound only after the order ID is settled, so txtOrderId is
                // no longer changed by the binding path.
                BindToModel();
                
                SetDataSource();

                // Only products not already in the detail grid go into the Product and Number
                // drop-downs, so the add row cannot offer a product that is already ordered. This
                // relies on SetDataSource having rebuilt detailsModel just above.
                var orderProducts = model.Details.Where(det => ProductNotInGrid(det)).Select(d => d.Product).Distinct();
                var orderNumbers = model.Details.Where(det => ProductNotInGrid(det)).Select(d => d.Number.ToString()).Distinct();
                GridHelper.SetColumnValueList(gridOrderDetails.DisplayLayout.Bands[0], "Product", orderProducts);
                GridHelper.SetColumnValueList(gridOrderDetails.DisplayLayout.Bands[0], "Number", orderNumbers);
                // View mode locks the selectors of a saved order and leaves those of a new order
                // open.
                EnterViewMode();
                // The first row's AdjustedQty cell is requested as active and put into edit mode.
                // gridOrderDetails_BeforeCellActivate still decides whether that cell may take
                // focus.
                if (gridOrderDetails.Rows.Count > 0)
                {
                    gridOrderDetails.Focus();
                    gridOrderDetails.ActiveCell = gridOrderDetails.Rows[0].Cells["AdjustedQty"];
                    gridOrderDetails.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
            else
            {
                if (isRouteDriver)
                {
                    // For a route driver an empty result is not an error; the form simply stays on
                    // its selections without a message.
                    IsBinding = false;
                    return;
                }
                MessageBox.Show(this, string.Format("A food order with ID {0} was not found", orderId),
                    "Record not found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After a failed lookup the box goes back to the last order shown, or to "New" if
                // there was none.
                if (previousId == null)
                {
                    txtOrderId.Text = Strings.New;
                }
                else
                {
                    txtOrderId.Text = previousId.ToString();
                    orderId = previousId;
                }
            }
            // Totals are refreshed after both a found and a not-found result. A driver's empty
            // result leaves earlier by its own return.
            UpdateTotals();
            IsBinding = false;
           
        }

        /// <summary>
        /// A linear scan of detailsModel by ProductId. Example: with products 3 and 8 in the grid,
        /// a detail for 5 returns true and one for 8 returns false.
        /// </summary>
        private bool ProductNotInGrid(FoodOrderDetailModel detail)
        {
            foreach (var gridDetail in detailsModel)
            {
                if (gridDetail.ProductId == detail.ProductId)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// With an order, its header fields are bound to the controls. Without one (search mode),
        /// every lookup field is set to null and all bindings are removed, so the next lookup
        /// starts only from what the user picks.
        /// </summary>
        private void BindToModel()
        {
            if (model != null)
            {
                Binder.BindComboEditor(cmbRoute, model, "RouteId");
                Binder.BindTextEditor(txtStatus, model, "Status");
                Binder.BindComboEditor(cmbAccount, model, "AccountId");
                Binder.BindComboEditor(cmbLocation, model, "LocationId");
                Binder.BindUltraCombo(cmbAsset, model, "AssetId");
                Binder.BindTextEditor(txtModelCategory, model, "ModelCategory");
                Binder.BindTextEditor(txtModel, model, "Model");

                // The delivery date is bound last. The date handler exits while IsBinding is set,
                // so binding it does not start a lookup.
                Binder.BindDateTimeEditor(dtpDeliveryDate, model, "DeliveryDate", true);

            }
            else
            {
                // The chained assignment sets all five lookup fields to null in one statement.
                locationId = accountId = assetId = routeId = orderId = null; 

                // The menu is never bound to the model, so it is cleared by selection index rather
                // than by removing bindings.
                cmbMenu.SelectedIndex = -1;
                cmbRoute.DataBindings.Clear();
                txtStatus.DataBindings.Clear();
                cmbAccount.DataBindings.Clear();
                cmbLocation.DataBindings.Clear();
                cmbAsset.DataBindings.Clear();
                txtModelCategory.DataBindings.Clear();
                txtModel.DataBindings.Clear();

                dtpDeliveryDate.DataBindings.Clear();


            }
        }

        private void SetDataSource()
        {
            // Rows with ProductId 0 or less are dropped. For an existing order only rows with an
            // OrderQty are kept, while a new order shows every product so quantities can be
            // entered. Each row is copied so that grid edits change the copies, and SaveRecord
            // then hands these copies back to the model.
            detailsModel =
                new BindingList<FoodOrderDetailModel>( model.Details.Where(d => d.ProductId > 0 && (createdNew || d.OrderQty.HasValue)).Select(d => new FoodOrderDetailModel
                {
                    AssetId = d.AssetId,
                    FoodOrderId = d.FoodOrderId.GetValueOrDefault(),
                    DeliveryDate = d.DeliveryDate,
                    ProductId = d.ProductId,
                    LocationDescription = model.Location,
                    Group=d.Group,
                    Number = d.Number,
                    Product = d.Product,
                    Price = d.Price,
                    LastQty3 = d.LastQty3,
                    Waste3 = d.Waste3,
                    Sales3 = d.Sales3,
                    LastQty2 = d.LastQty2,
                    Waste2 = d.Waste2,
                    Sales2 = d.Sales2,
                    LastQty1 = d.LastQty1,
                    Waste1 = d.Waste1,
                    Sales1 = d.Sales1, 
                    AverageWaste=d.AverageWaste,
                    AverageSales=d.AverageSales,
                    EndQty=d.EndQty,
                    OrderQty = d.OrderQty,
                    AdjustedQty = d.AdjustedQty,
                    ManufacturedQty = d.ManufacturedQty,
                    NeedToSave=d.NeedToSave,
                    IsNew=d.IsNew,
                    Par=d.Par
                }).ToList());
            // Example: details with ProductId 0, 4 and 9, where only 4 has an OrderQty, give rows
            // 4 and 9 on a new order and just 4 on a saved one. Every copy takes model.Location,
            // and a null FoodOrderId becomes 0. Assigning the new list rebinds the grid.
            gridOrderDetails.DataSource = detailsModel;
            // The group headers read the order's dates and statuses, so they are rebuilt for each
            // newly bound order.
            if (orderByMachine)
                BindGroupHeaders();
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Enter runs LoadOrder only when the box has text. LoadOrder itself treats the "New" text
        /// as a request for a new order.
        /// </summary>
        private void txtOrderId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtOrderId.TextLength > 0)
                    LoadOrder();
            }
        }

        /// <summary>
        /// Selecting all on entry means a typed ID replaces the previous one.
        /// </summary>
        private void txtOrderId_Enter(object sender, EventArgs e)
        {
            txtOrderId.SelectAll();
        }

        /// <summary>
        /// The print form gets the current model and opens without blocking, as a child of the same
        /// MDI parent.
        /// </summary>
        private void printButton_Click(object sender, EventArgs e)
        {
            var printForm = new FoodOrdersPrintForm(model) { MdiParent = MdiParent };
            printForm.Show();

        }

        /// <summary>
        /// The IsBinding check stops the date written by binding during a load from starting
        /// another lookup.
        /// </summary>
        private void dtpDeliveryDate_ValueChanged(object sender, EventArgs e)
        {
            if (IsBinding)
                return;
            // On a saved order opened by ID or route, changing the date only moves the form into
            // edit mode. Otherwise the date is part of the search and a new lookup is run.
            if(!orderByMachine && model !=null && model.FoodOrderId != 0)
            {
                EnterEditMode();
            }
            else
            {
                // For route lookups, and for account lookups that do not order by machine, any
                // earlier machine is forgotten so the new date does not reload that machine's
                // order.
                if (isRouteDriver || (orderType != FoodOrderType.ByMachine && orderType != FoodOrderType.ByMachineAndAccount) &&
                       !(orderType == FoodOrderType.ByAccount && cmbAccount.SelectedItem != null && cmbAccount.OrderFoodByMachine))
                    assetId = null;

                // Example: a driver ordering by machine changes the date. assetId is cleared, and
                // with no menu CheckCriteriaAndLoad refills the machine summary instead of loading
                // an order.
                CheckCriteriaAndLoad(); 
            }
        }

        /// <summary>
        /// While the menu is hidden, menuId is forced to null and no lookup starts, so a menu left
        /// in the combo is never sent with a machine or account order.
        /// </summary>
        private void cmbMenu_ValueChanged(object sender, EventArgs e)
        {
            if (!cmbMenu.Visible)
            {
                menuId = null;
                return;
            }
            if (cmbMenu.SelectedItem != null)
                menuId = cmbMenu.MenuId;
            else
                menuId = null;
            // A menu set during binding is stored but does not start a lookup.
            if (!IsBinding)
                CheckCriteriaAndLoad();
        }
        /// <summary>
        /// All automatic lookups go through here: the date, menu, route, location and machine
        /// handlers and LoadOrderForMachine. It first checks the cutoff, then checks that the
        /// selections the current orderType needs are all present, and only then calls LoadOrder or
        /// fills the summary grid.
        /// </summary>
        private void CheckCriteriaAndLoad()
        {
            if (IsBinding)
                return;
            // Every automatic lookup stops here when the delivery date falls before the cutoff.
            // IsPastCutoffDate only applies to route drivers, so other users are never stopped by
            // it.
            if (IsPastCutoffDate())
            {
                // The message shows the date from CutoffDate. That method's order of sources
                // differs from the route-first check in IsPastCutoffDate.
                var cutoffDate = CutoffDate();
                string msg = string.Format(Strings.InvalidDateCutoffDate, cutoffDate.ToShortDateString());
                MessageBox.Show(this, msg, Strings.InvalidDate, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            switch (orderType)
            {
                case FoodOrderType.ByRoute:
                    // A route lookup needs a route, a date, and either a menu or a machine. A
                    // route driver ordering by machine goes on only once a machine is picked;
                    // until then the summary list below is loaded instead.
                    if (cmbRoute.SelectedItem != null && dtpDeliveryDate.Value != null && (cmbMenu.SelectedItem != null || assetId != null))
                    {
                        // Example: a driver with orderByMachine and no machine yet does not load
                        // an order and falls through to the summary list. A non-driver with a
                        // route, a date and a menu loads at once.
                        if (!isRouteDriver ||  !orderByMachine|| assetId !=null)
                        {
                            LoadOrder();
                            return;
                        }
                    }
                    // This fills the driver's machine list for the route and date. Only orders
                    // with a machine are shown, and picking a row then loads that machine's order
                    // through LoadOrderForMachine.
                    if (cmbRoute.SelectedItem != null && dtpDeliveryDate.Value != null && isRouteDriver && orderByMachine)
                    {          
                        ClientProxy.TryCatch(() =>
                        {
                            // The call uses the selected route and the delivery date, given once
                            // for each end of the date range.
                            foodOrders = ClientProxy.Instance.GetDriverFoodOrders(0, cmbRoute.RouteId, 0, dtpDeliveryDate.Date,  dtpDeliveryDate.Date, true, true, false);
                            gridSummary.DataSource=foodOrders.Orders.Where(o => o.AssetId != null).ToList();

                        }, Cursor, "Error loading process food orders");

                    }
                    break;
                case FoodOrderType.ByAccount:
                case FoodOrderType.ByMachineAndAccount:
                    // An account lookup also needs a location, unless the account has no locations
                    // at all. If the account orders food by machine, a machine must be picked as
                    // well.
                    if (cmbAccount.SelectedItem != null && (cmbLocation.SelectedItem != null || !cmbLocation.HasItems) && (!cmbAccount.OrderFoodByMachine || cmbAsset.SelectedRow != null) && dtpDeliveryDate.Value != null)
                        LoadOrder();
                    break;
                // A machine lookup needs only a machine and a date; the route is not checked here.
                case FoodOrderType.ByMachine:
                    if (cmbAsset.SelectedRow != null && dtpDeliveryDate.Value != null)
                        LoadOrder();
                    break;
                default:
                    // Every FoodOrderType the form can switch to is handled above, so any other
                    // value is a programming error and not a user input.
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// SetupView sets visibility first, then every selector is opened or locked again by
        /// whether the loaded order is new. The grid and print button are turned on, and the delete
        /// button is worked out after the base call.
        /// </summary>
        protected override void EnterViewMode()
        {         
            SetupView();
            // The grid is turned on here for every loaded order. LoadOrderForMachine turns it off
            // again afterwards for summary rows that cannot be edited.
            gridOrderDetails.Enabled = true;
            printButton.Enabled = true;

            // With no model, model?.FoodOrderId is null and null == 0 is false, so a form without
            // an order counts as not new and its selectors stay locked.
            var isNew = model?.FoodOrderId == 0;
            // New orders, meaning a FoodOrderId of 0, keep their selectors open. A saved order
            // locks them, so it can only be changed in its quantities or its date (date for
            // drivers only).
            EnableComboBox(cmbRoute, !isRouteDriver & isNew && orderType == FoodOrderType.ByRoute);
            EnableComboBox(cmbAccount, isNew && (orderType == FoodOrderType.ByAccount || orderType == FoodOrderType.ByMachineAndAccount));
            EnableComboBox(cmbAsset, isNew &&  (orderType == FoodOrderType.ByMachine || orderType == FoodOrderType.ByMachineAndAccount));
            EnableComboBox(cmbLocation, isNew && (orderType == FoodOrderType.ByAccount || orderType == FoodOrderType.ByMachineAndAccount) && cmbAccount.SelectedItem != null);
            // Example: a driver ordering by route keeps the menu open on a saved order as long as
            // a route is selected, while a non-driver's saved route order locks it.
            EnableComboBox(cmbMenu, (isNew && orderType == FoodOrderType.ByRoute || isRouteDriver && !orderByMachine) && cmbRoute.SelectedItem != null);
            EnabledDateTimePicker(dtpDeliveryDate, isNew || isRouteDriver);
            // The order ID box is only open for non-drivers looking at a saved order, so a
            // half-set-up new order is not thrown away by a lookup.
            txtOrderId.Enabled = !isRouteDriver && !isNew;

            base.EnterViewMode();
            // Set after the base call, with the loaded order's route, account and machine now
            // selected for IsPastCutoffDate to check.
            DeleteButtonEnabled = Security.HasPermission(Permission.AllowToDeleteAFoodOrder) && !IsPastCutoffDate();
        }
        /// <summary>
        /// Where the cutoff date comes from, first match wins: the menu's earliest order date when
        /// a route and menu are chosen, then the account's cutoff, then the machine's. Without any
        /// of these it falls back to today. Only the time part is dropped.
        /// </summary>
        public DateTime CutoffDate()
        {
            if (cmbRoute.SelectedItem != null && cmbMenu.SelectedItem != null)
                return cmbMenu.EarliestFoodOrderDate.Date;
            if (cmbAccount.SelectedItem != null)
            {
                if (cmbAccount.FoodOrderCutoffDate != null) 
                    return cmbAccount.FoodOrderCutoffDate.Value.Date;
            }
            // An AssetId above 0 counts as a selected machine. With none of the three sources the
            // cutoff is today, time part dropped.
            if (cmbAsset.AssetId > 0)
            {
                if (cmbAsset.FoodOrderCutoffDate != null) 
                    return cmbAsset.FoodOrderCutoffDate.Value.Date;
            }
            return DateTime.Now.Date;
        }
        /// <summary>
        /// This applies only to route drivers: the delivery date is checked against the route, then
        /// the account, then the machine cutoff, and the first one that falls after the date blocks
        /// the order. For a machine the answer is final, even if it says false. Other users always
        /// get false.
        /// </summary>
        public bool IsPastCutoffDate()
        {
            if (isRouteDriver)
            {
                if (cmbRoute.SelectedItem != null)
                {
                    // Example: a delivery date one day before the route's cutoff returns true. An
                    // equal date returns false, because the test is a strict less-than on the date
                    // parts.
                    if (cmbRoute.FoodOrderCutoffDate != null && dtpDeliveryDate.Date < cmbRoute.FoodOrderCutoffDate.Value.Date)
                        return true;
                }
                if (cmbAccount.SelectedItem != null)
                {
                    if (cmbAccount.FoodOrderCutoffDate != null && dtpDeliveryDate.Date < cmbAccount.FoodOrderCutoffDate.Value.Date)
                        return true;
                }
                if (cmbAsset.AssetId > 0)
                {
                    if (cmbAsset.FoodOrderCutoffDate != null)
                        return dtpDeliveryDate.Date < cmbAsset.FoodOrderCutoffDate.Value.Date;
                }
            }
            return false;
        }
        #endregion

        #region Override
        protected override void EnterEditMode()
        {
            // Deleted or received orders, and orders past the cutoff, are never edited. Instead
            // the order ID box is enabled so another order can be opened. The IsBinding check
            // stops programmatic value changes during loading from starting an edit.
            if (IsBinding ||
                ((model != null && (model.FoodOrderStatusId == (int)FoodOrderModel.OrderStatus.Deleted || model.FoodOrderStatusId == (int)FoodOrderModel.OrderStatus.Received)) || IsPastCutoffDate()))
            {
                txtOrderId.Enabled = true;
                return; 
            }
            // On entry, the box shows the order being edited, or "New" when there is no ID yet.
            if (orderId != null)
                txtOrderId.Text = orderId.ToString();
            else
                txtOrderId.Text = Strings.New;

            // While editing, every selector is locked so the order being edited cannot be swapped
            // for another one under the user.
            EnabledDateTimePicker(dtpDeliveryDate, false);
            txtOrderId.Enabled = false;
            printButton.Enabled = false;

            // An existing order changes to Modified as soon as editing starts. A new order keeps
            // the status the service gave it.
            if (!createdNew) 
                model.FoodOrderStatusId = (int)FoodOrderModel.OrderStatus.Modified;

            EnableComboBox(cmbAccount, false);
            EnableComboBox(cmbRoute, false);
            EnableComboBox(cmbAsset, false);
            EnableComboBox(cmbLocation, false);
            EnableComboBox(cmbMenu, false);

            // The base edit mode runs last, after status and locks are set.
            base.EnterEditMode();
        }

        protected override void EnterSearchMode()
        {
            // IsBinding stays true while the selectors are cleared so that their ValueChanged
            // handlers do not start lookups halfway through the reset.
            IsBinding = true;
            model = null;

            BindToModel();
            // A route driver keeps the route and other selections given when the form opened; only
            // the order and the grid are cleared.
            if (!isRouteDriver)
            {
                cmbAccount.Value = null;
                cmbLocation.Value = null;
                cmbRoute.Value = null;
                cmbAsset.Value = null;
                cmbMenu.Value = null;
            }
            // The model, category and status boxes are emptied directly, since the bindings were
            // just removed.
            ClearMachineInfo();

            dtpDeliveryDate.Value = null;
            // The date is made empty and nullable, so every lookup fails its date check until a
            // date is picked.
            dtpDeliveryDate.Nullable = true;
            // The date can only be picked when there is something to look up: a new order, a known
            // order ID, or a route driver.
            EnabledDateTimePicker(dtpDeliveryDate, createdNew || orderId !=null || isRouteDriver);

            txtOrderId.Text = string.Empty;
            if(isRouteDriver)
            {
                txtOrderId.Enabled = false;
                EnableComboBox(cmbRoute, false);
                // A driver keeps the route fixed but may pick a machine when ordering by machine.
                EnableComboBox(cmbAsset, orderByMachine);

            }
            else txtOrderId.Enabled = isUser;

            // IsBinding is cleared once the selectors are reset, so picks made from now on start
            // lookups.
            IsBinding = false;

            // The grid is emptied and disabled, and printing is off, until an order is loaded.
            gridOrderDetails.DataSource = null;
            gridOrderDetails.Enabled = false;
            printButton.Enabled = false;
            base.EnterSearchMode();
        }

        /// <summary>
        /// Only Yes goes on; No and Cancel leave the order as it is. Nothing happens without a
        /// loaded model.
        /// </summary>
        protected override void DeleteRecord()
        {
            if (model != null)
            {
               
                if (MessageBox.Show(this, Strings.FoodOrder_Delete, Strings.ConfirmDeletion, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Deleting is a save with the Deleted status, not a removal. With a driver
                    // summary row active, that row goes back to having no order and the machine's
                    // order is reloaded as a new one; otherwise the form closes.
                    model.FoodOrderStatusId = (int) FoodOrderModel.OrderStatus.Deleted;
                    // The Deleted status set above is part of the model this save sends.
                    OnSave();
                    if (gridSummary.ActiveRow != null)
                    {
                        (gridSummary.ActiveRow.ListObject as FoodOrderModel).FoodOrderId = null;
                        // The summary row is reloaded and redrawn so its FoodOrderId, now null,
                        // shows. gridSummary_InitializeRow colours rows by that ID.
                        gridSummary.ActiveRow.Refresh(RefreshRow.ReloadData);
                        gridSummary.ActiveRow.Refresh(RefreshRow.RefreshDisplay);
                        // With the row's ID now null, the machine's order is looked up again and
                        // comes back as a new one.
                        LoadOrderForMachine();
                    }
                    else
                        Close();
                }
     
            }
        }
        
        protected override void SaveRecord()
        {
            // Pending edits to the bound header controls are committed first, or the last typed
            // value would be left out of the model that gets sent.
            BindingContext[model].EndCurrentEdit();
            // Detail rows sent are the grid's copies, including rows added through the add row or
            // the product search.
            model.Details = detailsModel;

            // A machine-only order is saved with no account or location, even if the selectors
            // still hold one.
            if(orderType==FoodOrderType.ByMachine)
            {
                model.AccountId = null;
                model.LocationId = null;
            }

            // The service returns the order's ID. The summary row takes it so that row shows as
            // ordered. A driver working by route is finished after one save and the form closes;
            // otherwise the saved order is loaded again to show what the server stored.
            orderId= ClientProxy.Instance.SaveFoodOrder(model, isRouteDriver); 
            // The returned ID is shown at once. LoadOrder later reads it back from this box to
            // reload the saved order.
            txtOrderId.Text = orderId.Value.ToString();
            if (gridSummary.ActiveRow != null)
            {
                (gridSummary.ActiveRow.ListObject as FoodOrderModel).FoodOrderId = orderId.Value;
                gridSummary.ActiveRow.Refresh(RefreshRow.ReloadData);
                gridSummary.ActiveRow.Refresh(RefreshRow.RefreshDisplay);
            }
            if(isRouteDriver && !orderByMachine)
            {
                ShouldClose = true;
                return;
            }
            // createdNew is cleared before the reload so later edits mark the order as Modified
            // and rows without an OrderQty are filtered out.
            createdNew = false;
            // The reload reads the ID from txtOrderId and rebinds the order as the server now
            // holds it.
            LoadOrder();
        }
        /// <summary>
        /// As after a save, a driver ordering by route leaves the form once the edit is cancelled.
        /// </summary>
        protected override void CancelRecord()
        {
            base.CancelRecord();
            if (isRouteDriver && !orderByMachine)
                Close();
        }

        protected override void OnAudit()
        {
            // A model with a saved ID is needed here, since Value throws on a null FoodOrderId.
            ShowAuditHistory("FoodOrder", model.FoodOrderId.Value);
        }
        #endregion

        /// <summary>
        /// The summary keeps the order ID, account, location, machine and Editable columns.
        /// Editable stays in the band but hidden, because gridSummary_AfterRowActivate and
        /// LoadOrderForMachine read its cell.
        /// </summary>
        private void gridSummary_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            GridHelper.KeepNamedColumnsInBand(band, new string[] { "FoodOrderId", "AccountName", "Location", "AssetNumber", "Editable" });
            GridHelper.RenameColumn(band, "FoodOrderId", "Order ID");
            GridHelper.RenameColumn(band, "AccountName", "Account");
            GridHelper.RenameColumn(band, "AssetNumber", "Machine");
            GridHelper.HideColumnIfExists(band, "Editable");
            GridHelper.SetColumnFixedWidths(band);
            // After the fixed widths are set, only Location and Account have their minimum and
            // maximum widths reset, so they can size with the grid.
            band.Columns["Location"].ResetMinWidth();
            band.Columns["AccountName"].ResetMinWidth();
            band.Columns["Location"].ResetMaxWidth();
            band.Columns["AccountName"].ResetMaxWidth();

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }
        /// <summary>
        /// Column visibility depends on the form state at the moment the layout is built:
        /// orderByMachine picks the column set, orderId decides the saved-order columns, and
        /// isRouteDriver and orderType decide the rest.
        /// </summary>
        private void gridOrderDetails_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.ColHeaderLines = 1;
            GridHelper.RenameColumn(band, "OrderQty", "Ord. Qty");
            GridHelper.RenameColumn(band, "AdjustedQty", "Adj. Qty");
            GridHelper.RenameColumn(band, "ManufacturedQty", "Mfc. Qty");
            GridHelper.RenameColumn(band, "EndQty", "Curr. Qty");
            // The add row stays fixed at the top of the grid, where new products are entered.
            e.Layout.Override.AllowAddNew=AllowAddNew.FixedAddRowOnTop;

            band.GroupHeaderLines = 1;
            if (orderByMachine)
            {
                GridHelper.KeepNamedColumnsInBand(band, new string[]
                    { "LocationDescription","Group","Number", "Product", 
                        "LastQty3","Waste3", "Sales3",
                        "LastQty2","Waste2", "Sales2",
                        "LastQty1","Waste1", "Sales1",
                        "OrderQty", "AdjustedQty", "Price","TotalPrice",
                        "AverageWaste","AverageSales","EndQty", 
                        "Par"
                    });
                    // Group headers need the columns kept just above, Par and TotalPrice among
                    // them, since BindGroupHeaders places those by key.
                    BindGroupHeaders();
                    GridHelper.FormatColumn(band, "AverageWaste", "N1");
                    GridHelper.FormatColumn(band, "AverageSales", "N1");
                    band.Override.AllowColMoving = AllowColMoving.NotAllowed;
                    band.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
                    band.Override.AllowGroupMoving = AllowGroupMoving.NotAllowed;
                    band.Override.AllowGroupSwapping = AllowGroupSwapping.NotAllowed;
            }
            
            else
            {
                GridHelper.KeepNamedColumnsInBand(band, new string[]
                    { "LocationDescription", "Group","Number", "Product", "OrderQty", "AdjustedQty", "ManufacturedQty", "Price", "TotalPrice","Par" });

            }


            // Adjusted, manufactured and total columns only matter once an order is saved, so they
            // are hidden while orderId is null or 0.
            if (orderId == null || orderId == 0)
            {
                GridHelper.HideColumn(band, "AdjustedQty");
                GridHelper.HideColumn(band, "ManufacturedQty");
                GridHelper.HideColumn(band, "TotalPrice");
      
            }
            else
            {
                GridHelper.ShowColumnIfExists(band, "AdjustedQty");
                GridHelper.ShowColumnIfExists(band, "TotalPrice");
                // Drivers never see the manufactured quantity, even on saved orders.
                if(!isRouteDriver)
                    GridHelper.ShowColumnIfExists(band, "ManufacturedQty");
          
            }


            // Par shows for drivers and for machine or account orders. The location column shows
            // only for route orders seen by office users.
            if (isRouteDriver || (orderType != FoodOrderType.ByRoute))
            {
                GridHelper.HideColumnIfExists(band, "LocationDescription");
                GridHelper.ShowColumnIfExists(band, "Par");

            }
            else
            {
                GridHelper.ShowColumnIfExists(band, "LocationDescription");
                GridHelper.HideColumnIfExists(band, "Par");

            }
            // This runs after the saved-order block. For drivers it hides the TotalPrice shown
            // there, and for others it shows TotalPrice even on unsaved orders.
            if (isRouteDriver)
                GridHelper.HideColumnIfExists(band, "TotalPrice");
            else
                GridHelper.ShowColumnIfExists(band, "TotalPrice");

            // Price and TotalPrice use the "F" fixed-point format.
            GridHelper.FormatColumn(band, "Price", "F");
            GridHelper.FormatColumn(band, "TotalPrice", "F");
            GridHelper.RenameColumn(band, "TotalPrice", "Total Price");
            GridHelper.RenameColumn(band, "LocationDescription", "Location");

            GridHelper.ShowGridTotals(gridOrderDetails, false);
            // The totals helper also adds a sum under Price, which is taken away here since a sum
            // of unit prices means nothing.
            band.Summaries.Remove(band.Summaries["Price"]);
            // Product alone has its width limits reset after fixed widths, so it takes the spare
            // width.
            GridHelper.SetColumnFixedWidths(band);
            band.Columns["Product"].ResetMinWidth();
            band.Columns["Product"].ResetMaxWidth();
            // Alignment and auto-sizing come last, once the visible columns are final.
            GridHelper.FormatGridAlignment(gridOrderDetails);
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);

        }

        /// <summary>
        /// Builds the two-level headers for per-machine orders: each of the three earlier orders
        /// gets a date over its status, above its quantity, waste and sales columns. Then come the
        /// daily averages, and the next scheduled date over the sales-days count above the current
        /// and ordered quantities. Groups are cleared first so running this again does not add them
        /// twice.
        /// </summary>
        private void BindGroupHeaders()
        {
            // The order's history dates and statuses are read from model directly, so this needs a
            // loaded order. Both callers run it only with orderByMachine set.
            var band = gridOrderDetails.DisplayLayout.Bands[0];
            band.Groups.Clear();
            // GroupLayout is what lets columns and groups nest through the ParentGroup settings
            // below.
            band.RowLayoutStyle = RowLayoutStyle.GroupLayout;

            // The Date group over the Status group is the header for the fixed product columns.
            UltraGridGroup g0 = band.Groups.Add("Date", "Date:");
            UltraGridGroup g1 = band.Groups.Add("Status", "Status:");
            band.Groups["Status"].RowLayoutGroupInfo.ParentGroup = g0;
            // Group, Number, Product, Price and Par sit under the Status header.
            band.Columns["Group"].RowLayoutColumnInfo.ParentGroup = g1;
            band.Columns["Number"].RowLayoutColumnInfo.ParentGroup = g1;
            band.Columns["Product"].RowLayoutColumnInfo.ParentGroup = g1;
            band.Columns["Price"].RowLayoutColumnInfo.ParentGroup = g1;
            band.Columns["Par"].RowLayoutColumnInfo.ParentGroup = g1;
            // Each history block's columns are renamed to Qty, Waste and Sales, and their group
            // headers carry the date and status.
            GridHelper.RenameColumn(band, "LastQty3", "Qty");
            GridHelper.RenameColumn(band, "Waste3", "Waste");
            GridHelper.RenameColumn(band, "Sales3", "Sales");
            // Without a date the header falls back to a numbered label, and a missing status shows
            // "Unknown". A date is shown as day and short month, for example "05 Mar".
            UltraGridGroup g2 = band.Groups.Add("OrderDate3", model.OrderDate3==null? "Last order 3" : model.OrderDate3.Value.ToString("dd MMM"));
            UltraGridGroup y1 = band.Groups.Add("OrderStatus3", (!string.IsNullOrEmpty(model.OrderStatus3)) ? model.OrderStatus3 : "Unknown");
            band.Groups["OrderStatus3"].RowLayoutGroupInfo.ParentGroup = g2;
            band.Columns["LastQty3"].RowLayoutColumnInfo.ParentGroup = y1;
            band.Columns["Waste3"].RowLayoutColumnInfo.ParentGroup = y1;
            // Waste figures are shown in red in each history block.
            band.Columns["Waste3"].CellAppearance.ForeColor = Color.Red;
            band.Columns["Sales3"].RowLayoutColumnInfo.ParentGroup = y1;
            GridHelper.RenameColumn(band, "LastQty2", "Qty");
            GridHelper.RenameColumn(band, "Waste2", "Waste");
            GridHelper.RenameColumn(band, "Sales2", "Sales");
            UltraGridGroup g3 = band.Groups.Add("OrderDate2", model.OrderDate2==null? "Last order 2" : model.OrderDate2.Value.ToString("dd MMM"));
            UltraGridGroup y2 = band.Groups.Add("OrderStatus2", (!string.IsNullOrEmpty(model.OrderStatus2)) ? model.OrderStatus2 : "Unknown");
            band.Groups["OrderStatus2"].RowLayoutGroupInfo.ParentGroup = g3;
            band.Columns["LastQty2"].RowLayoutColumnInfo.ParentGroup = y2;
            band.Columns["Waste2"].RowLayoutColumnInfo.ParentGroup = y2;
            band.Columns["Waste2"].CellAppearance.ForeColor = Color.Red;
            band.Columns["Sales2"].RowLayoutColumnInfo.ParentGroup = y2;
            GridHelper.RenameColumn(band, "LastQty1", "Qty");
            GridHelper.RenameColumn(band, "Waste1", "Waste");
            GridHelper.RenameColumn(band, "Sales1", "Sales");
            UltraGridGroup g4 = band.Groups.Add("OrderDate1", model.OrderDate1==null? "Last order 1" : model.OrderDate1.Value.ToString("dd MMM"));
            UltraGridGroup y3 = band.Groups.Add("OrderStatus1", (!string.IsNullOrEmpty(model.OrderStatus1)) ? model.OrderStatus1 : "Unknown");
            band.Groups["OrderStatus1"].RowLayoutGroupInfo.ParentGroup = g4;
            band.Columns["LastQty1"].RowLayoutColumnInfo.ParentGroup = y3;
            band.Columns["Waste1"].RowLayoutColumnInfo.ParentGroup = y3;
            band.Columns["Waste1"].CellAppearance.ForeColor = Color.Red;
            band.Columns["Sales1"].RowLayoutColumnInfo.ParentGroup = y3;

            GridHelper.RenameColumn(band, "AverageSales", "Sales");
            GridHelper.RenameColumn(band, "AverageWaste", "Waste");
            UltraGridGroup g5 = band.Groups.Add("Average", "Avg Daily");
            // The SubAverage group has an empty caption and gives the averages the same two header
            // levels as the other blocks.
            UltraGridGroup y4 = band.Groups.Add("SubAverage", string.Empty);
            band.Groups["SubAverage"].RowLayoutGroupInfo.ParentGroup = g5;
            band.Columns["AverageWaste"].RowLayoutColumnInfo.ParentGroup = y4;
            band.Columns["AverageSales"].RowLayoutColumnInfo.ParentGroup = y4;
    

            // With no next date or sales-days count, the header caption is empty.
            UltraGridGroup g6 = band.Groups.Add("NextScheduledDate", (model.NextScheduledDate != null) ? model.NextScheduledDate.Value.ToString("dd MMM") : string.Empty);
            UltraGridGroup y5 = band.Groups.Add("NextSalesDays", (model.NextSalesDays != null) ? model.NextSalesDays.Value.ToString() : string.Empty);
            band.Groups["NextSalesDays"].RowLayoutGroupInfo.ParentGroup = g6;
            // The current, ordered, adjusted, manufactured and total columns all sit under the
            // next-scheduled block.
            band.Columns["EndQty"].RowLayoutColumnInfo.ParentGroup = y5;
            band.Columns["OrderQty"].RowLayoutColumnInfo.ParentGroup = y5;
            band.Columns["AdjustedQty"].RowLayoutColumnInfo.ParentGroup = y5;
            band.Columns["ManufacturedQty"].RowLayoutColumnInfo.ParentGroup = y5;
            band.Columns["TotalPrice"].RowLayoutColumnInfo.ParentGroup = y5;
        }

        private void gridOrderDetails_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {

            // Example: on an unsaved order (orderId null), an existing row accepts only its
            // OrderQty cell. Once saved, only AdjustedQty is accepted.
            string quantityColumn = "AdjustedQty";
            // Quantities go into OrderQty while the order has no ID and into AdjustedQty once it
            // is saved. That one column is the only quantity cell that can be activated.
            if (orderId == null)
                quantityColumn = "OrderQty";
            // On the add row only the product, its number, and the quantity cell can be entered.
            if (e.Cell.Row.IsAddRow)
            {
                // On the add row, any other column is refused before the product checks below.
                if (
                    e.Cell.Column.Key != "Product" &&
                    e.Cell.Column.Key != "Number" &&
                    e.Cell.Column.Key != quantityColumn)
                {
                    e.Cancel = true;
                    return;
                }
                 
            }
            else
            if (e.Cell.Row.IsDataRow &&
                    (e.Cell.Column.Key == "Product" || e.Cell.Column.Key == "Number"))
            {
                // On existing rows the product and number cells stay locked. They only open on
                // rows added in this session or rows that have no product yet.
                var foodOrderDetail = e.Cell.Row.ListObject as FoodOrderDetailModel;

                if (foodOrderDetail.ProductId==0 ||  foodOrderDetail.IsNew)  
                {
                    return;
                }
                e.Cancel = true;
                return;
            }

            else
            if (e.Cell.Row.IsDataRow && e.Cell.Column.Key != quantityColumn && !e.Cell.Row.IsAddRow)
            {
                e.Cancel = true;
            }
        }
        private void gridOrderDetails_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Any cell edit marks the row for saving.
            var foodOrderDetail = e.Cell.Row.ListObject as FoodOrderDetailModel;
            // Any cell change flags the row for saving and puts the form into edit mode.
            foodOrderDetail.NeedToSave = true;
            // Only a Product change fills in the other product fields.
            if (e.Cell.Column.Key == "Product")
            {
                if (foodOrderDetail.IsNew || foodOrderDetail.ProductId==0)
                {
                    // A product chosen on the add row gets its group, number, ID, price and par
                    // from the order's own product list, matched by description. SingleOrDefault
                    // throws if two products share that description.
                    var product = model.Details.SingleOrDefault(m => m.Product == e.Cell.Text) ;
                    if (product != null)
                    {
                        foodOrderDetail.Group = product.Group;
                        foodOrderDetail.Number = product.Number;
                        foodOrderDetail.ProductId = product.ProductId;
                        foodOrderDetail.Price = product.Price;
                        foodOrderDetail.IsNew = true;
                        foodOrderDetail.Par = product.Par;
                    }
                }


            }

            // Totals are refreshed before edit mode. EnterEditMode returns early while binding or
            // for locked orders, so the edit is recorded but the selectors stay as they are.
            UpdateTotals();
            EnterEditMode();
      
      
        }
        /// <summary>
        /// Key handling is left to the shared grid helper.
        /// </summary>
        private void gridOrderDetails_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridOrderDetails, sender, e);
        }

        private void gridOrderDetails_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            // Leaving edit mode after a real pick writes the chosen value to the cell before focus
            // moves.
            if (e.Cell.ValueList != null && e.Cell.ValueList.SelectedItemIndex >= 0)
                gridOrderDetails.PerformAction(UltraGridAction.ExitEditMode); 
            // The row index is taken before the product search can remove and add the row again.
            var rowindex = gridOrderDetails.ActiveRow.Index;
            // Same quantity-column rule as gridOrderDetails_BeforeCellActivate.
            string quantityColumn = "AdjustedQty";
            if (orderId == null)
                quantityColumn = "OrderQty";
            var foodOrderDetail = e.Cell.Row.ListObject as FoodOrderDetailModel;
            // Choosing the "Other..." entry opens a product search. The row is removed from the
            // list first and only added back when a product is picked, so cancelling the search
            // discards the row.
            if (e.Cell.Text.Contains("Other..."))
            {
                var productSearchForm = new ProductSearchForm("", true, false);
                var result = productSearchForm.ShowDialog(this);
                detailsModel.Remove(foodOrderDetail);
                if (result == DialogResult.OK)
                {
                    // The picked product's fields are read by the column names Id, Description,
                    // Number, Group and Price.
                    var productRow = productSearchForm.SelectedRecord.Row;

                    if (productRow != null)
                    {
                        foodOrderDetail.ProductId = productRow.Field<int>("Id");
                        foodOrderDetail.Product = productRow.Field<string>("Description");
                        foodOrderDetail.Number = productRow.Field<string>("Number");
                        foodOrderDetail.Group = productRow.Field<string>("Group");
                        foodOrderDetail.Price = productRow.Field<decimal?>("Price");
                        // The row is added again at the end of the list with the picked product.
                        detailsModel.Add(foodOrderDetail);
                        // When the picked product is the only row, the cell value is set and edit
                        // mode is left by hand so the add row holds its display value.
                        if (detailsModel.Count == 1)
                        {
                            e.Cell.Value = foodOrderDetail.Product;
                            gridOrderDetails.PerformAction(UltraGridAction.ExitEditMode);
                        }
                        gridOrderDetails.Refresh();
                        // The row at the index captured before the search is made active again.
                        gridOrderDetails.ActiveRow = gridOrderDetails.Rows[rowindex];
                    }
                }
                // The search dialog is disposed whether or not a product was picked.
                productSearchForm.Dispose();

              }
            // After the drop-down closes, focus moves to the quantity cell of the same row so the
            // amount can be typed next.
            if (gridOrderDetails.ActiveRow != null)
            {
                gridOrderDetails.ActiveCell = gridOrderDetails.ActiveRow.Cells[quantityColumn];
                gridOrderDetails.PerformAction(UltraGridAction.EnterEditMode); 
            }


        }

        /// <summary>
        /// Only Product changes are checked: a name already on another row, or an edit on a row
        /// with no detail object, is refused.
        /// </summary>
        private void gridOrderDetails_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            bool cancelChange = false;
            string cellStringValue = null;
            // A value that is not a string leaves cellStringValue null, so it matches no product
            // name.
            if (e.NewValue is string)
                cellStringValue = (string)e.NewValue;

            // Example: with rows "Tea" and "Cake", choosing "Cake" on the "Tea" row matches the
            // other row, so the warning shows and the change is cancelled.
            if (e.Cell.Column.Key == "Product")
            {

                var foodOrderDetail = e.Cell.Row.ListObject as FoodOrderDetailModel;
                if (foodOrderDetail != null)
                {
                    // A product already on another row of the order is rejected, so each product
                    // appears at most once.
                    if (detailsModel.Any(dm => dm.Product == cellStringValue && foodOrderDetail != dm))
                    {
                        MessageBox.Show(this,Strings.DuplicateID, Strings.Duplicate, MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        cancelChange = true;
                    }
                }
                else
                {
                    // A value that does not map to a detail row is refused. The message is skipped
                    // for an empty value so clearing the cell shows no warning.
                    if (!string.IsNullOrEmpty(cellStringValue))
                        MessageBox.Show(this,Strings.ProductNotFound, Strings.InvalidProduct, MessageBoxButtons.OK, MessageBoxIcon.Warning);
   
                    cancelChange = true;
                }
            }
            e.Cancel = cancelChange;
        }

        private void gridOrderDetails_CellDataError(object sender, CellDataErrorEventArgs e)
        {
            // Only the product column stays in edit mode after a conversion error; other columns
            // drop the bad value and leave edit mode.
            if (gridOrderDetails.ActiveCell.Column.Key == "Product")
            {

                MessageBox.Show(this,Strings.ProductNotFound, Strings.InvalidProduct, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.StayInEditMode = true;
            }

            else
                e.StayInEditMode = false;

        }


        /// <summary>
        /// While the account combo is hidden its changes are ignored, so a route or machine order
        /// never picks up an account.
        /// </summary>
        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            if (!cmbAccount.Visible)
                return;
            if (cmbAccount.SelectedItem != null)
                accountId = (int)cmbAccount.Value;
            else
                accountId = null;

            if (cmbAccount.SelectedItem != null)
            {
                // A selected account loads its locations, then sets the route from the account.
                ClientProxy.TryCatch(LoadLocations, Cursor, Strings.ErrorLoadingLocations);
                EnableComboBox(cmbLocation, true);
                // The account sets the route, which in turn loads machines or menus through
                // cmbRoute_ValueChanged.
                cmbRoute.Value = cmbAccount.RouteId;

                // The machine selectors are shown for a by-machine account. The machine list
                // itself is loaded when the location changes, through cmbLocation_ValueChanged.
                if(cmbAccount.OrderFoodByMachine)
                {
                    EnableAssetSelection(true);


                }
  
            }
            else
            {
                // Clearing the account empties the location and the route and hides the machine
                // selectors.
                EnableComboBox(cmbLocation,false);
                cmbLocation.Value = null;
                cmbRoute.Value = null;
                EnableAssetSelection(false);
            }

        }

        /// <summary>
        /// The machine combo and its model and category boxes are shown or hidden together.
        /// cmbAsset_ValueChanged ignores changes while the combo is hidden.
        /// </summary>
        public void EnableAssetSelection(bool enable)
        {
            lblAsset.Visible = enable;
            cmbAsset.Visible = enable;

            lblCategory.Visible = enable;
            txtModelCategory.Visible = enable;
            lblModel.Visible = enable;
            txtModel.Visible = enable;
        }

        /// <summary>
        /// Every selected route is stored in routeId before choosing the follow-up step by
        /// orderType.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
     
        {
            // In machine mode, choosing a route loads that route's machines. In route mode it
            // loads the route's menus. Any other type goes straight to a lookup.
            if (cmbRoute.SelectedItem != null)
            {
                routeId = cmbRoute.RouteId;

                if (orderType == FoodOrderType.ByMachine)
                {
                    ClientProxy.TryCatch(LoadMachines, Cursor, Strings.ErrorLoadingAssets);
                }
                else if (orderType == FoodOrderType.ByRoute)
                {
                    // Menus are loaded for the selected route's ID, and the menu combo is opened
                    // so one can be picked.
                    cmbMenu.Load(false, false, null, (int)cmbRoute.Value, false);
                    EnableComboBox(cmbMenu, true);
                }
                else if (!IsBinding)
                    CheckCriteriaAndLoad();
            }
            else
            {
                // With no route, everything that depends on it is cleared and disabled.
                routeId = null;
                EnableComboBox(cmbAsset, false);
                EnableComboBox(cmbMenu, false);
                ClearMachineInfo();
                cmbAsset.Value = null;
                cmbMenu.Value = null;
            }

        }
        /// <summary>
        /// The type dialog picks the kind of new order. Cancelling leaves the form as it was, and
        /// the dialog is disposed in both cases.
        /// </summary>
        protected override void OnNew()
        {
            FoodOrderTypeDialog typeDialog = new FoodOrderTypeDialog();
            if (typeDialog.ShowDialog() == DialogResult.OK)
            {
                createdNew = true;
                orderType = typeDialog.OrderType;
                // For an account order the account list is loaded only if it has no data source
                // yet.
                if (orderType == FoodOrderType.ByAccount)
                {
                    if (cmbAccount.DataSource == null)
                    {
                        cmbAccount.Value = null;
                        ClientProxy.TryCatch(LoadAccounts, Cursor, Strings.ErrorLoadingAccounts);
                     }
                }
                // A machine order always uses the per-machine grid layout with sales history.
                if (orderType == FoodOrderType.ByMachine)
                    orderByMachine = true;
                // SetupView runs with createdNew already true, so the route and menu can be opened
                // before search mode clears the selectors.
                SetupView();
                EnterSearchMode();
                UpdateTotals();
            }
            typeDialog.Dispose();
        }

      

        /// <summary>
        /// While the machine combo is hidden, assetId keeps whatever the constructor or a summary
        /// row gave it.
        /// </summary>
        private void cmbAsset_ValueChanged(object sender, EventArgs e)
        {
            if (!cmbAsset.Visible)
                return;
            // An unselected machine clears assetId, so the criteria check stops until a machine is
            // picked.
            if (cmbAsset.SelectedRow != null)
                assetId = cmbAsset.AssetId;
            else
                assetId = null;
            if(!IsBinding)
                CheckCriteriaAndLoad();
        }

        /// <summary>
        /// Hidden location changes are ignored. The combo can also be visible but read-only on
        /// route or machine orders that carry a location.
        /// </summary>
        private void cmbLocation_ValueChanged(object sender, EventArgs e)
        {
            if (!cmbLocation.Visible)
                return;
            if (cmbLocation.SelectedItem != null)
                locationId = cmbLocation.SelectedLocation.Id;
            else
                locationId = null;
            // For accounts that order food by machine, a location change reloads the machine list
            // and waits for a machine to be picked before any lookup.
            if(cmbAccount.OrderFoodByMachine)
            {
                // The machine list is reloaded for the new location without a lookup; picking a
                // machine then starts one through cmbAsset_ValueChanged.
                ClientProxy.TryCatch(LoadMachines, Cursor, Strings.ErrorLoadingAssets);

            }
            else if (!IsBinding)
                CheckCriteriaAndLoad();
        }

        /// <summary>
        /// Activating a summary row loads that machine's order only when the form works by machine.
        /// </summary>
        private void gridSummary_AfterRowActivate(object sender, EventArgs e)
        {
            
            if (gridSummary.ActiveRow != null)
            {
                if (orderByMachine)
                {
                    // Orders that cannot be edited are still loaded for viewing; the warning only
                    // tells the user, and LoadOrderForMachine then disables the grid.
                    if(!(bool)gridSummary.ActiveRow.Cells["Editable"].Value)
                    {
                        MessageBox.Show(this, "This food order is not editable", "You cannot edit this food order, you may still view it", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    LoadOrderForMachine();
                }
            }
        }

        /// <summary>
        /// Empties the model, category and status boxes directly, without changing the model.
        /// </summary>
        private void ClearMachineInfo()
        {
            txtModel.Text=string.Empty;
            txtModelCategory.Text=string.Empty;
            txtStatus.Text=string.Empty;
        }

        /// <summary>
        /// The row's ID is written to txtOrderId because LoadOrder rebuilds orderId from that text.
        /// "New" makes the lookup build a new order for the row's machine.
        /// </summary>
        private void LoadOrderForMachine()
        {
            var activeRow = gridSummary.ActiveRow;
            if (activeRow != null)
            {
                var isEditable = (bool)activeRow.Cells["Editable"].Value;
                var order = activeRow.ListObject as FoodOrderModel;
                // The summary row supplies both the machine and its existing order ID. A null ID
                // makes the lookup build a new order for that machine.
                assetId = order.AssetId;

                orderId = order.FoodOrderId;
                if (orderId !=null)
                   txtOrderId.Text = orderId.ToString();
                else
                     txtOrderId.Text = Strings.New;  
                CheckCriteriaAndLoad();
                // Runs after the load, whose EnterViewMode turned the grid on, so rows that cannot
                // be edited end with the grid disabled but still visible.
                gridOrderDetails.Enabled = isEditable;

            }


        }

     

        private void gridSummary_ClickCell(object sender, ClickCellEventArgs e)
        {
        }

        private void gridSummary_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var order = e.Row.ListObject as FoodOrderModel;

            // Machines that already have an order are tinted green. Orders that cannot be edited
            // show red text whether they are ordered or not.
            if(order.FoodOrderId !=null)
            {
                e.Row.Appearance.BackColor = Color.DarkGray;
                e.Row.Appearance.BackColorAlpha = Alpha.Transparent;
                e.Row.Appearance.AlphaLevel = 30;
                e.Row.Appearance.ForegroundAlpha = Alpha.UseAlphaLevel;
                e.Row.Appearance.BorderAlpha = Alpha.UseAlphaLevel;
                e.Row.Appearance.ThemedElementAlpha = Alpha.UseAlphaLevel;
                e.Row.Appearance.BackColor =Color.Green;
            }
            else
            {
                e.Row.Appearance.ResetBackColor();
            }

            if(!order.Editable)
                e.Row.Appearance.ForeColor = Color.Red;



        }

        /// <summary>
        /// The summary grid is only for choosing a row, so editing and cell activation are always
        /// cancelled.
        /// </summary>
        private void gridSummary_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Refusing activation means no summary cell takes focus, while rows can still be made
        /// active.
        /// </summary>
        private void gridSummary_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            e.Cancel = true;
        }

        private void gridOrderDetails_InitializeRow(object sender, InitializeRowEventArgs e)
        {

            // Only the add row shows drop-down lists for choosing a product. Existing rows show
            // their product as plain text.
            if (e.Row.IsAddRow)
            {
                e.Row.Cells["Product"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                e.Row.Cells["Number"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            }
            else
            {
                e.Row.Cells["Product"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.FormattedText;
                e.Row.Cells["Number"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.FormattedText;
            }
        }

        private void UpdateTotals()
        {
            // Resuming summary updates makes the grid recompute its totals after quantity changes.
            gridOrderDetails.ResumeSummaryUpdates(true);
        }

        private void gridOrderDetails_CellChange(object sender, CellEventArgs e)
        {

        }
        #region Dispose

        /// <summary>
        /// The form's component container is disposed only on an explicit dispose, then the base
        /// form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer Generated Code
        /// <summary>
        /// Builds the controls, the grid appearances and the splitter, and applies the resources.
        /// It also attaches the event handlers for both grids, the combos, the date, the order ID
        /// box and Load, so a handler renamed in the code must be renamed here as well.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodOrderForm));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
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
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            this.txtOrderId = new System.Windows.Forms.TextBox();
            this.lblOrderId = new Infragistics.Win.Misc.UltraLabel();
            this.gridOrderDetails = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtStatus = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblLocation = new Infragistics.Win.Misc.UltraLabel();
            this.lblCategory = new Infragistics.Win.Misc.UltraLabel();
            this.txtModelCategory = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblModel = new Infragistics.Win.Misc.UltraLabel();
            this.txtModel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpDeliveryDate = new Cytatra.VendSys.UserControls.CustomDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbMenu = new Cytatra.VendSys.UserControls.FoodMenuComboBox();
            this.lblMenu = new Infragistics.Win.Misc.UltraLabel();
            this.cmbRoute = new Cytatra.VendSys.UserControls.RouteComboBox();
            this.cmbAccount = new Cytatra.VendSys.UserControls.AccountComboBox();
            this.lblAccount = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAsset = new Cytatra.VendSys.UserControls.AssetComboBox();
            this.lblAsset = new Infragistics.Win.Misc.UltraLabel();
            this.gridSummary = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.cmbLocation = new Cytatra.VendSys.UserControls.LocationComboBox();
            this.splitter = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitter)).BeginInit();
            this.splitter.Panel1.SuspendLayout();
            this.splitter.Panel2.SuspendLayout();
            this.splitter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");

            // 
            // txtOrderId
            // 
            this.txtOrderId.BackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.txtOrderId, "txtOrderId");
            this.txtOrderId.Name = "txtOrderId";
            this.txtOrderId.Enter += new System.EventHandler(this.txtOrderId_Enter);
            this.txtOrderId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderId_KeyDown);
            // 
            // lblOrderId
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblOrderId.Appearance = appearance1;
            resources.ApplyResources(this.lblOrderId, "lblOrderId");
            this.lblOrderId.Name = "lblOrderId";
            // 
            // gridOrderDetails
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridOrderDetails.DisplayLayout.Appearance = appearance2;
            this.gridOrderDetails.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.GroupHeaderLines = 2;
            ultraGridBand1.LevelCount = 2;
            this.gridOrderDetails.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridOrderDetails.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridOrderDetails.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridOrderDetails.DisplayLayout.EmptyRowSettings.ShowEmptyRows = true;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.gridOrderDetails.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridOrderDetails.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.gridOrderDetails.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridOrderDetails.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.gridOrderDetails.DisplayLayout.MaxColScrollRegions = 1;
            this.gridOrderDetails.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridOrderDetails.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridOrderDetails.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.gridOrderDetails.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridOrderDetails.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridOrderDetails.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridOrderDetails.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridOrderDetails.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridOrderDetails.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridOrderDetails.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.gridOrderDetails.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridOrderDetails.DisplayLayout.Override.CellAppearance = appearance9;
            this.gridOrderDetails.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridOrderDetails.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.gridOrderDetails.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            resources.ApplyResources(appearance11, "appearance11");
            this.gridOrderDetails.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.gridOrderDetails.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridOrderDetails.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.gridOrderDetails.DisplayLayout.Override.RowAppearance = appearance12;
            this.gridOrderDetails.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridOrderDetails.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridOrderDetails.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridOrderDetails.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridOrderDetails.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridOrderDetails.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.gridOrderDetails.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridOrderDetails.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.gridOrderDetails.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridOrderDetails.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridOrderDetails, "gridOrderDetails");
            this.gridOrderDetails.Name = "gridOrderDetails";
            this.gridOrderDetails.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridOrderDetails_AfterCellUpdate);
            this.gridOrderDetails.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridOrderDetails_InitializeLayout);
            this.gridOrderDetails.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridOrderDetails_InitializeRow);
            this.gridOrderDetails.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridOrderDetails_AfterCellListCloseUp);
            this.gridOrderDetails.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridOrderDetails_BeforeCellActivate);
            this.gridOrderDetails.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.gridOrderDetails_BeforeCellUpdate);
            this.gridOrderDetails.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.gridOrderDetails_CellDataError);
            this.gridOrderDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridOrderDetails_KeyDown);
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.ultraLabel2.Appearance = appearance14;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // txtStatus
            // 
            resources.ApplyResources(this.txtStatus, "txtStatus");
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            // 
            // lblLocation
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblLocation.Appearance = appearance15;
            resources.ApplyResources(this.lblLocation, "lblLocation");
            this.lblLocation.Name = "lblLocation";
            // 
            // lblCategory
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblCategory.Appearance = appearance16;
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Name = "lblCategory";
            // 
            // txtModelCategory
            // 
            resources.ApplyResources(this.txtModelCategory, "txtModelCategory");
            this.txtModelCategory.Name = "txtModelCategory";
            this.txtModelCategory.ReadOnly = true;
            // 
            // lblModel
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblModel.Appearance = appearance17;
            resources.ApplyResources(this.lblModel, "lblModel");
            this.lblModel.Name = "lblModel";
            // 
            // txtModel
            // 
            resources.ApplyResources(this.txtModel, "txtModel");
            this.txtModel.Name = "txtModel";
            this.txtModel.ReadOnly = true;
            // 
            // ultraLabel8
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.ultraLabel8.Appearance = appearance18;
            resources.ApplyResources(this.ultraLabel8, "ultraLabel8");
            this.ultraLabel8.Name = "ultraLabel8";
            // 
            // dtpDeliveryDate
            // 
            this.dtpDeliveryDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            resources.ApplyResources(this.dtpDeliveryDate, "dtpDeliveryDate");
            this.dtpDeliveryDate.Name = "dtpDeliveryDate";
            this.dtpDeliveryDate.Value = null;
            this.dtpDeliveryDate.ValueChanged += new System.EventHandler(this.dtpDeliveryDate_ValueChanged);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.ultraLabel1.Appearance = appearance19;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // cmbMenu
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            this.cmbMenu.Appearance = appearance20;
            this.cmbMenu.BackColor = System.Drawing.Color.White;
            this.cmbMenu.IntValue = 0;
            this.cmbMenu.Item = null;
            this.cmbMenu.LoadOnDemand = false;
            resources.ApplyResources(this.cmbMenu, "cmbMenu");
            this.cmbMenu.Name = "cmbMenu";
            this.cmbMenu.ValueChanged += new System.EventHandler(this.cmbMenu_ValueChanged);
            // 
            // lblMenu
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.lblMenu.Appearance = appearance21;
            resources.ApplyResources(this.lblMenu, "lblMenu");
            this.lblMenu.Name = "lblMenu";
            // 
            // cmbRoute
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.cmbRoute.Appearance = appearance22;
            this.cmbRoute.BackColor = System.Drawing.Color.White;
            this.cmbRoute.IntValue = 0;
            this.cmbRoute.Item = null;
            this.cmbRoute.LoadOnDemand = false;
            resources.ApplyResources(this.cmbRoute, "cmbRoute");
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.SelectSingleRoute = false;
            this.cmbRoute.ValueChanged += new System.EventHandler(this.cmbRoute_ValueChanged);
            // 
            // cmbAccount
            // 
            appearance23.BackColor = System.Drawing.Color.White;
            this.cmbAccount.Appearance = appearance23;
            this.cmbAccount.BackColor = System.Drawing.Color.White;
            this.cmbAccount.IntValue = 0;
            this.cmbAccount.Item = null;
            this.cmbAccount.LoadOnDemand = false;
            resources.ApplyResources(this.cmbAccount, "cmbAccount");
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.ReadOnly = true;
            this.cmbAccount.ValueChanged += new System.EventHandler(this.cmbAccount_ValueChanged);
            // 
            // lblAccount
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.lblAccount.Appearance = appearance24;
            resources.ApplyResources(this.lblAccount, "lblAccount");
            this.lblAccount.Name = "lblAccount";
            // 
            // cmbAsset
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            this.cmbAsset.Appearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbAsset.DisplayLayout.Appearance = appearance26;
            this.cmbAsset.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbAsset.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.cmbAsset.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbAsset.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.cmbAsset.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbAsset.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbAsset.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbAsset.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.cmbAsset.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbAsset.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbAsset.DisplayLayout.Override.CellAppearance = appearance33;
            this.cmbAsset.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbAsset.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbAsset.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            resources.ApplyResources(appearance35, "appearance35");
            this.cmbAsset.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.cmbAsset.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbAsset.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.cmbAsset.DisplayLayout.Override.RowAppearance = appearance36;
            this.cmbAsset.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbAsset.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.cmbAsset.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbAsset.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbAsset.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.cmbAsset.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbAsset.LoadOnDemand = false;
            resources.ApplyResources(this.cmbAsset, "cmbAsset");
            this.cmbAsset.Name = "cmbAsset";
            this.cmbAsset.ReadOnly = true;
            this.cmbAsset.ValueChanged += new System.EventHandler(this.cmbAsset_ValueChanged);
            // 
            // lblAsset
            // 
            resources.ApplyResources(appearance38, "appearance38");
            this.lblAsset.Appearance = appearance38;
            resources.ApplyResources(this.lblAsset, "lblAsset");
            this.lblAsset.Name = "lblAsset";
            // 
            // gridSummary
            // 
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(241)))));
            appearance39.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridSummary.DisplayLayout.Appearance = appearance39;
            this.gridSummary.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridSummary.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridSummary.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSummary.DisplayLayout.GroupByBox.Appearance = appearance40;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSummary.DisplayLayout.GroupByBox.BandLabelAppearance = appearance41;
            this.gridSummary.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance42.BackColor2 = System.Drawing.SystemColors.Control;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridSummary.DisplayLayout.GroupByBox.PromptAppearance = appearance42;
            this.gridSummary.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSummary.DisplayLayout.MaxRowScrollRegions = 1;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridSummary.DisplayLayout.Override.ActiveCellAppearance = appearance43;
            appearance44.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            this.gridSummary.DisplayLayout.Override.ActiveRowAppearance = appearance44;
            this.gridSummary.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridSummary.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridSummary.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridSummary.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridSummary.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridSummary.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridSummary.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridSummary.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridSummary.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            this.gridSummary.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridSummary.DisplayLayout.Override.CellAppearance = appearance46;
            this.gridSummary.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridSummary.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSummary.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            resources.ApplyResources(appearance48, "appearance48");
            this.gridSummary.DisplayLayout.Override.HeaderAppearance = appearance48;
            this.gridSummary.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridSummary.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            this.gridSummary.DisplayLayout.Override.RowAppearance = appearance49;
            this.gridSummary.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridSummary.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridSummary.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSummary.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSummary.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridSummary.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridSummary.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridSummary.DisplayLayout.Override.TemplateAddRowAppearance = appearance50;
            this.gridSummary.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSummary.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            resources.ApplyResources(this.gridSummary, "gridSummary");
            this.gridSummary.Name = "gridSummary";
            this.gridSummary.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridSummary_InitializeLayout);
            this.gridSummary.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.gridSummary_InitializeRow);
            this.gridSummary.AfterRowActivate += new System.EventHandler(this.gridSummary_AfterRowActivate);
            this.gridSummary.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridSummary_BeforeCellActivate);
            this.gridSummary.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridSummary_BeforeEnterEditMode);
            this.gridSummary.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.gridSummary_ClickCell);
            // 
            // cmbLocation
            // 
            this.cmbLocation.AllowAddNew = true;
            appearance51.BackColor = System.Drawing.Color.White;
            this.cmbLocation.Appearance = appearance51;
            this.cmbLocation.BackColor = System.Drawing.Color.White;
            this.cmbLocation.DisplayMember = "Description";
            this.cmbLocation.IntValue = 0;
            this.cmbLocation.Item = null;
            this.cmbLocation.LoadOnDemand = false;
            resources.ApplyResources(this.cmbLocation, "cmbLocation");
            this.cmbLocation.Name = "cmbLocation";
            this.cmbLocation.ValueMember = "Id";
            this.cmbLocation.ValueChanged += new System.EventHandler(this.cmbLocation_ValueChanged);
            // 
            // splitter
            // 
            resources.ApplyResources(this.splitter, "splitter");
            this.splitter.Name = "splitter";
            // 
            // splitter.Panel1
            // 
            this.splitter.Panel1.Controls.Add(this.gridSummary);
            // 
            // splitter.Panel2
            // 
            this.splitter.Panel2.Controls.Add(this.gridOrderDetails);
            // 
            // FoodOrderForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.cmbLocation);
            this.Controls.Add(this.lblAsset);
            this.Controls.Add(this.cmbAsset);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.cmbAccount);
            this.Controls.Add(this.cmbRoute);
            this.Controls.Add(this.lblMenu);
            this.Controls.Add(this.cmbMenu);
            this.Controls.Add(this.dtpDeliveryDate);
            this.Controls.Add(this.txtStatus);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.txtModelCategory);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.txtOrderId);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.lblOrderId);
            this.DeleteButtonVisible = true;
            this.Name = "FoodOrderForm";
            this.NewButtonEnabled = false;
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.FoodOrderForm_Load);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.lblOrderId, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.txtOrderId, 0);
            this.Controls.SetChildIndex(this.lblLocation, 0);
            this.Controls.SetChildIndex(this.ultraLabel8, 0);
            this.Controls.SetChildIndex(this.lblCategory, 0);
            this.Controls.SetChildIndex(this.lblModel, 0);
            this.Controls.SetChildIndex(this.txtModelCategory, 0);
            this.Controls.SetChildIndex(this.txtModel, 0);
            this.Controls.SetChildIndex(this.txtStatus, 0);
            this.Controls.SetChildIndex(this.dtpDeliveryDate, 0);
            this.Controls.SetChildIndex(this.cmbMenu, 0);
            this.Controls.SetChildIndex(this.lblMenu, 0);
            this.Controls.SetChildIndex(this.cmbRoute, 0);
            this.Controls.SetChildIndex(this.cmbAccount, 0);
            this.Controls.SetChildIndex(this.lblAccount, 0);
            this.Controls.SetChildIndex(this.cmbAsset, 0);
            this.Controls.SetChildIndex(this.lblAsset, 0);
            this.Controls.SetChildIndex(this.cmbLocation, 0);
            this.Controls.SetChildIndex(this.splitter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAsset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocation)).EndInit();
            this.splitter.Panel1.ResumeLayout(false);
            this.splitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitter)).EndInit();
            this.splitter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
