using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;

namespace UserInterface.Tests
{
    /// <summary>What the screen tests do as a user does: open a screen from MainForm's menus, find, fill and click its controls.</summary>
    static class Screens
    {
        internal static ClientProxy Server => ClientProxy.Instance;

        /// <summary>The messages the screens showed since the last screen was opened.</summary>
        internal static string Messages => string.Join("; ", ServerFixture.Messages);

        internal static ToolStripItem MenuItem(string name) =>
            (ToolStripItem)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ServerFixture.Main());

        /// <summary>Clicks the menu (or tool bar) item of MainForm and gives the MDI child it opened.</summary>
        internal static Form FromMenu(string menuItem)
        {
            ServerFixture.Messages.Clear();
            var open = ServerFixture.Main().MdiChildren;
            MenuItem(menuItem).PerformClick();
            return ServerFixture.Main().MdiChildren.Except(open).Single();
        }

        /// <summary>Opens the screen from its menu item and hands it to the test, closing it after; a failure tells the
        /// messages the screen showed.</summary>
        internal static void FromMenu<T>(string menuItem, Action<T> test) where T : Form
        {
            using (var screen = (T)FromMenu(menuItem))
            {
                try { test(screen); }
                catch (Exception e) when (ServerFixture.Messages.Count > 0) { throw new Exception(Messages, e); }
            }
        }

        internal static void FromMenu(string menuItem, Action<Form> test) => FromMenu<Form>(menuItem, test);

        /// <summary>Opens the screen from its menu item as MainForm does, once its opening (its queued work run) showed no
        /// message.</summary>
        internal static void FromMenuQuietly(string menuItem, Action<Form> test) => FromMenu<Form>(menuItem, screen =>
        {
            Application.DoEvents();
            Xunit.Assert.True(ServerFixture.Messages.Count == 0, Messages);
            test(screen);
        });

        internal static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        /// <summary>Gives the control a value: its own Value when it declares one, else the one it inherits.</summary>
        internal static void Set(Control screen, string name, object value)
        {
            var control = Find<Control>(screen, name);
            (control.GetType().GetProperty("Value", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) ?? control.GetType().GetProperty("Value")).SetValue(control, value);
        }

        internal static void Click(Control screen, string name) => Find<Button>(screen, name).PerformClick();

        /// <summary>Lets the screens' background loads hand their rows to the window before going on.</summary>
        internal static void Settle(double seconds = 0.1)
        {
            for (var until = DateTime.Now.AddSeconds(seconds); DateTime.Now < until;) Application.DoEvents();
        }
    }
}
