/*
 * Describes a product by number, description, container, brand, group id, compliance and nutrition
 * fields, and the list of packages it comes in.
 */
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.API {
    public class Product {
        public int Id { get; set; }
        public string Number { get; set; }
        public string Description { get; set; }
        public string Container { get; set; }
        public bool Active { get; set; }
        public int ProductGroupId { get; set; }
        public string Brand { get; set; }

        public string UsdaComplianceLevel { get; set; }
        public string NutritionalGroup { get; set; }

        public List<ProductPackage> Packages { get; set; }
    }
}
