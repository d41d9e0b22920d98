/*
 * Holds one delivered product line of a food billing cost report. It carries the invoice, account
 * and location, the quantity, and suggested retail unit and extended prices set beside the actual
 * unit price, the price and a percent.
 */
using System;

namespace Cytatra.VendSys.Model.Reports
{
    public class FoodBillingCostReportSummaryModel
    {
        #region Public Properties

        public DateTime DeliveryDate { get; set; }

        public string InvoiceNumber { get; set; }

        public string Account { get; set; }

        public string Location { get; set; }

        public string ProductNumber { get; set; }

        public string Product { get; set; }

        public int Qty { get; set; }

        public decimal SuggestedRetailUnitPrice { get; set; }

        public decimal SuggestedRetailPrice { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal Price { get; set; }

        public decimal Percent { get; set; }

        #endregion
    }
}
