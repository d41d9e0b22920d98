// Stand-in for the VendSys back-end server (group planning's operations): the answers of the centres, planners, maps, analyses and planogram prints
// that the generic answer by name cannot give.
using System;
using System.Data;
using System.Linq;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.WebServiceProxy.ServiceRef;

namespace VendSysServer
{
    public static partial class DataService
    {
        /// <summary>The operation's answer from the rows of the table named (an "...Analysis" table, whose name the generic answer
        /// would read as a plural), filtered by the operation's arguments as a Get is.</summary>
        static object AnswerFrom(string operation, string tableName, object[] args)
        {
            var method = typeof(IVendSysService).GetMethod(operation);
            var inputs = method.GetParameters().Select((p, i) => new { p, v = args[i] }).Where(a => a.p.ParameterType != typeof(SecurityInfo)).ToList();
            var table = data.Tables[tableName];
            var rows = table.Rows.Cast<DataRow>().Where(r => inputs.All(a => Matches(r, a.p.Name, a.v, table))).ToArray();
            return Answer(method.ReturnType, table, rows, tableName, (r, t) => inputs.All(a => Matches(r, a.p.Name, a.v, t)), new string[0]);
        }

        static object GetMachineProductSalesAnalysis(object[] args) => AnswerFrom("GetMachineProductSalesAnalysis", "MachineProductSalesAnalysis", args);

        static object GetCashVarianceAnalysis(object[] args) => AnswerFrom("GetCashVarianceAnalysis", "CashVarianceAnalysis", args);

        /// <summary>The warehouse's documents still to be assigned to a transfer.</summary>
        static object GetDocumentsImport(object[] args) =>
            ((System.Collections.Generic.List<DocumentImportModel>)AnswerFrom("GetDocumentsImport", "DocumentsImport", args)).Where(d => d.InvTransferId == null).ToList();

        /// <summary>The warehouse's transfers to assign documents to, each with the number of documents assigned to it.</summary>
        static object GetDocumentImportTransactions(object[] args)
        {
            var transactions = (System.Collections.Generic.List<DocumentImportTransactionModel>)AnswerFrom("GetDocumentImportTransactions", "DocumentImportTransaction", args);
            transactions.ForEach(t => t.Documents = data.Tables["DocumentsImport"].Rows.Cast<DataRow>().Count(d => Equals(d["InvTransferId"], t.Id)));
            return transactions;
        }

