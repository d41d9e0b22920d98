// Stand-in for the VendSys back-end server: the operations of the route transactions, reconciliations, sales
// prints, rental billing, tax codes, the account centre and the food reports whose answers the generic ones cannot
// give (a keyed save of its arguments, a model built from several tables). Each works from the data set's tables.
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
    }
}
