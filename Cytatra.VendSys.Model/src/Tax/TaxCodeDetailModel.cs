/*
 * Holds one tax-class row of a tax code with its own change tracking. Each rate, base, deposit and
 * date setter stores the value and sets IsModified only when the new value differs from the old.
 * The flag is never cleared here, so TaxCodeDetailsModel.ResetModified must run after loading. An
 * object initializer that sets a non-default value marks a new row modified: new
 * TaxCodeDetailModel { TaxClassId = 3 } has IsModified true.
 */
using System;

namespace Cytatra.VendSys.Model.Tax
{
    public class TaxCodeDetailModel
    {
        /// <summary>
        /// Backing fields let each setter compare before assigning.
        /// </summary>
        private int _taxClassId;
        private int? _taxTypeId;
        private decimal? _vendPercentRate;
        private decimal? _vendUnitRate;
        private decimal? _vendTaxBase;
        private decimal? _vendSodaUnitRatePerOz;
        private decimal? _ocsPercentRate;
        private decimal? _ocsUnitRate;
        private decimal? _ocsTaxBase;
        private decimal? _ocsSodaUnitRatePerOz;
        private decimal? _marketPercentRate;
        private decimal? _marketUnitRate;
        private decimal? _marketTaxBase;
        private decimal? _marketSodaUnitRatePerOz;
        private decimal? _vendPriceThreshold;
        private decimal? _vendBottleDeposit;
        private bool? _vendIsBottleDepositTaxed;
        private DateTime? _effective;

        /// <summary>
        /// Setting the same value again leaves IsModified alone; 0 on a fresh object is not a
        /// change because 0 is the default.
        /// </summary>
        public int TaxClassId { get { return _taxClassId; }  set { if (_taxClassId != value) { _taxClassId = value; IsModified = true; } } }
        /// <summary>
        /// Auto-property: changing the class name never sets IsModified.
        /// </summary>
        public string TaxClass { get; set; }
        public int? TaxTypeId { get { return _taxTypeId; }  set { if (_taxTypeId != value) { _taxTypeId = value; IsModified = true; } } }
        /// <summary>
        /// Lifted != treats null and null as equal, and null and 0 as different. Decimal equality
        /// ignores scale, so setting 5.00 over 5.0 is no change, and 5.0 is kept as stored.
        /// </summary>
        public decimal? VendPercentRate { get { return _vendPercentRate; }  set { if (_vendPercentRate != value) { _vendPercentRate = value; IsModified = true; } } }
        public decimal? VendUnitRate { get { return _vendUnitRate; }  set { if (_vendUnitRate != value) { _vendUnitRate = value; IsModified = true; } } }
        public decimal? VendTaxBase { get { return _vendTaxBase; }  set { if (_vendTaxBase != value) { _vendTaxBase = value; IsModified = true; } } }
        public decimal? VendSodaUnitRatePerOz { get { return _vendSodaUnitRatePerOz; }  set { if (_vendSodaUnitRatePerOz != value) { _vendSodaUnitRatePerOz = value; IsModified = true; } } }


        public decimal? OcsPercentRate { get { return _ocsPercentRate; }  set { if (_ocsPercentRate != value) { _ocsPercentRate = value; IsModified = true; } } }
        public decimal? OcsUnitRate { get { return _ocsUnitRate; }  set { if (_ocsUnitRate != value) { _ocsUnitRate = value; IsModified = true; } } }
        public decimal? OcsTaxBase { get { return _ocsTaxBase; }  set { if (_ocsTaxBase != value) { _ocsTaxBase = value; IsModified = true; } } }
        public decimal? OcsSodaUnitRatePerOz { get { return _ocsSodaUnitRatePerOz; }  set { if (_ocsSodaUnitRatePerOz != value) { _ocsSodaUnitRatePerOz = value; IsModified = true; } } }

        public decimal? MarketPercentRate { get { return _marketPercentRate; }  set { if (_marketPercentRate != value) { _marketPercentRate = value; IsModified = true; } } }
        public decimal? MarketUnitRate { get { return _marketUnitRate; }  set { if (_marketUnitRate != value) { _marketUnitRate = value; IsModified = true; } } }
        public decimal? MarketTaxBase { get { return _marketTaxBase; }  set { if (_marketTaxBase != value) { _marketTaxBase = value; IsModified = true; } } }
        public decimal? MarketSodaUnitRatePerOz { get { return _marketSodaUnitRatePerOz; }  set { if (_marketSodaUnitRatePerOz != value) { _marketSodaUnitRatePerOz = value; IsModified = true; } } }


        public decimal? VendPriceThreshold { get { return _vendPriceThreshold; }  set { if (_vendPriceThreshold != value) { _vendPriceThreshold = value; IsModified = true; } } }
        public decimal? VendBottleDeposit { get { return _vendBottleDeposit; }  set { if (_vendBottleDeposit != value) { _vendBottleDeposit = value; IsModified = true; } } }
        /// <summary>
        /// Tri-state: going from null to false counts as a change.
        /// </summary>
        public bool? VendIsBottleDepositTaxed { get { return _vendIsBottleDepositTaxed; }  set { if (_vendIsBottleDepositTaxed != value) { _vendIsBottleDepositTaxed = value; IsModified = true; } } }

        /// <summary>
        /// DateTime comparison uses ticks only, so a change of Kind alone is not flagged.
        /// </summary>
        public DateTime? Effective { get { return _effective; }  set { if (_effective != value) { _effective = value; IsModified = true; } } }

        /// <summary>
        /// Public setter, so callers can also force or clear the flag directly.
        /// </summary>
        public bool IsModified { get; set; }
    }
}
