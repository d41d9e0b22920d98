/*
 * A product to issue, with an expiry date and a quantity that are both nullable.
 */
using System;

namespace Cytatra.VendSys.Model.Food
{
    public class IssueFoodModel 
    {
        public int ProductId { get; set; }
        public string Group { get; set; }
        public string Product { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public int? Qty { get; set; }
    }
}
