/*
 * Lookup pickers for machines, service and dashboard widgets. ModelComboBox is reloadable: it
 * keeps its Load filter for later fetches, and its refresh clears the Model cache. The others bind
 * their fetched list at once in Load, and some set their own value or display member in the
 * constructor.
 */
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>Picker for machine models, all of them or those of a manufacturer.</summary>
    public class ModelComboBox : ReloadableComboBox
    {
        private int manufacturerId;
        private bool includeInactive;
        private bool includeNullRow;

        public ModelComboBox() : base("Model") { }

        public int ModelId => GetSelectedValue<int>();
        public string Description => GetSelectedValue<string>("Description");
        public int ModelCategoryId => GetSelectedValue<int>("ModelCategoryId");
        public int SelectionMatrixId => GetSelectedValue<int>("SelectionMatrixId");
        /// <summary>
        /// A null or DBNull column gives null, since ConvertValue converts to the underlying int
        /// when the target is nullable.
        /// </summary>
        public int? MeterProductGroupId => GetSelectedValue<int?>("MeterProductGroupId");
        public int PhysicalColumns => GetSelectedValue<int>("PhysicalColumns");
        /// <summary>
        /// Reads a column of the selected row, like the accessors above; false when nothing is
        /// selected or the column is missing.
        /// </summary>
        public bool IsMicromarket => GetSelectedValue<bool>("IsMicromarket");

        public void Load(int manufacturerId, bool includeInactive, bool includeNullRow)
        {
            this.manufacturerId = manufacturerId;
            this.includeInactive = includeInactive;
            this.includeNullRow = includeNullRow;
            LoadList();
        }

        /// <summary>
        /// Unlike the pickers that use WithNullRow, this one asks the server for the empty row
        /// through includeNullRow.
        /// </summary>
        protected override object FetchList() => ClientProxy.Instance.GetModels(manufacturerId, includeInactive, includeNullRow).Tables[0];
    }

    /// <summary>Picker for machine statuses.</summary>
    public class AssetStatusComboBox : BaseAutoSuggestComboBox
    {
        public int AssetStatusId => GetSelectedValue<int>();

        public void Load(bool includeInactive, bool includeAll = false) => BindList(ClientProxy.Instance.GetAssetStatuses(includeInactive, includeAll).Tables[0]);
    }

    /// <summary>Picker for service call statuses.</summary>
    public class ServiceCallStatusComboBox : BaseAutoSuggestComboBox
    {
        public int Id => GetSelectedValue<int>();

        public void Load() => BindList(ClientProxy.Instance.GetServiceCallStatuses().Tables[0]);
    }

    /// <summary>Picker for service tasks.</summary>
    public class ServiceTaskComboBox : BaseAutoSuggestComboBox
    {
        public ServiceTaskComboBox()
        {
            // Replaces the base Id, so the selection and ServiceTaskId read the ServiceTaskId
            // member of each record.
            ValueMember = "ServiceTaskId";
        }

        public int ServiceTaskId => GetSelectedValue<int>();

        public void Load(bool includeInactive, bool includeAll, bool includeNullRow) => BindList(ClientProxy.Instance.GetServiceTasksAll(includeInactive, includeAll, includeNullRow));
    }

    /// <summary>Picker for dashboard widgets (shown by name).</summary>
    public class WidgetComboBox : BaseAutoSuggestComboBox
    {
        public WidgetComboBox()
        {
            // Widgets are shown by their Name member instead of the base Description.
            DisplayMember = "Name";
        }

        public void Load(bool includeInactive) => BindList(ClientProxy.Instance.GetWidgets(includeInactive));
    }

    /// <summary>Picker for dashboard widget types.</summary>
    public class WidgetTypeComboBox : BaseAutoSuggestComboBox
    {
        public WidgetTypeComboBox()
        {
            // Values are the WidgetType member rather than the base Id.
            ValueMember = "WidgetType";
        }

        public void Load() => BindList(ClientProxy.Instance.GetWidgetTypes());
    }
}
