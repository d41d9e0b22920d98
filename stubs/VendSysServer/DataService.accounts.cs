// Stand-in for the VendSys back-end server (continued): the account screen's service calendar and its commission history,
// its commission contract screen and commission management, worked out from the account's machines, closed days
// and commission contracts.
using System;
using System.Collections.Generic;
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
                        var move = MoveOf(moved, accountId, route, Value<int>(asset, "LocationId"), day);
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
            Func<string, object, string> name = Description;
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
            model.AssetLocations = AssetLocations(accountId);
            return model;
        }

        /// <summary>The account's active machines where they stand.</summary>
        static List<CommissionModel.AssetLocation> AssetLocations(int accountId)
        {
            return Rows("Asset").Where(a => Value<int>(a, "AccountId") == accountId && Value(a, "Active", true)).Select(asset =>
                new CommissionModel.AssetLocation { AssetId = Value<int>(asset, "Id"), AssetNumber = Value<string>(asset, "AssetNumber"), LocationId = Value<int>(asset, "LocationId"),
                    Location = Description("Location", Value<int?>(asset, "LocationId")) ?? Value<string>(asset, "Location"),
                    ModelCategoryId = Rows("Model").Where(m => Equals(m["Id"], asset["ModelId"])).Select(m => Value<int>(m, "ModelCategoryId")).FirstOrDefault(), ModelCategory = Value<string>(asset, "Category") }).ToList();
        }

        /// <summary>The account's newest commission contract (a blank one for an account without any), as GetCommissionById.</summary>
        static CommissionModel GetCommissionByAccount(object[] args)
        {
            int accountId = (int)args[1];
            return GetCommissionById(new[] { args[0], Rows("Commission").Where(r => Value<int>(r, "AccountId") == accountId).OrderByDescending(r => Value<DateTime>(r, "FromDate")).Select(r => Value<int>(r, "Id")).FirstOrDefault(), accountId });
        }

        /// <summary>
        /// The commission contract of the id (a blank one of the account for id 0) as the commission screen edits it: its
        /// Commission row with the rates, terms and deductions that name it by CommissionId, every deduction ("&lt;None&gt;", id 0,
        /// first: picked, it removes a deduction) and commission group to pick, the model categories, report types, rounding
        /// options and accounts as pick lists, and the account's machines where they stand (the location, model category and machine tabs).
        /// </summary>
        static CommissionModel GetCommissionById(object[] args)
        {
            var rows = Rows("Commission").Where(r => Equals(r["Id"], args[1])).ToArray();
            if (rows.Length == 0 && (int)args[1] > 0) throw new System.ServiceModel.FaultException("There is no commission contract " + args[1] + ".");
            var model = (CommissionModel)Answer(typeof(CommissionModel), Table("Commission"), rows, "Commission", (r, t) => !t.Columns.Contains("CommissionId"), new string[0]);
            if (rows.Length == 0) model.AccountId = (int?)args[2] ?? 0;
            model.CommissionDeductions.Insert(0, new CommissionDeductionModel { Description = "<None>", Active = true });
            Func<string, List<LookupItem>> list = table => Rows(table).Select(r => new LookupItem { Id = Value<int>(r, "Id"), Description = Value<string>(r, "Description") }).ToList();
            model.ModelCategories = list("ModelCategory");
            model.ReportTypes = list("CommissionReportType");
            model.RoundingOptions = list("CommissionRoundingOption");
            model.SurchargeAccounts = list("Account");
            model.AssetLocations = AssetLocations(model.AccountId);
            return model;
        }

        /// <summary>
        /// Commission management: the region's accounts with their sales (CommissionManagement; of the warehouse and the account
        /// when given), under each its commission contracts of the payable type (and of the commission group when given) and under
        /// each contract its product groups' rates: the contracts the commission screen keeps (Commission, CommissionRate).
        /// </summary>
        static DataSet GetCommissionManagement(object[] args)
        {
            int regionId = (int)args[1], accountId = (int)args[3], payableType = (int)args[5];
            int? warehouseId = (int?)args[2], groupId = (int?)args[4];
            var set = new DataSet("NewDataSet");
            var accounts = Table("CommissionManagement").Clone();
            set.Tables.Add(accounts);
            foreach (var row in Rows("CommissionManagement").Where(r => Value<int>(r, "RegionId") == regionId && (!(warehouseId > 0) || Value<int>(r, "WarehouseId") == warehouseId) && (accountId <= 0 || Value<int>(r, "Id") == accountId)))
                accounts.ImportRow(row);
            var contracts = set.Tables.Add("Commission");
            foreach (var (name, type) in new[] { ("Id", typeof(int)), ("AccountId", typeof(int)), ("FromDate", typeof(DateTime)), ("ToDate", typeof(DateTime)), ("CommissionGroup", typeof(string)),
                ("WeeklyMachineHurdle", typeof(decimal)), ("MonthlyHurdle", typeof(decimal)), ("MonthlyGuarantee", typeof(decimal)), ("MachineGuarantee", typeof(decimal)), ("SurchargePercent", typeof(decimal)),
                ("SurchargeAmount", typeof(decimal)), ("SurchargeAccount", typeof(string)), ("ExemptModelCategory", typeof(string)), ("SingleRate", typeof(bool)), ("CommissionableOnly", typeof(bool)) })
                contracts.Columns.Add(name, type);
            var listed = accounts.Rows.Cast<DataRow>().Select(r => Value<int>(r, "Id")).ToList();
            foreach (var c in Rows("Commission").Where(r => listed.Contains(Value<int>(r, "AccountId")) && Value<int>(r, "PayableTypeId") == payableType && (!(groupId > 0) || Value<int>(r, "CommissionGroupId") == groupId)))
                contracts.Rows.Add(c["Id"], c["AccountId"], c["FromDate"], c["ToDate"], Description("CommissionGroup", c["CommissionGroupId"]), c["WeeklyMachineHurdle"], c["MonthlyHurdle"], c["MonthlyGuarantee"],
                    c["MachineGuarantee"], c["SurchargePercent"], c["SurchargeAmount"], Description("Account", c["Surcharge_AccountId"]), Description("ModelCategory", c["ExemptModelCategoryId"]), c["UseSingleRate"], c["ReportCommissionableOnly"]);
            var rates = set.Tables.Add("CommissionRate");
            foreach (var (name, type) in new[] { ("CommissionId", typeof(int)), ("ProductGroup", typeof(string)), ("PercentRate", typeof(decimal)), ("PervendRate", typeof(decimal)) })
                rates.Columns.Add(name, type);
            var ids = contracts.Rows.Cast<DataRow>().Select(r => Value<int>(r, "Id")).ToList();
            foreach (var rate in Rows("CommissionRate").Where(r => ids.Contains(Value<int>(r, "CommissionId"))))
                rates.Rows.Add(rate["CommissionId"], rate["Description"], rate["PercentRate"], rate["PervendRate"]);
            set.Relations.Add("CommissionManagementAccount", accounts.Columns["Id"], contracts.Columns["AccountId"], false);
            set.Relations.Add("CommissionManagementRate", contracts.Columns["Id"], rates.Columns["CommissionId"], false);
            return set;
        }

        /// <summary>The contract's values as its Commission row, its rates, terms and deductions as the rows that name it by
        /// CommissionId; the pick lists and machines it carries are not the contract's.</summary>
        static int SaveCommission(object[] args)
        {
            var model = (CommissionModel)args[1];
            model.AssetLocations = null;
            model.CommissionDeductions = null;
            model.CommissionGroups = null;
            model.ModelCategories = model.ReportTypes = model.RoundingOptions = model.SurchargeAccounts = null;
            var id = (int)Store(Table("Commission"), ModelValues(model), model);
            StoreLists("Commission", model, id);
            return id;
        }
    }
}
