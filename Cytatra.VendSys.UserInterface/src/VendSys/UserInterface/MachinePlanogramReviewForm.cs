/*
 * Loads a planogram review for one asset and date range through the client proxy when the form
 * loads, and shows each table of the returned DataSet on its own tab as a read-only grid. The
 * Recalculate button sends the last shown DataSet back with the same dates and rebuilds every tab
 * from the result. Recalculation therefore has no effect until a review has been shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Reviews one machine's planogram against its product sales over a date range: a tab per
    /// table of the review, with the proposed planogram recalculated by the server on request.
    /// </summary>
    public class MachinePlanogramReviewForm : BaseBlankForm
    {
        private readonly int assetId;
        private readonly DateTime fromDate;
        private readonly DateTime toDate;
        /// <summary>
        /// Holds the DataSet currently on screen. It stays null until ShowData first runs, which
        /// keeps the Recalculate click inert.
        /// </summary>
        private DataSet data;
        private TabControl tabTables;
        private UltraButton btnRecalculate;

        public MachinePlanogramReviewForm(int assetId, DateTime fromDate, DateTime toDate)
        {
            this.assetId = assetId;
            this.fromDate = fromDate;
            this.toDate = toDate;
            InitializeComponent();
            Text = $"Planogram Review {fromDate.ToShortDateString()} - {toDate.ToShortDateString()}";
            Load += (s, e) => ClientProxy.TryCatch(() => ShowData(ClientProxy.Instance.GetMachinePlanogramReview(assetId, fromDate, toDate)),
                Cursor, "Error loading the planogram review");
        }

        private void ShowData(DataSet dataSet)
        {
            data = dataSet;
            // Clearing first makes a recalculation replace the tabs rather than append a second
            // set beside the old ones.
            tabTables.TabPages.Clear();
            foreach (DataTable table in data.Tables)
            {
                var grid = new CustomListGrid { Dock = DockStyle.Fill, ReadOnly = true };
                // Attached before DataSource is assigned, because binding raises InitializeLayout.
                // The handler hides ID columns and sizes columns to the visible rows.
                grid.InitializeLayout += (s, e) =>
                {
                    GridHelper.HideIDColumns(e.Layout);
                    GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
                };
                var page = new TabPage(table.TableName);
                page.Controls.Add(grid);
                tabTables.TabPages.Add(page);
                grid.DataSource = table;
            }
        }

        private void btnRecalculate_Click(object sender, EventArgs e)
        {
            // The server receives the whole DataSet as currently shown, with the dates the form
            // was opened with.
            if (data != null)
                ClientProxy.TryCatch(() => ShowData(ClientProxy.Instance.RecalculateProposedPlanogram(data, fromDate, toDate)),
                    Cursor, "Error recalculating the planogram");
        }

        private void InitializeComponent()
        {
            tabTables = new TabControl { Name = "tabTables", Dock = DockStyle.Fill };
            btnRecalculate = new UltraButton { Name = "btnRecalculate", Text = "Recalculate", Dock = DockStyle.Bottom };
            btnRecalculate.Click += btnRecalculate_Click;
            Controls.Add(tabTables);
            Controls.Add(btnRecalculate);
            ClientSize = new Size(800, 500);
        }
    }
}
