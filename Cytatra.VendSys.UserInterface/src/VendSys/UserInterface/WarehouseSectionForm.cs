using System.Data;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the warehouse sections (the areas stock is kept in): listed in a grid, the selected section's description and active flag are edited and saved. Delete makes the section inactive.
    /// </summary>
    public class WarehouseSectionForm : DescriptionListForm<DataRow>
    {
        public WarehouseSectionForm() : base("Warehouse Sections", "gridWarehouseSections", "Error loading warehouse sections")
        {
        }

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetWarehouseSections(includeInactive, false);

        protected override int Save(DataRow record) => ClientProxy.Instance.SaveWarehouseSection((int)record["Id"], txtDescription.Text, chkActive.Checked);
    }
}
