// Stand-in for the VendSys back-end server: the operations of the route transactions, reconciliations, sales
// prints, rental billing, tax codes, the account centre, the food reports and the markets' accounts whose answers
// the generic ones cannot give (a keyed save of its arguments, a model built from several tables). Each works from
// the data set's tables.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Dynamic;
using Cytatra.VendSys.Model.OCS;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model.Requests;

namespace VendSysServer
{
    public static partial class DataService
    {
        static IEnumerable<DataRow> Rows(string table) => (data.Tables[table]?.Rows.Cast<DataRow>() ?? Enumerable.Empty<DataRow>()).ToList();

        static T Value<T>(DataRow row, string column, T otherwise = default(T)) =>
            row.Table.Columns.Contains(column) && !row.IsNull(column) ? (T)Convert.ChangeType(row[column], Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T)) : otherwise;

        static string ProductName(object productId) =>
            Rows("Product").Where(p => Equals(Convert.ToString(p["Id"]), Convert.ToString(productId))).Select(p => Value<string>(p, "Description")).FirstOrDefault();

        /// <summary>A unit's cost of the product: its product group's.</summary>
        static decimal ProductCost(int productId)
        {
            var group = Rows("Product").Where(p => Value<int>(p, "Id") == productId).Select(p => Value<int>(p, "ProductGroupId")).FirstOrDefault();
            return Rows("ProductGroup").Where(g => Value<int>(g, "Id") == group).Select(g => Value<decimal>(g, "Cost")).FirstOrDefault();
        }

        /// <summary>
        /// The tax code of the id (a new one for id 0) with the arguments' values; each rate of the rates XML
        /// (&lt;root&gt;&lt;rate&gt;&lt;TaxClassId&gt;..) is the code's TaxCodeDetail row of its tax class and group.
        /// </summary>
        static int SaveTaxCode(object[] args)
        {
            var id = (int)Store(Table("TaxCode"), new Dictionary<string, object>
            {
                { "Id", args[1] }, { "Code", args[2] }, { "Description", args[3] }, { "RegionId", args[4] }, { "Active", args[5] },
                { "TaxType", args[8] }, { "Multiplier", args[9] }, { "Parent_TaxCodeId", args[10] }, { "State", args[11] },
                { "GLTaxRate", args[12] }, { "TaxGroupId", args[13] }, { "TaxGroupEffective", args[14] },
            }, null);
            var rates = Table("TaxCodeDetail");
            var document = new XmlDocument();
            document.LoadXml((string)args[6]);
            foreach (XmlNode rate in document.DocumentElement.ChildNodes)
            {
                var values = new Dictionary<string, object> { { "TaxCodeId", id }, { "TaxGroupId", args[13] }, { "Effective", args[7] } };
                foreach (XmlNode field in rate.ChildNodes)
                {
                    if (field.InnerText == "" || field.Name == "Effective") continue;
                    values[field.Name] = field.Name.EndsWith("Id") ? (object)int.Parse(field.InnerText)
                        : bool.TryParse(field.InnerText, out var flag) ? (object)flag : decimal.Parse(field.InnerText, System.Globalization.CultureInfo.InvariantCulture);
                }
                var row = rates.Rows.Cast<DataRow>().FirstOrDefault(r => rates.Columns.Contains("TaxCodeId") && Equals(Convert.ToString(r["TaxCodeId"]), Convert.ToString(id))
                    && Equals(Convert.ToString(r["TaxClassId"]), Convert.ToString(values["TaxClassId"])) && Equals(Convert.ToString(r["TaxGroupId"]), Convert.ToString(args[13])));
                if (row != null) rates.Rows.Remove(row);
                foreach (var column in values.Keys.Where(c => !rates.Columns.Contains(c)).ToList()) rates.Columns.Add(column, values[column].GetType());
                rates.Rows.Add(values.Keys.Aggregate(rates.NewRow(), (r, c) => { r[c] = values[c]; return r; }));
            }
            return id;
        }

        /// <summary>
        /// The account's sales invoices (InvTransfer of kind SalesInvoice, their InvTransferDetail lines) by product: last year's,
        /// the year's, month's and week's to date as of the period's end, and the period's deliveries, quantities and amounts.
        /// </summary>
        static CustomerCenterOcsSalesModel GetCustomerCenterOcsSales(object[] args)
        {
            int accountId = (int)args[1];
            DateTime from = (DateTime)args[2], to = (DateTime)args[3];
            var invoices = Rows("InvTransfer").Where(t => Value<int>(t, "TransferType") == (int)Cytatra.VendSys.Model.Enums.TransferType.SalesInvoice && Value<int>(t, "AccountId") == accountId)
                .ToDictionary(t => Value<int>(t, "Id"), t => Value<DateTime>(t, "TransferDate").Date);
            var lines = Rows("InvTransferDetail").Where(l => invoices.ContainsKey(Value<int>(l, "InvTransferId")))
                .Select(l => new { product = Value<int>(l, "ProductId"), date = invoices[Value<int>(l, "InvTransferId")], qty = Value<int>(l, "Qty", Value<int>(l, "OrderQty")), amount = Value<decimal>(l, "ExtendedCost") }).ToList();
            var week = to.AddDays(-(int)to.DayOfWeek);
            return new CustomerCenterOcsSalesModel
            {
                PeriodSales = lines.GroupBy(l => l.product).Select(g => new CustomerCenterOcsSalesModel.PeriodSaleModel
                {
                    Number = Convert.ToString(g.Key), Product = ProductName(g.Key),
                    LastYearSales = g.Where(l => l.date.Year == to.Year - 1).Sum(l => l.amount),
                    YTDSales = g.Where(l => l.date.Year == to.Year && l.date <= to).Sum(l => l.amount),
                    MTDSales = g.Where(l => l.date.Year == to.Year && l.date.Month == to.Month && l.date <= to).Sum(l => l.amount),
                    WTDSales = g.Where(l => l.date >= week && l.date <= to).Sum(l => l.amount),
                }).ToList(),
                ProductSales = lines.Where(l => l.date >= from && l.date <= to).GroupBy(l => l.product).Select(g => new CustomerCenterOcsSalesModel.ProductSaleModel
                {
                    Number = Convert.ToString(g.Key), Product = ProductName(g.Key), Package = "Each", Deliveries = g.Count(), Singles = g.Sum(l => l.qty), TotalQty = g.Sum(l => l.qty),
                    Sales = g.Sum(l => l.amount), LastDeliveryDate = g.Max(l => l.date), LastDeliveryQty = g.OrderBy(l => l.date).Last().qty,
                }).ToList(),
            };
        }

        /// <summary>
        /// The FoodSpoilage rows (one a product serviced into a machine) of the request's warehouse, route, machine and dates,
        /// summed by route and machine, and by product.
        /// </summary>
        static FoodSpoilageReportModel GetFoodSpoilageReport(object[] args)
        {
            var request = (FoodSpoilageReportRequest)args[1];
            var rows = Rows("FoodSpoilage").Where(r => (request.WarehouseId <= 0 || Value<int>(r, "WarehouseId") == request.WarehouseId) && (request.RouteId <= 0 || Value<int>(r, "RouteId") == request.RouteId)
                && (request.AssetId <= 0 || Value<int>(r, "AssetId") == request.AssetId) && Value<DateTime>(r, "ServiceDate") >= request.FromDate.Date && Value<DateTime>(r, "ServiceDate") <= request.ToDate)
                .Select(r => (FoodSpoilageReportModel.FoodSpoilageProduct)ToModel(typeof(FoodSpoilageReportModel.FoodSpoilageProduct), r)).ToList();
            Func<IEnumerable<FoodSpoilageReportModel.FoodSpoilageProduct>, FoodSpoilageReportModel.FoodSpoilageProduct> sum = g =>
            {
                var first = g.First();
                return new FoodSpoilageReportModel.FoodSpoilageProduct
                {
                    RouteId = first.RouteId, Route = first.Route, AssetId = first.AssetId, AssetNumber = first.AssetNumber, AccountName = first.AccountName, Model = first.Model, ModelCategory = first.ModelCategory,
                    Product = first.Product, OrderQty = g.Sum(p => p.OrderQty), AdjustedQty = g.Sum(p => p.AdjustedQty), Fills = g.Sum(p => p.Fills), UnitsSold = g.Sum(p => p.UnitsSold),
                    Waste = g.Sum(p => p.Waste), ValueSold = g.Sum(p => p.ValueSold), CostSold = g.Sum(p => p.CostSold), WasteCost = g.Sum(p => p.WasteCost), Services = g.Count(),
                    MarginValue = g.Sum(p => p.ValueSold - p.CostSold - p.WasteCost),
                    MarginPercent = g.Sum(p => p.ValueSold) == 0 ? 0 : (int)(100 * g.Sum(p => p.ValueSold - p.CostSold - p.WasteCost) / g.Sum(p => p.ValueSold)),
                    WastePercent = g.Sum(p => p.Fills) == 0 ? 0 : 100 * g.Sum(p => p.Waste) / g.Sum(p => p.Fills),
                };
            };
            return new FoodSpoilageReportModel
            {
                Routes = rows.GroupBy(p => p.RouteId).Select(route =>
                {
                    var total = sum(route);
                    return new FoodSpoilageReportModel.FoodSpoilageRoute
                    {
                        Route = total.Route, RouteId = total.RouteId, OrderQty = total.OrderQty, AdjustedQty = total.AdjustedQty, Fills = total.Fills, UnitsSold = total.UnitsSold, Waste = total.Waste,
                        ValueSold = total.ValueSold, CostSold = total.CostSold, WasteCost = total.WasteCost, WastePercent = total.WastePercent, MarginValue = total.MarginValue, MarginPercent = total.MarginPercent, Services = total.Services,
                        Assets = route.GroupBy(p => p.AssetId).Select(asset =>
                        {
                            var machine = sum(asset);
                            return new FoodSpoilageReportModel.FoodSpoilageAsset
                            {
                                AssetId = machine.AssetId, AssetNumber = machine.AssetNumber, AccountName = machine.AccountName, Model = machine.Model, ModelCategory = machine.ModelCategory, RouteId = machine.RouteId,
                                OrderQty = machine.OrderQty, AdjustedQty = machine.AdjustedQty, Fills = machine.Fills, UnitsSold = machine.UnitsSold, Waste = machine.Waste, ValueSold = machine.ValueSold, CostSold = machine.CostSold,
                                WasteCost = machine.WasteCost, WastePercent = machine.WastePercent, MarginValue = machine.MarginValue, MarginPercent = machine.MarginPercent, Services = machine.Services,
                                Products = asset.GroupBy(p => p.Product).Select(sum).ToList(),
                            };
                        }).ToList(),
                    };
                }).ToList(),
                Products = rows.GroupBy(p => p.Product).Select(sum).ToList(),
            };
        }

