using System.Collections.Generic;
using System.Data;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.Model.Dashboard;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>Picker for machine models, all of them or those of a manufacturer.</summary>
    public class ModelComboBox : BaseAutoSuggestComboBox
    {
        private int manufacturerId;
        private bool includeInactive;
        private bool includeNullRow;
        private DataTable dtModels;

        public ModelComboBox()
        {
            AddRefreshButton();
        }

        public int ModelId => GetSelectedValue<int>();
        public string Description => GetSelectedValue<string>("Description");
        public int ModelCategoryId => GetSelectedValue<int>("ModelCategoryId");
        public int SelectionMatrixId => GetSelectedValue<int>("SelectionMatrixId");
        public int? MeterProductGroupId => GetSelectedValue<int?>("MeterProductGroupId");
        public int PhysicalColumns => GetSelectedValue<int>("PhysicalColumns");
        public bool IsMicromarket => GetSelectedValue<bool>("IsMicromarket");

        public void Load(int manufacturerId, bool includeInactive, bool includeNullRow)
        {
            this.manufacturerId = manufacturerId;
            this.includeInactive = includeInactive;
            this.includeNullRow = includeNullRow;
            dtModels = ClientProxy.Instance.GetModels(manufacturerId, includeInactive, includeNullRow).Tables[0];
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtModels;
        }

        protected override void OnRefreshButtonClicked()
        {
            QueryCache.Invalidate("Model");
            Load(manufacturerId, includeInactive, includeNullRow);
        }
    }

    /// <summary>Picker for machine statuses.</summary>
    public class AssetStatusComboBox : BaseAutoSuggestComboBox
    {
        private DataTable dtStatuses;

        public int AssetStatusId => GetSelectedValue<int>();

        public void Load(bool includeInactive, bool includeAll = false)
        {
            dtStatuses = ClientProxy.Instance.GetAssetStatuses(includeInactive, includeAll).Tables[0];
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtStatuses;
        }
    }

    /// <summary>Picker for service call statuses.</summary>
    public class ServiceCallStatusComboBox : BaseAutoSuggestComboBox
    {
        private DataTable dtStatuses;

        public int Id => GetSelectedValue<int>();

        public void Load()
        {
            dtStatuses = ClientProxy.Instance.GetServiceCallStatuses().Tables[0];
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = dtStatuses;
        }
    }

    /// <summary>Picker for service tasks.</summary>
    public class ServiceTaskComboBox : BaseAutoSuggestComboBox
    {
        private List<ServiceTaskModel> tasks;

        public ServiceTaskComboBox()
        {
            ValueMember = "ServiceTaskId";
        }

        public int ServiceTaskId => GetSelectedValue<int>();

        public void Load(bool includeInactive, bool includeAll, bool includeNullRow)
        {
            tasks = ClientProxy.Instance.GetServiceTasksAll(includeInactive, includeAll, includeNullRow);
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = tasks;
        }
    }

    /// <summary>Picker for dashboard widgets (shown by name).</summary>
    public class WidgetComboBox : BaseAutoSuggestComboBox
    {
        private List<WidgetModel> widgets;

        public WidgetComboBox()
        {
            DisplayMember = "Name";
        }

        public void Load(bool includeInactive)
        {
            widgets = ClientProxy.Instance.GetWidgets(includeInactive);
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = widgets;
        }
    }

    /// <summary>Picker for dashboard widget types.</summary>
    public class WidgetTypeComboBox : BaseAutoSuggestComboBox
    {
        private List<WidgetTypeDisplayModel> types;

        public WidgetTypeComboBox()
        {
            ValueMember = "WidgetType";
        }

        public void Load()
        {
            types = ClientProxy.Instance.GetWidgetTypes();
            BindDataSource();
        }

        protected override void OnBindDataUIThread()
        {
            DataSource = types;
        }
    }
}
