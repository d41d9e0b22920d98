using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Reprints a sales invoice or credit by its number: the invoice opens in its print form.
    /// </summary>
    public class PrintSalesInvoiceForm : BaseBlankForm
    {
        private UltraLabel lblInvoiceNumber;
        private UltraNumericEditor numInvoiceNumber;
        private UltraCheckEditor chkCredit;
        private UltraButton btnPrint;

        public PrintSalesInvoiceForm()
        {
            InitializeComponent();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            int invTransferId = Convert.ToInt32(numInvoiceNumber.Value);
            TransferType type = chkCredit.Checked ? TransferType.SalesCredit : TransferType.SalesInvoice;
            ClientProxy.TryCatch(() =>
            {
                DataSet ds = ClientProxy.Instance.GetSalesInvoice(invTransferId, false);
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show(this, "No sales invoice has this number.", Text);
                    return;
                }
                new SalesInvoicePrintForm(type, new SalesInvoice(ds, type), false) { MdiParent = MdiParent }.Show();
            }, Cursor, "Error loading the sales invoice");
        }

        private void InitializeComponent()
        {
            lblInvoiceNumber = new UltraLabel { Name = "lblInvoiceNumber", Text = "Invoice number:", Location = new Point(12, 15), Size = new Size(100, 20) };
            numInvoiceNumber = new UltraNumericEditor { Name = "numInvoiceNumber", MinValue = 0, Location = new Point(118, 12), Size = new Size(120, 21) };
            chkCredit = new UltraCheckEditor { Name = "chkCredit", Text = "Credit", Location = new Point(118, 40), Size = new Size(120, 20) };
            btnPrint = new UltraButton { Name = "btnPrint", Text = "Print", Location = new Point(163, 70), Size = new Size(75, 23) };
            btnPrint.Click += btnPrint_Click;
            Controls.AddRange(new Control[] { lblInvoiceNumber, numInvoiceNumber, chkCredit, btnPrint });
            AcceptButton = btnPrint;
            ClientSize = new Size(254, 105);
            Text = "Print Sales Invoice";
        }
    }
}
