/*
 * Lets the user pick an integrator, export type, financial period, region and warehouse, then load
 * a matching export batch into a grid and push it through the chosen integrator. On form load the
 * combos are filled, and changes to the selections refresh the batch list through RefreshBatches.
 * The Load button fetches the batch rows through the selected IExport and binds them to the grid.
 * The Export button runs the integrator, whose progress callbacks write each record's status to
 * the server and into the grid's table. LoadBatch has to run before ExportBatch, and both share
 * hasErrors, runningExport and runningExportTable with the progress handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Integration;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.WebServiceProxy;
using Cytatra.VendSys.Resources;

namespace Cytatra.VendSys.UserInterface
{
    public partial class DataExportForm : BaseBlankForm
    {
        #region Member Variables
        /// <summary>
        /// Cleared at the start of each ExportBatch run, set by the progress handler when any
        /// record fails, and read once DoExport returns to choose the completion message.
        /// </summary>
        bool hasErrors = false;
        /// <summary>
        /// The export that was started, kept so that progress callbacks record status against its
        /// BatchId and ExportType.
        /// </summary>
        IExport runningExport = null;
        /// <summary>
        /// The grid's DataTable when the export began; the progress handler finds rows in it by Id
        /// and writes status and message into them.
        /// </summary>
        DataTable runningExportTable = null;
        #endregion

        #region Constructors

        public DataExportForm() : base()
        {
            InitializeComponent();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Warehouses are not loaded here; they load only when the region value changes.
        /// </summary>
        private void IntegrationForm_Load(object sender, EventArgs e)
        {
            LoadIntegrators();
            LoadExportTypes();
            LoadPeriods();
            LoadRegions();
        }

        private void LoadIntegrators()
        {
            // Name serves as both value and display member, and the first integrator is selected
            // so ExportBatch has a selection when the list is not empty.
            Binder.LoadComboEditor(cmbIntegrator, IntegratorFactory.GetIntegrators(), "Name", "Name");
            if (cmbIntegrator.Items.Count > 0)
            {
                cmbIntegrator.SelectedIndex = 0;
            }
        }

        private void LoadExportTypes()
        {
            // The first export type is selected by default when any exist.
            Binder.LoadComboEditor(cmbExportType, ExportFactory.GetExports(), "Name", "Name");
            if (cmbExportType.Items.Count > 0)
            {
                cmbExportType.SelectedIndex = 0;
            }
        }

        private void LoadPeriods()
        {
            // The period load runs inside PerformOperation, which is given the form cursor and an
            // error text for failures.
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbPeriod.Load(false);
                if (cmbPeriod.Items.Count > 0)
                {
                    cmbPeriod.SelectedIndex = 0;
                }
            }, this.Cursor, "Error loading periods");
        }

        private void LoadRegions()
        {
            // No region is selected here, so batches stay disabled until the user picks one.
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbRegion.Load(false, true);
            }, this.Cursor, "Error loading regions");
        }

        private void LoadWarehouses()
        {
            // Loads warehouses for the region currently selected, then enables the combo and lets
            // it choose a single record or all.
            ClientProxy.Instance.PerformOperation(delegate
            {
                cmbWarehouse.Load(cmbRegion.RegionId, false, false, true);
                cmbWarehouse.Enabled = true;
                cmbWarehouse.SelectSingleRecordOrAll();
            }, this.Cursor, Strings.ErrorLoadingWarehouses);
        }

        private void cmbPeriod_ValueChanged(object sender, EventArgs e)
        {
            RefreshBatches();
        }

        /// <summary>
        /// Warehouses are reloaded before batches so that RefreshBatches reads a warehouse
        /// selection for the new region.
        /// </summary>
        private void cmbRegion_ValueChanged(object sender, EventArgs e)
        {
            LoadWarehouses();
            RefreshBatches();
        }

        private void cmbExportType_ValueChanged(object sender, EventArgs e)
        {
            RefreshBatches();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            RefreshBatches();
        }

        /// <summary>
        /// Batches are fetched only when period, region, export type and warehouse are all
        /// selected; otherwise the batch combo is disabled and shows a prompt.
        /// </summary>
        private void RefreshBatches()
        {
            // Value-change events can still arrive while the form is being torn down; returning
            // early keeps disposed controls and the server untouched.
            if (IsDisposed || Disposing) return;
                
            // A selected period whose PeriodId is 0 counts as no period.
            if (cmbPeriod.SelectedItem != null && cmbPeriod.PeriodId != 0 && cmbRegion.SelectedItem != null && cmbExportType.SelectedItem != null && cmbWarehouse.SelectedItem != null)
            {
                cmbBatch.DropDownStyle = DropDownStyle.DropDownList;
                ClientProxy.Instance.PerformOperation(delegate
                {
                    // The server expects the integer value of the selected IExport's ExportType
                    // enum, read from the bound list object.
                    int exportTypeId = (int) ((IExport) cmbExportType.SelectedItem.ListObject).ExportType;
                    int selectedRegionId = (int) cmbRegion.Value, selectedWarehouseId = (int)cmbWarehouse.Value;
                    DataTable dt = ClientProxy.Instance.GetExportBatches(exportTypeId, selectedRegionId, cmbPeriod.PeriodId, selectedWarehouseId);
                    // Batch rows bind with Id as the value and BatchNumber as the text, and the
                    // first one is selected.
                    Binder.LoadComboEditor(cmbBatch, dt, "Id", "BatchNumber");
                    if (cmbBatch.Items.Count > 0)
                    {
                        cmbBatch.SelectedIndex = 0;
                    }
                    cmbBatch.Enabled = true;
                }, this.Cursor, "Error loading batches");
            }
            else
            {
                // The editable style is set before the placeholder text is assigned, as that text
                // matches no batch item.
                cmbBatch.DropDownStyle = DropDownStyle.DropDown;
                cmbBatch.Text = "(Select a financial period)";
                cmbBatch.Enabled = false;
            }
        }

        /// <summary>
        /// A batch Id of 0 stands for a new batch, so the batch-number fields are shown; Export
        /// stays disabled until Load completes; clearing the selection also clears the grid.
        /// </summary>
        private void cmbBatch_ValueChanged(object sender, EventArgs e)
        {
            if (cmbBatch.SelectedItem != null)
            {
                int batchId = (int) cmbBatch.Value;
                btnExport.Enabled = false;
                btnLoad.Enabled = true;

                if (batchId == 0)
                {
                    lblBatchNumber.Visible = true;
                    txtBatchNumber.Visible = true;
                    chkAutogenerateBatchNumber.Visible = true;
                    chkAutogenerateBatchNumber.Checked = true;
                    // Checked was just set to true, so the text box ends up disabled, as it would
                    // through the CheckedChanged handler.
                    txtBatchNumber.Enabled = !chkAutogenerateBatchNumber.Checked;
                }
                else
                {
                    lblBatchNumber.Visible = false;
                    txtBatchNumber.Visible = false;
                    chkAutogenerateBatchNumber.Visible = false;
                }
            }
            else
            {
                txtBatchNumber.Visible = false;
                lblBatchNumber.Visible = false;
                chkAutogenerateBatchNumber.Visible = false;
                grid.DataSource = null;
            }
            SetStatus("Idle.");
            ResetProgressBar();
        }

        /// <summary>
        /// Has no InvokeRequired check, unlike SetStatus and SetProgressBar, so it is meant for the
        /// UI thread; DoEvents lets the bar repaint at once.
        /// </summary>
        private void ResetProgressBar()
        {
            pbStatus.Value = 0;
            pbStatus.Maximum = 100;
            Application.DoEvents();
        }

        private void SetStatus(string status)
        {
            // Calls from another thread are queued to the UI thread with BeginInvoke and return
            // before the label changes.
            if (InvokeRequired)
            {
                BeginInvoke(new StringDelegate(SetStatus), new object[] {status});
                return;
            }

            lblStatus.Text = status;
            Application.DoEvents();
        }

        private void chkAutogenerateBatchNumber_CheckedChanged(object sender, EventArgs e)
        {
            txtBatchNumber.Enabled = !chkAutogenerateBatchNumber.Checked;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadBatch();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportBatch();
        }


        /// <summary>
        /// All selections are read into locals first; if any required combo is empty the method
        /// returns silently, and the period is not checked.
        /// </summary>
        private void LoadBatch()
        {
            if (cmbExportType.SelectedItem == null || cmbBatch.SelectedItem == null || cmbRegion.SelectedItem == null || cmbWarehouse.SelectedItem == null) return;
            IExport export = (IExport) cmbExportType.SelectedItem.ListObject;
            int exportBatchId = (int) cmbBatch.Value;
            int regionId = (int) cmbRegion.Value;
            int warehouseId = (int) cmbWarehouse.Value;
            int periodId = cmbPeriod.PeriodId;
            bool autoGenerateBatchNumber = chkAutogenerateBatchNumber.Checked;
            string batchNumber = txtBatchNumber.Text;

            // Export is re-enabled only as the last step of the delegate, so a load that stops
            // early leaves it disabled.
            btnExport.Enabled = false;
            ClientProxy.Instance.PerformOperation(delegate
            {
                grid.DataSource = null;
                // Fills the export's DisplayDataTable, BatchId and BatchNumber; for a new batch
                // the number is generated or taken from the text box.
                export.GetExportData(exportBatchId, autoGenerateBatchNumber, batchNumber, regionId, periodId, warehouseId);

                // If batch was new then update batch selection.
                if (exportBatchId == 0)
                {
                    // For a new batch, for example one the export assigns Id 42, a row with Id 42
                    // and its batch number is added to the combo's table and then selected, so
                    // later reloads and exports use that batch.
                    var batchTable = (DataTable) cmbBatch.DataSource;
                    DataRow batchRow = batchTable.NewRow();
                    batchRow["Id"] = export.BatchId;
                    batchRow["BatchNumber"] = export.BatchNumber;
                    batchTable.Rows.Add(batchRow);
                    Binder.SelectComboEditorValue(cmbBatch, "Id", export.BatchId);
                }
                grid.DataSource = export.DisplayDataTable;
                // The status column gets a value list built from the export's status table, so
                // status ids show as descriptions.
                LoadGridValueList("ExportStatusId", export.ExportStatusesTable);
                btnExport.Enabled = true;
            }, this.Cursor, "Error loading batch");
        }

        /// <summary>
        /// Requires a loaded grid, then records the export and table, runs the integrator's
        /// DoExport on this thread and sets the final status from its result.
        /// </summary>
        private void ExportBatch()
        {
            if (grid.DataSource == null)
            {
                MessageBox.Show("Please create or load a batch before exporting.");
                return;
            }

            hasErrors = false;
            ResetProgressBar();
            SetStatus("Starting export...");
            
            IExport export = (IExport) cmbExportType.SelectedItem.ListObject;

            runningExport = export;
            runningExportTable = (DataTable) grid.DataSource;

            IIntegrator integrator = (IIntegrator) cmbIntegrator.SelectedItem.ListObject;
            // Removing before adding keeps repeated exports on the same integrator from
            // registering the handler twice.
            integrator.OnExportProgressChanged -= integrator_OnExportProgressChanged;
            integrator.OnExportProgressChanged += integrator_OnExportProgressChanged;
            try
            {
                IntegrationResult integrationResult = integrator.DoExport(export);

                if (integrationResult.Succeeded)
                {
                    btnExport.Enabled = false;

                    if (hasErrors)
                    {
                        SetStatus("Export completed with errors.");
                    }
                    else
                    {
                        SetStatus("Export completed successfully.");
                    }
                    
                    // Fills the bar to its current maximum, whatever the last progress step was.
                    SetProgressBar(pbStatus.Maximum, pbStatus.Maximum);
                }
                else if (integrationResult.Retry)
                {
                    // Queues a new attempt on the UI message loop instead of calling recursively;
                    // that run resets hasErrors and the progress bar again.
                    BeginInvoke(new MethodInvoker(ExportBatch));
                }
                else if (!integrationResult.Succeeded)
                {
                    if (integrationResult.ReturnValues.Count > 0)
                    {
                        // Only the first return value's message is shown.
                        SetStatus(string.Format("Export failed - {0}", integrationResult.ReturnValues.First().ErrorMessage));
                    }
                    else
                    {
                        SetStatus("Export failed (unknown error)");
                    }
                }                
            }
            catch (Exception ex)
            {
                ErrorHandler.Display(ex);
                SetStatus(string.Format("Export error - {0}", ex.Message));
            }
        }

        /// <summary>
        /// For each reported record, the handler picks Exported or Error, sends the status to the
        /// server and copies it into the grid row with the same Id. It then resizes the grid and
        /// advances the status text and progress bar.
        /// </summary>
        private void integrator_OnExportProgressChanged(ExportProgressEventArgs args)
        {
            // Status updates use the batch and type of the export that was started, captured
            // when the export began.
            IExport export = runningExport;
            ExportStatus newStatus = ExportStatus.Exported;

            foreach (ReturnValue rv in args.ReturnValues)
            {
                // Reset for each record so that one failure does not mark the records after it.
                newStatus = ExportStatus.Exported;

                if (!rv.Succeeded)
                {
                    newStatus = ExportStatus.Error;
                    hasErrors = true;
                }
                
                ClientProxy.Instance.PerformOperation(delegate
                {
                    ClientProxy.Instance.UpdateExportStatus(export.BatchId, export.ExportType, rv.RecordId, newStatus, rv.ErrorMessage);
                }, this.Cursor, "Error updating transaction status.");

                // Update status grid
                var table = runningExportTable;
                // The Id column is made the primary key the first time, so Rows.Find can look rows
                // up by RecordId.
                if (table.PrimaryKey.Length == 0)
                {
                    table.PrimaryKey = new DataColumn[] {table.Columns["Id"]};    
                }
                DataRow row = table.Rows.Find(rv.RecordId);
                row["ExportStatusId"] = newStatus;
                row["ErrorMessage"] = rv.ErrorMessage;
            }
            GridHelper.AutoSizeGrid(grid, PerformAutoSizeType.VisibleRows);
            SetStatus(string.Format("Exporting {0}...", args.CurrentItem));
            SetProgressBar(args.CurrentStep, args.TotalSteps);
        }

        /// <summary>
        /// Marshals to the UI thread when needed and caps the value at the maximum, so value 12
        /// with maximum 10 shows 10.
        /// </summary>
        private void SetProgressBar(int value, int maxValue)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new ProgressBarDelegate(SetProgressBar), new object[] { value, maxValue });
                return;
            }

            pbStatus.Maximum = maxValue;
            pbStatus.Value = Math.Min(value, pbStatus.Maximum);
            Application.DoEvents();
        }

        /// <summary>
        /// Hides the internal id and account columns of the first band and gives readable headers
        /// to the visible ones, then formats and sizes the grid. When a second band exists, its
        /// link id columns are hidden too.
        /// </summary>
        private void grid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            GridHelper.HideColumnIfExists(band, "Id");
            GridHelper.HideColumnIfExists(band, "RouteId");
            GridHelper.HideColumnIfExists(band, "ExportBatchId");
            GridHelper.HideColumnIfExists(band, "Credit_Memo");
            GridHelper.HideColumnIfExists(band, "Debit_Memo");
            GridHelper.HideColumnIfExists(band, "CreditSupplier");
            GridHelper.HideColumnIfExists(band, "CreditAccount");
            GridHelper.HideColumnIfExists(band, "DebitSupplier");
            GridHelper.HideColumnIfExists(band, "DebitAccount");
            GridHelper.RenameColumnIfExists(band, "CreditAccountNumber", "Credit Acc.");
            GridHelper.RenameColumnIfExists(band, "DebitAccountNumber", "Debit Acc.");
            GridHelper.RenameColumnIfExists(band, "ErrorMessage", "Message");
            GridHelper.RenameColumnIfExists(band, "ExportStatusId", "Status");
            GridHelper.RenameColumnIfExists(band, "BillingAccountNumber", "Account No.");
            
            GridHelper.FormatGridAlignment(grid);
            GridHelper.FormatGridColumns(grid, false);
            GridHelper.AutoSizeGrid(grid, PerformAutoSizeType.VisibleRows);

            // Keeps the Status column wide enough to read after auto-sizing.
            band.Columns["ExportStatusId"].MinWidth = 60;

            if (e.Layout.Bands.Count > 1)
            {
                UltraGridBand band2 = e.Layout.Bands[1];
                GridHelper.HideColumnIfExists(band2, "Id");
                GridHelper.HideColumnIfExists(band2, "ExportBillId");
                GridHelper.HideColumnIfExists(band2, "ExportInvoiceId");
            }
        }

        /// <summary>
        /// Cancelling every cell activation keeps the grid view-only, even though a click would
        /// otherwise edit.
        /// </summary>
        private void grid_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Reuses the value list named after the column or creates it sorted ascending, refills it
        /// from the Id and Description rows, and attaches it only to cells that have no list yet.
        /// </summary>
        private void LoadGridValueList(string columnName, DataTable dtValueList)
        {
            ValueList vl = null;
            if (grid.DisplayLayout.ValueLists.Exists(columnName))
            {
                vl = grid.DisplayLayout.ValueLists[columnName];
            }
            else
            {
                vl = grid.DisplayLayout.ValueLists.Add(columnName);
                vl.SortStyle = ValueListSortStyle.Ascending;
            }

            // Cleared before refilling so that loading another batch does not duplicate items.
            vl.ValueListItems.Clear();
            vl.MaxDropDownItems = 50;
            
            foreach (DataRow row in dtValueList.Rows)
            {
                vl.ValueListItems.Add(row["Id"], (string) row["Description"]);    
            }

            foreach (UltraGridRow row in grid.Rows)
            {
                UltraGridCell cell = row.Cells[columnName];
                if (cell.ValueList == null)
                {
                    cell.ValueList = vl;
                }
            }
        }

        private void grid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Sets the alpha settings of every row before any status colour is chosen.
            e.Row.Appearance.AlphaLevel = 40;
            e.Row.Appearance.BackColorAlpha = Alpha.Opaque;
            e.Row.Appearance.ForegroundAlpha = Alpha.Transparent;

            if (e.Row.Cells.Exists("ExportStatusId"))
            {
                // New rows show white, errored rows red and exported rows green; other statuses
                // keep the default background.
                switch ((ExportStatus) e.Row.Cells["ExportStatusId"].Value)
                {
                    case ExportStatus.New:
                        e.Row.Appearance.BackColor = Color.White;
                        break;
                    case ExportStatus.Error:
                        e.Row.Appearance.BackColor = Color.Red;
                        break;
                    case ExportStatus.Exported:
                        e.Row.Appearance.BackColor = Color.Green;
                        break;
                }
            }
        }

        private void grid_BeforeRowActivate(object sender, RowEventArgs e)
        {
            
        }

        #endregion

        #region Other Methods
        /// <summary>
        /// Releases the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Signatures BeginInvoke uses to call SetStatus and SetProgressBar again on the UI thread.
        /// </summary>
        private delegate void StringDelegate(string stringParam);
        private delegate void ProgressBarDelegate(int value, int maxValue);
        #endregion

        
    }
}
