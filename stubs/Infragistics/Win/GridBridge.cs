// Stand-in for the Infragistics Windows Forms library: the grid drop-down's part of IValueList that this side of the
// stand-in added (the selected item's index), kept apart from the grid's own files.
using System.Linq;

namespace Infragistics.Win.UltraWinGrid
{
    partial class UltraDropDownBase
    {
        int IValueList.SelectedItemIndex
        {
            get => SelectedRow == null ? -1 : Rows.ToList().IndexOf(SelectedRow);
            set { var rows = Rows.ToList(); SelectedRow = value >= 0 && value < rows.Count ? rows[value] : null; }
        }
    }
}
