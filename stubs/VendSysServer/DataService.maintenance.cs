// Stand-in for the VendSys back-end server (continued): the master-data screens' operations whose answer the
// generic one cannot give (records a database fills with its own defaults, models built from several tables).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.Model.Dynamic;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.Model.Product;
using Cytatra.VendSys.Model.Promotions;
using Cytatra.VendSys.Model.Responses;
using Cytatra.VendSys.WebServiceProxy.ServiceRef;

namespace VendSysServer
{
    public static partial class DataService
    {
        /// <summary>
        /// The record of the id (0: a new, blank one) with its further tables, as a database fill hands it out: its rows
        /// unchanged, so a screen's Original values are the loaded ones.
        /// </summary>
        static DataSet Record(string entity, int id)
        {
            var table = Table(entity);
            Func<DataRow, DataTable, bool> matches = (r, t) => Matches(r, "id", id, t);
            var set = (DataSet)Answer(typeof(DataSet), table, table.Rows.Cast<DataRow>().Where(r => matches(r, table)).ToArray(), entity, matches,
                id <= 0 ? new[] { "new" } : new string[0]);
            set.AcceptChanges();
            return set;
        }

        /// <summary>A new asset is serviced by calendar, the first of the schedule types. The asset's Warehouse and Account name where it is
        /// installed: its account, else its warehouse.</summary>
        static DataSet GetAsset(object[] args)
        {
            var set = Record("Asset", (int)args[1]);
            var asset = set.Tables["Asset"].Rows[0];
            if ((int)args[1] <= 0) asset["ScheduleTypeId"] = (int)Cytatra.VendSys.Model.Enums.ScheduleType.Calendar;
            foreach (var (name, id) in new[] { ("Warehouse", asset.IsNull("AccountId") ? asset["WarehouseId"] : null), ("Account", asset["AccountId"]) })
                if (Description(name, id) is string description) set.Tables[name].Rows.Add(asset["Id"], id, description);
            set.AcceptChanges();
            return set;
        }

        /// <summary>A new account's master invoice term is the first of the terms it offers.</summary>
        static DataSet GetAccount(object[] args)
        {
            var set = Record("Account", (int)args[1]);
            var account = set.Tables["Account"].Rows[0];
            if ((int)args[1] <= 0 && set.Tables["Term"].Rows.Count > 0) account["MasterInvoiceTermId"] = set.Tables["Term"].Rows[0]["Id"];
            set.AcceptChanges();
            return set;
        }

        /// <summary>
        /// A model's values under the columns of the table they are stored in: a property of the column's name, or named
        /// with "Date" or "Id" more (RentalPayableEffectiveDate, MasterInvoiceFormat), or one of the other names given.
        /// </summary>
        static Dictionary<string, object> ColumnValues(DataTable table, object model, params string[] others)
        {
            var values = ModelValues(model);
            var names = others.Select((n, i) => new { n, i }).Where(p => p.i % 2 == 0).ToDictionary(p => p.n, p => others[p.i + 1]);
            return values.Select(v => new { column = names.ContainsKey(v.Key) ? names[v.Key] : new[] { v.Key, Regex.Replace(v.Key, "Date$", ""), v.Key + "Id" }.FirstOrDefault(table.Columns.Contains), v.Value })
                .Where(v => v.column != null && table.Columns.Contains(v.column)).GroupBy(v => v.column)
                .ToDictionary(g => table.Columns[g.Key].ColumnName, g => g.First().Value is char c ? c.ToString() : g.First().Value);
        }

        /// <summary>A new record's values over the blank record's (what a database fills in for the columns not given).</summary>
        static Dictionary<string, object> OverBlank(string entity, Dictionary<string, object> values, int id)
        {
            if (id > 0) return values;
            var blank = Record(entity, 0).Tables[0].Rows[0];
            foreach (var column in blank.Table.Columns.Cast<DataColumn>().Where(c => !values.ContainsKey(c.ColumnName) && !blank.IsNull(c)))
                values[column.ColumnName] = blank[column];
            return values;
        }

        /// <summary>An account is stored under its columns and described by its number and name; the answer is the saved record.</summary>
        static int SaveAccount(object[] args)
        {
            var account = (AccountModel)args[2];
            var table = Table("Account");
            var values = OverBlank("Account", ColumnValues(table, account, "PricingGroupId", "AccountPricingGroupId"), account.Id);
            values["Description"] = account.AccountNumber + " " + account.AccountName;
            var id = (int)Store(table, values, account);
            StoreAccountContacts(account, id);
            args[0] = Record("Account", id);
            return id;
        }

