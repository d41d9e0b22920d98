/*
 * Builds report-parameter input controls from a DataRow that describes each parameter, with one
 * subclass per kind of combo box. The base class reads the row's columns, calls the overridable
 * CreateControl to build the combo, and keeps a dictionary of named filter values. Each subclass
 * lists the filter names it accepts and, in LoadControl, refills its combo from those filters and
 * its IncludeInactive and IncludeAll flags. AddFilter, RemoveFilter and ClearFilters route through
 * FilterChanged, which decides whether to call LoadControl. Each subclass forwards its combo's
 * ValueChanged to FireParameterValueChanged, which raises OnParameterValueChanged with the current
 * SelectedValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.Reports.Classes
{
    public class CustomReportParameterControl
    {
        protected int id;
        protected string description;
        protected string storedProcParameter;
        protected string dataType;
        protected Control control;
        protected bool includeAll;
        protected bool includeInactive;
        /// <summary>
        /// Keyed by filter name; because AddFilter only inserts names in SupportedFilters, every
        /// key is a supported name, and values are stored untyped until GetFilter&lt;T&gt; casts
        /// them.
        /// </summary>
        private Dictionary<string, object> filters = new Dictionary<string, object>();
        /// <summary>
        /// The base class never reads or sets this flag itself; it only exposes it through Loaded.
        /// </summary>
        private bool loaded = false;

        /// <summary>
        /// The ID of the report parameter
        /// </summary>
        public int Id { get { return id; } }
        /// <summary>
        /// The name of the report parameter
        /// </summary>
        public string Description { get { return description; } }
        /// <summary>
        /// The data type of the report parameter
        /// </summary>
        public string DataType { get { return dataType; } }
        /// <summary>
        /// The UI control that this report parameter is added to
        /// </summary>
        public Control Control { get { return control; } }
        /// <summary>
        /// Determines whether an "All" option should be added to the control
        /// </summary>
        protected bool IncludeAll { get { return includeAll; } }
        /// <summary>
        /// Determines whether to include options that are inactive
        /// </summary>
        protected bool IncludeInactive { get { return includeInactive; } }
        /// <summary>
        /// Gets or sets whether the control has been loaded
        /// </summary>
        public bool Loaded { get { return loaded; } set { loaded = value; } }

        /// <summary>
        /// Gets the value selected in the control
        /// </summary>
        public virtual object SelectedValue { get { return null; } }

        /// <summary>
        /// Called once from the base constructor; the base version returns null, so Control is null
        /// unless a subclass overrides this.
        /// </summary>
        protected virtual Control CreateControl() { return null; }
        /// <summary>
        /// The base reports no value; each subclass overrides this to check whether its combo has a
        /// selected item.
        /// </summary>
        public virtual bool HasValue { get { return false; } }

        /// <summary>
        /// The name of the stored procedure parameter
        /// </summary>
        public virtual string StoredProcParameter { get { return this.storedProcParameter; } }

        /// <summary>
        /// Loads the parameter value control, applying any filter conditions
        /// </summary>
        public virtual void LoadControl() { }

        /// <summary>
        /// The base accepts no filter names, so AddFilter stores nothing new here. A new array is
        /// built on each call, and each Contains lookup scans it.
        /// </summary>
        public virtual string[] SupportedFilters { get { return new string[] { }; } }

        /// <summary>
        /// Removes a filter value
        /// </summary>
        /// <param name="filterName">The name of the filter value to remove</param>
        public virtual void RemoveFilter(string filterName)
        {
            // Removing a name that is not present does nothing and does not trigger a reload.
            if (filters.ContainsKey(filterName))
            {
                filters.Remove(filterName);
                FilterChanged(true);
            }
        }
        /// <summary>
        /// Resets the dictionary of filter values
        /// </summary>
        public virtual void ClearFilters()
        {
            filters.Clear();
            // Passing true forces a reload even when the dictionary was already empty.
            FilterChanged(true);
        }
        /// <summary>
        /// Adds/replaces the value for the specified filter
        /// </summary>
        /// <param name="filterName">The name of the filter value to set</param>
        /// <param name="value">The value to set</param>
        public virtual void AddFilter(string filterName, object value)
        {
            // An existing key is replaced without a SupportedFilters check, while a new key is
            // stored only if it is supported; unsupported names are dropped without any error.
            if (filters.ContainsKey(filterName))
            {
                filters[filterName] = value;
            }
            else
            {
                if (SupportedFilters.Contains(filterName))
                {
                    filters.Add(filterName, value);
                }
            }
            // This runs even when nothing was stored. For example, on a warehouse parameter,
            // AddFilter("Account", 5) stores nothing, but if "Region" is already set, the combo
            // still reloads.
            FilterChanged(false);
        }
        /// <summary>
        /// Gets the value of the specified filter from the filters dictionary
        /// </summary>
        /// <param name="filterName">The name of the filter value to get</param>
        /// <returns>The value of the filter requested</returns>
        public virtual object GetFilter(string filterName)
        {
            if (filters.ContainsKey(filterName))
            {
                return filters[filterName];
            }
            else
            {
                // A missing filter gives null, so callers can tell "not set" apart from a stored
                // value.
                return null;
            }
        }
        /// <summary>
        /// Gets the value of the specified filter from the filters dictionary
        /// </summary>
        /// <param name="filterName">The name of the filter value to get</param>
        /// <returns>The value of the filter requested</returns>
        protected virtual T GetFilter<T>(string filterName)
        {
            // Unboxes the stored object. A missing filter becomes null for int?, a boxed int
            // unboxes to int?, and a value of any other type, such as a boxed long, throws
            // InvalidCastException.
            return (T)GetFilter(filterName);
        }

        /// <summary>
        /// Reloads the control when any supported filter is set
        /// or when filters have been removed
        /// </summary>
        /// <param name="filtersRemoved">Indicator of whether filters have been removed</param>
        protected virtual void FilterChanged(bool filtersRemoved)
        {
            // Reloads when at least one supported filter holds a value, or whenever something was
            // removed. For example, after RemoveFilter deletes the last filter, anyChanged is
            // false but filtersRemoved is true, so the combo reloads with default filter values.
            bool anyChanged = false;
            foreach (string filter in SupportedFilters)
            {
                if (filters.ContainsKey(filter))
                {
                    anyChanged = true;
                    break;
                }
            }
            if (anyChanged || filtersRemoved)
            {
                LoadControl();
            }
        }
        public bool SupportsFilter(string filterName)
        {
            return SupportedFilters.Contains(filterName);
        }

        /// <summary>
        /// Reads columns by name. The casts throw if Description, StoredProcParameter, IncludeAll
        /// or IncludeInactive is missing or DBNull, while DataType alone may be DBNull and becomes
        /// null.
        /// </summary>
        public CustomReportParameterControl(DataRow dr)
        {
            this.description = (string)dr["Description"];
            this.storedProcParameter = (string)dr["StoredProcParameter"];
            this.dataType = dr.IsNull("DataType") ? null : (string)dr["DataType"];
            this.includeAll = (bool)dr["IncludeAll"];
            this.includeInactive = (bool)dr["IncludeInactive"];
            // This virtual call runs the subclass's CreateControl before the subclass constructor
            // body runs, so an override must not depend on state that the subclass constructor
            // sets.
            this.control = CreateControl();
        }

        /// <summary>
        /// Handlers receive this parameter object as the sender and the current SelectedValue as
        /// newValue.
        /// </summary>
        public delegate void ParameterValueChangedEventHandler(object sender, object newValue);
        public event ParameterValueChangedEventHandler OnParameterValueChanged;
        protected void FireParameterValueChanged()
        {
            // With no subscribers, SelectedValue is not evaluated at all.
            if (OnParameterValueChanged != null)
            {
                OnParameterValueChanged(this, SelectedValue);
            }
        }
    }

    /// <summary>
    /// No SupportedFilters override, so every AddFilter is ignored and only RemoveFilter or
    /// ClearFilters can trigger a reload.
    /// </summary>
    public class RegionReportParameterControl : CustomReportParameterControl
    {
        protected override Control CreateControl()
        {
            UserControls.RegionComboBox comboBox = new UserControls.RegionComboBox();
            // The combo's change event is bridged to OnParameterValueChanged, so listeners see
            // parameter-level changes rather than combo events.
            comboBox.ValueChanged += RegionReportParameterControl_ValueChanged;
            return comboBox;
        }

        private void RegionReportParameterControl_ValueChanged(object sender, EventArgs e)
        {
            FireParameterValueChanged();
        }

        public override object SelectedValue
        {
            get
            {
                // The cast relies on Control being the RegionComboBox built in CreateControl.
                return ((UserControls.RegionComboBox)Control).RegionId;
            }
        }
        public override bool HasValue
        {
            get
            {
                // HasValue depends on SelectedItem, not on RegionId, so it follows whether an item
                // is chosen, whatever id that item carries.
                return (((UserControls.RegionComboBox)Control).SelectedItem != null);
            }
        }
        /// <summary>
        /// Loads from the inclusion flags only; this control never uses filter values.
        /// </summary>
        public override void LoadControl()
        {
            ((UserControls.RegionComboBox)Control).Load(IncludeInactive, IncludeAll);
        }
        public RegionReportParameterControl(DataRow dr) : base(dr) { }
    }

    public class WarehouseReportParameterControl : CustomReportParameterControl
    {
        protected override Control CreateControl()
        {
            UserControls.WarehouseCombo comboBox = new UserControls.WarehouseCombo();
            comboBox.ValueChanged += comboBox_ValueChanged;
            return comboBox;
        }

        public override string[] SupportedFilters
        {
            get
            {
                // Only "Region" is accepted, so a "Warehouse" filter set on this parameter is
                // ignored.
                return new string[] { "Region" };
            }
        }

        void comboBox_ValueChanged(object sender, EventArgs e)
        {
            FireParameterValueChanged();
        }

        public override object SelectedValue
        {
            get
            {
                return ((UserControls.WarehouseCombo)Control).WarehouseId;
            }
        }
        public override bool HasValue
        {
            get
            {
                return (((UserControls.WarehouseCombo)Control).SelectedItem != null);
            }
        }
        public override void LoadControl()
        {
            UserControls.WarehouseCombo comboBox = (UserControls.WarehouseCombo)Control;
            int? region = GetFilter<int?>("Region");
            // A missing region filter is passed as 0. The third argument is fixed at false
            // whatever the row says.
            comboBox.Load((region != null ? region.Value : 0), IncludeInactive, false, IncludeAll);
        }
        public WarehouseReportParameterControl(DataRow dr) : base(dr) { }
    }

    public class RouteReportParameterControl : CustomReportParameterControl
    {
        protected override Control CreateControl()
        {
            UserControls.RouteComboBox comboBox = new UserControls.RouteComboBox();
            comboBox.ValueChanged += comboBox_ValueChanged;
            return comboBox;
        }

        public override string[] SupportedFilters
        {
            get
            {
                // Region and warehouse filters can both narrow the route list, and setting either
                // one triggers a reload.
                return new string[] { "Region", "Warehouse" };
            }
        }

        void comboBox_ValueChanged(object sender, EventArgs e)
        {
            FireParameterValueChanged();
        }

        public override object SelectedValue
        {
            get
            {
                return ((UserControls.RouteComboBox)Control).RouteId;
            }
        }
        public override bool HasValue
        {
            get
            {
                return (((UserControls.RouteComboBox)Control).SelectedItem != null);
            }
        }
        public override void LoadControl()
        {
            UserControls.RouteComboBox comboBox = (UserControls.RouteComboBox)Control;
            int? region = GetFilter<int?>("Region");
            int? warehouse = GetFilter<int?>("Warehouse");
            int? account = GetFilter<int?>("Account");
            // Missing region or warehouse filters are each passed as 0. For example, with only
            // Region = 3 set, the call receives (3, 0, IncludeInactive, IncludeAll, false).
            comboBox.LoadFromRegionWarehouse((region != null ? region.Value : 0),
                (warehouse != null ? warehouse.Value : 0), IncludeInactive, IncludeAll, false);
        }
        public RouteReportParameterControl(DataRow dr) : base(dr) { }
    }

    public class AccountReportParameterControl : CustomReportParameterControl
    {
        protected override Control CreateControl()
        {
            UserControls.AccountComboBox comboBox = new UserControls.AccountComboBox();
            comboBox.ValueChanged += comboBox_ValueChanged;
            return comboBox;
        }

        public override string[] SupportedFilters
        {
            get
            {
                // Only a region filter narrows the account list.
                return new string[] { "Region" };
            }
        }

        void comboBox_ValueChanged(object sender, EventArgs e)
        {
            FireParameterValueChanged();
        }

        public override object SelectedValue
        {
            get
            {
                return ((UserControls.AccountComboBox)Control).AccountId;
            }
        }
        public override bool HasValue
        {
            get
            {
                return (((UserControls.AccountComboBox)Control).SelectedItem != null);
            }
        }
        public override void LoadControl()
        {
            UserControls.AccountComboBox comboBox = (UserControls.AccountComboBox)Control;
            int? region = GetFilter<int?>("Region");
            // A missing region becomes 0; the inclusion flags come straight from the parameter's
            // row.
            comboBox.LoadFromRegion((region != null ? region.Value : 0),
                IncludeInactive, IncludeAll);
        }
        public AccountReportParameterControl(DataRow dr) : base(dr) { }
    }

    public class SupplierReportParameterControl : CustomReportParameterControl
    {
        protected override Control CreateControl()
        {
            UserControls.SupplierComboBox comboBox = new UserControls.SupplierComboBox();
            comboBox.ValueChanged += comboBox_ValueChanged;
            return comboBox;
        }

        public override string[] SupportedFilters
        {
            get
            {
                // The accepted names match the route parameter, but Load takes them in a different
                // order.
                return new string[] { "Region", "Warehouse" };
            }
        }

        void comboBox_ValueChanged(object sender, EventArgs e)
        {
            FireParameterValueChanged();
        }
        
        public override object SelectedValue
        {
            get
            {
                return ((UserControls.SupplierComboBox)Control).SupplierId;
            }
        }

        public override bool HasValue
        {
            get
            {
                return (((UserControls.SupplierComboBox)Control).SelectedItem != null);
            }
        }
        
        public override void LoadControl()
        {
            UserControls.SupplierComboBox comboBox = (UserControls.SupplierComboBox)Control;
            int? region = GetFilter<int?>("Region");
            // GetValueOrDefault turns a missing filter into 0, just as the ternaries in the other
            // subclasses do. Warehouse comes before region here, the reverse of the route
            // parameter's argument order.
            comboBox.Load(
                GetFilter<int?>("Warehouse").GetValueOrDefault(),
                region.GetValueOrDefault(),
                IncludeInactive,
                false,
                IncludeAll);
        }
        /// <summary>
        /// Inherited from CustomReportParameterControl
        /// </summary>
        /// <param name="dr">The DataRow describing the report parameter</param>
        public SupplierReportParameterControl(DataRow dr) : base(dr) { }
    }
}
