// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.UltraWinGauge, Infragistics.UltraGauge.Resources):
// a gauge control keeping its gauges, scales, ranges, markers and annotations, drawn as a plain dial and readout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Infragistics.UltraGauge.Resources
{
    public enum Measure { Pixels, Percentage }
    public enum RadialLabelOrientation { Horizontal, Radial, Tangential }
    public enum Gradient { None, Horizontal, Vertical, BackwardDiagonal, ForwardDiagonal, Center, Phong, Circular }

    public abstract partial class BrushElement
    {
        /// <summary>The colour this brush mostly paints with.</summary>
        public abstract Color MainColor { get; }
    }
    public partial class SolidFillBrushElement : BrushElement
    {
        public SolidFillBrushElement() { }
        public SolidFillBrushElement(Color color) { Color = color; }
        public Color Color { get; set; }
        public override Color MainColor => Color;
    }
    public partial class ColorStop
    {
        public ColorStop() { }
        public ColorStop(Color color, float stop) { Color = color; Stop = stop; }
        public Color Color { get; set; }
        public float Stop { get; set; }
    }
    public partial class MultiStopRadialGradientBrushElement : BrushElement
    {
        public List<ColorStop> ColorStops { get; } = new List<ColorStop>();
        public PointF CenterPoint { get; set; }
        public PointF FocusScales { get; set; }
        public Rectangle RelativeBounds { get; set; }
        public Measure RelativeBoundsMeasure { get; set; }
        public override Color MainColor => ColorStops.Count > 0 ? ColorStops[ColorStops.Count - 1].Color : Color.Gray;
    }
    public partial class RadialGradientBrushElement : BrushElement
    {
        public Color CenterColor { get; set; }
        public Color SurroundColor { get; set; }
        public PointF CenterPoint { get; set; }
        public PointF FocusScales { get; set; }
        public override Color MainColor => SurroundColor;
    }
    public partial class SimpleGradientBrushElement : BrushElement
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public Gradient GradientStyle { get; set; }
        public override Color MainColor => StartColor;
    }
    public partial class HatchBrushElement : BrushElement
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public HatchStyle HatchStyle { get; set; }
        public override Color MainColor => ForeColor;
    }
    public partial class BrushElementGroup : BrushElement
    {
        public List<BrushElement> BrushElements { get; } = new List<BrushElement>();
        public override Color MainColor => BrushElements.Count > 0 ? BrushElements[0].MainColor : Color.Gray;
    }

    public partial class BrushElementsCollection : List<BrushElement> { }

    public abstract partial class GaugeElement
    {
        public BrushElementsCollection BrushElements { get; } = new BrushElementsCollection();
        /// <summary>The first brush element (setting it replaces the list).</summary>
        public BrushElement BrushElement { get => BrushElements.Count > 0 ? BrushElements[0] : null; set { BrushElements.Clear(); if (value != null) BrushElements.Add(value); } }
        StrokeElement stroke;
        /// <summary>
        /// The stroke is kept but never drawn by this control's OnPaint.
        /// </summary>
        public StrokeElement StrokeElement => stroke ?? (stroke = new StrokeElement());
        /// <summary>
        /// Each brush comes down to one MainColor, so gradients, hatches and colour stops paint as
        /// a solid colour here, unlike the library, which renders the whole brush.
        /// </summary>
        internal Color Color(Color fallback) => BrushElement?.MainColor ?? fallback;
    }
    public partial class StrokeElement
    {
        public BrushElementsCollection BrushElements { get; } = new BrushElementsCollection();
        public double Thickness { get; set; } = 1;
    }
    public partial class GaugeLabel : GaugeElement
    {
        public string FormatString { get; set; }
        public Font Font { get; set; }
    }
    public partial class ScaleLabels : GaugeElement
    {
        public double Extent { get; set; }
        public Font Font { get; set; }
        public double Frequency { get; set; }
        public RadialLabelOrientation Orientation { get; set; }
        public double SpanMaximum { get; set; }
        public string FormatString { get; set; }
    }
    public partial class Tickmarks : GaugeElement
    {
        public double StartExtent { get; set; }
        public double EndExtent { get; set; }
        public int StartWidth { get; set; }
        public int EndWidth { get; set; }
        public double Frequency { get; set; }
    }
    public partial class NeedleAnchor : GaugeElement
    {
        public double Radius { get; set; }
        public Measure RadiusMeasure { get; set; }
    }

    public abstract partial class GaugeMarker : GaugeElement
    {
        /// <summary>The value the marker points at (any number).</summary>
        public object Value { get; set; } = 0d;
        /// <summary>
        /// AllowDrag is only stored, because this control handles no mouse input, so markers can't
        /// be dragged as they can in the library.
        /// </summary>
        public bool AllowDrag { get; set; }
    }
    public partial class RadialGaugeNeedle : GaugeMarker
    {
        public NeedleAnchor Anchor { get; } = new NeedleAnchor();
        public double StartWidth { get; set; }
        public double MidWidth { get; set; }
        public double EndWidth { get; set; }
        public double StartExtent { get; set; }
        public double MidExtent { get; set; }
        public double EndExtent { get; set; } = 70;
        public Measure WidthMeasure { get; set; }
    }

    public partial class GaugeRange : GaugeElement
    {
        public object StartValue { get; set; } = 0d;
        public object EndValue { get; set; } = 0d;
    }
    public partial class RadialGaugeRange : GaugeRange
    {
        public double InnerExtentStart { get; set; }
        public double InnerExtentEnd { get; set; }
        public double OuterExtent { get; set; }
    }

    public partial class NumericAxis
    {
        public double StartValue { get; set; }
        public double EndValue { get; set; } = 100;
        public double TickmarkInterval { get; set; }
    }

    public partial class RadialGaugeScale : GaugeElement
    {
        public List<NumericAxis> Axes { get; } = new List<NumericAxis>();
        public List<GaugeMarker> Markers { get; } = new List<GaugeMarker>();
        public List<RadialGaugeRange> Ranges { get; } = new List<RadialGaugeRange>();
        public ScaleLabels Labels { get; } = new ScaleLabels();
        /// <summary>
        /// Labels and tickmarks are kept but never drawn here, while the library draws them along
        /// the scale.
        /// </summary>
        public Tickmarks MajorTickmarks { get; } = new Tickmarks();
        public Tickmarks MinorTickmarks { get; } = new Tickmarks();
        public double StartAngle { get; set; } = 135;
        public double EndAngle { get; set; } = 405;
    }

    public abstract partial class Gauge : GaugeElement
    {
        public Rectangle Bounds { get; set; }
        public Measure BoundsMeasure { get; set; }
        public string Key { get; set; }
        internal Rectangle Place(Rectangle client) => Bounds.IsEmpty ? client : BoundsMeasure == Measure.Percentage
            ? new Rectangle(client.X + client.Width * Bounds.X / 100, client.Y + client.Height * Bounds.Y / 100, client.Width * Bounds.Width / 100, client.Height * Bounds.Height / 100) : Bounds;
    }
    public partial class RadialGauge : Gauge
    {
        /// <summary>
        /// Only Dial is painted, as a filled circle, and OverDial is kept but not drawn.
        /// </summary>
        public GaugeElement Dial { get; } = new DialElement();
        public GaugeElement OverDial { get; } = new DialElement();
        public List<RadialGaugeScale> Scales { get; } = new List<RadialGaugeScale>();
        partial class DialElement : GaugeElement { }
    }
    public partial class SegmentedDigitalGauge : Gauge
    {
        public string Text { get; set; }
        public int Digits { get; set; }
        public bool Square { get; set; }
        /// <summary>
        /// Digits, Square and the unlit brushes are ignored, so the text is drawn in the control's
        /// font rather than as segmented digits as in the library.
        /// </summary>
        public BrushElementsCollection FontBrushElements { get; } = new BrushElementsCollection();
        public BrushElementsCollection UnlitBrushElements { get; } = new BrushElementsCollection();
    }

    public abstract partial class Annotation : GaugeElement
    {
        public Rectangle Bounds { get; set; }
        public Measure BoundsMeasure { get; set; }
    }
    public partial class BoxAnnotation : Annotation
    {
        public GaugeLabel Label { get; } = new GaugeLabel();
    }
}

