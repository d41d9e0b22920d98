/*
 * Records how much food was manufactured for a warehouse on a production date. A load fetches that
 * day's order details from the server and keeps three things in fields: the list, and the
 * warehouse and date it was fetched for. The grid is bound to that same list, so grid edits change
 * the objects that are later submitted. Grid events shape the columns, colour each
 * manufactured-quantity cell, allow editing of that column only, and turn transfer id clicks into
 * ViewInventoryTransfer events. Auto-fill, processing and the audit act on the loaded state, so
 * their buttons stay disabled until a load returns at least one order; processing submits the list
 * and then reloads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytatra.QuameZo.Core;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Requests;
using Cytatra.VendSys.Resources;
using Cytatra.VendSys.Model.Enums;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.UserControls;
using Cytatra.VendSys.UserInterface.Properties;
using Cytatra.VendSys.WebServiceProxy;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;


namespace Cytatra.VendSys.UserInterface
{
    /// <summary>
    /// Lets staff pick a warehouse and a production date, load that day's food orders, enter or
    /// auto-fill manufactured quantities, submit them for processing, and open the linked transfers
    /// or the quantity audit.
    /// </summary>
    public class ProcessManufacturedFoodForm : BaseBlankForm
    {
        /// <summary>
        /// Null until the first successful load. It is replaced only when the server call returns,
        /// so a failed reload leaves the previous list and grid in place.
        /// </summary>
        private List<FoodOrderDetailModel> foodOrderDetails;
        /// <summary>
        /// Set together with productionDate right after a successful fetch, so both always describe
        /// the list currently bound to the grid.
        /// </summary>
        private int warehouseId;
        private DateTime productionDate;

        private System.ComponentModel.IContainer components;
        private Panel topPanel;
        private UltraLabel lblWarehouse;
        private WarehouseCombo cmbWarehouse;
        private UltraButton btnAutoFillManufactured;
        private CustomDateTimeEditor dtpProductionDate;
        private UltraLabel lblProductionDate;
        private UltraButton btnProcessFood;
        private UltraButton btnLoadOrders;
        private Panel fillPanel;
        private UltraLabel ultraLabel1;
        private CustomListGridMultiBand gridOrders;
        private UltraButton btnManufacturedQtyAudit;

        public ProcessManufacturedFoodForm()
        {
            // The designer code wires every form and grid event handler and starts all four action
            // buttons disabled.
            InitializeComponent();
        }

        private void ProcessManufacturedFoodForm_Load(object sender, EventArgs e)
        {
            // A failure while loading warehouses is reported through TryCatch, and the date still
            // defaults to today.
            ClientProxy.TryCatch(LoadWarehouses, Cursor, Strings.ErrorLoadingWarehouses);

            dtpProductionDate.Date = DateTime.Today;
        }

        private void LoadWarehouses()
        {
            cmbWarehouse.Load(0, false, false, false);
        }

        private void btnLoadOrders_Click(object sender, EventArgs e)
        {
            LoadOrders();
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            // Orders can only be loaded once a warehouse is selected.
            btnLoadOrders.Enabled = cmbWarehouse.SelectedItem != null;
        }

        /// <summary>
        /// Called from the Load button and again after processing. It always reads the combo and
        /// date picker as they are now, not the values from the previous load.
        /// </summary>
        private void LoadOrders()
        {
            // Future production dates are rejected before the server is called.
            if (dtpProductionDate.Date > DateTime.Today.Date)
            {
                // A rejected date leaves the grid, the list and the captured warehouse and date as
                // they were. For example, tomorrow is refused while today passes, because only a
                // strictly later date fails the check.
                Validator.ShowValidationMessage(
                    $"Production date of {dtpProductionDate.Date.ToShortDateString()} must be on or before today's date of {DateTime.Today.Date.ToShortDateString()}");
                return;
            }

            ClientProxy.TryCatch(() =>
            {
                // The warehouse and date are captured at load time, so processing and the audit
                // use the values the grid was loaded with, even if the combo or date picker
                // changes afterwards.
                int selectedWarehouseId = cmbWarehouse.WarehouseId;
                DateTime selectedProductionDate = dtpProductionDate.Date;

                // The grid is bound straight to this list, so edits to ManufacturedQty in the grid
                // land in the same objects that processing later submits.
                foodOrderDetails = ClientProxy.Instance.GetManufacturedFoodOrder(selectedWarehouseId, 0, selectedProductionDate);
                // These assignments come after the server call, so if it throws they keep the
                // values that match the old, still-bound list.
                warehouseId = selectedWarehouseId;
                productionDate = selectedProductionDate;

                // Binding a new list makes the grid raise InitializeLayout and InitializeRow
                // again, so columns are reshaped and every row is recoloured from the fresh data.
                gridOrders.DataSource = foodOrderDetails;

                UpdateButtons();
            }, Cursor, "Error loading food orders");


        }


        /// <summary>
        /// The Load button is not handled here; its state follows only the warehouse selection.
        /// </summary>
        private void UpdateButtons()
        {
            // These actions need at least one loaded order. A null or empty result disables all
            // three.
            bool enabled = foodOrderDetails != null && foodOrderDetails.Count > 0;
            btnAutoFillManufactured.Enabled = enabled;
            btnProcessFood.Enabled = enabled;
            btnManufacturedQtyAudit.Enabled = enabled;
        }
        /// <summary>
        /// Runs whenever a list is bound. The steps go in this order: generic formatting, pruning,
        /// renaming, fixed widths, ordering, filtering, then auto-sizing, so the final sizing sees
        /// the renamed two-line headers.
        /// </summary>
        private void gridOrders_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only the top-level order band is shaped here. A second band, if present, keeps the
            // grid's defaults, and BeforeCellActivate blocks its cells anyway.
            UltraGridBand band = e.Layout.Bands[0];

            // Two header lines fit the captions below that contain a line break. For example,
            // "Manuf.\nQty" shows as "Manuf." over "Qty".
            band.ColHeaderLines = 2;

            GridHelper.FormatGridColumns(gridOrders);

            // Only these columns stay in the band. Every key used below must be in this list.
            GridHelper.KeepNamedColumnsInBand(band, new[]{"FoodOrderId", "Number", "Product", "OrderQty", "AdjustedQty", "ManufacturedQty", "WarehouseTransfer_InvTransferId", "Requisition_InvTransferId", "SalesInvoice_InvTransferId", "OrderFor", "ProductionLine", "TransferWarehouse", "PackoutLineCode"});

            GridHelper.RenameColumn(band, "FoodOrderId", "Food\nOrder ID");
            GridHelper.RenameColumn(band, "OrderQty", "Order\nQty");
            GridHelper.RenameColumn(band, "AdjustedQty", "Adj.\nQty");
            GridHelper.RenameColumn(band, "ManufacturedQty", "Manuf.\nQty");
            GridHelper.RenameColumn(band, "WarehouseTransfer_InvTransferId", "Tranfer\nId");
            GridHelper.RenameColumn(band, "Requisition_InvTransferId", "Req\nId");
            GridHelper.RenameColumn(band, "SalesInvoice_InvTransferId", "Invoice\nId");
            GridHelper.RenameColumn(band, "OrderFor", "Order For");
            GridHelper.RenameColumn(band, "ProductionLine", "Production\nLine");
            GridHelper.RenameColumn(band, "TransferWarehouse", "Transfer To");
            GridHelper.RenameColumn(band, "PackoutLineCode", "P/O");

            GridHelper.SetColumnFixedWidths(band);


            // Number and Product have their width cap removed so long values are not held to the
            // fixed widths set above.
            band.Columns["Number"].ResetMaxWidth();
            band.Columns["Product"].ResetMaxWidth();

            // Positions 0 to 12 give each of the 13 kept columns its own slot. A column added to
            // the keep list also needs a position here, or it falls back to the grid's default
            // order.
            band.Columns["FoodOrderId"].Header.VisiblePosition = 0;
            band.Columns["Number"].Header.VisiblePosition = 1;
            band.Columns["Product"].Header.VisiblePosition = 2;
            band.Columns["OrderFor"].Header.VisiblePosition = 3;
            band.Columns["PackoutLineCode"].Header.VisiblePosition = 4;
            band.Columns["ProductionLine"].Header.VisiblePosition = 5;
            band.Columns["TransferWarehouse"].Header.VisiblePosition = 6;
            band.Columns["OrderQty"].Header.VisiblePosition = 7;
            band.Columns["AdjustedQty"].Header.VisiblePosition = 8;
            band.Columns["ManufacturedQty"].Header.VisiblePosition = 9;
            band.Columns["WarehouseTransfer_InvTransferId"].Header.VisiblePosition = 10;
            band.Columns["Requisition_InvTransferId"].Header.VisiblePosition = 11;
            band.Columns["SalesInvoice_InvTransferId"].Header.VisiblePosition = 12;

            // The designer turns row filtering off for the whole grid, so only these five columns
            // get filter controls.
            band.Columns["Number"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["Product"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["OrderFor"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["ProductionLine"].AllowRowFiltering = DefaultableBoolean.True;
            band.Columns["PackoutLineCode"].AllowRowFiltering = DefaultableBoolean.True;

            // Columns are sized to the visible rows. PackoutLineCode is adjusted afterwards so its
            // short codes still get at least 45 pixels.
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);

            band.Columns["PackoutLineCode"].ResetMaxWidth();
            band.Columns["PackoutLineCode"].MinWidth = 45;
        }

        private void btnAutoFillManufactured_Click(object sender, EventArgs e)
        {
            // Only the top-level rows are walked, and IsDataRow skips any row that is not bound to
            // an order.
            foreach (UltraGridRow row in gridOrders.Rows)
            {
                if (row.IsDataRow)
                {
                    // Only rows whose manufactured quantity is exactly zero are filled from the
                    // adjusted quantity. Null values and quantities already entered are never
                    // overwritten. For example, rows with 0/12 and 5/12 become 12 and stay 5.
                    if (row.Cells["ManufacturedQty"].Value != null && (int?) row.Cells["ManufacturedQty"].Value == 0)
                    {
                        // The value goes into the grid cell. It reaches the bound
                        // FoodOrderDetailModel when the grid commits, which processing forces with
                        // UpdateData before submitting.
                        row.Cells["ManufacturedQty"].Value = row.Cells["AdjustedQty"].Value;
                    }
                }
            }
        }

        private void gridOrders_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Rows with index -1 are not list rows and are left to the grid's default handling.
            if (e.Cell.Row.Index == -1)
                return;

            // In the order band only ManufacturedQty can be activated, so it is the only editable
            // column. Child-band cells can never be activated.
            if (e.Cell.Band.Index == 0)
            {
                if (e.Cell.Column.Key != "ManufacturedQty")
                {
                    e.Cancel = true;
                }
            }
            else if (e.Cell.Band.Index == 1)
            {
                e.Cancel = true;
            }
        }

        private void gridOrders_CellChange(object sender, CellEventArgs e)
        {

        }

        private void btnProcessFood_Click(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(() =>
            {
                // Sends the whole loaded list, including untouched rows, for the warehouse and
                // date captured by the last load.
                gridOrders.PerformAction(UltraGridAction.ExitEditMode);
                gridOrders.UpdateData();
                // .Date drops any time part from the captured production date before it is sent.
                ClientProxy.Instance.ProcessManufacturedFoodOrders(warehouseId, productionDate.Date, 0, foodOrderDetails);

                MessageBox.Show(this, Strings.ProcessFoodOrderSuccess, Strings.Success, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);

                // Reloading shows the server's state after processing, such as new transfer ids
                // and packout dates.
                LoadOrders();
            }, Cursor, Strings.ProcessFoodOrderFailure);
        }

        /// <summary>
        /// Runs once for each bound row as the grid initialises it. It reads flags and quantities
        /// from the row cells and styles the id and quantity cells from the bound
        /// FoodOrderDetailModel.
        /// </summary>
        private void gridOrders_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridRow row = e.Row;


            // These casts require CanTransfer, CanRequisition and CanInvoice to be non-null
            // booleans. A null value would throw while the row is initialised.
            bool canTransfer = (bool)row.Cells["CanTransfer"].Value;
            bool canRequisition = (bool)row.Cells["CanRequisition"].Value;
            bool canInvoice = (bool)row.Cells["CanInvoice"].Value;
            // Both quantities are nullable, so the colouring tests below check HasValue before
            // comparing numbers.
            int? manfdQty = (int?)row.Cells["ManufacturedQty"].Value;
            int? adjQty = (int?)row.Cells["AdjustedQty"].Value;
            DateTime? packoutDate = (DateTime?)row.Cells["PackoutDate"].Value;

            FoodOrderDetailModel foodOrder = e.Row.ListObject as FoodOrderDetailModel;

            // Blue underlined ids mark the cells that gridOrders_ClickCell opens. Cells without an
            // id keep the default look, and clicking them does nothing.
            if (foodOrder.Requisition_InvTransferId.HasValue)
            {
                var appearance = e.Row.Cells["Requisition_InvTransferId"].Appearance;
                appearance.ForeColor = System.Drawing.Color.Blue;
                appearance.FontData.Underline = DefaultableBoolean.True;
            }
            if (foodOrder.SalesInvoice_InvTransferId.HasValue)
            {
                var appearance = e.Row.Cells["SalesInvoice_InvTransferId"].Appearance;
                appearance.ForeColor = System.Drawing.Color.Blue;
                appearance.FontData.Underline = DefaultableBoolean.True;
            }
            if (foodOrder.WarehouseTransfer_InvTransferId.HasValue)
            {
                var appearance = e.Row.Cells["WarehouseTransfer_InvTransferId"].Appearance;
                appearance.ForeColor = System.Drawing.Color.Blue;
                appearance.FontData.Underline = DefaultableBoolean.True;
            }

            // A packed row shows green with the packout time as a tooltip. This takes priority
            // over the red warning below.
            if (packoutDate.HasValue)
            {
                var appearance = e.Row.Cells["ManufacturedQty"].Appearance;
                // The packout time is appended using DateTime's default string format for the
                // current culture.
                e.Row.Cells["ManufacturedQty"].ToolTipText = "Packed on: " + packoutDate.Value;
                appearance.BackColor = System.Drawing.Color.Green;
                // AlphaLevel 70 tints only the background. Text and themed elements stay opaque.
                appearance.AlphaLevel = 70;
                appearance.ThemedElementAlpha = Alpha.Opaque;
                appearance.ForegroundAlpha = Alpha.Opaque;
                appearance.BackColorAlpha = Alpha.UseAlphaLevel;
            }
            else if (!packoutDate.HasValue && manfdQty.HasValue && manfdQty.Value == 0 && adjQty.HasValue && adjQty.Value > 0)
            {
                var appearance = e.Row.Cells["ManufacturedQty"].Appearance;
                appearance.BackColor = System.Drawing.Color.Red;
                appearance.AlphaLevel = 70;
                appearance.ThemedElementAlpha = Alpha.Opaque;
                appearance.ForegroundAlpha = Alpha.Opaque;
                appearance.BackColorAlpha = Alpha.UseAlphaLevel;
            }

        }

        /// <summary>
        /// Each id column opens its inventory transfer with the matching transfer type. The row
        /// must be a data row and the id must be present.
        /// </summary>
        private void gridOrders_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The list object is null for rows not bound to a FoodOrderDetailModel. Each branch
            // checks for that and for a missing id, so such clicks raise no event.
            FoodOrderDetailModel foodOrderDetail = e.Cell.Row.ListObject as FoodOrderDetailModel;

            // Route requisition transfer item clicked
            if (e.Cell.Row.IsDataRow && e.Cell.Column.Key == "Requisition_InvTransferId")
            {
                if (foodOrderDetail != null && foodOrderDetail.Requisition_InvTransferId.HasValue)
                {
                    // The event carries the form as sender and the transfer id. It also passes the
                    // transfer type and a display name as named values, so one event type serves
                    // all three id columns.
                    EventBroker.FireEvent(EventType.ViewInventoryTransfer, new EventParameter(this, foodOrderDetail.Requisition_InvTransferId,
                        new KeyValuePair<string, object>("TransferType", TransferType.RouteRequisition),
                        new KeyValuePair<string, object>("TypeName", "Route requisition")));
                }
            }
            // Sale transfer clicked
            else if (e.Cell.Row.IsDataRow && e.Cell.Column.Key == "SalesInvoice_InvTransferId")
            {
                if (foodOrderDetail != null && foodOrderDetail.SalesInvoice_InvTransferId.HasValue)
                {
                    EventBroker.FireEvent(EventType.ViewInventoryTransfer, new EventParameter(this, foodOrderDetail.SalesInvoice_InvTransferId,
                        new KeyValuePair<string, object>("TransferType", TransferType.Sales),
                        new KeyValuePair<string, object>("TypeName", "Sales invoice")));
                }
            }
            // Warehouse transfer clicked
            else if (e.Cell.Row.IsDataRow && e.Cell.Column.Key == "WarehouseTransfer_InvTransferId")
            {
                if (foodOrderDetail != null && foodOrderDetail.WarehouseTransfer_InvTransferId.HasValue)
                {
                    EventBroker.FireEvent(EventType.ViewInventoryTransfer, new EventParameter(this, foodOrderDetail.WarehouseTransfer_InvTransferId,
                        new KeyValuePair<string, object>("TransferType", TransferType.WarehouseTransfer),
                        new KeyValuePair<string, object>("TypeName", "Inter warehouse transfer")));
                }
            }
        }

        private void btnManufacturedQtyAudit_Click(object sender, EventArgs e)
        {
            // The audit is keyed by the loaded warehouse id and the production date as a string,
            // so it only matches what was last loaded.
            var auditForm = new AuditForm(new GetAuditRequest
            {
                TableName = "ProcessManufacturedFood",
                RecordId1 = warehouseId,
                StringParam1 = productionDate.ToString()
            })
            { MdiParent = MdiParent };
            // The audit opens modeless as a child of the same MDI parent, so this form stays
            // usable while it is open.
            auditForm.Show();
        }

        /// <summary>
        /// The designer container is released only on an explicit dispose; the base class then
        /// disposes the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid uses UpdateMode.OnUpdate, so cell edits stay pending until a row update or
        /// UpdateData commits them. CellClickAction is EditAndSelectText, but BeforeCellActivate
        /// narrows editing to the ManufacturedQty column only.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessManufacturedFoodForm));
            this.topPanel = new Panel();
            this.btnManufacturedQtyAudit = new UltraButton();
            this.ultraLabel1 = new UltraLabel();
            this.btnLoadOrders = new UltraButton();
            this.btnProcessFood = new UltraButton();
            this.dtpProductionDate = new CustomDateTimeEditor();
            this.lblProductionDate = new UltraLabel();
            this.btnAutoFillManufactured = new UltraButton();
            this.lblWarehouse = new UltraLabel();
            this.cmbWarehouse = new WarehouseCombo();
            this.fillPanel = new Panel();
            this.gridOrders = new CustomListGridMultiBand();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).BeginInit();
            this.fillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.btnManufacturedQtyAudit);
            this.topPanel.Controls.Add(this.ultraLabel1);
            this.topPanel.Controls.Add(this.btnLoadOrders);
            this.topPanel.Controls.Add(this.btnProcessFood);
            this.topPanel.Controls.Add(this.dtpProductionDate);
            this.topPanel.Controls.Add(this.lblProductionDate);
            this.topPanel.Controls.Add(this.btnAutoFillManufactured);
            this.topPanel.Controls.Add(this.lblWarehouse);
            this.topPanel.Controls.Add(this.cmbWarehouse);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1184, 96);
            this.topPanel.TabIndex = 1;
            // 
            // btnManufacturedQtyAudit
            // 
            this.btnManufacturedQtyAudit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance1.Image = Properties.Resources.audit;
            this.btnManufacturedQtyAudit.Appearance = appearance1;
            this.btnManufacturedQtyAudit.Enabled = false;
            this.btnManufacturedQtyAudit.ImeMode = ImeMode.NoControl;
            this.btnManufacturedQtyAudit.Location = new System.Drawing.Point(1067, 6);
            this.btnManufacturedQtyAudit.Name = "btnManufacturedQtyAudit";
            this.btnManufacturedQtyAudit.Size = new System.Drawing.Size(114, 28);
            this.btnManufacturedQtyAudit.TabIndex = 62;
            this.btnManufacturedQtyAudit.Text = "Mnfd Qty Audit";
            this.btnManufacturedQtyAudit.Click += new EventHandler(this.btnManufacturedQtyAudit_Click);
            // 
            // ultraLabel1
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.ImeMode = ImeMode.NoControl;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 73);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(196, 23);
            this.ultraLabel1.TabIndex = 21;
            this.ultraLabel1.Text = "Orders";
            // 
            // btnLoadOrders
            // 
            this.btnLoadOrders.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance3.Image = Properties.Resources.bigplaybutton;
            this.btnLoadOrders.Appearance = appearance3;
            this.btnLoadOrders.Enabled = false;
            this.btnLoadOrders.ImeMode = ImeMode.NoControl;
            this.btnLoadOrders.Location = new System.Drawing.Point(914, 6);
            this.btnLoadOrders.Name = "btnLoadOrders";
            this.btnLoadOrders.Size = new System.Drawing.Size(150, 28);
            this.btnLoadOrders.TabIndex = 61;
            this.btnLoadOrders.Text = "Load Orders";
            this.btnLoadOrders.Click += new EventHandler(this.btnLoadOrders_Click);
            // 
            // btnProcessFood
            // 
            this.btnProcessFood.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance4.Image = Properties.Resources.box1;
            this.btnProcessFood.Appearance = appearance4;
            this.btnProcessFood.Enabled = false;
            this.btnProcessFood.ImeMode = ImeMode.NoControl;
            this.btnProcessFood.Location = new System.Drawing.Point(914, 62);
            this.btnProcessFood.Name = "btnProcessFood";
            this.btnProcessFood.Size = new System.Drawing.Size(150, 28);
            this.btnProcessFood.TabIndex = 27;
            this.btnProcessFood.Text = "Process Food";
            this.btnProcessFood.Click += new EventHandler(this.btnProcessFood_Click);
            // 
            // dtpProductionDate
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionDate.Appearance = appearance5;
            this.dtpProductionDate.BackColor = System.Drawing.SystemColors.Window;
            this.dtpProductionDate.Location = new System.Drawing.Point(387, 14);
            this.dtpProductionDate.Name = "dtpProductionDate";
            this.dtpProductionDate.Size = new System.Drawing.Size(88, 21);
            this.dtpProductionDate.TabIndex = 60;
            // 
            // lblProductionDate
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.lblProductionDate.Appearance = appearance6;
            this.lblProductionDate.ImeMode = ImeMode.NoControl;
            this.lblProductionDate.Location = new System.Drawing.Point(293, 13);
            this.lblProductionDate.Name = "lblProductionDate";
            this.lblProductionDate.Size = new System.Drawing.Size(88, 23);
            this.lblProductionDate.TabIndex = 59;
            this.lblProductionDate.Text = "Production Date:";
            // 
            // btnAutoFillManufactured
            // 
            this.btnAutoFillManufactured.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance7.Image = Properties.Resources.newrecord;
            this.btnAutoFillManufactured.Appearance = appearance7;
            this.btnAutoFillManufactured.Enabled = false;
            this.btnAutoFillManufactured.ImeMode = ImeMode.NoControl;
            this.btnAutoFillManufactured.Location = new System.Drawing.Point(914, 34);
            this.btnAutoFillManufactured.Name = "btnAutoFillManufactured";
            this.btnAutoFillManufactured.Size = new System.Drawing.Size(150, 28);
            this.btnAutoFillManufactured.TabIndex = 27;
            this.btnAutoFillManufactured.Text = "Auto Fill Manufactured";
            this.btnAutoFillManufactured.Click += new EventHandler(this.btnAutoFillManufactured_Click);
            // 
            // lblWarehouse
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.lblWarehouse.Appearance = appearance8;
            this.lblWarehouse.ImeMode = ImeMode.NoControl;
            this.lblWarehouse.Location = new System.Drawing.Point(12, 13);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(86, 23);
            this.lblWarehouse.TabIndex = 20;
            this.lblWarehouse.Text = "Warehouse:";
            // 
            // cmbWarehouse
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.Appearance = appearance9;
            this.cmbWarehouse.BackColor = System.Drawing.Color.White;
            this.cmbWarehouse.IntValue = 0;
            this.cmbWarehouse.Item = null;
            this.cmbWarehouse.LoadOnDemand = false;
            this.cmbWarehouse.Location = new System.Drawing.Point(104, 14);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.SelectSingleWarehouse = false;
            this.cmbWarehouse.Size = new System.Drawing.Size(175, 21);
            this.cmbWarehouse.TabIndex = 15;
            this.cmbWarehouse.Text = "warehouseCombo1";
            this.cmbWarehouse.ValueChanged += new EventHandler(this.cmbWarehouse_ValueChanged);
            // 
            // fillPanel
            // 
            this.fillPanel.Controls.Add(this.gridOrders);
            this.fillPanel.Dock = DockStyle.Fill;
            this.fillPanel.Location = new System.Drawing.Point(0, 96);
            this.fillPanel.Name = "fillPanel";
            this.fillPanel.Size = new System.Drawing.Size(1184, 616);
            this.fillPanel.TabIndex = 2;
            // 
            // gridOrders
            // 
            this.gridOrders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            appearance10.BackColor = System.Drawing.Color.FromArgb(242, 250, 241);
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridOrders.DisplayLayout.Appearance = appearance10;
            this.gridOrders.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.gridOrders.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.gridOrders.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.gridOrders.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridOrders.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.gridOrders.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridOrders.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.gridOrders.DisplayLayout.MaxColScrollRegions = 1;
            this.gridOrders.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridOrders.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            this.gridOrders.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.gridOrders.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.gridOrders.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.All;
            this.gridOrders.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            this.gridOrders.DisplayLayout.Override.AllowRowSummaries = AllowRowSummaries.False;
            this.gridOrders.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            this.gridOrders.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.gridOrders.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            this.gridOrders.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Silver;
            appearance16.TextTrimming = TextTrimming.EllipsisCharacter;
            this.gridOrders.DisplayLayout.Override.CellAppearance = appearance16;
            this.gridOrders.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.gridOrders.DisplayLayout.Override.CellPadding = 0;
            appearance17.BackColor = System.Drawing.SystemColors.Control;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientAlignment = GradientAlignment.Element;
            appearance17.BackGradientStyle = GradientStyle.Horizontal;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.gridOrders.DisplayLayout.Override.GroupByRowAppearance = appearance17;
            appearance18.TextHAlignAsString = "Center";
            this.gridOrders.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.gridOrders.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            this.gridOrders.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            this.gridOrders.DisplayLayout.Override.RowAppearance = appearance19;
            this.gridOrders.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            this.gridOrders.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            this.gridOrders.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.gridOrders.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.gridOrders.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            this.gridOrders.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.None;
            this.gridOrders.DisplayLayout.Override.SupportDataErrorInfo = SupportDataErrorInfo.RowsAndCells;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridOrders.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.gridOrders.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.gridOrders.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.gridOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridOrders.Location = new System.Drawing.Point(3, 6);
            this.gridOrders.Name = "gridOrders";
            this.gridOrders.Size = new System.Drawing.Size(1178, 607);
            this.gridOrders.TabIndex = 0;
            this.gridOrders.Text = "ultraGrid1";
            this.gridOrders.UpdateMode = UpdateMode.OnUpdate;
            this.gridOrders.InitializeLayout += new InitializeLayoutEventHandler(this.gridOrders_InitializeLayout);
            this.gridOrders.InitializeRow += new InitializeRowEventHandler(this.gridOrders_InitializeRow);
            this.gridOrders.CellChange += new CellEventHandler(this.gridOrders_CellChange);
            this.gridOrders.BeforeCellActivate += new CancelableCellEventHandler(this.gridOrders_BeforeCellActivate);
            this.gridOrders.ClickCell += new ClickCellEventHandler(this.gridOrders_ClickCell);
            // 
            // ProcessManufacturedFoodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1184, 712);
            this.Controls.Add(this.fillPanel);
            this.Controls.Add(this.topPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1030, 450);
            this.Name = "ProcessManufacturedFoodForm";
            this.Text = "Process Manufactured Food";
            this.Load += new EventHandler(this.ProcessManufacturedFoodForm_Load);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpProductionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarehouse)).EndInit();
            this.fillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
