// Stand-in for the VendSys back-end server: the operations of the report-viewer screens of issue 22 (rdlc) that the
// generic answer of DataService.cs can't give.
using System;
using System.Data;
using System.Linq;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model.Requests;

namespace VendSysServer
{
    public static partial class DataService
    {
        /// <summary>
        /// The route pick sheets of the delivery date: the lines (RoutePickSheetsLineItem rows) of the region, warehouse and route
        /// asked for (0: all), of the kinds the request includes (invoices, open orders, vending restocks).
        /// </summary>
        static RoutePickSheetsModel GetRoutePickSheets(object[] args)
        {
            var request = (GetRoutePickSheetsRequest)args[1];
            var kinds = new[] { request.IncludeInvoices ? "Invoice" : null, request.IncludeOpenOrders ? "Open order" : null, request.IncludeVendingRestocks ? "Vending restock" : null };
            return new RoutePickSheetsModel
            {
                LineItems = Table("RoutePickSheetsLineItem").Rows.Cast<DataRow>()
                    .Where(r => (request.RegionId <= 0 || Equals(r["RegionId"], request.RegionId)) && (request.WarehouseId <= 0 || Equals(r["WarehouseId"], request.WarehouseId)) &&
                        (request.RouteId <= 0 || Equals(r["RouteId"], request.RouteId)) && ((DateTime)r["DeliveryDate"]).Date == request.DeliveryDate.Date && kinds.Contains(r["OrderType"] as string))
                    .Select(r => (RoutePickSheetsLineItem)ToModel(typeof(RoutePickSheetsLineItem), r)).ToList()
            };
        }
    }
}
