// Stand-in for the Infragistics Excel document library (Infragistics.Documents.Excel): a workbook of worksheets
// of cells, saved as an Excel XML spreadsheet.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace Infragistics.Documents.Excel
{
    public enum WorkbookFormat { Excel97To2003, Excel2007 }

    public partial class Workbook
    {
        public Workbook() { Worksheets = new WorksheetCollection(this); }
        public Workbook(WorkbookFormat format) : this() { CurrentFormat = format; }
        public WorkbookFormat CurrentFormat { get; set; }
        public WorksheetCollection Worksheets { get; }

        public void Save(string fileName)
        {
            using (var s = File.Create(fileName)) Save(s);
        }

        /// <summary>Writes the workbook as an XML spreadsheet (one table per worksheet).</summary>
        public void Save(Stream stream)
        {
            // Writes an XML Spreadsheet 2003 document whatever CurrentFormat holds, whereas the
            // library writes a binary .xls workbook for Excel97To2003 and an .xlsx package for
            // Excel2007.
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("Workbook", ss);
                w.WriteAttributeString("xmlns", "ss", null, ss);
                foreach (var sheet in Worksheets)
                {
                    w.WriteStartElement("Worksheet", ss);
                    w.WriteAttributeString("Name", ss, sheet.Name);
                    w.WriteStartElement("Table", ss);
                    int last = sheet.Rows.MaxIndex;
                    for (int r = 0; r <= last; r++)
                    {
                        w.WriteStartElement("Row", ss);
                        var row = sheet.Rows.Get(r);
                        int lastCell = row == null ? -1 : row.Cells.MaxIndex;
                        for (int c = 0; c <= lastCell; c++)
                        {
                            w.WriteStartElement("Cell", ss);
                            object v = row.Cells.Get(c)?.Value;
                            if (v != null)
                            {
                                bool number = v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong || v is float || v is double || v is decimal;
                                w.WriteStartElement("Data", ss);
                                if (number) { w.WriteAttributeString("Type", ss, "Number"); w.WriteString(Convert.ToString(v, CultureInfo.InvariantCulture)); }
                                else if (v is DateTime d) { w.WriteAttributeString("Type", ss, "DateTime"); w.WriteString(d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)); }
                                else if (v is bool b) { w.WriteAttributeString("Type", ss, "Boolean"); w.WriteString(b ? "1" : "0"); }
                                else { w.WriteAttributeString("Type", ss, "String"); w.WriteString(Convert.ToString(v, CultureInfo.CurrentCulture)); }
                                w.WriteEndElement();
                            }
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }
    }

    public partial class WorksheetCollection : IEnumerable<Worksheet>
    {
        readonly List<Worksheet> items = new List<Worksheet>();
        readonly Workbook workbook;
        internal WorksheetCollection(Workbook workbook) { this.workbook = workbook; }
        public int Count => items.Count;
        public Worksheet this[int index] => items[index];
        public Worksheet this[string name] => items.FirstOrDefault(s => s.Name == name);
        public Worksheet Add(string name) { var s = new Worksheet(workbook, name); items.Add(s); return s; }
        public bool Exists(string name) => this[name] != null;
        public void Remove(Worksheet sheet) => items.Remove(sheet);
        public IEnumerator<Worksheet> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public partial class Worksheet
    {
        internal Worksheet(Workbook workbook, string name) { Workbook = workbook; Name = name; Rows = new WorksheetRowCollection(this); }
        public Workbook Workbook { get; }
        public string Name { get; set; }
        public WorksheetRowCollection Rows { get; }
        public WorksheetColumnCollection Columns { get; } = new WorksheetColumnCollection();
    }

    public partial class WorksheetRowCollection : IEnumerable<WorksheetRow>
    {
        readonly SortedDictionary<int, WorksheetRow> rows = new SortedDictionary<int, WorksheetRow>();
        readonly Worksheet sheet;
        internal WorksheetRowCollection(Worksheet sheet) { this.sheet = sheet; }
        public WorksheetRow this[int index] { get { if (!rows.TryGetValue(index, out var r)) rows[index] = r = new WorksheetRow(sheet, index); return r; } }
        internal WorksheetRow Get(int index) => rows.TryGetValue(index, out var r) ? r : null;
        internal int MaxIndex => rows.Count == 0 ? -1 : rows.Keys.Max();
        public IEnumerator<WorksheetRow> GetEnumerator() => rows.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class WorksheetRow
    {
        internal WorksheetRow(Worksheet sheet, int index) { Worksheet = sheet; Index = index; Cells = new WorksheetCellCollection(this); }
        public Worksheet Worksheet { get; }
        public int Index { get; }
        public WorksheetCellCollection Cells { get; }
        /// <summary>
        /// Height is only kept here and never written by Save in this stub, whereas the library
        /// stores row heights in the saved file.
        /// </summary>
        public int Height { get; set; }
        public object GetCellValue(int columnIndex) => Cells.Get(columnIndex)?.Value;
        public void SetCellValue(int columnIndex, object value) => Cells[columnIndex].Value = value;
    }

    public partial class WorksheetCellCollection : IEnumerable<WorksheetCell>
    {
        readonly SortedDictionary<int, WorksheetCell> cells = new SortedDictionary<int, WorksheetCell>();
        readonly WorksheetRow row;
        internal WorksheetCellCollection(WorksheetRow row) { this.row = row; }
        public WorksheetCell this[int index] { get { if (!cells.TryGetValue(index, out var c)) cells[index] = c = new WorksheetCell(row, index); return c; } }
        internal WorksheetCell Get(int index) => cells.TryGetValue(index, out var c) ? c : null;
        internal int MaxIndex => cells.Count == 0 ? -1 : cells.Keys.Max();
        public IEnumerator<WorksheetCell> GetEnumerator() => cells.Values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class WorksheetCell
    {
        internal WorksheetCell(WorksheetRow row, int columnIndex) { Row = row; ColumnIndex = columnIndex; }
        public WorksheetRow Row { get; }
        public int ColumnIndex { get; }
        public int RowIndex => Row.Index;
        public object Value { get; set; }
    }

    public partial class WorksheetColumnCollection
    {
        readonly Dictionary<int, WorksheetColumn> columns = new Dictionary<int, WorksheetColumn>();
        public WorksheetColumn this[int index] { get { if (!columns.TryGetValue(index, out var c)) columns[index] = c = new WorksheetColumn(index); return c; } }
    }

    public partial class WorksheetColumn
    {
        internal WorksheetColumn(int index) { Index = index; }
        public int Index { get; }
        /// <summary>
        /// Width and Hidden are only kept here and never written by Save in this stub, whereas the
        /// library stores column widths and hidden columns in the saved file.
        /// </summary>
        public int Width { get; set; }
        public bool Hidden { get; set; }
    }
}
