/*
 * Gathers what one restock forecast needs for an asset: the restock record fields, asset and
 * policy flags, routing times, and three child lists holding restock history, per-lane forecast
 * details and notes. The constructor fills the lists with empty collections, so a new instance can
 * be added to straight away, though the setters still accept null. HasData is a separate flag and
 * is not derived from the lists.
 */
namespace Cytatra.VendSys.Model {
    using System;
    using System.Collections.Generic;

    public class RestockForecastDetailModel {
        /// <summary>
        /// Each list is created here because the IList properties would otherwise start as null;
        /// code that later assigns null to them loses this guarantee.
        /// </summary>
        public RestockForecastDetailModel() {
            RestockHistory = new List<RestockHistoryModel>();
            ForecastDetails = new List<ForecastDetailModel>();
            Notes = new List<NoteModel>();
        }

        /// <summary>
        /// One past restock or collect for the asset; besides its dates, it carries bool flags such
        /// as LastCollect, LastRestock, StartSalePoint and EndSalePoint, and FCastId is also a
        /// bool.
        /// </summary>
        public class RestockHistoryModel {
            public int Id { get; set; }
            public string RestockType { get; set; }
            public DateTime ScheduleDate { get; set; }
            /// <summary>
            /// DateServiced is not nullable, unlike DatePrinted, DateEntered, DateDeleted and
            /// ConnectDate, so every history row carries a service date.
            /// </summary>
            public DateTime DateServiced { get; set; }
            public DateTime? DatePrinted { get; set; }
            public DateTime? DateEntered { get; set; }
            public DateTime? DateDeleted { get; set; }
            public DateTime? ConnectDate { get; set; }
            public bool HasDex { get; set; }
            public bool LastCollect { get; set; }
            public bool LastRestock { get; set; }
            public bool StartSalePoint { get; set; }
            public bool EndSalePoint { get; set; }
            public bool FCastId { get; set; }
            public bool IsMonitored { get; set; }
            public bool UsePrekitting { get; set; }
        }

        /// <summary>
        /// One lane's forecast row, keyed by LaneIndex and RestockId. Many counters come in pairs,
        /// one plain and one STS-prefixed, such as LastCollectMeter and STSLastCollectMeter; the
        /// STS-prefixed numeric members are all int?.
        /// </summary>
        public class ForecastDetailModel {
            public int LaneIndex { get; set; }
            public int RestockId { get; set; }
            public string Lane { get; set; }
            public string Product { get; set; }
            public int Order { get; set; }
            public string StsSelections { get; set; }
            public int? LastDexMeter { get; set; }
            public int? DexMeter { get; set; }
            /// <summary>
            /// Sales, Fills, Par and ServiceFills are non-nullable ints, so they read as zero when
            /// never set, while ServiceSales, UnenteredFills and the meter readings may be null.
            /// </summary>
            public int Sales { get; set; }
            public int? LastForecast { get; set; }
            /// <summary>
            /// ThisADS and ThisForecast are decimals, while LastForecast is an int?, so comparing
            /// this forecast with the last one mixes decimal and nullable int.
            /// </summary>
            public decimal ThisADS { get; set; }
            public decimal ThisForecast { get; set; }
            public int ServiceFills { get; set; }
            public int? ServiceSales { get; set; }
            public int? UnenteredFills { get; set; }
            public int Par { get; set; }
            public int? LastCollectMeter { get; set; }
            public int? STSLastCollectMeter { get; set; }
            public int? LastRestockMeter { get; set; }
            public int? STSLastRestockMeter { get; set; }
            public int? LatestMeter { get; set; }
            public int? STSLatestMeter { get; set; }
            public int? LastCollectEndQty { get; set; }
            public int? ProductPickMultiple { get; set; }
            public int? ProductMinimum { get; set; }
            public int? LastNextFillQty { get; set; }
            public int Fills { get; set; }
            /// <summary>
            /// Each Modified value is nullable and stored next to the fill it pairs with, so the
            /// model keeps both numbers.
            /// </summary>
            public int? ModifiedFillQty { get; set; }
            public int? SecondFills { get; set; }
            public int? ModifiedSecondFillQty { get; set; }
            public bool SellThrough { get; set; }
            public decimal? AccountAvgSales { get; set; }
            public int? STSLastDEXMeter { get; set; }
            public int? STSFirstDEXMeter { get; set; }
            public int? STSSales { get; set; }
            public int? STSServiceFills { get; set; }
            public int? STSServiceSales { get; set; }
            public int? STSUnEnteredFills { get; set; }
            public int? STSUnEnteredForecast { get; set; }
            public int? STSPar { get; set; }
            public int? STSRMCurrentQty { get; set; }
            public int? STSCurrentQty { get; set; }
            public int? STSLastForeCast { get; set; }
            /// <summary>
            /// STSLastADS is an int? while LastADS is a decimal?, so copying LastADS into it needs
            /// an explicit conversion that drops the fraction.
            /// </summary>
            public int? STSLastADS { get; set; }
            public int? STSFirstEndQty { get; set; }
            public int? STSLastEndQty { get; set; }
            public int? NextForecastSales { get; set; }
            public bool? ExcludedFCTopUp { get; set; }
            public int? ThisRMTopUp { get; set; }
            public decimal? LastADS { get; set; }
            public bool WasSoldOut { get; set; }
            public int? RMCurrentQty { get; set; }
            public bool UsedPriorCollectdex { get; set; }
            public int? MLQCurrentQty { get; set; }
            public bool UseNoMeters { get; set; }
            public bool ExcludeTopUpFlag { get; set; }
            public string Lanecode { get; set; }
            public decimal? SellOutADS { get; set; }
            public bool BadADS { get; set; }
            public bool IsMenuItem { get; set; }
            public int? FoodQty { get; set; }
            public int? MarketSales { get; set; }
        }

