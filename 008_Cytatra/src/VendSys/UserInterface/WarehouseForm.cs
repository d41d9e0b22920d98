using System.Data;
using Cytatra.VendSys.Model.Warehouse;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the warehouses: listed in a grid, the selected warehouse's description and active flag are edited and saved. Delete makes the warehouse inactive.
    /// </summary>
    public class WarehouseForm : DescriptionListForm<DataRow>
    {
        public WarehouseForm() : base("Warehouses", "gridWarehouses", "Error loading warehouses")
        {
        }

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetWarehouses(includeInactive, false, false);

        protected override int Save(DataRow record) =>
            ClientProxy.Instance.SaveWarehouse(new WarehouseModel { Id = (int)record["Id"], Description = txtDescription.Text, Active = chkActive.Checked });
    }
}
