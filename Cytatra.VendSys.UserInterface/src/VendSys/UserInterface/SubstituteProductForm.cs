/*
 * Shows substitute choices for a short product and lets the user either pick a substitute or take
 * quantities from unprocessed transfers. On Load, one service call fills the model; its three
 * product lists feed read-only grids and its unprocessed orders feed the one editable grid.
 * Double-clicking a product row, or pressing the unprocessed button, sets SelectedProduct and ends
 * the dialog with OK. The edit handlers and the button read the model field, so they depend on
 * LoadProducts having run first.
 */
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.Product;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Cytatra.VendSys.WebServiceProxy;

namespace Cytatra.VendSys.UserInterface
{
    public partial class SubstituteProductForm : BaseBlankForm
    {
        #region Private Variables

        /// <summary>
        /// productId, warehouseId, orderDate and transferId are passed unchanged to
        /// GetSubstituteProducts; productId also becomes the Id of the product built by the
        /// unprocessed button.
        /// </summary>
        private int productId;
        private int warehouseId;
        private int transferId;

        private DateTime orderDate;
        /// <summary>
        /// account, product and quantityShort are only copied into the info labels.
        /// </summary>
        private string account;
        private string product;
        private int quantityShort;

        /// <summary>
        /// Stays null until LoadProducts assigns it; the unprocessed grid's edits write into the
        /// objects held in its UnprocessedProductOrders list.
        /// </summary>
        private SubstituteProductFormModel model;

        #endregion

        #region Public Properties

        /// <summary>
        /// Stays null until a product row is double-clicked or the unprocessed button is pressed;
        /// the caller reads it after an OK result.
        /// </summary>
        public SubstituteProductFormModel.SubstituteProductModel SelectedProduct { get; private set; }
        /// <summary>
        /// Set only by the unprocessed button; otherwise null.
        /// </summary>
        public List<SubstituteProductFormModel.UnprocessedProductModel> shortProducts { get; private set; }

        #endregion
        #region Constructors

        public SubstituteProductForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only stores the arguments; nothing is fetched until the Load event.
        /// </summary>
        public SubstituteProductForm(int productId, int warehouseId, DateTime orderDate, int transferId, string account, string product, int quantityShort)
            : this()
        {
            this.productId = productId;
            this.warehouseId = warehouseId;
            this.orderDate = orderDate;
            this.transferId = transferId;
            this.account = account;
            this.product = product;
            this.quantityShort = quantityShort;
        }

        #endregion

        #region Private Methods
        private void SubstituteProductForm_Load(object sender, EventArgs e)
        {
            ClientProxy.TryCatch(this.LoadProducts, this.Cursor, "Error loading substitute products");
        }

        private void LoadProducts()
        {
            // The grids bind straight to the model's lists, so each grid row's ListObject is one
            // of the model's own items.
            this.model = ClientProxy.Instance.GetSubstituteProducts(this.productId, this.warehouseId, this.orderDate, this.transferId);

            this.gridByBrand.DataSource = this.model.ProductsByBrand;
            this.gridByFamily.DataSource = this.model.ProductsByFamily;
            this.gridByGroup.DataSource = this.model.ProductsByGroup;
            this.gridUnprocessed.DataSource = this.model.UnprocessedProductOrders;

            this.lblAccount.Text = this.account;
            this.lblProduct.Text = this.product;
            this.lblQuantity.Text = this.quantityShort.ToString();
        }

        private void gridByBrand_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            this.InitializeGridLayout(this.gridByBrand, e);
        }

