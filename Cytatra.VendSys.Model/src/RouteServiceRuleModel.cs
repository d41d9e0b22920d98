/*
 * Holds one route's service rules: each Use flag pairs with its threshold, and warning and
 * critical levels sit alongside. Clone returns an independent copy.
 */
namespace Cytatra.VendSys.Model {
    using System;

    /// <summary>
    /// Serializable lets the runtime's formatter-based serializers write every field of this class.
    /// </summary>
    [Serializable]
    public class RouteServiceRuleModel {
        public int RouteId { get; set; }

        public bool UseMachineFillPercent { get; set; }

        public int MachineFillPercent { get; set; }

        public bool UseCashInMachine { get; set; }

        public decimal CashInMachine { get; set; }

        public bool UseEmptyLanes { get; set; }

        public int EmptyLaneThreshold { get; set; }

        public bool UseDynamicScheduling { get; set; }

        public bool UseSoldoutItems { get; set; }

        public int SoldoutItemsThreshold { get; set; }

        public bool UseMinimumItemsToPick { get; set; }

        public int MinimumItemsToPick { get; set; }

        public bool ServiceWholeAccount { get; set; }

        public int WarningFillPercent { get; set; }

        public int WarningSoldoutItems { get; set; }

        public int WarningMinimumItemsToPick { get; set; }

        public int CriticalFillPercent { get; set; }

        public int CriticalSoldoutItems { get; set; }

        public int CriticalMinimumItemsToPick { get; set; }

        /// <summary>
        /// A copy of the rule, so that a cached rule is not changed through the copy.
        /// </summary>
        public RouteServiceRuleModel Clone()
        {
            // MemberwiseClone copies fields shallowly, but every field here is an int, bool or
            // decimal, so the copy shares nothing with the original.
            return (RouteServiceRuleModel)MemberwiseClone();
        }
    }
}
