// Stand-in for the VendSys back-end server: the operations of the cash, period, commissary, food and
// count screens whose answers the generic read/write by name cannot give.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Inventory;

namespace VendSysServer
{
    public static partial class DataService
    {
        /// <summary>
        /// The previous period of the type: the latest closed one (closed by CloseFinancialPeriod, or over by today), its
        /// dates (ToDate the day after its last), description and id (PrevPeriodId).
        /// </summary>
        static DataSet GetPreviousPeriod(object[] args)
        {
            var periodType = (int)args[1];
            var last = LastPeriod(periodType);
            var answer = new DataTable("Period");
            answer.Columns.Add("PrevPeriodId", typeof(int));
            answer.Columns.Add("FromDate", typeof(DateTime));
            answer.Columns.Add("ToDate", typeof(DateTime));
            answer.Columns.Add("Description", typeof(string));
            answer.Columns.Add("PeriodType", typeof(int));
            if (last != null) answer.Rows.Add(last["Id"], last["FromDate"], last["ToDate"], last["Description"], periodType);
            var set = new DataSet("NewDataSet");
            set.Tables.Add(answer);
            return set;
        }

        static DataTable GetPeriods(object[] args) => Periods((bool)args[1], 0);

        static DataTable GetPeriodsByType(object[] args) => Periods((bool)args[1], (int)args[2]);

        /// <summary>The periods of the type (0: all), newest first, after the open period when asked for (id 0, without dates).</summary>
        static DataTable Periods(bool includeOpenPeriod, int periodType)
        {
            var answer = Table("Period").Clone();
            if (includeOpenPeriod)
            {
                var open = answer.Rows.Add();
                open["Id"] = 0;
                open["Description"] = "Open Period";
                open["PeriodType"] = periodType;
            }
            foreach (var period in Rows("Period").Where(p => periodType == 0 || Value<int>(p, "PeriodType") == periodType).OrderByDescending(p => Value<DateTime>(p, "ToDate")))
                answer.ImportRow(period);
            return answer;
        }

        static DataRow LastPeriod(int periodType)
        {
            var periods = Table("Period");
            return periods.Rows.Cast<DataRow>().Where(r => Equals(r["PeriodType"], periodType) &&
                (periods.Columns.Contains("Closed") && Equals(r["Closed"], true) || (DateTime)r["ToDate"] <= DateTime.Today)).OrderBy(r => (DateTime)r["ToDate"]).LastOrDefault();
        }

        /// <summary>
        /// Closes the period that follows the previous one of its type (GetPreviousPeriod, whose From Date the screen sends), from
        /// that one's ToDate up to toDate (the day after its last, as the screen shows the previous one's), in steps: the first call
        /// (no step yet) adds it, closed, to Period (which every period answer reads); step 1 records who closed it and when. A later
        /// call finds its period by its type and dates.
        /// </summary>
        static CloseFinancialPeriodResultModel CloseFinancialPeriod(object[] args)
        {
            var client = (SecurityInfo)args[0];
            var toDate = ((DateTime)args[1]).Date;
            var description = (string)args[2];
            var previousFrom = ((DateTime)args[3]).Date;
            var periodType = (int)args[4];
            var nextStep = (int?)args[5] ?? 0;
            const int totalSteps = 1;
            var periods = Table("Period");
            if (nextStep == 0)
            {
                var last = LastPeriod(periodType);
                if (last == null || !Equals(last["FromDate"], previousFrom))
                    throw new System.ServiceModel.FaultException("The previous period has changed: load it again before closing.");
                var from = (DateTime)last["ToDate"];
                if (toDate <= from) throw new System.ServiceModel.FaultException(string.Format("The period must end after {0:d}.", from));
                var values = new Dictionary<string, object> { { "Description", description }, { "FromDate", from }, { "ToDate", toDate }, { "PeriodType", periodType }, { "Closed", true } };
                var id = (int)Store(periods, values, null);
                return new CloseFinancialPeriodResultModel { PeriodId = id, TotalSteps = totalSteps, NextStep = 1, Description = "Period " + description + " added" };
            }
            var period = periods.Rows.Cast<DataRow>().Last(r => Equals(r["PeriodType"], periodType) && Equals(r["ToDate"], toDate) && Equals(r["Closed"], true));
            Store(periods, new Dictionary<string, object> { { "Id", period["Id"] }, { "ClosedBy", client.Username }, { "DateClosed", DateTime.Now } }, null);
            return new CloseFinancialPeriodResultModel { PeriodId = (int)period["Id"], TotalSteps = totalSteps, NextStep = nextStep + 1, Description = "Period " + description + " closed" };
        }

        /// <summary>Removes the period (the latest of its type) from Period.</summary>
        static object DeleteLastPeriod(object[] args)
        {
            var period = Table("Period").Rows.Cast<DataRow>().Single(r => Equals(r["Id"], args[1]));
            if (LastPeriod((int)period["PeriodType"]) != period) throw new System.ServiceModel.FaultException("Only the last period can be deleted.");
            Table("Period").Rows.Remove(period);
            return null;
        }
    
        /// <summary>
        /// A transfer as the generic one, except that a new transfer of a kind that puts stock into the screen's warehouse
        /// (manufactured goods, a commissary return) has that warehouse as its destination, where the screen reads it back;
        /// a route count asked for without its id is the one (not deleted) of its warehouse, route, date and category if saved.
        /// </summary>
        static InvTransferModel GetInvTransferRequest(object[] args)
        {
            var request = (Cytatra.VendSys.Model.Requests.GetInvTransferRequest)args[1];
            if (request.Id == 0 && request.Date != null && request.TransferType == Cytatra.VendSys.Model.Enums.TransferType.RouteCount)
            {
                var count = Table("InvTransfer").Rows.Cast<DataRow>().LastOrDefault(r => !r.IsNull("TransferType") && Convert.ToInt32(r["TransferType"]) == (int)request.TransferType &&
                    Equals(r["Source_WarehouseId"], (object)request.WarehouseId ?? DBNull.Value) && Equals(r["Source_RouteId"], (object)request.RouteId ?? DBNull.Value) &&
                    r["TransferDate"] is DateTime date && date.Date == request.Date.Value.Date && (r.IsNull("TransferStatus") || Convert.ToInt32(r["TransferStatus"]) != (int)Cytatra.VendSys.Model.Enums.TransferStatus.Deleted) &&
                    (request.InvTransferCategoryId == null || Equals(r["InvTransferCategoryId"], request.InvTransferCategoryId)));
                if (count != null) request.Id = (int)count["Id"];
            }
            var model = GetInvTransfer(request);
            if (model.Id == 0 && (model.TransferType == Cytatra.VendSys.Model.Enums.TransferType.Manufactured || model.TransferType == Cytatra.VendSys.Model.Enums.TransferType.CommissaryReturn))
            {
                model.Dest_WarehouseId = model.Source_WarehouseId;
                model.Source_WarehouseId = null;
            }
            return model;
        }
    
        /// <summary>
        /// Adds bagCount bags to the route numbered on from startingBagNumber, their barcodes the prefix, the barcode start
        /// counted on in its own width, and the suffix (A, 0007, X: A0007X, A0008X...).
        /// </summary>
        static object CreateCashBags(object[] args)
        {
            var routeId = (int)args[1];
            var start = (int)args[2];
            var count = (int)args[3];
            var prefix = (string)args[4];
            var barcodeStart = (string)args[5];
            var suffix = (string)args[6];
            var first = string.IsNullOrEmpty(barcodeStart) ? 1 : long.Parse(barcodeStart);
            for (var n = 0; n < count; n++)
                Store(Table("CashBag"), new Dictionary<string, object> { { "RouteId", routeId }, { "Description", Convert.ToString(start + n) },
                    { "Barcode", prefix + (first + n).ToString().PadLeft(barcodeStart?.Length ?? 0, '0') + suffix }, { "Active", true } }, null);
            return null;
        }

        /// <summary>Removes the route's bags numbered from startingBag, count of them.</summary>
        static object DeleteCashBags(object[] args)
        {
            var bags = Table("CashBag");
            bags.Rows.Cast<DataRow>().Where(r => Equals(r["RouteId"], args[1]) && int.TryParse(Convert.ToString(r["Description"]), out var number) &&
                number >= (int)args[2] && number < (int)args[2] + (int)args[3]).ToList().ForEach(bags.Rows.Remove);
            return null;
        }

        /// <summary>The bag is no longer the service's (restockId): it is free to be assigned again.</summary>
        static object ReleaseCashBag(object[] args)
        {
            foreach (var bag in Table("CashBag").Rows.Cast<DataRow>().Where(r => Equals(r["Id"], args[2]) && Equals(r["RestockId"], args[1])))
            {
                bag["RestockId"] = DBNull.Value;
                bag["DateAssigned"] = DBNull.Value;
            }
            return null;
        }
    
        /// <summary>The route's bags sent as &lt;root&gt;&lt;cb&gt;&lt;id&gt;..&lt;/id&gt;&lt;barcode&gt;..&lt;/barcode&gt;&lt;/cb&gt;..&lt;/root&gt; take those barcodes.</summary>
        static object SaveCashBagBarcodes(object[] args)
        {
            var document = new System.Xml.XmlDocument();
            document.LoadXml((string)args[2]);
            foreach (System.Xml.XmlNode bag in document.DocumentElement.ChildNodes)
                foreach (var row in Table("CashBag").Rows.Cast<DataRow>().Where(r => Equals(r["RouteId"], args[1]) && Convert.ToString(r["Id"]) == bag["id"].InnerText))
                    row["Barcode"] = bag["barcode"].InnerText;
            return null;
        }
    
