// Stand-in for the VendSys back-end server: the operations of the main window's search, the product search, the bulk
// product swap, the query writer, bill changer sets, the cashless import and machine servicing
// (the machines to service on a date, a machine's service card, a service's deletion, a service's photos, the driving routes saved between stops) and a
// service call's save in its wizard, which the generic answer of
// DataService.cs cannot give.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Imports;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model.Trips;
using Cytatra.VendSys.WebServiceProxy.ServiceRef;

namespace VendSysServer
{
    public static partial class DataService
    {
        /// <summary>
        /// The products the search dialog (ProductSearchForm) lists, in the columns it and its callers read (a food order's line, a
        /// planogram's lane), whatever columns a product's save added to the table: its group and its group's category by name, its
        /// default price (its own, else its group's), also the price a food order line takes, its picture (a saved product may have
        /// one), nutrition group colour, its group's product class and its commissary unit.
        /// </summary>
        static object SearchProducts(object[] args)
        {
            var found = new DataTable("Product");
            foreach (var (name, type) in new[] { ("Id", typeof(int)), ("Number", typeof(string)), ("Description", typeof(string)), ("Active", typeof(bool)), ("Group", typeof(string)),
                ("Category", typeof(string)), ("Default Price", typeof(decimal)), ("ProductImage", typeof(byte[])), ("IsFitPickSelect", typeof(bool)), ("IsUsdaCompliant", typeof(bool)),
                ("NutritionalGroupColor", typeof(int)), ("Price", typeof(decimal)), ("ProductClassId", typeof(string)), ("CommissaryUnitId", typeof(int)) })
                found.Columns.Add(name, type);
            foreach (DataRow product in ((DataSet)AnswerFrom("SearchProducts", "Product", args)).Tables[0].Rows)
            {
                var group = RowOf("ProductGroup", product["ProductGroupId"]);
                var price = Value<decimal?>(product, "DefaultVendPrice") ?? (group == null ? null : Value<decimal?>(group, "DefaultVendPrice"));
                found.Rows.Add(product["Id"], product["Number"], product["Description"], product["Active"], group?["Description"], Description("ProductCategory", group?["ProductCategoryId"]), price,
                    Value<byte[]>(product, "ProductImage"), Value<bool>(product, "IsFitPickSelect"), Value<bool>(product, "IsUsdaCompliant"), Value<int?>(product, "NutritionalGroupColor"), price,
                    group?["ProductClassId"], Value<int?>(product, "CommissaryUnitId"));
            }
            var answer = new DataSet("NewDataSet");
            answer.Tables.Add(found);
            return answer;
        }

