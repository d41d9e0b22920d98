// Stand-in for the Microsoft.Reporting.WinForms.ReportViewer control: shows the local report's
// name, parameters and its definition's tables (rows of the data sets they name) in plain grids; refresh, print and export run in-process.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class RenderingCompleteEventArgs : EventArgs
    {
        public RenderingCompleteEventArgs(Warning[] warnings, Exception exception)
        {
            Warnings = warnings;
            Exception = exception;
        }

        public Warning[] Warnings { get; private set; }
        public Exception Exception { get; private set; }
    }

    public class ReportErrorEventArgs : EventArgs
    {
        public ReportErrorEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);
    public delegate void ReportErrorEventHandler(object sender, ReportErrorEventArgs e);

    public class ReportViewer : UserControl
    {
        private readonly FlowLayoutPanel page = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.White };

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            ServerReport = new ServerReport();
            ZoomPercent = 100;
            ShowToolBar = true;
            Controls.Add(page);
        }

        public event RenderingCompleteEventHandler RenderingComplete;
        public event ReportErrorEventHandler ReportError;

        public LocalReport LocalReport { get; private set; }
        public ServerReport ServerReport { get; private set; }
        /// <summary>
        /// ProcessingMode is only stored here: RefreshReport always renders LocalReport, whereas
        /// the real control renders ServerReport when the mode is Remote.
        /// </summary>
        public ProcessingMode ProcessingMode { get; set; }
        public DisplayMode DisplayMode { get; private set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; }
        /// <summary>
        /// The toolbar and zoom settings are only stored in this stub, so no toolbar is drawn and
        /// nothing is zoomed, unlike the real control.
        /// </summary>
        public bool ShowToolBar { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowZoomControl { get; set; }
        public bool ShowFindControls { get; set; }
        public bool ShowStopButton { get; set; }
        public bool ShowBackButton { get; set; }
        public bool ShowPageNavigationControls { get; set; }
        public bool ShowDocumentMapButton { get; set; }
        public bool ShowParameterPrompts { get; set; }
        public bool ShowCredentialPrompts { get; set; }
        public bool DocumentMapCollapsed { get; set; }

        /// <summary>
        /// Only records the mode here, whereas the real control switches its view to the print
        /// layout.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
            DisplayMode = mode;
        }

        /// <summary>Lays out the report again from the current data sources and parameters, then raises RenderingComplete (or ReportError).</summary>
        public void RefreshReport()
        {
            // Runs synchronously in this stub, so RenderingComplete is raised before the call
            // returns, whereas the real control processes the report in the background.
            Exception error = null;
            var warnings = new List<Warning>();
            try
            {
                page.SuspendLayout();
                page.Controls.Clear();
                page.Controls.Add(new Label { Text = LocalReport.Name, AutoSize = true, Font = new Font(Font.FontFamily, 12f, FontStyle.Bold) });
                foreach (ReportParameter p in LocalReport.ShownParameters().Where(p => p.Visible))
                    page.Controls.Add(new Label { Text = p.Name + ": " + string.Join(", ", p.Values.Cast<string>()), AutoSize = true });
                foreach (ReportTable table in LocalReport.Tables(warnings))
                {
                    var grid = new DataGridView
                    {
                        Name = table.Name, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                        Width = Math.Max(200, ClientSize.Width - 30), BackgroundColor = Color.White
                    };
                    for (int c = 0; c < table.Columns.Length; c++)
                        grid.Columns.Add("c" + c, table.Columns[c]);
                    foreach (string[] r in table.Rows)
                        if (r.Length > 0) grid.Rows.Add(r);
                    grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); // each column as wide as its header and values
                    // The table as high as its rows (and the scroll bar its columns may need), so that every row reads on the page.
                    grid.Height = grid.ColumnHeadersHeight + grid.Rows.GetRowsHeight(DataGridViewElementStates.Visible) + 4
                        + (grid.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width) > grid.Width - 4 ? SystemInformation.HorizontalScrollBarHeight : 0);
                    page.Controls.Add(new Label { Text = table.Name, AutoSize = true });
                    page.Controls.Add(grid);
                }
                page.ResumeLayout();
            }
            catch (Exception ex)
            {
                error = ex;
                var args = new ReportErrorEventArgs(ex);
                ReportError?.Invoke(this, args);
                if (!args.Handled) throw new LocalProcessingException("An error occurred during local report processing.", ex);
            }
            RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs(warnings.ToArray(), error));
        }

        /// <summary>
        /// Replaces only LocalReport and the drawn page, whereas the real Reset restores the whole
        /// control to its defaults.
        /// </summary>
        public void Reset()
        {
            LocalReport = new LocalReport();
            page.Controls.Clear();
        }

        /// <summary>Asks for a printer, then prints the report's text lines.</summary>
        public DialogResult PrintDialog()
        {
            // Prints plain text lines from LocalReport.ToLines, not the rendered report pages that
            // the real control prints.
            using (var doc = new PrintDocument())
            using (var dlg = new System.Windows.Forms.PrintDialog { Document = doc, UseEXDialog = true })
            {
                DialogResult result = dlg.ShowDialog(this);
                if (result != DialogResult.OK) return result;
                var lines = LocalReport.ToLines(new List<Warning>());
                int next = 0;
                doc.DocumentName = LocalReport.Name;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    float h = Font.GetHeight(e.Graphics);
                    while (next < lines.Count && y + h <= e.MarginBounds.Bottom)
                        e.Graphics.DrawString(lines[next++].Replace("\t", "    "), Font, Brushes.Black, e.MarginBounds.Left, (y += h) - h);
                    e.HasMorePages = next < lines.Count;
                };
                doc.Print();
                return result;
            }
        }
    }
}
