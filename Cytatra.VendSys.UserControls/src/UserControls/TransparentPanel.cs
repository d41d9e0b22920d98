/*
 * Panel that shows its BackColor partly see-through over what lies behind it. The transparent
 * extended style lets content beneath show through, then OnPaint fills the client area with
 * BackColor at AlphaLevel opacity before normal panel painting.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cytatra.VendSys.UserControls
{
    public class TransparentPanel : Panel
    {
        public TransparentPanel()
        {
            this.AlphaLevel = 80;
        }

        [Browsable(true)]
        [DefaultValue(80)]
        public int AlphaLevel
        {
            get;
            set;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // add the WS_EX_TRANSPARENT flag to the extended style
                var parameters = base.CreateParams;
                parameters.ExStyle |= 0x20;

                return parameters;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // AlphaLevel becomes the alpha channel, so it must be 0 to 255 or FromArgb throws; the
            // default 80 gives about 31% opacity (80/255).
            Color color = Color.FromArgb(this.AlphaLevel, this.BackColor);

            using (var brush = new SolidBrush(color))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }

            base.OnPaint(e);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
    }
}
