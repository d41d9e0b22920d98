/*
 * Lets a user pick a warehouse, an optional warehouse section, a route and an issue date, shows
 * the food products to issue in a grid, and on save creates and prints food barcodes. It has two
 * modes. The parameterized constructors supply the product list and preset selections. The default
 * constructor has the list fetched from ClientProxy for the chosen route and date. Selections
 * cascade: loading the form fills the warehouses, a warehouse change loads its sections and
 * routes, and a route or date change reloads the products. Editing any cell switches to edit mode
 * until cancel or save reloads the list or closes the form.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Food;
using Cytatra.VendSys.UserInterface.Properties;
using Cytatra.VendSys.WebServiceProxy;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Cytatra.VendSys.UserInterface
{
    public partial class IssueFoodForm : BaseBlankForm
    {
        /// <summary>
        /// Grid data source. It is either supplied by a constructor or replaced on each fetch in
        /// GetFoodToIssue, and SaveAndPrint reads it directly.
        /// </summary>
        private IList<IssueFoodModel> products;
        /// <summary>
        /// Zero means no preset warehouse; LoadWarehouses only preselects when it is nonzero.
        /// </summary>
        private int warehouseId;
        /// <summary>
        /// Applied only after sections load, and only for a warehouse that has inventory sections.
        /// </summary>
        private int? warehouseSectionId;
        /// <summary>
        /// Applied in GetFoodToIssue in invoice mode, where it also checks the route radio button.
        /// </summary>
        private int? routeId;
        /// <summary>
        /// Set only by the parameterized constructors. It makes GetFoodToIssue use the supplied
        /// list instead of fetching one, and makes save and cancel close the form.
        /// </summary>
        private bool fromPurchaseInvoice;

        public IssueFoodForm()
        {
            InitializeComponent();

            // Replaces the designer's fixed add row on top with plain AllowAddNew.Yes.
            this.gridProducts.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
        }

        /// <summary>
        /// Overload without a route; it forwards a null routeId.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "UI constructor has lots of linked/cascading UI elements to set")]
        public IssueFoodForm(int warehouseId, int? warehouseSectionId, IList<IssueFoodModel> products)
            : this(warehouseId, warehouseSectionId, null, products)
        { }

        /// <summary>
        /// Chains to the default constructor first so the designer controls exist; the stored
        /// values are only applied to controls at Load.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "UI constructor has lots of linked/cascading UI elements to set")]
        public IssueFoodForm(int warehouseId, int? warehouseSectionId, int? routeId, IList<IssueFoodModel> products)
            : this()
        {
            this.fromPurchaseInvoice = true;
            this.warehouseId = warehouseId;
            this.warehouseSectionId = warehouseSectionId;
            this.routeId = routeId;
            this.products = products;
        }

        /// <summary>
        /// True after any cell change; Cancel asks for confirmation only in this state.
        /// </summary>
        private bool InEditMode { get; set; }

        private void IssueFoodForm_Load(object sender, EventArgs e)
        {
            // Loading warehouses first matters: selecting the preset warehouse cascades into
            // sections and routes before the products are shown.
            ClientProxy.TryCatch(LoadWarehouses, this.Cursor, "Error loading warehouses");

            if (this.fromPurchaseInvoice)
            {
                // Called directly here, not through ClientProxy.TryCatch as the other calls to it
                // are.
                this.GetFoodToIssue();
            }
        }

        private void LoadWarehouses()
        {
            this.cmbWarehouse.Load(false);
            this.cmbWarehouse.Enabled = true;

            if (this.warehouseId != 0)
            {
                // Setting Value raises cmbWarehouse_ValueChanged, which loads the sections and
                // routes for this warehouse.
                this.cmbWarehouse.Value = this.warehouseId;
            }
        }

        private void rdWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            // A section only applies when stock goes to the warehouse; SaveAndPrint also ignores
            // the section unless this radio button is checked.
            this.cmbWarehouseSection.Enabled = this.rdWarehouse.Checked;
        }

        private void cmbWarehouse_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbWarehouse.SelectedItem != null)
            {
                this.cmbWarehouseSection.Visible = this.cmbWarehouse.HasInventorySections;

                if (this.cmbWarehouse.HasInventorySections)
                {
                    ClientProxy.TryCatch(cmbWarehouseSection.Load, this.Cursor, "Error loading warehouse sections");
                    this.cmbWarehouseSection.Enabled = true;

                    // Preselects the constructor's section after the section list is loaded,
                    // otherwise the value would have nothing to match.
                    if (warehouseSectionId.HasValue)
                    {
                        this.cmbWarehouseSection.Value = warehouseSectionId;
                    }
                }
                else
                {
                    // Clears sections left over from the previous warehouse.
                    this.cmbWarehouseSection.DataSource = null;
                    this.cmbWarehouseSection.Enabled = false;
                }

                ClientProxy.TryCatch(LoadRoutes, this.Cursor, "Error loading routes");
            }
            else
            {
                // With no warehouse selected, routes are cleared and disabled, so no route change
                // can trigger a fetch.
                this.cmbWarehouseSection.Visible = false;
                this.cmbRoute.DataSource = null;
                this.cmbRoute.Enabled = false;
            }
        }

        private void LoadRoutes()
        {
            this.cmbRoute.LoadFromRegionWarehouse(0, this.cmbWarehouse.WarehouseId, false, true, false);
            this.cmbRoute.SelectSingleRecordOrAll();
            this.cmbRoute.Enabled = true;
        }

        private void dtpIssueDate_ValueChanged(object sender, EventArgs e)
        {
            // No fetch happens until a route is selected.
            if (this.cmbRoute.SelectedItem != null)
            {
                ClientProxy.TryCatch(GetFoodToIssue, this.Cursor, "Error loading food items");
            }
        }

        private void cmbRoute_ValueChanged(object sender, EventArgs e)
        {
            // Refetches on every route change, before the radio buttons are adjusted.
            ClientProxy.TryCatch(GetFoodToIssue, this.Cursor, "Error loading food items");

            // Route id 0 forces the warehouse radio button, so SaveAndPrint never passes route 0.
            // Checking rdWarehouse also re-enables the section combo through its CheckedChanged
            // handler.
            if (this.cmbRoute.RouteId == 0)
            {
                this.rdRoute.Enabled = false;
                this.rdRoute.Checked = false;
                this.rdWarehouse.Checked = true;
            }
            else
            {
                this.rdRoute.Enabled = true;
            }
        }

        private void GetFoodToIssue()
        {
            if (this.fromPurchaseInvoice)
            {
                // In invoice mode the supplied list is shown as is; these controls are disabled,
                // though EnterViewMode below re-enables the warehouse and route combos.
                this.rdWarehouse.Enabled = false;
                this.cmbWarehouse.Enabled = false;
                this.cmbWarehouseSection.Enabled = false;
                this.cmbRoute.Enabled = false;

                if (this.routeId.HasValue)
                {
                    this.cmbRoute.Value = this.routeId;
                    this.rdRoute.Enabled = false;
                    // Checking the route radio button makes SaveAndPrint pass the route id;
                    // disabling it stops the user switching back.
                    this.rdRoute.Checked = true;
                }
            }
            else
            {
                // Replaces the whole list, so any unsaved grid edits are discarded.
                this.products = ClientProxy.Instance.GetFoodToIssue(this.cmbRoute.RouteId, this.dtpIssueDate.Date);
            }

            this.gridProducts.DataSource = products;
            // Rebinding always ends in view mode, clearing InEditMode.
            this.EnterViewMode();
        }

        private void EnterViewMode()
        {
            this.InEditMode = false;
            this.btnSaveAndPrint.Enabled = true;
            // Cancel is disabled because nothing has been edited yet.
            this.btnCancel.Enabled = false;
            this.cmbWarehouse.Enabled = true;
            this.cmbRoute.Enabled = true;
            this.dtpIssueDate.Enabled = true;
        }

        private void EnterEditMode()
        {
            this.InEditMode = true;
            this.btnSaveAndPrint.Enabled = true;
            this.btnCancel.Enabled = true;
            // Locks warehouse, route and date so a refetch cannot replace the list while it holds
            // edits.
            this.cmbWarehouse.Enabled = false;
            this.cmbRoute.Enabled = false;
            this.dtpIssueDate.Enabled = false;
        }

        private void gridProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            GridHelper.RenameColumn(band, "ExpiryDate", "Expires");
            GridHelper.RenameColumn(band, "Qty", "Qty To Issue");

            GridHelper.HideColumn(band, "ProductId");
            GridHelper.SetColumnFixedWidths(band);
            // Product and Group are exempted from the fixed widths set just above.
            band.Columns["Product"].ResetMaxWidth();
            band.Columns["Group"].ResetMaxWidth();

            // Qty is edited with an integer spin editor.
            band.Columns["Qty"].Style = ColumnStyle.IntegerWithSpin;

            GridHelper.FormatGridColumns(this.gridProducts);
            GridHelper.FormatGridAlignment(this.gridProducts);
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);
        }

        private void gridProducts_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var item = (IssueFoodModel)e.Row.ListObject;
        }

        private void gridProducts_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            // Only Qty and ExpiryDate can be activated; cancelling activation makes every other
            // column read-only in practice.
            if (e.Cell.Column.Key != "Qty" && e.Cell.Column.Key != "ExpiryDate")
            {
                e.Cancel = true;
            }
        }

        private void gridProducts_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.KeyDown(this.gridProducts, sender, e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Cancel();
        }

        private void btnSaveAndPrint_Click(object sender, EventArgs e)
        {
            this.SaveAndPrint();
        }

        private void Cancel()
        {
            if (this.InEditMode)
            {
                // The default button is the third one, Cancel; only Yes discards the edits.
                if (MessageBox.Show(this, "Canceling will cause all changes to be lost, are you sure?", "Confirm cancel", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3) != DialogResult.Yes)
                {
                    return;
                }
            }

            if (this.fromPurchaseInvoice)
            {
                this.Close();
            }
            else
            {
                // In standalone mode, refetching restores the service's list and returns to view
                // mode.
                this.GetFoodToIssue();
            }
        }

        /// <summary>
        /// Counts one barcode per unit: rows with a null or negative Qty add 0, so Qty 3 on one row
        /// and 2 on another give 5 barcodes. The confirmation below quotes this total.
        /// </summary>
        private void SaveAndPrint()
        {
            var numberOfBarcodes = products.Sum(p => p.Qty.HasValue && p.Qty.Value > 0 ? p.Qty.Value : 0);

            if (numberOfBarcodes == 0)
            {
                MessageBox.Show(this, "The total number of barcodes to print is zero.  Please issue at least 1 product to create barcode(s)", "No items", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Rows with no positive Qty skip both expiry checks.
            if (products.Any(p => p.Qty.HasValue && p.Qty.Value > 0 && !p.ExpiryDate.HasValue))
            {
                MessageBox.Show(this, "Expiry date is required for all products to be issued", "Expiry date missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The expiry date must be strictly later: an expiry equal to the issue date is
            // rejected.
            if (products.Any(p => p.Qty.HasValue && p.Qty.Value > 0 && p.ExpiryDate.HasValue && p.ExpiryDate.Value <= dtpIssueDate.Date))
            {
                MessageBox.Show(this, "Expiry date must be greater than the issue date", "Invalid expiry date", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The default answer is Cancel, so pressing Enter creates nothing.
            if (MessageBox.Show(this, $"Create {numberOfBarcodes} food barcodes?", "Create barcodes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            {
                var allBarcodes = new List<FoodBarcodeItemModel>();

                foreach (var product in products.Where(p => p.Qty.HasValue && p.Qty.Value > 0))
                {
                    // One service call per product with its own quantity. The section is passed
                    // only when the warehouse radio button is checked and the warehouse has
                    // sections; the route is passed only when the route radio button is checked.
                    var barcodes = ClientProxy.Instance.CreateFoodProducts(product.ProductId, cmbWarehouse.WarehouseId, rdWarehouse.Checked && cmbWarehouse.HasInventorySections ? cmbWarehouseSection.WarehouseSectionId : null, rdRoute.Checked ? (int?)cmbRoute.RouteId : null, dtpIssueDate.Date, product.Qty.Value, null, product.ExpiryDate.Value, true);

                    // The use-by date is taken from the row's expiry date as long-date text, not
                    // from the service result.
                    allBarcodes.AddRange(barcodes.Select(b => new FoodBarcodeItemModel { Id = b.Id, Barcode = b.Barcode, Product = b.Product, UseByDate = (product.ExpiryDate.Value).ToLongDateString(), BarcodeImage = b.BarcodeImage }));
                }

                // Shown modally with no MDI parent; the form is disposed after printing.
                using (Form form = new PrintFoodBarcodesForm(allBarcodes))
                {
                    form.MdiParent = null;
                    form.ShowDialog(this);
                }

                // After printing, the form closes or reloads exactly as Cancel does.
                if (this.fromPurchaseInvoice)
                {
                    this.Close();
                }
                else
                {
                    this.GetFoodToIssue();
                }
            }
        }

        private void gridProducts_CellChange(object sender, CellEventArgs e)
        {
            // Any change to any cell enters edit mode, locking the selectors.
            this.EnterEditMode();
        }
    }
}
