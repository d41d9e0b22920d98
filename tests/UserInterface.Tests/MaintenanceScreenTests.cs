using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The maintenance screens MainForm's menus open: each is opened from its menu item, given input and saved,
    /// and what it saved is read back from the back-end stand-in.</summary>
    [Collection("Server")]
    public class MaintenanceScreenTests
    {
        /// <summary>
        /// Taking the fixture makes xUnit start the shared host and log in before any test here;
        /// nothing else is needed from it.
        /// </summary>
        public MaintenanceScreenTests(ServerFixture server)
        {
        }

        /// <summary>
        /// Screens.FromMenu is passed straight through, so the tests below can call it unqualified.
        /// </summary>
        static void FromMenu(string menuItem, Action<BaseDataForm> test) => Screens.FromMenu(menuItem, test);

        /// <summary>A column's values in an answer (a data set, a table or a list of models).</summary>
        static IEnumerable<string> Values(object answer, string column)
        {
            // Only the first table of a DataSet is read, and a DataTable gives its rows. Anything
            // else must be enumerable (a list of models), or the cast throws.
            var rows = answer is DataSet set ? set.Tables[0].Rows.Cast<DataRow>().Cast<object>() : answer is DataTable table ? table.Rows.Cast<object>() : ((IEnumerable)answer).Cast<object>();
            // A DataRow is read by column name. A model is read through the property with the same
            // name as the column. Each value becomes text, so a decimal 1.35m is compared as
            // "1.35" and true as "True".
            return rows.Select(r => Convert.ToString(r is DataRow row ? row[column] : r.GetType().GetProperty(column).GetValue(r))).ToList();
        }

        /// <summary>
        /// The pairs are field name and value; the pair "New", null marks where the toolbar's New
        /// is clicked. Routes and tax codes list by warehouse or region, so their rows choose that
        /// before New.
        /// </summary>
        public static TheoryData<string, object[], Func<object>> NewRecords => new TheoryData<string, object[], Func<object>>
        {
            { "mniUnitsOfMeasure", new object[] { "txtDescription", "Case of 12" }, () => Server.GetUnitsOfMeasure() },
            { "mniAssetOwners", new object[] { "txtDescription", "Leased from bank" }, () => Server.GetAssetOwners(true) },
            { "mniCommissionDeductions", new object[] { "txtDescription", "Card fees", "numAmount", 2.5m }, () => Server.GetCommissionDeductions(true) },
            { "mniCommissionGroups", new object[] { "txtDescription", "Schools" }, () => Server.GetCommissionGroups(true, false) },
            { "mniFoodProductionLines", new object[] { "txtDescription", "Sandwich line" }, () => Server.GetFoodProductionLines(true, false, false) },
            { "mniLaborTasks", new object[] { "txtDescription", "Install machine", "cmbLaborRate", 1 }, () => Server.GetLaborTasks(true) },
            { "mniPackages", new object[] { "txtDescription", "Tray of 24" }, () => Server.GetPackages(true) },
            { "mniSortCodes", new object[] { "txtDescription", "Aisle 4" }, () => Server.GetProductSortCodes('A', true) },
            { "mniServiceTasks", new object[] { "txtDescription", "Clean coin mech", "txtDetails", "Monthly" }, () => Server.GetServiceTasks(true) },
            { "mniWarehouses", new object[] { "txtDescription", "North depot" }, () => Server.GetWarehouses(true, false, false) },
            { "mniWarehouseSections", new object[] { "txtDescription", "Cooler" }, () => Server.GetWarehouseSections(true, false) },
            { "mniFoodMenus", new object[] { "txtDescription", "Winter menu", "numRotationLengthWeeks", 4m }, () => Server.GetMenus(null, true, false, null, false) },
            { "mniModels", new object[] { "txtDescription", "Snack 5000", "cmbManufacturer", 1, "cmbModelCategory", 1 }, () => Server.GetModels(0, true, false) },
            { "mniRoutes", new object[] { "cmbWarehouse", 1, "New", null, "txtDescription", "Downtown", "txtRouteNumber", "R77" }, () => Server.GetRoutesByWarehouse(1, true, false) },
            { "mniTaxCodes", new object[] { "cmbRegion", 1, "New", null, "txtCode", "CTX", "txtDescription", "City tax" }, () => Server.GetTaxCodes(1, true) },
        };

        [Theory]
        [MemberData(nameof(NewRecords))]
        public void NewRecordIsSavedToTheServer(string menuItem, object[] fields, Func<object> readBack)
        {
            FromMenu(menuItem, screen =>
            {
                // A screen listing by a warehouse or region is given it before New.
                if (!fields.Contains("New")) fields = new object[] { "New", null }.Concat(fields).ToArray();
                // The fields are walked two at a time: a "New" entry clicks the toolbar item, and
                // every other name and value goes to Enter.
                for (var i = 0; i < fields.Length; i += 2)
                {
                    if (Equals(fields[i], "New")) screen.ToolStrip.Items.Cast<ToolStripItem>().Single(t => t.Text == "New").PerformClick();
                    else Enter(screen, (string)fields[i], fields[i + 1]);
                }
                // Each field's validation runs here before Save, as it would if the user moved
                // focus away from the field.
                screen.ValidateChildren();
                Click(screen, "btnSave");

                // A screen still in edit mode means the save was refused, and the message boxes it
                // showed explain why.
                Assert.True(screen.InViewMode, string.Join("; ", ServerFixture.Messages));
                // The expected value is the one after "txtDescription": for mniRoutes,
                // "txtDescription" is at index 4, so "Downtown" at index 5 must appear in the
                // Description column read back.
                Assert.Contains(fields[Array.IndexOf(fields, "txtDescription") + 1], Values(readBack(), "Description"));
            });
        }

        /// <summary>
        /// Each row gives the menu item, the criteria pairs (a "btnLoad" entry clicks that button
        /// and its null is ignored), the grid, the column of the first row to change, the new value
        /// and the read-back.
        /// </summary>
        public static TheoryData<string, object[], string, string, object, Func<object>> GridEdits => new TheoryData<string, object[], string, string, object, Func<object>>
        {
            { "mniGLAccounts", new object[] { "cmbRegion", 1 }, "gridGLAccounts", "GLAccountNumber", "4011", () => Server.GetGLAccountRegions(1) },
            { "mniRouteDriverLogin", new object[] { "cmbWarehouse", 1 }, "gridRoutes", "DriverPIN", "4321", () => Server.GetRoutesByWarehouse(1, false, false) },
            { "mniWarehouseProducts", new object[] { "cmbWarehouse", 1, "btnLoad", null }, "gridProducts", "ParLevel", 72, () => Server.GetWarehouseProducts(1, 0, 0, 0, false, false) },
            { "mniAccountGroupProducts", new object[] { "cmbPricingGroup", 1, "cmbWarehouse", 1, "btnLoad", null }, "gridProducts", "Price", 1.35m, () => Server.GetAccountGroupProducts(1, 1) },
            { "mniModelCategoryProductCategories", new object[0], "gridData", "Selected", true, () => Server.GetModelProductCategories() },
            { "mniServiceTaskModelCategories", new object[0], "gridData", "Selected", true, () => Server.GetServiceTaskModelCategories() },
        };

        /// <summary>The screens that edit a list in a grid: chosen what to list, a cell of the first row changed and saved.</summary>
        [Theory]
        [MemberData(nameof(GridEdits))]
        public void GridChangeIsSavedToTheServer(string menuItem, object[] criteria, string grid, string column, object value, Func<object> readBack)
        {
            FromMenu(menuItem, screen =>
            {
                for (var i = 0; i < criteria.Length; i += 2)
                {
                    if (Equals(criteria[i], "btnLoad")) Click(screen, "btnLoad");
                    else Enter(screen, (string)criteria[i], criteria[i + 1]);
                }
                // The cell is set directly on the grid's first row. The edit-mode assert that
                // follows shows the screen noticed the change.
                Find<Infragistics.Win.UltraWinGrid.UltraGrid>(screen, grid).Rows[0].Cells[column].Value = value;
                Assert.True(screen.InEditMode, string.Join("; ", ServerFixture.Messages));
                Click(screen, "btnSave");

                Assert.True(screen.InViewMode, string.Join("; ", ServerFixture.Messages));
                // The value is compared as text, so a decimal 1.35m must appear as "1.35" among
                // the column values read back.
                Assert.Contains(Convert.ToString(value), Values(readBack(), column));
            });
        }

        /// <summary>Financial periods are not added, only renamed: a listed period is chosen and its description saved, and shown
        /// under its new name in a report's period list.</summary>
        [Fact]
        public void RenamedFinancialPeriodIsSavedToTheServer()
        {
            // The period's id is kept outside the first screen so the report screen opened
            // afterwards can select the same period.
            object id = null;
            FromMenu("mniFinancialPeriods", screen =>
            {
                // The first row is activated so its period loads into the fields before its
                // description is changed.
                Find<Infragistics.Win.UltraWinGrid.UltraGrid>(screen, "gridPeriods").Rows[0].Activate();
                id = Find<Infragistics.Win.UltraWinGrid.UltraGrid>(screen, "gridPeriods").Rows[0].Cells["Id"].Value;
                Enter(screen, "txtDescription", "Year-end period");
                Assert.True(screen.InEditMode, string.Join("; ", ServerFixture.Messages));
                Click(screen, "btnSave");

                Assert.True(screen.InViewMode, string.Join("; ", ServerFixture.Messages));
                Assert.Contains("Year-end period", Values(Server.GetFinancialPeriods(DateTime.Today.AddYears(-1), Cytatra.VendSys.Model.Enums.PeriodType.Monthly), "Description"));
            });
            // The report's period box is set to the renamed period's id, and the text it shows
            // must be the new name.
            FromMenuQuietly("mniMachineProfitReport", report =>
            {
                ReportsATests.SetCriteria(report, "cmbPeriod=" + id);
                Assert.Equal("Year-end period", Find<Control>(report, "cmbPeriod").Text);
            });
        }
    }
}
