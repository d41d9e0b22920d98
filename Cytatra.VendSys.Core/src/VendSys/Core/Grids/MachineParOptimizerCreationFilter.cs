/*
 * Adds a par-level bar to the graphic column of a machine par-optimizer grid. The constructor
 * looks up the needed columns once by key. When a cell in the graphic column is created, the
 * filter reads sales per visit, sellout, current par, optimum par, spoil level and capacity from
 * the same row. It passes these numbers to a ParLevelUIElement, which draws the bar inside the
 * cell.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;

namespace Cytatra.VendSys.Core.Grids
{
    public class MachineParOptimizerCreationFilter : IUIElementCreationFilter
    {
        /// <summary>
        /// Found once by key in the constructor; cells are then matched against these column
        /// references.
        /// </summary>
        UltraGridColumn salesPerVisitCol;
        UltraGridColumn selloutLevelCol;
        UltraGridColumn currentParCol;
        UltraGridColumn optimumParCol;
        UltraGridColumn spoilLevelCol;
        UltraGridColumn capacityCol;
        UltraGridColumn graphicCol;

        public MachineParOptimizerCreationFilter(ColumnsCollection columns)
        {
            salesPerVisitCol = columns["SalesPerVisit"];
            selloutLevelCol = columns["SelloutLevel"];
            currentParCol = columns["Par"];
            optimumParCol = columns["OptimumPar"];
            spoilLevelCol = columns["SpoilLevel"];
            capacityCol = columns["Capacity"];
            graphicCol = columns["GraphicPar"];
        }

        /// <summary>
        /// Lets Convert see a blank database value as null.
        /// </summary>
        private static object NullIfDBNull(object value)
        {
            return value is DBNull ? null : value;
        }

        public void AfterCreateChildElements(UIElement parent)
        {
            if (parent is CellUIElement)
            {
                CellUIElement objCellUIEl = (CellUIElement)parent;
                UltraGridCell objCell = (UltraGridCell)objCellUIEl.GetContext(typeof(UltraGridCell));

                // Cells in any other column are left with their default elements.
                if (objCell != null && objCell.Column == graphicCol)
                {
                    // DBNull is passed to Convert as null, which it turns into zero, so blank values
                    // draw as zero-width parts instead of throwing.
                    decimal salesPerVisit = Convert.ToDecimal( NullIfDBNull( objCell.Row.Cells[salesPerVisitCol].Value ) );
                    // If a cell holds a fractional number, Convert.ToInt32 rounds it to the
                    // nearest integer with ties going to even, so 2.5 becomes 2.
                    int sellout = Convert.ToInt32( NullIfDBNull( objCell.Row.Cells[selloutLevelCol].Value ) );
                    int currentPar = Convert.ToInt32( NullIfDBNull( objCell.Row.Cells[currentParCol].Value ) );
                    int optimumPar = Convert.ToInt32( NullIfDBNull( objCell.Row.Cells[optimumParCol].Value ) );
                    int spoilLevel = Convert.ToInt32( NullIfDBNull( objCell.Row.Cells[spoilLevelCol].Value ) );
                    int capacity = Convert.ToInt32( NullIfDBNull( objCell.Row.Cells[capacityCol].Value ) );

                    // The bar is sized to the whole cell.
                    ParLevelUIElement parLevelElement = new ParLevelUIElement(objCellUIEl, salesPerVisit, sellout, currentPar, optimumPar, spoilLevel, capacity);
                    parent.ChildElements.Add(parLevelElement);
                }
            }
        }

        public bool BeforeCreateChildElements(UIElement parent)
        {
            // Returning false keeps the grid's default cell contents; the bar is added after them.
            return false;
        }
    }
}
