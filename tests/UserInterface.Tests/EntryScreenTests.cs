using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The entry screens and the feedback dialog MainForm's menus open, given input and saved or sent.</summary>
    [Collection("Server")]
    public class EntryScreenTests
    {
        public EntryScreenTests(ServerFixture server)
        {
        }

        static void FromMenu(string menuItem, Action<BaseDataForm> test) => Screens.FromMenu(menuItem, test);

        static void Saved(BaseDataForm screen)
        {
            Assert.True(screen.InEditMode, string.Join("; ", ServerFixture.Messages));
            Click(screen, "btnSave");
            Assert.True(screen.InViewMode, string.Join("; ", ServerFixture.Messages));
        }

        /// <summary>A reading typed in the route's grid is saved, and so is a second one typed over it.</summary>
        [Fact]
        public void CashMeterReadingIsSavedToTheServer()
        {
            FromMenu("mniMachineMeterEntry", screen =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbRoute", 1);
                Click(screen, "btnLoad");
                foreach (var reading in new[] { 15400L, 15460L })
                {
                    Find<UltraGrid>(screen, "gridMachines").Rows[0].Cells["CashMeter"].Value = reading;
                    Saved(screen);

                    var machines = Server.GetMachineCashMeterEntry(1, DateTime.Today).Tables[0];
                    Assert.Equal(reading, machines.Rows.Cast<DataRow>().Single(r => (int)r["AssetId"] == 1)["CashMeter"]);
                }
            });
        }

        [Fact]
        public void RoutePaymentIsSavedToTheServer()
        {
            FromMenu("mniEnterRoutePayment", screen =>
            {
                Set(screen, "cmbRegion", 1);
                Set(screen, "cmbRoute", 2);
                Click(screen, "btnLoad");
                Set(screen, "numBills", 120m);
                Set(screen, "numCoins", 14.25m);
                Saved(screen);

                var payment = Server.GetRoutePayment(new GetRoutePaymentRequest { RouteId = 2, InvoiceDate = DateTime.Today });
                Assert.Equal(new[] { 120m, 14.25m }, new[] { payment.Bills, payment.Coins });
            });
        }

        /// <summary>A route's service is chosen and a quantity of one of its lines changed.</summary>
        [Fact]
        public void ServiceAdjustmentIsSavedToTheServer()
        {
            FromMenu("mniServiceAdjustments", screen =>
            {
                Set(screen, "cmbRoute", 1);
                Find<UltraGrid>(screen, "gridServices").Rows[0].Activate();
                Find<UltraGrid>(screen, "gridAdjustments").Rows[1].Cells["Added"].Value = 9;
                Saved(screen);

                Assert.Equal(new object[] { 6, 9 }, Server.GetServiceAdjustment(1).Tables[0].Rows.Cast<DataRow>().Select(r => r["Added"]));
            });
        }

        /// <summary>The feedback typed in the dialog reaches the company's mail server: here an SMTP listener of the test's on this machine.</summary>
        [Fact]
        public void FeedbackIsMailedToSupport()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Security.Company.EmailServer = "127.0.0.1";
            Security.Company.EmailPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Email keeps the mail server it first built for the process: it is built again from these settings.
            typeof(Cytatra.QuameZo.Core.Email).GetField("_instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            var mail = Task.Run(() => Receive(listener));

            // The dialog is modal: it is filled in and sent once it is open.
            var menuItem = MenuItem("mniMakeASuggestion");
            ServerFixture.Messages.Clear();
            Answering(() => menuItem.PerformClick(), dialog =>
            {
                Find<Control>(dialog, "txtDetails").Text = "Please add a <route> filter";
                Click(dialog, "btnSend");
            });
            listener.Stop();

            Assert.Empty(ServerFixture.Messages);
            Assert.Contains("RCPT TO:<support@mail.example>", mail.Result);
            Assert.Contains("Please add a &lt;route&gt; filter", mail.Result);
        }

        /// <summary>A mail sent as plain text, as the invoice and report mails are, goes out as text/plain.</summary>
        [Fact]
        public void PlainTextMailIsSentAsPlainText()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var mail = Task.Run(() => Receive(listener));
            new Cytatra.QuameZo.Core.Email("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, null, null, null, false)
                .Send("office@mail.example", "customer@mail.example", "", "Invoice #7", "Line one\r\nLine two", null);
            listener.Stop();

            Assert.Contains("Content-Type: text/plain", mail.Result);
        }

        /// <summary>One SMTP conversation: what the client sent.</summary>
        static string Receive(TcpListener listener)
        {
            using (var client = listener.AcceptTcpClient())
            using (var reader = new StreamReader(client.GetStream()))
            using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                var text = new StringBuilder();
                writer.WriteLine("220 localhost");
                for (string line; (line = reader.ReadLine()) != null; )
                {
                    text.AppendLine(line);
                    if (line.StartsWith("DATA")) writer.WriteLine("354 go on");
                    else if (line.StartsWith("QUIT")) { writer.WriteLine("221 bye"); break; }
                    else if (line == "." || !text.ToString().Contains("DATA")) writer.WriteLine("250 ok");
                }
                return text.ToString();
            }
        }
    }
}
