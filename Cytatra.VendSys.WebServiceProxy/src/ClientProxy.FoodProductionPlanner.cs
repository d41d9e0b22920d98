/*
 * Loads and saves food production planner rows through the service, with one disposable client per
 * call.
 */
using System;
using System.Collections.Generic;
using Cytatra.VendSys.Model.Commissary;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        #region Public Methods

        /// <summary>
        /// accountId defaults to null and is forwarded as a nullable int, so callers that omit it
        /// send null to the service. groupType is passed through as a raw int.
        /// </summary>
        public List<FoodProductionModel> GetFoodProductionPlanner(int warehouseId, DateTime productionDate, DateTime orderFromDate, DateTime orderToDate, int groupType, int? accountId = null)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetFoodProductionPlanner(Credential, warehouseId, productionDate, orderFromDate, orderToDate, groupType, accountId);
            }
        }

        public void SaveFoodProductionPlanner(FoodProductionModel foodProductionModel)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.SaveFoodProductionPlanner(Credential, foodProductionModel);
            }
        }

        #endregion
    }
}
