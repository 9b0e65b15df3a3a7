/*
 * Exercises MapForm directly: distance totals from an order's device positions, route and marker
 * overlays for trucks and drivers, and locating a truck picked in PropertyForm. Positions are
 * seeded with raw SQL and read back through AccessBD's position queries. Results are checked on
 * the MainMap control's overlays by id. Tests that go through PropertyForm swap the static
 * MainForm.mapForm for their own map and restore it in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GALRALIX.Database;
using GALRALIX.MAP;
using GALRALIX.Presentation;
using GMap.NET;
using GMap.NET.WindowsForms;
using Xunit;
using static GALRALIX.Tests.TestSupport;

namespace GALRALIX.Tests
{
    /// <summary>
    /// The map pane: the distance MainForm's statistics take from it, and PropertyForm's locate.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class MapTests
    {
        private readonly ServerFixture _server;

        public MapTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void OrderDistanceSumsTheDevicesLegsAndTheLegToTheCompletionPoint()
        {
            int orderid = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string>());
            // Rows go in out of time order, 09:00, 08:00, 10:00; three legs (0 to 1 to 2, then to
            // 3) only come out if positions are taken in time order, which gives about 333.57 km
            // and starts at 08:00.
            _server.Sql(string.Format("insert into orderPosition values ({0}, '2026-01-02 09:00:00', 0, 1), ({0}, '2026-01-02 08:00:00', 0, 0), ({0}, '2026-01-02 10:00:00', 0, 2)", orderid));
            DataSet positions = AccessBD.SelectOrdersLongitudeLatitude(orderid);

            string start;
            double km = new MapForm().TotalOrderDistanceFromDevice(positions, "0", "3", out start);

            Assert.Equal(3 * 60 * 1.1515 * 1.609344, km, 6);
            Assert.Equal(new DateTime(2026, 1, 2, 8, 0, 0), Convert.ToDateTime(start));
        }

        [Fact]
        public void OrderDistanceCountsNoLegToAStopTheMapCannotPlace()
        {
            // Origin and destination are full addresses, but the single stop has blank trailing
            // fields; the expected total is 0.
            double km = new MapForm().GetOrderDistance("1", "1 Main St, Vancouver", "2 Bow Trail, Calgary",
                new List<string> { "Acme, 5 Elm St, Nowhere, , " });

            Assert.Equal(0, km);
        }

        [Fact]
        public void TruckRouteShowsNoLastStopForAStopOfFiveMinutesOrLess()
        {
            // Moving, stopped 41 min, moving, then stopped for the last 3 min.
            int truckid = NewTruck(Unique("T"), "'2026-01-02 08:00:00', 49.20, -123.00, 40", "'2026-01-02 08:15:00', 49.22, -123.02, 0",
                "'2026-01-02 08:56:00', 49.25, -123.10, 50", "'2026-01-02 08:59:00', 49.26, -123.11, 0");

            using (var map = new MapForm())
            {
                map.ShowTruckRouteOnMap(truckid.ToString(), AccessBD.SelectTruckLongLat(truckid, new DateTime(2026, 1, 2), new DateTime(2026, 1, 3)));

                Assert.DoesNotContain(Markers(map, "RTMARKER"), m => m.ToolTipText.StartsWith("Last Stop"));
            }
        }

        [Fact]
        public void HidingTheRouteTakesADriversRouteDotsOffTheMap()
        {
            int driverid = NewDriver(Unique("r"));
            // These points match the driverPosition rows inserted below.
            PointLatLng[] route = { new PointLatLng(50.11, -120.11), new PointLatLng(50.12, -120.12), new PointLatLng(50.13, -120.13) };
            _server.Sql(string.Format("insert into driverPosition values ({0}, '2026-01-02 08:00:00', 50.11, -120.11), " +
                "({0}, '2026-01-02 08:10:00', 50.12, -120.12), ({0}, '2026-01-02 08:20:00', 50.13, -120.13)", driverid));

            using (var map = new MapForm())
            {
                map.Show();
                map.ShowDriverRouteOnMap(driverid.ToString(), AccessBD.SelectDriverLongLat(driverid, new DateTime(2026, 1, 2), new DateTime(2026, 1, 3)));
                Assert.Contains(Markers(map, "RTMARKER"), m => m.Position.Equals(route[0]));

                Field<ToolStripButton>(map, "toolRoute").PerformClick();

                // After the route button, no marker in any overlay may sit on a route point, not
                // only those in RTMARKER.
                Assert.DoesNotContain(Field<GMapControl>(map, "MainMap").Overlays.SelectMany(o => o.Markers), m => route.Contains(m.Position));
            }
        }

        [Fact]
        public void LocatingATruckPutsItsMarkerWhereItsLastPositionIs()
        {
            string name = Unique("T");
            NewTruck(name, "'2026-01-02 08:00:00', 49.1, -123.5, 40", "'2026-01-02 09:30:00', 49.25, -123.1, 61.5");

            MapForm saved = MainForm.mapForm;
            using (var map = new MapForm())
            using (var properties = new PropertyForm())
            {
                MainForm.mapForm = map;
                try
                {
                    map.Show();
                    properties.Show();
                    Application.DoEvents();
                    // Index 5 selects the trucks list, and RefreshPropertyForm reloads the grid
                    // for it.
                    Field<ComboBox>(properties, "propertiesComboBox").SelectedIndex = 5;
                    properties.RefreshPropertyForm();
                    DataGridView grid = Field<DataGridView>(properties, "propetiesGrid");
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["name"].Value.ToString() == name);
                    grid.CurrentCell = row.Cells["name"];
                    // Setting CurrentCell does not raise CellClick, so the handler is called as a
                    // mouse click would call it.
                    Call(properties, "propetiesGrid_CellClick", grid, new DataGridViewCellEventArgs(row.Cells["name"].ColumnIndex, row.Index));
                    Field<ToolStripButton>(properties, "toolTruckLocateonMap").PerformClick();

                    GMapControl control = Field<GMapControl>(map, "MainMap");
                    GMapMarker[] markers = control.Overlays.Single(o => o.Id == "TRUCK").Markers.ToArray();
                    Assert.NotEmpty(markers);
                    // Every TRUCK marker must sit at the later 09:30 position; 61.5 is stored but
                    // "Speed: 61 km/h" is expected, so the fraction is dropped rather than
                    // rounded.
                    Assert.All(markers, m => Assert.Equal(new PointLatLng(49.25, -123.1), m.Position));
                    Assert.Contains(markers, m => m.ToolTipText.StartsWith(name + "\nDateTime: 2026-01-02 09:30:00") && m.ToolTipText.EndsWith("Speed: 61 km/h"));
                    Assert.Equal(new PointLatLng(49.25, -123.1), control.Position);
                }
                finally
                {
                    // The static map is restored even when an assertion fails, so later tests see
                    // the original.
                    MainForm.mapForm = saved;
                }
            }
        }

        /// <summary>An active truck with its positions, each "'timestamp', latitude, longitude, speed".</summary>
        private int NewTruck(string name, params string[] positions)
        {
            // The truck is inserted, its id is found by its unique name, and each position string
            // is prefixed with that id to form one VALUES tuple.
            AccessBD.InsertTruck(1, "000", 1, new List<string> { name });
            int truckid = (int)AccessBD.SelectPropertyData("truck", null).Tables[0].Select("name = '" + name + "'").Single()["truckid"];
            _server.Sql("insert into truckPosition values " + string.Join(", ", positions.Select(p => "(" + truckid + ", " + p + ")")));
            return truckid;
        }

        private static IEnumerable<GMapMarker> Markers(MapForm map, string overlay)
        {
            // Where rather than Single, so a missing overlay yields no markers instead of
            // throwing.
            return Field<GMapControl>(map, "MainMap").Overlays.Where(o => o.Id == overlay).SelectMany(o => o.Markers);
        }
    }
}
