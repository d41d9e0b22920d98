/*
 * Builds a read-only dialog in code for one visit. The title joins the account number, the account
 * name and the visit's short date. A Close button is also the cancel button, so Escape closes the
 * dialog.
 */
using System.Drawing;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.RouteTracker;
using Infragistics.Win.Misc;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>Lists a route tracker visit's orders with the invoices made from them.</summary>
    public class RouteTrackerColumnOrderInvoiceDialog : UserInterface.BaseBlankForm
    {
        public RouteTrackerColumnOrderInvoiceDialog(RouteTrackerVisitModel visit)
        {
            Text = visit.AccountNumber + " " + visit.AccountName + " - " + visit.VisitDate.ToShortDateString();
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(620, 280);
            var grid = new CustomListGrid { Dock = DockStyle.Fill, ReadOnly = true };
            var btnClose = new UltraButton { Text = "Close", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            // The Fill grid is added before the Bottom button, so the button takes its strip first
            // and the grid fills what is left.
            Controls.Add(grid);
            Controls.Add(btnClose);
            CancelButton = btnClose;
            // Attached before DataSource is set, so it is in place when binding lays out the grid.
            // It keeps only the named order and invoice columns before formatting.
            grid.InitializeLayout += (s, e) =>
            {
                GridHelper.KeepNamedColumnsInBand(e.Layout.Bands[0], "OrderId", "OrderQty", "OrderValue", "InvoiceId", "InvoiceQty", "InvoiceValue", "IsBackOrder", "IsCredit");
                GridHelper.FormatGridColumns(grid);
            };
            grid.DataSource = visit.Orders;
        }
    }
}
