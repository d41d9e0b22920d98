using System.Data;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the product packages: the packages are listed in a grid, and the selected package's description and active flag are edited and saved. Delete makes the package inactive.
    /// </summary>
    public class PackageMaintenanceForm : DescriptionListForm<DataRow>
    {
        public PackageMaintenanceForm() : base("Packages", "gridPackages", "Error loading packages")
        {
        }

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetPackages(includeInactive);

        protected override int Save(DataRow record) => ClientProxy.Instance.SavePackage((int)record["Id"], txtDescription.Text, chkActive.Checked);
    }
}
