// Stand-in for Microsoft.Office.Interop.Excel: reads the first worksheet of an .xlsx package
// (shared strings, inline strings and numbers) into the stand-in's cells.
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Excel
{
    internal static class OpenXml
    {
        private static readonly XNamespace Main = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";

        public static void ReadFirstSheet(byte[] package, Worksheet sheet)
        {
            using (var zip = new ZipArchive(new MemoryStream(package), ZipArchiveMode.Read))
            {
                ZipArchiveEntry stringsEntry = zip.GetEntry("xl/sharedStrings.xml");
                string[] shared = stringsEntry == null ? new string[0]
                    : Load(stringsEntry).Root.Elements(Main + "si").Select(si => string.Concat(si.Descendants(Main + "t").Select(t => t.Value))).ToArray();
                // Only one sheet is read, picked by part name rather than by the workbook's sheet
                // order, whereas Excel loads every sheet.
                ZipArchiveEntry sheetEntry = zip.GetEntry("xl/worksheets/sheet1.xml")
                    ?? zip.Entries.Where(e => e.FullName.StartsWith("xl/worksheets/") && e.FullName.EndsWith(".xml")).OrderBy(e => e.FullName).First();
                foreach (XElement c in Load(sheetEntry).Descendants(Main + "c"))
                {
                    Match m = Regex.Match((string)c.Attribute("r") ?? "", @"^([A-Z]+)(\d+)$");
                    if (!m.Success) continue;
                    int col = m.Groups[1].Value.Aggregate(0, (n, ch) => n * 26 + ch - 'A' + 1);
                    int row = int.Parse(m.Groups[2].Value);
                    string type = (string)c.Attribute("t");
                    string v = (string)c.Element(Main + "v");
                    object value;
                    // Boolean and error cells keep their raw text here, whereas Excel gives a bool
                    // or an error code.
                    if (type == "s") value = shared[int.Parse(v)];
                    else if (type == "inlineStr") value = string.Concat(c.Descendants(Main + "t").Select(t => t.Value));
                    else if (type == "str" || type == "b" || type == "e" || v == null) value = v;
                    else value = double.Parse(v, CultureInfo.InvariantCulture);
                    sheet.SetCell(row, col, value);
                }
            }
        }

        private static XDocument Load(ZipArchiveEntry entry)
        {
            using (Stream s = entry.Open())
                return XDocument.Load(s);
        }
    }
}
