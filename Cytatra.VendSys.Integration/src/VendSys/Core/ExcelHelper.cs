using Cytatra.QuameZo.Core;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Cytatra.VendSys.Core
{
    /// <summary>
    /// Sends data to Excel: the data is shown in a grid that the caller lays out in its
    /// InitializeLayout handler, the grid is written to a workbook in the temporary folder and the
    /// workbook is opened.
    /// </summary>
    public static class ExcelHelper
    {
        public static string ExportToExcel(DataSet data, Form owner, InitializeLayoutEventHandler initializeLayout)
        {
            return Export(data, owner, initializeLayout, data.DataSetName);
        }

        public static string ExportToExcel(DataTable data, Form owner, InitializeLayoutEventHandler initializeLayout)
        {
            return Export(data, owner, initializeLayout, data.TableName);
        }

        public static string ExportToExcel(IEnumerable data, Form owner, InitializeLayoutEventHandler initializeLayout)
        {
            return Export(data, owner, initializeLayout, "Export");
        }

        /// <summary>
        /// Exports the items as a table of the given columns, each filled from the item's property
        /// of the column's name.
        /// </summary>
        public static string ExportToExcel(IEnumerable data, Form owner, InitializeLayoutEventHandler initializeLayout, Dictionary<string, Type> columnHeaders)
        {
            DataTable table = new DataTable("Export");
            foreach (KeyValuePair<string, Type> column in columnHeaders)
            {
                table.Columns.Add(column.Key, System.Nullable.GetUnderlyingType(column.Value) ?? column.Value);
            }

            foreach (object item in data)
            {
                DataRow row = table.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    row[column] = item.GetType().GetProperty(column.ColumnName)?.GetValue(item) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }

            return Export(table, owner, initializeLayout, table.TableName);
        }

        public static string ExportGrid(UltraGrid grid, string name)
        {
            return ExportGrid(grid, name, false);
        }

        public static string ExportGrid(UltraGrid grid, string name, bool resetBackgroundColor)
        {
            return ExportGrid(grid, name, new Dictionary<string, UltraGridColumn>(), resetBackgroundColor, false);
        }

        /// <summary>
        /// Writes the grid as shown to a workbook named after name and the time, and opens it unless
        /// quietMode is set. Returns the name of the workbook written.
        /// </summary>
        public static string ExportGrid(UltraGrid grid, string name, Dictionary<string, UltraGridColumn> imageColumns, bool resetBackgroundColor, bool quietMode)
        {
            string fileName = GetFileName(name);
            new CustomGridExcelExporter(grid, imageColumns) { ResetBackgroundColor = resetBackgroundColor }.Export(grid, fileName);
            if (!quietMode)
            {
                Open(fileName);
            }

            return fileName;
        }

        /// <summary>
        /// Returns the name of the workbook written. The workbook is named after the owner's
        /// title, or the data's name when the owner has none, and the time of the export.
        /// </summary>
        private static string Export(object data, Form owner, InitializeLayoutEventHandler initializeLayout, string dataName)
        {
            string fileName = GetFileName(string.IsNullOrEmpty(owner.Text) ? dataName : owner.Text);

            using (UltraGrid grid = new UltraGrid())
            {
                grid.InitializeLayout += initializeLayout;
                grid.DataSource = data;
                new UltraGridExcelExporter().Export(grid, fileName);
            }

            Open(fileName);
            return fileName;
        }

        /// <summary>
        /// A workbook in the temporary folder named after name (without the characters a file
        /// name cannot hold) and the time.
        /// </summary>
        private static string GetFileName(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }

            return Path.Combine(Path.GetTempPath(), string.Format("{0} {1:yyyyMMddHHmmss}.xml", name, DateTime.Now));
        }

        private static void Open(string fileName)
        {
            try
            {
                Process.Start(fileName);
            }
            catch (Win32Exception)
            {
                // No program opens workbooks here; the file stays in the temporary folder.
            }
        }
    }
}
