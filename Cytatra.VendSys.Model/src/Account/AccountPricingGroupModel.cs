/*
 * Carries one pricing group's settings as settable properties. Unlike several neighbouring models
 * it has no [Serializable] attribute. PORequirementId is nullable, while OrderingRestrictionId is
 * a plain int that reads 0 when unset.
 */
namespace Cytatra.VendSys.Model.Account
{
    public class AccountPricingGroupModel
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public string Number { get; set; }
        public string GPONumber { get; set; }
        public int? PORequirementId { get; set; }
        public bool Active { get; set; }
        public bool ExcludeFromBulkPriceUpdate { get; set; }
        public bool InvoiceMatchesCustomerPO { get; set; }
        public bool NoMobileOrdering { get; set; }
        public bool PricingSetByApiImport { get; set; }
        public bool HideOtherProducts { get; set; }
        public int OrderingRestrictionId { get; set; }
        public string ArProcessNote { get; set; }
        public bool UseDefaultPackageOnly { get; set; }
    }
}
