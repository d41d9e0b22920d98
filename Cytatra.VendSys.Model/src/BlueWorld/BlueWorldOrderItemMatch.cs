/*
 * Pairs a local product (its number, code, description, package and order quantity) with the
 * distributor fields it was matched to, plus a status text and a validity flag. It has no JSON
 * attributes.
 */
namespace Cytatra.VendSys.Model.BlueWorld
{
    public class BlueWorldOrderItemMatch
    {
        public int ProductId { get; set; }

        public string ProductNumber { get; set; }

        public string SupplierProductCode { get; set; }

        public string Description { get; set; }

        public string Package { get; set; }

        public int OrderQty { get; set; }

        public string DistributorProductNumber { get; set; }

        public string DistributorDescription { get; set; }

        public string DistributorProductSize { get; set; }

        public string DistributorUom { get; set; }

        public string DistributorPackage { get; set; }

        public string DistributorUpc { get; set; }

        /// <summary>
        /// This is free text, and IsValid is set on its own rather than derived from it.
        /// </summary>
        public string Status { get; set; }

        public bool IsValid { get; set; }
    }
}
