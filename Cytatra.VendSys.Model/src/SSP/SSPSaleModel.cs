/*
 * One sale record: date, user, product and location, quantity and price, with gross sales and tax
 * stored separately. GrossSales is not computed here from Qty and Price.
 */
using System;

namespace Cytatra.VendSys.Model.SSP
{
    public class SSPSaleModel
    {
        public DateTime SaleDate { get; set; }
        public int UserId { get; set; }
        public int ProductId { get; set; }
        public string ProductDescription { get; set; }
        public string Location { get; set; }
        public int Qty { get; set; }
        public decimal Price { get; set; }
        public decimal GrossSales { get; set; }
        public decimal Tax { get; set; }
    }
}
