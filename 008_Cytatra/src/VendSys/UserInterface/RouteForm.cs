using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Cytatra.VendSys.Core;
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
    public class RouteForm : BaseDataForm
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
        private DataRow current;
        private WarehouseCombo cmbWarehouse;
        private UltraCheckEditor chkIncludeInactive;
        private CustomListGrid gridRoutes;
        private UltraLabel lblDescription, lblRouteNumber, lblDriverName, lblDriverPIN, lblEmailAddress, lblChangeFund;
        private UltraTextEditor txtDescription, txtRouteNumber, txtDriverName, txtDriverPIN, txtEmailAddress;
        private UltraNumericEditor numChangeFund;
        private UltraCheckEditor chkActive;
        private CheckedListBox lstOptions;

        public RouteForm()
        {
            InitializeComponent();
            SearchButtonVisible = false;
            Load += (s, e) => cmbWarehouse.Load();
        }

        public RouteForm(int warehouseId, int routeId, bool active, DataSavedEventHandler onRouteSaved) : this()
        {
            this.routeId = routeId;
            this.onRouteSaved = onRouteSaved;
            chkIncludeInactive.Checked = !active;
            Load += (s, e) => cmbWarehouse.Value = warehouseId;
        }

        private void LoadRoutes()
        {
            ClientProxy.TryCatch(() =>
            {
                Data = ClientProxy.Instance.GetRoutesByWarehouse(cmbWarehouse.WarehouseId, chkIncludeInactive.Checked, false);
                gridRoutes.DataSource = Data.Tables[0];
            }, Cursor, "Error loading routes");
            EnterSearchMode();
            gridRoutes.Rows.FirstOrDefault(r => routeId > 0 && Convert.ToInt32(r.Cells["Id"].Value) == routeId)?.Activate();
        }

        private void gridRoutes_AfterRowActivate(object sender, EventArgs e)
        {
            current = (gridRoutes.ActiveRow?.ListObject as DataRowView)?.Row;
            if (current == null)
                return;
            ShowRecord();
            EnterViewMode();
        }

        private object Field(string column) => current != null && current.Table.Columns.Contains(column) && !current.IsNull(column) ? current[column] : null;

        private void ShowRecord()
        {
            IsBinding = true;
            txtDescription.Text = Field("Description") as string ?? "";
            txtRouteNumber.Text = Field("RouteNumber") as string ?? "";
            txtDriverName.Text = Field("DriverName") as string ?? "";
            txtDriverPIN.Text = Field("DriverPIN") as string ?? "";
            txtEmailAddress.Text = Field("EmailAddress") as string ?? "";
            numChangeFund.Value = Field("ChangeFund") ?? 0m;
            chkActive.Checked = current == null || Field("Active") as bool? != false;
            for (int i = 0; i < flags.Length; i++)
                lstOptions.SetItemChecked(i, Field(flags[i].Name) as bool? == true);
            IsBinding = false;
        }

        private void Editor_ValueChanged(object sender, EventArgs e)
        {
            if (!IsBinding && current != null)
                EnterEditMode();
        }

        public override bool LoadRecord(object key)
        {
            current = Data.Tables[0].NewRow();
            current["Id"] = 0;
            ShowRecord();
            txtDescription.Focus();
            return true;
        }

        protected override bool ValidateRecord()
        {
            return Validator.ValidateUltraTextBoxNotEmpty(txtDescription, "Description is required");
        }

        protected override void SaveRecord()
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
            foreach (var property in typeof(RouteModel).GetProperties().Where(p => current.Table.Columns.Contains(p.Name)))
                current[property.Name] = property.GetValue(route) ?? DBNull.Value;
            if (current.RowState == DataRowState.Detached)
                Data.Tables[0].Rows.Add(current);
            current.AcceptChanges();
            onRouteSaved?.Invoke(this, new DataSavedEventArgs(new EditRouteModel
            {
                Id = route.Id, Description = route.Description, DriverName = route.DriverName, WarehouseId = route.WarehouseId,
                WarehouseDescription = cmbWarehouse.Text, Active = route.Active
            }));
        }

        protected override void DeleteRecord()
        {
            if (current == null || MessageBox.Show(this, "Make this route inactive?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            IsBinding = true;
            chkActive.Checked = false;
            IsBinding = false;
            SaveRecord();
            ShowRecord();
        }

        protected override void CancelRecord()
        {
            current = (gridRoutes.ActiveRow?.ListObject as DataRowView)?.Row;
            ShowRecord();
            if (current == null)
                EnterSearchMode();
        }

        private void InitializeComponent()
        {
            cmbWarehouse = new WarehouseCombo { Name = "cmbWarehouse", Location = new Point(12, 30), Size = new Size(180, 21) };
            chkIncludeInactive = new UltraCheckEditor { Name = "chkIncludeInactive", Text = "Include inactive", Location = new Point(200, 30), Size = new Size(112, 20) };
            gridRoutes = new CustomListGrid { Name = "gridRoutes", ReadOnly = true, Location = new Point(12, 58), Size = new Size(300, 457), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            UltraLabel label(string name, string text, int y) => new UltraLabel { Name = name, Text = text, Location = new Point(330, y + 3), Size = new Size(100, 20) };
            lblDescription = label("lblDescription", "Description:", 30);
            txtDescription = new UltraTextEditor { Name = "txtDescription", Location = new Point(435, 30), Size = new Size(220, 21) };
            lblRouteNumber = label("lblRouteNumber", "Route number:", 57);
            txtRouteNumber = new UltraTextEditor { Name = "txtRouteNumber", Location = new Point(435, 57), Size = new Size(100, 21) };
            lblDriverName = label("lblDriverName", "Driver:", 84);
            txtDriverName = new UltraTextEditor { Name = "txtDriverName", Location = new Point(435, 84), Size = new Size(220, 21) };
            lblDriverPIN = label("lblDriverPIN", "Driver PIN:", 111);
            txtDriverPIN = new UltraTextEditor { Name = "txtDriverPIN", Location = new Point(435, 111), Size = new Size(100, 21) };
            lblEmailAddress = label("lblEmailAddress", "Email:", 138);
            txtEmailAddress = new UltraTextEditor { Name = "txtEmailAddress", Location = new Point(435, 138), Size = new Size(220, 21) };
            lblChangeFund = label("lblChangeFund", "Change fund:", 165);
            numChangeFund = new UltraNumericEditor { Name = "numChangeFund", NumericType = NumericType.Decimal, Location = new Point(435, 165), Size = new Size(100, 21) };
            chkActive = new UltraCheckEditor { Name = "chkActive", Text = "Active", Location = new Point(435, 192), Size = new Size(100, 20) };
            lstOptions = new CheckedListBox { Name = "lstOptions", CheckOnClick = true, Location = new Point(330, 218), Size = new Size(400, 297), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left };
            foreach (var flag in flags)
                lstOptions.Items.Add(Regex.Replace(flag.Name, "(?<=[a-z])(?=[A-Z])", " "));
            cmbWarehouse.ValueChanged += (s, e) => LoadRoutes();
            chkIncludeInactive.CheckedChanged += (s, e) => { if (cmbWarehouse.WarehouseId > 0) LoadRoutes(); };
            gridRoutes.InitializeLayout += (s, e) => GridHelper.HideIDColumns(e.Layout);
            gridRoutes.AfterRowActivate += gridRoutes_AfterRowActivate;
            foreach (Control editor in new Control[] { txtDescription, txtRouteNumber, txtDriverName, txtDriverPIN, txtEmailAddress, numChangeFund })
                editor.TextChanged += Editor_ValueChanged;
            chkActive.CheckedChanged += Editor_ValueChanged;
            lstOptions.ItemCheck += Editor_ValueChanged;
            Controls.AddRange(new Control[] { cmbWarehouse, chkIncludeInactive, gridRoutes, lblDescription, txtDescription, lblRouteNumber, txtRouteNumber,
                lblDriverName, txtDriverName, lblDriverPIN, txtDriverPIN, lblEmailAddress, txtEmailAddress, lblChangeFund, numChangeFund, chkActive, lstOptions });
            ClientSize = new Size(884, 560);
            Text = "Routes";
        }
    }
}
