using Infragistics.Win;
using Infragistics.Win.Misc;
using Cytatra.VendSys.Model.MachineLanePosition;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// UserControl that houses the minimum/maximum # rows and columns a planogram can contain
    /// Has controls to add/remove columns from a row that's currently selected
    /// Houses 0 to 20 rows of product position cells (minimum rows is 1)
    /// Houses 0 to 15 columns of product position cells (minimum columns is 1)
    /// </summary>
    public partial class ProductPositionView : UserControl
    {
        /// <summary>
        /// Only the left edge is offset; the width loses it on both sides, and rows stack with no
        /// vertical gap.
        /// </summary>
        private const int ROW_PADDING_PIXELS = 2;
        // Ultra Grid has a bug where property changed events fire
        // while inside drag drop events
        private bool suppressRowSelectedEvents = false;
        /// <summary>
        /// These caps reach the UI as the numeric editors' MaxValue; both editors have MinValue 1.
        /// </summary>
        private const int maximumNumberOfRows = 20,
                                    maximumNumberOfColumns = 15;
        
        // Rows that contain columns that represent the planogram
        private List<ProductPositionRow> rows = new List<ProductPositionRow>() { new ProductPositionRow() };
        
        // Quick reference of the currently selected row
        private ProductPositionRowView SelectedRow
        {
            get;
            set;
        }
        /// <summary>
        /// Traverses through each cell and compiles a list of each product ID in this planogram
        /// </summary>
        public List<int> GetProductIdsFromRows()
        {
            // A product placed in several cells is reported once; an empty layout gives an empty
            // list.
            List<int> result = new List<int>();
            // For each row
            foreach (var r in rows)
            {
                // For each column
                foreach (var c in r.Columns)
                {
                    // Add their products to the result
                    result.AddRange(c.Products.
                                      Select(p => p.ProductId));
                }
            }
            // Return a list without any duplicates
            return result.Distinct().ToList();
        }
        // Contains the product information (Description, Category, Group, Quantity, 
        // Price, Par, etc.) associated with all the product ids
        // in this planogram
        private DataTable _dtMachineLane;
        /// <summary>
        /// Must be assigned before DataSource, whose setter looks up each ProductId here and reads
        /// Enabled, Product, Price, ProductCategory, ProductGroup, Par and CurrentQty.
        /// </summary>
        public DataTable PlanogramDataSource
        {
            get
            {
                return _dtMachineLane;
            }
            set
            {
                _dtMachineLane = value;
            }
        }
        /// <summary>
        /// Useful for ProductPositionDialog text saves
        /// </summary>
        public void RefreshDataSource()
        {
            // The setter ignores the same reference, so passing through null is what forces a
            // reload from the table's current rows.
            var dtPositions = this.DataSource;
            this.DataSource = null;
            this.DataSource = dtPositions;
        }
        // Datasource that has machine lane positions
        DataTable _dataSource;
        public DataTable DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                // Reassigning the same table does nothing, even if its rows changed.
                if (_dataSource != value)
                {
                    // Set the planogram datasource
                    _dataSource = value;
                    // Null only drops the reference; the current layout stays on screen.
                    if (_dataSource != null)
                    {
                        // Temp collection that holds MachineLane positions
                        List<MachineLanePosition> result = new List<MachineLanePosition>();
                        // Iterate through each MachineLane position row
                        // Note: A position row DOES NOT represent a row of cells
                        // Each position row will have a row and column number
                        for (int i = 0; i < _dataSource.Rows.Count; i++)
                        {
                            var dr = _dataSource.Rows[i];
                            // Field<int> throws on a null or non-int ProductId, Row or Col.
                            int productId = dr.Field<int>("ProductId");
                            // Use the product id to get the rest of the product information
                            // from the machine lane table (uses a different schema than the product position table)
                            var queriedResult = _dtMachineLane.Select($"ProductId = {productId}");
                            // Positions whose product is missing from the machine lane table or
                            // not Enabled are dropped, so they are absent from
                            // GetProductPositionXml afterwards.
                            if (queriedResult.Length > 0)
                            {
                                if ((bool)queriedResult[0]["Enabled"])
                                {
                                    // Par and CurrentQty must be stored as short; Field<short>
                                    // throws for other types.
                                    result.Add(new MachineLanePosition
                                    {
                                        ProductId = productId,
                                        ProductDescription = queriedResult[0].Field<string>("Product"),
                                        Price = queriedResult[0].Field<decimal>("Price"),
                                        Category = queriedResult[0].Field<string>("ProductCategory"),
                                        Group = queriedResult[0].Field<string>("ProductGroup"),
                                        Par = queriedResult[0].Field<short>("Par"),
                                        Quantity = queriedResult[0].Field<short>("CurrentQty"),
                                        Row = dr.Field<int>("Row"),
                                        Col = dr.Field<int>("Col")
                                    });
                                }
                            }
                        }
                        mainPanel.BeginUpdate();
                        // Iterate through each new machine lane position,
                        // and recreate it in this planogram
                        if (result.Count > 0)
                        {
                            // Figure out how many rows we need to initialize
                            int totalRows = result.Max(p => p.Row);
                            // Assigning Value raises numRows_ValueChanged, which resizes rows and
                            // redraws, so a row view exists for each row before the loop indexes
                            // the panel. Row numbers are 1-based.
                            this.numRows.Value = totalRows;
                            // Create rows up the max row we found
                            // This will get rid of gaps in our rows, which is fine
                            // by default it will create a new row with 1 col each
                            for (int row = 0; row < totalRows; row++)
                            {
                                // Relies on control index matching row index. Each pass reassigns
                                // SelectedRow, so the last row ends up selected after the final
                                // Redraw.
                                SelectedRow = ((ProductPositionRowView)mainPanel.ClientArea.Controls[row]);
                                // Count the max number of columns for this row
                                if (result.Where(p => p.Row == row + 1).Count() > 0)
                                {
                                    int maxCol = result.Where(p => p.Row == row + 1).
                                                    Select(p => p.Col).Max();
                                    while (SelectedRow.ColumnCount < maxCol)
                                    {
                                        SelectedRow.AddColumn();
                                    }
                                    while (SelectedRow.ColumnCount > maxCol && SelectedRow.ColumnCount > 0)
                                    {
                                        SelectedRow.RemoveColumn();
                                    }
                                }
                                // This runs after the columns grow, so every row, including ones
                                // with no positions, is empty before products are placed.
                                SelectedRow.ClearProducts();
                            }
                            foreach (var item in result)
                            {
                                // Example: Row 2, Col 3 lands in rows[1].Columns[2]. These are the
                                // column objects the row views hold; a Row or Col below 1 throws.
                                rows[item.Row - 1].Columns[item.Col - 1].Products.Add(
                                        new Model.MachineLanePosition.ProductPositionProduct()
                                        {
                                            ProductId = item.ProductId,
                                            ProductDescription = item.ProductDescription,
                                            Price = item.Price,
                                            Category = item.Category,
                                            Group = item.Group,
                                            Par = item.Par,
                                            Quantity = item.Quantity,
                                            Width = 1
                                        });
                            }
                        }
                        else
                        {
                            // With no enabled, known products, the layout falls back to one fresh
                            // row, losing its old columns and products.
                            this.numRows.Value = 1;
                            rows = new List<ProductPositionRow>() { new ProductPositionRow() };
                        }
                        mainPanel.EndUpdate();
                        // The row views are rebuilt so the cells show the products just added to
                        // the model.
                        Redraw();
                    }
                }
            }
        }
        // Optional product ID used to focus/highlight a cell representing this product ID
        private int SelectedProductId = int.MaxValue;
        public ProductPositionView()
        {
            // The designer sets numRows.Value before hooking ValueChanged, so building the form
            // leaves rows alone; the Redraw below selects the only row, which enables numCols.
            InitializeComponent();
            // Initial redraw that creates a single row
            Redraw();
        }
        /// <summary>
        /// Updates the # of rows
        /// </summary>
        private void numRows_ValueChanged(object sender, EventArgs e)
        {
            int desiredNumRows = (int)numRows.Value;
            // Adds or removes as necessary to ensure that the # of rows
            // in this planogram is equal to the desired form
            if (rows.Count > desiredNumRows)
            {
                // Removed rows take their products with them.
                while (rows.Count > desiredNumRows && rows.Count > 0)
                {
                    rows.RemoveAt(rows.Count - 1);
                }
            }
            else if (rows.Count < desiredNumRows)
            {
                while (rows.Count < desiredNumRows)
                {
                    rows.Add(new ProductPositionRow());
                }
            }
            Redraw();
            // ExceptionPositionGrid relies on the data source to determine
            // which products to check for missing records
            // This forces the list to be reevaluated
            ProductPositionCell.RefreshProductPositionViewRowMarkings(this, true, false);
        }
        /// <summary>
        /// Updates the # of columns for the currently selected row
        /// </summary>
        private void numCols_ValueChanged(object sender, EventArgs e)
        {
            // Suppress property change events while inside 
            // drug drop events
            if (suppressRowSelectedEvents)
                return;
            // RowView_OnSelected sets numCols.Value with the flag raised, so that sync returns
            // above instead of resizing the newly selected row.
            if (SelectedRow != null)
            {
                int desiredNumCols = (int)numCols.Value;
                // Adds or removes as necessary to ensure that the # of columns
                // in this row is equal to the desired form
                if (SelectedRow.ColumnCount > desiredNumCols)
                {
                    // Each RemoveColumn drops that column's products; the ColumnCount > 0 check
                    // keeps RemoveAt off an empty row.
                    while (SelectedRow.ColumnCount > desiredNumCols && SelectedRow.ColumnCount > 0)
                    {
                        SelectedRow.RemoveColumn();
                    }
                }
                else if (SelectedRow.ColumnCount < desiredNumCols)
                {
                    while (SelectedRow.ColumnCount < desiredNumCols)
                    {
                        SelectedRow.AddColumn();
                    }
                }
                // This rebuilds every row view; the selected row is found again by its index.
                Redraw();
                // ExceptionPositionGrid relies on the data source to determine
                // which products to check for missing records
                // This forces the list to be reevaluated
                ProductPositionCell.RefreshProductPositionViewRowMarkings(this, true, false);
            }
        }
        /// <summary>
        /// Version of redraw that focuses/highlights the product cell representing
        /// selectedProductId
        /// </summary>
        public void Redraw(int selectedProductId)
        {
            // The override lasts for this one redraw; int.MaxValue is the no-highlight value.
            this.SelectedProductId = selectedProductId;
            Redraw();
            // Remove the optional reference to the product id
            this.SelectedProductId = int.MaxValue;
        }
        /// <summary>
        /// Redraws rows that represent rows (not row and column) of cells
        /// Then sets the row size
        /// </summary>
        private void Redraw()
        {
            mainPanel.BeginUpdate();
            // Clear out previous event handlers
            foreach (var ctrl in mainPanel.ClientArea.Controls)
            {
                if (ctrl is ProductPositionRowView)
                {
                    ((ProductPositionRowView)ctrl).OnSelected -= RowView_OnSelected;
                }
            }
            // Temporarily store the selected row index so that it can be reupdated
            int? selectedRowIndex = null;
            // The index must be read before Clear, since SelectedRow is an old view that Clear
            // takes off the panel.
            if (this.SelectedRow != null)
            {
                selectedRowIndex = mainPanel.ClientArea.Controls.IndexOf(this.SelectedRow);
                if (selectedRowIndex >= rows.Count)
                    selectedRowIndex = rows.Count - 1;
            }
            var oldRowViews = mainPanel.ClientArea.Controls.OfType<ProductPositionRowView>().ToList();
            mainPanel.ClientArea.Controls.Clear();
            foreach (var oldRowView in oldRowViews)
            {
                oldRowView.Dispose();
            }
            for (int i = 0; i < rows.Count; i++)
            {
                // New views wrap the same ProductPositionRow objects, so edits made through a view
                // change rows.
                ProductPositionRowView row =
                    SelectedProductId != int.MaxValue ?
                            new ProductPositionRowView(rows[i], SelectedProductId) :
                            new ProductPositionRowView(rows[i]);
                // Subscribe before setting Selected, or the selection below would not reach
                // RowView_OnSelected and SelectedRow would keep pointing at a discarded view.
                row.OnSelected += RowView_OnSelected;
                SetPositionRowSize(row, i);
                mainPanel.ClientArea.Controls.Add(row);
                if (selectedRowIndex != null)
                {
                    if (selectedRowIndex == i)
                        row.Selected = true;
                }
                // If a row wasn't previously selected, then select the first one
                else if (selectedRowIndex == null && i == 0)
                {
                    row.Selected = true;
                }
            }
            mainPanel.EndUpdate();
        }
        private void RowView_OnSelected(ProductPositionRowView rowView)
        {
            // Suppress property change events while inside 
            // drug drop events
            if (suppressRowSelectedEvents)
                return;
            // Raised before the loop because Selected = false on each other row fires OnSelected
            // again, and numCols.Value fires numCols_ValueChanged; both return early while it is
            // set.
            suppressRowSelectedEvents = true;
            this.SelectedRow = rowView;
            numCols.Enabled = true;
            numCols.Value = this.SelectedRow.ColumnCount;
            // Unselect other rows
            foreach (var ctrl in mainPanel.ClientArea.Controls)
            {
                if (ctrl is ProductPositionRowView && ctrl != rowView)
                {
                    ((ProductPositionRowView)ctrl).Selected = false;
                }
            }
            suppressRowSelectedEvents = false;
        }
        private void mainPanel_Resize(object sender, EventArgs e)
        {
            ResizeAllControls();
        }
        /// <summary>
        /// Resizes all product position range views so that each is only containing a single row
        /// This entire container also visually represents these sizes
        /// Caution: It's possible for num rows to not yet be updated yet while this is
        /// still resizing rows that don't exist yet (i.e, recently removed), causing index
        /// exceptions. Make sure to check for indexes when doing this.
        /// </summary>
        private void ResizeAllControls()
        {
            mainPanel.BeginUpdate();
            for (int i = 0; i < rows.Count; i++)
            {
                var ctrl = mainPanel.ClientArea.Controls[i];
                if (ctrl is ProductPositionRowView)
                {
                    SetPositionRowSize(((ProductPositionRowView)ctrl), i);
                }
            }
            mainPanel.EndUpdate();
        }
        /// <summary>
        /// Simply sets the position row size to the correct size depending
        /// on its contents (1 row by x # of columns)
        /// </summary>
        private void SetPositionRowSize(ProductPositionRowView rowView, int rowIndex)
        {
            // Divide height
            double rowHeight = mainPanel.Height / (double)rows.Count;
            rowView.Location = new Point(ROW_PADDING_PIXELS, (int)(rowIndex * rowHeight));
            // Subtract the padding on both sides
            rowView.Size = new Size((mainPanel.Width - (ROW_PADDING_PIXELS * 2)), (int)rowHeight);
        }
        /// <summary>
        /// Returns a formatted product position XML string
        /// that this procedure expects:
        /// <root>
        ///     <mpp>
        ///         <pId>10631</pId>
        ///         <row>1</row>
        ///         <col>2</col>
        ///     </mpp>
        /// </root>
        /// </summary>
        public string GetProductPositionXml()
        {
            // Only integers are interpolated, so nothing needs escaping. Numbers are 1-based like
            // the Row and Col the DataSource setter reads. An empty layout gives "<root></root>".
            var builder = new StringBuilder("<root>");
            foreach (var row in rows)
            {
                foreach (var col in row.Columns)
                {
                    foreach (var prod in col.Products)
                    {
                        // We don't use a database linq here, so we have to read the objects
                        // directly to get their row and col number
                        // these represent their zero based index in a list
                        // so always add 1 to it
                        int rowNumber = rows.IndexOf(row) + 1;
                        int colNumber = row.Columns.IndexOf(col) + 1;
                        // Each product gets its own mpp element, so a cell with two products
                        // yields two entries with the same row and col.
                        builder.AppendLine($"<mpp><pId>{prod.ProductId}</pId><row>{rowNumber}</row><col>{colNumber}</col></mpp>");
                    }
                }
            }
            builder.Append("</root>");
            return builder.ToString();
        }
        /// <summary>
        /// Local class only used to for parsing product lane positions from the DB and initially
        /// rendering a planogram
        /// </summary>
        private class MachineLanePosition
        {
            public int ProductId
            {
                get;
                set;
            }
            public string ProductDescription
            {
                get;
                set;
            }
            public decimal Price
            {
                get;
                set;
            }
            public string Category
            {
                get;
                set;
            }
            public string Group
            {
                get;
                set;
            }
            public int Par
            {
                get;
                set;
            }
            public int Quantity
            {
                get;
                set;
            }
            /// <summary>
            /// Row and Col are 1-based, as read from the position table.
            /// </summary>
            public int Row
            {
                get;
                set;
            }
            public int Col
            {
                get;
                set;
            }
        }
    }
}