namespace Infragistics.Win.UltraWinGauge
{
    using Infragistics.UltraGauge.Resources;

    /// <summary>Draws each radial gauge as an arc with its ranges and needle, each digital gauge as its text, and the annotations.</summary>
    public partial class UltraGauge : Control, ISupportInitialize
    {
        public UltraGauge() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); DoubleBuffered = true; }
        public List<Gauge> Gauges { get; } = new List<Gauge>();
        public List<Annotation> Annotations { get; } = new List<Annotation>();
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        static double D(object v) => v == null ? 0 : Convert.ToDouble(v);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (var gauge in Gauges)
            {
                var r = gauge.Place(ClientRectangle);
                if (gauge is RadialGauge radial)
                {
                    int size = Math.Min(r.Width, r.Height) - 4;
                    if (size <= 4) continue;
                    var dial = new Rectangle(r.X + (r.Width - size) / 2, r.Y + (r.Height - size) / 2, size, size);
                    using (var b = new SolidBrush(radial.Dial.Color(Color.Gainsboro))) g.FillEllipse(b, dial);
                    foreach (var scale in radial.Scales)
                    {
                        var axis = scale.Axes.Count > 0 ? scale.Axes[0] : new NumericAxis();
                        double span = Math.Max(1e-9, axis.EndValue - axis.StartValue), sweep = scale.EndAngle - scale.StartAngle;
                        float Angle(double v) => (float)(scale.StartAngle + sweep * (Math.Max(axis.StartValue, Math.Min(axis.EndValue, v)) - axis.StartValue) / span);
                        foreach (var range in scale.Ranges)
                        {
                            var rr = Rectangle.Inflate(dial, -(int)(size * (1 - range.OuterExtent / 100) / 2), -(int)(size * (1 - range.OuterExtent / 100) / 2));
                            if (rr.Width <= 0) continue;
                            float a0 = Angle(D(range.StartValue)), a1 = Angle(D(range.EndValue));
                            // The arc has one width, from OuterExtent less InnerExtentStart, and
                            // InnerExtentEnd is ignored, so ranges never taper as the library's
                            // can.
                            using (var p = new Pen(range.Color(Color.Gray), Math.Max(2, (float)(size * (range.OuterExtent - range.InnerExtentStart) / 200)))) g.DrawArc(p, rr, a0, Math.Max(0.1f, a1 - a0));
                        }
                        foreach (var marker in scale.Markers)
                        {
                            double a = Angle(D(marker.Value)) * Math.PI / 180;
                            double len = size / 2.0 * ((marker as RadialGaugeNeedle)?.EndExtent ?? 70) / 100;
                            var c = new PointF(dial.X + size / 2f, dial.Y + size / 2f);
                            // The needle's anchor, widths, StartExtent and MidExtent are ignored,
                            // and it is drawn as a plain 3-pixel line whose length is EndExtent
                            // percent of the dial's radius.
                            using (var p = new Pen(marker.Color(Color.DarkRed), 3)) g.DrawLine(p, c, new PointF(c.X + (float)(Math.Cos(a) * len), c.Y + (float)(Math.Sin(a) * len)));
                        }
                    }
                }
                else if (gauge is SegmentedDigitalGauge digital && !string.IsNullOrEmpty(digital.Text))
                {
                    using (var b = new SolidBrush(digital.FontBrushElements.Count > 0 ? digital.FontBrushElements[0].MainColor : ForeColor))
                    using (var f = new Font(Font.FontFamily, Math.Max(6, r.Height * 0.6f), GraphicsUnit.Pixel))
                        g.DrawString(digital.Text, f, b, r, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                }
            }
            foreach (var a in Annotations)
            {
                if (!(a is BoxAnnotation box) || string.IsNullOrEmpty(box.Label.FormatString)) continue;
                var r = a.BoundsMeasure == Measure.Percentage ? new Rectangle(Width * a.Bounds.X / 100, Height * a.Bounds.Y / 100, Width * a.Bounds.Width / 100, Height * a.Bounds.Height / 100) : a.Bounds;
                using (var b = new SolidBrush(box.Label.Color(ForeColor)))
                    g.DrawString(box.Label.FormatString, box.Label.Font ?? Font, b, new RectangleF(r.X, r.Y, r.Width, Math.Max(r.Height, Font.Height)), new StringFormat { Alignment = StringAlignment.Center });
            }
        }
    }
}
