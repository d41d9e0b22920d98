/*
 * Swaps one recipe ingredient product for another in bulk and reads the product recipe report,
 * each through one service call.
 */
using System.Collections.Generic;
using Cytatra.VendSys.Model.Reports;

namespace Cytatra.VendSys.WebServiceProxy
{
    public partial class ClientProxy
    {
        /// <summary>
        /// productsXml is sent as given; this method does not build or check it.
        /// </summary>
        public void DoBulkRecipeIngredientSwap(int oldProductId, int newProductId, string productsXml)
        {
            using (var client = GetVendSysServiceClient())
            {
                client.Proxy.DoBulkRecipeIngredientSwap(Credential, oldProductId, newProductId, productsXml);
            }
        }

        public List<ProductRecipeReportModel> GetProductRecipeReport(int productGroupId, int productId, int warehouseId)
        {
            using (var client = GetVendSysServiceClient())
            {
                return client.Proxy.GetProductRecipeReport(Credential, productGroupId, productId, warehouseId);
            }
        }
    }
}