        /// <summary>An asset is stored under its columns, installed where it was put (no account, route or location: none; at an account, its route's warehouse),
        /// described by its number and model, named at its location, with the lanes sent.</summary>
        static SaveAssetResponse SaveAsset(object[] args)
        {
            var asset = (AssetModel)args[1];
            var table = Table("Asset");
            var values = OverBlank("Asset", ColumnValues(table, asset, "DeviceVersion", "Version"), asset.Id);
            foreach (var install in new[] { "WarehouseId", "AccountId", "RouteId", "RouteId2", "LocationId" }.Where(k => values.ContainsKey(k) && Equals(values[k], 0)))
                values[install] = null;
            // A machine placed at an account keeps a warehouse, its route's: the asset screen reads every asset's warehouse.
            if (values.ContainsKey("WarehouseId") && values["WarehouseId"] == null && values.TryGetValue("RouteId", out var route) && route != null)
                values["WarehouseId"] = Table("Route").Rows.Cast<DataRow>().Where(r => Equals(r["Id"], route)).Select(r => r["WarehouseId"]).FirstOrDefault();
            values["Description"] = asset.AssetNumber + " " + Table("Model").Rows.Cast<DataRow>().Where(r => Equals(r["Id"], asset.ModelId)).Select(r => r["Description"]).FirstOrDefault();
            values["Location"] = Description("Location", asset.LocationId);
            var id = (int)Store(table, values, asset);
            StoreLanes(id, asset.MachineLanesXml);
            return new SaveAssetResponse { AssetId = id, Success = true };
        }

        /// <summary>The lanes sent (&lt;root&gt;&lt;lane&gt;&lt;id&gt;..&lt;index&gt;..&lt;/lane&gt;..) are the asset's lanes as sent: a lane of its id (a new one of
        /// id 0 added) takes the values sent, a value not sent left empty (a deleted one is kept, marked deleted); the lanes not sent stay as they were.</summary>
        static void StoreLanes(int assetId, string xml)
        {
            var lanes = Table("Asset_1");
            var columns = new Dictionary<string, string> { { "id", "Id" }, { "index", "LaneIndex" }, { "type", "LaneType" }, { "productId", "ProductId" }, { "price", "Price" },
                { "min", "Minimum" }, { "par", "Par" }, { "max", "Maximum" }, { "cw", "CoilWidth" }, { "enabled", "Enabled" }, { "cqty", "CurrentQty" }, { "rqty", "RestockQty" },
                { "newProductId", "NewProductId" }, { "newPrice", "NewPrice" }, { "newMin", "NewMinimum" }, { "newPar", "NewPar" }, { "newMax", "NewMaximum" }, { "newCw", "NewCoilWidth" },
                { "newEnabled", "NewEnabled" }, { "isNew", "IsNewLane" }, { "isDeleted", "IsDeletedLane" }, { "allowSellThrough", "AllowSellThrough" }, { "menuItem", "MenuItem" }, { "sortA", "SortA" }, { "sortB", "SortB" } };
            var document = new System.Xml.XmlDocument();
            document.LoadXml(string.IsNullOrEmpty(xml) ? "<root/>" : xml);
            foreach (System.Xml.XmlNode lane in document.DocumentElement.ChildNodes)
            {
                var values = columns.ToDictionary(c => c.Value, c => lane[c.Key] == null || lane[c.Key].InnerText == "" ? null
                    : Convert.ChangeType(lane[c.Key].InnerText, lanes.Columns[c.Value].DataType, System.Globalization.CultureInfo.InvariantCulture));
                values["AssetId"] = assetId;
                values["Product"] = ProductName(values["ProductId"]);
                values["NewProduct"] = ProductName(values["NewProductId"]);
                Store(lanes, values, null, true);
            }
        }

