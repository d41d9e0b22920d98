/*
 * Holds one asset's row for an ingredient usage variance report. It carries route, account,
 * location and asset ids, names from region through model category, nullable money totals that set
 * expected against actual sales, cost and margin, and a list of per-product detail rows. No member
 * has logic, and every property is a settable auto-property.
 */
using System;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Reports
{
    public class AssetIngredientUsageVarianceReportModel
    {
        #region Public Properties
        public int RouteId { get; set; }

        public int AccountId { get; set; }

        public int LocationId { get; set; }

        public int AssetId { get; set; }

        public string Region { get; set; }

        public string Warehouse { get; set; }

        public string Route { get; set; }

        public string AccountNumber { get; set; }

        public string AccountName { get; set; }

        public string Location { get; set; }

        public string AssetNumber { get; set; }

        public string Model { get; set; }

        public string ModelCategory { get; set; }

        /// <summary>
        /// This and every money field below are nullable, so a missing amount stays null instead of
        /// reading as zero.
        /// </summary>
        public Decimal? ExpectedSalesValue { get; set; }

        public Decimal? ActualSaleValue { get; set; }

        public Decimal? ExpectedCost { get; set; }

        public Decimal? FillCost { get; set; }

        public Decimal? WasteCost { get; set; }

        public Decimal? ActualCost { get; set; }

        public Decimal? ExpectedMargin { get; set; }

        public Decimal? ActualMargin { get; set; }

        /// <summary>
        /// The list has no initializer, so it is null until a caller assigns one.
        /// </summary>
        public  List<AssetIngredientVarianceReportDetailModel> Details { get; set; }

        #endregion
    }
}
