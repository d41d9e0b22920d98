// Stand-in for the VendSys back-end server (group planning's operations): the answers of the centres, planners, maps and analyses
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
            /// <summary>The machine's lane keeps the par set (the par optimizer's lane row of the machine and lane).</summary>
        static object UpdateMachineLanePar(object[] args)
        {
            foreach (var row in data.Tables["MachineParOptimizer_2"].Rows.Cast<DataRow>().Where(r => Equals(r["Id"], args[1]) && Equals(r["Lane"], args[2])))
                row["Par"] = args[3];
            return null;
        }

        /// <summary>The machine's product keeps the minimum set (the par optimizer's product row of the machine and product).</summary>
        static object UpdateMachineProductMinimum(object[] args)
        {
            foreach (var row in data.Tables["MachineParOptimizer_1"].Rows.Cast<DataRow>().Where(r => Equals(r["Id"], args[1]) && Equals(r["ProductId"], args[2])))
                row["CurrentMinimum"] = args[3];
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
                { "min", "Minimum" }, { "par", "Par" }, { "max", "Maximum" }, { "cw", "CoilWidth" }, { "enabled", "Enabled" }, { "menuItem", "MenuItem" }, { "allowSellThrough", "AllowSellThrough" } };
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
    }
}