        /// <summary>The document is assigned to the transfer (dropped on its row).</summary>
        static object AssignDocumentImport(object[] args)
        {
            foreach (var document in data.Tables["DocumentsImport"].Rows.Cast<DataRow>().Where(r => Equals(r["Id"], args[1])))
            {
                document["InvTransferId"] = args[2];
                document["DateUpdated"] = DateTime.Now;
            }
            return null;
        }
            /// <summary>Each price change to apply keeps its new price and margin, the effective date and the kind of change on the price it
        /// changes (the row of the same warehouse, account, pricing group, machine, product, package, price type and units).</summary>
        static object SaveBulkPriceChanges(object[] args)
        {
            var table = data.Tables["BulkPriceChange"];
            foreach (var change in (System.Collections.Generic.List<BulkPriceChangeModel>)args[3])
            {
                var values = ModelValues(change);
                var keys = new[] { "WarehouseId", "AccountId", "AccountPricingGroupId", "AssetId", "ProductId", "ProductPackageId", "PriceTypeId", "MinimumUnits" };
                foreach (var row in table.Rows.Cast<DataRow>().Where(r => keys.All(k => Equals(Convert.ToString(r[k]), Convert.ToString(values[k])))))
                {
                    row["NewPrice"] = (object)change.NewPrice ?? DBNull.Value;
                    row["NewMargin"] = (object)change.NewMargin ?? DBNull.Value;
                    row["EffectiveDate"] = args[2];
                    row["PriceChangeType"] = args[1].ToString();
                }
            }
            return null;
        }
        /// <summary>The route's machines (Id the asset's), their products and their lanes (par and capacity the lane's), from the units sold at their
        /// visits from the date to today (PlanogramOptimizationSale): a lane sells its product's units a day shared among the product's lanes and a
        /// visit's units of them; its optimum par is a visit's sales times the safety cycles (up to its capacity), its sellout level a visit's sales,
        /// its spoil level what sells in the product group's shelf life. A product's minimum is its service minimum (the machine's ServiceParams),
        /// the suggested one a visit's sales; a machine's capacity, par and optimum par are the value of its lanes' at their prices.</summary>
        static object GetMachineParOptimizer(object[] args)
        {
            DateTime from = ((DateTime)args[2]).Date, today = DateTime.Today;
            var days = Math.Max((today - from).Days + 1, 1);
            var set = (DataSet)Answer(typeof(DataSet), data.Tables["MachineParOptimizer"], new DataRow[0], "MachineParOptimizer", (r, t) => false, new string[0]);
            DataTable machines = set.Tables[0], products = set.Tables[1], lanes = set.Tables[2];
            foreach (var asset in Rows("Asset").Where(a => Equals(a["RouteId"], args[1]) && !Equals(a["Active"], false)).OrderBy(a => Convert.ToString(a["AssetNumber"])))
            {
                var sales = Rows("PlanogramOptimizationSale").Where(r => Equals(r["AssetId"], asset["Id"]) && ((DateTime)r["Date"]).Date >= from && ((DateTime)r["Date"]).Date <= today).ToList();
                var visits = Math.Max(sales.Select(r => ((DateTime)r["Date"]).Date).Distinct().Count(), 1);
                var assetLanes = Rows("Asset_1").Where(l => Equals(l["AssetId"], asset["Id"]) && !Equals(l["IsDeletedLane"], true) && !l.IsNull("ProductId")).OrderBy(l => Value<int>(l, "LaneIndex")).ToList();
                var machine = machines.Rows.Add(asset["Id"], asset["RouteId"], Rows("Account").Where(a => Equals(a["Id"], asset["AccountId"])).Select(a => a["AccountNumber"]).FirstOrDefault(),
                    asset["Account"], asset["Location"], asset["AssetNumber"], asset["Model"], asset["Category"], days, null, Math.Round((decimal)days / visits, 1), 0, 0, 0m, 0m, 0m);
                decimal parUnits = 0, ads = 0;
                foreach (var product in assetLanes.GroupBy(l => Value<int>(l, "ProductId")))
                {
                    var group = Rows("ProductGroup").FirstOrDefault(g => Rows("Product").Any(p => Value<int>(p, "Id") == product.Key && Equals(p["ProductGroupId"], g["Id"])));
                    var units = (decimal)sales.Where(r => Equals(r["ProductId"], product.Key)).Sum(r => Value<int>(r, "UnitsSold"));
                    var minimum = Rows("Asset_4").FirstOrDefault(p => Equals(p["AssetId"], asset["Id"]) && Equals(p["Product"], ProductName(product.Key)));
                    products.Rows.Add(asset["Id"], asset["RouteId"], product.Key, ProductName(product.Key), Math.Round(units / days, 2), product.Sum(l => Value<int>(l, "Par")),
                        group?["PackageSize"], minimum?["MinimumServiceQty"], (int)Math.Ceiling(units / visits));
                    foreach (var lane in product)
                    {
                        decimal laneAds = units / days / product.Count(), perVisit = units / visits / product.Count(), buffered = perVisit * (decimal)args[3];
                        var par = Value<int>(lane, "Par");
                        var optimum = Math.Min((int)Math.Ceiling(buffered), Value(lane, "Maximum", int.MaxValue));
                        var spoil = (int)Math.Floor(laneAds * (group == null ? 0 : Value(group, "ShelfLifeDays", 0)));
                        lanes.Rows.Add(asset["Id"], asset["RouteId"], product.Key, lane["LaneCode"], lane["Product"], lane["Par"], lane["Maximum"], Math.Round(laneAds, 2), Math.Round(perVisit, 1),
                            Math.Round(buffered, 1), (int)Math.Ceiling(perVisit), spoil, laneAds > 0 ? Math.Round(par / laneAds, 1) : (decimal?)null, group?["ShelfLifeDays"], optimum);
                        var price = Value(lane, "Price", 0m);
                        machine["Capacity"] = (decimal)machine["Capacity"] + Value(lane, "Maximum", 0) * price;
                        machine["Par"] = (decimal)machine["Par"] + par * price;
                        machine["OptimumPar"] = (decimal)machine["OptimumPar"] + optimum * price;
                        machine["SelloutLanes"] = (int)machine["SelloutLanes"] + (par < Math.Ceiling(perVisit) ? 1 : 0);
                        machine["ExpiredProduct"] = (int)machine["ExpiredProduct"] + (par > spoil ? 1 : 0);
                        parUnits += par;
                        ads += laneAds;
                    }
                }
                if (ads > 0) machine["DaysToEmpty"] = Math.Round(parUnits / ads, 1);
            }
            return set;
        }