        /// <summary>
        /// The accounts, machines, products and routes whose description, name or number holds the text, as the
        /// record types the main window opens (MainForm.HandleGlobalSearchResult).
        /// </summary>
        static List<GlobalSearchResultModel> DoGlobalSearch(object[] args)
        {
            var text = ((string)args[1] ?? "").Trim();
            var found = new List<GlobalSearchResultModel>();
            foreach (var type in new[] { "Account", "Asset", "Product", "Route" })
            {
                var table = data.Tables[type];
                if (table == null || text == "") continue;
                var columns = table.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(string) && Regex.IsMatch(c.ColumnName, "^(Description|.*Name|.*Number)$")).ToList();
                found.AddRange(table.Rows.Cast<DataRow>().Where(r => columns.Any(c => Convert.ToString(r[c]).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                    .Select(r => new GlobalSearchResultModel { RecordId = (int)r["Id"], RecordType = type, Description = type + ": " + r["Description"] }));
            }
            return found;
        }

        /// <summary>
        /// Puts the new product in the old one's place in the chosen machines' planograms (their lanes, unless a machine already
        /// has the new product and those are excluded), the chosen accounts' and pricing groups' product lists, and the swap list
        /// (BulkProductSwap) that GetBulkProductSwap reads back. Answers how many machines were not changed.
        /// </summary>
        static int DoBulkProductSwap(object[] args)
        {
            int oldId = (int)args[1], newId = (int)args[2];
            var excludeWithNew = (bool)args[8];
            var product = Table("Product").Rows.Cast<DataRow>().First(r => Equals(r["Id"], newId));
            var notUpdated = 0;
            var swapped = new List<Tuple<string, int>>();
            foreach (var chosen in new[] { Tuple.Create("Asset", (string)args[3], "Asset_1", "AssetId"), Tuple.Create("Account", (string)args[4], "Account_3", "AccountId"),
                Tuple.Create("Pricing Group", (string)args[5], "AccountGroupProduct", "AccountPricingGroupId") })
            {
                var document = new XmlDocument();
                document.LoadXml(chosen.Item2);
                var lines = Table(chosen.Item3);
                foreach (var id in document.DocumentElement.ChildNodes.Cast<XmlNode>().Select(n => int.Parse(n["id"].InnerText)))
                {
                    var owned = lines.Rows.Cast<DataRow>().Where(r => Equals(r[chosen.Item4], id)).ToList();
                    if (chosen.Item1 == "Asset" && excludeWithNew && owned.Any(r => Equals(r["ProductId"], newId)))
                    {
                        notUpdated++;
                        continue;
                    }
                    foreach (var line in owned.Where(r => Equals(r["ProductId"], oldId)))
                    {
                        line["ProductId"] = newId;
                        foreach (var name in new[] { "Product", "Description" }.Where(lines.Columns.Contains)) line[name] = product["Description"];
                        if (lines.Columns.Contains("Number")) line["Number"] = product["Number"];
                    }
                    swapped.Add(Tuple.Create(chosen.Item1, id));
                }
            }
            var list = Table("BulkProductSwap");
            foreach (var row in list.Rows.Cast<DataRow>().Where(r => Equals(r["ProductId"], oldId) && swapped.Contains(Tuple.Create((string)r["Type"], (int)r["Id"]))).ToList())
            {
                if (list.Rows.Cast<DataRow>().Any(r => Equals(r["ProductId"], newId) && Equals(r["Type"], row["Type"]) && Equals(r["Id"], row["Id"]))) list.Rows.Remove(row);
                else row["ProductId"] = newId;
            }
            return notUpdated;
        }

        /// <summary>Each table of the data (not a data set's further tables) with its columns, as a view the query writer can read.</summary>
        static List<QueryWriterView> GetQueryWriterAvailableViews(object[] args)
        {
            return data.Tables.Cast<DataTable>().Where(t => !Regex.IsMatch(t.TableName, "_[0-9]+$")).OrderBy(t => t.TableName)
                .Select(t => new QueryWriterView { ViewName = t.TableName, Columns = t.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList() }).ToList();
        }

        /// <summary>
        /// A query of the form SELECT columns FROM table [WHERE column = value]: the table's rows (those whose column equals the
        /// value) in the columns named, or all of them for *. Anything else, an unknown table or column, is an error for the screen to show.
        /// </summary>
        static DataSet RunQueryWriter(object[] args)
        {
            var query = Regex.Match((string)args[1] ?? "", @"^\s*select\s+(?<columns>.+?)\s+from\s+\[?(?<table>\w+)\]?(\s+where\s+\[?(?<column>\w+)\]?\s*=\s*(?<value>'[^']*'|[^\s;]+))?\s*;?\s*$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!query.Success) throw new System.ServiceModel.FaultException("Only SELECT columns FROM table [WHERE column = value] is understood.");
            var table = data.Tables.Cast<DataTable>().FirstOrDefault(t => string.Equals(t.TableName, query.Groups["table"].Value, StringComparison.OrdinalIgnoreCase));
            if (table == null) throw new System.ServiceModel.FaultException(string.Format("Invalid object name '{0}'.", query.Groups["table"].Value));
            Func<string, DataColumn> column = name =>
            {
                name = Regex.Replace(name.Trim(), @"^(\w+\.)?\[?(.*?)\]?$", "$2");
                return table.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(c.ColumnName, name, StringComparison.OrdinalIgnoreCase))
                    ?? throw new System.ServiceModel.FaultException(string.Format("Invalid column name '{0}'.", name));
            };
            var columns = query.Groups["columns"].Value.Trim() == "*" ? table.Columns.Cast<DataColumn>().ToList() : query.Groups["columns"].Value.Split(',').Select(column).ToList();
            var where = query.Groups["column"].Success ? column(query.Groups["column"].Value) : null;
            var value = query.Groups["value"].Value.Trim('\'');
            var result = new DataTable("Table");
            foreach (var c in columns) result.Columns.Add(c.ColumnName, c.DataType);
            foreach (var row in table.Rows.Cast<DataRow>().Where(r => where == null || string.Equals(Convert.ToString(r[where], System.Globalization.CultureInfo.InvariantCulture), value, StringComparison.OrdinalIgnoreCase)))
                result.Rows.Add(columns.Select(c => row[c]).ToArray());
            var set = new DataSet("NewDataSet");
            set.Tables.Add(result);
            return set;
        }

        /// <summary>
        /// The set of its id (a new one for 0) with its description and flag; its coins (&lt;coin&gt;&lt;code&gt;..&lt;/code&gt;&lt;amount&gt;..&lt;/amount&gt;&lt;/coin&gt;)
        /// replace its BillChangerSetCoin rows, with each coin's description and value, which GetBillChangerSets reads back as CoinAmounts.
        /// </summary>
        static int SaveBillChangerSet(object[] args)
        {
            var id = (int)Store(Table("BillChangerSet"), new Dictionary<string, object> { { "Id", args[1] }, { "Description", args[2] }, { "Active", args[3] } }, null);
            var document = new XmlDocument();
            document.LoadXml((string)args[4]);
            StoreLists("BillChangerSet", new BillChangerSetModel { CoinAmounts = document.DocumentElement.ChildNodes.Cast<XmlNode>().Select(n =>
            {
                var coin = Table("Coin").Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["Code"], n["code"].InnerText));
                return new BillChangerSetCoinModel { Code = n["code"].InnerText, Amount = int.Parse(n["amount"].InnerText),
                    Description = coin?["Description"] as string, CoinValue = coin != null ? Convert.ToDecimal(coin["CoinValue"]) : 0 };
            }).ToList() }, id);
            return id;
        }

