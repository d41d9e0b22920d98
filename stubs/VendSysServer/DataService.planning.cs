// Stand-in for the VendSys back-end server (group planning's operations): the answers of the centres, planners, maps and analyses
// that the generic answer by name cannot give.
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
    }
}
