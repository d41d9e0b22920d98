// Stand-in for the Infragistics Windows Forms library (Infragistics.Win.UltraWinChart, Infragistics.UltraChart.*): a chart
// control keeping its data source and settings, drawing a plain column or pie chart of the bound table's numbers, with the
// value axis's labels and the legend where the chart turns them on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType { AreaChart = 0, BarChart = 1, ColumnChart = 2, LineChart = 3, PieChart = 4, BubbleChart = 5, ScatterChart = 6, HeatMapChart = 7, AreaChart3D = 8, BarChart3D = 9, ColumnChart3D = 10, LineChart3D = 11, PieChart3D = 12, DoughnutChart = 13, DoughnutChart3D = 14, StackBarChart = 15, StackColumnChart = 16, StackLineChart = 17, StackAreaChart = 18, StackBarChart3D = 19, StackColumnChart3D = 20 }
    public enum AxisLabelLayoutBehaviors { None, Auto, UseCollection }
    public enum AxisTickStyle { Smart, DataInterval, Percentage }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }
    public enum LineDrawStyle { Solid, Dash, Dot, DashDot, DashDotDot }
    public enum LegendLocation { Left, Right, Top, Bottom }
    public enum PaintElementType { None, SolidFill, Gradient, Hatch, Texture, Image, CustomBrush }
    public enum ColorModels { LinearGradient, LinearRange, CustomLinear, CustomRandom, CustomSkin, Grayscale, PureRandom }
    public enum GradientStyle { None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal, Center, Circular, Elliptical }
}

namespace Infragistics.UltraChart.Resources
{
    /// <summary>Font, colour and alignment of a chart caption.</summary>
    public partial class LabelStyle
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public bool FontSizeBestFit { get; set; }
        public TextOrientation Orientation { get; set; }
    }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    using Infragistics.UltraChart.Resources;

    public partial class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }
    public abstract partial class ChartEffect { public bool Enabled { get; set; } = true; }
    public partial class GradientEffect : ChartEffect
    {
        public Infragistics.UltraChart.Shared.Styles.GradientStyle Style { get; set; }
    }
    public partial class EffectsCollection : List<ChartEffect> { }
    public partial class EffectsAppearance { public EffectsCollection Effects { get; } = new EffectsCollection(); }

    public partial class ChartTextAppearance
    {
        public Font ChartTextFont { get; set; }
        public bool ClipText { get; set; }
        public int Column { get; set; }
        public int Row { get; set; }
        public string ItemFormatString { get; set; }
        public bool Visible { get; set; }
    }
    public partial class ChartTextCollection : List<ChartTextAppearance> { }

    public partial class View3DAppearance
    {
        public float Perspective { get; set; }
        public float Scale { get; set; } = 100;
        public float XRotation { get; set; }
        public float YRotation { get; set; }
    }

    public partial class ColumnChartAppearance
    {
        public ChartTextCollection ChartText { get; } = new ChartTextCollection();
    }
    public partial class BarChartAppearance
    {
        public ChartTextCollection ChartText { get; } = new ChartTextCollection();
    }
    public partial class PieLabelAppearance : LabelStyle
    {
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
    }
    public partial class PieChartAppearance
    {
        public PieLabelAppearance Labels { get; } = new PieLabelAppearance();
        public ChartTextCollection ChartText { get; } = new ChartTextCollection();
        public int RadiusFactor { get; set; } = 90;
        public double StartAngle { get; set; }
    }
    public partial class PieChart3DAppearance : PieChartAppearance { }

    public partial class AxisLabelLayout { public AxisLabelLayoutBehaviors Behavior { get; set; } }
    public partial class AxisSeriesLabelAppearance : LabelStyle
    {
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public AxisLabelLayout Layout { get; } = new AxisLabelLayout();
    }
    public partial class AxisLabelAppearance : LabelStyle
    {
        public string ItemFormatString { get; set; }
        public bool Visible { get; set; } = true;
        public AxisLabelLayout Layout { get; } = new AxisLabelLayout();
        public AxisSeriesLabelAppearance SeriesLabels { get; } = new AxisSeriesLabelAppearance();
    }
    public partial class GridLinesAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color Color { get; set; }
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
        public int Thickness { get; set; } = 1;
    }
    public partial class AxisItem
    {
        public int Extent { get; set; }
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
        public int LineThickness { get; set; } = 1;
        public Color LineColor { get; set; } = Color.Gray;
        public GridLinesAppearance MajorGridLines { get; } = new GridLinesAppearance();
        public GridLinesAppearance MinorGridLines { get; } = new GridLinesAppearance();
        public double TickmarkInterval { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public bool Visible { get; set; } = true;
    }
    public partial class AxisAppearance
    {
        public Color BackColor { get; set; }
        public PaintElement PE { get; set; } = new PaintElement();
        public AxisItem X { get; } = new AxisItem();
        public AxisItem Y { get; } = new AxisItem();
        public AxisItem Z { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem { Visible = false };
        public AxisItem Y2 { get; } = new AxisItem { Visible = false };
        public AxisItem Z2 { get; } = new AxisItem { Visible = false };
    }
    public partial class ColorAppearance
    {
        public byte AlphaLevel { get; set; } = 255;
        public Color ColorBegin { get; set; } = Color.SteelBlue;
        public Color ColorEnd { get; set; } = Color.LightSteelBlue;
        public ColorModels ModelStyle { get; set; }
    }
    public partial class LegendAppearance
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        public LegendLocation Location { get; set; } = LegendLocation.Right;
        public int SpanPercentage { get; set; } = 20;
        public bool Visible { get; set; }
    }
    public partial class TitleAppearance : LabelStyle
    {
        public string Text { get; set; }
        public bool Visible { get; set; } = true;
    }
    public partial class TooltipsAppearance
    {
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
        public Control TooltipControl { get; set; }
        public string FormatString { get; set; }
    }
    /// <summary>Which columns of the bound table are plotted and which holds the row labels.</summary>
    public partial class DataAppearance
    {
        internal readonly HashSet<int> Excluded = new HashSet<int>();
        public int RowLabelsColumn { get; set; } = -1;
        public bool UseRowLabelsColumn { get; set; }
        public void IncludeColumn(int column, bool include) { if (include) Excluded.Remove(column); else Excluded.Add(column); }
        /// <summary>
        /// Ignores both arguments, so no column is excluded by name; the library includes or
        /// excludes the named column as the index overload does.
        /// </summary>
        public void IncludeColumn(string columnName, bool include) { }
    }
}

