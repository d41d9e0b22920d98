// Stand-in for the VendSys back-end server: the operations of the report-viewer screens (rdlc) that the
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
    
        /// <summary>
        /// The service cards' details (ServiceCardDetailReport rows, its totals after): a visit asked for by its restock id (the service
        /// cards screen's print) is that visit's card whatever the dates; else the cards the region, warehouse, route and dates select.
        /// </summary>
        static DataSet GetServiceCardDetailReport(object[] args)
        {
            var table = Table("ServiceCardDetailReport");
            var names = new[] { "regionId", "warehouseId", "routeId", "fromDate", "toDate", "includeOption", "restockId" };
            bool matches(DataRow row, DataTable of) => names.Select((name, i) => new { name, value = args[i + 1] })
                .Where(a => (int)args[7] <= 0 || a.name == "restockId").All(a => Matches(row, a.name, a.value, of));
            return (DataSet)Answer(typeof(DataSet), table, table.Rows.Cast<DataRow>().Where(r => matches(r, table)).ToArray(), "ServiceCardDetailReport", matches, new string[0]);
        }
}
}
