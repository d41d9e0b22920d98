/*
 * Sends edits from the client to the remote service. Each method gets a client from
 * GetVendSysServiceClient inside a using block, so the client is disposed even when the call
 * throws. Most methods first call QueryCache.Invalidate for the affected keys, then pass
 * this.Credential and their arguments to the matching operation on client.Proxy and return its
 * result. SaveAccount does much more before its single account call. It saves changed locations
 * one at a time and repoints product rows at the ids those saves return. It then turns each child
 * table or list into a <root> XML string stored on the account model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Responses;


namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region SaveAccount
        /// <summary>
        /// Saves an account and all its child data. The locations come first because the products
        /// XML built afterwards must carry the location ids that the location saves return.
        /// Products, weekdays, holidays, closed periods, contacts, delivery instructions, asset
        /// tasks and GL code rates each become one XML string on the account model. A null table or
        /// list gives an empty &lt;root&gt;&lt;/root&gt;, except products, whose string also starts
        /// with a line break. The returned int and dsResult come from the service call at the end.
        /// </summary>
        public int SaveAccount(AccountModel account, DataTable dtProducts, DataTable dtWeekdays,
            DataTable dtHolidays, DataTable dtClosedPeriods, DataTable dtAccountContacts, DataTable dtDeliveryInstructions, DataTable dtLocation,
            IList<AccountAssetTask> accountAssetTasks, IList<InvGLCodeAccountModel> invGLCodes, DataTable dtAccountContactLocation,
            out DataSet dsResult)
        {
            // The client is disposed when this block ends, including when a location save, the XML
            // building or the final service call throws.
            using (var client = this.GetVendSysServiceClient())
            {
                // Both account-related keys are invalidated before anything is saved, so they are
                // cleared even if a later step throws.
                QueryCache.Invalidate("Account");
                QueryCache.Invalidate("SearchAccount");
                //save location
                if (dtLocation != null)
                {
                    // GetChanges returns null when the table has no added, modified or deleted
                    // rows. Otherwise it returns a separate table holding only the changed rows.
                    var changes = dtLocation.GetChanges();
                    if (changes != null)
                    {
                        foreach (var changeRow in changes.Rows.Cast<DataRow>())
                        {
                            // Reading a field of a deleted row throws, so deleted rows get a null
                            // id and are skipped. This loop therefore saves only added and
                            // modified locations.
                            var id = changeRow.RowState == DataRowState.Deleted ? null : changeRow.Field<int?>("Id");
                            if (id != null)
                            {
                                // Active is read as a non-nullable bool, so a null Active cell
                                // throws InvalidCastException. A null closed-day flag falls back
                                // to false, and an empty Number is sent as null rather than as an
                                // empty string.
                                var locationModel = new LocationModel()
                                {
                                    Id = id.Value,
                                    Description = changeRow.Field<string>("Description"),
                                    AccountId = account.Id,
                                    Active = changeRow.Field<bool>("Active"),
                                    ClosedMonday = changeRow.Field<bool?>("ClosedMonday") ?? false,
                                    ClosedTuesday = changeRow.Field<bool?>("ClosedTuesday") ?? false,
                                    ClosedWednesday = changeRow.Field<bool?>("ClosedWednesday") ?? false,
                                    ClosedThursday = changeRow.Field<bool?>("ClosedThursday") ?? false,
                                    ClosedFriday = changeRow.Field<bool?>("ClosedFriday") ?? false,
                                    ClosedSaturday = changeRow.Field<bool?>("ClosedSaturday") ?? false,
                                    ClosedSunday = changeRow.Field<bool?>("ClosedSunday") ?? false,
                                    Number = string.IsNullOrEmpty(changeRow.Field<string>("Number")) ? null : changeRow.Field<string>("Number"),
                                };
                                // SaveLocation returns the id the location has after saving, and
                                // that id overwrites the changed row's Id.
                                var newId = SaveLocation(locationModel);
                                changeRow["Id"] = newId;
                                // Product rows still pointing at the old location id are rewritten
                                // to the returned one before the products XML is built below. For
                                // example, if the row's Id was -1 and SaveLocation returns 57,
                                // every product row with LocationId -1 gets 57. Deleted product
                                // rows and rows with a null LocationId never match.
                                if (dtProducts != null)
                                    foreach (DataRow product in dtProducts.Rows)
                                    {
                                        var productLocationId = product.RowState == DataRowState.Deleted ? null : product.Field<int?>("LocationId");
                                        if (productLocationId == id.Value)
                                        {
                                            product["LocationId"] = newId;
                                        }
                                    }

                            }
                        }
                    }

                }

                // products --
                var products = new StringBuilder("\r\n<root>");
                // Each live product row becomes one tab-indented <ap> line ending in CRLF. Every
                // value except Price goes through its own ToString, so booleans such as Active
                // appear as True or False, and a null cell gives an empty element. Price is
                // written with International.FormatUSDecimal, and a null price is sent as 0.
                if (dtProducts != null)
                    foreach (DataRow r in dtProducts.Rows)
                    {
                        // Deleted product rows are left out because their current values can't be
                        // read. They do not appear in the XML at all.
                        if (r.RowState != DataRowState.Deleted)
                            products.AppendFormat(
                                "\t<ap><id>{0}</id><productId>{1}</productId><productPackageId>{2}</productPackageId><price>{3}</price><minOrderQty>{4}</minOrderQty><active>{5}</active><priceTypeId>{6}</priceTypeId><orderQty>{7}</orderQty><par>{8}</par><locationId>{9}</locationId><noDiscount>{10}</noDiscount><orderIndex>{11}</orderIndex><doNotSell>{12}</doNotSell></ap>\r\n",
                                r["Id"],
                                r["ProductId"],
                                r["ProductPackageId"],
                                International.FormatUSDecimal(r.Field<decimal?>("Price") ?? 0),
                                r["MinimumOrderQty"],
                                r["Active"],
                                r["PriceTypeId"],
                                r["StandardOrderQty"],
                                r["Par"],
                                r["LocationId"],
                                r["NotDiscountable"],
                                r["OrderIndex"],
                                r["DoNotSell"]);
                    }
                products.Append("</root>");
                // weekdays --
                var weekdays = new StringBuilder("<root>");
                // Each weekday row becomes one <w> element with Day and Closed written through
                // ToString, so Closed appears as True or False.
                if (dtWeekdays != null)
                    foreach (DataRow r in dtWeekdays.Rows)
                        weekdays.AppendFormat("<w><day>{0}</day><closed>{1}</closed></w>", r["Day"], r["Closed"]);
                weekdays.Append("</root>");
                // holidays --
                var holidays = new StringBuilder("<root>");
                // Holidays follow the same pattern, keyed by HolidayId, with Closed written
                // through ToString.
                if (dtHolidays != null)
                    foreach (DataRow r in dtHolidays.Rows)
                        holidays.AppendFormat("<h><holidayId>{0}</holidayId><closed>{1}</closed></h>", r["HolidayId"], r["Closed"]);
                holidays.Append("</root>");
                // closed periods --
                var periods = new StringBuilder("<root>");
                // Both ends of a closed period use US date formatting, and the description goes
                // through XmlHelper.Escape. Deleted is encoded as 1 or 0. FromDate, ToDate and
                // Deleted are read as non-nullable, so a null in any of them throws
                // InvalidCastException.
                if (dtClosedPeriods != null)
                    foreach (DataRow r in dtClosedPeriods.Rows)
                        periods.AppendFormat("<cp><from>{0}</from><to>{1}</to><desc>{2}</desc><deleted>{3}</deleted></cp>",
                            International.FormatUSDateTime(r.Field<DateTime>("FromDate")),
                            International.FormatUSDateTime(r.Field<DateTime>("ToDate")),
                            XmlHelper.Escape(r.Field<string>("Description")),
                            (r.Field<bool>("Deleted")) ? "1" : "0");
                periods.Append("</root>");
                // contacts ---
                var conts = new StringBuilder("<root>");
                if (dtAccountContacts != null)
                    foreach (DataRow r in dtAccountContacts.Rows)
                    {
                        // The contact Id is read as a non-nullable int. It is written into the
                        // contact element and also used below to look up the contact's locations.
                        var accountContactId = r.Field<int>("Id");

                        conts.Append("<contact>");
                        conts.AppendFormat("<id>{0}</id>", accountContactId);
                        // First name, last name and email are escaped with SecurityElement.Escape,
                        // so characters such as & and < can't break the XML. A null value gives an
                        // empty element.
                        conts.AppendFormat("<first>{0}</first>", System.Security.SecurityElement.Escape(r.Field<string>("FirstName")));
                        conts.AppendFormat("<last>{0}</last>", System.Security.SecurityElement.Escape(r.Field<string>("LastName")));
                        // The role id must be non-null; a null cell throws InvalidCastException.
                        conts.AppendFormat("<roleId>{0}</roleId>", r.Field<int>("AccountContactRoleId"));
                        // The phone and fax numbers are nullable longs. A null one still writes
                        // its element, just with empty content.
                        conts.AppendFormat("<office>{0}</office>", r.Field<long?>("OfficePhone"));
                        conts.AppendFormat("<officeext>{0}</officeext>", r.Field<long?>("OfficePhoneExt"));
                        conts.AppendFormat("<cell>{0}</cell>", r.Field<long?>("CellPhone"));
                        conts.AppendFormat("<fax>{0}</fax>", r.Field<long?>("Fax"));
                        conts.AppendFormat("<email>{0}</email>", System.Security.SecurityElement.Escape(r.Field<string>("EmailAddress")));
                        // These three flags are written as 1 or 0, not as the True/False that the
                        // products XML uses.
                        conts.AppendFormat("<deleted>{0}</deleted>", r.Field<bool>("Deleted") ? "1" : "0");
                        conts.AppendFormat("<commPayee>{0}</commPayee>", r.Field<bool>("IsCommissionPayee") ? "1" : "0");
                        conts.AppendFormat("<emailDeliverySlip>{0}</emailDeliverySlip>", r.Field<bool>("EmailDeliverySlip") ? "1" : "0");

                        // The contact-location table is filtered with a DataTable.Select
                        // expression built from the id, for example "AccountContactId = 12". It is
                        // used without a null check, so it must be supplied whenever
                        // dtAccountContacts has rows.
                        var filtlocs = dtAccountContactLocation.Select($"AccountContactId = {accountContactId}");
                        // A <locations> element holding one <id> per linked location is written
                        // only when at least one link exists. A contact with no links has no
                        // <locations> element, and its own <id> stays the only id directly under
                        // <contact>.
                        if (filtlocs.Length > 0)
                        {
                            conts.Append("<locations>");
                            foreach (var l in filtlocs)
                            {
                                conts.AppendFormat("<id>{0}</id>", l["LocationId"]);
                            }

                            conts.Append("</locations>");
                        }

                        conts.Append("</contact>");


                    }
                conts.Append("</root>");
                //delivery instructions
                var instructions = new StringBuilder("<root>");
                // Id, DeliveryTypeId and Deleted must be non-null in every instruction row. The
                // instruction text is escaped with SecurityElement.Escape.
                if (dtDeliveryInstructions != null)
                    foreach (DataRow r in dtDeliveryInstructions.Rows)
                    {
                        instructions.Append("<di>");
                        instructions.AppendFormat("<id>{0}</id>", r.Field<int>("Id"));
                        instructions.AppendFormat("<type>{0}</type>", r.Field<int>("DeliveryTypeId"));
                        instructions.AppendFormat("<instr>{0}</instr>", System.Security.SecurityElement.Escape(r.Field<string>("Instructions")));
                        // Unlike the contact phone numbers, a null expiry date or location leaves
                        // its element out entirely instead of writing it empty.
                        if (!r.IsNull("ExpiryDate"))
                            instructions.AppendFormat("<expiry>{0}</expiry>", International.FormatUSDateTime(r.Field<DateTime>("ExpiryDate")));
                        instructions.AppendFormat("<deleted>{0}</deleted>", r.Field<bool>("Deleted") ? "1" : "0");
                        if (!r.IsNull("LocationId"))
                            instructions.AppendFormat("<locationId>{0}</locationId>", r.Field<int?>("LocationId"));
                        instructions.Append("</di>");
                    }
                instructions.Append("</root>");

                //AccountAssetTasks
                var aatasks = new StringBuilder("<root>");
                // Asset tasks come from a typed list rather than a DataTable. Each task becomes
                // one <aat> element.
                if (accountAssetTasks != null)
                    foreach (var accAssetTask in accountAssetTasks)
                    {
                        aatasks.Append("<aat>");
                        aatasks.AppendFormat("<assetId>{0}</assetId>", accAssetTask.AssetId);
                        aatasks.AppendFormat("<taskId>{0}</taskId>", accAssetTask.ServiceTaskId);
                        // OverrideIsBillable has three states: null gives an empty
                        // <billable></billable>, true gives 1 and false gives 0.
                        aatasks.AppendFormat("<billable>{0}</billable>", accAssetTask.OverrideIsBillable == null ? "" : ((bool)accAssetTask.OverrideIsBillable ? "1" : "0"));
                        aatasks.AppendFormat("<isExempt>{0}</isExempt>", accAssetTask.IsExempt ? "1" : "0");
                        // The interpolated text is itself used as the format string. If
                        // OverrideDaysThreshold is null, the element is written empty.
                        aatasks.AppendFormat($"<daysThreshold>{accAssetTask.OverrideDaysThreshold}</daysThreshold>");
                        // The <aatp> wrapper is always written, even when no product is
                        // overridden.
                        aatasks.Append("<aatp>");
                        // With a null Products list, the ?. makes the count null, and null > 0 is
                        // false, so the loop is skipped. Only products flagged IsProductOverridden
                        // are written. They go out as flat productToReplaceId/replacementProductId
                        // pairs with no per-product wrapper, so only their order ties each
                        // replacement to its product.
                        if (accAssetTask.Products?.Count(_ => _.IsProductOverridden) > 0)
                        {
                            foreach (var accAssetTaskProduct in accAssetTask.Products.Where(_ => _.IsProductOverridden))
                            {
                                aatasks.Append($"<productToReplaceId>{accAssetTaskProduct.ProductToReplaceId}</productToReplaceId>");
                                aatasks.Append($"<replacementProductId>{accAssetTaskProduct.ReplacementProductId}</replacementProductId>");
                            }
                        }
                        aatasks.Append("</aatp>");
                        aatasks.Append("</aat>");
                    }
                aatasks.Append("</root>");

                //InvGLCodeAccounts
                var invGLCodeAccounts = new StringBuilder("<root>");
                // Each GL code entry becomes an <igca> element with its code id and rate.
                if (invGLCodes != null)
                    foreach (var invGLCodeAccountModel in invGLCodes)
                    {
                        invGLCodeAccounts.Append("<igca>");
                        invGLCodeAccounts.Append($"<invGLCodeId>{invGLCodeAccountModel.InvGLCodeId}</invGLCodeId>");
                        // The rate is formatted with the invariant culture, so it uses a point as
                        // the decimal separator like the product price.
                        invGLCodeAccounts.Append(string.Format(System.Globalization.CultureInfo.InvariantCulture, "<rate>{0}</rate>", invGLCodeAccountModel.Rate));
                        invGLCodeAccounts.Append("</igca>");
                    }
                invGLCodeAccounts.Append("</root>");

                // The strings are stored on the caller's account object before the service call.
                // The account keeps these XML properties afterwards, whether or not the save
                // succeeds.
                account.ProductsXml = products.ToString();
                account.WeekdaysXml = weekdays.ToString();
                account.HolidaysXml = holidays.ToString();
                account.ClosedPeriodsXml = periods.ToString();
                account.ContactsXml = conts.ToString();
                account.DeliveryInstructionsXml = instructions.ToString();
                account.AccountAssetTasksXml = aatasks.ToString();
                account.InvGLCodeAccountXml = invGLCodeAccounts.ToString();


                // One service call saves the account together with every XML section. The out
                // DataSet and the returned int are passed back to the caller as the proxy gives
                // them.
                return client.Proxy.SaveAccount(out dsResult, this.Credential, account);
            }
        }
        #endregion

        #region SaveAccountCategory

        /// <summary>
        /// Follows the pattern of most methods below: invalidate the entity's cache key, then
        /// forward the arguments with this.Credential and return the service's int result. Because
        /// invalidation comes first, the key is cleared even when the call fails.
        /// </summary>
        public int SaveAccountCategory(int id, string description, bool active)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("AccountCategory");
                return client.Proxy.SaveAccountCategory(
                   this.Credential,
                   id,
                   description,
                   active);
            }

        }

        #endregion

        #region SaveAccountClosedDays

        /// <summary>
        /// The DataSet is forwarded whole. Nothing here extracts its changes the way SaveAccount
        /// does for locations.
        /// </summary>
        public void SaveAccountClosedDays(DataSet ds)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("AccountClosedDay");
                client.Proxy.SaveAccountClosedDays(
                   this.Credential,
                   ds);
            }
        }


        #endregion

        #region SaveAccountGroupProducts

        /// <summary>
        /// productsXml is forwarded as given; nothing in this method builds or checks it.
        /// </summary>
        public int SaveAccountGroupProducts(int accountPricingGroupId, string productsXml)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("AccountGroupProduct");
                return client.Proxy.SaveAccountGroupProducts(
                   this.Credential,
                   accountPricingGroupId,
                   productsXml);
            }
        }

        #endregion

        #region SaveAccountPricingGroup

        /// <summary>
        /// The pricing group model is forwarded as a whole object after its cache key is cleared.
        /// </summary>
        public int SaveAccountPricingGroup(AccountPricingGroupModel accountPricingGroup)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("AccountPricingGroup");
                return client.Proxy.SaveAccountPricingGroup(
                   this.Credential,
                   accountPricingGroup);

            }
        }

        #endregion

        #region SaveAccountProposedRoute

        /// <summary>
        /// Returns nothing; only the AccountProposedRoute key is invalidated before the call.
        /// </summary>
        public void SaveAccountProposedRoute(int accountId, int proposedRouteId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("AccountProposedRoute");
                client.Proxy.SaveAccountProposedRoute(
                   this.Credential,
                   accountId,
                   proposedRouteId);
            }
        }

        #endregion

        #region SaveAppRole

        /// <summary>
        /// The three role flags are forwarded in parameter order after the AppRole key is cleared.
        /// </summary>
        public int SaveAppRole(int id, string description, bool isTechnician, bool isRouteSupervisor, bool isPurchasingManager)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("AppRole");
                return client.Proxy.SaveAppRole(
                   this.Credential,
                   id,
                   description,
                   isTechnician,
                   isRouteSupervisor,
                   isPurchasingManager);

            }
        }

        #endregion

        #region SaveAppRolePermission

        /// <summary>
        /// Unlike SaveAppRole, this method invalidates no cache key before forwarding the
        /// permission change.
        /// </summary>
        public int SaveAppRolePermission(int appRoleId, int permissionId, bool hasPermission)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.SaveAppRolePermission(
                   this.Credential,
                   appRoleId,
                   permissionId,
                   hasPermission);
            }
        }


        #endregion

        #region SaveAsset

        /// <summary>
        /// Returns the service's SaveAssetResponse object rather than an id. The plain asset key,
        /// the by-route key and the search key are all cleared first.
        /// </summary>
        public SaveAssetResponse SaveAsset(AssetModel asset)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Asset");
                QueryCache.Invalidate("AssetsByRoute");
                QueryCache.Invalidate("SearchAsset");
                return client.Proxy.SaveAsset(
                   this.Credential,
                   asset);
            }
        }

        #endregion

        #region SaveAssetOwner

        /// <summary>
        /// Same pattern as SaveAccountCategory, applied to the AssetOwner key.
        /// </summary>
        public int SaveAssetOwner(int id, string description, bool active)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("AssetOwner");
                return client.Proxy.SaveAssetOwner(
                   this.Credential,
                   id,
                   description,
                   active);
            }
        }

        #endregion

        #region SaveCommission

        /// <summary>
        /// The commission model is forwarded whole after the Commission key is cleared.
        /// </summary>
        public int SaveCommission(Model.Commission.CommissionModel commission)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Commission");
                return client.Proxy.SaveCommission(
                   this.Credential,
                   commission);
            }
        }

        #endregion

        #region SaveCompanyImage

        /// <summary>
        /// The image bytes are forwarded unchanged after the CompanyImage key is cleared.
        /// </summary>
        public void SaveCompanyImage(byte[] imageData)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("CompanyImage");
                client.Proxy.SaveCompanyImage(
                   this.Credential,
                   imageData);
            }
        }

        #endregion

        #region SaveCompanyInfo

        /// <summary>
        /// Security.Company is replaced only after the service call returns. If the call throws,
        /// the in-memory company info keeps its old value even though the CompanyInfo key was
        /// already invalidated.
        /// </summary>
        public void SaveCompanyInfo(CompanyInfoModel companyInfo)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("CompanyInfo");
                client.Proxy.SaveCompanyInfo(
                   this.Credential,
                   companyInfo);
                Security.Company = companyInfo;
            }
        }

        #endregion

        #region SaveContainer

        /// <summary>
        /// Same id/description/active pattern as the other simple lookup saves, for the Container
        /// key.
        /// </summary>
        public int SaveContainer(int id, string description, bool active)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Container");
                return client.Proxy.SaveContainer(
                   this.Credential,
                   id,
                   description,
                   active);
            }
        }

        #endregion

        #region SaveCustomReport

        /// <summary>
        /// Returns the DataSet produced by the service instead of an id. The parameter table is
        /// forwarded as given.
        /// </summary>
        public DataSet SaveCustomReport(int id, string reportName, string storedProcedureName, DataTable dtParameters)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("CustomReport");
                return client.Proxy.SaveCustomReport(
                   this.Credential,
                   id,
                   reportName,
                   storedProcedureName,
                   dtParameters);
            }
        }

        #endregion

        #region SaveDefaultPlanogram

        /// <summary>
        /// Invalidates no cache key before forwarding the planogram lanes XML.
        /// </summary>
        public void SaveDefaultPlanogram(int modelId, int warehouseId, int accountCategoryId, string machineLanesXml)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.SaveDefaultPlanogram(
                   this.Credential,
                   modelId,
                   warehouseId,
                   accountCategoryId,
                   machineLanesXml);
            }
        }

        #endregion

        #region SaveHoliday

        /// <summary>
        /// actualDate may be null while observedDate is required. Both are forwarded unchanged.
        /// </summary>
        public int SaveHoliday(int id, string description, DateTime? actualDate, DateTime observedDate, bool isCompanyClosed)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Holiday");
                return client.Proxy.SaveHoliday(
                   this.Credential,
                   id,
                   description,
                   actualDate,
                   observedDate,
                   isCompanyClosed);
            }
        }

        #endregion

        #region SaveGLAccountRegion

        /// <summary>
        /// Returns nothing. The region, GL account id and account number are forwarded after the
        /// GLAccountRegion key is cleared.
        /// </summary>
        public void SaveGLAccountRegion(int regionId, int GLAccountId, string GLAccountNumber)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("GLAccountRegion");
                client.Proxy.SaveGLAccountRegion(
                   this.Credential,
                   regionId,
                   GLAccountId,
                   GLAccountNumber);
            }
        }

        #endregion

        #region SaveInvGLCodeRegion

        /// <summary>
        /// Both the InvGLCode and InvGLCodeRegion keys are invalidated before the model is saved.
        /// </summary>
        public int SaveInvGLCodeRegion(Model.Inventory.InvGLCodeModel invGlCode)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("InvGLCode");
                QueryCache.Invalidate("InvGLCodeRegion");

                return client.Proxy.SaveInvGLCodeRegion(this.Credential, invGlCode);
            }
        }

        #endregion

        #region SaveInvTransfer

        /// <summary>
        /// Invalidates no cache key. The changes DataSet and the updateWarehouseProductCosts flag
        /// are forwarded as given, and the service's response object is returned.
        /// </summary>
        public SaveInvTransferResponse SaveInvTransfer(DataSet dsChanges, bool updateWarehouseProductCosts)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.SaveInvTransfer(
                   this.Credential,
                   dsChanges,
                   updateWarehouseProductCosts);
            }
        }

        #endregion

        #region SaveMachineCategoryTargets

        public void SaveMachineCategoryTargets(string xml)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("MachineCategoryTarget");
                client.Proxy.SaveMachineCategoryTargets(
                   this.Credential,
                   xml);
            }
        }

        #endregion

        #region SaveMachineCashMeterEntry

        /// <summary>
        /// Invalidates no cache key. cashMeter and the previous and next read dates may be null,
        /// and the DataSet returned by the service is passed back.
        /// </summary>
        public DataSet SaveMachineCashMeterEntry(int assetId, DateTime meterReadDate, long? cashMeter, decimal sales, bool reset,
            DateTime? lastMeterReadDate, DateTime? nextMeterReadDate)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                return client.Proxy.SaveMachineCashMeterEntry(
                   this.Credential,
                   assetId,
                   meterReadDate,
                   cashMeter,
                   sales,
                   reset,
                   lastMeterReadDate,
                   nextMeterReadDate);
            }
        }

        #endregion

        #region SaveManufacturer

        /// <summary>
        /// Same pattern as the other lookup saves, for the Manufacturer key.
        /// </summary>
        public int SaveManufacturer(int id, string description, bool active)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Manufacturer");
                return client.Proxy.SaveManufacturer(
                   this.Credential,
                   id,
                   description,
                   active);
            }
        }

        #endregion

        #region SaveModel

        /// <summary>
        /// Both the Model and ModelSelection keys are cleared before the request object is
        /// forwarded.
        /// </summary>
        public int SaveModel(SaveModelRequest request)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Model");
                QueryCache.Invalidate("ModelSelection");
                return client.Proxy.SaveModel(
                   this.Credential,
                   request);
            }
        }

        #endregion

        #region SaveModelCategory

        /// <summary>
        /// targetValue and meterProductGroupId may be null and are forwarded unchanged.
        /// </summary>
        public int SaveModelCategory(int id, string description, bool active, decimal? targetValue, int? meterProductGroupId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("ModelCategory");
                return client.Proxy.SaveModelCategory(
                   this.Credential,
                   id,
                   description,
                   active,
                   targetValue,
                   meterProductGroupId);
            }
        }

        #endregion

        #region SaveModelProductCategories

        /// <summary>
        /// Invalidates no cache key before forwarding the DataSet.
        /// </summary>
        public void SaveModelProductCategories(DataSet ds)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.SaveModelProductCategories(
                   this.Credential,
                   ds);
            }
        }

        #endregion

        #region SaveModelServiceTasks

        /// <summary>
        /// Both the Model and ServiceTask keys are cleared before the model id and DataSet are
        /// forwarded.
        /// </summary>
        public void SaveModelServiceTasks(int modelId, DataSet dataSet)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Model");
                QueryCache.Invalidate("ServiceTask");
                client.Proxy.SaveModelServiceTasks(
                   this.Credential,
                   modelId,
                   dataSet);
            }
        }

        #endregion

        #region SavePackage

        /// <summary>
        /// Same pattern as the other lookup saves, for the Package key.
        /// </summary>
        public int SavePackage(int id, string description, bool active)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Package");
                return client.Proxy.SavePackage(
                   this.Credential,
                   id,
                   description,
                   active);
            }
        }

        #endregion

        #region SavePlanogramOptimizationChanges

        /// <summary>
        /// Invalidates no cache key. changeType is an int forwarded as given with the changes XML.
        /// </summary>
        public void SavePlanogramOptimizationChanges(int assetId, string changesXml, int changeType)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.SavePlanogramOptimizationChanges(
                   this.Credential,
                   assetId,
                   changesXml,
                   changeType);
            }
        }

        #endregion

        #region SaveProduct

        /// <summary>
        /// Clears four product-related keys, including WarehouseProduct. newNumber is filled from
        /// the service operation's own out parameter.
        /// </summary>
        public int SaveProduct(ProductFormModel product, bool deleteInactiveLanes, out string newNumber)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Product");
                QueryCache.Invalidate("ProductByGroup");
                QueryCache.Invalidate("SearchProduct");
                QueryCache.Invalidate("WarehouseProduct");
                return client.Proxy.SaveProduct(out newNumber,
                   this.Credential,
                   product,
                   deleteInactiveLanes);
            }
        }

        #endregion

        #region SaveProductCategory

        /// <summary>
        /// Both GL account numbers are forwarded as strings after the ProductCategory key is
        /// cleared.
        /// </summary>
        public int SaveProductCategory(int id, string description, bool active, string purchaseGlAccountNumber, string salesGlAccountNumber)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("ProductCategory");
                return client.Proxy.SaveProductCategory(
                   this.Credential,
                   id,
                   description,
                   active,
                   purchaseGlAccountNumber,
                   salesGlAccountNumber);
            }
        }

        #endregion

        #region SaveProductClass

        /// <summary>
        /// The id is a string here, unlike the int ids of the other lookups. The method returns
        /// nothing.
        /// </summary>
        public void SaveProductClass(string id, string description)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("ProductClass");
                client.Proxy.SaveProductClass(
                   this.Credential,
                   id,
                   description);
            }
        }

        #endregion

        #region SaveProductGroup

        /// <summary>
        /// All fifteen values are forwarded in parameter order. Both the ProductGroup and
        /// ProductGroupByModel keys are cleared first.
        /// </summary>
        public int SaveProductGroup(int id, string description, bool active, int productCategoryId, string productClassId,
                                        decimal cost, decimal defaultVendPrice, bool isPercentFullExcluded, int? pickOrder,
                                        int shelfLifeDays, int packageSize, decimal? salesTaxCost, int? invoiceItemOrder, bool excludeFromSellouts, string number)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("ProductGroup");
                QueryCache.Invalidate("ProductGroupByModel");
                return client.Proxy.SaveProductGroup(
                   this.Credential,
                   id,
                   description,
                   active,
                   productCategoryId,
                   productClassId,
                   cost,
                   defaultVendPrice,
                   isPercentFullExcluded,
                   pickOrder,
                   shelfLifeDays,
                   packageSize,
                   salesTaxCost,
                   invoiceItemOrder,
                   excludeFromSellouts,
                   number);
            }
        }

        #endregion

        #region SaveProposedSchedules

        /// <summary>
        /// Invalidates no cache key before forwarding the schedules XML.
        /// </summary>
        public void SaveProposedSchedules(string xml)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.SaveProposedSchedules(
                   this.Credential,
                   xml);
            }
        }

        #endregion

        #region SaveProposedInstalls

        /// <summary>
        /// Invalidates no cache key. The installs XML is forwarded with its effective date.
        /// </summary>
        public void SaveProposedInstalls(string xml, DateTime effectiveDate)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.SaveProposedInstalls(
                   this.Credential,
                   xml,
                   effectiveDate);
            }
        }

        #endregion

        #region SaveRegion

        /// <summary>
        /// Time zone id, account prefix and GL account number are forwarded after the Region key is
        /// cleared.
        /// </summary>
        public int SaveRegion(int id, string description, bool active, int timeZoneId, string accountPrefix, string glAccountNumber)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Region");
                return client.Proxy.SaveRegion(
                   this.Credential,
                   id,
                   description,
                   active,
                   timeZoneId,
                   accountPrefix,
                   glAccountNumber);
            }
        }

        #endregion

        #region SaveRoute

        /// <summary>
        /// The route model is forwarded whole after the Route key is cleared.
        /// </summary>
        public int SaveRoute(RouteModel route)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Route");
                return client.Proxy.SaveRoute(
                   this.Credential,
                   route);
            }
        }

        #endregion

        #region SaveServiceAdjustment

        /// <summary>
        /// Invalidates no cache key before forwarding the adjustments XML for the given asset and
        /// restock.
        /// </summary>
        public void SaveServiceAdjustment(int assetId, int restockId, string adjustmentsXml)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.SaveServiceAdjustment(
                   this.Credential,
                   assetId,
                   restockId,
                   adjustmentsXml);
            }
        }

        #endregion

        #region SaveServiceCash

        /// <summary>
        /// Invalidates no cache key before forwarding the cash XML for the route.
        /// </summary>
        public void SaveServiceCash(int routeId, string cashXml)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.SaveServiceCash(
                   this.Credential,
                   routeId,
                   cashXml);
            }
        }

        #endregion

        #region SaveServiceMachine

        /// <summary>
        /// Invalidates no cache key. keepRestockPending is forwarded with the restock DataSet.
        /// </summary>
        public void SaveServiceMachine(DataSet dsRestock, bool keepRestockPending)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.SaveServiceMachine(
                   this.Credential,
                   dsRestock,
                   keepRestockPending);
            }
        }

        #endregion

        #region ReOpenRestock

        /// <summary>
        /// Reopens a restock by id and, like the service-entry methods around it, invalidates no
        /// cache key.
        /// </summary>
        public void ReOpenRestock(int restockId)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.ReOpenRestock(
                    this.Credential,
                    restockId);
            }
        }

        #endregion

        #region SaveServiceTask

        /// <summary>
        /// The billable, driver and technician flags are forwarded in parameter order after the
        /// ServiceTask key is cleared.
        /// </summary>
        public int SaveServiceTask(int id, string description, string details, bool active, bool billable, bool driver, bool technician)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("ServiceTask");
                return client.Proxy.SaveServiceTask(
                   this.Credential,
                   id,
                   description,
                   details,
                   active,
                   billable,
                   driver,
                   technician);
            }
        }

        #endregion

        #region SaveServiceTaskModelCategories

        /// <summary>
        /// Invalidates no cache key before forwarding the DataSet.
        /// </summary>
        public void SaveServiceTaskModelCategories(DataSet ds)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                client.Proxy.SaveServiceTaskModelCategories(
                   this.Credential,
                   ds);
            }
        }

        #endregion

        #region SaveSupplier

        /// <summary>
        /// Both the Supplier and SupplierWarehouse keys are cleared before the request is
        /// forwarded.
        /// </summary>
        public int SaveSupplier(SaveSupplierRequest request)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("Supplier");
                QueryCache.Invalidate("SupplierWarehouse");
                return client.Proxy.SaveSupplier(
                    this.Credential,
                    request);
            }
        }

        #endregion

        #region SaveSupplierProducts

        /// <summary>
        /// productsXml is forwarded as given for the warehouse and supplier pair after the
        /// SupplierProduct key is cleared.
        /// </summary>
        public int SaveSupplierProducts(int warehouseId, int supplierId, string productsXml)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("SupplierProduct");
                return client.Proxy.SaveSupplierProducts(
                   this.Credential,
                   warehouseId,
                   supplierId,
                   productsXml);
            }
        }

        #endregion

        #region SaveTaxCode

        /// <summary>
        /// All fourteen values, including the rates XML and both effective dates, are forwarded in
        /// parameter order after the TaxCode key is cleared.
        /// </summary>
        public int SaveTaxCode(int id, string code, string description, int regionId, bool active, string ratesXml, DateTime effectiveDate, int taxType
            , decimal multiplier, int? parent_TaxCodeId, string state, decimal glTaxRate, int taxGroupId, DateTime taxGroupEffective)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("TaxCode");
                return client.Proxy.SaveTaxCode(
                   this.Credential,
                   id,
                   code,
                   description,
                   regionId,
                   active,
                   ratesXml,
                   effectiveDate,
                   taxType,
                   multiplier,
                   parent_TaxCodeId,
                   state,
                   glTaxRate,
                   taxGroupId,
                   taxGroupEffective);
            }
        }

        #endregion

        #region SaveUnitOfMeasure

        /// <summary>
        /// Same pattern as the other lookup saves, for the UnitOfMeasure key.
        /// </summary>
        public int SaveUnitOfMeasure(int id, string description, bool active)
        {
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("UnitOfMeasure");
                return client.Proxy.SaveUnitOfMeasure(
                    this.Credential,
                    id,
                    description,
                    active);
            }
        }

        #endregion

        #region SaveUser

        /// <summary>
        /// Save user information
        /// </summary>
        public int SaveUser(int Id, string username, string firstName, string lastName, string password, int? routeId, bool active
            , bool isAdministrator, string newVersion, string emailAddress, bool isLoggedIn, bool dontShowSetupAtStartup, int? supervisorUserId
            , string employeeID, string jobTitle)
        {
            // Every argument, including password and newVersion, is forwarded unchanged after the
            // User key is cleared.
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("User");
                return client.Proxy.SaveUser(
                   this.Credential,
                   Id,
                   username,
                   firstName,
                   lastName,
                   password,
                   routeId,
                   active,
                   isAdministrator,
                   newVersion,
                   emailAddress,
                   isLoggedIn,
                   dontShowSetupAtStartup,
                   supervisorUserId,
                   employeeID,
                   jobTitle);
            }
        }


        #endregion

        #region SaveUserAccount

        /// <summary>
        /// Save user account information
        /// </summary>
        public int SaveUserAccount(int userId, int accountId, bool isDeleted)
        {
            // isDeleted is forwarded with the user and account ids after the UserAccount key is
            // cleared.
            using (var client = this.GetVendSysServiceClient())
            {
                QueryCache.Invalidate("UserAccount");
                return client.Proxy.SaveUserAccount(
                   this.Credential,
                   userId,
                   accountId,
                   isDeleted);
            }
        }

        #endregion
    }
}
