/*
 * One package form of a product: description, unit count and active flag.
 */
namespace Cytatra.VendSys.Model.API {
    public class ProductPackage {
        public string Description { get; set; }
        public int Units { get; set; }
        public bool Active { get; set; }
    }
}
