using System.Data;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the units of measure: listed in a grid, the selected unit's description and active flag are edited and saved. Delete makes the unit inactive.
    /// </summary>
    public class UnitOfMeasureForm : DescriptionListForm<DataRow>
    {
        public UnitOfMeasureForm() : base("Units of Measure", "gridUnitsOfMeasure", "Error loading units of measure", false)
        {
        }

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetUnitsOfMeasure();

        protected override int Save(DataRow record) => ClientProxy.Instance.SaveUnitOfMeasure((int)record["Id"], txtDescription.Text, chkActive.Checked);
    }
}
