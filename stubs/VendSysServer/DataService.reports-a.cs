// Stand-in for the VendSys back-end server: the report operations of the report screens of group A whose answer
// the generic one can't give: a report model built from several tables (a machine's lines, its days), or a request's
// criteria and dates applied to a report's lines, or totalled by the groupings asked for.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.WebServiceProxy.ServiceRef;

namespace VendSysServer
{
    public static partial class DataService
    {
        /// <summary>The operation's arguments by their parameter names (a request's by its properties' names), the credential left out.</summary>
        static List<KeyValuePair<string, object>> Criteria(string operation, object[] args)
        {
            var parameters = typeof(IVendSysService).GetMethod(operation).GetParameters();
            return parameters.Select((p, i) => new { p, v = args[i] }).Where(a => a.p.ParameterType != typeof(Cytatra.VendSys.Model.SecurityInfo))
                .SelectMany(a => a.p.ParameterType.Name.EndsWith("Request") && a.v != null
                    ? a.v.GetType().GetProperties().Select(p => new KeyValuePair<string, object>(char.ToLowerInvariant(p.Name[0]) + p.Name.Substring(1), p.GetValue(a.v)))
                    : new[] { new KeyValuePair<string, object>(a.p.Name, a.v) }).ToList();
        }

        /// <summary>
        /// The table's rows that the criteria select as the generic answer filters them (an id of 0 or less meaning all), and whose
        /// date column lies within the criteria's from/to dates, as models of type T.
        /// </summary>
        static List<T> ReportRows<T>(string tableName, List<KeyValuePair<string, object>> criteria, string dateColumn)
        {
            var table = Table(tableName);
            var from = criteria.Where(c => string.Equals(c.Key, "fromDate", StringComparison.OrdinalIgnoreCase) || c.Key == "from").Select(c => c.Value as DateTime?).FirstOrDefault();
            var to = criteria.Where(c => string.Equals(c.Key, "toDate", StringComparison.OrdinalIgnoreCase) || c.Key == "to").Select(c => c.Value as DateTime?).FirstOrDefault();
            return table.Rows.Cast<DataRow>().Where(r => criteria.All(c => Matches(r, c.Key, c.Value, table)) &&
                (dateColumn == null || r.IsNull(dateColumn) || (from == null || (DateTime)r[dateColumn] >= from.Value.Date) && (to == null || (DateTime)r[dateColumn] < to.Value.Date.AddDays(1))))
                .Select(r => (T)ToModel(typeof(T), r)).ToList();
        }

        /// <summary>The cash transactions (ConsolidatedCashReportLineItem) of the request's region, warehouse and route within its dates.</summary>
        static ConsolidatedCashReport GetConsolidatedCashReport(object[] args)
        {
            return new ConsolidatedCashReport { LineItems = ReportRows<ConsolidatedCashReportLineItem>("ConsolidatedCashReportLineItem", Criteria("GetConsolidatedCashReport", args), "TransactionDate") };
        }

        /// <summary>The routes of the warehouse (ConsolidatedRouteReport) serviced within the dates (the call names them FromDate, ToDate).</summary>
        static List<ConsolidatedRouteReportLineItem> GetConsolidatedRouteReport(object[] args) =>
            ReportRows<ConsolidatedRouteReportLineItem>("ConsolidatedRouteReport", Criteria("GetConsolidatedRouteReport", args), "ServiceDate");

        /// <summary>The purchases (PurchasingHistoryGlReport's lines) of the dates, region, warehouse and supplier, of the paid option
        /// asked: 0 all, 1 those paid (their PaidDate), 2 those not paid by the as-at date (none given: not paid).</summary>
        static PurchasingHistoryGlReport GetPurchasingHistoryGlReport(object[] args)
        {
            var criteria = Criteria("GetPurchasingHistoryGlReport", args);
            var paid = (int)args[6];
            var asAt = paid == 2 && args[7] is DateTime date ? date.Date.AddDays(1) : DateTime.MaxValue;
            return (PurchasingHistoryGlReport)Answer(typeof(PurchasingHistoryGlReport), null, new DataRow[0], "PurchasingHistoryGlReport", (r, t) => criteria.All(c => Matches(r, c.Key, c.Value, t)) &&
                (paid == 0 || (!r.IsNull("PaidDate") && (DateTime)r["PaidDate"] < asAt) == (paid == 1)), new string[0]);
        }

        /// <summary>Each line of the warehouse's (section's, route's) inventory (InventoryValueReport) as last valued (its Date) by the
        /// end of the period sent (the day before its ToDate), or by the end date sent for period 0.</summary>
        static List<Cytatra.VendSys.Model.Inventory.InventoryValueReportModel> GetInventoryValueReport(object[] args)
        {
            var end = Rows("Period").Where(p => Equals(p["Id"], args[3])).Select(p => (DateTime?)((DateTime)p["ToDate"]).AddDays(-1)).FirstOrDefault() ?? (DateTime)args[4];
            var criteria = Criteria("GetInventoryValueReport", args).Where(c => c.Key != "toDate").ToList();
            return Rows("InventoryValueReport").Where(r => criteria.All(c => Matches(r, c.Key, c.Value, r.Table)) && (DateTime)r["Date"] < end.Date.AddDays(1)).GroupBy(r => r["Id"])
                .Select(g => (Cytatra.VendSys.Model.Inventory.InventoryValueReportModel)ToModel(typeof(Cytatra.VendSys.Model.Inventory.InventoryValueReportModel), g.OrderBy(r => r["Date"]).Last())).ToList();
        }

