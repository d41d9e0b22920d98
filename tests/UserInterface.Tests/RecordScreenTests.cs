using System;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static UserInterface.Tests.Screens;

namespace UserInterface.Tests
{
    /// <summary>The account and product screens MainForm opens for a fired event, edited and saved to the
    /// back-end stand-in; a combo's edit-record button refreshes it after the screen saves.</summary>
    [Collection("Server")]
    public class RecordScreenTests
    {
        public RecordScreenTests(ServerFixture server)
        {
            Security.Permissions.Add(Permission.Permission_ModifyAccount);
            Security.Permissions.Add(Permission.AccountAdmin);
            Security.Permissions.Add(Permission.Permission_ModifyProduct);
            Security.Permissions.Add(Permission.SaveProduct);
        }

        /// <summary>Fires the event as the program does and hands the screen MainForm opened for it to the test.</summary>
        static void Opened(EventType eventType, EventParameter param, Action<BaseDataForm> test)
        {
            ServerFixture.Messages.Clear();
            var open = ServerFixture.Main().MdiChildren;
            EventBroker.FireEvent(eventType, param);
            using (var screen = (BaseDataForm)ServerFixture.Main().MdiChildren.Except(open).SingleOrDefault())
            {
                Assert.True(screen != null && ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages.Distinct()));
                test(screen);
            }
        }

        static void Saved(BaseDataForm screen)
        {
            screen.ValidateChildren();
            Assert.True(screen.InEditMode, string.Join("; ", ServerFixture.Messages));
            Find<Button>(screen, "btnSave").PerformClick();
            Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages.Distinct()));
        }

        [Fact]
        public void AccountEditedFromItsEventIsSaved()
        {
            Opened(EventType.EditAccount, new EventParameter(null, 1), screen =>
            {
                Find<Control>(screen, "txtAccountName").Text = "Acme Offices West";
                Saved(screen);
            });

            Assert.Equal("Acme Offices West", ClientProxy.Instance.GetAccount(1).Tables["Account"].Rows[0]["AccountName"]);
            Renamed(EventType.EditAccount, 1, "txtAccountName", "Acme Offices");
        }

        /// <summary>A shared record's name given back, through its screen, for the other tests that read it.</summary>
        static void Renamed(EventType type, int id, string field, string name)
        {
            Opened(type, new EventParameter(null, id), screen =>
            {
                Find<Control>(screen, field).Text = name;
                if (type == EventType.EditProduct) ((UltraDateTimeEditor)Find<Control>(screen, "dtpEffectiveFrom")).Value = DateTime.Today;
                Saved(screen);
            });
        }

        [Fact]
        public void ProductEditedFromItsEventIsSaved()
        {
            Opened(EventType.EditProduct, new EventParameter(null, 3), screen =>
            {
                Find<Control>(screen, "txtDescription").Text = "Candy bar king size";
                // The default tax class needs the date it is in effect from.
                ((UltraDateTimeEditor)Find<Control>(screen, "dtpEffectiveFrom")).Value = DateTime.Today;
                Saved(screen);
            });

            Assert.Equal("Candy bar king size", ClientProxy.Instance.GetProduct(3).Product.Description);
            Renamed(EventType.EditProduct, 3, "txtDescription", "Candy bar");
        }

        /// <summary>The account combo's edit button fires its event with its callback; the account screen's save hands the
        /// saved row back through MainForm, and the combo shows the new name.</summary>
        [Fact]
        public void AccountComboShowsTheAccountItsButtonEdited()
        {
            using (var form = new Form())
            {
                var combo = new AccountComboBox { ShowEditRecordButton = true };
                form.Controls.Add(combo);
                form.Show();
                combo.Load(false);
                combo.IntValue = 2;

                ServerFixture.Messages.Clear();
                var open = ServerFixture.Main().MdiChildren;
                ((EditorButton)combo.ButtonsRight["EditRecord"]).PerformClick();
                using (var screen = (BaseDataForm)ServerFixture.Main().MdiChildren.Except(open).Single())
                {
                    Find<Control>(screen, "txtAccountName").Text = "Lakeside General Hospital";
                    Saved(screen);
                }

                Assert.Equal("A200 Lakeside General Hospital", combo.AccountDescription);
            }
            Renamed(EventType.EditAccount, 2, "txtAccountName", "Lakeside Hospital");
        }
    }
}
