/*
 * Drives the main window from start-up to shutdown. Load creates the search timer, rewrites the
 * updater configuration, shows the login dialog and then hands off to HandleUserLogin.
 * HandleUserLogin either leaves for a newer install or the updater, or finishes setup: it restores
 * window geometry and state from the registry while the settingFormSize flag keeps the Resize and
 * Move handlers from writing. OnEvent receives event-broker notifications, checks permissions and
 * opens the matching screen; where a screen saves data, it sends the result back through the event
 * parameter's callback. The Companies menu is rebuilt from Security.LicensedCompanies and laid out
 * in table columns.
 */
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.UserInterface.Controllers;
using Cytatra.VendSys.UserInterface.Views;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Dynamic;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.VendsysConfig;


namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// The main (MDI) form used in the application.
    /// </summary>
    public partial class MainForm : Form, IEventListener
    {
        #region Private methods

        // Mono raises Load again each time the window is recreated (ShowInTaskbar in
        // HandleUserLogin); the start and the login run once.
        private bool loadStarted;

        /// <summary>
        /// Load runs the whole start-up in order. The updater configuration is fixed first, then
        /// the login dialog is shown, and only then are broker listeners registered. loadStarted is
        /// set before anything that can show a window, so a Load raised again while the login
        /// dialog is open also returns at once.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (loadStarted)
                return;
            loadStarted = true;

            // init timer used for number search delay
            globalSearchTimer = new System.Windows.Forms.Timer();
            // The timer is only created and wired here; nothing in this method starts it.
            globalSearchTimer.Interval = GLOBAL_SEARCH_DELAY;
            globalSearchTimer.Tick += new EventHandler(globalSearchTimer_Tick);

            // This runs before the login so that the updater configuration already holds the
            // current address by the time HandleUserLogin may start the updater.
            FixUpdaterURL();

            this.Icon = AppManager.Application.LargeAppIcon;

            // load list of licensed companies

            Security.LicensedCompanies = configManager.LoadCurrentConfig(Core.Utility.CompanyConfigFilename);

            // show login form

            LoginForm frm = new LoginForm(username, password, trustedConnection, company, ref configManager);
            // On OK, the login has filled Security, and HandleUserLogin reads the user, password
            // and company from there. On any other result the application exits. The registrations
            // below still run in both cases, because Application.Exit does not leave this method.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Passing false makes HandleUserLogin do the first-time work: show the window,
                // load the menus and restore the saved size.
                HandleUserLogin(false);
            }
            else
            {
                ShutdownApplication();
            }

            // register with event broker that VendSys is about to get shutdown

            EventBroker.RegisterListener(this, EventType.VendSysShutdown);

            // and for the events OnEvent opens screens for
            EventBroker.RegisterListener(this, EventType.VendSysFailover, EventType.ViewOrModifyAccount, EventType.ViewOrModifyAsset,
                EventType.ViewOrModifyRoute, EventType.ViewOrModifyWarehouse, EventType.ViewOrModifyCompanyInfo, EventType.EnterServiceCards,
                EventType.ViewOrModifyProduct, EventType.ViewOrModifyRegion, EventType.ViewOrModifyTaxCode, EventType.ViewWarehouseTransaction,
                EventType.EmailCompany, EventType.CreateServiceCall, EventType.ViewOrModifyServiceCall, EventType.QueryCacheCheckHit,
                EventType.ViewAccountImport, EventType.ViewAssetImport, EventType.ViewProductImport, EventType.ViewPurchaseOrderItemsForm,
                EventType.ViewOrModifyWarehouseProduct, EventType.ViewOrModifySupplierProduct, EventType.ViewCashVarianceDetails,
                EventType.ViewRestockForecastDetails, EventType.ViewMachineServiceHistory, EventType.AuditHistory, EventType.ViewOrModifyFoodOrder,
                EventType.ViewOrModifyAccountSource, EventType.ViewOrModifySalesRep, EventType.ViewOrModifyPaymentTerms, EventType.ViewOrModifyRestockPolicy,
                EventType.ViewOrEditConfirmedTransfers, EventType.EditLocation, EventType.ViewOrModifyCommission);
        }

        /// <summary>
        /// The alreadyLoggedIn flag only decides whether the first-time window setup at the end
        /// runs. The version check and the company and culture updates run either way. Returning
        /// early after a version hand-off means none of the later setup runs on an application that
        /// is exiting.
        /// </summary>
        private void HandleUserLogin(bool alreadyLoggedIn)
        {
            // save credentials

            username = Security.User.Username;
            // This copies what the login left in Security back into the fields that MainForm_Load
            // hands to LoginForm.
            password = Security.User.Password;
            company = Security.CompanyName;

            // check if user needs to be upgraded

            if (VersionMismatch())
            {
                // The Version constructor throws if NewVersion is not a valid version string, and
                // that exception leaves this method.
                Version newVersion = new Version(Security.User.NewVersion);

                // look for published version in folder alongside current version

                if (NewVersionExistsLocally(Security.User.NewVersion))
                {
                    // start updated version and shutdown

                    StartVendsysVersion(Security.User.NewVersion);
                    // The other version has been started, so this instance exits, and the return
                    // skips the rest of the login setup.
                    ShutdownApplication();
                    return;
                }
                else
                {
                    // version not here, spawn application updater (which should download published version)
                    // and upgrade to the correct version

                    string updaterPath = "";
                    try
                    {
                        // BaseDirectory normally ends with a separator, so GetParent gives the
                        // application folder itself and .Parent gives the folder above it. For
                        // example, a base of C:\Apps\V\1.2\ yields C:\Apps\V\Updater.exe, the same
                        // folder FixUpdaterURL looks in.
                        DirectoryInfo parentDirInfo = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).Parent;
                        updaterPath = string.Format("{0}\\Updater.exe", parentDirInfo.FullName);
                        // The new version string is the updater's only command-line argument.
                        Process.Start(updaterPath, Security.User.NewVersion);
                    }
                    catch (Exception updateException)
                    {
                        // Under a debugger a failed updater start is silent, and the login
                        // continues below.
                        if (!Debugger.IsAttached)
                        {
                            MessageBox.Show(string.Format("The application updater could not be started - {0} ({1})", updateException.Message, updaterPath));
                        }
                    }
                    finally
                    {
                        // Being in finally, the shutdown happens whether Process.Start succeeded
                        // or threw.
                        if (!Debugger.IsAttached)
                        {
                            ShutdownApplication();
                        }
                    }
                    // When no debugger is attached, this return runs whether or not the updater
                    // started, because the application is already exiting at this point. Without the
                    // return, the rest of the login would run on a shutting-down form. Under a
                    // debugger, the login setup continues.
                    if (!Debugger.IsAttached)
                    {
                        return;
                    }
                }
            }

            // check/update current company info

            UpdateCurrentCompanyVersion();

            // update culture with circa money logic

            uiCultureChanger.ApplyCulture(Thread.CurrentThread.CurrentCulture);

            // Title and z-order are refreshed on every call, including when alreadyLoggedIn is
            // true.
            SetTitleBarText();
            BringToFront();

            // With alreadyLoggedIn set, the window is already shown and sized, so only the steps
            // above run.
            if (!alreadyLoggedIn)
            {
                FormBorderStyle = FormBorderStyle.Sizable;
                Visible = true;
                LoadMenus();
                FormatMenus();

                // The setup form opens unless the user has turned it off at startup.
                if (!Security.User.DontShowSetupAtStartup)
                {
                    ShowForm(new QuameZoSetupForm());
                }

                // -- restore saved main form size --

                settingFormSize = true;

                // While settingFormSize is true, the Move and Resize events raised by these
                // assignments skip their registry writes. Without the flag, setting Left would
                // fire Move and save the old Top before Top had been restored. The current value
                // serves as the fallback, and Math.Max keeps the position at zero or more.
                Left = Math.Max(0, RegHelper.GetCreateInt(
                    "HKEY_CURRENT_USER", "UserInterface", "MainWindowX", Left));
                Top = Math.Max(0, RegHelper.GetCreateInt(
                    "HKEY_CURRENT_USER", "UserInterface", "MainWindowY", Top));
                // Width and Height are not clamped here; MainForm_Resize only ever stores 100 or
                // more.
                Width = RegHelper.GetCreateInt(
                    "HKEY_CURRENT_USER", "UserInterface", "MainWindowWidth", Width);
                Height = RegHelper.GetCreateInt(
                    "HKEY_CURRENT_USER", "UserInterface", "MainWindowHeight", Height);

                string savedState = RegHelper.GetCreateString(
                    "HKEY_CURRENT_USER", "UserInterface", "MainWindowState", WindowState.ToString());

                // Enum.Parse throws if the stored text is not a FormWindowState name.
                FormWindowState state = (FormWindowState)Enum.Parse(typeof(FormWindowState), savedState);
                // A saved Minimized state is not restored, so the application never opens
                // minimized; the current state is kept instead.
                if (state != FormWindowState.Minimized)
                {
                    WindowState = state;
                }
                // The flag is cleared before the BeginInvoke below, so any resizing after this
                // point is saved again.
                settingFormSize = false;

                // The window was made visible after the login dialog, and its border style
                // changed. Turning ShowInTaskbar off and then on again refreshes the taskbar entry
                // for the now-visible window. Keep both assignments and keep their order. They run
                // once Load has returned: a window recreated while Load runs loses its handle on Mono.
                BeginInvoke(new MethodInvoker(() =>
                {
                    ShowInTaskbar = false;
                    ShowInTaskbar = true;
                }));
            }
        }

        /// <summary>
        /// The size is stored only in the Normal state, so maximizing does not overwrite the
        /// remembered normal size. The state is stored unless the window is minimized. For example,
        /// maximizing and then minimizing leaves Maximized in the registry.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // -- save main form size --

            if (!settingFormSize)
            {
                // Math.Max stores at least 100 for each dimension, so a window shrunk to 40 pixels
                // wide is saved as 100.
                if (WindowState == FormWindowState.Normal)
                {
                    RegHelper.SetDWORD(
                        "HKEY_CURRENT_USER", "UserInterface", "MainWindowWidth", Math.Max(100, Width));
                    RegHelper.SetDWORD(
                        "HKEY_CURRENT_USER", "UserInterface", "MainWindowHeight", Math.Max(100, Height));
                }
                if (WindowState != FormWindowState.Minimized)
                {
                    RegHelper.SetString(
                        "HKEY_CURRENT_USER", "UserInterface", "MainWindowState", WindowState.ToString());
                }
            }
        }

        /// <summary>
        /// Position is saved only once the window is visible, so moves made before the login
        /// finishes are not recorded. Negative coordinates are saved as 0.
        /// </summary>
        private void MainForm_Move(object sender, EventArgs e)
        {
            // -- save main form size --

            if (!settingFormSize && Visible)
            {
                RegHelper.SetDWORD(
                    "HKEY_CURRENT_USER", "UserInterface", "MainWindowX", Math.Max(0, Left));
                RegHelper.SetDWORD(
                    "HKEY_CURRENT_USER", "UserInterface", "MainWindowY", Math.Max(0, Top));
            }
        }

        /// <summary>
        /// The MDI children prompt uses YesNoCancel with Cancel as the default, and only Yes lets
        /// the close go on. Both No and Cancel set e.Cancel. Past the prompt, the form stops
        /// receiving broker events before logging out, and a failing service call cannot stop the
        /// close.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // prompt user if any (mdi) child windows are open
            if (this.MdiChildren != null
                && this.MdiChildren.Length > 0
                && MessageBox.Show(this, "There are windows open, are you sure you want to close VendSys?", "Confirm close", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            // stop listening for events
            EventBroker.UnregisterListener(this);

            try
            {
                ClientProxy.Instance.StopRecordingUsageStatistics();
                // Logout is sent only when a session exists.
                if (Security.IsLoggedIn)
                {
                    ClientProxy.Instance.DoLogout();
                }
            }
            catch
            {
                // keep going on shutdown
            }
        }

        /// <summary>
        /// The four Window menu handlers each pass one MdiLayout value to LayoutMdi for the MDI
        /// children.
        /// </summary>
        private void mniArrangeIcons_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void mniCascade_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void mniTileHorizontal_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void mniTileVertical_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        #endregion

        #region IEventListener Members

        /// <summary>
        /// Most cases check permissions first. A failed check throws SecurityException, which the
        /// first catch passes to Security.AccessDenied. Any other exception from a case goes to
        /// ErrorHandler.Display, so no exception returns to the broker. Where a form reports a
        /// save, the delegate marks param as DataUpdated, attaches the saved data and calls
        /// param.Callback if it is set.
        /// </summary>
        public void OnEvent(EventType eventType, EventParameter param)
        {
            try
            {
                switch (eventType)
                {
                    case EventType.VendSysFailover:
                        // This case has no permission check; the proxy gets this form as its
                        // argument.
                        ClientProxy.Instance.Failover(this);
                        break;
                    
                    case EventType.ViewOrModifyAccount:
                        // Holding either the view or the modify permission is enough to open the
                        // account screen.
                        if (!Security.HasPermission(Permission.Permission_ViewAccount) && !Security.HasPermission(Permission.Permission_ModifyAccount))
                        {
                            throw new SecurityException("view or modify accounts");
                        }
                        
                         // The delegate runs on each save, attaches the saved DataRow to param and
                         // notifies the caller.
                         var frmAccount = new AccountForm(param.IdAs<int>(),
                                                    delegate(object o, DataSavedEventArgs e)
                                                    {
                                                        param.ActionTaken = EventAction.DataUpdated;
                                                        param.AddProperty("DataRow", e.DataRow);
                                                        if (param.Callback != null)
                                                        {
                                                            param.Callback(this, param);
                                                        }
                                                    }
                                                    );

                        ShowForm(frmAccount);
                        break;
                    
                    case EventType.ViewOrModifyAsset:
                        if (!Security.HasPermission(Permission.Permission_ViewAsset) && !Security.HasPermission(Permission.Permission_ModifyAsset))
                        {
                            throw new SecurityException("view or modify assets");
                        }

                        // The saved asset's display fields are copied into param under the labels
                        // the caller receives.
                        var frmAsset = new AssetForm(param.IdAs<int>(),
                                                    delegate(object o, DataSavedEventArgs e)
                                                    {
                                                        AssetForm.AssetComboItemModel asset = e.ModelAs<AssetForm.AssetComboItemModel>();
                                                        param.ActionTaken = EventAction.DataUpdated;
                                                        param.AddProperty("Description", asset.Description);
                                                        param.AddProperty("Account #", asset.AccountNumber);
                                                        param.AddProperty("Account", asset.AccountName);
                                                        param.AddProperty("Model", asset.Model);
                                                        param.AddProperty("Route", asset.Route);
                                                        param.AddProperty("Location", asset.Location);
                                                        param.AddProperty("Active", asset.Active);
                                                        if (param.Callback != null)
                                                        {
                                                            param.Callback(this, param);
                                                        }
                                                    }
                                                    );

                        // This form is made an MDI child here and shown directly, instead of going
                        // through ShowForm like the other cases.
                        frmAsset.MdiParent = this;

                        frmAsset.Show();

                        break;

                    case EventType.ViewOrModifyRoute:
                        // Any one of the six route, retail or online permissions allows the route
                        // screen.
                        if (!Security.HasPermission(Permission.Permission_ViewRoute)
                            && !Security.HasPermission(Permission.Permission_ModifyRoute)
                            && !Security.HasPermission(Permission.Permission_ViewRetail)
                            && !Security.HasPermission(Permission.Permission_ModifyRetail)
                            && !Security.HasPermission(Permission.Permission_ViewOnline)
                            && !Security.HasPermission(Permission.Permission_ModifyOnline))
                        {
                            throw new SecurityException("view or modify routes");
                        }

                        // WarehouseId and Active come in on param, and the save delegate replaces
                        // them with AddOrUpdateProperty because those keys are already present.
                        var frmRoute = new RouteForm(param.GetProperty<int>("WarehouseId"), param.IdAs<int>(), param.GetProperty<bool>("Active"),
                                                    delegate(object o, DataSavedEventArgs e)
                                                    {
                                                        param.ActionTaken = EventAction.DataUpdated;
                                                        RouteForm.EditRouteModel route = e.ModelAs<RouteForm.EditRouteModel>();
                                                        param.AddOrUpdateProperty("Description", route.Description);
                                                        param.AddOrUpdateProperty("DriverName", route.DriverName);
                                                        param.AddOrUpdateProperty("WarehouseId", route.WarehouseId);
                                                        param.AddOrUpdateProperty("WarehouseDescription", route.WarehouseDescription);
                                                        param.AddOrUpdateProperty("Active", route.Active);
                                                        if (param.Callback != null)
                                                        {
                                                            param.Callback(this, param);
                                                        }
                                                    }
                                                    );

                        ShowForm(frmRoute);
                        break;

                    case EventType.ViewOrModifyWarehouse:
                        if (!Security.HasPermission(Permission.Permission_ViewWarehouse) && !Security.HasPermission(Permission.Permission_ModifyWarehouse))
                        {
                            throw new SecurityException("view or modify warehouses");
                        }

                        ShowForm(new WarehouseForm());
                        break;

                    case EventType.ViewOrModifyCompanyInfo:
                        if (!Security.HasPermission(Permission.Permission_ViewCompanyInfo) && !Security.HasPermission(Permission.Permission_ModifyCompanyInfo))
                        {
                            throw new SecurityException("view or modify company information");
                        }

                        ShowForm(new CompanyInfoForm());
                        break;

                    case EventType.EnterServiceCards:
                        // Entering service cards is governed by the period-modify permission, not
                        // a card-specific one.
                        if (!Security.HasPermission(Permission.Permission_ModifyPeriod))
                        {
                            throw new SecurityException("enter service cards");
                        }

                        // An event that does not say AllowEditing leaves the card editable.
                        var frmEnterServiceCards = new EnterServiceCardsForm(param.IdAs<int>(), !param.HasProperty("AllowEditing") || param.GetProperty<bool>("AllowEditing"));
                        ShowForm(frmEnterServiceCards);

                        break;

                    case EventType.ViewOrModifyProduct:
                        if (!Security.HasPermission(Permission.Permission_ViewProduct) && !Security.HasPermission(Permission.Permission_ModifyProduct))
                        {
                            throw new SecurityException("view or modify products");
                        }

                        var frmProduct = new ProductForm(param.IdAs<int>());
                        ShowForm(frmProduct);
                        break;

                    case EventType.ViewOrModifyRegion:
                        if (!Security.HasPermission(Permission.Permission_ViewRegion) && !Security.HasPermission(Permission.Permission_ModifyRegion))
                        {
                            throw new SecurityException("view or modify regions");
                        }

                        var frmRegion = new RegionForm(param.IdAs<int>());
                        ShowForm(frmRegion);
                        break;

                    case EventType.ViewOrModifyTaxCode:
                        if (!Security.HasPermission(Permission.Permission_ViewTaxCode) && !Security.HasPermission(Permission.Permission_ModifyTaxCode))
                        {
                            throw new SecurityException("view or modify tax codes");
                        }

                        // The tax code form gets both the event Id and the RegionId property from
                        // param.
                        var frmTaxCode = new TaxCodeForm(param.IdAs<int>(), param.GetProperty<int>("RegionId"));
                        ShowForm(frmTaxCode);
                        break;

                    case EventType.ViewWarehouseTransaction:
                        if (!Security.HasPermission(Permission.Permission_ViewInventoryTransaction) && !Security.HasPermission(Permission.Permission_ModifyInventoryTransaction))
                        {
                            throw new SecurityException("view or modify inventory transactions");
                        }

                        InventoryController ctrlInventory = new InventoryController();
                        // The transfer type, Id and TypeName from param are passed on to
                        // InventoryController, which shows the transaction.
                        ctrlInventory.ShowWarehouseTransaction(this, param.GetProperty<TransferType>("TransferType"), param.IdAs<int>(), param.GetProperty<string>("TypeName"));
                        break;

                    case EventType.EmailCompany:
                        // An empty address opens nothing. Otherwise the mailto link is handed to
                        // the shell's default mail handler.
                        if (param.IdAs<string>().Length > 0)
                        {
                            Process.Start("mailto:" + param.IdAs<string>());
                        }
                        break;

                    case EventType.CreateServiceCall:
                        if (!Security.HasPermission(Permission.Permission_CreateCall))
                        {
                            throw new SecurityException("create service calls");
                        }
                        NewServiceCallDialog dlgNewServiceCall;
                        // With ByWarehouse true, the Id goes to the ByWarehouse factory; otherwise
                        // it goes to the constructor. AssetId and CallReason are passed in both
                        // cases, and the dialog is modal with this form as owner.
                        if (param.GetProperty<bool>("ByWarehouse"))
                        {
                            dlgNewServiceCall = NewServiceCallDialog.ByWarehouse(param.IdAs<int>(), param.GetProperty<int>("AssetId"), param.GetProperty<string>("CallReason"));
                        }
                        else
                        {
                            dlgNewServiceCall = new NewServiceCallDialog(param.IdAs<int>(), param.GetProperty<int>("AssetId"), param.GetProperty<string>("CallReason"));
                        }
                        dlgNewServiceCall.ShowDialog(this);
                        break;

                    case EventType.ViewOrModifyServiceCall:
                        if (!Security.HasPermission(Permission.Permission_ViewCall))
                        {
                            throw new SecurityException("view service calls");
                        }
                        var frmServiceCall = new EditServiceCallForm(param.IdAs<int>());
                        frmServiceCall.ShowDialog(this);
                        break;

                    case EventType.QueryCacheCheckHit:
                        // Hit ratios arrive through the broker and are shown on the progress bar
                        // via UpdateQueryCacheStats.
                        this.UpdateQueryCacheStats(QueryCache.GetHitRatio());
                        break;

                    case EventType.ViewAccountImport:
                        if (!Security.HasPermission(Permission.Permission_ModifyAccount))
                        {
                            throw new SecurityException("import accounts");
                        }
                        // The field is passed by ref so the helper can read and replace the stored
                        // form instance.
                        this.ShowSingletonForm<ImportAccountForm>(ref frmImportAccounts);
                        break;

                    case EventType.ViewAssetImport:
                        if (!Security.HasPermission(Permission.Permission_ModifyAsset))
                        {
                            throw new SecurityException("import assets");
                        }
                        break;

                    case EventType.ViewProductImport:
                        if (!Security.HasPermission(Permission.Permission_ModifyProduct))
                        {
                            throw new SecurityException("import products");
                        }
                        break;

                    case EventType.ViewPurchaseOrderItemsForm:
                        if (!Security.HasPermission(Permission.Permission_ModifyInventoryTransaction) && !Security.HasPermission(Permission.Permission_ModifyPurchaseOrders))
                        {
                            throw new SecurityException("create purchase orders");
                        }
                        // param.Id must hold a PurchasingPlannerModel; any other type throws
                        // InvalidCastException, which the general catch reports.
                        ShowPurchaseOrderForm((PurchasingPlannerModel)param.Id);
                        break;

                    case EventType.ViewOrModifyWarehouseProduct:
                        if (!Security.HasPermission(Permission.Permission_ViewWarehouseProduct) && !Security.HasPermission(Permission.Permission_ModifyWarehouseProduct))
                        {
                            throw new SecurityException("view or modify warehouse products");
                        }
                        WarehouseProductsForm frmWarehouseProduct = new WarehouseProductsForm(param.IdAs<int>(), param.GetProperty<int>("RegionId"));
                        ShowForm(frmWarehouseProduct);
                        break;
                    case EventType.ViewOrModifySupplierProduct:
                        if (!Security.HasPermission(Permission.Permission_ViewSupplierProduct) && !Security.HasPermission(Permission.Permission_ModifySupplierProduct))
                        {
                            throw new SecurityException("view or modify warehouse products");
                        }
                        var frmSupplierProduct = new SupplierProductsForm(param.IdAs<int>(), param.GetProperty<int>("WarehouseId"));
                        ShowForm(frmSupplierProduct);
                        break;

                    case EventType.ViewCashVarianceDetails:
                        if (!Security.HasPermission(Permission.Permission_ViewCashVariance))
                        {
                            throw new SecurityException("view cash variance detail");
                        }
                        // The service call and the form run inside ClientProxy.TryCatch, which
                        // gets the form's Cursor and the failure message.
                        ClientProxy.TryCatch(() =>
                        {
                            CashVarianceDetailModel cashVariance = ClientProxy.Instance.GetCashVarianceDetail(param.IdAs<int>());
                            ShowCashVarianceDetailForm(cashVariance);
                        }, Cursor, "Failed to load cash variance detail");
                        break;
                    case EventType.ViewRestockForecastDetails:
                        if (!Security.HasPermission(Permission.Permission_ViewRestockForecast))
                        {
                            throw new SecurityException("view restock forecast detail");
                        }
                        // The unboxing cast needs param.Id to hold a boxed int exactly.
                        ShowRestockForecastDetailForm((int) param.Id);
                        break;
                    case EventType.ViewMachineServiceHistory:
                        if (!Security.HasPermission(Permission.Permission_ViewMachineServicePeriod))
                        {
                            throw new SecurityException("view machine service details");
                        }
                        // The Id is passed on as text, whatever its runtime type.
                        ShowMachineServiceHistoryForm(param.Id.ToString());
                        break;
                    case EventType.AuditHistory:
                        if (!Security.HasPermission(Permission.Permission_ViewAuditHistory))
                        {
                            throw new SecurityException("view audit history");
                        }
                        // The audit request identifies the record by its Id and the TableName
                        // property.
                        AuditForm frmAudit = new AuditForm(new GetAuditRequest
                                                               {
                                                                   RecordId1 = param.IdAs<int>(), 
                                                                   TableName = param.GetProperty<string>("TableName")
                                                               });
                        ShowForm(frmAudit);
                        break;
                    case EventType.ViewOrModifyFoodOrder:
                        if (!Security.HasPermission(Permission.Permission_ViewFoodOrder) && !Security.HasPermission(Permission.Permission_ModifyFoodOrder))
                        {
                            throw new SecurityException("view or modify process food orders");
                        }
                        // The form always opens with the Suggested order type and false as its
                        // last argument, and the optional ids are read as nullable ints.
                        FoodOrderForm foodOrder = new FoodOrderForm(FoodOrderType.Suggested, param.IdAs<int>(), param.GetProperty<int?>("RouteId"), param.GetProperty<int?>("AccountId"), param.GetProperty<int?>("AssetId"), false);
                        ShowForm(foodOrder);
                        break;
                    case EventType.ViewOrModifyAccountSource:
                        if (!Security.HasPermission(Permission.Permission_ViewAccountSource) && !Security.HasPermission(Permission.Permission_ModifyAccountSource))
                        {
                            throw new SecurityException("view or modify account sources");
                        }
                        AccountSourceForm frmAccountSource = new AccountSourceForm(param.IdAs<int>());
                        ShowForm(frmAccountSource);
                        break;
                    case EventType.ViewOrModifySalesRep:
                        if (!Security.HasPermission(Permission.Permission_ViewSalesRep) && !Security.HasPermission(Permission.Permission_ModifySalesRep))
                        {
                            throw new SecurityException("view or modify sale reps");
                        }
                        SalesRepForm frmSalesRep = new SalesRepForm(param.IdAs<int>());
                        ShowForm(frmSalesRep);
                        break;
                    case EventType.ViewOrModifyPaymentTerms:
                        if (!Security.HasPermission(Permission.Permission_ViewPaymentTerms) && !Security.HasPermission(Permission.Permission_ModifyPaymentTerms))
                        {
                            throw new SecurityException("view or modify payment terms");
                        }
                        PaymentTermsForm frmPaymentTerms = new PaymentTermsForm(param.IdAs<int>());
                        ShowForm(frmPaymentTerms);
                        break;
                    case EventType.ViewOrModifyRestockPolicy:
                        if (!Security.HasPermission(Permission.Permission_ViewRestockPolicy) && !Security.HasPermission(Permission.Permission_ModifyRestockPolicy))
                        {
                            throw new SecurityException("view or modify restock policy");
                        }

                        // The dialog is modal. Each save adds the RestockPolicyModel to param
                        // under "RestockPolicy" before the callback.
                        var frmRestockPolicy = new RestockPolicyForm(param.IdAs<int>(), delegate(object o, DataSavedEventArgs e)
                                                    {
                                                        RestockPolicyModel policy = e.ModelAs<RestockPolicyModel>();
                                                        param.ActionTaken = EventAction.DataUpdated;
                                                        param.AddProperty("RestockPolicy", policy);
                                                        if (param.Callback != null) param.Callback(this, param);
                                                    });
                        frmRestockPolicy.ShowDialog(this);
                        break;
                    case EventType.ViewOrEditConfirmedTransfers:
                        if (!Security.HasPermission(Permission.Permission_EditConfirmedSalesOrder))
                        {
                            throw new SecurityException("edit confirmed sales invoices");
                        }
                        // The form's data comes from the "Model" property, not from param.Id.
                        EditConfirmedTransfers frmEditConfirmedTransfers = new EditConfirmedTransfers(param.GetProperty<EditConfirmedTransfersModel>("Model"));
                        ShowForm(frmEditConfirmedTransfers);                        
                        break;
                    case EventType.EditLocation:
                        // This case has no permission check. The region is fetched from the
                        // service for the account, and the selected location's Id, or null,
                        // preselects the entry.
                        int accountId = param.IdAs<int>();
                        LocationModel location = param.GetProperty<LocationModel>("SelectedItem");
                        
                        LocationForm frmLocation = new LocationForm(ClientProxy.Instance.GetRegionForAccount(accountId), accountId, location != null ? location.Id : null);
                        // param.Sender becomes the dialog owner, so it must be an IWin32Window or
                        // the cast throws.
                        frmLocation.ShowDialog((IWin32Window) param.Sender);
                        if (frmLocation.LocationsChanged)
                        {
                            param.ActionTaken = EventAction.DataUpdated;
                            if (frmLocation.SelectedLocation != null)
                            {
                                param.SetProperty("SelectedItem", frmLocation.SelectedLocation);
                            }
                        }
                        // The callback runs even when nothing changed. In that case ActionTaken
                        // stays as it came in, so callers must check it.
                        if(param.Callback != null) param.Callback(this, param);
                        break;
                    case EventType.ViewOrModifyCommission:
                        break;
                    default:
                        // Any event type without a case lands here and is reported with its sender
                        // and Id.
                        MessageBox.Show(this, string.Format("An unhandled event of type {0} was fired from object {1} with Id {2}", eventType, param.Sender, param.Id));
                        break;
                }
            }
            catch (SecurityException ex)
            {
                Security.AccessDenied(ex);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
        }

        /// <summary>
        /// Updates the query cache stats.
        /// </summary>
        /// <param name="hitRatio">The hit ratio.</param>
        private void UpdateQueryCacheStats(double hitRatio)
        {
            // BeginInvoke posts the update to the thread that owns the form's handle, so the
            // progress bar is touched only there, whichever thread raised the event.
            this.BeginInvoke(new Action<double>(this.UpdateQueryCacheStatsUI), hitRatio);
        }

        private void UpdateQueryCacheStatsUI(double hitRatio)
        {
            pbCacheHitPercent.Maximum = 100;
            // The cast truncates toward zero, so 87.9 shows as 87 on a 0 to 100 bar.
            pbCacheHitPercent.Value = (int)hitRatio;
        }

        #endregion

        #region update

        /// <summary>
        /// When the updater configuration in the folder above the application exists and contains
        /// the old base address, every occurrence is replaced with the new one and the file is
        /// written back. A missing file, or one already updated, is left untouched. Errors are
        /// shown but do not stop the start-up.
        /// </summary>
        private void FixUpdaterURL()
        {
            try
            {
                // determine path to updater
                DirectoryInfo appDirectory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                string parentDirectory = appDirectory.Parent.FullName;
                string updaterPath = System.IO.Path.Combine(parentDirectory, "Updater.exe.config");
                if (System.IO.File.Exists(updaterPath))
                {
                    // read config file
                    string updaterText = System.IO.File.ReadAllText(updaterPath);

                    // fix manifest url to point to new web location
                    string oldConfigUrl = "http://legacy-updates.example/VendsysUnified/";
                    string newConfigUrl = "https://updates.example/VendSysUpdates/";
                    if (updaterText.Contains(oldConfigUrl))
                    {
                        updaterText = updaterText.Replace(oldConfigUrl, newConfigUrl);

                        // ensure we can write file
                        if ((System.IO.File.GetAttributes(updaterPath) & System.IO.FileAttributes.ReadOnly) != 0)
                        {
                            // Setting Normal clears the read-only flag so the write below can
                            // succeed; it also resets the file's other attributes.
                            System.IO.File.SetAttributes(updaterPath, System.IO.FileAttributes.Normal);
                        }

                        // save fixed config file
                        System.IO.File.WriteAllText(updaterPath, updaterText);
                    }
                }
            }
            catch (Exception ex)
            {
                Cytatra.VendSys.Core.ErrorHandler.Display(
                    new ApplicationException("An error occurred while updating VendSys configuration settings, please contact your administrator.", ex));
            }
        }

        /// <summary>
        /// The current company's entry is stamped with this application's version and saved. Only
        /// then is Security.LicensedCompanies replaced with the saved list, so Security sees the
        /// same data the configuration holds.
        /// </summary>
        private void UpdateCurrentCompanyVersion()
        {
            // get updated list of companies with current configured version
            configManager.UpdateCompanyVersion(Cytatra.VendSys.Core.Security.CompanyName, this.ApplicationVersion);
            configManager.SaveChanges();
            Cytatra.VendSys.Core.Security.LicensedCompanies = configManager.ConfigItems;
        }

        #endregion

        #region companies menu item

        private void RefreshCompaniesMenu()
        {
            // The menu appears only when more than one company is licensed; with one or none it is
            // hidden.
            if (Cytatra.VendSys.Core.Security.LicensedCompanies.Count > 1)
            {
                // Clearing first lets repeated calls rebuild the list without duplicates.
                this.mniCompanies.DropDownItems.Clear();

                foreach (CompanyLicense company in Cytatra.VendSys.Core.Security.LicensedCompanies.Values)
                {
                    ToolStripMenuItem subMenu = new ToolStripMenuItem(string.Format("{0} ({1})", company.CompanyName, company.Version));
                    // The license is stored in Tag so companyMenu_Click can tell which company was
                    // picked.
                    subMenu.Tag = company;
                    subMenu.Click += new EventHandler(companyMenu_Click);

                    // The current company's item is checked and kept in currentCompanyMenuItem.
                    if (company.CompanyID == Cytatra.VendSys.Core.Security.CompanyID)
                    {
                        currentCompanyMenuItem = subMenu;
                        subMenu.Checked = true;
                    }

                    this.mniCompanies.DropDownItems.Add(subMenu);
                }

                ToolStripMenuItem mniAddCompanyLicense = new ToolStripMenuItem("Add License...", null, this.addCompanyLicenseMenu_Click, "mniAddCompanyLicense");
                mniCompanies.DropDownItems.Add(mniAddCompanyLicense);

                mniCompanies.Visible = true;
                // The companies and Add License items are moved into a table-layout dropdown.
                MenuTable(mniCompanies, "Companies");
            }
            else
            {
                mniCompanies.Visible = false;
            }
        }

        /// <summary>
        /// MenuTable replaces the item's dropdown with a new table-layout dropdown that holds all
        /// its items except separators. The column count is the item count divided by 30 using
        /// integer division, with at least one column. For example, 95 items give 3 columns, and 3
        /// items give 1.
        /// </summary>
        private void MenuTable(ToolStripMenuItem menuItem, string name)
        {
            ToolStripDropDown primaryMenu = new ToolStripDropDown();
            primaryMenu.Name = name;

            ToolStripItem[] items = new ToolStripItem[menuItem.DropDown.Items.Count];
            // Copying to an array first keeps the loop independent of the original collection,
            // because adding an item to another strip takes it from its old owner.
            menuItem.DropDown.Items.CopyTo(items, 0);

            foreach (ToolStripItem item in items)
            {
                if (!(item is ToolStripSeparator))
                {
                    primaryMenu.Items.Add(item);
                }
            }

            primaryMenu.LayoutStyle = ToolStripLayoutStyle.Table;
            ((TableLayoutSettings)primaryMenu.LayoutSettings).ColumnCount = Math.Max(1, items.Length / 30);

            menuItem.DropDown = primaryMenu;
        }

        #endregion

        #region other

        /// <summary>
        /// Usage statistics stop before Application.Exit. Exit closes the open forms and raises
        /// FormClosing, so MainForm_FormClosing still runs its prompt, unregistration and logout.
        /// Callers return right after this call, because Exit does not end the current method.
        /// </summary>
        private void ShutdownApplication()
        {
            ClientProxy.Instance.StopRecordingUsageStatistics();

            System.Windows.Forms.Application.Exit();
        }

        #endregion
    }
}
