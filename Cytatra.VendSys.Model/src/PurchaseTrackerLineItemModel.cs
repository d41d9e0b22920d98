/*
 * Holds one warehouse-and-supplier line of the purchase tracker: open purchase totals, delivery
 * and order-by dates, notes, and a list of recent transactions.
 */
namespace Cytatra.VendSys.Model {
    using System;
    using System.Collections.Generic;

    public class PurchaseTrackerLineItemModel {
        public int WarehouseId { get; set; }
        public string WarehouseDescription { get; set; }
        public int? UserId_PurchasingManager { get; set; }
        public string PurchasingManagerName { get; set; }

        public int SupplierId { get; set; }
        public string SupplierName { get; set; }

        public string Notes { get; set; }

        public int OpenPurchaseQty { get; set; }
        public decimal OpenPurchaseValue { get; set; }

        public DateTime NextDeliveryDate { get; set; }
        public DateTime OrderByDate { get; set; }
        /// <summary>
        /// IsOrdered holds text rather than a bool.
        /// </summary>
        public string IsOrdered { get; set; }

        public List<PurchaseTrackerRecentTransactionsModel> RecentTransactions { get; set; }
    }
}
