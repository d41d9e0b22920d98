using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Infragistics.Documents.Excel;
using Microsoft.Reporting.WinForms;

namespace Cytatra.VendSys.Shared
{
    /// <summary>
    /// Work the client application does for its screens; one instance for the application.
    /// </summary>
    public class ClientApplicationProxy
    {
        private static readonly ClientApplicationProxy instance = new ClientApplicationProxy();

        public static ClientApplicationProxy Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Builds a workbook of the report's data: a worksheet per table of the data set given, or,
        /// when none is given, per data source of the local report; a header row of column names,
        /// then a row per record.
        /// </summary>
        public Workbook GetReportAsWorkbook(LocalReport report, DataSet data)
        {
            Workbook book = new Workbook();

            if (data != null)
            {
                foreach (DataTable table in data.Tables)
                {
                    AddWorksheet(book, table.TableName, table.DefaultView);
                }
            }
            else
            {
                foreach (ReportDataSource source in report.DataSources)
                {
                    object value = source.Value is DataTable ? ((DataTable)source.Value).DefaultView : source.Value;
                    AddWorksheet(book, source.Name, value as IEnumerable);
                }
            }

            return book;
        }

        private static void AddWorksheet(Workbook book, string name, IEnumerable rows)
        {
            Worksheet sheet = book.Worksheets.Add(name);
            if (rows == null) return;

            PropertyDescriptor[] columns = null;
            int r = 1;
            foreach (object row in rows)
            {
                if (columns == null)
                {
                    columns = TypeDescriptor.GetProperties(row).Cast<PropertyDescriptor>().ToArray();
                    for (int c = 0; c < columns.Length; c++)
                        sheet.Rows[0].Cells[c].Value = columns[c].Name;
                }

                for (int c = 0; c < columns.Length; c++)
                {
                    object value = columns[c].GetValue(row);
                    sheet.Rows[r].Cells[c].Value = value == System.DBNull.Value ? null : value;
                }
                r++;
            }
        }
    }
}
