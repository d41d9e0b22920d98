using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>Meter entry, old-style counts and micromarkets answered by the back-end stand-in
    /// for what their criteria select, each started from its MainForm handler.</summary>
    [Collection("Server")]
    public class BackEndTransactionsTests
    {
        public BackEndTransactionsTests(ServerFixture server)
        {
        }

        /// <summary>A reading saved on Route 101 for a day leaves Route 102's machine listed that day and Route 101's machines
        /// listed the next day without it; the day chosen again shows it.</summary>
        [Fact]
        public void MeterEntryListsEachRouteAndDateWithItsReadings()
        {
            var day = new DateTime(2026, 12, 22);
            FromHandler("mniMachineMeterEntry", screen =>
            {
                Func<int, DateTime, UltraGrid> load = (route, date) =>
                {
                    Set(screen, "cmbRoute", route);
                    Set(screen, "dtMeterReadDate", date);
                    Click(screen, "btnLoad");
                    return Grid(screen, "gridMachines");
                };
                Set(screen, "cmbRegion", 1);
                load(1, day).Rows[0].Cells["CashMeter"].Value = 17250L;
                Click(screen, "btnSave");
                Assert.Equal(new object[] { 2 }, load(2, day).Rows.Select(r => r.Cells["AssetId"].Value));
                Assert.Equal(new object[] { 15230L, 4120L }, load(1, day.AddDays(1)).Rows.Select(r => r.Cells["CashMeter"].Value));
                Assert.Equal(new object[] { 17250L, 4120L }, load(1, day).Rows.Select(r => r.Cells["CashMeter"].Value));
            });
        }

        /// <summary>An old route count (Route 102) and an old warehouse count (East Depot) saved for a day are shown again when
        /// their warehouse, route and day are chosen again; the next day's is a new, blank one.</summary>
        [Fact]
        public void OldCountsAreFoundAgainByTheirWarehouseRouteAndDate()
        {
            Security.Permissions.Add(Permission.StockCount_Edit);
            Security.Permissions.Add(Permission.InventoryCount_Edit);
            var day = new DateTime(2026, 12, 22);
            foreach (var (handler, warehouse, route) in new[] { ("mniOldRouteCount", 1, (int?)2), ("mniOldWarehouseCount", 2, null) })
            {
                Func<Form, DateTime, DataTable> choose = (screen, date) =>
                {
                    Find<CustomDateTimeEditor>(screen, "dtpTransferDate").DateTime = date;
                    Set(screen, "cmbSource", warehouse);
                    if (route != null) Set(screen, "cmbDestination", route);
                    return (DataTable)Grid(screen, "gridDetail").DataSource;
                };
                FromHandler(handler, screen =>
                {
                    choose(screen, day);
                    AddedCodeTests.Edit(Grid(screen, "gridDetail").Rows[0].Cells["Qty"], 9);
                    Click(screen, "btnSave");
                    Assert.True(ServerFixture.Messages.Count == 0, Messages);
                });
                FromHandler(handler, screen => Assert.Equal(9, choose(screen, day).Rows[0]["Qty"]));
                FromHandler(handler, screen => Assert.Equal(DBNull.Value, choose(screen, day.AddDays(1)).Rows[0]["Qty"]));
            }
        }

        /// <summary>An old warehouse count closed on a day (East Depot's) is shown read-only; Main Warehouse's open count of that day,
        /// chosen next on the same screen, can be counted again.</summary>
        [Fact]
        public void OldWarehouseCountAfterAClosedOneCanBeCounted()
        {
            Security.Permissions.Add(Permission.InventoryCount_Edit);
            var day = new DateTime(2026, 12, 23);
            Server.SaveInvTransferRequest(new Cytatra.VendSys.Model.Requests.SaveInvTransferRequest { InvTransfer = new Cytatra.VendSys.Model.Inventory.InvTransferModel
            {
                TransferType = TransferType.WarehouseStockCount, TransferStatus = TransferStatus.Closed, TransferDate = day, Source_WarehouseId = 2,
                DetailsToSave = new[] { new Cytatra.VendSys.Model.Inventory.InvTransferModel.DetailSaveModel { Id = 2, Qty = 4 } }.ToList(),
            } });
            FromHandler("mniOldWarehouseCount", screen =>
            {
                Find<CustomDateTimeEditor>(screen, "dtpTransferDate").DateTime = day;
                Set(screen, "cmbSource", 2);
                Assert.False(Find<Control>(screen, "dtpTransferDate").Enabled);
                Set(screen, "cmbSource", 1);
                Assert.True(Find<Control>(screen, "dtpTransferDate").Enabled);
                Assert.True(Grid(screen, "gridDetail").IsInEditMode, Messages);
            });
        }

        /// <summary>Two markets, of accounts A200 and A100, each saved once, show their accounts in the list opened again for their region.</summary>
        [Fact]
        public void MicromarketsListShowsEachMarketsAccountInItsRegion()
        {
            FromHandler("mniMicromarkets", screen =>
            {
                foreach (var (number, account, location) in new[] { ("MM4001", 2, 3), ("MM4002", 1, 1) })
                {
                    ((BaseDataForm)screen).ToolStrip.Items.Cast<ToolStripItem>().Single(t => t.Text == "New").PerformClick();
                    Enter(screen, "txtMarketNumber", number);
                    Set(screen, "cmbAccount", account);
                    Set(screen, "cmbLocation", location);
                    Set(screen, "cmbMarketProvider", 3001);
                    screen.ValidateChildren();
                    Click(screen, "btnSave");
                    Assert.True(ServerFixture.Messages.Count == 0, Messages);
                }
            });
            FromHandler("mniMicromarkets", screen =>
            {
                Set(screen, "cmbRegion", 1);
                Assert.Equal(new object[] { "A200 Lakeside Hospital", "A100 Acme Offices" }, Grid(screen, "grdMicromarkets").Rows
                    .Where(r => Convert.ToString(r.Cells["MarketNumber"].Value).StartsWith("MM400")).Select(r => r.Cells["Account"].Value));
            });
        }
    }
}