        /// <summary>The policy's own values as its RestockPolicy row, each of its products' minimums as a RestockPolicyProduct row of the policy.</summary>
        static int SaveRestockPolicy(object[] args)
        {
            var policy = (RestockPolicyModel)args[1];
            var id = (int)Store(Table("RestockPolicy"), ModelValues(policy), policy);
            var products = Table("RestockPolicyProduct");
            foreach (var product in policy.Products ?? new List<RestockPolicyProductModel>())
            {
                var values = ModelValues(product);
                values["RestockPolicyId"] = id;
                values["Id"] = products.Columns.Contains("Id") ? products.Rows.Cast<DataRow>().Where(r => Value<int>(r, "RestockPolicyId") == id && Value<int>(r, "ProductId") == product.ProductId && Value<string>(r, "ProductGroup") == product.ProductGroup).Select(r => r["Id"]).FirstOrDefault() : null;
                Store(products, values, null);
            }
            return id;
        }

        /// <summary>A market stored as any record (with its assets), its Account the name of its account (MarketAccountId), which the market list shows.</summary>
        static int SaveMarket(object[] args)
        {
            var market = (Cytatra.VendSys.Model.TheMarket.Market)args[1];
            market.Account = Rows("Account").Where(a => Value<int>(a, "Id") == market.MarketAccountId).Select(a => Value<string>(a, "Description")).FirstOrDefault();
            var id = (int)Store(Table("Market"), ModelValues(market), market);
            StoreLists("Market", market, id);
            return id;
        }

        /// <summary>
        /// A route or stock-count transfer as the transfer screens read it: the saved one of the id (its InvTransfer row and
        /// InvTransferDetail lines; for id 0, the stock count saved for the route or warehouse and date), else a new one of the kind
        /// for the route (or warehouse); its products are the warehouse's, with their categories, packages, the sources and
        /// destinations of the kind, the kinds, statuses, sections and categories.
        /// </summary>
        static DataSet GetInvTransfer(object[] args)
        {
            int id = (int)args[1];
            var routeId = (int?)args[3] ?? 0;
            // Id 0 of a stock count asks for the count of the route (or, with none, the warehouse) and date: the one saved (not deleted), else a new one.
            var count = id == 0 && ((int?)args[2] == (int)Cytatra.VendSys.Model.Enums.TransferType.RouteStockCount || (int?)args[2] == (int)Cytatra.VendSys.Model.Enums.TransferType.WarehouseStockCount);
            var saved = Rows("InvTransfer").FirstOrDefault(r => Value<int>(r, "Id") == id && id > 0 || count && Value<int>(r, "TransferType") == (int)args[2] &&
                Value<DateTime?>(r, "TransferDate")?.Date == ((DateTime?)args[8] ?? DateTime.Today).Date && Value<int>(r, "TransferStatus") != (int)Cytatra.VendSys.Model.Enums.TransferStatus.Deleted &&
                Value<int>(r, "Source_RouteId") == routeId && (routeId > 0 || Value<int>(r, "Source_WarehouseId") == ((int?)args[4] ?? 0)));
            if (saved != null) id = Value<int>(saved, "Id");
            var kind = saved != null ? Value<int>(saved, "TransferType") : (int?)args[2] ?? 0;
            var route = Rows("Route").FirstOrDefault(r => Value<int>(r, "Id") == (saved != null ? Value<int?>(saved, "Source_RouteId") ?? Value<int>(saved, "Dest_RouteId") : routeId));
            var warehouseId = saved != null ? Value<int?>(saved, "Source_WarehouseId") ?? Value<int?>(saved, "Dest_WarehouseId") ?? Value<int>(route, "WarehouseId")
                : route != null ? Value<int>(route, "WarehouseId") : (int?)args[4] ?? 0;
            var toWarehouse = kind == (int)Cytatra.VendSys.Model.Enums.TransferType.RouteReturn || kind == (int)Cytatra.VendSys.Model.Enums.TransferType.RouteWaste;
            var set = new DataSet("NewDataSet");

            var header = set.Tables.Add("InvTransfer");
            foreach (var (name, type) in new[] { ("Id", typeof(int)), ("TransferTypeId", typeof(int)), ("TransferStatusId", typeof(int)), ("TransferDate", typeof(DateTime)), ("TransferTime", typeof(TimeSpan)),
                ("InventoryType", typeof(int)), ("Source_WarehouseId", typeof(int)), ("Dest_WarehouseId", typeof(int)), ("Source_RouteId", typeof(int)), ("Dest_RouteId", typeof(int)), ("Source_SectionId", typeof(int)),
                ("Dest_SectionId", typeof(int)), ("InvTransferCategoryId", typeof(int)), ("UseCategories", typeof(bool)), ("IsPartialInventory", typeof(bool)), ("IsRecount", typeof(bool)) })
                header.Columns.Add(name, type);
            var row = header.NewRow();
            if (saved != null)
            {
                foreach (DataColumn column in header.Columns)
                {
                    var from = column.ColumnName == "TransferTypeId" ? "TransferType" : column.ColumnName == "TransferStatusId" ? "TransferStatus" : column.ColumnName;
                    if (saved.Table.Columns.Contains(from) && !saved.IsNull(from)) row[column] = Convert.ChangeType(saved[from], column.DataType);
                }
            }
            else
            {
                row["Id"] = 0;
                row["TransferTypeId"] = kind;
                row["TransferStatusId"] = (int)Cytatra.VendSys.Model.Enums.TransferStatus.Open;
                row["TransferDate"] = ((DateTime?)args[8] ?? DateTime.Today).Date;
                row["TransferTime"] = DateTime.Now.TimeOfDay;
                row["IsPartialInventory"] = false;
                row["IsRecount"] = false;
                if (route != null)
                {
                    row[toWarehouse ? "Source_RouteId" : kind == (int)Cytatra.VendSys.Model.Enums.TransferType.RouteRequisition ? "Dest_RouteId" : "Source_RouteId"] = routeId;
                    if (Value<int?>(route, "DefaultInvTransferCategoryId") is int category) row["InvTransferCategoryId"] = category;
                }
                if (kind != (int)Cytatra.VendSys.Model.Enums.TransferType.RouteTransfer && kind != (int)Cytatra.VendSys.Model.Enums.TransferType.RouteStockCount || route == null)
                    row[toWarehouse ? "Dest_WarehouseId" : "Source_WarehouseId"] = warehouseId;
            }
            row["InventoryType"] = 0;
            // A warehouse's own count (no route) of a warehouse kept in sections lists its products by section, the others by category.
            row["UseCategories"] = route != null || !Rows("Warehouse").Any(w => Value<int>(w, "Id") == warehouseId && Value<bool>(w, "HasInventorySections"));
            header.Rows.Add(row);

            var (categories, packages) = CategoryAndPackageTables(set);
            var products = set.Tables.Add("Product");
            foreach (var (name, type) in new[] { ("Id", typeof(int)), ("InvTransferDetailId", typeof(int)), ("ProductCategoryId", typeof(int)), ("Group", typeof(string)), ("Location", typeof(string)),
                ("Number", typeof(string)), ("Description", typeof(string)), ("ProductPackageId", typeof(int)), ("PackageId", typeof(int)), ("Units", typeof(int)), ("Qty", typeof(int)), ("EachQty", typeof(int)),
                ("ProductTemp", typeof(decimal)), ("ProductLot", typeof(string)), ("WarehouseSectionId", typeof(int)) })
                products.Columns.Add(name, type);
            var lines = Rows("InvTransferDetail").Where(l => saved != null && Value<int>(l, "InvTransferId") == id).ToList();
            foreach (var stocked in Rows("WarehouseProduct").Where(r => Value<int>(r, "WarehouseId") == warehouseId && Value<bool>(r, "Active", true)))
            {
                var productId = Value<int>(stocked, "ProductId");
                var product = Rows("Product").FirstOrDefault(p => Value<int>(p, "Id") == productId);
                var (categoryId, category) = ListCategoryAndPackages(categories, packages, stocked);
                var line = lines.FirstOrDefault(l => Value<int>(l, "ProductId") == productId);
                var packageId = line != null ? Value<int?>(line, "ProductPackageId") : null;
                // The section the warehouse keeps the product in (the product screen's warehouses).
                var place = Rows("ProductWarehouses").FirstOrDefault(p => Value<int>(p, "ProductId") == productId && Value<int>(p, "WarehouseId") == warehouseId);
                products.Rows.Add(productId, line != null ? (object)Value<int>(line, "InvTransferDetailId") : DBNull.Value, categoryId, category, Value<string>(stocked, "Location"),
                    product != null ? Value<string>(product, "Number") : Convert.ToString(productId), Value<string>(stocked, "Product"), (object)packageId ?? DBNull.Value,
                    packageId != null ? packages.Rows.Find(packageId)?["PackageId"] ?? DBNull.Value : DBNull.Value, packageId != null ? packages.Rows.Find(packageId)?["Units"] ?? 1 : 1,
                    line != null ? (object)Value<int?>(line, "Qty") ?? DBNull.Value : DBNull.Value, line != null ? (object)Value<int?>(line, "EachQty") ?? DBNull.Value : DBNull.Value,
                    line != null ? (object)Value<decimal?>(line, "ProductTemp") ?? DBNull.Value : DBNull.Value, line != null ? (object)Value<string>(line, "ProductLot") ?? DBNull.Value : DBNull.Value,
                    (object)(place != null ? Value<int?>(place, "WarehouseSectionId") : null) ?? DBNull.Value);
            }
            // Listed by section, the side list is the warehouse's sections that hold its products.
            if (!(bool)row["UseCategories"])
            {
                categories.Clear();
                foreach (var section in Rows("WarehouseSection").Where(s => Value<int>(s, "WarehouseId") == warehouseId && products.Select("WarehouseSectionId = " + Value<int>(s, "Id")).Length > 0))
                    categories.Rows.Add(Value<int>(section, "Id"), Value<string>(section, "Description"), Value<string>(section, "Description"));
            }

            Func<string, IEnumerable<DataRow>, DataTable> list = (name, rows) =>
            {
                var table = set.Tables.Add(name);
                table.Columns.Add("Id", typeof(int));
                table.Columns.Add("Description");
                table.Columns.Add("HasInventorySections", typeof(bool));
                foreach (var r in rows) table.Rows.Add(Value<int>(r, "Id"), Value<string>(r, "Description"), Value<bool>(r, "HasInventorySections"));
                return table;
            };
            var warehouses = Rows("Warehouse").Where(w => Value<bool>(w, "Active", true)).ToList();
            var routes = Rows("Route").Where(r => Value<int>(r, "WarehouseId") == warehouseId && Value<bool>(r, "Active", true)).ToList();
            var fromRoute = toWarehouse || kind == (int)Cytatra.VendSys.Model.Enums.TransferType.RouteTransfer || kind == (int)Cytatra.VendSys.Model.Enums.TransferType.RouteStockCount;
            list("Source", fromRoute ? routes : warehouses);
            list("Destination", toWarehouse ? warehouses : routes);
            list("TransferType", Enum.GetValues(typeof(Cytatra.VendSys.Model.Enums.TransferType)).Cast<int>().Where(k => k == kind).Distinct()
                .Select(k => NamedRow(k, Enum.GetName(typeof(Cytatra.VendSys.Model.Enums.TransferType), k))));
            list("TransferStatus", Enum.GetValues(typeof(Cytatra.VendSys.Model.Enums.TransferStatus)).Cast<int>().Distinct()
                .Select(k => NamedRow(k, Enum.GetName(typeof(Cytatra.VendSys.Model.Enums.TransferStatus), k))));
            list("WarehouseSection", Rows("WarehouseSection").Where(s => Value<int>(s, "WarehouseId") == warehouseId));
            list("InvTransferCategory", Rows("InvTransferCategory").Where(c => Value<bool>(c, "IsRouteCategory") || Value<bool>(c, "IsOtherCategory")));
            return set;
        }

