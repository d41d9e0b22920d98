/*
 * Carries one asset's identity, its model and category ids, and flags for micro market, cash kiosk
 * and unit meter data.
 */
namespace Cytatra.VendSys.Model.API {
    public class ApiAssetModel {
        public int Id { get; set; }
        public string AssetNumber { get; set; }
        public string SerialNumber { get; set; }
        public int ModelId { get; set; }
        public bool Active { get; set; }
        public int AssetCategoryId { get; set; }
        public string ModelClass { get; set; }

        public bool IsMicroMarket { get; set; }

        /// <summary>
        /// This is nullable, so an unset cash kiosk flag stays distinct from false.
        /// </summary>
        public bool? IsCashKiosk { get; set; }
        public string CashVarianceType { get; set; }

        public bool HasUnitMeter { get; set; }
        public decimal UnitMeterValue { get; set; }
    }
}
