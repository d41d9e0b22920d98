using Cytatra.VendSys.Model.Account;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// Picker for users with a role flag (route supervisors or technicians); optionally with a
    /// blank row, and with the only user selected when selectSingleRecord is set.
    /// </summary>
    public abstract class UserWithFlagComboBox : ReloadableComboBox
    {
        private readonly bool isTechnician;
        private readonly bool isRouteSupervisor;
        private bool includeBlankValue;
        private bool selectSingleRecord;

        protected UserWithFlagComboBox(bool isTechnician, bool isRouteSupervisor) : base("UsersWithFlags")
        {
            this.isTechnician = isTechnician;
            this.isRouteSupervisor = isRouteSupervisor;
            DisplayMember = "FullName";
        }

        public int? UserId => GetSelectedValue<int?>();
        public string FullName => GetSelectedValue<string>("FullName");

        public void Load(bool includeBlankValue = false, bool selectSingleRecord = false)
        {
            this.includeBlankValue = includeBlankValue;
            this.selectSingleRecord = selectSingleRecord;
            LoadList();
        }

        protected override object FetchList() => ClientProxy.Instance.GetUsersWithFlags(isTechnician, includeBlankValue, isRouteSupervisor, false).Tables[0];

        protected override void OnBindDataUIThread()
        {
            base.OnBindDataUIThread();
            if (selectSingleRecord) SelectSingleRecord();
        }
    }

    public class SupervisorComboBox : UserWithFlagComboBox
    {
        public SupervisorComboBox() : base(false, true) { }
    }

    public class TechnicianComboBox : UserWithFlagComboBox
    {
        public TechnicianComboBox() : base(true, false) { }
    }

    /// <summary>Picker for employees.</summary>
    public class EmployeeComboBox : BaseAutoSuggestComboBox
    {
        public EmployeeComboBox()
        {
            DisplayMember = "FullName";
        }

        public EmployeeModel SelectedEmployee => SelectedItem == null ? null : SelectedItem.ListObject as EmployeeModel;

        public void Load(bool includeInactive) => BindList(ClientProxy.Instance.GetEmployees(includeInactive));
    }

    /// <summary>Picker for suppliers, all of them or those of a warehouse or region.</summary>
    public class SupplierComboBox : ReloadableComboBox
    {
        private int warehouseId;
        private int regionId;
        private bool includeInactive;
        private bool includeNullRow;
        private bool includeAll;

        public SupplierComboBox() : base("Supplier") { }

        public int SupplierId => GetSelectedValue<int>();
        public string SupplierName => GetSelectedValue<string>("Description");
        public string DeliverySchedule => GetSelectedValue<string>("DeliverySchedule");

        public void Load(int warehouseId = 0, int regionId = 0, bool includeInactive = false, bool includeNullRow = false, bool includeAll = false)
        {
            this.warehouseId = warehouseId;
            this.regionId = regionId;
            this.includeInactive = includeInactive;
            this.includeNullRow = includeNullRow;
            this.includeAll = includeAll;
            LoadList();
        }

        protected override object FetchList() => ClientProxy.Instance.GetSuppliers(warehouseId, regionId, includeInactive, includeNullRow, includeAll);

        public override void LoadCombo(LookupComboLoadParams param)
        {
            Load(param.WarehouseId, param.RegionId, param.IncludeInactive, param.IncludeNullRow, param.IncludeAll);
        }

    }
}
