// Stand-in for the Infragistics grid library (Infragistics.Win.UltraWinGrid): the grid's UI elements (the grid area,
// a row, a cell), made from the inner view's layout for hit tests and creation filters.
using System.Drawing;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>The grid's whole area; hit tests answer the row and cell elements under a point.</summary>
    public partial class UltraGridUIElement : UIElement
    {
        internal UltraGridUIElement(UltraGridBase grid)
        {
            Grid = grid;
            PrimaryContext = grid;
            Control = grid;
            Rect = grid.ClientRectangle;
        }
        public UltraGridBase Grid { get; }

        public override UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point)) return null;
            if (Grid is UltraGrid g)
            {
                var row = g.RowAtPoint(point, out var cell);
                if (row != null)
                {
                    var rowElement = new RowUIElement(this, row);
                    if (cell == null) return rowElement;
                    return new CellUIElement(rowElement, cell);
                }
            }
            return this;
        }
    }

    /// <summary>The element of one row.</summary>
    public partial class RowUIElement : UIElement
    {
        internal RowUIElement(UIElement parent, UltraGridRow row) : base(parent)
        {
            Row = row;
            PrimaryContext = row;
            if (row.Grid is UltraGrid g) Rect = g.RowBounds(row);
        }
        public UltraGridRow Row { get; }
    }

    /// <summary>The element of one cell; creation filters add their own elements inside it.</summary>
    public partial class CellUIElement : UIElement
    {
        internal CellUIElement(UIElement parent, UltraGridCell cell) : base(parent)
        {
            Cell = cell;
            PrimaryContext = cell;
            if (cell.Row.Grid is UltraGrid g) Rect = g.CellBounds(cell);
        }
        public UltraGridCell Cell { get; }
        public UltraGridColumn Column => Cell.Column;
        public UltraGridRow Row => Cell.Row;
    }
}