        /// <summary>The machine's lane (of the asset and lane code) keeps the par set.</summary>
        static object UpdateMachineLanePar(object[] args)
        {
            foreach (var row in data.Tables["Asset_1"].Rows.Cast<DataRow>().Where(r => Equals(r["AssetId"], args[1]) && Equals(r["LaneCode"], args[2])))
                row["Par"] = args[3];
            return null;
        }

        /// <summary>The machine's product keeps the minimum set as its service minimum (the machine's ServiceParams row of the product, added if none).</summary>
        static object UpdateMachineProductMinimum(object[] args)
        {
            var product = ProductName(args[2]);
            var row = Rows("Asset_4").FirstOrDefault(p => Equals(p["AssetId"], args[1]) && Equals(p["Product"], product));
            Store(Table("Asset_4"), new System.Collections.Generic.Dictionary<string, object> { { "Id", row?["Id"] }, { "AssetId", args[1] }, { "Product", product }, { "MinimumServiceQty", args[3] } }, null, true);
            return null;
        }
            /// <summary>The lanes sent (&lt;root&gt;&lt;lane&gt;&lt;id&gt;..&lt;/lane&gt;..) become the model's default planogram lanes for the warehouse and account
        /// category: a lane of its id (a new one of id 0 added) takes its values, a deleted one goes; the planogram is listed.</summary>
        static object SaveDefaultPlanogram(object[] args)
        {
            object Owner(object id) => Convert.ToInt32(id) > 0 ? id : DBNull.Value;
            var owners = new System.Collections.Generic.Dictionary<string, object> { { "ModelId", args[1] }, { "WarehouseId", Owner(args[2]) }, { "AccountCategoryId", Owner(args[3]) } };
            bool Owns(DataRow r) => owners.All(o => Equals(r[o.Key], o.Value));
            var planograms = data.Tables["DefaultPlanogram"];
            if (!planograms.Rows.Cast<DataRow>().Any(Owns))
            {
                var planogram = planograms.NewRow();
                foreach (var o in owners) planogram[o.Key] = o.Value;
                planogram["Model"] = data.Tables["Model"].Rows.Cast<DataRow>().Where(r => Equals(r["Id"], args[1])).Select(r => r["Description"]).FirstOrDefault() ?? DBNull.Value;
                planogram["SelectionMatrixId"] = 1;
                planograms.Rows.Add(planogram);
            }
            var lanes = data.Tables["DefaultPlanogram_2"];
            var columns = new System.Collections.Generic.Dictionary<string, string> { { "index", "LaneIndex" }, { "type", "LaneType" }, { "productId", "ProductId" }, { "price", "Price" },
                { "min", "Minimum" }, { "par", "Par" }, { "max", "Maximum" }, { "cw", "CoilWidth" }, { "enabled", "Enabled" }, { "menuItem", "MenuItem" }, { "allowSellThrough", "AllowSellThrough" },
                // A default has no machine to service: the new values sent (the planogram's edits) are its values.
                { "newProductId", "ProductId" }, { "newPrice", "Price" }, { "newMin", "Minimum" }, { "newPar", "Par" }, { "newMax", "Maximum" }, { "newCw", "CoilWidth" }, { "newEnabled", "Enabled" } };
            var document = new System.Xml.XmlDocument();
            document.LoadXml((string)args[4]);
            foreach (System.Xml.XmlNode element in document.DocumentElement.ChildNodes)
            {
                var id = Convert.ToInt32(element["id"].InnerText);
                var row = lanes.Rows.Cast<DataRow>().FirstOrDefault(r => id > 0 && Equals(r["Id"], id) && Owns(r));
                if (element["isDeleted"]?.InnerText == "True")
                {
                    if (row != null) lanes.Rows.Remove(row);
                    continue;
                }
                if (row == null)
                {
                    row = lanes.NewRow();
                    row["Id"] = lanes.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Id"])).DefaultIfEmpty(0).Max() + 1;
                    foreach (var o in owners) row[o.Key] = o.Value;
                    row["IsDeletedLane"] = row["IsNewLane"] = false;
                    lanes.Rows.Add(row);
                }
                foreach (var column in columns.Where(c => element[c.Key] != null))
                    row[column.Value] = element[column.Key].InnerText == "" ? DBNull.Value : Convert.ChangeType(element[column.Key].InnerText, lanes.Columns[column.Value].DataType, System.Globalization.CultureInfo.InvariantCulture);
                row["Product"] = data.Tables["Product"].Rows.Cast<DataRow>().Where(r => Equals(r["Id"], row["ProductId"])).Select(r => r["Description"]).FirstOrDefault() ?? DBNull.Value;
            }
            return null;
        }
            /// <summary>A machine's planogram as the optimisation works on it, from the units sold at visits of the period: table 0 the best
        /// sellers (units a day a machine selling them, at the machines of the asset's account category and model category where asked),
        /// 1 the product groups' lanes in the machine, 2 its lanes (MachineLane) with their product's units a day at the machine.</summary>
        static object GetPlanogramOptimizationDetail(object[] args)
        {
            var assets = data.Tables["Asset"].Rows.Cast<DataRow>().ToList();
            var asset = assets.Single(r => Equals(r["Id"], args[1]));
            object Category(DataRow a) => data.Tables["Model"].Rows.Cast<DataRow>().Where(m => Equals(m["Id"], a["ModelId"])).Select(m => m["ModelCategoryId"]).FirstOrDefault();
            var machines = assets.Where(a => (!(bool)args[2] || Equals(a["AccountCategoryId"], asset["AccountCategoryId"])) && (!(bool)args[3] || Equals(Category(a), Category(asset))))
                .Select(a => a["Id"]).ToList();
            DateTime from = ((DateTime)args[4]).Date, to = ((DateTime)args[5]).Date;
            var days = (decimal)(to - from).TotalDays + 1;
            var sales = data.Tables["PlanogramOptimizationSale"].Rows.Cast<DataRow>().Where(r => ((DateTime)r["Date"]).Date >= from && ((DateTime)r["Date"]).Date <= to).ToList();
            var products = data.Tables["Product"].Rows.Cast<DataRow>().ToDictionary(r => (int)r["Id"]);
            string Group(int productId) => data.Tables["ProductGroup"].Rows.Cast<DataRow>().Where(g => Equals(g["Id"], products[productId]["ProductGroupId"])).Select(g => (string)g["Description"]).FirstOrDefault();
            decimal Ads(System.Collections.Generic.IEnumerable<DataRow> sold) => Math.Round(sold.Sum(r => (int)r["UnitsSold"]) / days / sold.Select(r => r["AssetId"]).Distinct().Count(), 2);
            var lanes = data.Tables["Asset_1"].Rows.Cast<DataRow>().Where(r => Equals(r["AssetId"], asset["Id"]) && !Equals(r["IsDeletedLane"], true) && !r.IsNull("ProductId"))
                .OrderBy(r => (int)r["LaneIndex"]).ToList();