namespace Infragistics.UltraChart.Shared.Events
{
    using Infragistics.UltraChart.Resources;

    public partial class ChartDataInvalidEventArgs : EventArgs
    {
        public string Text { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }
    public delegate void ChartDataInvalidEventHandler(object sender, ChartDataInvalidEventArgs e);

    public partial class ChartDataEventArgs : EventArgs
    {
        public ChartDataEventArgs(int dataRow, int dataColumn, double dataValue, string rowLabel, string columnLabel) { DataRow = dataRow; DataColumn = dataColumn; DataValue = dataValue; RowLabel = rowLabel; ColumnLabel = columnLabel; }
        public int DataRow { get; }
        public int DataColumn { get; }
        public double DataValue { get; }
        public string RowLabel { get; }
        public string ColumnLabel { get; }
    }
    public delegate void ChartDataClickedEventHandler(object sender, ChartDataEventArgs e);

    public partial class ChartDrawItemEventArgs : EventArgs
    {
        public ChartDrawItemEventArgs(Rectangle bounds, int row, int column, string text) { Bounds = bounds; Row = row; Column = column; Text = text; }
        public Rectangle Bounds { get; }
        public int Row { get; }
        public int Column { get; }
        public string Text { get; set; }
        public bool Hide { get; set; }
    }
    public delegate void ChartDrawItemEventHandler(object sender, ChartDrawItemEventArgs e);
}

namespace Infragistics.Win.UltraWinChart
{
    public partial class UltraChart : Control, ISupportInitialize
    {
        object dataSource;
        string invalidText;
        LabelStyleHolder invalidStyle;
        readonly List<(Rectangle Bounds, int Row, int Column, double Value)> hits = new List<(Rectangle, int, int, double)>();
        class LabelStyleHolder { public Infragistics.UltraChart.Resources.LabelStyle Style; }

        public UltraChart() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); DoubleBuffered = true; BackColor = Color.White; }

        public event ChartDataInvalidEventHandler InvalidDataReceived;
        public event ChartDataClickedEventHandler ChartDataClicked;
        public event ChartDrawItemEventHandler ChartDrawItem;

