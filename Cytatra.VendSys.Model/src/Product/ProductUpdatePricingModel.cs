/*
 * Carries a price for an Id together with nullable location, account and product package ids.
 */
namespace Cytatra.VendSys.Model.Product {

  public class ProductUpdatePricingModel {
    public int Id { get; set; }
    public int? LocationId { get; set; }
    public int? AccountId { get; set; }
    public int? ProductPackageId { get; set; }
    public decimal Price { get; set; }
  }
}
