using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The service card and asset screens, opened by the events MainForm handles for a record of the back-end stand-in,
    /// given input and saved; what they saved is read back from the stand-in.</summary>
    [Collection("Server")]
    public class ServiceCardTests
    {
        public ServiceCardTests(ServerFixture server)
        {
        }

        /// <summary>Fires the event as its first-commit firer does and hands the MDI child MainForm opened to the test.</summary>
        static void Opened<T>(EventType type, int id, Action<T> test) where T : Form
        {
            var main = ServerFixture.Main();
            var open = main.MdiChildren;
            ServerFixture.Messages.Clear();
            EventBroker.FireEvent(type, new EventParameter(null, id));
            using (var screen = (T)main.MdiChildren.Except(open).Single())
            {
                // The screen's BeginInvoke'd mode change runs.
                Application.DoEvents();
                try { test(screen); }
                catch (Exception e) when (ServerFixture.Messages.Count > 0) { throw new Exception(string.Join("; ", ServerFixture.Messages), e); }
            }
        }

        [Fact]
        public void ServiceCardOfARestockSavesItsCountsAndCash()
        {
            Security.Permissions.Add(Permission.Permission_ModifyPeriod);
            Security.Permissions.Add(Permission.ENTERSERVICECARD_WITHHELDFORM);
            Security.Permissions.Add(Permission.EditServicing);
            Security.Permissions.Add(Permission.CompleteServicing);

            // CashVarianceDetailView's restock link: a restock id.
            Opened<EnterServiceCardsForm>(EventType.OpenRestock, 1, screen =>
            {
                foreach (var line in Find<UltraGrid>(screen, "gridServiceDetail").Rows)
                {
                    line.Cells["QtyIn"].Value = 4;
                    line.Cells["Waste"].Value = 0;
                }
                Find<UltraNumericEditor>(screen, "curCoins").Value = 12.5m;
                Find<UltraNumericEditor>(screen, "curBills").Value = 40m;
                Find<UltraNumericEditor>(screen, "txtCashMeter").Value = 15290;
                screen.ValidateChildren();
                Find<Button>(screen, "btnSave").PerformClick();

                Assert.True(screen.InViewMode, string.Join("; ", ServerFixture.Messages));
                var card = ClientProxy.Instance.GetServiceMachineByRestockId(1);
                var restock = card.Tables[0].Rows[0];
                Assert.Equal(new object[] { 12.5m, 40m, 15290L }, new[] { restock["CountedCoins"], restock["CountedBills"], restock["SalesMeter"] });
                Assert.Equal(new object[] { 4, 4 }, card.Tables[1].Rows.Cast<DataRow>().Select(r => r["QtyIn"]));
            });
        }

        /// <summary>Restock 1 opened not to be edited, as the reconciliation screens open a service of a closed period: coins typed do not
        /// put it in edit mode, so it cannot be saved.</summary>
        [Fact]
        public void ServiceCardOpenedNotToBeEditedIsNotEdited()
        {
            Security.Permissions.Add(Permission.ENTERSERVICECARD_WITHHELDFORM);
            Security.Permissions.Add(Permission.EditServicing);
            Security.Permissions.Add(Permission.CompleteServicing);
            Screens.Opened(() => new EnterServiceCardsForm(1, false) { MdiParent = ServerFixture.Main() }.Show(), screen =>
            {
                Find<UltraNumericEditor>(screen, "curCoins").Value = 99m;
                Assert.False(((BaseDataForm)screen).InEditMode);
                Assert.False(Find<Button>(screen, "btnSave").Enabled);
            });
        }

        /// <summary>A service with photos (restock 1) enables View Photos, whose window lists them and shows the one chosen.</summary>
        [Fact]
        public void ServiceCardOfARestockWithPhotosShowsThem()
        {
            Security.Permissions.Add(Permission.Permission_ModifyPeriod);
            Opened<EnterServiceCardsForm>(EventType.OpenRestock, 1, screen =>
            {
                var viewPhotos = (ToolStripItem)typeof(EnterServiceCardsForm).GetField("viewPhotosButton", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(screen);
                Assert.True(viewPhotos.Enabled);
                var open = ServerFixture.Main().MdiChildren;
                viewPhotos.PerformClick();
                using (var photos = ServerFixture.Main().MdiChildren.Except(open).Single())
                {
                    var grid = Find<UltraGrid>(photos, "photoGrid");
                    Assert.Equal(2, grid.Rows.Count);
                    Find<PictureBox>(photos, "pictureBox").Image = null;
                    grid.ActiveRow = grid.Rows[1];
                    Assert.NotNull(Find<PictureBox>(photos, "pictureBox").Image);
                }
            });
        }

        [Fact]
        public void AssetOfAnIdSavesAnEditedField()
        {
            Security.Permissions.Add(Permission.Permission_ModifyAsset);
            Security.Permissions.Add(Permission.AddNewAsset);

            // AssetCenterForm's edit: an asset id.
            Opened<AssetForm>(EventType.EditAsset, 1, screen =>
            {
                Assert.Equal("1001", Find<TextBox>(screen, "txtAssetNumber").Text);
                // The field's tab is chosen, as the user does, and the field filled in.
                var lockNumber = Find<UltraTextEditor>(screen, "txtLockNo");
                var page = lockNumber.Parent;
                while (!(page is UltraTabPageControl)) page = page.Parent;
                ((UltraTabPageControl)page).TabControl.SelectedTab = ((UltraTabPageControl)page).Tab;
                lockNumber.Text = "L-77";
                screen.ValidateChildren();
                Find<Button>(screen, "btnSave").PerformClick();

                // Opened for MainForm's callback, the screen closes once saved.
                Assert.True(screen.IsDisposed, string.Join("; ", ServerFixture.Messages));
                Assert.Equal("L-77", ClientProxy.Instance.GetAsset(1).Tables["Asset"].Rows[0]["LockNumber"]);
            });
        }
    

        /// <summary>The machine service screen from its MainForm handler, loaded for Route 101 of the main warehouse on the date.</summary>
        internal static void ServicingRoute101(DateTime date, Action<Form> test)
        {
            Security.Permissions.Add(Permission.ServiceMachine);
            FromHandler("mniServiceMachines", screen =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                Find<Cytatra.VendSys.UserControls.CustomDateTimeEditor>(screen, "dtpServiceDate").Date = date;
                // Under Mono the scroll bars of the machine grid's 120 pixels never settle (see the README): the grid is given room.
                Grid(screen, "gridMachines").Height = 300;
                Click(screen, "btnLoad");
                Assert.True(ServerFixture.Messages.Count == 0, Messages);
                try { test(screen); }
                finally
                {
                    // The services the test made are deleted as the screen's delete does.
                    foreach (var service in Stored("Restock").Where(r => Equals(r["ScheduleDate"], date)).ToList()) Server.DeleteRestock((int)service["Id"]);
                }
            });
        }

        /// <summary>Route 101 on Tuesday 2027-01-05, when none of its machines is scheduled: 8800 (a machine of product groups) is checked
        /// and serviced with the driver restock report asked for. A service of the date is made for it alone, and the service card
        /// print shows that service's lines, its two lanes, with its account and route.</summary>
        [Fact]
        public void ServiceAndPrintShowsTheCheckedMachinesServiceCard()
        {
            var date = new DateTime(2027, 1, 5);
            ServicingRoute101(date, screen =>
            {
                var machines = Grid(screen, "gridMachines").Rows.Cast<UltraGridRow>().ToList();
                Assert.Equal(new object[] { "1001", "8800", "8801" }, machines.Select(r => r.Cells["Asset"].Value));
                Assert.All(machines, r => Assert.Equal(false, r.Cells["Restock?"].Value));
                machines[1].Cells["Restock?"].Value = true;

                Answering(() => Click(screen, "btnServiceAndPrint"), options =>
                {
                    foreach (var check in All(options).OfType<UltraCheckEditor>()) check.Checked = check.Name == "chkPrintDriverRestockReport";
                    Click(options, "btnPrint");
                }, status => { }, Told("1 services generated"));

                var service = Stored("Restock").Single(r => Equals(r["ScheduleDate"], date));
                Assert.Equal(800, service["AssetId"]);
                var tables = AssertShown(ServerFixture.Main().MdiChildren.OfType<PrintServiceCardReportForm>().Single());
                Assert.Equal(new[] { "Cola 12oz", "Candy bar" }, Column(tables, "Product"));
                Assert.Equal(new[] { "9", "14" }, Column(tables, "Par"));
                Assert.All(Column(tables, "ServiceId"), id => Assert.Equal(service["Id"].ToString(), id));
                Assert.All(Column(tables, "CardNumber"), card => Assert.Equal("1", card));
                Assert.All(Column(tables, "AccountName"), account => Assert.Equal("Acme Offices", account));
                Assert.All(Column(tables, "Route"), route => Assert.Equal("Route 101", route));
            });
        }
    }
}
