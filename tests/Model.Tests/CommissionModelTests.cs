/*
 * The commission model's three name lists are built from its asset locations: duplicates are
 * dropped, a null location is left out, and the values come back sorted. M2 is added before M1 and
 * Snack before Cold Drink, so only the sort puts them in the expected order.
 */
using Cytatra.VendSys.Model.Commission;
using Xunit;

namespace Model.Tests
{
    public class CommissionModelTests
    {
        [Fact]
        public void NameLists_AreTheDistinctNamesOfTheAccountsMachinesInOrder()
        {
            var model = new CommissionModel();
            model.AssetLocations.Add(new CommissionModel.AssetLocation { AssetNumber = "M2", Location = "Lobby", ModelCategory = "Snack" });
            model.AssetLocations.Add(new CommissionModel.AssetLocation { AssetNumber = "M1", Location = "Lobby", ModelCategory = "Cold Drink" });
            model.AssetLocations.Add(new CommissionModel.AssetLocation { AssetNumber = "M3", Location = null, ModelCategory = "Snack" });

            Assert.Equal(new[] { "Lobby" }, model.LocationNames);
            Assert.Equal(new[] { "Cold Drink", "Snack" }, model.ModelCategoryNames);
            Assert.Equal(new[] { "M1", "M2", "M3" }, model.MachineNames);
        }
    }
}
