using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The master-data screens MainForm's Data menus open add two records, edit one and read them back
    /// from the screen reopened and from the back-end stand-in; an empty required field gets the screen's message.</summary>
    [Collection("Server")]
    public class MasterDataTests
    {
        /// <summary>
        /// Every permission these screens check is granted before each test. Security.Permissions
        /// is static, so the grants also remain for tests that run later.
        /// </summary>
        public MasterDataTests(ServerFixture server)
        {
            foreach (var permission in new[] { Permission.AccountAdmin, Permission.AddNewAsset, Permission.UsersEdit, Permission.VENDSYS_INTEGRATION_MGMT,
                Permission.EditProduct, Permission.SaveProduct, Permission.Permission_ModifyProduct, Permission.AddEditP, Permission.AddPromotion, Permission.RestockPolicy,
                Permission.Inventory_Supplier_Update, Permission.CanEditSupplierPricingAndStock, Permission.CanViewSupplierPricing, Permission.EDIT_PRODUCT_TAX_CLASSES,
                Permission.VIEW_PRODUCT_TAX_CLASSES, Permission.Create_or_update_warehouse_product_groups, Permission.ViewAssetSales, Permission.MobileReceiving }) Security.Permissions.Add(permission);
        }

        /// <summary>Clicks MainForm's menu item and hands the screen it opened to the test.</summary>
        static void FromMenu(string menuItem, Action<BaseDataForm> test) => FromMenu<BaseDataForm>(menuItem, test);

        /// <summary>
        /// The cast throws when the screen the menu item opened is not a T. The using block
        /// disposes the screen even when the test fails.
        /// </summary>
        static void FromMenu<T>(string menuItem, Action<T> test) where T : Form
        {
            ServerFixture.Main();
            Settle(0.3);
            var screen = (T)Screens.FromMenu(menuItem);
            Settle(0.3);
            using (screen)
            {
                // The screen must open without showing any message box; the texts of any that did
                // appear become the failure message.
                Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                test(screen);
                Settle(0.3);
            }
        }

        /// <summary>Gives each named control its value (its Value when it has one, else its text); "New" clicks New, an action is run.</summary>
        static void Enter(Form screen, params object[] fields)
        {
            // The fields are name/value pairs, so an odd-length array fails on the missing value.
            for (var i = 0; i < fields.Length; i += 2)
            {
                // The pair "New", null clicks the toolbar's New and ignores the value. This works
                // only on a BaseDataForm, because the cast throws for any other form.
                if (Equals(fields[i], "New")) { ((BaseDataForm)screen).ToolStrip.Items.Cast<ToolStripItem>().Single(t => t.Text == "New").PerformClick(); Settle(0.3); continue; }
                // When the value is an action, it runs against the screen and the name only labels
                // the pair: for example "usersGrid" with an action that activates a user's row.
                if (fields[i + 1] is Action<BaseDataForm> action) { action((BaseDataForm)screen); continue; }
                var control = Find<Control>(screen, (string)fields[i]);
                PropertyInfo property = null;
                // The search walks from the control's own type up through its base types and stops
                // at the first public Value property declared on a type. It is skipped for a
                // string given to any control that is not a ComboBox, so text boxes get their
                // Text.
                for (var type = control.GetType(); property == null && type != null && !(fields[i + 1] is string && !(control is ComboBox)); type = type.BaseType)
                    property = type.GetProperty("Value", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                // For example, ("txtDescription", "Gum") sets Text, a DateTime goes to a picker's
                // Value, and ("chkActive", false) on a CheckBox with no Value property sets
                // Checked. A null value sent to Text becomes "".
                if (property != null && property.CanWrite) property.SetValue(control, fields[i + 1]);
                else if (control is CheckBox box) box.Checked = (bool)fields[i + 1];
                else control.Text = Convert.ToString(fields[i + 1]);
                // As leaving the field does: its bound value is written to its source.
                (control.DataBindings[property?.Name ?? "Text"] ?? control.DataBindings["Value"])?.WriteValue();
            }
        }

        /// <summary>Saves and tells the messages the screen showed.</summary>
        static string Save(Form screen)
        {
            // The messages are cleared first, so only the message boxes shown during this save are
            // returned.
            ServerFixture.Messages.Clear();
            // Each field's validation runs before the click, as it would when focus leaves the
            // field.
            screen.ValidateChildren();
            Find<Button>(screen, "btnSave").PerformClick();
            return string.Join("; ", ServerFixture.Messages);
        }

        /// <summary>A column's values in an answer (a data set, a table or a list of models).</summary>
        static List<string> Values(object answer, string column)
        {
            // This reads a column the same way as MaintenanceScreenTests: the first table of a
            // DataSet, a DataTable's rows, or a list of models read by property name.
            var rows = answer is DataSet set ? set.Tables[0].Rows.Cast<object>() : answer is DataTable table ? table.Rows.Cast<object>() : ((IEnumerable)answer).Cast<object>();
            return rows.Select(r => Convert.ToString(r is DataRow row ? row[column] : r.GetType().GetProperty(column).GetValue(r))).ToList();
        }

        /// <summary>
        /// The grid is found by its control name.
        /// </summary>
        static Infragistics.Win.UltraWinGrid.UltraGrid Grid(Control screen, string name) => Find<Infragistics.Win.UltraWinGrid.UltraGrid>(screen, name);

        /// <summary>
        /// This calls a non-public instance handler by name. A name that is not found leaves
        /// GetMethod null and the call throws; an exception inside the handler comes back wrapped
        /// in a TargetInvocationException.
        /// </summary>
        static void Call(Control screen, string method, params object[] args) => screen.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, args);

        /// <summary>New with nothing entered gets the screen's message; then each record is entered after New and saved,
        /// and the last one changed and saved again.</summary>
        static void AddTwoEditOne(BaseDataForm screen, string message, object[] first, object[] second, object[] edit, Action<BaseDataForm> beforeSave = null)
        {
            // The first field left empty gets the screen's message (where it has one).
            Enter(screen, "New", null);
            // Every pair of the first record except its first is entered, so for Assets everything
            // but "M3001" is filled and the save must report "Asset number is required".
            Enter(screen, first.Skip(2).ToArray());
            // A screen without a required-field message skips this refused save, so its first
            // record still needs New below.
            if (message != null) Assert.Contains(message, Save(screen));
            foreach (var fields in new[] { first, second, edit })
            {
                // New is clicked before the second record, and before the first only when no
                // refused save already left a new record open. The edit pairs get no New, so they
                // change the record shown, or the one their action activates.
                if (fields == second || fields == first && message == null) Enter(screen, "New", null);
                Enter(screen, fields);
                // beforeSave runs before each of the three saves, on the new records and on the
                // edited one alike.
                beforeSave?.Invoke(screen);
                var shown = Save(screen);
                // The index 0, 1 or 2 in the failure text tells which of the first, second or edit
                // saves was refused.
                Assert.True(shown == "" && screen.InViewMode, Array.IndexOf(new[] { first, second, edit }, fields) + ": " + shown);
            }
        }

        [Fact]
        public void Assets()
        {
            // Lanes can only be edited with this permission, and the lanes below are added before
            // each asset save.
            Security.Permissions.Add(Permission.CanEditMachineLanes);
            FromMenu("mniAssets", screen => AddTwoEditOne(screen, "Asset number is required",
                new object[] { "txtAssetNumber", "M3001", "txtSerialNumber", "S3001", "cmbModel", 1, "cmbAssetOwner", 1, "cmbCashVarianceType", 1, "cmbAssetStatus", 1, "cmbPlanogramType", 2, "cmbRegion", 1 },
                new object[] { "txtAssetNumber", "M3002", "txtSerialNumber", "S3002", "cmbModel", 2, "cmbAssetOwner", 2, "cmbCashVarianceType", 1, "cmbAssetStatus", 1, "cmbPlanogramType", 2, "cmbRegion", 1 },
                new object[] { "cmbAssetStatus", 2 },
                // The install warehouse list loads when it drops down; the comms device takes effect after the last period close; a
                // product-groups planogram is not saved empty: a new one is given a lane of a product from the list its refresh button loads (a saved one keeps its lane).
                s => { Call(s, "cmbWarehouse_RefreshButtonClicked"); Enter(s, "cmbWarehouse", 1, "dtpCommsDeviceEffectiveDate", ((DateTime)Server.GetPreviousPeriod(1).Tables[0].Rows[0]["FromDate"]).AddDays(1));
                    // A record that already has a lane, as the edited asset does after its first
                    // save, gets no second one.
                    if (Find<DataGridView>(s, "gridLanes").Rows.Count > 0) return;
                    // The product list is loaded through the combo's own refresh handler and given
                    // time to fill. Product 1 then gets a par of 5 in the lanes panel and is added
                    // as a lane.
                    Call(Find<Control>(s, "cmbProduct"), "OnRefreshButtonClicked"); Settle(0.5); Enter(s, "cmbProduct", 1); Find<Control>(Find<Control>(s, "pnlGridLanes"), "txtPar").Text = "5"; Click(s, "btnAddProduct"); }));

            // The search is filtered again on the prefix and sorted by number, so saved[0] is
            // M3001 and saved[1] is M3002.
            var saved = Server.SearchAssets("M300", true).Tables[0].Rows.Cast<DataRow>().Where(r => ((string)r["AssetNumber"]).StartsWith("M300")).OrderBy(r => r["AssetNumber"]).ToList();
            Assert.Equal(new object[] { "S3001", "S3002" }, saved.Select(r => r["SerialNumber"]));
            // Status 2 on the second asset comes from the edit pass, which changed the last asset
            // saved.
            Assert.Equal(new object[] { 1, 2 }, saved.Select(r => r["AssetStatusId"]));
            // Both assets were given warehouse 1 by beforeSave.
            Assert.Equal(new object[] { 1, 1 }, saved.Select(r => r["WarehouseId"]));
            FromMenu("mniAssets", screen =>
            {
                // The second asset is loaded by its id into a freshly opened screen, not into the
                // one that saved it.
                screen.LoadRecord(saved[1]["Id"]);
                Assert.Equal("S3002", Find<Control>(screen, "txtSerialNumber").Text);
            });
        }

        /// <summary>A product-groups asset with two group lanes saved at Main Warehouse, reopened, shows its warehouse and
        /// saves again as it is; installed at Acme Offices, reopened, it shows its account.</summary>
        [Fact]
        public void AssetReopenedShowsWhereItIsInstalled()
        {
            // Lanes can only be edited with this permission; the try/finally below puts the asset
            // back at its warehouse whatever the outcome.
            Security.Permissions.Add(Permission.CanEditMachineLanes);
            try
            {
                FromMenu("mniAssets", screen =>
                {
                    Enter(screen, "New", null, "txtAssetNumber", "M3101", "txtSerialNumber", "S3101", "cmbModel", 2, "cmbAssetOwner", 1, "cmbCashVarianceType", 1, "cmbAssetStatus", 1, "cmbPlanogramType", 2, "cmbRegion", 1,
                        "dtpCommsDeviceEffectiveDate", ((DateTime)Server.GetPreviousPeriod(1).Tables[0].Rows[0]["FromDate"]).AddDays(1));
                    // The warehouse list is filled through its refresh handler before warehouse 1
                    // can be chosen.
                    Call(screen, "cmbWarehouse_RefreshButtonClicked");
                    Enter(screen, "cmbWarehouse", 1);
                    Call(Find<Control>(screen, "cmbProduct"), "OnRefreshButtonClicked");
                    Settle(0.5);
                    // Two lanes are added: product 1 with a par of 6 and product 2 with a par of
                    // 4.
                    foreach (var (product, par) in new[] { (1, "6"), (2, "4") })
                    {
                        Enter(screen, "cmbProduct", product);
                        Find<Control>(Find<Control>(screen, "pnlGridLanes"), "txtPar").Text = par;
                        Click(screen, "btnAddProduct");
                    }
                    Assert.Equal("", Save(screen));
                    var id = Server.SearchAssets("M3101", true).Tables[0].Rows.Cast<DataRow>().Single(r => Equals(r["AssetNumber"], "M3101"))["Id"];
                    screen.LoadRecord(id);
                    Assert.Equal("Main Warehouse", Find<Control>(screen, "cmbWarehouse").Text);
                    // Only the status changes here, so this save checks that the reopened asset,
                    // lanes included, saves again as it is.
                    Enter(screen, "cmbAssetStatus", 2);
                    Assert.Equal("", Save(screen));
                    Call(screen, "cmbAccount_RefreshButtonClicked");
                    // The warehouse is cleared with a null before account 1 is chosen, moving the
                    // asset from the warehouse to an account.
                    Enter(screen, "cmbWarehouse", null, "cmbAccount", 1);
                    Call(screen, "cmbRoute_RefreshButtonClicked");
                    // The route list is refreshed first, so route 1 can be chosen, and location 1
                    // with it.
                    Enter(screen, "cmbRoute", 1, "cmbLocation", 1);
                    Assert.Equal("", Save(screen));
                    screen.LoadRecord(id);
                    // The account box shows the account's number followed by its name.
                    Assert.Equal("A100 Acme Offices", Find<Control>(screen, "cmbAccount").Text);
                });
            }
            finally
            {
                // Back at its warehouse: the routes' and accounts' machines other tests list stay as they were.
                foreach (var asset in Stored("Asset").Where(r => Equals(r["AssetNumber"], "M3101"))) asset["AccountId"] = asset["RouteId"] = asset["LocationId"] = DBNull.Value;
            }
        }

        [Fact]
        public void Accounts()
        {
            FromMenu("mniAccounts", screen => AddTwoEditOne(screen, "Account number is required",
                new object[] { "txtAccountNumber", "N3001", "txtAccountName", "North Plaza", "txtAddress1", "1 Plaza", "txtCity", "Springfield", "txtZipCode", "62701", "cmbState", "IL", "cmbRegion", 1, "cmbTaxCode", 1, "cmbCategory", 1 },
                new object[] { "txtAccountNumber", "N3002", "txtAccountName", "South Mill", "txtAddress1", "2 Mill Road", "txtCity", "Danville", "txtZipCode", "61832", "cmbState", "IL", "cmbRegion", 1, "cmbTaxCode", 1, "cmbCategory", 3 },
                new object[] { "txtAccountName", "South Mill Works" }));

            // The search is filtered on the prefix and sorted by number, so the two rows are N3001
            // then N3002.
            var saved = Server.SearchAccounts("N300", true).Tables[0].Rows.Cast<DataRow>().Where(r => ((string)r["AccountNumber"]).StartsWith("N300")).OrderBy(r => r["AccountNumber"]).ToList();
            // "South Mill Works" shows that the edit renamed the second account, the last one
            // saved.
            Assert.Equal(new[] { "North Plaza", "South Mill Works" }, saved.Select(r => r["AccountName"]));
            FromMenu("mniAccounts", screen =>
            {
                // The first account is reopened by its id in a new screen.
                screen.LoadRecord(saved[0]["Id"]);
                Assert.Equal("North Plaza", Find<Control>(screen, "txtAccountName").Text);
            });
        }

        [Fact]
        public void Users()
        {
            FromMenu("mniUsers", screen => AddTwoEditOne(screen, "Username is required",
                new object[] { "txtUsername", "u3001", "txtFirstName", "Una", "txtLastName", "Ames", "txtPassword", "secret301", "txtConfirmPassword", "secret301" },
                new object[] { "txtUsername", "u3002", "txtFirstName", "Vic", "txtLastName", "Burns", "txtPassword", "secret302", "txtConfirmPassword", "secret302" },
                new object[] { "usersGrid", (Action<BaseDataForm>)(s => Grid(s, "usersGrid").Rows.Single(r => Equals(r.Cells["Username"].Value, "u3002")).Activate()), "txtLastName", "Burns-Hall" }));

            // The last name comes from the edit pass, which selected u3002 in the grid before
            // changing it.
            Assert.Contains("Burns-Hall", Values(Server.GetUsers(true), "LastName"));
            Assert.Contains("u3001", Values(Server.GetUsers(true), "Username"));
            // The reopened screen's grid must list the second user.
            FromMenu("mniUsers", screen => Assert.Contains("u3002", Grid(screen, "usersGrid").Rows.Select(r => Convert.ToString(r.Cells["Username"].Value))));
        }

        /// <summary>Driver, and a user added on the screen, saved in Office and East only, show it when reopened.</summary>
        [Fact]
        public void UserRolesAndRegionsAreSaved()
        {
            FromMenu("mniUsers", screen =>
            {
                // The loop covers an existing user, "driver", and a new one, "u3101", created with
                // New.
                foreach (var user in new[] { "driver", "u3101" })
                {
                    Action<BaseDataForm> open = s => Grid(s, "usersGrid").Rows.Single(r => Equals(r.Cells["Username"].Value, user)).Activate();
                    // An existing user is opened by activating its grid row; the new user gets New
                    // and its names.
                    Enter(screen, user == "driver" ? new object[] { "usersGrid", open } : new object[] { "New", null, "txtUsername", user, "txtFirstName", "Rae", "txtLastName", "Roles" });
                    // A password and its matching confirmation are entered for both users before
                    // their save.
                    Enter(screen, "txtPassword", "secret311", "txtConfirmPassword", "secret311");
                    // Every row's flag is set to whether its description is the one wanted, so
                    // only Office and East stay ticked and all others are cleared.
                    foreach (var (grid, flag, ticked) in new[] { ("appRolesGrid", "IsInRole", "Office"), ("regionsGrid", "IsInRegion", "East") })
                        foreach (var row in Grid(screen, grid).Rows) row.Cells[flag].Value = Equals(row.Cells["Description"].Value, ticked);
                    Assert.Equal("", Save(screen));
                    // Activating the same user's row again reloads it from the saved data.
                    open(screen);
                    // The ticked descriptions of the roles grid come first and then those of the
                    // regions grid, so exactly "Office" then "East" must remain.
                    Assert.Equal(new[] { "Office", "East" }, new[] { ("appRolesGrid", "IsInRole"), ("regionsGrid", "IsInRegion") }
                        .SelectMany(g => Grid(screen, g.Item1).Rows.Where(r => Equals(r.Cells[g.Item2].Value, true)).Select(r => r.Cells["Description"].Value)));
                }
            });
        }
    
        /// <summary>Driver's account A200 removed and saved is gone when driver is reopened; added again, it is back. Removed and added
        /// again before saving, it is taken back, not refused; saved, it stays.</summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void UserAccountRemovedAndAddedAgain(bool savedBetween)
        {
            FromMenu("mniUsers", screen =>
            {
                Action<BaseDataForm> open = s => Grid(s, "usersGrid").Rows.Single(r => Equals(r.Cells["Username"].Value, "driver")).Activate();
                // The password is entered twice, as the screen asks for a password and its
                // confirmation when the user is saved.
                Enter(screen, "usersGrid", open, "txtPassword", "secret371", "txtConfirmPassword", "secret371");
                // The A200 row is made active, and Remove then takes that row away.
                Grid(screen, "accountsGrid").Rows.Single(r => Equals(r.Cells["AccountNumber"].Value, "A200")).Activate();
                Click(screen, "btnRemoveUserAccount");
                // In the savedBetween case the removal is saved and driver is reopened, so the
                // account is added back as a stored removal, not as a pending one.
                if (savedBetween)
                {
                    Assert.Equal("", Save(screen));
                    open(screen);
                    Assert.Equal(new object[] { "A100" }, Grid(screen, "accountsGrid").Rows.Select(r => r.Cells["AccountNumber"].Value));
                }
                // The account search dialog gets "A200" in its only text box, runs Search, and
                // takes the result with OK.
                Answering(() => Click(screen, "btnAddUserAccount"), search =>
                {
                    All(search).OfType<Infragistics.Win.UltraWinEditors.UltraTextEditor>().Single().Text = "A200";
                    All(search).OfType<Button>().Single(b => b.Text == "Search").PerformClick();
                    All(search).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                });
                Assert.Equal("", Save(screen));
                open(screen);
                // The account taken back is listed after A100, in the same order as before.
                Assert.Equal(new object[] { "A100", "A200" }, Grid(screen, "accountsGrid").Rows.Select(r => r.Cells["AccountNumber"].Value));
            });
        }

        /// <summary>The company's one record: a default tax group left empty gets the screen's message; an edit is read back.</summary>
        [Fact]
        public void CompanyInfo()
        {
            FromMenu("mniCompanyInfo", screen =>
            {
                // The tax group box is cleared through its SelectedIndex, since a value of -1
                // cannot be chosen through Enter.
                Enter(screen, "txtName", "Sample Vending West", "cmbTaxGroup", (Action<BaseDataForm>)(s => Find<ComboBox>(s, "cmbTaxGroup").SelectedIndex = -1));
                // The edits must have put the screen into edit mode, or Save would have nothing to
                // check.
                Assert.True(screen.InEditMode);
                Assert.Contains("Please select a Default Tax Group", Save(screen));
                // Choosing tax group 1 answers the message, so the second save must show nothing.
                Enter(screen, "cmbTaxGroup", 1);
                Assert.Equal("", Save(screen));
            });

            Assert.Equal("Sample Vending West", Server.GetCompanyInfo().Tables[0].Rows[0]["CompanyName"]);
            FromMenu("mniCompanyInfo", screen => Assert.Equal("Sample Vending West", Find<Control>(screen, "txtName").Text));
        }

        [Fact]
        public void Products()
        {
            FromMenu("mniProducts", screen => AddTwoEditOne(screen, "Product number is required",
                new object[] { "txtProductNumber", "P3001", "txtDescription", "Oat bar", "cmbProductGroup", 3, "cmbContainer", 1, "cmbUnitOfMeasure", 1, "curSize", 1m, "cmbDefaultTaxClass", 1, "dtpEffectiveFrom", DateTime.Today },
                new object[] { "txtProductNumber", "P3002", "txtDescription", "Iced tea", "cmbProductGroup", 1, "cmbContainer", 2, "cmbUnitOfMeasure", 1, "curSize", 1m, "cmbDefaultTaxClass", 1, "dtpEffectiveFrom", DateTime.Today },
                new object[] { "txtDescription", "Iced tea lemon", "dtpEffectiveFrom", DateTime.Today }));

            // The products are filtered on the "P300" prefix and sorted by number, so Oat bar
            // (P3001) comes first.
            var saved = Server.GetProducts(true, false, 0, false, true, false).Rows.Cast<DataRow>().Where(r => Convert.ToString(r["Number"]).StartsWith("P300")).OrderBy(r => r["Number"]).ToList();
            Assert.Equal(new object[] { "Oat bar", "Iced tea lemon" }, saved.Select(r => r["Description"]));
            FromMenu("mniProducts", screen =>
            {
                // The first product is reloaded by id in a new screen.
                screen.LoadRecord(saved[0]["Id"]);
                Assert.Equal("Oat bar", Find<Control>(screen, "txtDescription").Text);
            });
        }

        /// <summary>A package made of the product's own package of the same kind (its Case of 24 is a package 1) is refused: the
        /// dialog says so, and the product gets no new package.</summary>
        [Fact]
        public void ProductPackageOfItsOwnKindIsRefused()
        {
            FromMenu("mniProducts", screen =>
            {
                // Product 1 is the product whose Case of 24 is package 1.
                screen.LoadRecord(1);
                // Its Case of 24, stored inactive, is taken again as it is added anew.
                Answering(() => Click(screen, "btnAddProductPackage"), dialog =>
                {
                    // Package 1 with 24 units matches the product's stored Case of 24.
                    Set(dialog, "cmbPackage", 1);
                    Set(dialog, "numUnits", 24);
                    Click(dialog, "btnOK");
                });
                // The number of package rows is taken before the refused add, and the same count
                // is expected after it.
                var packages = Grid(screen, "gridPackages").Rows.Count;
                Answering(() => Click(screen, "btnAddProductPackage"),
                    dialog =>
                    {
                        Set(dialog, "cmbPackage", 1);
                        Set(dialog, "numUnits", 6);
                        Set(dialog, "cmbContainsPackage", 5001);
                        // OK is posted with BeginInvoke, so the click runs from the dialog's
                        // message loop after this callback returns, while the refusal message is
                        // awaited.
                        dialog.BeginInvoke(new Action(Find<Button>(dialog, "btnOK").PerformClick));
                    },
                    Told("Package and contained package cannot be the same."));
                // The same row count shows that the refused package was not added.
                Assert.Equal(packages, Grid(screen, "gridPackages").Rows.Count);
            });
        }
    
        /// <summary>A commissary ingredient's waste of 100% is refused with its message: none of it would be left to cost.</summary>
        [Fact]
        public void IngredientWasteOfAHundredIsRefused()
        {
            FromMenu("mniProducts", screen =>
            {
                screen.LoadRecord(1);
                // Its margin worked out on cost, as the commissary tab shows it.
                ((Cytatra.VendSys.Model.Product.ProductFormModel)screen.GetType().GetField("model", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen)).Product.MarginTypeId = 1;
                // The commissary tab is selected so its ingredient grid is the one shown, as the
                // user would see it.
                var tabs = Find<Infragistics.Win.UltraWinTabControl.UltraTabControl>(screen, "tabProduct");
                tabs.SelectedTab = tabs.Tabs["tabCommissary"];
                // A new ingredient row is added to the grid's first band.
                var row = Grid(screen, "gridCommissaryIngredients").DisplayLayout.Bands[0].AddNew();
                // The messages are cleared just before the value is set, so only what this edit
                // shows is kept.
                ServerFixture.Messages.Clear();
                // The cell holds a byte, so 100 is given as a byte.
                row.Cells["WastePercent"].Value = (byte)100;
                Assert.Contains("Waste % must be between 0 and 100", Messages);
                // The refused value is put back to 0, so none of the ingredient is counted as
                // waste.
                Assert.Equal((byte)0, row.Cells["WastePercent"].Value);
            });
        }

        [Fact]
        public void ProductGroups()
        {
            FromMenu("mniProductGroups", screen => AddTwoEditOne(screen, "Description is required",
                new object[] { "txtDescription", "Granola", "txtNumber", "G3001", "cmbProductCategory", 2, "cmbProductClass", "S" },
                new object[] { "txtDescription", "Juice", "txtNumber", "G3002", "cmbProductCategory", 1, "cmbProductClass", "B" },
                new object[] { "txtDescription", "Juice and smoothies" }));

            // The groups are filtered on the "G300" prefix and sorted by number: G3001 Granola,
            // then G3002.
            var saved = Server.GetProductGroups(true).Tables[0].Rows.Cast<DataRow>().Where(r => Convert.ToString(r["Number"]).StartsWith("G300")).OrderBy(r => r["Number"]).ToList();
            Assert.Equal(new object[] { "Granola", "Juice and smoothies" }, saved.Select(r => r["Description"]));
            // The product class is stored as the letter that was entered, S or B.
            Assert.Equal(new object[] { "S", "B" }, saved.Select(r => r["ProductClassId"]));
            FromMenu("mniProductGroups", screen => Assert.Contains("Juice and smoothies", Grid(screen, "grdProductGroups").Rows.Select(r => Convert.ToString(r.Cells["Description"].Value))));
        }

        /// <summary>A transaction category's GL account changed and cancelled is not saved with the next edit of the category.</summary>
        [Fact]
        public void TransactionCategoryCancelledGLAccountIsNotSaved()
        {
            Security.Permissions.Add(Permission.SettingsManageTransferCategories);
            FromMenu("mniTransactionCategories", screen =>
            {
                var rows = Grid(screen, "gridCategories").Rows;
                // The category's GL account is changed to 1999 and then cancelled, before any
                // other category is looked at.
                rows.Single(r => Equals(r.Cells["Description"].Value, "Inventory count")).Activate();
                Enter(screen, "txtGlAccountNumber", "1999");
                Find<Button>(screen, "btnCancel").PerformClick();
                // Another category is looked at, then this one again.
                rows.Single(r => Equals(r.Cells["Description"].Value, "Sales")).Activate();
                rows.Single(r => Equals(r.Cells["Description"].Value, "Inventory count")).Activate();
                // Only the description is changed in this second edit of the category.
                Enter(screen, "txtDescription", "Inventory counts");
                Assert.Equal("", Save(screen));
            });

            var saved = Stored("InvTransferCategory").Single(r => Equals(r["Id"], 4));
            // The description is saved, while the GL account keeps its stored 1300, not the
            // cancelled 1999.
            Assert.Equal(new object[] { "Inventory counts", "1300" }, new[] { saved["Description"], saved["GLAccountNumber"] });
        }

        /// <summary>With the groups sorted by description, New's blank group sorts first: the group entered is saved as a new one
        /// and no stored group is changed.</summary>
        [Fact]
        public void ProductGroupAddedToASortedList()
        {
            var before = Server.GetProductGroups(true).Tables[0].Rows.Cast<DataRow>().Select(r => r["Id"] + " " + r["Description"]).ToList();
            FromMenu("mniProductGroups", screen =>
            {
                // The descriptions are sorted ascending, because the false means not descending.
                Grid(screen, "grdProductGroups").DisplayLayout.Bands[0].SortedColumns.Add("Description", false);
                Enter(screen, "New", null, "txtDescription", "Gum", "txtNumber", "G3101", "cmbProductCategory", 2, "cmbProductClass", "S");
                Assert.Equal("", Save(screen));
            });

            var after = Server.GetProductGroups(true).Tables[0].Rows.Cast<DataRow>().ToList();
            // Apart from G3101, the ids, descriptions and their order must be the same as before,
            // so the save changed no stored group.
            Assert.Equal(before, after.Where(r => !Equals(r["Number"], "G3101")).Select(r => r["Id"] + " " + r["Description"]));
            Assert.Equal("Gum", after.Single(r => Equals(r["Number"], "G3101"))["Description"]);
        }

        /// <summary>
        /// Each row gives the menu item, its criteria pairs, the grid and column, the values for
        /// the first and second rows, and the read-back call.
        /// </summary>
        public static TheoryData<string, object[], string, string, object, object, Func<object>> GridEdits => new TheoryData<string, object[], string, string, object, object, Func<object>>
        {
            { "mniProductTaxClasses", new object[] { "cmbTaxGroup", 1 }, "gridProducts", "SodaTaxOz", 14m, 16m, () => Server.GetProductTaxClasses(1, 0, 0) },
            { "mniWarehouseProductGroups", new object[] { "cmbWarehouse", 1 }, "gridProductGroups", "PickingWarehouseId", 2, 2, () => Server.GetWarehouseProductGroups(1) },
            { "mniSupplierProducts", new object[] { "cmbWarehouse", 1, "cmbSupplier", 1 }, "gridProducts", "UnitPrice", 0.45m, 0.33m, () => Server.GetSupplierProducts(1, 1, 0, 0) },
        };

        /// <summary>The screens that edit a list in a grid: two rows changed and saved, read back from the stand-in and from
        /// the screen reopened.</summary>
        [Theory]
        [MemberData(nameof(GridEdits))]
        public void GridScreens(string menuItem, object[] criteria, string grid, string column, object first, object second, Func<object> readBack)
        {
            // The first pass edits and saves; the second reopens the screen with the same criteria
            // and checks the two rows.
            foreach (var reopened in new[] { false, true })
                FromMenu<Form>(menuItem, screen =>
                {
                    // The criteria pairs choose what the grid lists before its rows are read.
                    Enter(screen, criteria);
                    Settle(0.3);
                    var rows = Grid(screen, grid).Rows;
                    if (reopened)
                    {
                        // The reopened grid's first two rows must show the two values, compared as
                        // text.
                        Assert.Equal(new[] { first, second }.Select(Convert.ToString), rows.Take(2).Select(r => Convert.ToString(r.Cells[column].Value)));
                        return;
                    }
                    // As the user's edit of a cell does: the value, then the grid's CellChange.
                    foreach (var cell in new[] { rows[0].Cells[column], rows[1].Cells[column] })
                    {
                        // Row 0 gets the first value and row 1 the second.
                        cell.Value = cell.Row.Index == 0 ? first : second;
                        // The handler is found by its name, the grid's name followed by
                        // "_CellChange", for example "gridProducts_CellChange".
                        screen.GetType().GetMethod(grid + "_CellChange", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { Grid(screen, grid), new Infragistics.Win.UltraWinGrid.CellEventArgs(cell) });
                    }
                    Assert.Equal("", Save(screen));
                });

            Assert.Equal(new[] { first, second }.Select(Convert.ToString), Values(readBack(), column).Take(2));
        }
    
        /// <summary>The asset centre lists the machines of its criteria (its New opens the asset screen).</summary>
        [Fact]
        public void AssetCentre()
        {
            ServerFixture.Main();
            Settle(0.3);
            // The MDI children already open are noted, so the one the toolbar click opens can be
            // told apart from them.
            var open = ServerFixture.Main().MdiChildren;
            typeof(MainForm).GetMethod("toolMachines_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ServerFixture.Main(), new object[] { null, EventArgs.Empty });
            // The single new MDI child is the asset centre; Single throws if the click opened no
            // window or more than one.
            using (var screen = ServerFixture.Main().MdiChildren.Except(open).Single())
            {
                Settle(0.3);
                foreach (var route in new[] { 0, 2 })
                {
                    // Route 0 is tried first and then route 2.
                    Enter(screen, "cmbRoute", route);
                    // Loading is done by calling the screen's Load menu handler directly.
                    screen.GetType().GetMethod("mniLoad_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { null, EventArgs.Empty });
                    // The loop waits up to ten seconds, pumping messages, for the row count to
                    // reach 2 for route 0 or 1 for route 2.
                    for (var until = DateTime.Now.AddSeconds(10); Grid(screen, "gridAssets").Rows.Count != (route == 0 ? 2 : 1) && DateTime.Now < until;) Application.DoEvents();
                    // Route 0 lists assets 1001 and 1002, and route 2 lists only 1002.
                    Assert.Equal(route == 0 ? new[] { "1001", "1002" } : new[] { "1002" }, Grid(screen, "gridAssets").Rows.Select(r => Convert.ToString(r.Cells["AssetNumber"].Value)));
                }
            }
        }
    
        /// <summary>A warehouse's routes offer the menus ticked on their rows.</summary>
        [Fact]
        public void RouteMenus()
        {
            foreach (var reopened in new[] { false, true })
                FromMenu("mniRouteMenus", screen =>
                {
                    Enter(screen, "cmbWarehouse", 1);
                    // Only Route 101 and Route 102 are looked at, and both must be listed.
                    var rows = Grid(screen, "gridRouteMenus").Rows.Where(r => new[] { "Route 101", "Route 102" }.Contains(r.Cells["Route"].Value)).ToList();
                    Assert.Equal(2, rows.Count);
                    if (reopened)
                    {
                        // Each menu has a column keyed by its id, so "3001" is menu 3001's tick
                        // box.
                        Assert.All(rows, r => Assert.Equal(true, r.Cells["3001"].Value));
                        return;
                    }
                    foreach (var row in rows)
                    {
                        row.Cells["3001"].Value = true;
                        // The CellChange handler is called by hand after each cell change, because
                        // setting a value in code does not raise the grid's event.
                        Call(screen, "gridRouteMenus_CellChange", Grid(screen, "gridRouteMenus"), new Infragistics.Win.UltraWinGrid.CellEventArgs(row.Cells["3001"]));
                    }
                    Assert.Equal("", Save(screen));
                });

            // Route 1 already had menu 1, so its menus read "1,3001"; route 2 had none, so it has
            // "3001" only.
            Assert.Equal(new[] { "1,3001", "3001" }, Server.GetRouteMenus(1).Routes.Where(r => r.RouteId <= 2).Select(r => string.Join(",", r.MenuIds.OrderBy(m => m))));
        }
    
        [Fact]
        public void RestockPolicies()
        {
            // The required-field message is the screen's own resource text, not a literal.
            FromMenu("mniRestockPolicies", screen => AddTwoEditOne(screen, Cytatra.VendSys.Resources.Strings.RestockPolicyForm_CodeCannotBeBlank,
                new object[] { "txtCode", "R3001", "txtDescription", "Weekly top-up" },
                new object[] { "txtCode", "R3002", "txtDescription", "Low stock" },
                new object[] { "grdPolicies", (Action<BaseDataForm>)(s => Grid(s, "grdPolicies").Rows.Single(r => Equals(r.Cells["Code"].Value, "R3002")).Activate()), "txtDescription", "Low stock only" }));

            // The policies are filtered on the "R300" prefix and sorted by code, so R3001 comes
            // first.
            var saved = Server.GetRestockPolicies(true).Where(p => p.Code.StartsWith("R300")).OrderBy(p => p.Code).ToList();
            Assert.Equal(new[] { "Weekly top-up", "Low stock only" }, saved.Select(p => p.Description));
            FromMenu("mniRestockPolicies", screen =>
            {
                screen.LoadRecord(saved[0].Id);
                Assert.Equal("Weekly top-up", Find<Control>(screen, "txtDescription").Text);
            });
        }
    
        /// <summary>A restock policy its screen does not list (an inactive one, as an asset's policy box may hold) is opened by its id, as
        /// the box's edit opens it: the screen opens without an error.</summary>
        [Fact]
        public void UnlistedRestockPolicyOpensByItsId()
        {
            // An object for id 0 is filled in as an inactive policy and saved; the save returns
            // the id used below.
            var policy = Server.GetRestockPolicy(0);
            policy.Code = "R3901";
            policy.Description = "Retired";
            policy.Active = false;
            var id = Server.SaveRestockPolicy(policy);
            ServerFixture.Main();
            ServerFixture.Messages.Clear();
            // The form is opened on that id through MainForm's ShowForm, and no message box may be
            // shown.
            Opened(() => ServerFixture.Main().ShowForm(new RestockPolicyForm(id, (sender, e) => { })),
                screen => Assert.True(ServerFixture.Messages.Count == 0, Messages));
        }
    
        /// <summary>Promotions have no required field of their own: a new one saves as it is.</summary>
        [Fact]
        public void Promotions()
        {
            // With a null message the refused first save is skipped, and the first promotion gets
            // New before its field.
            FromMenu("mniPromotions", screen => AddTwoEditOne(screen, null,
                new object[] { "txtDescription", "Two for one snacks" },
                new object[] { "txtDescription", "Summer drinks" },
                new object[] { "gridPromotions", (Action<BaseDataForm>)(s => { Grid(s, "gridPromotions").Rows.Single(r => Equals(r.Cells["Description"].Value, "Summer drinks")).Activate(); Call(s, "gridPromotions_ClickCell", Grid(s, "gridPromotions"), null); }), "txtDescription", "Summer cold drinks" }));

            // The two promotions are found by their description prefixes and sorted by id, which
            // is the order they were added.
            var saved = Server.GetPromotions(0, true).Where(p => p.Description.StartsWith("Two for") || p.Description.StartsWith("Summer")).OrderBy(p => p.Id).ToList();
            Assert.Equal(new[] { "Two for one snacks", "Summer cold drinks" }, saved.Select(p => p.Description));
            // Neither promotion was given these values on screen, so active, type one and today's
            // start date come from the screen.
            Assert.All(saved, p => Assert.True(p.Active && p.PromotionTypeId == Cytatra.VendSys.Model.Promotions.PromotionType.TypeOne && p.FromDate == DateTime.Today));
            FromMenu("mniPromotions", screen => Assert.Contains("Summer cold drinks", Grid(screen, "gridPromotions").Rows.Select(r => Convert.ToString(r.Cells["Description"].Value))));
        }
    
        [Fact]
        public void Suppliers()
        {
            FromMenu("mniSuppliers", screen => AddTwoEditOne(screen, "Description is required",
                new object[] { "txtDescription", "Fresh Foods Ltd", "txtAddress1", "5 Market St", "txtCity", "Springfield", "cmbState", "IL", "txtZipcode", "62701" },
                new object[] { "txtDescription", "Coffee Traders", "txtAddress1", "8 Bean Ave", "txtCity", "Danville", "cmbState", "IL", "txtZipcode", "61832" },
                new object[] { "txtCity", "Champaign" }));

            var saved = Server.GetSuppliersDetails(true).Tables[0].Rows.Cast<DataRow>().Where(r => Equals(r["Description"], "Fresh Foods Ltd") || Equals(r["Description"], "Coffee Traders")).ToList();
            // Springfield is kept for the first supplier, and Champaign is the edit applied to the
            // last one saved.
            Assert.Equal(new object[] { "Springfield", "Champaign" }, saved.Select(r => r["City"]));
            FromMenu("mniSuppliers", screen => Assert.Contains("Coffee Traders", Grid(screen, "gridSuppliers").Rows.Select(r => Convert.ToString(r.Cells["Description"].Value))));
        }
    
        [Fact]
        public void Micromarkets()
        {
            FromMenu("mniMicromarkets", screen => AddTwoEditOne(screen, "Market Number is required",
                new object[] { "txtMarketNumber", "MM3001", "cmbAccount", 1, "cmbLocation", 1, "cmbMarketProvider", 3001 },
                new object[] { "txtMarketNumber", "MM3002", "cmbAccount", 2, "cmbLocation", 3, "cmbMarketProvider", 3002 },
                new object[] { "cmbMarketProvider", 3001 }));

            var saved = Server.GetMarkets(true, 0).Where(m => m.MarketNumber.StartsWith("MM300")).OrderBy(m => m.MarketNumber).ToList();
            // The second market was saved with provider 3002 and then edited to 3001, so both now
            // have 3001.
            Assert.Equal(new int?[] { 3001, 3001 }, saved.Select(m => m.MarketProviderId));
            FromMenu("mniMicromarkets", screen => Assert.Contains("MM3002", Grid(screen, "grdMicromarkets").Rows.Select(r => Convert.ToString(r.Cells["MarketNumber"].Value))));
        }

        /// <summary>A family of two products (chosen from the products listed by number and description) is saved and renamed,
        /// read back from the stand-in and from the screen reopened; a family without a description gets the screen's message.</summary>
        [Fact]
        public void ProductFamilies()
        {
            // The products are given as the grid lists them: number, a dash, then description.
            var products = new[] { "P2 - Potato chips", "P3 - Candy bar" };
            FromMenu("mniProductFamilies", screen =>
            {
                // The new family has no description, so its first save must be refused.
                Enter(screen, "New", null, "cmbProductGroup", 2, "nominatedPackQtyUltraNumericEditor", 6);
                Assert.Contains("Description is required", Save(screen));
                Enter(screen, "txtDescription", "Crisps and candy");
                // Each product is added as a new grid row by setting its Product cell's text.
                foreach (var product in products) Grid(screen, "gridProducts").DisplayLayout.Bands[0].AddNew().Cells["Product"].Value = product;
                Assert.Equal("", Save(screen));
                Enter(screen, "txtDescription", "Crisps and sweets");
                Assert.Equal("", Save(screen));
            });

            var saved = Server.GetProductFamilies(true).Single(f => f.Description == "Crisps and sweets");
            // Entering "P2" and "P3" saved products 2 and 3, and the pack quantity of 6 was saved
            // with them.
            Assert.Equal(new[] { 2, 3 }, saved.Details.Select(d => d.ProductId));
            Assert.Equal(6, saved.NominatedPackQty);
            FromMenu("mniProductFamilies", screen =>
            {
                // Activating the family's row loads its products into the products grid.
                Grid(screen, "grdProductFamilies").Rows.Single(r => Equals(r.Cells["Description"].Value, "Crisps and sweets")).Activate();
                Assert.Equal(products, Grid(screen, "gridProducts").Rows.Select(r => Convert.ToString(r.Cells["Product"].Value)));
            });
        }

        /// <summary>A product family without products is saved once it is made inactive; made active again it is refused with its message.</summary>
        [Fact]
        public void ProductFamilyWithoutProductsIsSavedInactive()
        {
            FromMenu("mniProductFamilies", screen =>
            {
                Enter(screen, "New", null, "txtDescription", "Retired snacks", "cmbProductGroup", 2, "nominatedPackQtyUltraNumericEditor", 6);
                Assert.Contains("must contain at least one product", Save(screen));
                // Made inactive, the family without products is accepted.
                Enter(screen, "chkActive", false);
                Assert.Equal("", Save(screen));
                // Inactive families are listed only when this box is ticked, so the retired family
                // can be activated again.
                Enter(screen, "chkIncludeInactive", true);
                Grid(screen, "grdProductFamilies").Rows.Single(r => Equals(r.Cells["Description"].Value, "Retired snacks")).Activate();
                Enter(screen, "chkActive", true);
                Assert.Contains("must contain at least one product", Save(screen));
            });
            // The family is still stored as inactive, because the second save was refused.
            Assert.False(Server.GetProductFamilies(true).Single(f => f.Description == "Retired snacks").Active);
        }

        /// <summary>Two asset tasks not yet planned get a next service date from the day clicked, one of them a route too; after
        /// the save they are the warehouse's plans due in the days shown.</summary>
        [Fact]
        public void PreventativeMaintenanceSchedule()
        {
            // The planned days are two and three days from today, both within the range of seven
            // days shown.
            var days = new[] { DateTime.Today.AddDays(2), DateTime.Today.AddDays(3) };
            foreach (var reopened in new[] { false, true })
                FromMenu("mniPreventativeMaintenanceSchedule", screen =>
                {
                    // Before the save the tasks have no next date: only Load All lists them.
                    Enter(screen, "cmbWarehouse", 1, "cmbServiceTask", 3001, "chkLoadAll", !reopened, "dtpFromDate", DateTime.Today, "dtpToDate", DateTime.Today.AddDays(6));
                    // Assets 1001 and 1002 must be listed on both passes: through Load All before
                    // the save, and through their dates after it.
                    Find<Button>(screen, "btnLoadSchedules").PerformClick();
                    var grid = Grid(screen, "gridSchedules");
                    Assert.Equal(new[] { "1001", "1002" }, grid.Rows.Select(r => Convert.ToString(r.Cells["AssetNumber"].Value)));
                    if (reopened)
                    {
                        Assert.Equal(days.Cast<object>(), grid.Rows.Select(r => r.Cells["NextServiceDate"].Value));
                        // Only the second row was given a route, route 2.
                        Assert.Equal(new object[] { null, 2 }, grid.Rows.Select(r => r.Cells["RouteId"].Value));
                        return;
                    }
                    // Each day's column is keyed by that date's short-date text, so row i gets
                    // days[i] as its next service date.
                    for (var i = 0; i < 2; i++) Call(screen, "gridSchedules_ClickCell", grid, new Infragistics.Win.UltraWinGrid.ClickCellEventArgs(grid.Rows[i].Cells[days[i].ToShortDateString()]));
                    grid.Rows[1].Cells["RouteId"].Value = 2;
                    // The CellChange handler is called by hand, as setting the value in code does
                    // not raise it.
                    Call(screen, "gridSchedules_CellChange", grid, new Infragistics.Win.UltraWinGrid.CellEventArgs(grid.Rows[1].Cells["RouteId"]));
                    // This screen reports a successful save with a message, so Save returns that
                    // text, not "".
                    Assert.Contains(Cytatra.VendSys.Resources.Strings.SavePreventativeMaintenanceScheduleSuccess, Save(screen));
                });

            // The plans are read back for warehouse 1 and service task 3001, over the range from
            // the first planned day to the second.
            var saved = Server.GetPreventativeMaintenanceSchedule(1, 0, 0, 3001, days[0], days[1], false, false);
            Assert.Equal(days.Cast<DateTime?>(), saved.Select(s => s.NextServiceDate));
            // A plan id above 0 shows that each task got a stored plan.
            Assert.All(saved, s => Assert.True(s.AssetTaskPlanId > 0));
            Assert.Equal("Route 102", saved[1].Route);
        }

        /// <summary>Fault codes come from the cashless provider's events of the fault type's source (those not yet codes): two
        /// added, one of them sending no SMS, read back from the stand-in and from the screen reopened.</summary>
        [Fact]
        public void FaultCodesFromProviderEvents()
        {
            // The event descriptions the dialog offered are kept for the check after the screen
            // closes.
            List<string> offered = null;
            FromMenu<Form>("mniFaultCodes", screen =>
            {
                Enter(screen, "cmbFaultType", 3002);
                // On each idle, the handler looks for a visible event dialog that has not been
                // answered. It records the listed events, ticks codes 3201 and 3202, and clicks
                // OK.
                EventHandler pick = (s, e) =>
                {
                    // A dialog whose DialogResult is already set has been answered, so it is
                    // skipped on later idles.
                    var dialog = Application.OpenForms.OfType<NayaxEventForm>().FirstOrDefault(f => f.Visible && f.DialogResult == DialogResult.None);
                    if (dialog == null) return;
                    var events = Grid(dialog, "gridEvents").Rows;
                    offered = events.Select(r => Convert.ToString(r.Cells["Description"].Value)).ToList();
                    foreach (var row in events.Where(r => Equals(r.Cells["Code"].Value, 3201) || Equals(r.Cells["Code"].Value, 3202))) row.Cells["IsSelected"].Value = true;
                    Find<Button>(dialog, "btnOK").PerformClick();
                };
                AnswerQuestions(DialogResult.OK, () =>
                {
                    // The handler is attached only while the button's click runs, and the finally
                    // removes it so it reaches no other test.
                    Application.Idle += pick;
                    try { Find<Button>(screen, "btnAddNayaxEvents").PerformClick(); }
                    finally { Application.Idle -= pick; }
                });
                var grid = Grid(screen, "gridFaultCodes");
                // The added fault code 3202's SendSms cell is turned off.
                var added = grid.Rows.Single(r => Equals(r.Cells["Id"].Value, 3202)).Cells["SendSms"];
                added.Value = false;
                Call(screen, "gridFaultCodes_CellChange", grid, new Infragistics.Win.UltraWinGrid.CellEventArgs(added));
                Assert.Equal("", Save(screen));
            });

            // Events that are already codes are not offered, so only these three are listed.
            Assert.Equal(new[] { "Door left open", "Temperature sensor lost", "Defrost overrun" }, offered);
            // Only ids above 3100 are kept, which leaves just the two codes added here.
            var saved = Server.GetFaultCodes(3002).Where(c => c.Id > 3100).ToList();
            Assert.Equal(new[] { "3201 Door left open True", "3202 Temperature sensor lost False" }, saved.Select(c => c.Id + " " + c.Description + " " + c.SendSms));
            // Every added code has fault type 3002, creates a service call, has priority 2 and is
            // not marked as modified.
            Assert.All(saved, c => Assert.True(c.FaultTypeId == 3002 && c.CreateServiceCall && c.Priority == 2 && !c.IsModified));
            FromMenu<Form>("mniFaultCodes", screen =>
            {
                Enter(screen, "cmbFaultType", 3002);
                // The reopened list shows the two existing codes first, then the two added ones.
                Assert.Equal(new[] { "Temperature high", "Compressor fault", "Door left open", "Temperature sensor lost" }, Grid(screen, "gridFaultCodes").Rows.Select(r => Convert.ToString(r.Cells["Description"].Value)));
            });
        }
    

        /// <summary>Two contacts added to an account from its General tab (their phones as typed) and one edited are saved
        /// with the account, with their roles and locations, and shown again when it is reopened.</summary>
        [Fact]
        public void AccountContacts()
        {
            FromMenu("mniAccounts", screen =>
            {
                // Account 2 is loaded, and its General tab is shown for the contact buttons.
                screen.LoadRecord(2);
                ((TabControl)Find<Control>(screen, "tab")).SelectedIndex = 0;
                // The two new contacts get roles 1 and 2, and each has its phone typed in a
                // different format.
                foreach (var contact in new[] { new object[] { "Rita", "Rowe", "(217) 555-0303", 1 }, new object[] { "Sam", "Stone", "217 555 0404", 2 } })
                    Answering(() => Click(screen, "btnAddContact"), dialog =>
                    {
                        Enter(dialog, "txtFirstName", contact[0], "txtLastName", contact[1], "txtOfficePhone", contact[2], "cmbRole", contact[3]);
                        // Each contact is given the first location in the list.
                        Find<CheckedListBox>(dialog, "lstLocations").SetItemChecked(0, true);
                        Click(dialog, "btnOK");
                    });
                var contacts = Find<Control>(screen, "rptContacts");
                // Index 2 is the third item in the list, Sam Stone, after Paul Price and Rita
                // Rowe.
                contacts.GetType().GetProperty("CurrentItemIndex").SetValue(contacts, 2);
                Answering(() => Click(screen, "btnEditContact"), dialog => { Enter(dialog, "txtEmailAddress", "sam@southmill.example"); Click(dialog, "btnOK"); });
                Assert.Equal("", Save(screen));
            });

            var account = Server.GetAccount(2);
            // Phones are stored as digits only, so "(217) 555-0303" becomes "2175550303". Rita has
            // no e-mail, which leaves two spaces in her line. The lines are sorted before they are
            // compared.
            Assert.Equal(new[] { "Paul Price Accounts payable paul@example.com 2175550202", "Rita Rowe Office manager  2175550303", "Sam Stone Accounts payable sam@southmill.example 2175550404" },
                account.Tables["AccountContact"].Rows.Cast<DataRow>().Select(r => $"{r["FirstName"]} {r["LastName"]} {r["Role"]} {r["EmailAddress"]} {r["OfficePhone"]}").OrderBy(c => c));
            // Exactly two contact-location rows must point at location 3.
            Assert.Equal(2, account.Tables["AccountContactLocation"].Rows.Cast<DataRow>().Count(r => Equals(r["LocationId"], 3)));
            FromMenu("mniAccounts", screen =>
            {
                screen.LoadRecord(2);
                // The reopened contact list must show all three names, in this order.
                Assert.Equal(new[] { "Paul Price", "Rita Rowe", "Sam Stone" }, Find<Control>(screen, "rptContacts").Controls.Cast<Control>().Select(i => Find<Control>(i, "lblContactName").Text));
            });
        }

        /// <summary>The account's contact list draws each contact's name, role and e-mail, each whole and apart, and the
        /// window, in MainForm filling a 1280x1024 screen, shows the list's Edit, Remove and Add buttons without scrolling.</summary>
        [Fact]
        public void AccountContactsReadable()
        {
            FromMenu("mniAccounts", screen =>
            {
                screen.LoadRecord(1);
                ((TabControl)Find<Control>(screen, "tab")).SelectedIndex = 0;
                Settle(0.3);
                // The first item of the contact list, which is account 1's contact, is the one
                // checked.
                var item = Find<Control>(screen, "rptContacts").Controls[0];
                var shown = new[] { "lblContactName", "lblContactRole", "lnkContactEmailAddress" }.Select(n => Find<Control>(item, n)).ToList();
                Assert.Equal(new[] { "Olivia Owens", "Office manager", "olivia@example.com" }, shown.Select(c => c.Text));
                foreach (var label in shown)
                {
                    // Each label must be visible, lie inside its item, and be wide enough for its
                    // measured text.
                    Assert.True(label.Visible && item.ClientRectangle.Contains(label.Bounds) && TextRenderer.MeasureText(label.Text, label.Font).Width <= label.Width, label.Name);
                    // No label may overlap either of the other two.
                    Assert.DoesNotContain(shown, other => other != label && other.Bounds.IntersectsWith(label.Bounds));
                    // Drawn: its text's dark pixels are on the screen.
                    using (var shot = new System.Drawing.Bitmap(label.Width, label.Height))
                    {
                        // The label is repainted first, so the screen copy that follows shows its
                        // text.
                        label.Refresh();
                        using (var g = System.Drawing.Graphics.FromImage(shot)) g.CopyFromScreen(label.PointToScreen(System.Drawing.Point.Empty), System.Drawing.Point.Empty, label.Size);
                        // At least one pixel darker than a brightness of 0.3 counts as drawn text.
                        Assert.True(Enumerable.Range(0, label.Width * label.Height).Any(p => shot.GetPixel(p % label.Width, p / label.Width).GetBrightness() < 0.3), label.Name + " drawn");
                    }
                }
                var main = ServerFixture.Main();
                // MainForm's height minus its MDI client's height is the room its frame, menus and
                // toolbars take. With a main form 800 high and a client 700 high, the screen may
                // be at most 1024 − 100 = 924 high.
                Assert.True(screen.Height <= 1024 - (main.Height - main.Controls.OfType<MdiClient>().Single().ClientSize.Height), "window height " + screen.Height);
                foreach (var button in new[] { "btnEditContact", "btnRemoveContact", "btnAddContact" }.Select(n => Find<Control>(screen, n)))
                    Assert.True(button.Visible && screen.ClientRectangle.Contains(screen.RectangleToClient(button.Parent.RectangleToScreen(button.Bounds))), button.Name);
            });
        }
    }
}
