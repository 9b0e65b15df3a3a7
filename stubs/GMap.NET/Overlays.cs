// Stand-in for GMap.NET's overlays, markers, tooltips and routes (the library is not served
// here). Markers are small drawn dots or the caller's bitmap; routes are straight lines whose
// Distance is their great-circle length in km.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GMap.NET.WindowsForms
{
    public enum MarkerTooltipMode { OnMouseOver, Always }

    public class GMapOverlay
    {
        internal GMapControl Control;

        public GMapOverlay(string id)
        {
            Id = id;
            Markers = new ObservableCollection<GMapMarker>();
            Routes = new ObservableCollection<GMapRoute>();
            Markers.CollectionChanged += delegate { if (Control != null) Control.OverlayChanged(); };
            Routes.CollectionChanged += delegate { if (Control != null) Control.OverlayChanged(); };
        }

        public string Id { get; private set; }
        public ObservableCollection<GMapMarker> Markers { get; private set; }
        public ObservableCollection<GMapRoute> Routes { get; private set; }

        public void Clear()
        {
            Markers.Clear();
            Routes.Clear();
        }
    }

    public abstract class GMapMarker
    {
        protected GMapMarker(PointLatLng position)
        {
            Position = position;
        }

        public PointLatLng Position { get; set; }
        public GMapToolTip ToolTip { get; set; }
        public MarkerTooltipMode ToolTipMode { get; set; }
        public string ToolTipText { get; set; }
        internal Bitmap Image { get; set; }
    }

    public class GMapToolTip
    {
        public GMapToolTip(GMapMarker marker)
        {
            Marker = marker;
            Fill = Brushes.White;
        }

        internal GMapMarker Marker { get; private set; }
        public Brush Fill { get; set; }

        // Draws the marker's text in a box up and right of the marker's screen point.
        internal void Draw(Graphics g, PointF at, Font font)
        {
            SizeF size = g.MeasureString(Marker.ToolTipText, font);
            RectangleF box = new RectangleF(at.X + 8, at.Y - size.Height - 12, size.Width + 6, size.Height + 4);
            g.FillRectangle(Fill, box);
            g.DrawRectangle(Pens.DimGray, box.X, box.Y, box.Width, box.Height);
            g.DrawString(Marker.ToolTipText, font, Brushes.Black, box.X + 3, box.Y + 2);
        }
    }

    public class GMapRoute
    {
        public GMapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points);
            Stroke = new Pen(Color.MidnightBlue, 2);
        }

        public List<PointLatLng> Points { get; private set; }
        public Pen Stroke { get; set; }

        // Great-circle length of the legs in km (haversine, mean earth radius 6371 km).
        public double Distance
        {
            get
            {
                double km = 0;
                for (int i = 1; i < Points.Count; i++)
                {
                    double lat1 = Points[i - 1].Lat * Math.PI / 180, lat2 = Points[i].Lat * Math.PI / 180;
                    double dLat = lat2 - lat1, dLng = (Points[i].Lng - Points[i - 1].Lng) * Math.PI / 180;
                    double h = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Pow(Math.Sin(dLng / 2), 2);
                    km += 2 * 6371 * Math.Asin(Math.Min(1, Math.Sqrt(h)));
                }
                return km;
            }
        }
    }
}

namespace GMap.NET.WindowsForms.Markers
{
    public enum GMarkerGoogleType { arrow, blue_dot, white_small }

    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng p, Bitmap bitmap) : base(p)
        {
            Image = bitmap;
        }

        // A drawn dot in place of the library's images: a red one for arrow, blue for
        // blue_dot, a small white one for white_small.
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            int d = type == GMarkerGoogleType.arrow ? 14 : type == GMarkerGoogleType.blue_dot ? 10 : 7;
            Brush fill = type == GMarkerGoogleType.arrow ? Brushes.Red : type == GMarkerGoogleType.blue_dot ? Brushes.RoyalBlue : Brushes.White;
            Image = new Bitmap(d + 2, d + 2);
            using (Graphics g = Graphics.FromImage(Image))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillEllipse(fill, 1, 1, d - 1, d - 1);
                g.DrawEllipse(Pens.Black, 1, 1, d - 1, d - 1);
            }
        }
    }
}

namespace GMap.NET.WindowsForms.ToolTips
{
    // Painted as the plain tooltip.
    public class GMapRoundedToolTip : GMapToolTip
    {
        public GMapRoundedToolTip(GMapMarker marker) : base(marker) { }
    }
}
