/*
 * Carries the cash variance figures of one service as a serializable data contract with no logic
 * of its own. Most meter readings come in threes: the value at this service, the value at the
 * previous service with the suffix Last, and a third with the suffix Delta. The class never
 * derives Delta from the other two, so the code that fills the model decides all three and whether
 * they agree. Every numeric reading is nullable, so a missing reading stays distinct from a zero
 * one. The string members at the end pair some values with a Message string.
 */
using System;
using System.Data;
using System.Runtime.Serialization;

namespace Cytatra.VendSys.Model
{
    /// <summary>
    /// The cash variance of one service: the counted cash against the machine's meters at this and the previous service, with the deltas and the messages that explain each variance.
    /// </summary>
    [DataContract]
    public class CashVarianceDetailModel
    {
        /// <summary>
        /// RestockId is a plain int, so a model that was never filled carries 0 here rather than
        /// null, unlike RestockIdLast.
        /// </summary>
        [DataMember]
        public int RestockId { get; set; }
        [DataMember]
        public int? RestockIdLast { get; set; }
        /// <summary>
        /// DateServiced is not nullable, so if it is never set it holds DateTime.MinValue, while
        /// DateServicedLast can be null.
        /// </summary>
        [DataMember]
        public DateTime DateServiced { get; set; }
        [DataMember]
        public DateTime? DateServicedLast { get; set; }
        /// <summary>
        /// Held apart from Restocks, and nothing here keeps this count equal to the number of rows
        /// in that table.
        /// </summary>
        [DataMember]
        public int RestocksIncluded { get; set; }
        /// <summary>
        /// A DataTable is written to XML with its own schema and rows, and writing it fails when
        /// its TableName is empty, so the table needs a name before the model is serialized.
        /// </summary>
        [DataMember]
        public DataTable Restocks { get; set; }
        /// <summary>
        /// DexReads and DoorOpens are counts and use int?, while the money meters from CashIn
        /// onward use decimal?.
        /// </summary>
        [DataMember]
        public int? DexReads { get; set; }
        [DataMember]
        public int? DexReadsLast { get; set; }
        [DataMember]
        public int? DexReadsDelta { get; set; }
        [DataMember]
        public int? DoorOpens { get; set; }
        [DataMember]
        public int? DoorOpensLast { get; set; }
        [DataMember]
        public int? DoorOpensDelta { get; set; }
        [DataMember]
        public decimal? CashIn { get; set; }
        [DataMember]
        public decimal? CashInLast { get; set; }
        [DataMember]
        public decimal? CashInDelta { get; set; }
        [DataMember]
        public decimal? SalesMeter { get; set; }
        [DataMember]
        public decimal? SalesMeterLast { get; set; }
        [DataMember]
        public decimal? SalesMeterDelta { get; set; }
        [DataMember]
        public decimal? CoinsIntoCashBox { get; set; }
        [DataMember]
        public decimal? CoinsIntoCashBoxLast { get; set; }
        [DataMember]
        public decimal? CoinsIntoCashBoxDelta { get; set; }
        /// <summary>
        /// CountedCoins and the coin members after it, down to CoinVariance, come singly, with no
        /// Last or Delta partner.
        /// </summary>
        [DataMember]
        public decimal? CountedCoins { get; set; }
        [DataMember]
        public decimal? TokenValue { get; set; }
        [DataMember]
        public decimal? CoinsToChanger { get; set; }
        [DataMember]
        public decimal? CoinRefunds { get; set; }
        [DataMember]
        public decimal? CoinCommission { get; set; }
        [DataMember]
        public decimal? CoinTestVends { get; set; }
        /// <summary>
        /// CoinVariance is stored, not computed from the counted and metered members around it, so
        /// changing any of them leaves this value as it was.
        /// </summary>
        [DataMember]
        public decimal? CoinVariance { get; set; }
        [DataMember]
        public decimal? CoinsIntoTubes { get; set; }
        [DataMember]
        public decimal? CoinsIntoTubesLast { get; set; }
        [DataMember]
        public decimal? CoinsIntoTubesDelta { get; set; }
        [DataMember]
        public decimal? ChangeDispensed { get; set; }
        [DataMember]
        public decimal? ChangeDispensedLast { get; set; }
        [DataMember]
        public decimal? ChangeDispensedDelta { get; set; }
        [DataMember]
        public decimal? ChangeManuallyDispensed { get; set; }
        [DataMember]
        public decimal? ChangeManuallyDispensedLast { get; set; }
        [DataMember]
        public decimal? ChangeManuallyDispensedDelta { get; set; }
        [DataMember]
        public decimal? ChangerTubeValue { get; set; }
        [DataMember]
        public decimal? ChangerTubeValueLast { get; set; }
        [DataMember]
        public decimal? ChangerTubeValueDelta { get; set; }
        /// <summary>
        /// BillsToChangeFund and CoinChangerVariance also come singly, and CoinChangerVariance is
        /// stored rather than derived.
        /// </summary>
        [DataMember]
        public decimal? BillsToChangeFund { get; set; }
        [DataMember]
        public decimal? CoinChangerVariance { get; set; }
        [DataMember]
        public decimal? BillsIn { get; set; }
        [DataMember]
        public decimal? BillsInLast { get; set; }
        [DataMember]
        public decimal? BillsInDelta { get; set; }
        [DataMember]
        public decimal? BillsDispensed { get; set; }
        [DataMember]
        public decimal? BillsDispensedLast { get; set; }
        [DataMember]
        public decimal? BillsDispensedDelta { get; set; }
        [DataMember]
        public decimal? BillsFilled { get; set; }
        [DataMember]
        public decimal? BillsFilledLast { get; set; }
        [DataMember]
        public decimal? BillsFilledDelta { get; set; }
        [DataMember]
        public decimal? BillsRecyclerToCashBox { get; set; }
        [DataMember]
        public decimal? BillsRecyclerToCashBoxLast { get; set; }
        [DataMember]
        public decimal? BillsRecyclerToCashBoxDelta { get; set; }
        /// <summary>
        /// CountedBills through BillVariance come singly, like the coin group, and BillVariance is
        /// stored rather than derived.
        /// </summary>
        [DataMember]
        public decimal? CountedBills { get; set; }
        [DataMember]
        public decimal? BillRefunds { get; set; }
        [DataMember]
        public decimal? BillTestVends { get; set; }
        [DataMember]
        public decimal? BillCommission { get; set; }
        [DataMember]
        public decimal? BillsIntoRecycler { get; set; }
        [DataMember]
        public decimal? BillVariance { get; set; }
        [DataMember]
        public decimal? BillsManuallyDispensed { get; set; }
        [DataMember]
        public decimal? BillsManuallyDispensedLast { get; set; }
        [DataMember]
        public decimal? BillsManuallyDispensedDelta { get; set; }
        [DataMember]
        public decimal? BillsToRecycler { get; set; }
        [DataMember]
        public decimal? BillsToRecyclerLast { get; set; }
        [DataMember]
        public decimal? BillsToRecyclerDelta { get; set; }
        [DataMember]
        public decimal? RecyclerValue { get; set; }
        [DataMember]
        public decimal? RecyclerValueLast { get; set; }
        [DataMember]
        public decimal? RecyclerValueDelta { get; set; }
        /// <summary>
        /// BillRecyclerVariance is stored in the same way, independent of the recycler readings
        /// above it.
        /// </summary>
        [DataMember]
        public decimal? BillRecyclerVariance { get; set; }
        /// <summary>
        /// The cashless, free vend, test vend and token meters each come in threes, but only the
        /// cashless meter has a Message member below.
        /// </summary>
        [DataMember]
        public decimal? CashlessMeter { get; set; }
        [DataMember]
        public decimal? CashlessMeterLast { get; set; }
        [DataMember]
        public decimal? CashlessMeterDelta { get; set; }
        [DataMember]
        public decimal? FreeVendMeter { get; set; }
        [DataMember]
        public decimal? FreeVendMeterLast { get; set; }
        [DataMember]
        public decimal? FreeVendMeterDelta { get; set; }
        [DataMember]
        public decimal? TestVendMeter { get; set; }
        [DataMember]
        public decimal? TestVendMeterLast { get; set; }
        [DataMember]
        public decimal? TestVendMeterDelta { get; set; }
        [DataMember]
        public decimal? VendTokenMeter { get; set; }
        [DataMember]
        public decimal? VendTokenMeterLast { get; set; }
        [DataMember]
        public decimal? VendTokenMeterDelta { get; set; }
        [DataMember]
        public decimal? ValueTokenMeter { get; set; }
        [DataMember]
        public decimal? ValueTokenMeterLast { get; set; }
        [DataMember]
        public decimal? ValueTokenMeterDelta { get; set; }
        /// <summary>
        /// The machine, route, account and location are carried as display strings, not as ids.
        /// </summary>
        [DataMember]
        public string AssetNumber { get; set; }
        [DataMember]
        public string Route { get; set; }
        [DataMember]
        public string AccountName { get; set; }
        [DataMember]
        public string Location { get; set; }
        [DataMember]
        public string CashVarianceType { get; set; }
        [DataMember]
        public string CashVarianceTypeMessage { get; set; }
        /// <summary>
        /// The planogram type and DEX id come as current and Last strings with a Message, but with
        /// no Delta, since they are text.
        /// </summary>
        [DataMember]
        public string PlanogramType { get; set; }
        [DataMember]
        public string PlanogramTypeLast { get; set; }
        [DataMember]
        public string PlanogramTypeMessage { get; set; }
        [DataMember]
        public string DexId { get; set; }
        [DataMember]
        public string DexIdLast { get; set; }
        [DataMember]
        public string DexIdMessage { get; set; }
        /// <summary>
        /// DexModel has no Last value, so a change of model between services is not carried here.
        /// </summary>
        [DataMember]
        public string DexModel { get; set; }
        [DataMember]
        public string DexReadsMessage { get; set; }
        [DataMember]
        public string DoorOpensMessage { get; set; }
        [DataMember]
        public string SalesMeterMessage { get; set; }
        [DataMember]
        public string CoinVarianceMessage { get; set; }
        [DataMember]
        public string ChangerVarianceMessage { get; set; }
        [DataMember]
        public string BillsInMessage { get; set; }
        [DataMember]
        public string BillVarianceMessage { get; set; }
        [DataMember]
        public string RecyclerVarianceMessage { get; set; }
        /// <summary>
        /// Every Message member is free text, and nothing here ties a message to the value of the
        /// member it is named after.
        /// </summary>
        [DataMember]
        public string CashlessMeterMessage { get; set; }
    }
}
