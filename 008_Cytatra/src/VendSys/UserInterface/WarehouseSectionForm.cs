using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the warehouse sections (the areas stock is kept in): listed in a grid, the selected section's description and active flag are edited and saved. Delete makes the section inactive.
    /// </summary>
    public class WarehouseSectionForm : DescriptionListForm
    {
        public WarehouseSectionForm()
            : base("Warehouse Sections", "gridWarehouseSections", includeInactive => ClientProxy.Instance.GetWarehouseSections(includeInactive, false),
                  (id, description, active) => ClientProxy.Instance.SaveWarehouseSection(id, description, active), "Error loading warehouse sections")
        {
        }
    }
}
