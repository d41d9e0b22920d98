using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls
{
    /// <summary>
    /// A panel that its owner paints entirely itself (from its own back buffer): the background is
    /// not erased before painting, the whole panel is repainted on resize, and it takes the focus
    /// on a click so that Leave tells when the user moved elsewhere.
    /// </summary>
    public class GraphicsPanel : Panel
    {
        public GraphicsPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            TabStop = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }
    }
}
