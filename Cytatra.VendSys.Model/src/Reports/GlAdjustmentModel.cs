/*
 * Holds one product line of a GL adjustment report. It carries the GL code, product group and
 * category, quantity, cost and purchase GL account number.
 */
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.Model.Reports
{
    public class GlAdjustmentModel
    {
        // Public Properties
        public string GLCode { get; set; }

        public string ProductGroup { get; set; }

        public string Number { get; set; }

        public string Product { get; set; }

        public int Qty { get; set; }

        public decimal Cost { get; set; }

        public string ProductCategory { get; set; }

        public string PurchaseGLAccountNumber { get; set; }
    }
}
