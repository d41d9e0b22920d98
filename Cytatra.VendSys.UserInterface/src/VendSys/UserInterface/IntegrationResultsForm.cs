using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Collects the results of accounting exports as they are sent, one line each, so the user
    /// sees which transactions failed and why.
    /// </summary>
    public class IntegrationResultsForm : BaseBlankForm
    {
        private readonly BindingList<ReturnValue> results = new BindingList<ReturnValue>();
        private CustomListGrid gridResults;

        public IntegrationResultsForm()
        {
            InitializeComponent();
            gridResults.DataSource = results;
        }

        /// <summary>A line for each transaction the integrator reports in its return values; a result's own message
        /// (an export type not supported, a retry) is a line of its own.</summary>
        public void AddResult(IntegrationResult result)
        {
            foreach (var value in result.ReturnValues)
                results.Add(value);
            if (result.Message != null)
                results.Add(new ReturnValue(0, result.Succeeded, result.Message, null, null, null));
            // The columns were sized before the grid had lines (by their captions): they are sized again to the lines' texts.
            GridHelper.AutoSizeGrid(gridResults);
        }

        private void InitializeComponent()
        {
            gridResults = new CustomListGrid { Name = "gridResults", Dock = DockStyle.Fill };
            gridResults.InitializeLayout += (s, e) =>
            {
                GridHelper.KeepNamedColumnsInBand(e.Layout.Bands[0], "Succeeded", "TransactionType", "Source", "Destination", "ErrorMessage");
                GridHelper.AutoSizeGridLayout(e.Layout, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
            };
            Controls.Add(gridResults);
            ClientSize = new Size(860, 300);
            Text = "Integration Results";
        }
    }
}
