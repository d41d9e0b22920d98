using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// The services of a machine in a date range, each with its lanes.
    /// </summary>
    public static class MachineServiceDetail
    {
        /// <summary>
        /// A restock per row of the first table, in date order; each restock's details are the rows
        /// of the second table with its Id as RestockId, and each detail's history is (copies of) the lane's
        /// (same ProductIndex) details on every restock of the range, in date order.
        /// </summary>
        public static List<Restock> GetFromDataSet(DataSet ds)
        {
            var restocks = ds.Tables[0].Rows.Cast<DataRow>().Select(r => ReportRowReader.Fill(new Restock(), r)).OrderBy(r => r.DateServiced).ToList();
            var details = ds.Tables[1].Rows.Cast<DataRow>().Select(r => ReportRowReader.Fill(new RestockDetail(), r)).ToList();

            foreach (var detail in details)
            {
                detail.DateServiced = restocks.Where(r => r.Id == detail.RestockId).Select(r => r.DateServiced).FirstOrDefault();
            }

            foreach (var restock in restocks)
            {
                restock.Details = details.Where(d => d.RestockId == restock.Id).OrderBy(d => d.ProductIndex).ToList();
                foreach (var detail in restock.Details)
                {
                    detail.History = details.Where(d => d.ProductIndex == detail.ProductIndex).OrderBy(d => d.DateServiced).Select(d => d.WithoutHistory()).ToList();
                }
            }

            return restocks;
        }
    }

    /// <summary>
    /// A service of the machine: meters, cash, fill and sold-out figures, and the DEX read.
    /// </summary>
    public class Restock
    {
        public int Id { get; set; }
        public DateTime DateServiced { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string Route { get; set; }
        public decimal SalesMeter { get; set; }
        public decimal SalesSinceLastRestock { get; set; }
        public decimal CashlessMeter { get; set; }
        public decimal CashlessSinceLastRestock { get; set; }
        public decimal CashExpected { get; set; }
        public decimal CashCollected { get; set; }
        public decimal MeterVariance { get; set; }
        public decimal ProductLost { get; set; }
        public decimal StartFullPercent { get; set; }
        public decimal EndFullPercent { get; set; }
        public int SoldoutLanes { get; set; }
        public int UnitsSold { get; set; }
        public int ForcedCount { get; set; }
        public string DEXReport { get; set; } = string.Empty;
        public List<RestockDetail> Details { get; set; } = new List<RestockDetail>();
    }

    /// <summary>
    /// A lane on a service, with the lane's line on each service of the range as its history.
    /// </summary>
    public class RestockDetail
    {
        public int Id { get; set; }
        public int RestockId { get; set; }
        public int ProductIndex { get; set; }
        public string Action { get; set; }
        public string Product { get; set; }
        public DateTime DateServiced { get; set; }
        public int StartQty { get; set; }
        public decimal ForecastSalesQty { get; set; }
        public int ForecastFills { get; set; }
        public int Fills { get; set; }
        public int EndQty { get; set; }
        public int UnitsSold { get; set; }
        public decimal UnitCost { get; set; }
        public decimal DEXMeter { get; set; }
        public decimal DEXSales { get; set; }
        public List<RestockDetail> History { get; set; } = new List<RestockDetail>();

        /// <summary>
        /// A copy of the line with no history of its own, so a lane's history goes one level deep.
        /// </summary>
        internal RestockDetail WithoutHistory()
        {
            var copy = (RestockDetail)MemberwiseClone();
            copy.History = new List<RestockDetail>();
            return copy;
        }
    }
}
