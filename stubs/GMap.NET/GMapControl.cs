// Stand-in for GMap.NET's map control (the library is not served here, and its tiles come
// from Google's servers, which can't be reached). No tiles: it paints its overlays' routes
// (lines) and markers (with their tooltips) on a plain background, placed by a Web-Mercator
// projection around Position at Zoom. The map can be dragged with DragButton.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    public class GMapControl : Control
    {
        private PointLatLng position;
        private double zoom;
        private Point? dragFrom;
        private GMapMarker hovered;

        public GMapControl()
        {
            DoubleBuffered = true;
            BackColor = Color.FromArgb(236, 240, 232);
            Overlays = new OverlayCollection(this);
            MaxZoom = 30;
        }

        public GMapProvider MapProvider { get; set; }
        /// <summary>
        /// Bearing is only stored and never turns the drawing, whereas GMap.NET's control rotates
        /// the map by it.
        /// </summary>
        public float Bearing { get; set; }
        /// <summary>
        /// Defaults to false here, so no markers are drawn or hovered until it is set; GMap.NET's
        /// control starts with it true.
        /// </summary>
        public bool MarkersEnabled { get; set; }
        public int MinZoom { get; set; }
        public int MaxZoom { get; set; }
        /// <summary>
        /// CanDragMap starts false and DragButton starts as None here, so dragging needs both to be
        /// set; GMap.NET's control starts with dragging on, by the right button.
        /// </summary>
        public bool CanDragMap { get; set; }
        public MouseButtons DragButton { get; set; }
        // While true, overlay changes don't repaint; Refresh() lifts it.
        public bool HoldInvalidation { get; set; }
        public Collection<GMapOverlay> Overlays { get; private set; }

        public PointLatLng Position
        {
            get { return position; }
            set { position = value; Invalidate(); }
        }

        public double Zoom
        {
            get { return zoom; }
            set { zoom = Math.Max(MinZoom, Math.Min(MaxZoom, value)); Invalidate(); }
        }

        public bool ZoomAndCenterMarkers(string overlayId)
        {
            return ZoomAndCenter(Overlays.Where(o => overlayId == null || o.Id == overlayId)
                .SelectMany(o => o.Markers).Select(m => m.Position));
        }

        public bool ZoomAndCenterRoutes(string overlayId)
        {
            return ZoomAndCenter(Overlays.Where(o => overlayId == null || o.Id == overlayId)
                .SelectMany(o => o.Routes).SelectMany(r => r.Points));
        }

        public bool ZoomAndCenterRoute(GMapRoute route)
        {
            return route != null && ZoomAndCenter(route.Points);
        }

        public override void Refresh()
        {
            HoldInvalidation = false;
            base.Refresh();
        }

        internal void OverlayChanged()
        {
            if (!HoldInvalidation)
                Invalidate();
        }

        // Centres on the points' box and takes the largest zoom that shows it whole; a single
        // place keeps the zoom.
        private bool ZoomAndCenter(IEnumerable<PointLatLng> points)
        {
            List<PointLatLng> list = points.ToList();
            if (list.Count == 0)
                return false;
            PointLatLng nw = new PointLatLng(list.Max(p => p.Lat), list.Min(p => p.Lng));
            PointLatLng se = new PointLatLng(list.Min(p => p.Lat), list.Max(p => p.Lng));
            Position = new PointLatLng((nw.Lat + se.Lat) / 2, (nw.Lng + se.Lng) / 2);
            if (nw.Lat == se.Lat && nw.Lng == se.Lng)
                return true;
            int z = MaxZoom;
            while (z > MinZoom && (World(se, z).X - World(nw, z).X > Width || World(se, z).Y - World(nw, z).Y > Height))
                z--;
            Zoom = z;
            return true;
        }

        // Web-Mercator pixel coordinates of a point on a world 256 * 2^zoom pixels wide.
        private static PointD World(PointLatLng p, double z)
        {
            double size = 256 * Math.Pow(2, z);
            double lat = Math.Max(-85.05, Math.Min(85.05, p.Lat)) * Math.PI / 180;
            return new PointD((p.Lng + 180) / 360 * size,
                (0.5 - Math.Log(Math.Tan(Math.PI / 4 + lat / 2)) / (2 * Math.PI)) * size);
        }

        private static PointLatLng FromWorld(PointD w, double z)
        {
            double size = 256 * Math.Pow(2, z);
            return new PointLatLng(Math.Atan(Math.Sinh(Math.PI * (1 - 2 * w.Y / size))) * 180 / Math.PI, w.X / size * 360 - 180);
        }

        private PointF ToScreen(PointLatLng p)
        {
            PointD w = World(p, zoom), c = World(position, zoom);
            return new PointF((float)(w.X - c.X + Width / 2.0), (float)(w.Y - c.Y + Height / 2.0));
        }

        private RectangleF MarkerBox(GMapMarker m)
        {
            PointF p = ToScreen(m.Position);
            return new RectangleF(p.X - m.Image.Width / 2f, p.Y - m.Image.Height / 2f, m.Image.Width, m.Image.Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (GMapRoute r in Overlays.SelectMany(o => o.Routes).Where(r => r.Points.Count > 1))
                g.DrawLines(r.Stroke, r.Points.Select(ToScreen).ToArray());
            if (!MarkersEnabled)
                return;
            List<GMapMarker> markers = Overlays.SelectMany(o => o.Markers).ToList();
            foreach (GMapMarker m in markers)
                g.DrawImage(m.Image, MarkerBox(m));
            foreach (GMapMarker m in markers.Where(m => m.ToolTip != null && !string.IsNullOrEmpty(m.ToolTipText)
                && (m.ToolTipMode == MarkerTooltipMode.Always || m == hovered)))
                m.ToolTip.Draw(g, ToScreen(m.Position), Font);
        }

        /// <summary>
        /// Only dragging reacts to the mouse: the wheel does not zoom here, unlike GMap.NET's
        /// control.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (CanDragMap && e.Button == DragButton)
                dragFrom = e.Location;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragFrom = null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragFrom.HasValue)
            {
                PointD c = World(position, zoom);
                Position = FromWorld(new PointD(c.X - (e.X - dragFrom.Value.X), c.Y - (e.Y - dragFrom.Value.Y)), zoom);
                dragFrom = e.Location;
                return;
            }
            GMapMarker over = MarkersEnabled ? Overlays.SelectMany(o => o.Markers).LastOrDefault(m => MarkerBox(m).Contains(e.Location)) : null;
            if (over != hovered)
            {
                hovered = over;
                Invalidate();
            }
        }

        private struct PointD
        {
            public readonly double X, Y;
            public PointD(double x, double y) { X = x; Y = y; }
        }

        // Adding an overlay that is already on the map leaves it once.
        private class OverlayCollection : Collection<GMapOverlay>
        {
            private readonly GMapControl map;

            public OverlayCollection(GMapControl map) { this.map = map; }

            protected override void InsertItem(int index, GMapOverlay item)
            {
                if (Contains(item))
                    return;
                item.Control = map;
                base.InsertItem(index, item);
                map.OverlayChanged();
            }
        }
    }
}
