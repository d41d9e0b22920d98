/*
 * Lets a user choose a warehouse, route, optional warehouse section, date and inclusion options,
 * load the matching picks into a grid, tick rows and send them for pick sheet detail. Form load
 * fills the warehouse combo. A warehouse change reloads the routes and the section combo and
 * clears the grid. Selecting a route enables Load. LoadData fetches the DataSet and copies the
 * filter values into fields, and PrintPickSheets later sends those copied fields rather than the
 * current control values. The link labels bulk-set the Print column. Once the preview is accepted,
 * the picking form opens and the grid is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Cytatra.VendSys.UserInterface.Classes;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.WebServiceProxy;
using static Cytatra.VendSys.WebServiceProxy.ClientProxy;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserInterface
{
    public partial class ProcessSalesOrdersForm : BaseBlankForm
    {
        #region Constructors

        public ProcessSalesOrdersForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Member variables

        /// <summary>
        /// Replaced by each successful LoadData and bound to gridPicks. Table 0 rows supply the
        /// Print, IconIndex, IsBackorder, AccountId, LocationId, OrderId and IsInvoice columns read
        /// by the handlers below. Stays null until the first load, which SelectSalesOrders checks
        /// for.
        /// </summary>
        private DataSet dsPicks;

        /// <summary>
        /// These fields hold the filter values in effect when dsPicks was fetched. They are written
        /// only after GetWarehousePicks returns, so changing the controls afterwards does not
        /// change the detail request built in PrintPickSheets.
        /// </summary>
        private int warehouseId;
        private int routeId;
        /// <summary>
        /// Kept nullable here, but sent as 0 through GetValueOrDefault when no section is selected.
        /// </summary>
        private int? warehouseSectionId;
        private DateTime pickDate;
        private bool includeScheduledStops;
        private bool includeOpenOrders;
        private bool includeBackOrders;
        private bool includeOrdersPriorToDeliveryDate;
        private bool includeInvoices;

        #endregion

        #region Events

        #region Form

        #region gridPicks

        /// <summary>
        /// The Exists checks let this handler run again when the layout is re-initialized without
        /// adding a second Icon or BackorderIcon column. Icon is inserted at position 0 and
        /// BackorderIcon is appended.
        /// </summary>
        private void gridPicks_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            if (!band.Columns.Exists("Icon")) 
            {
                band.Columns.Insert(0, "Icon");
            }

            if (!band.Columns.Exists("BackorderIcon"))
                band.Columns.Add("BackorderIcon", "B.O.");

            GridHelper.KeepNamedColumnsInBand(band,
                new string[]
                {
                    "Icon",
                    "Print",
                    "BackorderIcon",
                    "Route",
                    "AccountNumber",
                    "AccountName",
                    "Location",
                    "Action",
                    "OrderId",
                    "OrderValue"
                });

            // Icon gets an empty caption because its cells show only the status image.
            GridHelper.RenameColumn(band, "Icon", "");
            GridHelper.RenameColumn(band, "AccountNumber", "Account #");
            GridHelper.RenameColumn(band, "AccountName", "Account");
            GridHelper.RenameColumn(band, "OrderId", "Order #");
            GridHelper.RenameColumn(band, "OrderValue", "Order Total");

            // The general fixed widths are applied first, so the 18 and 30 pixel widths set on the
            // next two lines replace them for the icon columns.
            GridHelper.SetColumnFixedWidths(band);
            GridHelper.SetColumnFixedWidth(band, "Icon", 18);
            GridHelper.SetColumnFixedWidth(band, "BackorderIcon", 30);

            // Resetting AccountName's maximum width after the fixed widths are set leaves that
            // column free to take the slack left by the ResizeAllColumns auto fit set in the
            // designer.
            band.Columns["AccountName"].ResetMaxWidth();

            GridHelper.FormatGridColumns(gridPicks);

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        /// <summary>
        /// Runs for each row as it is initialized. It sets the status and backorder images from the
        /// row's data columns rather than from values stored in the grid.
        /// </summary>
        private void gridPicks_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridRow row = e.Row;
            UltraGridCell statusCell = row.Cells["Icon"];
            UltraGridCell backOrderCell = row.Cells["BackorderIcon"];

            // IconIndex selects an image by position in gridIcons: 0 is Redbutton, 1 is
            // Yellowbutton and 2 is Greenbutton. For example, IconIndex 1 shows the yellow image
            // with the partial-fill tooltip. A null IconIndex leaves the cell without an image.
            if (row.Cells.Exists("IconIndex") && row.Cells["IconIndex"].Value != DBNull.Value)
            {
                int iconIndex = (int)row.Cells["IconIndex"].Value;

                statusCell.Appearance.Image = gridIcons.Images[iconIndex];
                switch (iconIndex)
                {
                    case 0: statusCell.ToolTipText = Strings.ProcessSalesOrdersForm_CantFillOrder; break;
                    case 1: statusCell.ToolTipText = Strings.ProcessSalesOrdersForm_PartialFillOrder; break;
                    case 2: statusCell.ToolTipText = Strings.ProcessSalesOrdersForm_CanFillOrder; break;
                }
            }
            else
            {
                // Clears any image left by an earlier initialization of the same row.
                statusCell.Appearance.Image = null;
            }

            // Image 3 in gridIcons is backorder.png. It is centred because the B.O. column is
            // narrow.
            if ((bool)row.Cells["IsBackorder"].Value)
            {
                backOrderCell.Appearance.Image = gridIcons.Images[3];
                backOrderCell.ToolTipText = Strings.ProcessSalesOrdersForm_Backorder;

                backOrderCell.Appearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            }
            else
            {
                backOrderCell.Appearance.Image = null;
            }
        }

        #endregion

        #region cmbWarehouse

        /// <summary>
        /// Errors while filling the warehouse list are caught by TryCatch and reported with the
        /// given message.
        /// </summary>
        private void ProcessSalesOrdersForm_Load(object sender, EventArgs e)
        {
            TryCatch(() =>
            {
                cmbWarehouse.Load(false);
            }, this.Cursor, "Error loading warehouses");
        }

        /// <summary>
        /// The loaded rows belong to the previous warehouse, so the grid is unbound and both
        /// buttons are disabled. Routes are then reloaded for the new warehouse and reset to 0.
        /// RefreshLoadButton re-enables Load only if that leaves a route item selected.
        /// </summary>
        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            TryCatch(() =>
            {
                gridPicks.DataSource = null;
                btnLoad.Enabled = false;
                btnPrintPickSheets.Enabled = false;

                cmbRoute.LoadFromRegionWarehouse(0, cmbWarehouse.WarehouseId, false, true, false, false);
                cmbRoute.Enabled = true;
                cmbRoute.Value = 0;

                RefreshLoadButton();

                // The section picker is shown only when the selected warehouse has inventory
                // sections. Otherwise it is cleared and hidden, so a section from another
                // warehouse is not left selected.
                if (cmbWarehouse.SelectedItem != null && cmbWarehouse.HasInventorySections)
                {
                    cmbWarehouseSection.Visible = true;
                    lblPickingSection.Visible = true;

                    cmbWarehouseSection.Load(false, false);
                }
                else
                {
                    cmbWarehouseSection.DataSource = null;
                    cmbWarehouseSection.SelectedItem = null;

                    cmbWarehouseSection.Visible = false;
                    lblPickingSection.Visible = false;
                }
            }, this.Cursor, "Error loading routes");
        }

        #endregion

        #region cmbRoute

        /// <summary>
        /// A new route makes the loaded rows stale, so printing stays disabled until LoadData runs
        /// again.
        /// </summary>
        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            btnPrintPickSheets.Enabled = false;

            RefreshLoadButton();
        }

        #endregion

        #region btnLoad

        private void RefreshLoadButton()
        {
            // Load needs a selected route item; the warehouse is implied because routes load only
            // after a warehouse change.
            btnLoad.Enabled = cmbRoute.SelectedItem != null;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Reads the current controls, then stores them in the copy fields described above. If the
        /// service call throws, TryCatch reports the error and the previous dataset and copy fields
        /// stay in place. Printing is enabled only when the result has at least one row.
        /// </summary>
        private void LoadData()
        {
            TryCatch(() =>
            {
                dsPicks = Instance.GetWarehousePicks(
                        cmbWarehouse.WarehouseId,
                        cmbRoute.RouteId,
                        cmbWarehouseSection.WarehouseSectionId.GetValueOrDefault(),
                        dtpDate.Date,
                        chkIncludeScheduledStops.Checked,
                        chkIncludeOpenOrders.Checked,
                        chkIncludeBackOrders.Checked,
                        chkIncludeOrdersPriorToDeliveryDate.Checked,
                        chkIncludeInvoices.Checked);

                warehouseId = cmbWarehouse.WarehouseId;
                routeId = cmbRoute.RouteId;
                warehouseSectionId = cmbWarehouseSection.WarehouseSectionId;
                pickDate = dtpDate.Date;
                includeScheduledStops = chkIncludeScheduledStops.Checked;
                includeOpenOrders = chkIncludeOpenOrders.Checked;
                includeBackOrders = chkIncludeBackOrders.Checked;
                includeOrdersPriorToDeliveryDate = chkIncludeOrdersPriorToDeliveryDate.Checked;
                includeInvoices = chkIncludeInvoices.Checked;

                gridPicks.DataSource = dsPicks;
                btnPrintPickSheets.Enabled = gridPicks.Rows.Count > 0;
            }, this.Cursor, "Error loading pick sheets");
        }

        #endregion

        #region btnPrintPickSheets

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintPickSheets();
        }

        /// <summary>
        /// Builds the request from rows whose Print value is true, sends it, shows a preview and
        /// acts on the preview's result.
        /// </summary>
        private void PrintPickSheets()
        {
            TryCatch(() =>
            {
                List<GetWarehousePicksRequest.OrderToGet> ordersToGet = new List<GetWarehousePicksRequest.OrderToGet>();

                foreach (DataRow dsRow in dsPicks.Tables[0].Rows)
                {
                    if (dsRow.Field<bool>("Print"))
                    {
                        ordersToGet.Add(new GetWarehousePicksRequest.OrderToGet()
                        {
                            AccountId = dsRow.Field<int>("AccountId"),
                            LocationId = dsRow.Field<int?>("LocationId"),
                            OrderId = dsRow.Field<int?>("OrderId"),
                            IsInvoice = dsRow.Field<bool>("IsInvoice")
                        });
                    }
                }

                // Rows with no OrderId that are not invoices cause new sales orders to be
                // generated. With 3 such rows the prompt reads "3 sales orders will be
                // generated…". Any answer other than Yes, including Cancel or closing the box,
                // returns before the request is sent.
                if ((from otg in ordersToGet where otg.OrderId == null && otg.IsInvoice == false select otg).Count() > 0)
                {
                    if (MessageBox.Show(this, String.Format("{0} sales orders will be generated with the account standard order quantities, continue?",
                                                            (from otg in ordersToGet where otg.OrderId == null && otg.IsInvoice == false select otg).Count()),
                                        "Confirm", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                        return;
                }

                // The copy fields from the last load are used here, so the detail request matches
                // the rows shown in the grid even if the filter controls have changed since.
                WarehousePickSheetList warehousePickSheets = new WarehousePickSheetList(Instance.GetWarehousePicksDetail(new GetWarehousePicksRequest()
                                                                                                                         {
                                                                                                                             WarehouseId = this.warehouseId,
                                                                                                                             RouteId = this.routeId,
                                                                                                                             WarehouseSectionId = this.warehouseSectionId.GetValueOrDefault(),
                                                                                                                             PickDate = this.pickDate,
                                                                                                                             IncludeScheduledStops = this.includeScheduledStops,
                                                                                                                             IncludeOpenOrders = this.includeOpenOrders,
                                                                                                                             IncludeBackOrders = this.includeBackOrders,
                                                                                                                             IncludeOrdersPriorToDeliveryDate = this.includeOrdersPriorToDeliveryDate,
                                                                                                                             IncludeInvoices = this.includeInvoices,
                                                                                                                             OrdersToGet = ordersToGet
                                                                                                                         }));

                // The preview is modal and disposed as soon as it closes. Only an OK result
                // continues.
                PickSalesOrdersPreviewForm form = new PickSalesOrdersPreviewForm(warehousePickSheets);
                DialogResult previewResult = form.ShowDialog(this);
                form.Dispose();
                if (previewResult == DialogResult.OK)
                {
                    // The picking form takes the same pick sheet list and opens as a child of this
                    // form's MDI parent. LoadData then refetches the grid using the current
                    // control values, not the copy fields.
                    new PickSalesOrdersForm(warehousePickSheets) { MdiParent = this.MdiParent }.Show();

                    LoadData();
                }
            }, this.Cursor, "Error loading pick sheets ([EX])");
        }
        #endregion

        #region Load/Print options
        /// <summary>
        /// Cancelling activation for every column except Print makes Print the only editable cell,
        /// even though the grid's click action allows editing.
        /// </summary>
        private void gridPicks_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (!e.Cell.Column.Key.Equals("Print"))
                e.Cancel = true;
        }

        private void lnkPrintAll_LinkClicked(object sender,
                                             System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            SelectSalesOrders(SelectType.All);
        }

        private void lnkPrintNone_LinkClicked(object sender,
                                              System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            SelectSalesOrders(SelectType.None);
        }

        private void lnkPrintFillable_LinkClicked(object sender,
                                             System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            SelectSalesOrders(SelectType.Fillable);
        }

        private void lnkPrintUnfillable_LinkClicked(object sender,
                                             System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            SelectSalesOrders(SelectType.Unfillable);
        }

        private void lnkPrintPartiallyFillable_LinkClicked(object sender,
                                             System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            SelectSalesOrders(SelectType.PartiallyFillable);
        }

        /// <summary>
        /// Sets Print on every row of table 0 and does nothing before the first load. The
        /// fillability filters compare IconIndex: Unfillable is 0, PartiallyFillable is 1 and
        /// Fillable is 2. For example, choosing Fillable sets Print to false on a row with
        /// IconIndex 1. Refresh redraws the grid so the new check states show.
        /// </summary>
        private void SelectSalesOrders(SelectType selectType)
        {
            if (dsPicks != null)
            {
                foreach (DataRow dsRow in dsPicks.Tables[0].Rows)
                {
                    switch (selectType)
                    {
                        case SelectType.All: dsRow["Print"] = true; break;
                        case SelectType.None: dsRow["Print"] = false; break;
                        case SelectType.PartiallyFillable: dsRow["Print"] = (int)dsRow["IconIndex"] == 1; break;
                        case SelectType.Fillable: dsRow["Print"] = (int)dsRow["IconIndex"] == 2; break;
                        case SelectType.Unfillable: dsRow["Print"] = (int)dsRow["IconIndex"] == 0; break;
                        default: throw new InvalidOperationException("An unknown selection type was encountered");
                    }
                }

                gridPicks.Refresh();
            }
        }

        /// <summary>
        /// Each member corresponds to one of the five print links.
        /// </summary>
        private enum SelectType
        {
            All,
            None,
            Fillable,
            Unfillable,
            PartiallyFillable
        }
        #endregion

        #endregion

        #endregion
    }
}
