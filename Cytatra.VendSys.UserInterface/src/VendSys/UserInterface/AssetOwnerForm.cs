using System.Data;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the asset owners: the owners are listed in a grid, and the selected owner's
    /// description and active flag are edited and saved. Delete makes the owner inactive.
    /// </summary>
    public class AssetOwnerForm : DescriptionListForm<DataRow>
    {
        public AssetOwnerForm() : base("Asset Owners", "gridAssetOwners", "Error loading asset owners")
        {
        }

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetAssetOwners(includeInactive);

        protected override int Save(DataRow record) => ClientProxy.Instance.SaveAssetOwner((int)record["Id"], txtDescription.Text, chkActive.Checked);
    }
}