            var best = new DataTable("BestProducts");
            foreach (var (name, type) in new[] { ("ProductId", typeof(int)), ("Product", typeof(string)), ("ProductGroupId", typeof(int)), ("Group", typeof(string)),
                ("In Machine", typeof(bool)), ("Lanes", typeof(int)), ("ADS", typeof(decimal)) }) best.Columns.Add(name, type);
            best.PrimaryKey = new[] { best.Columns["ProductId"] };
            foreach (var sold in sales.Where(r => machines.Contains(r["AssetId"])).GroupBy(r => (int)r["ProductId"]).OrderByDescending(Ads))
            {
                var inMachine = lanes.Count(l => Equals(l["ProductId"], sold.Key));
                best.Rows.Add(sold.Key, products[sold.Key]["Description"], products[sold.Key]["ProductGroupId"], Group(sold.Key), inMachine > 0, inMachine, Ads(sold));
            }

            var groups = new DataTable("GroupLanes");
            foreach (var (name, type) in new[] { ("ProductGroupId", typeof(int)), ("Group", typeof(string)), ("Lanes", typeof(int)), ("MinLanes", typeof(int)) }) groups.Columns.Add(name, type);
            groups.PrimaryKey = new[] { groups.Columns["ProductGroupId"] };
            foreach (var productId in lanes.Select(l => (int)l["ProductId"]).Concat(best.Rows.Cast<DataRow>().Select(b => (int)b["ProductId"])))
                if (groups.Rows.Find(products[productId]["ProductGroupId"]) == null)
                    groups.Rows.Add(products[productId]["ProductGroupId"], Group(productId), lanes.Count(l => Equals(products[(int)l["ProductId"]]["ProductGroupId"], products[productId]["ProductGroupId"])));