        /// <summary>
        /// The accounts of the region, warehouse and route (0: all) with the days of the week and the holidays (those of the
        /// date range when dateRangeOnly) the screen makes columns of, and the accounts' closed weekdays (Account_5), closed
        /// holidays (Account_6) and closed periods of the range (Account_9).
        /// </summary>
        static DataSet GetAccountClosedDays(object[] args)
        {
            int regionId = (int)args[1], warehouseId = (int)args[2], routeId = (int)args[3];
            var dateRangeOnly = (bool)args[4];
            DateTime from = (DateTime)args[5], to = (DateTime)args[6];
            var set = new DataSet("NewDataSet");
            var accounts = set.Tables.Add("Account");
            foreach (var column in new[] { "Warehouse", "Route", "Number", "Account", "Category" }) accounts.Columns.Add(column);
            accounts.Columns.Add("AccountId", typeof(int));
            var categories = Table("AccountCategory").Rows.Cast<DataRow>();
            foreach (var account in Table("Account").Rows.Cast<DataRow>().Where(r => !Equals(r["Active"], false) &&
                (regionId <= 0 || Equals(r["RegionId"], regionId)) && (warehouseId <= 0 || Equals(r["WarehouseId"], warehouseId)) && (routeId <= 0 || Equals(r["RouteId"], routeId))))
                accounts.Rows.Add(account["Warehouse"], account["Route"], account["AccountNumber"], account["AccountName"],
                    categories.FirstOrDefault(c => Equals(c["Id"], account["AccountCategoryId"]))?["Description"], account["Id"]);
            var ids = accounts.Rows.Cast<DataRow>().Select(r => r["AccountId"]).ToList();

            var weekDays = set.Tables.Add("WeekDays");
            weekDays.Columns.Add("Day", typeof(int));
            weekDays.Columns.Add("Description");
            for (var day = 1; day <= 7; day++) weekDays.Rows.Add(day, ((DayOfWeek)(day - 1)).ToString());

            var holidays = set.Tables.Add("Holidays");
            holidays.Columns.Add("HolidayId", typeof(int));
            holidays.Columns.Add("Description");
            foreach (var holiday in Table("Holiday").Rows.Cast<DataRow>().Where(r => !dateRangeOnly || (DateTime)r["ActualDate"] >= from.Date && (DateTime)r["ActualDate"] <= to.Date))
                holidays.Rows.Add(holiday["Id"], holiday["Description"]);

            foreach (var part in new[] { new { name = "ClosedWeekdays", from = "Account_5" }, new { name = "ClosedHolidays", from = "Account_6" } })
            {
                var closed = Table(part.from).Clone();
                closed.TableName = part.name;
                foreach (var row in Table(part.from).Rows.Cast<DataRow>().Where(r => ids.Contains(r["AccountId"]) && Equals(r["Closed"], true))) closed.ImportRow(row);
                set.Tables.Add(closed);
            }
            var periods = Table("Account_9").Clone();
            periods.TableName = "ClosedPeriods";
            foreach (var row in Table("Account_9").Rows.Cast<DataRow>().Where(r => ids.Contains(r["AccountId"]) && !Equals(r["Deleted"], true) &&
                (DateTime)r["FromDate"] <= to.Date && (DateTime)r["ToDate"] >= from.Date)) periods.ImportRow(row);
            set.Tables.Add(periods);
            return set;
        }

        /// <summary>The ticks and unticks of closed weekdays and holidays, each stored by its account and day or holiday.</summary>
        static object SaveAccountClosedDays(object[] args)
        {
            var changes = (DataSet)args[1];
            foreach (var part in new[] { new { name = "ClosedWeekdays", to = "Account_5", by = "Day" }, new { name = "ClosedHolidays", to = "Account_6", by = "HolidayId" } })
            {
                if (changes?.Tables[part.name] == null) continue;
                var stored = Table(part.to);
                foreach (var change in changes.Tables[part.name].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                {
                    var row = stored.Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["AccountId"], change["AccountId"]) && Equals(r[part.by], change[part.by]));
                    if (row == null)
                    {
                        row = stored.NewRow();
                        row["AccountId"] = change["AccountId"];
                        row[part.by] = change[part.by];
                        stored.Rows.Add(row);
                    }
                    row["Closed"] = change["Closed"];
                }
            }
            return null;
        }
    

        /// <summary>
        /// The route's services (Restock) of the period [serviceDate, toDate) with what was counted of them: coins, bills,
        /// refunds, card sales, coupons, tokens, when, and the bag (its barcode from the route's CashBag).
        /// </summary>
        static DataSet GetServiceCash(object[] args)
        {
            var routeId = (int)args[1];
            DateTime from = (DateTime)args[2], to = (DateTime)args[3];
            var cash = new DataTable("ServiceCash");
            cash.Columns.Add("Id", typeof(int));
            cash.Columns.Add("Svc ID", typeof(int));
            foreach (var column in new[] { "Asset", "Model", "Type", "Account #", "Account", "Location" }) cash.Columns.Add(column);
            cash.Columns.Add("Bag #", typeof(int));
            cash.Columns.Add("Barcode");
            cash.Columns.Add("Counted", typeof(DateTime));
            foreach (var column in new[] { "Coins", "Bills", "CoinRefunds", "BillRefunds", "CardSales" }) cash.Columns.Add(column, typeof(decimal));
            cash.Columns.Add("Coupons", typeof(int));
            cash.Columns.Add("Tokens", typeof(int));
            var bags = Table("CashBag").Rows.Cast<DataRow>();
            foreach (var service in Table("Restock").Rows.Cast<DataRow>().Where(r => Equals(r["RouteId"], routeId) && !r.IsNull("DateServiced") &&
                (DateTime)r["DateServiced"] >= from && (DateTime)r["DateServiced"] < to).OrderBy(r => r["Id"]))
            {
                object Value(string column) => service.Table.Columns.Contains(column) ? service[column] : DBNull.Value;
                var asset = Table("Asset").Rows.Cast<DataRow>().FirstOrDefault(a => Equals(a["Id"], service["AssetId"]));
                cash.Rows.Add(service["Id"], service["Id"], service["AssetNumber"], service["AssetModel"], asset?["Category"] ?? DBNull.Value, service["AccountNumber"], service["AccountName"], service["Location"], service["BagNumber"],
                    bags.FirstOrDefault(b => Equals(b["RestockId"], service["Id"]))?["Barcode"] ?? DBNull.Value, Value("DateCounted"),
                    Value("CountedCoins"), Value("CountedBills"), Value("CoinRefunds"), Value("BillRefunds"), Value("CardSales"), Value("CountedCoupons"), Value("CountedTokens"));
            }
            var set = new DataSet("NewDataSet");
            set.Tables.Add(cash);
            return set;
        }

        /// <summary>
        /// The cash counted of the route's services, sent as &lt;root&gt;&lt;sc&gt;&lt;id&gt;..&lt;/id&gt;&lt;coins&gt;..&lt;/coins&gt;...&lt;/sc&gt;&lt;/root&gt;
        /// (amounts in US format), stored on each service with the time it was first counted.
        /// </summary>
        static object SaveServiceCash(object[] args)
        {
            var document = new System.Xml.XmlDocument();
            document.LoadXml((string)args[2]);
            var us = System.Globalization.CultureInfo.InvariantCulture;
            foreach (System.Xml.XmlNode count in document.DocumentElement.ChildNodes)
            {
                var service = Table("Restock").Rows.Cast<DataRow>().SingleOrDefault(r => Equals(r["RouteId"], args[1]) && Convert.ToString(r["Id"]) == count["id"].InnerText);
                if (service == null) throw new System.ServiceModel.FaultException("Service " + count["id"].InnerText + " is not one of the route's.");
                var values = new Dictionary<string, object>
                {
                    { "Id", service["Id"] },
                    { "CountedCoins", decimal.Parse(count["coins"].InnerText, us) }, { "CountedBills", decimal.Parse(count["bills"].InnerText, us) },
                    { "CoinRefunds", decimal.Parse(count["coinRefunds"].InnerText, us) }, { "BillRefunds", decimal.Parse(count["billRefunds"].InnerText, us) },
                    { "CardSales", decimal.Parse(count["cardSales"].InnerText, us) },
                    { "CountedCoupons", int.Parse(count["coupons"].InnerText) }, { "CountedTokens", int.Parse(count["tokens"].InnerText) },
                };
                if (!service.Table.Columns.Contains("DateCounted") || service.IsNull("DateCounted")) values["DateCounted"] = DateTime.Now;
                Store(service.Table, values, null);
            }
            return null;
        }
    
