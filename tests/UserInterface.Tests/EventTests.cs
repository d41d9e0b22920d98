using System;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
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
    }
}
