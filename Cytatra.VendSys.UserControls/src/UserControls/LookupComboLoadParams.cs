namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// The filter a lookup combo is loaded with through ILookupComboBox.LoadCombo; each combo reads
    /// the members that apply to its list.
    /// </summary>
    public class LookupComboLoadParams
    {
        public bool IncludeInactive { get; set; }
        public bool IncludeAll { get; set; }
        public bool IncludeNullRow { get; set; }
        public bool IncludeOpenPeriod { get; set; }
        public bool OcsOnly { get; set; }
        public bool FoodOnly { get; set; }
        public bool OnlyRemoteMonitored { get; set; }
        public int RegionId { get; set; }
        public int WarehouseId { get; set; }
        public int RouteId { get; set; }
        public int AccountId { get; set; }
        public int PeriodType { get; set; }
        public int ProductCategoryId { get; set; }
        public int ProductGroupId { get; set; }
    }
}