        private void gridByFamily_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            this.InitializeGridLayout(this.gridByFamily, e);
        }

        private void gridByGroup_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            this.InitializeGridLayout(this.gridByGroup, e);
        }

        private void gridUnprocessed_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            // Hides every column except these four; RenameColumn changes only the captions, since
            // later lines still look columns up by their original keys.
            this.gridUnprocessed.KeepNamedColumns("InvTransferId", "AccountName", "Qty", "QtySelected");

            band.RenameColumn("InvTransferId", "Trans Id");
            band.RenameColumn("AccountName", "Account");
            band.RenameColumn("Qty", "Avail");
            band.RenameColumn("QtySelected", "Take");

            band.SetColumnFixedWidth("InvTransferId");

            e.Layout.AutoSizeGridLayout(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);

            // Set after the auto-size so that this fixed width replaces the computed one.
            band.Columns["AccountName"].Width = 90;
        }

        /// <summary>
        /// Shared by all three product grids, which bind lists of the same item type.
        /// </summary>
        private void InitializeGridLayout(Infragistics.Win.UltraWinGrid.UltraGrid grid, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            grid.KeepNamedColumns("Number", "Description", "QuantityOnHand");

            band.RenameColumn("Description", "Product");
            band.RenameColumn("QuantityOnHand", "Qty");

            band.SetColumnFixedWidth("Number");
            band.SetColumnFixedWidth("QuantityOnHand");

            e.Layout.AutoSizeGridLayout(Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
        }

        #endregion

        private void gridByBrand_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            this.HandleGridDoubleClick(e.Cell.Row);
        }

        private void gridByFamily_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            this.HandleGridDoubleClick(e.Cell.Row);

        }

        private void gridByGroup_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            this.HandleGridDoubleClick(e.Cell.Row);
        }

        private void HandleGridDoubleClick(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            // If ListObject is not a SubstituteProductModel, the as cast yields null, yet the
            // dialog still returns OK.
            this.SelectedProduct = row.ListObject as SubstituteProductFormModel.SubstituteProductModel;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void gridByBrand_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            this.HandleGridBeforeEnterEditMode(e);
        }

        private void gridByFamily_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            this.HandleGridBeforeEnterEditMode(e);
        }

        private void gridByGroup_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            this.HandleGridBeforeEnterEditMode(e);
        }

        private void HandleGridBeforeEnterEditMode(CancelEventArgs e)
        {
            // Refuses every edit in the product grids, so a click can never open a cell editor
            // there.
            e.Cancel = true;
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gridUnprocessed_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Only the QtySelected cell can become active, so it is the only value the user can
            // change in this grid.
            if (!(e.Cell.Column.Key == "QtySelected"))
            {
                e.Cancel = true;
                return;
            }
        }

        private void gridUnprocessed_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            var row = e.Cell.Row.ListObject as SubstituteProductFormModel.UnprocessedProductModel;

            // Clamps the typed quantity to the range 0..Qty of the first order with the same
            // transfer id. For Qty 5, typing 8 gives 5 and an orange row, typing -2 gives 0 and
            // the default colour, and typing 3 stays 3 with an orange row. The (int) casts assume
            // the cell holds a boxed int.
            if ((int)e.Cell.Value > model.UnprocessedProductOrders.Where(s => s.InvTransferId == row.InvTransferId).First().Qty)
            {
                e.Cell.Value = model.UnprocessedProductOrders.Where(w => w.InvTransferId == row.InvTransferId).First().Qty;
                e.Cell.Row.Appearance.BackColor = Color.Orange;
            }
            else if ((int)e.Cell.Value < 0)
            {
                e.Cell.Value = 0;
                e.Cell.Row.Appearance.ResetBackColor();
            }
            else if ((int)e.Cell.Value > 0)
            {
                e.Cell.Row.Appearance.BackColor = Color.Orange;

            }
            else
            {
                e.Cell.Row.Appearance.ResetBackColor();
            }

        }

        private void btnUnprocessed_Click(object sender, EventArgs e)
        {
            this.shortProducts = new List<SubstituteProductFormModel.UnprocessedProductModel>();

            // Collects the model's own items whose QtySelected is nonzero; the objects are added
            // to the list as they are, not copied.
            foreach (var tran in model.UnprocessedProductOrders.Where(w => w.QtySelected != 0))
            {
                this.shortProducts.Add(tran);
            }

            this.SelectedProduct = new SubstituteProductFormModel.SubstituteProductModel();
            this.SelectedProduct.Id = productId;
            this.SelectedProduct.QuantityOnHand = model.UnprocessedProductOrders.Sum(s => s.QtySelected);
            this.DialogResult = DialogResult.OK;
        }
    }
}
