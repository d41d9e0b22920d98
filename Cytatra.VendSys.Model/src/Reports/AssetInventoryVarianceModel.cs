/*
 * Holds one product row of an asset inventory variance report. It records where the asset sits,
 * the restock the row came from, and expected against actual units sold, with the resulting shrink
 * in units, cost, market price and percent.
 */
using System;

namespace Cytatra.VendSys.Model.Reports
{
    public class AssetInventoryVarianceModel
    {
        #region Public Properties

        public string Route { get; set; }

        public string AccountNumber { get; set; }

        public string AccountName { get; set; }

        public string Location { get; set; }

        public string MarketNumber { get; set; }

        public string AssetNumber { get; set; }

        public string ModelCategory { get; set; }

        /// <summary>
        /// The restock id and service time are nullable, so a row may carry no restock.
        /// </summary>
        public int? RestockId { get; set; }

        public DateTime? RestockDateTimeServiced { get; set; }

        public string ProductNumber { get; set; }

        public string ProductDescription { get; set; }

        public int ExpectedUnitsSold { get; set; }

        public int ActualUnitsSold { get; set; }

        public int ShrinkUnits { get; set; }

        public decimal ShrinkCost { get; set; }

        public decimal ShrinkMarketPrice { get; set; }

        public decimal? ShrinkPercent { get; set; }

        #endregion
    }
}