        /// <summary>The warehouse's (and route's) restocks (CashSummaryReport_1) whose date of the option asked (0 collected, 1 counted,
        /// 2 deposited) lies within the dates, under their routes (CashSummaryReport) with the restocks' totals.</summary>
        static DataSet GetCashSummaryReport(object[] args)
        {
            var criteria = Criteria("GetCashSummaryReport", args).Where(c => !(c.Value is DateTime)).ToList();
            var dated = new[] { "DateCollected", "DateCounted", "DateDeposited" }[(byte)args[7]];
            Func<DataRow, DataTable, bool> matches = (r, t) => criteria.All(c => Matches(r, c.Key, c.Value, t)) &&
                (!t.Columns.Contains(dated) || !r.IsNull(dated) && (DateTime)r[dated] >= ((DateTime)args[2]).Date && (DateTime)r[dated] < ((DateTime)args[3]).Date.AddDays(1));
            var restocks = Rows("CashSummaryReport_1").Where(r => matches(r, r.Table)).ToList();
            var routes = Table("CashSummaryReport").Clone();
            foreach (var route in Rows("CashSummaryReport").Where(r => matches(r, r.Table) && restocks.Any(s => Equals(s["RouteId"], r["RouteId"]))))
            {
                var row = routes.Rows.Add(route.ItemArray);
                foreach (var column in new[] { "TotalCash", "CardSales", "TestVends" }) row[column] = restocks.Where(s => Equals(s["RouteId"], route["RouteId"])).Sum(s => Value<decimal>(s, column));
            }
            return (DataSet)Answer(typeof(DataSet), Table("CashSummaryReport"), routes.Rows.Cast<DataRow>().ToArray(), "CashSummaryReport", matches, new string[0]);
        }

        /// <summary>The machines' usage (AssetIngredientUsageVarianceReport) within the dates, each with its products' lines
        /// (AssetIngredientUsageVarianceReportDetail, by the machine's AssetId and the usage's date).</summary>
        static List<AssetIngredientUsageVarianceReportModel> GetAssetIngredientUsageVarianceReport(object[] args)
        {
            var criteria = Criteria("GetAssetIngredientUsageVarianceReport", args);
            var machines = ReportRows<AssetIngredientUsageVarianceReportModel>("AssetIngredientUsageVarianceReport", criteria, "UsageDate");
            var details = criteria.Where(c => c.Key != "assetId").ToList();
            foreach (var machine in machines)
                machine.Details = ReportRows<AssetIngredientVarianceReportDetailModel>("AssetIngredientUsageVarianceReportDetail",
                    details.Concat(new[] { new KeyValuePair<string, object>("assetId", machine.AssetId) }).ToList(), "UsageDate");
            return machines;
        }

        /// <summary>The food orders' margins (FoodOrderMarginReport) of the warehouse and account delivered within the dates, of the
        /// customers asked for by their OrderTypeId (1 external, 2 internal; 3 both).</summary>
        static List<FoodOrderMarginReportModel> GetFoodOrderMarginReport(object[] args) => ReportRows<FoodOrderMarginReportModel>("FoodOrderMarginReport",
            Criteria("GetFoodOrderMarginReport", args).Where(c => c.Key != "orderTypeId" || (int)c.Value != 3).ToList(), "DeliveryDate");

        /// <summary>The machines of the region, warehouse and route (MachineActivityReport), each with its days' values within the
        /// dates (MachineActivityReportDate, by the machine's AssetId and the report type asked for) and their average.</summary>
        static List<MachineActivityReportModel> GetMachineActivityReport(object[] args)
        {
            var criteria = Criteria("GetMachineActivityReport", args);
            var machines = ReportRows<MachineActivityReportModel>("MachineActivityReport", criteria.Where(c => c.Key != "fromDate" && c.Key != "toDate").ToList(), null);
            foreach (var machine in machines)
            {
                machine.DateDetails = ReportRows<MachineActivityReportModel.DateDetail>("MachineActivityReportDate",
                    criteria.Where(c => c.Key == "type" || c.Key == "fromDate" || c.Key == "toDate").Concat(new[] { new KeyValuePair<string, object>("assetId", machine.AssetId) }).ToList(), "Date");
                machine.Average = machine.DateDetails.Select(d => d.Value).DefaultIfEmpty().Average();
            }
            return machines;
        }