            // A lane's product is good among the best sellers' top quarter, bad outside the best sellers or in their bottom quarter.
            var quarter = (best.Rows.Count + 3) / 4;
            var ranks = best.Rows.Cast<DataRow>().Select((b, i) => new { id = (int)b["ProductId"], i }).ToDictionary(b => b.id, b => b.i);
            var machineLanes = new DataTable("MachineLane");
            foreach (var (name, type) in new[] { ("LaneIndex", typeof(int)), ("Lane", typeof(string)), ("Lock", typeof(bool)), ("ProductId", typeof(int)), ("Product", typeof(string)),
                ("ProposedProductId", typeof(int)), ("Proposed Product", typeof(string)), ("Price", typeof(decimal)), ("Max", typeof(int)), ("Par", typeof(int)), ("ADS", typeof(decimal)),
                ("LifeDays", typeof(decimal)), ("Sales", typeof(decimal)), ("ProductGroupId", typeof(int)), ("GoodProduct", typeof(bool)), ("BadProduct", typeof(bool)) }) machineLanes.Columns.Add(name, type);
            machineLanes.PrimaryKey = new[] { machineLanes.Columns["LaneIndex"] };
            foreach (var lane in lanes)
            {
                var productId = (int)lane["ProductId"];
                var sold = sales.Where(r => Equals(r["AssetId"], asset["Id"]) && Equals(r["ProductId"], productId)).ToList();
                var ads = sold.Count > 0 ? Ads(sold) : (decimal?)null;
                var par = lanes.Where(l => Equals(l["ProductId"], productId)).Sum(l => Convert.ToInt32(l["Par"]));
                var row = machineLanes.Rows.Add(lane["LaneIndex"], lane["LaneCode"], false, productId, products[productId]["Description"], null, null, lane["Price"], lane["Maximum"], lane["Par"],
                    ads, ads > 0 ? Math.Round(par / ads.Value, 1) : (decimal?)null, null, products[productId]["ProductGroupId"],
                    ranks.TryGetValue(productId, out var rank) && rank < quarter, !ranks.ContainsKey(productId) || best.Rows.Count > 1 && rank >= best.Rows.Count - quarter);
            }
            var set = new DataSet("NewDataSet");
            set.Tables.AddRange(new[] { best, groups, machineLanes });
            set.AcceptChanges();
            return set;
        }