        /// <summary>
        /// The machines' planned maintenance tasks (AssetTaskPlan) due from fromDate to toDate, and with includeOpenPriorOrders the
        /// earlier ones still without a sales order, each with its machine's account and the parts planned (AssetTaskPlanProduct).
        /// A task can be processed when it has no sales order yet and its machine is placed at an account.
        /// </summary>
        static List<Cytatra.VendSys.Model.ServiceCall.MaintenancePicksModel> GetMaintenancePicks(object[] args)
        {
            DateTime from = ((DateTime)args[1]).Date, to = ((DateTime)args[2]).Date;
            var includeOpenPrior = (bool)args[3];
            var picks = new List<Cytatra.VendSys.Model.ServiceCall.MaintenancePicksModel>();
            foreach (var plan in Table("AssetTaskPlan").Rows.Cast<DataRow>().Where(r => (DateTime)r["TaskDate"] <= to &&
                ((DateTime)r["TaskDate"] >= from || includeOpenPrior && r.IsNull("SalesOrder_InvTransferID"))).OrderBy(r => r["TaskDate"]))
            {
                var asset = Table("Asset").Rows.Cast<DataRow>().Single(r => Equals(r["Id"], plan["AssetId"]));
                var account = Table("Account").Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["Id"], asset["AccountId"]));
                var pick = new Cytatra.VendSys.Model.ServiceCall.MaintenancePicksModel
                {
                    AssetTaskPlanId = (int)plan["Id"], AssetId = (int)asset["Id"], AssetNumber = (string)asset["AssetNumber"], Location = asset["Location"] as string,
                    AccountId = account == null ? 0 : (int)account["Id"], AccountNumber = account?["AccountNumber"] as string, AccountName = account?["AccountName"] as string,
                    ServiceTaskId = (int)plan["ServiceTaskId"], ServiceTask = (string)Table("ServiceTask").Rows.Cast<DataRow>().Single(r => Equals(r["ServiceTaskId"], plan["ServiceTaskId"]))["Description"],
                    AssetTaskDate = (DateTime)plan["TaskDate"], SalesOrder_InvTransferID = plan["SalesOrder_InvTransferID"] as int?,
                };
                pick.CanProcess = pick.SalesOrder_InvTransferID == null && account != null;
                pick.StatusMessage = account == null ? "The machine is not placed at an account." : null;
                pick.MaintenancePicksProducts = Table("AssetTaskPlanProduct").Rows.Cast<DataRow>().Where(r => Equals(r["AssetTaskPlanId"], plan["Id"])).Select(r =>
                    new Cytatra.VendSys.Model.ServiceCall.MaintenancePicksProductModel { AssetTaskPlanId = pick.AssetTaskPlanId, ProductId = (int)r["ProductId"], Qty = (int)r["Qty"], Price = (decimal)r["Price"],
                        Product = (string)Table("Product").Rows.Cast<DataRow>().Single(p => Equals(p["Id"], r["ProductId"]))["Description"] }).ToList();
                picks.Add(pick);
            }
            return picks;
        }

        /// <summary>
        /// Each task of GetMaintenancePicks' answer that can be processed gets a sales order to its machine's account and location,
        /// from the machine's warehouse, for the task's date, of the parts planned; the task keeps the order's id.
        /// </summary>
        static object SaveMaintenancePicks(object[] args)
        {
            foreach (var pick in GetMaintenancePicks(args).Where(p => p.CanProcess))
            {
                var asset = Table("Asset").Rows.Cast<DataRow>().Single(r => Equals(r["Id"], pick.AssetId));
                var order = new InvTransferModel
                {
                    TransferType = Cytatra.VendSys.Model.Enums.TransferType.SalesOrder, TransferStatus = Cytatra.VendSys.Model.Enums.TransferStatus.Open,
                    TransferDate = pick.AssetTaskDate, DeliveryDate = pick.AssetTaskDate, AccountId = pick.AccountId, LocationId = asset["LocationId"] as int?, Source_WarehouseId = asset["WarehouseId"] as int?,
                    DetailsToSave = pick.MaintenancePicksProducts.Select(p => new InvTransferModel.DetailSaveModel { Id = p.ProductId, OrderQty = p.Qty, Qty = p.Qty, ExtendedCost = p.Qty * p.Price, Description = p.Product }).ToList(),
                };
                var saved = SaveInvTransfer(order);
                Table("AssetTaskPlan").Rows.Cast<DataRow>().Single(r => Equals(r["Id"], pick.AssetTaskPlanId))["SalesOrder_InvTransferID"] = saved.Id;
            }
            return null;
        }
    
        /// <summary>
        /// The deliveries invoiced to accounts billed by master invoice (MasterInvoiceDetail) of the region and account (0: all) up
        /// to the billing date, each due on the master invoice of its month's end.
        /// </summary>
        static List<MasterInvoiceDetailModel> GetMasterInvoiceDetails(object[] args)
        {
            int regionId = (int)args[1], accountId = (int)args[2];
            var billingDate = ((DateTime)args[3]).Date;
            return Table("MasterInvoiceDetail").Rows.Cast<DataRow>().Where(r => (regionId <= 0 || Equals(r["RegionId"], regionId)) && (accountId <= 0 || Equals(r["AccountId"], accountId)) &&
                (DateTime)r["InvoiceDate"] <= billingDate).OrderBy(r => r["InvoiceDate"]).Select(r =>
                {
                    var detail = (MasterInvoiceDetailModel)ToModel(typeof(MasterInvoiceDetailModel), r);
                    detail.MasterInvoiceDate = detail.InvoiceDate.Date.AddDays(1 - detail.InvoiceDate.Day).AddMonths(1).AddDays(-1);
                    return detail;
                }).ToList();
        }

        /// <summary>
        /// The delivery goes on its account's master invoice of its date (MasterInvoice, made when the first delivery comes),
        /// whose total it adds to; answers the master invoice's id.
        /// </summary>
        static int CreateMasterInvoice(object[] args)
        {
            var detail = (MasterInvoiceDetailModel)args[1];
            var row = Table("MasterInvoiceDetail").Rows.Cast<DataRow>().Single(r => Equals(r["Id"], detail.Id));
            if (!row.IsNull("MasterInvoiceId")) throw new System.ServiceModel.FaultException("Delivery " + detail.InvoiceNumber + " is on master invoice " + row["MasterInvoiceId"] + " already.");
            var invoices = Table("MasterInvoice");
            var invoice = invoices.Columns.Contains("AccountId") ? invoices.Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["AccountId"], row["AccountId"]) && Equals(r["MasterInvoiceDate"], detail.MasterInvoiceDate.Date)) : null;
            var id = (int)Store(invoices, new Dictionary<string, object> { { "Id", invoice?["Id"] }, { "AccountId", row["AccountId"] }, { "MasterInvoiceDate", detail.MasterInvoiceDate.Date },
                { "InvoiceTotal", (invoice == null ? 0m : (decimal)invoice["InvoiceTotal"]) + (decimal)row["InvoiceTotal"] } }, null);
            row["MasterInvoiceId"] = id;
            return id;
        }
    
        /// <summary>
        /// The food products (FoodProduct) the route's warehouse stocks (route 0: every warehouse), with their group, for the
        /// user to give quantities and expiry dates to.
        /// </summary>
        static List<Cytatra.VendSys.Model.Food.IssueFoodModel> GetFoodToIssue(object[] args)
        {
            var route = Table("Route").Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["Id"], args[1]));
            var products = Table("Product").Rows.Cast<DataRow>();
            var groups = Table("ProductGroup").Rows.Cast<DataRow>();
            return Table("WarehouseProduct").Rows.Cast<DataRow>().Where(r => (route == null || Equals(r["WarehouseId"], route["WarehouseId"])) && !Equals(r["Active"], false))
                .Select(r => products.Single(p => Equals(p["Id"], r["ProductId"]))).Where(p => Table("FoodProduct").Rows.Cast<DataRow>().Any(f => Equals(f["ProductId"], p["Id"]))).Distinct().OrderBy(p => p["Id"])
                .Select(p => new Cytatra.VendSys.Model.Food.IssueFoodModel { ProductId = (int)p["Id"], Product = (string)p["Description"],
                    Group = groups.FirstOrDefault(g => Equals(g["Id"], p["ProductGroupId"]))?["Description"] as string }).ToList();
        }

        /// <summary>
        /// qty food items of the product (FoodItem), each with a barcode of its own, made on the day in the warehouse (and section)
        /// or on the route's truck, expiring on expiryDate; answers them.
        /// </summary>
        static List<Cytatra.VendSys.Model.Food.CreateFoodProductModel> CreateFoodProducts(object[] args)
        {
            var product = Table("Product").Rows.Cast<DataRow>().Single(r => Equals(r["Id"], args[1]));
            var items = new List<Cytatra.VendSys.Model.Food.CreateFoodProductModel>();
            for (var n = 0; n < (int)args[8]; n++)
            {
                var values = new Dictionary<string, object> { { "ProductId", args[1] }, { "Product", product["Description"] }, { "WarehouseId", args[2] }, { "WarehouseSectionId", args[3] },
                    { "RouteId", args[4] }, { "ManufacturedDate", args[5] ?? args[6] }, { "ExpiryDate", args[7] },
                    { "FoodStatusId", (int)(args[4] == null ? Cytatra.VendSys.Model.Enums.FoodStatus.InWarehouse : Cytatra.VendSys.Model.Enums.FoodStatus.OnTruck) }, { "LastUpdate", DateTime.Now } };
                var id = (int)Store(Table("FoodItem"), values, null);
                var row = Table("FoodItem").Rows.Cast<DataRow>().Single(r => Equals(r["Id"], id));
                row["Barcode"] = "F" + id.ToString("D8");
                items.Add(new Cytatra.VendSys.Model.Food.CreateFoodProductModel { Id = id, Barcode = (string)row["Barcode"], Product = (string)product["Description"], FoodStatusId = (int)row["FoodStatusId"] });
            }
            return items;
        }
    
        /// <summary>
        /// The warehouse's food items (0: all) of the route (0: all) and product (0: all): the deleted ones only with showDeleted,
        /// the sold ones only with showSales and when last updated in the sales dates.
        /// </summary>
        static IEnumerable<DataRow> FoodItems(int warehouseId, int routeId, int productId, bool showSales, DateTime salesFrom, DateTime salesTo, bool showDeleted)
        {
            return Table("FoodItem").Rows.Cast<DataRow>().Where(r => (warehouseId <= 0 || Equals(r["WarehouseId"], warehouseId)) && (routeId <= 0 || Equals(r["RouteId"], routeId)) &&
                (productId <= 0 || Equals(r["ProductId"], productId)) && (showDeleted || !Equals(r["FoodStatusId"], (int)Cytatra.VendSys.Model.Enums.FoodStatus.Deleted)) &&
                (!Equals(r["FoodStatusId"], (int)Cytatra.VendSys.Model.Enums.FoodStatus.Sold) || showSales && (DateTime)r["LastUpdate"] >= salesFrom.Date && (DateTime)r["LastUpdate"] < salesTo.Date.AddDays(1)));
        }

        /// <summary>The food items (FoodItems) counted by product and status, an expired flag a status and the expired ones in all.</summary>
        static List<Cytatra.VendSys.Model.Food.FoodItemSummaryModel> GetFoodItemsSummary(object[] args)
        {
            var groups = Table("ProductGroup").Rows.Cast<DataRow>();
            var products = Table("Product").Rows.Cast<DataRow>();
            return FoodItems((int)args[1], (int)args[2], 0, (bool)args[3], (DateTime)args[4], (DateTime)args[5], (bool)args[6]).GroupBy(r => (int)r["ProductId"]).OrderBy(g => g.Key).Select(g =>
            {
                var product = products.Single(p => Equals(p["Id"], g.Key));
                int Count(Cytatra.VendSys.Model.Enums.FoodStatus status) => g.Count(r => Equals(r["FoodStatusId"], (int)status));
                bool Expired(Cytatra.VendSys.Model.Enums.FoodStatus status) => g.Any(r => Equals(r["FoodStatusId"], (int)status) && (DateTime)r["ExpiryDate"] < DateTime.Today);
                return new Cytatra.VendSys.Model.Food.FoodItemSummaryModel
                {
                    Id = g.Key, Product = (string)product["Description"], Group = groups.FirstOrDefault(x => Equals(x["Id"], product["ProductGroupId"]))?["Description"] as string,
                    InWarehouse = Count(Cytatra.VendSys.Model.Enums.FoodStatus.InWarehouse), InWarehouseExpired = Expired(Cytatra.VendSys.Model.Enums.FoodStatus.InWarehouse),
                    Requisitioned = Count(Cytatra.VendSys.Model.Enums.FoodStatus.Requisitioned), RequisitionedExpired = Expired(Cytatra.VendSys.Model.Enums.FoodStatus.Requisitioned),
                    OnTruck = Count(Cytatra.VendSys.Model.Enums.FoodStatus.OnTruck), OnTruckExpired = Expired(Cytatra.VendSys.Model.Enums.FoodStatus.OnTruck),
                    InMachine = Count(Cytatra.VendSys.Model.Enums.FoodStatus.InMachine), InMachineExpired = Expired(Cytatra.VendSys.Model.Enums.FoodStatus.InMachine),
                    Sold = Count(Cytatra.VendSys.Model.Enums.FoodStatus.Sold), Spoiled = Count(Cytatra.VendSys.Model.Enums.FoodStatus.Spoiled),
                    Deleted = Count(Cytatra.VendSys.Model.Enums.FoodStatus.Deleted), Returned = Count(Cytatra.VendSys.Model.Enums.FoodStatus.Returned),
                    Expired = g.Count(r => (int)r["FoodStatusId"] <= (int)Cytatra.VendSys.Model.Enums.FoodStatus.InMachine && (DateTime)r["ExpiryDate"] < DateTime.Today),
                    Total = g.Count(), Details = new System.ComponentModel.BindingList<Cytatra.VendSys.Model.Food.FoodItemDetailModel>(),
                };
            }).ToList();
        }

        /// <summary>The product's food items (FoodItems), each with its barcode, dates, status and route.</summary>
        static List<Cytatra.VendSys.Model.Food.FoodItemDetailModel> GetFoodItemsDetail(object[] args)
        {
            var routes = Table("Route").Rows.Cast<DataRow>();
            return FoodItems((int)args[1], (int)args[2], (int)args[3], (bool)args[4], (DateTime)args[5], (DateTime)args[6], (bool)args[7]).OrderBy(r => r["Id"]).Select(r =>
                new Cytatra.VendSys.Model.Food.FoodItemDetailModel
                {
                    Id = (int)r["Id"], Barcode = (string)r["Barcode"], DateMade = r["ManufacturedDate"] as DateTime?, DateIssued = (DateTime)r["ManufacturedDate"], Expires = (DateTime)r["ExpiryDate"],
                    Status = ((Cytatra.VendSys.Model.Enums.FoodStatus)(int)r["FoodStatusId"]).ToString(), Route = routes.FirstOrDefault(x => Equals(x["Id"], r["RouteId"]))?["Description"] as string,
                    LastUpdate = (DateTime)r["LastUpdate"],
                }).ToList();
        }
    
        /// <summary>The food ordered of the warehouse for the production date (FoodOrderLine), of the production line (0: all).</summary>
        static List<Cytatra.VendSys.Model.Food.FoodOrderDetailModel> GetManufacturedFoodOrder(object[] args)
        {
            var productionDate = ((DateTime)args[3]).Date;
            return Table("FoodOrderLine").Rows.Cast<DataRow>().Where(r => Equals(r["WarehouseId"], args[1]) && ((int)args[2] <= 0 || Equals(r["FoodProductionLineId"], args[2])) &&
                Equals(r["ProductionDate"], productionDate)).OrderBy(r => r["Id"]).Select(r => (Cytatra.VendSys.Model.Food.FoodOrderDetailModel)ToModel(typeof(Cytatra.VendSys.Model.Food.FoodOrderDetailModel), r)).ToList();
        }

        /// <summary>
        /// The quantities made of each order's product, sent as &lt;root&gt;&lt;order&gt;&lt;id&gt;..&lt;/id&gt;&lt;productId&gt;..&lt;/productId&gt;...&lt;manQty&gt;..&lt;/manQty&gt;&lt;/order&gt;&lt;/root&gt;,
        /// are kept on the orders, and what was made comes into the warehouse as one Manufactured transfer of the production date.
        /// </summary>
        static object ProcessManufacturedFoodOrders(object[] args)
        {
            var productionDate = ((DateTime)args[2]).Date;
            var document = new System.Xml.XmlDocument();
            document.LoadXml((string)args[4]);
            var made = new Dictionary<int, int>();
            foreach (System.Xml.XmlNode order in document.DocumentElement.ChildNodes)
            {
                var line = Table("FoodOrderLine").Rows.Cast<DataRow>().Single(r => Convert.ToString(r["FoodOrderId"]) == order["id"].InnerText && Convert.ToString(r["ProductId"]) == order["productId"].InnerText &&
                    Equals(r["WarehouseId"], args[1]) && Equals(r["ProductionDate"], productionDate));
                var qty = int.Parse(order["manQty"].InnerText);
                if (qty < 0) throw new System.ServiceModel.FaultException("The quantity made of " + line["Product"] + " cannot be negative.");
                line["ManufacturedQty"] = qty;
                made[(int)line["ProductId"]] = (made.TryGetValue((int)line["ProductId"], out var sum) ? sum : 0) + qty;
            }
            if (made.Values.Sum() > 0)
                SaveInvTransfer(new InvTransferModel
                {
                    TransferType = Cytatra.VendSys.Model.Enums.TransferType.Manufactured, TransferStatus = Cytatra.VendSys.Model.Enums.TransferStatus.Open, Dest_WarehouseId = (int)args[1],
                    TransferDate = productionDate, DeliveryDate = productionDate, ProductionDate = productionDate,
                    DetailsToSave = made.Where(m => m.Value > 0).Select(m => new InvTransferModel.DetailSaveModel { Id = m.Key, Qty = m.Value }).ToList(),
                });
            return null;
        }
    
        /// <summary>The route's services (Restock) scheduled on the day: each one's id, account, machine and whether it was entered.</summary>
        static DataSet GetServicesForRoute(object[] args)
        {
            var services = new DataTable("Services");
            services.Columns.Add("RestockId", typeof(int));
            services.Columns.Add("Account");
            services.Columns.Add("Machine");
            services.Columns.Add("Entered", typeof(bool));
            foreach (var service in Table("Restock").Rows.Cast<DataRow>().Where(r => Equals(r["RouteId"], args[1]) && Equals(r["ScheduleDate"], ((DateTime)args[2]).Date)).OrderBy(r => r["Id"]))
                services.Rows.Add(service["Id"], service["AccountName"], service["Asset"], !service.IsNull("DateEntered"));
            var set = new DataSet("NewDataSet");
            set.Tables.Add(services);
            return set;
        }

        /// <summary>The food order lines (FoodOrderLine) of the warehouse made from fromDate to toDate, of the product and the production line (0: all).</summary>
        static IEnumerable<DataRow> FoodOrdered(object warehouseId, DateTime fromDate, DateTime toDate, int productId, int lineId)
        {
            return Table("FoodOrderLine").Rows.Cast<DataRow>().Where(r => Equals(r["WarehouseId"], warehouseId) && (productId <= 0 || Equals(r["ProductId"], productId)) &&
                (lineId <= 0 || Equals(r["FoodProductionLineId"], lineId)) && (DateTime)r["ProductionDate"] >= fromDate.Date && (DateTime)r["ProductionDate"] <= toDate.Date).OrderBy(r => r["ProductionDate"]).ThenBy(r => r["Id"]);
        }

        /// <summary>The food product's (FoodProduct) value of the column, null where it has none.</summary>
        static object FoodProductValue(object productId, string column) =>
            Table("FoodProduct").Rows.Cast<DataRow>().Where(f => Equals(f["ProductId"], productId)).Select(f => f[column]).FirstOrDefault(v => !(v is DBNull));

        /// <summary>Each food order line of the warehouse made in the dates, of the product and line (0: all), with what it ordered and what was made.</summary>
        static List<Cytatra.VendSys.Model.Reports.FoodProductionDetailByProductReportModel> GetFoodProductionDetailByProductReport(object[] args)
        {
            return FoodOrdered(args[3], (DateTime)args[1], (DateTime)args[2], (int)args[4], (int)args[5]).Select(r => new Cytatra.VendSys.Model.Reports.FoodProductionDetailByProductReportModel
            {
                ProductId = (int)r["ProductId"], ProductDescription = (string)r["Product"], ProductNumber = r["Number"] as string, ProductionDate = (DateTime)r["ProductionDate"], OrderFor = r["OrderFor"] as string,
                FoodOrderId = (int)r["FoodOrderId"], OrderQty = (int)r["OrderQty"], AdjustedQty = (int)r["AdjustedQty"], ManufacturedQty = (int)r["ManufacturedQty"],
                FoodProductionLine = r["ProductionLine"] as string, PackoutLineCode = r["PackoutLineCode"] as string,
            }).ToList();
        }

        /// <summary>
        /// What the packers fill on the production date: each product's adjusted quantity ordered of the warehouse (of the packout line
        /// code when one is given, of the production line, 0: all) in full baskets (FoodProduct.ItemsPerBasket) and pieces left over,
        /// two products a row, by packout line code or by product.
        /// </summary>
        static List<Cytatra.VendSys.Model.Reports.PackerPapersModel> GetPackerPapersForm(object[] args)
        {
            var packoutLineCode = (string)args[2];
            var products = FoodOrdered(args[1], (DateTime)args[3], (DateTime)args[3], 0, (int)args[5]).Where(r => string.IsNullOrEmpty(packoutLineCode) || Equals(r["PackoutLineCode"], packoutLineCode))
                .GroupBy(r => new { Product = (string)r["Product"], ProductId = r["ProductId"], Code = r["PackoutLineCode"] as string })
                .Select(g => new { g.Key.Product, g.Key.Code, Qty = g.Sum(r => (int)r["AdjustedQty"]), PerBasket = Convert.ToInt32(FoodProductValue(g.Key.ProductId, "ItemsPerBasket") ?? 1) })
                .OrderBy(p => (bool)args[4] ? p.Code : p.Product).ThenBy(p => p.Product).ToList();
            var rows = new List<Cytatra.VendSys.Model.Reports.PackerPapersModel>();
            for (var n = 0; n < products.Count; n += 2)
            {
                var first = products[n];
                var second = n + 1 < products.Count ? products[n + 1] : null;
                rows.Add(new Cytatra.VendSys.Model.Reports.PackerPapersModel
                {
                    RptRowNbr = n / 2 + 1, ProductDescr1 = first.Product, PackoutLineCode1 = first.Code, Baskets1 = first.Qty / first.PerBasket, Pieces1 = first.Qty % first.PerBasket,
                    ProductDescr2 = second?.Product, PackoutLineCode2 = second?.Code, Baskets2 = second == null ? 0 : second.Qty / second.PerBasket, Pieces2 = second == null ? 0 : second.Qty % second.PerBasket,
                });
            }
            return rows;
        }

        /// <summary>
        /// The production planned for the warehouse's production date: a plan a production line (FoodProductionLine), each holding
        /// a line a product ordered of it (of the account, null or 0: all) with the adjusted quantity, baskets, allergens and use-by date (FoodProduct)
        /// and the food orders it is made for.
        /// </summary>
        static List<Cytatra.VendSys.Model.Commissary.FoodProductionModel> GetFoodProductionPlanner(object[] args)
        {
            var productionDate = ((DateTime)args[2]).Date;
            var accountId = (int?)args[6] ?? 0;
            var ordered = FoodOrdered(args[1], productionDate, productionDate, 0, 0).Where(r => accountId <= 0 || Equals(r["AccountId"], accountId)).GroupBy(r => (int)r["FoodProductionLineId"]).Select(line =>
                new Cytatra.VendSys.Model.Commissary.FoodProductionModel
                {
                    WarehouseId = (int)args[1], ProductionDate = productionDate, FoodOrderFromDate = (DateTime)args[3], FoodOrderToDate = (DateTime)args[4], FoodProductionLineId = line.Key,
                    FoodProductionLineDescription = line.First()["ProductionLine"] as string,
                    FoodProductionDetails = line.GroupBy(r => (int)r["ProductId"]).Select((product, order) =>
                    {
                        var qty = product.Sum(r => (int)r["AdjustedQty"]);
                        var perBasket = Convert.ToInt32(FoodProductValue(product.Key, "ItemsPerBasket") ?? 1);
                        return new Cytatra.VendSys.Model.Commissary.FoodProductionDetailModel
                        {
                            FoodProductionLineId = line.Key, FoodProductionLineDescription = line.First()["ProductionLine"] as string, ProductId = product.Key, ProductDescription = (string)product.First()["Product"],
                            ProductNumber = product.First()["Number"] as string, Qty = qty, Baskets = (qty + perBasket - 1) / perBasket, Allergens = FoodProductValue(product.Key, "Allergens") as string,
                            ProductionOrder = order + 1, Include = true, UseByDate = productionDate.AddDays(Convert.ToInt32(FoodProductValue(product.Key, "ShelfLifeDays") ?? 0)),
                            FoodOrderDetails = product.Select(r => new Cytatra.VendSys.Model.Food.FoodOrderDetailModel { FoodOrderId = (int)r["FoodOrderId"], DeliveryDate = (DateTime)r["DeliveryDate"],
                                RouteId = (int)r["RouteId"], ProductId = product.Key, Number = r["OrderFor"] as string, OrderQty = (int)r["OrderQty"], AdjustedQty = (int)r["AdjustedQty"] }).ToList(),
                        };
                    }).ToList(),
                }).ToList();
            // A plan saved for the date (SaveFoodProductionPlanner) is read back as saved (of all accounts), a line its details' line;
            // a product ordered since is added to its line not included.
            var saved = Rows("FoodProductionDetail").Where(r => Equals(r["WarehouseId"], args[1]) && Equals(r["ProductionDate"], productionDate)).OrderBy(r => r["ProductionOrder"]).Select(r =>
            {
                var detail = (Cytatra.VendSys.Model.Commissary.FoodProductionDetailModel)ToModel(typeof(Cytatra.VendSys.Model.Commissary.FoodProductionDetailModel), r);
                foreach (var time in PlannedTimes) typeof(Cytatra.VendSys.Model.Commissary.FoodProductionDetailModel).GetProperty(time).SetValue(detail, r[time] is DBNull ? null : r[time]);
                detail.FoodOrderDetails = ordered.SelectMany(l => l.FoodProductionDetails).FirstOrDefault(d => d.ProductId == detail.ProductId)?.FoodOrderDetails;
                return detail;
            }).ToList();
            if (saved.Count == 0 || accountId > 0) return ordered;
            var added = ordered.SelectMany(l => l.FoodProductionDetails).Where(d => !saved.Any(s => s.ProductId == d.ProductId && s.AccountId == d.AccountId)).ToList();
            added.ForEach(d => { d.Include = false; d.ProductionOrder += saved.Count; });
            return saved.Concat(added).GroupBy(d => d.FoodProductionLineId).Select(line => new Cytatra.VendSys.Model.Commissary.FoodProductionModel
            {
                Id = saved[0].FoodProductionId, WarehouseId = (int)args[1], ProductionDate = productionDate, FoodOrderFromDate = (DateTime)args[3], FoodOrderToDate = (DateTime)args[4],
                FoodProductionLineId = line.Key, FoodProductionLineDescription = line.First().FoodProductionLineDescription, FoodProductionDetails = line.ToList(),
            }).ToList();
        }

        static readonly string[] PlannedTimes = { "UseByDate", "ProductionStartTime", "ProductionEndTime", "BreakStartTime", "BreakEndTime" };

        /// <summary>
        /// Saves the plan of the warehouse's production date (the first line's model carries every line's details): the details
        /// included or saved before (as the model's GetProductXml writes them) replace those saved for the date (FoodProductionDetail).
        /// </summary>
        static void SaveFoodProductionPlanner(object[] args)
        {
            var plan = (Cytatra.VendSys.Model.Commissary.FoodProductionModel)args[1];
            var table = Table("FoodProductionDetail");
            var before = Rows("FoodProductionDetail").Where(r => Equals(r["WarehouseId"], plan.WarehouseId) && Equals(r["ProductionDate"], plan.ProductionDate.Date)).ToList();
            var id = before.Select(r => (int)r["FoodProductionId"]).FirstOrDefault();
            if (id == 0) id = Rows("FoodProductionDetail").Select(r => (int)r["FoodProductionId"]).DefaultIfEmpty(0).Max() + 1;
            before.ForEach(table.Rows.Remove);
            foreach (var detail in plan.FoodProductionDetails.Where(d => d.Include || d.Id > 0))
            {
                var values = ModelValues(detail);
                foreach (var time in PlannedTimes) values[time] = typeof(Cytatra.VendSys.Model.Commissary.FoodProductionDetailModel).GetProperty(time).GetValue(detail);
                values.Remove("IsSelected");
                values["FoodProductionId"] = id;
                values["WarehouseId"] = plan.WarehouseId;
                values["ProductionDate"] = plan.ProductionDate.Date;
                Store(table, values, detail, true);
            }
        }

        /// <summary>
        /// The products in the lanes (Asset_1) of each active machine of the region (by its warehouse), warehouse, account, route and
        /// model (0: all), a machine after another, with their calories as they stood on toDate (ProductCalorie's latest effective then).
        /// </summary>
        static List<ProductCalories> GetProductCalories(object[] args)
        {
            var toDate = (DateTime)args[5];
            var warehouses = Table("Warehouse").Rows.Cast<DataRow>().ToList();
            bool Of(DataRow asset, string column, int index) => (int)args[index] <= 0 || Equals(asset[column], args[index]);
            return Table("Asset").Rows.Cast<DataRow>().Where(a => !Equals(a["Active"], false) && ((int)args[1] <= 0 || warehouses.Any(w => Equals(w["Id"], a["WarehouseId"]) && Equals(w["RegionId"], args[1]))) &&
                    Of(a, "WarehouseId", 2) && Of(a, "AccountId", 3) && Of(a, "RouteId", 6) && Of(a, "ModelId", 7)).OrderBy(a => a["Id"])
                .SelectMany(a => Table("Asset_1").Rows.Cast<DataRow>().Where(l => Equals(l["AssetId"], a["Id"])).OrderBy(l => l["LaneIndex"]).GroupBy(l => l["ProductId"]).Select(l => new ProductCalories
                {
                    AssetId = (int)a["Id"], AssetName = (string)a["Description"], Product = (string)l.First()["Product"],
                    Calories = Table("ProductCalorie").Rows.Cast<DataRow>().Where(c => Equals(c["ProductId"], l.Key) && (DateTime)c["EffectiveDate"] <= toDate).OrderBy(c => (DateTime)c["EffectiveDate"]).Select(c => (string)c["Calories"]).LastOrDefault(),
                })).ToList();
        }
        /// <summary>
        /// What each machine's lanes did over the period (period 0: the open period of its type up to toDate) as its services (Restock, Restock_1)
        /// counted it, a line a machine, product and service of the region, warehouse and route (0: all): the product's count when
        /// the period began (the first service's StartQty), fills, waste and sales (the lane's StartQty less what was left before
        /// the fill, EndQty less the fills, and the waste), costed at the product group's cost. Vending machines only.
        /// </summary>
        static List<(int route, string routeName, int asset, string assetNumber, int product, int service, DateTime date, int start, int fills, int waste, int sales, decimal cost)> MachineMovements(object[] args)
        {
            var (from, to) = ReconciliationDates((int)args[1], (DateTime)args[5], (int)args[6]);
            int regionId = (int)args[2], warehouseId = (int)args[3], routeId = (int)args[4];
            var routes = Rows("Route").Where(r => (regionId <= 0 || Value<int>(r, "RegionId") == regionId) && (warehouseId <= 0 || Value<int>(r, "WarehouseId") == warehouseId) &&
                (routeId <= 0 || Value<int>(r, "Id") == routeId)).ToDictionary(r => Value<int>(r, "Id"), r => Value<string>(r, "Description"));
            var moves = new List<(int, string, int, string, int, int, DateTime, int, int, int, int, decimal)>();
            foreach (var service in Rows("Restock").Where(s => (bool)args[8] && routes.ContainsKey(Value<int>(s, "RouteId")) && Value<DateTime>(s, "ServiceDate").Date >= from.Date && Value<DateTime>(s, "ServiceDate").Date <= to.Date)
                .OrderBy(s => Value<DateTime>(s, "ServiceDate")))
                foreach (var lane in Rows("Restock_1").Where(l => Value<int>(l, "RestockId") == Value<int>(service, "Id")))
                {
                    int start = Value<int>(lane, "StartQty"), fills = Value<int>(lane, "QtyIn"), waste = Value<int>(lane, "Waste");
                    var cost = ProductCost(Value<int>(lane, "ProductId"));
                    var asset = Rows("Asset").FirstOrDefault(a => Value<int>(a, "Id") == Value<int>(service, "AssetId"));
                    moves.Add((Value<int>(service, "RouteId"), routes[Value<int>(service, "RouteId")], Value<int>(service, "AssetId"), asset != null ? Value<string>(asset, "AssetNumber") : Value<string>(service, "AssetNumber"),
                        Value<int>(lane, "ProductId"), Value<int>(service, "Id"), Value<DateTime>(service, "ServiceDate"), start, fills, waste,
                        lane.IsNull("EndQty") ? 0 : start - (Value<int>(lane, "EndQty") - fills) - waste, cost));
                }
            return moves;
        }

        static readonly string[] MachineReconciliationColumns = { "Start", "Fills", "Waste", "InterRouteFills", "Sales", "RouteMove", "KioskVar", "Adjustment", "End" };

        /// <summary>A table of the answer with its own columns and each figure's quantity and cost (the print reads them all).</summary>
        static DataTable MachineReconciliationTable(DataSet set, string name, params (string, Type)[] columns)
        {
            var table = set.Tables.Add(name);
            foreach (var (column, type) in columns) table.Columns.Add(column, type);
            foreach (var column in MachineReconciliationColumns)
            {
                table.Columns.Add(column == "InterRouteFills" ? column : column + "Qty", typeof(int));
                table.Columns.Add(column + "Cost", typeof(decimal));
            }
            table.Columns.Add("ValueAdjustment", typeof(decimal));
            return table;
        }

        /// <summary>The figures of machine movements: start (each machine's and product's first), fills, waste, sales and what is left.</summary>
        static object[] MachineFigures(IEnumerable<(int route, string routeName, int asset, string assetNumber, int product, int service, DateTime date, int start, int fills, int waste, int sales, decimal cost)> moves)
        {
            var firsts = moves.GroupBy(m => (m.asset, m.product)).Select(g => g.First()).ToList();
            int start = firsts.Sum(m => m.start), fills = moves.Sum(m => m.fills), waste = moves.Sum(m => m.waste), sales = moves.Sum(m => m.sales);
            decimal startCost = firsts.Sum(m => m.start * m.cost), fillsCost = moves.Sum(m => m.fills * m.cost), wasteCost = moves.Sum(m => m.waste * m.cost), salesCost = moves.Sum(m => m.sales * m.cost);
            return new object[] { start, startCost, fills, fillsCost, waste, wasteCost, 0, 0m, sales, salesCost, 0, 0m, 0, 0m, 0, 0m,
                start + fills - waste - sales, startCost + fillsCost - wasteCost - salesCost, 0m };
        }

        /// <summary>
        /// The machines' reconciliation (MachineMovements): by product (reportBy 1) the product categories, groups and products, or by
        /// asset the routes and their machines; and an empty Transaction table the screen fills from GetMachineReconciliationDetails
        /// as a line is opened.
        /// </summary>
        static DataSet GetMachineReconciliation(object[] args)
        {
            var moves = MachineMovements(args);
            var set = new DataSet("NewDataSet");
            if ((int)args[7] == 1)
            {
                var categories = MachineReconciliationTable(set, "ProductCategory", ("ProductCategoryId", typeof(int)), ("Product Category", typeof(string)));
                var groups = MachineReconciliationTable(set, "ProductGroup", ("ProductCategoryId", typeof(int)), ("ProductGroupId", typeof(int)), ("Product Group", typeof(string)));
                var products = MachineReconciliationTable(set, "Product", ("ProductGroupId", typeof(int)), ("ProductId", typeof(int)), ("Product", typeof(string)));
                var productRows = Rows("Product").ToDictionary(p => Value<int>(p, "Id"));
                string Description(string table, int id) => Rows(table).Where(r => Value<int>(r, "Id") == id).Select(r => Value<string>(r, "Description")).FirstOrDefault();
                foreach (var category in moves.GroupBy(m => Value<int>(productRows[m.product], "ProductCategoryId")).OrderBy(g => g.Key))
                {
                    categories.Rows.Add(new object[] { category.Key, Description("ProductCategory", category.Key) }.Concat(MachineFigures(category)).ToArray());
                    foreach (var group in category.GroupBy(m => Value<int>(productRows[m.product], "ProductGroupId")).OrderBy(g => g.Key))
                    {
                        groups.Rows.Add(new object[] { category.Key, group.Key, Description("ProductGroup", group.Key) }.Concat(MachineFigures(group)).ToArray());
                        foreach (var product in group.GroupBy(m => m.product).OrderBy(g => g.Key))
                            products.Rows.Add(new object[] { group.Key, product.Key, ProductName(product.Key) }.Concat(MachineFigures(product)).ToArray());
                    }
                }
            }
            else
            {
                var routes = MachineReconciliationTable(set, "Route", ("RouteId", typeof(int)), ("Route", typeof(string)));
                var assets = MachineReconciliationTable(set, "Asset", ("RouteId", typeof(int)), ("AssetId", typeof(int)), ("Asset Number", typeof(string)));
                foreach (var route in moves.GroupBy(m => m.route).OrderBy(g => g.Key))
                {
                    routes.Rows.Add(new object[] { route.Key, route.First().routeName }.Concat(MachineFigures(route)).ToArray());
                    foreach (var asset in route.GroupBy(m => m.asset).OrderBy(g => g.Key))
                        assets.Rows.Add(new object[] { route.Key, asset.Key, asset.First().assetNumber }.Concat(MachineFigures(asset)).ToArray());
                }
            }
            MachineTransactions(set);
            return set;
        }

        static DataTable MachineTransactions(DataSet set)
        {
            var table = set.Tables.Add("Transaction");
            foreach (var (column, type) in new[] { ("Id", typeof(int)), ("RouteId", typeof(int)), ("AssetId", typeof(int)), ("ProductId", typeof(int)), ("TransferTypeId", typeof(int)), ("TransType", typeof(string)),
                ("TransferDate", typeof(DateTime)), ("Fills", typeof(int)), ("FillsCost", typeof(decimal)), ("Waste", typeof(int)), ("WasteCost", typeof(decimal)), ("UnitsSold", typeof(int)), ("CostSold", typeof(decimal)) })
                table.Columns.Add(column, type);
            return table;
        }

        /// <summary>The services (their ids, which open their service cards) of the machine or product (0: the other one chooses), a line a product.</summary>
        static DataSet GetMachineReconciliationDetails(object[] args)
        {
            int assetId = (int)args[7], productId = (int)args[8];
            var set = new DataSet("NewDataSet");
            var transactions = MachineTransactions(set);
            foreach (var m in MachineMovements(args.Take(7).Concat(new object[] { 1, true }).ToArray()).Where(m => (assetId <= 0 || m.asset == assetId) && (productId <= 0 || m.product == productId)))
                transactions.Rows.Add(m.service, m.route, m.asset, m.product, -1, "Service", m.date, m.fills, m.fills * m.cost, m.waste, m.waste * m.cost, m.sales, m.sales * m.cost);
            return set;
        }
        /// <summary>
        /// What the warehouse holds of each product on the date: the quantities of its latest count (WarehouseStockCount) up to then.
        /// </summary>
        static Dictionary<int, int> OnHand(int warehouseId, DateTime date)
        {
            var count = Rows("InvTransfer").Where(t => Value<int>(t, "TransferType") == (int)Cytatra.VendSys.Model.Enums.TransferType.WarehouseStockCount && Value<int>(t, "Source_WarehouseId") == warehouseId &&
                Value<int>(t, "TransferStatus") != (int)Cytatra.VendSys.Model.Enums.TransferStatus.Deleted && Value<DateTime>(t, "TransferDate").Date <= date.Date).OrderBy(t => Value<DateTime>(t, "TransferDate")).ThenBy(t => Value<int>(t, "Id")).LastOrDefault();
            return Rows("InvTransferDetail").Where(l => count != null && Value<int>(l, "InvTransferId") == Value<int>(count, "Id")).GroupBy(l => Value<int>(l, "ProductId")).ToDictionary(g => g.Key, g => g.Sum(l => Value<int>(l, "Qty")));
        }

        /// <summary>
        /// The warehouse's deliveries of the pick date to the route's accounts (all the warehouse's routes for 0): its sales orders
        /// (open ones, back orders, those due earlier when asked), its invoices when asked, and the route's scheduled stops (Restock)
        /// at accounts without an order due that day, which get one of the account's standard quantities (Account_3) when their sheet is asked
        /// for. Each with its lines: the product, what was ordered, invoiced of it (the order's invoices), is on hand (OnHand) and to pick.
        /// </summary>
        static List<(DataRow account, int? locationId, int? orderId, bool isInvoice, bool isBackorder, DateTime date, List<(int line, int product, int ordered, int? invoiced, decimal value)> lines)> Picks(Cytatra.VendSys.Model.Requests.GetWarehousePicksRequest request)
        {
            var routes = Rows("Route").Where(r => Value<int>(r, "WarehouseId") == request.WarehouseId && (request.RouteId <= 0 || Value<int>(r, "Id") == request.RouteId)).Select(r => Value<int>(r, "Id")).ToList();
            var accounts = Rows("Account").Where(a => routes.Contains(Value<int>(a, "RouteId"))).ToDictionary(a => Value<int>(a, "Id"));
            var picks = new List<(DataRow, int?, int?, bool, bool, DateTime, List<(int, int, int, int?, decimal)>)>();
            foreach (var transfer in Rows("InvTransfer").Where(t => Value<int>(t, "Source_WarehouseId") == request.WarehouseId && accounts.ContainsKey(Value<int>(t, "AccountId"))).OrderBy(t => Value<int>(t, "Id")))
            {
                int kind = Value<int>(transfer, "TransferType"), status = Value<int>(transfer, "TransferStatus");
                var date = Value<DateTime>(transfer, "DeliveryDate").Date;
                var isInvoice = kind == (int)Cytatra.VendSys.Model.Enums.TransferType.SalesInvoice;
                var isBackorder = status == (int)Cytatra.VendSys.Model.Enums.TransferStatus.BackOrder;
                if (isInvoice ? !request.IncludeInvoices || date != request.PickDate.Date || status == (int)Cytatra.VendSys.Model.Enums.TransferStatus.Deleted
                    : kind != (int)Cytatra.VendSys.Model.Enums.TransferType.SalesOrder || !(isBackorder ? request.IncludeBackOrders : request.IncludeOpenOrders && status == (int)Cytatra.VendSys.Model.Enums.TransferStatus.Open) ||
                      !(date == request.PickDate.Date || request.IncludeOrdersPriorToDeliveryDate && date < request.PickDate.Date))
                    continue;
                var invoiced = Rows("InvTransfer").Where(i => Value<int>(i, "TransferType") == (int)Cytatra.VendSys.Model.Enums.TransferType.SalesInvoice && Value<int>(i, "OrderId") == Value<int>(transfer, "Id"))
                    .SelectMany(i => Rows("InvTransferDetail").Where(l => Value<int>(l, "InvTransferId") == Value<int>(i, "Id"))).ToList();
                picks.Add((accounts[Value<int>(transfer, "AccountId")], Value<int?>(transfer, "LocationId"), Value<int>(transfer, "Id"), isInvoice, isBackorder, date,
                    Rows("InvTransferDetail").Where(l => Value<int>(l, "InvTransferId") == Value<int>(transfer, "Id")).Select(l => (Value<int>(l, "InvTransferDetailId"), Value<int>(l, "ProductId"),
                        isInvoice ? Value<int>(l, "Qty") : Value<int>(l, "OrderQty"), invoiced.Any(i => Value<int>(i, "ProductId") == Value<int>(l, "ProductId")) ? invoiced.Where(i => Value<int>(i, "ProductId") == Value<int>(l, "ProductId")).Sum(i => Value<int>(i, "Qty")) : (int?)null,
                        Value<decimal>(l, "ExtendedCost"))).ToList()));
            }
            if (request.IncludeScheduledStops)
                foreach (var stop in Rows("Restock").Where(s => routes.Contains(Value<int>(s, "RouteId")) && Value<DateTime>(s, "ScheduleDate").Date == request.PickDate.Date && accounts.ContainsKey(Value<int>(s, "AccountId")))
                    .GroupBy(s => Value<int>(s, "AccountId")).Where(g => !Rows("InvTransfer").Any(t => Value<int>(t, "TransferType") == (int)Cytatra.VendSys.Model.Enums.TransferType.SalesOrder &&
                        Value<int>(t, "AccountId") == g.Key && Value<int>(t, "Source_WarehouseId") == request.WarehouseId && Value<DateTime>(t, "DeliveryDate").Date == request.PickDate.Date &&
                        Value<int>(t, "TransferStatus") != (int)Cytatra.VendSys.Model.Enums.TransferStatus.Deleted)))
                    picks.Add((accounts[stop.Key], null, null, false, false, request.PickDate.Date, Rows("Account_3").Where(p => Value<int>(p, "AccountId") == stop.Key && Value<int>(p, "StandardOrderQty") > 0)
                        .Select(p => (0, Value<int>(p, "ProductId"), Value<int>(p, "StandardOrderQty"), (int?)null, Value<int>(p, "StandardOrderQty") * Value<decimal>(p, "Price"))).ToList()));
            return picks;
        }

        /// <summary>Whether the warehouse can fill the lines from what it has: 2 all of them, 1 some, 0 none.</summary>
        static int FillState(IEnumerable<(int line, int product, int ordered, int? invoiced, decimal value)> lines, Dictionary<int, int> onHand)
        {
            var wanted = lines.Select(l => new { need = Math.Max(0, l.ordered - (l.invoiced ?? 0)), have = onHand.TryGetValue(l.product, out var qty) ? qty : 0 }).Where(l => l.need > 0).ToList();
            return wanted.All(l => l.need <= l.have) ? 2 : wanted.Any(l => l.have > 0) ? 1 : 0;
        }

        /// <summary>The deliveries to pick (Picks), a line each, with whether the warehouse can fill them and their value.</summary>
        static DataSet GetWarehousePicks(object[] args)
        {
            var request = (Cytatra.VendSys.Model.Requests.GetWarehousePicksRequest)args[1];
            var onHand = OnHand(request.WarehouseId, request.PickDate);
            var picks = new DataTable("WarehousePicks");
            foreach (var (column, type) in new[] { ("Print", typeof(bool)), ("IconIndex", typeof(int)), ("IsBackorder", typeof(bool)), ("Route", typeof(string)), ("AccountNumber", typeof(string)),
                ("AccountName", typeof(string)), ("Location", typeof(string)), ("Action", typeof(string)), ("OrderId", typeof(int)), ("OrderValue", typeof(decimal)), ("AccountId", typeof(int)),
                ("LocationId", typeof(int)), ("IsInvoice", typeof(bool)) })
                picks.Columns.Add(column, type);
            foreach (var pick in Picks(request))
                picks.Rows.Add(false, FillState(pick.lines, onHand), pick.isBackorder, Value<string>(pick.account, "Route"), Value<string>(pick.account, "AccountNumber"), Value<string>(pick.account, "AccountName"),
                    Rows("Location").Where(l => Value<int>(l, "Id") == (pick.locationId ?? 0)).Select(l => Value<string>(l, "Description")).FirstOrDefault(),
                    pick.isInvoice ? "Invoice" : pick.orderId == null ? "Create order" : pick.isBackorder ? "Back order" : "Pick", pick.orderId, pick.lines.Sum(l => l.value), Value<int>(pick.account, "Id"), pick.locationId, pick.isInvoice);
            var set = new DataSet("NewDataSet");
            set.Tables.Add(picks);
            return set;
        }

        /// <summary>
        /// The pick sheets of the deliveries asked for (OrdersToGet, by account, location and order): each with its lines, what is on
        /// hand and the quantity to pick (what is still to invoice). A stop without an order first gets its sales order.
        /// </summary>
        static DataSet GetWarehousePicksDetail(object[] args)
        {
            var request = (Cytatra.VendSys.Model.Requests.GetWarehousePicksRequest)args[1];
            var picks = Picks(request);
            foreach (var stop in picks.Where(p => p.orderId == null && request.OrdersToGet.Any(o => o.OrderId == null && o.AccountId == Value<int>(p.account, "Id"))).ToList())
            {
                var location = Rows("Location").FirstOrDefault(l => Value<int>(l, "AccountId") == Value<int>(stop.account, "Id"));
                SaveInvTransfer(new InvTransferModel
                {
                    TransferType = Cytatra.VendSys.Model.Enums.TransferType.SalesOrder, TransferStatus = Cytatra.VendSys.Model.Enums.TransferStatus.Open, TransferDate = request.PickDate.Date,
                    DeliveryDate = request.PickDate.Date, AccountId = Value<int>(stop.account, "Id"), LocationId = location != null ? Value<int>(location, "Id") : (int?)null, Source_WarehouseId = request.WarehouseId,
                    DetailsToSave = stop.lines.Select(l => new InvTransferModel.DetailSaveModel { Id = l.product, OrderQty = l.ordered, ExtendedCost = l.value, Description = ProductName(l.product) }).ToList(),
                });
            }
            if (picks.Any(p => p.orderId == null)) picks = Picks(request);
            var onHand = OnHand(request.WarehouseId, request.PickDate);
            var warehouse = Rows("Warehouse").Where(w => Value<int>(w, "Id") == request.WarehouseId).Select(w => Value<string>(w, "Description")).FirstOrDefault();
            var section = Rows("WarehouseSection").Where(w => Value<int>(w, "Id") == request.WarehouseSectionId).Select(w => Value<string>(w, "Description")).FirstOrDefault();
            var set = new DataSet("NewDataSet");
            var sheets = set.Tables.Add("PickSheet");
            foreach (var (column, type) in new[] { ("Id", typeof(int)), ("Warehouse", typeof(string)), ("Section", typeof(string)), ("Route", typeof(string)), ("AccountNumber", typeof(string)), ("AccountName", typeof(string)),
                ("Location", typeof(string)), ("Address", typeof(string)), ("DeliveryDate", typeof(DateTime)), ("IsInvoice", typeof(bool)) })
                sheets.Columns.Add(column, type);
            var items = set.Tables.Add("PickSheetItem");
            foreach (var (column, type) in new[] { ("PickSheetId", typeof(int)), ("InvTransferDetailId", typeof(int)), ("ProductNumber", typeof(string)), ("Description", typeof(string)), ("OrderQty", typeof(int)),
                ("InvoicedQty", typeof(int)), ("QtyOnHand", typeof(int)), ("PickQty", typeof(int)) })
                items.Columns.Add(column, type);
            foreach (var pick in picks.Where(p => p.orderId != null && request.OrdersToGet.Any(o => o.AccountId == Value<int>(p.account, "Id") && (o.OrderId == null ? o.LocationId == p.locationId || o.LocationId == null : o.OrderId == p.orderId))))
            {
                sheets.Rows.Add(pick.orderId, warehouse, section, Value<string>(pick.account, "Route"), Value<string>(pick.account, "AccountNumber"), Value<string>(pick.account, "AccountName"),
                    Rows("Location").Where(l => Value<int>(l, "Id") == (pick.locationId ?? 0)).Select(l => Value<string>(l, "Description")).FirstOrDefault(), Value<string>(pick.account, "Address1") ?? Value<string>(pick.account, "Address"), pick.date, pick.isInvoice);
                foreach (var line in pick.lines)
                    items.Rows.Add(pick.orderId, line.line, Rows("Product").Where(p => Value<int>(p, "Id") == line.product).Select(p => Value<string>(p, "Number")).FirstOrDefault(), ProductName(line.product), line.ordered,
                        line.invoiced, onHand.TryGetValue(line.product, out var qty) ? qty : (int?)null, Math.Max(0, line.ordered - (line.invoiced ?? 0)));
            }
            set.Relations.Add("PickSheetItems", sheets.Columns["Id"], items.Columns["PickSheetId"]);
            return set;
        }

        /// <summary>The sales order lines (InvTransferDetailId) are to deliver what was picked of them (PickQty), at their price.</summary>
        static object UpdateInvTransferDetailOrderQty(object[] args)
        {
            foreach (DataRow pick in ((DataTable)args[1]).Rows)
                foreach (var line in Table("InvTransferDetail").Rows.Cast<DataRow>().Where(l => Convert.ToString(l["InvTransferDetailId"]) == Convert.ToString(pick["InvTransferDetailId"])))
                {
                    var ordered = Value<int>(line, "OrderQty");
                    if (ordered != 0 && line.Table.Columns.Contains("ExtendedCost") && !line.IsNull("ExtendedCost")) line["ExtendedCost"] = Value<decimal>(line, "ExtendedCost") / ordered * (int)pick["PickQty"];
                    line["OrderQty"] = pick["PickQty"];
                }
            return null;
        }

        /// <summary>
        /// A transfer as the older warehouse transfer screen and its print read it: the saved one of the id (its InvTransfer row and
        /// InvTransferDetail lines), else a new one of the kind for the warehouse and supplier (the lines of the order it is made from,
        /// when one is given); its products are the warehouse's (only the supplier's, or only the order's, when asked), with their
        /// categories and packages; the suppliers (or accounts) it may go to, the kinds, the warehouse's sections and the categories.
        /// </summary>
        static DataSet GetWarehouseInvTransfer(object[] args)
        {
            int id = (int)args[1], kind = (int)args[2], warehouseId = (int)args[3], supplierId = (int)args[4], orderId = (int)args[8];
            bool supplierProductsOnly = (bool)args[6], orderProductsOnly = (bool)args[7];
            var saved = Rows("InvTransfer").FirstOrDefault(r => id > 0 && Value<int>(r, "Id") == id);
            if (saved != null)
            {
                kind = Value<int>(saved, "TransferType");
                warehouseId = Value<int?>(saved, "Source_WarehouseId") ?? Value<int>(saved, "Dest_WarehouseId");
                supplierId = Value<int>(saved, "SupplierId");
                orderId = Value<int>(saved, "OrderId");
            }
            var purchase = kind == (int)Cytatra.VendSys.Model.Enums.TransferType.PurchaseOrder || kind == (int)Cytatra.VendSys.Model.Enums.TransferType.PurchaseInvoice;
            var set = new DataSet("NewDataSet");

            var header = set.Tables.Add("InvTransfer");
            foreach (var (name, type) in new[] { ("Id", typeof(int)), ("TransferTypeId", typeof(int)), ("TransferStatusId", typeof(int)), ("TransferDate", typeof(DateTime)), ("DeliveryDate", typeof(DateTime)),
                ("TransferTime", typeof(TimeSpan)), ("Source_WarehouseId", typeof(int)), ("Dest_WarehouseId", typeof(int)), ("Source_SectionId", typeof(int)), ("Dest_SectionId", typeof(int)), ("SupplierId", typeof(int)),
                ("AccountId", typeof(int)), ("LocationId", typeof(int)), ("OrderId", typeof(int)), ("InvoiceNumber", typeof(string)), ("PONumber", typeof(string)), ("CheckNumber", typeof(string)),
                ("DeliveryInstructions", typeof(string)), ("Notes", typeof(string)), ("Signature", typeof(byte[])), ("Address1", typeof(string)), ("Address2", typeof(string)), ("Address3", typeof(string)),
                ("WarehouseAddress1", typeof(string)), ("WarehouseAddress2", typeof(string)), ("WarehouseAddress3", typeof(string)) })
                header.Columns.Add(name, type);
            var row = header.NewRow();
            foreach (DataColumn column in header.Columns)
            {
                var from = column.ColumnName == "TransferTypeId" ? "TransferType" : column.ColumnName == "TransferStatusId" ? "TransferStatus" : column.ColumnName;
                if (saved != null && saved.Table.Columns.Contains(from) && !saved.IsNull(from)) row[column] = column.DataType == typeof(byte[]) ? saved[from] : Convert.ChangeType(saved[from], column.DataType);
            }
            if (saved == null)
            {
                row["Id"] = 0;
                row["TransferTypeId"] = kind;
                row["TransferStatusId"] = (int)Cytatra.VendSys.Model.Enums.TransferStatus.Open;
                row["TransferDate"] = DateTime.Today;
                row["DeliveryDate"] = DateTime.Today.AddDays(1);
                row[purchase ? "Dest_WarehouseId" : "Source_WarehouseId"] = warehouseId;
                if (supplierId > 0) row["SupplierId"] = supplierId;
                if (orderId > 0) row["OrderId"] = orderId;
            }
            if (row.IsNull("TransferTime")) row["TransferTime"] = TimeSpan.Zero;
            // The addresses printed: the account's (else the supplier's) and the warehouse's.
            var to = Rows("Account").FirstOrDefault(a => !row.IsNull("AccountId") && Value<int>(a, "Id") == (int)row["AccountId"]) ?? Rows("Supplier").FirstOrDefault(s => Value<int>(s, "Id") == supplierId);
            var warehouse = Rows("Warehouse").FirstOrDefault(w => Value<int>(w, "Id") == warehouseId);
            for (var line = 1; line <= 3; line++)
            {
                if (row.IsNull("Address" + line) && to != null) row["Address" + line] = Value<string>(to, "Address" + line, "");
                if (row.IsNull("WarehouseAddress" + line) && warehouse != null) row["WarehouseAddress" + line] = Value<string>(warehouse, "Address" + line, "");
            }
            header.Rows.Add(row);

            var (categories, packages) = CategoryAndPackageTables(set);
            var products = set.Tables.Add("Product");
            foreach (var (name, type) in new[] { ("Id", typeof(int)), ("InvTransferDetailId", typeof(int)), ("ProductCategoryId", typeof(int)), ("Group", typeof(string)), ("Number", typeof(string)),
                ("SupplierProductCode", typeof(string)), ("Description", typeof(string)), ("ProductClassId", typeof(string)), ("AccountProductOrderIndex", typeof(int)), ("IsFoodItem", typeof(bool)),
                ("ProductPackageId", typeof(int)), ("PackageId", typeof(int)), ("Units", typeof(int)), ("OrderQty", typeof(int)), ("Qty", typeof(int)), ("EachQty", typeof(int)), ("InvoicedQty", typeof(int)),
                ("BackorderQty", typeof(int)), ("Cost", typeof(decimal)), ("ExtendedCost", typeof(decimal)) })
                products.Columns.Add(name, type);
            // A saved transfer's lines, else (a new one made from an order) the order's, to deliver what it ordered.
            var fromOrder = saved == null && orderId > 0;
            var lines = Rows("InvTransferDetail").Where(l => Value<int>(l, "InvTransferId") == (fromOrder ? orderId : id) && (saved != null || fromOrder)).ToList();
            var supplied = Rows("SupplierProduct").Where(p => Value<int>(p, "SupplierId") == supplierId && Value<int>(p, "WarehouseId") == warehouseId).ToList();
            foreach (var stocked in Rows("WarehouseProduct").Where(r => Value<int>(r, "WarehouseId") == warehouseId && Value<bool>(r, "Active", true)))
            {
                var productId = Value<int>(stocked, "ProductId");
                var line = lines.FirstOrDefault(l => Value<int>(l, "ProductId") == productId);
                var supplierProduct = supplied.FirstOrDefault(p => Value<int>(p, "ProductId") == productId);
                if (line == null && (supplierProductsOnly && supplierId > 0 && supplierProduct == null || orderProductsOnly && orderId > 0)) continue;
                var product = Rows("Product").FirstOrDefault(p => Value<int>(p, "Id") == productId);
                var (categoryId, _) = ListCategoryAndPackages(categories, packages, stocked);
                var packageId = line != null ? Value<int?>(line, "ProductPackageId") : null;
                var group = Rows("ProductGroup").FirstOrDefault(g => product != null && Value<int>(g, "Id") == Value<int>(product, "ProductGroupId"));
                int? orderQty = line != null ? Value<int?>(line, "OrderQty") : null, qty = line != null && !fromOrder ? Value<int?>(line, "Qty") : fromOrder ? orderQty : null;
                var cost = line != null && Value<decimal?>(line, "Cost") is decimal saidCost ? saidCost : supplierProduct != null ? Value<decimal>(supplierProduct, "UnitPrice") : group != null ? Value<decimal>(group, "Cost") : 0m;
                products.Rows.Add(productId, line != null && !fromOrder ? (object)Value<int>(line, "InvTransferDetailId") : DBNull.Value, categoryId, group != null ? Value<string>(group, "Number") : "",
                    product != null ? Value<string>(product, "Number") : Convert.ToString(productId), supplierProduct != null ? Value<string>(supplierProduct, "SupplierProductCode") : null, Value<string>(stocked, "Product"),
                    DBNull.Value, DBNull.Value, false, (object)packageId ?? DBNull.Value,
                    packageId != null ? packages.Rows.Find(packageId)?["PackageId"] ?? DBNull.Value : DBNull.Value, packageId != null ? packages.Rows.Find(packageId)?["Units"] ?? 1 : 1,
                    (object)orderQty ?? DBNull.Value, (object)qty ?? DBNull.Value, DBNull.Value, line != null ? (object)Value<int?>(line, "InvoicedQty") ?? DBNull.Value : DBNull.Value,
                    line != null ? (object)Value<int?>(line, "BackorderQty") ?? DBNull.Value : DBNull.Value, cost,
                    line != null && !fromOrder ? (object)Value<decimal?>(line, "ExtendedCost") ?? DBNull.Value : (object)(cost * (qty ?? orderQty ?? 0)));
            }

            Func<string, IEnumerable<(int, string)>, DataTable> list = (name, rows) =>
            {
                var table = set.Tables.Add(name);
                table.Columns.Add("Id", typeof(int));
                table.Columns.Add("Description");
                foreach (var (key, description) in rows) table.Rows.Add(key, description);
                return table;
            };
            list("Destinations", (purchase ? Rows("Supplier").Where(s => Value<int>(s, "WarehouseId") == warehouseId) : Rows("Account").Where(a => Value<int>(a, "WarehouseId") == warehouseId))
                .Where(r => Value<bool>(r, "Active", true)).Select(r => (Value<int>(r, "Id"), Value<string>(r, "Description"))));
            list("TransferType", Rows("TransferType").Select(r => (Value<int>(r, "Id"), Value<string>(r, "Description"))));
            list("WarehouseSection", Rows("WarehouseSection").Where(s => Value<int>(s, "WarehouseId") == warehouseId && Value<bool>(s, "Active", true)).Select(r => (Value<int>(r, "Id"), Value<string>(r, "Description"))));
            list("InvTransferCategory", Rows("InvTransferCategory").Where(c => Value<bool>(c, purchase ? "IsPurchaseCategory" : "IsSalesCategory")).Select(r => (Value<int>(r, "Id"), Value<string>(r, "Description"))));
            return set;
        }

        /// <summary>
        /// The route's machines (the MachineCashMeterEntry rows without a MeterReadDate), each as its reading of the date (its row of
        /// that MeterReadDate) when one was saved.
        /// </summary>
        static DataSet GetMachineCashMeterEntry(object[] args)
        {
            var readings = Table("MachineCashMeterEntry");
            var date = ((DateTime)args[2]).Date;
            var answer = readings.Clone();
            foreach (var machine in readings.Rows.Cast<DataRow>().Where(r => r.IsNull("MeterReadDate") && Equals(r["RouteId"], args[1])))
                answer.ImportRow(readings.Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["AssetId"], machine["AssetId"]) && Equals(r["MeterReadDate"], date)) ?? machine);
            answer.Columns.Remove("MeterReadDate");
            var set = new DataSet("NewDataSet");
            set.Tables.Add(answer);
            return set;
        }

        /// <summary>A machine's reading of the date: its row of that MeterReadDate, the first time a copy of the machine's row. Answers the route's readings.</summary>
        static DataSet SaveMachineCashMeterEntry(object[] args)
        {
            var readings = Table("MachineCashMeterEntry");
            var date = ((DateTime)args[2]).Date;
            var machine = readings.Rows.Cast<DataRow>().First(r => r.IsNull("MeterReadDate") && Equals(r["AssetId"], args[1]));
            var reading = readings.Rows.Cast<DataRow>().FirstOrDefault(r => Equals(r["AssetId"], args[1]) && Equals(r["MeterReadDate"], date)) ?? readings.Rows.Add(machine.ItemArray);
            reading["MeterReadDate"] = date;
            foreach (var (column, i) in new[] { ("CashMeter", 3), ("Sales", 4), ("Reset", 5), ("LastMeterReadDate", 6), ("NextMeterReadDate", 7) })
                reading[column] = args[i] ?? DBNull.Value;
            return GetMachineCashMeterEntry(new[] { args[0], machine["RouteId"], date });
        }
    }
}
