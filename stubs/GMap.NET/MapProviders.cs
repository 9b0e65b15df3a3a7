// Stand-in for GMap.NET's map providers. The real ones ask Google's servers, which can't be
// reached here, so nothing goes on the network (WebProxy and ApiKey are kept but unused):
// GetPoint finds the address's city in the small table below (a few North American cities;
// any other address gets no point and status Unknow), and routes and directions are the
// straight line between the two points.
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;

namespace GMap.NET.MapProviders
{
    public abstract class GMapProvider
    {
        public static IWebProxy WebProxy { get; set; }
    }

    public static class GMapProviders
    {
        public static GoogleMapProvider GoogleMap
        {
            get { return GoogleMapProvider.Instance; }
        }
    }

    public class GoogleMapProvider : GMapProvider
    {
        public static readonly GoogleMapProvider Instance = new GoogleMapProvider();

        // City centres, matched as a whole word anywhere in the address, case ignored.
        private static readonly Dictionary<string, PointLatLng> Cities = new Dictionary<string, PointLatLng>
        {
            { "Vancouver", new PointLatLng(49.2827, -123.1207) },
            { "Burnaby", new PointLatLng(49.2488, -122.9805) },
            { "Surrey", new PointLatLng(49.1913, -122.8490) },
            { "Kamloops", new PointLatLng(50.6745, -120.3273) },
            { "Calgary", new PointLatLng(51.0447, -114.0719) },
            { "Edmonton", new PointLatLng(53.5461, -113.4938) },
            { "Winnipeg", new PointLatLng(49.8951, -97.1384) },
            { "Toronto", new PointLatLng(43.6532, -79.3832) },
            { "Montreal", new PointLatLng(45.5019, -73.5674) },
            { "Seattle", new PointLatLng(47.6062, -122.3321) },
            { "Portland", new PointLatLng(45.5152, -122.6784) },
            { "Chicago", new PointLatLng(41.8781, -87.6298) },
        };

        private GoogleMapProvider() { }

        public string ApiKey { get; set; }

        public PointLatLng? GetPoint(string address, out GeoCoderStatusCode status)
        {
            foreach (KeyValuePair<string, PointLatLng> city in Cities)
            {
                if (address != null && Regex.IsMatch(address, @"\b" + city.Key + @"\b", RegexOptions.IgnoreCase))
                {
                    status = GeoCoderStatusCode.OK;
                    return city.Value;
                }
            }
            status = GeoCoderStatusCode.Unknow;
            return null;
        }

        public MapRoute GetRoute(PointLatLng start, PointLatLng end, bool avoidHighways, bool walkingMode, int zoom)
        {
            return new MapRoute(new[] { start, end }, "OK");
        }

        public MapRoute GetRoutePoints(PointLatLng start, PointLatLng end, bool avoidHighways, bool walkingMode, int zoom, string sensor)
        {
            return GetRoute(start, end, avoidHighways, walkingMode, zoom);
        }

        public DirectionsStatusCode GetDirections(out GDirections direction, PointLatLng start, PointLatLng end,
            bool avoidHighways, bool avoidTolls, bool walkingMode, bool sensor, bool metric)
        {
            direction = new GDirections { Route = new List<PointLatLng> { start, end } };
            return DirectionsStatusCode.OK;
        }
    }
}
