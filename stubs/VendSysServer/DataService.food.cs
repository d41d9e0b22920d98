// Stand-in for the VendSys back-end server: the food order operations (entering, creating, cutting and listing food orders)
// and commissary production, whose answers the generic read/write by name cannot give. An order is a FoodOrder row; its
// lines are FoodOrderLine rows (the table the production screens read), one a product of its menu (MenuProduct).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Food;

namespace VendSysServer
{
    public static partial class DataService
    {
        static DataRow RowOf(string table, object id) => id == null ? null : Table(table).Rows.Cast<DataRow>().FirstOrDefault(r => Equals(Convert.ToString(r["Id"]), Convert.ToString(id)));

        /// <summary>The menu an order is made from: the one asked for, else the route's first (RouteMenu), else its warehouse's first active one.</summary>
        static int? OrderMenu(int? menuId, int routeId)
        {
            if (menuId > 0) return menuId;
            var routeMenu = Table("RouteMenu").Rows.Cast<DataRow>().Where(r => Equals(r["RouteId"], routeId)).OrderBy(r => r["MenuId"]).FirstOrDefault();
            if (routeMenu != null) return (int)routeMenu["MenuId"];
            var route = RowOf("Route", routeId);
            return Table("Menu").Rows.Cast<DataRow>().Where(m => route != null && Equals(m["WarehouseId"], route["WarehouseId"]) && !Equals(m["Active"], false)).Select(m => (int?)m["Id"]).FirstOrDefault();
        }

        /// <summary>The menu's active products (MenuProduct).</summary>
        static List<DataRow> MenuProducts(int? menuId) =>
            Table("MenuProduct").Rows.Cast<DataRow>().Where(r => Equals(r["MenuId"], menuId) && !Equals(r["Active"], false)).OrderBy(r => r["ProductId"]).ToList();

        static List<DataRow> OrderLines(object orderId) =>
            Table("FoodOrderLine").Rows.Cast<DataRow>().Where(r => Equals(Convert.ToString(r["FoodOrderId"]), Convert.ToString(orderId))).OrderBy(r => r["ProductId"]).ToList();

        /// <summary>The stored order (FoodOrder) as the screens read it: its route, menu, account, location and machine by name, status, totals and lines.</summary>
        static FoodOrderModel FoodOrderOf(DataRow order)
        {
            var model = (FoodOrderModel)ToModel(typeof(FoodOrderModel), order);
            model.FoodOrderId = (int)order["Id"];
            var lines = OrderLines(order["Id"]);
            Describe(model);
            model.OrderQty = lines.Sum(l => (int)l["OrderQty"]);
            model.AdjustedQty = lines.Sum(l => (int)l["AdjustedQty"]);
            model.Details = new BindingList<FoodOrderDetailModel>(lines.Select(l => FoodOrderDetailOf(model, l)).ToList());
            return model;
        }

        /// <summary>The order's names and status text from its ids; an order delivered or canceled is not editable.</summary>
        static void Describe(FoodOrderModel model)
        {
            model.Route = RowOf("Route", model.RouteId)?["Description"] as string;
            model.Menu = RowOf("Menu", model.MenuId)?["Description"] as string;
            model.AccountName = RowOf("Account", model.AccountId)?["AccountName"] as string;
            model.Location = RowOf("Location", model.LocationId)?["Description"] as string;
            var asset = RowOf("Asset", model.AssetId);
            model.AssetNumber = asset?["AssetNumber"] as string;
            model.Model = asset?["Model"] as string;
            model.ModelCategory = asset?["Category"] as string;
            model.Status = ((FoodOrderStatus)(model.FoodOrderStatusId ?? (int)FoodOrderStatus.Open)).ToString();
            model.Editable = model.FoodOrderStatusId != (int)FoodOrderStatus.Delivered && model.FoodOrderStatusId != (int)FoodOrderStatus.Canceled;
        }

