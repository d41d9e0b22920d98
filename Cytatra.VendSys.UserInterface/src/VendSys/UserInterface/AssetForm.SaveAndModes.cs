/*
 * Saves the single asset record shown on the form and switches the form between search, view and
 * edit modes. SaveRecord commits pending grid and binding edits, works out what changed, turns
 * related collections into XML strings and sends one AssetModel through the web-service proxy. On
 * success it takes the server's asset id, notifies any onAssetSaved listener, accepts the DataSet
 * changes and may reload the record. Search mode disables nearly every editing control. View and
 * edit mode both call UpdateViewEditMode, which sets each control from the user's permissions,
 * whether the asset is new (assetId 0) and the current combo selections, and applies
 * DisableApiLockedFields last when the API-edit permission is missing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Responses;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.UserInterface.Properties;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Integration;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AssetForm : BaseDataForm
    {
        /// <summary>
        /// Works in a fixed order: commit pending edits, compute change flags, build and send the
        /// request, handle the response, accept changes, then reload if needed. It reads Rows[0] of
        /// the Asset table, so that table must hold a row whenever a save is attempted.
        /// </summary>
        protected override void SaveRecord()
        {
            // Commits the lane grid's in-progress cell so the typed value reaches its bound row
            // before change detection; without this the last edited cell would not show up in
            // GetChanges.
            gridLanes.EndEdit();
            // saveFailed starts false, so when nothing changed and no server call is made, the
            // AcceptChanges and reload checks at the end still run.
            bool lanesLoaded, machineLanesHaveChanges, serviceParamsAreChanged, saveFailed = false;

            foreach (DataTable table in Data.Tables)
            {
                // Ends the current edit on each table's binding manager so values still held by
                // bound controls are written into the DataSet before HasChanges and GetChanges are
                // checked.
                BindingContext[table].EndCurrentEdit();
            }

            // Captured before the save because assetId is overwritten from the response; it later
            // forces a reload after the first save of a new asset.
            var newAssetId = (assetId == 0);

            // True if any of these hold: a warehouse is selected and warehouses were loaded, an
            // account is selected and accounts were loaded, either route list was loaded, the
            // asset is new, the install date changed, or the schedule changed. For example, on
            // existing asset 5 where only the install date changed, this is true, so the save runs
            // even with no DataSet changes and CreateInstall is sent as true.
            lanesLoaded = ( (cmbWarehouse.WarehouseId > 0 && warehousesLoaded) ||
                            (cmbAccount.AccountId > 0 && accountsLoaded) ||
                            (routesLoaded || routes2Loaded || (assetId == 0 && newAssetId) || installDateChanged) || scheduleChanged);
            // Both lane and service-parameter flags are read before AcceptChanges, because
            // GetChanges returns null afterwards and the reload decision below still needs them.
            machineLanesHaveChanges = Data.Tables["MachineLane"].GetChanges() != null;
            serviceParamsAreChanged = Data.Tables["ServiceParams"].GetChanges() != null;

            // Outer gate: no server call is made unless the DataSet has changes or lanesLoaded is
            // set.
            if (Data.HasChanges() || lanesLoaded)
            {
                // Shows the wait cursor for the blocking web-service call.
                Cursor = Cursors.WaitCursor;

                // Only Asset-table changes are read here; the inner check also saves when lanes or
                // service parameters changed or lanesLoaded is set.
                var changedData = Data.Tables["Asset"].GetChanges();

                if ((changedData != null && changedData.Rows.Count > 0) || lanesLoaded || machineLanesHaveChanges || serviceParamsAreChanged)
                {
                    // The form edits one asset, so the first Asset row is the one sent.
                    var assetRow = Data.Tables["Asset"].Rows[0];

                    // Builds the XML payloads for the related collections; onlySaveChanges is
                    // passed to the planogram to control which lane changes it writes.
                    string machineLanesChangesXml = planogram.GetMachineLaneChangesXml(onlySaveChanges),
                        laneColumnsXml = planogram.GetLaneColumnsXml(),
                        serviceParamsXml = GetServiceParamsXml(),
                        connectTimesXml = GetConnectTimesXml(),
                        billChangerScheduleXml = GetBillChangerScheduleXml(assetRow),
                        assetMenuXml = GetAssetMenuXml(),
                        assetMenuScheduleXml = GetAssetMenuScheduleXml(),
                        productFormulasXml = GetProductFormulasXml(),
                        machineLanePositionXml = GetMachineProductPositionXml();

                    // A comms device number that is empty or only whitespace clears the device
                    // type and version on the row, so both go to the server as empty strings.
                    if(txtCommsDeviceNumber.Text.Trim().Equals(""))
                    {
                        assetRow.SetField<string>("DeviceType", "");
                        assetRow.SetField<string>("Version", "");
                    }

                    // When the checkbox is ticked, the current local time replaces the picked
                    // date; InstallEffectiveNow also carries the checkbox state in the request.
                    var effectiveDate = dtpEffectiveDate.Date;
                    if (chkInstallEffectiveCurrentTime.Checked)
                    {
                        effectiveDate = DateTime.Now;
                    }

                    // With no second route (RouteId 0), the second schedule is cleared so no
                    // leftover schedule is sent alongside RouteId2 = 0.
                    if (cmbRoute2.RouteId == 0)
                    {
                        assetRow["Schedule2"] = string.Empty;
                    }

                    var client = ClientProxy.Instance;
                    // Sends one request with most values read from the asset row. Field<T> with a
                    // non-nullable type such as int, bool, decimal or DateTime throws on DBNull,
                    // so those columns must hold values. CreateInstall and
                    // CreateOpeningServiceCard depend on lanesLoaded. LocationId is null when no
                    // location is selected. ProposedSchedule uses ToString, which gives an empty
                    // string for DBNull.
                    var response = client.SaveAsset(new AssetModel()
                    {
                        Id = assetRow.Field<int>("Id"),
                        AssetNumber = assetRow.Field<string>("AssetNumber"),
                        SerialNumber = assetRow.Field<string>("SerialNumber"),
                        ModelId = assetRow.Field<int>("ModelId"),
                        Active = assetRow.Field<bool>("Active"),
                        CommsDeviceNumber = assetRow.Field<string>("CommsDeviceNumber"),
                        DeviceType = assetRow.Field<string>("DeviceType"),
                        ScheduledConnectTime = assetRow.Field<int>("ScheduledConnectTime"),
                        AllowEmptyLaneSales = assetRow.Field<bool>("AllowEmptyLaneSales"),
                        AllowSetupConnection = assetRow.Field<bool>("AllowSetupConnection"),
                        CreateInstall = lanesLoaded,
                        WarehouseId = cmbWarehouse.WarehouseId,
                        AccountId = cmbAccount.AccountId,
                        RouteId = cmbRoute.RouteId,
                        LocationId = (cmbLocation.SelectedItem==null ? null : (int?)cmbLocation.SelectedLocation.Id),
                        EffectiveDate = effectiveDate,
                        MachineLanesXml = machineLanesChangesXml,
                        ServiceParamsXml = serviceParamsXml,
                        RentalPayableRate = assetRow.Field<decimal>("RentalPayableRate"),
                        RentalPayableEffectiveDate = assetRow.Field<DateTime>("RentalPayableEffective"),
                        RentalPayableTermId = assetRow.Field<string>("RentalPayableTermId"),
                        RentalPayableThreshold = assetRow.Field<decimal>("RentalPayableThreshold"),
                        RentalReceivableRate = assetRow.Field<decimal>("RentalReceivableRate"),
                        RentalReceivableEffectiveDate = assetRow.Field<DateTime>("RentalReceivableEffective"),
                        RentalReceivableTermId = assetRow.Field<string>("RentalReceivableTermId"),
                        RentalReceivableThreshold = assetRow.Field<decimal>("RentalReceivableThreshold"),
                        Notes = assetRow.Field<string>("Notes"),
                        Schedule = assetRow.Field<string>("Schedule"),
                        CashReportingType = assetRow.Field<string>("CashReportingType"),
                        CashReportingTypeEffectiveDate = assetRow.Field<DateTime>("CashReportingTypeEffectiveDate"),
                        CashMeter = assetRow.Field<int?>("CashMeter"),
                        CreateOpeningServiceCard = lanesLoaded && chkCreateOpeningServiceCard.Checked,
                        AssetOwnerId = assetRow.Field<int>("AssetOwnerId"),
                        ChangerPar = assetRow.Field<decimal>("ChangerPar"),
                        HasUnitMeter = assetRow.Field<bool>("HasUnitMeter"),
                        UnitMeterValue = assetRow.Field<decimal>("UnitMeterValue"),
                        UsePrekitting = assetRow.Field<bool>("UsePrekitting"),
                        PlanogramType = assetRow.Field<int>("PlanogramType"),
                        ProposedRouteId = assetRow.Field<int?>("ProposedRouteId"),
                        ProposedSchedule = assetRow["ProposedSchedule"].ToString(),        
                        ConnectTimesXml = connectTimesXml,
                        CashVarianceTypeId = assetRow.Field<int>("CashVarianceTypeId"),
                        ThirdPartyAssetNumber = assetRow.Field<string>("ThirdPartyAssetNumber"),
                        UsesResettableDEXMeters = assetRow.Field<bool>("UsesResettableDEXMeters"),
                        ForceDEXMeterUpdate = assetRow.Field<bool>("ForceDEXMeterUpdate"),
                        SendFullDEXReport = assetRow.Field<bool>("SendFullDEXReport"),
                        ChangerSerialNumber = assetRow.Field<string>("ChangerSerialNumber"),
                        ChangerModelNumber = assetRow.Field<string>("ChangerModelNumber"),
                        ValidatorSerialNumber = assetRow.Field<string>("ValidatorSerialNumber"),
                        ValidatorModelNumber = assetRow.Field<string>("ValidatorModelNumber"),
                        CashlessSerialNumber = assetRow.Field<string>("CashlessSerialNumber"),
                        CashlessModelNumber = assetRow.Field<string>("CashlessModelNumber"),
                        AllowDeviceUpdatesFromDEX = assetRow.Field<bool>("AllowDeviceUpdatesFromDEX"),
                        AssetStatusId = assetRow.Field<int>("AssetStatusId"),
                        LaneColumnsXml = laneColumnsXml,
                        PhysicalColumns = assetRow.Field<int?>("PhysicalColumns"),
                        EnableSpaceToSales = assetRow.Field<bool>("EnableSpaceToSales"),
                        BillChangerScheduleXml = billChangerScheduleXml,
                        PurchaseDate = assetRow.Field<DateTime?>("PurchaseDate"),
                        PurchaseCost = assetRow.Field<decimal?>("PurchaseCost"),
                        CouponValue = assetRow.Field<decimal>("CouponValue"),
                        TokenValue = assetRow.Field<decimal>("TokenValue"),
                        InstallEffectiveNow = chkInstallEffectiveCurrentTime.Checked,
                        RouteId2 = cmbRoute2.RouteId,
                        Schedule2 = assetRow.Field<string>("Schedule2"),
                        IgnoreDexLaneMeters = assetRow.Field<bool>("IgnoreDexLaneMeters"),
                        MenuId = assetRow.Field<int?>("MenuId"),
                        AssetMenuXml = assetMenuXml,
                        AssetMenuScheduleXml = assetMenuScheduleXml,
                        EnableDexSmartVending = assetRow.Field<bool>("EnableDexSmartVending"),
                        ManagementAssetNumber = assetRow.Field<string>("ManagementAssetNumber"),
                        ShowNextFillQty = assetRow.Field<bool>("ShowNextFillQty"),
                        InvoiceDriverFills = assetRow.Field<bool>("InvoiceDriverFills"),
                        DeviceVersion = assetRow.Field<string>("Version"),
                        CommsDeviceEffectiveDate = assetRow.Field<DateTime>("CommsDeviceEffectiveDate"),
                        ExemptFromRestockEndCount = assetRow.Field<bool>("ExemptFromRestockEndCount"),
                        UseRemoteDexForMobileApp = assetRow.Field<bool>("UseRemoteDexForMobileApp"),
                        AutoGenerateAssetNumber = chkAutoNumber.Checked,
                        IsMicromarket = isMicromarket,
                        LockNumber = assetRow.Field<string>("LockNumber"),
                        ScheduleTypeId = assetRow.Field<int>("ScheduleTypeId"),
                        RestockPolicyId = assetRow.Field<int?>("RestockPolicyId"),
                        ScheduleIntervalDays = assetRow.Field<int?>("ScheduleIntervalDays"),
                        ScheduleIntervalBufferDays = assetRow.Field<int?>("ScheduleIntervalBufferDays"),
                        SubsidyVendEffectiveDate = subsidyVendEffectiveDate,
                        STSGroupLanesByProductId = assetRow.Field<bool>("STSGroupLanesByProductId"),
                        DropShipNoAutoReq = assetRow.Field<bool>("DropShipNoAutoReq"),
                        StockCountDays = assetRow.Field<int?>("StockCountDays"),
                        ZeroCollectAtPeriodClose = assetRow.Field<bool>("ZeroCollectAtPeriodClose"),
                        TwoTierCashlessFee = assetRow.Field<decimal?>("TwoTierCashlessFee"),
                        DexCashConfigId = assetRow.Field<int>("DexCashConfigId"),
                        DexBillsInMultiplier = assetRow.Field<int>("DexBillsInMultiplier"),
                        OverrideDexBillsInMultiplier = assetRow.Field<bool>("OverrideDexBillsInMultiplier"),
                        ExemptFromPropertyTax = assetRow.Field<bool>("ExemptFromPropertyTax"),
                        CommsDeviceNumber2 = assetRow.Field<string>("CommsDeviceNumber2"),
                        ProductFormulasXml = productFormulasXml,
                        IgnoreDexBillsDispensed = assetRow.Field<bool>("IgnoreDexBillsDispensed"),
                        ForcedCountSchedule = assetRow.Field<string>("ForcedCountSchedule"),
                        ForcedCountSchedule2 = assetRow.Field<string>("ForcedCountSchedule2"),
                        Placement = assetRow.Field<string>("Placement"),
                        MachineLanePositionXml = machineLanePositionXml
                    });
                    // On success assetId takes the server's id; for a new asset this is the id
                    // LoadRecord uses below.
                    if (response.Success == true)
                    {
                        assetId = response.AssetId;
                        // The device error message wins; the device-updated message appears only
                        // when there is no error and the updated flag is true.
                        if (response.NayaxError != null)
                        {
                            MessageBox.Show(this, string.Format(Strings.NayaxDeviceNotUpdated, response.NayaxError), Strings.NayaxError);
                        }
                        else if (response.NayaxUpdated == true)
                        {
                            MessageBox.Show(this, Strings.NayaxDeviceUpdated, Strings.NayaxUpdated);
                        }
                    }
                    else
                    {
                        // On failure the error is shown and saveFailed blocks the listener,
                        // AcceptChanges and the reload, so the rows stay dirty and the user can
                        // save again.
                        ErrorHandler.Display(response.Error);
                        saveFailed = true;
                    }

                    // Runs after both success and failure.
                    UpdateNotesIcon();

                    // Notifies only when a listener is attached and the save did not fail. The
                    // summary item is built from the asset row and the combos' current display
                    // values.
                    if (onAssetSaved != null && !saveFailed)
                    {
                        var assetData = new AssetComboItemModel();
                        assetData.Description = assetRow.Field<string>("AssetNumber");
                        // With no account selected, number and name are set to empty strings
                        // rather than null.
                        if (cmbAccount.SelectedItem != null)
                        {
                            assetData.AccountNumber = cmbAccount.AccountNumber;
                            assetData.AccountName = cmbAccount.AccountName;
                        }
                        else
                        {
                            assetData.AccountNumber = string.Empty;
                            assetData.AccountName = string.Empty;
                        }
                        assetData.Model = cmbModel.Description;
                        assetData.Location = assetRow.Field<string>("Location");
                        // Route stays unset when no route is selected.
                        if (cmbRoute.SelectedItem != null)
                        {
                            assetData.Route = cmbRoute.Description;
                        }
                        assetData.Active = assetRow.Field<bool>("Active");

                        onAssetSaved(this, new DataSavedEventArgs(assetData));

                        // The form is flagged to close only on this path, that is, when a listener
                        // exists and the save succeeded.
                        ShouldClose = true;
                    }
                }
            }
            // Marks every row unchanged, including when nothing was sent because nothing qualified
            // for a save.
            if (!saveFailed)
            {
                Data.AcceptChanges();
            }

            // Reloads from the server when the asset was new, lanes changed, lanesLoaded was set,
            // rental or cash reporting changed, or comms device numbers changed. It uses flags
            // captured earlier because AcceptChanges has cleared the change state. For example, a
            // new asset whose response returns id 42 has newAssetId true, so LoadRecord(42) runs.
            if (!saveFailed && (newAssetId || machineLanesHaveChanges || lanesLoaded || rentalOrCashReportingChanged || CommsDeviceNumbersChanged()))
            {
                LoadRecord(assetId);
            }

            // Focus returns to the find box only when it is enabled.
            if(txtFindAsset.Enabled)
            {
                txtFindAsset.Focus();
                txtFindAsset.SelectAll();
            }
        }

        /// <summary>
        /// Opens the search dialog modally and loads the selected record only when the result is
        /// OK. The "Id" column is cast to int, and the using block disposes the dialog.
        /// </summary>
        protected override void Search()
        {
            using (var searchDialog = new AssetSearchForm())
            {
                if (searchDialog.ShowDialog() == DialogResult.OK)
                {
                    LoadRecord((int)searchDialog.SelectedRecord["Id"]);
                }
            }
        }

        /// <summary>
        /// Disables the editing controls and the print and service-call buttons. The find box
        /// follows allowSearch.
        /// </summary>
        protected override void EnterSearchMode()
        {
            txtFindAsset.Enabled = allowSearch;
            txtAssetNumber.Enabled = false;
            txtSerialNumber.Enabled = false;
            cmbModel.Enabled = false;
            cmbAssetOwner.Enabled = false;
            curChangerPar.Enabled = false;
            curCouponValue.Enabled = false;
            curTokenValue.Enabled = false;
            numTwoTierCashlessFee.Enabled = false;
            chkActive.Enabled = false;
            chkUnitMeter.Enabled = false;
            curUnitMeterValue.Enabled = false;
            chkUsePrekitting.Enabled = false;
            cmbPlanogramType.Enabled = false;
            txtThirdPartyAssetNumber.Enabled = false;
            txtManagementAssetNumber.Enabled = false;
            cmbAssetStatus.Enabled = false;
            cmbCashVarianceType.Enabled = false;
            btnServiceHistory.Enabled = false;
            chkEnableDexSmartVending.Enabled = false;
            chkInvoiceDriverFills.Enabled = false;
            chkShowNextFillQty.Enabled = false;
            chkExemptFromStockCount.Enabled = false;
            numStockCountDays.Enabled = false;
            chkUseRemoteDexForMobileApp.Enabled = false;
            txtLockNo.Enabled = false;
            chkEnableSpaceToSales.Enabled = false;
            numPhysicalColumns.Enabled = false;
            chkSTSGroupLanesByProductId.Enabled = false;
            cmbRegion.Enabled = false;
            cmbAccount.Enabled = false;
            cmbWarehouse.Enabled = false;
            cmbRoute.Enabled = false;
            cmbRoute2.Enabled = false;
            cmbLocation.Enabled = false;
            dtpEffectiveDate.Enabled = false;
            chkInstallEffectiveCurrentTime.Enabled = false;
            chkCreateOpeningServiceCard.Enabled = false;
            numCashMeter.Enabled = false;
            scheduleEditor.Enabled = false;
            scheduleEditor2.Enabled = false;
            optScheduleType.Enabled = false;
            cmbRestockPolicy.Enabled = false;
            numScheduleIntervalDays.Enabled = false;
            numScheduleIntervalBufferDays.Enabled = false;
            tabControl.Enabled = false;
            chkDropShipNoAutoReq.Enabled = false;
            txtPlacement.Enabled = false;

            if(txtFindAsset.Enabled)
            {
                txtFindAsset.Focus();
                txtFindAsset.SelectAll();
            }

            printPlanogramButton.Enabled = false;
            printProductCaloriesButton.Enabled = false;
            serviceCallButton.Enabled = false;

            // New-button permission is applied after the base call, so this value is what remains
            // after the base method runs.
            base.EnterSearchMode();

            NewButtonEnabled = Security.HasPermission(Permission.AddNewAsset);
        }

        /// <summary>
        /// Uses the same permission-driven control states as edit mode; the find box follows
        /// allowSearch.
        /// </summary>
        protected override void EnterViewMode()
        {
            txtFindAsset.Enabled = allowSearch;
            UpdateViewEditMode();

            base.EnterViewMode();

            //These two lines of code force the grid to refresh. This corrects an issue where new rows are partially drawn until another click is made.
            grdServiceParams.Size = new Size(grdServiceParams.Size.Width + 1, grdServiceParams.Size.Height + 1);
            grdServiceParams.Size = new Size(grdServiceParams.Size.Width - 1, grdServiceParams.Size.Height - 1);

            // New and Delete both depend on the add-asset permission. Service call also needs a
            // saved asset (assetId not 0).
            NewButtonEnabled = Security.HasPermission(Permission.AddNewAsset);
            DeleteButtonEnabled = Security.HasPermission(Permission.AddNewAsset);
            serviceCallButton.Enabled = assetId != 0 && Security.HasPermission(Permission.AddAssetCall);

            // Unlike search mode, focus is set here without checking whether the find box is
            // enabled.
            txtFindAsset.Focus();
            txtFindAsset.SelectAll();
        }

        /// <summary>
        /// Ignored while IsBinding is set, so binding activity changes no control states and does
        /// not enter base edit mode.
        /// </summary>
        protected override void EnterEditMode()
        {
            if (IsBinding)
            {
                return;
            }

            // The user needs at least one of the eight listed edit permissions; otherwise the
            // method returns and the form stays in its current mode.
            if (!(Security.HasPermission(Permission.AddNewAsset) || Security.HasPermission(Permission.CanEditMachineLanes) ||
                Security.HasPermission(Permission.EditAssetParameters) || Security.HasPermission(Permission.CanEditAssetConnectTime) ||
                Security.HasPermission(Permission.CanEditAssetServiceParams) || Security.HasPermission(Permission.EditAssetContractDetails) ||
                Security.HasPermission(Permission.EditAssetNotes) || Security.HasPermission(Permission.EDIT_ASSET_CASH_REPORTING_TYPE)) && !IsBinding)
            {
                return;
            }

            // While editing, the find box and service-call button are disabled; the shared
            // permission logic and the base edit mode follow.
            txtFindAsset.Enabled = false;
            serviceCallButton.Enabled = false;
            UpdateViewEditMode();

            base.EnterEditMode();
        }

        /// <summary>
        /// Shared by view and edit modes. Each permission is read once into a local. Later
        /// assignments override earlier ones: tabControl is set twice and DisableApiLockedFields
        /// runs last.
        /// </summary>
        private void UpdateViewEditMode()
        {
            var editAssetAllPermission = Security.HasPermission(Permission.AddNewAsset);
            var editAssetParamPermission = Security.HasPermission(Permission.EditAssetParameters);
            var unrestrictedEditPermission = Security.HasPermission(Permission.RegionalAdministratorRole);
            var editMachineLanesPermission = Security.HasPermission(Permission.CanEditMachineLanes);
            var connectTimePermission = Security.HasPermission(Permission.CanEditAssetConnectTime);
            var editRentalandCashRptPermission = Security.HasPermission(Permission.EditAssetContractDetails);
            var editAssetForStockCountException = Security.HasPermission(Permission.EDIT_ASSET_FOR_STOCK_COUNT_EXCEPTION);

            // With auto numbering ticked, the asset number box's state is left as it was.
            // Otherwise it is editable for a new asset, or with the stock-count-exception
            // permission.
            if (!chkAutoNumber.Checked)
            {
                txtAssetNumber.Enabled = (assetId == 0 || editAssetForStockCountException);
            }
            txtSerialNumber.Enabled = editAssetAllPermission;
            cmbModel.Enabled = editAssetAllPermission;
            cmbAssetOwner.Enabled = editAssetAllPermission;
            curChangerPar.Enabled = editAssetAllPermission;
            curCouponValue.Enabled = editAssetAllPermission;
            curTokenValue.Enabled = editAssetAllPermission;
            numTwoTierCashlessFee.Enabled = editAssetAllPermission;
            // Changing Active needs both full asset-edit rights and the active/inactive
            // permission.
            chkActive.Enabled = (editAssetAllPermission && Security.HasPermission(Permission.MARK_ASSET_ACTIVE_OR_INACTIVE));
            chkUnitMeter.Enabled = editAssetAllPermission;
            txtLockNo.Enabled = editAssetAllPermission;
            chkEnableSpaceToSales.Enabled = editAssetAllPermission;
            numPhysicalColumns.Enabled = editAssetAllPermission;
            EnableUnitMeterField();
            chkUsePrekitting.Enabled = editAssetAllPermission;
            cmbPlanogramType.Enabled = editAssetAllPermission;
            txtThirdPartyAssetNumber.Enabled = editAssetAllPermission;
            txtManagementAssetNumber.Enabled = editAssetAllPermission;
            cmbAssetStatus.Enabled = editAssetAllPermission;
            cmbCashVarianceType.Enabled = editAssetAllPermission;
            // Service history needs a saved asset and its own access permission, whatever the edit
            // rights.
            btnServiceHistory.Enabled = (assetId != 0 && Security.HasPermission(Permission.CAN_ACCESS_ASSET_SERVICE_HISTORY));
            chkEnableDexSmartVending.Enabled = editAssetAllPermission;
            chkInvoiceDriverFills.Enabled = editAssetAllPermission;
            chkExemptFromStockCount.Enabled = editAssetAllPermission;
            // Stock count days is editable only while the exemption box is checked.
            numStockCountDays.Enabled = editAssetAllPermission && chkExemptFromStockCount.Checked;
            chkUseRemoteDexForMobileApp.Enabled = editAssetAllPermission;
            chkShowNextFillQty.Enabled = editAssetAllPermission;
            chkSTSGroupLanesByProductId.Enabled = editAssetAllPermission;
            // Region needs the parameters permission plus either the regional-administrator
            // permission or a new asset; Placement also needs an account selected.
            cmbRegion.Enabled = (editAssetParamPermission && (unrestrictedEditPermission || assetId == 0));
            txtPlacement.Enabled = (editAssetParamPermission && (unrestrictedEditPermission || assetId == 0) && cmbAccount.Value != null);
            // Account and warehouse need both the parameters and regional-administrator
            // permissions; Location also needs an account selected.
            cmbAccount.Enabled = editAssetParamPermission & unrestrictedEditPermission;
            cmbLocation.Enabled = editAssetParamPermission && (cmbAccount.Value != null) && unrestrictedEditPermission;
            cmbWarehouse.Enabled = editAssetParamPermission & unrestrictedEditPermission;
            // A route can be chosen only once an account or warehouse is selected; the second
            // route follows the same rule.
            cmbRoute.Enabled = editAssetParamPermission && (cmbAccount.Value != null || cmbWarehouse.Value != null);
            cmbRoute2.Enabled = cmbRoute.Enabled;
            // The second schedule editor is shown only when a second route is selected.
            scheduleEditor2.Visible = (cmbRoute2.RouteId != 0);
            scheduleEditor.Enabled = editAssetParamPermission;
            optScheduleType.Enabled = editAssetParamPermission;
            cmbRestockPolicy.Enabled = editAssetParamPermission;
            numScheduleIntervalDays.Enabled = editAssetParamPermission;
            numScheduleIntervalBufferDays.Enabled = editAssetParamPermission;
            tabControl.Enabled = editAssetParamPermission;
            scheduleEditor2.Enabled = editAssetParamPermission;
            dtpEffectiveDate.Enabled = editAssetParamPermission;
            chkInstallEffectiveCurrentTime.Enabled = editAssetParamPermission;
            chkCreateOpeningServiceCard.Enabled = editAssetParamPermission;
            numCashMeter.Enabled = editAssetParamPermission;
            
            // Drop-ship without auto requisition is enabled only with the parameters permission,
            // an SKU planogram, a selected route whose data value is an int, and a route with
            // automated requisitions. Otherwise it is disabled and unchecked, so the flag is not
            // left set where it cannot be edited.
            if (editAssetParamPermission && cmbPlanogramType.PlanogramType == (int)PlanogramType.SKU && (cmbRoute.SelectedItem != null && cmbRoute.SelectedItem.DataValue is int && cmbRoute.AutomateRequisitions))
            {
                chkDropShipNoAutoReq.Enabled = true;
            }
            else
            {
                chkDropShipNoAutoReq.Enabled = false;
                chkDropShipNoAutoReq.Checked = false;
            }

            // Enables the tab control after the permission-based assignment above, so the
            // container stays enabled and the per-tab settings below decide access.
            tabControl.Enabled = true;
            tabPlanogram.Enabled = editMachineLanesPermission;
            printPlanogramButton.Enabled = (assetId != 0);
            printProductCaloriesButton.Enabled = (assetId != 0);
            grdServiceParams.Enabled = Security.HasPermission(Permission.CanEditAssetServiceParams);

            // The remote monitoring tab follows the connect-time permission. The comms device box
            // is enabled here but is disabled again at the end without the API-edit permission.
            tabRemoteMonitoring.Enabled = connectTimePermission;
            txtCommsDeviceNumber.Enabled = true;
            btnConnectionLog.Enabled = (assetId != 0 && Security.HasPermission(Permission.CAN_ACCESS_ASSET_CONNECTION_LOGS));
            UpdateRemoveConnectTimeButton();

            // Notes are made read-only instead of disabled when the user lacks the notes
            // permission; DisableApiLockedFields may still disable the box.
            txtNotes.ReadOnly = !Security.HasPermission(Permission.EditAssetNotes);
            grpRentalPayable.Enabled = editRentalandCashRptPermission;
            grpRentalReceivable.Enabled = editRentalandCashRptPermission;
            grpCashReporting.Enabled = Security.HasPermission(Permission.EDIT_ASSET_CASH_REPORTING_TYPE);
            grpDevices.Enabled = editAssetAllPermission;

            // The Formulas tab needs both a beverage formula machine and the lane-edit permission.
            tabControl.Tabs["Formulas"].Enabled = IsBeverageFormulaMachine && editMachineLanesPermission;

            // Runs last so its disabling overrides every enabling above.
            if(!Security.HasPermission(Permission.EDIT_ASSET_FROM_API))
                DisableApiLockedFields();
        }

        /// <summary>
        /// Only disables controls and never re-enables them. Called at the end of
        /// UpdateViewEditMode, so these fields stay locked for users without the API-edit
        /// permission.
        /// </summary>
        private void DisableApiLockedFields()
        {
            txtAssetNumber.Enabled = false;
            txtSerialNumber.Enabled = false;
            cmbModel.Enabled = false;
            cmbAssetOwner.Enabled = false;
            chkActive.Enabled = false;
            txtCommsDeviceNumber.Enabled = false;
            cmbCashVarianceType.Enabled = false;
            cmbAssetStatus.Enabled = false;
            cmbPlanogramType.Enabled = false;
            cmbRegion.Enabled = false;
            cmbAccount.Enabled = false;
            cmbWarehouse.Enabled = false;
            cmbLocation.Enabled = false;
            txtPlacement.Enabled = false;
            dtpEffectiveDate.Enabled = false;
            dtpPurchaseDate.Enabled = false;
            curPurchaseCost.Enabled = false;
            txtNotes.Enabled = false;
        }
    }
}
