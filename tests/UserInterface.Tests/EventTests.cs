using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Xunit;

namespace UserInterface.Tests
{
    /// <summary>Events screens fire under their own names reach MainForm, which opens the record's screen.</summary>
    [Collection("Server")]
    public class EventTests
    {
        public EventTests(ServerFixture server)
        {
        }

        /// <summary>An event (by name) as its first-commit firer fires it, and what the screen MainForm opens shows of the
        /// record (a dialog is seen by its title, which the fixture's timer keeps as it closes it).</summary>
        public static TheoryData<string, EventParameter, Func<Form, string>, string> Fired => new TheoryData<string, EventParameter, Func<Form, string>, string>
        {
            // DailyOperationsReportForm's cash variance button: a restock id.
            { "ViewCashVarianceReport", new EventParameter(null, 301), f => ((CashVarianceDetailView)f.Controls.Find("detailView", true).Single()).Model.RestockId.ToString(), "301" },
            // EnterServiceCardsForm's forecast button: a restock id.
            { "ViewServiceForecastDetail", new EventParameter(null, 301), f => ((RestockForecastDetailView)f.Controls.Find("RestockForecastDetailView", true).Single()).Model.RestockId.ToString(), "301" },
            // ProcessMaintenanceOrdersForm's service call link: a service call id.
            { "ViewServiceCall", new EventParameter(null, 1), f => ServerFixture.Messages.Select(m => m.Split(':')[0]).FirstOrDefault(t => t.StartsWith("Service call")), "Service call 1" },
        };

        [Theory]
        [MemberData(nameof(Fired))]
        public void JoinedEventOpensItsRecord(string eventName, EventParameter param, Func<Form, string> shown, string expected)
        {
            Security.Permissions.Add(Permission.Permission_ViewCashVariance);
            Security.Permissions.Add(Permission.Permission_ViewCall);
            Security.Permissions.Add(Permission.Permission_ViewRestockForecast);
            var main = ServerFixture.Main();
            var open = main.MdiChildren;
            ServerFixture.Messages.Clear();

            EventBroker.FireEvent((EventType)Enum.Parse(typeof(EventType), eventName), param);

            using (var screen = main.MdiChildren.Except(open).SingleOrDefault())
            {
                Assert.Equal(expected, shown(screen));
            }
        }

        /// <summary>SalesFormController's Edit Confirmed for a sales invoice of no route: the model it builds. The screen opens on the
        /// invoice, its route blank.</summary>
        [Fact]
        public void ConfirmedInvoiceOfNoRouteOpensForEditing()
        {
            Security.Permissions.Add(Permission.Permission_EditConfirmedSalesOrder);
            var main = ServerFixture.Main();
            var open = main.MdiChildren;
            ServerFixture.Messages.Clear();

            EventBroker.FireEvent(EventType.EditConfirmedTransfers, new EventParameter(null, 6401, new KeyValuePair<string, object>("Model", new EditConfirmedTransfersModel
            {
                TransferId = 6401, AccountId = 1, LocationId = 1, DeliveryDate = new DateTime(2026, 12, 14), PONumber = "PO-88",
                TransferType = TransferType.Invoice, Source_RouteId = null, Dest_RouteId = null,
            })));

            using (var screen = main.MdiChildren.Except(open).SingleOrDefault())
            {
                Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
                Assert.Equal(new object[] { "6401", "PO-88", 0 }, new object[] { screen.Controls.Find("lblTransIdValue", true).Single().Text,
                    screen.Controls.Find("txtPONumber", true).Single().Text, ((RouteComboBox)screen.Controls.Find("cmbRoute", true).Single()).IntValue });
            }
        }
    }
}