        static FoodOrderDetailModel FoodOrderDetailOf(FoodOrderModel order, DataRow line)
        {
            var detail = (FoodOrderDetailModel)ToModel(typeof(FoodOrderDetailModel), line);
            detail.AssetId = order.AssetId;
            detail.LocationId = order.LocationId;
            return detail;
        }

        /// <summary>
        /// The order of the id (null when there is none), else the one stored for the route, menu, machine, account, location and
        /// delivery date, else a new one of them (FoodOrderId 0, open). Its details are its menu's products, with what the order
        /// holds of each (a product it does not hold has no quantities), and the Product list's "Other..." entry (no product: the
        /// screen keeps it out of its grid), which opens the product search.
        /// </summary>
        static FoodOrderModel GetFoodOrder(object[] args)
        {
            var orderId = (int?)args[1];
            var deliveryDate = ((DateTime?)args[7])?.Date;
            var routeId = (int?)args[2] ?? 0;
            var menuId = orderId == null ? OrderMenu((int?)args[3], routeId) : null;
            var stored = orderId != null ? RowOf("FoodOrder", orderId) : Table("FoodOrder").Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["RouteId"], routeId) && Equals(r["MenuId"], menuId) &&
                Equals(r["AssetId"], args[4] ?? DBNull.Value) && Equals(r["AccountId"], args[5] ?? DBNull.Value) && Equals(r["LocationId"], args[6] ?? DBNull.Value) && Equals(r["DeliveryDate"], deliveryDate) &&
                !Equals(r["FoodOrderStatusId"], (int)FoodOrderStatus.Canceled));
            if (orderId != null && stored == null) return null;
            var model = stored != null ? FoodOrderOf(stored) : new FoodOrderModel
            {
                FoodOrderId = 0, RouteId = routeId, MenuId = menuId ?? 0, AssetId = (int?)args[4], AccountId = (int?)args[5], LocationId = (int?)args[6],
                DeliveryDate = deliveryDate ?? DateTime.Today, FoodOrderStatusId = (int)FoodOrderStatus.Open, Details = new BindingList<FoodOrderDetailModel>(),
            };
            Describe(model);
            AddMenuProducts(model);
            model.Details.Add(new FoodOrderDetailModel { Product = "Other...", Number = "Other..." });
            return model;
        }

        /// <summary>A detail without quantities for each product of the order's menu it does not hold.</summary>
        static void AddMenuProducts(FoodOrderModel model)
        {
            foreach (var product in MenuProducts(model.MenuId).Where(p => model.Details.All(d => !Equals(d.ProductId, p["ProductId"]))))
                model.Details.Add(new FoodOrderDetailModel
                {
                    RouteId = model.RouteId, AssetId = model.AssetId, AccountId = model.AccountId, LocationId = model.LocationId, FoodOrderId = model.FoodOrderId, DeliveryDate = model.DeliveryDate,
                    ProductId = (int)product["ProductId"], Product = product["Product"] as string, Number = product["ProductNumber"] as string, Group = product["Group"] as string,
                });
        }

        /// <summary>
        /// Keeps the order (a new one, FoodOrderId 0, gets its id) and each detail that has a quantity as its line, at its price; a deleted
        /// order is canceled and its lines are dropped, so that nothing is made of it. Answers the order's id.
        /// </summary>
        static int SaveFoodOrder(object[] args)
        {
            var order = (FoodOrderModel)args[1];
            if (order.FoodOrderStatusId == (int)FoodOrderModel.OrderStatus.Deleted) order.FoodOrderStatusId = (int)FoodOrderStatus.Canceled;
            var id = StoreFoodOrder(order.FoodOrderId, order.RouteId, order.AssetId, order.MenuId, order.DeliveryDate, order.SalesOrder_InvTransferId, order.AccountId, order.LocationId, order.FoodOrderStatusId ?? (int)FoodOrderStatus.Open);
            if (order.FoodOrderStatusId == (int)FoodOrderStatus.Canceled)
                OrderLines(id).ForEach(Table("FoodOrderLine").Rows.Remove);
            else
                foreach (var detail in (order.Details ?? new BindingList<FoodOrderDetailModel>()).Where(d => d.ProductId > 0 && (d.OrderQty.HasValue || d.AdjustedQty.HasValue)))
                    StoreFoodOrderLine(id, detail.ProductId, detail.OrderQty ?? detail.AdjustedQty.Value, detail.AdjustedQty ?? detail.OrderQty.Value, detail.Price);
            return id;
        }

        static int StoreFoodOrder(int? id, int routeId, int? assetId, int menuId, DateTime deliveryDate, int? salesOrderId, int? accountId, int? locationId, int statusId)
        {
            return (int)Store(Table("FoodOrder"), new Dictionary<string, object>
            {
                { "Id", id > 0 ? id : null }, { "RouteId", routeId }, { "AssetId", assetId }, { "MenuId", OrderMenu(menuId, routeId) }, { "DeliveryDate", deliveryDate.Date },
                { "SalesOrder_InvTransferId", salesOrderId }, { "AccountId", accountId }, { "LocationId", locationId }, { "FoodOrderStatusId", statusId },
            }, null);
        }

        /// <summary>
        /// The order's line of the product (FoodOrderLine), with what the production screens read of it: the route's warehouse, made
        /// the day before delivery on the production line of its menu product (FoodProductionLine by name, else the first), its
        /// group (its menu product's, else its product group by name), who it is for and its price.
        /// </summary>
        static void StoreFoodOrderLine(int orderId, int productId, int orderQty, int adjustedQty, decimal? price = null)
        {
            var order = RowOf("FoodOrder", orderId);
            var product = RowOf("Product", productId);
            var menuProduct = MenuProducts((int?)order["MenuId"]).FirstOrDefault(p => Equals(p["ProductId"], productId));
            var productionLine = Table("FoodProductionLine").Rows.Cast<DataRow>().OrderBy(l => !Equals(l["Description"], menuProduct?["ProductionLine"])).ThenBy(l => l["Id"]).First();
            var line = OrderLines(orderId).FirstOrDefault(l => Equals(l["ProductId"], productId));
            var forAccount = !order.IsNull("AccountId");
            Store(Table("FoodOrderLine"), new Dictionary<string, object>
            {
                { "Id", line?["Id"] }, { "FoodOrderId", orderId }, { "WarehouseId", RowOf("Route", order["RouteId"])["WarehouseId"] }, { "FoodProductionLineId", productionLine["Id"] },
                { "ProductionDate", ((DateTime)order["DeliveryDate"]).AddDays(-1) }, { "DeliveryDate", order["DeliveryDate"] }, { "RouteId", order["RouteId"] }, { "AccountId", forAccount ? order["AccountId"] : null },
                { "OrderFor", forAccount ? RowOf("Account", order["AccountId"])["AccountName"] : RowOf("Asset", order["AssetId"])?["Description"] ?? RowOf("Route", order["RouteId"])["Description"] },
                { "ProductId", productId }, { "Number", product["Number"] }, { "Product", product["Description"] }, { "Group", menuProduct?["Group"] ?? Description("ProductGroup", product["ProductGroupId"]) }, { "ProductionLine", productionLine["Description"] },
                { "OrderQty", orderQty }, { "AdjustedQty", adjustedQty }, { "ManufacturedQty", line?["ManufacturedQty"] ?? 0 },
                { "IsTransfer", false }, { "CanTransfer", false }, { "IsRequisition", !forAccount }, { "CanRequisition", !forAccount }, { "IsInvoice", forAccount }, { "CanInvoice", forAccount }, { "Price", price },
            }, null);
        }

        /// <summary>
        /// The orders of the warehouse's routes (or the route) and menu (0: all) delivered in the dates: the stored ones of the
        /// statuses asked for (open and adjusted; delivered and canceled), those without any quantity only when asked for, and,
        /// for each route the menu is served on (RouteMenu) and each day, its route order when it is not yet created (no id; the
        /// menu's products without quantities, as it would be created and printed blank).
        /// A summary a route and day counts its orders and the ones created.
        /// </summary>
        static DriverFoodOrdersModel GetDriverFoodOrders(object[] args)
        {
            int warehouseId = (int)args[1], routeId = (int)args[2], menuId = (int)args[3];
            DateTime fromDate = ((DateTime)args[4]).Date, toDate = ((DateTime)args[5]).Date;
            bool includeOpen = (bool)args[6], includeClosed = (bool)args[7], includeZero = (bool)args[8];
            var routes = Table("Route").Rows.Cast<DataRow>().Where(r => (warehouseId <= 0 || Equals(r["WarehouseId"], warehouseId)) && (routeId <= 0 || Equals(r["Id"], routeId))).ToList();
            var stored = Table("FoodOrder").Rows.Cast<DataRow>().Where(o => routes.Any(r => Equals(r["Id"], o["RouteId"])) && (menuId <= 0 || Equals(o["MenuId"], menuId)) &&
                (DateTime)o["DeliveryDate"] >= fromDate && (DateTime)o["DeliveryDate"] <= toDate).ToList();
            var orders = stored.Select(FoodOrderOf).Where(o => (o.FoodOrderStatusId <= (int)FoodOrderStatus.Adjusted ? includeOpen : includeClosed) && (includeZero || o.AdjustedQty > 0)).ToList();
            foreach (var route in routes)
                foreach (var routeMenu in Table("RouteMenu").Rows.Cast<DataRow>().Where(m => Equals(m["RouteId"], route["Id"]) && (menuId <= 0 || Equals(m["MenuId"], menuId))))
                    for (var day = fromDate; day <= toDate; day = day.AddDays(1))
                        if (!stored.Any(o => Equals(o["RouteId"], route["Id"]) && Equals(o["MenuId"], routeMenu["MenuId"]) && Equals(o["DeliveryDate"], day) && o.IsNull("AccountId") && o.IsNull("AssetId")))
                        {
                            var order = new FoodOrderModel { RouteId = (int)route["Id"], MenuId = (int)routeMenu["MenuId"], DeliveryDate = day, Details = new BindingList<FoodOrderDetailModel>() };
                            Describe(order);
                            AddMenuProducts(order);
                            order.Status = "Not created";
                            orders.Add(order);
                        }
            orders = orders.OrderBy(o => o.DeliveryDate).ThenBy(o => o.Route).ThenBy(o => o.FoodOrderId ?? int.MaxValue).ToList();
            return new DriverFoodOrdersModel
            {
                Orders = orders,
                Summaries = orders.GroupBy(o => new { o.RouteId, o.Route, o.DeliveryDate }).Select(g => new DriverFoodOrderSummaryModel
                    { RouteId = g.Key.RouteId, Route = g.Key.Route, DeliveryDate = g.Key.DeliveryDate, ScheduledOrders = g.Count(), GeneratedOrders = g.Count(o => o.FoodOrderId != null) }).ToList(),
            };
        }

        /// <summary>Creates the order, open, with a line of each product of its menu, none of them ordered yet; answers its id.</summary>
        static int CreateFoodOrder(object[] args)
        {
            var routeId = (int)args[1];
            var id = StoreFoodOrder(null, routeId, (int?)args[2], (int)args[3], (DateTime)args[4], (int?)args[5], (int?)args[6], (int?)args[7], (int)FoodOrderStatus.Open);
            foreach (var product in MenuProducts(OrderMenu((int)args[3], routeId)))
                StoreFoodOrderLine(id, (int)product["ProductId"], 0, 0);
            return id;
        }

        /// <summary>The ids of the orders sent as &lt;root&gt;&lt;order&gt;&lt;id&gt;..&lt;/id&gt;&lt;/order&gt;...&lt;/root&gt;.</summary>
        static List<int> OrderIds(string xml)
        {
            var document = new System.Xml.XmlDocument();
            document.LoadXml(xml);
            return document.DocumentElement.ChildNodes.Cast<System.Xml.XmlNode>().Select(o => int.Parse(o["id"].InnerText)).ToList();
        }

        /// <summary>The lines of the orders, one a product of an order, and each product's totals over them with its production line.</summary>
        static DriverFoodOrderCutsModel GetFoodOrderCuts(object[] args)
        {
            var orders = OrderIds((string)args[1]).Select(id => FoodOrderOf(RowOf("FoodOrder", id))).ToList();
            var lines = orders.SelectMany(o => o.Details.Select(d => new DriverFoodOrderCutsModel.OrderViewModel
            {
                ProductId = d.ProductId, FoodOrderId = o.FoodOrderId.Value, DeliveryDate = o.DeliveryDate, RouteId = o.RouteId, Route = o.Route, AccountName = o.AccountName, Location = o.Location,
                ModelCategory = o.ModelCategory, Model = o.Model, AssetNumber = o.AssetNumber, Menu = o.Menu, OrderQty = d.OrderQty ?? 0, AdjustedQty = d.AdjustedQty ?? 0, AssetId = o.AssetId, AccountId = o.AccountId,
            })).ToList();
            var products = lines.GroupBy(l => l.ProductId).OrderBy(g => g.Key).Select(g => new DriverFoodOrderCutsModel.ProductViewModel
            {
                Id = g.Key, Product = (string)RowOf("Product", g.Key)["Description"], OrderQty = g.Sum(l => l.OrderQty), AdjustedQty = g.Sum(l => l.AdjustedQty),
                FoodProductionLineId = OrderLines(g.First().FoodOrderId).Where(l => Equals(l["ProductId"], g.Key)).Select(l => (int?)l["FoodProductionLineId"]).FirstOrDefault(),
            }).ToList();
            return new DriverFoodOrderCutsModel { Products = products, Orders = lines };
        }

        /// <summary>
        /// The quantities cut, sent as &lt;root&gt;&lt;cut&gt;&lt;id&gt;..&lt;/id&gt;&lt;productId&gt;..&lt;/productId&gt;&lt;aqty&gt;..&lt;/aqty&gt;&lt;/cut&gt;...,
        /// become the adjusted quantities of the orders' lines; an order cut is Adjusted. A negative quantity is refused.
        /// </summary>
        static object SaveFoodOrderCuts(object[] args)
        {
            var document = new System.Xml.XmlDocument();
            document.LoadXml((string)args[1]);
            foreach (System.Xml.XmlNode cut in document.DocumentElement.ChildNodes)
            {
                var line = OrderLines(int.Parse(cut["id"].InnerText)).Single(l => Convert.ToString(l["ProductId"]) == cut["productId"].InnerText);
                var qty = int.Parse(cut["aqty"].InnerText);
                if (qty < 0) throw new System.ServiceModel.FaultException("The adjusted quantity of " + line["Product"] + " cannot be negative.");
                line["AdjustedQty"] = qty;
                RowOf("FoodOrder", line["FoodOrderId"])["FoodOrderStatusId"] = (int)FoodOrderStatus.Adjusted;
            }
            return null;
        }

        /// <summary>
        /// Issues the orders' adjusted quantities as the options ask, each a transfer of the order's delivery date: what the
        /// commissary makes comes into the route's warehouse (Manufactured, made the day before), the lines for the route go from the
        /// warehouse to its truck (RouteRequisition), those for an account are invoiced to it (SalesInvoice), those for another
        /// warehouse are transferred (InterWarehouseTransfer). The order keeps its transfers' ids and is Delivered; an order
        /// already delivered or canceled is not issued again.
        /// </summary>
        static object ProcessFoodOrders(object[] args)
        {
            bool manufactured = (bool)args[1], requisitions = (bool)args[2], transfers = (bool)args[3], invoices = (bool)args[4];
            foreach (var order in OrderIds((string)args[5]).Select(id => RowOf("FoodOrder", id)).Where(o => (int)o["FoodOrderStatusId"] <= (int)FoodOrderStatus.Adjusted))
            {
                var lines = OrderLines(order["Id"]).Where(l => (int)l["AdjustedQty"] > 0).ToList();
                var warehouseId = (int)RowOf("Route", order["RouteId"])["WarehouseId"];
                var day = (DateTime)order["DeliveryDate"];
                int? Issue(bool asked, TransferType type, Func<DataRow, bool> of, Action<Cytatra.VendSys.Model.Inventory.InvTransferModel> to)
                {
                    var issued = lines.Where(l => asked && of(l)).ToList();
                    if (issued.Count == 0) return null;
                    var transfer = new Cytatra.VendSys.Model.Inventory.InvTransferModel
                    {
                        TransferType = type, TransferStatus = TransferStatus.Open, TransferDate = day, DeliveryDate = day,
                        DetailsToSave = issued.Select(l => new Cytatra.VendSys.Model.Inventory.InvTransferModel.DetailSaveModel { Id = (int)l["ProductId"], Qty = (int)l["AdjustedQty"] }).ToList(),
                    };
                    to(transfer);
                    return SaveInvTransfer(transfer).Id;
                }
                order["Manufactured_InvTransferId"] = (object)Issue(manufactured, TransferType.Manufactured, l => true, t => { t.Dest_WarehouseId = warehouseId; t.ProductionDate = day.AddDays(-1); }) ?? DBNull.Value;
                order["Requisition_InvTransferId"] = (object)Issue(requisitions, TransferType.RouteRequisition, l => Equals(l["IsRequisition"], true), t => { t.Source_WarehouseId = warehouseId; t.Dest_RouteId = (int)order["RouteId"]; }) ?? DBNull.Value;
                order["SalesInvoice_InvTransferId"] = (object)Issue(invoices, TransferType.SalesInvoice, l => Equals(l["IsInvoice"], true), t => { t.Source_WarehouseId = warehouseId; t.AccountId = order["AccountId"] as int?; t.LocationId = order["LocationId"] as int?; }) ?? DBNull.Value;
                order["WarehouseTransfer_InvTransferId"] = (object)Issue(transfers, TransferType.InterWarehouseTransfer, l => Equals(l["IsTransfer"], true), t => t.Source_WarehouseId = warehouseId) ?? DBNull.Value;
                order["FoodOrderStatusId"] = (int)FoodOrderStatus.Delivered;
            }
            return null;
        }

        /// <summary>
        /// What the commissary makes of the menu for the service (delivery) date: each product the warehouse's open orders of the
        /// menu hold for the day, with its group, how many routes and machines ordered it and the adjusted quantity in all, and
        /// what was made of it (CommissaryProduction, by CreateCommissaryLabels on the day before) with its expiry date.
        /// </summary>
        static List<CommissaryProductionModel> GetCommissaryProduction(object[] args)
        {
            var serviceDate = ((DateTime)args[3]).Date;
            var orders = Table("FoodOrder").Rows.Cast<DataRow>().Where(o => Equals(o["MenuId"], args[2]) && Equals(o["DeliveryDate"], serviceDate) && !Equals(o["FoodOrderStatusId"], (int)FoodOrderStatus.Canceled) &&
                Equals(RowOf("Route", o["RouteId"])["WarehouseId"], args[1])).ToList();
            var made = Table("CommissaryProduction").Rows.Cast<DataRow>().Where(p => Equals(p["WarehouseId"], args[1]) && Equals(p["MenuId"], args[2]) && Equals(p["ProductionDate"], serviceDate.AddDays(-1))).ToList();
            return orders.SelectMany(o => OrderLines(o["Id"]).Select(l => new { o, l })).Where(x => (int)x.l["AdjustedQty"] > 0).GroupBy(x => (int)x.l["ProductId"]).OrderBy(g => g.First().l["Product"]).Select(g =>
            {
                var product = made.Where(p => Equals(p["ProductId"], g.Key)).ToList();
                return new CommissaryProductionModel
                {
                    Id = g.Key, Group = g.First().l["Group"] as string, Product = (string)g.First().l["Product"], Routes = g.Select(x => x.o["RouteId"]).Distinct().Count(),
                    Machines = g.Select(x => x.o["AssetId"]).Where(a => !(a is DBNull)).Distinct().Count(), OrderQty = g.Sum(x => (int)x.l["AdjustedQty"]),
                    QtyProduced = product.Count > 0 ? product.Sum(p => (int)p["Qty"]) : (int?)null, ExpiryDate = product.Select(p => (DateTime?)p["ExpiryDate"]).Max(),
                };
            }).ToList();
        }

        /// <summary>
        /// The commissary's sheet of each product to make, sent as &lt;root&gt;&lt;p&gt;&lt;id&gt;..&lt;/id&gt;&lt;qty&gt;..&lt;/qty&gt;&lt;expires&gt;..&lt;/expires&gt;&lt;/p&gt;...: its
        /// group, shelf life (FoodProduct), expiry date, the quantity to make and what it costs (its group's cost each).
        /// </summary>
        static List<CommissaryOrderSheetModel> GetCommissaryOrderSheets(object[] args)
        {
            var document = new System.Xml.XmlDocument();
            document.LoadXml((string)args[2]);
            return document.DocumentElement.ChildNodes.Cast<System.Xml.XmlNode>().Select(made =>
            {
                int productId = int.Parse(made["id"].InnerText), qty = int.Parse(made["qty"].InnerText);
                var product = RowOf("Product", productId);
                var group = RowOf("ProductGroup", product["ProductGroupId"]);
                var food = Table("FoodProduct").Rows.Cast<DataRow>().FirstOrDefault(f => Equals(f["ProductId"], productId));
                return new CommissaryOrderSheetModel
                {
                    ProductId = productId, Group = group?["Description"] as string, Product = (string)product["Description"], ShelfLifeDays = food?["ShelfLifeDays"] as int?,
                    ExpiryDate = DateTime.Parse(made["expires"].InnerText, System.Globalization.CultureInfo.CurrentCulture), ProductionQty = qty,
                    Cost = qty * (group == null || group.IsNull("Cost") ? 0 : Convert.ToDecimal(group["Cost"])),
                    Ingredients = new List<CommissaryOrderSheetIngredientModel>(), Tasks = new List<CommissaryOrderSheetLaborTaskModel>(),
                };
            }).ToList();
        }

        /// <summary>
        /// The products made, sent as &lt;root&gt;&lt;p&gt;&lt;id&gt;..&lt;/id&gt;&lt;qty&gt;..&lt;/qty&gt;&lt;expires&gt;..&lt;/expires&gt;&lt;/p&gt;...: each one's
        /// quantity, made on the production date in the warehouse (and section) of the menu, is kept (CommissaryProduction) and
        /// made into as many food items (CreateFoodProducts), one label each with its barcode and expiry date.
        /// </summary>
        static List<CommissaryLabelModel> CreateCommissaryLabels(object[] args)
        {
            var productionDate = ((DateTime)args[4]).Date;
            var document = new System.Xml.XmlDocument();
            document.LoadXml((string)args[5]);
            var labels = new List<CommissaryLabelModel>();
            foreach (System.Xml.XmlNode made in document.DocumentElement.ChildNodes)
            {
                int productId = int.Parse(made["id"].InnerText), qty = int.Parse(made["qty"].InnerText);
                var expires = DateTime.Parse(made["expires"].InnerText, System.Globalization.CultureInfo.CurrentCulture);
                Store(Table("CommissaryProduction"), new Dictionary<string, object> { { "WarehouseId", args[1] }, { "WarehouseSectionId", args[2] }, { "MenuId", args[3] }, { "ProductId", productId },
                    { "ProductionDate", productionDate }, { "Qty", qty }, { "ExpiryDate", expires } }, null, true);
                labels.AddRange(CreateFoodProducts(new object[] { args[0], productId, args[1], args[2], null, productionDate, null, expires, qty, false })
                    .Select(item => new CommissaryLabelModel { Product = item.Product, Barcode = item.Barcode, ExpiryDate = expires.ToShortDateString() }));
            }
            return labels;
        }
    }
}