        /// <summary>A custom report (CustomReport's StoredProcedureName) runs as the rows of the table of that name that its
        /// parameters (@RegionId...) select, an id of 0 or less meaning all.</summary>
        static DataSet ExecuteCustomReport(object[] args)
        {
            var table = Table((string)args[1]);
            var criteria = ((Dictionary<string, object>)args[2] ?? new Dictionary<string, object>()).Select(p => new KeyValuePair<string, object>(
                char.ToLowerInvariant(p.Key.TrimStart('@')[0]) + p.Key.TrimStart('@').Substring(1), p.Value)).ToList();
            var answer = table.Clone();
            foreach (var row in table.Rows.Cast<DataRow>().Where(r => criteria.All(c => Matches(r, c.Key, c.Value, table)))) answer.ImportRow(row);
            var set = new DataSet("NewDataSet");
            set.Tables.Add(answer);
            return set;
        }

        /// <summary>The sales (CustomSalesReportSale) that the request's criteria and dates select, totalled by its groupings: each
        /// grouping level (CustomSalesReportGroup, 0 none) names the sale's column whose value its GroupN column shows; the account
        /// number, machine type, location and sales GL account shown where the level's rows share one.</summary>
        static DataSet GetCustomSalesReport(object[] args)
        {
            var request = (GetCustomSalesReportRequest)args[1];
            var sales = Table("CustomSalesReportSale");
            var groups = Table("CustomSalesReportGroup").Rows.Cast<DataRow>();
            var levels = new[] { request.GroupBy1, request.GroupBy2, request.GroupBy3, request.GroupBy4, request.GroupBy5, request.GroupBy6 }
                .Select(id => groups.Where(g => (int)g["Id"] == id).Select(g => g["SalesColumn"] as string).FirstOrDefault(c => !string.IsNullOrEmpty(c))).ToArray();
            var answer = new DataTable("CustomSalesReport");
            for (var i = 1; i <= levels.Length; i++) answer.Columns.Add("Group" + i);
            var shared = new[] { "Account #", "Type", "Location", "SalesGLAccountNumber" };
            foreach (var column in shared) answer.Columns.Add(column);
            var totals = new[] { "Qty", "Sales", "Waste", "Meter" };
            foreach (var column in totals) answer.Columns.Add(column, typeof(decimal));
            var criteria = Criteria("GetCustomSalesReport", args);
            var selected = sales.Rows.Cast<DataRow>().Where(r => criteria.All(c => Matches(r, c.Key, c.Value, sales)));
            foreach (var line in selected.GroupBy(r => string.Join("\n", levels.Select(l => l == null ? "" : Convert.ToString(r[l])))).OrderBy(g => g.Key))
            {
                var row = answer.NewRow();
                for (var i = 0; i < levels.Length; i++) if (levels[i] != null) row[i] = line.First()[levels[i]];
                foreach (var column in shared)
                {
                    var values = line.Select(r => Convert.ToString(r[column == "Account #" ? "AccountNumber" : column])).Distinct().ToList();
                    if (values.Count == 1) row[column] = values[0];
                }
                foreach (var column in totals) row[column] = line.Sum(r => r.IsNull(column) ? 0 : (decimal)r[column]);
                answer.Rows.Add(row);
            }
            var set = new DataSet("NewDataSet");
            set.Tables.Add(answer);
            return set;
        }

        /// <summary>A line an account of the region and warehouse's sales (CustomSalesReportSale), with its sales in each of three
        /// periods: the date ranges given for period type 4, else the three periods of the type ending on the date (period 1 the
        /// last); each period's label its first and last day.</summary>
        static AccountSalesTrendModel GetAccountSalesTrendReport(object[] args)
        {
            // The screen's period type is the model's PeriodType (1 Monthly, 2 Weekly): Period() takes a month as 2 and a week as 1.
            var type = (int)args[4] == (int)PeriodType.Monthly ? 2 : (int)args[4] == (int)PeriodType.Weekly ? 1 : (int)args[4];
            var periods = Enumerable.Range(0, 3).Select(n => type == 4 ? (((DateTime)args[5 + 2 * n]).Date, ((DateTime)args[6 + 2 * n]).Date) : Period(type, (DateTime)args[3], n)).ToList();
            var labels = periods.Select(p => p.Item1.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + " - " + p.Item2.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)).ToList();
            return new AccountSalesTrendModel
            {
                Period1 = labels[0], Period2 = labels[1], Period3 = labels[2],
                LineItems = Sales(("RegionId", (int)args[1]), ("WarehouseId", (int)args[2])).GroupBy(r => (Warehouse: Value<string>(r, "Warehouse"), Number: Value<string>(r, "AccountNumber"), Name: Value<string>(r, "Account")))
                    .OrderBy(g => g.Key.Number).Select(g => new AccountSalesTrendModel.AccountSalesTrendLineItemModel { Warehouse = g.Key.Warehouse, AccountNumber = g.Key.Number, AccountName = g.Key.Name,
                        Period1 = SalesIn(g, periods[0]), Period2 = SalesIn(g, periods[1]), Period3 = SalesIn(g, periods[2]) }).ToList()
            };
        }
    }
}
