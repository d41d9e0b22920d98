/*
 * Rearranges products across vending machine lanes so that the product that would run out soonest
 * gains lanes. The constructor loads three tables into lists of products, group lane counts and
 * machine lanes. Optimize then repeatedly picks the lane whose product has the fewest life days
 * (total Par over ADS) and a lane whose product has the most, and overwrites the second lane's
 * product in place. Lanes and group counts are changed directly, so the public lists show the new
 * layout after Optimize returns, and a second call continues from that state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Cytatra.VendSys.UserInterface.Classes
{
    public class PlanogramOptimizer
    {
        /// <summary>
        /// Caps the swaps per Optimize call, so the loop ends even if the target is never reached.
        /// </summary>
        private const int MAX_ITERATIONS = 100;
        private List<BestSellingProduct> bestSellingProducts;
        private List<ProductGroupLane> groupLanes;
        private List<MachineLane> machineLanes;

        public List<BestSellingProduct> BestSellingProducts => bestSellingProducts;
        public List<ProductGroupLane> GroupLanes => groupLanes;
        public List<MachineLane> MachineLanes => machineLanes;

        /// <summary>
        /// Gives the shortest life days among lanes that have both sales and a par, recomputed on
        /// every read. When no lane qualifies it returns 999, which ends the loop unless the target
        /// is above 999.
        /// </summary>
        private decimal CurrentLifeDays
        {
            get
            {
                var machineLanesWithAds = machineLanes.Where(ml => ml.ADS > 0 && ml.Par > 0);
                if (machineLanesWithAds.Count() > 0)
                    return machineLanesWithAds.Min(l => GetProductLifeDays(l.ProductId)).Value;
                return 999;
            }
        }

        /// <summary>
        /// Reads table 0 as candidate products, table 1 as lane counts per group with their
        /// minimums, and table 2 as the current lanes. Column names must match, and a null in a
        /// column read as a non-nullable type throws.
        /// </summary>
        public PlanogramOptimizer(DataSet ds)
        {
            bestSellingProducts = ds.Tables[0].AsEnumerable().Select(d => new BestSellingProduct()
            {
                ProductId = d.Field<int>("ProductId"),
                ProductGroupId = d.Field<int>("ProductGroupId"),
                Group = d.Field<string>("Group"),
                Product = d.Field<string>("Product"),
                InMachine = d.Field<string>("In Machine"),
                Lanes = d.Field<int>("Lanes"),
                ADS = d.Field<decimal>("ADS")
            }).ToList();

            groupLanes = ds.Tables[1].AsEnumerable().Select(d => new ProductGroupLane()
            {
                ProductGroupId = d.Field<int>("ProductGroupId"),
                Group = d.Field<string>("Group"),
                Lanes = d.Field<int>("Lanes"),
                MinLanes = d.Field<int>("MinLanes")
            }).ToList();

            machineLanes = ds.Tables[2].AsEnumerable().Select(d => new MachineLane()
            {
                LaneIndex = d.Field<int>("LaneIndex"),
                Lane = d.Field<string>("Lane"),
                Lock = d.Field<bool>("Lock"),
                ProductId = d.Field<int>("ProductId"),
                Product = d.Field<string>("Product"),
                ProductGroupId = d.Field<int>("ProductGroupId"),
                ProposedProductId = d.Field<int?>("ProposedProductId"),
                ProposedProduct = d.Field<string>("Proposed Product"),
                Price = d.Field<decimal>("Price"),
                Par = d.Field<int>("Par"),
                IsNewProduct = d.Field<bool>("IsNewProduct"),
                ADS = d.Field<decimal>("ADS")
            }).ToList();

        }

        /// <summary>
        /// The do-while runs at least one swap even when the target is already met. It keeps going
        /// while the shortest life days is under targetLifeDays and fewer than 100 swaps have run,
        /// and stops early when either lane lookup finds nothing.
        /// </summary>
        public decimal Optimize(int maxLanesOfSameProduct, bool stayInProductGroup, bool stayInAccountCategory, bool stayInMachineCategory, decimal targetLifeDays)
        {
            int iterations = 0;
            do
            {
                MachineLane bestLane = GetBestLane();
                if (bestLane == null) break;

                MachineLane worstLane = GetWorstLane(bestLane, stayInProductGroup);
                if (worstLane == null) break;

                SwapProducts(bestLane, worstLane, maxLanesOfSameProduct, stayInProductGroup);

                iterations++;
            }
            while (CurrentLifeDays < targetLifeDays && iterations < MAX_ITERATIONS);

            return CurrentLifeDays;
        }

        /// <summary>
        /// Picks the lane to grow: the one whose product sells out first. Lanes with a proposal or
        /// no sales are skipped, and the rest are ordered by ascending life days. Lock is not
        /// checked here.
        /// </summary>
        private MachineLane GetBestLane()
        {
            return machineLanes
                .Where(ml => !ml.ProposedProductId.HasValue && ml.ADS > 0)
                .OrderBy(ml => GetProductLifeDays(ml.ProductId))
                .FirstOrDefault();
        }

        /// <summary>
        /// Joins each lane to its group so group minimums can be enforced. A candidate must hold a
        /// different product, have no proposal, be unlocked, and stay in the best lane's group when
        /// requested. Its group must also be above MinLanes, or it must share the best lane's
        /// group, since a swap within one group leaves the counts unchanged. Products with zero ADS
        /// drop out through their null life days, and the lane with the most life days wins.
        /// </summary>
        private MachineLane GetWorstLane(MachineLane bestLane, bool stayInProductGroup)
        {
            return machineLanes.Join(groupLanes, ml => ml.ProductGroupId, g => g.ProductGroupId, (ml, g) => new { ml, g })
                    .Where(a => a.ml.ProductId != bestLane.ProductId &&
                                !a.ml.ProposedProductId.HasValue &&
                                !a.ml.Lock &&
                                (a.ml.ProductGroupId == bestLane.ProductGroupId || !stayInProductGroup) &&
                                (a.g.Lanes > a.g.MinLanes || bestLane.ProductGroupId == a.ml.ProductGroupId) &&
                                GetProductLifeDays(a.ml.ProductId).HasValue)
                    .OrderByDescending(a => GetProductLifeDays(a.ml.ProductId))
                    .Select(a => a.ml)
                    .FirstOrDefault();
        }

        /// <summary>
        /// Counts lanes already holding the best product, including lanes proposed for it. Example:
        /// with maxLanesOfSameProduct 3 and the product already in 3 lanes, the product with the
        /// smallest ADS in bestSellingProducts is used instead. When stayInProductGroup is set,
        /// that product must be in the worst lane's group, and if none matches, the best lane's
        /// product is kept.
        /// </summary>
        private void SwapProducts(MachineLane bestLane, MachineLane worstLane, int maxLanesOfSameProduct, bool stayInProductGroup)
        {
            int numberOfLanesOfBestProduct = machineLanes.Where(ml => (!ml.ProposedProductId.HasValue && ml.ProductId == bestLane.ProductId) || ml.ProposedProductId == bestLane.ProductId).Count();
            int proposedProductId = bestLane.ProductId;
            int proposedProductGroupId = bestLane.ProductGroupId;
            string proposedProduct = bestLane.Product;
            decimal proposedAds = bestLane.ADS;

            if (numberOfLanesOfBestProduct >= maxLanesOfSameProduct)
            {
                BestSellingProduct bestSellingProduct = bestSellingProducts.Where(bs => bs.ProductGroupId == worstLane.ProductGroupId || !stayInProductGroup)
                                                                        .OrderBy(bs => bs.ADS)
                                                                        .FirstOrDefault();
                if (bestSellingProduct != null)
                {
                    proposedProductId = bestSellingProduct.ProductId;
                    proposedProductGroupId = bestSellingProduct.ProductGroupId;
                    proposedProduct = bestSellingProduct.Product;
                    proposedAds = bestSellingProduct.ADS;
                }
            }

            // Moving a lane between groups shifts one lane from the old group's count to the new
            // one, and GetWorstLane checks that count against MinLanes on later passes.
            if (worstLane.ProductGroupId != proposedProductGroupId)
            {
                ProductGroupLane oldGroup = groupLanes.FirstOrDefault(g => g.ProductGroupId == worstLane.ProductGroupId);
                ProductGroupLane newGroup = groupLanes.FirstOrDefault(g => g.ProductGroupId == proposedProductGroupId);
                if (oldGroup != null) oldGroup.Lanes--;
                if (newGroup != null) newGroup.Lanes++;
            }

            // Only the product fields change, so the lane keeps its Par, Lock and Price.
            worstLane.ProductId = proposedProductId;
            worstLane.ProductGroupId = proposedProductGroupId;
            worstLane.Product = proposedProduct;
            worstLane.ADS = proposedAds;
        }

        /// <summary>
        /// Adds the Par of all the product's lanes and divides by the ADS of its first lane, as a
        /// decimal, so nothing is truncated. Example: lanes with Par 10 and 14 and ADS 4 give 24 /
        /// 4 = 6 days. Returns null when that ADS is not positive, and First needs the product in
        /// at least one lane.
        /// </summary>
        private decimal? GetProductLifeDays(int productId)
        {
            var lanes = machineLanes.Where(ml => ml.ProductId == productId);
            int par = lanes.Sum(m => m.Par);
            decimal ads = lanes.First().ADS;
            if (ads > 0)
                return par / ads;
            return null;
        }
        
        public class BestSellingProduct
        {
            public int ProductId { get; set; }
            public string Group { get; set; }
            public string Product { get; set; }
            public string InMachine { get; set; }
            public int ProductGroupId { get; set; }
            public int Lanes { get; set; }
            public decimal ADS { get; set; }
        }
        public class ProductGroupLane
        {
            public int ProductGroupId { get; set; }
            public string Group { get; set; }
            public int Lanes { get; set; }
            public int MinLanes { get; set; }
        }
        public class MachineLane
        {
            public int LaneIndex { get; set; }
            public string Lane { get; set; }
            public bool Lock { get; set; }
            public int ProductId { get; set; }
            public string Product { get; set; }
            public int ProductGroupId { get; set; }
            /// <summary>
            /// Lanes with a value are skipped by both lane pickers and are counted by SwapProducts
            /// as holding that product.
            /// </summary>
            public int? ProposedProductId { get; set; }
            public string ProposedProduct { get; set; }
            public decimal Price { get; set; }
            public int Par { get; set; }
            public bool IsNewProduct { get; set; }
            public decimal ADS { get; set; }
        }
    }
}
