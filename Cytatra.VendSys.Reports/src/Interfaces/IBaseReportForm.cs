namespace Cytatra.VendSys.Reports.Interfaces
{
    /// <summary>
    /// What a report screen offers to the window that hosts it.
    /// </summary>
    public interface IBaseReportForm
    {
        /// <summary>
        /// Exports the report on screen to Excel.
        /// </summary>
        void ExportToExcel();
    }
}
