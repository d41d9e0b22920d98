// Stand-in for the VendSys back-end server: the operations of the report screens of group B (reports-b) that the
// generic answer of DataService.cs can't give.
using System;
using System.Data;
using System.Linq;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Reports;

namespace VendSysServer
{
    public static partial class DataService
    {
        /// <summary>
        /// The machines whose number or description holds the searched text (the machine number box of the machine
        /// service detail report takes a single match at once), active ones only unless asked for all.
        /// </summary>
        static DataSet SearchAssets(object[] args)
        {
            var text = ((string)args[1] ?? "").Trim();
            var includeInactive = (bool)args[2];
            var assets = data.Tables["Asset"];
            var rows = assets.Rows.Cast<DataRow>().Where(r => (includeInactive || !assets.Columns.Contains("Active") || !Equals(r["Active"], false)) &&
                new[] { "AssetNumber", "Asset #", "Description" }.Any(c => assets.Columns.Contains(c) && Convert.ToString(r[c]).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)).ToArray();
            return (DataSet)Answer(typeof(DataSet), assets, rows, "Asset", (r, t) => false, new string[0]);
        }

        /// <summary>
        /// The warehouse's purchase tracker: a line a supplier (PurchaseTrackerLineItem rows of the warehouse, of the purchasing
        /// manager when one is asked for), each with the supplier's recent transfers into the warehouse (PurchaseTrackerRecentTransactions).
        /// </summary>
        static PurchaseTrackerModel GetPurchaseTracker(object[] args)
        {
            var warehouseId = (int)args[1];
            var managerId = (int)args[2];
            var warehouse = data.Tables["Warehouse"].Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["Id"], warehouseId));
            var recent = Table("PurchaseTrackerRecentTransactions").Rows.Cast<DataRow>().ToList();
            var lines = Table("PurchaseTrackerLineItem").Rows.Cast<DataRow>()
                .Where(r => Equals(r["WarehouseId"], warehouseId) && (managerId <= 0 || Equals(r["UserId_PurchasingManager"], managerId)))
                .Select(r =>
                {
                    var line = (PurchaseTrackerLineItemModel)ToModel(typeof(PurchaseTrackerLineItemModel), r);
                    line.RecentTransactions = recent.Where(t => Equals(t["WarehouseId"], warehouseId) && Equals(t["SupplierId"], r["SupplierId"]))
                        .Select(t => (PurchaseTrackerRecentTransactionsModel)ToModel(typeof(PurchaseTrackerRecentTransactionsModel), t)).ToList();
                    return line;
                }).ToList();
            return new PurchaseTrackerModel
            {
                WarehouseId = warehouseId,
                WarehouseDescription = warehouse == null ? null : (string)warehouse["Description"],
                UserId_PurchasingManager = managerId > 0 ? managerId : (int?)null,
                NextDeliveryDate = lines.Select(l => l.NextDeliveryDate).DefaultIfEmpty(DateTime.Today).Min(),
                LineItems = lines
            };
        }

        /// <summary>
        /// The sales orders of the warehouse (and route, when one is asked for) delivered in the date range
        /// (OrderDeliveryStatusOrder rows), each with its lines (OrderDeliveryStatusLine rows of its OrderId).
        /// </summary>
        static OrderDeliveryStatus GetOrderDeliveryStatus(object[] args)
        {
            var warehouseId = (int)args[1];
            var routeId = (int)args[2];
            var fromDate = (DateTime)args[3];
            var toDate = (DateTime)args[4];
            var lines = Table("OrderDeliveryStatusLine").Rows.Cast<DataRow>().ToList();
            return new OrderDeliveryStatus
            {
                Orders = Table("OrderDeliveryStatusOrder").Rows.Cast<DataRow>()
                    .Where(r => Equals(r["WarehouseId"], warehouseId) && (routeId <= 0 || Equals(r["RouteId"], routeId)) &&
                        (DateTime)r["DeliveryDate"] >= fromDate.Date && (DateTime)r["DeliveryDate"] <= toDate.Date)
                    .Select(r =>
                    {
                        var order = (OrderDeliveryStatusOrder)ToModel(typeof(OrderDeliveryStatusOrder), r);
                        order.Lines = lines.Where(l => Equals(l["OrderId"], order.OrderId))
                            .Select(l => (OrderDeliveryStatusLine)ToModel(typeof(OrderDeliveryStatusLine), l)).ToList();
                        return order;
                    }).ToList()
            };
        }
    }
}