        /// <summary>A transfer answer's ProductCategory and ProductPackage tables, keyed by Id (ListCategoryAndPackages fills them).</summary>
        static (DataTable categories, DataTable packages) CategoryAndPackageTables(DataSet set)
        {
            var categories = set.Tables.Add("ProductCategory");
            categories.Columns.Add("Id", typeof(int));
            categories.Columns.Add("Description");
            categories.Columns.Add("Category");
            categories.PrimaryKey = new[] { categories.Columns["Id"] };
            var packages = set.Tables.Add("ProductPackage");
            foreach (var (name, type) in new[] { ("Id", typeof(int)), ("ProductId", typeof(int)), ("Description", typeof(string)), ("PackageId", typeof(int)), ("Units", typeof(int)) }) packages.Columns.Add(name, type);
            packages.PrimaryKey = new[] { packages.Columns["Id"] };
            return (categories, packages);
        }

        /// <summary>Lists a warehouse's stocked product's category (once) and packages in the tables; the category's id and description.</summary>
        static (int id, string description) ListCategoryAndPackages(DataTable categories, DataTable packages, DataRow stocked)
        {
            var productId = Value<int>(stocked, "ProductId");
            var categoryId = Value<int>(stocked, "ProductCategoryId");
            var category = Rows("ProductCategory").Where(c => Value<int>(c, "Id") == categoryId).Select(c => Value<string>(c, "Description")).FirstOrDefault();
            if (categories.Rows.Find(categoryId) == null) categories.Rows.Add(categoryId, category, category);
            foreach (var package in Rows("ProductPackage").Where(p => Value<int>(p, "ProductId") == productId && packages.Rows.Find(Value<int>(p, "Id")) == null))
                packages.Rows.Add(Value<int>(package, "Id"), productId, Value<string>(package, "Description"), Value<int>(package, "PackageId"), Value<int>(package, "Units"));
            return (categoryId, category);
        }

        static DataRow NamedRow(int id, string description)
        {
            var table = new DataTable();
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("Description");
            return table.Rows.Add(id, description);
        }

