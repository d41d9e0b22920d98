// Stand-in for the VendSys back-end server: the operations of the cash, period, commissary, food and
// count screens (issue 26) whose answers the generic read/write by name cannot give.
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
        /// The period a close would make of the type: from the day after the latest period of the type (PrevPeriodId) to the
        /// same length on, without a description yet.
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
            var from = last == null ? DateTime.Today.AddDays(1 - DateTime.Today.Day) : ((DateTime)last["ToDate"]).AddDays(1);
            answer.Rows.Add(last == null ? 0 : last["Id"], from, from.AddDays(((DateTime)(last?["ToDate"] ?? from.AddMonths(1).AddDays(-1)) - (DateTime)(last?["FromDate"] ?? from)).TotalDays), "", periodType);
            var set = new DataSet("NewDataSet");
            set.Tables.Add(answer);
            return set;
        }

        static DataRow LastPeriod(int periodType)
        {
            return Table("Period").Rows.Cast<DataRow>().Where(r => Equals(r["PeriodType"], periodType)).OrderBy(r => (DateTime)r["ToDate"]).LastOrDefault();
        }

        /// <summary>
        /// Closes the period from fromDate to toDate in steps: the first call (no step yet) checks that it follows the latest
        /// period of its type and adds it (to Period, which the period lists read, and FinancialPeriod under the same id); step 1
        /// marks it closed by the user. A later call finds its period by its type and dates.
        /// </summary>
        static CloseFinancialPeriodResultModel CloseFinancialPeriod(object[] args)
        {
            var client = (SecurityInfo)args[0];
            var toDate = (DateTime)args[1];
            var description = (string)args[2];
            var fromDate = (DateTime)args[3];
            var periodType = (int)args[4];
            var nextStep = (int?)args[5] ?? 0;
            const int totalSteps = 1;
            var periods = Table("Period");
            if (nextStep == 0)
            {
                var last = LastPeriod(periodType);
                if (last != null && fromDate.Date != ((DateTime)last["ToDate"]).AddDays(1))
                    throw new System.ServiceModel.FaultException(string.Format("The period must begin on {0:d}, the day after the last closed period.", ((DateTime)last["ToDate"]).AddDays(1)));
                if (toDate.Date <= fromDate.Date) throw new System.ServiceModel.FaultException("The period must end after it begins.");
                var values = new Dictionary<string, object> { { "Description", description }, { "FromDate", fromDate.Date }, { "ToDate", toDate.Date }, { "PeriodType", periodType } };
                var id = (int)Store(periods, values, null);
                values["Id"] = id;
                Store(Table("FinancialPeriod"), values, null);
                return new CloseFinancialPeriodResultModel { PeriodId = id, TotalSteps = totalSteps, NextStep = 1, Description = "Period " + description + " added" };
            }
            var period = periods.Rows.Cast<DataRow>().Single(r => Equals(r["PeriodType"], periodType) && Equals(r["FromDate"], fromDate.Date) && Equals(r["ToDate"], toDate.Date));
            foreach (var table in new[] { periods, Table("FinancialPeriod") })
                Store(table, new Dictionary<string, object> { { "Id", period["Id"] }, { "Closed", true }, { "ClosedBy", client.Username }, { "DateClosed", DateTime.Now } }, null);
            return new CloseFinancialPeriodResultModel { PeriodId = (int)period["Id"], TotalSteps = totalSteps, NextStep = nextStep + 1, Description = "Period " + description + " closed" };
        }

        /// <summary>Removes the period (the latest of its type) from Period and FinancialPeriod.</summary>
        static object DeleteLastPeriod(object[] args)
        {
            var period = Table("Period").Rows.Cast<DataRow>().Single(r => Equals(r["Id"], args[1]));
            if (LastPeriod((int)period["PeriodType"]) != period) throw new System.ServiceModel.FaultException("Only the last period can be deleted.");
            foreach (var table in new[] { Table("Period"), Table("FinancialPeriod") })
                table.Rows.Cast<DataRow>().Where(r => Equals(r["Id"], args[1])).ToList().ForEach(table.Rows.Remove);
            return null;
        }
    
        /// <summary>
        /// A transfer as the generic one, except that a new transfer of a kind that puts stock into the screen's warehouse
        /// (manufactured goods, a commissary return) has that warehouse as its destination, where the screen reads it back.
        /// </summary>
        static InvTransferModel GetInvTransferRequest(object[] args)
        {
            var request = (Cytatra.VendSys.Model.Requests.GetInvTransferRequest)args[1];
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
            foreach (var column in new[] { "Asset", "Model", "Account #", "Account", "Bag #", "Barcode" }) cash.Columns.Add(column);
            cash.Columns.Add("Counted", typeof(DateTime));
            foreach (var column in new[] { "Coins", "Bills", "CoinRefunds", "BillRefunds", "CardSales" }) cash.Columns.Add(column, typeof(decimal));
            cash.Columns.Add("Coupons", typeof(int));
            cash.Columns.Add("Tokens", typeof(int));
            var bags = Table("CashBag").Rows.Cast<DataRow>();
            foreach (var service in Table("Restock").Rows.Cast<DataRow>().Where(r => Equals(r["RouteId"], routeId) && !r.IsNull("DateServiced") &&
                (DateTime)r["DateServiced"] >= from && (DateTime)r["DateServiced"] < to).OrderBy(r => r["Id"]))
            {
                object Value(string column) => service.Table.Columns.Contains(column) ? service[column] : DBNull.Value;
                cash.Rows.Add(service["Id"], service["Id"], service["AssetNumber"], service["AssetModel"], service["AccountNumber"], service["AccountName"], service["BagNumber"],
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
    }
}
