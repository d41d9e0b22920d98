using System;
using System.Configuration;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.VendsysConfig;
using Cytatra.VendSys.WebServiceProxy;
using VendSysServer;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The back-end stand-in hosted in this process; the tests start behind the licence
    /// check, logged in as a user of its data.</summary>
    public class ServerFixture : IDisposable
    {
        readonly ServiceHost host;

        public ServerFixture()
        {
            // Mono's thread pool adds threads slowly on a busy machine: the stand-in's and the screens' background calls get enough at once.
            System.Threading.ThreadPool.SetMinThreads(32, 32);
            var port = int.Parse(ConfigurationManager.AppSettings[ClientProxy.ServerPortSetting]);
            host = VendSysHost.Start(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VendSysData.xml"));
            Security.CompanyID = "SAMPLE";
            var login = ClientProxy.Instance.DoLogin("admin", "vendsys", "1.0");
            Assert.True(login.Success);

            // What LoginForm does with a successful login, for an (unlicensed) company of a company list of the tests' own.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "UserInterface.Tests"));
            var companies = new CompanyConfigManager();
            companies.LoadCurrentConfig(Utility.CompanyConfigFilename);
            var company = companies.ConfigItems.ContainsKey("Sample") ? companies.ConfigItems["Sample"] : companies.AddCompany("Sample");
            Assert.True(LoginForm.HandleUserLogin(login, "admin", "vendsys", company, companies, null));
        }

        public void Dispose() => host.Close();

        /// <summary>Message boxes the screens showed (closed by the timer), to tell why a save did not reach the server.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>Modal windows (by type) that the timer leaves alone: those that close themselves when their work is done.</summary>
        public static readonly List<Type> LeftOpen = new List<Type>();

        /// <summary>While set, the timer leaves every window alone: a test answers them itself.</summary>
        public static bool Held;

        static MainForm main;

        /// <summary>Shows one MainForm for all the tests (closing it would log out), its login window closed as logged
        /// in; a timer closes every message box and keeps its text.</summary>
        public static MainForm Main()
        {
            if (main != null) return main;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (Held) return;
                foreach (var form in Application.OpenForms.Cast<Form>().Concat(new[] { Form.ActiveForm }).Where(f => f is LoginForm || f != null && (f.Modal || f.GetType().Name == "MessageBoxForm")).Distinct().ToList())
                {
                    if (form is LoginForm) form.DialogResult = DialogResult.OK;
                    else if (!LeftOpen.Contains(form.GetType()))
                    {
                        Messages.Add(form.Text + ": " + string.Join(" ", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                        form.Close();
                    }
                }
            };
            timer.Start();
            main = new MainForm(null, null, false, null);
            main.Show();
            Application.DoEvents(); // its start-up work deferred past Load runs before any screen opens
            return main;
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    [Collection("Server")]
    public class MainFormTests
    {
        public MainFormTests(ServerFixture server)
        {
        }

        [Fact]
        public void MainFormOpensLoggedInWithItsMenus()
        {
            var main = ServerFixture.Main();

            Assert.True(main.Visible);
            Assert.Contains("Sample", main.Text);
            Assert.Contains(main.MainMenuStrip.Items.Cast<ToolStripItem>(), i => i.Visible);
        }

        [Fact]
        public void NewPaymentTermsAreSavedToTheServer()
        {
            // The logged-in user may manage payment terms.
            Security.Permissions.Add(Cytatra.VendSys.Model.Enums.Permission.PaymentTerms_Manage);
            using (var form = new PaymentTermsForm())
            {
                form.Show();
                form.ToolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "New").PerformClick();
                Assert.True(form.InEditMode);

                Find<Control>(form, "txtDescription").Text = "Net 30 test";
                form.ValidateChildren();
                Find<Button>(form, "btnSave").PerformClick();

                Assert.True(form.InViewMode);
                Assert.Contains(ClientProxy.Instance.GetPaymentTerms(false), t => t.Description == "Net 30 test");
            }
        }

        /// <summary>Payment terms opened on an inactive term, while inactive terms are hidden, open on the active terms.</summary>
        [Fact]
        public void PaymentTermsOpenOnAnInactiveTerm()
        {
            var id = ClientProxy.Instance.SavePaymentTerms(new Cytatra.VendSys.Model.Account.PaymentTermsModel { Id = 0, Description = "Net 90 retired", DueInDays = 90, Active = false });
            using (var form = new PaymentTermsForm(id))
            {
                form.Show();
                Assert.True(form.Visible);
                Assert.DoesNotContain(Grid(form, "gridPaymentTerms").Rows, r => Equals(r.Cells["Id"].Value, id));
            }
        }

        /// <summary>An SSL failure at login while the internet time cannot be had (no time server here) is shown, not dropped.</summary>
        [Fact]
        public void LoginShowsAnSslFailureWhenTheClockCannotBeChecked()
        {
            ServerFixture.Main();
            ServerFixture.Messages.Clear();
            using (var login = new LoginForm())
                typeof(LoginForm).GetMethod("HandleWebServiceException", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(login, new object[] { new System.ServiceModel.Security.MessageSecurityException("SSL handshake failed") });
            Assert.Contains(ServerFixture.Messages, m => m.Contains("SSL handshake failed"));
        }
    }
}
