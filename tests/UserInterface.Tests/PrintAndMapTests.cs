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
    /// <summary>Issues 12/13: the invoice reprint, route map and driving routes screens MainForm's menus open, given
    /// their input; what the back-end stand-in answers reaches the print form, the map and the grid.</summary>
    [Collection("Server")]
    public class PrintAndMapTests
    {
        public PrintAndMapTests(ServerFixture server)
        {
        }

        /// <summary>No report definition is written for the report-viewer stand-in (issue 10), so the print form gets as far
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
    }
}