        /// <summary>
        /// A transfer screen's changes: its InvTransfer row is stored by its id (a new one gets the next), each changed Product
        /// row of a line id or a quantity as the transfer's InvTransferDetail line of that product (a new line, of a negative id, gets the next id).
        /// </summary>
        static Cytatra.VendSys.Model.Responses.SaveInvTransferResponse SaveInvTransfer(object[] args)
        {
            var changes = (DataSet)args[1];
            var sent = changes.Tables["InvTransfer"].Rows[0];
            var values = sent.Table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName == "TransferTypeId" ? "TransferType" : c.ColumnName == "TransferStatusId" ? "TransferStatus" : c.ColumnName,
                c => sent.IsNull(c) ? null : sent[c]);
            if (values.ContainsKey("Id") && Convert.ToInt32(values["Id"] ?? 0) <= 0) values["Id"] = null;
            var transfers = Table("InvTransfer");
            // Columns the stored transfers lack take the sent ones' types (a value left empty would otherwise make a text column).
            foreach (DataColumn column in sent.Table.Columns)
                if (!transfers.Columns.Contains(values.Keys.ElementAt(column.Ordinal))) transfers.Columns.Add(values.Keys.ElementAt(column.Ordinal), column.DataType);
            var id = (int)Store(transfers, values, null);
            var relations = new List<Cytatra.VendSys.Model.Responses.SaveInvTransferResponse.DetailIdRelation>();
            var lines = Table("InvTransferDetail");
            foreach (var (name, type) in new[] { ("InvTransferDetailId", typeof(int)), ("InvTransferId", typeof(int)), ("ProductId", typeof(int)), ("Qty", typeof(int)), ("EachQty", typeof(int)),
                ("ProductPackageId", typeof(int)), ("ProductLot", typeof(string)), ("ProductTemp", typeof(decimal)) })
                if (!lines.Columns.Contains(name)) lines.Columns.Add(name, type);
            // A row without a line id or a quantity (a product of a new count that was not counted) is no line.
            foreach (var product in changes.Tables["Product"]?.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted &&
                (Value<int>(r, "InvTransferDetailId") != 0 || Value<int?>(r, "Qty") != null || Value<int?>(r, "EachQty") != null)) ?? Enumerable.Empty<DataRow>())
            {
                var oldId = Value<int>(product, "InvTransferDetailId");
                var line = new Dictionary<string, object> { { "InvTransferId", id }, { "ProductId", product["Id"] }, { "InvTransferDetailId", oldId > 0 ? (object)oldId : null } };
                foreach (var column in new[] { "Qty", "EachQty", "ProductPackageId", "ProductLot", "ProductTemp" })
                    if (product.Table.Columns.Contains(column)) line[column] = product.IsNull(column) ? null : product[column];
                relations.Add(new Cytatra.VendSys.Model.Responses.SaveInvTransferResponse.DetailIdRelation { OldId = oldId, NewId = (int)Store(lines, line, null) });
            }
            return new Cytatra.VendSys.Model.Responses.SaveInvTransferResponse { Id = id, detailIdRelations = relations };
        }

        /// <summary>
        /// The machines at accounts of the warehouse (and account, 0 for all) with a rental rate (Asset_3, kind R) in force on the
        /// billing date, each billed for the date's month; a machine billed for that month (a Billing row) carries its invoice.
        /// Rows group by account, or by account and location.
        /// </summary>
        static List<RentalBillingModel> GetRentalBilling(object[] args)
        {
            int warehouseId = (int)args[2], accountId = (int)args[3], byLocation = (int)args[5];
            var date = ((DateTime)args[4]).Date;
            DateTime from = new DateTime(date.Year, date.Month, 1), to = from.AddMonths(1).AddDays(-1);
            var rental = Rows("Product").FirstOrDefault(p => Value<string>(p, "Number") == "RENT");
            return Rows("Asset").Where(a => Value<int?>(a, "AccountId") != null && Value<bool>(a, "Active", true) && (warehouseId <= 0 || Value<int>(a, "WarehouseId") == warehouseId)
                    && (accountId <= 0 || Value<int>(a, "AccountId") == accountId))
                .Select(a => new { asset = a, rate = Rows("Asset_3").Where(r => Value<int>(r, "AssetId") == Value<int>(a, "Id") && Value<string>(r, "RentalType") == "R" && Value<DateTime>(r, "Effective") <= date)
                    .OrderBy(r => Value<DateTime>(r, "Effective")).LastOrDefault() })
                .Where(a => a.rate != null && Value<decimal>(a.rate, "Rate") > 0)
                .Select(a =>
                {
                    var account = Rows("Account").FirstOrDefault(r => Value<int>(r, "Id") == Value<int>(a.asset, "AccountId"));
                    var billed = Rows("Billing").FirstOrDefault(b => Value<int>(b, "AssetId") == Value<int>(a.asset, "Id") && Value<DateTime>(b, "PeriodFromDate") == from);
                    var model = new RentalBillingModel
                    {
                        AccountId = Value<int>(a.asset, "AccountId"), AccountNumber = Value<string>(account, "AccountNumber"), AccountName = Value<string>(account, "AccountName"),
                        LocationId = Value<int?>(a.asset, "LocationId"), Location = Value<string>(a.asset, "Location"), Placement = Value<string>(a.asset, "Placement"),
                        AssetId = Value<int>(a.asset, "Id"), AssetNumber = Value<string>(a.asset, "AssetNumber"), ModelCategory = Value<string>(a.asset, "Category"),
                        BillingStartDate = Value<DateTime>(a.rate, "Effective"), Rate = Value<decimal>(a.rate, "Rate"), ProductId = rental != null ? Value<int>(rental, "Id") : 0,
                        WarehouseId = Value<int?>(a.asset, "WarehouseId"), RouteId = Value<int?>(a.asset, "RouteId"), Description = "Rental of machine " + Value<string>(a.asset, "AssetNumber"),
                        Term = "Monthly", BillingFrom = from, BillingTo = to, BillingPeriods = 1, RentalAmount = Value<decimal>(a.rate, "Rate"), Bill = billed == null,
                        InvTransferId = billed != null ? Value<int?>(billed, "InvTransferId") : null, LastBillingId = billed != null ? Value<int?>(billed, "Id") : null,
                    };
                    model.GroupBySource = model.AccountNumber + " " + model.AccountName + (byLocation == 1 ? " - " + model.Location : "");
                    return model;
                }).ToList();
        }

        /// <summary>The counts (InvTransfer rows of the kind) of the warehouse (its own or its routes'), and route unless 0, dated in the period.</summary>
        static IEnumerable<DataRow> Counts(int periodId, int kind, int warehouseId, int routeId)
        {
            var period = Rows("Period").FirstOrDefault(p => Value<int>(p, "Id") == periodId);
            return Rows("InvTransfer").Where(t => Value<int>(t, "TransferType") == kind && Value<int>(t, "TransferStatus") != (int)Cytatra.VendSys.Model.Enums.TransferStatus.Inactive
                && (routeId > 0 ? Value<int>(t, "Source_RouteId") == routeId && Rows("Route").Any(r => Value<int>(r, "Id") == routeId && Value<int>(r, "WarehouseId") == warehouseId)
                    : Value<int>(t, "Source_WarehouseId") == warehouseId || Rows("Route").Any(r => Value<int>(r, "Id") == Value<int>(t, "Source_RouteId") && Value<int>(r, "WarehouseId") == warehouseId))
                && (period == null || Value<DateTime>(t, "TransferDate").Date >= Value<DateTime>(period, "FromDate") && Value<DateTime>(t, "TransferDate").Date < Value<DateTime>(period, "ToDate")));
        }

        /// <summary>The dates of the period's counts, as the screens show them (en-US short dates).</summary>
        static DataTable GetStockCountDates(object[] args)
        {
            var dates = new DataTable("StockCountDates");
            dates.Columns.Add("TransferDate");
            foreach (var date in Counts((int)args[1], (int)args[2], (int)args[3], (int)args[4]).Select(t => Value<DateTime>(t, "TransferDate").Date).Distinct().OrderBy(d => d))
                dates.Rows.Add(date.ToString("M/d/yyyy", System.Globalization.CultureInfo.GetCultureInfo("en-US")));
            return dates;
        }

        /// <summary>
        /// The count of the date, a line a product: what was counted against what the route (or, for route 0, the warehouse) should
        /// hold (the previous count's total, plus what was moved into it and less what was moved out of it since), and the variance.
        /// Table 1 is the count's inventory type.
        /// </summary>
        static DataSet GetStockCountVarianceReport(object[] args)
        {
            int warehouseId = (int)args[1], routeId = (int)args[2], kind = (int)args[4], minimum = (int)args[6];
            var date = ((DateTime)args[3]).Date;
            var counts = Counts(0, kind, warehouseId, routeId).OrderBy(t => Value<DateTime>(t, "TransferDate")).ToList();
            var count = counts.LastOrDefault(t => Value<DateTime>(t, "TransferDate").Date == date);
            var previous = counts.LastOrDefault(t => Value<DateTime>(t, "TransferDate").Date < date);
            Func<DataRow, Dictionary<int, int>> totals = t => Rows("InvTransferDetail").Where(l => t != null && Value<int>(l, "InvTransferId") == Value<int>(t, "Id"))
                .GroupBy(l => Value<int>(l, "ProductId")).ToDictionary(g => g.Key, g => g.Sum(l => Value<int>(l, "Qty") * Units(l) + Value<int>(l, "EachQty")));
            var expected = totals(previous);
            foreach (var moved in Rows("InvTransfer").Where(t => Value<DateTime>(t, "TransferDate").Date <= date && (previous == null || Value<DateTime>(t, "TransferDate") > Value<DateTime>(previous, "TransferDate"))))
            {
                // A route's count (route given) moves with what went onto and off the route, a warehouse's with what came into and left the warehouse;
                // what left a warehouse (an OCS invoice naming the route that carries it) is taken off the warehouse only, what came into one (a sales credit naming the route) added to it only.
                var (into, from) = routeId > 0 ? ("Dest_RouteId", "Source_RouteId") : ("Dest_WarehouseId", "Source_WarehouseId");
                var place = routeId > 0 ? routeId : warehouseId;
                var counted = Value<int>(moved, "TransferType") == (int)Cytatra.VendSys.Model.Enums.TransferType.RouteStockCount || Value<int>(moved, "TransferType") == (int)Cytatra.VendSys.Model.Enums.TransferType.WarehouseStockCount;
                var sign = counted ? 0 : Value<int>(moved, into) == place && (routeId == 0 || Value<int>(moved, "Dest_WarehouseId") == 0) ? 1 : Value<int>(moved, from) == place && (routeId == 0 || Value<int>(moved, "Source_WarehouseId") == 0) ? -1 : 0;
                foreach (var line in totals(moved).Where(l => sign != 0)) expected[line.Key] = (expected.TryGetValue(line.Key, out var qty) ? qty : 0) + sign * line.Value;
            }
            var report = new DataSet("NewDataSet");
            var lines = report.Tables.Add("StockCountVariance");
            foreach (var (name, type) in new[] { ("RouteId", typeof(int)), ("Route", typeof(string)), ("ProductCategory", typeof(string)), ("ProductGroup", typeof(string)), ("Product", typeof(string)),
                ("ProductNumber", typeof(string)), ("ProductPackage", typeof(string)), ("CountQty", typeof(int)), ("EachQty", typeof(int)), ("TotalQty", typeof(int)), ("ActualQty", typeof(int)), ("Variance", typeof(int)),
                ("Cost", typeof(decimal)), ("VarianceCost", typeof(decimal)), ("LastVariance", typeof(int)), ("MTDVariance", typeof(int)), ("MTDVarianceCost", typeof(decimal)) })
                lines.Columns.Add(name, type);
            var route = Rows("Route").FirstOrDefault(r => Value<int>(r, "Id") == routeId);
            foreach (var line in Rows("InvTransferDetail").Where(l => count != null && Value<int>(l, "InvTransferId") == Value<int>(count, "Id")))
            {
                var productId = Value<int>(line, "ProductId");
                var total = Value<int>(line, "Qty") * Units(line) + Value<int>(line, "EachQty");
                var variance = total - (expected.TryGetValue(productId, out var should) ? should : 0);
                if (Math.Abs(variance) < minimum) continue;
                var product = Rows("Product").FirstOrDefault(p => Value<int>(p, "Id") == productId);
                var category = Rows("ProductCategory").FirstOrDefault(c => product != null && Value<int>(c, "Id") == Value<int>(product, "ProductCategoryId"));
                lines.Rows.Add(routeId, route != null ? Value<string>(route, "Description") : "", category != null ? Value<string>(category, "Description") : "", "", ProductName(productId),
                    product != null ? Value<string>(product, "Number") : "", "", Value<int>(line, "Qty"), Value<int>(line, "EachQty"), total, total - variance, variance, DBNull.Value, DBNull.Value, 0, variance, DBNull.Value);
            }
            report.Tables.Add("StockCount").Columns.Add("InventoryType", typeof(int));
            report.Tables[1].Rows.Add(0);
            return report;
        }

        /// <summary>The units of a line's package (1 without one).</summary>
        static int Units(DataRow line) =>
            Rows("ProductPackage").Where(p => Value<int>(p, "Id") == Value<int>(line, "ProductPackageId")).Select(p => Value<int>(p, "Units")).DefaultIfEmpty(1).First();

        /// <summary>
        /// A sales invoice or credit for printing: table 0 its heading (the company, the account, the invoice's dates and terms),
        /// table 1 its lines. The print data kept for it (SalesInvoice, SalesInvoice_1) when there is some, else the saved
        /// transfer of the id with its lines.
        /// </summary>
        static DataSet GetSalesInvoice(object[] args)
        {
            int id = (int)args[1];
            var set = new DataSet("NewDataSet");
            var heading = data.Tables["SalesInvoice"].Clone();
            var lines = data.Tables["SalesInvoice_1"].Clone();
            heading.TableName = AnswerName(heading);
            lines.TableName = AnswerName(lines);
            set.Tables.Add(heading);
            set.Tables.Add(lines);
            var kept = Rows("SalesInvoice").Where(r => Value<int>(r, "InvTransferId") == id).ToList();
            if (kept.Count > 0)
            {
                kept.ForEach(heading.ImportRow);
                Rows("SalesInvoice_1").Where(r => Value<int>(r, "InvTransferId") == id).ToList().ForEach(lines.ImportRow);
                return set;
            }
            var sale = Rows("InvTransfer").FirstOrDefault(r => Value<int>(r, "Id") == id && id > 0 &&
                (Value<int>(r, "TransferType") == (int)Cytatra.VendSys.Model.Enums.TransferType.SalesInvoice || Value<int>(r, "TransferType") == (int)Cytatra.VendSys.Model.Enums.TransferType.SalesCredit));
            if (sale == null) return set;
            var company = Rows("CompanyInfo").First();
            var account = Rows("Account").FirstOrDefault(a => Value<int>(a, "Id") == Value<int>(sale, "AccountId"));
            var location = Rows("Location").FirstOrDefault(l => Value<int>(l, "Id") == Value<int>(sale, "LocationId"));
            var row = heading.NewRow();
            var values = new Dictionary<string, object>
            {
                { "Id", id }, { "InvTransferId", id }, { "CompanyName", Value<string>(company, "CompanyName") }, { "CompanyAddress1", Value<string>(company, "Address1") },
                { "CompanyAddress2", Value<string>(company, "Address2") },
                { "CompanyCityStateZip", Value<string>(company, "City") + ", " + Value<string>(company, "State") + " " + Value<string>(company, "Zipcode") },
                { "InvoiceNumber", Value<string>(sale, "InvoiceNumber") ?? Convert.ToString(id) }, { "InvoiceDate", Value<DateTime>(sale, "TransferDate") },
                { "DeliveryDate", Value<DateTime>(sale, "DeliveryDate", Value<DateTime>(sale, "TransferDate")) }, { "OrderId", Value<int?>(sale, "OrderId") },
                { "AccountNumber", account != null ? Value<string>(account, "AccountNumber") : null }, { "AccountName", account != null ? Value<string>(account, "AccountName") : null },
                { "Location", location != null ? Value<string>(location, "Description") : null }, { "DeliveryInstructions", Value<string>(sale, "DeliveryInstructions") },
                { "DiscountPercent", Value<decimal>(sale, "DiscountPercent") }, { "PaymentTerms", Value<string>(sale, "PaymentTerms") }, { "PaymentReceived", Value<bool>(sale, "PaymentReceived") },
                { "CheckNumber", Value<string>(sale, "CheckNumber") }, { "SendEmail", false }, { "SendEmailDeliveryNote", false },
            };
            foreach (var value in values.Where(v => heading.Columns.Contains(v.Key) && v.Value != null)) row[value.Key] = value.Value;
            heading.Rows.Add(row);
            foreach (var line in Rows("InvTransferDetail").Where(l => Value<int>(l, "InvTransferId") == id))
            {
                var qty = Value<int>(line, "Qty", Value<int>(line, "OrderQty"));
                var amount = Value<decimal>(line, "ExtendedCost");
                var product = Rows("Product").FirstOrDefault(p => Value<int>(p, "Id") == Value<int>(line, "ProductId"));
                var item = lines.NewRow();
                foreach (var value in new Dictionary<string, object> { { "InvTransferId", id }, { "Qty", qty }, { "BackorderQty", 0 }, { "ItemNumber", product != null ? Value<string>(product, "Number") : null },
                    { "Description", Value<string>(line, "Description") ?? ProductName(Value<int>(line, "ProductId")) }, { "UnitPrice", qty == 0 ? 0 : Math.Round(amount / qty, 2) },
                    { "TotalPrice", amount }, { "Tax", 0m }, { "NotDiscountable", false } }.Where(v => lines.Columns.Contains(v.Key) && v.Value != null))
                    item[value.Key] = value.Value;
                lines.Rows.Add(item);
            }
            return set;
        }

        /// <summary>
        /// The waste of the region's warehouse's routes (one route, or all for 0) in the dates: what routes returned as waste
        /// (InvTransfer of kind RouteWaste, "truck" waste) and what services took out of machines (Restock_1 Waste, "machine"
        /// waste, transfer kind -1: a service card), a line a product and transaction.
        /// </summary>
        static List<(int route, string routeName, int product, int id, int kind, string type, DateTime date, int qty, bool machine)> Waste(int regionId, int warehouseId, int routeId, DateTime from, DateTime to)
        {
            var routes = Rows("Route").Where(r => (routeId <= 0 || Value<int>(r, "Id") == routeId) && (warehouseId <= 0 || Value<int>(r, "WarehouseId") == warehouseId)
                && (regionId <= 0 || Value<int>(r, "RegionId") == regionId)).ToDictionary(r => Value<int>(r, "Id"), r => Value<string>(r, "Description"));
            var waste = new List<(int, string, int, int, int, string, DateTime, int, bool)>();
            foreach (var transfer in Rows("InvTransfer").Where(t => Value<int>(t, "TransferType") == (int)Cytatra.VendSys.Model.Enums.TransferType.RouteWaste && routes.ContainsKey(Value<int>(t, "Source_RouteId"))
                && Value<DateTime>(t, "TransferDate").Date >= from.Date && Value<DateTime>(t, "TransferDate").Date <= to.Date))
                foreach (var line in Rows("InvTransferDetail").Where(l => Value<int>(l, "InvTransferId") == Value<int>(transfer, "Id") && Value<int>(l, "Qty") != 0))
                    waste.Add((Value<int>(transfer, "Source_RouteId"), routes[Value<int>(transfer, "Source_RouteId")], Value<int>(line, "ProductId"), Value<int>(transfer, "Id"), (int)Cytatra.VendSys.Model.Enums.TransferType.RouteWaste,
                        "Route Waste", Value<DateTime>(transfer, "TransferDate"), Value<int>(line, "Qty") * Units(line), false));
            foreach (var service in Rows("Restock").Where(s => routes.ContainsKey(Value<int>(s, "RouteId")) && Value<DateTime>(s, "ServiceDate").Date >= from.Date && Value<DateTime>(s, "ServiceDate").Date <= to.Date))
                foreach (var lane in Rows("Restock_1").Where(l => Value<int>(l, "RestockId") == Value<int>(service, "Id") && Value<int>(l, "Waste") != 0))
                    waste.Add((Value<int>(service, "RouteId"), routes[Value<int>(service, "RouteId")], Value<int>(lane, "ProductId"), Value<int>(service, "Id"), -1, "Service", Value<DateTime>(service, "ServiceDate"), Value<int>(lane, "Waste"), true));
            return waste;
        }

        static DataTable WasteTable(DataSet set, string name, params (string, Type)[] columns)
        {
            var table = set.Tables.Add(name);
            foreach (var (column, type) in columns) table.Columns.Add(column, type);
            foreach (var column in new[] { "MachineWaste", "TruckWaste", "WasteQty" }.Where(c => name != "Transaction" ^ c == "WasteQty")) table.Columns.Add(column, typeof(int));
            if (name != "Transaction")
                foreach (var column in new[] { "MachineWasteCost", "TruckWasteCost", "Waste", "WasteCost", "UnreportedWaste", "UnreportedWasteCost" })
                    table.Columns.Add(column, column.EndsWith("Cost") ? typeof(decimal) : typeof(int));
            return table;
        }

        /// <summary>The waste's figures after its labels, in WasteTable's column order: machine and truck waste, their costs (at the
        /// product group's cost), all waste and the truck waste no machine's service reported (what the truck brought back beyond it).</summary>
        static object[] WasteFigures(IEnumerable<(int route, string routeName, int product, int id, int kind, string type, DateTime date, int qty, bool machine)> waste, params object[] labels)
        {
            int machine = waste.Where(w => w.machine).Sum(w => w.qty), truck = waste.Where(w => !w.machine).Sum(w => w.qty), unreported = Math.Max(0, truck - machine);
            decimal machineCost = waste.Where(w => w.machine).Sum(w => w.qty * ProductCost(w.product)), truckCost = waste.Where(w => !w.machine).Sum(w => w.qty * ProductCost(w.product));
            return labels.Concat(new object[] { machine, truck, machineCost, truckCost, machine + truck, machineCost + truckCost, unreported, truck == 0 ? 0m : truckCost * unreported / truck }).ToArray();
        }

        /// <summary>The waste by product category, its products under it (by route under each route when asked), and an empty
        /// Transaction table the screen fills from GetWasteReconciliationDetail as a product is opened.</summary>
        static DataSet GetWasteReconciliation(object[] args)
        {
            int regionId = (int)args[1], warehouseId = (int)args[2], routeId = (int)args[3];
            bool byRoute = (bool)args[7];
            var waste = Waste(regionId, warehouseId, routeId, (DateTime)args[5], (DateTime)args[6]);
            var set = new DataSet("NewDataSet");
            var routes = WasteTable(set, "Route", ("RouteId", typeof(int)), ("Route", typeof(string)));
            var categories = WasteTable(set, "ProductCategory", ("RouteId", typeof(int)), ("ProductCategoryId", typeof(int)), ("ProductCategory", typeof(string)));
            var products = WasteTable(set, "Product", ("RouteId", typeof(int)), ("ProductCategoryId", typeof(int)), ("ProductId", typeof(int)), ("Product", typeof(string)));
            var transactions = WasteTable(set, "Transaction", ("Id", typeof(int)), ("RouteId", typeof(int)), ("ProductId", typeof(int)), ("TransferTypeId", typeof(int)), ("TransType", typeof(string)), ("TransferDate", typeof(DateTime)));
            Func<int, int> categoryOf = product => Rows("Product").Where(p => Value<int>(p, "Id") == product).Select(p => Value<int>(p, "ProductCategoryId")).FirstOrDefault();
            foreach (var route in waste.GroupBy(w => byRoute ? w.route : 0))
            {
                if (byRoute) routes.Rows.Add(WasteFigures(route, route.Key, route.First().routeName));
                foreach (var category in route.GroupBy(w => categoryOf(w.product)))
                {
                    var name = Rows("ProductCategory").Where(c => Value<int>(c, "Id") == category.Key).Select(c => Value<string>(c, "Description")).FirstOrDefault();
                    categories.Rows.Add(WasteFigures(category, route.Key, category.Key, name));
                    foreach (var product in category.GroupBy(w => w.product))
                        products.Rows.Add(WasteFigures(product, route.Key, category.Key, product.Key, ProductName(product.Key)));
                }
            }
            if (byRoute) set.Relations.Add("ProductCategory_Route", routes.Columns["RouteId"], categories.Columns["RouteId"], false);
            set.Relations.Add("Product_ProductCategory", new[] { categories.Columns["RouteId"], categories.Columns["ProductCategoryId"] }, new[] { products.Columns["RouteId"], products.Columns["ProductCategoryId"] }, false);
            set.Relations.Add("Transaction_Product", new[] { products.Columns["RouteId"], products.Columns["ProductId"] }, new[] { transactions.Columns["RouteId"], transactions.Columns["ProductId"] }, false);
            if (!byRoute) set.Tables.Remove(routes);
            return set;
        }

        /// <summary>A product's waste transactions of the route (all the warehouse's routes for 0), under that route's product row.</summary>
        static DataSet GetWasteReconciliationDetail(object[] args)
        {
            int routeId = (int)args[3], productId = (int)args[7];
            var set = new DataSet("NewDataSet");
            var transactions = WasteTable(set, "Transaction", ("Id", typeof(int)), ("RouteId", typeof(int)), ("ProductId", typeof(int)), ("TransferTypeId", typeof(int)), ("TransType", typeof(string)), ("TransferDate", typeof(DateTime)));
            foreach (var w in Waste((int)args[1], (int)args[2], routeId, (DateTime)args[5], (DateTime)args[6]).Where(w => w.product == productId))
                transactions.Rows.Add(w.id, routeId, w.product, w.kind, w.type, w.date, w.qty);
            return set;
        }

        /// <summary>
        /// Accounts of the region and warehouse (0 for all) with at least the number of service calls in the dates (by incident
        /// date), and under each its calls.
        /// </summary>
        static DataSet GetRepeatServiceCallsReport(object[] args)
        {
            int calls = (int)args[1], warehouseId = (int)args[4], regionId = (int)args[5];
            DateTime from = ((DateTime)args[2]).Date, to = ((DateTime)args[3]).Date;
            var accounts = Rows("Account").Where(a => (warehouseId <= 0 || Value<int>(a, "WarehouseId") == warehouseId) && (regionId <= 0 || Value<int>(a, "RegionId") == regionId))
                .ToDictionary(a => Value<int>(a, "Id"));
            var set = new DataSet("NewDataSet");
            var summary = set.Tables.Add("RepeatServiceCalls");
            summary.Columns.Add("AccountId", typeof(int));
            summary.Columns.Add("AccountNumber");
            summary.Columns.Add("AccountName");
            summary.Columns.Add("ServiceCalls", typeof(int));
            var detail = set.Tables.Add("ServiceCall");
            detail.Columns.Add("Id", typeof(int));
            detail.Columns.Add("AccountId", typeof(int));
            detail.Columns.Add("DateCreated", typeof(DateTime));
            detail.Columns.Add("DateUpdated", typeof(DateTime));
            detail.Columns.Add("CallReason");
            foreach (var account in Rows("ServiceCall").Where(c => accounts.ContainsKey(Value<int>(c, "AccountId")) && Value<DateTime>(c, "IncidentDate").Date >= from && Value<DateTime>(c, "IncidentDate").Date <= to)
                .GroupBy(c => Value<int>(c, "AccountId")).Where(g => g.Count() >= calls))
            {
                summary.Rows.Add(account.Key, Value<string>(accounts[account.Key], "AccountNumber"), Value<string>(accounts[account.Key], "AccountName"), account.Count());
                foreach (var call in account)
                    detail.Rows.Add(Value<int>(call, "Id"), account.Key, Value<DateTime>(call, "IncidentDate"), Value<DateTime>(call, "DateUpdated", Value<DateTime>(call, "IncidentDate")),
                        Value<string>(call, "CallReason") ?? Value<string>(call, "Complaint"));
            }
            set.Relations.Add("AccountServiceCalls", summary.Columns["AccountId"], detail.Columns["AccountId"], false);
            return set;
        }

        /// <summary>
        /// What moved on and off the routes (one, or all of the region's warehouse's for 0) in the dates, a line a product and
        /// transaction, under the reconciliation's column: requisitions onto the route (Reqs), returns and waste off it, transfers
        /// between routes (Transfers, less for the route given from) and what services filled into machines (Fills, kind -1).
        /// </summary>
        static List<(int route, string routeName, int product, int id, int kind, string type, DateTime date, int qty, string column)> Movements(int regionId, int warehouseId, int routeId, DateTime from, DateTime to)
        {
            var routes = Rows("Route").Where(r => (routeId <= 0 || Value<int>(r, "Id") == routeId) && (warehouseId <= 0 || Value<int>(r, "WarehouseId") == warehouseId)
                && (regionId <= 0 || Value<int>(r, "RegionId") == regionId)).ToDictionary(r => Value<int>(r, "Id"), r => Value<string>(r, "Description"));
            var moves = new List<(int, string, int, int, int, string, DateTime, int, string)>();
            var kinds = new Dictionary<int, string> { { 1, "Reqs" }, { 2, "Returns" }, { 3, "Waste" }, { 4, "Transfers" } };
            foreach (var transfer in Rows("InvTransfer").Where(t => kinds.ContainsKey(Value<int>(t, "TransferType")) && Value<int>(t, "TransferStatus") != (int)Cytatra.VendSys.Model.Enums.TransferStatus.Inactive
                && Value<DateTime>(t, "TransferDate").Date >= from.Date && Value<DateTime>(t, "TransferDate").Date <= to.Date))
            {
                var kind = Value<int>(transfer, "TransferType");
                foreach (var (route, sign) in new[] { (Value<int>(transfer, "Dest_RouteId"), 1), (Value<int>(transfer, "Source_RouteId"), kind == 4 ? -1 : 1) }.Where(r => routes.ContainsKey(r.Item1)))
                    foreach (var line in Rows("InvTransferDetail").Where(l => Value<int>(l, "InvTransferId") == Value<int>(transfer, "Id") && Value<int>(l, "Qty") != 0))
                        moves.Add((route, routes[route], Value<int>(line, "ProductId"), Value<int>(transfer, "Id"), kind, Enum.GetName(typeof(Cytatra.VendSys.Model.Enums.TransferType), kind),
                            Value<DateTime>(transfer, "TransferDate"), sign * Value<int>(line, "Qty") * Units(line), kinds[kind]));
            }
            foreach (var service in Rows("Restock").Where(s => routes.ContainsKey(Value<int>(s, "RouteId")) && Value<DateTime>(s, "ServiceDate").Date >= from.Date && Value<DateTime>(s, "ServiceDate").Date <= to.Date))
                foreach (var lane in Rows("Restock_1").Where(l => Value<int>(l, "RestockId") == Value<int>(service, "Id") && Value<int>(l, "QtyIn") != 0))
                    moves.Add((Value<int>(service, "RouteId"), routes[Value<int>(service, "RouteId")], Value<int>(lane, "ProductId"), Value<int>(service, "Id"), -1, "Service", Value<DateTime>(service, "ServiceDate"), Value<int>(lane, "QtyIn"), "Fills"));
            return moves;
        }

        static readonly string[] ReconciliationColumns = { "Start", "Reqs", "Returns", "Waste", "Transfers", "Fills", "InterRouteFills", "Sales", "StockCountAdjs", "End" };

        /// <summary>How a column's movements count to what the route holds: what it held at the start, requisitions and transfers on, the rest off.</summary>
        static int OnRoute(string column) => column == "Start" || column == "Reqs" || column == "Transfers" ? 1 : -1;

        /// <summary>The dates of a reconciliation: the period's (its ToDate the day after its last), or (period 0) from the end of the newest
        /// listed period of the type (today if none, as the screen's period list starts it) up to the date given.</summary>
        static (DateTime from, DateTime to) ReconciliationDates(int periodId, DateTime toDate, int periodType)
        {
            var period = Rows("Period").FirstOrDefault(p => Value<int>(p, "Id") == periodId);
            return period != null ? (Value<DateTime>(period, "FromDate"), Value<DateTime>(period, "ToDate").AddDays(-1))
                : (Rows("Period").Where(p => Value<int>(p, "PeriodType") == periodType).Select(p => Value<DateTime>(p, "ToDate")).DefaultIfEmpty(DateTime.Today).Max(), toDate.Date);
        }

        static DataTable ReconciliationTable(DataSet set, string name, params (string, Type)[] columns)
        {
            var table = set.Tables.Add(name);
            foreach (var (column, type) in columns) table.Columns.Add(column, type);
            if (name == "Transaction") table.Columns.Add("Qty", typeof(int));
            else foreach (var column in ReconciliationColumns)
            {
                if (column == "End") table.Columns.Add("ValueAdjustment", typeof(decimal));
                table.Columns.Add(column, typeof(int));
                table.Columns.Add(column + "Cost", typeof(decimal));
            }
            return table;
        }

        /// <summary>
        /// The routes' movements in the period by product category and product (by route first when asked, else under the route asked): what the route held
        /// from its movements before the period (Start), requisitions, returns, waste, transfers and fills, and what should be left
        /// (End: the start, requisitions and transfers on, the rest off), each with its cost (the quantity at the product's unit
        /// cost); inter-route fills, sales, count adjustments and value adjustments are none here. An empty Transaction table the
        /// screen fills from GetRouteReconciliationDetail as a product is opened.
        /// </summary>
        static DataSet GetRouteReconciliation(object[] args)
        {
            var (from, to) = ReconciliationDates((int)args[1], (DateTime)args[5], (int)args[6]);
            bool byRoute = (bool)args[7];
            var moves = Movements((int)args[2], (int)args[3], (int)args[4], from, to);
            moves.AddRange(Movements((int)args[2], (int)args[3], (int)args[4], DateTime.MinValue, from.AddDays(-1)).GroupBy(m => (m.route, m.product))
                .Select(g => (g.Key.route, g.First().routeName, g.Key.product, 0, 0, "Start", from, g.Sum(m => OnRoute(m.column) * m.qty), "Start")).Where(m => m.Item8 != 0));
            var set = new DataSet("NewDataSet");
            var routes = ReconciliationTable(set, "Route", ("RouteId", typeof(int)), ("Route", typeof(string)));
            var categories = ReconciliationTable(set, "ProductCategory", ("RouteId", typeof(int)), ("ProductCategoryId", typeof(int)), ("ProductCategory", typeof(string)));
            var products = ReconciliationTable(set, "Product", ("RouteId", typeof(int)), ("ProductCategoryId", typeof(int)), ("ProductId", typeof(int)), ("Product", typeof(string)));
            var transactions = ReconciliationTable(set, "Transaction", ("Id", typeof(int)), ("RouteId", typeof(int)), ("ProductId", typeof(int)), ("TransferTypeId", typeof(int)), ("TransType", typeof(string)), ("TransferDate", typeof(DateTime)));
            Func<IEnumerable<(int route, string routeName, int product, int id, int kind, string type, DateTime date, int qty, string column)>, object[]> totals = g => ReconciliationColumns.SelectMany(c =>
            {
                var lines = g.Where(m => m.column == c || c == "End").Select(m => (qty: c == "End" ? OnRoute(m.column) * m.qty : m.qty, m.product)).ToList();
                var sums = new object[] { lines.Sum(l => l.qty), lines.Sum(l => l.qty * ProductCost(l.product)) };
                return c == "End" ? new object[] { 0m }.Concat(sums) : sums;
            }).ToArray();
            Func<int, int> categoryOf = product => Rows("Product").Where(p => Value<int>(p, "Id") == product).Select(p => Value<int>(p, "ProductCategoryId")).FirstOrDefault();
            foreach (var route in moves.GroupBy(m => byRoute ? m.route : (int)args[4]))
            {
                if (byRoute) routes.Rows.Add(new object[] { route.Key, route.First().routeName }.Concat(totals(route)).ToArray());
                foreach (var category in route.GroupBy(m => categoryOf(m.product)))
                {
                    var name = Rows("ProductCategory").Where(c => Value<int>(c, "Id") == category.Key).Select(c => Value<string>(c, "Description")).FirstOrDefault();
                    categories.Rows.Add(new object[] { route.Key, category.Key, name }.Concat(totals(category)).ToArray());
                    foreach (var product in category.GroupBy(m => m.product))
                        products.Rows.Add(new object[] { route.Key, category.Key, product.Key, ProductName(product.Key) }.Concat(totals(product)).ToArray());
                }
            }
            if (byRoute) set.Relations.Add("ProductCategory_Route", routes.Columns["RouteId"], categories.Columns["RouteId"], false);
            set.Relations.Add("Product_ProductCategory", new[] { categories.Columns["RouteId"], categories.Columns["ProductCategoryId"] }, new[] { products.Columns["RouteId"], products.Columns["ProductCategoryId"] }, false);
            set.Relations.Add("Transaction_Product", new[] { products.Columns["RouteId"], products.Columns["ProductId"] }, new[] { transactions.Columns["RouteId"], transactions.Columns["ProductId"] }, false);
            if (!byRoute) set.Tables.Remove(routes);
            return set;
        }

        /// <summary>A product's movements on the route (all routes for 0) in the period, under that route's product row.</summary>
        static DataSet GetRouteReconciliationDetail(object[] args)
        {
            var (from, to) = ReconciliationDates((int)args[1], (DateTime)args[5], (int)args[6]);
            int routeId = (int)args[4], productId = (int)args[7];
            var set = new DataSet("NewDataSet");
            var transactions = ReconciliationTable(set, "Transaction", ("Id", typeof(int)), ("RouteId", typeof(int)), ("ProductId", typeof(int)), ("TransferTypeId", typeof(int)), ("TransType", typeof(string)), ("TransferDate", typeof(DateTime)));
            foreach (var m in Movements((int)args[2], (int)args[3], routeId, from, to).Where(m => m.product == productId))
                transactions.Rows.Add(m.id, routeId, m.product, m.kind, m.type, m.date, m.qty);
            return set;
        }

        /// <summary>What a kind of transfer does to its warehouse's stock: its column of the warehouse reconciliation, in (1) or out (-1; 0: out of its
        /// source and into its destination, a count: to what was counted), and its name.</summary>
        static readonly Dictionary<int, (string column, int sign, string name)> WarehouseKinds = new Dictionary<int, (string, int, string)>
        {
            { 1, ("Reqs", -1, "Route Requisition") }, { 2, ("Returns", 1, "Route Return") }, { 6, ("Sales", -1, "Sales Invoice") }, { 15, ("Sales", 1, "Sales Credit") },
            { 8, ("Purchases", 1, "Purchase Invoice") }, { 14, ("Purchases", -1, "Purchase Credit") }, { 9, ("Transfers", 0, "Warehouse Transfer") },
            { 12, ("Adjustments", 1, "Inventory Adjustment") }, { 13, ("OwnManufactured", 1, "Manufactured") }, { 11, ("StockCountAdjs", 0, "Warehouse Stock Count") },
        };

        /// <summary>
        /// The warehouses' movements (of the section, unless 0) up to the date, a line a transfer and product, each as what it did to the
        /// warehouse's stock (in positive); a count moves each product counted by what it differs from what the warehouse held then.
        /// </summary>
        static List<(int warehouse, int product, int id, int kind, DateTime date, int qty, string column)> WarehouseMovements(ICollection<int> warehouses, int sectionId, DateTime to)
        {
            var moves = new List<(int warehouse, int product, int id, int kind, DateTime date, int qty, string column)>();
            foreach (var transfer in Rows("InvTransfer").Where(t => WarehouseKinds.ContainsKey(Value<int>(t, "TransferType")) && Value<DateTime>(t, "TransferDate").Date <= to.Date
                && Value<int>(t, "TransferStatus") != (int)Cytatra.VendSys.Model.Enums.TransferStatus.Voided && Value<int>(t, "TransferStatus") != (int)Cytatra.VendSys.Model.Enums.TransferStatus.Inactive
                && (sectionId <= 0 || (Value<int?>(t, "Source_SectionId") ?? Value<int?>(t, "Dest_SectionId") ?? sectionId) == sectionId)).OrderBy(t => Value<DateTime>(t, "TransferDate")))
            {
                int kind = Value<int>(transfer, "TransferType"), from = Value<int>(transfer, "Source_WarehouseId"), into = Value<int>(transfer, "Dest_WarehouseId");
                var (column, sign, _) = WarehouseKinds[kind];
                foreach (var warehouse in warehouses.Where(w => w == from || w == into))
                    foreach (var line in Rows("InvTransferDetail").Where(l => Value<int>(l, "InvTransferId") == Value<int>(transfer, "Id")).GroupBy(l => Value<int>(l, "ProductId")))
                    {
                        var qty = line.Sum(l => Value<int>(l, "Qty") * Units(l) + Value<int>(l, "EachQty"));
                        if (kind == 11) qty -= moves.Where(m => m.warehouse == warehouse && m.product == line.Key).Sum(m => m.qty);
                        else qty *= sign != 0 ? sign : warehouse == into ? 1 : -1;
                        if (qty != 0) moves.Add((warehouse, line.Key, Value<int>(transfer, "Id"), kind, Value<DateTime>(transfer, "TransferDate").Date, qty, column));
                    }
            }
            return moves;
        }

        /// <summary>
        /// The warehouse's (or the region's warehouses') stock in the period by category, group and product (of the category the screen
        /// sends, unless 0): what it held before the period (Start), the period's requisitions and sales (out, shown as taken), returns,
        /// purchases, adjustments, what was made, transfers and count adjustments, and what it holds at the end, each with its cost
        /// (at the product's unit cost). An empty Transaction table the screen fills from GetWarehouseReconciliationDetails.
        /// </summary>
        static DataSet GetWarehouseReconciliation(object[] args)
        {
            var (from, to) = ReconciliationDates((int)args[1], (DateTime)args[4], (int)args[5]);
            int regionId = (int)args[2], warehouseId = (int)args[3], categoryId = (int)args[7];
            var warehouses = Rows("Warehouse").Where(w => warehouseId > 0 ? Value<int>(w, "Id") == warehouseId : regionId <= 0 || Value<int>(w, "RegionId") == regionId).ToList();
            Func<int, DataRow> product = id => Rows("Product").FirstOrDefault(p => Value<int>(p, "Id") == id);
            Func<string, int, string> name = (table, id) => Rows(table).Where(r => Value<int>(r, "Id") == id).Select(r => Value<string>(r, "Description")).FirstOrDefault();
            var moves = WarehouseMovements(warehouses.Select(w => Value<int>(w, "Id")).ToList(), (int)args[6], to)
                .Where(m => categoryId <= 0 || Value<int>(product(m.product), "ProductCategoryId") == categoryId).ToList();
            var set = new DataSet("NewDataSet");
            Func<string, bool, (string, Type)[], DataTable> table = (tableName, quantities, keys) =>
            {
                var added = set.Tables.Add(tableName);
                foreach (var (column, type) in keys) added.Columns.Add(column, type);
                foreach (var column in new[] { "Start", "Reqs", "Returns", "Purchases", "Sales", "Adjustments", "OwnManufactured", "Transfers", "StockCountAdjs", "End" })
                {
                    if (column == "End") added.Columns.Add("ValueAdjustment", typeof(decimal));
                    if (quantities) added.Columns.Add(column, typeof(int));
                    added.Columns.Add(column + "Cost", typeof(decimal));
                    if (column == "Purchases") added.Columns.Add("PurchaseInvoicedCost", typeof(decimal));
                }
                return added;
            };
            // A row's figures: Start what was held before the period, End after it, the others the period's movements of their column.
            Action<DataTable, object[], IEnumerable<(int warehouse, int product, int id, int kind, DateTime date, int qty, string column)>> add = (into, keys, lines) =>
            {
                var row = into.Rows.Add(keys);
                foreach (var column in into.Columns.Cast<DataColumn>().Skip(keys.Length).Select(c => c.ColumnName).Where(c => c.EndsWith("Cost") && c != "PurchaseInvoicedCost"))
                {
                    var figure = column.Substring(0, column.Length - 4);
                    var sign = figure == "Reqs" || figure == "Sales" ? -1 : 1;
                    var counted = lines.Where(m => figure == "End" || (figure == "Start" ? m.date < from : m.date >= from && m.column == figure)).ToList();
                    if (into.Columns.Contains(figure)) row[figure] = sign * counted.Sum(m => m.qty);
                    row[column] = sign * counted.Sum(m => m.qty * ProductCost(m.product));
                }
                row["PurchaseInvoicedCost"] = row["PurchasesCost"];
                row["ValueAdjustment"] = 0m;
            };
            var categories = table("ProductCategory", false, new[] { ("Id", typeof(int)), ("CategoryDescription", typeof(string)) });
            var groups = table("ProductGroup", false, new[] { ("Id", typeof(int)), ("ProductCategoryId", typeof(int)), ("GroupDescription", typeof(string)) });
            var products = table("Product", true, new[] { ("GroupId", typeof(int)), ("ProductId", typeof(int)), ("CategoryDescription", typeof(string)), ("GroupDescription", typeof(string)), ("Number", typeof(string)), ("Product", typeof(string)) });
            foreach (var category in moves.GroupBy(m => Value<int>(product(m.product), "ProductCategoryId")).OrderBy(g => g.Key))
            {
                add(categories, new object[] { category.Key, name("ProductCategory", category.Key) }, category);
                foreach (var group in category.GroupBy(m => Value<int>(product(m.product), "ProductGroupId")).OrderBy(g => g.Key))
                {
                    add(groups, new object[] { group.Key, category.Key, name("ProductGroup", group.Key) }, group);
                    foreach (var item in group.GroupBy(m => m.product).OrderBy(g => g.Key))
                        add(products, new object[] { group.Key, item.Key, name("ProductCategory", category.Key), name("ProductGroup", group.Key), Value<string>(product(item.Key), "Number"), ProductName(item.Key) }, item);
                }
            }
            ReconciliationTable(set, "Transaction", ("Id", typeof(int)), ("ProductId", typeof(int)), ("TransferTypeId", typeof(int)), ("TransType", typeof(string)), ("TransferDate", typeof(DateTime))).Columns.Add("Cost", typeof(decimal));
            var listed = set.Tables.Add("Warehouses");
            listed.Columns.Add("Id", typeof(int));
            listed.Columns.Add("Description");
            foreach (var warehouse in warehouses) listed.Rows.Add(Value<int>(warehouse, "Id"), Value<string>(warehouse, "Description"));
            var costs = set.Tables.Add("ProductCosts");
            costs.Columns.Add("WarehouseId", typeof(int));
            costs.Columns.Add("ProductId", typeof(int));
            costs.Columns.Add("UnitCost", typeof(decimal));
            foreach (var cost in moves.Select(m => (m.warehouse, m.product)).Distinct()) costs.Rows.Add(cost.warehouse, cost.product, ProductCost(cost.product));
            return set;
        }

        /// <summary>A product's movements in the warehouse in the dates (a period's own dates: up to the day before its ToDate), each at the unit cost given.</summary>
        static DataSet GetWarehouseReconciliationDetails(object[] args)
        {
            var to = Rows("Period").Any(p => Equals(p["FromDate"], args[3]) && Equals(p["ToDate"], args[4])) ? ((DateTime)args[4]).AddDays(-1) : (DateTime)args[4];
            var set = new DataSet("NewDataSet");
            var transactions = ReconciliationTable(set, "Transaction", ("Id", typeof(int)), ("ProductId", typeof(int)), ("TransferTypeId", typeof(int)), ("TransType", typeof(string)), ("TransferDate", typeof(DateTime)));
            transactions.Columns.Add("Cost", typeof(decimal));
            foreach (var m in WarehouseMovements(new[] { (int)args[2] }, (int)args[5], to).Where(m => m.product == (int)args[6] && m.date >= ((DateTime)args[3]).Date))
                transactions.Rows.Add(m.id, m.product, m.kind, WarehouseKinds[m.kind].name, m.date, m.qty, m.qty * (decimal)args[7]);
            return set;
        }

        /// <summary>
        /// The stops of the warehouse's routes (one route, or all for 0) in the dates: a stop an account location and route on each
        /// day its machines' schedules name (".S.S.S." from Sunday), moved where a reschedule (RescheduleAccount) moved it. Account
        /// holds the timeline's owners (an account on a route, keyed "accountId,routeId"), ScheduleDay the stops, ClosedDay the days an account takes no stops.
        /// </summary>
        static DataSet GetRescheduleAccounts(object[] args)
        {
            int warehouseId = (int)args[1], routeId = (int)args[4];
            DateTime from = ((DateTime)args[2]).Date, to = ((DateTime)args[3]).Date;
            var routes = Rows("Route").Where(r => Value<int>(r, "WarehouseId") == warehouseId).ToDictionary(r => Value<int>(r, "Id"), r => Value<string>(r, "Description"));
            var set = new DataSet("NewDataSet");
            var owners = set.Tables.Add("Account");
            owners.Columns.Add("Key");
            owners.Columns.Add("Name");
            owners.Columns.Add("Visible", typeof(bool));
            var stops = set.Tables.Add("ScheduleDay");
            foreach (var (name, type) in new[] { ("AccountId", typeof(int)), ("AccountName", typeof(string)), ("RouteId", typeof(int)), ("Route", typeof(string)), ("LocationId", typeof(int)),
                ("ScheduledDate", typeof(DateTime)), ("ScheduleRouteId", typeof(int)), ("VisitTypeId", typeof(int)), ("Subject", typeof(string)), ("VisitType", typeof(string)), ("Service", typeof(bool)),
                ("Location", typeof(string)), ("StartDate", typeof(DateTime)), ("EndDate", typeof(DateTime)), ("NewDate", typeof(DateTime)), ("NewRouteId", typeof(int)), ("NewRoute", typeof(string)),
                ("LocationInstalls", typeof(string)), ("OwnerKey", typeof(string)) })
                stops.Columns.Add(name, type);
            var closed = set.Tables.Add("ClosedDay");
            closed.Columns.Add("Key");
            closed.Columns.Add("Day", typeof(DateTime));
            var moved = Rows("RescheduleAccount").ToList();
            foreach (var visit in Rows("Asset").Where(a => routes.ContainsKey(Value<int>(a, "RouteId")) && Value<int?>(a, "AccountId") != null && (Value<string>(a, "Schedule") ?? "").Length == 7 && Value<bool>(a, "Active", true))
                .GroupBy(a => (account: Value<int>(a, "AccountId"), location: Value<int>(a, "LocationId"), route: Value<int>(a, "RouteId"))))
            {
                var first = visit.First();
                var account = Rows("Account").FirstOrDefault(r => Value<int>(r, "Id") == visit.Key.account);
                var name = account != null ? Value<string>(account, "AccountName") : Value<string>(first, "Account");
                for (var day = from; day <= to; day = day.AddDays(1))
                {
                    if (!visit.Any(a => Value<string>(a, "Schedule")[(int)day.DayOfWeek] != '.')) continue;
                    var move = MoveOf(moved, visit.Key.account, visit.Key.route, visit.Key.location, day);
                    var date = move != null ? Value<DateTime>(move, "NewDate").Date : day;
                    var route = move != null ? Value<int?>(move, "NewRouteId") ?? visit.Key.route : visit.Key.route;
                    if (routeId > 0 && route != routeId || date < from || date > to) continue;
                    var ownerKey = visit.Key.account + "," + route;
                    if (owners.Select("Key = '" + ownerKey + "'").Length == 0) owners.Rows.Add(ownerKey, routes[route] + " - " + name, true);
                    stops.Rows.Add(visit.Key.account, name, route, routes.TryGetValue(route, out var routeName) ? routeName : "", visit.Key.location, day, visit.Key.route, 1,
                        name + " - " + Value<string>(first, "Location"), "Service", move != null ? Value<bool>(move, "Service", true) : true, Value<string>(first, "Location"), date, date.AddHours(1),
                        date, route, routes[route], string.Join(", ", visit.Select(a => Value<string>(a, "AssetNumber"))), ownerKey);
                }
            }
            return set;
        }

        /// <summary>The last reschedule (of those read from RescheduleAccount) of the account's stop of the route and location on the day, if any.</summary>
        static DataRow MoveOf(IEnumerable<DataRow> moved, int accountId, int routeId, int locationId, DateTime day) =>
            moved.LastOrDefault(m => Value<int>(m, "AccountId") == accountId && Value<int>(m, "RouteId") == routeId && Value<DateTime>(m, "ScheduleDate").Date == day
                && (Value<int?>(m, "LocationId") ?? 0) == locationId);

        /// <summary>A stop moved: the account's stop of the route, location and scheduled date goes to the new date and route.</summary>
        static object SaveRescheduleAccount(object[] args)
        {
            var moves = Table("RescheduleAccount");
            foreach (var (name, type) in new[] { ("AccountId", typeof(int)), ("RouteId", typeof(int)), ("LocationId", typeof(int)), ("ScheduleDate", typeof(DateTime)), ("Service", typeof(bool)),
                ("NewDate", typeof(DateTime)), ("NewRouteId", typeof(int)), ("RescheduleTypeId", typeof(int)) })
                if (!moves.Columns.Contains(name)) moves.Columns.Add(name, type);
            moves.Rows.Cast<DataRow>().Where(m => Value<int>(m, "AccountId") == (int)args[1] && Value<int>(m, "RouteId") == (int)args[2] && Value<int?>(m, "LocationId") == (int?)args[3]
                && Value<DateTime>(m, "ScheduleDate").Date == ((DateTime)args[4]).Date).ToList().ForEach(moves.Rows.Remove);
            moves.Rows.Add(args[1], args[2], args[3] ?? DBNull.Value, args[4], args[5], args[6], args[7] ?? DBNull.Value, args[8] ?? DBNull.Value);
            return null;
        }
    }
}
