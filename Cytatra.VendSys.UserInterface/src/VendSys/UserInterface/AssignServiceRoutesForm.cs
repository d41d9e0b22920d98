/*
 * Lets the user choose a service route for each service row given for a warehouse. The form edits
 * a copy of those rows and writes route changes back to the caller's rows on OK. Load fetches the
 * routes and copies only rows whose RestockId and RestockId2 are both null into dtServices, which
 * the grid binds to. The grid lets only the route cell be activated, and the combo box can set
 * every copied row to one route after the user confirms. The services list must have at least one
 * row before Load runs, since services[0] supplies the table schema.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.UserControls;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    public partial class AssignServiceRoutesForm : BaseBlankForm
    {
        int warehouseId;
        List<DataRow> services;
        DataSet dsRoutes;
        DataTable dtServices;

        public AssignServiceRoutesForm()
            : base()
        {
            InitializeComponent();
            // Overrides the designer's fixed add row so users can only edit existing service rows.
            serviceGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
        }

        public AssignServiceRoutesForm(int warehouseId, List<DataRow> services)
            : this()
        {
            this.warehouseId = warehouseId;
            this.services = services;
        }

        void AssignServiceRoutesForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(LoadRoutes, this.Cursor, "Error loading routes");
            // A null dsRoutes means the routes did not load, so the dialog is cancelled.
            if (dsRoutes == null)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            // copy only untouched services here so they're not changed after work order is scheduled
            dtServices = services[0].Table.Clone();
            foreach (DataRow dr in services)
            {
                if (dr.IsNull("RestockId") && dr.IsNull("RestockId2"))
                {
                    DataRow newRow = dtServices.NewRow();
                    newRow.ItemArray = dr.ItemArray;
                    dtServices.Rows.Add(newRow);
                }
            }
            // Marks the copied rows as unchanged so GetChanges in btnOK_Click returns only rows
            // edited afterwards.
            dtServices.AcceptChanges();

            if (dtServices.Rows.Count == 0)
            {
                // When no row is eligible, the form reports OK without anything to edit.
                DialogResult = DialogResult.OK;
            }

            serviceGrid.DataSource = dtServices;
        }

        private void LoadRoutes()
        {
            dsRoutes = ClientProxy.Instance.GetRoutesByWarehouse(warehouseId, false, false);
            cmbRoute.LoadFromWarehouse(warehouseId, false);
        }

        void serviceGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            // The route column displays route descriptions but stores route Ids, using the
            // dsRoutes table that Load filled before binding.
            GridHelper.LoadColumnValueList(band, "ServiceRouteId", dsRoutes.Tables[0], "Id", "Description");
            band.Columns["ServiceRouteId"].Style = ColumnStyle.DropDownList;
            GridHelper.KeepNamedColumns(serviceGrid, "ServiceRouteId", "Asset", "Model", "Account", "Location");
            GridHelper.RenameColumn(band, "ServiceRouteId", "Service Route");
            GridHelper.SetColumnFixedWidths(band);
            band.Columns["Account"].ResetMaxWidth();
            band.Columns["Location"].ResetMaxWidth();
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        void serviceGrid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only the route cell may be activated, which keeps every other column read-only in
            // practice.
            if (e.Cell.Column.Key != "ServiceRouteId")
            {
                e.Cancel = true;
            }
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            DataTable dtChanges = dtServices.GetChanges();

            if (dtChanges != null)
            {
                foreach (DataRow drUpdate in dtChanges.Rows)
                {
                    // Copies only the edited route onto the caller's row with the same Id.
                    services.Find(d => d.Field<int>("Id") == drUpdate.Field<int>("Id"))["ServiceRouteId"] = drUpdate["ServiceRouteId"];
                }
            }

            DialogResult = DialogResult.OK;
        }

        void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRoute.SelectedItem != null && Utility.AskYesNo(this, string.Format(Resources.Strings.ServiceMachines_AssignAllServicesToRoute, cmbRoute.Description), Resources.Strings.ServiceMachines_ReassignRoute))
            {
                foreach (DataRow dr in dtServices.Rows)
                {
                    dr["ServiceRouteId"] = cmbRoute.RouteId;
                    dr.EndEdit();
                }
                // Commits the pending grid edit so the rows count as modified when GetChanges
                // runs.
                BindingContext[dtServices].EndCurrentEdit();
            }
        }
    }
}
