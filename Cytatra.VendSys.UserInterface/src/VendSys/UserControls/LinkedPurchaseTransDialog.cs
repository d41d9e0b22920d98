using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// Lists the purchase transactions linked to a purchase (its receipts, returns and invoices).
    /// </summary>
    public class LinkedPurchaseTransDialog : UserInterface.BaseBlankForm
    {
        private CustomListGrid gridLinkedTrans;
        private UltraButton btnClose;

        public LinkedPurchaseTransDialog(List<LinkedPurchaseTransResultModel> linkedTrans)
        {
            InitializeComponent();
            gridLinkedTrans.DataSource = linkedTrans;
        }

        private void InitializeComponent()
        {
            gridLinkedTrans = new CustomListGrid { Name = "gridLinkedTrans", Dock = DockStyle.Fill, ReadOnly = true };
            gridLinkedTrans.InitializeLayout += (s, e) =>
            {
                GridHelper.HideIDColumns(e.Layout);
                GridHelper.AutoSizeGridLayout(e.Layout, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
            };
            btnClose = new UltraButton { Name = "btnClose", Text = "Close", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(gridLinkedTrans);
            Controls.Add(btnClose);
            CancelButton = btnClose;
            ClientSize = new Size(500, 300);
            StartPosition = FormStartPosition.CenterParent;
            Text = "Linked Transactions";
        }
    }
}
