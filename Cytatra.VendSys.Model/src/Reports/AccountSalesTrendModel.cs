/*
 * A three-period sales trend report: the outer model holds the period labels, and a list of
 * per-account lines holds each period's value in properties with the same names.
 */
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Reports
{
    public class AccountSalesTrendModel
    {
        public List<AccountSalesTrendLineItemModel> LineItems { get; set; }
        public string Period3 { get; set; }      // labels for the trended periods
        public string Period2 { get; set; }
        public string Period1 { get; set; }

        public class AccountSalesTrendLineItemModel
        {
            public string Warehouse { get; set; }
            public string AccountNumber { get; set; }
            public string AccountName { get; set; }
            /// <summary>
            /// Pairs by name with the outer Period3 label; being a decimal, it reads as 0 when
            /// unset.
            /// </summary>
            public decimal Period3 { get; set; }
            public decimal Period2 { get; set; }
            public decimal Period1 { get; set; }
        }
    }
}
