/*
 * Draws an account as a filled circle on a GMap.NET WindowsForms map, optionally numbered, with a
 * balloon tooltip; SetColor swaps the brush that OnRender fills with.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.ToolTips;
using System.Drawing;

namespace Cytatra.VendSys.Model {

    public class GMapAccountMarker : GMapMarker {
        private Pen Pen;
        private Brush Brush;

        private int stopNumber = 0;
        public int StopNumber {
            get { return stopNumber; }
        }

        /// <summary>
        /// Leaves Brush unset and keeps the base size; only the colour constructors set fill, size
        /// and tooltip.
        /// </summary>
        public GMapAccountMarker() : base(PointLatLng.Empty) {}

        public GMapAccountMarker(PointLatLng p, Color penColor) : base(p) {
            Brush = new SolidBrush(penColor);
            Pen = new Pen(Brush, 1f);
            Size = new Size(12, 12);
            ToolTip = new GMapBaloonToolTip(this);
            ToolTip.Font = new Font("Arial", 10f);
            ToolTip.Stroke = new Pen(Brushes.Black, 1f);
            ToolTip.Fill = Brushes.White;
        }

        public GMapAccountMarker(PointLatLng p, Color penColor, int stopNumber) : this(p, penColor) {
            this.stopNumber = stopNumber;
        }

        public void SetColor(Color markerColor) {
            Brush oldBrush = Brush;
            Brush = new SolidBrush(markerColor);
            // The old brush is disposed only after the field holds the new one.
            if (oldBrush != null) oldBrush.Dispose();
        }

        public override void OnRender(Graphics g) {
            // Centres the circle on LocalPosition: a 12 by 12 marker at (100, 50) fills the square
            // from (94, 44) to (106, 56).
            Rectangle rect = new Rectangle(LocalPosition.X - Size.Width / 2, LocalPosition.Y - Size.Height / 2, Size.Width, Size.Height);
            g.FillEllipse(Brush, rect);
            g.DrawEllipse(Pens.Black, rect);
            // A stop number of zero means no label; otherwise the text is measured so that it is
            // centred on the same point.
            if (stopNumber != 0) {
                SizeF stringSize = g.MeasureString(stopNumber.ToString(), SystemFonts.DefaultFont);
                g.DrawString(stopNumber.ToString(), SystemFonts.DefaultFont, Brushes.White, LocalPosition.X - stringSize.Width / 2, LocalPosition.Y - stringSize.Height / 2);
            }
        }
    }
}
