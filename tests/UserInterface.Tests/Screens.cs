using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cytatra.VendSys.UserInterface;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win.UltraWinGrid;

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

        /// <summary>Runs MainForm's handler and hands the screen it opened to the test (the message boxes it showed in the
        /// failure); screens it opened in turn are closed after it.</summary>
        internal static void FromHandler(string handler, Action<Form> test)
        {
            ServerFixture.Messages.Clear();
            var main = ServerFixture.Main();
            var open = main.MdiChildren;
            typeof(MainForm).GetMethod(handler + "_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, EventArgs.Empty });
            var screen = main.MdiChildren.Except(open).Single();
            try
            {
                test(screen);
            }
            catch (Exception e) when (!(e is Xunit.Sdk.XunitException) || ServerFixture.Messages.Count > 0)
            {
                throw new Exception(Messages, e);
            }
            finally
            {
                foreach (var form in main.MdiChildren.Except(open)) form.Dispose();
            }
        }

        internal static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        /// <summary>Gives the control a value: its own Value when it declares one, else the one it inherits.</summary>
        internal static void Set(Control screen, string name, object value)
        {
            var control = Find<Control>(screen, name);
            (control.GetType().GetProperty("Value", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) ?? control.GetType().GetProperty("Value")).SetValue(control, value);
        }

        /// <summary>Gives the control a value: its Value when it has one (numbers, dates, lists), else its text.</summary>
        internal static void Enter(Control screen, string name, object value)
        {
            var control = Find<Control>(screen, name);
            var property = value is string ? null : control.GetType().GetProperty("Value", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
                ?? control.GetType().GetProperty("Value");
            if (property != null && property.CanWrite) property.SetValue(control, value);
            else control.Text = Convert.ToString(value);
        }

        /// <summary>The property of that name nearest the control's own class (a control's own Value or Date hides its base's).</summary>
        internal static PropertyInfo Property(Type type, string name) =>
            type.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly) ?? Property(type.BaseType, name);

        internal static void Click(Control screen, string name) => Find<Button>(screen, name).PerformClick();

        internal static UltraGrid Grid(Control screen, string name) => Find<UltraGrid>(screen, name);

        /// <summary>Clicks the middle of the cell of that column and row, as the user presses and lets go there.</summary>
        internal static void ClickCell(DataGridView view, string column, int row)
        {
            var cell = view.GetCellDisplayRectangle(view.Columns[column].Index, row, false);
            var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (var on in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { click });
        }

        /// <summary>The rows of a table as the back-end stand-in holds them (what reached the server).</summary>
        internal static DataRow[] Stored(string table) =>
            ((DataSet)typeof(VendSysServer.DataService).GetField("data", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Tables[table].Rows.Cast<DataRow>().ToArray();

        internal static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        /// <summary>The report viewer's tables: for each, its column headers and its rows' cells.</summary>
        internal static string[][][] Shown(Form screen) =>
            All(Find<Microsoft.Reporting.WinForms.ReportViewer>(screen, "reportViewer")).OfType<DataGridView>()
                .Select(g => new[] { g.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray() }
                    .Concat(g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray())).ToArray())
                .ToArray();

        /// <summary>A report screen's run (LoadReport), as its Run button does.</summary>
        internal static void Run(Form screen) => typeof(Cytatra.VendSys.Reports.BaseReportForm).GetMethod("LoadReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);

        /// <summary>The screen loaded its definition without an error box, and every field of it is found in the rows handed over; gives the tables shown.</summary>
        internal static string[][][] AssertShown(Form screen)
        {
            Xunit.Assert.True(ServerFixture.Messages.Count == 0, string.Join("; ", ServerFixture.Messages));
            var report = Find<Microsoft.Reporting.WinForms.ReportViewer>(screen, "reportViewer").LocalReport;
            Xunit.Assert.NotNull(report.ReportDefinition);
            report.Render("PDF", null, out _, out _, out _, out _, out Microsoft.Reporting.WinForms.Warning[] warnings);
            Xunit.Assert.Empty(warnings.Select(w => w.Message));
            return Shown(screen);
        }

        /// <summary>The rows of the shown table that has the column, that column's values.</summary>
        internal static string[] Column(string[][][] tables, string column)
        {
            var table = tables.Single(t => t[0].Contains(column));
            return table.Skip(1).Select(r => r[Array.IndexOf(table[0], column)]).ToArray();
        }

        /// <summary>A report screen's Print: the screen's own print button, else the report form's.</summary>
        internal static ToolStripItem PrintButton(Form screen) =>
            (ToolStripItem)(screen.GetType().GetField("printButton", BindingFlags.Instance | BindingFlags.NonPublic)
                ?? typeof(Cytatra.VendSys.Reports.BaseReportForm).GetField("btnPrint", BindingFlags.Instance | BindingFlags.NonPublic)).GetValue(screen);

        /// <summary>Runs the action and hands the MDI child it opened to the test, closing it after.</summary>
        internal static void Opened(Action action, Action<Form> test)
        {
            var open = ServerFixture.Main().MdiChildren;
            action();
            using (var screen = ServerFixture.Main().MdiChildren.Except(open).Single())
            {
                Settle(0.3);
                test(screen);
                screen.Close();
                Settle(0.3);
            }
        }

        /// <summary>Lets the screens' background loads hand their rows to the window before going on.</summary>
        internal static void Settle(double seconds = 0.1)
        {
            for (var until = DateTime.Now.AddSeconds(seconds); DateTime.Now < until;) Application.DoEvents();
        }

        /// <summary>Runs the action, answering every question (message box) it asks with the answer, the fixture's closer held
        /// meanwhile; the questions' texts.</summary>
        internal static List<string> AnswerQuestions(DialogResult answer, Action action)
        {
            var asked = new List<string>();
            EventHandler idle = (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None).ToList())
                {
                    asked.Add(Text(box));
                    box.DialogResult = answer;
                }
            };
            ServerFixture.Held = true;
            Application.Idle += idle;
            try { action(); }
            finally
            {
                Application.Idle -= idle;
                ServerFixture.Held = false;
            }
            return asked;
        }

        /// <summary>Runs the action, which shows modal dialogs (message boxes among them) one after another: each is given to the
        /// next of the answers once it is open. The fixture's closer, which would close them first, waits until the last one is
        /// answered.</summary>
        internal static void Answering(Action action, params Action<Form>[] answers)
        {
            var answered = new HashSet<Form>();
            Exception failure = null;
            var timer = new Timer { Interval = 10 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => (f.Modal || f.GetType().Name == "MessageBoxForm") && !answered.Contains(f));
                if (dialog == null || answered.Count == answers.Length) return;
                answered.Add(dialog);
                if (answered.Count == answers.Length)
                {
                    timer.Stop();
                    ServerFixture.Held = false;
                }
                try { answers[answered.Count - 1](dialog); }
                catch (Exception x) { failure = failure ?? x; dialog.Close(); }
            };
            ServerFixture.Held = true;
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); ServerFixture.Held = false; }
            if (failure != null) throw new Exception("In a dialog", failure);
            Xunit.Assert.Equal(answers.Length, answered.Count);
        }

        /// <summary>Answers the message box, which must tell the text.</summary>
        internal static Action<Form> Told(string text, DialogResult reply = DialogResult.OK) => box =>
        {
            Xunit.Assert.Contains(text, Text(box));
            box.DialogResult = reply;
        };

        /// <summary>What a message box says (its title and text), as the fixture keeps it.</summary>
        static string Text(Form box) => box.Text + ": " +
            string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
    }
}
