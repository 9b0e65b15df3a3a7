/*
 * Shows trucks, drivers, crews, trailers, companies and orders as markers on a GMap.NET Google
 * map, draws routes between recorded positions, and computes straight-line and road distances.
 * Positions come from AccessBD, mostly as "lat;long" strings where "0;0" means no known location,
 * and each entity kind has its own overlay whose id is reused by zoomAndCenterMarkers. The public
 * Show*OnMap methods either isolate one item (showMsg true: clear the entity overlays, flip the
 * Show* flags, zoom to it) or quietly append a marker during bulk reloads. RefreshMap runs at
 * load, on each timer tick and from the Refresh button, and rebuilds the active-truck layer; the
 * toolbar handlers toggle a flag, clear one overlay and reload it. MapForm_Load must run before
 * anything that shows a message, because it creates _rm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.MapProviders;
using System.Net;
using System.Threading;
using System.Configuration;
using System.Globalization;
using System.Resources;
using System.Reflection;
using System.Linq;
using System.Xml.Linq;
using GALRALIX.Database;
using log4net;
using GMap.NET.WindowsForms.ToolTips;

namespace GALRALIX.MAP
{
    public partial class MapForm : Form
    {
        /// <summary>
        /// Created in MapForm_Load; every localized label and message box text is read through it,
        /// so methods that show messages depend on the form having loaded first.
        /// </summary>
        private ResourceManager _rm;
        /// <summary>
        /// Option codes for makeMarkerLatLng that choose marker image, tooltip mode, overlay and
        /// zoom id; any other value falls to its default branch. ShowRoute uses its own codes 1 and
        /// 2, not these.
        /// </summary>
        private const int COMPANY = 0;
        private const int DRIVER = 1;
        private const int CREW = 2;
        private const int TRUCK = 3;
        private const int TRAILER = 4;
        private const int ORDER = 5;
        private const int ROUTE = 6;

        /// <summary>
        /// Built here but configured, docked and added to the form only in MapForm_Load; its
        /// Overlays collection holds the overlays below.
        /// </summary>
        private GMapControl MainMap = new GMapControl();
        /// <summary>
        /// One overlay per entity kind; the string ids must match the names passed to
        /// zoomAndCenterMarkers ("COMPANY", "TRUCK", "RTMARKER" and so on) because that call
        /// selects the overlay by id. ClearOverlays resets the first five.
        /// </summary>
        private GMapOverlay cmpsOverlay = new GMapOverlay("COMPANY");
        private GMapOverlay drvsOverlay = new GMapOverlay("DRIVER");
        private GMapOverlay crewOverlay = new GMapOverlay("CREW");
        private GMapOverlay trkOverlay = new GMapOverlay("TRUCK");
        private GMapOverlay trlOverlay = new GMapOverlay("TRAILER");
        private GMapOverlay ordOverlay = new GMapOverlay("ORDER");
        /// <summary>
        /// routeMarkerOverlay holds the position and stop dots from ShowRoute and ROUTE markers;
        /// routesOverlay holds the polylines drawn by mapRoute. Both are cleared by the route
        /// handlers and the route display methods.
        /// </summary>
        private GMapOverlay routeMarkerOverlay = new GMapOverlay("RTMARKER");
        private GMapOverlay routesOverlay = new GMapOverlay("ROUTES");
        /// <summary>
        /// Visibility flags read by the toolbar toggles; all start true, so the first click on a
        /// layer button turns that layer off rather than on.
        /// </summary>
        private bool mShowDrv = true;
        private bool mShowCrw = true;
        private bool mShowTrc = true;
        private bool mShowTrl = true;
        private bool mShowCmp = true;
        private bool mShowOrd = true;
        /// <summary>
        /// When true, truck tooltips stay visible; RefreshMap and toolIDs_Click translate this into
        /// truckMode before drawing trucks.
        /// </summary>
        private bool mIdOnOff = true;
        /// <summary>
        /// Tooltip mode for truck markers only; each marker copies the mode when it is created, so
        /// a change shows only after the truck overlay is rebuilt.
        /// </summary>
        private MarkerTooltipMode truckMode = MarkerTooltipMode.Always;
        private MarkerTooltipMode otherMode = MarkerTooltipMode.OnMouseOver;
        /// <summary>
        /// A single brush shared as the tooltip fill of every marker.
        /// </summary>
        private Brush ToolTipBackColor = new SolidBrush(Color.White);
        /// <summary>
        /// Stroke colour for every polyline drawn by mapRoute and mapRouteLatLng.
        /// </summary>
        private Color routecolor = Color.DarkGreen;

        /// <summary>
        /// Logger named after MapForm's type.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Only builds the designer controls and hooks Load; map setup, localization and the first
        /// data load all wait for MapForm_Load.
        /// </summary>
        public MapForm()
        {
            InitializeComponent();
            this.Load += new EventHandler(MapForm_Load);
        }
        /// <summary>
        /// The Show* and IdOnOff properties are plain wrappers over the m* fields with no side
        /// effects; setting one redraws nothing, so the caller must clear and reload the matching
        /// overlay itself.
        /// </summary>
        private bool ShowDrivers
        {
            get
            {
                return mShowDrv;
            }
            set
            {
                mShowDrv = value;
            }
        }
        private bool ShowCrews
        {
            get
            {
                return mShowCrw;
            }
            set
            {
                mShowCrw = value;
            }
        }
        private bool ShowTrucks
        {
            get
            {
                return mShowTrc;
            }
            set
            {
                mShowTrc = value;
            }
        }
        private bool ShowTrailers
        {
            get
            {
                return mShowTrl;
            }
            set
            {
                mShowTrl = value;
            }
        }
        private bool ShowCompanies
        {
            get
            {
                return mShowCmp;
            }
            set
            {
                mShowCmp = value;
            }
        }
        private bool ShowOrders
        {
            get
            {
                return mShowOrd;
            }
            set
            {
                mShowOrd = value;
            }
        }
        private bool IdOnOff
        {
            get
            {
                return mIdOnOff;
            }
            set
            {
                mIdOnOff = value;
            }
        }

        /// <summary>
        /// Runs once on Load. Order matters: culture and _rm come first because the toolbar texts
        /// are read from resources, proxy and provider are set before the map is used, and
        /// RefreshMap comes last, once MainMap is docked in the form.
        /// </summary>
        private void MapForm_Load(object sender, EventArgs e)
        {
            //get localization culture info
            string _c = ConfigurationManager.AppSettings["CultureInfo"];
            // new CultureInfo throws here if the "CultureInfo" app setting is missing or not a
            // valid culture name.
            CultureInfo ci = new CultureInfo(_c);
            _rm = new System.Resources.ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Localization.Class1)));
            Thread.CurrentThread.CurrentUICulture = ci;
            // Replaces the designer's tooltip texts with localized ones, each looked up by key.
            toolZoomIn.Text = _rm.GetString("map_toolZoomIn");
            toolZoomOut.Text = _rm.GetString("map_toolZoomOut");
            toolDriver.Text = _rm.GetString("map_toolDriver");
            toolCrew.Text = _rm.GetString("map_toolCrew");
            toolTruck.Text = _rm.GetString("map_toolTruck");
            toolTrailer.Text = _rm.GetString("map_toolTrailer");
            toolCompany.Text = _rm.GetString("map_toolCompany");
            toolIDs.Text = _rm.GetString("map_toolIDs");
            toolRefresh.Text = _rm.GetString("map_toolRefresh");
            toolRoute.Text = _rm.GetString("map_toolRoute");            

            this.SuspendLayout();
            // config map
            GMapProvider.WebProxy = WebRequest.GetSystemWebProxy();
            // The map provider's web requests go through the system proxy with the logged-on
            // user's default credentials.
            GMapProvider.WebProxy.Credentials = CredentialCache.DefaultCredentials;
            MainMap.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleMap;
            GMap.NET.MapProviders.GMapProviders.GoogleMap.ApiKey = "YOUR_GOOGLE_MAPS_API_KEY"; 
            // Starting centre: the first active truck's last position, or the fixed default point
            // below when there is no active truck or it has no location ("0;0").
            string truckLatLong = GetLocationOftheFirstTruckontheMap();
            if (string.Equals(truckLatLong, "0;0"))
                MainMap.Position = new GMap.NET.PointLatLng(49.258136749267578, -122.89939880371094);
            else
            {
                // The string is "lat;long"; for example "10.5;20.25" splits into latitude 10.5 and
                // longitude 20.25.
                char[] delimiter = new char[] { ';' };
                string[] split_truckLatLong = truckLatLong.Split(delimiter);

                string latCoords = split_truckLatLong[0];
                string longCoords = split_truckLatLong[1];

                double latitude = Convert.ToDouble(latCoords);
                double longitude = Convert.ToDouble(longCoords);

                MainMap.Position = new GMap.NET.PointLatLng(latitude, longitude);
            }


            // Bearing 0 keeps north at the top.
            MainMap.Bearing = 0;

            MainMap.MarkersEnabled = true;
            // Zoom range 1 to 30 with a starting level of 10; the toolbar buttons step Zoom by
            // one.
            MainMap.MinZoom = 1;
            MainMap.MaxZoom = 30;
            MainMap.Zoom = 10;
            MainMap.CanDragMap = true;
            // Dragging with the left button pans the map; Fill docking sizes it to the form's
            // client area.
            MainMap.DragButton = System.Windows.Forms.MouseButtons.Left;
            MainMap.Dock = System.Windows.Forms.DockStyle.Fill;

            this.Controls.Add(MainMap);
            this.ResumeLayout(true);
            // First load of the active trucks; later loads come from the timer and the Refresh
            // button.
            RefreshMap();
        }

        /// <summary>
        /// Fits and centres the view on the markers of the overlay with this id, which must be one
        /// of the overlay names declared above.
        /// </summary>
        private void zoomAndCenterMarkers(string markersName)
        {
            MainMap.ZoomAndCenterMarkers(markersName);
        }

        /// <summary>
        /// With a null id the library fits all overlays' routes instead of one named overlay.
        /// </summary>
        private void zoomAndCenterRoutes()
        {
            MainMap.ZoomAndCenterRoutes(null);
        }

        private void zoomAndCenterRoute()
        {
            MainMap.ZoomAndCenterRoute(null);
        }

        /// <summary>
        /// Picks one value at random from the whole KnownColor enum, which includes system colours
        /// such as window and control colours as well as named colours.
        /// </summary>
        private System.Drawing.Color generateRandomColor()
        {
            Random r = new Random();
            Array values = Enum.GetValues(typeof(System.Drawing.KnownColor));
            System.Drawing.KnownColor randomColor = (KnownColor)values.GetValue(r.Next(values.Length));
            return System.Drawing.Color.FromKnownColor(randomColor);
        }
        

        /// <summary>
        /// Truck marker whose tooltip holds name, time and speed on three lines; for name "Unit 7"
        /// and speed "63" the text reads "Unit 7", then "DateTime: " with the timestamp, then
        /// "Speed: 63 km/h".
        /// </summary>
        private void makeTruckMarkerWithSpeed(PointLatLng point, int option, string itemName, string timestamp, string speed, bool zoom)
        {
            // Overlay with markers  
            MainMap.HoldInvalidation = true;
            GMarkerGoogle marker = new GMarkerGoogle(point, new Bitmap(Properties.Resources.truck));
            marker.ToolTip = new GMapToolTip(marker);
            // truckMode rather than otherMode, so the ID toggle decides whether this tooltip stays
            // visible.
            marker.ToolTipMode = truckMode;
            marker.ToolTip.Fill = ToolTipBackColor;

            string marker_message = string.Format("{0}\nDateTime: {1} \nSpeed: {2} km/h", itemName, timestamp, speed);

            marker.ToolTipText = marker_message;
            trkOverlay.Markers.Add(marker);
            MainMap.Overlays.Add(trkOverlay);

            // zoom is the caller's showMsg: a single-truck display fits the view to the truck
            // layer, while a bulk refresh leaves the user's view as it is.
            if (zoom)
                zoomAndCenterMarkers("TRUCK");
            // Repaints once after HoldInvalidation was set at the start, so the new marker appears
            // in one redraw.
            MainMap.Refresh();
        }

        /// <summary>
        /// Builds one marker for the kind chosen by option; the branches differ only in image,
        /// tooltip mode, target overlay and zoom id. Only TRUCK uses truckMode, the others show
        /// tooltips on mouse-over, and ORDER and ROUTE use built-in marker images instead of
        /// resource bitmaps. For example option DRIVER (1) with zoom true puts a driver icon into
        /// drvsOverlay and fits the view to "DRIVER".
        /// </summary>
        private void makeMarkerLatLng(PointLatLng point, int option, string itemName, bool zoom)
        {
            // Overlay with markers 
            MainMap.HoldInvalidation = true;

            switch (option)
            {
                case COMPANY:
                    GMarkerGoogle companyMarker = new GMarkerGoogle(point, new Bitmap(Properties.Resources.company));
                    companyMarker.ToolTip = new GMapToolTip(companyMarker);
                    companyMarker.ToolTipMode = otherMode;
                    companyMarker.ToolTip.Fill = ToolTipBackColor;
                    companyMarker.ToolTipText = itemName;
                    cmpsOverlay.Markers.Add(companyMarker);
                    MainMap.Overlays.Add(cmpsOverlay);

                    // The id passed here must equal the overlay's name; the same pairing holds in
                    // every branch below.
                    if (zoom)
                        zoomAndCenterMarkers("COMPANY");
                    break;
                case DRIVER:
                    GMarkerGoogle driverMarker = new GMarkerGoogle(point, new Bitmap(Properties.Resources.driver));
                    driverMarker.ToolTip = new GMapToolTip(driverMarker);
                    driverMarker.ToolTipMode = otherMode;
                    driverMarker.ToolTip.Fill = ToolTipBackColor;
                    driverMarker.ToolTipText = itemName;
                    drvsOverlay.Markers.Add(driverMarker);
                    MainMap.Overlays.Add(drvsOverlay);

                    if (zoom)
                        zoomAndCenterMarkers("DRIVER");
                    break;
                case CREW:
                    GMarkerGoogle crewMarker = new GMarkerGoogle(point, new Bitmap(Properties.Resources.crew));
                    crewMarker.ToolTip = new GMapToolTip(crewMarker);
                    crewMarker.ToolTipMode = otherMode;
                    crewMarker.ToolTip.Fill = ToolTipBackColor;
                    crewMarker.ToolTipText = itemName;
                    crewOverlay.Markers.Add(crewMarker);
                    MainMap.Overlays.Add(crewOverlay);

                    if (zoom)
                        zoomAndCenterMarkers("CREW");
                    break;
                case TRUCK:
                    GMarkerGoogle truckMarker = new GMarkerGoogle(point, new Bitmap(Properties.Resources.truck));
                    truckMarker.ToolTip = new GMapToolTip(truckMarker);
                    truckMarker.ToolTipMode = truckMode;
                    truckMarker.ToolTip.Fill = ToolTipBackColor;
                    truckMarker.ToolTipText = itemName;
                    trkOverlay.Markers.Add(truckMarker);
                    MainMap.Overlays.Add(trkOverlay);

                    if (zoom)
                        zoomAndCenterMarkers("TRUCK");
                    break;
                case TRAILER:
                    GMarkerGoogle trailerMarker = new GMarkerGoogle(point, new Bitmap(Properties.Resources.trailer));
                    trailerMarker.ToolTip = new GMapToolTip(trailerMarker);
                    trailerMarker.ToolTipMode = otherMode;
                    trailerMarker.ToolTip.Fill = ToolTipBackColor;
                    trailerMarker.ToolTipText = itemName;
                    trlOverlay.Markers.Add(trailerMarker);
                    MainMap.Overlays.Add(trlOverlay);

                    if (zoom)
                        zoomAndCenterMarkers("TRAILER");
                    break;
                case ORDER:
                    GMarkerGoogle orderMarker = new GMarkerGoogle(point, GMarkerGoogleType.arrow);
                    orderMarker.ToolTip = new GMapToolTip(orderMarker);
                    orderMarker.ToolTipMode = otherMode;
                    orderMarker.ToolTip.Fill = ToolTipBackColor;
                    orderMarker.ToolTipText = itemName;
                    ordOverlay.Markers.Add(orderMarker);
                    MainMap.Overlays.Add(ordOverlay);

                    if (zoom)
                        zoomAndCenterMarkers("ORDER");
                    break;
                case ROUTE:
                    GMarkerGoogle routeMarker = new GMarkerGoogle(point, GMarkerGoogleType.blue_dot);
                    routeMarker.ToolTip = new GMapToolTip(routeMarker);
                    routeMarker.ToolTipMode = otherMode;
                    routeMarker.ToolTip.Fill = ToolTipBackColor;
                    routeMarker.ToolTipText = itemName;
                    routeMarkerOverlay.Markers.Add(routeMarker);
                    MainMap.Overlays.Add(routeMarkerOverlay);

                    if (zoom)
                        zoomAndCenterMarkers("RTMARKER");
                    break;
                // Unknown options get a bare arrow in a new overlay held by no field, so none of
                // the clear methods here reach it.
                default:
                    GMapOverlay markers = new GMapOverlay("markers");
                    GMarkerGoogle defoultMarker = new GMarkerGoogle(point, GMarkerGoogleType.arrow);
                    markers.Markers.Add(defoultMarker);
                    MainMap.Overlays.Add(markers);
                    break;
            }
            MainMap.Refresh();
        }

        /// <summary>
        /// Geocodes an address with the Google provider and, on OK status with a point, adds an
        /// arrow with a rounded tooltip in a new "markers" overlay; a failed lookup adds nothing
        /// and reports nothing.
        /// </summary>
        private void makeMarkerAddress(string address)
        {
            GMapOverlay markers = new GMapOverlay("markers");
            GeoCoderStatusCode status = GeoCoderStatusCode.Unknow;
            PointLatLng? point = GMapProviders.GoogleMap.GetPoint(address, out status);
            if (point.HasValue && status == GeoCoderStatusCode.OK)
            {
                GMarkerGoogle serviceLocation = new GMarkerGoogle(point.Value, GMarkerGoogleType.arrow);
                serviceLocation.ToolTip = new GMapRoundedToolTip(serviceLocation);
                // The overlay is added to the map before the marker goes into it; the map keeps
                // the overlay object itself, so the marker still shows.
                MainMap.Overlays.Add(markers);
                markers.Markers.Add(serviceLocation);
            }
        }
        
        /// <summary>
        /// Asks the provider directly for a road route and draws it with routecolor at width 3. The
        /// local routesOverlay hides the field of the same name, so this polyline goes into a new
        /// "routes" overlay that the Clear calls on the field do not touch.
        /// </summary>
        private void mapRouteLatLng(PointLatLng startlocation, PointLatLng endlocation)
        {            
            MapRoute route = GoogleMapProvider.Instance.GetRoute(startlocation, endlocation, false, false, 15);
            GMapRoute r = new GMapRoute(route.Points, "My route");
            GMapOverlay routesOverlay = new GMapOverlay("routes");
            r.Stroke.Width = 3;
            r.Stroke.Color = routecolor;
            MainMap.Overlays.Add(routesOverlay);
            routesOverlay.Routes.Add(r);
        }


        /// <summary>
        /// Requests road route points between two positions and draws them into the shared
        /// routesOverlay, so repeated calls build up polylines until routesOverlay is cleared. A
        /// non-OK status shows a localized error whose format string receives the status as {0};
        /// any exception is logged and swallowed, so a caller looping over segments carries on.
        /// </summary>
        private void mapRoute(PointLatLng startpoint, PointLatLng endpoint)
        {
            try
            {
                string sensor = "";
                // The two false arguments are the avoid-highways and walking-mode flags; 15 is the
                // zoom level passed to the provider.
                MapRoute route = GMapProviders.GoogleMap.GetRoutePoints(startpoint, endpoint, false, false, 15, sensor);
                if (route.Status == "OK")
                {
                    GMapRoute r = new GMapRoute(route.Points, "My route");
                    r.Stroke.Width = 3;
                    r.Stroke.Color = routecolor;
                    MainMap.Overlays.Add(routesOverlay);
                    routesOverlay.Routes.Add(r);
                }
                else
                {
                    string msg = _rm.GetString("route_error");
                    string fmsg = string.Format(msg, route.Status);
                    string caption = _rm.GetString("caption_Error");
                    MessageBoxButtons buttons = MessageBoxButtons.OK;                    

                    MessageBox.Show(this, fmsg, caption, buttons);
                }
            }
            catch (Exception ex)
            {
                log.Error("mapRoute cannot show the route ", ex);
            }
        }

        /// <summary>
        /// Stores the distance for an order through AccessBD.
        /// </summary>
        private void updateRouteDistance(string orderid, double distance)
        {
            AccessBD.UpdatetRouteDistance(orderid, distance);
        }

        /// <summary>
        /// Draws one route from the table's first row to its last row; rows in between are ignored,
        /// so rows A, B, C give a single route from A to C. The table needs at least one row and
        /// Latitude and Longitude columns.
        /// </summary>
        private void mapOrderRoute(string orderid, DataSet orderLocations)
        {
            string startLong = orderLocations.Tables[0].Rows[0]["Longitude"].ToString();
            string startLat = orderLocations.Tables[0].Rows[0]["Latitude"].ToString();

            string endLong = orderLocations.Tables[0].Rows[orderLocations.Tables[0].Rows.Count - 1]["Longitude"].ToString();
            string endLat = orderLocations.Tables[0].Rows[orderLocations.Tables[0].Rows.Count - 1]["Latitude"].ToString();

            try
            {
                mapRoute(new PointLatLng(Convert.ToDouble(startLat), Convert.ToDouble(startLong)),
                    new PointLatLng(Convert.ToDouble(endLat), Convert.ToDouble(endLong)));
            }
            catch (Exception ex)
            {
                log.Error("mapRoute cannot covert string to double ", ex);
            }
        }

        /// <summary>
        /// Puts a blue-dot marker on every row, then requests a road route between each consecutive
        /// pair: n rows give n markers and n-1 route requests, for example 4 rows give 4 dots and 3
        /// routes.
        /// </summary>
        private void mapDriverRoute(string driverid, DataSet driverLocations)
        {
            //make markers for the start and end location of the device
            for (int i = 0; i < driverLocations.Tables[0].Rows.Count; i++)
            {
                string strLongitude = driverLocations.Tables[0].Rows[i]["Longitude"].ToString();
                string strLatitude = driverLocations.Tables[0].Rows[i]["Latitude"].ToString();

                // zoom true refits the view to "RTMARKER" after each marker, so it ends fitted to
                // all dots; the tooltip text is empty.
                makeMarkerLatLng(new PointLatLng(Convert.ToDouble(strLatitude), Convert.ToDouble(strLongitude)),ROUTE, "", true);
            }

            // The loop stops at Count-2 so that row i + 1 stays in range.
            for (int i = 0; i < driverLocations.Tables[0].Rows.Count -1 ; i++)
            {
                string strLongitude = driverLocations.Tables[0].Rows[i]["Longitude"].ToString();
                string strLatitude = driverLocations.Tables[0].Rows[i]["Latitude"].ToString();

                string endLongitude = driverLocations.Tables[0].Rows[i + 1]["Longitude"].ToString();
                string endLatitude = driverLocations.Tables[0].Rows[i + 1]["Latitude"].ToString();

                try
                {
                    // A failed segment is logged and the loop moves on to the next pair.
                    mapRoute(new PointLatLng(Convert.ToDouble(strLatitude), Convert.ToDouble(strLongitude)),
                        new PointLatLng(Convert.ToDouble(endLatitude), Convert.ToDouble(endLongitude)));
                    

                }
                catch (Exception ex)
                {
                    log.Error("mapRoute cannot covert string to double ", ex);
                }
            }
        }

        /// <summary>
        /// Splits a truck's positions, in row order, into moving samples and stops and draws both:
        /// rows faster than 2 become blue dots with time and speed, thinned when there are many,
        /// and stops lasting more than five whole minutes become small white markers with the time
        /// spent; the final stop is drawn by ShowLastStopMarkerAndTimeSpent. Rows need Longitude,
        /// Latitude, Timestamp and speed columns, and each group of lists below stays index-aligned
        /// because a branch appends to all lists of its group together.
        /// </summary>
        private void mapTruckRoute(string truckid, DataSet truckLocations)
        {
            //make markers for the sharp truck stops location of the device
            List<string> startLocationSpeedStopsList = new List<string>();
        
            List<string> startLocationTimestampsStopsList = new List<string>(); 

            List<string> spendTimeStopsList = new List<string>();

            List<string> startLocationLongitudesStopsList = new List<string>();

            List<string> startLocationLatitudesStopsList = new List<string>();

            List<string> startLocationSpeedList = new List<string>(); 

            List<string> startLocationTimestampsList = new List<string>();

            List<string> startLocationLongitudesList = new List<string>();

            List<string> startLocationLatitudesList = new List<string>();

            // Bounds of the current stop: startT is the first slow row after the previous stop
            // closed, endT the first moving row after that.
            string startTstamp = "";

            string endTstamp = "";

            DateTime startT = DateTime.Now;

            DateTime endT = DateTime.Now;
            // startWrite means a stop has begun; lastStopSpeed means a moving row has been seen
            // since. When both are true the stop is closed and both flags are reset.
            bool startWrite = false;
            int skipper = 0;            
            bool lastStopSpeed = false;
            // Trace: slow at 10:00, slow at 10:04, moving at 10:12. Row 1 sets startT to 10:00,
            // row 2 changes nothing, row 3 sets endT to 10:12, so a 12-minute stop is recorded at
            // row 3's position with its time and speed. A moving first row sets lastStopSpeed with
            // no stop open; the next slow row clears it again.
            for (int i = 0; i <= truckLocations.Tables[0].Rows.Count - 1; i++)
            {
                string strLongitude = truckLocations.Tables[0].Rows[i]["Longitude"].ToString();
                string strLatitude = truckLocations.Tables[0].Rows[i]["Latitude"].ToString();
                string strTimestamp = truckLocations.Tables[0].Rows[i]["Timestamp"].ToString();
                DateTime datefromdb = Convert.ToDateTime(strTimestamp);
                string strSpeed = truckLocations.Tables[0].Rows[i]["speed"].ToString();
                double speed_dbl = 0;
                // An empty speed stays 0, so a row without speed counts as stopped. A value such
                // as "63.8" gives 63.8 for the test and the text "63" for the tooltip; a parse
                // failure is logged and also counts as stopped.
                if (strSpeed != "")
                {
                    try
                    {
                        speed_dbl = float.Parse(strSpeed);
                        strSpeed = Math.Floor(speed_dbl).ToString();
                    }
                    catch (Exception ex)
                    {
                        log.Error("Fail to convert string to double", ex);
                        strSpeed = "";
                        speed_dbl = 0;
                    }
                }
                // The threshold is 2: speeds of 2 or less count as stopped.
                if (speed_dbl > 2)
                {
                    if(!lastStopSpeed)
                    {
                        endTstamp = truckLocations.Tables[0].Rows[i]["Timestamp"].ToString();
                        endT = Convert.ToDateTime(endTstamp);
                        lastStopSpeed = true;
                    }

                    startLocationSpeedList.Add(strSpeed);
                    startLocationTimestampsList.Add(strTimestamp);
                    startLocationLongitudesList.Add(strLongitude);
                    startLocationLatitudesList.Add(strLatitude);
                }
                else
                {
                    if (!startWrite)
                    {
                        startTstamp = truckLocations.Tables[0].Rows[i]["Timestamp"].ToString();
                        startT = Convert.ToDateTime(startTstamp);
                        startWrite = true;                        
                        lastStopSpeed = false;
                    }
                }
                if(lastStopSpeed && startWrite)
                {
                    // Duration is endT minus startT; the cast truncates TotalMinutes, so 5 min 59
                    // s gives 5 and is dropped while 6 minutes passes. The stop is recorded with
                    // the row that ends it, where the truck is moving again.
                    TimeSpan spendT = endT.Subtract(startT);
                    int min = (int)spendT.TotalMinutes;
                    
                    if (min > 5)
                    {
                        // TimeSpan.ToString gives the hh:mm:ss form, for example 00:12:00.
                        spendTimeStopsList.Add(spendT.ToString());
                        startLocationSpeedStopsList.Add(strSpeed);
                        startLocationTimestampsStopsList.Add(strTimestamp);
                        startLocationLongitudesStopsList.Add(strLongitude);
                        startLocationLatitudesStopsList.Add(strLatitude);
                    }                    
                    // Reset so that the next slow row opens a new stop.
                    startWrite = false;
                    lastStopSpeed = false;
                }
            }
            // Thins the moving dots: up to 100 points every point is drawn, up to 200 every
            // second, up to 300 every third, up to 400 every fourth, above 400 every fifth. For
            // example 250 points give step 3, indices 0, 3, ..., 249, which is 84 dots.
            skipper = 1;
            if (startLocationSpeedList.Count <= 100)
                skipper = 1;
            else if (startLocationSpeedList.Count <= 200)
                    skipper = 2;
                else if (startLocationSpeedList.Count <= 300)
                        skipper = 3;
                    else if (startLocationSpeedList.Count <= 400)
                            skipper = 4;
                        else if (startLocationSpeedList.Count > 400)
                                skipper = 5;

            // i stays a valid index because the loop ends once i passes Count-1.
            for (int i = 0; i <= startLocationSpeedList.Count - 1; i = i + skipper)
            {
                string strContentSpeed = string.Format("DateTime: {0} \nSpeed: {1} km/h", 
                    startLocationTimestampsList[i], 
                    startLocationSpeedList[i]);
                ShowRoute(new PointLatLng(Convert.ToDouble(startLocationLatitudesList[i]), 
                    Convert.ToDouble(startLocationLongitudesList[i])), 1, strContentSpeed);
            }

            
            // Every recorded stop is drawn, without thinning, as option 2 (a small white marker).
            for (int i = 0; i <= startLocationSpeedStopsList.Count - 1; i++)
            {
                string strContentTime = string.Format("DateTime: {0} \nTime Spent on the Stop: {1}", 
                    startLocationTimestampsStopsList[i],
                    spendTimeStopsList[i]);
                ShowRoute(new PointLatLng(Convert.ToDouble(startLocationLatitudesStopsList[i]), 
                    Convert.ToDouble(startLocationLongitudesStopsList[i])), 2, strContentTime);
            }
            // Runs whether or not any stops were found, so the last stop follows its own rules.
            ShowLastStopMarkerAndTimeSpent(truckid, truckLocations);

        }

        /// <summary>
        /// Walks back from the last row to find how long the truck has been standing at its final
        /// position. If the last row is moving (speed above 2) nothing is drawn; otherwise the last
        /// row gives the stop's location and time, and the walk goes back through slow rows until a
        /// moving row or the first row. That row's timestamp is shown as the arrival time, and the
        /// gap in whole minutes, if above 5, goes into a white marker labelled Last Stop. Any
        /// exception is logged.
        /// </summary>
        private void ShowLastStopMarkerAndTimeSpent(string truckid, DataSet truckLocations)
        {
            //this method needs to find last soptlocation and how long the truck stopped on that location
            try
            {
                int last_element_index = 1;     
                bool stopMarkerCreated = false;

                string startLongitudeLastStop = "";
                string startLatitudeLastStop = "";
                DateTime startLastStopTime = DateTime.Now;

                // Trace: rows moving 09:40, moving 09:50, slow 10:00, slow 10:20. The first pass
                // takes 10:20 and its position from row 3, steps to row 2, which is slow and not
                // the first row, and loops; the second pass steps to row 1, which is moving, so
                // arrival is 09:50 and 30 minutes are shown at row 3's position.
                while (!stopMarkerCreated)
                {

                    string str_speed_start = truckLocations.Tables[0].Rows[truckLocations.Tables[0].Rows.Count
                        - last_element_index]["speed"].ToString();
                    double speed_start_dbl = 0;

                    if (str_speed_start != "")
                    {
                        speed_start_dbl = float.Parse(str_speed_start);
                    }

                    // Only the first pass (last_element_index == 1) reads the stop's start data or
                    // ends early; later passes just step back one row.
                    if ((speed_start_dbl < 2) && (last_element_index == 1))//first element for the last stop
                    {
                        string startLastTstamp = truckLocations.Tables[0].Rows[truckLocations.Tables[0].Rows.Count -
                            last_element_index]["Timestamp"].ToString();
                        startLastStopTime = Convert.ToDateTime(startLastTstamp);
                        startLongitudeLastStop = truckLocations.Tables[0].Rows[truckLocations.Tables[0].Rows.Count -
                            last_element_index]["Longitude"].ToString();
                        startLatitudeLastStop = truckLocations.Tables[0].Rows[truckLocations.Tables[0].Rows.Count -
                            last_element_index]["Latitude"].ToString();

                    }
                    else if ((speed_start_dbl > 2) && (last_element_index == 1))//last location stop next element is running 
                            {
                                stopMarkerCreated = true;
                                break;
                            }
                    last_element_index = last_element_index + 1;//go to the next position element 
                    // Reads the row before the current one; with a single-row table Count - 2 is
                    // -1 and the indexer throws into the catch block.
                    string strTimestamp_end = truckLocations.Tables[0].Rows[truckLocations.Tables[0].Rows.Count - last_element_index]["Timestamp"].ToString();
                    
                    str_speed_start = truckLocations.Tables[0].Rows[truckLocations.Tables[0].Rows.Count - last_element_index]["speed"].ToString();
                    // An empty speed keeps the previous speed value for the test below.
                    if (str_speed_start != "")
                    {
                        speed_start_dbl = float.Parse(str_speed_start);
                    }
                    // Reaching the first row also ends the walk, so a truck slow in every row is
                    // measured from the first row's time.
                    if ((speed_start_dbl > 2) || (last_element_index == truckLocations.Tables[0].Rows.Count))//ending element next the last stop
                    {
                        DateTime endLastStopTime = Convert.ToDateTime(strTimestamp_end);
                        // The stop start is the later time, so subtracting the earlier arrival
                        // time gives a positive span.
                        TimeSpan spendLastStopT = startLastStopTime.Subtract(endLastStopTime);
                        int min = (int)spendLastStopT.TotalMinutes;
                        if (min > 5)
                        {
                            string strContentTime = string.Format("Last Stop\nArrived on the Stop: {0} \nTime Spent on the Last Stop: {1} min",
                                endLastStopTime,
                                min);
                            // Option 2 draws the white stop marker; the view is then fitted to the
                            // truck layer.
                            ShowRoute(new PointLatLng(Convert.ToDouble(startLatitudeLastStop), Convert.ToDouble(startLongitudeLastStop)), 2, strContentTime);
                            zoomAndCenterMarkers("TRUCK");
                        }
                        stopMarkerCreated = true;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Fail to create the last stop marker", ex);
            }
        }

        /// <summary>
        /// Adds one marker to routeMarkerOverlay: option 1 gives a blue dot for a moving sample,
        /// any other value a small white marker for a stop, with the given text as a mouse-over
        /// tooltip. No repaint is forced here.
        /// </summary>
        private void ShowRoute(PointLatLng point, int option, string timespeed)
        {
            GMarkerGoogle locationMarker = null;
            if (option == 1)
            {
                locationMarker = new GMarkerGoogle(point, GMarkerGoogleType.blue_dot);
            }
            else
            {
                locationMarker = new GMarkerGoogle(point, GMarkerGoogleType.white_small);
            }

            locationMarker.ToolTip = new GMapToolTip(locationMarker);
            locationMarker.ToolTipMode = otherMode;
            locationMarker.ToolTip.Fill = ToolTipBackColor;
            locationMarker.ToolTipText = timespeed;
            routeMarkerOverlay.Markers.Add(locationMarker);
            MainMap.Overlays.Add(routeMarkerOverlay);
        }
       
        /// <summary>
        /// Geocodes an address with the Google provider and returns null when no point comes back,
        /// logging success at Info and failure at Error. Only whether a point exists is checked,
        /// not the status code.
        /// </summary>
        private PointLatLng? convertAddresstoPoint(string address)
        {            
            GeoCoderStatusCode status = GeoCoderStatusCode.Unknow;
            PointLatLng? point = GMapProviders.GoogleMap.GetPoint(address, out status);
            string LogInfo = "";
            if (point.HasValue)
            {
                LogInfo = string.Format("Address '{0}' converted to pint '{1}'", address, point.Value.ToString());
                log.Info(LogInfo);
            }
            else
            {
                LogInfo = string.Format("Error convert Address '{0}' to pint", address);
                log.Error(LogInfo);
            }

            return point;
        }

        /// <summary>
        /// Road distance between two geocoded points from the directions service; a missing point
        /// or a non-OK status returns 0, so a failed leg adds nothing to the totals. The value is
        /// GMapRoute.Distance over the direction's route points.
        /// </summary>
        private double mapRouteDistance(PointLatLng? startpoint, PointLatLng? endpoint)
        {            
            GDirections direction;
            if (!startpoint.HasValue || !endpoint.HasValue)
                return 0;
            DirectionsStatusCode status = GMapProviders.GoogleMap.GetDirections(out direction, startpoint.Value, endpoint.Value, false, false, false, false, false);            
            if (status != DirectionsStatusCode.OK)
                return 0;
            GMapRoute r = new GMapRoute(direction.Route, "My route");
            return r.Distance;
        }

        /// <summary>
        /// Straight-line distance in km along recorded device positions plus the leg from the last
        /// position to the completion point (complLat, complLong). With one row it is row to
        /// completion; with more, each consecutive pair is summed and then the last row to
        /// completion, so rows A, B, C give A-B + B-C + C-completion. startDateTime receives the
        /// first row's timestamp.
        /// </summary>
        public double TotalOrderDistanceFromDevice(DataSet longLatDS, string complLat, string complLong, out string startDateTime)
        {
            double totalDistance = 0;
            double Lattit1 = 0;
            double Longit1 = 0;
            double Lattit2 = 0;
            double Longit2 = 0;
            double complatDbl = 0;
            double complongDbl = 0;
            startDateTime = "";
            int latlongCount = 0;
            // A null DataSet returns 0 with startDateTime empty; an empty table matches neither
            // branch below and also returns 0.
            if (longLatDS == null)
                return 0;

            if (longLatDS.Tables[0].Rows.Count == 1)
            {
                Lattit1 = Convert.ToDouble(longLatDS.Tables[0].Rows[latlongCount]["Latitude"].ToString());
                Longit1 = Convert.ToDouble(longLatDS.Tables[0].Rows[latlongCount]["Longitude"].ToString());

                try
                {
                    // A completion coordinate that cannot be converted is logged and adds nothing.
                    totalDistance = totalDistance + distance(Lattit1, Longit1,
                    Convert.ToDouble(complLat), Convert.ToDouble(complLong), 'K');
                }
                catch (Exception ex)
                {
                    log.Error("Cannot calculate distance becouse some of coordinates are empty ", ex);
                }
                startDateTime = longLatDS.Tables[0].Rows[0]["Timestamp"].ToString();
            }

            if (longLatDS.Tables[0].Rows.Count >= 2)
            {
                // latlongCount runs from 0 to Count-2 so row latlongCount + 1 exists; after the
                // loop Lattit2 and Longit2 hold the last row, which starts the leg to the
                // completion point.
                while (latlongCount <= longLatDS.Tables[0].Rows.Count - 2)
                {
                    startDateTime = longLatDS.Tables[0].Rows[0]["Timestamp"].ToString();
                    Lattit1 = Convert.ToDouble(longLatDS.Tables[0].Rows[latlongCount]["Latitude"].ToString());
                    Longit1 = Convert.ToDouble(longLatDS.Tables[0].Rows[latlongCount]["Longitude"].ToString());

                    Lattit2 = Convert.ToDouble(longLatDS.Tables[0].Rows[latlongCount + 1]["Latitude"].ToString());
                    Longit2 = Convert.ToDouble(longLatDS.Tables[0].Rows[latlongCount + 1]["Longitude"].ToString());
                    latlongCount = latlongCount + 1;

                    totalDistance = totalDistance + distance(Lattit1, Longit1, Lattit2, Longit2, 'K');
                }

                try
                {
                    complatDbl = Convert.ToDouble(complLat);
                    complongDbl = Convert.ToDouble(complLong);
                    totalDistance = totalDistance + distance(Lattit2, Longit2,
                        complatDbl, complongDbl, 'K');
                }
                catch (Exception ex)
                {
                    log.Error("Long and lat string is empty cannot covert string to double ", ex);
                }
            }
            return totalDistance;
        }


        /// <summary>
        /// Spherical law of cosines: the cosine of the central angle comes from the two latitudes
        /// and the longitude difference, is turned into degrees, and 60 nautical miles per degree
        /// times 1.1515 gives statute miles; 'K' converts to km, 'N' to nautical miles, any other
        /// unit stays in miles. Example (0,0) to (0,1): the cosine is cos 1° ≈ 0.99985, Acos gives
        /// 1°, which is 69.09 miles or about 111.19 km with 'K'.
        /// </summary>
        private double distance(double lat1, double lon1, double lat2, double lon2, char unit)
        {
            double theta = lon1 - lon2;
            double dist = Math.Sin(deg2rad(lat1)) * Math.Sin(deg2rad(lat2)) + Math.Cos(deg2rad(lat1)) * Math.Cos(deg2rad(lat2)) * Math.Cos(deg2rad(theta));
            // Rounding can push the cosine just above 1 for identical or very close points, where
            // Acos would return NaN; such cases return 0.
            if (dist > 1)
                return 0;
            
            dist = Math.Acos(dist);
            dist = rad2deg(dist);
            dist = dist * 60 * 1.1515;
            if (unit == 'K') {
                dist = dist * 1.609344;
            } else if (unit == 'N') {
                dist = dist * 0.8684;
            }
            return (dist);
        }

        /// <summary>
        /// Degree and radian helpers used only by distance.
        /// </summary>
        private double deg2rad(double deg)
        {
            return (deg * Math.PI / 180.0);
        }

        private double rad2deg(double rad)
        {
            return (rad / Math.PI * 180.0);
        }

        
        /// <summary>
        /// Geocodes the company's address from AccessBD and places a company marker. With showMsg
        /// true it first clears the entity overlays, marks only companies as shown and zooms to the
        /// marker; with false it just adds the marker. A null address does nothing, and a failed
        /// geocode shows a localized warning only when showMsg is true.
        /// </summary>
        public void ShawCompanyOnMap(string companyid, string companyName, bool showMsg) 
        {
            string address = AccessBD.GetCompanyAddress(companyid);
            if (address != null)
            {
                // get GeoCoder status
                GeoCoderStatusCode status = GeoCoderStatusCode.Unknow;
                PointLatLng? point = GMapProviders.GoogleMap.GetPoint(address, out status);

                if (point.HasValue && status == GeoCoderStatusCode.OK)
                {
                    PointLatLng pointlatlong = new PointLatLng(point.Value.Lat, point.Value.Lng);
                    if (showMsg)
                    {
                        // Clearing first leaves only this company on the map; the flags set to
                        // false mean the next click on another layer's button turns that layer on.
                        ClearOverlays();

                        ShowCompanies = true;
                        ShowDrivers = false;
                        ShowCrews = false;
                        ShowTrucks = false;
                        ShowTrailers = false;
                        makeMarkerLatLng(pointlatlong, COMPANY, companyName, showMsg);
                    }
                    else
                        makeMarkerLatLng(pointlatlong, COMPANY, companyName, showMsg);

                }
                else
                {
                    if (showMsg)
                    {
                        string msg = _rm.GetString("Cannot_show_map");
                        string caption = _rm.GetString("caption_Warning");
                        MessageBoxButtons buttons = MessageBoxButtons.OK;

                        MessageBox.Show(this, msg, caption, buttons);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern for a driver: AccessBD returns "lat;long", null means nothing to do, and
        /// "0;0" means no known position, which gets the warning when showMsg is true.
        /// </summary>
        public void ShowDriverOnMap(string driverid, string driverName, bool showMsg)
        {
            string position = AccessBD.GetDriverLocation(driverid);
            if (position != null)
            {
                if (string.Equals(position, "0;0"))
                {
                    if (showMsg)
                    {
                        string msg = _rm.GetString("Cannot_show_map");
                        string caption = _rm.GetString("caption_Warning");
                        MessageBoxButtons buttons = MessageBoxButtons.OK;

                        MessageBox.Show(this, msg, caption, buttons);
                    }
                }
                else
                {
                    char[] delimiter = new char[] { ';' };
                    // Split on ';' gives latitude at index 0 and longitude at index 1.
                    string[] split_driverLatLong = position.Split(delimiter);

                    string latCoords = split_driverLatLong[0];
                    string longCoords = split_driverLatLong[1];

                    double latitude = Convert.ToDouble(latCoords);
                    double longitude = Convert.ToDouble(longCoords);
                    PointLatLng point = new PointLatLng(latitude, longitude);
                    if (showMsg)
                    {
                        ClearOverlays();

                        ShowDrivers = true;
                        ShowCompanies = false;
                        ShowCrews = false;
                        ShowTrucks = false;
                        ShowTrailers = false;
                        makeMarkerLatLng(point, DRIVER, driverName, showMsg);
                    }
                    else
                        makeMarkerLatLng(point, DRIVER, driverName, showMsg);
                }

            }
        }

        /// <summary>
        /// Crew version of the same pattern, drawing into crewOverlay.
        /// </summary>
        public void ShowCrewOnMap(string crewid, string crewName, bool showMsg)
        {
            string position = AccessBD.GetCrewLocation(crewid);

            if (position != null)
            {
                if (string.Equals(position, "0;0"))
                {
                    if (showMsg)
                    {
                        string msg = _rm.GetString("Cannot_show_map");
                        string caption = _rm.GetString("caption_Warning");
                        MessageBoxButtons buttons = MessageBoxButtons.OK;

                        MessageBox.Show(this, msg, caption, buttons);
                    }
                }
                else
                {
                    char[] delimiter = new char[] { ';' };
                    string[] split_crewLatLong = position.Split(delimiter);

                    string latCoords = split_crewLatLong[0];
                    string longCoords = split_crewLatLong[1];
                    double latitude = Convert.ToDouble(latCoords);
                    double longitude = Convert.ToDouble(longCoords);
                    PointLatLng point = new PointLatLng(latitude, longitude);
                    if (showMsg)
                    {
                        ClearOverlays();

                        ShowCrews = true;
                        ShowDrivers = false;
                        ShowCompanies = false;
                        ShowTrucks = false;
                        ShowTrailers = false;
                        makeMarkerLatLng(point, CREW, crewName, showMsg);
                    }
                    else
                        makeMarkerLatLng(point, CREW, crewName, showMsg);
                }
            }
        }

        /// <summary>
        /// Truck version whose position string carries four fields, "lat;long;speed;timestamp".
        /// Speed is cut to whole km/h for the tooltip, so "57.9" shows as 57, and an empty or
        /// unparsable speed shows blank; makeTruckMarkerWithSpeed builds the marker so the tooltip
        /// includes time and speed.
        /// </summary>
        public void ShowTruckOnMap(string truckid, string truckName, bool showMsg)
        {
            string position = AccessBD.GetTruckLocationWithSpeedAndTimestamp(truckid);
            if (position != null)
            {
                if (string.Equals(position, "0;0"))
                {
                    if (showMsg)
                    {
                        string msg = _rm.GetString("Cannot_show_map");
                        string caption = _rm.GetString("caption_Warning");
                        MessageBoxButtons buttons = MessageBoxButtons.OK;

                        MessageBox.Show(this, msg, caption, buttons);
                    }
                }
                else
                {
                    char[] delimiter = new char[] { ';' };
                    string[] split_truckLatLong = position.Split(delimiter);

                    string latCoords = split_truckLatLong[0];
                    string longCoords = split_truckLatLong[1];

                    // Fields 2 and 3 are read without a length check, so the string needs all four
                    // fields.
                    string speed = split_truckLatLong[2];
                    double speed_dbl = 0;
                    if (speed != "")
                    {
                        try
                        {
                            speed_dbl = float.Parse(speed);
                            speed = Math.Floor(speed_dbl).ToString();
                        }
                        catch (Exception ex)
                        {
                            // A bad speed is logged at Info and shown blank instead of stopping
                            // the marker.
                            log.Info("Fail to convert string to double", ex);
                            speed = "";
                        }
                    }
                    else
                        speed = "";

                    string timestamp = split_truckLatLong[3];

                    double latitude = Convert.ToDouble(latCoords);
                    double longitude = Convert.ToDouble(longCoords);
                    PointLatLng point = new PointLatLng(latitude, longitude);
                    if (showMsg)
                    {
                        ClearOverlays();

                        ShowTrucks = true;
                        ShowDrivers = false;
                        ShowCrews = false;
                        ShowCompanies = false;
                        ShowTrailers = false;

                        makeTruckMarkerWithSpeed(point, TRUCK, truckName, timestamp, speed, showMsg);
                    }
                    else
                        makeTruckMarkerWithSpeed(point, TRUCK, truckName, timestamp, speed, showMsg);
                }
            }
        }

        /// <summary>
        /// Shared-truck version: the location comes from AccessBD keyed by the truck id and the
        /// originating company id, and the plain TRUCK marker is used, so the tooltip shows only
        /// the name.
        /// </summary>
        public void ShowSharedTruckOnMap(string truckid, string truckName, string origCompName, int origCompId, bool showMsg)
        {            
            string position = AccessBD.GetSharedTruckLocation(truckid,origCompId);
            if (position != null)
            {
                if (string.Equals(position, "0;0"))
                {
                    if (showMsg)
                    {
                        string msg = _rm.GetString("Cannot_show_map");
                        string caption = _rm.GetString("caption_Warning");
                        MessageBoxButtons buttons = MessageBoxButtons.OK;

                        MessageBox.Show(this, msg, caption, buttons);
                    }
                }
                else
                {
                    char[] delimiter = new char[] { ';' };
                    string[] split_truckLatLong = position.Split(delimiter);

                    string latCoords = split_truckLatLong[0];
                    string longCoords = split_truckLatLong[1];
                    double latitude = Convert.ToDouble(latCoords);
                    double longitude = Convert.ToDouble(longCoords);
                    PointLatLng point = new PointLatLng(latitude, longitude);
                    if (showMsg)
                    {
                        ClearOverlays();

                        ShowTrucks = true;
                        ShowDrivers = false;
                        ShowCrews = false;
                        ShowCompanies = false;
                        ShowTrailers = false;
                        makeMarkerLatLng(point, TRUCK, truckName, showMsg);
                    }
                    else
                        makeMarkerLatLng(point, TRUCK, truckName, showMsg);
                }
            }
        }

        /// <summary>
        /// Trailer version of the same pattern, drawing into trlOverlay.
        /// </summary>
        public void ShowTrailerOnMap(string trailerid, string trailerName, bool showMsg)
        {
            string position = AccessBD.GetTrailerLocation(trailerid);
            if (position != null)
            {
                if (string.Equals(position, "0;0"))
                {
                    if (showMsg)
                    {
                        string msg = _rm.GetString("Cannot_show_map");
                        string caption = _rm.GetString("caption_Warning");
                        MessageBoxButtons buttons = MessageBoxButtons.OK;

                        MessageBox.Show(this, msg, caption, buttons);
                    }
                }
                else
                {
                    char[] delimiter = new char[] { ';' };
                    string[] split_trailerLatLong = position.Split(delimiter);

                    string latCoords = split_trailerLatLong[0];
                    string longCoords = split_trailerLatLong[1];

                    double latitude = Convert.ToDouble(latCoords);
                    double longitude = Convert.ToDouble(longCoords);
                    PointLatLng point = new PointLatLng(latitude, longitude);
                    if (showMsg)
                    {
                        ClearOverlays();

                        ShowTrailers = true;
                        ShowDrivers = false;
                        ShowCrews = false;
                        ShowCompanies = false;
                        ShowTrucks = false;
                        makeMarkerLatLng(point, TRAILER, trailerName, showMsg);
                    }
                    else
                        makeMarkerLatLng(point, TRAILER, trailerName, showMsg);
                }
            }
        }

        /// <summary>
        /// Places an order marker from a "lat;long" string supplied by the caller rather than
        /// fetched from AccessBD. An empty string gets the warning when showMsg is true;
        /// RemoveEmptyEntries drops blank parts, so ";" or a single value leaves fewer than two
        /// entries and the index error is caught and logged. Unlike the other Show*OnMap methods,
        /// it clears no overlays.
        /// </summary>
        public void ShowOrderOnMap(string orderid, string orderNo, string latlong, bool showMsg)
        {
            if (latlong == "")
            {
                if (showMsg)
                {
                    string msg = _rm.GetString("Cannot_show_map");
                    string caption = _rm.GetString("caption_Warning");
                    MessageBoxButtons buttons = MessageBoxButtons.OK;

                    MessageBox.Show(this, msg, caption, buttons);
                }
            }
            else
            {
                string strLatitude = "";
                string strLongitude = "";
                string[] seplonglat = new string[] { ";" };
                string[] lonlatarr = latlong.Split(seplonglat, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    strLatitude = lonlatarr[0];
                    strLongitude = lonlatarr[1];
                    double latitude = Convert.ToDouble(strLatitude);
                    double longitude = Convert.ToDouble(strLongitude);
                    PointLatLng point = new PointLatLng(latitude, longitude);
                    if (showMsg)
                    {
                        makeMarkerLatLng(point, ORDER, orderNo, showMsg);
                        // ShowOrders is set here, after the marker is drawn.
                        ShowOrders = true;
                    }
                    else
                        makeMarkerLatLng(point, ORDER, orderNo, showMsg);
                }
                catch (Exception ex)
                {
                    log.Info("Error getting address from long lat", ex);
                }
            }
        }

        /// <summary>
        /// Returns the AccessBD location of the first truck row whose IsActive is "1", or "0;0"
        /// when there is no DataSet or no active truck; MapForm_Load uses it to choose the starting
        /// centre.
        /// </summary>
        private string GetLocationOftheFirstTruckontheMap()
        {
            string truckLatLon = "0;0";
            DataSet truckDS = null;
            truckDS = AccessBD.SelectPropertyData("truck", null);
            if (truckDS != null)
            {
                foreach (DataRow row in truckDS.Tables[0].Rows)
                {
                    if (row["IsActive"].ToString().Equals("1"))
                    {
                        string id = row["truckid"].ToString(); // truckid
                        string name = row["name"].ToString(); //name                        
                        truckLatLon = AccessBD.GetTruckLocation(id);                        
                        return truckLatLon;
                    }
                }
            }
            return truckLatLon;
        }
        
        /// <summary>
        /// Draws the first-to-last order route, then fits the view to all routes.
        /// </summary>
        public void ShowOrderRouteOnMap(string orderid, DataSet orderLocations)
        {
            mapOrderRoute(orderid, orderLocations);
            zoomAndCenterRoutes();
        }

        /// <summary>
        /// Same steps as ShowOrderRouteOnMap.
        /// </summary>
        public void ShowCompleteOrderRouteOnMap(string orderid, DataSet orderLocations)
        {
            mapOrderRoute(orderid, orderLocations);
            zoomAndCenterRoutes();
        }

        /// <summary>
        /// Clears earlier route lines and markers so routes do not pile up; the fixed Zoom of 15
        /// afterwards replaces the fit made while markers were added.
        /// </summary>
        public void ShowDriverRouteOnMap(string driverid, DataSet driverLocations)
        {
            routesOverlay.Clear();
            routeMarkerOverlay.Clear();
            mapDriverRoute(driverid, driverLocations);
            this.MainMap.Zoom = 15;
        }

        /// <summary>
        /// Same sequence for a truck's recorded positions.
        /// </summary>
        public void ShowTruckRouteOnMap(string truckid, DataSet truckLocations)
        {
            routesOverlay.Clear();
            routeMarkerOverlay.Clear();
            mapTruckRoute(truckid, truckLocations);
            this.MainMap.Zoom = 15;
        }

        /// <summary>
        /// Road distance for an order: start to first stop, each stop to the next, last stop to
        /// end, or start to end when there are no stops. Each leg is a directions request, and a
        /// leg whose address cannot be geocoded counts 0. With stops S1 and S2 the legs are
        /// start-S1, S1-S2 and S2-end, and each stop address is geocoded twice; every leg is logged
        /// with the order id.
        /// </summary>
        public double GetOrderDistance(string orderid, string startaddress, 
            string endaddress, List<string> stopsAddressList)
        {
            //if not address content selected route will be ", , , , "
            if (stopsAddressList.Count > 0 && stopsAddressList[0] == ", , , , ")
                return 0;

            PointLatLng? startpoint, endpoynt;
            startpoint = convertAddresstoPoint(startaddress);
            endpoynt = convertAddresstoPoint(endaddress);
            string LogInfo = "";
            double totalDistance = 0;
            double distance = 0;
            if (stopsAddressList.Count > 0)
            {
                PointLatLng? pointstart;
                pointstart = convertAddresstoPoint(stopsAddressList[0]);
                totalDistance = mapRouteDistance(startpoint, pointstart);
                LogInfo = string.Format("Orderid '{0}' start address'{1}' to first stop address '{2}' distance is '{3}'", orderid, startaddress, 
                    stopsAddressList[0], totalDistance.ToString());
                log.Info(LogInfo);
                for (int i = 0; i < stopsAddressList.Count - 1; i++)
                {
                    PointLatLng? pointFrom, pointTo;
                    pointFrom = convertAddresstoPoint(stopsAddressList[i]);
                    pointTo = convertAddresstoPoint(stopsAddressList[i + 1]);
                    distance = mapRouteDistance(pointFrom, pointTo);
                    totalDistance = totalDistance + distance;
                    LogInfo = string.Format("Orderid '{0}' stop address'{1}' to next stop address '{2}' distance is '{3}'", orderid, 
                        stopsAddressList[i], stopsAddressList[i + 1], distance.ToString());
                    log.Info(LogInfo);
                }
                PointLatLng? pointfrom;
                pointfrom = convertAddresstoPoint(stopsAddressList[stopsAddressList.Count - 1]);
                distance = mapRouteDistance(pointfrom, endpoynt);
                totalDistance = totalDistance + distance;
                LogInfo = string.Format("Orderid '{0}' last stop address'{1}' to end address '{2}' distance is '{3}'", orderid, 
                    stopsAddressList[stopsAddressList.Count - 1], endaddress, distance.ToString());
                log.Info(LogInfo);
            }
            else
                totalDistance = totalDistance + mapRouteDistance(startpoint, endpoynt);
            
            LogInfo = string.Format("For created Orderid '{0}' total distance is '{1}'", orderid, totalDistance.ToString());
            log.Info(LogInfo);

            return totalDistance;
        }

        /// <summary>
        /// Reverse-geocodes through the Google geocoding XML endpoint and returns the first
        /// result's formatted_address; a "0" coordinate, a failed load or a non-OK status returns a
        /// fixed English message instead. The zero test is on strings, so "0.0" is not treated as
        /// missing.
        /// </summary>
        public string getAddressFromLatLong(string latitude, string longitude)
        {
            XElement xelement = null;

            if ((latitude != "0") && (longitude != "0"))
            {

                string url = string.Format(
                    "https://maps.googleapis.com/maps/api/geocode/xml?latlng={0},{1}&key=YOUR_GOOGLE_MAPS_API_KEY",
                    longitude,
                    latitude);
                try
                {
                    // XElement.Load fetches the URL synchronously on the calling thread; an
                    // exception is logged and leaves xelement null.
                    xelement = XElement.Load(url);
                }
                catch (Exception ex)
                {
                    log.Error("Cannot load Google API locations URL ", ex);
                }

                if (xelement != null)
                {                    
                    if (xelement.Element("status").Value == "OK")
                    {
                        return xelement.Element("result").
                            Element("formatted_address").Value;
                    }
                    else
                    {
                        string LogInfo = string.Format("Error getting address from latitude {0} longitude {1}",
                            latitude, longitude);
                        log.Info(LogInfo);
                        return "Cannot show address, no GPS data available!";
                    }
                }
                else
                    return "Cannot show address, no GPS data available!";
            }
            else
                return "Cannot show address, no GPS data available!";
            
        }
    
        /// <summary>
        /// GMapOverlay.Clear empties markers, routes and polygons of the five entity overlays;
        /// orders, route markers and route lines keep theirs.
        /// </summary>
        private void ClearOverlays()
        {
            cmpsOverlay.Clear();
            drvsOverlay.Clear();
            crewOverlay.Clear();
            trkOverlay.Clear();
            trlOverlay.Clear();
        }

        /// <summary>
        /// Rebuilds the truck layer from scratch: clears all five entity overlays, sets the truck
        /// tooltip mode from IdOnOff, then adds a marker for each truck row whose IsActive is "1".
        /// Drivers, crews, trailers and companies shown earlier are removed and not reloaded here,
        /// whatever their Show* flags say.
        /// </summary>
        private void RefreshMap() 
        {
            DataSet ds = null;
            ClearOverlays();

            if (!IdOnOff)
                truckMode = MarkerTooltipMode.OnMouseOver;
            else
                truckMode = MarkerTooltipMode.Always;

            ds = AccessBD.SelectPropertyData("truck", null);
            if (ds != null)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (row["IsActive"].ToString().Equals("1"))
                    {
                        string id = row["truckid"].ToString(); // truckid
                        string name = row["name"].ToString(); //name
                        ShowTruckOnMap(id, name, false);
                    }
                }
            }


        }

        /// <summary>
        /// The designer enables this timer with a 60000 ms interval, so trucks are reloaded once a
        /// minute.
        /// </summary>
        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            RefreshMap();
        }

        /// <summary>
        /// Stops the timer so no refresh runs while the form is closing.
        /// </summary>
        private void MapForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            RefreshTimer.Stop();
        }

        /// <summary>
        /// Each click raises the zoom level by one.
        /// </summary>
        private void toolZoomOut_Click(object sender, EventArgs e)
        {
            MainMap.Zoom = MainMap.Zoom + 1;
        }

        /// <summary>
        /// Each click lowers the zoom level by one.
        /// </summary>
        private void toolZoomIn_Click(object sender, EventArgs e)
        {
            MainMap.Zoom = MainMap.Zoom - 1;
        }

        /// <summary>
        /// Toggles the driver flag and always clears drvsOverlay; only when the flag ends up true
        /// are all drivers reloaded from AccessBD. Because the flag starts true, the first click
        /// hides drivers and the second shows them.
        /// </summary>
        private void toolDriver_Click(object sender, EventArgs e)
        {
            if (!ShowDrivers)
                ShowDrivers = true;
            else
                ShowDrivers = false;
            drvsOverlay.Clear();
            if (ShowDrivers)
            {
                DataSet ds = null;
                ds = AccessBD.SelectDriverData("driver", null);
                if (ds != null)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        string id = row["userid"].ToString(); // userid
                        // The display name is whatever the query returns in column 0; the id comes
                        // from userid.
                        string name = row[0].ToString(); //fname and lname 
                        ShowDriverOnMap(id, name, false);
                    }
                }
            }
        }

        /// <summary>
        /// Same toggle for crews, drawing into crewOverlay.
        /// </summary>
        private void toolCrew_Click(object sender, EventArgs e)
        {
            if (!ShowCrews)
                ShowCrews = true;
            else
                ShowCrews = false;
            crewOverlay.Clear();
            if (ShowCrews)
            {
                DataSet ds = null;
                ds = AccessBD.SelectCrewData("crew", null);
                if (ds != null)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        string id = row["userid"].ToString(); // userid
                        string name = row[0].ToString(); //fname and lname 
                        ShowCrewOnMap(id, name, false);
                    }
                }
            }
        }

        /// <summary>
        /// Same toggle for trucks; the reload draws every truck row, with no IsActive check unlike
        /// RefreshMap.
        /// </summary>
        private void toolTruck_Click(object sender, EventArgs e)
        {
            if (!ShowTrucks)
                ShowTrucks = true;
            else
                ShowTrucks = false;
            trkOverlay.Clear();
            if (ShowTrucks)
            {
                DataSet ds = null;
                ds = AccessBD.SelectPropertyData("truck", null);
                if (ds != null)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        string id = row["truckid"].ToString(); // truckid
                        string name = row["name"].ToString(); //name
                        ShowTruckOnMap(id, name, false);
                    }
                }
            }
        }

        /// <summary>
        /// Same toggle for trailers, drawing into trlOverlay.
        /// </summary>
        private void toolTrailer_Click(object sender, EventArgs e)
        {
            if (!ShowTrailers)
                ShowTrailers = true;
            else
                ShowTrailers = false;
            trlOverlay.Clear();
            if (ShowTrailers)
            {
                DataSet ds = null;
                ds = AccessBD.SelectPropertyData("trailer", null);
                if (ds != null)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        string id = row["trailerid"].ToString(); // trailerid
                        string name = row["name"].ToString(); //name
                        ShowTrailerOnMap(id, name, false);
                    }
                }
            }
        }

        /// <summary>
        /// Same toggle for companies; each company's address is geocoded during the reload, so the
        /// cost grows with the number of companies.
        /// </summary>
        private void toolCompany_Click(object sender, EventArgs e)
        {
            if (!ShowCompanies)
                ShowCompanies = true;
            else
                ShowCompanies = false;
            cmpsOverlay.Clear();
            if (ShowCompanies)
            {
                DataSet ds = null;
                ds = AccessBD.SelectPropertyData("company", null);
                if (ds != null)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        string id = row["companyid"].ToString(); // companyid
                        string name = row[0].ToString(); //name
                        ShawCompanyOnMap(id, name, false);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles IdOnOff, maps it onto truckMode (true: tooltips always visible, false: on
        /// mouse-over) and rebuilds the truck overlay, since existing markers keep the mode they
        /// were created with. Every truck row is redrawn, without the IsActive filter.
        /// </summary>
        private void toolIDs_Click(object sender, EventArgs e)
        {
            if (!IdOnOff)
                IdOnOff = true;
            else
                IdOnOff = false;

            if (!IdOnOff)
                truckMode = MarkerTooltipMode.OnMouseOver;
            else
                truckMode = MarkerTooltipMode.Always;

            trkOverlay.Clear();
            DataSet ds = null;
            ds = AccessBD.SelectPropertyData("truck", null);
            if (ds != null)
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    string id = row["truckid"].ToString(); // truckid
                    string name = row["name"].ToString(); //name
                    ShowTruckOnMap(id, name, false);
                }
            }
        }

        /// <summary>
        /// Sets every layer flag back to true and clears route markers before RefreshMap; only
        /// trucks are reloaded, so the other layers come back through their buttons, whose first
        /// click now turns them off because the flag is true.
        /// </summary>
        private void toolRefresh_Click(object sender, EventArgs e)
        {
            ShowDrivers = true;
            ShowCrews = true;
            ShowCompanies = true;
            ShowTrailers = true;
            ShowTrucks = true;
            routeMarkerOverlay.Clear();
            RefreshMap();
        }

        /// <summary>
        /// True only when the provider returns a point with OK status.
        /// </summary>
        public bool IsAddressExistsOntheMap(string address)
        {
            GeoCoderStatusCode status = GeoCoderStatusCode.Unknow;
            PointLatLng? point = GMapProviders.GoogleMap.GetPoint(address, out status);
            if (point.HasValue && status == GeoCoderStatusCode.OK)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Empties the route lines and the route and stop markers held in the two route fields.
        /// </summary>
        private void toolRoute_Click(object sender, EventArgs e)
        {
            routesOverlay.Clear();
            routeMarkerOverlay.Clear();
        }

    }
}
