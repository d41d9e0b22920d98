/*
 * Lists priced products, each with category, group, number, description, an optional package id
 * with its units and description, and a price. Inside WarehouseProducts the name Product resolves
 * to the nested class, not to the namespace-level Product type.
 */
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.API {

    public class WarehouseProducts {
        public List<Product> Products{ get; set; }

        public class Product {
            public int       ProductId           { get; set; }
            public string    Category            { get; set; }
            public string    Group               { get; set; }
            public string    Number              { get; set; }
            public string    Description         { get; set; }
            public int?      ProductPackageId    { get; set; }
            public int       ProductPackageUnits { get; set; }
            public string    ProductPackageDescription  { get; set; }
            public decimal   Price               { get; set; }
        }
    }
}