        /// <summary>The lanes sent (&lt;root&gt;&lt;lane&gt;&lt;laneindex&gt;..&lt;productid&gt;..&lt;/lane&gt;..) of the machine take their
        /// product: as the lane's product when the change is to the current planogram (1), its pending change then cleared; as the lane's
        /// pending change (NewProductId, which the asset's planogram applies) when proposed (0).</summary>
        static object SavePlanogramOptimizationChanges(object[] args)
        {
            var current = Equals(args[3], 1);
            var document = new System.Xml.XmlDocument();
            document.LoadXml((string)args[2]);
            foreach (System.Xml.XmlNode change in document.DocumentElement.ChildNodes)
            {
                var productId = Convert.ToInt32(change["productid"].InnerText);
                var product = data.Tables["Product"].Rows.Cast<DataRow>().Where(r => Equals(r["Id"], productId)).Select(r => r["Description"]).FirstOrDefault() ?? DBNull.Value;
                foreach (var lane in data.Tables["Asset_1"].Rows.Cast<DataRow>().Where(r => Equals(r["AssetId"], args[1]) && Convert.ToString(r["LaneIndex"]) == change["laneindex"].InnerText))
                {
                    lane[current ? "ProductId" : "NewProductId"] = productId;
                    lane[current ? "Product" : "NewProduct"] = product;
                    if (current || Equals(lane["ProductId"], productId)) lane["NewProductId"] = lane["NewProduct"] = DBNull.Value;
                }
            }
            return null;
        }
            /// <summary>What the dashboard widget's query gives: the labelled values of its widget (WidgetResult rows of its WidgetId).</summary>
        static object ExecuteWidget(object[] args)
        {
            var widget = (Cytatra.VendSys.Model.Dashboard.DashboardWidgetModel)args[1];
            var results = data.Tables["WidgetResult"];
            var answer = results.Clone();
            answer.TableName = widget.Name ?? "Widget";
            foreach (var row in results.Rows.Cast<DataRow>().Where(r => Equals(r["WidgetId"], widget.WidgetId))) answer.ImportRow(row);
            answer.Columns.Remove("WidgetId");
            var set = new DataSet("NewDataSet");
            set.Tables.Add(answer);
            return set;
        }

        /// <summary>The food planogram of the asset of the number: a row a fill of its food menu schedule (the product's number and name, the
        /// day of the rotation and the quantity), the rotation starting when the asset's menu's does.</summary>
        static object GetPrintFoodPlanogramReport(object[] args)
        {
            var planogram = new System.Collections.Generic.List<Cytatra.VendSys.Model.Reports.PrintFoodPlanogramModel>();
            var asset = data.Tables["Asset"].Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r["AssetNumber"]) == (string)args[1]);
            if (asset == null) return planogram;
            var menu = data.Tables["Menu"].Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["Id"], asset["MenuId"]));
            foreach (var fill in data.Tables["Asset_19"].Rows.Cast<DataRow>().Where(r => Equals(r["AssetId"], asset["Id"])))
            {
                var product = data.Tables["Product"].Rows.Cast<DataRow>().Single(r => Equals(r["Id"], fill["ProductId"]));
                planogram.Add(new Cytatra.VendSys.Model.Reports.PrintFoodPlanogramModel
                {
                    ProductNumber = (string)product["Number"],
                    Product = (string)product["Description"],
                    RotationStartDate = menu == null ? DateTime.Today : (DateTime)menu["RotationStartDate"],
                    FillDay = Convert.ToInt32(fill["SupplyDay"]),
                    FillQty = fill.IsNull("FillQty") ? (int?)null : Convert.ToInt32(fill["FillQty"])
                });
            }
            return planogram;
        }
    }
}
