/*
 * Carries one account's commission contract between the service and its screen, together with the
 * pick lists the screen needs. Scalar members hold the terms. Rates holds the product group rates,
 * LocationCommissions holds the per model category or per machine commissions,
 * LocationCommissionRates holds their rates, and AssetLocations holds the account's machines. The
 * names properties read AssetLocations to build sorted, distinct lists of locations, model
 * categories and asset numbers. The nested classes and LookupItem are the row shapes of those
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Cytatra.VendSys.Model.Account;

namespace Cytatra.VendSys.Model.Commission
{
    /// <summary>
    /// An account's commission contract: its terms, its product group rates, the per model category
    /// or per machine commissions and their rates, the deductions, and the lists its screen offers.
    /// </summary>
    [DataContract]
    public class CommissionModel
    {
        /// <summary>
        /// Only five lists are created here. CommissionDeductions and the pick lists stay null
        /// until they are assigned.
        /// </summary>
        public CommissionModel()
        {
            // DataContractSerializer does not run this constructor when it deserializes, so after
            // a round trip each list holds whatever the payload carried, and that can be null if
            // the member was absent.
            Rates = new List<CommissionRate>();
            LocationCommissions = new List<LocationCommission>();
            LocationCommissionRates = new List<LocationCommissionRate>();
            AssetLocations = new List<AssetLocation>();
            CommissionCommissionDeductions = new List<CommissionCommissionDeductionModel>();
        }

        /// <summary>
        /// Every nullable id below is a reference that may be left empty, while Id and AccountId
        /// hold 0 until they are set.
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int AccountId { get; set; }
        [DataMember]
        public int? CommissionGroupId { get; set; }
        [DataMember]
        public int? CommissionPaymentTypeId { get; set; }
        [DataMember]
        public int? PayableTypeId { get; set; }
        [DataMember]
        public int? ReportTypeId { get; set; }
        [DataMember]
        public int? RoundingOptionId { get; set; }
        [DataMember]
        public int? ExemptModelCategoryId { get; set; }
        [DataMember]
        public int? SalesTypeId { get; set; }
        [DataMember]
        public DateTime? FromDate { get; set; }
        [DataMember]
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// UseSingleRate appears both here and on each LocationCommission, and this class does not
        /// check the flag against which rate members are filled.
        /// </summary>
        [DataMember]
        public bool UseSingleRate { get; set; }
        [DataMember]
        public decimal? PercentRate { get; set; }
        [DataMember]
        public decimal? PervendRate { get; set; }
        [DataMember]
        public decimal? GrossSalesMultiplier { get; set; }
        [DataMember]
        public decimal? MachineGuarantee { get; set; }
        [DataMember]
        public decimal? MonthlyGuarantee { get; set; }
        [DataMember]
        public decimal? MonthlyHurdle { get; set; }
        [DataMember]
        public decimal? MonthlyMachineHurdle { get; set; }
        [DataMember]
        public decimal? WeeklyMachineHurdle { get; set; }
        [DataMember]
        public decimal? CardDeductionFixed { get; set; }
        [DataMember]
        public decimal? CardDeductionPercent { get; set; }
        [DataMember]
        public decimal? CardDeductionPervend { get; set; }
        [DataMember]
        public bool CardDeductionFromCommission { get; set; }
        [DataMember]
        public bool DeductRefunds { get; set; }
        [DataMember]
        public bool DeductWaste { get; set; }
        [DataMember]
        public bool ExcludeDeposits { get; set; }
        [DataMember]
        public bool ReportCommissionableOnly { get; set; }
        [DataMember]
        public decimal? ServiceStopCommissionDeduction { get; set; }
        /// <summary>
        /// Surcharge_AccountId is the one member whose name has an underscore, and its values can
        /// be chosen from SurchargeAccounts.
        /// </summary>
        [DataMember]
        public int? Surcharge_AccountId { get; set; }
        [DataMember]
        public decimal? SurchargeAmount { get; set; }
        [DataMember]
        public decimal? SurchargePercent { get; set; }
        [DataMember]
        public bool SurchargeDeductedFromCommission { get; set; }
        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public List<CommissionRate> Rates { get; set; }
        [DataMember]
        public List<LocationCommission> LocationCommissions { get; set; }
        [DataMember]
        public List<LocationCommissionRate> LocationCommissionRates { get; set; }
        [DataMember]
        public List<AssetLocation> AssetLocations { get; set; }
        /// <summary>
        /// Holds the deductions applied to this commission, while CommissionDeductions holds the
        /// deduction definitions. Nothing here links the two lists or checks the ids in one against
        /// the other.
        /// </summary>
        [DataMember]
        public List<CommissionCommissionDeductionModel> CommissionCommissionDeductions { get; set; }
        [DataMember]
        public List<CommissionDeductionModel> CommissionDeductions { get; set; }

        /// <summary>
        /// From here down the members are pick lists for the screen, and ModelCategories,
        /// ReportTypes, RoundingOptions and SurchargeAccounts reuse the plain LookupItem shape.
        /// </summary>
        [DataMember]
        public List<CommissionGroupModel> CommissionGroups { get; set; }
        [DataMember]
        public List<LookupItem> ModelCategories { get; set; }
        [DataMember]
        public List<LookupItem> ReportTypes { get; set; }
        [DataMember]
        public List<LookupItem> RoundingOptions { get; set; }
        [DataMember]
        public List<LookupItem> SurchargeAccounts { get; set; }

        /// <summary>
        /// The distinct locations of the account's machines, in order.
        /// </summary>
        public List<string> LocationNames
        {
            // The three names properties have no DataMember, so they are never serialized. Each
            // call builds a new list from the current AssetLocations.
            get { return DistinctNames(al => al.Location); }
        }

        /// <summary>
        /// The distinct model categories of the account's machines, in order.
        /// </summary>
        public List<string> ModelCategoryNames
        {
            get { return DistinctNames(al => al.ModelCategory); }
        }

        /// <summary>
        /// The distinct asset numbers of the account's machines, in order.
        /// </summary>
        public List<string> MachineNames
        {
            get { return DistinctNames(al => al.AssetNumber); }
        }

        /// <summary>
        /// Takes the selector that picks one string from each AssetLocation, so one method serves
        /// all three names properties.
        /// </summary>
        private List<string> DistinctNames(Func<AssetLocation, string> name)
        {
            // The method needs AssetLocations to be non-null. Null and empty strings are dropped,
            // but whitespace-only ones are kept. Distinct compares case-sensitively, and OrderBy
            // uses the default culture-aware string order. For example, locations "B", "", "A",
            // null and "B" give ["A", "B"].
            return AssetLocations.Select(name).Where(n => !string.IsNullOrEmpty(n)).Distinct().OrderBy(n => n).ToList();
        }

        /// <summary>
        /// One machine of the account with its location and model category.
        /// </summary>
        [DataContract]
        public class AssetLocation
        {
            [DataMember]
            public int AssetId { get; set; }
            [DataMember]
            public string AssetNumber { get; set; }
            [DataMember]
            public int LocationId { get; set; }
            [DataMember]
            public string Location { get; set; }
            [DataMember]
            public int ModelCategoryId { get; set; }
            [DataMember]
            public string ModelCategory { get; set; }
        }

        /// <summary>
        /// A commission for one model category or one machine (ModelCategoryId or AssetId set).
        /// </summary>
        [DataContract]
        public class LocationCommission
        {
            [DataMember]
            public int Id { get; set; }
            [DataMember]
            public int? ModelCategoryId { get; set; }
            [DataMember]
            public int? AssetId { get; set; }
            [DataMember]
            public int? LocationId { get; set; }
            /// <summary>
            /// SalesTypeId and GrossSalesMultiplier are required here, while CommissionModel holds
            /// them as nullable.
            /// </summary>
            [DataMember]
            public int SalesTypeId { get; set; }
            [DataMember]
            public bool UseSingleRate { get; set; }
            [DataMember]
            public bool Active { get; set; }
            [DataMember]
            public decimal GrossSalesMultiplier { get; set; }
            [DataMember]
            public decimal? PercentRate { get; set; }
            [DataMember]
            public decimal? PervendRate { get; set; }
        }

        /// <summary>
        /// A product group rate of the commission.
        /// </summary>
        [DataContract]
        public class CommissionRate
        {
            [DataMember]
            public int ProductGroupId { get; set; }
            [DataMember]
            public string Description { get; set; }
            [DataMember]
            public decimal? PercentRate { get; set; }
            [DataMember]
            public decimal? PervendRate { get; set; }
            /// <summary>
            /// IsModified has no DataMember, so it is never serialized and is always false on a
            /// rate that has just been deserialized.
            /// </summary>
            public bool IsModified { get; set; }
        }

        /// <summary>
        /// A product group rate of a LocationCommission.
        /// </summary>
        [DataContract]
        public class LocationCommissionRate
        {
            /// <summary>
            /// LocationCommissionId ties this rate to the Id of a LocationCommission in the same
            /// model, so a rate and its commission must be kept in step.
            /// </summary>
            [DataMember]
            public int LocationCommissionId { get; set; }
            [DataMember]
            public int ProductGroupId { get; set; }
            [DataMember]
            public string Description { get; set; }
            [DataMember]
            public decimal? PercentRate { get; set; }
            [DataMember]
            public decimal? PervendRate { get; set; }
            /// <summary>
            /// Like CommissionRate.IsModified, this flag is not serialized and starts as false
            /// after deserialization.
            /// </summary>
            public bool IsModified { get; set; }
        }
    }

    /// <summary>
    /// A deduction applied to the commission.
    /// </summary>
    [DataContract]
    public class CommissionCommissionDeductionModel
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int CommissionDeductionId { get; set; }
        /// <summary>
        /// Both members are non-nullable, so a row that was never filled has DateTime.MinValue and
        /// 0 here.
        /// </summary>
        [DataMember]
        public DateTime CurrentChargeExpiryDate { get; set; }
        [DataMember]
        public decimal CurrentCharge { get; set; }
    }

    /// <summary>
    /// An Id and Description pair for a pick list.
    /// </summary>
    [DataContract]
    public class LookupItem
    {
        /// <summary>
        /// LookupItem is declared at namespace level, not nested, so other types can use it
        /// directly.
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
