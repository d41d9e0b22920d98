/*
 * Turns a data set of account review results into a list of per-machine line items. The report
 * constructor picks one result table by route grouping and builds one AccountReviewReportLineItem
 * per row. Each item walks the data set's relations from the machine row up to its account row,
 * then up to that account's route group row. The filter properties Region through RouteSupervisor
 * are not set by the constructor and stay null until a caller assigns them.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Cytatra.VendSys.Reports
{
    public class AccountReviewReport
    {
        public string Region { get; set; }
        public string Account { get; set; }
        public string Warehouse { get; set; }
        public string Route { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
        public string GroupByRoute { get; set; }
        public string Type { get; set; }
        public string RouteSupervisor { get; set; }

        /// <summary>
        /// Filled in the constructor in the table's row order with one item per row, so an empty
        /// table leaves the list empty.
        /// </summary>
        public List<AccountReviewReportLineItem> LineItems = new List<AccountReviewReportLineItem>();

        public AccountReviewReport(DataSet ds, bool groupByRoute)
        {
            // Picks the result table: Tables[2] when grouping by route, Tables[1] otherwise;
            // Tables[0] is not read here.
            int c = 1;
            if(groupByRoute)
            {
                c = 2;
            }
            foreach(DataRow dr in ds.Tables[c].Rows)
            {
                this.LineItems.Add(new AccountReviewReportLineItem(dr, groupByRoute));
            }
        }
    }

    public class AccountReviewReportLineItem
    {
        public string Route { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string AssetNumber { get; set; }
        public string Model { get; set; }
        public string Location { get; set; }
        public decimal? TotalSales { get; set; }
        public decimal? SubsidyValue { get; set; }
        public decimal? NetSales { get; set; }
        public decimal? SalesCost { get; set; }
        public decimal? CashVariance { get; set; }
        public decimal? Commission { get; set; }
        public decimal? WasteCost { get; set; }
        public decimal? ShrinkCost { get; set; }
        public decimal? Refunds { get; set; }
        public decimal? VisitCost { get; set; }
        public decimal? NetContribution { get; set; }
        public decimal? NetContributionPercent { get; set; }
        public decimal? Rental { get; set; }

        public AccountReviewReportLineItem(DataRow dr, bool groupByRoute)
        {
            // The machine row needs a parent account row through FK_AccountMachine; GetParentRow
            // returns null when none exists, and the next line then throws.
            DataRow drAccount = dr.GetParentRow("FK_AccountMachine");
            DataRow drGroup = drAccount.GetParentRow("FK_RouteGroup_AccountGroup");

            // Route stays empty when not grouping, even though the group row was still looked up
            // above.
            if(groupByRoute)
                this.Route = drGroup.Field<string>("Route");
            else
                this.Route = string.Empty;

            this.AccountNumber = drAccount.Field<string>("AccountNumber");
            this.AccountName = drAccount.Field<string>("AccountName");
            this.AssetNumber = dr.Field<string>("AssetNumber");
            this.Model = dr.Field<string>("Model");
            this.Location = dr.Field<string>("Location");
            // Read as nullable, so a DBNull TotalSales becomes null; the other amounts likewise
            // accept DBNull as null.
            this.TotalSales = dr.Field<decimal?>("TotalSales");
            this.SubsidyValue = dr.Field<decimal?>("SubsidyValue");
            this.NetSales = dr.Field<decimal?>("NetSales");
            this.SalesCost = dr.Field<decimal?>("SalesCost");
            this.CashVariance = dr.Field<decimal?>("CashVariance");
            this.Commission = dr.Field<decimal?>("Commission");
            this.WasteCost = dr.Field<decimal?>("WasteCost");
            this.ShrinkCost = dr.Field<decimal?>("ShrinkCost");
            this.Refunds = dr.Field<decimal?>("Refunds");
            // VisitCost and NetContributionPercent read columns named AssetVisitCost and
            // ContributionPercent, not their own property names.
            this.VisitCost = dr.Field<decimal?>("AssetVisitCost");
            this.NetContribution = dr.Field<decimal?>("NetContribution");
            this.NetContributionPercent = dr.Field<decimal?>("ContributionPercent");
            this.Rental = dr.Field<decimal?>("Rental");
        }
    }
}
