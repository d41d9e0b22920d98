/*
 * Draws a horizontal bar across a grid cell, scaled so the cell's full width stands for capacity.
 * When sales per visit is positive, red bands mark the range up to sellout and the range from
 * spoil level to the right edge. A green band fills the range between them, and vertical lines
 * mark the current par in blue and the optimum par in green. A gray border is always drawn.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Linq;
using System.Drawing;

namespace Cytatra.VendSys.Core.Grids
{
    public class ParLevelUIElement : UIElement
    {
        private decimal salesPerVisit;
        private int selloutLevel;
        private int currentPar;
        private int optimumPar;
        private int capacity;
        private int spoilLevel;
        private Color currentParCol;
        private Color optimumParCol;
        private Brush redFillBrush;
        private Brush greenFillBrush;
        /// <summary>
        /// Static brushes shared by every element so none is created per cell; alpha 70 of 255
        /// makes the fills translucent.
        /// </summary>
        private static readonly Brush sharedRedFillBrush = new SolidBrush(Color.FromArgb(70, Color.Red));
        private static readonly Brush sharedGreenFillBrush = new SolidBrush(Color.FromArgb(70, Color.Green));

        public ParLevelUIElement(CellUIElement objCellUIEl, decimal salesPerVisit, int selloutLevel, int currentPar, int optimumPar, int spoilLevel, int capacity)
        {
            this.salesPerVisit = salesPerVisit;
            this.selloutLevel = selloutLevel;
            this.currentPar = currentPar;
            this.optimumPar = optimumPar;
            this.spoilLevel = spoilLevel;
            this.capacity = capacity;
            this.currentParCol = Color.Blue;
            this.optimumParCol = Color.Green;
            this.redFillBrush = sharedRedFillBrush;
            this.greenFillBrush = sharedGreenFillBrush;
            this.Rect = new Rectangle(objCellUIEl.Rect.X, objCellUIEl.Rect.Y, objCellUIEl.Rect.Width, objCellUIEl.Rect.Height);
        }

        protected override void DrawForeground(ref UIElementDrawParams drawParams)
        {
            Rectangle rect = this.Rect;
            Graphics g = drawParams.Graphics;

            // Each level becomes a pixel offset as width times level divided by capacity, using
            // integer division. For example, width 100, capacity 40 and current par 30 give 75.
            // Capacity zero puts every offset at zero. widthCapacity holds the current par's
            // offset.
            int widthCapacity = (capacity == 0 ? 0 : rect.Width * currentPar / capacity);
            int widthSelloutLevel = (capacity == 0 ? 0 : rect.Width * selloutLevel / capacity);
            int widthOptimumLevel = (capacity == 0 ? 0 : rect.Width * optimumPar / capacity);
            int widthSpoilLevel = (capacity == 0 ? 0 : rect.Width * spoilLevel / capacity);

            // When there are no sales, only the gray border is drawn.
            if (salesPerVisit > 0.0m)
            {
                Rectangle sellRect = new Rectangle(rect.Left, rect.Top, widthSelloutLevel, rect.Height);
                g.FillRectangle(redFillBrush, sellRect);
                g.DrawRectangle(Pens.Red, sellRect);

                Rectangle spoilRect = new Rectangle(rect.Left + widthSpoilLevel, rect.Top, rect.Width - widthSpoilLevel, rect.Height);
                g.FillRectangle(redFillBrush, spoilRect);
                g.DrawRectangle(Pens.Red, spoilRect);

                Rectangle goodRect = new Rectangle(rect.Left + widthSelloutLevel, rect.Top, widthSpoilLevel - widthSelloutLevel, rect.Height);
                g.FillRectangle(greenFillBrush, goodRect);
                g.DrawRectangle(Pens.Green, goodRect);

                Pen pCur = new Pen(currentParCol);
                pCur.Width = 2;
                // The marker sits 2 pixels right of its offset and is clamped to one pixel inside
                // the right edge: with Left 0 and width 100, a par equal to capacity gives
                // min(102, 99) = 99.
                g.DrawLine(pCur, Math.Min(rect.Left + 2 + widthCapacity, rect.Left + rect.Width - 1), rect.Top, Math.Min(rect.Left + 2 + widthCapacity, rect.Left + rect.Width - 1), rect.Bottom);
                pCur.Dispose();

                Pen pOpt = new Pen(optimumParCol);
                pOpt.Width = 2;
                g.DrawLine(pOpt, Math.Min(rect.Left + 2 + widthOptimumLevel, rect.Left + rect.Width - 1), rect.Top, Math.Min(rect.Left + 2 + widthOptimumLevel, rect.Left + rect.Width - 1), rect.Bottom);
                pOpt.Dispose();
            }
            // Drawn last, so the border sits over the bands.
            g.DrawRectangle(Pens.Gray, rect);
        }
    }
}
