using Cytatra.VendSys.Model.Commission;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains the commission groups: the groups are listed in a grid, and the selected group's
    /// description and active flag are edited and saved. Delete makes the group inactive.
    /// </summary>
    public class CommissionGroupForm : DescriptionListForm<CommissionGroupModel>
    {
        public CommissionGroupForm() : base("Commission Groups", "gridCommissionGroups", "Error loading commission groups")
        {
        }

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetCommissionGroups(includeInactive, false);

        protected override int Save(CommissionGroupModel record) => ClientProxy.Instance.SaveCommissionGroup(record);
    }
}
