// Stand-in for the GMap.NET map library (not served here): the core types that MapForm uses.
// Routes are straight lines between the given points; no routing server is asked.
using System.Collections.Generic;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }
        public double Lng { get; set; }

        public override string ToString()
        {
            return string.Format("{{Lat={0}, Lng={1}}}", Lat, Lng);
        }
    }

    public enum GeoCoderStatusCode { Unknow, OK }

    public enum DirectionsStatusCode { OK }

    public class MapRoute
    {
        public MapRoute(IEnumerable<PointLatLng> points, string status)
        {
            Points = new List<PointLatLng>(points);
            Status = status;
        }

        public List<PointLatLng> Points { get; private set; }
        public string Status { get; private set; }
    }

    public class GDirections
    {
        public List<PointLatLng> Route { get; set; }
    }
}
