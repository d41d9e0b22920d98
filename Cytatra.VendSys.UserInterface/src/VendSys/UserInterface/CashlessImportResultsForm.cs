/*
 * Lists cashless import results in a grid that sizes its columns to the visible rows; the Close
 * button also answers Escape.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Imports;
using Cytatra.VendSys.UserControls;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Lists the result of each cashless import line that was applied.
    /// </summary>
    public class CashlessImportResultsForm : BaseBlankForm
    {
        private CustomListGrid gridResults;
        private UltraButton btnClose;

        public CashlessImportResultsForm(List<CashlessImportResult> results)
        {
            InitializeComponent();
            // The list is bound after InitializeComponent, so the auto-size handler is already
            // attached when the layout is built.
            gridResults.DataSource = results;
        }

        private void InitializeComponent()
        {
            gridResults = new CustomListGrid { Name = "gridResults", Dock = DockStyle.Fill };
            gridResults.InitializeLayout += (s, e) => GridHelper.AutoSizeGridLayout(e.Layout, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
            btnClose = new UltraButton { Name = "btnClose", Text = "Close", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(gridResults);
            Controls.Add(btnClose);
            CancelButton = btnClose;
            ClientSize = new Size(600, 400);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cashless Import Results";
        }
    }
}
