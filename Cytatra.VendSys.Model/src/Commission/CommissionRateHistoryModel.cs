/*
 * Gathers commission records into five lists: contract periods, location entries, product group
 * rates at contract level and at location level, and asset locations. The constructor starts every
 * list empty. Three read-only properties merge Locations with AssetLocations to give sorted,
 * de-duplicated lists of location names, model categories and machine asset numbers. Those
 * properties rebuild their list on each read, so they show whatever the source lists hold at that
 * moment. The other classes are plain data rows with no behavior.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cytatra.VendSys.Model.Commission
{
    public class CommissionRateHistoryModel
    {
        /// <summary>
        /// Each list starts empty, so callers can add rows at once and the name getters do not
        /// throw on a null source. If null is later assigned to Locations or AssetLocations, those
        /// getters throw.
        /// </summary>
        public CommissionRateHistoryModel()
        {
            ContractHistories = new List<CommissionContractHistory>();
            Locations = new List<CommissionLocation>();
            RateHistories = new List<CommissionRateHistory>();
            LocationRates = new List<CommissionLocationRate>();
            AssetLocations = new List<CommissionModel.AssetLocation>();
        }

        public List<CommissionContractHistory> ContractHistories { get; set; }
        public List<CommissionLocation> Locations { get; set; }
        public List<CommissionRateHistory> RateHistories { get; set; }
        public List<CommissionLocationRate> LocationRates { get; set; }
        public List<CommissionModel.AssetLocation> AssetLocations { get; set; }

        /// <summary>
        /// Takes the non-null Location values from Locations and adds the Location values from
        /// AssetLocations. Duplicates are removed and the result is sorted with the default string
        /// comparer. Example: Locations with "B", null, "A" and AssetLocations with "A", "C" give
        /// ["A", "B", "C"].
        /// </summary>
        public List<string> LocationNames
        {
            get
            {
                var locationNames = Locations
                    .Where(l => l.Location != null)
                    .Select(l => l.Location);

                // This side has no null filter, so a null Location from an asset entry reaches the
                // result and sorts first.
                var assetLocationNames = AssetLocations.Select(al => al.Location);

                var allLocations = locationNames.Union(assetLocationNames);

                return allLocations
                        .Distinct()
                        .OrderBy(l => l)
                        .ToList();
            }
        }

        /// <summary>
        /// Same merge as LocationNames, applied to ModelCategory.
        /// </summary>
        public List<string> ModelCategoryNames
        {
            get
            {
                var modelCategoryNames = Locations
                    .Where(l => l.ModelCategory != null)
                    .Select(a => a.ModelCategory);

                var assetModelCategoryNames = AssetLocations.Select(al => al.ModelCategory);

                var allCategories = modelCategoryNames.Union(assetModelCategoryNames);

                return allCategories
                        .Distinct()
                        .OrderBy(mc => mc)
                        .ToList();
            }
        }

        /// <summary>
        /// Same merge over AssetNumber, ordered as text, so "10" sorts before "9".
        /// </summary>
        public List<string> MachineNames
        {
            get
            {
                var machineNames = Locations
                    .Where(l => l.AssetNumber != null)
                    .Select(a => a.AssetNumber);

                var assetMachineNames = AssetLocations.Select(al => al.AssetNumber);

                var allMachineNames = machineNames.Union(assetMachineNames);

                return allMachineNames
                        .Distinct()
                        .OrderBy(a => a)
                        .ToList();
            }
        }
    }
    /// <summary>
    /// One contract period of commission terms; ToDate is nullable, so a period can be stored
    /// without an end date.
    /// </summary>
    public class CommissionContractHistory
    {
        #region Commission Model

        public int Id { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public decimal WeeklyMachineHurdle { get; set; }
        public decimal MonthlyHurdle { get; set; }
        public decimal MonthlyGuarantee { get; set; }
        public decimal MachineGuarantee { get; set; }
        public decimal SurchargePercent { get; set; }
        public decimal SurchargeAmount { get; set; }
        public string SurchargeAccount { get; set; }
        public string ExemptModelCategory { get; set; }
        public string ReportType { get; set; }
        public string Rounding { get; set; }
        public string SalesType { get; set; }
        public bool UseSingleRate { get; set; }
        public decimal PercentRate { get; set; }
        public decimal PervendRate { get; set; }
        public bool ReportCommissionableOnly { get; set; }
        public decimal GrossSalesMultiplier { get; set; }
        public string Notes { get; set; }
        public bool ExcludeDeposits { get; set; }
        public int ReportTypeId { get; set; }
        public int PayableTypeId { get; set; }
        public decimal MonthlyMachineHurdle { get; set; }
        public decimal CardDeductionPercent { get; set; }
        public decimal CardDeductionPervend { get; set; }
        public bool DeductRefunds { get; set; }
        public bool DeductWaste { get; set; }
        public decimal CardDeductionFixed { get; set; }
        public bool SurchargeDeductedFromCommission { get; set; }
        public bool CardDeductionFromCommission { get; set; }
        public string CommissionGroup { get; set; }

        #endregion
    }
    /// <summary>
    /// Holds a location, model category and asset number alongside rate settings; any of the three
    /// may be null, and the name getters above skip those nulls.
    /// </summary>
    public class CommissionLocation
    {
        #region Commission Location Model

        public int Id { get; set; }
        public int CommissionId { get; set; }

        public string Location { get; set; }

        public string ModelCategory { get; set; }

        public string AssetNumber { get; set; }

        public string SalesType { get; set; }

        public bool UseSingleRate { get; set; }

        public decimal PercentRate { get; set; }

        public decimal PervendRate { get; set; }

        public decimal GrossSalesMultiplier { get; set; }

        #endregion

    }

    #region Commission Rate Model

    /// <summary>
    /// Percentage and per-vend rates for one product group, keyed by CommissionId.
    /// </summary>
    public class CommissionRateHistory
    {
        public int CommissionId { get; set; }
        public int ProductGroupId { get; set; }
        public string ProductGroup { get; set; }
        public decimal PercentRate { get; set; }
        public decimal PervendRate { get; set; }
    }
    /// <summary>
    /// Same rate shape as CommissionRateHistory, but keyed by LocationCommissionId.
    /// </summary>
    public class CommissionLocationRate
    {
        public int LocationCommissionId { get; set; }
        public int ProductGroupId { get; set; }
        public string ProductGroup { get; set; }
        public decimal PercentRate { get; set; }
        public decimal PervendRate { get; set; }
    }
    #endregion
}
