/*
 * Carries one row of a cashless revenue import plus lookup values matched against it, and reports
 * the outcome per row. CashlessImport holds the row as read in the first group and nullable ids,
 * names and dates in the second group that stay null until set; Checked is a plain flag beside
 * both. CashlessImportResult pairs DeviceNumber, FromTime and an optional RestockId with Success
 * and ErrorMessage.
 */
using System;

namespace Cytatra.VendSys.Model.Imports
{
    public class CashlessImport
    {
        public bool Checked { get; set; }

        #region Imported data
        public string DeviceNumber { get; set; }
        public string Terminal { get; set; }
        public string Location { get; set; }
        public string AssetNumber { get; set; }
        public int Transactions { get; set; }
        /// <summary>
        /// Amounts are nullable, so a missing figure stays null rather than becoming 0;
        /// Transactions is a plain int and defaults to 0.
        /// </summary>
        public decimal? GrossRevenue { get; set; }
        public decimal? FailedRevenue { get; set; }
        public decimal? NetRevenue { get; set; }
        public decimal? ProcessFees { get; set; }
        public decimal? ServiceFees { get; set; }
        public decimal? Refunds { get; set; }
        public decimal? Adjustments { get; set; }
        public decimal? NetAmount { get; set; }
        public decimal? TwoTierPricing { get; set; }
        public decimal? LoyaltyDiscount { get; set; }
        public DateTime FromTime { get; set; }
        public DateTime ToTime { get; set; }
        public string Schedule { get; set; }
        #endregion

        #region Validation data
        public int? AssetId { get; set; }
        public string VendSysAsset { get; set; }
        public int? RestockId { get; set; }
        public DateTime? DateServiced { get; set; }
        public bool IsApplied { get; set; }
        public DateTime? DateApplied { get; set; }
        public int? UserIdAppliedBy { get; set; }
        public string UserAppliedBy { get; set; }
        #endregion
    }

    public class CashlessImportResult
    {
        public string DeviceNumber { get; set; }
        public int? RestockId { get; set; }
        public DateTime FromTime { get; set; }
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }
}
