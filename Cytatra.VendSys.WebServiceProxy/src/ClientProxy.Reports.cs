/*
 * Fetches food-related reports from the service: blank orders, ingredient staging, billing cost
 * summary, order margins, production detail by product and lot reconciliation. Each method opens a
 * client, sends Credential followed by its filters in the order given, and returns the service's
 * list. The client is disposed once the call returns or throws. Nothing is cached, so each call
 * reaches the service.
 */
using System;
using System.Collections.Generic;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.Model.Reports;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {

        /// <summary>
        /// Gets the Food Blank Order Report
        /// </summary>
        public List<FoodOrder> GetFoodBlankOrderReport(DateTime fromDate, int warehouseId, int routeId, int menuId)
        {
            using (var client = GetVendSysServiceClient())
            {
                // fromDate is the only date sent; this report takes no toDate.
                return client.Proxy.GetFoodBlankOrderReport(Credential, fromDate, warehouseId, routeId, menuId);
            }
        }

        /// <summary>
        /// Gets the Food Ingredient Staging Report
        /// </summary>
        public List<FoodIngredientStagingReportModel> GetFoodIngredientStagingReport(int warehouseId, int foodProductionLineId, DateTime productionDate)
        {
            using (var client = GetVendSysServiceClient())
            {
                // Takes the same warehouse, line and date arguments as
                // GetFoodProductionRecipeRequirementReport.
                return client.Proxy.GetFoodIngredientStagingReport(Credential, warehouseId, foodProductionLineId, productionDate);
            }
        }

        /// <summary>
        /// Gets the Food Billing Cost Report
        /// </summary>
        public List<FoodBillingCostReportSummaryModel> GetFoodBillingCostReportSummary(int accountId, DateTime fromDate, DateTime toDate, int invTransferId)
        {
            using (var client = GetVendSysServiceClient())
            {
                // invTransferId is forwarded along with the account and date range; how they
                // combine is decided by the service.
                return client.Proxy.GetFoodBillingCostReportSummary(Credential, accountId, fromDate, toDate, invTransferId);
            }
        }

        /// <summary>
        /// Gets the Food Margin Report
        /// </summary>
        public List<FoodOrderMarginReportModel> GetFoodOrderMarginReport(int warehouseId, int accountId, DateTime fromDate, DateTime toDate, int filterTypeId, int orderTypeId, bool isSummaryOnly, bool includeLaborCosts)
        {
            using (var client = GetVendSysServiceClient())
            {
                // filterTypeId and orderTypeId are raw ints passed unchanged, and isSummaryOnly
                // and includeLaborCosts go through as flags.
                return client.Proxy.GetFoodOrderMarginReport(Credential, warehouseId, accountId, fromDate, toDate, filterTypeId, orderTypeId, isSummaryOnly, includeLaborCosts);
            }
        }

        /// <summary>
        /// Gets the Food Production Detail By Product Report
        /// </summary>
        public List<FoodProductionDetailByProductReportModel> GetFoodProductionDetailByProductReport(DateTime fromDate, DateTime toDate, int warehouseId, int productId, int foodProductionLineId)
        {
            using (var client = GetVendSysServiceClient())
            {
                // The argument order here is dates first, then warehouse, product and line.
                return client.Proxy.GetFoodProductionDetailByProductReport(Credential, fromDate, toDate, warehouseId, productId, foodProductionLineId);
            }
        }

        /// <summary>
        /// lotCode is a string filter forwarded with the product and warehouse ids, while the other
        /// reports here use only numeric ids.
        /// </summary>
        public List<FoodLotReconciliationReportModel> GetFoodLotReconciliationReport(DateTime fromDate, DateTime toDate, int warehouseId, int productId, string lotCode)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetFoodLotReconciliationReport(Credential, fromDate, toDate, warehouseId, productId, lotCode);
            }
        }
    }
}