        public ChartType ChartType { get; set; } = ChartType.ColumnChart;
        public AxisAppearance Axis { get; } = new AxisAppearance();
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        public ColumnChartAppearance ColumnChart { get; set; } = new ColumnChartAppearance();
        public BarChartAppearance BarChart { get; set; } = new BarChartAppearance();
        public PieChartAppearance PieChart { get; set; } = new PieChartAppearance();
        public PieChart3DAppearance PieChart3D { get; set; } = new PieChart3DAppearance();
        /// <summary>
        /// Kept only, like Effects; nothing is drawn in 3D or with effects here, whereas the
        /// library uses these for its 3D chart types and gradients.
        /// </summary>
        public View3DAppearance Transform3D { get; set; } = new View3DAppearance();
        public EffectsAppearance Effects { get; } = new EffectsAppearance();
        public DataAppearance Data { get; } = new DataAppearance();
        public LegendAppearance Legend { get; } = new LegendAppearance();
        public TitleAppearance TitleTop { get; } = new TitleAppearance { Visible = true };
        public TitleAppearance TitleBottom { get; } = new TitleAppearance { Visible = false };
        public TitleAppearance TitleLeft { get; } = new TitleAppearance { Visible = false };
        /// <summary>
        /// Kept only; no tooltip is shown on hover, while the library shows one in the
        /// FormatString's form.
        /// </summary>
        public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();
        public string EmptyChartText { get; set; } = string.Empty;
        public object DataSource { get => dataSource; set { dataSource = value; DataBind(); } }
        public string DataMember { get; set; }

        /// <summary>The bound rows as a table (DataTable, DataView, DataSet's first table or any list).</summary>
        DataTable Table
        {
            get
            {
                switch (dataSource)
                {
                    case DataTable t: return t;
                    case DataView v: return v.ToTable();
                    case DataSet s: return string.IsNullOrEmpty(DataMember) ? (s.Tables.Count > 0 ? s.Tables[0] : null) : s.Tables[DataMember];
                    case IList l: return ListTable(l);
                    default: return null;
                }
            }
        }

