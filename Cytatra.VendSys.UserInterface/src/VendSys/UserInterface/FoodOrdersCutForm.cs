/*
 * Lets a user review food orders product by product and enter adjusted quantities for them. On
 * load, the orders passed to the constructor go to the client proxy, which returns a model holding
 * a product list and an order list; every handler afterwards works on that shared model.
 * Activating a product row rebinds the orders grid to that product's orders, and the production
 * line combo narrows the product grid. Editing an adjusted quantity flags its order, and saving
 * turns the flagged orders into XML for the proxy. Export and print flatten all orders, each
 * joined to its product.
 */
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Core.Events;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;

namespace Cytatra.VendSys.UserInterface
{
    public class FoodOrdersCutForm : BaseDataForm
	{
        /// <summary>
        /// Orders handed in by the caller; they are read only once, when Load sends them to the
        /// proxy.
        /// </summary>
        List<FoodOrderModel> orders;
        /// <summary>
        /// Null until the load call succeeds; the grids, filter, save, export and print all read
        /// from this one instance.
        /// </summary>
        DriverFoodOrderCutsModel model;
        /// <summary>
        /// These dates don't filter anything here; they are only passed on to the print form.
        /// </summary>
        DateTime fromDate, toDate;

        private System.ComponentModel.IContainer components;
        private Cytatra.VendSys.UserControls.CustomListGridMultiBand gridOrders;
        private Cytatra.VendSys.UserControls.CustomListGrid gridProducts;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton btnExport;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Cytatra.VendSys.UserControls.FoodProductionLineComboBox cmbFoodProductionLine;
        private Infragistics.Win.Misc.UltraButton btnPrint;

		public FoodOrdersCutForm()
		{
			// InitializeComponent sets the Delete, Search and New buttons visible, so the three
			// assignments after it must come later to override those designer values.
			InitializeComponent();
			//Hide delete button for all forms
			DeleteButtonVisible = false;
            SearchButtonVisible = false;
            NewButtonVisible = false;
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the designer setup and button hiding
		/// happen before these fields are stored.
		/// </summary>
		public FoodOrdersCutForm(List<FoodOrderModel> orders, DateTime fromDate, DateTime toDate)
			: this()
		{
            this.orders = orders;
            this.fromDate = fromDate;
            this.toDate = toDate;
		}


		//Load data to controls
		private void FoodOrdersCutForm_Load(object sender, EventArgs e)
		{
            // The model is filled only when this call succeeds; if it fails, model stays null and
            // the export and print buttons remain in their designer state.
            ClientProxy.TryCatch(() =>
            {
                // Products and Orders from this result are the two lists the grids bind to; order
                // rows point to products through ProductId.
                model = ClientProxy.Instance.GetFoodOrderCuts(orders);

                // Bound to the full product list here; the production line filter later replaces
                // this DataSource with a new filtered list.
                gridProducts.DataSource = model.Products;

                // Both buttons read model.Orders, so they are enabled only after the model has
                // been assigned.
                btnExport.Enabled = true;
                btnPrint.Enabled = true;
            }, Cursor, "Error loading food orders to cut");

            // The production line combo is loaded after the grid is bound. Its ValueChanged
            // handler reads model.Products, so it needs the model to be loaded first.
            cmbFoodProductionLine.Load(false, false, true);
        }


        /// <summary>
        /// Sets up the single band of the product grid whenever that grid lays out its bound data.
        /// </summary>
        private void gridProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // Two header lines are needed for the "\n" in the renamed captions, e.g. "Order" shown
            // above "Qty".
            band.ColHeaderLines = 2;

            GridHelper.HideIDColumns(e.Layout);

            GridHelper.RenameColumn(band, "OrderQty", "Order\nQty");
            GridHelper.RenameColumn(band, "AdjustedQty", "Adj.\nQty");

            GridHelper.SetColumnFixedWidth(band, "OrderQty");
            GridHelper.SetColumnFixedWidth(band, "AdjustedQty");

            // Widths are sized from the rows visible at this moment, so they follow the data
            // present when the grid is laid out.
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }


