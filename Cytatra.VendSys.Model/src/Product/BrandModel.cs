/*
 * Plain brand record; Parent_BrandId is nullable, and no serialization attributes are applied.
 */
namespace Cytatra.VendSys.Model.Product {

  public class BrandModel {

    public int Id { get; set; }
    public string Description { get; set; }
    public int? Parent_BrandId { get; set; }
    public bool Active { get; set; }

  }
}
