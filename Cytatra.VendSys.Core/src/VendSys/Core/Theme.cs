/*
 * Supplies fixed grid colours: an RGB background and dark green text for title rows, and green
 * text for item rows; each getter builds its colour anew on every call.
 */
using System.Drawing;

namespace Cytatra.VendSys.Core
{
    public static class Theme
    {
        public static Color GridRowTitleBackColor
        {
            get
            {
                return Color.FromArgb(242, 250, 241);
            }
        }

        public static Color GridRowTitleForeColor
        {
            get
            {
                return Color.DarkGreen;
            }
        }

        public static Color GridRowItemForeColor
        {
            get
            {
                return Color.Green;
            }
        }
    }
}
