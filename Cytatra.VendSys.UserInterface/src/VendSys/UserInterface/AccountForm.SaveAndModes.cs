/*
 * Saves, cancels and inactivates the single account shown on the form, and sets which controls are
 * enabled in search, view and edit mode. SaveRecord pushes pending edits from bound controls and
 * grids into the DataSet, builds an AccountModel from the one Account row, and sends it with the
 * changed product and holiday rows and several side tables to ClientProxy.SaveAccount. After a
 * save it snapshots the asset tasks and inventory GL codes, and CancelRecord later restores from
 * those snapshots. The mode methods all go through EnableControls, which applies permission checks
 * and then the API lock last.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserInterface.Classes;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
  public partial class AccountForm : BaseDataForm
  {
    #region protected methods

    /// <summary>
    /// Reads everything from the DataSet and grid sources rather than from controls, so the commit
    /// steps before the model is built must stay ahead of it.
    /// </summary>
    protected override void SaveRecord()
    {
      base.EndCurrentEdit();
      // Taken before the save call changes accountId, so it still records whether this save
      // created the account.
      bool isNewRecord = this.accountId == 0;
      // This local hides the form member of the same name that CancelRecord reads.
      DataRow accountDataRow = null;

      // First things first, if the user doesn't have permission to save an account, just return.
      if (!Security.HasPermission(Permission.AccountAdmin))
      {
        // Returns before any edit is committed, so an unauthorised user's pending edits stay
        // uncommitted.
        return;
      }

      foreach (DataTable dataTable in Data.Tables)
      {
        // Ends the pending edit on each table's binding manager so values typed into bound
        // controls reach the rows before they are read.
        this.BindingContext[dataTable].EndCurrentEdit();
      }

      // A grid row being edited is only pushed to its DataTable once committed; without CommitRow
      // and UpdateData the last edited product row would be missing from GetChanges below.
      this.gridProducts.PerformAction(UltraGridAction.CommitRow);
      this.gridProducts.UpdateData();
      
      this.gridHolidays.PerformAction(UltraGridAction.CommitRow);
      this.gridHolidays.UpdateData();

      // Expects the Account table to hold the record at index 0; an empty table throws here,
      // before anything is sent.
      accountDataRow = Data.Tables["Account"].Rows[0];

      DateTime? contractStart = null;
      DateTime? contractEnd = null;
      // When the contract box is unchecked both dates go as null, whatever the date pickers still
      // show.
      if (chkHasContract.Checked)
      {
        contractStart = dtpContractStart.Date;
        contractEnd = dtpContractEnd.Date;
      }

      // GetChanges returns only added, modified and deleted rows, or null when the table has none,
      // so only the deltas are sent for products and holidays.
      var productChanges = Data.Tables["Product"].GetChanges();
      var holidayChanges = Data.Tables["Holidays"].GetChanges();

      // The returned value becomes the account id. Nullable columns such as AutoRenewId, RouteId,
      // Longitude and Latitude become 0 when null, while the billing fields use ToString so a
      // DBNull arrives as an empty string rather than null. For example, a row with RouteId null
      // is sent with RouteId 0.
      var formAccountDataSavedResult = WebServiceProxy.ClientProxy.Instance.SaveAccount(
                                                                new AccountModel()
                                                                {
                                                                 Id = accountDataRow.Field<int>("Id"),
                                                                 AutogenerateAccountNumber = chkAutoGenerate.Checked,
                                                                 AccountNumber = accountDataRow.Field<string>("AccountNumber"),
                                                                 AccountName = accountDataRow.Field<string>("AccountName"),
                                                                 Address1 = accountDataRow.Field<string>("Address1"),
                                                                 Address2 = accountDataRow.Field<string>("Address2"),
                                                                 City = accountDataRow.Field<string>("City"),
                                                                 State = accountDataRow.Field<string>("State"),
                                                                 ZipCode = accountDataRow.Field<string>("ZipCode"),
                                                                 RegionId = accountDataRow.Field<int>("RegionId"),
                                                                 TaxCodeId = accountDataRow.Field<int>("TaxCodeId"),
                                                                 Active = accountDataRow.Field<bool>("Active"),
                                                                 Parent_AccountId = accountDataRow.Field<int?>("Parent_AccountId"),
                                                                 ContractStartDate = contractStart,
                                                                 ContractEndDate = contractEnd,
                                                                 AutoRenewId = accountDataRow.Field<int?>("AutoRenewId") ?? 0,
                                                                 HasCustomer = accountDataRow.Field<bool>("HasCustomer"),
                                                                 BillingAddress1 = accountDataRow["BillingAddress1"].ToString(),
                                                                 BillingAddress2 = accountDataRow["BillingAddress2"].ToString(),
                                                                 BillingCity = accountDataRow["BillingCity"].ToString(),
                                                                 BillingState = accountDataRow["BillingState"].ToString(),
                                                                 BillingZipCode = accountDataRow["BillingZipCode"].ToString(),
                                                                 RouteId = accountDataRow.Field<int?>("RouteId") ?? 0,
                                                                 PricingGroupId = accountDataRow.Field<int?>("AccountPricingGroupId"),
                                                                 AccountCategoryId = accountDataRow.Field<int?>("AccountCategoryId"),
                                                                 MapPointVerified = this.geocodeAddressVerified,
                                                                 Longitude = accountDataRow.Field<double?>("Longitude") ?? 0,
                                                                 Latitude = accountDataRow.Field<double?>("Latitude") ?? 0,
                                                                 Management_AccountId = accountDataRow.Field<int?>("Management_AccountId"),

                                                                 //OCS ... fields
                                                                 OCSDeliverySchedule = accountDataRow.Field<string>("OCSDeliverySchedule"),
                                                                 OCSInvoiceEmailRecipients = accountDataRow.Field<string>("OCSInvoiceEmailRecipients"),
                                                                 OCSPrintoutTypeId = accountDataRow.Field<int>("OCSPrintoutTypeId"),
                                                                 EmailOCSInvoice = accountDataRow.Field<bool>("EmailOCSInvoice"),
                                                                 PrintInvoicePc = accountDataRow.Field<bool>("PrintInvoicePc"),
                                                                 PropertyTaxCodeId = accountDataRow.Field<int?>("PropertyTaxCodeId"), 

                                                                 ExportCustomerID = accountDataRow.Field<string>("ExportCustomerID"),
                                                                 ManagementAccountRef = accountDataRow.Field<string>("ManagementAccountRef"),
                                                                 OCSScheduleEffective = accountDataRow.Field<DateTime?>("OCSScheduleEffective"),
                                                                 BackorderOptionId = accountDataRow.Field<int?>("BackorderOptionId"),
                                                                 BillingStartDate = accountDataRow.Field<DateTime>("BillingStartDate"),
                                                                 UsesMasterInvoice = accountDataRow.Field<bool>("UsesMasterInvoice"),
                                                                 MasterInvoiceTermId = accountDataRow.Field<string>("MasterInvoiceTermId")[0],
                                                                 TaxCodeEffectiveDate = this.taxCodeEffectiveDate,
                                                                 PaymentTermsId = accountDataRow.Field<int?>("PaymentTermsId"),
                                                                 AccountSourceId = accountDataRow.Field<int?>("AccountSourceId"),
                                                                 PaymentMethodId = accountDataRow.Field<int?>("PaymentMethodId"),
                                                                 SalesRepId = accountDataRow.Field<int?>("SalesRepId"),
                                                                 ManagerSalesRepId = accountDataRow.Field<int?>("ManagerSalesRepId"),
                                                                 StartDate = accountDataRow.Field<DateTime?>("StartDate"),
                                                                 EndDate = accountDataRow.Field<DateTime?>("EndDate"),
                                                                 EmployeeCount = accountDataRow.Field<int?>("EmployeeCount"),
                                                                 Notes = accountDataRow.Field<string>("Notes"),
                                                                 CreditLimit = accountDataRow.Field<decimal>("CreditLimit"),
                                                                 OCSDiscountPercent = accountDataRow.Field<decimal>("OCSDiscountPercent"),
                                                                 MinimumOrderValue = accountDataRow.Field<decimal>("MinimumOrderValue"),
                                                                 NoDeliveryChargeForMinimumOrder = accountDataRow.Field<bool>("NoDeliveryChargeForMinimumOrder"),
                                                                 StandardPONumber = accountDataRow.Field<string>("StandardPONumber"),
                                                                 CallScheduleDays = accountDataRow.Field<int>("CallScheduleDays"),
                                                                 GroupInvoicesByBillingAccount = accountDataRow.Field<bool>("GroupInvoicesByBillingAccount"),
                                                                 DefaultTechnicianUserId = accountDataRow.Field<int?>("DefaultTechnicianUserId"),
                                                                 MasterInvoiceFormat = accountDataRow.Field<int>("MasterInvoiceFormatId"),
                                                                 UsdaComplianceLevelId = accountDataRow.Field<int?>("UsdaComplianceLevelId"),
                                                                 OnlyFitPickSelectProductsAllowed = accountDataRow.Field<bool>("OnlyFitPickSelectProductsAllowed"),
                                                                 VendorExportId = accountDataRow.Field<string>("VendorExportId"),
                                                                 PONumberRequired = accountDataRow.Field<bool>("PONumberRequired"),
                                                                 EmailServiceCallsToSalesRep = accountDataRow.Field<bool>("EmailServiceCallsToSalesRep"),
                                                                 OneChargePerAccountVisit = accountDataRow.Field<bool>("OneChargePerAccountVisit"),
                                                                 OpeningTime = accountDataRow.Field<DateTime?>("OpeningTime"),
                                                                 ClosingTime = accountDataRow.Field<DateTime?>("ClosingTime"),
                                                                 EstimatedServiceTime = accountDataRow.Field<DateTime?>("EstimatedServiceTime"),
                                                                 MenuId = accountDataRow.Field<int?>("MenuId"),
                                                                 TaxCodeId2 = accountDataRow.Field<int?>("TaxCodeId2"),
                                                                 HideOCSPricesOnWebsite = accountDataRow.Field<bool>("HideOCSPricesOnWebsite"),
                                                                 PrintInvoiceHandheld = accountDataRow.Field<bool>("PrintInvoiceHandheld"),
                                                                 PrintDeliveryNotePc = accountDataRow.Field<bool>("PrintDeliveryNotePc"),
                                                                 PrintDeliveryNoteHandheld = accountDataRow.Field<bool>("PrintDeliveryNoteHandheld"),
                                                                 EmailDeliveryNoteHandheld = accountDataRow.Field<bool>("EmailDeliveryNoteHandheld"),
                                                                 EmailDeliveryNotePc = accountDataRow.Field<bool>("EmailDeliveryNotePc"),
                                                                 EmailInvoiceHandheld = accountDataRow.Field<bool>("EmailInvoiceHandheld"),
                                                                 EmailInvoicePc = accountDataRow.Field<bool>("EmailInvoicePc"),
                                                                 ExcludeFromBulkPriceUpdate = accountDataRow.Field<bool>("ExcludeFromBulkPriceUpdate"),
                                                                 OrderFoodByMachine = accountDataRow.Field<bool>("OrderFoodByMachine"),                                                                
                                                                 OCSDeliveryNoteEmailRecipients = accountDataRow.Field<string>("OCSDeliveryNoteEmailRecipients"),
                                                                 PackoutLineCode = accountDataRow.Field<string>("PackoutLineCode"),
                                                                 DefaultInvTransferCategoryId = accountDataRow.Field<int?>("DefaultInvTransferCategoryId"),
                                                                 IsPantryAccount = accountDataRow.Field<bool>("IsPantryAccount"),
                                                                 RequiresHealthPermit = accountDataRow.Field<bool?>("RequiresHealthPermit"),
                                                                 HealthPermitNumber = accountDataRow.Field<string>("HealthPermitNumber"),
                                                                 HealthPermitExpirationDate = accountDataRow.Field<DateTime?>("HealthPermitExpirationDate"),
                                                                 HideWarehouseProductsOnWebsite = accountDataRow.Field<bool>("HideWarehouseProductsOnWebsite"),
                                                                 IsParentAccount = accountDataRow.Field<bool>("IsParentAccount"),
                                                                 IsNationalAccount = accountDataRow.Field<bool>("IsNationalAccount"),
                                                                 RefundBank = accountDataRow.Field<decimal>("RefundBank"),
                                                                 HideOCSPricesInHandheld = accountDataRow.Field<bool>("HideOCSPricesInHandheld"),
                                                                 HideWarehouseProductsInHandheld = accountDataRow.Field<bool>("HideWarehouseProductsInHandheld"),
                                                                 AllowOffScheduleDelivery = accountDataRow.Field<bool>("AllowOffScheduleDelivery"),
                                                                 TaxExemptVending = accountDataRow.Field<bool>("TaxExemptVending"),
                                                                 TaxExemptVendingId = accountDataRow.Field<string>("TaxExemptVendingId"),
                                                                 TaxExemptMarket = accountDataRow.Field<bool>("TaxExemptMarket"),
                                                                 TaxExemptMarketId = accountDataRow.Field<string>("TaxExemptMarketId"),
                                                                 TaxExemptOcs = accountDataRow.Field<bool>("TaxExemptOcs"),
                                                                 TaxExemptOcsId = accountDataRow.Field<string>("TaxExemptOcsId"),
                                                                 OnlyDeliverIfOpenOrderInvoice = accountDataRow.Field<bool>("OnlyDeliverIfOpenOrderInvoice"),
                                                                 AtRiskReason = accountDataRow.Field<string>("AtRiskReason"),
                                                                 OcsPresellSchedule = accountDataRow.Field<string>("OcsPresellSchedule"),
                                                                 OcsServiceSchedule = accountDataRow.Field<string>("OcsServiceSchedule"),
                                                                 OcsServiceNotes = accountDataRow.Field<string>("OcsServiceNotes")                                                                 
                                                                }, productChanges, this.dtWeekday, holidayChanges, this.dvClosedPeriods.Table, this.dvAccountContacts.Table, this.dvDeliveryInstructions.Table, this.dtLocation,
                                                                 this.accountAssetTasks.Where(aat => aat.IsOverridden).ToList(), 
                                                                 this.invGLCodes.Where(igc => igc.Rate.HasValue).ToList(), this.dtAccountContactLocation, out DataSet accountData);
      
      this.accountId = formAccountDataSavedResult;
      // Copies each GL code field by field into new objects, so later grid edits to invGLCodes do
      // not change this baseline that CancelRecord restores from.
      this.originalInvGLCodes = this.invGLCodes.Select(gla => new InvGLCodeAccountModel()
      {
        InvGLCodeId = gla.InvGLCodeId,
        Description = gla.Description,
        IsBasedOnPercentOfSales = gla.IsBasedOnPercentOfSales,
        Rate = gla.Rate,
        InvGLCodeType = gla.InvGLCodeType,
      }).ToList();
      // Deep copies give the same separation for asset tasks; holding the same objects would let
      // edits leak into the baseline.
      this.originalAccountAssetTasks = new BindingList<AccountAssetTask>(this.accountAssetTasks.Select(aat => aat.DeepCopy()).ToList());

      // Reloads the record from the server after a new account is created, after OCS products
      // changed, or when either the contact or delivery instruction counter has gone below -1.
      // Otherwise the form keeps its current data as is.
      if (isNewRecord || this.nextAccountContactId < -1 || this.nextDeliveryInstructionId < -1 || this.ocsProductsChanged)
      {
        LoadRecord(accountId);
      }

      //Fire account save event
      if (onAccountSaved != null && accountDataRow != null)
      {
        // Subscribers get the saved row plus the geocode verification flag in ExtendedData under
        // the MapPointVerified key.
        DataSavedEventArgs dataSavedEventArgs = new DataSavedEventArgs(accountDataRow);
        dataSavedEventArgs.ExtendedData.Add("MapPointVerified", geocodeAddressVerified);
        onAccountSaved(this, dataSavedEventArgs);
        this.ShouldClose = true; //Close the window so we don't end up with multiple instances of the form open
      }
    }

    /// <summary>
    /// No row is removed; the account is marked inactive and saved through the normal save path.
    /// </summary>
    protected override void DeleteRecord()
    {
      // Only Yes proceeds. No and Cancel both leave the account unchanged.
      if (MessageBox.Show("Are you sure you want to inactivate this account?", "Confirm deletion", MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
      {
        // Sets Active on the one Account row before base.OnSave runs, so the save sends Active as
        // false.
        Data.Tables["Account"].Rows[0]["Active"] = false;  
        base.OnSave();
      }     
    }

    protected override void CancelRecord()
    {
      // Base cancel runs first, then the form-held lists that live outside the DataSet are
      // restored here.
      base.CancelRecord();

      // A fresh copy is made from the baseline, not the baseline itself, so a second cancel after
      // more edits still restores the saved state.
      this.accountAssetTasks = new BindingList<AccountAssetTask>(
        this.originalAccountAssetTasks.Select(aat => aat.DeepCopy()).ToList()
      );
      // The grid is rebound because the list is a new object; the grid would otherwise keep
      // showing the discarded list.
      this.gridAssetTasks.DataSource = this.accountAssetTasks;
      this.invGLCodes = new BindingList<InvGLCodeAccountModel>(
        this.originalInvGLCodes.Select(gla => new InvGLCodeAccountModel()
        {
          InvGLCodeId = gla.InvGLCodeId,
          Description = gla.Description,
          IsBasedOnPercentOfSales = gla.IsBasedOnPercentOfSales,
          Rate = gla.Rate,
          InvGLCodeType = gla.InvGLCodeType,
        }).ToList()
      );
      // Same rebinding for the GL code grid after its list is replaced with new copies.
      this.gridInvGLCodes.DataSource = this.invGLCodes;

      // Repoulate the necessary value lists after some rows get suppressed as a result of them
      // already having been discontinued/refunded.
      this.LoadGridValueLists();
      // Resizes only visible rows, after the value lists are reloaded.
      GridHelper.AutoSizeGrid(gridProducts, PerformAutoSizeType.VisibleRows);

      // Go through and update the text of the weekdays according to the values in the weekdays DataTable.
      UpdateWeekdays();

      if (accountDataRow != null)
      {
        // Restores the geocode state from the row's MapPointVerified column; the cast requires
        // that column to hold a bool, not DBNull.
        SetAddressGeocodeVerified((bool)accountDataRow["MapPointVerified"], true);
      }

      // Cancelling an account that was never saved has no record to show, so the form returns to
      // search mode.
      if (this.accountId == 0)
      {
        EnterSearchMode();
      }
    }

    #endregion

    #region private methods

    /// <summary>
    /// The enable flag drives the general edit controls, while several others follow permissions or
    /// checkboxes regardless of it. The account number box is editable only while auto-generate is
    /// unchecked, and auto-generate itself only for an unsaved account.
    /// </summary>
    private void EnableControls(bool enable)
    {
      bool isNewRecord = this.accountId == 0;
      // Both lines read isNewRecord, taken from accountId when this method is called, so it must
      // be called again after a save changes accountId.
      chkAutoGenerate.Enabled        = enable && isNewRecord;
      txtAccountNumber.Enabled       = enable && !chkAutoGenerate.Checked;
      txtAccountName.Enabled         = enable;
      txtExportCustomerID.Enabled    = enable;
      txtExportVendorID.Enabled      = enable;
      txtAtRiskReason.Enabled        = enable;
      chkActive.Enabled              = enable;
      chkHasCustomer.Enabled         = enable;
      chkIsParentAccount.Enabled     = enable;
      chkIsNationalAccount.Enabled   = enable;
      // Disabling the tab control disables every page within it, not only the one being shown.
      tab.Enabled                    = enable;

      lblSaveBeforeEditingCommission.Visible = enable;
      lblSaveBeforeEditingCommission.Visible = isNewRecord;
      // The upload hint shows only for unsaved accounts, matching btnUpload being disabled until
      // the account has an id.
      lblUploadDocuments.Visible             = isNewRecord;
      printButton.Enabled                    = enable;
      // The OCS page follows the has-customer checkbox, not the enable flag.
      this.tabPageOCS.Enabled                = chkHasCustomer.Checked;
      // Commission buttons need both a saved account and the CommissionView permission.
      this.btnCommission.Enabled             = !isNewRecord && Security.HasPermission(Permission.CommissionView);
      this.btnCommissionHistory.Enabled      = !isNewRecord && Security.HasPermission(Permission.CommissionView);
      this.btnUpload.Enabled                 = !isNewRecord;
      this.btnPrintProducts.Enabled          = !isNewRecord;

      // The closing period controls, from the holiday grid through btnAddClosedDay, depend only on
      // AccountClosingPeriodAdmin. They stay enabled in search mode if the user holds it.
      gridHolidays.Enabled = Security.HasPermission(Permission.AccountClosingPeriodAdmin);

      chkMonday.Enabled = Security.HasPermission(Permission.AccountClosingPeriodAdmin);
      chkTuesday.Enabled = Security.HasPermission(Permission.AccountClosingPeriodAdmin);
      chkWednesday.Enabled = Security.HasPermission(Permission.AccountClosingPeriodAdmin);
      chkThursday.Enabled = Security.HasPermission(Permission.AccountClosingPeriodAdmin);
      chkFriday.Enabled = Security.HasPermission(Permission.AccountClosingPeriodAdmin);
      chkSaturday.Enabled = Security.HasPermission(Permission.AccountClosingPeriodAdmin);
      chkSunday.Enabled = Security.HasPermission(Permission.AccountClosingPeriodAdmin);

      gridClosedPeriods.Enabled = Security.HasPermission(Permission.AccountClosingPeriodAdmin);
      btnAddClosedDay.Enabled = Security.HasPermission(Permission.AccountClosingPeriodAdmin);

      // Left enabled only for saved accounts with AccountAdmin; DeleteRecord inactivates rather
      // than deletes.
      this.DeleteButtonEnabled = Security.HasPermission(Permission.AccountAdmin) &&
                                 !isNewRecord; // Deletion is not allowed, but toggling the Active field is.
      this.NewButtonEnabled    = Security.HasPermission(Permission.AccountAdmin);

      // Tax Exemptions
      dtpHealthPermitExpirationDate.Enabled = chkRequiresHealthPermit.Checked;
      // Each id or detail field follows its own checkbox, whatever the enable flag. For example,
      // with chkTaxExemptMarket unchecked the market id box is disabled even in edit mode.
      txtHealthPermitNumber.Enabled = chkRequiresHealthPermit.Checked;
      txtTaxExemptVendingId.Enabled = chkTaxExemptVending.Checked;
      txtTaxExemptMarketId.Enabled = chkTaxExemptMarket.Checked;
      txtTaxExemptOcsId.Enabled = chkTaxExemptOcs.Checked;


      // Runs last so the API lock overrides any enabling done above. Called any earlier, the lines
      // above would turn those fields back on.
      if (!Security.HasPermission(Permission.ApiUpdateEdit))
      {
        // For users without ApiUpdateEdit the core identity, address, tax and exemption fields
        // stay read-only in every mode.
        this.DisableApiLockedFields();
      }
    }

    /// <summary>
    /// Only ever sets Enabled to false. Controls that EnableControls also assigns regain their
    /// state on its next call, while controls it does not touch, such as the address boxes and
    /// region combo, keep whatever state they were last given.
    /// </summary>
    private void DisableApiLockedFields()
    {
      this.txtAccountNumber.Enabled = false;
      this.txtAccountName.Enabled = false;
      this.txtAddress1.Enabled = false;
      this.txtAddress2.Enabled = false;
      this.txtCity.Enabled = false;
      this.cmbState.Enabled = false;
      this.txtZipCode.Enabled = false;
      this.cmbRegion.Enabled = false;
      this.cmbTaxCode.Enabled = false;
      this.chkActive.Enabled = false;
      this.cmbParentAccount.Enabled = false;
      this.chkHasCustomer.Enabled = false;
      this.txtBillingAddress1.Enabled = false;
      this.txtBillingAddress2.Enabled = false;
      this.txtBillingCity.Enabled = false;
      this.cmbBillingState.Enabled = false;
      this.txtBillingZipCode.Enabled = false;
      this.txtNotes.Enabled = false;
      this.cmbCategory.Enabled = false;
      this.chkAllowOffScheduleDelivery.Enabled = false;
      this.txtAtRiskReason.Enabled = false;
      this.numEmployees.Enabled = false;
      this.chkTaxExemptVending.Enabled = false;
      this.txtTaxExemptVendingId.Enabled = false;
      this.chkTaxExemptMarket.Enabled = false;
      this.txtTaxExemptMarketId.Enabled = false;
      this.chkTaxExemptOcs.Enabled = false;
      this.txtTaxExemptOcsId.Enabled = false;
      this.chkExcludeFromBulkPriceUpdate.Enabled = false;
    }

    /// <summary>
    /// The search box is enabled and the record controls disabled before the base mode change runs.
    /// </summary>
    protected override void EnterSearchMode()
    {
      this.txtFindAccount.Enabled = true;
      EnableControls(false);
      // Sets the New button again after EnableControls, using the same AccountAdmin check.
      this.NewButtonEnabled = Security.HasPermission(Permission.AccountAdmin);

      base.EnterSearchMode();
    }

    protected override void EnterEditMode()
    {
      // First things first.. if the user doesn't have permission to edit an account, just return.
      if (!Security.HasPermission(Permission.AccountAdmin))
      {
        return;
      }

      // Makes no mode change while IsBinding is true.
      if (IsBinding)
      {
        return;
      }

      // The search box is disabled so the user cannot load another account while editing.
      this.txtFindAccount.Enabled = false;
      EnableControls(true);
      // These two must follow EnableControls, which sets NewButtonEnabled from permission and
      // enables the print button; placed earlier they would be switched back on.
      this.NewButtonEnabled = false;
      this.printButton.Enabled = false;      

      base.EnterEditMode();
    }

    /// <summary>
    /// Controls are enabled as in edit mode, but the search box stays active so another account can
    /// be looked up.
    /// </summary>
    protected override void EnterViewMode()
    {
      this.txtFindAccount.Enabled = true;
      EnableControls(true);

      base.EnterViewMode();

      // Focusing and selecting the search text lets typing replace the previous search directly.
      txtFindAccount.Focus();
      txtFindAccount.SelectAll();
    }

    protected override void OnAudit()
    {
      // Audit covers the Account, AccountContact and AccountProduct tables for this id;
      // accountId.Value throws if the id has no value.
      ShowAuditHistory(new[] { "Account", "AccountContact", "AccountProduct" }, accountId.Value);
    }

    private void RefreshTaxCodes()
    {
      // With no region selected the tax code lists keep their current contents, unlike
      // RefreshRoutes, which clears its list.
      if (cmbRegion.SelectedItem != null)
        LoadTaxCodes(cmbRegion.RegionId);
    }

    private void RefreshRoutes()
    {
      // Routes are loaded for the selected region, and the route list is unbound when no region is
      // selected.
      if (cmbRegion.SelectedItem != null)
        cmbRoute.LoadFromRegion(cmbRegion.RegionId, false);
      else
        cmbRoute.DataSource = null;
    }

    private void LoadTaxCodes(int regionId)
    {
      // Wraps the loads in PerformOperation with the form cursor and an error message for tax code
      // loading failures.
      WebServiceProxy.ClientProxy.Instance.PerformOperation(() =>
      {
        // All three tax code combos are loaded for the same region so the primary, second and
        // property tax choices stay in step.
        cmbTaxCode.Load(regionId, false);
        cmbTaxCodeId2.Load(regionId, false);
        cmbPropertyTaxCode.Load(regionId, false);
      },
      this.Cursor,
      "Error loading tax codes");
    }

    #endregion

  }
}
