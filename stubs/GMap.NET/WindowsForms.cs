// Stand-in for GMap.NET.WindowsForms: overlays, markers, routes, tooltips, and the map control that draws them on a blank panel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.ObjectModel;
using GMap.NET.WindowsForms.ToolTips;

namespace GMap.NET.WindowsForms
{
    public enum HelperLineOptions { DontShow, ShowAlways, ShowOnModifierKey }
    public enum ScaleModes { Integer, Fractional }
    public enum MarkerTooltipMode { OnMouseOver, Never, Always }

    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng pos)
        {
            Position = pos;
            IsVisible = true;
            ToolTipMode = MarkerTooltipMode.OnMouseOver;
        }

        public PointLatLng Position { get; set; }
        /// <summary>Pixel position on the control, set by the control before each draw.</summary>
        public Point LocalPosition { get; set; }
        public Size Size { get; set; }
        public object Tag { get; set; }
        public bool IsVisible { get; set; }
        public GMapToolTip ToolTip { get; set; }
        public string ToolTipText { get; set; }
        public MarkerTooltipMode ToolTipMode { get; set; }

        public virtual void OnRender(Graphics g)
        {
        }
    }

    public class GMapRoute : MapRoute
    {
        public GMapRoute(IEnumerable<PointLatLng> points, string name) : base(points, name) { Stroke = new Pen(Color.MidnightBlue, 5); }

        public Pen Stroke { get; set; }
        public bool IsVisible { get; set; } = true;
    }

    public class GMapOverlay
    {
        public GMapOverlay() : this(null) { }

        public GMapOverlay(string id)
        {
            Id = id;
            IsVisibile = true;
            Markers = new ObservableCollectionThreadSafe<GMapMarker>();
            // Overlays here hold only markers and routes; GMap.NET overlays also hold polygons,
            // which PolygonsEnabled governs.
            Routes = new ObservableCollectionThreadSafe<GMapRoute>();
            Markers.CollectionChanged += (s, e) => { if (Control != null) Control.Invalidate(); };
            Routes.CollectionChanged += (s, e) => { if (Control != null) Control.Invalidate(); };
        }

        public string Id { get; set; }
        public bool IsVisibile { get; set; }
        public GMapControl Control { get; internal set; }
        public ObservableCollectionThreadSafe<GMapMarker> Markers { get; private set; }
        public ObservableCollectionThreadSafe<GMapRoute> Routes { get; private set; }
    }

    /// <summary>
    /// The map control: keeps the provider, position, zoom and overlays, and draws routes and markers
    /// on a blank background in Web Mercator pixel coordinates (256 px world at zoom 0).
    /// </summary>
    public class GMapControl : UserControl
    {
        private double zoom;
        private PointLatLng position;
        private Point dragStart;
        private bool dragging;
        private GMapMarker hoverMarker;

        public GMapControl()
        {
            DoubleBuffered = true;
            MinZoom = 2;
            MaxZoom = 17;
            zoom = 2;
            MarkersEnabled = RoutesEnabled = PolygonsEnabled = true;
            CanDragMap = true;
            DragButton = MouseButtons.Right;
            MouseWheelZoomEnabled = true;
            EmptyTileColor = Color.Navy;
            Overlays = new ObservableCollectionThreadSafe<GMapOverlay>();
            Overlays.CollectionChanged += (s, e) =>
            {
                if (e.NewItems != null)
                    foreach (GMapOverlay o in e.NewItems) o.Control = this;
                Invalidate();
            };
        }

        public event MapDrag OnMapDrag;
        public event MapZoomChanged OnMapZoomChanged;

        public ObservableCollectionThreadSafe<GMapOverlay> Overlays { get; private set; }
        public GMap.NET.MapProviders.GMapProvider MapProvider { get; set; }
        public GMaps Manager { get { return GMaps.Instance; } }
        /// <summary>
        /// Kept only; GMap.NET stores its tile cache in this folder.
        /// </summary>
        public string CacheLocation { get; set; }
        public int MinZoom { get; set; }
        public int MaxZoom { get; set; }
        public bool MarkersEnabled { get; set; }
        public bool RoutesEnabled { get; set; }
        public bool PolygonsEnabled { get; set; }
        public bool CanDragMap { get; set; }
        public MouseButtons DragButton { get; set; }
        public bool MouseWheelZoomEnabled { get; set; }
        public bool ShowTileGridLines { get; set; }
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }
        public ScaleModes ScaleMode { get; set; }
        /// <summary>
        /// Kept only; drawing ignores it, while GMap.NET rotates the map by this bearing.
        /// </summary>
        public float Bearing { get; set; }
        /// <summary>
        /// Kept only, as is NegativeMode; GMap.NET renders the tiles in grey or in inverted colours
        /// when these are set.
        /// </summary>
        public bool GrayScaleMode { get; set; }
        public bool NegativeMode { get; set; }
        public int LevelsKeepInMemmory { get; set; }
        public int RetryLoadTile { get; set; }
        public Color EmptyTileColor { get; set; }
        public Color SelectedAreaFillColor { get; set; }

        public PointLatLng Position
        {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        public double Zoom
        {
            get { return zoom; }
            set
            {
                double z = Math.Max(MinZoom, Math.Min(MaxZoom, value));
                if (z == zoom) return;
                zoom = z;
                Invalidate();
                OnMapZoomChanged?.Invoke();
            }
        }

        private double WorldSize { get { return 256 * Math.Pow(2, zoom); } }

        private void Project(PointLatLng p, out double x, out double y)
        {
            double lat = Math.Max(-85.05112878, Math.Min(85.05112878, p.Lat));
            double s = Math.Sin(lat * Math.PI / 180);
            x = (p.Lng + 180) / 360 * WorldSize;
            y = (0.5 - Math.Log((1 + s) / (1 - s)) / (4 * Math.PI)) * WorldSize;
        }

        private PointLatLng Unproject(double x, double y)
        {
            double lng = x / WorldSize * 360 - 180;
            double n = Math.PI - 2 * Math.PI * y / WorldSize;
            double lat = 180 / Math.PI * Math.Atan(Math.Sinh(n));
            return new PointLatLng(lat, lng);
        }

        public GPoint FromLatLngToLocal(PointLatLng point)
        {
            double cx, cy, px, py;
            Project(position, out cx, out cy);
            Project(point, out px, out py);
            return new GPoint((long)Math.Round(px - cx + Width / 2.0), (long)Math.Round(py - cy + Height / 2.0));
        }

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            double cx, cy;
            Project(position, out cx, out cy);
            return Unproject(cx + x - Width / 2.0, cy + y - Height / 2.0);
        }

        /// <summary>No geocoding service: the position stays and the answer is "not found".</summary>
        public GeoCoderStatusCode SetPositionByKeywords(string keys)
        {
            return GeoCoderStatusCode.G_GEO_UNKNOWN_ADDRESS;
        }

        public bool ZoomAndCenterMarkers(string overlayId)
        {
            return ZoomAndCenter(Overlays.Where(o => overlayId == null || o.Id == overlayId)
                .SelectMany(o => o.Markers).Where(m => m.IsVisible).Select(m => m.Position));
        }

        public bool ZoomAndCenterRoutes(string overlayId)
        {
            return ZoomAndCenter(Overlays.Where(o => overlayId == null || o.Id == overlayId)
                .SelectMany(o => o.Routes).SelectMany(r => r.Points));
        }

        private bool ZoomAndCenter(IEnumerable<PointLatLng> points)
        {
            var list = points.ToList();
            if (list.Count == 0) return false;
            double minLat = list.Min(p => p.Lat), maxLat = list.Max(p => p.Lat);
            double minLng = list.Min(p => p.Lng), maxLng = list.Max(p => p.Lng);
            position = new PointLatLng((minLat + maxLat) / 2, (minLng + maxLng) / 2);
            int z = MaxZoom;
            for (; z > MinZoom; z--)
            {
                zoom = z;
                GPoint a = FromLatLngToLocal(new PointLatLng(maxLat, minLng));
                GPoint b = FromLatLngToLocal(new PointLatLng(minLat, maxLng));
                if (a.X >= 0 && a.Y >= 0 && b.X <= Width && b.Y <= Height) break;
            }
            zoom = -1;
            Zoom = z;
            Invalidate();
            return true;
        }

        public void ReloadMap()
        {
            // Only repaints; GMap.NET's ReloadMap also drops the loaded tiles and fetches them
            // again.
            Invalidate();
        }

        public Image ToImage()
        {
            var bmp = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (Graphics g = Graphics.FromImage(bmp))
                Draw(g);
            return bmp;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        private void Draw(Graphics g)
        {
            // Fills with WhiteSmoke and draws no tiles, so EmptyTileColor and ShowTileGridLines go
            // unused; GMap.NET draws the provider's tiles beneath the overlays.
            g.Clear(Color.WhiteSmoke);
            foreach (GMapOverlay o in Overlays.Where(o => o.IsVisibile))
            {
                if (RoutesEnabled)
                    foreach (GMapRoute r in o.Routes.Where(r => r.IsVisible && r.Points.Count > 1))
                        g.DrawLines(r.Stroke, r.Points.Select(p => { GPoint l = FromLatLngToLocal(p); return new Point((int)l.X, (int)l.Y); }).ToArray());
                if (MarkersEnabled)
                    foreach (GMapMarker m in o.Markers.Where(m => m.IsVisible))
                    {
                        GPoint l = FromLatLngToLocal(m.Position);
                        m.LocalPosition = new Point((int)l.X, (int)l.Y);
                        m.OnRender(g);
                    }
            }
            foreach (GMapMarker m in Overlays.SelectMany(o => o.Markers).Where(m => m.ToolTip != null && !string.IsNullOrEmpty(m.ToolTipText)
                && (m.ToolTipMode == MarkerTooltipMode.Always || (m.ToolTipMode == MarkerTooltipMode.OnMouseOver && m == hoverMarker))))
                m.ToolTip.OnRender(g);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (CanDragMap && e.Button == DragButton)
            {
                dragging = true;
                dragStart = e.Location;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                position = FromLocalToLatLng(Width / 2 - (e.X - dragStart.X), Height / 2 - (e.Y - dragStart.Y));
                dragStart = e.Location;
                Invalidate();
                OnMapDrag?.Invoke();
                return;
            }
            GMapMarker over = Overlays.SelectMany(o => o.Markers).LastOrDefault(m => m.IsVisible
                && new Rectangle(m.LocalPosition.X - m.Size.Width / 2, m.LocalPosition.Y - m.Size.Height / 2, m.Size.Width, m.Size.Height).Contains(e.Location));
            if (over != hoverMarker)
            {
                hoverMarker = over;
                Invalidate();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (MouseWheelZoomEnabled)
                Zoom = zoom + Math.Sign(e.Delta);
        }
    }
}

