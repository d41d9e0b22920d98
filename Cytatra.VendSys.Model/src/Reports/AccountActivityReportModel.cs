/*
 * Plain data shapes for an account sales report: a list of per-asset sales lines, plus a holder
 * that carries only logo bytes.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model.Requests;

namespace Cytatra.VendSys.Model.Reports
{
    public class AccountActivityReportModel
    {
        public List<AccountActivitySalesLineItem> AccountSalesLineItems { get; set; }
    }

    public class AccountActivitySalesLineItem
    {
        public string Location { get; set; }
        public string AssetNumber { get; set; }
        public string ModelCategory { get; set; }
        /// <summary>
        /// Nullable, unlike GrossSales, so a line can carry sales with no quantity.
        /// </summary>
        public int? QtySold { get; set; }
        public decimal GrossSales { get; set; }
        public byte[] CompanyLogo { get; set; }
    }


    public class ImageHolder
    {
        public byte[] CompanyLogo { get; set; }
    }
}
