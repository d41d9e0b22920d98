/*
 * One visit to an account on a route, with its orders. The visit type selects the text OrderStatus
 * builds from the order list, the invoice count and the backorder count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.Model.RouteTracker
{
    [Serializable()]
    public class RouteTrackerVisitModel
    {
        public VisitType VisitType { get; set; }
        public DateTime VisitDate { get; set; }
        public int AccountId { get; set; }
        public int RouteId { get; set; }
        public int? StopNumber { get; set; }
        public string AccountNumber { get; set; }
        public string AccountName { get; set; }
        public string Location { get; set; }
        public string AssetName { get; set; }
        public BackorderOption BackorderOption { get; set; }
        public List<RouteTrackerOrderModel> Orders { get; set; }
        public int OpenOrders { get; set; }
        public int Invoices { get; set; }

        /// <summary>
        /// Counted from Orders on each read; throws if Orders is null.
        /// </summary>
        public int Backorders
        {
            get { return Orders.Count(o => o.IsBackOrder); }
        }

        public string OrderStatus
        {
            get
            {
                // Service needs no order list; Presell and Delivery read Orders and so need it
                // set. Any other VisitType yields an empty string.
                switch (VisitType)
                {
                    case VisitType.Presell:
                        return $"Presell {Orders.Count}";
                    case VisitType.Service:
                        return "Service";
                    case VisitType.Delivery:
                        // Example: Invoices = 3, four orders of which one is a backorder, gives
                        // "Delivery 3/4 (1 B.O.)". With no backorders the bracket is left off.
                        string desc = $"Delivery {Invoices}/{Orders.Count}";
                        if (Backorders > 0) desc += $" ({Backorders} B.O.)";
                        return desc;
                    default:
                        return string.Empty;
                }
            }
        }

        public string BackorderStatus
        {
            // Also reads Orders, so it needs the list to be set.
            get { return $"Backorders {Backorders}"; }
        }

        public VisitStatus Status { get; set; }
        public System.Drawing.Image StatusImage { get; set; }
    }
}
