/*
 * Fetches one account's data set through the web service proxy and binds it onto the account form.
 * The single Account row feeds the field editors, and the related tables feed grids, either
 * directly or through filtered, sorted default views. LoadRecord holds IsBinding true for the
 * whole load, resets the per-record flags and counters, fetches and binds, then refreshes the
 * derived displays and the tab that is showing. The form also keeps separate copies of the GL code
 * and asset-task lists as they were loaded. On any exception the error is displayed and false is
 * returned, but the finally block still restores the cursor, enters view mode and clears
 * IsBinding. BindProductsGrid gives the products grid a view that shows only active rows, in
 * order.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.OCS;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AccountForm : BaseDataForm
    {
        /// <summary>
        /// The key must be a boxed Int32 account id. An id of 0 is handled specially below: a sole
        /// region is preselected and the OCS tab is not forced open. Returns true when every step
        /// completes, or false after the error has been shown.
        /// </summary>
        public override bool LoadRecord(Object key)
        {
            try
            {
                //--- Display wait cursor
                this.Cursor = Cursors.WaitCursor;
                // This stays true until the last line of the finally block, so code that checks
                // IsBinding can tell bound values being pushed into controls apart from edits made
                // by the user.
                this.IsBinding = true;
                // This box is not bound to any column, so it is unchecked here to stop it carrying
                // its state over from the previously loaded record.
                chkSameAsDelivery.Checked = false;
                // The change flags are reset so each record starts out unchanged, whatever
                // happened to the record shown before it.
                this.ocsProductsChanged = false;
                this.taxCodeChanged = false;

                //--- Fetch Data
                this.accountId = (Int32)key;
                // Both counters restart at -1 each time a record is loaded.
                this.nextAccountContactId = -1;
                this.nextDeliveryInstructionId = -1;

                // This replaces the form's whole data set. Every table below is looked up by name
                // in this result.
                this.Data = ClientProxy.Instance.GetAccount(this.accountId.Value);

                //--- Get Tables
                DataTable dtAccount = this.Data.Tables["Account"];
                DataTable dtParentAccount = this.Data.Tables["ParentAccount"];
                DataTable dtLinkedAccounts = this.Data.Tables["LinkedAccounts"];
                DataTable dtProduct = this.Data.Tables["Product"];
                // The weekday, asset, location, install and contact-location tables go into fields
                // rather than locals, so they stay reachable after this method returns.
                this.dtWeekday = this.Data.Tables["Weekdays"];
                DataTable dtHoliday = this.Data.Tables["Holidays"];
                this.dtAsset = this.Data.Tables["Assets"];
                DataTable dtPrice = this.Data.Tables["Prices"];
                DataTable dtAccountClosedPeriod = this.Data.Tables["AccountClosedPeriod"];
                DataTable dtAccountContact = this.Data.Tables["AccountContact"];
                DataTable dtDeliveryInstruction = this.Data.Tables["DeliveryInstruction"];
                DataTable dtServiceCall = this.Data.Tables["ServiceCall"];
                DataTable dtTerm = this.Data.Tables["Term"];
                this.dtLocation = this.Data.Tables["Location"];
                this.dtInstall = this.Data.Tables["Installs"];
                DataTable dtCommission = this.Data.Tables["Commissions"];
                this.dtAccountContactLocation = this.Data.Tables["AccountContactLocation"];

                // This binding list is the object the asset tasks grid edits.
                this.accountAssetTasks = AccountAssetTask.BindingListFromDataTable(this.Data.Tables["AccountAssetTasks"]);

                this.invGLCodes = InvGLCodeAccountModel.BindingListFromDataTable(this.Data.Tables["InvGLCodeAccount"]);
                // Builds new objects that carry only these five properties. Later edits to the
                // rows in the GL code grid therefore do not change this list, and any other
                // property keeps its default value.
                this.originalInvGLCodes = this.invGLCodes.Select(gla => new InvGLCodeAccountModel()
                {
                    InvGLCodeId = gla.InvGLCodeId,
                    Description = gla.Description,
                    IsBasedOnPercentOfSales = gla.IsBasedOnPercentOfSales,
                    Rate = gla.Rate,
                    InvGLCodeType = gla.InvGLCodeType,
                }).ToList();

                // Each task is copied through DeepCopy into a new list, so editing a task in the
                // grid leaves the stored copy as it was loaded.
                this.originalAccountAssetTasks = new BindingList<AccountAssetTask>(this.accountAssetTasks.Select(aat => aat.DeepCopy()).ToList());

                // Takes the first GL code of type Delivery, or null if there is none. The percent
                // label shows only when such a code exists and is based on percent of sales.
                InvGLCodeAccountModel delFeeGlAcct = this.invGLCodes.FirstOrDefault(gla => gla.InvGLCodeType == InvGLCodeType.Delivery);
                this.lblDeliveryChargePercent.Visible = delFeeGlAcct != null && delFeeGlAcct.IsBasedOnPercentOfSales;

                // Set up the new account record
                this.accountDataRow = dtAccount.Rows[0];

                // Info
                Binder.BindTextEditor(txtAccountNumber, dtAccount, "AccountNumber");
                Binder.BindTextEditor(txtAccountName, dtAccount, "AccountName");
                Binder.BindTextEditor(txtExportCustomerID, dtAccount, "ExportCustomerID");
                Binder.BindTextEditor(txtExportVendorID, dtAccount, "VendorExportId");
                Binder.BindTextEditor(txtAtRiskReason, dtAccount, "AtRiskReason");
                // Called after the reason text is bound, so the icon reflects the loaded value.
                this.UpdateAtRiskReasonIcon();
                Binder.BindCheckEditor(chkActive, dtAccount, "Active");
                Binder.BindCheckEditor(chkHasCustomer, dtAccount, "HasCustomer");
                Binder.BindComboEditor(this.cmbRegion, dtAccount, "RegionId");
                Binder.BindComboEditor(this.cmbTaxCode, dtAccount, "TaxCodeId");
                Binder.BindComboEditor(this.cmbPropertyTaxCode, dtAccount, "PropertyTaxCodeId");
                Binder.BindComboEditor(this.cmbCategory, dtAccount, "AccountCategoryId");
                Binder.BindComboEditor(this.cmbAccountSource, dtAccount, "AccountSourceId");
                Binder.BindComboEditor(this.cmbSalesRep, dtAccount, "SalesRepId");
                Binder.BindComboEditor(this.cmbManagerSalesRep, dtAccount, "ManagerSalesRepId");
                // Most date editors here pass true as the last argument, but BillingStartDate
                // below passes false.
                Binder.BindDateTimeEditor(this.dtpStartDate, dtAccount, "StartDate", true);
                Binder.BindDateTimeEditor(this.dtpEndDate, dtAccount, "EndDate", true);
                Binder.BindNumericEditor(this.numEmployees, dtAccount, "EmployeeCount");
                Binder.BindCurrencyEditor(this.curCreditLimit, dtAccount, "CreditLimit");
                Binder.BindCurrencyEditor(this.curRefundBank, dtAccount, "RefundBank");
                // The management account combo and the parent account combo further down are both
                // filled from the same ParentAccount table.
                Binder.LoadAndBindComboEditor(this.cmbManagementAccount, dtParentAccount, "Id", "AccountName", dtAccount, "Management_AccountId", true);
                Binder.BindTextEditor(this.txtManagementAccountRef, dtAccount, "ManagementAccountRef");
                Binder.BindComboEditor(this.cmbDefaultTechnician, dtAccount, "DefaultTechnicianUserId");
                Binder.BindComboEditor(this.cmbUsdaComplianceLevelId, dtAccount, "UsdaComplianceLevelId");
                Binder.BindCheckEditor(this.chkOnlyFitPickSelectProductsAllowed, dtAccount, "OnlyFitPickSelectProductsAllowed");
                Binder.BindCheckEditor(this.chkEmailServiceCallsToSalesRep, dtAccount, "EmailServiceCallsToSalesRep");
                Binder.BindCheckEditor(this.chkOneChargePerAccountVisit, dtAccount, "OneChargePerAccountVisit");
                Binder.BindMaskedEdit(this.edtOpeningTime, dtAccount, "OpeningTime");
                Binder.BindMaskedEdit(this.edtClosingTime, dtAccount, "ClosingTime");
                Binder.BindMaskedEdit(this.edtEstServiceTime, dtAccount, "EstimatedServiceTime");
                Binder.BindComboEditor(this.cmbTaxCodeId2, dtAccount, "TaxCodeId2");
                Binder.BindComboEditor(this.cmbPackoutLineCode, dtAccount, "PackoutLineCode");
                Binder.BindComboEditor(this.cmbDefaultInvTransferCategory, dtAccount, "DefaultInvTransferCategoryId");
                Binder.BindCheckEditor(this.chkIsPantryAccount, dtAccount, "IsPantryAccount");
                Binder.BindCheckEditor(this.chkRequiresHealthPermit, dtAccount, "RequiresHealthPermit");
                Binder.BindDateTimeEditor(this.dtpHealthPermitExpirationDate, dtAccount, "HealthPermitExpirationDate", true);
                Binder.BindTextEditor(this.txtHealthPermitNumber, dtAccount, "HealthPermitNumber");

                // Location
                Binder.BindTextEditor(this.txtAddress1, dtAccount, "Address1");
                Binder.BindTextEditor(this.txtAddress2, dtAccount, "Address2");
                Binder.BindTextEditor(this.txtCity, dtAccount, "City");
                Binder.BindTextEditor(this.txtZipCode, dtAccount, "ZipCode");
                Binder.BindComboEditor(this.cmbState, dtAccount, "State");

                Binder.BindTextEditor(this.txtBillingAddress1, dtAccount, "BillingAddress1");
                Binder.BindTextEditor(this.txtBillingAddress2, dtAccount, "BillingAddress2");
                Binder.BindTextEditor(this.txtBillingCity, dtAccount, "BillingCity");
                Binder.BindTextEditor(this.txtBillingZipCode, dtAccount, "BillingZipCode");
                Binder.BindComboEditor(this.cmbBillingState, dtAccount, "BillingState");

                // Contract
                Binder.BindCheckEditor(this.chkHasContract, dtAccount, "HasContract");
                Binder.BindDateTimeEditor(this.dtpContractStart, dtAccount, "ContractStartDate", true);
                Binder.BindDateTimeEditor(this.dtpContractEnd, dtAccount, "ContractEndDate", true);
                Binder.BindComboEditor(this.cmbAutoRenew, dtAccount, "AutoRenewId");

                // Linked Accounts
                Binder.LoadAndBindComboEditor(this.cmbParentAccount, dtParentAccount, "Id", "AccountName", dtAccount, "Parent_AccountId", true);
                Binder.BindCheckEditor(this.chkIsParentAccount, dtAccount, "IsParentAccount");
                Binder.BindCheckEditor(this.chkIsNationalAccount, dtAccount, "IsNationalAccount");

                // Tax
                Binder.BindCheckEditor(this.chkTaxExemptVending, dtAccount, "TaxExemptVending");
                Binder.BindTextEditor(this.txtTaxExemptVendingId, dtAccount, "TaxExemptVendingId");
                Binder.BindCheckEditor(this.chkTaxExemptMarket, dtAccount, "TaxExemptMarket");
                Binder.BindTextEditor(this.txtTaxExemptMarketId, dtAccount, "TaxExemptMarketId");
                Binder.BindCheckEditor(this.chkTaxExemptOcs, dtAccount, "TaxExemptOcs");
                Binder.BindTextEditor(this.txtTaxExemptOcsId, dtAccount, "TaxExemptOcsId");

                // Passes the row's stored MapPointVerified flag as the initial geocode state of
                // the address.
                this.SetAddressGeocodeVerified((Boolean)this.accountDataRow["MapPointVerified"], true);

                // Timeframes
                this.RefreshContractDates();

                // Product
                this.BindProductsGrid(dtProduct);
                // The remove-product button starts disabled after every load.
                this.btnRemoveProduct.Enabled = false;

                // Calendar
                this.gridHolidays.DataSource = dtHoliday;

                // Assets
                this.gridAssets.DataSource = this.dtAsset;

                // Linked Accounts
                this.gridLinkedAccounts.DataSource = dtLinkedAccounts;

                //Prices
                this.gridPrices.DataSource = dtPrice;

                // Closed Periods
                this.dvClosedPeriods = dtAccountClosedPeriod.DefaultView;
                // Only rows whose Deleted column is 0 are shown, ordered by FromDate. Because this
                // is the table's DefaultView, anything else bound to that view sees the same
                // filter and sort.
                this.dvClosedPeriods.RowFilter = "Deleted = 0";
                this.dvClosedPeriods.Sort = "FromDate";
                this.gridClosedPeriods.DataSource = dvClosedPeriods;

                // Contacts
                this.dvAccountContacts = dtAccountContact.DefaultView;
                this.dvAccountContacts.RowFilter = "Deleted = 0";
                this.dvAccountContacts.Sort = "LastName";
                // Adds a computed column that joins the first and last names with a space, so
                // FirstName "Ann" and LastName "Lee" give Name "Ann Lee". The contact name label
                // binds to this column.
                this.dvAccountContacts.Table.Columns.Add("Name", typeof(String), "FirstName + ' ' + LastName");
                // These labels are bound to the view rather than the table, so they follow the
                // view's current contact row.
                Binder.BindUltraLabel(this.lblContactId, this.dvAccountContacts, "Id");
                Binder.BindUltraLabel(this.lblContactName, dvAccountContacts, "Name");
                Binder.BindUltraLabel(this.lblContactRole, dvAccountContacts, "Role");
                Binder.BindCheckEditor(this.chkContactCommissionPayee, this.dvAccountContacts, "IsCommissionPayee");
                // WinForms refuses a second binding to the same property, so the old link binding
                // is removed first because LoadRecord can run again on the same form.
                this.lnkContactEmailAddress.DataBindings.Clear();
                this.lnkContactEmailAddress.DataBindings.Add("Text", this.dvAccountContacts, "EmailAddress");
                // Clearing the source first makes the next assignment a real change, even when the
                // same view object is assigned again.
                this.rptContacts.DataSource = null;
                this.rptContacts.DataSource = this.dvAccountContacts;
                // Runs after the repeater has its source, so the edit and remove button states
                // reflect the contacts just loaded.
                this.UpdateEditAndRemoveContactButtons();

                // Delivery Instructions
                this.dvDeliveryInstructions = dtDeliveryInstruction.DefaultView;
                // Soft-deleted instructions are hidden the same way as contacts, and the rest are
                // ordered by ExpiryDate.
                this.dvDeliveryInstructions.RowFilter = "Deleted = 0";
                this.dvDeliveryInstructions.Sort = "ExpiryDate";
                this.gridDeliveryInstructions.DataSource = dvDeliveryInstructions;

                // Notes
                Binder.BindTextBox(this.txtNotes, dtAccount, "Notes");

                // Only fills the location list; unlike LoadAndBindComboEditor, this binds no
                // account column.
                Binder.LoadComboEditor(this.cmbLocation, this.dtLocation, "Id", "Description");
                Binder.BindComboEditor(this.cmbRoute, dtAccount, "RouteId");
                Binder.BindComboEditor(this.cmbPricingGroup, dtAccount, "AccountPricingGroupId");
                Binder.BindTextEditor(this.txtOCSInvoiceEmailRecipients, dtAccount, "OCSInvoiceEmailRecipients");
                Binder.BindTextEditor(this.txtOCSDeliveryNoteEmailRecipients, dtAccount, "OCSDeliveryNoteEmailRecipients");
                Binder.BindTextEditor(this.txtPONumber, dtAccount, "StandardPONumber");
                Binder.BindCheckEditor(this.chkPONumberRequired, dtAccount, "PONumberRequired");
                // The one schedule control exposes three properties, each bound to its own OCS
                // schedule column.
                Binder.BindControl(this.ocsSchedule, "DeliverySchedule", dtAccount, "OCSDeliverySchedule");
                Binder.BindControl(this.ocsSchedule, "PresellSchedule", dtAccount, "OCSPresellSchedule");
                Binder.BindControl(this.ocsSchedule, "ServiceSchedule", dtAccount, "OCSServiceSchedule");
                Binder.BindTextEditor(this.txtServiceNotes, dtAccount, "OcsServiceNotes");
                Binder.BindCheckEditor(this.chkPrintInvoicePc, dtAccount, "PrintInvoicePc");
                Binder.BindDateTimeEditor(this.dtpOCSScheduleEffective, dtAccount, "OCSScheduleEffective", true);
                Binder.BindComboEditor(this.cmbBackorderOption, dtAccount, "BackorderOptionId");
                Binder.BindCheckEditor(this.chkUsesMasterInvoice, dtAccount, "UsesMasterInvoice");
                Binder.BindCheckEditor(this.chkGroupInvoicesByBillingAccount, dtAccount, "GroupInvoicesByBillingAccount");
                Binder.BindDateTimeEditor(this.dtpBillingStartDate, dtAccount, "BillingStartDate", false);
                Binder.LoadAndBindComboEditor(this.cmbMasterInvoiceTerm, dtTerm, "Id", "Description", dtAccount, "MasterInvoiceTermId", true);
                Binder.BindComboEditor(this.cmbMasterInvoiceFormat, dtAccount, "MasterInvoiceFormatId");
                Binder.BindComboEditor(this.cmbPaymentMethod, dtAccount, "PaymentMethodId");
                Binder.BindComboEditor(this.cmbPaymentTerms, dtAccount, "PaymentTermsId");
                Binder.BindNumericEditor(this.numOCSDiscountPercent, dtAccount, "OCSDiscountPercent");
                Binder.BindNumericEditor(this.numMinimumOrderValue, dtAccount, "MinimumOrderValue");
                Binder.BindCheckEditor(this.chkNoDeliveryChargeForMinimumOrder, dtAccount, "NoDeliveryChargeForMinimumOrder");
                Binder.BindNumericEditor(this.numCallScheduleDays, dtAccount, "CallScheduleDays");
                Binder.BindComboEditor(this.cmbMenu, dtAccount, "MenuId");
                Binder.BindCheckEditor(this.chkHideOCSPricesOnWebsite, dtAccount, "HideOCSPricesOnWebsite");
                Binder.BindCheckEditor(this.chkHideWarehouseProductsOnWebsite, dtAccount, "HideWarehouseProductsOnWebsite");
                Binder.BindCheckEditor(this.chkHideOCSPricesInHandheld, dtAccount, "HideOCSPricesInHandheld");
                Binder.BindCheckEditor(this.chkHideWarehouseProductsInHandheld, dtAccount, "HideWarehouseProductsInHandheld");
                Binder.BindCheckEditor(this.chkAllowOffScheduleDelivery, dtAccount, "AllowOffScheduleDelivery");
                Binder.BindCheckEditor(this.chkPrintInvoiceHandheld, dtAccount, "PrintInvoiceHandheld");
                Binder.BindCheckEditor(this.chkPrintDeliveryNotePc, dtAccount, "PrintDeliveryNotePc");
                Binder.BindCheckEditor(this.chkPrintDeliveryNoteHandheld, dtAccount, "PrintDeliveryNoteHandheld");
                Binder.BindCheckEditor(this.chkEmailDeliveryNoteHandheld, dtAccount, "EmailDeliveryNoteHandheld");
                Binder.BindCheckEditor(this.chkEmailDeliveryNotePc, dtAccount, "EmailDeliveryNotePc");
                Binder.BindCheckEditor(this.chkEmailInvoiceHandheld, dtAccount, "EmailInvoiceHandheld");
                Binder.BindCheckEditor(this.chkEmailInvoicePc, dtAccount, "EmailInvoicePc");
                Binder.BindCheckEditor(this.chkExcludeFromBulkPriceUpdate, dtAccount, "ExcludeFromBulkPriceUpdate");
                Binder.BindCheckEditor(this.chkOrderFoodByMachine, dtAccount, "OrderFoodByMachine");
                Binder.BindCheckEditor(this.chkOnlyDeliverIfOpenOrderInvoice, dtAccount, "OnlyDeliverIfOpenOrderInvoice");

                // These derived displays are worked out only after the columns they read have been
                // bound.
                this.UpdateOCSInvoiceDeliveryType();
                this.UpdateWeekdays();

                this.gridServiceCalls.DataSource = dtServiceCall;
                this.gridInstalls.DataSource = this.dtInstall;
                this.gridCommissions.DataSource = dtCommission;
                // The grid edits accountAssetTasks directly, while originalAccountAssetTasks keeps
                // separate deep copies.
                this.gridAssetTasks.DataSource = this.accountAssetTasks;
                this.gridInvGLCodes.DataSource = invGLCodes;

                // The delivery GL code that sets the percent label also fills the delivery charge
                // box, so the box shows its rate whether it is a fixed amount or a percent.
                if (delFeeGlAcct != null)
                {
                    // The flag keeps the change handler, which edits only a fixed-amount code,
                    // from taking this load for an entry.
                    this.clearingDeliveryCharge = true;
                    // A Rate of 5 shows as 5 in the box whether it means a fixed amount of 5 or 5
                    // percent. The flag is cleared straight after, so later user edits reach the
                    // change handler.
                    this.numDeliveryCharge.Value = delFeeGlAcct.Rate;
                    this.clearingDeliveryCharge = false;
                }

                // For account 0, when only one region is on offer it is preselected. The tax codes
                // and routes that depend on the region are then refreshed directly.
                if (this.accountId == 0 && this.cmbRegion.Items.Count == 1)
                {
                    // Selecting index 0 picks that only region.
                    this.cmbRegion.SelectedIndex = 0;
                    this.RefreshTaxCodes();
                    this.RefreshRoutes();
                }

                // Both tab tags are cleared for the new record. Of these two tabs, only the one
                // currently selected is refreshed here.
                this.tabCalendar.Tag = null;
                this.tabDocuments.Tag = null;
                if (this.tab.SelectedTab != null)
                {
                    if (this.tab.SelectedTab.TabPage == this.tabCalendar)
                    {
                        this.RefreshAccountCalendar();
                    }
                    else if (this.tab.SelectedTab.TabPage == this.tabDocuments)
                    {
                        this.RefreshAccountDocuments();
                    }
                }

                // Runs after all bindings are in place.
                this.LoadProductLocationTabs();

                // Called last in the try block, so it sees the fully bound record.
                this.SetupInterface();
            }
            catch (Exception ex)
            {
                // The error reaches the user here. The finally block still runs before false is
                // returned.
                ErrorHandler.Display(ex);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
                // View mode is entered even when loading failed part of the way through.
                this.EnterViewMode();

                // An account that is not 0 and has HasCustomer checked opens on the OCS tab. This
                // happens while IsBinding is still true.
                if (this.chkHasCustomer.Checked && (Int32)key != 0)
                {
                    this.tab.SelectedTab = this.tab.Tabs["OCS"];
                }

                // Cleared only after every control, including the tab selection, has been set.
                this.IsBinding = false;
            }

            return true;
        }

        /// <summary>
        /// Uses the product table's DefaultView with Active = 1 and sorts by OrderIndex. Inactive
        /// products stay in the table but are hidden from the grid, so for example a row with
        /// Active 0 is kept yet not displayed.
        /// </summary>
        private void BindProductsGrid(DataTable dtProduct)
        {
            this.dvProducts = dtProduct.DefaultView;
            this.dvProducts.RowFilter = "Active = 1";
            this.dvProducts.Sort = "OrderIndex";

            this.gridProducts.DataSource = this.dvProducts;
        }
    }
}
