// Stand-in for the VendSys back-end server: the operations of the report screens of group B (reports-b) that the
// generic answer of DataService.cs can't give.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Reports;

namespace VendSysServer
{
    public static partial class DataService
    {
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

        /// <summary>The period of the type (0 a day, 1 a week, 2 a month, 3 a quarter, as the warehouse variance screen names
        /// 1 and 2) that ends on the date, the given number of periods back.</summary>
        static (DateTime From, DateTime To) Period(int type, DateTime end, int back)
        {
            end = end.Date;
            var from = type == 0 ? end : type == 1 ? end.AddDays(-6) : end.AddMonths(type == 2 ? -1 : -3).AddDays(1);
            return back == 0 ? (from, end) : Period(type, from.AddDays(-1), back - 1);
        }

        /// <summary>The sales (CustomSalesReportSale rows) of the ids given by column (an id of 0 or less meaning all).</summary>
        static List<DataRow> Sales(params (string Column, int Id)[] ids) =>
            Rows("CustomSalesReportSale").Where(r => ids.All(i => i.Id <= 0 || Value<int>(r, i.Column) == i.Id)).ToList();

        /// <summary>The total of the sales dated within the period.</summary>
        static decimal SalesIn(IEnumerable<DataRow> sales, (DateTime From, DateTime To) period) =>
            sales.Where(r => Value<DateTime>(r, "SalesDate").Date >= period.From && Value<DateTime>(r, "SalesDate").Date <= period.To).Sum(r => Value<decimal>(r, "Sales"));

        /// <summary>
        /// A line a route of the region, warehouse and route's sales: its sales in the week to the date and the week before,
        /// from the year start to the date, and in the same days a year earlier, with the change between the two years.
        /// </summary>
        static RouteSalesTrendAnalysisModel GetRouteSalesTrendAnalysisReport(object[] args)
        {
            DateTime toDate = ((DateTime)args[4]).Date, yearStart = ((DateTime)args[5]).Date;
            return new RouteSalesTrendAnalysisModel
            {
                LineItems = Sales(("RegionId", (int)args[1]), ("WarehouseId", (int)args[2]), ("RouteId", (int)args[3])).GroupBy(r => Value<string>(r, "Route")).OrderBy(g => g.Key).Select(g =>
                {
                    var line = new RouteSalesTrendAnalysisLineItem { Route = g.Key, WeekSales = SalesIn(g, Period(1, toDate, 0)), PriorWeekSales = SalesIn(g, Period(1, toDate, 1)),
                        YearToDateSales = SalesIn(g, (yearStart, toDate)), PriorYearToDateSales = SalesIn(g, (yearStart.AddYears(-1), toDate.AddYears(-1))) };
                    line.ChangePercent = line.PriorYearToDateSales == 0 ? 0 : Math.Round((line.YearToDateSales - line.PriorYearToDateSales) / line.PriorYearToDateSales * 100, 2);
                    return line;
                }).ToList()
            };
        }

        /// <summary>
        /// The sales of the region, warehouse, account and route in the ten periods of the type that end on the date (period 1 the
        /// last), totalled by the parent and child groupings (TenPeriodRouteSalesGroup names the sale's column of each), with
        /// each period's first and last day.
        /// </summary>
        static TenPeriodRouteSalesModel Get10PeriodRouteSalesReport(object[] args)
        {
            var periods = Enumerable.Range(0, 10).Select(n => Period((int)args[8], (DateTime)args[6], n)).ToList();
            var groups = new[] { (int)args[9], (int)args[10] }.Select(id => Rows("TenPeriodRouteSalesGroup").Where(g => Value<int>(g, "Id") == id).Select(g => Value<string>(g, "SalesColumn")).First()).ToList();
            var model = new TenPeriodRouteSalesModel();
            for (var n = 0; n < 10; n++)
            {
                typeof(TenPeriodRouteSalesModel).GetProperty("Period" + (n + 1) + "Start").SetValue(model, periods[n].From.ToString("MM/dd", CultureInfo.InvariantCulture));
                typeof(TenPeriodRouteSalesModel).GetProperty("Period" + (n + 1) + "End").SetValue(model, periods[n].To.ToString("MM/dd", CultureInfo.InvariantCulture));
            }
            model.LineItems = Sales(("RegionId", (int)args[1]), ("WarehouseId", (int)args[2]), ("AccountId", (int)args[3]), ("RouteId", (int)args[4]))
                .GroupBy(r => (Parent: Value<string>(r, groups[0]), Child: Value<string>(r, groups[1]))).OrderBy(g => g.Key.Parent).ThenBy(g => g.Key.Child).Select(g =>
                {
                    var line = new TenPeriodRouteSalesModel.TenPeriodRouteSalesLineItemModel { Parent = g.Key.Parent, Child = g.Key.Child };
                    for (var n = 0; n < 10; n++) typeof(TenPeriodRouteSalesModel.TenPeriodRouteSalesLineItemModel).GetProperty("Period" + (n + 1)).SetValue(line, SalesIn(g, periods[n]));
                    return line;
                }).ToList();
            return model;
        }

