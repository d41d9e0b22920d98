// Stand-in for the VendSys back-end server (continued): the account screen's service calendar and its commission history
// (issue 45), worked out from the account's machines, closed days and commission contracts.
using System;
using System.Data;
using System.Linq;
using Cytatra.VendSys.Model.Commission;

namespace VendSysServer
{
    public static partial class DataService
    {
        /// <summary>
        /// Table 0 each day from fromDate up to toDate with IsAccountOpen (closed on its closed weekdays, holidays observed and
        /// closed periods); ScheduledStop the account's machines' stops of those days: a weekly schedule's (route 1 and 2) day
        /// with an action, on the day a rescheduled stop was moved to.
        /// </summary>
        static DataSet GetAccountServiceCalendar(object[] args)
        {
            int accountId = (int)args[1];
            DateTime from = ((DateTime)args[2]).Date, to = (DateTime)args[3];
            var set = new DataSet("NewDataSet");
            var days = set.Tables.Add("CalendarDay");
            days.Columns.Add("Day", typeof(DateTime));
            days.Columns.Add("IsAccountOpen", typeof(bool));
            var stops = set.Tables.Add("ScheduledStop");
            foreach (var (name, type) in new[] { ("AssetId", typeof(int)), ("Asset", typeof(string)), ("Description", typeof(string)), ("Location", typeof(string)), ("Category", typeof(string)),
                ("Model", typeof(string)), ("Action", typeof(string)), ("RouteId", typeof(int)), ("ServiceDate", typeof(DateTime)), ("EndDate", typeof(DateTime)) })
                stops.Columns.Add(name, type);
            var account = Rows("Account_5").Concat(Rows("Account_6")).Concat(Rows("Account_9")).Where(r => Value<int>(r, "AccountId") == accountId).ToList();
            for (var day = from; day < to; day = day.AddDays(1))
                days.Rows.Add(day, !account.Any(r => r.Table.TableName == "Account_5" ? Value<bool>(r, "Closed") && Value<int>(r, "Day") == (int)day.DayOfWeek + 1
                    : r.Table.TableName == "Account_6" ? Value<bool>(r, "Closed") && Value<DateTime>(r, "ObservedDate", Value<DateTime>(r, "Date")).Date == day
                    : !Value<bool>(r, "Deleted") && Value<DateTime>(r, "FromDate").Date <= day && day <= Value<DateTime>(r, "ToDate").Date));

            var moved = Rows("RescheduleAccount").ToList();
            foreach (var asset in Rows("Asset").Where(a => Value<int>(a, "AccountId") == accountId && Value(a, "Active", true)))
                foreach (var (schedule, route) in new[] { (Value(asset, "Schedule", ""), Value<int>(asset, "RouteId")), (Value(asset, "Schedule2", ""), Value<int>(asset, "RouteId2")) }.Where(s => s.Item1.Length == 7))
                    for (var day = from.AddDays(-7); day < to.AddDays(7); day = day.AddDays(1))
                    {
                        var action = schedule[(int)day.DayOfWeek];
                        if (action == '.') continue;
                        var move = moved.LastOrDefault(m => Value<int>(m, "AccountId") == accountId && Value<int>(m, "RouteId") == route && Value<DateTime>(m, "ScheduleDate").Date == day
                            && (Value<int?>(m, "LocationId") ?? 0) == Value<int>(asset, "LocationId"));
                        var date = move != null ? Value<DateTime>(move, "NewDate").Date : day;
                        if (date < from || date >= to) continue;
                        stops.Rows.Add(asset["Id"], asset["AssetNumber"], Value<string>(asset, "AssetNumber") + " " + Value<string>(asset, "Location"), asset["Location"], asset["Category"], asset["Model"],
                            action == 'S' ? "Service" : action == 'C' ? "Collect" : action == 'D' ? "Delivery" : action.ToString(), route, date, date.AddHours(1));
                    }
            return set;
        }

