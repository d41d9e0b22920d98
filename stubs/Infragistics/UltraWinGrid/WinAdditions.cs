// Stand-in for the Infragistics Windows Forms library (Infragistics.Win): appearance members the grid's callers use.
using System.Drawing;

namespace Infragistics.Win
{
    partial class AppearanceBase
    {
        public void ResetBackColor() => BackColor = Color.Empty;
        public void ResetBackColor2() => BackColor2 = Color.Empty;
        public void ResetBorderColor3DBase() => BorderColor3DBase = Color.Empty;
    }
}
