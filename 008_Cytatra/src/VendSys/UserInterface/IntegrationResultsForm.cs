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
        private readonly BindingList<IntegrationResult> results = new BindingList<IntegrationResult>();
        private CustomListGrid gridResults;

        public IntegrationResultsForm()
        {
            InitializeComponent();
            gridResults.DataSource = results;
        }

        public void AddResult(IntegrationResult result)
        {
            results.Add(result);
        }

        private void InitializeComponent()
        {
            gridResults = new CustomListGrid { Name = "gridResults", Dock = DockStyle.Fill };
            gridResults.InitializeLayout += (s, e) =>
            {
                GridHelper.KeepNamedColumnsInBand(e.Layout.Bands[0], "Succeeded", "Message");
                GridHelper.AutoSizeGridLayout(e.Layout, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
            };
            Controls.Add(gridResults);
            ClientSize = new Size(600, 300);
            Text = "Integration Results";
        }
    }
}
