/*
 * Drives each view of PropertyForm through its private handlers and toolbar buttons, then checks
 * the grid or the database. Pane switches to a view by index; the tests use 0 alerts, 1 trips, 2
 * companies, 3 drivers, 4 crews, 5 trucks, 6 shared vehicles and 7 trailers. Pick makes a row
 * current and clicks it. Dialogs.WhenShown handlers, registered before the click that opens a
 * modal dialog, fill and close that dialog from inside, since the click does not return until it
 * closes. Unique names let Find's Single lookups match one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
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
    /// The property pane: each view's main job through PropertyForm's own handlers,
    /// with the dialogs they open driven through their own buttons against the server stand-in.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class PropertyFormTests
    {
        /// <summary>
        /// The shared server fixture, used for raw SQL inserts.
        /// </summary>
        private readonly ServerFixture _server;

        public PropertyFormTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void AcknowledgedAlertMovesToTheAcknowledgedFilter()
        {
            string name = Unique("Arrived ");
            // Inserted with acknowledge 0, so the default filter lists it.
            _server.Sql("insert into alerts (alertname, site, ordernumber, stopnumber, driverid, truckid, timestamp, acknowledge, alertAddress) " +
                "values ('" + name + "', 'Depot', 'A1', '1', 'dan', 'T1', '2026-01-02 08:00:00', 0, 'Laval')");

            using (PropertyForm pane = Pane(0))
            {
                Pick(pane, "AlertName", name);
                // Acknowledging must drop the alert from the current list at once.
                Field<ToolStripMenuItem>(pane, "toolStripMenuAck").PerformClick();
                Assert.DoesNotContain(name, Column(pane, "AlertName"));

                // Filter index 1 lists acknowledged alerts, where the alert must now appear.
                Field<ToolStripComboBox>(pane, "filter_cmb").SelectedIndex = 1;
                Assert.Contains(name, Column(pane, "AlertName"));
            }
        }

        [Fact]
        public void AlertDialogIsChosenByTheCurrentRow()
        {
            string site = Unique("Depot");
            // The alerts' site is this company's name, so the site has an address on record.
            Assert.True(AccessBD.InsertCompany(1, new List<string> { site, "", "", "C", "", "", "", "1 Quay St", "Montreal", "", "Canada" }));
            string complete = Unique("Complete ");
            _server.Sql("insert into alerts (alertname, site, ordernumber, stopnumber, driverid, truckid, timestamp, acknowledge, alertAddress) values " +
                "('" + Unique("Arrived ") + "', '" + site + "', 'A1', '1', 'dan', 'T1', '1990-01-01 08:00:00', 0, 'Laval'), " +
                "('" + complete + "', '" + site + "', 'A1', '1', 'dan', 'T1', '1990-01-01 09:00:00', 0, 'Laval')");

            using (PropertyForm pane = Pane(0))
            {
                // A keyboard move: the current row changes without a click on it.
                DataGridView grid = Field<DataGridView>(pane, "propetiesGrid");
                // Only CurrentCell is set and no click handler runs; the email button must follow
                // the current row alone.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["AlertName"].Value == complete).Cells["AlertName"];
                Form opened = null;
                // The predicate accepts either alert dialog, so a wrong choice fails on IsType
                // instead of leaving a modal dialog open with no handler.
                Dialogs.WhenShown<Form>(f => f.Modal && (f is ArrivalAlertForm || f is CompleteAlertForm), f => { opened = f; f.Close(); });
                Field<ToolStripButton>(pane, "toolSendEmail").PerformClick();
                Assert.IsType<CompleteAlertForm>(opened);
            }
        }

        [Fact]
        public void AlertsReloadedByTheTimerKeepTheClickedRowSelected()
        {
            string name = Unique("Arrived ");
            // Two alerts, and the one picked is the later.
            _server.Sql("insert into alerts (alertname, site, ordernumber, stopnumber, driverid, truckid, timestamp, acknowledge, alertAddress) values " +
                "('" + Unique("Arrived ") + "', 'Depot', 'A1', '1', 'dan', 'T1', '1980-01-01 08:00:00', 0, 'Laval'), " +
                "('" + name + "', 'Depot', 'A1', '1', 'dan', 'T1', '1980-01-01 09:00:00', 0, 'Laval')");

            using (PropertyForm pane = Pane(0))
            {
                Pick(pane, "AlertName", name);
                // The timer handler is called directly to reload the grid; afterward exactly the
                // picked row must be selected.
                Call(pane, "AlertTimer_Tick", null, EventArgs.Empty);
                Assert.Equal(new object[] { name }, Field<DataGridView>(pane, "propetiesGrid").SelectedRows.Cast<DataGridViewRow>().Select(r => r.Cells["AlertName"].Value));
            }
        }

        [Fact]
        public void TripDialogPutsTheTickedOrderIntoTheTripAndNoOther()
        {
            string trip = Unique("TRIP");
            Assert.True(AccessBD.InsertTrip("", trip, "", 1, "", DateTime.Now));
            int tripid = (int)AccessBD.SelectPropertyData("trip", null).Tables[0].Select("tripname = '" + trip + "'").Single()["tripid"];
            int other = AccessBD.InsertOrder(Unique("O"), 1, DateTime.Now, new List<string>());
            // Already on the trip, with an id whose text holds the other order's id.
            int onTrip = other * 1000 + 1;
            // Inserted by raw SQL with an explicit id, status "000" and active, then put on the
            // trip.
            _server.Sql(string.Format("insert into [order] (orderid, orderno, orderstatus, IsActive) values ({0}, '{1}', '000', 1)", onTrip, Unique("O")));
            AccessBD.AssignOrdersToTrip(onTrip, tripid);
            AccessBD.UpdatetOderTripName(onTrip.ToString(), trip);
            int ticked = AccessBD.InsertOrder(Unique("O"), 1, DateTime.Now, new List<string>());

            using (PropertyForm pane = Pane(1))
            {
                Pick(pane, "TripName", trip);
                Dialogs.WhenShown<AssignOrderToTripDlg>(f => f.Modal, f =>
                {
                    DataGridView orders = Field<DataGridView>(f, "dispGridView");
                    int row = orders.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["orderid"].Value == ticked.ToString()).Index;
                    // Column 0 is the tick column; the click handler is called directly on the
                    // ticked order's row.
                    Call(f, "dispGridView_CellClick", orders, new DataGridViewCellEventArgs(0, row));
                    // A refresh (F5) before OK keeps the list and its ticks.
                    Field<ToolStripMenuItem>(f, "toolRefresh").PerformClick();
                    Field<Button>(f, "OK_btn").PerformClick();
                });
                Call(pane, "contextTripAssignOrder_Click", null, EventArgs.Empty);
            }

            // The trip must hold exactly the ticked order and onTrip; both sides are sorted, so
            // the row order of the result does not matter.
            Assert.Equal(new[] { ticked, onTrip }.OrderBy(id => id), AccessBD.GetAssignedOrdersByTripName(trip).Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["orderid"]).OrderBy(id => id));
        }

        [Fact]
        public void SuspendFromTheTripsOrderMenuRecordsTheReason()
        {
            string trip = Unique("TRIP");
            Assert.True(AccessBD.InsertTrip("", trip, "", 1, "", DateTime.Now));
            int orderid = AccessBD.InsertOrder(Unique("O"), 1, DateTime.Now, new List<string>());
            AccessBD.UpdatetOderTripName(orderid.ToString(), trip);
            AccessBD.UpdateOrdrStatus(orderid, "002");

            using (DispatchForm dispatch = new DispatchForm())
            using (PropertyForm pane = Pane(1))
            {
                dispatch.Show();
                DataGridViewRow row = Pick(pane, "TripName", trip);
                Dialogs.WhenShown<AssignOrderToTripDlg>(f => f.Modal, f =>
                {
                    // The menu acts on the order row under the mouse.
                    f.GetType().GetField("mouseLocation", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, new DataGridViewCellEventArgs(3, 0));
                    // Registered inside the trip dialog's handler and before toolSuspend, since
                    // that click opens the notes dialog modally.
                    Dialogs.WhenShown<NotesDlg>(n => n.Modal, n =>
                    {
                        Dialogs.Find<TextBox>(n, "reasonText").Text = "Held at the border";
                        Dialogs.Find<Button>(n, "okbtn").PerformClick();
                    });
                    Field<ToolStripMenuItem>(f, "toolSuspend").PerformClick();
                    Field<Button>(f, "OK_btn").PerformClick();
                });
                // Double-clicking the trip row opens the trip dialog that the handler above
                // drives.
                Call(pane, "propetiesGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(1, row.Index));
            }

            DataRow order = AccessBD.SelectOrdersDataByOrdrID(orderid.ToString(), out bool hasStops).Tables[0].Rows[0];
            // The status must be SUSPEND with the typed reason stored, and the cancel reason left
            // empty; ToString turns a DBNull into an empty string.
            Assert.Equal(DataTypes.ORDER_STATUS.SUSPEND, order["orderstatus"]);
            Assert.Equal("Held at the border", order[DataTypes.ORDER_TABLE.SUSP_REASON]);
            Assert.Equal("", order[DataTypes.ORDER_TABLE.CANCL_REASON].ToString());
        }

        [Fact]
        public void TripOrderMenuActsOnTheRowItWasOpenedOn()
        {
            string trip = Unique("TRIP");
            Assert.True(AccessBD.InsertTrip("", trip, "", 1, "", DateTime.Now));
            int[] ids = new int[2];
            for (int i = 0; i < 2; i++)
            {
                ids[i] = AccessBD.InsertOrder(Unique("O"), 1, DateTime.Now, new List<string>());
                AccessBD.UpdatetOderTripName(ids[i].ToString(), trip);
                AccessBD.UpdateOrdrStatus(ids[i], DataTypes.ORDER_STATUS.ASSIGNED);
            }

            using (DispatchForm dispatch = new DispatchForm())
            using (PropertyForm pane = Pane(1))
            {
                dispatch.Show();
                DataGridViewRow row = Pick(pane, "TripName", trip);
                Dialogs.WhenShown<AssignOrderToTripDlg>(f => f.Modal, f =>
                {
                    DataGridView orders = Field<DataGridView>(f, "dispGridView");
                    // Row indexes are found by order id, so the dialog's row order does not
                    // matter.
                    int[] rows = ids.Select(id => orders.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["orderid"].Value == id.ToString()).Index).ToArray();
                    MethodInfo enter = typeof(DataGridView).GetMethod("OnCellMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance);
                    // A right click on the first order, which makes its row current; on its way to
                    // the menu the pointer crosses the second order's row.
                    enter.Invoke(orders, new object[] { new DataGridViewCellEventArgs(3, rows[0]) });
                    orders.CurrentCell = orders.Rows[rows[0]].Cells[3];
                    Call(f, "dispGridView_CellMouseDown", orders, new DataGridViewCellMouseEventArgs(3, rows[0], 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                    Assert.True(Field<ContextMenuStrip>(f, "contextMenuTrips").Visible);
                    // The pointer then enters the second row before the menu item is clicked, and
                    // EnRoute must still act on the first.
                    enter.Invoke(orders, new object[] { new DataGridViewCellEventArgs(3, rows[1]) });
                    Field<ToolStripMenuItem>(f, "toolEnRoute").PerformClick();
                    // The menu is closed before OK so the dialog can finish.
                    Field<ContextMenuStrip>(f, "contextMenuTrips").Close();
                    Field<Button>(f, "OK_btn").PerformClick();
                });
                Call(pane, "propetiesGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(1, row.Index));
            }

            // Only the first order becomes ENROUTE; the second stays ASSIGNED.
            Assert.Equal(new[] { DataTypes.ORDER_STATUS.ENROUTE, DataTypes.ORDER_STATUS.ASSIGNED },
                ids.Select(id => AccessBD.SelectOrdersDataByOrdrID(id.ToString(), out bool hasStops).Tables[0].Rows[0]["orderstatus"]));
        }

        [Fact]
        public void CompanyEditedFromItsDoubleClickIsListedWithTheNewCity()
        {
            string name = Unique("Carrier");
            Assert.True(AccessBD.InsertCompany(1, new List<string> { name, "", "", "C", "", "", "", "1 Quay St", "Montreal", "", "Canada" }));

            using (PropertyForm pane = Pane(2))
            {
                DataGridViewRow row = Pick(pane, "CompanyName", name);
                Dialogs.WhenShown<CompanyForm>(f => f.Modal, f =>
                {
                    // The dialog must open with the picked company's values.
                    Assert.Equal(name, Field<TextBox>(f, "namebox").Text);
                    Field<TextBox>(f, "citybox").Text = "Laval";
                    // Registered before Save so the saved message box is closed and the click
                    // returns.
                    CloseMessage();
                    Field<Button>(f, "savebtn").PerformClick();
                });
                Call(pane, "propetiesGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(1, row.Index));

                // After the dialog the grid is reloaded, so the row shows the new city.
                Assert.Equal("Laval", Find(pane, "CompanyName", name).Cells["City"].Value);
            }
        }

        [Fact]
        public void DriversAssignedOrdersShowTheOrderAssignedToHim()
        {
            string driver = Unique("dan");
            int driverid = NewDriver(driver);
            string orderno = Unique("O");
            // One order with one stop whose site is Depot, assigned to the new driver.
            int orderid = AccessBD.InsertOrder(orderno, 1, DateTime.Now, new List<string> { "Shipper" });
            AccessBD.InsertStops(orderid, new List<string> { "1", "Pick Up", "000", "Depot" });
            AccessBD.AssignOrderToDriver(orderid, driverid);

            using (PropertyForm pane = Pane(3))
            {
                Pick(pane, "Name", driver);
                object[] shown = null, stops = null;
                Dialogs.WhenShown<AssignedOrdersDlg>(f => f.Modal, f =>
                {
                    DataGridView orders = Field<DataGridView>(f, "ordersGridView");
                    // The ON values of all rows; exactly the assigned order number is expected.
                    shown = orders.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ON"].Value).ToArray();
                    // A content click on row 0 loads that order's stops into the stops grid.
                    Call(f, "ordersGridView_CellContentClick", orders, new DataGridViewCellEventArgs(0, 0));
                    stops = Field<DataGridView>(f, "stopsGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Site"].Value).ToArray();
                    f.Close();
                });
                Field<ToolStripButton>(pane, "toolDriverOrders").PerformClick();
                Assert.Equal(new object[] { orderno }, shown);
                Assert.Equal(new object[] { "Depot" }, stops);
            }
        }

        [Fact]
        public void DriversOrderOpensItsOwnStopsAfterAHeaderClick()
        {
            string driver = Unique("dan");
            int driverid = NewDriver(driver);
            // The later-created order comes first from the server.
            foreach (int day in new[] { 2, 1 })
            {
                string orderno = Unique("O");
                int orderid = AccessBD.InsertOrder(orderno, 1, new DateTime(2026, 1, day), new List<string>());
                AccessBD.InsertStops(orderid, new List<string> { "1", "Pick Up", "000", orderno });
                AccessBD.AssignOrderToDriver(orderid, driverid);
            }

            object order = null, site = null;
            using (PropertyForm pane = Pane(3))
            {
                Pick(pane, "Name", driver);
                Dialogs.WhenShown<AssignedOrdersDlg>(f => f.Modal, f =>
                {
                    DataGridView orders = Field<DataGridView>(f, "ordersGridView");
                    // The protected header handler is invoked with row index -1, the header row,
                    // to sort by created_datetime.
                    typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(orders, new object[] {
                        new DataGridViewCellMouseEventArgs(orders.Columns["created_datetime"].Index, -1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                    Call(f, "ordersGridView_CellContentClick", orders, new DataGridViewCellEventArgs(0, 0));
                    order = orders.Rows[0].Cells["ON"].Value;
                    // Single: the clicked order has exactly one stop.
                    site = Field<DataGridView>(f, "stopsGridView").Rows.Cast<DataGridViewRow>().Single().Cells["Site"].Value;
                    f.Close();
                });
                Field<ToolStripButton>(pane, "toolDriverOrders").PerformClick();
            }
            Assert.NotNull(order);
            Assert.Equal(order, site);
        }

        [Fact]
        public void CrewIsMadeFromTheCrewsViewWhileAnInactiveDriverExists()
        {
            string idle = Unique("idle");
            // An inactive driver, which the crew dialog must not offer.
            Assert.True(AccessBD.InsertDriver(0, 0, DateTime.Now, new List<string> { idle, "secret" }, new List<string>()));
            string first = Unique("amy"), second = Unique("bob"), crew = Unique("crew");
            NewDriver(first);
            NewDriver(second);

            using (PropertyForm pane = Pane(4))
            {
                Dialogs.WhenShown<CrewForm>(f => f.Modal, f =>
                {
                    DataGridView drivers = Field<DataGridView>(f, "assignDrvGrid");
                    Assert.DoesNotContain(idle, drivers.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                    foreach (DataGridViewRow r in drivers.Rows)
                        r.Cells[0].Value = (string)r.Cells[1].Value == first || (string)r.Cells[1].Value == second;
                    Field<TextBox>(f, "crewnamebox").Text = crew;
                    Field<TextBox>(f, "passwordbox1").Text = "secret";
                    Field<TextBox>(f, "passwordbox2").Text = "secret";
                    CloseMessage();
                    Field<Button>(f, "savebtn").PerformClick();
                });
                Field<ToolStripButton>(pane, "toolNewCrew").PerformClick();

                DataGridViewRow row = Find(pane, "Name", crew);
                // The crew's drivers come back in the order they were listed.
                Assert.Equal(new object[] { first, second }, new[] { row.Cells["FirstDriver"].Value, row.Cells["SecondtDriver"].Value });
            }
        }

        [Fact]
        public void DriverAssignedFromTheTrucksViewMarksTheTruckAssigned()
        {
            string truck = Unique("T");
            Assert.True(AccessBD.InsertTruck(1, "000", 1, new List<string> { truck }));
            // Two inactive drivers and two crews, none of which may be offered for the truck.
            string[] idle = { Unique("idle"), Unique("idle"), Unique("crew"), Unique("crew") };
            string driver = Unique("dan");
            foreach (string name in idle.Take(2))
                Assert.True(AccessBD.InsertDriver(0, 0, DateTime.Now, new List<string> { name, "secret" }, new List<string>()));
            foreach (string name in idle.Skip(2))
                Assert.True(AccessBD.InsertCrew(new List<string> { name, "secret" }, new List<string>(), DateTime.Now, 0, 1));
            NewDriver(driver);

            using (PropertyForm pane = Pane(5))
            {
                Pick(pane, "Name", truck);
                Dialogs.WhenShown<AssignDriverDlg>(f => f.Modal, f =>
                {
                    DataGridView drivers = Field<DataGridView>(f, "assignDrvGrid");
                    // None of those names may appear among the offered drivers.
                    Assert.Empty(drivers.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).Intersect(idle));
                    drivers.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == driver).Cells[0].Value = true;
                    CloseMessage();
                    Field<Button>(f, "OK_btn").PerformClick();
                });
                Field<ToolStripButton>(pane, "toolTruckAssignDriver").PerformClick();

                Assert.Equal(driver, Find(pane, "Name", truck).Cells["Driver"].Value);
            }
            // The truck's status must become "002" after the assignment.
            Assert.Equal("002", AccessBD.SelectPropertyData("truck", null).Tables[0].Select("name = '" + truck + "'").Single()["status"]);
        }

        [Fact]
        public void SharedTruckIsLocatedAtItsLastPosition()
        {
            // Registration runs only if no company id exists yet, since the shared vehicle rows
            // are keyed by that id.
            if (Licensing._companyid == null)
                Assert.True(Dialogs.RegisterAndCheck());
            string vehicle = Unique("B");
            // One shared vehicle under the registered company with two positions, the later at
            // 09:00.
            _server.Sql(string.Format("insert into sharedVehicles values (null, 4242, {0}, 77, '{1}', 'Beta Freight', 'Bob', '555-0200', 'bob@example.com'); " +
                "insert into sharedVehiclePosition values (4242, 77, '2026-01-02 08:00:00', 45.1, -73.1), (4242, 77, '2026-01-02 09:00:00', 45.5, -73.6)", Licensing._companyid, vehicle));

            MapForm saved = MainForm.mapForm;
            using (MapForm map = new MapForm())
            using (PropertyForm pane = Pane(6))
            {
                MainForm.mapForm = map;
                try
                {
                    map.Show();
                    Pick(pane, "Name", vehicle);
                    Field<ToolStripButton>(pane, "toolShareLocateonmap").PerformClick();

                    GMapMarker[] markers = Field<GMapControl>(map, "MainMap").Overlays.First(o => o.Id == "TRUCK").Markers.ToArray();
                    Assert.NotEmpty(markers);
                    // Every TRUCK marker must sit at the later position, with the vehicle name as
                    // tooltip.
                    Assert.All(markers, m => Assert.Equal(new PointLatLng(45.5, -73.6), m.Position));
                    Assert.All(markers, m => Assert.Equal(vehicle, m.ToolTipText));
                }
                finally
                {
                    // The static map is restored even when an assertion fails.
                    MainForm.mapForm = saved;
                }
            }
        }

        [Fact]
        public void TrailerIsAssignedToATruckWhileAnInactiveTruckExists()
        {
            string trailer = Unique("R"), truck = Unique("T"), idle = Unique("T");
            Assert.True(AccessBD.InsertTrailer(1, new List<string> { trailer }));
            Assert.True(AccessBD.InsertTruck(1, "000", 1, new List<string> { truck }));
            // An inactive truck, which the trailer dialog must not offer.
            Assert.True(AccessBD.InsertTruck(0, "000", 1, new List<string> { idle }));

            using (PropertyForm pane = Pane(7))
            {
                Pick(pane, "Name", trailer);
                Dialogs.WhenShown<AssignTrailerDlg>(f => f.Modal, f =>
                {
                    DataGridView trucks = Field<DataGridView>(f, "assignTruckGrid");
                    Assert.DoesNotContain(idle, trucks.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
                    trucks.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == truck).Cells[0].Value = true;
                    CloseMessage();
                    Field<Button>(f, "OK_btn").PerformClick();
                });
                Field<ToolStripButton>(pane, "toolAssignTrailer").PerformClick();

                Assert.Equal(truck, Find(pane, "Name", trailer).Cells["Truck"].Value);
            }
        }

        [Fact]
        public void AssignDialogsOpenWithNoRowsWhileTheServerIsDown()
        {
            string trailer = Unique("R"), truck = Unique("T");
            Assert.True(AccessBD.InsertTrailer(1, new List<string> { trailer }));
            Assert.True(AccessBD.InsertTruck(1, "000", 1, new List<string> { truck }));

            // Each dialog must open with an empty grid; the crew view needs no picked row.
            Assert.Equal(0, RowsWhileTheServerIsDown<AssignTrailerDlg>(7, trailer, "toolAssignTrailer", "assignTruckGrid"));
            Assert.Equal(0, RowsWhileTheServerIsDown<CrewForm>(4, null, "toolNewCrew", "assignDrvGrid"));
            Assert.Equal(0, RowsWhileTheServerIsDown<AssignDriverDlg>(5, truck, "toolTruckAssignDriver", "assignDrvGrid"));
        }

        /// <summary>The rows of the dialog that the view's button opens once the server has gone.</summary>
        private static int RowsWhileTheServerIsDown<T>(int view, string name, string button, string grid) where T : Form
        {
            using (PropertyForm pane = Pane(view))
            {
                if (name != null)
                    Pick(pane, "Name", name);
                // Starts at -1, so a dialog that never opened fails the check rather than passing.
                int rows = -1;
                Dialogs.WhenShown<T>(f => f.Modal, f => { rows = Field<DataGridView>(f, grid).Rows.Count; f.Close(); });
                // The click runs while the service fails; the handler counts the rows and closes
                // the dialog.
                WhileServiceFails(Field<ToolStripButton>(pane, button).PerformClick);
                return rows;
            }
        }

        /// <summary>The pane as the main window shows it, switched to a view by the user's pick.</summary>
        private static PropertyForm Pane(int view)
        {
            PropertyForm pane = new PropertyForm();
            pane.Show();
            Application.DoEvents();
            ComboBox views = Field<ComboBox>(pane, "propertiesComboBox");
            views.SelectedIndex = view;
            // SelectedIndex is set first so the handler reads the new view; calling it directly
            // loads the view whether or not the change event reaches it.
            Call(pane, "propertiesComboBox_SelectedIndexChanged", views, EventArgs.Empty);
            return pane;
        }

        /// <summary>Clicks the row whose column holds the value, as the user does before an action.</summary>
        private static DataGridViewRow Pick(PropertyForm pane, string column, string value)
        {
            DataGridViewRow row = Find(pane, column, value);
            row.DataGridView.CurrentCell = row.Cells[column];
            // Setting CurrentCell does not raise CellClick, so the handler is called with the
            // row's own column and index.
            Call(pane, "propetiesGrid_CellClick", row.DataGridView, new DataGridViewCellEventArgs(row.Cells[column].ColumnIndex, row.Index));
            return row;
        }

        private static DataGridViewRow Find(PropertyForm pane, string column, string value)
        {
            // Single throws when no row or more than one row matches; cells are cast to string, so
            // a non-string value throws.
            return Field<DataGridView>(pane, "propetiesGrid").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[column].Value == value);
        }

        private static IEnumerable<object> Column(PropertyForm pane, string column)
        {
            // ToList takes the values now, so a later reload does not change what was read.
            return Field<DataGridView>(pane, "propetiesGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToList();
        }

        /// <summary>Closes the next message box, such as a dialog's "saved" message.</summary>
        private static void CloseMessage()
        {
            // Registered for the next message box only, such as the one a Save click shows.
            Dialogs.WhenShown<Form>(f => f.GetType().Name == "MessageBoxForm", f => f.Close());
        }
    }
}
