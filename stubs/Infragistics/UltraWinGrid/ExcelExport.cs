// Stand-in for the Infragistics grid-to-Excel exporter (Infragistics.Win.UltraWinGrid.ExcelExport): writes a grid's
// shown columns and rows into a workbook.
using System;
using System.ComponentModel;
using System.Linq;
using Infragistics.Documents.Excel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public partial class ExcelExportInitializeRowEventArgs : EventArgs
    {
        public ExcelExportInitializeRowEventArgs(UltraGridRow row, Worksheet worksheet, int currentRowIndex) { Row = row; CurrentWorksheet = worksheet; CurrentRowIndex = currentRowIndex; }
        public UltraGridRow Row { get; }
        public Worksheet CurrentWorksheet { get; }
        public int CurrentRowIndex { get; set; }
        public bool SkipRow { get; set; }
        public bool TerminateExport { get; set; }
    }
    public delegate void ExcelExportInitializeRowEventHandler(object sender, ExcelExportInitializeRowEventArgs e);

    public partial class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container?.Add(this); }

        public event ExcelExportInitializeRowEventHandler InitializeRow;
        public event EventHandler ExportStarted;
        public event EventHandler ExportEnded;

        protected virtual void OnInitializeRow(ExcelExportInitializeRowEventArgs e) => InitializeRow?.Invoke(this, e);

        public Workbook Export(UltraGrid grid, string fileName)
        {
            var book = Export(grid, new Workbook());
            book.Save(fileName);
            return book;
        }
        public Workbook Export(UltraGrid grid) => Export(grid, new Workbook());
        public Workbook Export(UltraGrid grid, Workbook workbook)
        {
            var sheet = workbook.Worksheets.Count > 0 ? workbook.Worksheets[0] : workbook.Worksheets.Add("Sheet1");
            return Export(grid, sheet, 0, 0);
        }
        public Workbook Export(UltraGrid grid, Worksheet worksheet) => Export(grid, worksheet, 0, 0);

        /// <summary>Writes the header captions, then each shown row's cell values, from the given position; under each row
        /// its child rows, a band's header above them, one column further in per band level.</summary>
        public Workbook Export(UltraGrid grid, Worksheet worksheet, int startRow, int startColumn)
        {
            ExportStarted?.Invoke(this, EventArgs.Empty);
            var band = grid.DisplayLayout.Bands.Count > 0 ? grid.DisplayLayout.Bands[0] : null;
            if (band != null) ExportRows(band, grid.Rows, worksheet, startRow, startColumn);
            ExportEnded?.Invoke(this, EventArgs.Empty);
            return worksheet.Workbook;
        }

        /// <summary>Writes a band's header and rows (with their child rows) from row r; the next free row, or -1 when the
        /// export was ended.</summary>
        int ExportRows(UltraGridBand band, System.Collections.Generic.IEnumerable<UltraGridRow> rows, Worksheet worksheet, int r, int column)
        {
            var cols = band.OrderedColumns().Where(c => !c.Hidden).ToList();
            for (int c = 0; c < cols.Count; c++) worksheet.Rows[r].Cells[column + c].Value = cols[c].Header.Caption;
            r++;
            foreach (UltraGridRow row in rows)
            {
                if (row.HiddenResolved) continue;
                var e = new ExcelExportInitializeRowEventArgs(row, worksheet, r);
                OnInitializeRow(e);
                if (e.TerminateExport) return -1;
                if (e.SkipRow) continue;
                for (int c = 0; c < cols.Count; c++)
                {
                    object v = row.GetCellValue(cols[c]);
                    // Only the cell value is written here, or a value-list cell's text, with
                    // DBNull written as an empty cell; the Infragistics exporter also carries the
                    // cells' formatting and appearance into the workbook.
                    worksheet.Rows[r].Cells[column + c].Value = v is DBNull ? null : (cols[c].ValueList != null ? row.Cells[cols[c]].Text : v);
                }
                r++;
                foreach (var child in row.Children)
                {
                    if (child.Band.Hidden || child.Rows.Count == 0) continue;
                    r = ExportRows(child.Band, child.Rows, worksheet, r, column + 1);
                    if (r < 0) return -1;
                }
            }
            return r;
        }
    }
}
