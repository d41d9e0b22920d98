using Cytatra.VendSys.Model.Commissary;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the food production lines of the commissary: the lines are listed in a grid, and the
    /// selected line's description and active flag are edited and saved. Delete makes the line inactive.
    /// </summary>
    public class FoodProductionLineForm : DescriptionListForm<FoodProductionLineModel>
    {
        public FoodProductionLineForm() : base("Food Production Lines", "gridFoodProductionLines", "Error loading production lines")
        {
        }

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetFoodProductionLines(includeInactive, false, false);

        protected override int Save(FoodProductionLineModel record) => ClientProxy.Instance.SaveFoodProductionLine(record);
    }
}
