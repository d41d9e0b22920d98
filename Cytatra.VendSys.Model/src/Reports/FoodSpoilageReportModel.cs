/*
 * Models a food spoilage report in two shapes. Routes is a tree: each route row holds asset rows
 * in Assets, and each asset row holds product rows in Products, while the top-level Products list
 * holds product rows directly. All three levels carry the same order, fill, sales, waste, cost,
 * margin and service figures. No member has logic, and no list is initialized, so each list is
 * null until assigned.
 */
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Reports
{
    public class FoodSpoilageReportModel
    {
        /// <summary>
        /// One route's totals. Assets holds the assets under it.
        /// </summary>
        public class FoodSpoilageRoute
        {
            public string Route { get; set; }

            public int RouteId { get; set; }

            public int OrderQty { get; set; }

            public int AdjustedQty { get; set; }

            public int Fills { get; set; }

            public int UnitsSold { get; set; }

            public int Waste { get; set; }

            public decimal ValueSold { get; set; }

            public decimal CostSold { get; set; }

            public decimal WasteCost { get; set; }

            /// <summary>
            /// The percentages at every level are ints, so they hold whole numbers only.
            /// </summary>
            public int WastePercent { get; set; }

            public decimal MarginValue { get; set; }

            public int MarginPercent { get; set; }

            public int Services { get; set; }

            public List<FoodSpoilageAsset> Assets { get; set; }
        }

        public class FoodSpoilageAsset
        {
            public int AssetId { get; set; }

            public string AssetNumber { get; set; }

            public string AccountName { get; set; }

            public string Model { get; set; }

            public string ModelCategory { get; set; }

            public int RouteId { get; set; }

            public int OrderQty { get; set; }

            public int AdjustedQty { get; set; }

            public int Fills { get; set; }

            public int UnitsSold { get; set; }

            public int Waste { get; set; }

            public decimal ValueSold { get; set; }

            public decimal CostSold { get; set; }

            public decimal WasteCost { get; set; }

            public int WastePercent { get; set; }

            public decimal MarginValue { get; set; }

            public int MarginPercent { get; set; }

            public int Services { get; set; }

            /// <summary>
            /// CycleLength appears on asset and product rows but not on route rows.
            /// </summary>
            public int CycleLength { get; set; }

            public List<FoodSpoilageProduct> Products { get; set; }
        }

        /// <summary>
        /// Product rows repeat their parents' ids and also carry the asset number, account, model
        /// and route names. A product row therefore has these details without reaching its route or
        /// asset.
        /// </summary>
        public class FoodSpoilageProduct
        {
            public int RouteId { get; set; }

            public int AssetId { get; set; }

            public string Product { get; set; }

            public int OrderQty { get; set; }

            public int AdjustedQty { get; set; }

            public int Fills { get; set; }

            public int UnitsSold { get; set; }

            public int Waste { get; set; }

            public decimal ValueSold { get; set; }

            public decimal CostSold { get; set; }

            public decimal WasteCost { get; set; }

            public int WastePercent { get; set; }

            public decimal MarginValue { get; set; }

            public int MarginPercent { get; set; }

            public string AssetNumber { get; set; }

            public string AccountName { get; set; }

            public string Model { get; set; }

            public string ModelCategory { get; set; }

            public string Route { get; set; }

            public int Services { get; set; }

            public int CycleLength { get; set; }
        }

        #region Public Properties

        public List<FoodSpoilageRoute> Routes { get; set; }

        /// <summary>
        /// This list uses the same FoodSpoilageProduct type as the rows nested under assets.
        /// </summary>
        public List<FoodSpoilageProduct> Products { get; set; }

        #endregion
    }
}