        /// <summary>
        /// A screen's model of the record of the id (0: of the blank record a new one starts from), its lists the whole
        /// tables of their items but for the record's own (those naming it by its id).
        /// </summary>
        static object FormModel(Type type, string entity, int id)
        {
            var table = Table(entity);
            var rows = id > 0 ? table.Rows.Cast<DataRow>().Where(r => Matches(r, "id", id, table)).ToArray()
                : ((DataTable)Answer(typeof(DataTable), table, new DataRow[0], entity, (r, t) => true, new[] { "new" })).Rows.Cast<DataRow>().ToArray();
            return Answer(type, table, rows, entity, (r, t) => true, new string[0]);
        }

        /// <summary>
        /// The supplier's products in the warehouse (of the product category and group, unless 0), and the packages of those
        /// products (ProductPackage) that the package column offers.
        /// </summary>
        static DataSet GetSupplierProducts(object[] args)
        {
            int categoryId = (int)args[3], groupId = (int)args[4];
            var table = Table("SupplierProduct");
            var rows = table.Rows.Cast<DataRow>().Where(r => Matches(r, "warehouseId", args[1], table) && Matches(r, "supplierId", args[2], table) && Rows("Product").Any(p => Value<int>(p, "Id") == Value<int>(r, "ProductId")
                && (categoryId <= 0 || Value<int>(p, "ProductCategoryId") == categoryId) && (groupId <= 0 || Value<int>(p, "ProductGroupId") == groupId))).ToArray();
            var set = (DataSet)Answer(typeof(DataSet), table, rows, "SupplierProduct", (r, t) => true, new string[0]);
            var packages = Table("ProductPackage");
            set.Tables.Add((DataTable)Answer(typeof(DataTable), packages, packages.Rows.Cast<DataRow>().Where(p => rows.Any(r => Equals(r["ProductId"], p["ProductId"]))).ToArray(), "ProductPackage", null, new string[0]));
            return set;
        }

        static ProductFormModel GetProduct(object[] args)
        {
            return (ProductFormModel)FormModel(typeof(ProductFormModel), "Product", (int)args[1]);
        }

        /// <summary>A restock policy with its products' minimums; a new one (0) starts from the blank, active record.</summary>
        static RestockPolicyModel GetRestockPolicy(object[] args)
        {
            return (RestockPolicyModel)FormModel(typeof(RestockPolicyModel), "RestockPolicy", (int)args[1]);
        }

