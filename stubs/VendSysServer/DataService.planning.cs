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
    }
}
