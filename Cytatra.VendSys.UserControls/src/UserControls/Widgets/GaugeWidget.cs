/*
 * Shows one numeric value as a dial with a needle plus a digital readout, laid out by
 * InitializeComponent and refreshed by BindData. The model constructor turns the model's fore
 * color and threshold colors into brushes. BindData then reads value, interval and maximum from
 * the first row of the first table and sets the scale, needle, readout and colored bands from
 * them. BindData reaches gauges, annotations and ranges by fixed index, so it depends on the order
 * InitializeComponent adds them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;
using Cytatra.VendSys.Model.Dashboard;

namespace Cytatra.VendSys.UserControls.Widgets
{
    public class GaugeWidget : BaseWidget
    {
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement foreColorBrush;
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement lowThresholdBrush;
        private Infragistics.UltraGauge.Resources.SolidFillBrushElement highThresholdBrush;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGauge.UltraGauge gauge;
        /// <summary>
        /// Font last given to the title label, kept so the next bind can dispose it once a new font
        /// replaces it.
        /// </summary>
        private Font titleFont;

        /// <summary>
        /// Builds only the layout; no model brushes are created here.
        /// </summary>
        public GaugeWidget()
        {
            InitializeComponent();
        }

        public GaugeWidget(DashboardWidgetModel model) : base(model)
        {
            InitializeComponent();

            // Used for the title only when the model names a font.
            foreColorBrush = new SolidFillBrushElement(Model.ForeColor);

            // Threshold brushes exist only when the threshold is set, matching their use in
            // BindData.
            if (Model.LowThreshold.HasValue)
                lowThresholdBrush = new SolidFillBrushElement(Model.LowThresholdColor);

            if (model.HighThreshold.HasValue)
                highThresholdBrush = new SolidFillBrushElement(Model.HighThresholdColor);
        }

        protected override void BindData(DataSet ds)
        {
            base.BindData(ds);

            var radialGauge = (RadialGauge)gauge.Gauges[0];
            // Gauges[0] is the dial and Gauges[1] the digital readout, in the order
            // InitializeComponent adds them; reordering them breaks these casts.
            var digitalGauge = (SegmentedDigitalGauge)gauge.Gauges[1];

            // The only annotation is the title box added in InitializeComponent.
            var titleAnnotation = (BoxAnnotation)gauge.Annotations[0];
            titleAnnotation.Label.FormatString = Model.Title;

            if (!string.IsNullOrEmpty(Model.FontName))
            {
                // A missing size falls back to 12 points, and a new Font is made on every bind.
                var font = new Font(Model.FontName, Model.FontSize ?? 12);
                titleAnnotation.Label.Font = font;
                // The old font is disposed only after the label has been pointed at the new one.
                titleFont?.Dispose();
                titleFont = font;
                titleAnnotation.Label.BrushElement = foreColorBrush;
            }

            // With no table or no row, the dial and readout keep their earlier values.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                var row = ds.Tables[0].Rows[0];

                // Columns are read by position; a null column falls back to value 0, interval 1
                // and maximum 100.
                decimal value = row.Field<decimal?>(0) ?? 0;
                decimal interval = row.Field<decimal?>(1) ?? 1;
                decimal maxValue = row.Field<decimal?>(2) ?? 100;

                // Labels, major ticks and minor ticks all share the interval, so interval 10 with
                // maximum 100 puts labels and ticks at every 10.
                var scale = radialGauge.Scales[0];
                ((NumericAxis)scale.Axes[0]).EndValue = (double)maxValue;
                scale.Labels.Frequency = (double)interval;
                scale.MajorTickmarks.Frequency = (double)interval;
                scale.MinorTickmarks.Frequency = (double)interval;

                ((GaugeMarker)radialGauge.Scales[0].Markers[0]).Value = value;
                // The "0" format rounds to a whole number, so 12.6 shows as 13.
                digitalGauge.Text = value.ToString("0");

                // Range 0 is the full background band, 1 the low band and 2 the high band, by the
                // order they are added.
                var ranges = radialGauge.Scales[0].Ranges;
                // The background band and the high band both stretch to the new maximum.
                ranges[0].EndValue = maxValue;
                ranges[2].EndValue = maxValue;

                if (Model.LowThreshold != null)
                {
                    ranges[1].EndValue = Model.LowThreshold.Value;
                    // The brush is set only in this branch; otherwise the band keeps whatever
                    // brush it last had, green at first.
                    ranges[1].BrushElement = lowThresholdBrush;
                }
                else
                {
                    // With no low threshold the band ends at 1.2 × interval, capped at the
                    // maximum: interval 10, max 100 gives 12.
                    ranges[1].EndValue = Math.Min(interval * 1.2m, maxValue);
                }

                if (Model.HighThreshold != null)
                {
                    ranges[2].StartValue = Model.HighThreshold.Value;
                    // Without a threshold the band keeps its earlier brush, the red hatch at
                    // first.
                    ranges[2].BrushElement = highThresholdBrush;
                }
                else
                {
                    // With no high threshold the band starts at 80% of the maximum, but not below
                    // the interval: max 100, interval 10 gives 80.
                    ranges[2].StartValue = Math.Max(maxValue * 0.8m, interval);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container before the base control runs its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the dial, needle, bands, readout and title box. The scale sweeps from 135° to
        /// 405°, a 270° arc. The starting values (a 0–100 scale, needle at 95, readout "00095" and
        /// title "Return %") stay visible until BindData gets a data row.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.UltraGauge.Resources.BoxAnnotation boxAnnotation1 = new Infragistics.UltraGauge.Resources.BoxAnnotation();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement1 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGauge radialGauge1 = new Infragistics.UltraGauge.Resources.RadialGauge();
            Infragistics.UltraGauge.Resources.BrushElementGroup brushElementGroup1 = new Infragistics.UltraGauge.Resources.BrushElementGroup();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement1 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GaugeWidget));
            Infragistics.UltraGauge.Resources.ColorStop colorStop1 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop2 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop3 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement2 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.ColorStop colorStop4 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop5 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop6 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop7 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop8 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement3 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.ColorStop colorStop9 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop10 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop11 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop12 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop13 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement4 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.ColorStop colorStop14 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop15 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop16 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop17 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop18 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement2 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.BrushElementGroup brushElementGroup2 = new Infragistics.UltraGauge.Resources.BrushElementGroup();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement5 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.ColorStop colorStop19 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop20 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop21 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop22 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop23 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement multiStopRadialGradientBrushElement6 = new Infragistics.UltraGauge.Resources.MultiStopRadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.ColorStop colorStop24 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop25 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop26 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.ColorStop colorStop27 = new Infragistics.UltraGauge.Resources.ColorStop();
            Infragistics.UltraGauge.Resources.RadialGaugeScale radialGaugeScale1 = new Infragistics.UltraGauge.Resources.RadialGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis numericAxis1 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement3 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement4 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeNeedle radialGaugeNeedle1 = new Infragistics.UltraGauge.Resources.RadialGaugeNeedle();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement simpleGradientBrushElement1 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.RadialGradientBrushElement radialGradientBrushElement1 = new Infragistics.UltraGauge.Resources.RadialGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement5 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement6 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeRange radialGaugeRange1 = new Infragistics.UltraGauge.Resources.RadialGaugeRange();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement7 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeRange radialGaugeRange2 = new Infragistics.UltraGauge.Resources.RadialGaugeRange();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement8 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.RadialGaugeRange radialGaugeRange3 = new Infragistics.UltraGauge.Resources.RadialGaugeRange();
            Infragistics.UltraGauge.Resources.HatchBrushElement hatchBrushElement1 = new Infragistics.UltraGauge.Resources.HatchBrushElement();
            Infragistics.UltraGauge.Resources.SegmentedDigitalGauge segmentedDigitalGauge1 = new Infragistics.UltraGauge.Resources.SegmentedDigitalGauge();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement9 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement10 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement solidFillBrushElement11 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();

            gauge = new Infragistics.Win.UltraWinGauge.UltraGauge();
            this.SuspendLayout();

            boxAnnotation1.Bounds = new Rectangle(0, 10, 100, 100);
            boxAnnotation1.BoundsMeasure = Measure.Percentage;
            solidFillBrushElement1.Color = Color.Snow;
            boxAnnotation1.Label.BrushElements.Add(solidFillBrushElement1);
            boxAnnotation1.Label.Font = new Font("Impact", 14F);
            boxAnnotation1.Label.FormatString = "Return %";
            gauge.Annotations.Add(boxAnnotation1);

            gauge.BackColor = Color.Transparent;
            gauge.Dock = DockStyle.Fill;
            gauge.ForeColor = SystemColors.ControlLightLight;

            multiStopRadialGradientBrushElement1.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement1.CenterPoint")));
            colorStop1.Color = Color.FromArgb(240, 240, 240);
            colorStop2.Color = Color.FromArgb(210, 210, 210);
            colorStop2.Stop = 0.4758621F;
            colorStop3.Color = Color.FromArgb(89, 89, 89);
            colorStop3.Stop = 1F;
            multiStopRadialGradientBrushElement1.ColorStops.Add(colorStop1);
            multiStopRadialGradientBrushElement1.ColorStops.Add(colorStop2);
            multiStopRadialGradientBrushElement1.ColorStops.Add(colorStop3);
            multiStopRadialGradientBrushElement1.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement1.FocusScales")));
            multiStopRadialGradientBrushElement2.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement2.CenterPoint")));
            colorStop4.Color = Color.Transparent;
            colorStop5.Color = Color.FromArgb(180, 180, 180);
            colorStop5.Stop = 0.03548387F;
            colorStop6.Color = Color.FromArgb(240, 240, 240);
            colorStop6.Stop = 0.04193548F;
            colorStop7.Color = Color.FromArgb(0, 79, 118);
            colorStop7.Stop = 0.05870968F;
            colorStop8.Color = Color.FromArgb(0, 174, 209);
            colorStop8.Stop = 1F;
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop4);
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop5);
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop6);
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop7);
            multiStopRadialGradientBrushElement2.ColorStops.Add(colorStop8);
            multiStopRadialGradientBrushElement2.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement2.FocusScales")));
            multiStopRadialGradientBrushElement2.RelativeBounds = new Rectangle(2, 2, 96, 96);
            multiStopRadialGradientBrushElement2.RelativeBoundsMeasure = Measure.Percentage;
            multiStopRadialGradientBrushElement3.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement3.CenterPoint")));
            colorStop9.Color = Color.Transparent;
            colorStop10.Color = Color.FromArgb(40, 0, 0, 0);
            colorStop10.Stop = 0.02413793F;
            colorStop11.Color = Color.FromArgb(30, 0, 0, 0);
            colorStop11.Stop = 0.2655172F;
            colorStop12.Color = Color.Transparent;
            colorStop12.Stop = 0.4551724F;
            colorStop13.Color = Color.Transparent;
            colorStop13.Stop = 1F;
            multiStopRadialGradientBrushElement3.ColorStops.Add(colorStop9);
            multiStopRadialGradientBrushElement3.ColorStops.Add(colorStop10);
            multiStopRadialGradientBrushElement3.ColorStops.Add(colorStop11);
            multiStopRadialGradientBrushElement3.ColorStops.Add(colorStop12);
            multiStopRadialGradientBrushElement3.ColorStops.Add(colorStop13);
            multiStopRadialGradientBrushElement3.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement3.FocusScales")));
            multiStopRadialGradientBrushElement3.RelativeBounds = new Rectangle(4, 6, 86, 89);
            multiStopRadialGradientBrushElement3.RelativeBoundsMeasure = Measure.Percentage;
            multiStopRadialGradientBrushElement4.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement4.CenterPoint")));
            colorStop14.Color = Color.Transparent;
            colorStop15.Color = Color.FromArgb(40, 0, 0, 0);
            colorStop15.Stop = 0.02413793F;
            colorStop16.Color = Color.FromArgb(30, 0, 0, 0);
            colorStop16.Stop = 0.2655172F;
            colorStop17.Color = Color.Transparent;
            colorStop17.Stop = 0.4551724F;
            colorStop18.Color = Color.Transparent;
            colorStop18.Stop = 1F;
            multiStopRadialGradientBrushElement4.ColorStops.Add(colorStop14);
            multiStopRadialGradientBrushElement4.ColorStops.Add(colorStop15);
            multiStopRadialGradientBrushElement4.ColorStops.Add(colorStop16);
            multiStopRadialGradientBrushElement4.ColorStops.Add(colorStop17);
            multiStopRadialGradientBrushElement4.ColorStops.Add(colorStop18);
            multiStopRadialGradientBrushElement4.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement4.FocusScales")));
            multiStopRadialGradientBrushElement4.RelativeBounds = new Rectangle(10, 6, 86, 89);
            multiStopRadialGradientBrushElement4.RelativeBoundsMeasure = Measure.Percentage;
            brushElementGroup1.BrushElements.Add(multiStopRadialGradientBrushElement1);
            brushElementGroup1.BrushElements.Add(multiStopRadialGradientBrushElement2);
            brushElementGroup1.BrushElements.Add(multiStopRadialGradientBrushElement3);
            brushElementGroup1.BrushElements.Add(multiStopRadialGradientBrushElement4);
            radialGauge1.Dial.BrushElements.Add(brushElementGroup1);
            solidFillBrushElement2.Color = Color.Silver;
            radialGauge1.Dial.StrokeElement.BrushElements.Add(solidFillBrushElement2);
            multiStopRadialGradientBrushElement5.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement5.CenterPoint")));
            colorStop19.Color = Color.Transparent;
            colorStop20.Color = Color.FromArgb(150, 255, 255, 255);
            colorStop20.Stop = 0.005045409F;
            colorStop21.Color = Color.FromArgb(100, 255, 255, 255);
            colorStop21.Stop = 0.1413793F;
            colorStop22.Color = Color.Transparent;
            colorStop22.Stop = 0.2689655F;
            colorStop23.Color = Color.Transparent;
            colorStop23.Stop = 1F;
            multiStopRadialGradientBrushElement5.ColorStops.Add(colorStop19);
            multiStopRadialGradientBrushElement5.ColorStops.Add(colorStop20);
            multiStopRadialGradientBrushElement5.ColorStops.Add(colorStop21);
            multiStopRadialGradientBrushElement5.ColorStops.Add(colorStop22);
            multiStopRadialGradientBrushElement5.ColorStops.Add(colorStop23);
            multiStopRadialGradientBrushElement5.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement5.FocusScales")));
            multiStopRadialGradientBrushElement5.RelativeBounds = new Rectangle(3, 4, 94, 100);
            multiStopRadialGradientBrushElement5.RelativeBoundsMeasure = Measure.Percentage;
            multiStopRadialGradientBrushElement6.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement6.CenterPoint")));
            colorStop24.Color = Color.Transparent;
            colorStop25.Color = Color.FromArgb(46, 254, 254, 254);
            colorStop25.Stop = 0.2517241F;
            colorStop26.Color = Color.FromArgb(120, 255, 255, 255);
            colorStop26.Stop = 0.6034483F;
            colorStop27.Color = Color.FromArgb(225, 255, 255, 255);
            colorStop27.Stop = 1F;
            multiStopRadialGradientBrushElement6.ColorStops.Add(colorStop24);
            multiStopRadialGradientBrushElement6.ColorStops.Add(colorStop25);
            multiStopRadialGradientBrushElement6.ColorStops.Add(colorStop26);
            multiStopRadialGradientBrushElement6.ColorStops.Add(colorStop27);
            multiStopRadialGradientBrushElement6.FocusScales = ((System.Drawing.PointF)(resources.GetObject("multiStopRadialGradientBrushElement6.FocusScales")));
            multiStopRadialGradientBrushElement6.RelativeBounds = new Rectangle(5, 1, 92, 95);
            multiStopRadialGradientBrushElement6.RelativeBoundsMeasure = Measure.Percentage;
            brushElementGroup2.BrushElements.Add(multiStopRadialGradientBrushElement5);
            brushElementGroup2.BrushElements.Add(multiStopRadialGradientBrushElement6);
            radialGauge1.OverDial.BrushElements.Add(brushElementGroup2);
            numericAxis1.EndValue = 100D;
            radialGaugeScale1.Axes.Add(numericAxis1);
            radialGaugeScale1.EndAngle = 405D;
            solidFillBrushElement3.Color = Color.White;
            radialGaugeScale1.Labels.BrushElements.Add(solidFillBrushElement3);
            radialGaugeScale1.Labels.Extent = 80D;
            radialGaugeScale1.Labels.Font = new Font("Calibri", 14F);
            radialGaugeScale1.Labels.Frequency = 10D;
            radialGaugeScale1.Labels.Orientation = Infragistics.UltraGauge.Resources.RadialLabelOrientation.Horizontal;
            radialGaugeScale1.Labels.SpanMaximum = 10D;
            solidFillBrushElement4.Color = Color.White;
            radialGaugeScale1.MajorTickmarks.BrushElements.Add(solidFillBrushElement4);
            radialGaugeScale1.MajorTickmarks.EndExtent = 70D;
            radialGaugeScale1.MajorTickmarks.EndWidth = 4;
            radialGaugeScale1.MajorTickmarks.Frequency = 20D;
            radialGaugeScale1.MajorTickmarks.StartExtent = 60D;
            radialGaugeScale1.MajorTickmarks.StartWidth = 4;
            radialGaugeNeedle1.AllowDrag = true;
            simpleGradientBrushElement1.EndColor = Color.FromArgb(64, 64, 64);
            simpleGradientBrushElement1.GradientStyle = Infragistics.UltraGauge.Resources.Gradient.Phong;
            simpleGradientBrushElement1.StartColor = Color.Gainsboro;
            radialGaugeNeedle1.Anchor.BrushElements.Add(simpleGradientBrushElement1);
            radialGaugeNeedle1.Anchor.Radius = 7D;
            radialGaugeNeedle1.Anchor.RadiusMeasure = Measure.Percentage;
            radialGradientBrushElement1.CenterColor = Color.WhiteSmoke;
            radialGradientBrushElement1.CenterPoint = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement1.CenterPoint")));
            radialGradientBrushElement1.FocusScales = ((System.Drawing.PointF)(resources.GetObject("radialGradientBrushElement1.FocusScales")));
            radialGradientBrushElement1.SurroundColor = Color.Gray;
            radialGaugeNeedle1.Anchor.StrokeElement.BrushElements.Add(radialGradientBrushElement1);
            radialGaugeNeedle1.Anchor.StrokeElement.Thickness = 2D;
            solidFillBrushElement5.Color = Color.FromArgb(254, 0, 0);
            radialGaugeNeedle1.BrushElements.Add(solidFillBrushElement5);
            radialGaugeNeedle1.EndExtent = 65D;
            radialGaugeNeedle1.MidExtent = 0D;
            radialGaugeNeedle1.MidWidth = 3D;
            radialGaugeNeedle1.StartWidth = 3D;
            radialGaugeNeedle1.StrokeElement.Thickness = 0D;
            radialGaugeNeedle1.Value = 95D;
            radialGaugeNeedle1.WidthMeasure = Measure.Percentage;
            radialGaugeScale1.Markers.Add(radialGaugeNeedle1);
            solidFillBrushElement6.Color = Color.White;
            radialGaugeScale1.MinorTickmarks.BrushElements.Add(solidFillBrushElement6);
            radialGaugeScale1.MinorTickmarks.EndExtent = 70D;
            radialGaugeScale1.MinorTickmarks.Frequency = 10D;
            radialGaugeScale1.MinorTickmarks.StartExtent = 60D;
            radialGaugeScale1.MinorTickmarks.StartWidth = 2;
            solidFillBrushElement7.Color = Color.FromArgb(50, 255, 255, 255);
            radialGaugeRange1.BrushElements.Add(solidFillBrushElement7);
            radialGaugeRange1.EndValue = 100D;
            radialGaugeRange1.InnerExtentEnd = 60D;
            radialGaugeRange1.InnerExtentStart = 60D;
            radialGaugeRange1.OuterExtent = 70D;
            radialGaugeRange1.StartValue = 0D;
            solidFillBrushElement8.Color = Color.Green;
            radialGaugeRange2.BrushElements.Add(solidFillBrushElement8);
            radialGaugeRange2.EndValue = 20D;
            radialGaugeRange2.InnerExtentEnd = 45D;
            radialGaugeRange2.InnerExtentStart = 45D;
            radialGaugeRange2.OuterExtent = 60D;
            radialGaugeRange2.StartValue = 0D;
            hatchBrushElement1.BackColor = Color.DarkRed;
            hatchBrushElement1.ForeColor = Color.Red;
            hatchBrushElement1.HatchStyle = System.Drawing.Drawing2D.HatchStyle.DottedDiamond;
            radialGaugeRange3.BrushElements.Add(hatchBrushElement1);
            radialGaugeRange3.EndValue = 100D;
            radialGaugeRange3.InnerExtentEnd = 45D;
            radialGaugeRange3.InnerExtentStart = 45D;
            radialGaugeRange3.OuterExtent = 60D;
            radialGaugeRange3.StartValue = 66D;
            radialGaugeScale1.Ranges.Add(radialGaugeRange1);
            radialGaugeScale1.Ranges.Add(radialGaugeRange2);
            radialGaugeScale1.Ranges.Add(radialGaugeRange3);
            radialGaugeScale1.StartAngle = 135D;
            radialGauge1.Scales.Add(radialGaugeScale1);
            segmentedDigitalGauge1.Bounds = new Rectangle(30, 75, 40, 10);
            segmentedDigitalGauge1.BoundsMeasure = Measure.Percentage;
            segmentedDigitalGauge1.BrushElements.Add(solidFillBrushElement9);
            segmentedDigitalGauge1.Digits = 7;
            solidFillBrushElement10.Color = Color.White;
            segmentedDigitalGauge1.FontBrushElements.Add(solidFillBrushElement10);
            segmentedDigitalGauge1.Square = true;
            segmentedDigitalGauge1.Text = "00095";
            solidFillBrushElement11.Color = Color.FromArgb(50, 255, 255, 255);
            segmentedDigitalGauge1.UnlitBrushElements.Add(solidFillBrushElement11);
            gauge.Gauges.Add(radialGauge1);
            gauge.Gauges.Add(segmentedDigitalGauge1);
            gauge.Location = new Point(0, 0);
            gauge.Name = "gauge";
            gauge.Size = new Size(481, 278);
            gauge.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gauge);
            this.Name = "GaugeWidget";
            this.Size = new Size(481, 278);
            this.ResumeLayout(false);
        }
    }
}
