/*
 * One row of asset summary data: the asset and its comms device, model category, account,
 * location, placement and route, sales for today, yesterday, week, month and year to date, and
 * last restock details.
 */
using System;

namespace Cytatra.VendSys.Model.Asset {

    public class AssetCenterModel {

        public int Id { get; set; }
        public int AccountId { get; set; }
        public string AssetNumber { get; set; }
        public string CommsDeviceNumber { get; set; }
        public string ModelCategory { get; set; }
        public string ShortDescription { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string LocationNumber { get; set; }
        public string Placement { get; set; }
        public int RouteId { get; set; }
        public string Route { get; set; }
        /// <summary>
        /// Sales figures are nullable, so a missing figure stays distinct from zero.
        /// </summary>
        public decimal? TodaySales { get; set; }
        public decimal? YesterdaySales { get; set; }

        public decimal? WtdSales { get; set; }
        public decimal? MtdSales { get; set; }
        public decimal? YtdSales { get; set; }

        public int? LastRestockId { get; set; }
        public DateTime? LastRestock { get; set; }
        /// <summary>
        /// LastCoins through LastSale are integers rather than dates, and only LastRestock is a
        /// DateTime.
        /// </summary>
        public int? LastCoins { get; set; }
        public int? LastBills { get; set; }
        public int? LastCashless { get; set; }
        public int? LastConnection { get; set; }
        public int? LastDex { get; set; }
        public int? LastSale { get; set; }

    }
}
