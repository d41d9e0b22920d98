// Stand-in for Microsoft.Office.Interop.Excel (the Excel host program): workbooks opened from .xlsx or
// plain text files and saved as tab-separated text, one sheet row per line; cells keep what is written into them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlMacintosh = 1, xlWindows = 2, xlMSDOS = 3 }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; private set; }
        public bool Visible { get; set; }

        /// <summary>Closes every workbook still open, without saving.</summary>
        public void Quit()
        {
            foreach (Workbook wb in Workbooks.ToList())
                wb.Close(false);
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks : IEnumerable<Workbook>
    {
        private readonly List<Workbook> list = new List<Workbook>();

        internal Workbooks(Application app)
        {
            Application = app;
        }

        public Application Application { get; private set; }
        public int Count { get { return list.Count; } }

        /// <summary>Opens an .xlsx file (its first sheet) or a tab- or comma-separated text file as a one-sheet workbook. The other arguments are accepted and unused.</summary>
        public Workbook Open(string Filename, params object[] options)
        {
            // The extra Open arguments, such as ReadOnly, Password or Format, are ignored here,
            // whereas Excel acts on them.
            var wb = new Workbook(this, Path.GetFullPath(Filename));
            Worksheet sheet = wb.Worksheets.Add();
            byte[] bytes = File.ReadAllBytes(Filename);
            // Binary workbooks with any zero byte throw NotSupportedException here, while Excel
            // opens .xls files.
            if (bytes.Length > 1 && bytes[0] == 'P' && bytes[1] == 'K')
                OpenXml.ReadFirstSheet(bytes, sheet);
            else if (Array.IndexOf(bytes, (byte)0) >= 0)
                throw new NotSupportedException("'" + Filename + "' is a binary workbook; this Excel stand-in opens .xlsx and tab- or comma-separated text files.");
            else
            {
                string[] lines = File.ReadAllLines(Filename);
                for (int r = 0; r < lines.Length; r++)
                {
                    // Text lines are split on every tab or comma with no quote handling, and
                    // numeric text stays a string, unlike Excel, which parses quoted fields and
                    // converts numbers.
                    string[] values = lines[r].Split(lines[r].Contains('\t') ? '\t' : ',');
                    for (int c = 0; c < values.Length; c++)
                        if (values[c].Length > 0)
                            sheet.SetCell(r + 1, c + 1, values[c]);
                }
            }
            wb.Saved = true;
            list.Add(wb);
            return wb;
        }

        public Workbook Add(object Template = null)
        {
            // The Template argument is ignored and the new workbook always gets one sheet, whereas
            // Excel uses a given template.
            var wb = new Workbook(this, null);
            wb.Worksheets.Add();
            list.Add(wb);
            return wb;
        }

        internal void Remove(Workbook wb) { list.Remove(wb); }

        public IEnumerator<Workbook> GetEnumerator() { return list.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Workbook
    {
        private readonly Workbooks owner;

        internal Workbook(Workbooks owner, string fullName)
        {
            this.owner = owner;
            FullName = fullName;
            Worksheets = new Sheets(this);
            Saved = true;
        }

        public string FullName { get; private set; }
        public Sheets Worksheets { get; private set; }
        public Sheets Sheets { get { return Worksheets; } }
        public bool Saved { get; set; }

        public void Save()
        {
            SaveAs(FullName);
        }

        /// <summary>Writes the first sheet as tab-separated text, one row per line.</summary>
        public void SaveAs(object Filename, params object[] options)
        {
            string file = Convert.ToString(Filename);
            // Only the first sheet is written, always as tab-separated text whatever the
            // extension, while Excel saves in the format asked for.
            var sheet = (Worksheet)Worksheets[1];
            var sb = new StringBuilder();
            Range used = sheet.UsedRange;
            for (int r = 1; r <= used.LastRow; r++)
            {
                var values = new List<string>();
                for (int c = 1; c <= used.LastColumn; c++)
                    values.Add(Convert.ToString(sheet.GetCell(r, c)));
                sb.AppendLine(string.Join("\t", values));
            }
            File.WriteAllText(file, sb.ToString());
            FullName = Path.GetFullPath(file);
            Saved = true;
        }

        /// <summary>Closes the workbook; with SaveChanges true, unsaved changes are written to the file name given or the workbook's own.</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            // With SaveChanges omitted, unsaved changes are dropped here, whereas Excel asks the
            // user when alerts are on.
            if (SaveChanges is bool && (bool)SaveChanges && !Saved)
                SaveAs(Filename as string ?? FullName);
            owner.Remove(this);
        }
    }

    public class Sheets : IEnumerable<Worksheet>
    {
        private readonly List<Worksheet> list = new List<Worksheet>();

        internal Sheets(Workbook wb) { Workbook = wb; }

        public Workbook Workbook { get; private set; }
        public int Count { get { return list.Count; } }

        /// <summary>One-based, as in Excel.</summary>
        [System.Runtime.CompilerServices.IndexerName("SheetItem")]
        public object this[object index] { get { return get_Item(index); } }

        public object get_Item(object index)
        {
            if (index is string)
                return list.First(s => s.Name == (string)index);
            return list[Convert.ToInt32(index) - 1];
        }

        public Worksheet Add()
        {
            var sheet = new Worksheet(this, "Sheet" + (list.Count + 1));
            list.Add(sheet);
            return sheet;
        }

        public IEnumerator<Worksheet> GetEnumerator() { return list.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class Worksheet
    {
        private readonly Dictionary<KeyValuePair<int, int>, object> cells = new Dictionary<KeyValuePair<int, int>, object>();
        private readonly Sheets owner;

        internal Worksheet(Sheets owner, string name)
        {
            this.owner = owner;
            Name = name;
        }

        public string Name { get; set; }

        /// <summary>The whole sheet, from A1.</summary>
        public Range Cells { get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); } }

        /// <summary>From A1 to the last row and column holding a value.</summary>
        public Range UsedRange
        {
            get
            {
                // The range always starts at A1 here, whereas Excel's UsedRange begins at the
                // first used cell.
                int rows = cells.Count == 0 ? 1 : cells.Keys.Max(k => k.Key);
                int cols = cells.Count == 0 ? 1 : cells.Keys.Max(k => k.Value);
                return new Range(this, 1, 1, rows, cols);
            }
        }

        internal object GetCell(int row, int col)
        {
            object value;
            return cells.TryGetValue(new KeyValuePair<int, int>(row, col), out value) ? value : null;
        }

        internal void SetCell(int row, int col, object value)
        {
            var key = new KeyValuePair<int, int>(row, col);
            if (value == null || (value is string && ((string)value).Length == 0))
                cells.Remove(key);
            else
                cells[key] = value;
            owner.Workbook.Saved = false;
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int row1, col1, row2, col2;
        private readonly bool rowsView, columnsView;

        internal Range(Worksheet sheet, int row1, int col1, int row2, int col2, bool rowsView = false, bool columnsView = false)
        {
            this.sheet = sheet;
            this.row1 = row1;
            this.col1 = col1;
            this.row2 = row2;
            this.col2 = col2;
            this.rowsView = rowsView;
            this.columnsView = columnsView;
        }

        internal int LastRow { get { return row2; } }
        internal int LastColumn { get { return col2; } }

        public Worksheet Worksheet { get { return sheet; } }
        public int Row { get { return row1; } }
        public int Column { get { return col1; } }
        public Range Cells { get { return new Range(sheet, row1, col1, row2, col2); } }
        public Range Rows { get { return new Range(sheet, row1, col1, row2, col2, rowsView: true); } }
        public Range Columns { get { return new Range(sheet, row1, col1, row2, col2, columnsView: true); } }

        /// <summary>Cells in the range; rows or columns for a Rows/Columns view.</summary>
        public int Count
        {
            get
            {
                long rows = (long)row2 - row1 + 1, cols = (long)col2 - col1 + 1;
                return (int)Math.Min(int.MaxValue, rowsView ? rows : columnsView ? cols : rows * cols);
            }
        }

        /// <summary>The cell at the one-based row and column, counted from the range's top-left corner.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = row1 + Convert.ToInt32(RowIndex) - 1, c = col1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, r, c, r, c);
            }
        }

        /// <summary>The top-left cell's value.</summary>
        public object Value2
        {
            // Only the top-left value is returned, even for a multi-cell range, where Excel
            // returns a two-dimensional array.
            get { return sheet.GetCell(row1, col1); }
            set
            {
                for (int r = row1; r <= row2; r++)
                    for (int c = col1; c <= col2; c++)
                        sheet.SetCell(r, c, value);
            }
        }

        public object get_Value(object RangeValueDataType = null) { return Value2; }
        public void set_Value(object RangeValueDataType, object value) { Value2 = value; }
        public object Value { get { return Value2; } set { Value2 = value; } }
        /// <summary>
        /// The value's plain ToString text is given here, not the formatted text Excel displays.
        /// </summary>
        public object Text { get { return Convert.ToString(Value2); } }
    }
}
