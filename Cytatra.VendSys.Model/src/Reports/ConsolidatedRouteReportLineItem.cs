/*
 * Models a consolidated route report as a list of line items. Each line item gives one warehouse
 * route's money totals (cash, card, cost of goods, tax, refunds, waste and variance) and activity
 * counts for units, machine and account visits, collects, services and missed ones.
 */
using Cytatra.VendSys.Resources;
using System.Collections.Generic;

namespace Cytatra.VendSys.Model.Reports
{
    public class ConsolidatedRouteReport
    {
        /// <summary>
        /// This list is not initialized, so it is null until a list is assigned.
        /// </summary>
        public List<ConsolidatedRouteReportLineItem> LineItems { get; set; }
    }

    public class ConsolidatedRouteReportLineItem
    {
        // Public Properties

        public string Warehouse { get; set; }

        public string Route { get; set; }

        public decimal CashCollected { get; set; }

        public decimal CardSales { get; set; }

        public decimal CostOfGoods { get; set; }

        public decimal Tax { get; set; }

        public decimal Refunds { get; set; }

        public decimal WasteCost { get; set; }

        public int UnitsFilled { get; set; }

        public int UnitsSold { get; set; }

        public int MachineVisits { get; set; }

        public int NumCollects { get; set; }

        public int NumServices { get; set; }

        public int AccountVisits { get; set; }

        public int MissedCollects { get; set; }

        public int MissedServices { get; set; }

        public decimal VarianceCost { get; set; }
    }
}
