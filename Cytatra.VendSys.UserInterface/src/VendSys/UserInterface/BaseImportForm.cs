/*
 * Base form for import screens, where each button only raises an event and a derived form supplies
 * the work by handling OnImportNow, OnValidate, OnSave, OnEditInExcel and OnImportFromExcel.
 * Validation is a handshake: the OnValidate handler sets IsValidated, and the base then enables
 * Import Now and reports the result. Excel import opens the chosen file read-only through Office
 * interop, turns its first worksheet into an ImportExcelModel and passes it on.
 * GetExcelColumnMapping then lets the user match those columns to ExcelImportColumnNames. Grid
 * rows are soft-deleted by BeforeGridRowsDeleted and hidden by GridInitializeRow, but neither is
 * attached here, so a derived form attaches both to its grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Excel;
using Cytatra.VendSys.Model.Imports;

namespace Cytatra.VendSys.UserInterface
{
    public partial class BaseImportForm : BaseBlankForm
    {
        #region Variable declarations

        /// <summary>
        /// Filled with the My Documents path on the first Excel import and not changed afterwards,
        /// so every file dialog opens there.
        /// </summary>
        private string initialImportDirectory;

        #endregion

        #region Properties

        /// <summary>
        /// Must be implemented by the form.
        /// </summary>
        protected virtual List<string> ExcelImportColumnNames { get; set; }

        /// <summary>
        /// Written by the OnValidate handler and read by ValidateImport right after it raises that
        /// event.
        /// </summary>
        protected bool IsValidated { get; set; }

        #endregion

        #region Constructor

        public BaseImportForm() => InitializeComponent();

        #endregion

        #region Form methods

        /// <summary>
        /// Each raise method checks for subscribers first, so a form that handles none of the
        /// events gets buttons that do nothing.
        /// </summary>
        protected void ImportNow()
        {
            if (null != OnImportNow)
            {
                OnImportNow();
            }
        }

        protected void Save()
        {
            if (null != OnSave)
            {
                OnSave();
            }
        }

        protected void ValidateImport()
        {
            if (null != OnValidate)
            {
                OnValidate();
                // Import Now follows the latest validation result. With no OnValidate handler this
                // whole block is skipped and the button state stays as it was.
                btnImportNow.Enabled = IsValidated;
                MessageBox.Show(this, $"Validation {(IsValidated ? "succeeded!" : "failed!")}", "Validation");
            }
        }

        protected void EditInExcel()
        {
            if (null != OnEditInExcel)
            {
                OnEditInExcel();
            }
        }

        protected void ImportFromExcel()
        {
            OpenFileDialog ofDialog = new OpenFileDialog
            {
                DefaultExt = "xls",
                Filter = "Excel files|*.xls;*.xlsx",
                Title = "Select Excel File",
                CheckFileExists = true
            };

            if (null == initialImportDirectory)
            {
                initialImportDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            }

            ofDialog.InitialDirectory = initialImportDirectory;

            if (DialogResult.OK == ofDialog.ShowDialog(this))
            {
                // ImportExcelWorksheet shows the error itself and returns null on failure, so the
                // event is raised only for a file that was read successfully.
                ImportExcelModel xImport = ImportExcelWorksheet(ofDialog.FileName);

                if (null != xImport && null != OnImportFromExcel)
                {
                    OnImportFromExcel(xImport);
                }
            }
        }

        protected void SetProgress(int maximum, int value)
        {
            // Value is reset to 0 before Maximum changes so that the old value is not left above a
            // smaller new maximum.
            if (pbImportProgress.Maximum != maximum)
            {
                pbImportProgress.Value = 0;
                pbImportProgress.Maximum = maximum;
            }

            if (pbImportProgress.Value != value)
            {
                // The value is clamped to the maximum, so SetProgress(10, 12) shows 10 of 10.
                pbImportProgress.Value = Math.Min(maximum, value);
            }

            // Pumps the message queue so the bar repaints while a long import runs on the UI
            // thread.
            Application.DoEvents();
        }

        #endregion

        #region Event Handlers

        private void btnImportNow_Click(object sender, EventArgs e)
        {
            ImportNow();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            ValidateImport();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnImportFromExcel_Click(object sender, EventArgs e)
        {
            ImportFromExcel();
        }

        private void btnEditInExcel_Click(object sender, EventArgs e)
        {
            EditInExcel();
        }

        #endregion

        #region Private Methods

        private ImportExcelModel ImportExcelWorksheet(string filename)
        {
            Microsoft.Office.Interop.Excel.ApplicationClass objExcel = null;
            Microsoft.Office.Interop.Excel.Workbook objWorkbook = null;
            Microsoft.Office.Interop.Excel.Worksheet objWorksheet = null;

            try
            {
                // DoEvents lets the wait cursor paint before the Excel instance starts up.
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                // Create new instance of Excel.
                objExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();

                // Open file
                objWorkbook = objExcel.Workbooks.Open(filename, 0, true, 5, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);

                // Get the worksheet
                objWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)objWorkbook.Worksheets[1];

                // The model is built from the live worksheet here, before the finally block closes
                // the workbook without saving and quits Excel.
                return new ImportExcelModel(objWorksheet);
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(new ApplicationException(
                    $"The Excel document could not be imported ({ex.Message})", ex));

                // Null tells ImportFromExcel not to raise OnImportFromExcel.
                return null;
            }
            finally
            {
                // Close and exit Excel
                objWorkbook?.Close(false);
                objExcel?.Quit();

                Cursor = Cursors.Default;
            }
        }

        protected MappedColumnsModel GetExcelColumnMapping(ImportExcelModel excelImport)
        {
            List<ColumnMapModel> map = new List<ColumnMapModel>();

            List<string> sourceColumns = excelImport.ColumnNames;
            // Derived forms must set ExcelImportColumnNames, because a null list throws in the
            // loop below whenever the sheet has columns.
            List<string> validColumns = ExcelImportColumnNames;

            foreach (string column in sourceColumns)
            {
                // Names are compared with spaces removed, so "Unit Price" maps to "UnitPrice". If
                // nothing matches, DestColumn stays null for the user to choose. If two valid
                // names are equal once spaces are removed, SingleOrDefault throws.
                string destColumn = validColumns.SingleOrDefault(d => d.Replace(" ", "") == column.Replace(" ", ""));
                map.Add(new ColumnMapModel { SourceColumn = column, DestColumn = destColumn });
            }

            using (MapColumnsDialog dialog = new MapColumnsDialog(new MappedColumnsModel { Map = map, ValidDestColumns = ExcelImportColumnNames }))
            {
                if (DialogResult.OK == dialog.ShowDialog(this))
                {
                    return dialog.MappedColumns;
                }
            }

            // Null means the user cancelled the mapping dialog.
            return null;
        }

        protected void BeforeGridRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // The grid's own delete prompt is turned off, and the rows stay in the data source
            // with their Deleted flag set.
            e.DisplayPromptMsg = false;

            foreach (UltraGridRow row in e.Rows)
            {
                ((BaseImportModel)row.ListObject).Deleted = true;
                // Firing InitializeRow again lets GridInitializeRow see the flag and hide the row.
                row.Refresh(RefreshRow.FireInitializeRow);
            }

            // Cancelling stops the grid from removing the rows, which turns the delete into a soft
            // delete.
            e.Cancel = true;
        }

        protected void GridInitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Only data rows carry a BaseImportModel list object, so other row types are skipped.
            if (e.Row.IsDataRow)
            {
                var row = (BaseImportModel)e.Row.ListObject;

                if (row.Deleted)
                {
                    e.Row.Hidden = true;
                }

                // Rows that have already been validated get a tick image on their row selector.
                if (row.Validated)
                {
                    e.Row.RowSelectorAppearance.Image = Properties.Resources.tick_16;
                }
            }
        }

        #endregion
    }
}
