/*
 * Manages the cash bags of one route. Picking a region loads its warehouses, picking a warehouse
 * loads that region's routes, and picking a route fetches its bags into dtCashBags and binds them
 * to the grid. At each level the preset id from the constructor is applied when it is nonzero.
 * Barcode edits stay as pending DataTable changes until Save sends them as XML and accepts them,
 * or Cancel rejects them. Release, Add and Remove call the service; Add and Remove then refetch
 * the whole table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Core;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.UserInterface
{
    public partial class CashBagsForm : Form
    {
        /// <summary>
        /// Null until a route has been loaded. Each refresh replaces it with a new table from the
        /// service, so pending edits on the old table are dropped.
        /// </summary>
        DataTable dtCashBags;

        /// <summary>
        /// Preset selections; 0 means none. Each one is re-applied every time its parent combo
        /// reloads, not only on first load.
        /// </summary>
        int routeId = 0;
       int warehouseId = 0;
       int regionId = 0;

        public CashBagsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before the preset ids are stored.
        /// </summary>
        public CashBagsForm(int routeId, int warehouseId, int regionId) : this()
        {
            this.routeId = routeId;
            this.warehouseId = warehouseId;
            this.regionId = regionId;
        }

        private void CashBagsForm_Load(object sender, EventArgs e)
        {
            LoadRegions();
        }

        private void LoadRegions()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                cmbRegion.Load(false);

                // Setting Value here is what starts the region → warehouse → route chain through
                // the ValueChanged handlers.
                if (regionId != 0)
                {
                    cmbRegion.Value = regionId;
                }
            }
            catch (Exception x)
            {
                ErrorHandler.Display(new ApplicationException("Error loading regions.", x));
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            if (cmbRegion.SelectedItem != null)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    cmbWarehouse.Load(cmbRegion.RegionId, false, false);
                    cmbWarehouse.Enabled = true;

                    if (warehouseId != 0)
                    {
                        cmbWarehouse.Value = warehouseId;
                    }
                }
                catch (Exception x)
                {
                    ErrorHandler.Display(new ApplicationException(
                        "Error loading routes in this region", x));

                    cmbWarehouse.Enabled = false;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                // Clearing the region disables both lower combos but leaves their items loaded.
                cmbWarehouse.Enabled = false;
                cmbRoute.Enabled = false;
            }
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (cmbWarehouse.SelectedItem != null)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Routes are filtered by both the selected region and the selected warehouse.
                    cmbRoute.LoadFromRegionWarehouse(cmbRegion.RegionId, cmbWarehouse.WarehouseId, false, false, false);
                    cmbRoute.Enabled = true;

                    if (routeId != 0)
                    {
                        cmbRoute.Value = routeId;
                    }
                   }
                catch (Exception x)
                {
                    ErrorHandler.Display(new ApplicationException(
                        "Error loading warehouses", x));

                    cmbRoute.Enabled = false;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                cmbRoute.Enabled = false;
            }
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            // The grid is unbound and disabled first so the previous route's bags are not shown
            // while nothing, or a new route, is selected.
            gridCashBags.DataSource = null;
            gridCashBags.Enabled = false;

            bool itemSelected = cmbRoute.SelectedItem != null;

            btnAdd.Enabled = itemSelected;
            btnRemove.Enabled = itemSelected;

            if (itemSelected)
            {
                RefreshCashBagGrid();
            }
        }

        private void RefreshCashBagGrid()
        {
            ClientProxy.Instance.PerformOperation(() =>
            {
                // A freshly fetched table has no pending edits, so Save and Cancel start disabled.
                EnableButtons(false);

                dtCashBags = ClientProxy.Instance.GetCashBags(cmbRoute.RouteId, false, false);
                if(!dtCashBags.Columns.Contains("Release?"))
                {
                    // A local-only column for ticking bags to release. Adding a column fills
                    // existing rows with DefaultValue, so every row holds false rather than DBNull
                    // and the bool cast in ReleaseCashBags works.
                    DataColumn col = new DataColumn("Release?", typeof(bool));
                    col.DefaultValue = false;
                    dtCashBags.Columns.Add(col);
                }
                btnRelease.Enabled = true;

                gridCashBags.DataSource = dtCashBags;
                gridCashBags.Enabled = true;
            }, this.Cursor, "Error loading cash bags");
        }

        private void btnRelease_Click(object sender, EventArgs e)
        {
            ReleaseCashBags();
        }

        private void ReleaseCashBags()
        {
            List<DataRow> rowsToRelease = new List<DataRow>();

            foreach (DataRow row in dtCashBags?.Rows)
            {
                // Relies on the column default being false, never DBNull.
                if((bool)row["Release?"])
                {
                    rowsToRelease.Add(row);
                }
            }

            if(rowsToRelease.Count == 0)
            {
                MessageBox.Show("No cash bags selected", "None selected", MessageBoxButtons.OK);
                return;
            }

            // The count includes every ticked row, but only rows with a RestockId are sent below.
            if (MessageBox.Show(String.Format("Are you sure you want to release {0} cash bags?", rowsToRelease.Count), 
                "Confirm Release", 
                MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;

                foreach (DataRow row in rowsToRelease)
                {
                    int? restockId = row.Field<int?>("RestockId");
                    int cashBagId = (int)row["Id"];
                    // Each row gets its own local current time, so dates can differ slightly
                    // across a batch.
                    DateTime assignmentDate = DateTime.Now;

                    if(restockId != null)
                    {
                        ClientProxy.Instance.ReleaseCashBag(restockId.Value, cashBagId, assignmentDate);

                        // Only the local row is cleared, with no reload. Its Release? tick stays
                        // set.
                        // The cleared fields are accepted so Cancel cannot restore them. A pending
                        // barcode edit is kept pending.
                        object barcode = row["Barcode"];
                        // The original barcode is put back before AcceptChanges so an unsaved edit
                        // is not accepted with the cleared fields. Example: original "X1", edited
                        // "X2": the row is set to X1 and accepted, then X2 differs and is written
                        // again, so the row is Modified and Save still sends it. With no edit the
                        // values match and the row stays Unchanged.
                        row["Barcode"] = row["Barcode", DataRowVersion.Original];
                        row["RestockId"] = DBNull.Value;
                        row["DateAssigned"] = DBNull.Value;
                        row.AcceptChanges();
                        if (!Equals(barcode, row["Barcode"]))
                        {
                            row["Barcode"] = barcode;
                        }
                    }

                    // Redraws after each row so cleared fields show as the loop proceeds.
                    gridCashBags.Refresh();
                }

            }
            catch (Exception x)
            {
                // A failure stops the loop. Rows already released stay cleared, and later ticked
                // rows are not sent.
                ErrorHandler.Display(new ApplicationException("Error releasing cash bag", x));
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void gridCashBags_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var b = e.Layout.Bands[0];

            GridHelper.HideIDColumn(gridCashBags);

            GridHelper.RenameColumn(b, "Description", "Bag #");
            GridHelper.RenameColumn(b, "RestockId", "Service ID");
            GridHelper.RenameColumn(b, "DateAssigned", "Date assigned");

            GridHelper.HideDateTimeDropdown(b, "DateAssigned");

            // Puts the tick column first, ahead of the service's columns.
            b.Columns["Release?"].Header.VisiblePosition = 0;

            GridHelper.SetColumnFixedWidths(b);
            GridHelper.SetColumnMinWidth(b, "Barcode", true);
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void gridCashBags_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only two columns can be entered. Barcode can always be entered. Release? can be
            // entered only when the row's RestockId has a value. Example: a bag with RestockId
            // null cannot be ticked, while a bag with RestockId 17 can; every other cell is
            // cancelled.
            if (e.Cell.Column.Key != "Barcode" && (e.Cell.Column.Key != "Release?" ||
                (e.Cell.Column.Key == "Release?" && !((e.Cell.Row.Cells["RestockId"]).Value as int?).HasValue)))
            {
                e.Cancel = true;
            }
        }

        private void btnSaveBarcodes_Click(object sender, EventArgs e)
        {
            StringBuilder xml = new StringBuilder("<root>");

            // Returns rows with any edited column. Ticking Release? also marks a row changed, so
            // that row's current barcode is sent even if its barcode was not edited.
            DataTable changes = dtCashBags.GetChanges();

            foreach (DataRow row in changes.Rows)
            {
                // Escape keeps a barcode from breaking the XML; for example, A&B is sent as
                // A&amp;B.
                xml.AppendFormat("<cb><id>{0}</id><barcode>{1}</barcode></cb>",
                    row.Field<Int32>("Id"),
                    System.Security.SecurityElement.Escape(row.Field<string>("Barcode"))
                    );
            }

            xml.Append("</root>");

            try
            {
                // The route id is sent separately; the XML carries only bag ids and barcodes.
                ClientProxy.Instance.SaveCashBagBarcodes(cmbRoute.RouteId, xml.ToString());
                // Accepting after a successful call makes the next Save send only newer edits and
                // stops Cancel from reverting saved values.
                dtCashBags.AcceptChanges();
                EnableButtons(false);
            }
            catch (Exception x)
            {
                // On failure nothing is accepted, so the edits stay pending and Save and Cancel
                // stay enabled for a retry.
                ErrorHandler.Display(x);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only Yes discards; both No and Cancel keep the edits.
            if (MessageBox.Show(this, "Are you sure you want to cancel your barcode changes?", "Lose unsaved changes",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // Reverts every pending change in the table, including Release? ticks made since
                // the last accept.
                dtCashBags.RejectChanges();
                gridCashBags.Refresh();
                EnableButtons(false);
            }
        }

        private void gridCashBags_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only barcode edits enable Save and Cancel; changing a Release? tick leaves them as
            // they are.
            if (e.Cell.Column.Key == "Barcode")
            {
                EnableButtons(true);
            }
        }

        private void EnableButtons(bool enable)
        {
            btnCancel.Enabled = enable;
            btnSaveBarcodes.Enabled = enable;
        }

        private void gridCashBags_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(gridCashBags, sender, e);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var addDialog = new AddCashBagsDialog())
            {
                if (addDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The route comes from the current selection, and the new bags appear only
                    // through the full refetch in AddCashBags.
                    ClientProxy.TryCatch(() => AddCashBags(addDialog.StartingBagNumber, addDialog.BagCount, addDialog.BarcodePrefix, 
                        addDialog.BarcodeStart, addDialog.BarcodeSuffix), this.Cursor, "Error adding cash bags");
                }
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            using (var removeDialog = new RemoveCashBagsDialog())
            {
                if (removeDialog.ShowDialog(this) == DialogResult.OK)
                {
                    ClientProxy.TryCatch(() => DeleteCashBags(removeDialog.StartingBag, removeDialog.Count), this.Cursor, "Error deleting cash bags");
                }
            }
        }

        /// <summary>
        /// Deletes a range of bag numbers on the service, then refetches. The refetch replaces
        /// dtCashBags, so unsaved barcode edits and ticks are lost.
        /// </summary>
        private void DeleteCashBags(int startingBag, int count)
        {
            ClientProxy.Instance.DeleteCashBags(cmbRoute.RouteId, startingBag, count);
            RefreshCashBagGrid();
        }

        /// <summary>
        /// Creates the bags on the service using the dialog's starting number, count and barcode
        /// prefix, start and suffix. The new table is then fetched, which likewise discards unsaved
        /// edits.
        /// </summary>
        private void AddCashBags(int startingBagNumber, int bagCount, string barcodePrefix, string barcodeStart, string barcodeSuffix)
        {
            ClientProxy.Instance.AddCashBags(cmbRoute.RouteId, startingBagNumber, bagCount, barcodePrefix, barcodeStart, barcodeSuffix);
            RefreshCashBagGrid();
        }

        private void lnkAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Ticks only bags that have a RestockId. This matches the rule in
            // gridCashBags_BeforeCellActivate, so "All" never ticks a bag that could not be ticked
            // by hand.
            foreach(DataRow row in dtCashBags.Rows)
            {
                if(row.Field<int?>("RestockId") != null)
                {
                    row["Release?"] = true;
                }
            }
        }

        private void lnkNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unticks every row, whatever its RestockId. The rows become changed, so the next Save
            // includes them.
            foreach (DataRow row in dtCashBags.Rows)
            {
                row["Release?"] = false;
            }
        }
    }
}
