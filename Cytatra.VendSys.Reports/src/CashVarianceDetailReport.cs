/*
 * Turns the first table of a DataSet into an array of CashVarianceDetailReportLineItem objects,
 * one per row. Columns are read by name, and fixed types are cast straight from the row values.
 * The constructor only stores the DataSet, and LineItems does all the reading.
 */
namespace Cytatra.VendSys.Reports
{
    using System;
    using System.Data;
    using System.Linq;

    public class CashVarianceDetailReport
    {
        public DataSet Dataset { get; }

        /// <summary>
        /// Stores the DataSet without checking it, so a null or badly shaped DataSet only fails
        /// once LineItems is read.
        /// </summary>
        public CashVarianceDetailReport(DataSet dataset)
        {
            Dataset = dataset;
        }

        /// <summary>
        /// Builds a new array on every read, so callers should cache it. Only Tables[0] is used. A
        /// missing column throws ArgumentException. A DBNull or wrongly typed value in a DateTime
        /// or decimal column throws InvalidCastException. String columns go through ToString, so
        /// DBNull there does not throw.
        /// </summary>
        public CashVarianceDetailReportLineItem[] LineItems
            => Dataset.Tables[0]
                      .AsEnumerable()
                      .Select(r => new CashVarianceDetailReportLineItem { Date = (DateTime) r["DateReconciled"],
                                                                          BankMannedCell = r["BankMannedCell"].ToString(),
                                                                          Region = r["Region"].ToString(),
                                                                          Warehouse = r["Warehouse"].ToString(),
                                                                          RouteSupervisor = r["RouteSupervisor"].ToString(),
                                                                          Route = r["Route"].ToString(),
                                                                          BundleRef = r["BundleRef"].ToString(),
                                                                          ReconciliationRef = r["ReconciliationRef"].ToString(),
                                                                          AmountKept = (decimal) r["AmountKept"],
                                                                          AmountBanked = (decimal) r["AmountBanked"],
                                                                          Variance = (decimal) r["Variance"],
                                                                          Balance = (decimal) r["Balance"],
                                                                          ReasonCode = r["ReasonCode"].ToString(),
                                                                          BankVariance = (decimal) r["BankVariance"],
                                                                          BankingVariance = (decimal) r["BankingVariance"] })
                      .ToArray();
    }
}