        /// <summary>
        /// The warehouse's stock value in the week or month to the date, from its dated movements (WarehouseVarianceMovement):
        /// the value received less issued before the period opens it, the period's receipts and issues give the expected value,
        /// the period's last count is the counted value, and the variance is counted less expected.
        /// </summary>
        static WarehouseVarianceModel GetWarehouseVarianceReport(object[] args)
        {
            var period = Period((int)args[3], (DateTime)args[2], 0);
            var moves = Rows("WarehouseVarianceMovement").Where(r => Value<int>(r, "WarehouseId") == (int)args[1]).OrderBy(r => Value<DateTime>(r, "Date")).ToList();
            var within = moves.Where(r => Value<DateTime>(r, "Date").Date >= period.From && Value<DateTime>(r, "Date").Date <= period.To).ToList();
            var model = new WarehouseVarianceModel
            {
                Warehouse = Rows("Warehouse").Where(r => Value<int>(r, "Id") == (int)args[1]).Select(r => Value<string>(r, "Description")).FirstOrDefault(),
                OpeningValue = moves.Where(r => Value<DateTime>(r, "Date").Date < period.From).Sum(r => Value<decimal>(r, "Received") - Value<decimal>(r, "Issued")),
                Received = within.Sum(r => Value<decimal>(r, "Received")),
                Issued = within.Sum(r => Value<decimal>(r, "Issued")),
                CountedValue = within.Where(r => !r.IsNull("CountedValue")).Select(r => Value<decimal>(r, "CountedValue")).LastOrDefault(),
            };
            model.ExpectedValue = model.OpeningValue + model.Received - model.Issued;
            model.Variance = model.CountedValue - model.ExpectedValue;
            return model;
        }

        /// <summary>The price trend's lines and headers that the criteria select as the generic answer does, of the period asked alone:
        /// period 0 is the open period (its own lines and headers), not every period.</summary>
        static PurchasingPriceTrendReport GetPurchasingPriceTrendReport(object[] args)
        {
            var criteria = Criteria("GetPurchasingPriceTrendReport", args);
            return (PurchasingPriceTrendReport)Answer(typeof(PurchasingPriceTrendReport), null, new DataRow[0], "PurchasingPriceTrendReport",
                (r, t) => criteria.All(c => Matches(r, c.Key, c.Value, t)) && Value<int>(r, "PeriodId") == (int)args[4], new string[0]);
        }

        /// <summary>The invoices (SalesInvoiceHistoryReport) that the criteria select as the generic answer does, dated within the
        /// dates asked: their TransferDate is the text (MM/dd/yyyy) that the screen's model reads as a string.</summary>
        static DataSet GetSalesInvoiceHistoryReport(object[] args)
        {
            var table = Table("SalesInvoiceHistoryReport");
            var criteria = Criteria("GetSalesInvoiceHistoryReport", args);
            Func<DataRow, DataTable, bool> matches = (r, t) => criteria.All(c => Matches(r, c.Key, c.Value, t));
            var rows = table.Rows.Cast<DataRow>().Where(r => matches(r, table) && DateTime.ParseExact(Value<string>(r, "TransferDate"), "MM/dd/yyyy", CultureInfo.InvariantCulture) is DateTime date
                && date >= ((DateTime)args[4]).Date && date <= ((DateTime)args[5]).Date).ToArray();
            return (DataSet)Answer(typeof(DataSet), table, rows, "SalesInvoiceHistoryReport", matches, new string[0]);
        }