namespace GMap.NET.WindowsForms.ToolTips
{
    /// <summary>Stand-in for GMap.NET.WindowsForms.ToolTips: the text box drawn beside a marker.</summary>
    public class GMapToolTip
    {
        public GMapToolTip(GMapMarker marker)
        {
            Marker = marker;
            Font = SystemFonts.DefaultFont;
            Stroke = Pens.Black;
            Fill = Brushes.White;
            Foreground = Brushes.Black;
            Offset = new Point(14, -44);
        }

        public GMapMarker Marker { get; private set; }
        public Font Font { get; set; }
        public Pen Stroke { get; set; }
        public Brush Fill { get; set; }
        public Brush Foreground { get; set; }
        public Point Offset { get; set; }

        public virtual void OnRender(Graphics g)
        {
            SizeF size = g.MeasureString(Marker.ToolTipText, Font);
            var rect = new Rectangle(Marker.LocalPosition.X + Offset.X, Marker.LocalPosition.Y + Offset.Y, (int)size.Width + 8, (int)size.Height + 8);
            g.FillRectangle(Fill, rect);
            g.DrawRectangle(Stroke, rect);
            g.DrawString(Marker.ToolTipText, Font, Foreground, rect.X + 4, rect.Y + 4);
        }
    }

    public class GMapBaloonToolTip : GMapToolTip
    {
        /// <summary>
        /// Draws the same plain box as GMapToolTip; GMap.NET's balloon tooltip draws a rounded
        /// balloon shape.
        /// </summary>
        public GMapBaloonToolTip(GMapMarker marker) : base(marker)
        {
        }
    }
}