        /// <summary>
        /// The account's commission contracts (Commission, newest first) with their names looked up, their product groups'
        /// rates (CommissionRate), their active location, model category and machine terms (LocationCommission) with those
        /// terms' rates (LocationCommissionRate), and the account's machines where they stand.
        /// </summary>
        static CommissionRateHistoryModel GetCommissionRateHistory(object[] args)
        {
            int accountId = (int)args[1];
            Func<string, object, string> name = (table, id) => Rows(table).Where(r => id != null && Equals(Convert.ToString(r["Id"]), Convert.ToString(id))).Select(r => Value<string>(r, "Description")).FirstOrDefault();
            Func<DataRow, string> group = r => name("ProductGroup", Value<int?>(r, "ProductGroupId")) ?? Value<string>(r, "Description");
            var model = new CommissionRateHistoryModel();
            foreach (var row in Rows("Commission").Where(r => Value<int>(r, "AccountId") == accountId).OrderByDescending(r => Value<DateTime>(r, "FromDate")))
            {
                var contract = (CommissionContractHistory)ToModel(typeof(CommissionContractHistory), row);
                contract.SalesType = name("CommissionSalesType", Value<int?>(row, "SalesTypeId"));
                contract.ReportType = name("CommissionReportType", Value<int?>(row, "ReportTypeId"));
                contract.Rounding = name("CommissionRoundingOption", Value<int?>(row, "RoundingOptionId"));
                contract.ExemptModelCategory = name("ModelCategory", Value<int?>(row, "ExemptModelCategoryId"));
                contract.SurchargeAccount = name("Account", Value<int?>(row, "Surcharge_AccountId"));
                contract.CommissionGroup = name("CommissionGroup", Value<int?>(row, "CommissionGroupId"));
                model.ContractHistories.Add(contract);
            }
            var ids = model.ContractHistories.Select(c => c.Id).ToList();
            foreach (var row in Rows("CommissionRate").Where(r => ids.Contains(Value<int>(r, "CommissionId"))))
            {
                var rate = (CommissionRateHistory)ToModel(typeof(CommissionRateHistory), row);
                rate.ProductGroup = group(row);
                model.RateHistories.Add(rate);
            }
            foreach (var row in Rows("LocationCommission").Where(r => ids.Contains(Value<int>(r, "CommissionId")) && Value(r, "Active", true)))
            {
                var terms = (CommissionLocation)ToModel(typeof(CommissionLocation), row);
                terms.Location = name("Location", Value<int?>(row, "LocationId"));
                terms.ModelCategory = name("ModelCategory", Value<int?>(row, "ModelCategoryId"));
                terms.AssetNumber = Rows("Asset").Where(a => Equals(a["Id"], Value<int?>(row, "AssetId"))).Select(a => Value<string>(a, "AssetNumber")).FirstOrDefault();
                terms.SalesType = name("CommissionSalesType", Value<int?>(row, "SalesTypeId"));
                model.Locations.Add(terms);
            }
            foreach (var row in Rows("LocationCommissionRate").Where(r => model.Locations.Any(l => l.Id == Value<int>(r, "LocationCommissionId"))))
            {
                var rate = (CommissionLocationRate)ToModel(typeof(CommissionLocationRate), row);
                rate.ProductGroup = group(row);
                model.LocationRates.Add(rate);
            }
            foreach (var asset in Rows("Asset").Where(a => Value<int>(a, "AccountId") == accountId && Value(a, "Active", true)))
                model.AssetLocations.Add(new CommissionModel.AssetLocation { AssetId = Value<int>(asset, "Id"), AssetNumber = Value<string>(asset, "AssetNumber"), LocationId = Value<int>(asset, "LocationId"),
                    Location = name("Location", Value<int?>(asset, "LocationId")) ?? Value<string>(asset, "Location"),
                    ModelCategoryId = Rows("Model").Where(m => Equals(m["Id"], asset["ModelId"])).Select(m => Value<int>(m, "ModelCategoryId")).FirstOrDefault(), ModelCategory = Value<string>(asset, "Category") });
            return model;
        }
    }
}
