using Cytatra.VendSys.Model.MachineLanePosition;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// A UserControl that represents a row in a planogram
    /// Made up of product position cells representing columns
    /// of the planogram
    /// </summary>
    public partial class ProductPositionRowView : UserControl
    {
        /// <summary>
        /// Cells sit this far in from the left and top; each cell loses it once from its width and
        /// twice from its height.
        /// </summary>
        private const int CELL_PADDING_PIXELS = 2;
        private ProductPositionRow row;
        // Provides notification when this row is selected
        public event Action<ProductPositionRowView> OnSelected;
        /// <summary>
        /// OnSelected fires on every assignment, false included, so a handler that deselects other
        /// rows is called back by each of them.
        /// </summary>
        public bool Selected
        {
            set
            {
                if (value)
                {
                    mainPanel.Appearance.BackColor = Color.IndianRed;
                }
                else
                {
                    mainPanel.Appearance.BackColor = Color.Silver;
                }
                if (OnSelected != null)
                    OnSelected(this);
            }
        }
        /// <summary>
        /// # of columns represented by the cells in this row
        /// </summary>
        public int ColumnCount
        {
            get
            {
                return row.Columns.Count;
            }
        }
        // Optional product ID used to focus/highlight a cell representing this product ID
        private int SelectedProductId = int.MaxValue;
        /// <summary>
        /// Leaves row unset, and ColumnCount, the column methods and the Load redraw all use it, so
        /// working instances come from the row constructors.
        /// </summary>
        public ProductPositionRowView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor with the following parameters:
        /// @row: ProductPositionRow that contains the list of ProductPositionColumns
        /// </summary>
        public ProductPositionRowView(ProductPositionRow row) : this()
        {
            this.row = row;
        }
        /// <summary>
        /// Constructor with the following parameters:
        /// @row: ProductPositionRow that contains the list of ProductPositionColumns
        /// @selectedProductId: If this cell contains a product ID that matches this,
        /// highlight this cell as the selected cell
        /// </summary>
        public ProductPositionRowView(ProductPositionRow row, int selectedProductId) : this(row)
        {
            // int.MaxValue means no highlight, so passing it acts like the one-argument
            // constructor.
            SelectedProductId = selectedProductId;
        }
        /// <summary>
        /// Clears the products in all columns of this row
        /// </summary>
        public void ClearProducts()
        {
            // Only the model is emptied; the cells show the old products until the next Redraw.
            foreach (var col in row.Columns)
            {
                col.Products.Clear();
            }
        }
        /// <summary>
        /// Adds a column to the end of this row
        /// </summary>
        public void AddColumn()
        {
            // This grows the ProductPositionRow passed in, which is the object held in the
            // parent's rows list, so the parent sees the new column.
            row.Columns.Add(new ProductPositionCol());
            Redraw();
        }
        /// <summary>
        /// Removes the last column of this row
        /// </summary>
        public void RemoveColumn()
        {
            // Throws ArgumentOutOfRangeException on a row with no columns; callers stop at zero.
            row.Columns.RemoveAt(row.Columns.Count - 1);
            Redraw();
        }
        /// <summary>
        /// Event handler for when the UserControl first loads
        /// Brand new rows need to be initialized
        /// </summary>
        private void ProductPositionRowView_Load(object sender, EventArgs e)
        {
            Redraw();
        }
        /// <summary>
        /// Simply redraws a ProductPositionCell further reprenting each ProductPositionColumn
        /// </summary>
        private void Redraw()
        {
            mainPanel.BeginUpdate();
            var oldCells = new Control[mainPanel.ClientArea.Controls.Count];
            mainPanel.ClientArea.Controls.CopyTo(oldCells, 0);
            // Remove the event handlers for the previous cells
            foreach (Control ctrl in mainPanel.ClientArea.Controls)
            {
                ctrl.MouseClick -= Cell_MouseClick;
            }
            mainPanel.ClientArea.Controls.Clear();
            foreach (Control ctrl in oldCells)
            {
                ctrl.Dispose();
            }
            // Cells are added in column order, so control index i is column i; the Resize handler
            // relies on this.
            for (int i = 0; i < row.Columns.Count; i++)
            {
                var col = row.Columns[i];
                // SelectedProductid lets us know if we should highlight/focus
                // the cell that contains this product id
                ProductPositionCell cell =
                    SelectedProductId != int.MaxValue ?
                       new ProductPositionCell(col, SelectedProductId) :
                        new ProductPositionCell(col);
                SetCellSizeAndLocation(cell, i);
                cell.MouseClick += Cell_MouseClick;
                mainPanel.ClientArea.Controls.Add(cell);
            }
            mainPanel.EndUpdate();
        }
        private void Cell_MouseClick(object sender, MouseEventArgs e)
        {
            // The row is selected before the click is forwarded, so this control's MouseClick
            // subscribers already see it selected.
            Selected = true;
            this.OnMouseClick(e);
        }
        /// <summary>
        /// Sets the width/height of a cell based on their index and
        /// allows for user defined padding
        /// </summary>
        private void SetCellSizeAndLocation(ProductPositionCell cell, int columnIndex)
        {
            // Subtract 1 from width explicitly
            // otherwise width will report as too wide
            double columnWidth = (mainPanel.Width - 1) / (double)row.Columns.Count;
            // Example: width 512 and 4 columns give 511 / 4 = 127.75; index 2 starts at (int)255.5
            // + 2 = 257 and is (int)125.75 = 125 wide.
            cell.Location = new Point((int)(columnIndex * columnWidth) + CELL_PADDING_PIXELS, CELL_PADDING_PIXELS);
            cell.Size = new Size((int)(columnWidth - CELL_PADDING_PIXELS), mainPanel.Height - (CELL_PADDING_PIXELS * 2));
        }
        private void ProductPositionRowView_Resize(object sender, EventArgs e)
        {
            mainPanel.BeginUpdate();
            for (int i = 0; i < row.Columns.Count; i++)
            {
                // Keep in mind that we might not have initialized all cells yet
                if (i < mainPanel.ClientArea.Controls.Count)
                {
                    var ctrl = mainPanel.ClientArea.Controls[i];
                    if (ctrl is ProductPositionCell)
                    {
                        SetCellSizeAndLocation((ProductPositionCell)ctrl, i);
                    }
                }
            }
            mainPanel.EndUpdate();
        }
    }
}
