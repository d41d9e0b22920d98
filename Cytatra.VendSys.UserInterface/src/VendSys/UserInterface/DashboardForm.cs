/*
 * Shows a dashboard chosen by the user and keeps its widgets refreshed. When the form is first
 * shown, a dialog picks the dashboard. SetupDashboard then loads its model from the server, builds
 * one inner panel per column and places a type-specific widget in a container for each widget
 * model. A one-second timer reloads each widget whose refresh interval has passed. Key presses,
 * the settings dialog and the Resize handler stop and restart that timer, rebuild the layout, or
 * switch between windowed and borderless full-screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.WebServiceProxy;
using System.Diagnostics;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserControls.Widgets;

namespace Cytatra.VendSys.UserInterface
{
    public class DashboardForm : BaseBlankForm
    {
        /// <summary>
        /// Filled in Col-then-Row order; the timer walks this list to refresh widgets.
        /// </summary>
        List<WidgetContainer> uiWidgets = new List<WidgetContainer>();
        /// <summary>
        /// Keyed by zero-based column index, 0 to NumColumns-1.
        /// </summary>
        Dictionary<int, TableLayoutPanel> columns = new Dictionary<int, TableLayoutPanel>();
        int dashboardId;
        /// <summary>
        /// Set by FormClosing so that a pending tick stops reloading widgets.
        /// </summary>
        bool closing = false;
        /// <summary>
        /// Starts true so Resize events during construction are ignored until SetupDashboard clears
        /// it; the Resize handler also sets it around its own property changes.
        /// </summary>
        bool resizing = true;

        Model.Dashboard.DashboardModel model;
        private Timer timer;

        private IContainer components;
        private TableLayoutPanel tablePanel;

        public DashboardForm()
        {
            InitializeComponent();
        }

        private void DashboardForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The timer is stopped before closing so no tick runs against a closing form.
            if (e.KeyCode == Keys.Escape)
            {
                Stop();
                this.Close();
            }
            if (e.KeyCode == Keys.F10)
            {
                ShowSettings();
            }
            if (e.KeyCode == Keys.F11)
            {
                if (WindowState == FormWindowState.Normal)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    WindowState = FormWindowState.Normal;
                }
            }
        }

        private void DashboardForm_Shown(object sender, EventArgs e)
        {
            SelectDashboardDialog dlg = new SelectDashboardDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                dashboardId = dlg.DashboardId;
                if (dlg.StartMaximized)
                {
                    WindowState = FormWindowState.Maximized;
                }
                if (dlg.DetachFromVendSys)
                {
                    MdiParent = null;
                }
                // Start runs once this call returns, after the setup attempt.
                ClientProxy.TryCatch(() => { SetupDashboard(); }, Cursor, Strings.ErrorLoadingDashboard);
                Start();
            }
            else
            {
                Close();
            }
        }

        private void SetupDashboard()
        {
            // From here on, Resize events switch the border and MDI state.
            resizing = false;
            if (timer != null && timer.Enabled)
            {
                Stop();
            }

            model = ClientProxy.Instance.GetDashboard(dashboardId);

            tablePanel.BackColor = model.BackgroundColor;
            this.BackColor = model.BackgroundColor;
            // Disposing each old column panel also disposes the widget containers inside it,
            // before the lists are cleared and rebuilt.
            foreach (TableLayoutPanel oldColumn in columns.Values)
            {
                oldColumn.Dispose();
            }
            columns.Clear();
            tablePanel.Controls.Clear();
            // Replaces the designer's column styles with equal percentages, e.g. 3 columns give
            // 33.33% each.
            tablePanel.ColumnStyles.Clear();
            tablePanel.ColumnCount = model.NumColumns;
            tablePanel.RowCount = 1;
            for (int i = 0; i < model.NumColumns; i++)
            {
                TableLayoutPanel p = new TableLayoutPanel();
                // New rows are appended below as widgets are added.
                p.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
                p.RowStyles.Clear();
                columns.Add(i, p);

                tablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f / model.NumColumns));
                tablePanel.Controls.Add(columns[i], i, 0);
                p.Dock = DockStyle.Fill;
            }

            //Load widgets
            uiWidgets.Clear();
            // Sorting by Col then Row makes widgets land in each column in row order. An unknown
            // widget type throws and stops the rebuild partway.
            foreach (Model.Dashboard.DashboardWidgetModel w in model.Widgets.OrderBy(w => w.Col).ThenBy(w => w.Row))
            {
                WidgetContainer uiWidget = new WidgetContainer();
                switch (w.WidgetType)
                {                    
                    case Model.Dashboard.WidgetType.Grid:                        
                        uiWidget.AddWidget(new GridWidget(w));
                        break;
                    case Model.Dashboard.WidgetType.Number:                        
                        uiWidget.AddWidget(new NumberWidget(w));
                        break;
                    case Model.Dashboard.WidgetType.Text:                                                
                        uiWidget.AddWidget(new TextWidget(w));
                        break;
                    case Model.Dashboard.WidgetType.BarChart:                        
                        uiWidget.AddWidget(new BarchartWidget(w));
                        break;
                    case Model.Dashboard.WidgetType.LineChart:
                        uiWidget.AddWidget(new LineChartWidget(w));
                        break;
                    case Model.Dashboard.WidgetType.PieChart:
                        uiWidget.AddWidget(new PieChartWidget(w));
                        break;
                    case Model.Dashboard.WidgetType.Gauge:
                        uiWidget.AddWidget(new GaugeWidget(w));
                        break;
                    default:
                        throw new NotImplementedException("Unsupported widget type");
                }
                
                uiWidget.Height = w.Height;
                uiWidgets.Add(uiWidget);                
            }

            foreach (WidgetContainer uiWidget in uiWidgets)
            {
                // Col is one-based, and null counts as column 1. Math.Max maps 0 or less to index
                // 0; e.g. Col 2 goes to columns[1]. A Col above NumColumns has no key, so the
                // lookup throws.
                int column = uiWidget.Widget.Model.Col ?? 1;
                TableLayoutPanel col = columns[Math.Max(0, column - 1)];
                if (uiWidget.Widget.Model.AutoFitHeight)
                {
                    // Auto-fit widgets get 100% divided by the number of widgets sharing this Col
                    // value, fixed-height ones included. With 4 widgets in a column, each auto-fit
                    // one gets 25%.
                    col.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f / uiWidgets.Where(u => (u.Widget.Model.Col ?? 1) == column).Count()));
                }
                else
                {
                    col.RowStyles.Add(new RowStyle(SizeType.Absolute, uiWidget.Widget.Model.Height));
                }
                // Each widget goes into the row at the current RowCount, and RowCount is then
                // bumped, so rows fill top to bottom.
                col.Controls.Add(uiWidget, 0, col.RowCount);
                uiWidget.Dock = DockStyle.Fill;
                col.RowCount++;
            }
        }

        public void Start()
        {
            // Each call creates a new timer with a 1000 ms interval.
            timer = new Timer();
            timer.Tick += new EventHandler(timer_Tick);
            timer.Interval = 1000;
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {            
            foreach (var uiWidget in uiWidgets)
            {
                var model = uiWidget.Widget.Model;
                if (model.LastRefreshTime != null)
                {
                    DateTime t = DateTime.Now;
                    // A widget is skipped until RefreshFrequencySeconds have passed since its last
                    // refresh. With a frequency of 30 and a refresh 20 s ago, it waits; with no
                    // refresh yet, it reloads at once.
                    if (t.Subtract(model.LastRefreshTime.Value) < TimeSpan.FromSeconds(model.RefreshFrequencySeconds))
                    {
                        continue;
                    }
                }

                // Returns instead of continuing, so once closing starts, no further widget in this
                // tick is reloaded.
                if (closing == true) return;

                try
                {
                    // Only InvalidOperationException is caught here; other exceptions from
                    // ReloadData leave the tick.
                    uiWidget.Widget.ReloadData();
                }
                catch (InvalidOperationException ex)
                {
                    //This usually happens when the app is closing and the timer is cleaning up
                    Debug.WriteLine(ex.Message);
                }

                // Set even when the reload threw the caught exception, so the next attempt waits a
                // full interval.
                model.LastRefreshTime = DateTime.Now;
            }
        }

        public void Stop()
        {
            // Stop can run before Start has ever created a timer, e.g. on Escape or on the first
            // SetupDashboard.
            if (timer != null)
            {
                timer.Stop();
            }
        }

        private void DashboardForm_Resize(object sender, EventArgs e)
        {
            // Setting MdiParent or FormBorderStyle below raises Resize again; this guard stops
            // that re-entry.
            if (resizing == true) return;

            // Maximizing detaches the form from its MDI parent and removes the border, giving
            // full-screen. Any other state restores a sizable border.
            if (WindowState == FormWindowState.Maximized)
            {
                if (MdiParent != null)
                {
                    resizing = true;
                    MdiParent = null;
                    resizing = false;
                }

                if (FormBorderStyle != FormBorderStyle.None)
                {
                    resizing = true;
                    FormBorderStyle = FormBorderStyle.None;
                    resizing = false;
                }
            }
            else
            {
                if (FormBorderStyle != FormBorderStyle.Sizable)
                {
                    resizing = true;
                    FormBorderStyle = FormBorderStyle.Sizable;
                    resizing = false;
                }
            }
        }

        private void tablePanel_MouseMove(object sender, MouseEventArgs e)
        {
            Debug.WriteLine("Panel move");
        }

        private void DashboardForm_MouseMove(object sender, MouseEventArgs e)
        {
            Debug.WriteLine("DashboardForm move");
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            ShowSettings();
        }

        private void ShowSettings()
        {
            // Refresh stops while the setup dialog is open. On OK, the dashboard is rebuilt from
            // the server; refresh then restarts in either case.
            Stop();
            using (DashboardSetupForm dlg = new DashboardSetupForm(dashboardId))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    ClientProxy.TryCatch(() => { SetupDashboard(); }, Cursor, Strings.ErrorLoadingDashboard);
                }
            }
            Start();
        }

        private void DashboardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set before stopping, so a tick already queued returns at its closing
            // check.
            closing = true;
            Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Only the designer container is disposed here; the refresh timer is stopped in
                // FormClosing.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer's three columns and two rows are placeholders that SetupDashboard replaces
        /// with the dashboard's own layout.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DashboardForm));
            this.tablePanel = new TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tablePanel
            // 
            this.tablePanel.BackColor = SystemColors.ActiveCaption;
            this.tablePanel.ColumnCount = 3;
            this.tablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45.21355F));
            this.tablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 54.78645F));
            this.tablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 353F));
            this.tablePanel.Dock = DockStyle.Fill;
            this.tablePanel.Location = new Point(0, 0);
            this.tablePanel.Name = "tablePanel";
            this.tablePanel.RowCount = 1;
            this.tablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 637F));
            this.tablePanel.Size = new Size(1028, 637);
            this.tablePanel.TabIndex = 0;
            this.tablePanel.MouseMove += new MouseEventHandler(this.tablePanel_MouseMove);
            // 
            // DashboardForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(1028, 637);
            this.Controls.Add(this.tablePanel);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DashboardForm";
            this.Text = "Dashboard (Press F10 for settings, F11 for fullscreen)";
            this.FormClosing += new FormClosingEventHandler(this.DashboardForm_FormClosing);
            this.Shown += new EventHandler(this.DashboardForm_Shown);
            this.KeyDown += new KeyEventHandler(this.DashboardForm_KeyDown);
            this.MouseMove += new MouseEventHandler(this.DashboardForm_MouseMove);
            this.Resize += new EventHandler(this.DashboardForm_Resize);
            this.ResumeLayout(false);
        }
    }
}
