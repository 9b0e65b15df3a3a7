/*
 * Drives CreateOrderForm as a user would, covering new orders, edits, duplicates and trip orders,
 * then reads the saved order, stops, rate and special rates back through AccessBD. The constructor
 * gives each test instance two freshly named companies. FillOrder always enters the same shipper,
 * consignee, two stops, distance rate, GST and one special-rate line, so the expected figures
 * repeat across tests. Save returns the text of any message box, and null means the save went
 * through without one.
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
    /// Create Order: CreateOrderForm filled as a user would and saved through its Save button,
    /// read back through AccessBD from the server stand-in.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class CreateOrderFormTests
    {
        private readonly ServerFixture _server;
        /// <summary>
        /// Field initialisers run once per test, because xUnit builds a new class instance for
        /// every test, so each test has its own company names.
        /// </summary>
        private readonly string _shipper = "Ship" + Guid.NewGuid().ToString("N").Substring(0, 6);
        private readonly string _consignee = "Cons" + Guid.NewGuid().ToString("N").Substring(0, 6);

        public CreateOrderFormTests(ServerFixture server)
        {
            _server = server;
            _server.Sql(string.Format("insert into company (name, address, city, country, type, IsActive) values " +
                "('{0}', '1 Main St', 'Toronto', 'Canada', 'S', 1), ('{1}', '2 King St', 'Montreal', 'Canada', 'S', 1)", _shipper, _consignee));
        }

        [Fact]
        public void NewOrderWithTwoStopsAndRateIsSavedAndReadBack()
        {
            // An empty order id opens a new order. The form supplies the number in ordernum_txt,
            // which the test later uses to find the saved order.
            CreateOrderForm form = Open("", false, "");
            string orderno = Field<TextBox>(form, "ordernum_txt").Text;
            FillOrder(form);

            Assert.Null(Save(form));
            Assert.Equal(DialogResult.OK, form.DialogResult);

            // The saved order is found by the number the form generated; Rows[0] throws if nothing
            // was saved.
            string orderid = AccessBD.SelectByOrderNumber(orderno).Tables[0].Rows[0]["orderid"].ToString();
            bool hasStops;
            DataRow[] rows = AccessBD.SelectOrdersDataByOrdrID(orderid, out hasStops).Tables[0].Select();
            Assert.True(hasStops);
            // Stop rows come back in stop-number order, with the shipper at the pick-up and the
            // consignee at the drop-off, as FillOrder entered them.
            Assert.Equal(new[] { "1", "2" }, rows.Select(r => r["stopno"].ToString()));
            Assert.Equal(new[] { _shipper, _consignee }, rows.Select(r => r["site"].ToString()));
            // Pick-up details appear on the first row: skid colour, pallets, pick-up time and the
            // PO. Ticking BILLSHIPPER makes the shipper the bill-to.
            Assert.Equal("Blue", rows[0]["skid_color"]);
            Assert.Equal("4", rows[0]["pallets_req"]);
            Assert.Equal(new DateTime(2026, 12, 15, 8, 0, 0), rows[0]["reqpudate"]);
            Assert.Equal("PO-7", rows[0]["customerpo"]);
            Assert.Equal(_shipper, rows[0]["billto"]);
            Assert.Equal("000", rows[0]["orderstatus"]);

            DataRow rate = AccessBD.SelectOrderRate(orderid).Tables[0].Rows[0];
            Assert.Equal("Distance", rate["ratemethod"]);
            // Distance method: rate 2 times distance 100 gives freight 200. The expected total of
            // 270 equals 200 plus the special line of 2 × 30 = 60 plus GST 10.
            Assert.Equal(200.0, rate["freightcharge"]);
            Assert.Equal(270.0, rate["total"]);
            Assert.Equal("Waiting", AccessBD.SelectOrderSpecialRates(Convert.ToInt32(orderid)).Tables[0].Rows[0]["pay_description"]);
        }

        [Fact]
        public void DuplicateOrderNumberIsRefused()
        {
            CreateOrderForm form = Open("", false, "");
            FillOrder(form);
            string orderno = "DUP" + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The clashing order is created directly through AccessBD; a returned id of 0 would
            // mean that insert failed.
            Assert.NotEqual(0, AccessBD.InsertOrder(orderno, 1, DateTime.Now, new List<string>()));
            // Replaces the number the form generated with the one already taken.
            Field<TextBox>(form, "ordernum_txt").Text = orderno;

            Assert.Equal("An order with this order number already exists.", Save(form));
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            // The refused save must not add a second order under the same number.
            Assert.Equal(1, AccessBD.SelectByOrderNumber(orderno).Tables[0].Rows.Count);
        }

        [Fact]
        public void EditedOrderKeepsItsNumberAndUpdatesAndDeletesStops()
        {
            CreateOrderForm form = Open("", false, "");
            string orderno = Field<TextBox>(form, "ordernum_txt").Text;
            FillOrder(form);
            Save(form);
            string orderid = AccessBD.SelectByOrderNumber(orderno).Tables[0].Rows[0]["orderid"].ToString();

            // A non-empty id opens the saved order for editing, and the PO check shows its fields
            // were loaded.
            CreateOrderForm edit = Open(orderid, false, "");
            Assert.Equal("PO-7", Field<TextBox>(edit, "customerpo_txt").Text);
            Field<TextBox>(edit, "customerpo_txt").Text = "PO-8";
            DataGridView stops = Field<DataGridView>(edit, "stopsGrid");
            stops.Rows[0].Cells["stopcomment"].Value = "ring twice";
            // As Mono's Delete key does: the row goes without a UserDeletingRow event.
            stops.Rows.RemoveAt(1);

            Assert.Null(Save(edit));
            bool hasStops;
            DataRow[] rows = AccessBD.SelectOrdersDataByOrdrID(orderid, out hasStops).Tables[0].Select();
            // Only the first stop survives, carrying its new comment, and the order keeps its
            // original number.
            Assert.Single(rows);
            Assert.Equal("ring twice", rows[0]["stopcomment"]);
            Assert.Equal("PO-8", rows[0]["customerpo"]);
            Assert.Equal(orderno, rows[0]["orderno"]);
            // The rate is saved again unchanged at 270, and the second save does not duplicate the
            // special-rate line.
            Assert.Equal(270.0, AccessBD.SelectOrderRate(orderid).Tables[0].Rows[0]["total"]);
            Assert.Single(AccessBD.SelectOrderSpecialRates(Convert.ToInt32(orderid)).Tables[0].Rows.Cast<DataRow>());
        }

        [Fact]
        public void NewOrderFromATripIsPlacedInThatTrip()
        {
            // A unique trip name ensures the tripname assertion cannot match another test's trip.
            string trip = "Trip" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Assert.True(AccessBD.InsertTrip("", trip, "", 1, "", DateTime.Now));
            CreateOrderForm form = Open("", true, trip);
            string orderno = Field<TextBox>(form, "ordernum_txt").Text;
            FillOrder(form);

            Assert.Null(Save(form));
            DataRow order = AccessBD.SelectByOrderNumber(orderno).Tables[0].Rows[0];
            Assert.Equal(trip, order["tripname"]);
            Assert.Equal("1", order["IsActive"].ToString());
            bool hasStops;
            // Both stops from FillOrder are saved with the trip order as well.
            Assert.Equal(2, AccessBD.SelectOrdersDataByOrdrID(order["orderid"].ToString(), out hasStops).Tables[0].Rows.Count);
        }

        [Fact]
        public void EditedOrderKeepsItsSpecialRatesWhenTheServerRefusesTheNewOnes()
        {
            int orderid = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string> { _shipper, _consignee, _shipper });
            // Written directly, so the order already has one special-rate line, Waiting, before
            // the form opens.
            _server.Sql("insert into rate (order_id, pay_description, pay_qty, pay_rate) values (" + orderid + ", 'Waiting', 2, 30)");

            CreateOrderForm edit = Open(orderid.ToString(), false, "");
            DataGridView special = Field<DataGridView>(edit, "specialGrid");
            // The edit renames the existing line and adds a line that the trigger below will
            // refuse.
            special.Rows[0].Cells["pay_description"].Value = "Loading";
            special.Rows.Add("Refused", "1", "10");
            // This SQLite trigger aborts any insert of a Refused rate, so the save cannot write
            // the new lines.
            _server.Sql("create trigger refuse_rate before insert on rate when new.pay_description = 'Refused' begin select raise(abort, 'refused'); end");
            try
            {
                Assert.Equal("The order could not be saved.", Save(edit));
            }
            finally
            {
                // Dropped in finally, so later tests in the shared collection can insert rates
                // again.
                _server.Sql("drop trigger refuse_rate");
            }
            // The stored lines must be exactly the original Waiting one: neither the rename to
            // Loading nor the failed insert may be left behind.
            Assert.Equal("Waiting", AccessBD.SelectOrderSpecialRates(orderid).Tables[0].Rows.Cast<DataRow>().Single()["pay_description"]);
        }

        [Fact]
        public void OrderByIdIsNoneWhenTheServiceFails()
        {
            string orderid = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string>()).ToString();
            DataSet order = new DataSet();
            bool hasStops;
            // order starts as a non-null DataSet, so the Null assertion shows the call itself
            // returned null while the service was failing.
            WhileServiceFails(() => order = AccessBD.SelectOrdersDataByOrdrID(orderid, out hasStops));
            Assert.Null(order);
        }

        private static CreateOrderForm Open(string orderid, bool flag, string tripname)
        {
            CreateOrderForm form = new CreateOrderForm(orderid, flag, tripname);
            form.Show();
            // DoEvents lets messages queued during Show run before the test reads or fills the
            // controls.
            Application.DoEvents();
            return form;
        }

        // Shipper and consignee (bill the shipper), a pick-up and a drop-off stop, a distance rate with
        // GST and one special-rate line.
        private void FillOrder(CreateOrderForm form)
        {
            DataGridView master = Field<DataGridView>(form, "masterGrid");
            // The master grid's first row holds the parties; setting BILLSHIPPER to true bills the
            // shipper, as the billto assertion expects.
            master.Rows[0].Cells["SHIPPER"].Value = _shipper;
            master.Rows[0].Cells["CONSIGNEE"].Value = _consignee;
            master.Rows[0].Cells["BILLSHIPPER"].Value = true;
            Field<TextBox>(form, "customerpo_txt").Text = "PO-7";

            DataGridView stops = Field<DataGridView>(form, "stopsGrid");
            // Values follow the stop grid's column order. In this row the time, Blue and 4 come
            // back as reqpudate, skid_color and pallets_req.
            stops.Rows.Add(null, "1", "Pick Up", _shipper, new DateTime(2026, 12, 15, 8, 0, 0), null, "", "Blue", "Dry", "S1", "4", "", "");
            // The drop-off row leaves the pick-up time empty and puts the delivery time in the
            // next column instead.
            stops.Rows.Add(null, "2", "Drop Off", _consignee, null, new DateTime(2026, 12, 15, 17, 0, 0), "", "", "", "", "", "", "");

            Field<ComboBox>(form, "ratemethod_cmb").Text = "Distance";
            Field<TextBox>(form, "rate_txt").Text = "2";
            Field<TextBox>(form, "distance_txt").Text = "100";
            Field<TextBox>(form, "gst_txt").Text = "10";
            // Description, quantity and rate; 2 × 30 is the 60 in the expected total.
            Field<DataGridView>(form, "specialGrid").Rows.Add("Waiting", "2", "30");
        }

        /// <summary>Clicks Save; returns the text of the message box it shows (closed at once), or null.</summary>
        private static string Save(CreateOrderForm form)
        {
            return Dialogs.MessageShownBy(Field<Button>(form, "savebtn").PerformClick);
        }
    }
}
