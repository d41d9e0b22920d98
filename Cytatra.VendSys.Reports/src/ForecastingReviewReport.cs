using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.Reports
{
    /// <summary>
    /// Forecast against actual picks and out-of-stocks: a line per route (first table) with its
    /// machines (second table, by RouteId); a machine's lanes are fetched when asked for.
    /// </summary>
    public class ForecastingReviewReport
    {
        public List<ForecastingReviewReportLineItem> LineItems = new List<ForecastingReviewReportLineItem>();

        public ForecastingReviewReport(DataSet ds)
        {
            foreach (DataRow d in ds.Tables[0].Rows)
            {
                var line = ReportRowReader.Fill(new ForecastingReviewReportLineItem(), d);
                foreach (DataRow m in ds.Tables[1].Rows)
                {
                    if (Convert.ToInt32(m["RouteId"]) == line.RouteId)
                    {
                        line.Machines.Add(ReportRowReader.Fill(new ForecastingReviewReportMachine(), m));
                    }
                }
                LineItems.Add(line);
            }
        }
    }

    /// <summary>
    /// The forecast and pick figures shared by routes, machines and lanes.
    /// </summary>
    public abstract class ForecastingReviewValues
    {
        public decimal ForecastSalesQty { get; set; }
        public decimal ForecastPick { get; set; }
        public decimal PickQty { get; set; }
        public decimal OverPick { get; set; }
        public decimal OverPickPercent { get; set; }
        public decimal RevisedOverPick { get; set; }
        public decimal RevisedOverPickPercent { get; set; }
        public int LanesServiced { get; set; }
        public int OutOfStock { get; set; }
        public decimal OutOfStockPercent { get; set; }
        public int FillOutOfStock { get; set; }
        public decimal FillOutOfStockPercent { get; set; }
        public int ParOutOfStock { get; set; }
        public decimal ParOutOfStockPercent { get; set; }
    }

    /// <summary>
    /// A route's line.
    /// </summary>
    public class ForecastingReviewReportLineItem : ForecastingReviewValues
    {
        public int RouteId { get; set; }
        public string Route { get; set; }
        public int MachineCount { get; set; }
        public List<ForecastingReviewReportMachine> Machines { get; set; } = new List<ForecastingReviewReportMachine>();
    }

    /// <summary>
    /// A machine of the route.
    /// </summary>
    public class ForecastingReviewReportMachine : ForecastingReviewValues
    {
        public int RouteId { get; set; }
        public int AssetId { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string AssetNumber { get; set; }
        public string Category { get; set; }
        public List<ForecastingReviewReportLane> Lanes { get; set; } = new List<ForecastingReviewReportLane>();

        /// <summary>
        /// Fetches the machine's product detail for the period (the third table of the report with
        /// product detail) into Lanes.
        /// </summary>
        public void LoadLanes(DateTime fromDate, DateTime toDate)
        {
            DataSet ds = ClientProxy.Instance.GetForecastingReviewReport(RouteId, AssetId, fromDate, toDate, true);

            Lanes.Clear();
            foreach (DataRow d in ds.Tables[2].Rows)
            {
                if (Convert.ToInt32(d["AssetId"]) == AssetId)
                {
                    Lanes.Add(ReportRowReader.Fill(new ForecastingReviewReportLane(), d));
                }
            }
        }
    }

    /// <summary>
    /// A lane (product) of the machine.
    /// </summary>
    public class ForecastingReviewReportLane : ForecastingReviewValues
    {
        public int AssetId { get; set; }
        public string Product { get; set; }
    }
}
