/*
 * Loads one asset for editing: it fetches the asset's DataSet from the server by id, keeps several
 * of its tables and the single Asset row in form fields, and binds most editors on the form to
 * columns of that Asset table through Binder. Grids for connection history, connect times, service
 * parameters, install history, service calls, rental and cash-reporting history are pointed at
 * their tables or filtered views and given column formats. Helper methods on the form are then
 * called in a set order: planogram, service tasks, notes, formulas, food menu, micromarket and
 * planogram views, and finally view mode. IsBinding and the wait cursor cover the whole load and
 * are reset in a finally block, and any exception is shown to the user and reported as a false
 * result.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AssetForm : BaseDataForm
    {
        #region Load methods

        /// <summary>
        /// Expects a boxed int key; any other type makes the cast below throw, which the catch
        /// turns into a false return. A key of 0 is handled as a new asset: the auto-number box is
        /// shown, the food menu is cleared and OnRegionSelected runs. Returns true only when every
        /// step below completes.
        /// </summary>
        public override bool LoadRecord(object key)
        {
            try
            {
                // The wait cursor is set before the server call, and the finally block restores it
                // on both success and failure.
                this.Cursor = Cursors.WaitCursor;
                // Stored in the field so the later new-asset test (assetId == 0) sees the same
                // value as the key.
                this.assetId = (int)key;
                this.Data = ClientProxy.Instance.GetAsset(assetId);
                // IsBinding stays true across every binding and helper call below and is cleared
                // only in finally, so it is reset even when loading fails partway.
                this.IsBinding = true;

                // Called before the planogram table fields (dtMachineLane, dtMachineLanePosition
                // and others) are reassigned from the new DataSet below.
                ResetPlanogram();

                // Tables are looked up by name, and the DataTableCollection indexer returns null
                // for an unknown name, so a table missing from the server result fails only where
                // it is first used, inside this try.
                DataTable dtAsset = Data.Tables["Asset"];
                // DataTable.Copy duplicates structure and rows, so assetDataCopy holds the values
                // as they came from the server, taken before any control is bound to dtAsset.
                assetDataCopy = dtAsset.Copy();
                dtMachineLane = Data.Tables["MachineLane"];
                var dtConnectionHistory = Data.Tables["ConnectionHistory"];
                var dtRent = Data.Tables["Rate"];
                dtServiceParams = Data.Tables["ServiceParams"];
                var dtCashReportingTypeHistory = Data.Tables["CashReportingTypeHistory"];
                var dtWarehouse = Data.Tables["Warehouse"];
                var dtAccount = Data.Tables["Account"];
                var dtRoute = Data.Tables["Route"];
                dtInstallHistory = Data.Tables["InstallHistory"];
                var dtConnectTime = Data.Tables["ConnectTime"];
                var dtMachineLaneColumn = Data.Tables["MachineLaneColumn"];
                var dtServiceCall = Data.Tables["ServiceCallHistory"];
                var dtTerm = Data.Tables["Term"];
                var dtDexCashConfig = Data.Tables["DexCashConfig"];
                dtProductFormula = Data.Tables["AssetProductFormula"];
                dtCommissaryUnit = Data.Tables["CommissaryUnit"];
                dtMachineLanePosition = Data.Tables["MachineLanePosition"];
                // Assumes the Asset table always holds at least one row, also for key 0; an empty
                // table throws here and the load returns false.
                drAsset = dtAsset.Rows[0];

                // DBNull in ProposedRouteId or ModelId becomes 0, so these two fields never stay
                // unset.
                this.proposedRouteId = drAsset["ProposedRouteId"] == DBNull.Value ? 0 : (int)drAsset["ProposedRouteId"];
                currentModelId = drAsset["ModelId"] == DBNull.Value ? 0 : (int)drAsset["ModelId"];

                tabControl.BindingContext = this.BindingContext;

                Binder.BindTextBox(txtAssetNumber, dtAsset, "AssetNumber");
                Binder.BindTextBox(txtSerialNumber, dtAsset, "SerialNumber");
                Binder.BindComboEditor(cmbModel, dtAsset, "ModelId");

                // Read from the model combo after it has been bound to ModelId above, not before.
                this.selectionMatrixId = this.cmbModel.SelectionMatrixId;
                this.modelCategoryId = this.cmbModel.ModelCategoryId;

                Binder.BindComboEditor(cmbAssetOwner, dtAsset, "AssetOwnerId");
                Binder.BindTextBox(txtThirdPartyAssetNumber, dtAsset, "ThirdPartyAssetNumber");
                Binder.BindTextBox(txtManagementAssetNumber, dtAsset, "ManagementAssetNumber");
                Binder.BindCurrencyEditor(curChangerPar, dtAsset, "ChangerPar");
                Binder.BindCurrencyEditor(curCouponValue, dtAsset, "CouponValue");
                Binder.BindCurrencyEditor(curTokenValue, dtAsset, "TokenValue");
                Binder.BindNumericEditorNullable(numTwoTierCashlessFee, dtAsset, "TwoTierCashlessFee");
                Binder.BindCheckEditor(chkUnitMeter, dtAsset, "HasUnitMeter");
                Binder.BindCurrencyEditor(curUnitMeterValue, dtAsset, "UnitMeterValue");

                // Runs after HasUnitMeter and UnitMeterValue are bound, so it works on this
                // asset's values.
                EnableUnitMeterField();

                Binder.BindTextEditor(txtLockNo, dtAsset, "LockNumber");
                Binder.BindCheckEditor(chkActive, dtAsset, "Active");
                Binder.BindCheckEditor(chkUsePrekitting, dtAsset, "UsePrekitting");
                Binder.BindComboEditor(cmbPlanogramType, dtAsset, "PlanogramType");
                Binder.BindComboEditor(cmbCashVarianceType, dtAsset, "CashVarianceTypeId");
                Binder.BindComboEditor(cmbAssetStatus, dtAsset, "AssetStatusId");
                Binder.BindCheckEditor(chkEnableSpaceToSales, dtAsset, "EnableSpaceToSales");
                Binder.BindNumericEditor(numPhysicalColumns, dtAsset, "PhysicalColumns");
                Binder.BindCheckEditor(chkShowNextFillQty, dtAsset, "ShowNextFillQty");
                Binder.BindCheckEditor(chkEnableDexSmartVending, dtAsset, "EnableDexSmartVending");
                Binder.BindCheckEditor(chkInvoiceDriverFills, dtAsset, "InvoiceDriverFills");
                Binder.BindCheckEditor(chkExemptFromStockCount, dtAsset, "ExemptFromRestockEndCount");
                Binder.BindNumericEditor(numStockCountDays, dtAsset, "StockCountDays");
                Binder.BindCheckEditor(chkUseRemoteDexForMobileApp, dtAsset, "UseRemoteDexForMobileApp");
                Binder.BindCheckEditor(chkSTSGroupLanesByProductId, dtAsset, "STSGroupLanesByProductId");

                Binder.BindTextBox(txtUpdatedBy, dtAsset, "UserUpdatedBy");
                Binder.BindTextBox(txtDateUpdated, dtAsset, "DateUpdated", Core.Security.DateFormat);
                Binder.BindCheckEditor(chkAutoNumber, dtAsset, "AutoGenerateAssetNumber");

                // chkAutoNumber is visible only for a new asset (key 0) and hidden for an existing
                // one.
                if ((int)key == 0)
                {
                    this.chkAutoNumber.Visible = true;
                }
                else
                {
                    this.chkAutoNumber.Visible = false;
                }

                // The grid builds its columns from the table, so LogFile, Sales and Date must
                // exist in ConnectionHistory for the lines below to work. Sales uses "#,##0.00",
                // e.g. 1234.5 shows as "1,234.50".
                grdRemoteMonitorHistory.DataSource = dtConnectionHistory;
                grdRemoteMonitorHistory.Columns["LogFile"].Visible = false;
                grdRemoteMonitorHistory.Columns["Sales"].DefaultCellStyle.Format = "#,##0.00";
                grdRemoteMonitorHistory.Columns["Date"].DefaultCellStyle.Format = Cytatra.VendSys.Core.Security.DateTimeFormat;
                grdRemoteMonitorHistory.AutoResizeColumns();

                Binder.BindTextBox(txtCommsDeviceNumber, dtAsset, "CommsDeviceNumber");
                Binder.BindTextBox(txtCommsDeviceNumber2, dtAsset, "CommsDeviceNumber2");
                Binder.BindTextBox(txtDeviceType, dtAsset, "DeviceType");
                Binder.BindTextBox(txtVersion, dtAsset, "Version");
                Binder.BindDateTimeEditor(dtpCommsDeviceEffectiveDate, dtAsset, "CommsDeviceEffectiveDate", false);
                // Called after CommsDeviceEffectiveDate is bound, so it sees the loaded value.
                EnableCommsDeviceEffectiveDate();
                Binder.BindCheckBox(chkAllowEmptyLaneSales, dtAsset, "AllowEmptyLaneSales");
                Binder.BindCheckBox(chkAllowSetupConnection, dtAsset, "AllowSetupConnection");
                Binder.BindCheckBox(chkUsesResettableDEXMeters, dtAsset, "UsesResettableDEXMeters");
                Binder.BindCheckBox(chkForceDEXMeterUpdate, dtAsset, "ForceDEXMeterUpdate");
                Binder.BindCheckBox(chkSendFullDEXReport, dtAsset, "SendFullDEXReport");
                Binder.BindTextBox(txtConnectTimeMinutes, dtAsset, "ScheduledConnectTime");

                // ScheduledConnectTime holds minutes after midnight, added to today's date: 90
                // gives 01:30 today. The picker is set directly, not bound. A DBNull value makes
                // the int cast throw, and the load returns false.
                this.dtpConnectTime.Value = Cytatra.VendSys.Core.Utility.TodayWithoutTimezone.AddMinutes(Convert.ToDouble((int)dtAsset.Rows[0]["ScheduledConnectTime"]));

                // Rows whose IsDeleted is 1 stay in the table but are hidden from the grid;
                // CurrentRows also leaves out rows whose DataRowState is Deleted. The view is
                // sorted by ConnectTime, ascending.
                dvConnectTimes = new DataView(dtConnectTime, "IsDeleted = 0", "ConnectTime", DataViewRowState.CurrentRows);
                grdMoreConnectTimes.DataSource = dvConnectTimes;

                // EditOnEnter puts a cell into edit mode as soon as it receives focus.
                grdServiceParams.EditMode = DataGridViewEditMode.EditOnEnter;
                grdServiceParams.DataSource = dtServiceParams;
                grdServiceParams.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                grdServiceParams.Columns["Id"].Visible = false;
                grdServiceParams.Columns["Product"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                grdServiceParams.Columns["Par"].Width = 50;
                grdServiceParams.Columns["Par"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdServiceParams.Columns["Par"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // SubsidyVendValue is set up only if the service parameters table includes it;
                // every other column named in this block is assumed present. "###0.00" has no
                // thousands separator, so 1234.5 shows as "1234.50".
                if (grdServiceParams.Columns.Contains("SubsidyVendValue"))
                {
                    grdServiceParams.Columns["SubsidyVendValue"].Width = 80;
                    grdServiceParams.Columns["SubsidyVendValue"].HeaderText = "Subsidy Vend Value";
                    grdServiceParams.Columns["SubsidyVendValue"].DefaultCellStyle.Format = "###0.00";
                    grdServiceParams.Columns["SubsidyVendValue"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                grdServiceParams.Columns["Price"].Width = 50;
                grdServiceParams.Columns["Price"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdServiceParams.Columns["Price"].DefaultCellStyle.Format = "###0.00";
                grdServiceParams.Columns["Price"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The pick-multiple and restock-point columns are addressed through the
                // PICK_MULTIPLE_COLUMN and RESTOCK_POINT_COLUMN constants instead of string
                // literals.
                grdServiceParams.Columns[PICK_MULTIPLE_COLUMN].Width = 60;
                grdServiceParams.Columns[PICK_MULTIPLE_COLUMN].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdServiceParams.Columns[PICK_MULTIPLE_COLUMN].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grdServiceParams.Columns[PICK_MULTIPLE_COLUMN].HeaderText = "Pick Multiple";
                grdServiceParams.Columns[PICK_MULTIPLE_COLUMN].ToolTipText = Strings.ProductParamaterToolTip_PackageSize;
                grdServiceParams.Columns[RESTOCK_POINT_COLUMN].Width = 60;
                grdServiceParams.Columns[RESTOCK_POINT_COLUMN].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdServiceParams.Columns[RESTOCK_POINT_COLUMN].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grdServiceParams.Columns[RESTOCK_POINT_COLUMN].HeaderText = "Restock Point";
                grdServiceParams.Columns[RESTOCK_POINT_COLUMN].ToolTipText = Strings.ProductParamaterToolTip_MinimumServiceQty;
                grdServiceParams.Columns["MinimumServicePercentOfPar"].Width = 60;
                grdServiceParams.Columns["MinimumServicePercentOfPar"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdServiceParams.Columns["MinimumServicePercentOfPar"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grdServiceParams.Columns["MinimumServicePercentOfPar"].HeaderText = "Min Service % of Par";
                grdServiceParams.Columns["MinimumServicePercentOfPar"].ToolTipText = Strings.ProductParamaterToolTip_MinimumServicePercentOfPar;
                grdServiceParams.Columns["PackageSizePercentThreshold"].Width = 60;
                grdServiceParams.Columns["PackageSizePercentThreshold"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdServiceParams.Columns["PackageSizePercentThreshold"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grdServiceParams.Columns["PackageSizePercentThreshold"].HeaderText = "Pkg Size % Threshold";
                grdServiceParams.Columns["PackageSizePercentThreshold"].ToolTipText = Strings.ProductParamaterToolTip_PackageSizePercentThreshold;

                grdServiceParams.Columns["MinimumServiceSafetyDays"].Width = 60;
                grdServiceParams.Columns["MinimumServiceSafetyDays"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdServiceParams.Columns["MinimumServiceSafetyDays"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grdServiceParams.Columns["MinimumServiceSafetyDays"].HeaderText = "Safety Days";
                grdServiceParams.Columns["MinimumServiceSafetyDays"].ToolTipText = Strings.ProductParamaterToolTip_MinimumServiceSafetyDays;

                grdServiceParams.Columns["EmptyLevel"].Width = 60;
                grdServiceParams.Columns["EmptyLevel"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                grdServiceParams.Columns["EmptyLevel"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                grdServiceParams.Columns["EmptyLevel"].HeaderText = "Empty Level";
                grdServiceParams.Columns["EmptyLevel"].ToolTipText = Strings.ProductParamaterToolTip_EmptyLevel;

                // Both columns are cast without a DBNull check, so a null WarehouseId or
                // AccountCategoryId throws here and the load returns false.
                int assetWarehouseId = (int)drAsset["WarehouseId"];
                int assetAccountCategoryId = (int)drAsset["AccountCategoryId"];
                BindPlanogram(dtMachineLane, dtMachineLaneColumn, assetWarehouseId, assetAccountCategoryId);

                // Reset on every load so that each of these flags starts false for the record just
                // fetched.
                warehousesLoaded = false;
                accountsLoaded = false;
                routesLoaded = false;
                routes2Loaded = false;
                proposedRoutesLoaded = false;

                // For a new asset, the food menu grid is emptied and the menu combo is disabled
                // and cleared before cmbFoodMenu is bound to MenuId below.
                if ((int)key == 0)
                {
                    this.gridFoodMenu.DataSource = null;
                    this.cmbFoodMenu.Enabled = false;
                    this.cmbFoodMenu.Value = null;
                }

                // Warehouse and account combos only get their item lists here and are not bound to
                // Asset columns. The two route combos share dtRoute as their list but are bound to
                // different columns, RouteId and RouteId2.
                Binder.LoadComboEditor(cmbWarehouse, dtWarehouse, "Id", "Description");
                Binder.LoadComboEditor(cmbAccount, dtAccount, "Id", "Description");
                Binder.LoadAndBindComboEditor(cmbRoute, dtRoute, "Id", "Description", dtAsset, "RouteId", true);
                Binder.LoadAndBindComboEditor(cmbRoute2, dtRoute, "Id", "Description", dtAsset, "RouteId2", true);
                Binder.BindComboEditor(cmbFoodMenu, dtAsset, "MenuId");
                // The effective date starts at today, and installDateChanged and scheduleChanged
                // are cleared, so a new load begins with both flags false.
                dtpEffectiveDate.Value = Cytatra.VendSys.Core.Utility.TodayWithoutTimezone;
                installDateChanged = false;
                scheduleChanged = false;
                Binder.BindComboEditor(cmbLocation, dtAsset, "LocationId");
                Binder.BindTextBox(txtPlacement, dtAsset, "Placement");

                // Field<int?> yields null for DBNull, so proposed routes are loaded only when the
                // asset has one. This happens before cmbProposedRoute is bound, so its list is in
                // place when the bound value arrives.
                if (drAsset.Field<int?>("ProposedRouteId") != null)
                {
                    LoadProposedRoutes();
                }

                Binder.BindComboEditor(cmbProposedRoute, dtAsset, "ProposedRouteId");

                // Same new-asset test as key 0 above, using the stored field.
                if (assetId == 0)
                {
                    OnRegionSelected();
                }

                // Each schedule editor exposes Schedule and ForcedCountSchedule properties. The
                // first editor is bound to the primary columns and scheduleEditor2 to the columns
                // ending in 2.
                Binder.BindControl(scheduleEditor, "Schedule", dtAsset, "Schedule");
                Binder.BindControl(scheduleEditor, "ForcedCountSchedule", dtAsset, "ForcedCountSchedule");
                Binder.BindControl(scheduleEditor2, "Schedule", dtAsset, "Schedule2");
                Binder.BindControl(scheduleEditor2, "ForcedCountSchedule", dtAsset, "ForcedCountSchedule2");
                Binder.BindOptionSet(optScheduleType, dtAsset, "ScheduleTypeId");
                Binder.BindComboEditor(cmbRestockPolicy, dtAsset, "RestockPolicyId");
                Binder.BindNumericEditor(numScheduleIntervalDays, dtAsset, "ScheduleIntervalDays");
                Binder.BindNumericEditor(numScheduleIntervalBufferDays, dtAsset, "ScheduleIntervalBufferDays");

                Binder.BindNumericEditor(numCashMeter, dtAsset, "CashMeter");

                Binder.BindCheckEditor(chkDropShipNoAutoReq, dtAsset, "DropShipNoAutoReq");

                gridInstallHistory.DataSource = dtInstallHistory;
                // A null HasInventory counts as false. The result is kept in hasInventory and
                // passed to UpdateWarehouseComboBox.
                hasInventory = (dtAsset.Rows[0]["HasInventory"] != DBNull.Value && (bool)dtAsset.Rows[0]["HasInventory"]);
                UpdateWarehouseComboBox(hasInventory);

                // WinForms throws if two bindings in one collection target the same property.
                // Clearing first lets a second LoadRecord on the same form add the
                // ProposedSchedule binding again.
                this.proposedSchedule.DataBindings.Clear();
                this.proposedSchedule.DataBindings.Add("Schedule", dtAsset, "ProposedSchedule");

                Binder.BindComboEditor(cmbMondaySet, dtAsset, "MondaySetId");
                Binder.BindComboEditor(cmbTuesdaySet, dtAsset, "TuesdaySetId");
                Binder.BindComboEditor(cmbWednesdaySet, dtAsset, "WednesdaySetId");
                Binder.BindComboEditor(cmbThursdaySet, dtAsset, "ThursdaySetId");
                Binder.BindComboEditor(cmbFridaySet, dtAsset, "FridaySetId");
                Binder.BindComboEditor(cmbSaturdaySet, dtAsset, "SaturdaySetId");
                Binder.BindComboEditor(cmbSundaySet, dtAsset, "SundaySetId");

                // DBNull becomes a null DateTime? rather than a default date.
                subsidyVendEffectiveDate = dtAsset.Rows[0]["SubsidyVendEffectiveDate"] != DBNull.Value ? (DateTime?)dtAsset.Rows[0]["SubsidyVendEffectiveDate"] : default(DateTime?);

                gridServiceCalls.DataSource = dtServiceCall;
                Binder.BindCurrencyEditor(numRentalPayableRate, dtAsset, "RentalPayableRate");
                Binder.BindDateTimeEditor(dtpRentalPayableEffective, dtAsset, "RentalPayableEffective", false);
                // The payable combo takes dtTerm itself; the receivable combo below gets
                // dtTerm.Copy(), so the two combos are not given the same table object.
                cmbRentalPayableTerm.DataSource = dtTerm;
                Binder.BindComboEditor(cmbRentalPayableTerm, dtAsset, "RentalPayableTermId");
                Binder.BindCurrencyEditor(numRentalPayableThreshold, dtAsset, "RentalPayableThreshold");

                // Both rental grids show views over the same Rate table, split by RentalType, 'P'
                // for payable here and 'R' for receivable below, each sorted by Effective
                // ascending. Threshold uses the "c" format, so it shows in the current culture's
                // currency format.
                var dtRentPayable = new DataView(dtRent, "RentalType = 'P'", "Effective", DataViewRowState.CurrentRows);
                grdRentalPayableHistory.DataSource = dtRentPayable;
                grdRentalPayableHistory.Columns["RentalType"].Visible = false;
                grdRentalPayableHistory.Columns["Threshold"].DefaultCellStyle.Format = "c";
                grdRentalPayableHistory.Columns["Effective"].DefaultCellStyle.Format = Cytatra.VendSys.Core.Security.DateFormat;
                grdRentalPayableHistory.Columns["Effective"].Width = 80;
                grdRentalPayableHistory.AutoResizeColumns();

                Binder.BindCurrencyEditor(numRentalReceivableRate, dtAsset, "RentalReceivableRate");
                Binder.BindDateTimeEditor(dtpRentalReceivableEffective, dtAsset, "RentalReceivableEffective", false);
                cmbRentalReceivableTerm.DataSource = dtTerm.Copy();
                Binder.BindComboEditor(cmbRentalReceivableTerm, dtAsset, "RentalReceivableTermId");
                Binder.BindCurrencyEditor(numRentalReceivableThreshold, dtAsset, "RentalReceivableThreshold");

                var dtRentReceivable = new DataView(dtRent, "RentalType = 'R'", "Effective", DataViewRowState.CurrentRows);
                grdRentalReceivableHistory.DataSource = dtRentReceivable;
                grdRentalReceivableHistory.Columns["RentalType"].Visible = false;
                grdRentalReceivableHistory.Columns["Threshold"].DefaultCellStyle.Format = "c";
                grdRentalReceivableHistory.Columns["Effective"].DefaultCellStyle.Format = Cytatra.VendSys.Core.Security.DateFormat;
                grdRentalReceivableHistory.Columns["Effective"].Width = 80;
                grdRentalReceivableHistory.AutoResizeColumns();

                LoadServiceTasks();

                // Only the string "1" selects remote-monitored; any other value selects scheduled.
                // Both radio buttons are set explicitly in each branch. A DBNull CashReportingType
                // makes the string cast throw.
                if ((string)drAsset["CashReportingType"] == "1")
                {
                    rdCashReportingRemoteMonitored.Checked = true;
                    rdCashReportingScheduled.Checked = false;
                }
                else
                {
                    rdCashReportingScheduled.Checked = true;
                    rdCashReportingRemoteMonitored.Checked = false;
                }

                // Cleared after the radio buttons above are set, so it starts false for this
                // record.
                rentalOrCashReportingChanged = false;
                Binder.BindDateTimeEditor(dtpCashReportingEffectiveDate, dtAsset, "CashReportingTypeEffectiveDate", false);
                gridCashReportingHistory.DataSource = dtCashReportingTypeHistory;
                gridCashReportingHistory.Columns["Type"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                gridCashReportingHistory.Columns["Effective"].DefaultCellStyle.Format = Cytatra.VendSys.Core.Security.DateFormat;
                gridCashReportingHistory.Columns["Effective"].Width = 80;

                Binder.BindTextEditor(txtChangerSerialNumber, dtAsset, "ChangerSerialNumber");
                Binder.BindTextEditor(txtChangerModelNumber, dtAsset, "ChangerModelNumber");
                Binder.BindTextEditor(txtValidatorSerialNumber, dtAsset, "ValidatorSerialNumber");
                Binder.BindTextEditor(txtValidatorModelNumber, dtAsset, "ValidatorModelNumber");
                Binder.BindTextEditor(txtCashlessSerialNumber, dtAsset, "CashlessSerialNumber");
                Binder.BindTextEditor(txtCashlessModelNumber, dtAsset, "CashlessModelNumber");
                Binder.BindCheckEditor(chkAllowDeviceUpdatesFromDEX, dtAsset, "AllowDeviceUpdatesFromDEX");
                Binder.BindCheckEditor(chkIgnoreDexLaneMeters, dtAsset, "IgnoreDexLaneMeters");
                Binder.BindCheckEditor(chkZeroCollectAtPeriodClose, dtAsset, "ZeroCollectAtPeriodClose");

                Binder.LoadAndBindComboEditor(cmbDexCashConfig, dtDexCashConfig, "Id", "Description", dtAsset, "DexCashConfigId", true);
                Binder.BindComboEditor(cmbDexBillsInMultiplier, dtAsset, "DEXBillsInMultiplier");
                Binder.BindCheckEditor(chkOverrideDexBillsInMultiplier, dtAsset, "OverrideDexBillsInMultiplier");
                Binder.BindCheckEditor(chkIgnoreDexBillsDispensed, dtAsset, "IgnoreDexBillsDispensed");


                // The interface type decides which set of purchase, tax-exempt and notes controls
                // is bound; the other set is left unbound for this load.
                if (Core.Security.GetInterfaceType() == InterfaceStructureType.OCS)
                {
                    Binder.BindDateTimeEditor(dtpPurchaseDateOcs, dtAsset, "PurchaseDate", true);
                    Binder.BindNumericEditor(curPurchaseCostOcs, dtAsset, "PurchaseCost");
                    Binder.BindCheckEditor(chkExemptFromPropertyTaxOcs, dtAsset, "ExemptFromPropertyTax");
                    Binder.BindTextBox(txtNotesOcs, dtAsset, "Notes");
                }
                else
                {
                    Binder.BindDateTimeEditor(dtpPurchaseDate, dtAsset, "PurchaseDate", true);
                    Binder.BindNumericEditor(curPurchaseCost, dtAsset, "PurchaseCost");
                    Binder.BindCheckEditor(chkExemptFromPropertyTax, dtAsset, "ExemptFromPropertyTax");
                    Binder.BindTextBox(txtNotes, dtAsset, "Notes");
                }

                // Runs after the notes box is bound, so it reflects this asset's notes.
                UpdateNotesIcon();

                // A null SuppressNotesPopup throws in Field<bool>. The check reads the notes box
                // that is bound for the current interface type.
                string notesText = Core.Security.GetInterfaceType() == InterfaceStructureType.OCS ? txtNotesOcs.Text : txtNotes.Text;
                // Empty notes show no popup. The message box is modal, so the rest of the load
                // waits until it is dismissed, with the wait cursor still set and IsBinding still
                // true.
                if (drAsset.Field<bool>("SuppressNotesPopup") == false && notesText.Length > 0)
                {
                    MessageBox.Show(this, notesText, "Asset Notes", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }

                // Formula grids are bound only for beverage formula machines; otherwise both grids
                // are emptied, so nothing from a previous record stays on screen.
                if (IsBeverageFormulaMachine)
                {
                    BindProductFormulas();
                }
                else
                {
                    gridFormulaProducts.DataSource = null;
                    gridFormulaProductsDetails.DataSource = null;
                }
                RefreshServiceParameters();
                // The food menu planogram loads only when a menu is selected, and only after the
                // service parameters have been refreshed.
                if (cmbFoodMenu.SelectedItem != null)
                {
                    LoadFoodMenuPlanogram();
                }

                // Runs after all bindings, followed by OnPlanogramTypeChanged, so both see the
                // loaded planogram type.
                SetupInterface();
                OnPlanogramTypeChanged();

                // The model combo's IsMicromarket decides the view, and SetMicromarketView is
                // called with either true or false on every load.
                if (cmbModel.IsMicromarket)
                {
                    SetMicromarketView(true);
                }
                else
                {
                    SetMicromarketView(false);
                }

                // The layout box is checked when the asset has any lane position rows, and the
                // product position view follows that state.
                chkShowLayout.Checked = dtMachineLanePosition.Rows.Count > 0;
                ShowProductPositionView(chkShowLayout.Checked, false);
                SetPlanogramView((PlanogramType)cmbPlanogramType.PlanogramType);

                // Called last, inside the try, so an exception raised here also makes the load
                // return false.
                EnterViewMode();
            }
            catch (Exception e)
            {
                // Fields and bindings set before the failure remain as they were; the error is
                // shown and false is returned.
                ErrorHandler.Display(e);
                return false;
            }
            finally
            {
                // Runs on both paths, so the cursor and IsBinding are always restored after a
                // load.
                this.Cursor = Cursors.Default;
                this.IsBinding = false;
            }

            return true;
        }

        #endregion
    }
}