        /// <summary>
        /// Sets up the orders grid's first band each time it lays out its data, which includes
        /// every product switch that rebinds it.
        /// </summary>
        private void gridOrders_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            band.ColHeaderLines = 2;

            // Any other properties of the order view model are removed from the band, so the grid
            // shows only these columns.
            GridHelper.KeepNamedColumnsInBand(band,
                                              "FoodOrderId",
                                              "DeliveryDate",
                                              "Route",
                                              "AccountName",
                                              "Location",
                                              "ModelCategory",
                                              "Model",
                                              "AssetNumber",
                                              "Menu",
                                              "OrderQty",
                                              "AdjustedQty");

            // Renaming changes only the caption; the column key stays the property name, which is
            // what BeforeCellActivate and the ResetMaxWidth calls below look up.
            GridHelper.RenameColumn(band, "FoodOrderId", "Order ID");
            GridHelper.RenameColumn(band, "DeliveryDate", "Date");
            GridHelper.RenameColumn(band, "AccountName", "Account");
            GridHelper.RenameColumn(band, "ModelCategory", "Category");
            GridHelper.RenameColumn(band, "AssetNumber", "Asset #");
            GridHelper.RenameColumn(band, "OrderQty", "Order\nQty");
            GridHelper.RenameColumn(band, "AdjustedQty", "Adj.\nQty");

            GridHelper.SetColumnFixedWidths(band);

            // SetColumnFixedWidths caps all column widths, so the text columns get their limit
            // reset and can widen to fit their content.
            band.Columns["AccountName"].ResetMaxWidth();

            band.Columns["Location"].ResetMaxWidth();

            band.Columns["ModelCategory"].ResetMaxWidth();
            band.Columns["Model"].ResetMaxWidth();

            band.Columns["AssetNumber"].ResetMaxWidth();

            band.Columns["Menu"].ResetMaxWidth();

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }


        /// <summary>
        /// Runs when a product row becomes active, including activations reached through the
        /// keyboard, since it depends only on ActiveRow.
        /// </summary>
        private void gridProducts_AfterRowActivate(object sender, EventArgs e)
        {
            if (gridProducts.ActiveRow != null)
            {
                // Rebinding the orders grid on each row activation shows only the orders for the
                // active product.
                var productRow = gridProducts.ActiveRow.ListObject as DriverFoodOrderCutsModel.ProductViewModel;
                // The row's list object is the product view model, and its Id matches the
                // ProductId on order view models.
                LoadOrdersForProduct(productRow.Id);
            }
        }


        /// <summary>
        /// Builds a new list on each call, e.g. product 7 yields only orders with ProductId 7; a
        /// product with no orders leaves the grid empty.
        /// </summary>
        private void LoadOrdersForProduct(int productId)
        {
            // Filters the shared model.Orders list. The grid edits those same order objects, so
            // edits are kept when the user switches product.
            var productOrders = model.Orders.Where(o => o.ProductId == productId).ToList();

            gridOrders.DataSource = productOrders;
        }


