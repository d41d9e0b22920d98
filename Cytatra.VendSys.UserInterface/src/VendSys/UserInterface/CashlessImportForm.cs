/*
 * Lists cashless transaction records from the service for a date range, lets the user check rows
 * and apply them, and imports new records from an Excel worksheet. An import starts on the UI
 * thread, which picks the file, builds the progress dialog and starts a worker thread running
 * DoExcelImport. The worker shows the dialog through BeginInvoke, reads the worksheet through
 * Excel interop and turns each row between the header and totals rows into a CashlessImport. It
 * then hands the rows and the still-open Excel objects to OnImportFinished on the UI thread, which
 * saves them, reloads and closes Excel. The bound list model, progressDlg and the importing flag
 * are shared between these steps, and a load must run before Apply does anything.
 */
using Infragistics.Win.UltraWinGrid;

using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Imports;
using Cytatra.VendSys.WebServiceProxy;

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Linq;


using Microsoft.Office.Interop.Excel;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Event handlers and the designer code live in this one class; every service call goes through
    /// ClientProxy.Instance, and the grid is bound directly to model.
    /// </summary>
    public class CashlessImportForm : BaseBlankForm
    {
        /// <summary>
        /// Null until the first load. The Select All, Select None and Remove handlers change it in
        /// place, and each load replaces it.
        /// </summary>
        private System.ComponentModel.BindingList<CashlessImport> model;
        /// <summary>
        /// A new dialog is built for each import on the UI thread and is shown modally later by the
        /// worker. CloseProgressDialog disposes it and sets this field to null.
        /// </summary>
        private CashlessImportProgressDialog progressDlg;

        /// <summary>
        /// Written from both the worker and UI threads without locking; the cancel handler clears
        /// it to stop the read loop.
        /// </summary>
        private bool importing;

        public CashlessImportForm()
        {
            InitializeComponent();
        }

        #region CashlessImportForm_Load

        /// <summary>
        /// Wired to Load in InitializeComponent but empty; the default date range is set in the
        /// Shown handler instead.
        /// </summary>
        private void CashlessImportForm_Load(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region CashlessImportForm_Shown

        /// <summary>
        /// Sets the default range to the last seven days through today. Example: a form shown on
        /// the 15th gets the 8th through the 15th. Nothing is loaded until the user presses Load.
        /// </summary>
        private void CashlessImportForm_Shown(object sender, EventArgs e)
        {
            dtpDateRange.FromDate = DateTime.Today.AddDays(-7);
            dtpDateRange.FromDate = DateTime.Today.AddDays(-7);
            dtpDateRange.ToDate = DateTime.Today;
        }

        #endregion

        #region btnLoad_Click

        /// <summary>
        /// Hands the load, the form's cursor and an error message resource to ClientProxy.TryCatch
        /// instead of catching here.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadCashlessImport, Cursor, Resources.Strings.ErrorLoadingCashlessImport);
        }

        #endregion

        #region LoadCashlessImport

        /// <summary>
        /// Queries the service with the current date range and the unapplied-only flag, rebinds the
        /// grid, and enables Apply and Export, which start disabled in the designer. It is called
        /// by the Load button, after a successful import and after applying.
        /// </summary>
        private void LoadCashlessImport()
        {
            // Lets pending paint messages run before the blocking service call.
            System.Windows.Forms.Application.DoEvents();

            // query db
            List<CashlessImport> imports = ClientProxy.Instance.GetCashlessImports(dtpDateRange.FromDate, dtpDateRange.ToDate, chkUnAppliedOnly.Checked);
            // Replaces the bound list on every load, so checkbox states set by the user are lost.
            model = new BindingList<CashlessImport>(imports);

            // bind to grid
            grid.DataSource = model;

            // set ui state
            btnApply.Enabled = true;
            btnExport.Enabled = true;
        }
        
        #endregion

        
        #region btnImport_Click

        /// <summary>
        /// Runs on the UI thread: it picks a file, builds the progress dialog and starts the
        /// worker. The dialog is not shown here; the worker queues that through BeginInvoke.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // select file
            OpenFileDialog fileDlg = new OpenFileDialog();
            fileDlg.DefaultExt = "*.xlsx";
            fileDlg.Title = "Select USAT Payment Summary Excel file";
            fileDlg.Multiselect = false;
            // No Filter is set, so the dialog lists files of every type and the "xls" test below
            // is the only check on the choice.
            fileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (fileDlg.ShowDialog(this) == DialogResult.OK)
            {
                // Only checks that "xls" appears anywhere in the path, for example in a folder
                // name.
                if (fileDlg.FileName.Contains("xls") == false)
                {
                    MessageBox.Show(this, Resources.Strings.SelectValidExcelFile, Resources.Strings.InvalidFile, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The progress dialog exists before the import's thread reports to it.
                progressDlg = new CashlessImportProgressDialog();
                // Cancel on the dialog clears the importing flag, which the read loop tests before
                // building each row.
                progressDlg.Canceled += new System.Action(progressDlg_Canceled);

                // threadstart
                Thread t = new Thread(new ParameterizedThreadStart(DoExcelImport));
                // The thread is not marked as background, so a read that is still running keeps
                // going after the form closes.
                t.Start(fileDlg.FileName);
            }
        }
        #endregion

        #region DoExcelImport

        /// <summary>
        /// Clearing the flag makes the read loop return at its next row. The rows read so far are
        /// dropped, because the return skips the hand-over, and the finally block then closes
        /// Excel.
        /// </summary>
        void progressDlg_Canceled()
        {
            importing = false;
        }

        /// <summary>
        /// Runs on the worker thread. It reads the first worksheet, finds the header and totals
        /// rows, converts each row between them into a CashlessImport, and passes the list and the
        /// open Excel objects to OnImportFinished on the UI thread. Errors go through the catch.
        /// The finally block queues the dialog close and, when nothing was handed over, closes
        /// Excel itself.
        /// </summary>
        private void DoExcelImport(Object parameter)
        {
            // The parameter is the file name passed to Thread.Start.
            string fileName = parameter.ToString();

            // show progress dlg
            BeginInvoke((System.Action)ShowProgressDialog);

            // Set after the dialog show is queued. The cancel handler clears it, and the finally
            // block clears it again on every exit.
            importing = true;

            Microsoft.Office.Interop.Excel.Application xlApp = null;
            Workbook xlWorkbook = null;
            Worksheet xlWorkSheet = null;
            // Set inside the UI callback just before OnImportFinished takes ownership of the Excel
            // objects. The finally block reads it to decide whether it must close them itself.
            bool handedOver = false;

            try
            {
                List<CashlessImport> cashlessImports = new List<CashlessImport>();

                // open file
                xlApp = new ApplicationClass();
                // Every optional Open argument is Type.Missing, so Excel uses its defaults and
                // only the file name is given.
                xlWorkbook = xlApp.Workbooks.Open(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // Excel collections are indexed from 1, so this is the first worksheet in the
                // workbook.
                xlWorkSheet = (Worksheet)xlWorkbook.Worksheets.get_Item(1);

                // get range
                Range range = xlWorkSheet.UsedRange;

                // find device header
                bool foundHeader = false;
                // Stays 0 when no row after the header contains "Totals". The read loop then adds
                // nothing, and the import reports zero rows found.
                int endRow = 0;
                int startRow = 0;
                // The scan runs from row 1 through the last used row. The first cell in column 1
                // containing "Device" marks the header; after that, the first cell containing
                // "Totals" marks the end row.
                for (int r = 1; r <= range.Rows.Count; r++)
                {
                    if (!foundHeader)
                    {
                        Range cell = (range.Cells[r, 1] as Range);

                        if (cell.get_Value(Type.Missing) != null)
                        {
                            string value = cell.get_Value(Type.Missing).ToString();

                            // string.Contains is case-sensitive, so the header cell must contain
                            // "Device" with exactly that casing.
                            if (value.Contains("Device"))
                            {
                                startRow = r;
                                foundHeader = true;
                            }
                        }
                    }
                    else
                    {
                        // look for Totals end row
                        if (GetString(range, r, 1).Contains("Totals"))
                        {
                            endRow = r;
                            break;
                        }
                    }
                }

                // pass in range to excel import service
                if (foundHeader)
                {
                    // The maximum is the header-to-totals span inclusive, so the progress bar is
                    // sized to two more than the number of data rows. Example: header at 5 and
                    // totals at 12 gives a maximum of 8 for 6 data rows.
                    progressDlg.SetProgressMax(endRow - startRow + 1);

                    // start range is first row after header
                    for (int row = startRow + 1; row < endRow; row++)
                    {
                        // update prog dlg
                        progressDlg.UpdateProgress(String.Format(Resources.Strings.ReadingExcelFile, row - startRow), row - startRow);

                        // break on Total
                        string sR = GetString(range, row, 1);
                        if (sR.Contains("Totals"))
                            break;

                        // check cancelled
                        if (importing == false)
                            return;

                        // Columns 1 to 17 are read by position. Text goes through GetString, the
                        // transaction count through GetInt (0 when unreadable) and money through
                        // GetDecimal (null when unreadable). Both times come from column 16, which
                        // holds a "from - to" pair. A blank or unparseable column 16 throws and
                        // ends the whole import in the catch.
                        var device = new CashlessImport
                        {
                            DeviceNumber = GetString(range, row, 1),
                            Terminal = GetString(range, row, 2),
                            Location = GetString(range, row, 3),
                            AssetNumber = GetString(range, row, 4),
                            Transactions = GetInt(range, row, 5),
                            GrossRevenue = GetDecimal(range, row, 6),
                            FailedRevenue = GetDecimal(range, row, 7),
                            NetRevenue = GetDecimal(range, row, 8),
                            ProcessFees = GetDecimal(range, row, 9),
                            ServiceFees = GetDecimal(range, row, 10),
                            Refunds = GetDecimal(range, row, 11),
                            Adjustments = GetDecimal(range, row, 12),
                            NetAmount = GetDecimal(range, row, 13),
                            TwoTierPricing = GetDecimal(range, row, 14),
                            LoyaltyDiscount = GetDecimal(range, row, 15),
                            FromTime = GetDatePart(range, row, 16, 1),
                            ToTime = GetDatePart(range, row, 16, 2),
                            Schedule = GetString(range, row, 17)
                        };

                        cashlessImports.Add(device);
                    }
                }

                // The Excel objects are handed to the UI thread, which closes and releases them
                // after the save; they stay open until then.
                DoOnUIThread(new System.Action(() => { handedOver = true; OnImportFinished(cashlessImports, xlApp, xlWorkbook, xlWorkSheet, foundHeader); }));

            }
            catch (Exception ex)
            {
                // The error is shown while the progress dialog is still open, as a finished
                // import's messages are: a message box shown after the modal dialog was closed in
                // the same call leaves that dialog's loop running under Mono.
                DoOnUIThread(new System.Action(() => 
                {
                    // Wraps the error so the message shows the formatted file error, and keeps the
                    // original exception as the inner exception.
                    ErrorHandler.Display(new ApplicationException(String.Format(Resources.Strings.ErrorProcessingExcelFile, ex.Message), ex));
                    CloseProgressDialog();
                }));
            }
            finally
            {
                // This runs after the success or error callback has been queued.
                // CloseProgressDialog checks for null and disposed, so running it twice is
                // harmless. It can close the dialog before OnImportFinished uses progressDlg.
                DoOnUIThread(new System.Action(() => CloseProgressDialog()));
                // Cleared on every exit path (finish, cancel or error) after the dialog close has
                // been queued.
                importing = false;

                // A cancelled or failed read was not handed to OnImportFinished, so the file is
                // closed and Excel quit and released here.
                if (!handedOver && xlApp != null)
                {
                    // The workbook is null when Open itself failed. Close(false) closes without
                    // saving.
                    if (xlWorkbook != null)
                        xlWorkbook.Close(false, null, null);
                    xlApp.Quit();

                    // ReleaseObject catches its own errors, so a sheet that was never assigned is
                    // passed here without a null check.
                    ReleaseObject(xlWorkSheet);
                    ReleaseObject(xlWorkbook);
                    ReleaseObject(xlApp);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. ShowDialog blocks this callback until
        /// CloseProgressDialog closes the dialog, and the worker's other queued calls still run
        /// inside the dialog's message loop.
        /// </summary>
        private void ShowProgressDialog()
        {
            progressDlg.ShowDialog(this);
        }

        /// <summary>
        /// Closes and disposes the dialog and clears the field. The null and IsDisposed test lets
        /// several queued closes run in any order, with only the first one acting.
        /// </summary>
        private void CloseProgressDialog()
        {
            if (progressDlg != null && !progressDlg.IsDisposed)
            {
                progressDlg.Close();
                progressDlg.Dispose();
                progressDlg = null;
            }
        }

        /// <summary>
        /// Runs on the UI thread with the rows read and the open Excel objects. With no header it
        /// reports invalid data. Otherwise it shows the row count, saves through the service and,
        /// after a successful save with rows, sets the date range to the imported span and reloads.
        /// Excel is closed and released after either branch.
        /// </summary>
        private void OnImportFinished(List<CashlessImport> cashlessImports, Microsoft.Office.Interop.Excel.Application xlApp, Workbook xlWorkbook, Worksheet xlWorkSheet, bool foundHeader)
        {
            if (foundHeader == false)
            {
                MessageBox.Show(this, Resources.Strings.CouldNotFindDeviceHeader, Resources.Strings.InvalidData, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // The count is of rows read from the sheet, shown before anything is saved.
                MessageBox.Show(this, String.Format(Resources.Strings.FoundTransactions, cashlessImports.Count), Resources.Strings.Success, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // persist
                bool importSuccess = false;
                // progressDlg may already be null here, because the finally block in DoExcelImport
                // queues its close as well.
                ClientProxy.TryCatch(() =>
                {
                    // disable cancel button
                    progressDlg.DisableCancelButton();
                    progressDlg.UpdateStatus(Resources.Strings.ImportingTransactionsToDatabase);

                    // The whole list is sent in a single service call.
                    ClientProxy.Instance.SaveCashlessImports(cashlessImports);

                    MessageBox.Show(this, Resources.Strings.ImportSuccessful, Resources.Strings.Success, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    importSuccess = true;
                }, Cursor, Resources.Strings.ErrorImportingCashlessTransactions);

                // Count > 0 guards Min and Max, which throw on an empty sequence.
                if (importSuccess && cashlessImports.Count > 0)
                {
                    // update date filter
                    dtpDateRange.FromDate = cashlessImports.Min(c => c.FromTime);
                    // The range runs from the earliest FromTime to the latest ToTime. Example:
                    // rows for 8/1-8/8 and 8/8-8/15 give 8/1 through 8/15, so the reload shows the
                    // rows just imported.
                    dtpDateRange.ToDate = cashlessImports.Max(c => c.ToTime);

                    LoadCashlessImport();
                }
            }
        
            // close file
            xlWorkbook.Close(true, null, null);
            // Close(true) saves the workbook before Quit, while the cancel and error path in
            // DoExcelImport closes without saving.
            xlApp.Quit();

            // Release in reverse order of creation: sheet, then workbook, then application.
            ReleaseObject(xlWorkSheet);
            ReleaseObject(xlWorkbook);
            ReleaseObject(xlApp);
        }

        /// <summary>
        /// Gets the DateTime part out of a range formatted as 8/1/2012 - 8/8/2012
        /// </summary>
        /// <param name="range"></param>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <param name="timeIndex">1 - from 2 - to</param>
        /// <returns></returns>
        private DateTime GetDatePart(Range range, int row, int col, int timeIndex)
        {
            // Splits the cell text on '-', trims the chosen piece and parses it with the current
            // culture. Example: "8/1/2012 - 8/8/2012" with timeIndex 2 gives "8/8/2012", which
            // reads as 8 August under US settings. A null cell or a missing piece throws, and the
            // caller's catch ends the import.
            return DateTime.Parse(((Range)range[row, col]).get_Value(Type.Missing).ToString().Split('-')[timeIndex - 1].Trim());

        }

        #region GetString

        /// <summary>
        /// Returns an empty string for a blank cell, so callers can call Contains on the result
        /// without a null check.
        /// </summary>
        private string GetString(Range range, int row, int col)
        {
            // range[row, col] indexes from the range's top-left cell, the same way
            // range.Cells[row, col] does in the header scan.
            Object value = ((Range)range[row, col]).get_Value(Type.Missing);
            if (value == null)
                return string.Empty;

            return value.ToString();
        }

        #endregion

        #region GetDecimal

        /// <summary>
        /// Blank or non-numeric cells become null, not zero.
        /// </summary>
        private decimal? GetDecimal(Range range, int row, int col)
        {
            // A numeric cell is printed and read back with the same culture, so it round-trips.
            // Example: 12.5 gives 12.5, while text such as "N/A" or "$12.50" fails TryParse with
            // default number styles and gives null.
            Object value = ((Range)range[row, col]).get_Value(Type.Missing);
            if (value == null)
                return null;

            decimal d;
            if (Decimal.TryParse(value.ToString(), out d))
                return d;
            else
                return null;
        }

        #endregion

        #region GetInt

        /// <summary>
        /// Blank or non-integer cells become 0. A value Excel returns as a double, such as "12.0",
        /// does not parse and so also becomes 0.
        /// </summary>
        private int GetInt(Range range, int row, int col)
        {
            Object value = ((Range)range[row, col]).get_Value(Type.Missing);
            if (value == null)
                return 0;

            int i;
            if (Int32.TryParse(value.ToString(), out i))
               return i;
            else
                return 0;
        }

        #endregion

        #region ReleaseObject

        /// <summary>
        /// Assigning null to obj only clears the local parameter. The forced GC.Collect after every
        /// release runs even when the release fails.
        /// </summary>
        private void ReleaseObject(Object obj)
        {
            try
            {
                // ReleaseComObject lowers the runtime wrapper's reference count by one. The Excel
                // process may stay alive until every wrapper it handed out is released.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;

            }
            catch
            {
                obj = null;

            }
            finally
            {
                // Collects once per call, so releasing sheet, workbook and application runs three
                // collections.
                GC.Collect();
            }
        }
        #endregion

        #endregion

        #region btnApply_Click

        /// <summary>
        /// Skips the apply when no load has bound a list yet.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (model != null)
                ApplyCashlessImports();
        }

        #endregion

        #region ApplyCashlessImports

        /// <summary>
        /// Asks for confirmation when checked rows lack a matched asset. It then sends the checked
        /// rows that pass the filter, shows the per-row results in a modal form and reloads from
        /// the service. Any exception is shown through ErrorHandler and skips the reload.
        /// </summary>
        private void ApplyCashlessImports()
        {
            try
            {
                // Checked, unapplied rows with no matched asset are only counted here so the user
                // can confirm before continuing. They are never sent.
                CashlessImport[] missingAsset = model.Where(c => c.Checked && !c.IsApplied && String.IsNullOrEmpty(c.VendSysAsset)).ToArray();

                // The question defaults to No (Button2), so pressing Enter cancels the apply.
                if (missingAsset.Count() > 0)
                {
                    if (MessageBox.Show(this, String.Format(Resources.Strings.CashlessImportNoMatchingAsset, missingAsset.Count()), Resources.Strings.DataMissing, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }

                // Always false, so only rows that already have a RestockId pass the filter below.
                bool createRestocks = false;

                // apply only checked records
                List<CashlessImport> cashlessImports = model.Where(c => c.Checked && c.GrossRevenue > 0 && !c.IsApplied && !String.IsNullOrEmpty(c.VendSysAsset) && (c.RestockId.HasValue || createRestocks == true)).ToList();
                
                // tell svr to force update
                List<CashlessImportResult> results = ClientProxy.Instance.ApplyCashlessImports(cashlessImports);

                // display the results
                DisplayResults(results);

                // reload
                LoadCashlessImport();

            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
            }
        }

        #endregion

        #region DisplayResults

        /// <summary>
        /// Modal, so the caller's reload waits until the user closes the results form.
        /// </summary>
        private void DisplayResults(List<CashlessImportResult> results)
        {
            CashlessImportResultsForm form = new CashlessImportResultsForm(results);
            form.ShowDialog(this);
        }

        #endregion

        #region grid_InitializeLayout

        /// <summary>
        /// Runs when the grid gets its layout for a bound source, which happens after each load. It
        /// trims the grid to the listed columns, applies shared formatting, renames and reorders
        /// columns, and sizes them to the visible rows.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // Two header lines let the names containing "\n" below wrap onto a second line.
            band.ColHeaderLines = 2;

            // keep only columns we care about
            GridHelper.KeepNamedColumns(grid, new string[] { "Checked", "IsApplied", "VendSysAsset", "RestockId", "DateServiced", "DeviceNumber", "AssetNumber", "Transactions", "GrossRevenue", "FailedRevenue", "NetRevenue", "ProcessFees", "ServiceFees", "Refunds", "Adjustments", "NetAmount", "FromTime", "ToTime" });

            // format
            GridHelper.FormatGridColumns(grid);
            GridHelper.FormatGridAlignment(grid);

            // rename
            GridHelper.RenameColumn(band, "Checked", "Chk?");
            GridHelper.RenameColumn(band, "IsApplied", "Applied?");
            // The Applied column shows an image instead of a checkbox. grid_InitializeRow sets the
            // tick for applied rows.
            band.Columns["IsApplied"].Style = ColumnStyle.Image;
            GridHelper.RenameColumn(band, "VendSysAsset", "VendSys\nAsset #");
            GridHelper.RenameColumn(band, "RestockId", "Restock ID");
            GridHelper.RenameColumn(band, "DateServiced", "Date\nServiced");
            GridHelper.HideDateTimeDropdown(band, "DateServiced");
            GridHelper.HideDateTimeDropdown(band, "FromTime");
            GridHelper.HideDateTimeDropdown(band, "ToTime");
            GridHelper.RenameColumn(band, "DeviceNumber", "Device #");
            GridHelper.RenameColumn(band, "AssetNumber", "Asset #");
            GridHelper.RenameColumn(band, "GrossRevenue", "Gross\nRevenue");
            GridHelper.RenameColumn(band, "FailedRevenue", "Failed\nRevenue");
            GridHelper.RenameColumn(band, "NetRevenue", "Net\nRevenue");
            GridHelper.RenameColumn(band, "ProcessFees", "Process\nFees");
            GridHelper.RenameColumn(band, "ServiceFees", "Service\nFees");
            GridHelper.RenameColumn(band, "NetAmount", "Net\nAmount");
            GridHelper.RenameColumn(band, "FromTime", "From");
            GridHelper.RenameColumn(band, "ToTime", "To");
            GridHelper.FormatColumn(band, "FromTime", International.ShortDateNoYearFormat);
            GridHelper.FormatColumn(band, "ToTime", International.ShortDateNoYearFormat);

            // order
            band.Columns["IsApplied"].Header.VisiblePosition = 1;
            // Positions 1 to 4 group the applied state, restock, service date and matched asset at
            // the left of the grid.
            band.Columns["RestockId"].Header.VisiblePosition = 2;
            band.Columns["DateServiced"].Header.VisiblePosition = 3;
            band.Columns["VendSysAsset"].Header.VisiblePosition = 4;

            // width
            GridHelper.SetColumnFixedWidths(band);

            // size
            GridHelper.AutoSizeGrid(grid, PerformAutoSizeType.VisibleRows);
        }

        #endregion

        #region grid_InitializeRow

        /// <summary>
        /// Runs for each row as it is created or refreshed. It ticks applied rows, bolds NetAmount
        /// and tints rows without a RestockId red; these are the same rows that the Apply filter
        /// skips.
        /// </summary>
        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var cashlessImport = (CashlessImport)e.Row.ListObject;

            if (cashlessImport.IsApplied)
                e.Row.Cells["IsApplied"].Appearance.ImageBackground = Properties.Resources.tick_16;

            // bold net amount
            e.Row.Cells["NetAmount"].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;

            // red if no restock available
            if (cashlessImport.RestockId.HasValue == false)
            {
                // A red background at AlphaLevel 30, with the foreground, border and theme layers
                // transparent, gives a light red tint and leaves the text readable.
                e.Row.Appearance.BackColor = System.Drawing.Color.Red;
                e.Row.Appearance.BackColorAlpha = Infragistics.Win.Alpha.Opaque;
                e.Row.Appearance.AlphaLevel = 30;
                e.Row.Appearance.ForegroundAlpha = Infragistics.Win.Alpha.Transparent;
                e.Row.Appearance.BorderAlpha = Infragistics.Win.Alpha.Transparent;
                e.Row.Appearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            }
        }

        #endregion

        #region grid_BeforeEnterEditMode

        /// <summary>
        /// Wired to BeforeEnterEditMode but leaves e.Cancel untouched, so editing is limited only
        /// by grid_BeforeCellActivate.
        /// </summary>
        private void grid_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #endregion

        #region btnRemoveRecord_Click

        /// <summary>
        /// Deletes the record on the service first and removes it from the bound list only if that
        /// call returns. A failed delete therefore leaves the grid unchanged.
        /// </summary>
        private void btnRemoveRecord_Click(object sender, EventArgs e)
        {
            // IsDataRow excludes group-by rows and other non-data rows, which have no record to
            // delete.
            if (grid.ActiveRow != null && grid.ActiveRow.IsDataRow)
            {
                CashlessImport import = grid.ActiveRow.ListObject as CashlessImport;

                if (import == null)
                    return;

                try
                {
                    // remove
                    ClientProxy.Instance.DeleteCashlessImport(import);

                    // update grid
                    model.Remove(import);
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                }
            }
        }

        #endregion

        #region lnkSelectAll_LinkClicked

        /// <summary>
        /// grid.DataSource and model are set together by a load, so model is not null inside the
        /// check. Refresh repaints the grid so the changed Checked values show.
        /// </summary>
        private void lnkSelectAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (grid.DataSource != null)
            {
                foreach (var c in model)
                {
                    c.Checked = true;
                }

                grid.Refresh();
            }
        }

        #endregion

        #region lnkSelectNone_LinkClicked

        /// <summary>
        /// Same as Select All, except that it clears every Checked flag.
        /// </summary>
        private void lnkSelectNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (grid.DataSource != null)
            {
                foreach (var c in model)
                {
                    c.Checked = false;
                }

                grid.Refresh();
            }
        }

        #endregion

        #region grid_BeforeCellActivate

        private void grid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only the checkbox column can be activated, so every other column is read-only in
            // practice even though the grid allows updates.
            if (e.Cell.Column.Key != "Checked")
                e.Cancel = true;
        }

        #endregion

        #region grid_AfterRowActivate

        private void grid_AfterRowActivate(object sender, EventArgs e)
        {
            // Stays enabled once a row is active, even after that row's record is removed.
            btnRemoveRecord.Enabled = (grid.ActiveRow != null);
        }

        #endregion

        #region btnExport_Click

        /// <summary>
        /// Export starts disabled and is enabled only by a load, so the grid has a data source when
        /// this runs.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            ExcelHelper.ExportGrid(grid, this.Text, true);
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. A top panel holds the date range, the unapplied-only checkbox
        /// (checked by default) and the buttons. Apply, Export and Remove start disabled until a
        /// load or a row activation. A fill panel holds the grid, and all grid and form events are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashlessImportForm));
            this.topPanel = new Infragistics.Win.Misc.UltraPanel();
            this.btnExport = new Infragistics.Win.Misc.UltraButton();
            this.lnkSelectNone = new System.Windows.Forms.LinkLabel();
            this.lnkSelectAll = new System.Windows.Forms.LinkLabel();
            this.lblSelect = new Infragistics.Win.Misc.UltraLabel();
            this.btnRemoveRecord = new Infragistics.Win.Misc.UltraButton();
            this.btnApply = new Infragistics.Win.Misc.UltraButton();
            this.btnImport = new Infragistics.Win.Misc.UltraButton();
            this.btnLoad = new Infragistics.Win.Misc.UltraButton();
            this.chkUnAppliedOnly = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dtpDateRange = new Cytatra.VendSys.UserControls.DateRangeEditor();
            this.fillPanel = new Infragistics.Win.Misc.UltraPanel();
            this.grid = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.topPanel.ClientArea.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnAppliedOnly)).BeginInit();
            this.fillPanel.ClientArea.SuspendLayout();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            // 
            // topPanel.ClientArea
            // 
            this.topPanel.ClientArea.Controls.Add(this.btnExport);
            this.topPanel.ClientArea.Controls.Add(this.lnkSelectNone);
            this.topPanel.ClientArea.Controls.Add(this.lnkSelectAll);
            this.topPanel.ClientArea.Controls.Add(this.lblSelect);
            this.topPanel.ClientArea.Controls.Add(this.btnRemoveRecord);
            this.topPanel.ClientArea.Controls.Add(this.btnApply);
            this.topPanel.ClientArea.Controls.Add(this.btnImport);
            this.topPanel.ClientArea.Controls.Add(this.btnLoad);
            this.topPanel.ClientArea.Controls.Add(this.chkUnAppliedOnly);
            this.topPanel.ClientArea.Controls.Add(this.dtpDateRange);
            this.topPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(884, 93);
            this.topPanel.TabIndex = 0;
            // 
            // btnExport
            // 
            appearance1.Image = Properties.Resources.excel16;
            this.btnExport.Appearance = appearance1;
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(559, 38);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(139, 26);
            this.btnExport.TabIndex = 18;
            this.btnExport.Text = "Export to Excel ...";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lnkSelectNone
            // 
            this.lnkSelectNone.AutoSize = true;
            this.lnkSelectNone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lnkSelectNone.Location = new System.Drawing.Point(70, 75);
            this.lnkSelectNone.Name = "lnkSelectNone";
            this.lnkSelectNone.Size = new System.Drawing.Size(33, 13);
            this.lnkSelectNone.TabIndex = 17;
            this.lnkSelectNone.TabStop = true;
            this.lnkSelectNone.Text = "None";
            this.lnkSelectNone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelectNone_LinkClicked);
            // 
            // lnkSelectAll
            // 
            this.lnkSelectAll.AutoSize = true;
            this.lnkSelectAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lnkSelectAll.Location = new System.Drawing.Point(46, 75);
            this.lnkSelectAll.Name = "lnkSelectAll";
            this.lnkSelectAll.Size = new System.Drawing.Size(18, 13);
            this.lnkSelectAll.TabIndex = 16;
            this.lnkSelectAll.TabStop = true;
            this.lnkSelectAll.Text = "All";
            this.lnkSelectAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSelectAll_LinkClicked);
            // 
            // lblSelect
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lblSelect.Appearance = appearance2;
            this.lblSelect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSelect.Location = new System.Drawing.Point(3, 72);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(40, 20);
            this.lblSelect.TabIndex = 15;
            this.lblSelect.Text = "Select:";
            // 
            // btnRemoveRecord
            // 
            appearance3.Image = Properties.Resources.RedCross;
            this.btnRemoveRecord.Appearance = appearance3;
            this.btnRemoveRecord.Enabled = false;
            this.btnRemoveRecord.Location = new System.Drawing.Point(721, 38);
            this.btnRemoveRecord.Name = "btnRemoveRecord";
            this.btnRemoveRecord.Size = new System.Drawing.Size(139, 26);
            this.btnRemoveRecord.TabIndex = 4;
            this.btnRemoveRecord.Text = "Remove record";
            this.btnRemoveRecord.Click += new System.EventHandler(this.btnRemoveRecord_Click);
            // 
            // btnApply
            // 
            appearance4.Image = Properties.Resources.tick_16;
            this.btnApply.Appearance = appearance4;
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(721, 12);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(139, 26);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply Transactions";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnImport
            // 
            appearance5.Image = Properties.Resources.excel16;
            this.btnImport.Appearance = appearance5;
            this.btnImport.Location = new System.Drawing.Point(559, 12);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(139, 26);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "Import from Excel ...";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(375, 38);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(75, 26);
            this.btnLoad.TabIndex = 2;
            this.btnLoad.Text = "Load";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // chkUnAppliedOnly
            // 
            this.chkUnAppliedOnly.Checked = true;
            this.chkUnAppliedOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUnAppliedOnly.Location = new System.Drawing.Point(375, 12);
            this.chkUnAppliedOnly.Name = "chkUnAppliedOnly";
            this.chkUnAppliedOnly.Size = new System.Drawing.Size(178, 20);
            this.chkUnAppliedOnly.TabIndex = 1;
            this.chkUnAppliedOnly.Text = "Unapplied transactions only";
            // 
            // dtpDateRange
            // 
            this.dtpDateRange.FromDateVisibility = true;
            this.dtpDateRange.Location = new System.Drawing.Point(12, 12);
            this.dtpDateRange.Name = "dtpDateRange";
            this.dtpDateRange.PeriodId = null;
            this.dtpDateRange.Size = new System.Drawing.Size(330, 48);
            this.dtpDateRange.SuppressEvents = false;
            this.dtpDateRange.TabIndex = 0;
            // 
            // fillPanel
            // 
            // 
            // fillPanel.ClientArea
            // 
            this.fillPanel.ClientArea.Controls.Add(this.grid);
            this.fillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fillPanel.Location = new System.Drawing.Point(0, 93);
            this.fillPanel.Name = "fillPanel";
            this.fillPanel.Size = new System.Drawing.Size(884, 418);
            this.fillPanel.TabIndex = 1;
            // 
            // grid
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grid.DisplayLayout.Appearance = appearance6;
            this.grid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.GroupByBox.Appearance = appearance7;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance8;
            this.grid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grid.DisplayLayout.GroupByBox.PromptAppearance = appearance9;
            this.grid.DisplayLayout.MaxColScrollRegions = 1;
            this.grid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grid.DisplayLayout.Override.ActiveCellAppearance = appearance10;
            this.grid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grid.DisplayLayout.Override.CellAppearance = appearance12;
            this.grid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grid.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.grid.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.grid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.grid.DisplayLayout.Override.RowAppearance = appearance15;
            this.grid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.grid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(884, 418);
            this.grid.TabIndex = 0;
            this.grid.Text = "customListGrid1";
            this.grid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grid_InitializeLayout);
            this.grid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.grid_InitializeRow);
            this.grid.AfterRowActivate += new System.EventHandler(this.grid_AfterRowActivate);
            this.grid.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.grid_BeforeCellActivate);
            this.grid.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.grid_BeforeEnterEditMode);
            // 
            // CashlessImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(884, 511);
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.topPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashlessImportForm";
            this.Text = "Cashless Transactions Import";
            this.Load += new System.EventHandler(this.CashlessImportForm_Load);
            this.Shown += new System.EventHandler(this.CashlessImportForm_Shown);
            this.topPanel.ClientArea.ResumeLayout(false);
            this.topPanel.ClientArea.PerformLayout();
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUnAppliedOnly)).EndInit();
            this.fillPanel.ClientArea.ResumeLayout(false);
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel topPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUnAppliedOnly;
        private Cytatra.VendSys.UserControls.DateRangeEditor dtpDateRange;
        private Infragistics.Win.Misc.UltraButton btnApply;
        private Infragistics.Win.Misc.UltraButton btnImport;
        private Infragistics.Win.Misc.UltraButton btnLoad;
        private Infragistics.Win.Misc.UltraPanel fillPanel;
        private Cytatra.VendSys.UserControls.CustomListGrid grid;
        private Infragistics.Win.Misc.UltraButton btnRemoveRecord;
        private System.Windows.Forms.LinkLabel lnkSelectNone;
        private System.Windows.Forms.LinkLabel lnkSelectAll;
        private Infragistics.Win.Misc.UltraLabel lblSelect;
        private Infragistics.Win.Misc.UltraButton btnExport;

        #endregion
    }
}
