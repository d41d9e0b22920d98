using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Export of a report grid to an Excel workbook.
    /// </summary>
    public static class GridExportExtensions
    {
        /// <summary>
        /// Writes the grid's rows, as shown, to the workbook file, and opens it when asked to.
        /// </summary>
        public static void ExportForm(this UltraGrid grid, string fileName, Form owner, bool openFile)
        {
            new UltraGridExcelExporter().Export(grid, fileName);

            if (openFile)
            {
                try
                {
                    Process.Start(fileName);
                }
                catch (Win32Exception)
                {
                    // No program opens workbooks here; the file stays where it was saved.
                }
            }
        }
    }
}
