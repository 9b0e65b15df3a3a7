using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GALRALIX.Database;
using Xunit;
using static GALRALIX.Tests.TestSupport;

namespace GALRALIX.Tests
{
    /// <summary>
    /// The rules the jobs rest on, through AccessBD and the real proxy against the server stand-in.
    /// The database is shared by all tests, so each test makes its own rows.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class ServerStandInTests
    {
        private readonly ServerFixture _server;

        public ServerStandInTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void DriverIsAUserWhoseRowCarriesPasswordAndRates()
        {
            string name = Unique("dan");
            int driverid = NewDriver(name);

            // The third column of the user row holds the password given by UserList; an unknown
            // name gives an empty table rather than an error.
            Assert.Equal("secret", AccessBD.GetUserID(name, "").Tables[0].Rows[0][2]);
            Assert.Empty(AccessBD.GetUserID(Unique("nobody"), "").Tables[0].Rows.Cast<DataRow>());
            // Inserting a driver whose username already exists must be refused, so usernames stay
            // unique.
            Assert.False(AccessBD.InsertDriver(1, 0, DateTime.Now, UserList(name), DriverList()));

            // SelectDriverData lists every driver, so the row is picked by the new userid;
            // IsActive is compared as text so its column type doesn't matter.
            DataRow driver = AccessBD.SelectDriverData("driver", null).Tables[0].Select("userid = " + driverid).Single();
            Assert.Equal(1.25, driver["milerate"]);
            Assert.Equal("1", driver["IsActive"].ToString());
            Assert.Equal(1.25, AccessBD.GetDriverMilRate(driverid.ToString()));
            // The first and last names from UserList come back joined by one space.
            Assert.Equal("Dan Driver", AccessBD.GetDriverFirstAndLastName(name));
        }

        [Fact]
        public void InsertedTruckIsListedAndTakesOneDriverAtATime()
        {
            string name = Unique("T");
            // The truck's name is the first list entry, and the status argument "000" is stored as
            // given.
            Assert.True(AccessBD.InsertTruck(1, "000", 1, new List<string> { name, "VIN1", "Tractor", "Volvo", "VNL", "2020", "BC-1", "BC", "Canada" }));
            DataRow truck = TruckRow(name);
            Assert.Equal("1", truck["IsActive"].ToString());
            Assert.Equal("000", truck["status"]);
            int truckid = (int)truck["truckid"];

            string driverName = Unique("dan");
            int driverid = NewDriver(driverName);
            Assert.True(AccessBD.AssignTruckToDriver(truckid, driverid));
            // A truck that already has a driver can't take a second one, and AssignTruckToDriver
            // reports this by returning false.
            Assert.False(AccessBD.AssignTruckToDriver(truckid, NewDriver(Unique("dan"))));
            Assert.Equal("002", TruckRow(name)["status"]);
            // assigned_to_driver holds the driver's username, not the userid.
            Assert.Equal(driverName, TruckRow(name)["assigned_to_driver"]);
            Assert.Equal(driverid.ToString(), AccessBD.GetTruckAssignedDriverid(truckid.ToString()));

            Assert.True(AccessBD.UnAssignTruckToDriver(truckid));
            Assert.Equal("000", TruckRow(name)["status"]);
            // Once the truck is unassigned, the driver lookup gives an empty string, not null.
            Assert.Equal("", AccessBD.GetTruckAssignedDriverid(truckid.ToString()));
        }

        [Fact]
        public void OrderAssignedToDriverComesBackWithItsStopsUntilUnassigned()
        {
            int driverid = NewDriver(Unique("dan"));
            int orderid = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string> { "Shipper", "Consignee", "Bill To" });
            Assert.True(AccessBD.InsertStops(orderid, new List<string> { "1", "Pick Up", "000", "Acme" }));

            Assert.True(AccessBD.AssignOrderToDriver(orderid, driverid));
            // Orders come back in table 0 and their stops in table 1; passing today as both dates
            // still finds the order assigned just now.
            DataSet ds = AccessBD.SelectDriverAssignedOrders(driverid.ToString(), DateTime.Now, DateTime.Now);
            Assert.Equal(orderid, ds.Tables[0].Rows.Cast<DataRow>().Single()["orderid"]);
            Assert.Equal("002", ds.Tables[0].Rows[0]["orderstatus"]);
            // Table 1 is filtered by orderid so stops of other orders can't match.
            Assert.Equal("Acme", ds.Tables[1].Select("orderid = " + orderid).Single()["site"]);
            Assert.Equal(driverid.ToString(), AccessBD.GetAssignedDriverid(orderid.ToString()));

            Assert.True(AccessBD.UnAssignOrderToDriver(orderid));
            Assert.Empty(AccessBD.SelectDriverAssignedOrders(driverid.ToString(), DateTime.Now, DateTime.Now).Tables[0].Rows.Cast<DataRow>());
        }

