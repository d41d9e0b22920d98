/*
 * Gets the food spoilage report and submits food orders for processing through the service.
 * ProcessFoodOrders turns the order list into a string with GetOrdersXml and sends that string
 * together with the four create flags.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.Model.Reports;
using Cytatra.VendSys.Model.Requests;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region Public Methods

        public FoodSpoilageReportModel GetFoodSpoilageReport(FoodSpoilageReportRequest request)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetFoodSpoilageReport(Credential, request);
            }
        }

        public void ProcessFoodOrders(bool createManufactured, bool createRequisitions, bool createInterWarehouseTransfer, bool createSalesInvoice, List<FoodOrderModel> foodOrders)
        {
            using (var client = GetVendSysServiceClient())
            {
                // The string is built after the client is opened; if building it throws, the using
                // block still disposes the client.
                var ordersXml = GetOrdersXml(foodOrders);
                client.Proxy.ProcessFoodOrders(Credential, createManufactured, createRequisitions, createInterWarehouseTransfer, createSalesInvoice, ordersXml);
            }
        }

        #endregion
    }
}
