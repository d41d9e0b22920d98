using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Model;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface.Classes;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Maintains a warehouse's routes: the routes are listed in a grid; the selected route's
    /// description, number, driver, PIN, email, change fund and its option flags are edited and
    /// saved (SaveRoute). A drill-down opens one route and reports each save through its callback.
    /// </summary>
    public class RouteForm : DescriptionListForm<DataRow>
    {
        /// <summary>
        /// What a drill-down caller is told about the saved route.
        /// </summary>
        public class EditRouteModel
        {
            public int Id { get; set; }
            public string Description { get; set; }
            public string DriverName { get; set; }
            public int WarehouseId { get; set; }
            public string WarehouseDescription { get; set; }
            public bool Active { get; set; }
        }

        private static readonly PropertyInfo[] flags = typeof(RouteModel).GetProperties().Where(p => p.PropertyType == typeof(bool) && p.Name != "Active").ToArray();
        private readonly int routeId;
        private readonly DataSavedEventHandler onRouteSaved;
        private readonly WarehouseCombo cmbWarehouse;
        private readonly UltraTextEditor txtRouteNumber, txtDriverName, txtDriverPIN, txtEmailAddress;
        private readonly UltraNumericEditor numChangeFund;
        private readonly CheckedListBox lstOptions;

        public RouteForm() : base("Routes", "gridRoutes", "Error loading routes")
        {
            cmbWarehouse = AddFilter(null, new WarehouseCombo { Name = "cmbWarehouse", Size = new Size(180, 21) });
            txtRouteNumber = AddField("Route number:", new UltraTextEditor { Name = "txtRouteNumber", Size = new Size(100, 21) });
            txtDriverName = AddField("Driver:", new UltraTextEditor { Name = "txtDriverName", Size = new Size(220, 21) });
            txtDriverPIN = AddField("Driver PIN:", new UltraTextEditor { Name = "txtDriverPIN", Size = new Size(100, 21) });
            txtEmailAddress = AddField("Email:", new UltraTextEditor { Name = "txtEmailAddress", Size = new Size(220, 21) });
            numChangeFund = AddField("Change fund:", new UltraNumericEditor { Name = "numChangeFund", NumericType = NumericType.Decimal, Size = new Size(100, 21) });
            lstOptions = new CheckedListBox { Name = "lstOptions", CheckOnClick = true, Location = new Point(330, chkActive.Bottom + 6), Size = new Size(400, 297), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            foreach (var flag in flags)
                lstOptions.Items.Add(Regex.Replace(flag.Name, "(?<=[a-z])(?=[A-Z])", " "));
            lstOptions.ItemCheck += Editor_ValueChanged;
            Controls.Add(lstOptions);
            cmbWarehouse.ValueChanged += (s, e) => LoadList();
            ClientSize = new Size(884, 560);
            Load += (s, e) => cmbWarehouse.Load();
        }

        public RouteForm(int warehouseId, int routeId, bool active, DataSavedEventHandler onRouteSaved) : this()
        {
            this.routeId = routeId;
            this.onRouteSaved = onRouteSaved;
            chkIncludeInactive.Checked = !active;
            Load += (s, e) => cmbWarehouse.Value = warehouseId;
        }

        protected override object LoadRecords(bool includeInactive) => ClientProxy.Instance.GetRoutesByWarehouse(cmbWarehouse.WarehouseId, includeInactive, false);

        /// <summary>Routes are listed once a warehouse is chosen; a drill-down's route is then selected.</summary>
        protected override void LoadList()
        {
            if (cmbWarehouse.WarehouseId == 0)
                return;
            base.LoadList();
            grid.Rows.FirstOrDefault(r => routeId > 0 && Convert.ToInt32(r.Cells["Id"].Value) == routeId)?.Activate();
        }

        protected override void ShowFields()
        {
            txtRouteNumber.Text = Field("RouteNumber") as string ?? "";
            txtDriverName.Text = Field("DriverName") as string ?? "";
            txtDriverPIN.Text = Field("DriverPIN") as string ?? "";
            txtEmailAddress.Text = Field("EmailAddress") as string ?? "";
            numChangeFund.Value = Field("ChangeFund") ?? 0m;
            for (int i = 0; i < flags.Length; i++)
                lstOptions.SetItemChecked(i, Field(flags[i].Name) as bool? == true);
        }

        protected override int Save(DataRow record)
        {
            var route = new RouteModel();
            // Values this screen does not show go back as the route list holds them.
            foreach (var property in typeof(RouteModel).GetProperties().Where(p => p.CanWrite && Field(p.Name) != null))
                property.SetValue(route, Convert.ChangeType(Field(property.Name), Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
            route.WarehouseId = cmbWarehouse.WarehouseId;
            route.Description = txtDescription.Text;
            route.RouteNumber = txtRouteNumber.Text;
            route.DriverName = txtDriverName.Text;
            route.DriverPIN = txtDriverPIN.Text;
            route.EmailAddress = txtEmailAddress.Text;
            route.ChangeFund = Convert.ToDecimal(numChangeFund.Value);
            route.Active = chkActive.Checked;
            for (int i = 0; i < flags.Length; i++)
                flags[i].SetValue(route, lstOptions.GetItemChecked(i));
            route.Id = ClientProxy.Instance.SaveRoute(route);
            foreach (var property in typeof(RouteModel).GetProperties())
                SetField(property.Name, property.GetValue(route));
            onRouteSaved?.Invoke(this, new DataSavedEventArgs(new EditRouteModel
            {
                Id = route.Id, Description = route.Description, DriverName = route.DriverName, WarehouseId = route.WarehouseId,
                WarehouseDescription = cmbWarehouse.Text, Active = route.Active
            }));
            return route.Id;
        }
    }
}
