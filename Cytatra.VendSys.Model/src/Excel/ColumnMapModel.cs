namespace Cytatra.VendSys.Model.Excel
{
    /// <summary>
    /// One sheet column and the import column it is mapped to (null when unmapped).
    /// </summary>
    public class ColumnMapModel
    {
        public string SourceColumn { get; set; }
        public string DestColumn { get; set; }
    }
}
