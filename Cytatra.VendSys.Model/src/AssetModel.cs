/*
 * Holds one asset's settings as a flat set of public auto-properties with no logic, validation or
 * defaults of its own. Unset strings stay null, numbers zero, flags false and non-nullable dates
 * DateTime.MinValue, while the int?, decimal? and DateTime? members can carry null to mean no
 * value. Settings in the properties whose names end in Xml are stored as plain text, not parsed or
 * checked here.
 */
using System;

namespace Cytatra.VendSys.Model
{
    public class AssetModel
    {
        /// <summary>
        /// Id is a plain int, so a new instance reads 0 until a caller assigns it.
        /// </summary>
        public int Id { get; set; }
        public string AssetNumber { get; set; }
        public string SerialNumber { get; set; }
        public int ModelId { get; set; }
        public bool Active { get; set; }
        public string CommsDeviceNumber { get; set; }
        public string DeviceType { get; set; }
        public int ScheduledConnectTime { get; set; }
        public bool AllowEmptyLaneSales { get; set; }
        public bool AllowSetupConnection { get; set; }
        public bool CreateInstall { get; set; }
        /// <summary>
        /// WarehouseId, AccountId and RouteId are each nullable and independent; nothing here
        /// requires any of them to be set.
        /// </summary>
        public int? WarehouseId { get; set; }
        public int? AccountId { get; set; }
        public int? RouteId { get; set; }
        public string Location { get; set; }
        public int? LocationId { get; set; }
        /// <summary>
        /// EffectiveDate is non-nullable, so when unassigned it reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime EffectiveDate { get; set; }
        public string MachineLanesXml { get; set; }
        public string ServiceParamsXml { get; set; }
        /// <summary>
        /// The RentalPayable and RentalReceivable groups each hold a rate, effective date, term id
        /// and threshold, the same four fields that RentalModel pairs with a RentalType.
        /// </summary>
        public decimal RentalPayableRate { get; set; }
        public DateTime RentalPayableEffectiveDate { get; set; }
        public string RentalPayableTermId { get; set; }   // Term Id 
        public decimal RentalPayableThreshold { get; set; }
        public decimal RentalReceivableRate { get; set; }
        public DateTime RentalReceivableEffectiveDate { get; set; }
        public string RentalReceivableTermId { get; set; }   // Term Id 
        public decimal RentalReceivableThreshold { get; set; }
        public string Notes { get; set; }
        public string Schedule { get; set; }
        public string CashReportingType { get; set; }
        public DateTime CashReportingTypeEffectiveDate { get; set; }
        public int? CashMeter { get; set; }
        public bool CreateOpeningServiceCard { get; set; }
        public int AssetOwnerId { get; set; }
        public decimal ChangerPar { get; set; }
        public bool HasUnitMeter { get; set; }
        public decimal UnitMeterValue { get; set; }
        public bool UsePrekitting { get; set; }
        public int PlanogramType { get; set; }
        /// <summary>
        /// ProposedRouteId and ProposedSchedule are separate from RouteId and Schedule, so a
        /// proposed value is held without overwriting the current one.
        /// </summary>
        public int? ProposedRouteId { get; set; }
        public string ProposedSchedule { get; set; }
        public string ConnectTimesXml { get; set; }
        public int CashVarianceTypeId { get; set; }       
        public string ThirdPartyAssetNumber { get; set; }
        public bool UsesResettableDEXMeters { get; set; }
        public bool ForceDEXMeterUpdate { get; set; }
        public bool SendFullDEXReport { get; set; }
        /// <summary>
        /// Changer, validator and cashless devices each get a serial number and model number string
        /// pair.
        /// </summary>
        public string ChangerSerialNumber { get; set; }
        public string ChangerModelNumber { get; set; }
        public string ValidatorSerialNumber { get; set; }
        public string ValidatorModelNumber { get; set; }
        public string CashlessSerialNumber { get; set; }
        public string CashlessModelNumber { get; set; }
        public bool AllowDeviceUpdatesFromDEX { get; set; }
        public int AssetStatusId { get; set; }
        public string LaneColumnsXml { get; set; }
        public int? PhysicalColumns { get; set; }
        public bool EnableSpaceToSales { get; set; }
        public string BillChangerScheduleXml { get; set; }
        /// <summary>
        /// PurchaseDate and PurchaseCost are nullable, unlike EffectiveDate, so an unset purchase
        /// value reads as null.
        /// </summary>
        public DateTime? PurchaseDate { get; set; }
        public decimal? PurchaseCost { get; set; }
        public decimal CouponValue { get; set; }
        public decimal TokenValue { get; set; }
        public bool InstallEffectiveNow { get; set; }
        /// <summary>
        /// RouteId2 and Schedule2, like CommsDeviceNumber2 and ForcedCountSchedule2 below, are
        /// second slots kept beside their unnumbered counterparts; nothing here links the two.
        /// </summary>
        public int? RouteId2 { get; set; }
        public string Schedule2 { get; set; }
        public bool IgnoreDexLaneMeters { get; set; }
        public int? MenuId { get; set; }
        public string AssetMenuXml { get; set; }
        public string AssetMenuScheduleXml { get; set; }
        public bool EnableDexSmartVending { get; set; }
        public string ManagementAssetNumber { get; set; }
        public bool ShowNextFillQty { get; set; }
        public bool InvoiceDriverFills { get; set; }
        public string DeviceVersion { get; set; }
        public DateTime CommsDeviceEffectiveDate { get; set; }
        public bool ExemptFromRestockEndCount { get; set; }
        public bool AutoGenerateAssetNumber { get; set; }
        public bool IsMicromarket { get; set; }
        public string LockNumber { get; set; }
        public int ScheduleTypeId { get; set; }
        public int? RestockPolicyId { get; set; }
        /// <summary>
        /// ScheduleIntervalDays and ScheduleIntervalBufferDays are nullable, while ScheduleTypeId
        /// is a required int.
        /// </summary>
        public int? ScheduleIntervalDays { get; set; }
        public int? ScheduleIntervalBufferDays { get; set; }
        public bool UseRemoteDexForMobileApp { get; set; }
        public DateTime? SubsidyVendEffectiveDate { get; set; }
        public bool STSGroupLanesByProductId { get; set; }
        public bool DropShipNoAutoReq { get; set; }
        public int? StockCountDays { get; set; }
        public bool ZeroCollectAtPeriodClose { get; set; }
        public decimal? TwoTierCashlessFee { get; set; }
        /// <summary>
        /// DexBillsInMultiplier is stored whatever OverrideDexBillsInMultiplier says; this class
        /// applies neither.
        /// </summary>
        public int DexCashConfigId { get; set; }
        public int DexBillsInMultiplier { get; set; }
        public bool OverrideDexBillsInMultiplier { get; set; }
        public bool ExemptFromPropertyTax { get; set; }
        public string CommsDeviceNumber2 { get; set; }
        public string ProductFormulasXml { get; set; }
        public bool IgnoreDexBillsDispensed { get; set; }
        public string ForcedCountSchedule { get; set; }
        public string ForcedCountSchedule2 { get; set; }
        public string Placement { get; set; }
        public string MachineLanePositionXml { get; set; }
    }
}
