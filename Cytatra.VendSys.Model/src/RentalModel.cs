/*
 * Holds one rental entry for an asset: its RentalType string, rate, effective date, term id and
 * threshold.
 */
using System;

namespace Cytatra.VendSys.Model
{
    public class RentalModel
    {
        public int AssetId { get; set; }
        public string RentalType { get; set; }
        public decimal Rate { get; set; }
        public DateTime EffectiveDate { get; set; }
        public string TermId { get; set; }
        public decimal Threshold { get; set; }
    }
}