        private void gridProducts_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Cancelling every cell activation keeps the product grid read-only while still
            // letting rows be activated to drive the orders grid.
            e.Cancel = true;
        }


        private void gridOrders_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // AdjustedQty is the only column the user may enter; every other column cancels
            // activation.
            if (e.Cell.Column.Key != "AdjustedQty")
                e.Cancel = true;
        }


        /// <summary>
        /// Marks the edited order so GetCutsXml includes it; orders never edited are left out of
        /// the saved XML even if their grid row was shown.
        /// </summary>
        private void gridOrders_AfterCellUpdate(object sender, CellEventArgs e)
        {
            (e.Cell.Row.ListObject as DriverFoodOrderCutsModel.OrderViewModel).NeedToSave = true;

            // Switching the base form into edit mode after a cell change is what lets the user
            // save or be asked to confirm cancel.
            EnterEditMode();
        }


		//Validate controls
		protected override bool ValidateRecord()
		{
			// No checks are added beyond the base form's, so any adjusted quantity the grid
			// accepts reaches the save.
			return base.ValidateRecord();
		}

		//Do save
		protected override void SaveRecord()
		{
            // The XML is built from model.Orders, not the grid, so edits to rows hidden by the
            // product or production line filter are still saved.
            var xml = GetCutsXml();

            // The call is made even when nothing was edited, in which case it receives just the
            // empty root element.
            ClientProxy.Instance.SaveFoodOrderCuts(xml);

            // Setting DialogResult to OK closes the form, so it is only reached when the save call
            // has returned without throwing.
            DialogResult = DialogResult.OK;
        }


		//Do cancel
		protected override void CancelRecord()
		{
			// Only Yes closes the form; No and Cancel both return with the form and its unsaved
			// edits left as they were.
			if (MessageBox.Show(this,
				                "Are you sure you want to cancel? (all changes will be lost)",
				                "Confirm cancel",
				                MessageBoxButtons.YesNoCancel,
				                MessageBoxIcon.Question) == DialogResult.Yes)
			{
				//Set the dialog result to cancel to close the window
				DialogResult = DialogResult.Cancel;
			}
		}


        /// <summary>
        /// Builds the string sent by SaveRecord from model.Orders, reading each order's current
        /// AdjustedQty after grid edits.
        /// </summary>
        private string GetCutsXml()
        {
            // Opening the root here and closing it after the loop keeps one root element around
            // any number of cut elements, including zero.
            StringBuilder stringBuilder = new StringBuilder("<root>");

            // Only flagged orders are written, so with no edits the result is just
            // "<root></root>". Values go in unescaped, e.g. order 12, product 7, quantity 3 gives
            // "<cut><id>12</id><productId>7</productId><aqty>3</aqty></cut>".
            foreach (var cut in model.Orders.Where(o => o.NeedToSave).ToList())
            {
                stringBuilder.AppendFormat("<cut><id>{0}</id><productId>{1}</productId><aqty>{2}</aqty></cut>",
                                           cut.FoodOrderId,
                                           cut.ProductId,
                                           cut.AdjustedQty);

            }

            // Closes the root opened in the StringBuilder constructor.
            stringBuilder.Append("</root>");

            return stringBuilder.ToString();
        }


        /// <summary>
        /// Opens the order behind the double-clicked row for editing elsewhere in the application.
        /// </summary>
        private void gridOrders_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // The as-cast gives null for a row whose list object isn't an order view model, and
            // the check below ignores such double-clicks.
            var orderView = e.Cell.Row.ListObject as DriverFoodOrderCutsModel.OrderViewModel;

            if (orderView != null)
            {
                // Opening an order goes through the event broker, passing the order id together
                // with its route, asset and account ids.
                EventBroker.FireEvent(EventType.EditTransaction,
                                      new EventParameter(this,
                                                         orderView.FoodOrderId,
                                                         new KeyValuePair<string, object>("RouteId", orderView.RouteId),
                                                         new KeyValuePair<string, object>("AssetId", orderView.AssetId),
                                                         new KeyValuePair<string, object>("AccountId", orderView.AccountId)));
            }
        }

        /// <summary>
        /// Writes every order, paired with its product name, to Excel.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Each export row copies display values from one order plus the product name, so there
            // is one row per order.
            List<DriverFoodOrderCutsExportModel> exportItems = new List<DriverFoodOrderCutsExportModel>();

            // Exports every order in the model, whatever product row or production line filter is
            // currently selected.
            foreach (var order in model.Orders)
            {
                // Single throws if an order's product is missing from model.Products or appears
                // there twice, so every order's ProductId must match exactly one product.
                var product = model.Products.Single(p => p.Id == order.ProductId);

                exportItems.Add(new DriverFoodOrderCutsExportModel
                {
                    Product = product.Product,
                    Route = order.Route,
                    Date = order.DeliveryDate,
                    Account = order.AccountName,
                    Location = order.Location,
                    Category = order.ModelCategory,
                    Model = order.Model,
                    AssetNumber = order.AssetNumber,
                    Menu = order.Menu,
                    OrderQty = order.OrderQty,
                    AdjustedQty = order.AdjustedQty
                });
            }

            // The layout callback is passed in so the export grid gets the same fixed-width and
            // auto-size treatment as the form's grids.
            ExcelHelper.ExportToExcel(exportItems, this, excelExport_InitializeLayout);
        }


        /// <summary>
        /// Applied to the export grid's first band only, the one band a flat list of export rows
        /// has.
        /// </summary>
        private void excelExport_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            GridHelper.SetColumnFixedWidths(e.Layout.Bands[0]);

            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void cmbFoodProductionLine_ValueChanged(object sender, EventArgs e)
        {
            // An IntValue of 0 means no production line is chosen, so all products are shown. Any
            // other value keeps only products on that line.
            if (model == null)
                return;

            gridProducts.DataSource = model.Products.Where(p => cmbFoodProductionLine.IntValue != 0 
                                                                    ? (p.FoodProductionLineId == cmbFoodProductionLine.IntValue) 
                                                                        : true)
                                                        .ToList();
        }

        /// <summary>
        /// Opens a print preview form for every order in the model, built from the same export row
        /// type.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            List<DriverFoodOrderCutsExportModel> exportItems = new List<DriverFoodOrderCutsExportModel>();

            // Like the export, this prints all orders, but it also carries FoodOrderId, which the
            // export leaves out.
            foreach (var order in model.Orders)
            {
                // The same lookup as in the export, so each order's ProductId must match exactly
                // one product here too.
                var product = model.Products.Single(p => p.Id == order.ProductId);

                exportItems.Add(new DriverFoodOrderCutsExportModel
                {
                    FoodOrderId = order.FoodOrderId,
                    Product = product.Product,
                    Route = order.Route,
                    Date = order.DeliveryDate,
                    Account = order.AccountName,
                    Location = order.Location,
                    Category = order.ModelCategory,
                    Model = order.Model,
                    AssetNumber = order.AssetNumber,
                    Menu = order.Menu,
                    OrderQty = order.OrderQty,
                    AdjustedQty = order.AdjustedQty
                });
            }

            // The print form gets the same date range this form was opened with.
            FoodOrdersEditCutsPrintForm printForm = new FoodOrdersEditCutsPrintForm(fromDate, toDate, exportItems);
            // Opens as a non-modal MDI child of the same parent, so this form stays usable.
            printForm.MdiParent = MdiParent;
            // Show returns straight away, so the rows shown are a snapshot taken now; later edits
            // on this form don't reach the print form.
            printForm.Show();
        }


        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout: gridOrders allows updates while gridProducts doesn't. It wires every
        /// event handler in this form, and its visibility settings for the base buttons are
        /// overridden by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodOrdersCutForm));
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
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.gridOrders = new Cytatra.VendSys.UserControls.CustomListGridMultiBand();
            this.gridProducts = new Cytatra.VendSys.UserControls.CustomListGrid();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.btnExport = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFoodProductionLine = new Cytatra.VendSys.UserControls.FoodProductionLineComboBox();
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            // 
            // lblUserUpdate
            // 
            resources.ApplyResources(this.lblUserUpdate, "lblUserUpdate");
            // 
            // images
            // 
            this.images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("images.ImageStream")));
            this.images.Images.SetKeyName(0, "shell32.dll_I0011_0409.ico");
            // 
            // gridOrders
            // 
            resources.ApplyResources(this.gridOrders, "gridOrders");
            appearance1.BackColor = System.Drawing.Color.FromArgb(242, 250, 241);
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridOrders.DisplayLayout.Appearance = appearance1;
            this.gridOrders.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridOrders.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridOrders.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridOrders.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridOrders.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridOrders.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridOrders.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridOrders.DisplayLayout.MaxColScrollRegions = 1;
            this.gridOrders.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridOrders.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.gridOrders.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridOrders.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridOrders.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridOrders.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridOrders.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridOrders.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridOrders.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridOrders.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.gridOrders.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridOrders.DisplayLayout.Override.CellAppearance = appearance7;
            this.gridOrders.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridOrders.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gridOrders.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            resources.ApplyResources(appearance9, "appearance9");
            this.gridOrders.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.gridOrders.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridOrders.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.gridOrders.DisplayLayout.Override.RowAppearance = appearance10;
            this.gridOrders.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridOrders.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridOrders.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.gridOrders.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridOrders.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridOrders.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridOrders.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridOrders.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.gridOrders.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridOrders.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridOrders.Name = "gridOrders";
            this.gridOrders.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.gridOrders_AfterCellUpdate);
            this.gridOrders.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridOrders_InitializeLayout);
            this.gridOrders.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridOrders_BeforeCellActivate);
            this.gridOrders.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.gridOrders_DoubleClickCell);
            // 
            // gridProducts
            // 
            resources.ApplyResources(this.gridProducts, "gridProducts");
            appearance12.BackColor = System.Drawing.Color.FromArgb(242, 250, 241);
            appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridProducts.DisplayLayout.Appearance = appearance12;
            this.gridProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
            this.gridProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
            this.gridProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProducts.DisplayLayout.Override.ActiveCellAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridProducts.DisplayLayout.Override.ActiveRowAppearance = appearance17;
            this.gridProducts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridProducts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.All;
            this.gridProducts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridProducts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.CardAreaAppearance = appearance18;
            appearance19.BorderColor = System.Drawing.Color.Silver;
            appearance19.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridProducts.DisplayLayout.Override.CellAppearance = appearance19;
            this.gridProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridProducts.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.SystemColors.Control;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.GroupByRowAppearance = appearance20;
            resources.ApplyResources(appearance21, "appearance21");
            this.gridProducts.DisplayLayout.Override.HeaderAppearance = appearance21;
            this.gridProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.gridProducts.DisplayLayout.Override.RowAppearance = appearance22;
            this.gridProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.gridProducts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.None;
            this.gridProducts.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
            this.gridProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridProducts.Name = "gridProducts";
            this.gridProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProducts_InitializeLayout);
            this.gridProducts.AfterRowActivate += new System.EventHandler(this.gridProducts_AfterRowActivate);
            this.gridProducts.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.gridProducts_BeforeCellActivate);
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.ultraLabel1.Appearance = appearance24;
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.ultraLabel2.Appearance = appearance25;
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            appearance26.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.excel16;
            this.btnExport.Appearance = appearance26;
            this.btnExport.Name = "btnExport";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(appearance27, "appearance27");
            this.ultraLabel3.Appearance = appearance27;
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // cmbFoodProductionLine
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            this.cmbFoodProductionLine.Appearance = appearance28;
            this.cmbFoodProductionLine.BackColor = System.Drawing.Color.White;
            this.cmbFoodProductionLine.IntValue = 0;
            this.cmbFoodProductionLine.Item = null;
            this.cmbFoodProductionLine.LoadOnDemand = false;
            resources.ApplyResources(this.cmbFoodProductionLine, "cmbFoodProductionLine");
            this.cmbFoodProductionLine.Name = "cmbFoodProductionLine";
            this.cmbFoodProductionLine.ValueChanged += new System.EventHandler(this.cmbFoodProductionLine_ValueChanged);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            appearance29.Image = global::Cytatra.VendSys.UserInterface.Properties.Resources.Printer;
            this.btnPrint.Appearance = appearance29;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FoodOrdersCutForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cmbFoodProductionLine);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.gridOrders);
            this.Controls.Add(this.gridProducts);
            this.Controls.Add(this.ultraLabel1);
            this.DeleteButtonVisible = true;
            this.Name = "FoodOrdersCutForm";
            this.NewButtonVisible = true;
            this.SearchButtonVisible = true;
            this.Load += new System.EventHandler(this.FoodOrdersCutForm_Load);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.gridProducts, 0);
            this.Controls.SetChildIndex(this.gridOrders, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblUserUpdate, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.btnExport, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.cmbFoodProductionLine, 0);
            this.Controls.SetChildIndex(this.btnPrint, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFoodProductionLine)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
