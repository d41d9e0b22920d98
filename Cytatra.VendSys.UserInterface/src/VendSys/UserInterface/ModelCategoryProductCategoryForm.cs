using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Which product categories each model category holds: the grid of model categories against product categories is ticked and the changed rows are saved.
    /// </summary>
    public class ModelCategoryProductCategoryForm : DataSetGridForm
    {
        public ModelCategoryProductCategoryForm()
            : base("Product Categories by Model Category", () => ClientProxy.Instance.GetModelProductCategories(),
                  changes => ClientProxy.Instance.SaveModelProductCategories(changes), "Error loading product categories by model category")
        {
        }
    }
}
