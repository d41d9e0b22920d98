using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the product packages: the packages are listed in a grid, and the selected package's description and active flag are edited and saved. Delete makes the package inactive.
    /// </summary>
    public class PackageMaintenanceForm : DescriptionListForm
    {
        public PackageMaintenanceForm()
            : base("Packages", "gridPackages", includeInactive => ClientProxy.Instance.GetPackages(includeInactive),
                  (id, description, active) => ClientProxy.Instance.SavePackage(id, description, active), "Error loading packages")
        {
        }
    }
}
