using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.UserInterface.Classes;
using GMap.NET.WindowsForms;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The invoice reprint, route map and driving routes screens MainForm's menus open, given
    /// their input; what the back-end stand-in answers reaches the print form, the map and the grid.</summary>
    [Collection("Server")]
    public class PrintAndMapTests
    {
        public PrintAndMapTests(ServerFixture server)
        {
        }

        /// <summary>No report definition is written for the report-viewer stand-in, so the print form gets as far
        /// as holding the invoice the stand-in answered for the number.</summary>
        [Fact]
        public void ReprintedInvoiceReachesThePrintForm()
        {
            FromMenu("mniSalesInvoicePrint", screen =>
            {
                var open = ServerFixture.Main().MdiChildren;
                Set(screen, "numInvoiceNumber", 5001);
                Find<Button>(screen, "btnPrint").PerformClick();

                using (var print = (SalesInvoicePrintForm)ServerFixture.Main().MdiChildren.Except(open).Single())
                {
                    var invoice = (SalesInvoice)typeof(SalesInvoicePrintForm).GetField("invoice", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(print);
                    Assert.Equal("INV-5001", invoice.InvoiceNumber);
                    Assert.Equal(new[] { "Cola 12oz", "Potato chips" }, invoice.LineItems.Select(l => l.Description));
                }
            });
        }

        [Fact]
        public void RouteMapPutsTheWarehousesAccountsOnTheMap()
        {
            FromMenu("mniRouteMapping", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Find<Button>(screen, "btnLoad").PerformClick();

                var markers = Find<GMapControl>(screen, "gMap").Overlays.SelectMany(o => o.Markers).ToList();
                Assert.Equal(new[] { "A100 Acme Offices", "A200 Lakeside Hospital" }, markers.Select(m => m.ToolTipText));
                Assert.Equal(39.8017, markers[0].Position.Lat);
            });
        }

        [Fact]
        public void DrivingRoutesListsTheRoutesTrips()
        {
            FromMenu("mniDrivingRoutes", screen =>
            {
                Set(screen, "cmbWarehouse", 1);
                Set(screen, "cmbRoute", 1);
                Find<Button>(screen, "btnShow").PerformClick();

                var rows = Find<UltraGrid>(screen, "gridTrips").Rows.Cast<UltraGridRow>();
                Assert.Equal(new[] { "Monday loop", "Thursday loop" }, rows.Select(r => Convert.ToString(r.Cells["Description"].Value)));
            });
        }

        /// <summary>The machine service screen opens it for its route, warehouse and date: the route's trips show at once.</summary>
        [Fact]
        public void DrivingRoutesOpenedForARouteListsItsTrips()
        {
            using (var screen = new DrivingRoutesForm(2, 1, new DateTime(2026, 12, 14)) { MdiParent = ServerFixture.Main() })
            {
                screen.Show();

                var rows = Find<UltraGrid>(screen, "gridTrips").Rows.Cast<UltraGridRow>();
                Assert.Equal(new[] { "Hospital run" }, rows.Select(r => Convert.ToString(r.Cells["Description"].Value)));
                Assert.Equal("Route 102", Find<Control>(screen, "cmbRoute").Text);
            }
        }

        /// <summary>Machine servicing of Route 101 on 2027-01-05 with 8800 (Acme Offices) and 8801 (Lakeside Hospital) checked, not 1001
        /// (Acme Offices): its map button works the route's stops out. The warehouse and the company address cannot be found (no
        /// geocoding service here), so both address checks are cancelled; the map's schedule print shows the two accounts' stops,
        /// one checked machine each.</summary>
        [Fact]
        public void RouteMapsSchedulePrintShowsTheCheckedMachinesStops()
        {
            // The schedule print's parent is MainForm.Instance, the last MainForm made: the shared one (the forms-open test makes others).
            typeof(MainForm).GetProperty("Instance").SetValue(null, ServerFixture.Main());
            ServiceCardTests.ServicingRoute101(new DateTime(2027, 1, 5), screen =>
            {
                var machines = Grid(screen, "gridMachines").Rows.Cast<UltraGridRow>().ToList();
                machines[1].Cells["Restock?"].Value = true;
                machines[2].Cells["Restock?"].Value = true;

                // The stops are worked out in the background; the map opens when they are. The fixture's closer, free again
                // while the map (the last dialog) is answered, leaves the map to its answer.
                var closed = false;
                ServerFixture.LeftOpen.Add(typeof(RouteServiceMapForm));
                try
                {
                    Answering(() => { Click(screen, "btnViewMap"); for (var wait = DateTime.Now.AddSeconds(30); DateTime.Now < wait && !closed;) Settle(); },
                        warehouse => Click(warehouse, "btnCancel"), company => Click(company, "btnCancel"), map =>
                        {
                            Click(map, "btnPrintSchedule");
                            Click(map, "btnClose");
                            closed = true;
                        });
                }
                finally { ServerFixture.LeftOpen.Remove(typeof(RouteServiceMapForm)); }

                var tables = AssertShown(ServerFixture.Main().MdiChildren.OfType<RouteStopsPrintForm>().Single());
                Assert.Equal(new[] { "Acme Offices", "Lakeside Hospital" }, Column(tables, "Description"));
                Assert.Equal(new[] { "1", "1" }, Column(tables, "Machines"));
                Assert.Equal(new[] { "100 Elm Street  Springfield IL", "2 Lake Road  Springfield IL" }, Column(tables, "Address"));
            });
        }
    }
}