        [Fact]
        public void DispatchListsOrdersCompletedTodayAndReportTheCompletedInItsDates()
        {
            int driverid = NewDriver(Unique("dan"));
            int today = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string> { "S" });
            int yesterday = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string> { "S" });
            foreach (int orderid in new[] { today, yesterday })
            {
                AccessBD.AssignOrderToDriver(orderid, driverid);
                // Both orders go en route at the same time two days ago, so only their completion
                // times differ.
                Assert.True(AccessBD.EnrouteAnOrder(orderid, DateTime.Now.AddDays(-2), "003"));
            }
            AccessBD.CompleteAnOrder(today, DateTime.Now, "005");
            AccessBD.CompleteAnOrder(yesterday, DateTime.Now.AddDays(-1), "005");

            DataTable dispatch = AccessBD.SelectDriverAssignedOrders(driverid.ToString(), DateTime.Now, DateTime.Now).Tables[0];
            // The dispatch list for today keeps the order completed today and drops the one
            // completed yesterday.
            Assert.Equal(new[] { today }, dispatch.Rows.Cast<DataRow>().Select(r => (int)r["orderid"]));

            // The window runs from 1.5 days ago to 1 hour ago: yesterday's completion (now minus 1
            // day) is inside it, and today's (now) is after its end, so only one row comes back.
            DataTable report = AccessBD.SelectDriverOrdersForReport(driverid.ToString(), DateTime.Now.AddDays(-1.5), DateTime.Now.AddHours(-1)).Tables[0];
            Assert.Equal(yesterday, report.Rows.Cast<DataRow>().Single()["orderid"]);
            Assert.Equal(DateTime.Now.AddDays(-1).Date, ((DateTime)report.Rows[0]["compl_timestamp"]).Date);
        }

        [Fact]
        public void MaxOrderNumberIsTheLargestNumberAfterTheLastLetter()
        {
            // The current maximum is read first because orders from earlier tests stay in the
            // database; an empty string means there is no order number yet.
            string max = AccessBD.GetMaxOrderNum();
            int top = max == "" ? 0 : int.Parse(max);
            // With top = 100 the numbers are A117, B109 and 600; the expected maximum is 117, so
            // 600, which has no letter, isn't counted.
            AccessBD.InsertOrder("A" + (top + 17), 1, DateTime.Now, new List<string>());
            AccessBD.InsertOrder("B" + (top + 9), 1, DateTime.Now, new List<string>());
            AccessBD.InsertOrder((top + 500).ToString(), 1, DateTime.Now, new List<string>());

            Assert.Equal((top + 17).ToString(), AccessBD.GetMaxOrderNum());
            // The lookup matches the whole order number, letter included.
            Assert.True(AccessBD.IsOrderWithOrderNumberAlreadyExists("B" + (top + 9)));
            Assert.False(AccessBD.IsOrderWithOrderNumberAlreadyExists(Unique("C")));
        }

        [Fact]
        public void FilterKeepsOnlyTheStatusesAndDatesAsked()
        {
            // A date in 2001 keeps these orders apart from the ones other tests create with
            // today's date.
            var march = new DateTime(2001, 3, 10);
            int assigned = NewOrder(march, "002");
            int complete = NewOrder(march.AddDays(5), "005");
            // This order's status "007" wasn't asked for, and the next order falls in April,
            // outside the range, so both must be left out.
            NewOrder(march, "007");
            NewOrder(march.AddMonths(1), "002");

            DataSet ds = AccessBD.FilterOrdersWithOrderStatusAndOrderDate(new List<string> { "002", "005" }, new DateTime(2001, 3, 1), new DateTime(2001, 3, 31));
            // Ids are sorted because the result order isn't asserted; table 1 holds the stop
            // NewOrder added to each kept order.
            Assert.Equal(new[] { assigned, complete }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["orderid"]).OrderBy(id => id));
            Assert.Equal(new[] { assigned, complete }, ds.Tables[1].Rows.Cast<DataRow>().Select(r => (int)r["orderid"]).OrderBy(id => id));
        }

        [Fact]
        public void PositionsComeBackAsLatitudeLongitudeOrZeroZero()
        {
            string name = Unique("T");
            AccessBD.InsertTruck(1, "000", 1, new List<string> { name });
            string trailer = Unique("R");
            AccessBD.InsertTrailer(1, new List<string> { trailer });
            int truckid = (int)TruckRow(name)["truckid"];
            int trailerid = (int)AccessBD.SelectPropertyData("trailer", null).Tables[0].Select("name = '" + trailer + "'").Single()["trailerid"];
            // A truck with no position rows reports "0;0".
            Assert.Equal("0;0", AccessBD.GetTruckLocation(truckid.ToString()));

            // Two positions are written as a device would write them; the later one, at 09:30, is
            // the one expected back.
            _server.Sql(string.Format("insert into truckPosition values ({0}, '2026-01-02 08:00:00', 49.1, -123.5, 40), ({0}, '2026-01-02 09:30:00', 49.25, -123.1, 61.5)", truckid));
            AccessBD.AssignTrailerToTruck(trailerid, truckid);
            Assert.Equal("49.25;-123.1", AccessBD.GetTruckLocation(truckid.ToString()));
            Assert.Equal("49.25;-123.1;61.5;2026-01-02 09:30:00", AccessBD.GetTruckLocationWithSpeedAndTimestamp(truckid.ToString()));
            // The trailer has no position rows of its own, so matching the truck's latest position
            // shows that its location comes from the truck it was assigned to.
            Assert.Equal("49.25;-123.1", AccessBD.GetTrailerLocation(trailerid.ToString()));
        }

        [Fact]
        public void RegisteredCompanyIsFoundByHostWithItsExpiry()
        {
            string host = Unique("host");
            var expires = new DateTime(2031, 5, 6, 7, 8, 9);
            // The list gives name, contact, address, phone and email first; the host name, which
            // the company is found by afterwards, is its sixth entry.
            Assert.True(AccessBD.InsertClientCompanyInfo(4242, DateTime.Now, expires,
                new List<string> { "Acme Freight", "Ann", "1 Main St", "555-0100", "ann@example.com", host, "dns", "mac" }));

            string companyid = AccessBD.GetHostNames().Tables[0].Select("HostName = '" + host + "'").Single()["CompanyId"].ToString();
            Assert.Equal(expires, AccessBD.GetExpirationDate(companyid));
            Assert.Equal("Acme Freight", AccessBD.GetClientCompaniyInfo(companyid).Tables[0].Rows[0]["CompanyName"]);
            // An unknown company id gives DateTime.MinValue instead of throwing.
            Assert.Equal(DateTime.MinValue, AccessBD.GetExpirationDate("0"));
        }

        [Fact]
        public void OrderRatesKeepTheirNumbers()
        {
            int orderid = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string>());
            // The fourteen numbers go into the rate row; the assertions check that the negative
            // temperature and the two-decimal total come back unchanged.
            Assert.True(AccessBD.InsertOrderRate(new List<string> { orderid.ToString(), "Mile", "kg", "C" },
                new List<double> { 1.5, 120, 900, 1, 2, 3, -18, 180, 20, 12.5, 212.5, 10.63, 0, 223.13 }));
            DataRow rate = AccessBD.SelectOrderRate(orderid.ToString()).Tables[0].Rows[0];
            Assert.Equal("Mile", rate["ratemethod"]);
            Assert.Equal(-18.0, rate["temperature"]);
            Assert.Equal(223.13, rate["total"]);

            // Special rates go in as a DataSet whose "rate" table has the stored column names.
            var special = new DataSet();
            DataTable rows = special.Tables.Add("rate");
            rows.Columns.Add("order_id", typeof(int));
            rows.Columns.Add("pay_description");
            rows.Columns.Add("pay_qty", typeof(double));
            rows.Columns.Add("pay_rate", typeof(double));
            rows.Rows.Add(orderid, "Waiting time", 2.0, 35.0);
            Assert.True(AccessBD.InsertOrderSpecialRates(special));
            // pay_qty is changed in the same DataSet before the update; Single then proves the
            // update replaced the row instead of adding another.
            rows.Rows[0]["pay_qty"] = 3.0;
            Assert.True(AccessBD.UpdateOrderSpecialRates(special, orderid));
            Assert.Equal(3.0, AccessBD.SelectOrderSpecialRates(orderid).Tables[0].Rows.Cast<DataRow>().Single()["pay_qty"]);
        }

        [Fact]
        public void CompanyAddressAndEmailsComeInTheFormatTheFormsSplit()
        {
            string name = Unique("Acme");
            // InsertCompany takes 21 fields by position: index 0 is the name, 7, 8 and 10 are the
            // street, city and country that the address joins with commas, and 16 is the primary
            // email.
            var company = Enumerable.Repeat("", 21).ToList();
            company[0] = name;
            company[7] = "12 Main St";
            company[8] = "Vancouver";
            company[10] = "Canada";
            company[16] = "ops@example.com";
            Assert.True(AccessBD.InsertCompany(1, company));

            Assert.Equal("12 Main St, Vancouver, Canada", AccessBD.GetCompanyAddressByName(name));
            string companyid = AccessBD.SelectPropertyData("company", null).Tables[0].Select("name = '" + name + "'").Single()["companyid"].ToString();
            Assert.Equal("12 Main St, Vancouver, Canada", AccessBD.GetCompanyAddress(companyid));
            // With no secondary email, the result still ends with the "; " separator.
            Assert.Equal("ops@example.com; ", AccessBD.GetPrimaryAndSecondaryEmail(name));
        }

        [Fact]
        public void AlertFromADeviceIsActiveUntilAcknowledged()
        {
            string alert = Unique("Arrived");
            // Alerts come from devices, so the row is inserted by SQL with acknowledge 0.
            _server.Sql("insert into alerts (alertname, site, timestamp, acknowledge) values ('" + alert + "', 'Acme', '2026-01-02 10:00:00', 0)");
            DataRow row = AccessBD.SelectAlerts(0).Tables[0].Select("alertname = '" + alert + "'").Single();

            // SelectAlerts filters on the acknowledge flag, so once it is set to 1 the alert
            // leaves the list for 0 and shows up once in the list for 1.
            Assert.True(AccessBD.UpdateAlertACKFlag((int)row["alertid"], 1));
            Assert.Empty(AccessBD.SelectAlerts(0).Tables[0].Select("alertname = '" + alert + "'"));
            Assert.Single(AccessBD.SelectAlerts(1).Tables[0].Select("alertname = '" + alert + "'"));
        }

        /// <summary>
        /// Single throws when no truck, or more than one, has the name; the unique names keep it to
        /// one.
        /// </summary>
        private static DataRow TruckRow(string name)
        {
            return AccessBD.SelectPropertyData("truck", null).Tables[0].Select("name = '" + name + "'").Single();
        }
    }
}
