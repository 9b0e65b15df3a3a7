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
            _server.Sql(string.Format("insert into orderPosition values ({0}, '2026-01-02 09:00:00', 0, 1), ({0}, '2026-01-02 08:00:00', 0, 0), ({0}, '2026-01-02 10:00:00', 0, 2)", orderid));
            DataSet positions = AccessBD.SelectOrdersLongitudeLatitude(orderid);

            string start;
            double km = new MapForm().TotalOrderDistanceFromDevice(positions, "0", "3", out start);

            Assert.Equal(3 * 60 * 1.1515 * 1.609344, km, 6);
            Assert.Equal(new DateTime(2026, 1, 2, 8, 0, 0), Convert.ToDateTime(start));
        }

        [Fact]
        public void LocatingATruckPutsItsMarkerWhereItsLastPositionIs()
        {
            string name = Unique("T");
            AccessBD.InsertTruck(1, "000", 1, new List<string> { name });
            int truckid = (int)AccessBD.SelectPropertyData("truck", null).Tables[0].Select("name = '" + name + "'").Single()["truckid"];
            _server.Sql(string.Format("insert into truckPosition values ({0}, '2026-01-02 08:00:00', 49.1, -123.5, 40), ({0}, '2026-01-02 09:30:00', 49.25, -123.1, 61.5)", truckid));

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
                    Field<ComboBox>(properties, "propertiesComboBox").SelectedIndex = 5;
                    properties.RefreshPropertyForm();
                    DataGridView grid = Field<DataGridView>(properties, "propetiesGrid");
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["name"].Value.ToString() == name);
                    grid.CurrentCell = row.Cells["name"];
                    Call(properties, "propetiesGrid_CellClick", grid, new DataGridViewCellEventArgs(row.Cells["name"].ColumnIndex, row.Index));
                    Field<ToolStripButton>(properties, "toolTruckLocateonMap").PerformClick();

                    GMapControl control = Field<GMapControl>(map, "MainMap");
                    GMapMarker[] markers = control.Overlays.Single(o => o.Id == "TRUCK").Markers.ToArray();
                    Assert.NotEmpty(markers);
                    Assert.All(markers, m => Assert.Equal(new PointLatLng(49.25, -123.1), m.Position));
                    Assert.Contains(markers, m => m.ToolTipText.StartsWith(name + "\nDateTime: 2026-01-02 09:30:00") && m.ToolTipText.EndsWith("Speed: 61 km/h"));
                    Assert.Equal(new PointLatLng(49.25, -123.1), control.Position);
                }
                finally
                {
                    MainForm.mapForm = saved;
                }
            }
        }
    }
}
