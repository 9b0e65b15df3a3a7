/*
 * Drives the Driver Report and Crew Report forms through their controls against the shared test
 * server. Each test seeds drivers, crews and completed orders through AccessBD or raw SQL, then
 * opens the form with an entry picked and a window from three days back to today. It clicks Run
 * and checks the grids and totals. The helpers complete orders at fixed times so that only the
 * chosen ones fall inside that window. The server-down tests use WhileServiceFails to show that
 * the combos open empty and that a failing run clears earlier results; the print test waits for a
 * new PDF from the default printer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GALRALIX.Database;
using GALRALIX.Reports;
using Xunit;
using static GALRALIX.Tests.TestSupport;

namespace GALRALIX.Tests
{
    /// <summary>
    /// Driver Report and Crew Report as a user runs them: pick, choose dates, Run, Print.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class ReportTests
    {
        /// <summary>
        /// Collection fixture, used here for raw SQL inserts and updates.
        /// </summary>
        private readonly ServerFixture _server;

        public ReportTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void DriverReportListsTheDriversCompletedOrdersWithTheirTotalDistance()
        {
            string driver = Unique("dan");
            int driverid = NewDriver(driver);
            // Measured from the device's positions: (0,0) -> (0,1) -> completed at (0,2), 1 degree
            // of longitude on the equator each leg.
            int measured = MeasuredOrder(driverid, "0;2");
            AccessBD.InsertAnEmptyStop(measured, "1", "Pick Up");
            AccessBD.InsertAnEmptyStop(measured, "2", "Drop Off");
            // Completed today at 01:00, inside the window; its distance of 50 is stored directly
            // instead of measured.
            int stored = CompletedOrder(driverid, DateTime.Today.AddHours(1));
            AccessBD.UpdateOrderDistanceAndTimeDiff(stored, 50, "01:00:00");
            // Completed ten days ago, before fromDate, so the run must leave it out.
            CompletedOrder(driverid, DateTime.Today.AddDays(-10));

            using (var report = OpenDriverReport(driver))
            {
                Field<Button>(report, "runbtn").PerformClick();

                DataGridView orders = Field<DataGridView>(report, "ordersGridView");
                // Both sides are sorted so the check ignores row order; column 2 holds the order
                // number.
                Assert.Equal(new[] { OrderNo(measured), OrderNo(stored) }.OrderBy(n => n), orders.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).OrderBy(n => n));
                // Stored 50 plus the measured 2 × Leg (about 222.38) gives about 272.38, compared
                // to 3 decimal places.
                Assert.Equal(50 + 2 * Leg, Convert.ToDouble(Field<TextBox>(report, "textTotalDistance").Text), 3);
                // Reads the report's query directly, over a window from three days back to
                // tomorrow, to check the measured order's own columns.
                DataRow row = AccessBD.SelectDriverOrdersForReport(driverid.ToString(), DateTime.Today.AddDays(-3), DateTime.Today.AddDays(1)).Tables[0].Select("orderid = " + measured).Single();
                Assert.Equal(2 * Leg, (double)row["distance_from_device"], 3);
                // Two hours: the first device position is at 08:00 and completion at 10:00, while
                // the order was inserted at 05:00.
                Assert.Equal("02:00:00", row["job_duration"]);

                // Expand: the clicked order's stops, and only those.
                int index = orders.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[2].Value.ToString() == OrderNo(measured)).Index;
                // Calls the handler directly with column 0 of the measured order's row, as a click
                // on that cell would.
                Call(report, "ordersGridView_CellContentClick", orders, new DataGridViewCellEventArgs(0, index));
                DataGridView stops = Field<DataGridView>(report, "stopsGridView");
                Assert.True(stops.Visible);
                // Cell 1 holds the stop number; the stored order has no stops, so the grid should
                // show only these two.
                Assert.Equal(new[] { "1", "2" }, stops.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
            }
        }

        [Fact]
        public void DriverReportAddsNoCompletionLegToAnEndPositionOfOnePart()
        {
            string driver = Unique("dan");
            MeasuredOrder(NewDriver(driver), "2");

            using (var report = OpenDriverReport(driver))
            {
                Field<Button>(report, "runbtn").PerformClick();
                // Only (0,0) -> (0,1): the end "2" has one part, so it adds no leg.
                Assert.Equal(Leg, Convert.ToDouble(Field<TextBox>(report, "textTotalDistance").Text), 3);
            }
        }

        [Fact]
        public void DriverReportWithTheServerDownOpensWithoutDriversAndRunsToAnEmptyList()
        {
            string driver = Unique("dan");
            CompletedOrder(NewDriver(driver), DateTime.Today.AddHours(1));
            // The driver's order exists, yet the combo lists nothing when it is filled while the
            // service fails.
            Assert.Equal(0, ListedWithTheServerDown<DriverReport>("drivercomboBox"));

            using (var report = OpenDriverReport(driver))
            {
                Button run = Field<Button>(report, "runbtn");
                // A first run with the server up fills the grid, so the empty grid afterwards
                // shows that the failing run cleared it.
                run.PerformClick();
                WhileServiceFails(run.PerformClick);
                Assert.Equal(0, Field<DataGridView>(report, "ordersGridView").Rows.Count);
                // The failed run must leave the form's cursor back at the default.
                Assert.Equal(Cursors.Default, report.Cursor);
            }
        }

        [Fact]
        public void CrewReportChargesMileRateTimesDistancePlusItsOwnOrdersStops()
        {
            string crew = Unique("crew");
            int crewid = NewCrew(crew, NewDriver(Unique("dan")));
            int twoStops = CrewOrder(crewid, 100, 2);
            int oneStop = CrewOrder(crewid, 40, 1);
            // Gives every stop of both crew orders shipper 'Acme' and consignee 'Beta'.
            _server.Sql(string.Format("update stop set stopshipper = 'Acme', stopconsiegnee = 'Beta' where orderid in ({0}, {1})", twoStops, oneStop));
            // An order not assigned to the crew, with one stop; counting it would make 4 stops and
            // a sum of $255.
            int other = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string> { "Other" });
            AccessBD.InsertAnEmptyStop(other, "1", "Pick Up");

            using (var report = RunCrewReport(crew))
            {
                Assert.Equal(2, Field<DataGridView>(report, "crewReportGrid").Rows.Count);
                DataGridView stops = Field<DataGridView>(report, "crewStopsReportGrid");
                // 2 + 1 stops from the crew's own orders.
                Assert.Equal(3, stops.Rows.Count);
                // Each stop's shipper and consignee under those headers.
                Assert.All(stops.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("Acme Beta", r.Cells["SHIPPER"].Value + " " + r.Cells["CONSEGNEE"].Value));
                // Mile rate 1.25 x (100 + 40) + 3 stops x $20.
                Assert.Equal("$235", Field<TextBox>(report, "sumtextBox").Text);
            }
        }

        [Fact]
        public void CrewReportRerunForAnotherCrewIsNotPricedWithThePreviousCrewsDriver()
        {
            string first = Unique("crew"), second = Unique("crew");
            NewCrew(first, NewDriver(Unique("dan")));
            int driver = NewDriver(Unique("dan"));
            // A mile rate of 2 makes this driver price 40 miles at $80, against $50 at the 1.25
            // rate in the previous test.
            _server.Sql("update Driver set milerate = 2 where driverid = " + driver);
            // No stops, so the price is the rate times the distance alone.
            CrewOrder(NewCrew(second, driver), 40, 0);

            using (var report = RunCrewReport(first))
            {
                // Picking a crew with both dates set reruns the report at once.
                ComboBox crews = Field<ComboBox>(report, "crewcomboBox");
                crews.SelectedIndex = crews.Items.IndexOf(second);
                DataGridView orders = Field<DataGridView>(report, "crewReportGrid");
                // Column 7 holds the price; after the automatic rerun the row must not show 1.25 ×
                // 40 = $50 from the first crew's driver.
                Assert.NotEqual("$50", orders.Rows[0].Cells[7].Value);

                Field<ComboBox>(report, "driverComboBox").SelectedIndex = 0;
                Field<Button>(report, "runbtn").PerformClick();
                // With the new crew's first driver picked, 2 × 40 = $80.
                Assert.Equal("$80", orders.Rows[0].Cells[7].Value);
            }
        }

        [Fact]
        public void CrewReportWithTheServerDownOpensWithoutCrewsAndRunsToAnEmptyReport()
        {
            string crew = Unique("crew");
            CrewOrder(NewCrew(crew, NewDriver(Unique("dan"))), 100, 1);
            Assert.Equal(0, ListedWithTheServerDown<CrewReport>("crewcomboBox"));

            using (var report = RunCrewReport(crew))
            {
                // The run with the server up happened in RunCrewReport; this one fails.
                WhileServiceFails(Field<Button>(report, "runbtn").PerformClick);
                Assert.Equal(0, Field<DataGridView>(report, "crewReportGrid").Rows.Count);
                // The sum box is emptied instead of keeping the earlier run's $ total.
                Assert.Equal("", Field<TextBox>(report, "sumtextBox").Text);
            }
        }

        [Fact]
        public void DriverReportPrintsToTheDefaultPrinterAsAPdf()
        {
            // The default printer is CUPS's cups-pdf queue, which writes each job to ~/PDF.
            string pdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            // PDFs already in the folder are excluded so that only the new job's file counts.
            string[] before = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf") : new string[0];
            Assert.True(new PrinterSettings().IsValid, "no default printer");

            using (var report = new DriverReport())
            {
                report.Show();
                // The whole window on the (virtual) screen, as the capture copies it from there.
                report.Bounds = Screen.PrimaryScreen.WorkingArea;
                Application.DoEvents();
                // Ticks run on the UI thread in whatever message loop is active during the print
                // click, so the timer can confirm dialogs that printing opens; it stops as soon as
                // it finds one.
                var accept = new System.Windows.Forms.Timer { Interval = 500 };
                accept.Tick += delegate
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != report && f.AcceptButton != null).ToList())
                    {
                        accept.Stop();
                        ((Button)dialog.AcceptButton).PerformClick();
                    }
                };
                accept.Start();
                Field<Button>(report, "printBtn").PerformClick();
                // Stops the timer even if no dialog appeared.
                accept.Stop();
            }

            string pdf = null;
            // Polls up to 60 × 500 ms = 30 s, since the file can appear after Print returns.
            for (int i = 0; i < 60 && pdf == null; i++)
            {
                Thread.Sleep(500);
                pdf = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf").Except(before).FirstOrDefault() : null;
            }
            Assert.NotNull(pdf);
            // A PDF file begins with the %PDF header.
            Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 4));
        }

        /// <summary>1 degree of longitude on the equator, in km, as the driver report measures it.</summary>
        private const double Leg = 60 * 1.1515 * 1.609344;

        /// <summary>
        /// Opens the report as MainForm's Reports menu does, with the server down; returns how many
        /// entries the combo lists.
        /// </summary>
        private static int ListedWithTheServerDown<T>(string combo) where T : Form, new()
        {
            // Stays -1 if the callback never runs, so a check against 0 then fails.
            int listed = -1;
            using (T report = new T())
            {
                // Registered before ShowDialog, which blocks until the form closes; closing the
                // form here ends that call.
                Dialogs.WhenShown<T>(f => f == report, f =>
                {
                    listed = Field<ComboBox>(f, combo).Items.Count;
                    f.Close();
                });
                // The whole open, including filling the combo, happens while the service fails.
                WhileServiceFails(() => report.ShowDialog());
            }
            return listed;
        }

        /// <summary>The report shown, with the entry picked in the combo and the last three days chosen.</summary>
        private static T OpenReport<T>(string combo, string entry) where T : Form, new()
        {
            var report = new T();
            report.Show();
            // Lets the shown form finish loading so the combo has its entries before one is
            // picked.
            Application.DoEvents();
            ComboBox box = Field<ComboBox>(report, combo);
            // IndexOf gives -1 for a missing entry, which leaves nothing selected.
            box.SelectedIndex = box.Items.IndexOf(entry);
            Field<DateTimePicker>(report, "fromDate").Value = DateTime.Today.AddDays(-3);
            Field<DateTimePicker>(report, "toDate").Value = DateTime.Today;
            // The caller owns the shown form and disposes it.
            return report;
        }

        private static DriverReport OpenDriverReport(string driver)
        {
            return OpenReport<DriverReport>("drivercomboBox", driver);
        }

        /// <summary>The crew report run for the crew, its first driver and the last three days.</summary>
        private static CrewReport RunCrewReport(string crew)
        {
            CrewReport report = OpenReport<CrewReport>("crewcomboBox", crew);
            // Index 0 is the crew's first driver, whose mile rate prices the report.
            Field<ComboBox>(report, "driverComboBox").SelectedIndex = 0;
            Field<Button>(report, "runbtn").PerformClick();
            return report;
        }

        private static int NewCrew(string crew, int driver)
        {
            // Each crew also gets a second driver besides the requested one.
            int second = NewDriver(Unique("dan"));
            // Driver id and name pairs, with an empty pair filling a third slot.
            Assert.True(AccessBD.InsertCrew(UserList(crew), new List<string> { driver.ToString(), "Dan One", second.ToString(), "Dan Two", "", "" }, DateTime.Now, 1, 1));
            // The crew's id is read back as the userid stored under its name.
            return (int)AccessBD.GetUserID(crew, "").Tables[0].Rows[0]["userid"];
        }

        /// <summary>
        /// A completed order measured from the device's positions (0,0) and (0,1) and the given end
        /// position ("lat;long").
        /// </summary>
        private int MeasuredOrder(int driverid, string end)
        {
            // Completed yesterday at 10:00, two hours after the first position below.
            int orderid = CompletedOrder(driverid, DateTime.Today.AddDays(-1).AddHours(10));
            // Positions at 08:00 (0,0) and 09:00 (0,1) yesterday; the end string is written into
            // orderEndLongLat as given.
            _server.Sql(string.Format("insert into orderPosition values ({0}, '{1:yyyy-MM-dd} 08:00:00', 0, 0), ({0}, '{1:yyyy-MM-dd} 09:00:00', 0, 1); " +
                "update [order] set orderEndLongLat = '{2}' where orderid = {0}", orderid, DateTime.Today.AddDays(-1), end));
            return orderid;
        }

        private static int CompletedOrder(int driverid, DateTime completed)
        {
            // Inserted five hours before completion, then assigned and completed, so it reports
            // under this driver.
            int orderid = AccessBD.InsertOrder(Unique("A"), 1, completed.AddHours(-5), new List<string> { "Shipper" });
            AccessBD.AssignOrderToDriver(orderid, driverid);
            AccessBD.CompleteAnOrder(orderid, completed, "005");
            return orderid;
        }

        private static int CrewOrder(int crewid, double distance, int stops)
        {
            int orderid = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string> { "Shipper" });
            // Stops are numbered from 1; zero stops adds none.
            for (int i = 1; i <= stops; i++)
                AccessBD.InsertAnEmptyStop(orderid, i.ToString(), "Drop Off");
            AccessBD.UpdatetRouteDistance(orderid.ToString(), distance);
            AccessBD.AssignOrderToCrew(orderid, crewid);
            // Completed yesterday at noon, inside the three-day window used by RunCrewReport.
            AccessBD.CompleteAnOrder(orderid, DateTime.Today.AddDays(-1).AddHours(12), "005");
            return orderid;
        }

        private static string OrderNo(int orderid)
        {
            bool hasStops;
            // The hasStops output is not used here.
            return AccessBD.SelectOrdersDataByOrdrID(orderid.ToString(), out hasStops).Tables[0].Rows[0]["orderno"].ToString();
        }
    }
}
