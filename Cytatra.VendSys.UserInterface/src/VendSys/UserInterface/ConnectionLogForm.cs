/*
 * Shows a vending asset's connection log over a date range, with fault details for the selected
 * log entry and a way to edit its sales. The form works in one of two modes, chosen by the assetId
 * field. With the default constructor the user picks a region, then a route, then an asset, and
 * each choice loads the next picker. With the asset constructor the pickers are locked and the log
 * loads as soon as the form opens. Selecting a log row fetches its faults through the web service
 * proxy, double-clicking it opens the log file, and a confirmed sales edit reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Cytatra.VendSys.Core;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Model.Enums;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ConnectionLogForm : Form
    {
        /// <summary>
        /// Zero means picker mode. Only the four-argument constructor sets a nonzero value, which
        /// makes Load and LoadConnectionLog query by this asset instead of the pickers.
        /// </summary>
        private int assetId;


        public ConnectionLogForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Chaining to this() runs InitializeComponent first, so the controls exist before they are
        /// disabled and filled in below.
        /// </summary>
        public ConnectionLogForm(int assetId, string region, string route, string assetNumber) : this()
        {
            // The filters will not be editable as the data is loaded straight away with the provided assetId.

            // Disable filter editors
            cmbRegion.Enabled = false;
            cmbRoute.Enabled = false;
            cmbAsset.Enabled = false;

            cmbRegion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cmbRoute.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;

            // Set Editor Texts
            cmbRegion.Text = region;
            cmbRoute.Text = route;
            cmbAsset.Text = assetNumber;

            // Set Asset Id and enable load button.
            this.assetId = assetId;
            // The Load button is enabled directly because RefreshLoadButton checks
            // cmbAsset.SelectedRow. Here only the asset picker's Text is set and no rows are
            // loaded into it.
            btnLoad.Enabled = true;
        }


        #region Events

            private void ConnectionLogForm_Load(object sender, EventArgs e)
            {
                // The date range is set before loading, so an immediate load in asset mode covers
                // the last month. For example, on 15 March it covers 15 February to 15 March.
                SetDateRange();

                if (assetId == 0)
                {
                    LoadRegions();
                }
                else
                {
                    LoadConnectionLog();
                }

            }


            /// <summary>
            /// A region change loads that region's routes. If the load fails the route picker is
            /// disabled, so no route from an earlier region can be chosen.
            /// </summary>
            private void cmbRegion_ValueChanged(object sender, EventArgs e)
            {
                if (cmbRegion.SelectedItem != null)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        LoadRoutes(cmbRegion.RegionId);
                        cmbRoute.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Display(ex);
                        cmbRoute.Enabled = false;
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                    }
                }
                // This runs even when no region is selected, so the Load button always follows the
                // current asset selection.
                RefreshLoadButton();
            }


            private void cmbRoute_ValueChanged(object sender, EventArgs e)
            {
                if (cmbRoute.SelectedItem != null)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        // LoadAssets also selects the first asset row, which lets the
                        // RefreshLoadButton call below enable Load.
                        LoadAssets(cmbRoute.RouteId);
                        cmbAsset.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.Display(ex);
                        cmbAsset.Enabled = false;
                    }
                    finally
                    {
                        Cursor = Cursors.Default;
                        // Because this call sits in finally, the button state is refreshed after a
                        // failed asset load as well.
                        RefreshLoadButton();
                    }
                }
            }


            private void btnLoad_Click(object sender, EventArgs e)
            {
                LoadConnectionLog();
            }


            private void grdLog_DoubleClick(object sender, EventArgs e)
            {
                // LogFile is hidden in the grid but is still a cell of the bound row. Rows without
                // a log file (DBNull) are ignored.
                if (grdLog.SelectedCells.Count > 0 && grdLog.SelectedCells[0].OwningRow.Cells["LogFile"].Value != DBNull.Value)
                {
                    string logFile = grdLog.SelectedCells[0].OwningRow.Cells["LogFile"].Value.ToString();
                    // The viewer is given this form's MdiParent, so it opens in the same MDI
                    // container.
                    ConnectionLogViewer.ShowLog(this.MdiParent, logFile);
                }
            }


            private void grdLog_SelectionChanged(object sender, EventArgs e)
            {
                if (grdLog.SelectedCells.Count > 0)
                {
                    // Editing is allowed only with read/write permission on connection sales, and
                    // only while a row is selected.
                    btnEditSales.Enabled = Security.HasPermission(Permission.ConnectionLogSalesReadWrite);

                    DataGridViewRow row = grdLog.SelectedCells[0].OwningRow;

                    object faults = row.Cells["Faults"].Value;

                    // The fault service is called only when the row's fault count is positive. The
                    // cast requires the Faults column to hold an int.
                    if (faults != null && faults != DBNull.Value && (int)faults > 0)
                    {
                        try
                        {
                            Cursor = Cursors.WaitCursor;

                            // The row's own AssetId is read instead of the field, so this works in
                            // picker mode, where the field is zero.
                            DateTime connectDate = (DateTime)row.Cells["ConnectDate"].Value;
                            int assetId = (int)row.Cells["AssetId"].Value;

                            DataSet ds = WebServiceProxy.ClientProxy.Instance.GetConnectionFaults(connectDate, assetId);

                            grdFaults.DataSource = ds.Tables[0];
                            grdFaults.AutoResizeColumns();
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.Display(ex);
                            // Clearing the grid on error keeps the previous row's faults from
                            // looking like this row's faults.
                            grdFaults.DataSource = null;
                        }
                        finally
                        {
                            Cursor = Cursors.Default;
                        }

                    }
                    else
                    {
                        // A row with zero or missing faults also clears the fault grid.
                        grdFaults.DataSource = null;
                    }
                }
                else
                {
                    grdFaults.DataSource = null;

                    btnEditSales.Enabled = false;
                }
            }


            private void btnEditSales_Click(object sender, EventArgs e)
            {
                EditSales();
            }

        #endregion


        private void SetDateRange()
        {
            // The default range runs from one calendar month before today up to today.
            dateRange.FromDate = DateTime.Today.AddMonths(-1);
            dateRange.ToDate = DateTime.Today;
        }


        #region Data Binding

            private void LoadRegions()
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    this.cmbRegion.Load(false);
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                    cmbRegion.Enabled = false;
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }


            private void LoadRoutes(int regionId)
            {
                cmbRoute.LoadFromRegion(regionId, false);
            }


            private void LoadAssets(int routeId)
            {
                cmbAsset.LoadFromRoute(routeId, false, true, false, false);

                cmbAsset.SelectFirstRow();
            }


            private void LoadConnectionLog()
            {
                try
                {
                    Cursor = Cursors.WaitCursor;

                    // The grid is cleared first, so a failed query leaves it empty instead of
                    // showing the previous result.
                    grdLog.DataSource = null;

                    DataSet ds = null;

                    if (assetId != 0)
                    {
                        // In asset mode the route id passed is 0, so only the asset id and dates
                        // narrow the query.
                        ds = WebServiceProxy.ClientProxy.Instance.GetConnectionLog(default(int), assetId, dateRange.FromDate, dateRange.ToDate);
                    }
                    else
                    {
                        int routeId = cmbRoute.RouteId;
                        int selectedAssetId = cmbAsset.AssetId;

                        ds = WebServiceProxy.ClientProxy.Instance.GetConnectionLog(routeId, selectedAssetId, dateRange.FromDate, dateRange.ToDate);
                    }
                    

                    grdLog.DataSource = ds.Tables[0];
                    // These hidden columns are still read by the double-click handler, the
                    // selection handler and EditSales.
                    grdLog.Columns["LogFile"].Visible = false;
                    grdLog.Columns["AssetId"].Visible = false;

                    // Sales shows thousands separators and two decimals. For example, 1234.5
                    // displays as 1,234.50.
                    grdLog.Columns["Sales"].DefaultCellStyle.Format = "#,##0.00";
                    grdLog.Columns["Sales"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    grdLog.AutoResizeColumns();
                }
                catch (Exception ex)
                {
                    ErrorHandler.Display(ex);
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }


            private void EditSales()
            {
                if (grdLog.SelectedCells.Count > 0)
                {
                    DataGridViewRow dataRow = grdLog.SelectedCells[0].OwningRow;

                    DateTime connectDate = (DateTime)dataRow.Cells["ConnectDate"].Value;

                    // The dialog is disposed by the using block. The log is reloaded only when the
                    // user confirms with OK, so the grid shows the saved sales.
                    using (EditConnectionSalesForm connectionSalesForm = new EditConnectionSalesForm((int)dataRow.Cells["AssetId"].Value, connectDate))
                    {
                        if (connectionSalesForm.ShowDialog() == DialogResult.OK)
                        {
                            LoadConnectionLog();
                        }
                    }
                }
            }


            private void RefreshLoadButton()
            {
                // Load is available only while an asset row is selected in the asset picker.
                if (cmbAsset.SelectedRow != null)
                {
                    btnLoad.Enabled = true;
                }
                else
                {
                    btnLoad.Enabled = false;
                }
            }

        #endregion

    }
}
