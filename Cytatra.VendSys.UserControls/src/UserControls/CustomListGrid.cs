using Cytatra.VendSys.Core;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// The list grid the screens show their records in: a grid with the shared GridHelper
    /// formatting at hand and a ReadOnly switch that turns cell editing off.
    /// </summary>
    public class CustomListGrid : UltraGrid
    {
        private bool readOnly;

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                DisplayLayout.Override.AllowUpdate = value ? DefaultableBoolean.False : DefaultableBoolean.Default;
                DisplayLayout.Override.AllowAddNew = value ? AllowAddNew.No : AllowAddNew.Default;
                DisplayLayout.Override.AllowDelete = value ? DefaultableBoolean.False : DefaultableBoolean.Default;
            }
        }

        public void AutoSizeGrid(PerformAutoSizeType autoSizeType)
        {
            GridHelper.AutoSizeGrid(this, autoSizeType);
        }

        public void KeepNamedColumns(params string[] columnNames)
        {
            GridHelper.KeepNamedColumns(this, columnNames);
        }

        public void FormatGridColumns()
        {
            GridHelper.FormatGridColumns(this);
        }

        public void FormatGridAlignment()
        {
            GridHelper.FormatGridAlignment(this);
        }
    }

    /// <summary>
    /// A list grid showing child bands (from the data set's relations) under their parent rows.
    /// </summary>
    public class CustomListGridMultiBand : CustomListGrid
    {
        public CustomListGridMultiBand()
        {
            DisplayLayout.ViewStyle = ViewStyle.MultiBand;
        }
    }
}