        /// <summary>A list's items as rows, their properties (in the item type's order) as columns.</summary>
        static DataTable ListTable(IList list)
        {
            var props = ListBindingHelper.GetListItemProperties(list).Cast<PropertyDescriptor>().ToList();
            var t = new DataTable();
            foreach (var p in props) t.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (var item in list) t.Rows.Add(props.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            return t;
        }

        static bool IsNumeric(Type t) => t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(byte);

        List<int> ValueColumns(DataTable t) => Enumerable.Range(0, t.Columns.Count).Where(i => IsNumeric(t.Columns[i].DataType) && !Data.Excluded.Contains(i) && !(Data.UseRowLabelsColumn && i == Data.RowLabelsColumn)).ToList();

        public void DataBind()
        {
            invalidText = null;
            var t = Table;
            if (dataSource != null && (t == null || t.Rows.Count == 0 || ValueColumns(t).Count == 0))
            {
                var args = new ChartDataInvalidEventArgs { Text = "No data" };
                InvalidDataReceived?.Invoke(this, args);
                invalidText = args.Text;
                invalidStyle = new LabelStyleHolder { Style = args.LabelStyle };
            }
            Invalidate();
        }

        string RowLabel(DataTable t, int row) => Data.UseRowLabelsColumn && Data.RowLabelsColumn >= 0 && Data.RowLabelsColumn < t.Columns.Count ? Convert.ToString(t.Rows[row][Data.RowLabelsColumn]) : (row + 1).ToString();

        Color SeriesColor(int i, int n)
        {
            // Blends linearly from ColorBegin to ColorEnd whatever ModelStyle says; the library
            // also offers random, grayscale and custom models.
            var a = ColorModel.ColorBegin; var b = ColorModel.ColorEnd;
            double f = n <= 1 ? 0 : (double)i / (n - 1);
            return Color.FromArgb(ColorModel.AlphaLevel == 0 ? 255 : ColorModel.AlphaLevel, (int)(a.R + (b.R - a.R) * f), (int)(a.G + (b.G - a.G) * f), (int)(a.B + (b.B - a.B) * f));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            hits.Clear();
            var area = ClientRectangle;
            // Only TitleTop is drawn, centred, in the control's Font and ForeColor; its own font,
            // colour and alignment and the bottom and left titles are ignored, unlike in the
            // library.
            if (TitleTop.Visible && !string.IsNullOrEmpty(TitleTop.Text)) { TextRenderer.DrawText(g, TitleTop.Text, Font, new Rectangle(0, 0, Width, Font.Height + 4), ForeColor, TextFormatFlags.HorizontalCenter); area.Y += Font.Height + 4; area.Height -= Font.Height + 4; }
            var t = Table;
            if (invalidText != null || t == null || t.Rows.Count == 0)
            {
                var text = invalidText ?? EmptyChartText;
                var style = invalidStyle?.Style;
                if (!string.IsNullOrEmpty(text)) TextRenderer.DrawText(g, text, style?.Font ?? Font, area, style?.FontColor ?? ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            var cols = ValueColumns(t);
            // Any type outside the pie family, such as bar, line or area, is drawn here as grouped
            // columns, unlike the library, which draws each type as itself.
            bool pie = ChartType == ChartType.PieChart || ChartType == ChartType.PieChart3D || ChartType == ChartType.DoughnutChart || ChartType == ChartType.DoughnutChart3D;
            if (Legend.Visible) area = DrawLegend(g, area, pie ? Enumerable.Range(0, t.Rows.Count).Select(r => RowLabel(t, r)).ToList() : cols.Select(c => t.Columns[c].ColumnName).ToList());
            area.Inflate(-10, -10);
            if (area.Width <= 0 || area.Height <= 0) return;
            if (pie)
            {
                // Only the first value column is plotted, doughnuts and 3D pies come out as flat
                // full pies, and StartAngle, RadiusFactor and slice labels are ignored; the
                // library honours all of these.
                int c = cols[0];
                var values = t.Rows.Cast<DataRow>().Select(r => r[c] is DBNull ? 0 : Math.Max(0, Convert.ToDouble(r[c]))).ToList();
                double total = values.Sum();
                if (total <= 0) return;
                int size = Math.Min(area.Width, area.Height);
                var pr = new Rectangle(area.X + (area.Width - size) / 2, area.Y + (area.Height - size) / 2, size, size);
                float start = 0;
                for (int i = 0; i < values.Count; i++)
                {
                    float sweep = (float)(360 * values[i] / total);
                    using (var b = new SolidBrush(SeriesColor(i, values.Count))) g.FillPie(b, pr, start, sweep);
                    // Every slice records the whole pie square as its bounds, so a click anywhere
                    // in it reports the first slice; the library reports the slice under the
                    // pointer.
                    hits.Add((pr, i, c, values[i]));
                    start += sweep;
                }
                return;
            }
            double max = 0;
            foreach (DataRow r in t.Rows) foreach (var c in cols) if (!(r[c] is DBNull)) max = Math.Max(max, Convert.ToDouble(r[c]));
            if (max <= 0) max = 1;
            // The step comes from the data alone, ignoring TickmarkStyle and TickmarkInterval,
            // which the library uses to space the value axis.
            double step = NiceStep(max / 5);
            max = Math.Ceiling(max / step) * step;
            if (Axis.Y.Visible && Axis.Y.Labels.Visible)
            {
                // The value axis: a label (in the axis's format) and a grid line at each step, in the axis's width at the left.
                int yw = Axis.Y.Extent > 0 ? Axis.Y.Extent : 30, baseY = area.Bottom - Font.Height - 4;
                var labels = Axis.Y.Labels;
                for (double v = 0; v <= max + step / 2; v += step)
                {
                    int y = baseY - (int)((baseY - area.Y) * v / max);
                    if (Axis.Y.MajorGridLines.Visible) using (var pen = new Pen(Axis.Y.MajorGridLines.Color) { DashStyle = (DashStyle)Axis.Y.MajorGridLines.DrawStyle }) g.DrawLine(pen, area.X + yw, y, area.Right, y);
                    TextRenderer.DrawText(g, AxisLabel(labels.ItemFormatString, v), labels.Font ?? Font, new Rectangle(area.X, y - Font.Height / 2, yw - 4, Font.Height), labels.FontColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                }
                area.X += yw;
                area.Width -= yw;
            }
            int groups = t.Rows.Count, perGroup = cols.Count;
            float gw = (float)area.Width / groups, bw = Math.Max(1, gw * 0.8f / perGroup);
            for (int row = 0; row < groups; row++)
            {
                for (int k = 0; k < perGroup; k++)
                {
                    var v = t.Rows[row][cols[k]] is DBNull ? 0 : Convert.ToDouble(t.Rows[row][cols[k]]);
                    // Negative values give zero-height columns; the library draws them below the
                    // zero line.
                    int h = (int)((area.Height - Font.Height - 4) * Math.Max(0, v) / max);
                    var br = new Rectangle((int)(area.X + row * gw + gw * 0.1f + k * bw), area.Bottom - Font.Height - 4 - h, (int)bw, h);
                    var args = new ChartDrawItemEventArgs(br, row, cols[k], null);
                    // Raised only for columns, with no text; the library raises ChartDrawItem for
                    // each primitive it draws, labels included.
                    ChartDrawItem?.Invoke(this, args);
                    if (args.Hide) continue;
                    using (var b = new SolidBrush(SeriesColor(k, perGroup))) g.FillRectangle(b, br);
                    hits.Add((br, row, cols[k], v));
                }
                if (Axis.X.Labels.Visible) TextRenderer.DrawText(g, RowLabel(t, row), Axis.X.Labels.Font ?? Font, new Rectangle((int)(area.X + row * gw), area.Bottom - Font.Height, (int)gw, Font.Height), Axis.X.Labels.FontColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>A round step (1, 2 or 5 times a power of ten) of at least raw.</summary>
        static double NiceStep(double raw)
        {
            var p = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            var f = raw / p;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * p;
        }

        /// <summary>An axis label: the format with its &lt;DATA_VALUE&gt; or &lt;DATA_VALUE:format&gt; given the value.</summary>
        static string AxisLabel(string format, double value) => string.IsNullOrEmpty(format) ? value.ToString() :
            System.Text.RegularExpressions.Regex.Replace(format, "<DATA_VALUE(?::([^>]*))?>", m => value.ToString(m.Groups[1].Success ? m.Groups[1].Value : null));

        /// <summary>Draws the legend (each series' colour and name) in its share of the area at its location; gives the area left.</summary>
        Rectangle DrawLegend(Graphics g, Rectangle area, List<string> names)
        {
            var font = Legend.Font ?? Font;
            bool side = Legend.Location == LegendLocation.Left || Legend.Location == LegendLocation.Right;
            int span = Math.Max((side ? area.Width : area.Height) * Legend.SpanPercentage / 100, font.Height + 8);
            var box = Legend.Location == LegendLocation.Top ? new Rectangle(area.X, area.Y, area.Width, span)
                : Legend.Location == LegendLocation.Bottom ? new Rectangle(area.X, area.Bottom - span, area.Width, span)
                : Legend.Location == LegendLocation.Left ? new Rectangle(area.X, area.Y, span, area.Height)
                : new Rectangle(area.Right - span, area.Y, span, area.Height);
            int x = box.X + 4, y = box.Y + 4, h = font.Height;
            for (int i = 0; i < names.Count; i++)
            {
                int w = h + 4 + TextRenderer.MeasureText(names[i], font).Width;
                if (!side && x > box.X + 4 && x + w > box.Right) { x = box.X + 4; y += h + 2; }
                using (var b = new SolidBrush(SeriesColor(i, names.Count))) g.FillRectangle(b, x, y, h, h);
                TextRenderer.DrawText(g, names[i], font, new Rectangle(x + h + 4, y, box.Right - x - h - 4, h), Legend.FontColor, TextFormatFlags.EndEllipsis);
                if (side) y += h + 2; else x += w + 12;
            }
            if (Legend.Location == LegendLocation.Top) { area.Y += span; area.Height -= span; }
            else if (Legend.Location == LegendLocation.Bottom) area.Height -= span;
            else if (Legend.Location == LegendLocation.Left) { area.X += span; area.Width -= span; }
            else area.Width -= span;
            return area;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var t = Table;
            foreach (var h in hits)
                if (h.Bounds.Contains(e.Location) && t != null)
                {
                    ChartDataClicked?.Invoke(this, new ChartDataEventArgs(h.Row, h.Column, h.Value, RowLabel(t, h.Row), t.Columns[h.Column].ColumnName));
                    break;
                }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
    }
}
