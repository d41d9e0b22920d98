/*
 * Orders Infragistics grid cells by their row's TimeElapsedInSeconds value instead of by the
 * cell's own value, for use as a column sort comparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Infragistics.Win;

namespace Cytatra.VendSys.UserInterface.Classes
{
    public class ServiceCallSortComparer : IComparer
    {
        public ServiceCallSortComparer()
        {
            
        }
        public int Compare(object x, object y)
        {
            Infragistics.Win.UltraWinGrid.UltraGridCell cellX = (Infragistics.Win.UltraWinGrid.UltraGridCell)x;
            Infragistics.Win.UltraWinGrid.UltraGridCell cellY = (Infragistics.Win.UltraWinGrid.UltraGridCell)y;

            // The row's elapsed column decides the order whichever cell is compared. A row that
            // has it sorts after one that lacks it, and two rows without it compare equal.
            if (cellX.Row.Cells["TimeElapsedInSeconds"] != null && cellY.Row.Cells["TimeElapsedInSeconds"] != null)
            {
                // The cast unboxes, so the cell value must be a boxed long; a boxed int or DBNull
                // throws InvalidCastException.
                long seconds_x = (long)cellX.Row.Cells["TimeElapsedInSeconds"].Value;
                long seconds_y = (long)cellY.Row.Cells["TimeElapsedInSeconds"].Value;

                return seconds_x.CompareTo(seconds_y);
            }
            else if (cellX.Row.Cells["TimeElapsedInSeconds"] != null && cellY.Row.Cells["TimeElapsedInSeconds"] == null)
            {
                return 1;
            }
            else if (cellX.Row.Cells["TimeElapsedInSeconds"] == null && cellY.Row.Cells["TimeElapsedInSeconds"] != null)
            {
                return -1;
            }
            else
            {
                return 0;
            }

        }
    }
}
