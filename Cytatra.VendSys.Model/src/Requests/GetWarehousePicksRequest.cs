/*
 * Criteria for warehouse picks: warehouse, route, section and pick date, flags for which order
 * kinds to include, and an explicit list of orders that OrdersToGetXML turns into one XML string.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Cytatra.VendSys.Model.Requests
{
    public class GetWarehousePicksRequest
    {
        public int WarehouseId { get; set; }
        public int RouteId { get; set; }
        public int WarehouseSectionId { get; set; }
        public DateTime PickDate { get; set; }
        public bool IncludeScheduledStops { get; set; }
        public bool IncludeOpenOrders { get; set; }
        public bool IncludeBackOrders { get; set; }
        public bool IncludeOrdersPriorToDeliveryDate { get; set; }
        public bool IncludeInvoices { get; set; }

        public IList<OrderToGet> OrdersToGet { get; set; }

        // generates xml listing the account, location and order of each entry in OrdersToGet
        public string OrdersToGetXML
        {
            // OrdersToGet must be set, because a null list throws on the foreach, and an empty
            // list gives only the root tags. The first entry follows "<root>" on the same line. A
            // null id writes an empty element, so AccountId 5, LocationId null and OrderId 9 give
            // <accountId>5</accountId>, <locationId></locationId> and <orderId>9</orderId>.
            // IsInvoice is not written.
            get
            {
                StringBuilder sb = new StringBuilder("<root>");
                foreach (var v in OrdersToGet)
                {
                    sb.AppendLine("<otg>");
                    sb.AppendLine(string.Format("<accountId>{0}</accountId>", v.AccountId));
                    sb.AppendLine(string.Format("<locationId>{0}</locationId>", v.LocationId));
                    sb.AppendLine(string.Format("<orderId>{0}</orderId>", v.OrderId));
                    sb.AppendLine("</otg>");
                }
                sb.AppendLine("</root>");

                return sb.ToString();
            }
        }

        public class OrderToGet
        {
            public int AccountId { get; set; }
            public int? LocationId { get; set; }
            public int? OrderId { get; set; }
            public bool IsInvoice { get; set; }
        }
    }
}
