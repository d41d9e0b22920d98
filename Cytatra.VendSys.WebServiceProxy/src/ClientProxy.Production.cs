/*
 * Serves food production reports, manufactured food orders and packout lines from the service, and
 * submits manufactured orders back. Report and order reads go straight to the service each time,
 * while GetPackoutLines keeps its results in QueryCache keyed by its two flags.
 * ProcessManufacturedFoodOrders turns its order detail list into a string with GetOrderDetailsXml
 * and sends it with the warehouse, date and production line.
 */
using System;
using System.Collections.Generic;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.Model.Reports;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        /// <summary>
        /// packoutLineCode is a string code, while the other reports here take a numeric
        /// foodProductionLineId.
        /// </summary>
        public List<FoodProductionPackoutReportModel> GetProductionPackoutSummaryReport(int warehouseId, string packoutLineCode, DateTime productionDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetProductionPackoutSummaryReport(Credential, warehouseId, packoutLineCode, productionDate);
            }
        }

        public List<FoodProductionSummaryReportModel> GetFoodProductionSummaryReport(int warehouseId, string packoutLineCode, DateTime productionDate, bool groupByPackout, bool orderByPackout, int foodProductionLineId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetFoodProductionSummaryReport(Credential, warehouseId, packoutLineCode, productionDate, groupByPackout, orderByPackout, foodProductionLineId);
            }
        }

        public List<FoodProductionRecipeRequirementReportModel> GetFoodProductionRecipeRequirementReport(int warehouseId, int foodProductionLineId, DateTime productionDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetFoodProductionRecipeRequirementReport(Credential, warehouseId, foodProductionLineId, productionDate);
            }
        }

        /// <summary>
        /// Returns order details for a warehouse, line and date; ProcessManufacturedFoodOrders
        /// takes a list of the same FoodOrderDetailModel type with the same three identifiers.
        /// </summary>
        public List<FoodOrderDetailModel> GetManufacturedFoodOrder(int warehouseId, int foodProductionLineId, DateTime productionDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetManufacturedFoodOrder(Credential, warehouseId, foodProductionLineId, productionDate);
            }
        }

        /// <summary>
        /// includeAll defaults to false, so GetPackoutLines(true) uses indexers {true, false} and
        /// shares its entry with GetPackoutLines(true, false). At most four entries exist, one per
        /// flag pair.
        /// </summary>
        public List<PackoutLineModel> GetPackoutLines(bool includeNull, bool includeAll = false)
        {
            const string key = "PackoutLines";
            var cacheIndexers = new object[] { includeNull, includeAll };
            if (QueryCache.Contains(key, cacheIndexers))
                return QueryCache.Get<List<PackoutLineModel>>(key, cacheIndexers);
            else
                using (var client = GetVendSysServiceClient())
                {
                    var result = client.Proxy.GetPackoutLines(Credential, includeNull, includeAll);
                    QueryCache.Store(key, cacheIndexers, result);
                    return result;
                }
        }

        public void ProcessManufacturedFoodOrders(int warehouseId, DateTime productionDate, int foodProductionLineId, List<FoodOrderDetailModel> foodOrders)
        {
            using (var client = GetVendSysServiceClient())
            {
                // Built inside the using block, so if building the string throws, the client is
                // still disposed.
                var ordersXml = GetOrderDetailsXml(foodOrders);
                client.Proxy.ProcessManufacturedFoodOrders(Credential, warehouseId, productionDate, foodProductionLineId, ordersXml);
            }
        }

    }
}
