using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the units of measure: listed in a grid, the selected unit's description and active flag are edited and saved. Delete makes the unit inactive.
    /// </summary>
    public class UnitOfMeasureForm : DescriptionListForm
    {
        public UnitOfMeasureForm()
            : base("Units of Measure", "gridUnitsOfMeasure", includeInactive => ClientProxy.Instance.GetUnitsOfMeasure(),
                  (id, description, active) => ClientProxy.Instance.SaveUnitOfMeasure(id, description, active), "Error loading units of measure", false)
        {
        }
    }
}
