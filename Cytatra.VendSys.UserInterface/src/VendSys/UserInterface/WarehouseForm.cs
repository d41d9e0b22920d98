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
        /// <summary>The warehouse table holds more than this screen edits: the list shows the description and active flag only.</summary>
        public WarehouseForm() : base("Warehouses", "gridWarehouses", "Error loading warehouses")
        {
            grid.InitializeLayout += (s, e) =>
            {
                foreach (var column in e.Layout.Bands[0].Columns)
                    column.Hidden = column.Key != "Description" && column.Key != "Active";
            };
        }

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetWarehouses(includeInactive, false, false);

        protected override int Save(DataRow record) =>
            ClientProxy.Instance.SaveWarehouse(new WarehouseModel { Id = (int)record["Id"], Description = txtDescription.Text, Active = chkActive.Checked });
    }
}