        /// <summary>The transactions (Transaction) and their lines (Details) that the criteria select as the generic answer does, and
        /// a third table, the screen's Export: a row a line of the listed transactions, with its transaction's columns (the line's own
        /// Total and ProductId).</summary>
        static DataSet GetTransactionListingReport(object[] args)
        {
            var set = (DataSet)AnswerFrom("GetTransactionListingReport", "TransactionListingReport", args);
            DataTable transactions = set.Tables["Transaction"], details = set.Tables["Details"], lines = transactions.Clone();
            lines.TableName = "Lines";
            foreach (DataColumn column in details.Columns) if (!lines.Columns.Contains(column.ColumnName)) lines.Columns.Add(column.ColumnName, column.DataType);
            set.Tables.Add(lines);
            foreach (var detail in details.Rows.Cast<DataRow>())
                foreach (var transaction in transactions.Rows.Cast<DataRow>().Where(t => Equals(t["InvTransferId"], detail["InvTransferId"])))
                {
                    var line = lines.Rows.Add(transaction.ItemArray);
                    foreach (DataColumn column in details.Columns) line[column.ColumnName] = detail[column];
                }
            return set;
        }

        /// <summary>The day's routes with their restocks and OCS deliveries as the generic answer gives them (those its Include boxes ask for), the DEX validations of
        /// those restocks, and under each route the stored service calls (ServiceCall) of its machines dated that day, named by their
        /// account, machine and the status, complaint, cause, correction and user their ids name now.</summary>
        static DataSet GetDailyOperationsReport(object[] args)
        {
            var answer = (DataSet)AnswerFrom("GetDailyOperationsReport", "DailyOperationsReport", args);
            // The boxes: OCS deliveries with Include OCS, micro markets' restocks with Include Markets, other machines' with Include Vending.
            if (!(bool)args[7]) answer.Tables["OcsDetail"].Clear();
            answer.Tables["Restock"].Select().Where(r => !(bool)args[Rows("Asset").Any(a => Equals(a["Id"], r["AssetId"]) && Equals(a["PlanogramType"], (int)PlanogramType.MicroMarket)) ? 6 : 5])
                .ToList().ForEach(answer.Tables["Restock"].Rows.Remove);
            var restocks = answer.Tables["Restock"].Rows.Cast<DataRow>().Select(r => r["RestockId"]).ToList();
            answer.Tables["DexValidation"].Select().Where(r => !restocks.Contains(r["RestockId"])).ToList().ForEach(answer.Tables["DexValidation"].Rows.Remove);
            foreach (var call in Rows("ServiceCall").Where(c => Value<DateTime>(c, "IncidentDate").Date == ((DateTime)args[2]).Date))
            {
                var asset = Rows("Asset").FirstOrDefault(a => Equals(a["Id"], call["AssetId"]));
                var account = Rows("Account").FirstOrDefault(a => Equals(a["Id"], call["AccountId"]));
                foreach (var route in answer.Tables[0].Select().Where(r => asset != null && Equals(asset["RouteId"], r["RouteId"])))
                    answer.Tables["ServiceCall"].Rows.Add(route["RouteId"], call["Id"], call["IncidentDate"], Description("ServiceCallStatus", call["ServiceCallStatusId"]),
                        account?["AccountNumber"], account?["AccountName"], asset["Asset #"], Description("ServiceCallComplaint", call["ServiceCallComplaintId"]),
                        Description("ServiceCallCause", call["ServiceCallCauseId"]), Description("ServiceCallCorrection", call["ServiceCallCorrectionId"]),
                        Description("User", call["UserId_AssignedTo"], "FullName"), call["CallReason"], asset["Location"], asset["Placement"]);
            }
            return answer;
        }
    }
}
