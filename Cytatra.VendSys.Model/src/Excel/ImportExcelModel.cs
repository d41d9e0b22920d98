/*
 * Reads an Excel worksheet's used range into memory, with the first row as column names and each
 * later row as a list of cell strings. It then looks up a row's value for a destination column
 * through a column mapping. The constructor does all the reading, and GetMappedValue depends on
 * every row keeping the header's column order.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Linq;

namespace Cytatra.VendSys.Model.Excel
{
    public class ImportExcelModel
    {
        public string Filename { get; set; }
        public int RowCount => Rows.Count;
        public int ColumnCount => Header.ColumnCount;

        public ImportExcelRow Header { get; set; }
        public List<ImportExcelRow> Rows { get; set; }
        public List<string> ColumnNames => Header.Values;

        public ImportExcelModel(Worksheet sheet)
        {
            Header = new ImportExcelRow { Values = new List<string>() };
            Rows = new List<ImportExcelRow>();

            var usedRange = sheet.UsedRange;
            var rCnt = usedRange.Rows.Count;
            var cCnt = usedRange.Count;

            if (rCnt > 0)
            {
                // Header names are read left to right until the first cell with no value. cCnt is
                // then cut to the number of names read, so data rows take exactly that many
                // columns.
                for (var i = 1; i <= cCnt; i++)
                {
                    var cell = (Range)usedRange.Cells[1, i];
                    if (cell != null && cell.Value2 != null)
                        Header.Values.Add(cell.Value2.ToString().Replace('\n', ' '));
                    else
                    {
                        cCnt = i - 1;
                        break;
                    }
                }
            }

            for (var r = 2; r <= rCnt; r++)
            {
                var row = new ImportExcelRow(){ Values = new List<string>() };

                for (var i = 1; i <= cCnt; i++)
                {
                    var cell = (Range)usedRange.Cells[r, i];
                    // An empty cell becomes an empty string instead of being skipped, so each
                    // value's index matches its header's index.
                    if (cell != null && cell.Value2 != null)
                        row.Values.Add(cell.Value2.ToString());
                    else
                        row.Values.Add(string.Empty);
                }

                Rows.Add(row);
            }
        }

        public string GetMappedValue(ImportExcelRow importRow, string destColumn, MappedColumnsModel mappedColumns)
        {
            // Names are compared with spaces removed, so "Unit Cost" matches "UnitCost".
            // SingleOrDefault throws if two map entries match, and no match returns an empty
            // string.
            var mm = mappedColumns.Map
                .Where(mc => mc.DestColumn != null && (mc.DestColumn.Replace(" ", "") == destColumn.Replace(" ", "")))
                .SingleOrDefault();

            if (mm != null)
            {
                // A source column missing from the header gives -1 here, and the indexer then
                // throws.
                int idx = Header.Values.IndexOf(mm.SourceColumn);
                return importRow.Values[idx];
            }
            return string.Empty;
        }
    }

    public class ImportExcelRow
    {
        public List<string> Values { get; set; }
        public int ColumnCount => Values.Count;
    }
}
