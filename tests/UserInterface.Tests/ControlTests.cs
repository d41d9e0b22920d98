using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>What the screens read back from the controls they are built on: a combo's value that no item holds,
    /// lists of several item types, the record a screen's edit boxes follow.</summary>
    [Collection("Server")]
    public class ControlTests
    {
        public ControlTests(ServerFixture server)
        {
        }

        /// <summary>The transfer screens start with no warehouse: the warehouse combo hands back the 0 it was given, so
        /// the screen opens in search mode with the route combo off until a warehouse is chosen.</summary>
        [Theory]
        [InlineData("mniRouteRequisition")]
        [InlineData("mniRouteWaste")]
        [InlineData("mniRouteTransferOcs")]
        public void TransferScreenOpensWithNoWarehouseChosen(string menuItem)
        {
            FromMenuQuietly(menuItem, screen =>
            {
                var warehouse = Find<UltraComboEditor>(screen, "cmbWarehouse");
                Assert.Equal(0, warehouse.Value);
                Assert.False(Find<UltraComboEditor>(screen, "cmbRoute").Enabled);

                warehouse.Value = 1;
                Assert.Equal(1, warehouse.Value);
                Assert.True(Find<UltraComboEditor>(screen, "cmbRoute").Enabled);
            });
        }

        /// <summary>The data export lists every integrator and export type, though each is a class of its own.</summary>
        [Fact]
        public void DataExportListsEveryIntegrator()
        {
            FromMenuQuietly("mniDataExport", screen =>
            {
                var integrators = Find<UltraComboEditor>(screen, "cmbIntegrator");
                Assert.Equal(IntegratorFactory.GetIntegrators().Select(i => i.Name), integrators.Items.Cast<Infragistics.Win.ValueListItem>().Select(i => i.DisplayText));
                Assert.IsType<QuickbooksIntegrator>(integrators.SelectedItem.ListObject);
                Assert.Equal(ExportFactory.GetExports().Count, Find<UltraComboEditor>(screen, "cmbExportType").Items.Count);
            });
        }

        /// <summary>New on a list screen puts its edit box on the new row: an empty description gets the screen's own
        /// message and a typed one is saved as a new record.</summary>
        [Theory]
        [InlineData("mniContainers", Permission.Maintenance, "Crate")]
        [InlineData("mniManufacturers", Permission.SaveRecord, "Crane Merchandising")]
        [InlineData("mniAppRoles", Permission.UpdateAppRoles, "Route supervisor")]
        public void NewRecordIsEditedInItsOwnRow(string menuItem, Permission edit, string description)
        {
            Security.Permissions.Add(edit);
            FromMenuQuietly(menuItem, screen =>
            {
                var form = (BaseDataForm)screen;
                var saved = Server.GetType().GetMethod(menuItem == "mniAppRoles" ? "GetAppRoles" : "Get" + menuItem.Substring(3));
                form.ToolStrip.Items.Cast<ToolStripItem>().Single(t => t.Text == "New").PerformClick();
                Assert.Equal("", Find<Control>(screen, "txtDescription").Text);
                Find<Button>(screen, "btnSave").PerformClick();
                Assert.Equal(new[] { "Validation: Description is required" }, ServerFixture.Messages.Select(m => m.Trim()));

                Find<Control>(screen, "txtDescription").Text = description;
                screen.ValidateChildren();
                Find<Button>(screen, "btnSave").PerformClick();
                Assert.True(form.InViewMode, string.Join("; ", ServerFixture.Messages));
                var rows = ((DataSet)saved.Invoke(Server, saved.GetParameters().Select(p => (object)true).ToArray())).Tables[0].Rows.Cast<DataRow>();
                Assert.Contains(description, rows.Select(r => r["Description"]));
                Assert.DoesNotContain("", rows.Select(r => r["Description"]));
            });
        }

        /// <summary>The Office role's first permission, its Allow box clicked and saved straight after (the row not left), is
        /// saved (and given back after).</summary>
        [Fact]
        public void RolePermissionClickedIsSaved()
        {
            Security.Permissions.Add(Permission.UpdateAppRoles);
            var before = (bool)Server.GetAppRolePermissions(1).Tables[0].Rows[0]["HasPermission"];
            try
            {
                FromMenuQuietly("mniAppRoles", screen =>
                {
                    var view = Find<DataGridView>(screen, "grdPermissions");
                    ClickCell(view, "HasPermission", 0);
                    // Save taking the focus ends the cell's edit (its value goes into the row, whose edit stays open).
                    view.EndEdit();
                    Find<Button>(screen, "btnSave").PerformClick();
                    Assert.True(((BaseDataForm)screen).InViewMode, string.Join("; ", ServerFixture.Messages));
                });
                Assert.Equal(!before, Server.GetAppRolePermissions(1).Tables[0].Rows[0]["HasPermission"]);
            }
            finally
            {
                Server.SaveAppRolePermission(1, (int)Server.GetAppRolePermissions(1).Tables[0].Rows[0]["Id"], before);
            }
        }

        /// <summary>Delete on the category screens inactivates the chosen record (one the test adds): the screen clears its
        /// Active and saves it.</summary>
        public static TheoryData<string, Permission, object[], Func<DataSet>> Inactivations => new TheoryData<string, Permission, object[], Func<DataSet>>
        {
            { "mniAccountCategories", Permission.VendSys_ManageProductCategories, new object[] { "txtDescription", "Vending only" }, () => Server.GetAccountCategories(true, false, false) },
            { "mniModelCategories", Permission.ManageModelCategories, new object[] { "txtDescription", "Coffee brewers" }, () => Server.GetModelCategories(false, true) },
            { "mniProductCategories", Permission.ViewProductCategory, new object[] { "txtDescription", "Seasonal" }, () => Server.GetProductCategories(true, false) },
            { "mniRegions", Permission.AdministerUsers, new object[] { "txtDescription", "Harbor", "cmbTimeZone", 1 }, () => Server.GetRegions(true, false) },
        };

        [Theory]
        [MemberData(nameof(Inactivations))]
        public void DeleteInactivatesTheRecord(string menuItem, Permission edit, object[] fields, Func<DataSet> readBack)
        {
            Security.Permissions.Add(edit);
            FromMenuQuietly(menuItem, screen =>
            {
                ((BaseDataForm)screen).ToolStrip.Items.Cast<ToolStripItem>().Single(t => t.Text == "New").PerformClick();
                for (var i = 0; i < fields.Length; i += 2)
                {
                    var control = Find<Control>(screen, (string)fields[i]);
                    if (control is UltraComboEditor combo) combo.Value = fields[i + 1];
                    else control.Text = (string)fields[i + 1];
                }
                screen.ValidateChildren();
                Find<Button>(screen, "btnSave").PerformClick();
                Assert.True(((BaseDataForm)screen).InViewMode, string.Join("; ", ServerFixture.Messages));
                var id = Convert.ToInt32(readBack().Tables[0].Rows.Cast<DataRow>().Single(r => Equals(r["Description"], fields[1]))["Id"]);

                Assert.Single(AnswerQuestions(DialogResult.Yes, () => ((BaseDataForm)screen).ToolStrip.Items.Cast<ToolStripItem>().Single(t => t.Text == "Delete").PerformClick()));

                var all = readBack().Tables[0].Rows.Cast<DataRow>();
                Assert.False((bool)all.Single(r => Convert.ToInt32(r["Id"]) == id)["Active"], string.Join("; ", ServerFixture.Messages));
                Assert.True(all.Count(r => (bool)r["Active"]) > 0);
            });
        }
    }
}