        /// <summary>
        /// A message attached to a lane, with an int icon code.
        /// </summary>
        public class NoteModel {
            public int Icon { get; set; }

            public string Lane { get; set; }

            public string Message { get; set; }
        }

        /// <summary>
        /// Set separately; it is not computed from RestockHistory or ForecastDetails.
        /// </summary>
        public bool HasData { get; set; }

        #region RestockRecord
        /// <summary>
        /// The fields in this region mirror a single restock record; the related restock and
        /// collect ids are nullable, so a missing one shows as null.
        /// </summary>
        public int RestockId { get; set; }
        public int AssetId { get; set; }
        public string AssetNumber { get; set; }
        public DateTime ScheduleDate { get; set; }
        public DateTime? DateGenerated { get; set; }
        public string UserGeneratedBy { get; set; }
        public int? FirstRestockWithSales { get; set; }
        public int? LastRestockIdWithSales { get; set; }
        public int? LastRestockId { get; set; }
        public int? LastCollectId { get; set; }
        public DateTime? LatestMeterDate { get; set; }
        public int? LastDays { get; set; }
        public int? ThisDays { get; set; }
        public int? DaysToForecast { get; set; }
        public string SecondVisit { get; set; }
        public bool MeterReset { get; set; }
        public bool UsedDEX { get; set; }
        public bool UsedLC { get; set; }
        public bool UsedLCOnly { get; set; }
        public int? LCHours { get; set; }
        public decimal? LCPercent { get; set; }
        public bool IsHotBeverage { get; set; }
        public bool FirstRestockAtAccount { get; set; }
        public bool SecondRestockAtAccount { get; set; }
        public bool FirstWasOpeningCollect { get; set; }
        public int? DaysOnSite { get; set; }
        public bool UsePrekitting { get; set; }
        public bool UsedSpaceToSales { get; set; }
        public bool UsedSmartDEX { get; set; }
        /// <summary>
        /// FCTotalWeight and FCWeighting are decimal? while FCWeightDays is an int?; any of them
        /// may be null.
        /// </summary>
        public decimal? FCTotalWeight { get; set; }
        public int? FCWeightDays { get; set; }
        public decimal? FCWeighting { get; set; }
        public int? NextSalesDays { get; set; }
        public DateTime? NextScheduledDate { get; set; }
        public decimal? NextWeighting { get; set; }
        #endregion

        public bool IsDynamicRMOnly { get; set; }
        public bool IsPreorderAsset { get; set; }
        public bool IsMicromarket { get; set; }
        public int? LCTolerance { get; set; }
        public int? VisitNumber { get; set; }
        public int? DaysSinceLastCollect { get; set; }

        public int? RestockPolicyId { get; set; }

        public bool NoForecastOverRemotePercent { get; set; }
        public bool AddForecastToRemoteDexMeters { get; set; }

        // Routing fields
        public int? EstimatedServiceTime { get; set; }
        /// <summary>
        /// OpeningTime and ClosingTime are plain nullable ints; this model does not fix their unit.
        /// </summary>
        public int? OpeningTime { get; set; }
        public int? ClosingTime { get; set; }
        //end Routing fields
        public bool HasIngredients { get; set; }
        public bool HasPreFill { get; set; }
        public bool NoUseForecast { get; set; }
        public bool IsStartup { get; set; }
        public int? FullRestockHours { get; set; }
        public bool IsWeighted { get; set; }
        public bool DisablePrekitting { get; set; }
        public int? FoodOrderId { get; set; }
        /// <summary>
        /// RestockDate is not nullable, unlike DateGenerated and NextScheduledDate, so an unset
        /// value reads as DateTime.MinValue.
        /// </summary>
        public DateTime RestockDate { get; set; }
        public string RestockPolicy { get; set; }

        public IList<RestockHistoryModel> RestockHistory { get; set; }
        public IList<ForecastDetailModel> ForecastDetails { get; set; }
        public IList<NoteModel> Notes { get; set; }
    }
}
