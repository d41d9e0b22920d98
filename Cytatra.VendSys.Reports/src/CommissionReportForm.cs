/*
 * Runs the commission report screen and prints commission checks from it. The criteria controls
 * feed a GetCommissionReportRequest, and the web service proxy answers it with a DataSet. That
 * DataSet is wrapped in CommissionReport and bound to the RDLC viewer through the base report
 * form's overrides. Once a load returns line items, two toolbar actions become available. Printing
 * fetches the data again in check-printing form, groups the lines into checks with
 * CommissionCheckReport.Create, and renders them according to the shared static checkFormat:
 * either as fixed-width UTF-16 text sent to a file or a printer job stream, or as print models
 * passed to CommissionChecksPrintForm. The printed checks can then be saved to the check register,
 * which the ARP action later reads back for the report's end date and uploads.
 */
using Infragistics.Shared;
using Microsoft.Reporting.WinForms;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Enums = Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Model.WellsFargo;
using Cytatra.VendSys.Reports.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Supplies the base report form's hooks for data, data-source name, report path, parameters,
    /// binding and the loaded callback. GetReportData sets reportData, and both toolbar handlers
    /// test reportData for null before doing any work.
    /// </summary>
    public class CommissionReportForm : BaseReportForm
    {
        /// <summary>
        /// Added in the constructor in a disabled state. ReportLoaded enables it only when the
        /// loaded report has at least one line item.
        /// </summary>
        private ToolStripItem printChecksButton;
        /// <summary>
        /// Added hidden. ReportLoaded shows it only when there are line items and the ARP setting
        /// read there equals "1".
        /// </summary>
        private ToolStripItem wellsFargoButton;
        /// <summary>
        /// Built in GetReportData from the detail-format DataSet. ReportLoaded reads its LineItems
        /// count, so GetReportData must have run before ReportLoaded.
        /// </summary>
        private CommissionReport commissionReport;
        /// <summary>
        /// Static, so every instance of this form shares one value. It defaults to A and is read by
        /// printChecksButton_Click only after the printing-option dialog closes.
        /// </summary>
        public static Model.Enums.CommissionCheckFormat checkFormat = Enums.CommissionCheckFormat.A;
        /// <summary>
        /// Formats rendered through CommissionChecksPrintForm from CommissionCheckPrintModel lists.
        /// Every other format is written as plain text to a stream. G is absent from this list but
        /// is treated as text that always goes to a file.
        /// </summary>
        private static readonly Model.Enums.CommissionCheckFormat[] RDLC_CHECK_FORMATS = new Enums.CommissionCheckFormat[]
        {
            Enums.CommissionCheckFormat.C,
            Enums.CommissionCheckFormat.D,
            Enums.CommissionCheckFormat.H,
            Enums.CommissionCheckFormat.I,
            Enums.CommissionCheckFormat.J
        };

        /// <summary>
        /// Appends both buttons to the inherited ToolStrip after the designer layout exists. Both
        /// start inactive, so neither action can run until ReportLoaded judges the data.
        /// </summary>
        public CommissionReportForm()
        {
            InitializeComponent();

            printChecksButton = ToolStrip.Items.Add("Print Checks", Properties.Resources.cheque_pen);
            printChecksButton.Enabled = false;
            printChecksButton.Click += printChecksButton_Click;

            wellsFargoButton = ToolStrip.Items.Add("Wells Fargo ARP", Properties.Resources.wells_fargo);
            wellsFargoButton.Visible = false;
            wellsFargoButton.Click += WellsFargoButton_Click;

            NoInitialPrintLayout = true;
        }

        /// <summary>
        /// Builds one payee record per check found in the register for the report's end date,
        /// uploads them through the proxy, and reports the outcome. An empty register ends with a
        /// message and no upload. Any exception from the proxy calls is shown by ErrorHandler and
        /// the form stays open.
        /// </summary>
        private void WellsFargoButton_Click(object sender, EventArgs e)
        {
            if (reportData != null)
            {
                try
                {
                    var wfRequest = new WellsFargoArpRequest
                    {
                        DetailRecords = new List<WellsFargoArpRequest.Payee>()
                    };

                    // Reads checks saved in the register, not the loaded report. Checks appear
                    // here only after SaveCommissionChecks has stored them for the same end date.
                    var checks = WebServiceProxy.ClientProxy.Instance.GetCommissionChecks(dateRange.ToDate);

                    if (checks.Count == 0)
                    {
                        MessageBox.Show(this, Resources.Strings.CommissionChecksNotInRegister, Cytatra.VendSys.Resources.Strings.Error);
                        return;
                    }

                    foreach (var c in checks)
                    {
                        // The issue date is the report's end date for every payee, and the check
                        // number is sent as text.
                        wfRequest.DetailRecords.Add(new WellsFargoArpRequest.Payee
                        {
                            PayeeInfo = c.AccountName,
                            Amount = c.Amount,
                            CheckNumber = c.CheckNumber.ToString(),
                            IssueDate = dateRange.ToDate
                        });
                    }

                    var response = WebServiceProxy.ClientProxy.Instance.DoWellsFargoArpUpload(wfRequest);

                    if (response.Success)
                    {
                        MessageBox.Show(this, string.Format(Resources.Strings.CommissionChecksArpFileUploaded, wfRequest.DetailRecordCount), Cytatra.VendSys.Resources.Strings.Success);
                    }
                    else
                    {
                        MessageBox.Show(this, string.Format(Resources.Strings.CommissionChecksWellsFargoError, response.ErrorMessage), Cytatra.VendSys.Resources.Strings.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // The returned file text is offered whenever it is non-empty, whether or not
                    // Success was true.
                    if (!string.IsNullOrEmpty(response.ArpFile))
                    {
                        if (Core.Utility.AskYesNo(this, Resources.Strings.CommissionChecksViewWellsFargoFile, Cytatra.VendSys.Resources.Strings.OpenFile))
                        {
                            var popForm = new UserControls.TextAreaDialog(response.ArpFile, true);
                            popForm.ShowDialog(this);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                }
            }
        }

        /// <summary>
        /// Walks the user through three choices: the starting check number, the format, and file
        /// versus printer. It then builds the checks from a fresh check-printing query, writes them
        /// or opens the viewer, and finally offers to save them to the register. If no report has
        /// been loaded it only shows a message.
        /// </summary>
        private void printChecksButton_Click(object sender, EventArgs e)
        {
            if (reportData != null)
            {
                var checkNumberDlg = new UserControls.TextInputDialog("Print Commission Checks", "Enter the starting check number:", 10);
                int startingCheckNumber = 1;
                bool success = false;
                var result = DialogResult.Cancel;

                // Re-shows the dialog until the text parses as an int or the user cancels. For
                // example, "12a" followed by OK shows the dialog again, while Cancel leaves the
                // loop with startingCheckNumber at 0 because TryParse failed.
                do
                {
                    result = checkNumberDlg.ShowDialog(this);
                    success = int.TryParse(checkNumberDlg.InputText, out startingCheckNumber);
                }
                while (result != DialogResult.Cancel && !success);

                // Shown before result is tested. checkFormat is read only after this dialog
                // closes.
                Form printingFormatForm = new CheckPrintingOptionDialog(); 
                printingFormatForm.StartPosition = FormStartPosition.CenterParent; 
                printingFormatForm.ShowDialog(); 

                if (result == DialogResult.OK)
                {
                    Stream stream = null;
                    DialogResult printResult = DialogResult;

                    if (!RDLC_CHECK_FORMATS.Contains(checkFormat) && checkFormat != Enums.CommissionCheckFormat.G)
                    {
                        printResult = MessageBox.Show(this, "Print checks to file?", "Print Option", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                    else if (checkFormat == Enums.CommissionCheckFormat.G)
                    {
                        printResult = DialogResult.Yes;
                    }
                    else
                    {
                        printResult = DialogResult.No;
                    }

                    if (printResult == DialogResult.Yes)
                    {
                        // File output: the text bytes are written to the chosen .txt file.
                        // Cancelling this dialog returns before any data is fetched.
                        var saveDlg = new SaveFileDialog();
                        saveDlg.Filter = "Text Files|*.txt";
                        saveDlg.DefaultExt = "txt";
                        saveDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        var saveResult = saveDlg.ShowDialog(this);

                        if (saveResult == DialogResult.OK)
                        {
                            // File.Create overwrites an existing file of the same name.
                            stream = System.IO.File.Create(saveDlg.FileName);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Only text formats reach the printer dialog. RDLC formats fall through
                        // with stream still null, and they never write to it.
                        if (!RDLC_CHECK_FORMATS.Contains(checkFormat))
                        {
                            var printDlg = new PrintDialog();
                            var printDlgResult = printDlg.ShowDialog(this);
                            System.Printing.PrintQueue printQueue = null;

                            if (printDlgResult == DialogResult.OK)
                            {
                                // Only queues listed by the local print server are searched for
                                // the printer name chosen in the dialog. If none matches, an error
                                // is shown and nothing is printed.
                                var localServer = new System.Printing.LocalPrintServer();
                                foreach (System.Printing.PrintQueue queue in localServer.GetPrintQueues())
                                {
                                    if (queue.Name == printDlg.PrinterSettings.PrinterName)
                                    {
                                        printQueue = queue;
                                        break;
                                    }
                                }

                                if (printQueue == null)
                                {
                                    ErrorHandler.Display(new ApplicationException("The print queue could not be accessed"));
                                    return;
                                }

                                printQueue.Refresh();
                                // Raw check text is written straight into this job's stream, which
                                // is closed once every check has been written.
                                stream = printQueue.AddJob("VendSys Commission Checks").JobStream;
                            }
                            else
                            {
                                return;
                            }
                        }
                    }

                    // Fetches the data again in ForCheckPrinting format instead of reusing
                    // reportData. GetCommissionReport reads the criteria controls at call time, so
                    // any edits made after the view was loaded take effect here.
                    var printReport = new CommissionReport(GetCommissionReport(true), Cytatra.VendSys.Core.Security.Company.Logo, true);

                    // Receives the starting check number and the end date. Each returned row
                    // carries the CheckNumber used for grouping below.
                    var report = CommissionCheckReport.Create(
                        printReport.LineItems,
                        startingCheckNumber,
                        dateRange.ToDate);

                    // Distinct check numbers in ascending order. The query is deferred, so it runs
                    // again for the loop below and again in SaveCommissionChecks.
                    var checks = report.Select(r => r.CheckNumber)
                        .Distinct()
                        .OrderBy(c => c);

                    var checkPrintModelList = new List<CommissionCheckPrintModel>();

                    // G builds one string for all checks together. Every other format is produced
                    // one check at a time.
                    if (checkFormat != Enums.CommissionCheckFormat.G)
                    {
                        foreach (var checkNumber in checks)
                        {
                            // Every row here shares one check number, so First() yields that
                            // check's company, payee and address. The query is deferred, so each
                            // Sum, First or Count rescans report.
                            var reportItems = report.Where(r => r.CheckNumber == checkNumber);

                            // The N2 format follows the current culture. For example, a sum of
                            // 1234.5 prints as 1,234.50 under an en-US culture.
                            var totalCommission = reportItems.Sum(i => i.Commission).ToString("N2");

                            string checkContentA = "";

                            switch (checkFormat)
                            {
                                case Enums.CommissionCheckFormat.A:
                                    checkContentA = BuildFormatACheck(checkNumber, reportItems, totalCommission);
                                    break;

                                case Enums.CommissionCheckFormat.B:
                                    checkContentA = BuildFormatBCheck(checkNumber, reportItems, totalCommission);
                                    break;

                                case Enums.CommissionCheckFormat.C:
                                    var commissionCheckPrintModelListC = ReturnFormatCCheck(checkNumber, reportItems, totalCommission);
                                    checkPrintModelList.AddRange(commissionCheckPrintModelListC);
                                    break;

                                case Enums.CommissionCheckFormat.D:
                                    var commissionCheckPrintModelListD = ReturnFormatCCheck(checkNumber, reportItems, totalCommission);
                                    checkPrintModelList.AddRange(commissionCheckPrintModelListD);
                                    break;

                                case Enums.CommissionCheckFormat.E:
                                    checkContentA = BuildFormatECheck(checkNumber, reportItems, totalCommission);
                                    break;

                                case Enums.CommissionCheckFormat.F:
                                    checkContentA = BuildFormatFCheck(checkNumber, reportItems, totalCommission);
                                    break;

                                case Enums.CommissionCheckFormat.H:
                                    var commissionCheckPrintModelListH = ReturnFormatCCheck(checkNumber, reportItems, totalCommission);
                                    checkPrintModelList.AddRange(commissionCheckPrintModelListH);
                                    break;

                                case Enums.CommissionCheckFormat.I:
                                    var commissionCheckPrintModelListI = ReturnFormatCCheck(checkNumber, reportItems, totalCommission);
                                    checkPrintModelList.AddRange(commissionCheckPrintModelListI);
                                    break;

                                case Enums.CommissionCheckFormat.J:
                                    var commissionCheckPrintModelListJ = ReturnFormatCCheck(checkNumber, reportItems, totalCommission);
                                    checkPrintModelList.AddRange(commissionCheckPrintModelListJ);
                                    break;

                                default:
                                    throw new NotSupportedException("Unknown check format");
                            }

                            // Text formats prefix each check's UTF-16 bytes with the
                            // Encoding.Unicode preamble, so that byte-order mark appears before
                            // every check in the stream.
                            if (!RDLC_CHECK_FORMATS.Contains(checkFormat))
                            {
                                var commissionCheckContentA = Encoding.Unicode.GetPreamble().Concat(Encoding.Unicode.GetBytes(checkContentA)).ToArray();
                                stream.Write(commissionCheckContentA, 0, commissionCheckContentA.Length);
                            }
                        }
                    }
                    else
                    {
                        // G's text is written once with a single preamble. The G path always has a
                        // file stream, because printResult was forced to Yes.
                        var checkContentA = BuildFormatGCheck(report);
                        var commissionCheckContentA = Encoding.Unicode.GetPreamble().Concat(Encoding.Unicode.GetBytes(checkContentA)).ToArray();
                        stream.Write(commissionCheckContentA, 0, commissionCheckContentA.Length);
                    }

                    // RDLC formats open a separate MDI child that renders the collected models.
                    // Text formats close the file or job stream here.
                    if (RDLC_CHECK_FORMATS.Contains(checkFormat))
                    {
                        var frmReportView = new CommissionChecksPrintForm(checkPrintModelList, checkFormat);
                        frmReportView.MdiParent = MdiParent;
                        frmReportView.Show();
                    }
                    else
                    {
                        stream.Close();
                    }

                    // Runs for every output path. TryCatch receives the form's cursor and an error
                    // caption for any failure in the save.
                    WebServiceProxy.ClientProxy.TryCatch(() =>
                    {
                        SaveCommissionChecks(checks, report);
                    }, this.Cursor, "Error saving commission checks");
                }
            }
            else
            {
                // Reached when reportData is null, meaning no report has been loaded yet.
                MessageBox.Show(this, "Load the commission report before printing checks", "Report not loaded");
            }
        }

        /// <summary>
        /// Fixed-width text check. Each line-item row is 35 + 10 + 10 + 10 = 65 characters, which
        /// matches the dash rule and the TOTALS row. Check-level fields come from the first item.
        /// </summary>
        private string BuildFormatACheck(int checkNumber, IEnumerable<CommissionCheckReport> reportItems, string totalCommission)
        {
            var sb = new StringBuilder();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            // The check number and the paid-through date are separated by 47 spaces, so the date's
            // column shifts with the length of the check number.
            sb.AppendLine(string.Format("CHECK NO. {0}{1}{2}",
                    checkNumber,
                    new string(' ', 47), reportItems.First().PaidThroughDate.ToShortDateString()));
            sb.AppendLine();
            sb.AppendLine(string.Format("                                        SALES     TAXES      COMM"));

            foreach (var item in reportItems)
            {
                // Descriptions longer than 35 characters are cut to 35. Shorter ones are padded so
                // the numeric columns line up.
                sb.AppendLine(string.Format("{0}{1}{2}{3}",
                    item.Description.Substring(0, Math.Min(item.Description.Length, 35)).PadRight(35),
                    item.Sales.ToString("N2").PadLeft(10),
                    item.Taxes.ToString("N2").PadLeft(10),
                    item.Commission.ToString("N2").PadLeft(10)));
            }

            sb.AppendLine(new string('-', 65));
            sb.AppendLine(string.Format("{0}{1}{2}{3}",
                "TOTALS".PadRight(35),
                reportItems.Sum(i => i.Sales).ToString("N2").PadLeft(10),
                reportItems.Sum(i => i.Taxes).ToString("N2").PadLeft(10),
                totalCommission.PadLeft(10)));

            // Pads the item block to a fixed ten-line height. Three items add 7 blank lines, and
            // ten or more add none, so the footer lines move down only when there are more than
            // ten items.
            for (int i = 0; i < 10 - Math.Min(10, reportItems.Count()); i++)
            {
                sb.AppendLine();
            }

            sb.AppendLine(string.Format("COMMISSION PAID: {0}", totalCommission).PadLeft(50));
            sb.AppendLine(string.Format("COMMISSIONS PAID THRU {0}", reportItems.First().PaidThroughDate.ToShortDateString()).PadLeft(20));

            for (int i = 0; i < 6; i++)
            {
                sb.AppendLine();
            }

            sb.AppendLine(reportItems.First().PaidThroughDate.ToShortDateString().PadLeft(60));
            sb.AppendLine();
            sb.AppendLine();
            // The company name is cut or padded to exactly 38 characters before the starred
            // amount. The amount is cut to at most 62 characters.
            sb.AppendLine(string.Format("PAY TO THE ORDER OF: {0}*** {1} ***",
                reportItems.First().CompanyName.Substring(0, Math.Min(reportItems.First().CompanyName.Length, 38)).PadRight(38),
                totalCommission.Substring(0, Math.Min(totalCommission.Length, 62))));
            sb.AppendLine();
            sb.AppendLine(string.Format("FOR THE SUM OF {0}",
                CommissionReportLineItem.DecimalToWords(reportItems.Sum(i => i.Commission), true)));
            sb.AppendLine();
            sb.AppendLine();

            // A blank line replaces a missing payee, so the address block starts on the same line
            // either way.
            if (!string.IsNullOrEmpty(reportItems.First().Payee))
            {
                sb.AppendLine("        " + "ATTN: " + reportItems.First().Payee);
            }
            else
            {
                sb.AppendLine();
            }

            sb.AppendLine("        " + reportItems.First().CompanyName);
            sb.AppendLine("        " + reportItems.First().Address1);
            sb.AppendLine("        " + reportItems.First().Address2);
            sb.AppendLine("        " + reportItems.First().CityStateZip);

            sb.AppendLine();
            sb.AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Text layout for format B. Every body line is indented by six spaces, and the dollar
        /// amount and check number sit on their own positioned lines.
        /// </summary>
        private string BuildFormatBCheck(int checkNumber, IEnumerable<CommissionCheckReport> reportItems, string totalCommission)
        {
            string padding = "      ";

            var sb = new StringBuilder();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine(padding + reportItems.First().CompanyName.PadLeft(14));
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine(padding + string.Format("                                        SALES     TAXES      COMM"));

            foreach (var item in reportItems)
            {
                sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                    item.Description.Substring(0, Math.Min(item.Description.Length, 35)).PadRight(35),
                    item.Sales.ToString("N2").PadLeft(10),
                    item.Taxes.ToString("N2").PadLeft(10),
                    item.Commission.ToString("N2").PadLeft(10)));
            }

            sb.AppendLine(padding + new string('-', 65));
            sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                "TOTALS".PadRight(35),
                reportItems.Sum(i => i.Sales).ToString("N2").PadLeft(10),
                reportItems.Sum(i => i.Taxes).ToString("N2").PadLeft(10),
                totalCommission.PadLeft(10)));

            // Unlike format A, there is no Math.Min here. With 12 items the bound is -2, so the
            // loop simply adds no lines.
            for (int i = 0; i < 10 - reportItems.Count(); i++)
            {
                sb.AppendLine();
            }

            sb.AppendLine(string.Format(padding + "COMMISSION PAID: {0}", totalCommission).PadLeft(50));
            sb.AppendLine(string.Format(padding + "COMMISSIONS PAID THRU {0}", reportItems.First().PaidThroughDate.ToShortDateString()).PadLeft(20));

            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            // The date is padded to 17 minus the check number's length, capped at 5 digits. For
            // example, a 4-digit check number gives a width of 13, so after "  1234 " the date
            // ends at a fixed column for numbers of up to five digits.
            sb.AppendLine("  " + reportItems.First().CheckNumber.ToString() +
                " " + reportItems.First().PaidThroughDate.ToShortDateString().PadLeft(
                Math.Max(17 - Math.Min(reportItems.First().CheckNumber.ToString().Length, 5), 0)));
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            // The width 77 minus the amount's length places the amount. For example, "1,234.56" (8
            // characters) becomes "$1,234.56" padded to 69 characters.
            sb.AppendLine(("$" + totalCommission.Substring(0, Math.Min(totalCommission.Length, 62)))
                .PadLeft(Math.Max(77 - totalCommission.Length, 0)));
            sb.AppendLine(padding + string.Format("FOR THE SUM OF {0}",
                CommissionReportLineItem.DecimalToWords(reportItems.Sum(i => i.Commission), true)));
            sb.AppendLine();

            if (!string.IsNullOrEmpty(reportItems.First().Payee))
            {
                sb.AppendLine(padding + "     " + reportItems.First().Payee);
            }
            else
            {
                sb.AppendLine();
            }

            sb.AppendLine(padding + "     " + reportItems.First().CompanyName);
            sb.AppendLine(padding + "     " + reportItems.First().Address1);

            // When Address2 is empty its line is skipped, and a blank line is added after the city
            // line, so the block keeps the same number of lines.
            if (!string.IsNullOrEmpty(reportItems.First().Address2))
            {
                sb.AppendLine(padding + "     " + reportItems.First().Address2);
            }

            sb.AppendLine(padding + "     " + reportItems.First().CityStateZip);

            if (string.IsNullOrEmpty(reportItems.First().Address2))
            {
                sb.AppendLine();
            }

            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Returns one model per line item, each repeating the check-level fields (totals, amount
        /// in words, payee, address). This lets the RDLC report group rows by CheckNumber. The
        /// totalCommission string is passed through unchanged.
        /// </summary>
        private List<CommissionCheckPrintModel> ReturnFormatCCheck(int checkNumber, IEnumerable<CommissionCheckReport> reportItems, string totalCommission)
        {
            var printModelList = new List<CommissionCheckPrintModel>();

            foreach (var item in reportItems)
            {
                var model = new CommissionCheckPrintModel
                {
                    CheckNumber = checkNumber,
                    PaidThroughDate = reportItems.First().PaidThroughDate,
                    TotalCommission = totalCommission,
                    CompanyName = reportItems.First().CompanyName,
                    AmountWords = CommissionReportLineItem.DecimalToWords(reportItems.Sum(i => i.Commission), true),
                    Payee = reportItems.First().Payee,
                    Address1 = reportItems.First().Address1,
                    Address2 = reportItems.First().Address2,
                    CityStateZip = reportItems.First().CityStateZip,
                    Description = item.Description,
                    Sales = item.Sales,
                    Taxes = item.Taxes,
                    Commission = item.Commission,
                    SumSales = reportItems.Sum(i => i.Sales),
                    SumTaxes = reportItems.Sum(i => i.Taxes),
                    PayerName = item.PayerName,
                    PayerStreetAddress = item.PayerStreetAddress,
                    PayerCityStateZip = item.PayerCityStateZip
                };

                printModelList.Add(model);
            }
            return printModelList;
        }

        /// <summary>
        /// Builds the same per-line models as ReturnFormatCCheck, but leaves PayerName,
        /// PayerStreetAddress and PayerCityStateZip unset.
        /// </summary>
        private List<CommissionCheckPrintModel> ReturnFormatDCheck(int checkNumber, IEnumerable<CommissionCheckReport> reportItems, string totalCommission)
        {
            var printModelList = new List<CommissionCheckPrintModel>();

            foreach (var item in reportItems)
            {
                var model = new CommissionCheckPrintModel
                {
                    CheckNumber = checkNumber,
                    PaidThroughDate = reportItems.First().PaidThroughDate,
                    TotalCommission = totalCommission,
                    CompanyName = reportItems.First().CompanyName,
                    AmountWords = CommissionReportLineItem.DecimalToWords(reportItems.Sum(i => i.Commission), true),
                    Payee = reportItems.First().Payee,
                    Address1 = reportItems.First().Address1,
                    Address2 = reportItems.First().Address2,
                    CityStateZip = reportItems.First().CityStateZip,
                    Description = item.Description,
                    Sales = item.Sales,
                    Taxes = item.Taxes,
                    Commission = item.Commission,
                    SumSales = reportItems.Sum(i => i.Sales),
                    SumTaxes = reportItems.Sum(i => i.Taxes)
                };

                printModelList.Add(model);
            }

            return printModelList;
        }

        /// <summary>
        /// Text layout for format E. The check face comes first (date, amount, words, address),
        /// followed by two identical line-item stubs.
        /// </summary>
        private string BuildFormatECheck(int checkNumber, IEnumerable<CommissionCheckReport> reportItems, string totalCommission)
        {
            string padding = "          ";
            string paddingUnder = "          ";

            var sb = new StringBuilder();

            // The width is 82 minus the date's own length, so a 10-character date pads "Date: "
            // plus the date to 72 characters.
            sb.AppendLine(("Date: " + reportItems.First().PaidThroughDate.ToShortDateString()).PadLeft(82 - reportItems.First().PaidThroughDate.ToShortDateString().Length));
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine(("$" + totalCommission.Substring(0, Math.Min(totalCommission.Length, 62))).PadLeft(74 - totalCommission.Length));

            sb.AppendLine(padding + reportItems.First().CompanyName);
            sb.AppendLine();

            // The text printed uses DecimalToWords with false, but the pad width is computed from
            // the length of the true form. Both are computed from the same commission sum.
            sb.AppendLine(("***" + CommissionReportLineItem.DecimalToWords(reportItems.Sum(i => i.Commission), false) + "               ").PadLeft(80 - CommissionReportLineItem.DecimalToWords(reportItems.Sum(i => i.Commission), true).Length));

            if (!string.IsNullOrEmpty(reportItems.First().Payee))
            {
                sb.AppendLine(paddingUnder + reportItems.First().Payee);
            }
            else
            {
                sb.AppendLine();
            }
            // This blank line comes before the address when Address2 is empty, so the city line
            // lands where it would with two address lines.
            if (string.IsNullOrEmpty(reportItems.First().Address2))
            { sb.AppendLine(); }

            sb.AppendLine(paddingUnder + reportItems.First().CompanyName);
            sb.AppendLine(paddingUnder + reportItems.First().Address1);
            if (!string.IsNullOrEmpty(reportItems.First().Address2))
            {
                sb.AppendLine(paddingUnder + reportItems.First().Address2);
            }
            sb.AppendLine(paddingUnder + reportItems.First().CityStateZip);

            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();

            // First of two identical stubs. Each has a seven-line item area: 7 minus the item
            // count adds blank lines, and none are added at seven or more items.
            sb.AppendLine(padding + reportItems.First().CompanyName.PadLeft(14));
            sb.AppendLine();
            sb.AppendLine(padding + string.Format("                                        SALES     TAXES      COMM"));

            foreach (var item in reportItems)
            {
                sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                    item.Description.Substring(0, Math.Min(item.Description.Length, 35)).PadRight(35),
                    item.Sales.ToString("N2").PadLeft(10),
                    item.Taxes.ToString("N2").PadLeft(10),
                    item.Commission.ToString("N2").PadLeft(10)));
            }

            sb.AppendLine(padding + new string('-', 65));
            sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                "TOTALS".PadRight(35),
                reportItems.Sum(i => i.Sales).ToString("N2").PadLeft(10),
                reportItems.Sum(i => i.Taxes).ToString("N2").PadLeft(10),
                totalCommission.PadLeft(10)));

            for (int i = 0; i < 7 - reportItems.Count(); i++)
            {
                sb.AppendLine();
            }

            sb.AppendLine(string.Format(padding + "COMMISSION PAID: {0}", totalCommission).PadLeft(50));
            sb.AppendLine(string.Format(padding + "COMMISSIONS PAID THRU {0}", reportItems.First().PaidThroughDate.ToShortDateString()).PadLeft(20));

            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();

            sb.AppendLine(padding + reportItems.First().CompanyName.PadLeft(14));
            sb.AppendLine();
            sb.AppendLine(padding + string.Format("                                        SALES     TAXES      COMM"));

            foreach (var item in reportItems)
            {
                sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                    item.Description.Substring(0, Math.Min(item.Description.Length, 35)).PadRight(35),
                    item.Sales.ToString("N2").PadLeft(10),
                    item.Taxes.ToString("N2").PadLeft(10),
                    item.Commission.ToString("N2").PadLeft(10)));
            }

            sb.AppendLine(padding + new string('-', 65));
            sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                "TOTALS".PadRight(35),
                reportItems.Sum(i => i.Sales).ToString("N2").PadLeft(10),
                reportItems.Sum(i => i.Taxes).ToString("N2").PadLeft(10),
                totalCommission.PadLeft(10)));

            for (int i = 0; i < 7 - reportItems.Count(); i++)
            {
                sb.AppendLine();
            }

            sb.AppendLine(string.Format(padding + "COMMISSION PAID: {0}", totalCommission).PadLeft(50));
            sb.AppendLine(string.Format(padding + "COMMISSIONS PAID THRU {0}", reportItems.First().PaidThroughDate.ToShortDateString()).PadLeft(20));

            sb.Append((char)12);

            // E stub section to form-feed out last part of format E check

            return sb.ToString();
        }

        /// <summary>
        /// Text layout for format F. It prints the check face and two stubs holding up to ten items
        /// each. If more items remain, it prints extra pages, each starting with a block of VOID
        /// lines followed by two stubs for the next ten items. Totals appear only on the stubs that
        /// hold the last item.
        /// </summary>
        private string BuildFormatFCheck(int checkNumber, IEnumerable<CommissionCheckReport> enumerableReportItems, string totalCommission)
        {
            string padding = "          ";
            string paddingUnder = "          ";

            var sb = new StringBuilder();
            // Copied into a list so items can be read by index in the ten-item slices below.
            var reportItems = enumerableReportItems.ToList();

            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine(("Date: " + reportItems.First().PaidThroughDate.ToShortDateString()).PadLeft(90 - reportItems.First().PaidThroughDate.ToShortDateString().Length));
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            // The amount is padded so that the company name and amount together end at a width of
            // 95 minus the padding. A longer company name pushes the amount right by the same
            // amount.
            sb.AppendLine(padding + reportItems.First().CompanyName + totalCommission.Substring(0, Math.Min(totalCommission.Length, 62))
                .PadLeft(95 - (totalCommission + padding + reportItems.First().CompanyName).Length));
            sb.AppendLine();
            sb.AppendLine((" ***" + CommissionReportLineItem.DecimalToWords(reportItems.Sum(i => i.Commission), false) + "               ")
                .PadLeft(80 - CommissionReportLineItem.DecimalToWords(reportItems.Sum(i => i.Commission), true).Length));

            sb.AppendLine();
            if (!string.IsNullOrEmpty(reportItems.First().Payee))
            {
                sb.AppendLine(paddingUnder + reportItems.First().Payee);
            }
            else
            {
                sb.AppendLine();
            }
            if (string.IsNullOrEmpty(reportItems.First().Address2)) { sb.AppendLine(); }
            sb.AppendLine(paddingUnder + reportItems.First().CompanyName);
            sb.AppendLine(paddingUnder + reportItems.First().Address1);
            if (!string.IsNullOrEmpty(reportItems.First().Address2))
            {
                sb.AppendLine(paddingUnder + reportItems.First().Address2);
            }
            sb.AppendLine(paddingUnder + reportItems.First().CityStateZip);
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine(padding + reportItems.First().CompanyName.PadLeft(14));
            sb.AppendLine();

            sb.AppendLine(padding + string.Format("                                        SALES     TAXES      COMM"));

            //First Check
            var lineCount = reportItems.Count();
            // Prints at most the first ten items and counts lineCount down once per item. For
            // example, with 23 items lineCount ends this loop at 13.
            for (int i = 0; i < (reportItems.Count() < 10 ? reportItems.Count() : 10); i++)
            {
                var item = reportItems[i];
                sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                    item.Description.Substring(0, Math.Min(item.Description.Length, 35)).PadRight(35),
                    item.Sales.ToString("N2").PadLeft(10),
                    item.Taxes.ToString("N2").PadLeft(10),
                    item.Commission.ToString("N2").PadLeft(10)));
                lineCount--;
            }
            // Totals appear on the first stub only when every item fit. Otherwise two blank lines
            // keep the stub the same height.
            if (!(lineCount > 0))
            {
                sb.AppendLine(padding + new string('-', 65));
                sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                    "TOTALS".PadRight(35),
                    reportItems.Sum(i => i.Sales).ToString("N2").PadLeft(10),
                    reportItems.Sum(i => i.Taxes).ToString("N2").PadLeft(10),
                    totalCommission.PadLeft(10)));
            }
            else
            {
                sb.AppendLine();
                sb.AppendLine();
            }

            // Fills short lists up to ten lines. At ten or more items the bound is zero or
            // negative, so nothing is added.
            for (int i = 0; i < 10 - reportItems.Count(); i++)
            {
                sb.AppendLine();
            }

            if (!(lineCount > 0))
            {
                sb.AppendLine(string.Format(padding + "COMMISSION PAID: {0}", totalCommission).PadLeft(50));
                sb.AppendLine(string.Format(padding + "COMMISSIONS PAID THRU {0}", reportItems.First().PaidThroughDate.ToShortDateString()).PadLeft(20));
            }
            else
            {
                sb.AppendLine();
                sb.AppendLine();
            }
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();

            //Second Check
            sb.AppendLine(padding + reportItems.First().CompanyName.PadLeft(14));
            sb.AppendLine();
            sb.AppendLine(padding + string.Format("                                        SALES     TAXES      COMM"));
            
            // The second stub repeats the same first ten items but does not change lineCount. Its
            // totals decision therefore matches the first stub's.
            for (int i = 0; i < (reportItems.Count() < 10 ? reportItems.Count() : 10); i++)
            {
                var item = reportItems[i];
                sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                    item.Description.Substring(0, Math.Min(item.Description.Length, 35)).PadRight(35),
                    item.Sales.ToString("N2").PadLeft(10),
                    item.Taxes.ToString("N2").PadLeft(10),
                    item.Commission.ToString("N2").PadLeft(10)));
            }
            if (!(lineCount > 0))
            {
                sb.AppendLine(padding + new string('-', 65));
                sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                    "TOTALS".PadRight(35),
                    reportItems.Sum(i => i.Sales).ToString("N2").PadLeft(10),
                    reportItems.Sum(i => i.Taxes).ToString("N2").PadLeft(10),
                    totalCommission.PadLeft(10)));
            }
            else
            {
                sb.AppendLine();
                sb.AppendLine();
            }

            for (int i = 0; i < 10 - reportItems.Count(); i++)
            {
                sb.AppendLine();
            }

            if (!(lineCount > 0))
            {
                sb.AppendLine(string.Format(padding + "COMMISSION PAID: {0}", totalCommission).PadLeft(50));
                sb.AppendLine(string.Format(padding + "COMMISSIONS PAID THRU {0}", reportItems.First().PaidThroughDate.ToShortDateString()).PadLeft(20));
            }
            else
            {
                sb.AppendLine();
                sb.AppendLine();
            }
            sb.AppendLine();
            sb.AppendLine();

            int lineMultiplier = 1;

            // One iteration per further group of ten items. With 23 items, lineMultiplier 1 prints
            // items 10 to 19 (lineCount 13 becomes 3), and lineMultiplier 2 prints items 20 to 22
            // (lineCount becomes 0), with totals on that page.
            while(lineCount > 0)
            {
                for (int z = 0; z < 15; z++)
                {
                    // Fifteen lines of eight repeats each. Even lines use "VOID     " and odd
                    // lines use "     VOID", so the words alternate between two positions.
                    sb.AppendLine(padding + string.Concat(Enumerable.Repeat((z % 2 == 0 ? "VOID     " : "     VOID"), 8)));
                }

                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine(padding + reportItems.First().CompanyName.PadLeft(14));
                sb.AppendLine();
                sb.AppendLine(padding + string.Format("                                        SALES     TAXES      COMM"));

                // Slice from 10 times the multiplier up to 10 times (multiplier + 1) or the item
                // count, whichever is smaller. For example, with multiplier 2 and 23 items the
                // slice is indices 20, 21 and 22.
                for (int i = 10 * lineMultiplier; i < (reportItems.Count() < 10 * (lineMultiplier+ 1) ? reportItems.Count() : 10 * (lineMultiplier+1)); i++)
                {
                    var item = reportItems[i];
                    sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                        item.Description.Substring(0, Math.Min(item.Description.Length, 35)).PadRight(35),
                        item.Sales.ToString("N2").PadLeft(10),
                        item.Taxes.ToString("N2").PadLeft(10),
                        item.Commission.ToString("N2").PadLeft(10)));
                    lineCount--;
                }
                if (!(lineCount > 0))
                {
                    sb.AppendLine(padding + new string('-', 65));
                    sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                        "TOTALS".PadRight(35),
                        reportItems.Sum(i => i.Sales).ToString("N2").PadLeft(10),
                        reportItems.Sum(i => i.Taxes).ToString("N2").PadLeft(10),
                        totalCommission.PadLeft(10)));
                }
                else
                {
                    sb.AppendLine();
                    sb.AppendLine();
                }

                // Pads the last slice to ten lines. With 23 items on multiplier 2, 30 − 23 = 7
                // blank lines are added; on full slices the bound is zero or negative.
                for (int i = 0; i < (10*(lineMultiplier + 1)) - reportItems.Count(); i++)
                {
                    sb.AppendLine();
                }

                if (!(lineCount > 0))
                {
                    sb.AppendLine(string.Format(padding + "COMMISSION PAID: {0}", totalCommission).PadLeft(50));
                    sb.AppendLine(string.Format(padding + "COMMISSIONS PAID THRU {0}", reportItems.First().PaidThroughDate.ToShortDateString()).PadLeft(20));
                }
                else
                {
                    sb.AppendLine();
                    sb.AppendLine();
                }
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();

                sb.AppendLine(padding + reportItems.First().CompanyName.PadLeft(14));
                sb.AppendLine();
                sb.AppendLine(padding + string.Format("                                        SALES     TAXES      COMM"));

                // Duplicate stub for the same slice. It relies on the lineCount left by the loop
                // above to decide on totals.
                for (int i = 10 * lineMultiplier; i < (reportItems.Count() < 10 * (lineMultiplier + 1) ? reportItems.Count() : 10 * (lineMultiplier + 1)); i++)
                {
                    var item = reportItems[i];
                    sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                        item.Description.Substring(0, Math.Min(item.Description.Length, 35)).PadRight(35),
                        item.Sales.ToString("N2").PadLeft(10),
                        item.Taxes.ToString("N2").PadLeft(10),
                        item.Commission.ToString("N2").PadLeft(10)));
                }
                if (!(lineCount > 0))
                {
                    sb.AppendLine(padding + new string('-', 65));
                    sb.AppendLine(padding + string.Format("{0}{1}{2}{3}",
                        "TOTALS".PadRight(35),
                        reportItems.Sum(i => i.Sales).ToString("N2").PadLeft(10),
                        reportItems.Sum(i => i.Taxes).ToString("N2").PadLeft(10),
                        totalCommission.PadLeft(10)));
                }
                else
                {
                    sb.AppendLine();
                    sb.AppendLine();
                }

                for (int i = 0; i < (10 * (lineMultiplier + 1)) - reportItems.Count(); i++)
                {
                    sb.AppendLine();
                }

                if (!(lineCount > 0))
                {
                    sb.AppendLine(string.Format(padding + "COMMISSION PAID: {0}", totalCommission).PadLeft(50));
                    sb.AppendLine(string.Format(padding + "COMMISSIONS PAID THRU {0}", reportItems.First().PaidThroughDate.ToShortDateString()).PadLeft(20));
                }
                else
                {
                    sb.AppendLine();
                    sb.AppendLine();
                }
                sb.AppendLine();
                sb.AppendLine();

                lineMultiplier += 1;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds one structured text file for all checks. It starts with a C line holding the
        /// record count, then for each check writes an H header, one D line per item and an F
        /// trailer. Amounts are written as absolute values with a trailing "-" or space for the
        /// sign.
        /// </summary>
        private string BuildFormatGCheck(IEnumerable<CommissionCheckReport> reportItems)
        {
            var sb = new StringBuilder();

            var checks = reportItems.GroupBy(r => r.CheckNumber);
            // Each check adds an H and an F line, and each item adds a D line. For example, two
            // checks with 3 and 1 items give 2×2 + 4 = 8, written as "C" followed by 8
            // right-aligned in 9 characters.
            var recordLength = 2 * checks.Count();

            foreach (var check in checks)
            {
                recordLength += check.Count();
            }

            sb.AppendLine("C" + recordLength.ToString().PadLeft(9));

            foreach (var check in checks)
            {
                // Header fields: the billing account number zero-padded to 10, the company name
                // cut or padded to 30, the date as yyyyMMdd, and the check's commission total as
                // an absolute value with a sign character, followed by fixed blank and zero-amount
                // fields.
                sb.AppendLine("H" + check.First().BillingAccountNumber.PadLeft(10, '0') +
                              check.First().CompanyName.Substring(0, check.First().CompanyName.Length > 30 ? 30 : check.First().CompanyName.Length).PadRight(30) +
                              check.First().PaidThroughDate.ToString("yyyyMMdd") +
                              Math.Abs(check.Sum(c => c.Commission)).ToString("N2").PadLeft(14, ' ') + (check.Sum(c => c.Commission) < 0 ? "-" : " ") + // This should always be positive
                              "          " + // Check number
                              "".PadRight(30) + // Routing number: should be blank
                              "0.00 ".PadLeft(15) +  // Check Amount 
                              String.Concat(Enumerable.Repeat("0.00 ".PadLeft(55), 3)));

                foreach (var checkLineItem in check)
                {
                    // Detail fields: the account number zero-padded to 10, the account name cut to
                    // 16 and padded to 35, and the description cut to 11 and padded to 38. Item
                    // quantity, sales and commission follow, then the check's quantity total. The
                    // first-item sales sum is nonzero only on the check's first row. The last
                    // field is the last item's commission.
                    sb.AppendLine("D" + "1" +
                                  checkLineItem.PaidThroughDate.ToString("yyyyMMdd") +
                                  checkLineItem.AccountNumber.PadLeft(10, '0') +
                                  checkLineItem.AccountName.Substring(0, checkLineItem.AccountName.Length < 16 ? checkLineItem.AccountName.Length : 16).PadRight(35) +
                                  checkLineItem.Description.Substring(0, checkLineItem.Description.Length < 11 ? checkLineItem.Description.Length : 11).PadRight(38) +
                                  Math.Abs(checkLineItem.Qty).ToString("N0").PadLeft(9, ' ') + (checkLineItem.Qty < 0 ? "-" : " ") +  // There is no quantity description
                                  "0.00 ".PadLeft(15) +  // $ quantity 
                                  Math.Abs(checkLineItem.Sales).ToString("N2").PadLeft(14, ' ') + (checkLineItem.Sales < 0 ? "-" : " ") +
                                  "0.00 ".PadLeft(15) +  // $ quantity 
                                  Math.Abs(checkLineItem.Commission).ToString("N2").PadLeft(14, ' ') + (checkLineItem.Commission < 0 ? "-" : " ") +
                                  Math.Abs(checkLineItem.Commission).ToString("N2").PadLeft(14, ' ') + (checkLineItem.Commission < 0 ? "-" : " ") +
                                  " " + check.Sum(c => c.Qty).ToString("N0").PadLeft(12, ' ') + (check.Sum(c => c.Qty) < 0 ? "-" : " ") +
                                  "0.00 ".PadLeft(15) + // Check Amount
                                  check.Sum(c => check.First() == checkLineItem ? c.Sales : 0).ToString("N2").PadLeft(14, ' ') + // Only for first item in the list
                                  (check.Sum(c => check.First() == checkLineItem ? c.Sales : 0) < 0 ? "-" : " ") +
                                  "0.00 ".PadLeft(15) +  // $ quantity 
                                  check.Sum(c => c.Commission).ToString("N2").PadLeft(14, ' ') +  // Only for last item in the list - but should be same for all
                                  (check.Sum(c => c.Commission) < 0 ? "-" : " ") +
                                  check.Last().Commission.ToString("N2").PadLeft(14, ' ')); // Only for last item in the list

                }

                // Trailer fields: the check number padded to 13, the total commission left-padded
                // with asterisks to 17 plus one more asterisk, the amount in words padded to 120,
                // and the company name cut to 35 and padded to 155. After these come Address1,
                // City, State and Zip.
                sb.AppendLine("F1" + check.First().PaidThroughDate.ToString("yyyyMMdd") +
                                     check.First().CheckNumber.ToString().PadRight(13) +
                                     check.Sum(c => c.Commission).ToString("N2").PadLeft(17, '*') + "*" +
                                     CommissionReportLineItem.DecimalToWords(check.Sum(c => c.Commission), false).PadRight(120, ' ') +
                                     check.First().CompanyName.Substring(0, Math.Min(check.First().CompanyName.Length, 35)).PadRight(155, ' ') +
                                     check.First().Address1.PadRight(35, ' ') +
                                     check.First().City.PadRight(35, ' ') +
                                     check.First().State + " " +
                                     check.First().Zip.PadRight(10, ' '));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Asks for confirmation, then builds one register entry per check number and sends the
        /// whole list in a single proxy call. Every number in checkNumbers comes from report, so
        /// First() always finds a row.
        /// </summary>
        private void SaveCommissionChecks(IOrderedEnumerable<int> checkNumbers, IList<CommissionCheckReport> report)
        {
            // Button2 makes No the default, so pressing Enter does not save to the register.
            if (MessageBox.Show(this, "Save checks to database register?", "Check register", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var checkModels = new List<CommissionCheckModel>();

                foreach (var checkNumber in checkNumbers)
                {
                    var reportItems = report.Where(r => r.CheckNumber == checkNumber);
                    var accountNumber = reportItems.First().BillingAccountNumber.Trim();
                    // The sum is rounded to two decimals by MathHelper.Round before it is stored
                    // as the check Amount.
                    var commission = MathHelper.Round(reportItems.Sum(i => i.Commission), 2);

                    checkModels.Add(new CommissionCheckModel
                    {
                        AccountNumber = accountNumber,
                        PeriodEndDate = dateRange.ToDate,
                        CheckNumber = checkNumber,
                        Amount = commission
                    });
                }

                Cytatra.VendSys.WebServiceProxy.ClientProxy.Instance.SaveCommissionChecks(checkModels);

                MessageBox.Show(this, "Check register saved.", "Success");
            }
        }

        /// <summary>
        /// Chains to the parameterless constructor so the toolbar buttons exist before Criteria is
        /// assigned.
        /// </summary>
        public CommissionReportForm(Cytatra.VendSys.Model.ReportCriteria param)
            : this()
        {
            Criteria = param;
        }

        /// <summary>
        /// Regions are loaded first. Selecting one fires cmbRegion_ValueChanged, which fills the
        /// dependent combos before LoadCriteria applies the saved criteria to this form.
        /// </summary>
        private void CommissionReportForm_Load(object sender, EventArgs e)
        {
            LoadRegions();
            LoadCriteria(this);
        }

        /// <summary>
        /// Stores the raw DataSet in reportData, which the toolbar handlers use as their loaded
        /// flag, and returns the line items for binding.
        /// </summary>
        protected override object GetReportData()
        {
            reportData = GetCommissionReport(false);
            commissionReport = new CommissionReport(reportData, Cytatra.VendSys.Core.Security.Company.Logo, false);
            return commissionReport.LineItems;
        }

        /// <summary>
        /// The flag chooses the ForCheckPrinting or the Detail format. Every other field is read
        /// from the controls at call time, and RouteId is sent as 0 whatever cmbRoute shows.
        /// </summary>
        private DataSet GetCommissionReport(bool isCheckPrintout)
        {
            var request = new GetCommissionReportRequest
            {
                RegionId = cmbRegion.RegionId,
                WarehouseId = cmbWarehouse.WarehouseId,
                AccountId = cmbAccount.AccountId,
                FromDate = dateRange.FromDate,
                ToDate = dateRange.ToDate,
                RouteId = 0,
                PayableTypeId = (int)optPayableType.Value,
                ReportFormat = isCheckPrintout ? GetCommissionReportFormat.ForCheckPrinting : GetCommissionReportFormat.Detail,
                CommissionGroupId = cmbCommissionGroup.CommissionGroupId, 
                IncludeZeroDollarCommissions = chkIncludeZeroDollarCommissions.Checked,
                ShowSummaryOnly = chkShowSummaryOnly.Checked
            };

            return WebServiceProxy.ClientProxy.Instance.GetCommissionReport(request);
        }

        /// <summary>
        /// Must equal reportDataSource1.Name set in InitializeComponent, because the viewer binds
        /// data by this name.
        /// </summary>
        protected override string GetReportDataSourceName()
        {
            return "Cytatra_VendSys_Reports_CommissionReportLineItem";
        }

        protected override string GetReportPath()
        {
            return "rdlc\\CommissionReport.rdlc";
        }

        /// <summary>
        /// ShowDeductions is "True" only when the setting is exactly "1". A missing setting or any
        /// other value gives "False", and a missing company name is sent as an empty string.
        /// </summary>
        protected override IEnumerable<ReportParameter> GetReportParameters()
        {
            var parameters = new List<ReportParameter>()
            {
                new ReportParameter("From", dateRange.FromDateReportString),
                new ReportParameter("To", dateRange.ToDateReportString)
            };

            string showDeductions = Cytatra.VendSys.Core.Security.GetSetting("show.commission.deductions");
            string company = Cytatra.VendSys.Core.Security.GetSetting("company.name");

            if (showDeductions != null)
            {
                parameters.Add(new ReportParameter("ShowDeductions", showDeductions == "1" ? "True" : "False"));
            }
            else
            {
                parameters.Add(new ReportParameter("ShowDeductions", "False"));
            }

            parameters.Add(new ReportParameter("CompanyName", company ?? ""));
            parameters.Add(new ReportParameter("ShowSummaryOnly", chkShowSummaryOnly.Checked ? "True" : "False"));

            return parameters;
        }

        protected override void SetReportDataSource(object dataSource)
        {
            CommissionReportLineItemBindingSource.DataSource = dataSource;
        }

        /// <summary>
        /// Runs after a load. With zero line items, printing stays disabled and the ARP button
        /// stays hidden. Enabled is set to true unconditionally, so Visible alone controls access
        /// to the ARP button.
        /// </summary>
        protected override void ReportLoaded()
        {
            printChecksButton.Enabled = commissionReport.LineItems.Count > 0;
            wellsFargoButton.Visible = commissionReport.LineItems.Count > 0 && Cytatra.VendSys.Core.Security.GetSetting("use.wells.fargo.arp") == "1";
            wellsFargoButton.Enabled = true;

            base.ReportLoaded();
        }

        /// <summary>
        /// Reloads routes for the selected region and auto-selects a single route or all. On
        /// failure it shows an error, disables cmbAccount and marks the criteria invalid.
        /// </summary>
        private void LoadRoutes()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                cmbRoute.LoadFromRegion(cmbRegion.RegionId, false, true, false);
                cmbRoute.Enabled = true;
                cmbRoute.SelectSingleRecordOrAll();
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading accounts in this region", ex));
                cmbAccount.Enabled = false;
                SetCriteriaValid(false);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads accounts for the selected region. A failure disables the combo and marks the
        /// criteria invalid, so the report cannot run with a stale list.
        /// </summary>
        private void LoadAccounts()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                cmbAccount.LoadFromRegion(cmbRegion.RegionId, false, true);
                cmbAccount.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException("Error loading accounts in this region", ex));
                cmbAccount.Enabled = false;
                SetCriteriaValid(false);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// PerformOperation receives the cursor and an error message for any failure inside the
        /// load.
        /// </summary>
        private void LoadRegions()
        {
            WebServiceProxy.ClientProxy.Instance.PerformOperation
            (
                () =>
                {
                    cmbRegion.Load(false, true);
                    cmbRegion.SelectSingleRecordOrAll();
                },
                Cursor,
                Resources.Strings.ErrorLoadingRegions
            );
        }

        private void LoadWarehouses()
        {
            WebServiceProxy.ClientProxy.Instance.PerformOperation
            (
                () =>
                {
                    cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
                    cmbWarehouse.Enabled = true;
                    cmbWarehouse.SelectSingleRecordOrAll();
                },
                Cursor,
                Resources.Strings.ErrorLoadingWarehouses
            );
        }

        private void LoadCommissionGroups()
        {
            WebServiceProxy.ClientProxy.Instance.PerformOperation
            (
                () =>
                {
                    cmbCommissionGroup.Load(false, false, true);
                    cmbCommissionGroup.Enabled = true;
                    cmbCommissionGroup.SelectSingleRecordOrAll();
                },
                Cursor,
                Resources.Strings.ErrorLoadingCommissionGroup
            );
        }

        /// <summary>
        /// Valid only when both a warehouse and an account are selected. The route and the
        /// commission group do not affect validity.
        /// </summary>
        private void CheckCriteria()
        {
            if (cmbWarehouse.SelectedItem != null && cmbAccount.SelectedItem != null)
            {
                SetCriteriaValid(true);
            }
            else
            {
                SetCriteriaValid(false);
            }
        }

        /// <summary>
        /// A selected region reloads warehouses, routes, accounts and commission groups in that
        /// order. Clearing the region empties and disables all four. In both cases validity is
        /// checked again afterwards.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                LoadWarehouses();
                LoadRoutes();
                LoadAccounts();
                LoadCommissionGroups();
            }
            else
            {
                // The values are cleared before the combos are disabled. CheckCriteria below then
                // sees no warehouse or account and marks the criteria invalid.
                cmbRoute.Value = null;
                cmbAccount.Value = null;
                cmbWarehouse.Value = null;
                cmbCommissionGroup.Value = null;
                cmbWarehouse.Enabled = false;
                cmbRoute.Enabled = false;
                cmbAccount.Enabled = false;
                cmbCommissionGroup.Enabled = false;
            }
            CheckCriteria();
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            CheckCriteria();
        }

        private void cmbAccount_ValueChanged(object sender, EventArgs e)
        {
            CheckCriteria();
        }

        private IContainer components;
        private Label lblRegion;
        private UserControls.RegionComboBox cmbRegion;
        private BindingSource CommissionReportLineItemBindingSource;
        private UserControls.RouteComboBox cmbRoute;
        private UserControls.AccountComboBox cmbAccount;
        private Label lblRoute;
        private Label lblAccount;
        /// <summary>
        /// Its ToDate is used as the period end in every request, as the ARP issue date, and as the
        /// register date in SaveCommissionChecks.
        /// </summary>
        private UserControls.DateRangeEditor dateRange;
        /// <summary>
        /// Holds two items with DataValue 1 and 2, the first checked by default. Its Value is cast
        /// to int as PayableTypeId.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optPayableType;
        private Label lblPayableType;
        private UserControls.WarehouseCombo cmbWarehouse;
        private Infragistics.Win.Misc.UltraLabel lblWarehouse;
        private UserControls.CommissionGroupComboBox cmbCommissionGroup;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIncludeZeroDollarCommissions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowSummaryOnly;

        /// <summary>
        /// Disposes the designer container and its components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires the region, route and account ValueChanged handlers and the
        /// Load handler, and binds the line-item BindingSource to the viewer under the name
        /// returned by GetReportDataSourceName.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CommissionReportForm));
            CommissionReportLineItemBindingSource = new BindingSource(components);
            lblRegion = new Label();
            lblAccount = new Label();
            lblRoute = new Label();
            optPayableType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            lblPayableType = new Label();
            dateRange = new UserControls.DateRangeEditor();
            cmbRoute = new UserControls.RouteComboBox();
            cmbAccount = new UserControls.AccountComboBox();
            cmbRegion = new UserControls.RegionComboBox();
            cmbWarehouse = new UserControls.WarehouseCombo();
            lblWarehouse = new Infragistics.Win.Misc.UltraLabel();
            label1 = new Label();
            cmbCommissionGroup = new UserControls.CommissionGroupComboBox();
            chkIncludeZeroDollarCommissions = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkShowSummaryOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            topPanel.SuspendLayout();
            fillPanel.SuspendLayout();
            ((ISupportInitialize)reportGrid).BeginInit();
            ((ISupportInitialize)CommissionReportLineItemBindingSource).BeginInit();
            ((ISupportInitialize)optPayableType).BeginInit();
            ((ISupportInitialize)cmbRoute).BeginInit();
            ((ISupportInitialize)cmbAccount).BeginInit();
            ((ISupportInitialize)cmbRegion).BeginInit();
            ((ISupportInitialize)cmbWarehouse).BeginInit();
            ((ISupportInitialize)cmbCommissionGroup).BeginInit();
            ((ISupportInitialize)chkIncludeZeroDollarCommissions).BeginInit();
            ((ISupportInitialize)chkShowSummaryOnly).BeginInit();
            SuspendLayout();
            // 
            // topPanel
            // 
            topPanel.Controls.Add(chkShowSummaryOnly);
            topPanel.Controls.Add(chkIncludeZeroDollarCommissions);
            topPanel.Controls.Add(cmbCommissionGroup);
            topPanel.Controls.Add(label1);
            topPanel.Controls.Add(cmbWarehouse);
            topPanel.Controls.Add(lblWarehouse);
            topPanel.Controls.Add(optPayableType);
            topPanel.Controls.Add(lblPayableType);
            topPanel.Controls.Add(dateRange);
            topPanel.Controls.Add(cmbRoute);
            topPanel.Controls.Add(cmbAccount);
            topPanel.Controls.Add(lblRegion);
            topPanel.Controls.Add(cmbRegion);
            topPanel.Controls.Add(lblRoute);
            topPanel.Controls.Add(lblAccount);
            resources.ApplyResources(topPanel, "topPanel");
            topPanel.Controls.SetChildIndex(lblAccount, 0);
            topPanel.Controls.SetChildIndex(lblRoute, 0);
            topPanel.Controls.SetChildIndex(cmbRegion, 0);
            topPanel.Controls.SetChildIndex(lblRegion, 0);
            topPanel.Controls.SetChildIndex(cmbAccount, 0);
            topPanel.Controls.SetChildIndex(cmbRoute, 0);
            topPanel.Controls.SetChildIndex(dateRange, 0);
            topPanel.Controls.SetChildIndex(lblPayableType, 0);
            topPanel.Controls.SetChildIndex(optPayableType, 0);
            topPanel.Controls.SetChildIndex(lblWarehouse, 0);
            topPanel.Controls.SetChildIndex(cmbWarehouse, 0);
            topPanel.Controls.SetChildIndex(label1, 0);
            topPanel.Controls.SetChildIndex(cmbCommissionGroup, 0);
            topPanel.Controls.SetChildIndex(chkIncludeZeroDollarCommissions, 0);
            topPanel.Controls.SetChildIndex(chkShowSummaryOnly, 0);
            // 
            // fillPanel
            // 
            resources.ApplyResources(fillPanel, "fillPanel");
            // 
            // reportGrid
            // 
            appearance7.BackColor = SystemColors.Window;
            appearance7.BorderColor = SystemColors.InactiveCaption;
            reportGrid.DisplayLayout.Appearance = appearance7;
            reportGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            reportGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.True;
            reportGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            reportGrid.DisplayLayout.MaxColScrollRegions = 1;
            reportGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = SystemColors.Window;
            appearance8.ForeColor = SystemColors.ControlText;
            reportGrid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = SystemColors.Highlight;
            appearance9.ForeColor = SystemColors.HighlightText;
            reportGrid.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            reportGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            reportGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            reportGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            reportGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            reportGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = SystemColors.Window;
            reportGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            reportGrid.DisplayLayout.Override.CellAppearance = appearance11;
            reportGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            reportGrid.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = SystemColors.Control;
            appearance12.BackColor2 = SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance12.BorderColor = SystemColors.Window;
            reportGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            resources.ApplyResources(appearance13, "appearance13");
            reportGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            reportGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            reportGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = SystemColors.Window;
            appearance14.BorderColor = Color.Silver;
            reportGrid.DisplayLayout.Override.RowAppearance = appearance14;
            reportGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = SystemColors.ControlLight;
            reportGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            reportGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            reportGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            reportGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            resources.ApplyResources(reportGrid, "reportGrid");
            // 
            // reportViewer
            // 
            reportDataSource1.Name = "Cytatra_VendSys_Reports_CommissionReportLineItem";
            reportDataSource1.Value = CommissionReportLineItemBindingSource;
            reportViewer.LocalReport.DataSources.Add(reportDataSource1);
            reportViewer.LocalReport.ReportEmbeddedResource = "Cytatra.VendSys.Reports.rdlc.CommissionReport.rdlc";
            reportViewer.ServerReport.BearerToken = null;
            resources.ApplyResources(reportViewer, "reportViewer");
            // 
            // CommissionReportLineItemBindingSource
            // 
            CommissionReportLineItemBindingSource.DataSource = typeof(CommissionReportLineItem);
            // 
            // lblRegion
            // 
            resources.ApplyResources(lblRegion, "lblRegion");
            lblRegion.Name = "lblRegion";
            // 
            // lblAccount
            // 
            resources.ApplyResources(lblAccount, "lblAccount");
            lblAccount.Name = "lblAccount";
            // 
            // lblRoute
            // 
            resources.ApplyResources(lblRoute, "lblRoute");
            lblRoute.Name = "lblRoute";
            // 
            // optPayableType
            // 
            optPayableType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            optPayableType.CheckedIndex = 0;
            valueListItem1.CheckState = CheckState.Checked;
            valueListItem1.DataValue = 1;
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem1.ForceApplyResources = "";
            valueListItem2.DataValue = 2;
            resources.ApplyResources(valueListItem2, "valueListItem2");
            valueListItem2.ForceApplyResources = "";
            optPayableType.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2 });
            optPayableType.ItemSpacingVertical = 5;
            resources.ApplyResources(optPayableType, "optPayableType");
            optPayableType.Name = "optPayableType";
            // 
            // lblPayableType
            // 
            resources.ApplyResources(lblPayableType, "lblPayableType");
            lblPayableType.Name = "lblPayableType";
            // 
            // dateRange
            // 
            dateRange.FromDateVisibility = true;
            resources.ApplyResources(dateRange, "dateRange");
            dateRange.Name = "dateRange";
            dateRange.PeriodId = null;
            dateRange.SuppressEvents = false;
            // 
            // cmbRoute
            // 
            appearance1.BackColor = Color.White;
            cmbRoute.Appearance = appearance1;
            cmbRoute.BackColor = Color.White;
            resources.ApplyResources(cmbRoute, "cmbRoute");
            cmbRoute.IntValue = 0;
            cmbRoute.Item = null;
            cmbRoute.LoadOnDemand = false;
            cmbRoute.Name = "cmbRoute";
            cmbRoute.SelectSingleRoute = false;
            cmbRoute.ValueChanged += cmbRoute_ValueChanged;
            // 
            // cmbAccount
            // 
            appearance2.BackColor = Color.White;
            cmbAccount.Appearance = appearance2;
            cmbAccount.BackColor = Color.White;
            resources.ApplyResources(cmbAccount, "cmbAccount");
            cmbAccount.IntValue = 0;
            cmbAccount.Item = null;
            cmbAccount.LoadOnDemand = false;
            cmbAccount.Name = "cmbAccount";
            cmbAccount.ValueChanged += cmbAccount_ValueChanged;
            // 
            // cmbRegion
            // 
            appearance4.BackColor = Color.White;
            cmbRegion.Appearance = appearance4;
            cmbRegion.BackColor = Color.White;
            cmbRegion.IntValue = 0;
            cmbRegion.Item = null;
            cmbRegion.LoadOnDemand = false;
            resources.ApplyResources(cmbRegion, "cmbRegion");
            cmbRegion.Name = "cmbRegion";
            cmbRegion.ValueChanged += cmbRegion_ValueChanged;
            // 
            // cmbWarehouse
            // 
            appearance5.BackColor = Color.White;
            cmbWarehouse.Appearance = appearance5;
            cmbWarehouse.BackColor = Color.White;
            cmbWarehouse.DisplayMember = "Description";
            resources.ApplyResources(cmbWarehouse, "cmbWarehouse");
            cmbWarehouse.IntValue = 0;
            cmbWarehouse.Item = null;
            cmbWarehouse.LoadOnDemand = false;
            cmbWarehouse.Name = "cmbWarehouse";
            cmbWarehouse.SelectSingleWarehouse = false;
            cmbWarehouse.ValueMember = "Id";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(appearance3, "appearance3");
            lblWarehouse.Appearance = appearance3;
            resources.ApplyResources(lblWarehouse, "lblWarehouse");
            lblWarehouse.Name = "lblWarehouse";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // cmbCommissionGroup
            // 
            appearance6.BackColor = Color.White;
            cmbCommissionGroup.Appearance = appearance6;
            cmbCommissionGroup.BackColor = Color.White;
            resources.ApplyResources(cmbCommissionGroup, "cmbCommissionGroup");
            cmbCommissionGroup.IntValue = 0;
            cmbCommissionGroup.Item = null;
            cmbCommissionGroup.LoadOnDemand = false;
            cmbCommissionGroup.Name = "cmbCommissionGroup";
            // 
            // chkIncludeZeroDollarCommissions
            // 
            resources.ApplyResources(chkIncludeZeroDollarCommissions, "chkIncludeZeroDollarCommissions");
            chkIncludeZeroDollarCommissions.Name = "chkIncludeZeroDollarCommissions";
            // 
            // chkShowSummaryOnly
            // 
            resources.ApplyResources(chkShowSummaryOnly, "chkShowSummaryOnly");
            chkShowSummaryOnly.Name = "chkShowSummaryOnly";
            // 
            // CommissionReportForm
            // 
            resources.ApplyResources(this, "$this");
            Name = "CommissionReportForm";
            Load += CommissionReportForm_Load;
            topPanel.ResumeLayout(false);
            topPanel.PerformLayout();
            fillPanel.ResumeLayout(false);
            ((ISupportInitialize)reportGrid).EndInit();
            ((ISupportInitialize)CommissionReportLineItemBindingSource).EndInit();
            ((ISupportInitialize)optPayableType).EndInit();
            ((ISupportInitialize)cmbRoute).EndInit();
            ((ISupportInitialize)cmbAccount).EndInit();
            ((ISupportInitialize)cmbRegion).EndInit();
            ((ISupportInitialize)cmbWarehouse).EndInit();
            ((ISupportInitialize)cmbCommissionGroup).EndInit();
            ((ISupportInitialize)chkIncludeZeroDollarCommissions).EndInit();
            ((ISupportInitialize)chkShowSummaryOnly).EndInit();
            ResumeLayout(false);
        }
    }
}