        /// <summary>
        /// Each imported device's period (DeviceNumber, FromTime) replaces the one saved before, else is added; it is matched to the
        /// machine of its asset number and that machine's last service up to the period's end.
        /// </summary>
        static List<CashlessImportResult> SaveCashlessImports(object[] args)
        {
            var results = new List<CashlessImportResult>();
            foreach (var import in (List<CashlessImport>)args[1])
            {
                var asset = Table("Asset").Rows.Cast<DataRow>().FirstOrDefault(r => !string.IsNullOrEmpty(import.AssetNumber) && Equals(Convert.ToString(r["AssetNumber"]), import.AssetNumber.Trim()));
                var service = asset == null ? null : Table("Restock").Rows.Cast<DataRow>().Where(r => Equals(r["AssetId"], asset["Id"]) && (DateTime)r["ServiceDate"] <= import.ToTime)
                    .OrderByDescending(r => (DateTime)r["ServiceDate"]).FirstOrDefault();
                import.AssetId = (int?)asset?["Id"];
                import.VendSysAsset = asset?["Description"] as string;
                import.RestockId = (int?)service?["Id"];
                import.DateServiced = (DateTime?)service?["ServiceDate"];
                var values = ModelValues(import);
                values.Remove("Checked");
                var table = Table("CashlessImport");
                var saved = table.Columns.Contains("DeviceNumber") ? table.Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["DeviceNumber"], import.DeviceNumber) && Equals(r["FromTime"], import.FromTime)) : null;
                if (saved != null) values["CashlessImportId"] = saved["CashlessImportId"];
                Store(table, values, import, true);
                results.Add(new CashlessImportResult { DeviceNumber = import.DeviceNumber, FromTime = import.FromTime, RestockId = import.RestockId, Success = true });
            }
            return results;
        }

        /// <summary>The imported periods that begin within the dates, only those not applied yet when asked.</summary>
        static List<CashlessImport> GetCashlessImports(object[] args)
        {
            var table = Table("CashlessImport");
            if (!table.Columns.Contains("FromTime")) return new List<CashlessImport>();
            return table.Rows.Cast<DataRow>().Where(r => Matches(r, "fromDate", args[1], table) && Matches(r, "toDate", args[2], table) && (!(bool)args[3] || !Equals(r["IsApplied"], true)))
                .Select(r => (CashlessImport)ToModel(typeof(CashlessImport), r)).ToList();
        }

        static void DeleteCashlessImport(object[] args)
        {
            var import = (CashlessImport)args[1];
            var table = Table("CashlessImport");
            if (table.Columns.Contains("DeviceNumber"))
                table.Rows.Cast<DataRow>().Where(r => Equals(r["DeviceNumber"], import.DeviceNumber) && Equals(r["FromTime"], import.FromTime)).ToList().ForEach(table.Rows.Remove);
        }
        /// <summary>
        /// The machines to service on the date (MachineServiceFormController): the region's and warehouse's routes (the one asked
        /// for, all for 0), the active machines on them with their account, location, schedule (the date's weekday marked in
        /// it) and the services of the date made for them (Restock rows of visits 1 and 2), the accounts of those machines with
        /// their addresses and map points (keyed by Id), the warehouse (with its address and service costs where the data
        /// has them) and the restock policies.
        /// </summary>
        static DataSet GetServiceMachines(object[] args)
        {
            int regionId = (int)args[1], warehouseId = (int)args[2], routeId = (int)args[3];
            var date = ((DateTime)args[4]).Date;
            var set = new DataSet("NewDataSet");
            var routes = set.Tables.Add("Route");
            routes.Columns.Add("Id", typeof(int));
            routes.Columns.Add("Route", typeof(string));
            routes.Columns.Add("HasScheduledOcsStops", typeof(bool));
            routes.Columns.Add("Services", typeof(int));
            routes.Columns.Add("Accounts", typeof(int));
            var machines = set.Tables.Add("Machine");
            foreach (var column in new[] { "Asset", "Account", "Address", "City", "State", "Model", "ModelClassId", "Location", "LocationNumber", "Placement", "Type", "RestockPolicyCode" })
                machines.Columns.Add(column, typeof(string));
            foreach (var column in new[] { "Id", "AccountId", "LocationId", "RouteId", "ServiceRouteId", "ScheduleTypeId", "PlanogramType" })
                machines.Columns.Add(column, typeof(int));
            foreach (var column in new[] { "RestockPolicyId", "RestockId", "RestockTypeId", "RestockId2", "RestockTypeId2", "IconIndex", "EmptyLanes", "MinLaneLevel", "SoldoutItems",
                "ItemsToPick", "DaysSinceLastVisit", "ScheduleIntervalDays", "ScheduleIntervalBufferDays" })
                machines.Columns.Add(column, typeof(int));
            foreach (var column in new[] { "Sales", "Fill %", "Cash", "Last24HoursSales", "Last7DaysSales", "MachineServiceCost", "SiteVisitCost" })
                machines.Columns.Add(column, typeof(decimal));
            foreach (var column in new[] { "Restock?", "IsCanceledService", "IsAccountOpen", "IsMicromarket", "IsMonitored", "IsScheduled", "HasOpenServiceToday", "IsReassigned",
                "ServicedWithWholeAccount", "UsePrekitting", "NoDEXOnLastConnection", "HasNoSalesAlert", "HasItemsGoingStaleAlert", "HasSoldoutItemsLastServicesAlert" })
                machines.Columns.Add(column, typeof(bool)).DefaultValue = false;
            var accounts = set.Tables.Add("Account");
            accounts.Columns.Add("Id", typeof(int));
            foreach (var column in new[] { "AccountName", "Address1", "Address2", "City", "State", "ZipCode", "Notes" })
                accounts.Columns.Add(column, typeof(string));
            accounts.Columns.Add("StopNumber", typeof(short));
            accounts.Columns.Add("RouteTripId", typeof(int));
            accounts.Columns.Add("MapPointVerified", typeof(bool));
            accounts.Columns.Add("Latitude", typeof(double));
            accounts.Columns.Add("Longitude", typeof(double));
            accounts.PrimaryKey = new[] { accounts.Columns["Id"] };
            var warehouses = set.Tables.Add("Warehouse");
            warehouses.Columns.Add("Id", typeof(int));
            foreach (var column in new[] { "Description", "Address1", "Address2", "City", "State", "ZipCode" })
                warehouses.Columns.Add(column, typeof(string));
            warehouses.Columns.Add("SiteVisitCost", typeof(decimal));
            warehouses.Columns.Add("MachineServiceCost", typeof(decimal));
            var policies = Table("RestockPolicy").Copy();
            policies.TableName = "RestockPolicy";
            set.Tables.Add(policies);

            foreach (var warehouse in Rows("Warehouse").Where(w => Value<int>(w, "Id") == warehouseId))
                warehouses.Rows.Add(warehouses.Columns.Cast<DataColumn>().Select(c => warehouse.Table.Columns.Contains(c.ColumnName) ? warehouse[c.ColumnName] : DBNull.Value).ToArray());
            foreach (var route in Rows("Route").Where(r => Value<int>(r, "WarehouseId") == warehouseId && (regionId <= 0 || Value<int>(r, "RegionId") == regionId) && (routeId <= 0 || Value<int>(r, "Id") == routeId)))
            {
                var id = Value<int>(route, "Id");
                routes.Rows.Add(id, route["Description"], false, 0, 0);
                foreach (var asset in Rows("Asset").Where(a => Value<int>(a, "RouteId") == id && Value(a, "Active", true)))
                {
                    var account = Rows("Account").FirstOrDefault(a => Equals(a["Id"], asset["AccountId"]));
                    if (account == null) continue;
                    var model = Rows("Model").FirstOrDefault(m => Equals(m["Id"], asset["ModelId"]));
                    var location = Rows("Location").FirstOrDefault(l => Equals(l["Id"], asset["LocationId"]));
                    var policy = Rows("RestockPolicy").FirstOrDefault(p => Equals(p["Id"], asset["RestockPolicyId"]));
                    var services = Rows("Restock").Where(r => Equals(r["AssetId"], asset["Id"]) && Value<DateTime>(r, "ScheduleDate").Date == date).ToList();
                    Func<int, DataRow> visit = n => services.FirstOrDefault(r => Value(r, "VisitNumber", "1") == n.ToString());
                    var schedule = Value(asset, "Schedule", "");
                    var last = Rows("Restock").Where(r => Equals(r["AssetId"], asset["Id"]) && !r.IsNull("DateServiced") && Value<DateTime>(r, "DateServiced").Date < date)
                        .Select(r => (DateTime?)Value<DateTime>(r, "DateServiced")).Max();
                    var row = machines.NewRow();
                    row["Id"] = asset["Id"];
                    row["Asset"] = asset["AssetNumber"];
                    row["Account"] = account["AccountName"];
                    row["AccountId"] = account["Id"];
                    row["Address"] = account["Address1"];
                    row["City"] = account["City"];
                    row["State"] = account["State"];
                    row["Model"] = asset["Model"];
                    row["ModelClassId"] = model == null ? ModelClasses.VendingMachine : Value(model, "ModelClassId", ModelClasses.VendingMachine);
                    row["IsMicromarket"] = model != null && Value(model, "IsMicromarket", false);
                    row["Location"] = asset["Location"];
                    row["LocationId"] = Value(asset, "LocationId", 0);
                    row["LocationNumber"] = location?["Number"];
                    row["Placement"] = asset["Placement"];
                    row["RouteId"] = id;
                    row["ServiceRouteId"] = id;
                    row["ScheduleTypeId"] = Value(asset, "ScheduleTypeId", (int)ScheduleType.ByDate);
                    row["PlanogramType"] = Value(asset, "PlanogramType", 0);
                    row["RestockPolicyId"] = asset["RestockPolicyId"];
                    row["RestockPolicyCode"] = policy?["Code"];
                    row["IsScheduled"] = schedule.Length == 7 && schedule[(int)date.DayOfWeek] != '.';
                    row["Type"] = (bool)row["IsScheduled"] ? "Scheduled" : "";
                    row["IsAccountOpen"] = Value(account, "Active", true);
                    row["UsePrekitting"] = Value(asset, "UsePrekitting", false);
                    row["ScheduleIntervalDays"] = asset["ScheduleIntervalDays"];
                    row["ScheduleIntervalBufferDays"] = asset["ScheduleIntervalBufferDays"];
                    if (last != null) row["DaysSinceLastVisit"] = (int)(date - last.Value.Date).TotalDays;
                    foreach (var n in new[] { 1, 2 })
                    {
                        var service = visit(n);
                        if (service == null) continue;
                        row[n == 1 ? "RestockId" : "RestockId2"] = service["Id"];
                        row[n == 1 ? "RestockTypeId" : "RestockTypeId2"] = service["RestockTypeId"];
                    }
                    row["HasOpenServiceToday"] = services.Any(r => r.IsNull("DateServiced"));
                    machines.Rows.Add(row);
                    // The account's map point: its own once verified, else the one verified on the route map (AccountMarker).
                    var point = Value(account, "MapPointVerified", false) ? account
                        : Rows("AccountMarker").FirstOrDefault(m => Equals(m["AccountId"], account["Id"]) && Value(m, "Verified", false));
                    if (accounts.Rows.Find(account["Id"]) == null)
                        accounts.Rows.Add(account["Id"], account["AccountName"], Value(account, "Address1", ""), Value(account, "Address2", ""), Value(account, "City", ""), Value(account, "State", ""),
                            Value(account, "ZipCode", ""), account["Notes"], null, null, point != null, point?["Latitude"], point?["Longitude"]);
                }
            }
            return set;
        }

        /// <summary>
        /// A machine's service card (visit) of the date: the one of its id, else the one made for the machine's visit on that date,
        /// else, when asked to create one, a new service of the type for that visit, on the service route, with the machine's
        /// lanes as its lines (its id written back). Answers its lines (with the product as the card's action), then as asked the
        /// machine's account and visit, its messages (the machine's notes) and its earlier services.
        /// </summary>
        static DataSet GetServiceMachine(object[] args)
        {
            var assetId = (int)args[2];
            var restockId = (int?)args[3] ?? 0;
            var date = ((DateTime?)args[5] ?? DateTime.Today).Date;
            var visitNumber = Convert.ToString(args[12]);
            var asset = Rows("Asset").First(a => Value<int>(a, "Id") == assetId);
            var account = Rows("Account").FirstOrDefault(a => Equals(a["Id"], asset["AccountId"]));
            var restocks = Table("Restock");
            var service = restockId > 0 ? Rows("Restock").FirstOrDefault(r => Value<int>(r, "Id") == restockId)
                : Rows("Restock").FirstOrDefault(r => Equals(r["AssetId"], assetId) && Value<DateTime>(r, "ScheduleDate").Date == date && Value(r, "VisitNumber", "1") == visitNumber);
            args[0] = 0;
            if (service == null && (bool)args[6])
            {
                var routeId = (int?)args[13] ?? Value<int>(asset, "RouteId");
                var id = (int)Store(restocks, new Dictionary<string, object>
                {
                    { "RouteId", asset["RouteId"] }, { "AssetId", assetId }, { "Asset", asset["AssetNumber"] }, { "AssetNumber", asset["AssetNumber"] }, { "AssetModel", asset["Model"] },
                    { "AccountId", asset["AccountId"] }, { "AccountName", account?["AccountName"] }, { "Location", asset["Location"] }, { "PlanogramType", asset["PlanogramType"] },
                    { "RestockTypeId", args[4] }, { "ServiceRouteId", routeId }, { "ScheduleDate", date }, { "VisitNumber", visitNumber },
                }.Where(v => restocks.Columns.Contains(v.Key)).ToDictionary(v => v.Key, v => v.Value == DBNull.Value ? null : v.Value), null, true);
                foreach (var lane in Rows("Asset_1").Where(l => Equals(l["AssetId"], assetId)))
                    Store(Table("Restock_1"), new Dictionary<string, object> { { "RestockId", id }, { "Lane", lane["Lane"] }, { "ProductId", lane["ProductId"] }, { "Product", lane["Product"] },
                        { "Price", lane["Price"] }, { "Par", lane["Par"] } }, null, true);
                service = Rows("Restock").First(r => Value<int>(r, "Id") == id);
                args[0] = id;
            }
            var set = new DataSet("NewDataSet");
            var lines = set.Tables.Add("ServiceData");
            lines.Columns.Add("Id", typeof(int));
            lines.Columns.Add("Lane", typeof(string));
            lines.Columns.Add("ProductId", typeof(int));
            lines.Columns.Add("Product", typeof(string));
            lines.Columns.Add("Action", typeof(string));
            lines.Columns.Add("Par", typeof(int));
            lines.Columns.Add("Price", typeof(decimal));
            lines.Columns.Add("QtyIn", typeof(int));
            foreach (var line in service == null ? new DataRow[0] : Rows("Restock_1").Where(l => Equals(l["RestockId"], service["Id"])))
                lines.Rows.Add(line["Id"], line["Lane"], line["ProductId"], line["Product"], (bool)args[7] ? line["Product"] : DBNull.Value, Value(line, "Par", 0), Value(line, "Price", 0m), line["QtyIn"]);
            if ((bool)args[8])
            {
                var visit = set.Tables.Add("Account");
                foreach (var column in new[] { "ModelClassId", "Machine", "AccountName", "Address1", "Address2", "CityStateZip", "Location", "Model", "RestockType", "Route", "Schedule" })
                    visit.Columns.Add(column, typeof(string));
                visit.Columns.Add("Id", typeof(int));
                visit.Columns.Add("ScheduleDate", typeof(DateTime));
                visit.Columns.Add("PlanogramType", typeof(int));
                if (service != null)
                {
                    var model = Rows("Model").FirstOrDefault(m => Equals(m["Id"], asset["ModelId"]));
                    var typeId = Value<int>(service, "RestockTypeId");
                    var row = visit.NewRow();
                    row["Id"] = service["Id"];
                    row["ModelClassId"] = model == null ? ModelClasses.VendingMachine : Value(model, "ModelClassId", ModelClasses.VendingMachine);
                    row["Machine"] = Value(asset, "AssetNumber", "");
                    row["AccountName"] = account == null ? "" : Value(account, "AccountName", "");
                    row["Address1"] = account == null ? "" : Value(account, "Address1", "");
                    row["Address2"] = account == null ? "" : Value(account, "Address2", "");
                    row["CityStateZip"] = account == null ? "" : string.Format("{0}, {1} {2}", account["City"], account["State"], account["ZipCode"]);
                    row["Location"] = Value(asset, "Location", "");
                    row["Model"] = Value(asset, "Model", "");
                    row["RestockType"] = Rows("Restock_3").Where(t => Value<int>(t, "Id") == typeId).Select(t => Value<string>(t, "Description")).FirstOrDefault() ?? ((RestockType)typeId).ToString();
                    row["Route"] = Rows("Route").Where(r => Equals(r["Id"], service["ServiceRouteId"])).Select(r => Value(r, "Description", "")).FirstOrDefault() ?? "";
                    row["ScheduleDate"] = Value(service, "ScheduleDate", date);
                    row["Schedule"] = Value(asset, "Schedule", "");
                    row["PlanogramType"] = Value(asset, "PlanogramType", 0);
                    visit.Rows.Add(row);
                }
            }
            if ((bool)args[9])
            {
                var messages = set.Tables.Add("Message");
                messages.Columns.Add("Description", typeof(string));
                if (!string.IsNullOrEmpty(Value<string>(asset, "Notes"))) messages.Rows.Add(asset["Notes"]);
            }
            if ((bool)args[10])
            {
                var history = set.Tables.Add("History");
                history.Columns.Add("Id", typeof(int));
                history.Columns.Add("Date", typeof(DateTime));
                history.Columns.Add("Type", typeof(string));
                history.Columns.Add("Status", typeof(string));
                history.Columns.Add("Sales", typeof(decimal));
                history.Columns.Add("LogFile", typeof(string));
                foreach (var earlier in Rows("Restock").Where(r => Equals(r["AssetId"], assetId)).OrderByDescending(r => Value(r, "DateServiced", Value<DateTime>(r, "ScheduleDate"))))
                    history.Rows.Add(earlier["Id"], Value(earlier, "DateServiced", Value<DateTime>(earlier, "ScheduleDate")),
                        Rows("Restock_3").Where(t => Equals(t["Id"], earlier["RestockTypeId"])).Select(t => t["Description"]).FirstOrDefault(), earlier.IsNull("DateServiced") ? "Open" : "Serviced",
                        earlier.IsNull("SalesMeter") || earlier.IsNull("LastMeter") ? (object)DBNull.Value : Value<decimal>(earlier, "SalesMeter") - Value<decimal>(earlier, "LastMeter"), null);
            }
            return set;
        }
        /// <summary>The service (Restock row) of the id with its lines (Restock_1); how many services were deleted.</summary>
        static int DeleteRestock(object[] args)
        {
            var services = Rows("Restock").Where(r => Equals(r["Id"], args[1])).ToList();
            foreach (var line in Rows("Restock_1").Where(l => Equals(l["RestockId"], args[1]))) line.Table.Rows.Remove(line);
            foreach (var service in services) service.Table.Rows.Remove(service);
            return services.Count;
        }
        /// <summary>
        /// A call saved in its wizard (EditServiceCallForm): the call takes the values sent for its columns, the names its ids give (status,
        /// assignee: the user, else the route, cause, correction, machine and its location) and the time; a history row
        /// (ServiceCallItemHistory) keeps the save with its note, and the products sent (&lt;root&gt;&lt;Product&gt;&lt;Id&gt;..) replace the call's
        /// products (ServiceCallItemHistory_1), which GetServiceCallItemHistory answers with.
        /// </summary>
        static int UpdateServiceCall(object[] args)
        {
            var call = Rows("ServiceCall").Single(r => Equals(r["Id"], args[1]));
            foreach (var parameter in typeof(IVendSysService).GetMethod("UpdateServiceCall").GetParameters().Where(p => call.Table.Columns.Contains(Column(p.Name))))
                call[Column(parameter.Name)] = args[parameter.Position] ?? DBNull.Value;
            NameServiceCall(call);
            call["DateUpdated"] = DateTime.Now;
            if (Equals(args[9], true) && call.IsNull("FollowUpCompletedDateTime")) call["FollowUpCompletedDateTime"] = DateTime.Now;
            Table("ServiceCallItemHistory").Rows.Add(args[1], DateTime.Now, call["Status"], call["UserAssignedTo"], call["Cause"], call["Correction"], args[3]);
            var products = Table("ServiceCallItemHistory_1");
            products.Select().Where(r => Equals(r["ServiceCallId"], args[1])).ToList().ForEach(products.Rows.Remove);
            var document = new XmlDocument();
            document.LoadXml((string)args[12]);
            foreach (XmlNode product in document.DocumentElement.ChildNodes)
            {
                Func<string, object> text = field => product[field]?.InnerText is string value && value != "" ? value : null;
                var named = Rows("Product").FirstOrDefault(r => Equals(Convert.ToString(r["Id"]), text("Id")));
                products.Rows.Add(text("Id"), named?["Number"], named?["Description"], text("PlannedQty"), text("UsedQty"), text("Cost"), text("Enabled"), args[1]);
            }
            return (int)args[1];
        }
        /// <summary>
        /// A call created on the service call screen (NewServiceCallEditor) stores the values sent for its columns and the names its ids give,
        /// as a saved one does (NameServiceCall), so that the list shows them.
        /// </summary>
        static int CreateServiceCall(object[] args)
        {
            var id = (int)Store(Table("ServiceCall"), typeof(IVendSysService).GetMethod("CreateServiceCall").GetParameters().Skip(1).ToDictionary(p => Column(p.Name), p => args[p.Position]), null);
            NameServiceCall(RowOf("ServiceCall", id));
            return id;
        }
        /// <summary>The names a call's ids give, that the service call list shows: status, assignee (the user, else the route), cause, correction,
        /// account, machine and its location, complaint.</summary>
        static void NameServiceCall(DataRow call)
        {
            Func<string, string, string, object> name = (table, id, column) => (object)Description(table, call[id], column) ?? DBNull.Value;
            call["Status"] = name("ServiceCallStatus", "ServiceCallStatusId", "Description");
            call["UserAssignedTo"] = call.IsNull("UserId_AssignedTo") ? name("Route", "RouteId_AssignedTo", "Description") : name("User", "UserId_AssignedTo", "FullName");
            call["Cause"] = name("ServiceCallCause", "ServiceCallCauseId", "Description");
            call["Correction"] = name("ServiceCallCorrection", "ServiceCallCorrectionId", "Description");
            call["Account"] = name("Account", "AccountId", "AccountName");
            call["Asset"] = name("Asset", "AssetId", "AssetNumber");
            call["Location"] = name("Asset", "AssetId", "Location");
            call["Complaint"] = name("ServiceCallComplaint", "ServiceCallComplaintId", "Description");
        }
        /// <summary>A photo's image (AssetPhoto's Image): the photo window passes the photo's Id and ConnectDate (as assetId, connectDate).</summary>
        static byte[] GetAssetPhoto(object[] args) => Rows("AssetPhoto").Where(r => Equals(r["Id"], args[1]) && Equals(r["ConnectDate"], args[2])).Select(r => (byte[])r["Image"]).FirstOrDefault();
        /// <summary>
        /// The driving routes saved before (SaveRouteTripGpsList keeps them in RouteTripGpsList) between two of the stops, by
        /// their full addresses, keyed by "start to end"; none when none was saved.
        /// </summary>
        static RouteTripGpsCacheModel GetRouteTripGpsCache(object[] args)
        {
            var addresses = ((List<RouteStop>)args[1]).Select(s => s.FullAddress).ToList();
            var trips = new Dictionary<string, RouteTripGpsModel>();
            foreach (var trip in Rows("RouteTripGpsList").Where(r => addresses.Contains(Value<string>(r, "Start")) && addresses.Contains(Value<string>(r, "End"))))
                trips[Value<string>(trip, "Start") + " to " + Value<string>(trip, "End")] = new RouteTripGpsModel { Id = Value<int>(trip, "Id"), Name = Value<string>(trip, "Name"),
                    Start = Value<string>(trip, "Start"), End = Value<string>(trip, "End"), DistanceKm = Value<float>(trip, "DistanceKm"),
                    DrivingTimeMinutes = Value(trip, "DrivingTimeMinutes", TimeSpan.Zero), Points = new List<RouteTripGpsPointModel>() };
            return new RouteTripGpsCacheModel { GpsTrips = trips };
        }
    }
}
