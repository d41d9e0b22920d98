/*
 * Drives the lookup combos against a back end hosted in this process, shared by every class in the
 * "Server" collection. The fixture adds one active and one inactive region, so the tests can tell
 * which list includes which. Combos are used through their public load, value and selection
 * members, and a subclass opens the drop-down the way a user does.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using VendSysServer;
using Xunit;

namespace UserControls.Tests
{
    /// <summary>The back-end stand-in hosted in this process, logged in as a user of its data.</summary>
    public class ServerFixture : IDisposable
    {
        readonly ServiceHost host;

        public ServerFixture()
        {
            // The port comes from the same app setting the client proxy reads.
            var port = int.Parse(ConfigurationManager.AppSettings[ClientProxy.ServerPortSetting]);
            host = VendSysHost.Start(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VendSysData.xml"));
            Security.CompanyID = "SAMPLE";
            Assert.True(ClientProxy.Instance.DoLogin("admin", "vendsys", "1.0").Success);
            // Both regions are saved with id 0 and their returned ids are kept. The third argument
            // differs: true for North and false for Closed.
            NorthId = ClientProxy.Instance.SaveRegion(0, "North", true, 1, "N", "4000");
            ClosedId = ClientProxy.Instance.SaveRegion(0, "Closed", false, 1, "C", "4001");
        }

        public int NorthId { get; }
        public int ClosedId { get; }

        public void Dispose()
        {
            host.Close();
        }
    }

    /// <summary>
    /// Links the "Server" name to this fixture. xUnit then builds one host for every class marked
    /// with that collection and runs those classes one after another.
    /// </summary>
    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    [Collection("Server")]
    public class LookupComboTests
    {
        readonly ServerFixture server;

        public LookupComboTests(ServerFixture server)
        {
            this.server = server;
            // xUnit makes a new instance for each test, so every test starts with an empty query
            // cache.
            QueryCache.InvalidateAll();
        }

        /// <summary>Opens the drop-down the way the user does.</summary>
        class OpenableRegionComboBox : RegionComboBox
        {
            /// <summary>
            /// Exposes the protected drop-down handler so a test can trigger it.
            /// </summary>
            public void Open() => OnDropDown(EventArgs.Empty);
        }

        [Fact]
        public void LoadsItsListFromTheServerAndHandsBackTheChosenId()
        {
            var combo = new RegionComboBox();
            // Load(false) leaves the inactive Closed region out of the list.
            combo.Load(false);

            var listed = combo.Items.Cast<ValueListItem>().Select(i => i.DisplayText).ToList();
            Assert.Contains("North", listed);
            Assert.DoesNotContain("Closed", listed);

            // Setting Value to an id makes RegionId and Description follow the chosen item.
            combo.Value = server.NorthId;
            Assert.Equal(server.NorthId, combo.RegionId);
            Assert.Equal("North", combo.Description);
        }

        [Fact]
        public void OnDemandComboLoadsOnlyWhenOpened()
        {
            var combo = new OpenableRegionComboBox { LoadOnDemand = true };
            // With LoadOnDemand set, Load fills nothing. Load(true) brings in the inactive region
            // as well once the list opens.
            combo.Load(true);
            Assert.Empty(combo.Items);

            combo.Open();

            Assert.Contains(server.ClosedId, combo.Items.Cast<ValueListItem>().Select(i => Convert.ToInt32(i.DataValue)));
        }

        [Fact]
        public void SelectsTheOnlyRecordOrElseTheAllRecord()
        {
            var combo = new RegionComboBox();
            // Id 0 is the "(All)" entry. With one other record the combo picks that record; with
            // two it falls back to "(All)".
            combo.DataSource = new[] { new { Id = 0, Description = "(All)" }, new { Id = 5, Description = "East" } };
            combo.SelectSingleRecordOrAll();
            Assert.Equal(5, combo.RegionId);

            combo.DataSource = new[] { new { Id = 0, Description = "(All)" }, new { Id = 5, Description = "East" }, new { Id = 6, Description = "West" } };
            combo.SelectSingleRecordOrAll();
            Assert.Equal("(All)", combo.Text);
        }

        /// <summary>A machine of a warehouse's list, edited from the combo and saved (the fields MainForm hands back), shows its new number there.</summary>
        [Fact]
        public void MachineEditedFromAWarehouseListShowsItsNewNumber()
        {
            var combo = new AssetComboBox();
            // Loads warehouse 1's machines and chooses machine 3 before the edit arrives.
            combo.LoadFromWarehouse(1, false);
            combo.Value = 3;
            var saved = new EventParameter(combo, 3) { ActionTaken = EventAction.RecordUpdated };
            foreach (var property in new[] { "Description", "Account #", "Account", "Model", "Route", "Location" })
                saved.AddProperty(property, property == "Description" ? "1003A" : "");
            saved.AddProperty("Active", true);

            // The event carries the combo as sender and id 3 with RecordUpdated, so the combo
            // takes the new Description as that machine's number.
            combo.OnRecordEdited(null, saved);

            Assert.Equal("1003A", combo.Number);
        }

        /// <summary>The refresh button lists again the periods the combo was loaded with: without the open period, of one type.</summary>
        [Fact]
        public void RefreshKeepsThePeriodsItWasLoadedWith()
        {
            var combo = new PeriodComboEditor();
            combo.Load(false, 2);
            ((EditorButton)combo.ButtonsRight["Refresh"]).PerformClick();
            // Exactly one id, 4001, is expected after the refresh, so the refresh must reuse both
            // Load arguments.
            Assert.Equal(new[] { 4001 }, combo.Items.Cast<ValueListItem>().Select(i => Convert.ToInt32(i.DataValue)));
        }
    }
}
