/*
 * Runs the main window's Edit and Update menu commands inside InMainWindow and checks the trip and
 * order rows they leave. Orders are seeded through AccessBD and raw SQL positions, then completed
 * with CompleteAnOrder before Update Statistics runs. Expected distances are sums of one-degree
 * legs along the equator, each 60 × 1.1515 × 1.609344 ≈ 111.19 km.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GALRALIX.Database;
using GALRALIX.Presentation;
using Xunit;
using static GALRALIX.Tests.TestSupport;

namespace GALRALIX.Tests
{
    /// <summary>
    /// The main window's Edit and Update menus: Create Trip, Update Statistics and Analytics
    /// and Update Missing Addresses, through MainForm's own menu items.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class MainFormTests
    {
        private readonly ServerFixture _server;

        public MainFormTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void CreateTripFromTheEditMenuListsTheTrip()
        {
            string trip = Unique("TRIP"), carrier = Unique("Carrier");
            // The carrier is inserted active with type C before the window opens, so the trip
            // dialog's carrier combo can offer it.
            _server.Sql("insert into company (name, type, IsActive) values ('" + carrier + "', 'C', 1)");
            string message = null;
            InMainWindow(main =>
            {
                // The handler is registered before the menu click because the dialog is modal and
                // the click does not return until it closes; the message is captured inside and
                // checked after the window is gone.
                Dialogs.WhenShown<CreateTripForm>(f => f.Modal, f =>
                {
                    Dialogs.Find<TextBox>(f, "tripName_txt").Text = trip;
                    Dialogs.Find<TextBox>(f, "tripcomment_txt").Text = "Night run";
                    Dialogs.Find<ComboBox>(f, "carrier_cmb").SelectedItem = carrier;
                    message = Dialogs.MessageShownBy(Dialogs.Find<Button>(f, "finish_btn").PerformClick);
                });
                Menu(main, "createTripToolStripMenuItem").PerformClick();
            });

            Assert.Equal("The trip was added successfully.", message);
            DataRow row = AccessBD.SelectPropertyData("trip", null).Tables[0].Select("tripname = '" + trip + "'").Single();
            Assert.Equal("Night run", row["tripcomment"]);
            Assert.Equal(carrier, row["carrier"]);
        }

        [Fact]
        public void UpdateStatisticsStoresDistanceAndDurationOfACompletedOrderFromItsDevicePositions()
        {
            // (0,0) at 08:00 -> (0,1) -> completed at (0,2) at 10:00, 1 degree of longitude on the equator each leg.
            DataRow order = UpdateStatisticsOfACompletedOrder(0, "0;2");

            // Two legs give about 222.38 km, checked to three decimals; the duration runs from the
            // first position at 08:00 to completion at 10:00.
            Assert.Equal(2 * 60 * 1.1515 * 1.609344, (double)order["distance_from_device"], 3);
            Assert.Equal("02:00:00", order["job_duration"]);
        }

        [Fact]
        public void UpdateStatisticsAddsNoLegToACompletionPointThatCannotBeRead()
        {
            // (0,10) -> (0,11), 1 degree on the equator; the end position came empty.
            DataRow order = UpdateStatisticsOfACompletedOrder(10, "");

            // Only the one leg between device positions counts, about 111.19 km; the empty end
            // position adds nothing.
            Assert.Equal(60 * 1.1515 * 1.609344, (double)order["distance_from_device"], 3);
        }

        [Fact]
        public void UpdateStatisticsStoresNoDistanceAndDurationForAnOrderCompletedWithNoEndPoint()
        {
            int orderid = 0;
            InMainWindow(main =>
            {
                CreateOrderForm form = new CreateOrderForm("", false, "");
                form.Show();
                // The order number is read from the form before saving and then used to find the
                // new order's id.
                string orderno = Field<TextBox>(form, "ordernum_txt").Text;
                Dialogs.MessageShownBy(Field<Button>(form, "savebtn").PerformClick);
                orderid = Convert.ToInt32(AccessBD.SelectByOrderNumber(orderno).Tables[0].Rows[0]["orderid"]);
                // Completed with no device positions and no end position.
                AccessBD.CompleteAnOrder(orderid, DateTime.Now, "005");

                Menu(main, "updateDistancesToolStripMenuItem").PerformClick();
            });

            DataRow order = AccessBD.SelectOrdersData("order", "stop").Tables[0].Select("orderid = " + orderid).Single();
            // Both statistics must come out as zero.
            Assert.Equal(0.0, Convert.ToDouble(order["distance_from_device"]));
            Assert.Equal("00:00:00", order["job_duration"]);
        }

        [Fact]
        public void FilterByStatusAndDateWhileTheServiceFailsGivesNoOrders()
        {
            using (OrderFilter filter = new OrderFilter())
            {
                filter.Show();
                Dialogs.Find<CheckBox>(filter, "assignedChk").Checked = true;
                Dialogs.Find<CheckBox>(filter, "dateChk").Checked = true;
                // OK is clicked while the service fails: the filter must still close with OK and
                // leave _orderDS null.
                WhileServiceFails(Dialogs.Find<Button>(filter, "okbtn").PerformClick);

                Assert.Equal(DialogResult.OK, filter.DialogResult);
                Assert.Null(filter._orderDS);
            }
        }

        [Fact]
        public void UpdateMissingAddressesStoresTheMapsAddressOfACompletedOrdersEndPosition()
        {
            string address = null;
            int orderid = 0;
            InMainWindow(main =>
            {
                // Completed after the dispatch pane's first listing, so only the menu can fill it.
                orderid = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string>());
                AccessBD.CompleteAnOrder(orderid, DateTime.Now, "005");
                // The end position is set by raw SQL after completion.
                _server.Sql("update [order] set orderEndLongLat = '-73.6;45.5' where orderid = " + orderid);

                Menu(main, "updateAddressesMenuItem").PerformClick();
                // The expected address comes from the same map lookup; the NotEqual check rejects
                // an empty lookup, so the equality cannot pass on two empty strings.
                address = MainForm.mapForm.getAddressFromLatLong("-73.6", "45.5");
            });

            DataRow order = AccessBD.SelectOrdersData("order", "stop").Tables[0].Select("orderid = " + orderid).Single();
            Assert.NotEqual("", address);
            Assert.Equal(address, order["deliveryAddress"]);
        }

        /// <summary>
        /// An order at (0, longitude) at 08:00 and (0, longitude + 1) at 09:00, completed at 10:00 with
        /// the given end position; its row after Update Statistics.
        /// </summary>
        private DataRow UpdateStatisticsOfACompletedOrder(int longitude, string endLongLat)
        {
            int orderid = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string>());
            // Two positions at latitude 0, one hour apart, then the given end position stored on
            // the order.
            _server.Sql(string.Format("insert into orderPosition values ({0}, '2026-01-02 08:00:00', 0, {1}), ({0}, '2026-01-02 09:00:00', 0, {2}); " +
                "update [order] set orderEndLongLat = '{3}' where orderid = {0}", orderid, longitude, longitude + 1, endLongLat));
            // Completion at 10:00 fixes the duration's end.
            AccessBD.CompleteAnOrder(orderid, new DateTime(2026, 1, 2, 10, 0, 0), "005");

            InMainWindow(main => Menu(main, "updateDistancesToolStripMenuItem").PerformClick());

            return AccessBD.SelectOrdersData("order", "stop").Tables[0].Select("orderid = " + orderid).Single();
        }
    }
}