        /// <summary>
        /// A promotion (0: a new one, buy one get one free from today, for all accounts) with the accounts, account groups,
        /// product categories, groups, brands, families and products it can be given (loaded as the model loads them), those
        /// it names ticked.
        /// </summary>
        static Promotion GetPromotion(object[] args)
        {
            var saved = Table("Promotion").Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["Id"], args[1]));
            var promotion = saved != null ? (Promotion)ToModel(typeof(Promotion), saved)
                : new Promotion { PromotionTypeId = PromotionType.TypeOne, FromDate = DateTime.Today, ToDate = DateTime.Today, DateCreated = DateTime.Today, ForAllAccounts = true, Active = true };
            foreach (var ids in typeof(Promotion).GetProperties().Where(p => p.PropertyType == typeof(List<int>) && p.GetValue(promotion) == null)) ids.SetValue(promotion, new List<int>());
            Func<string, DataTable> active = name =>
            {
                var table = Table(name).Clone();
                foreach (var row in Table(name).Rows.Cast<DataRow>().Where(r => !table.Columns.Contains("Active") || !Equals(r["Active"], false))) table.ImportRow(row);
                return table;
            };
            Func<string, DataSet> set = name => { var answer = new DataSet(); answer.Tables.Add(active(name)); return answer; };
            var products = active("Product");
            foreach (var (column, from, key) in new[] { ("ProductCategory", "ProductCategory", "ProductCategoryId"), ("ProductGroup", "ProductGroup", "ProductGroupId"), ("ProductBrand", "Brand", "BrandId") })
            {
                if (!products.Columns.Contains(column)) products.Columns.Add(column, typeof(string));
                foreach (DataRow product in products.Rows)
                    product[column] = Table(from).Rows.Cast<DataRow>().Where(r => products.Columns.Contains(key) && Equals(r["Id"], product[key])).Select(r => r["Description"]).FirstOrDefault() ?? DBNull.Value;
            }
            if (!products.Columns.Contains("ProductFamily")) products.Columns.Add("ProductFamily", typeof(string));
            var brands = active("Brand").Rows.Cast<DataRow>().Select(r => (BrandModel)ToModel(typeof(BrandModel), r)).ToList();
            var families = (data.Tables["ProductFamily"]?.Rows.Cast<DataRow>() ?? new DataRow[0]).Select(r => (ProductFamilyModel)ToModel(typeof(ProductFamilyModel), r)).ToList();
            promotion.LoadPromotionAccounts(active("Account"));
            promotion.LoadPromotionAccountGroups(set("AccountPricingGroup"));
            promotion.LoadProductCategories(active("ProductCategory"));
            promotion.LoadProductGroups(set("ProductGroup"));
            promotion.LoadProductBrands(brands);
            promotion.LoadProductFamilies(families);
            promotion.LoadProduct(products);
            promotion.LoadBonusProductCategories(active("ProductCategory"));
            promotion.LoadBonusProductGroups(set("ProductGroup"));
            promotion.BonusLoadProductBrands(brands);
            promotion.BonusLoadProductFamilies(families);
            promotion.LoadBonusProduct(products);
            return promotion;
        }

        /// <summary>The markets (active ones unless asked for all) of the region's accounts (0: of every region), each with its assets.</summary>
        static List<Cytatra.VendSys.Model.TheMarket.Market> GetMarkets(object[] args)
        {
            var regionId = (int)args[2];
            var accounts = Table("Account").Rows.Cast<DataRow>();
            var assets = data.Tables["MarketAsset"]?.Rows.Cast<DataRow>() ?? new DataRow[0];
            return (data.Tables["Market"]?.Rows.Cast<DataRow>() ?? new DataRow[0])
                .Where(r => (Equals(args[1], true) || !Equals(r["Active"], false)) && (regionId <= 0 || accounts.Any(a => Equals(a["Id"], r["MarketAccountId"]) && Equals(a["RegionId"], regionId))))
                .Select(r =>
                {
                    var market = (Cytatra.VendSys.Model.TheMarket.Market)ToModel(typeof(Cytatra.VendSys.Model.TheMarket.Market), r);
                    market.Assets = new System.ComponentModel.BindingList<Cytatra.VendSys.Model.TheMarket.MarketAsset>(assets.Where(a => Equals(a["MarketId"], market.Id))
                        .Select(a => (Cytatra.VendSys.Model.TheMarket.MarketAsset)ToModel(typeof(Cytatra.VendSys.Model.TheMarket.MarketAsset), a)).ToList());
                    return market;
                }).ToList();
        }

        /// <summary>
        /// The warehouse's asset tasks (of the task asked, 0: of all) due from the from date to the to date, or with loadAll every
        /// one, also those with no next date yet; of the route and the technician asked (0: any), those given to them and those not given a
        /// route, or a technician (a task goes to a route's driver or to a technician).
        /// </summary>
        static List<Cytatra.VendSys.Model.ServiceCall.PreventativeMaintenanceScheduleModel> GetPreventativeMaintenanceSchedule(object[] args)
        {
            var plans = Table("PreventativeMaintenanceSchedule");
            var ids = new[] { "WarehouseId", "RouteId", "TechnicianId", "ServiceTaskId" }.Select((column, i) => new { column, id = (int)args[i + 1] }).Where(f => f.id > 0).ToList();
            DateTime from = ((DateTime)args[5]).Date, to = ((DateTime)args[6]).Date;
            var rows = plans.Rows.Cast<DataRow>().Where(r => ids.All(f => Equals(r[f.column], f.id) || (f.column == "RouteId" || f.column == "TechnicianId") && r.IsNull(f.column)) &&
                (Equals(args[7], true) || !r.IsNull("NextServiceDate") && (DateTime)r["NextServiceDate"] >= from && (DateTime)r["NextServiceDate"] < to.AddDays(1))).ToArray();
            var answer = (List<Cytatra.VendSys.Model.ServiceCall.PreventativeMaintenanceScheduleModel>)Answer(typeof(List<Cytatra.VendSys.Model.ServiceCall.PreventativeMaintenanceScheduleModel>),
                plans, rows, "PreventativeMaintenanceSchedule", (r, t) => true, new string[0]);
            // A plan without a schedule of its own carries its machine's (Asset), none scheduled (".......") for a machine without one.
            foreach (var plan in answer.Where(p => p.Schedule == null))
                plan.Schedule = Rows("Asset").Where(a => Equals(a["Id"], plan.AssetId)).Select(a => Value<string>(a, "Schedule")).FirstOrDefault() ?? ".......";
            return answer;
        }

        /// <summary>
        /// Each schedule of the list (&lt;root&gt;&lt;schedule&gt;&lt;id&gt;..&lt;assetTaskDate&gt;..&lt;/schedule&gt;..&lt;/root&gt;, ids of 0 none) as the
        /// asset task's plan of that id (0: of the asset and task): its next service date and its route or technician.
        /// </summary>
        static object SavePreventativeMaintenanceSchedules(object[] args)
        {
            var plans = Table("PreventativeMaintenanceSchedule");
            var schedules = new System.Xml.XmlDocument();
            schedules.LoadXml((string)args[1]);
            foreach (System.Xml.XmlNode schedule in schedules.DocumentElement.ChildNodes)
            {
                Func<string, int?> id = name => int.Parse(schedule[name].InnerText) is int value && value > 0 ? value : (int?)null;
                var row = plans.Rows.Cast<DataRow>().FirstOrDefault(r => id("id") != null ? Equals(r["AssetTaskPlanId"], id("id"))
                    : Equals(r["AssetId"], id("assetId")) && Equals(r["ServiceTaskId"], id("serviceTaskId")));
                if (row == null) plans.Rows.Add(row = plans.NewRow());
                // An asset task planned for the first time gets its plan.
                if (row.IsNull("AssetTaskPlanId")) row["AssetTaskPlanId"] = plans.Rows.Cast<DataRow>().Select(r => r.IsNull("AssetTaskPlanId") ? 0 : (int)r["AssetTaskPlanId"]).Max() + 1;
                row["AssetId"] = id("assetId");
                row["ServiceTaskId"] = id("serviceTaskId");
                row["NextServiceDate"] = schedule["assetTaskDate"].InnerText == "" ? (object)DBNull.Value : DateTime.Parse(schedule["assetTaskDate"].InnerText);
                row["RouteId"] = (object)id("routeId") ?? DBNull.Value;
                row["Route"] = Table("Route").Rows.Cast<DataRow>().Where(r => Equals(r["Id"], id("routeId"))).Select(r => r["Description"]).FirstOrDefault() ?? DBNull.Value;
                row["TechnicianId"] = (object)id("techinicianId") ?? DBNull.Value;
                row["Technician"] = Table("User").Rows.Cast<DataRow>().Where(r => Equals(r["Id"], id("techinicianId"))).Select(r => r["FullName"]).FirstOrDefault() ?? DBNull.Value;
            }
            return null;
        }

        /// <summary>
        /// The products (active ones unless asked for all, headed by "(All)" when asked), each also by its number and description
        /// (FullDescription), as the product family screen lists them to choose from.
        /// </summary>
        static DataTable GetProducts(object[] args)
        {
            var table = Table("Product");
            var parameters = typeof(IVendSysService).GetMethod("GetProducts").GetParameters().Skip(1);
            var rows = table.Rows.Cast<DataRow>().Where(r => parameters.All(p => Matches(r, p.Name, args[p.Position], table))).ToArray();
            var products = (DataTable)Answer(typeof(DataTable), table, rows, "Product", (r, t) => true, Equals(args[9], true) ? new[] { "includeAll" } : new string[0]);
            products.Columns.Add("FullDescription", typeof(string));
            foreach (DataRow product in products.Rows) product["FullDescription"] = product.IsNull("Number") ? product["Description"] : product["Number"] + " - " + product["Description"];
            return products;
        }

        /// <summary>A fault code under its columns (IsModified is the screen's mark of a code to send, not the code's).</summary>
        static int SaveFaultCode(object[] args)
        {
            var values = ModelValues(args[1]);
            values.Remove("IsModified");
            return (int)Store(Table("FaultCode"), values, null);
        }

        /// <summary>The states, each with its code (the state's id), headed by "(All)" when asked.</summary>
        static DataSet GetStates(object[] args)
        {
            var table = Table("State");
            var set = (DataSet)Answer(typeof(DataSet), table, table.Rows.Cast<DataRow>().ToArray(), "State", (r, t) => true, Equals(args[1], true) ? new[] { "includeAll" } : new string[0]);
            var states = set.Tables[0];
            if (!states.Columns.Contains("Code")) states.Columns.Add("Code", typeof(string));
            foreach (DataRow state in states.Rows) state["Code"] = state["Id"];
            set.AcceptChanges();
            return set;
        }

        /// <summary>The suppliers (active ones unless asked for all) with their details; a flag not yet set is off.</summary>
        static DataSet GetSuppliersDetails(object[] args)
        {
            var suppliers = Table("Supplier");
            var answer = suppliers.Clone();
            answer.TableName = "SuppliersDetail";
            foreach (var row in suppliers.Rows.Cast<DataRow>().Where(r => Equals(args[1], true) || !Equals(r["Active"], false))) answer.ImportRow(row);
            foreach (var flag in answer.Columns.Cast<DataColumn>().Where(c => c.DataType == typeof(bool)))
                foreach (var row in answer.Rows.Cast<DataRow>().Where(r => r.IsNull(flag))) row[flag] = false;
            var set = new DataSet("NewDataSet");
            set.Tables.Add(answer);
            set.AcceptChanges();
            return set;
        }

        /// <summary>A supplier's details under its columns, described by its name.</summary>
        static int SaveSupplier(object[] args)
        {
            var request = (Cytatra.VendSys.Model.Requests.SaveSupplierRequest)args[1];
            var table = Table("Supplier");
            var values = ColumnValues(table, request, "OrderEmail", "OrderEmailAddress", "GlNumber", "GLNumber");
            values["SupplierName"] = request.Description;
            return (int)Store(table, values, null);
        }

        /// <summary>The company's one record takes the values saved (under its columns).</summary>
        static object SaveCompanyInfo(object[] args)
        {
            var table = Table("CompanyInfo");
            var values = ColumnValues(table, args[1]);
            values["Id"] = table.Rows[0]["Id"];
            Store(table, values, null);
            return null;
        }

        /// <summary>
        /// Each product of the list (&lt;root&gt;&lt;sp&gt;&lt;productId&gt;..&lt;price&gt;..&lt;/sp&gt;..&lt;/root&gt;) as the warehouse's supplier's
        /// product of that id, its price the unit price. Answers the count saved.
        /// </summary>
        static int SaveSupplierProducts(object[] args)
        {
            var table = Table("SupplierProduct");
            var products = new System.Xml.XmlDocument();
            products.LoadXml((string)args[3]);
            foreach (System.Xml.XmlNode sp in products.DocumentElement.ChildNodes)
            {
                var values = new Dictionary<string, object> { { "WarehouseId", args[1] }, { "SupplierId", args[2] } };
                foreach (System.Xml.XmlNode field in sp.ChildNodes)
                {
                    var column = table.Columns[field.Name == "price" ? "UnitPrice" : field.Name];
                    if (column != null) values[column.ColumnName] = field.InnerText == "" ? null : Convert.ChangeType(field.InnerText, column.DataType, System.Globalization.CultureInfo.InvariantCulture);
                }
                var product = Table("Product").Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["Id"], values["ProductId"]));
                var row = table.Rows.Cast<DataRow>().FirstOrDefault(r => new[] { "WarehouseId", "SupplierId", "ProductId" }.All(k => Equals(Convert.ToString(r[k]), Convert.ToString(values[k]))));
                if (row == null) table.Rows.Add(row = table.NewRow());
                if (product != null) { row["Number"] = product["Number"]; row["Product"] = product["Description"]; }
                foreach (var value in values) row[value.Key] = value.Value ?? DBNull.Value;
            }
            return products.DocumentElement.ChildNodes.Count;
        }

        /// <summary>The routes of the warehouse (0: of all) with the menus each offers (RouteMenu), and the menus.</summary>
        static RouteMenusModel GetRouteMenus(object[] args)
        {
            var warehouseId = (int)args[1];
            var warehouses = Table("Warehouse").Rows.Cast<DataRow>();
            var links = Table("RouteMenu").Rows.Cast<DataRow>();
            return new RouteMenusModel
            {
                WarehouseId = warehouseId,
                Routes = Table("Route").Rows.Cast<DataRow>().Where(r => !Equals(r["Active"], false) && (warehouseId <= 0 || Equals(r["WarehouseId"], warehouseId))).Select(r => new RouteMenusModel.RouteMenuRoute
                {
                    RouteId = (int)r["Id"],
                    Route = (string)r["Description"],
                    WarehouseId = (int)r["WarehouseId"],
                    Warehouse = warehouses.Where(w => Equals(w["Id"], r["WarehouseId"])).Select(w => (string)w["Description"]).FirstOrDefault(),
                    DriverName = r.Table.Columns.Contains("DriverName") ? r["DriverName"] as string : null,
                    MenuIds = links.Where(l => Equals(l["RouteId"], r["Id"])).Select(l => (int)l["MenuId"]).ToList(),
                }).ToList(),
                Menus = Table("Menu").Rows.Cast<DataRow>().Where(r => !Equals(r["Active"], false)).Select(r => (MenuModel)ToModel(typeof(MenuModel), r)).ToList(),
            };
        }

        /// <summary>Each route's menus become the ones it now offers.</summary>
        static object SaveRouteMenus(object[] args)
        {
            var links = Table("RouteMenu");
            foreach (var route in ((RouteMenusModel)args[1]).Routes)
            {
                links.Rows.Cast<DataRow>().Where(l => Equals(l["RouteId"], route.RouteId)).ToList().ForEach(links.Rows.Remove);
                foreach (var menuId in route.MenuIds ?? new List<int>()) links.Rows.Add(route.RouteId, menuId);
            }
            return null;
        }

        /// <summary>A user's values by their parameters' names; a new user is no technician nor route supervisor.</summary>
        static int SaveUser(object[] args)
        {
            var values = typeof(IVendSysService).GetMethod("SaveUser").GetParameters().Skip(1)
                .ToDictionary(p => p.Name == "supervisorUserId" ? "Supervisor_UserId" : Column(p.Name), p => args[p.Position]);
            if ((int)values["Id"] <= 0)
            {
                values["IsTechnician"] = false;
                values["IsRouteSupervisor"] = false;
            }
            return (int)Store(Table("User"), values, null);
        }

        /// <summary>A user (id 0: a blank one) with its accounts (User_1) but those removed, and every role and region, ticked where its row in User_2, User_3 says so.</summary>
        static DataSet GetUser(object[] args)
        {
            var users = Table("User");
            var set = (DataSet)Answer(typeof(DataSet), users, users.Select("Id = " + args[1]), "User", (r, t) => Equals(r["UserId"], args[1]) && !(t.TableName == "User_1" && Equals(r["IsDeleted"], true)),
                (int)args[1] > 0 ? new string[0] : new[] { "new" });
            foreach (var list in new[] { "AppRole", "Region" })
                foreach (var item in Table(list).Rows.Cast<DataRow>().Where(i => set.Tables[list].Select("Id = " + i["Id"]).Length == 0))
                    set.Tables[list].Rows.Add(args[1], item["Id"], item["Description"], false);
            return set;
        }

        /// <summary>The accounts found, with the search dialog's record's Account # and Name (what the users screen adds) beside their own columns.</summary>
        static DataSet SearchAccounts(object[] args)
        {
            var set = (DataSet)AnswerFrom("SearchAccounts", "Account", args);
            foreach (var (name, column) in new[] { ("Account #", "AccountNumber"), ("Name", "AccountName") })
            {
                set.Tables[0].Columns.Add(name);
                foreach (DataRow row in set.Tables[0].Rows) row[name] = row[column];
            }
            return set;
        }

        static int SaveUserAppRole(object[] args) => SaveUserRow("User_2", "AppRole", "IsInRole", args);

        static int SaveUserRegion(object[] args) => SaveUserRow("User_3", "Region", "IsInRegion", args);

        static int SaveUserAccount(object[] args) => SaveUserRow("User_1", "Account", "IsDeleted", args);

        /// <summary>The user's row of the role, region or account (args: user id, its id, the flag) in the table GetUser reads takes the flag;
        /// a user without one gets it, from the role's, region's or account's own row.</summary>
        static int SaveUserRow(string tableName, string of, string flag, object[] args)
        {
            var table = Table(tableName);
            var row = table.Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["UserId"], args[1]) && Equals(r["Id"], args[2]));
            if (row == null)
            {
                var item = Table(of).Rows.Cast<DataRow>().Single(r => Equals(r["Id"], args[2]));
                row = table.Rows.Add();
                foreach (var value in RowValues(item, table)) row[value.Key] = value.Value ?? DBNull.Value;
                row["UserId"] = args[1];
            }
            row[flag] = args[3];
            return (int)args[2];
        }
    }
}
