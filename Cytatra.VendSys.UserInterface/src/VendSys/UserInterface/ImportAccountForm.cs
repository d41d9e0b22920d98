/*
 * Runs a staging screen where new accounts, account categories and tax codes are loaded from the
 * server, edited in three tabbed grids or appended from an Excel sheet, checked, saved as a
 * working set, and then imported. The model field holds all three lists. The grids bind to
 * BindingList wrappers over those lists, so BindData must run again whenever model is replaced by
 * a load or a save. Validation checks each pending row against freshly fetched server data and
 * against the other pending rows, then flags rows, tabs and IsValidated. Import writes categories
 * and tax codes first, then reloads lookup data, then saves accounts in three passes, marking each
 * written row Deleted.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Cytatra.VendSys.Core;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Model.Excel;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Imports;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Nullable = Infragistics.Win.UltraWinGrid.Nullable;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ImportAccountForm : BaseImportForm
    {

        /// <summary>
        /// Column order matters: gridAccounts_InitializeLayout sets header captions by position, so
        /// entry i must match the i-th column of the accounts band.
        /// </summary>
        protected override List<string> ExcelImportColumnNames
        {
            get
            {
                // A new list is built on every read, so callers cannot change the captions by
                // editing the returned list.
                return new List<string>
                {
                    "Autogenerate Account Number",
                    "Account Number",
                    "Account Name",
                    "Address 1",
                    "Address 2",
                    "City",
                    "State",
                    "Zip Code",
                    "Region",
                    "Parent Account Name",
                    "Management Account Name",
                    "Tax Code",
                    "Category",
                    "Is OCS Customer?",
                    "Billing Same As Delivery?",
                    "Billing Address 1",
                    "Billing Address 2",
                    "Billing City",
                    "Billing State",
                    "Billing Zip Code",
                    "Route",
                    "Pricing Group",
                    "OCS Tax Code",
                };
            }
            // The setter is empty, so assigned values are discarded and the getter's list always
            // applies.
            set
            {
            }
        }



        /// <summary>
        /// Working set returned by the server on load and save; ImportAccountsModel is replaced
        /// wholesale rather than edited in place by those calls.
        /// </summary>
        private ImportAccountsModel model;
        /// <summary>
        /// Filled by ImportAccountForm_OnImportNow before any lookup, then used to turn region
        /// descriptions into ids for tax codes and accounts.
        /// </summary>
        private DataSet dsRegions;
        /// <summary>
        /// Loaded only after the pending tax codes are written, so codes created by this import
        /// resolve to ids.
        /// </summary>
        private DataSet dsTaxCodes;
        /// <summary>
        /// Loaded only after the pending categories are written, so new category descriptions
        /// resolve to ids.
        /// </summary>
        private DataSet dsCategories;
        private DataSet dsPricingGroups;
        private DataTable dtRoutes;
        /// <summary>
        /// Reloaded inside ImportAccounts so that parent and management names can resolve to
        /// accounts saved earlier in the same import.
        /// </summary>
        private DataTable dtAccounts;

        public ImportAccountForm()
        {
            InitializeComponent();
        }

        private void ImportAccountForm_Load(object sender, EventArgs e)
        {
            // The accounts, categories and tax codes all come from a single server call, so all
            // three grids fill together.
            LoadAccounts();
        }

        #region Load/Validate/Save

        private void LoadAccounts()
        {
            // TryCatch receives the form cursor and a message for reporting a failure. If the
            // fetch throws, BindData is skipped and the grids keep their earlier sources.
            ClientProxy.TryCatch(() =>
            {
                model = ClientProxy.Instance.GetImportAccounts();
                BindData();
            }, Cursor, "Error loading accounts for import");
        }

        /// <summary>
        /// Must run after every assignment to model. Without it the grids would keep showing lists
        /// from the previous model.
        /// </summary>
        private void BindData()
        {
            // A BindingList built over an existing list uses that list as its store, so grid edits
            // change model.Accounts directly, and validation, save and import see them.
            gridAccounts.DataSource = new BindingList<ImportAccountModel>(model.Accounts);
            gridCategories.DataSource = new BindingList<ImportAccountCategoryModel>(model.Categories);
            gridTaxCodes.DataSource = new BindingList<ImportTaxCodeModel>(model.TaxCodes);
        }

        #endregion

        #region Grids

        #region Account

        private void gridAccounts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // Three header lines fit the multi-word captions below once spaces become line breaks.
            // For example, "Parent Account Name" becomes three lines.
            band.ColHeaderLines = 3;
            band.Override.DataErrorCellAppearance.Image = Properties.Resources.validate16;
            band.Override.DataErrorRowAppearance.Image = Properties.Resources.validate16;
            // Empty cells are not accepted as null in any column of the accounts band.
            GridHelper.SetColumnsNullable(band, Nullable.Disallow);
            GridHelper.HideIDColumns(e.Layout);
            // The helper and flag columns are hidden because users edit the text forms. For
            // example, IsOCSCustomer is shown while IsOCSCustomerAsBool stays hidden.
            GridHelper.HideColumn(band, "IsValid");
            GridHelper.HideColumn(band, "ValidateError");
            GridHelper.HideColumn(band, "IsOCSCustomerAsBool");
            GridHelper.HideColumn(band, "AutogenerateAccountNumberAsBool");
            GridHelper.HideColumn(band, "BillingSameAsDeliveryAsBool");
            GridHelper.HideColumn(band, "Validated");
            GridHelper.HideColumn(band, "Deleted");
            // Captions are matched by index, not by key. If the model's property order changes,
            // headers will sit over the wrong columns.
            for (int i = 0; i < ExcelImportColumnNames.Count; i++)
            {
                // Each space becomes a newline. "Zip Code" becomes "Zip" over "Code", which fits
                // within ColHeaderLines.
                band.Columns[i].Header.Caption = ExcelImportColumnNames[i].Replace(' ', '\n');
            }
            // These renames run after the loop so they override it. Otherwise "Billing Same As
            // Delivery?" would need four lines, one more than the three the band allows.
            GridHelper.RenameColumn(band, "AutogenerateAccountNumber", "Autogenerate\nAccount #");
            GridHelper.RenameColumn(band, "BillingSameAsDelivery", "Billing\nSame as\nDelivery?");
            GridHelper.AutoSizeGridLayout(e.Layout);
        }

        private void gridAccounts_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Column widths are refitted after every edit so that longer values are not trimmed
            // with an ellipsis.
            GridHelper.AutoSizeGrid(gridAccounts);
        }

        private void gridAccounts_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // All three grids share the base handlers for deleting, row setup and key handling, so
            // their behaviour is defined once.
            BeforeGridRowsDeleted(sender, e);
        }

        private void gridAccounts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            GridInitializeRow(sender, e);
        }

        private void gridAccounts_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridAccounts, sender, e);
        }

        #endregion

        #region Categories

        private void gridCategories_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.Override.DataErrorCellAppearance.Image = Properties.Resources.validate16;
            band.Override.DataErrorRowAppearance.Image = Properties.Resources.validate16;
            GridHelper.SetColumnsNullable(band, Nullable.Disallow);
            // Only the Description and Error columns stay visible. Columns added to the category
            // model later stay hidden unless they are added to this list.
            GridHelper.KeepNamedColumns(gridCategories, new string[] { "Description", "Error" });
            GridHelper.AutoSizeGridLayout(e.Layout);
        }

        private void gridCategories_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            BeforeGridRowsDeleted(sender, e);
        }

        private void gridCategories_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridCategories, sender, e);
        }

        private void gridCategories_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            GridInitializeRow(sender, e);
        }

        private void gridCategories_AfterCellUpdate(object sender, CellEventArgs e)
        {
            GridHelper.AutoSizeGrid(gridCategories);
        }

        #endregion

        #region Tax Code

        private void gridTaxCodes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            band.Override.DataErrorCellAppearance.Image = Properties.Resources.validate16;
            band.Override.DataErrorRowAppearance.Image = Properties.Resources.validate16;
            GridHelper.SetColumnsNullable(band, Nullable.Disallow);
            // Code, Description, Region and Error are the only columns shown in the tax-code grid.
            GridHelper.KeepNamedColumns(gridTaxCodes, new string[] { "Code", "Description", "Region", "Error" });
            GridHelper.AutoSizeGridLayout(e.Layout);
        }

        private void gridTaxCodes_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            BeforeGridRowsDeleted(sender, e);
        }

        private void gridTaxCodes_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridTaxCodes, sender, e);
        }

        private void gridTaxCodes_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            GridInitializeRow(sender, e);
        }

        private void gridTaxCodes_AfterCellUpdate(object sender, CellEventArgs e)
        {
            GridHelper.AutoSizeGrid(gridTaxCodes);
        }

        #endregion

        #endregion

        #region Excel import / export

        private void ImportAccountForm_OnEditInExcel()
        {
            // The whole accounts grid goes out to Excel, so the workbook's columns follow the
            // grid's current column layout.
            ExcelHelper.ExportGrid(gridAccounts, "VendSys Account Import");
        }

        private void ImportAccountForm_OnImportFromExcel(ImportExcelModel excelImport)
        {
            // A null mapping means the sheet's columns could not be matched, and in that case
            // nothing is added.
            var columnMapping = GetExcelColumnMapping(excelImport);
            if (columnMapping != null)
            {
                // Rows are appended to the existing pending accounts, not substituted for them.
                // Importing the same sheet twice therefore adds duplicate rows, which validation
                // then reports as duplicate names.
                foreach (ImportExcelRow row in excelImport.Rows)
                {
                    // Id 0 marks the row as new. Every field stays a string here, and the AsBool
                    // forms read from those strings later.
                    model.Accounts.Add(new ImportAccountModel()
                    {
                        Id = 0,
                        AutogenerateAccountNumber = excelImport.GetMappedValue(row, "AutogenerateAccountNumber", columnMapping),
                        AccountNumber = excelImport.GetMappedValue(row, "AccountNumber", columnMapping),
                        AccountName = excelImport.GetMappedValue(row, "AccountName", columnMapping),
                        Address1 = excelImport.GetMappedValue(row, "Address1", columnMapping),
                        Address2 = excelImport.GetMappedValue(row, "Address2", columnMapping),
                        City = excelImport.GetMappedValue(row, "City", columnMapping),
                        State = excelImport.GetMappedValue(row, "State", columnMapping),
                        ZipCode = excelImport.GetMappedValue(row, "ZipCode", columnMapping),
                        Region = excelImport.GetMappedValue(row, "Region", columnMapping),
                        ParentAccountName = excelImport.GetMappedValue(row, "ParentAccountName", columnMapping),
                        ManagementAccountName = excelImport.GetMappedValue(row, "ManagementAccountName", columnMapping),
                        TaxCode = excelImport.GetMappedValue(row, "TaxCode", columnMapping),
                        Category = excelImport.GetMappedValue(row, "Category", columnMapping),
                        IsOCSCustomer = excelImport.GetMappedValue(row, "IsOCSCustomer", columnMapping),
                        BillingSameAsDelivery = excelImport.GetMappedValue(row, "BillingSameAsDelivery", columnMapping),
                        BillingAddress1 = excelImport.GetMappedValue(row, "BillingAddress1", columnMapping),
                        BillingAddress2 = excelImport.GetMappedValue(row, "BillingAddress2", columnMapping),
                        BillingCity = excelImport.GetMappedValue(row, "BillingCity", columnMapping),
                        BillingState = excelImport.GetMappedValue(row, "BillingState", columnMapping),
                        BillingZipCode = excelImport.GetMappedValue(row, "BillingZipCode", columnMapping),
                        Route = excelImport.GetMappedValue(row, "Route", columnMapping),
                        PricingGroup = excelImport.GetMappedValue(row, "PricingGroup", columnMapping),
                        OCSTaxCode = excelImport.GetMappedValue(row, "OCSTaxCode", columnMapping)
                    });
                }
                // Adding to model.Accounts directly goes round the BindingList, so no change
                // notification fires. Rebinding makes the new rows appear.
                gridAccounts.DataBind();
            }
        }


        #endregion

        #region Validate

        private void ImportAccountForm_OnValidate()
        {
            ClientProxy.TryCatch(() =>
            {
                // Each flag starts true and is set false by the first invalid row in its list.
                bool accountsValid = true, categoriesValid = true, taxCodesValid = true;
                // Markers from an earlier run are cleared so that a tab fixed since then no longer
                // shows the icon.
                tabGrids.Tabs["Accounts"].Appearance.Image = null;
                tabGrids.Tabs["Categories"].Appearance.Image = null;
                tabGrids.Tabs["Tax Codes"].Appearance.Image = null;

                // existing data for validation
                var regions = ClientProxy.Instance.GetRegions(false);
                // All reference data is fetched anew on every validation, so the result reflects
                // the server as it is now.
                var taxCodes = ClientProxy.Instance.GetTaxCodes();
                var categories = ClientProxy.Instance.GetAccountCategories();
                var routes = ClientProxy.Instance.GetRoutesByRegion();
                var pricingGroups = ClientProxy.Instance.GetAccountPricingGroups(false);
                // Existing accounts are used both to detect duplicate numbers or names and to
                // resolve parent and management names.
                var accounts = ClientProxy.Instance.GetAccounts();

                // account validation
                foreach (var account in model.Accounts.Where(a => !a.Deleted))
                {
                    // Rows marked Deleted are skipped, so they keep whatever Validated and
                    // ValidateError values they had before.
                    account.Validated = true;
                    // Starting from null lets the checks build a message. null + "Region not
                    // found, " yields "Region not found, ", and each further failure appends to
                    // it.
                    account.ValidateError = null;

                    if (!DataHelper.ValueExists(regions, 0, "Description", account.Region))
                    {
                        account.ValidateError += "Region not found, ";
                    }
                    // A tax code passes if it exists on the server or among the pending tax codes
                    // not yet deleted, because import writes those before it saves any account.
                    if (!DataHelper.ValueExists(taxCodes, 0, "Code", account.TaxCode) && !model.TaxCodes.Exists(tc => !tc.Deleted && tc.Code == account.TaxCode))
                    {
                        account.ValidateError += "Tax Code not found, ";
                    }
                    if (!DataHelper.ValueExists(categories, 0, "Description", account.Category) && !model.Categories.Exists(c => !c.Deleted && c.Description == account.Category))
                    {
                        account.ValidateError += "Category not found, ";
                    }
                    // Route, pricing group and OCS tax code are checked only for OCS customers.
                    // For other accounts these cells may hold anything.
                    if (account.IsOCSCustomerAsBool)
                    {
                        if (!DataHelper.ValueExists(routes, "Description", account.Route))
                        {
                            account.ValidateError += "Route not found, ";
                        }
                        if (!DataHelper.ValueExists(pricingGroups, 0, "Description", account.PricingGroup))
                        {
                            account.ValidateError += "Pricing Group not found, ";
                        }
                        if (!DataHelper.ValueExists(taxCodes, 0, "Code", account.OCSTaxCode) && !model.TaxCodes.Exists(tc => !tc.Deleted && tc.Code == account.OCSTaxCode))
                        {
                            account.ValidateError += "OCS Tax Code not found, ";
                        }
                    }
                    if (!account.AutogenerateAccountNumberAsBool)
                    {
                        // The a != account test keeps a row from matching itself. Without it every
                        // manual number would count as a duplicate.
                        if (DataHelper.ValueExists(accounts, "AccountNumber", account.AccountNumber) ||
                            model.Accounts.Exists(a => !a.AutogenerateAccountNumberAsBool && a.AccountNumber == account.AccountNumber && a != account && !a.Deleted))
                        {
                            account.ValidateError += "Account Number is duplicate, ";
                        }
                    }
                    if (DataHelper.ValueExists(accounts, "AccountName", account.AccountName) || model.Accounts.Exists(a => a.AccountName == account.AccountName && a != account && !a.Deleted))
                    {
                        account.ValidateError += "Account Name is duplicate, ";
                    }
                    // An empty parent name passes. A name passes if it matches an existing account
                    // or another live pending row, which ImportAccountForm_OnImportNow saves
                    // before its children.
                    if (!string.IsNullOrEmpty(account.ParentAccountName) && !DataHelper.ValueExists(accounts, "AccountName", account.ParentAccountName) && !model.Accounts.Exists(a => a.AccountName == account.ParentAccountName && a != account && !a.Deleted))
                    {
                        account.ValidateError += "Parent Account not found, ";
                    }
                    if (!string.IsNullOrEmpty(account.ManagementAccountName) && !DataHelper.ValueExists(accounts, "AccountName", account.ManagementAccountName) && !model.Accounts.Exists(a => a.AccountName == account.ManagementAccountName && a != account && !a.Deleted))
                    {
                        account.ValidateError += "Management Account not found, ";
                    }

                    // Both this method's messages and the model's own IsValid must pass. For
                    // example, a row with no errors here but IsValid false still stays
                    // unvalidated.
                    account.Validated = account.ValidateError == null && account.IsValid;
                    if (!account.Validated)
                    {
                        accountsValid = false;
                    }
                }
                if (!accountsValid)
                {
                    tabGrids.Tabs["Accounts"].Appearance.Image = Properties.Resources.validate16;
                }
                // Re-fires InitializeRow on every row so that GridInitializeRow can redraw each
                // row with its new Validated and ValidateError values.
                gridAccounts.Rows.Refresh(RefreshRow.FireInitializeRow);

                // category validation
                foreach (var category in model.Categories.Where(c => !c.Deleted))
                {
                    category.Validated = true;
                    category.ValidateError = null;

                    // A category is a duplicate if the server already has its description, or if
                    // another live pending category has the same one.
                    if (DataHelper.ValueExists(categories, 0, "Description", category.Description) || model.Categories.Exists(c => c.Description == category.Description && !c.Deleted && c != category))
                    {
                        category.ValidateError += "Category is duplicate";
                    }

                    category.Validated = category.ValidateError == null && category.IsValid;
                    if (!category.Validated)
                    {
                        categoriesValid = false;
                    }
                }
                if (!categoriesValid)
                {
                    tabGrids.Tabs["Categories"].Appearance.Image = Properties.Resources.validate16;
                }
                gridCategories.Rows.Refresh(RefreshRow.FireInitializeRow);

                // tax code validation
                foreach (var taxCode in model.TaxCodes.Where(t => !t.Deleted))
                {
                    taxCode.Validated = true;
                    taxCode.ValidateError = null;

                    // A tax code is a duplicate if its code exists on the server, or if another
                    // live pending tax code has the same code.
                    if (DataHelper.ValueExists(taxCodes, 0, "Code", taxCode.Code) || model.TaxCodes.Exists(t => t.Code == taxCode.Code && !t.Deleted && t != taxCode))
                    {
                        taxCode.ValidateError += "Tax code is duplicate";
                    }

                    // The region must exist on the server. ImportAccountForm_OnImportNow converts
                    // this description to a region id when it saves the tax code.
                    if (!DataHelper.ValueExists(regions, 0, "Description", taxCode.Region))
                    {
                        taxCode.ValidateError += "Region not found, ";
                    }

                    taxCode.Validated = taxCode.ValidateError == null && taxCode.IsValid;
                    if (!taxCode.Validated)
                    {
                        taxCodesValid = false;
                    }
                }
                if (!taxCodesValid)
                {
                    tabGrids.Tabs["Tax Codes"].Appearance.Image = Properties.Resources.validate16;
                }
                gridTaxCodes.Rows.Refresh(RefreshRow.FireInitializeRow);

                // True only if every live row in all three lists passed.
                IsValidated = accountsValid && categoriesValid && taxCodesValid;
            }, Cursor, "Error validating account data");
        }

        #endregion

        #region Save

        private void ImportAccountForm_OnSave()
        {
            ClientProxy.TryCatch(() =>
            {
                // The server's returned model replaces the local one, so BindData has to rebind
                // the grids to the new lists.
                model = ClientProxy.Instance.SaveImportAccounts(model);
                BindData();
                MessageBox.Show(this, "Accounts saved successfully", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }, Cursor, "Error saving accounts for import");
        }

        #endregion

        #region Import

        /// <summary>
        /// Assumes validation has passed. Lookups here use DataHelper.Select without checking
        /// whether the value exists.
        /// </summary>
        private void ImportAccountForm_OnImportNow()
        {
            ClientProxy.TryCatch(() =>
            {
                // save off missing tax codes and categories
                dsRegions = ClientProxy.Instance.GetRegions(false);
                // Categories are saved before any account so that the reloaded category list
                // contains their ids.
                foreach (var category in model.Categories.Where(c => !c.Deleted))
                {
                    ClientProxy.Instance.SaveAccountCategory(0, category.Description, true);
                    // Marking the row Deleted keeps it from being written again if the import is
                    // run once more or the working set is saved after a failure.
                    category.Deleted = true;
                }
                foreach (var taxCode in model.TaxCodes.Where(t => !t.Deleted))
                {
                    // The region id comes from dsRegions, which was loaded at the start of this
                    // method.
                    int regionId = DataHelper.Select<int>(dsRegions, 0, "Id", "Description", taxCode.Region);
                    // After this save the tax code is marked Deleted, just as categories are.
                    ClientProxy.Instance.SaveTaxCode(0, taxCode.Code, taxCode.Description, regionId, true, "<root></root>", DateTime.Today, 1, 0, null, string.Empty, 0, 1, DateTime.Today);
                    taxCode.Deleted = true;
                }

                // load comparison data
                dsTaxCodes = ClientProxy.Instance.GetTaxCodes();
                // These loads come after the saves above so that the new categories and tax codes
                // are included.
                dsCategories = ClientProxy.Instance.GetAccountCategories();
                dtRoutes = ClientProxy.Instance.GetRoutesByRegion();
                dsPricingGroups = ClientProxy.Instance.GetAccountPricingGroups(false);

                // import parent accounts
                var title = Text;
                // The form title shows which pass is running. The original title is kept in a
                // local variable and restored afterwards.
                Text = title + " - Importing parent accounts ...";
                // First pass: live rows that some row names as its parent. They are saved first so
                // that the third pass can resolve their ids by name.
                ImportAccounts(model.Accounts.Where(a => !a.Deleted && model.Accounts.Exists(ac => ac.ParentAccountName == a.AccountName)));

                // import management accounts
                Text = title + " - Importing management accounts ...";
                // Second pass: live rows named as a management account. Rows already saved in the
                // first pass are now Deleted and drop out here.
                ImportAccounts(model.Accounts.Where(a => !a.Deleted && model.Accounts.Exists(ac => ac.ManagementAccountName == a.AccountName)));

                // import other accounts
                Text = title + " - Importing accounts ...";
                // Final pass: every row still live. Because of the Deleted filter, parents and
                // management accounts are not saved twice.
                ImportAccounts(model.Accounts.Where(a => !a.Deleted));

                // reset title
                Text = title;

                SetProgress(1, 0);
                // After a full import every pending row is Deleted, and the resulting working set
                // is saved.
                Save();
            }, Cursor, "Error importing account data, working table will be saved to commit any records that imported successfully.", new Action<Exception>(OnImportError));
        }

        /// <summary>
        /// Import accounts to VendSys
        /// </summary>
        /// <param name="accounts"></param>
        private void ImportAccounts(IEnumerable<ImportAccountModel> accounts)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The Accounts table is reloaded before a row that names a parent or management
            // account whenever an account has been saved since it was last loaded, so accounts
            // saved earlier, in this pass or an earlier one, can be found by name.
            bool accountsSaved = true;
            // Count runs the query once, and foreach runs it again. The Deleted filter is applied
            // as each row is reached, so a row set Deleted after it is saved is not visited again.
            int total = accounts.Count();
            int counter = 0;

            // Rows within a pass are saved in list order. A parent that appears later in the list
            // is not yet in dtAccounts when an earlier child looks it up.
            foreach (var account in accounts)
            {
                // progress
                SetProgress(total, ++counter);

                // The Accounts table is fetched only when a row needs name lookups and something
                // has been saved since the last fetch. A run of rows with no parent or management
                // name makes no server calls for it.
                if (accountsSaved && (!string.IsNullOrEmpty(account.ParentAccountName) || !string.IsNullOrEmpty(account.ManagementAccountName)))
                {
                    dtAccounts = ClientProxy.Instance.GetAccounts();
                    accountsSaved = false;
                }

                // import stuff
                int regionId = DataHelper.Select<int>(dsRegions, 0, "Id", "Description", account.Region);
                // This relies on the tax code being present in dsTaxCodes, which validation
                // required either on the server or among the pending rows written above.
                int taxCodeId = DataHelper.Select<int>(dsTaxCodes, 0, "Id", "Code", account.TaxCode);
                int accountCategoryId = DataHelper.Select<int>(dsCategories, 0, "Id", "Description", account.Category);
                int? parentAccountId = null;
                if (!string.IsNullOrEmpty(account.ParentAccountName))
                {
                    // Parents are looked up in the Accounts table, reloaded above after any save.
                    parentAccountId = DataHelper.Select<int?>(dtAccounts, "Id", "AccountName", account.ParentAccountName);
                }
                int routeId = 0;
                // With an empty route, routeId stays 0. Pricing group, parent and management are
                // left null instead when empty.
                if (!string.IsNullOrEmpty(account.Route))
                {
                    routeId = DataHelper.Select<int>(dtRoutes, "Id", "Description", account.Route);
                }
                int? pricingGroupId = null;
                if (!string.IsNullOrEmpty(account.PricingGroup))
                {
                    pricingGroupId = DataHelper.Select<int?>(dsPricingGroups, 0, "Id", "Description", account.PricingGroup);
                }
                int? managementAccountId = null;
                if (!string.IsNullOrEmpty(account.ManagementAccountName))
                {
                    // The management account is looked up in the same dtAccounts table as the
                    // parent, refreshed by the check above.
                    managementAccountId = DataHelper.Select<int?>(dtAccounts, "Id", "AccountName", account.ManagementAccountName);
                }
                if (!string.IsNullOrEmpty(account.OCSTaxCode))
                {
                    DataHelper.Select<int>(dsTaxCodes, 0, "Id", "Code", account.OCSTaxCode);
                }

                // save account
                DataSet dummy;
                // Id 0 marks the account as new. Active is always true, and the billing start date
                // and tax-code effective date are set to the day of import.
                var newAccount = new AccountModel
                {
                    Id = 0,
                    AutogenerateAccountNumber = account.AutogenerateAccountNumberAsBool,
                    AccountNumber = account.AccountNumber,
                    AccountName = account.AccountName,
                    Address1 = account.Address1,
                    Address2 = account.Address2,
                    City = account.City,
                    State = account.State,
                    ZipCode = account.ZipCode,
                    RegionId = regionId,
                    TaxCodeId = taxCodeId,
                    Active = true,
                    Parent_AccountId = parentAccountId,
                    HasCustomer = account.IsOCSCustomerAsBool,
                    BillingAddress1 = account.BillingAddress1,
                    BillingAddress2 = account.BillingAddress2,
                    BillingCity = account.BillingCity,
                    BillingState = account.BillingState,
                    BillingZipCode = account.BillingZipCode,
                    RouteId = routeId,
                    PricingGroupId = pricingGroupId,
                    PaymentTermsId = 4,
                    AccountCategoryId = accountCategoryId,
                    Management_AccountId = managementAccountId,
                    BillingStartDate = DateTime.Today,
                    MasterInvoiceTermId = 'M',
                    TaxCodeEffectiveDate = DateTime.Today
                };
                // The result returned through the out parameter is not used afterwards.
                ClientProxy.Instance.SaveAccount(
                    newAccount,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    null,
                    out dummy
                    );
                // The row is flagged Deleted straight after its save, so a later failure leaves it
                // marked as done when the working set is saved.
                account.Deleted = true;
                // This forces a fresh dtAccounts before the next row that needs a name lookup, so
                // the account just saved can serve as that row's parent or management account.
                accountsSaved = true;
            }
        }

        /// <summary>
        /// TryCatch calls this when any step of the import throws.
        /// </summary>
        private void OnImportError(Exception ex)
        {
            // The working set is saved, with the Deleted flags on every row written so far, as the
            // error message passed to TryCatch says.
            Save();
        }

        #endregion
    }
}
