/*
 * Previews, auto-prints, exports and emails a sales invoice, credit or master invoice report for
 * one inventory transfer. The static entry points fetch the transfer through the web service
 * proxy, wrap it in a SalesInvoice and build a form around it. Showing a form raises Load, which
 * asks the base report form to load the report; the base calls the overrides at the end of this
 * class for data, parameters and binding, and then RenderingComplete decides what follows.
 * SendEmail never shows its forms; it calls DoExport, which loads and renders to a PDF file
 * directly. The four fields are set at construction and read later by those overrides.
 */
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
using Cytatra.QuameZo.Core;
using static Cytatra.VendSys.Core.Security;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Reports;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class SalesInvoicePrintForm : BaseReportForm
    {
        /// <summary>
        /// Chooses the window title and the ReportType report parameter.
        /// </summary>
        private TransferType transferType;
        private SalesInvoice invoice;
        private bool autoPrintReport;
        /// <summary>
        /// Only matters for SALE and MASTER_PICK, where it turns the "Invoice" label into "Delivery
        /// Note"; a SALE_RETURN prints as "Credit" whatever its value.
        /// </summary>
        private bool printDeliveryNote;

        /// <summary>
        /// Leaves every field at its default, so the overrides would see a null invoice if this
        /// form were loaded without another constructor.
        /// </summary>
        public SalesInvoicePrintForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Transfer types other than the three checked keep the title from the resources.
        /// autoPrintReport and printDeliveryNote stay false here.
        /// </summary>
        public SalesInvoicePrintForm(TransferType transferType, SalesInvoice invoice)
            : this()
        {
            this.transferType = transferType;
            this.invoice = invoice;

            if(transferType == TransferType.SALE)
            {
                this.Text = string.Format("Sales Invoice {0} Print", invoice.Id);
            }
            else if(transferType == TransferType.SALE_RETURN)
            {
                this.Text = string.Format("Sales Credit {0} Print", invoice.Id);
            }
            else if(transferType == TransferType.MASTER_PICK)
            {
                this.Text = string.Format("Master Invoice {0} Print", invoice.Id);
            }
        }

        public SalesInvoicePrintForm(TransferType transferType, SalesInvoice invoice, bool isAuto, bool printDeliveryNote = false)
            : this()
        {
            this.transferType = transferType;
            this.invoice = invoice;
            this.printDeliveryNote = printDeliveryNote;

            if (transferType == TransferType.SALE)
            {
                this.Text = string.Format("Sales Invoice {0} Print", invoice.Id);
            }
            else if (transferType == TransferType.SALE_RETURN)
            {
                this.Text = string.Format("Sales Credit {0} Print", invoice.Id);
            }
            else if (transferType == TransferType.MASTER_PICK)
            {
                this.Text = string.Format("Master Invoice {0} Print", invoice.Id);
            }

            // When true, rendering completes with AutoPrint instead of the print call or base
            // handling.
            autoPrintReport = isAuto;
        }

        /// <summary>
        /// There are no criteria to collect, because the invoice was supplied at construction, so
        /// criteria are marked valid before the report is loaded.
        /// </summary>
        private void SalesInvoicePrintForm_Load(object sender, EventArgs e)
        {
            base.SetCriteriaValid(true);
            base.LoadReport();
        }

        /// <summary>
        /// Loads and renders without the form being shown, writes the bytes to filename and then
        /// closes the form; FileMode.Create overwrites any existing file.
        /// </summary>
        public void DoExport(string filename)
        {
            LoadReport();

            string mimeType;
            string encoding;
            string extension;
            string[] streamids;
            Microsoft.Reporting.WinForms.Warning[] warnings;

            string reportType = "PDF";

            string deviceInfo;

            // Letter size with half-inch margins on every side.
            deviceInfo = @"<DeviceInfo>  <OutputFormat>EMF</OutputFormat>  <PageWidth>8.5in</PageWidth>  <PageHeight>11in</PageHeight>  <MarginTop>0.5in</MarginTop>  <MarginLeft>0.5in</MarginLeft>  <MarginRight>0.5in</MarginRight>  <MarginBottom>0.5in</MarginBottom></DeviceInfo>";

            byte[] renderedBytes;

            // The mime type, encoding, extension, stream ids and warnings returned by Render are
            // not used.
            renderedBytes = reportViewer.LocalReport.Render(reportType, deviceInfo, out mimeType, out encoding, out extension, out streamids, out warnings);

            FileStream stream = new FileStream(filename, FileMode.Create);

            stream.Write(renderedBytes, 0, renderedBytes.Length);

            stream.Close();

            this.Close();
        }

        /// <summary>
        /// Show raises Load, which loads the report into the MDI child; no printing happens unless
        /// the viewer is in print layout when rendering completes.
        /// </summary>
        public static void PrintPreview(TransferType transferType, int invTransferId, Form mdiParent)
        {
            SalesInvoice invoice = new SalesInvoice(ClientProxy.Instance.GetSalesInvoice(invTransferId, false), transferType);

            SalesInvoicePrintForm printForm = new SalesInvoicePrintForm(transferType, invoice);
            printForm.MdiParent = mdiParent;
            printForm.Show();
        }

        public static void AutoPrintReport(TransferType transferType, int invTransferId, Form mdiParent)
        {
            // The same as the preview, but the form is flagged for auto-print, so it prints and
            // closes once rendering completes.
            SalesInvoice invoice = new SalesInvoice(ClientProxy.Instance.GetSalesInvoice(invTransferId, false), transferType);

            SalesInvoicePrintForm printForm = new SalesInvoicePrintForm(transferType, invoice, true, false);
            printForm.MdiParent = mdiParent;
            printForm.Show();
        }

        /// <summary>
        /// The finally block disposes the helper and closes the form even when Print throws; the
        /// exception still propagates to the caller.
        /// </summary>
        public void AutoPrint()
        {
            AutoPrinterHelper helper = new AutoPrinterHelper(reportViewer.LocalReport);
            try
            {
                helper.Print();
            }
            finally
            {
                helper.Dispose();
                this.Close();
            }
        }

        /// <summary>
        /// All checks run before anything is sent, so one missing address stops both emails.
        /// forceSend applies only to the invoice email, never to the delivery slip. For example,
        /// SendEmail false, SendEmailDeliveryNote true and forceSend false sends only the slip;
        /// with both flags true, two PDFs are exported in turn, two emails go out and the email
        /// flag is updated twice.
        /// </summary>
        public static void SendEmail(TransferType transferType, int invTransferId, bool forceSend, bool showConfirmation)
        {
            SalesInvoice invoice = new SalesInvoice(ClientProxy.Instance.GetSalesInvoice(invTransferId, false), transferType);

            if (invoice.SendEmail || invoice.SendEmailDeliveryNote || forceSend)
            {
                if (string.IsNullOrEmpty(invoice.EmailSender))
                {
                    throw new ApplicationException("A reply email address has not been specified.  Enter a valid email address in the Company Info form and try again.");
                }
                else if ((invoice.SendEmail || forceSend) && string.IsNullOrEmpty(invoice.EmailRecipients))
                {
                    throw new ApplicationException(string.Format("An invoice email address has not been specified for account {0} {1}.", invoice.AccountNumber, invoice.AccountName));
                }
                else if (invoice.SendEmailDeliveryNote && string.IsNullOrEmpty(invoice.EmailRecipientsDeliveryNote))
                {
                    throw new ApplicationException(string.Format("A delivery slip email address has not been specified for account {0} {1}.", invoice.AccountNumber, invoice.AccountName));
                }
                else if (string.IsNullOrEmpty(invoice.CompanyName))
                {
                    throw new ApplicationException("The company details have not been setup yet.  Please enter these in the Company Info form and try again.");
                }

                if (invoice.SendEmail || forceSend)
                {
                    // isAuto false, so DoExport drives the render instead of auto-print.
                    SalesInvoicePrintForm printForm = new SalesInvoicePrintForm(transferType, invoice, false, false);

                    // For invoice number 42 on a sale the file is "Invoice_42_" plus the invoice
                    // date as yyyyMMdd and ".pdf", placed in the user's application-data folder.
                    string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), string.Format("{0}_{1}_{2:yyyyMMdd}.pdf", transferType == TransferType.SALE_RETURN ? "Credit" : "Invoice", invoice.InvoiceNumber, invoice.InvoiceDate));
                    printForm.DoExport(filePath);

                    Email.Instance.Send(invoice.EmailSender, invoice.EmailRecipients, Company.EmailCcAll, string.Format("{0} Invoice #{1}", invoice.CompanyName, invoice.InvoiceNumber), string.Format("A PDF copy of your recent sales invoice #{0} from {1} is attached.", invoice.InvoiceNumber, invoice.CompanyName), new string[] { filePath });

                    // The temporary PDF is removed only after Send returns; if Send throws,
                    // deletion is skipped.
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }

                    if (showConfirmation)
                    {
                        MessageBox.Show(string.Format("Invoice email sent to {0} successfully!", invoice.EmailRecipients), "Success");
                    }
                    // Runs only after a successful send, since an exception from Send skips it.
                    ClientProxy.Instance.UpdateInvTransferEmailFlag(invTransferId);
                }

                if (invoice.SendEmailDeliveryNote)
                {
                    // The last argument sets printDeliveryNote, so this export is labelled
                    // "Delivery Note" unless the transfer is a credit.
                    SalesInvoicePrintForm printForm = new SalesInvoicePrintForm(transferType, invoice, false, true);

                    // Same name pattern, and so the same path, as the invoice export; the earlier
                    // file has already been deleted.
                    string filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), string.Format("{0}_{1}_{2:yyyyMMdd}.pdf", transferType == TransferType.SALE_RETURN ? "Credit" : "Invoice", invoice.InvoiceNumber, invoice.InvoiceDate));
                    printForm.DoExport(filePath);
                    Email.Instance.Send(invoice.EmailSender, invoice.EmailRecipientsDeliveryNote, Company.EmailCcAll, string.Format("{0} Delivery Slip #{1}", invoice.CompanyName, invoice.InvoiceNumber), string.Format("A PDF copy of your recent delivery slip #{0} from {1} is attached.", invoice.InvoiceNumber, invoice.CompanyName), new string[] { filePath });

                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }

                    if (showConfirmation)
                    {
                        MessageBox.Show(string.Format("Delivery slip email sent to {0} successfully!", invoice.EmailRecipientsDeliveryNote), "Success");
                    }
                    ClientProxy.Instance.UpdateInvTransferEmailFlag(invTransferId);
                }
            }
        }

        #region BaseReportForm implementation

        /// <summary>
        /// SetReportDataSource ignores the object it receives and binds the invoice field directly.
        /// </summary>
        protected override object GetReportData()
        {
            return invoice;
        }

        protected override string GetReportDataSourceName()
        {
            return "SalesInvoiceLineItem";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\SalesInvoicePrintout.rdlc";
        }

        /// <summary>
        /// For example, SALE with printDeliveryNote gives "Delivery Note", MASTER_PICK without it
        /// gives "Invoice", and SALE_RETURN gives "Credit". A null company message falls back to
        /// the thank-you text, and the hide-payment flag is passed as its ToString() text.
        /// </summary>
        protected override IEnumerable<Microsoft.Reporting.WinForms.ReportParameter> GetReportParameters()
        {
            string reportType = (transferType == TransferType.SALE || transferType == TransferType.MASTER_PICK) ? (printDeliveryNote ? "Delivery Note" : "Invoice") : "Credit";

            List<Microsoft.Reporting.WinForms.ReportParameter> reportParameters = new List<Microsoft.Reporting.WinForms.ReportParameter>()
            {
                new Microsoft.Reporting.WinForms.ReportParameter("SalesInvoiceMessage", Company.SalesInvoiceMessage ?? "Thank you for your business!"),
                new Microsoft.Reporting.WinForms.ReportParameter("ReportType", reportType),
                new Microsoft.Reporting.WinForms.ReportParameter("HidePaymentInfo", Company.HidePaymentInfoOnInvoices.ToString())
            };

            return reportParameters;
        }

        /// <summary>
        /// The header binding gets the whole invoice and the line-item binding gets its LineItems,
        /// matching the two report data sources registered in InitializeComponent.
        /// </summary>
        protected override void SetReportDataSource(object dataSource)
        {
            SalesInvoiceBindingSource.DataSource = invoice;
            SalesInvoiceLineItemBindingSource.DataSource = invoice.LineItems;
        }

		/// <summary>
		/// Auto-print takes priority over print layout mode; only when neither applies does the
		/// base handling run.
		/// </summary>
		protected override void RenderingComplete()
		{
            if (autoPrintReport)
            {
                // Posted, so that the form closes only after the render and its load have returned.
                BeginInvoke(new MethodInvoker(AutoPrint));
            }
            else if (reportViewer.DisplayMode == Microsoft.Reporting.WinForms.DisplayMode.PrintLayout)
            {
                // In print layout, finishing a render sends the report straight to PrintReport.
                PrintReport();
            }
            else
            {
                base.RenderingComplete();
            }
		}

        #endregion
    }
}
