/*
 * Shows and edits the products of one ProductPositionCol in a grid. Rows dragged in from a
 * DataTable-backed grid become new ProductPositionProduct items, and rows dragged from a grid
 * bound to ProductPositionProduct objects are moved in. A ProductId already present is focused
 * rather than added. A single delete button follows the mouse from cell to cell; using it deletes
 * the row and then asks the parent form to refresh its markings and enter edit mode. Clicking
 * anywhere else in a cell opens a peek popup. Every handler reads or changes the column's Products
 * list, which the constructors bind before any layout runs.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Cytatra.VendSys.Core;
using Cytatra.VendSys.Model.MachineLanePosition;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// Shows the products of one lane position in a single-column grid. Its rows are bound to the
    /// ProductPositionCol's Products list, so drops and deletes made here change that shared list.
    /// </summary>
    public class ProductPositionCell : UserControl
    {
        /// <summary>
        /// Returns the column's own list, so adding or deleting here is seen by everything else
        /// that holds that list.
        /// </summary>
        public BindingList<ProductPositionProduct> Products
        {
            get { return column.Products; }
        }

        /// <summary>
        /// The band is indexed with this key and it is passed to GridHelper.KeepNamedColumns, so it
        /// must match the bound property name of ProductPositionProduct.
        /// </summary>
        private const string DESCRIPTION_COLUMN = "ProductDescription";

        /// <summary>
        /// int.MaxValue means no product is selected. gridProducts_InitializeLayout checks for it
        /// before highlighting.
        /// </summary>
        private int selectedProductId = int.MaxValue;
        /// <summary>
        /// Set once in each constructor and never replaced, so Products always reads the same list
        /// for the life of the control.
        /// </summary>
        private ProductPositionCol column;

        /// <summary>
        /// Owns ultaPeekPopup, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private UltraGrid gridProducts;
        private UltraGrid gridProductsPeekWindow;
        private UltraPeekPopup ultraPeekPopup;
        /// <summary>
        /// One button shared by all cells. MouseEnterElement moves it and stores the hovered
        /// CellUIElement in its Tag, and CellDeleteButtonClick reads that Tag to find the row to
        /// delete.
        /// </summary>
        private UltraButton cellDeleteButton;

        /// <summary>
        /// With this constructor no product is highlighted. The peek grid gets a copy of the list
        /// at construction, so later changes show only after GridProducts_ClickCell rebinds it.
        /// </summary>
        public ProductPositionCell(ProductPositionCol column)
        {
            this.InitializeComponent();  // Needed for Designer

            this.column = column;

            gridProducts.DataSource = this.column.Products;

            //Configure the Peek Window
            gridProductsPeekWindow.DataSource = this.column.Products.Select(p => p).ToList();
        }

        /// <summary>
        /// Highlights productId when the grid lays out. If no product has that id, the colouring is
        /// skipped entirely.
        /// </summary>
        public ProductPositionCell(ProductPositionCol column, int productId)
        {
            // Set before the grid is bound, because binding raises gridProducts_InitializeLayout,
            // which reads this field.
            selectedProductId = productId;
            this.InitializeComponent();  // Needed for Designer

            this.column = column;

            gridProducts.DataSource = this.column.Products;

            //Configure the Peek Window
            gridProductsPeekWindow.DataSource = this.column.Products;
        }

        /// <summary>
        /// Only an UltraGridRow payload gets the Move cursor, so GetDataPresent in DragDrop is true
        /// for any drop that reaches it.
        /// </summary>
        private void gridProducts_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(UltraGridRow)))
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// The two ListObject checks exclude each other, so each drop runs at most one branch. A
        /// payload that is neither a DataRowView nor a ProductPositionProduct, or that lacks any of
        /// the required columns, changes nothing.
        /// </summary>
        private void gridProducts_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(UltraGridRow)))
            {
                UltraGridRow dragRow = (UltraGridRow)e.Data.GetData(typeof(UltraGridRow));
                if (dragRow != null)
                {
                    if (dragRow.ListObject is DataRowView)
                    {
                        DataRow dr = ((DataRowView)dragRow.ListObject).Row;
                        // All seven columns must exist, or the drop is ignored.
                        if (dr.Table.Columns.Contains("ProductId")
                            && dr.Table.Columns.Contains("Product")
                            && dr.Table.Columns.Contains("Price")
                            && dr.Table.Columns.Contains("ProductCategory")
                            && dr.Table.Columns.Contains("ProductGroup")
                            && dr.Table.Columns.Contains("Par")
                            && dr.Table.Columns.Contains("CurrentQty") //If drag source is a machine we must also use CurrentQty instead of just Qty from a Product list
                            )
                        {
                            // ProductId, Price and Par are read as non-nullable, so a null in
                            // those columns throws. Only CurrentQty falls back to 0.
                            int productId = dr.Field<int>("ProductId");
                            // Read before the duplicate check, because the else branch uses it to
                            // find the existing row.
                            string productDescription = dr.Field<string>("Product");

                            // Products are unique by ProductId. A duplicate is not added; its
                            // existing row is focused instead.
                            if (!Products.Any(p => p.ProductId == productId))
                            {
                                // Adding to the bound list is enough to make the new row appear in
                                // gridProducts.
                                Products.Add(new ProductPositionProduct
                                {
                                    ProductId = productId,
                                    ProductDescription = productDescription,
                                    Price = dr.Field<decimal>("Price"),
                                    Category = dr.Field<string>("ProductCategory"),
                                    Group = dr.Field<string>("ProductGroup"),
                                    Par = dr.Field<short>("Par"),
                                    Quantity = dr.Field<short?>("CurrentQty") ?? 0,
                                    Width = 1
                                });
                            }
                            else
                            {
                                //Focus desired row
                                FocusProductDescription(productDescription);

                                // This does not work.
                                e.Effect = DragDropEffects.None;
                            }
                        }
                    }

                    // Drags from this grid gives a product position product.
                    if (dragRow.ListObject is ProductPositionProduct pProduct)
                    {
                        // A row dragged within this same grid is already in Products, so it always
                        // takes the focus branch and is not deleted.
                        if (!Products.Any(p => p.ProductId == pProduct.ProductId))
                        {
                            // The dragged object itself is added, not a copy.
                            Products.Add(pProduct);
                            // The add comes first and then the delete. Delete(false) removes the
                            // row from the source grid's bound list, so the product ends up in
                            // this list only.
                            dragRow.Delete(false);   // Remove the row from the drag source
                        }
                        else
                        {
                            //Focus desired row
                            FocusProductDescription(pProduct.ProductDescription);

                            // This does not work.
                            e.Effect = DragDropEffects.None;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// A linear scan over all rows and cells. With rows whose descriptions are A, B and C,
        /// FocusProductDescription("B") activates the cell in the second row.
        /// </summary>
        private void FocusProductDescription(string productDescription)
        {

            foreach (UltraGridRow gRow in gridProducts.Rows)
            {
                foreach (UltraGridCell cell in gRow.Cells)
                {
                    // Compares every cell's text, not just the description column. The first match
                    // in row order wins, and no match leaves focus unchanged.
                    if (cell.OriginalValue?.ToString() == productDescription)
                    {
                        cell.Activate();
                        return;
                    }
                }
            }
        }

        private void gridProducts_SelectionDrag(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Runs when gridProducts is bound. Because the constructors bind it, the Products getter
        /// and the selectedProductId field are already usable here.
        /// </summary>
        private void gridProducts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            // Configure grid
            band.ColHeadersVisible = false;
            band.HeaderVisible = false;
            band.Override.CellMultiLine = DefaultableBoolean.True;
            band.Override.RowSizing = RowSizing.AutoFree;
            // Rows must be tall enough to hold the 22 px delete button: 22 + 2 = 24.
            e.Layout.Override.MinRowHeight = cellDeleteButton.Height + 2;

            _ = band.Columns[DESCRIPTION_COLUMN];
            GridHelper.KeepNamedColumns(gridProducts, DESCRIPTION_COLUMN);
            GridHelper.AutoSizeGridLayout(e.Layout, PerformAutoSizeType.VisibleRows);

            // Colours the layout and every row except the selected product's, so only the selected
            // row keeps the default row colour.
            if (selectedProductId != int.MaxValue)
            {
                if (Products.Any(p => p.ProductId == selectedProductId))
                {
                    gridProducts.DisplayLayout.Appearance.BackColor = Color.LightGreen;

                    foreach (UltraGridRow row in e.Layout.Rows)
                    {
                        // The ProductId cell value is unboxed straight to int, so the bound
                        // ProductId must be an int. Example: with selectedProductId 5 and rows 3,
                        // 5 and 7, rows 3 and 7 turn light green, and row 5 keeps the Window
                        // colour set by RowAppearance.
                        if ((int)row.Cells["ProductId"].Value != selectedProductId)
                        {
                            row.Appearance.BackColor = Color.LightGreen;
                        }
                    }
                }
            }
        }

        private void gridProducts_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Cancelling keeps cells read-only even though CellClickAction is EditAndSelectText.
            e.Cancel = true;
        }

        private void gridProducts_MouseClick(object sender, MouseEventArgs e)
        {
            // Raises this control's MouseClick. The grid fills the control at (0,0), so the
            // coordinates match.
            base.OnMouseClick(e);
        }

        /// <summary>
        /// Walks at most 20 parents to reach the Form. It throws when no Form is found within that
        /// depth, including for a control not yet parented. The form is called dynamically, so it
        /// must expose RefreshProductPositionViewRowMarkings(bool) and EnableEditMode(), or the
        /// call fails at run time.
        /// </summary>
        public static void RefreshProductPositionViewRowMarkings(Control childControl, bool enableEditMode = false, bool redrawProductPositionView = false)
        {
            // Counts the parent steps taken. For a cell inside a panel inside a form, the loop
            // stops after 2 steps with childControl set to the form.
            var safetyNet = 0;

            // Loop through all parents of the current control until it doesn't have a parent (level 1 on panel design)
            while (childControl != null && !(childControl is Form) && safetyNet < 20)
            {
                childControl = childControl.Parent;
                safetyNet++;
            }

            // Reached with null, a non-Form control at depth 20, or a Form. Only the Form case
            // goes on; the other two throw.
            if (childControl is Form)
            {
                dynamic form = childControl;
                // Only redrawProductPositionView is passed to the form. enableEditMode just
                // decides whether EnableEditMode is called, and that call comes after the refresh.
                form.RefreshProductPositionViewRowMarkings(redrawProductPositionView);

                if (enableEditMode)
                    form.EnableEditMode();
            }
            else
                throw new Exception("Could not complete asset form refresh.");
        }

        #region CellDeleteButton

        /// <summary>
        /// The delete button overlaps the grid, so a cell click is first tested against the
        /// button's area before opening the peek popup.
        /// </summary>
        private void GridProducts_ClickCell(object sender, ClickCellEventArgs e)
        {
            // The test uses the live cursor position rather than the event arguments, so it
            // reflects where the mouse is when ClickCell is handled.
            if (!IsCellDeleteButtonClick())
            {
                // The row is bound to Products, so First below always finds this id unless the
                // list has changed since the click.
                var productId = (int)e.Cell.Row.Cells["ProductId"].Value;
                var products = new System.Collections.Generic.List<ProductPositionProduct>();

                // The clicked product comes first, then the rest in list order. The peek grid gets
                // a fresh list on every click.
                products.Add(Products.First(p => p.ProductId == productId));
                products.AddRange(Products.Where(p => p.ProductId != productId));

                gridProductsPeekWindow.DataSource = products;
                ultraPeekPopup.Show(default(Infragistics.Win.Peek.PeekLocation));
            }
            else
                CellDeleteButtonClick();
        }

        /// <summary>
        /// Raised for every UI element under the mouse. Only cell elements move the button, so
        /// hovering a non-cell element leaves it wherever the last cell put it.
        /// </summary>
        private void GridProducts_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // Display the CellDeleteButton in the current cell (if any)
            if (e.Element is CellUIElement)
            {
                CellUIElement cell = e.Element as CellUIElement;
                // Pins the button to the cell's top-right corner. A cell whose right edge is at
                // 268 puts it at x 246.
                cellDeleteButton.Location = new Point(cell.Rect.Right - cellDeleteButton.Width, cell.Rect.Top);
                cellDeleteButton.Visible = true;
                // The grid fills the same area with Dock Fill, so without this the button could be
                // drawn behind the grid.
                cellDeleteButton.BringToFront();
                cellDeleteButton.Tag = cell;
            }
        }

        /// <summary>
        /// Tag is not cleared here. Because IsCellDeleteButtonClick also requires Visible, a hidden
        /// button is never taken for a click.
        /// </summary>
        private void GridProducts_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // Hide the CellDeleteButton
            cellDeleteButton.Visible = false;
        }

        /// <summary>
        /// Reached from two paths: GridProducts_ClickCell when the cursor is over the button's
        /// area, and the button's own MouseClick.
        /// </summary>
        private void CellDeleteButtonClick()
        {
            // A missing or non-cell Tag makes this a no-op.
            var cell = cellDeleteButton.Tag as CellUIElement;
            if (cell is object)
            {
                // false deletes without a confirmation prompt.
                cell.Cell.Row.Delete(false);
                // Passes true, true, so the form is refreshed and switched to edit mode. This
                // throws if no Form parent is found.
                RefreshProductPositionViewRowMarkings(gridProducts, true, true);
                // Clearing Tag and hiding the button keep a deleted cell's element from being used
                // by a later click.
                cellDeleteButton.Visible = false;
                cellDeleteButton.Tag = null;
            }
        }

        /// <summary>
        /// Bounds are inclusive, so a 22 px button spans 23 px. Example: button at (246,0) on a
        /// control whose screen origin is (100,200) gives X 346..368 and Y 200..222.
        /// </summary>
        private bool IsCellDeleteButtonClick()
        {
            if ((cellDeleteButton.Visible) && (cellDeleteButton.Tag is object))
            {
                // The button is a child of this control, so its Location is in this control's
                // client coordinates. Converting it to screen coordinates makes it comparable with
                // Cursor.Position.
                var buttonTopLeftPoint = PointToScreen(cellDeleteButton.Location);

                return Cursor.Position.X >= buttonTopLeftPoint.X
                       && Cursor.Position.X <= buttonTopLeftPoint.X + cellDeleteButton.Width
                       && Cursor.Position.Y >= buttonTopLeftPoint.Y
                       && Cursor.Position.Y <= buttonTopLeftPoint.Y + cellDeleteButton.Height;
            }

            return false;
        }

        private void CellDeleteButton_MouseClick(object sender, MouseEventArgs e)
        {
            this.CellDeleteButtonClick();
        }

        #endregion CellDeleteButton

        #region PeekWindowGrid
        /// <summary>
        /// Configures the popup grid. It is handed a new list on every cell click, but it always
        /// has the same ProductPositionProduct columns.
        /// </summary>
        private void gridProductsPeekWindow_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];

            GridHelper.HideColumn(band, "Width");
            GridHelper.RenameColumnIfExists(band, "ProductDescription", "Description");
            GridHelper.RenameColumnIfExists(band, "ProductId", "Product Id");

            GridHelper.SetColumnFixedWidth(band, "Par", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "Price", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "Quantity", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "Width", PerformAutoSizeType.VisibleRows, true);
            GridHelper.SetColumnFixedWidth(band, "ProductId", PerformAutoSizeType.VisibleRows, true);

            GridHelper.AutoSizeGrid(gridProductsPeekWindow, PerformAutoSizeType.VisibleRows);
        }


        #endregion PeekWindowGrid

        /// <summary>
        /// The grids and the button are not listed in components. Only what was registered with the
        /// container, here the peek popup, is disposed by components.Dispose.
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
        /// Both grids are given the same Appearance instances (appearance1 to appearance10), so
        /// changing one of these objects at run time restyles both grids. gridProductsPeekWindow is
        /// never added to Controls; it is shown only as the content of ultraPeekPopup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.gridProducts = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.gridProductsPeekWindow = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cellDeleteButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraPeekPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductsPeekWindow)).BeginInit();
            this.SuspendLayout();
            // 
            // gridProducts
            // 
            this.gridProducts.AllowDrop = true;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridProducts.DisplayLayout.Appearance = appearance1;
            this.gridProducts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProducts.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProducts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridProducts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridProducts.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridProducts.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProducts.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridProducts.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.gridProducts.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridProducts.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridProducts.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridProducts.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridProducts.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridProducts.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridProducts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProducts.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.Word;
            this.gridProducts.DisplayLayout.Override.CellAppearance = appearance7;
            this.gridProducts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridProducts.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gridProducts.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.gridProducts.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.gridProducts.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridProducts.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.gridProducts.DisplayLayout.Override.RowAppearance = appearance10;
            this.gridProducts.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProducts.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProducts.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridProducts.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.gridProducts.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.gridProducts.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProducts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridProducts.DisplayLayout.Override.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.gridProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridProducts.Location = new System.Drawing.Point(0, 0);
            this.gridProducts.Name = "gridProducts";
            this.gridProducts.Size = new System.Drawing.Size(268, 132);
            this.gridProducts.TabIndex = 0;
            this.gridProducts.Text = "ultraGrid1";
            this.gridProducts.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProducts_InitializeLayout);
            this.gridProducts.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.gridProducts_BeforeEnterEditMode);
            this.gridProducts.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.gridProducts_SelectionDrag);
            this.gridProducts.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.GridProducts_ClickCell);
            this.gridProducts.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.GridProducts_MouseEnterElement);
            this.gridProducts.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.GridProducts_MouseLeaveElement);
            this.gridProducts.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridProducts_DragDrop);
            this.gridProducts.DragOver += new System.Windows.Forms.DragEventHandler(this.gridProducts_DragOver);
            this.gridProducts.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridProducts_MouseClick);
            // 
            // ultraPeekPopup
            // 
            this.ultraPeekPopup.Caption = null;
            this.ultraPeekPopup.Content = this.gridProductsPeekWindow;
            // 
            // gridProductsPeekWindow
            // 
            this.gridProductsPeekWindow.DisplayLayout.Appearance = appearance1;
            this.gridProductsPeekWindow.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.gridProductsPeekWindow.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProductsPeekWindow.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductsPeekWindow.DisplayLayout.GroupByBox.Appearance = appearance2;
            this.gridProductsPeekWindow.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.gridProductsPeekWindow.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridProductsPeekWindow.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.gridProductsPeekWindow.DisplayLayout.MaxColScrollRegions = 1;
            this.gridProductsPeekWindow.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridProductsPeekWindow.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            this.gridProductsPeekWindow.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridProductsPeekWindow.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridProductsPeekWindow.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridProductsPeekWindow.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.gridProductsPeekWindow.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductsPeekWindow.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            this.gridProductsPeekWindow.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductsPeekWindow.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProductsPeekWindow.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridProductsPeekWindow.DisplayLayout.Override.CardAreaAppearance = appearance6;
            this.gridProductsPeekWindow.DisplayLayout.Override.CellAppearance = appearance7;
            this.gridProductsPeekWindow.DisplayLayout.Override.CellPadding = 0;
            this.gridProductsPeekWindow.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            this.gridProductsPeekWindow.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.gridProductsPeekWindow.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.gridProductsPeekWindow.DisplayLayout.Override.RowAppearance = appearance10;
            this.gridProductsPeekWindow.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridProductsPeekWindow.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProductsPeekWindow.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProductsPeekWindow.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.gridProductsPeekWindow.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.gridProductsPeekWindow.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridProductsPeekWindow.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridProductsPeekWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProductsPeekWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridProductsPeekWindow.Location = new System.Drawing.Point(0, 0);
            this.gridProductsPeekWindow.Name = "gridProductsPeekWindow";
            this.gridProductsPeekWindow.Size = new System.Drawing.Size(550, 80);
            this.gridProductsPeekWindow.TabIndex = 0;
            this.gridProductsPeekWindow.Text = "ultraGrid2";
            this.gridProductsPeekWindow.Visible = false;
            this.gridProductsPeekWindow.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridProductsPeekWindow_InitializeLayout);
            // 
            // cellDeleteButton
            // 
            appearance12.Image = Properties.Resources.close;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cellDeleteButton.Appearance = appearance12;
            this.cellDeleteButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.cellDeleteButton.Location = new System.Drawing.Point(0, 0);
            this.cellDeleteButton.Name = "cellDeleteButton";
            this.cellDeleteButton.Size = new System.Drawing.Size(22, 22);
            this.cellDeleteButton.TabIndex = 0;
            this.cellDeleteButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cellDeleteButton.Visible = false;
            this.cellDeleteButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CellDeleteButton_MouseClick);
            // 
            // ProductPositionCell
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.cellDeleteButton);
            this.Controls.Add(this.gridProducts);
            this.Name = "ProductPositionCell";
            this.Size = new System.Drawing.Size(268, 132);
            ((System.ComponentModel.ISupportInitialize)(this.gridProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraPeekPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridProductsPeekWindow)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
