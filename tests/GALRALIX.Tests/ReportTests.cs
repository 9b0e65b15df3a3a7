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
            int measured = CompletedOrder(driverid, DateTime.Today.AddDays(-1).AddHours(10));
            _server.Sql(string.Format("insert into orderPosition values ({0}, '{1:yyyy-MM-dd} 08:00:00', 0, 0), ({0}, '{1:yyyy-MM-dd} 09:00:00', 0, 1); " +
                "update [order] set orderEndLongLat = '0;2' where orderid = {0}", measured, DateTime.Today.AddDays(-1)));
            AccessBD.InsertAnEmptyStop(measured, "1", "Pick Up");
            AccessBD.InsertAnEmptyStop(measured, "2", "Drop Off");
            int stored = CompletedOrder(driverid, DateTime.Today.AddHours(1));
            AccessBD.UpdateOrderDistanceAndTimeDiff(stored, 50, "01:00:00");
            CompletedOrder(driverid, DateTime.Today.AddDays(-10));

            using (var report = new DriverReport())
            {
                report.Show();
                Application.DoEvents();
                ComboBox drivers = Field<ComboBox>(report, "drivercomboBox");
                drivers.SelectedIndex = drivers.Items.IndexOf(driver);
                Field<DateTimePicker>(report, "fromDate").Value = DateTime.Today.AddDays(-3);
                Field<DateTimePicker>(report, "toDate").Value = DateTime.Today;
                Field<Button>(report, "runbtn").PerformClick();

                DataGridView orders = Field<DataGridView>(report, "ordersGridView");
                Assert.Equal(new[] { OrderNo(measured), OrderNo(stored) }.OrderBy(n => n), orders.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).OrderBy(n => n));
                double leg = 60 * 1.1515 * 1.609344;
                Assert.Equal(50 + 2 * leg, Convert.ToDouble(Field<TextBox>(report, "textTotalDistance").Text), 3);
                DataRow row = AccessBD.SelectDriverOrdersForReport(driverid.ToString(), DateTime.Today.AddDays(-3), DateTime.Today.AddDays(1)).Tables[0].Select("orderid = " + measured).Single();
                Assert.Equal(2 * leg, (double)row["distance_from_device"], 3);
                Assert.Equal("02:00:00", row["job_duration"]);

                // Expand: the clicked order's stops, and only those.
                int index = orders.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[2].Value.ToString() == OrderNo(measured)).Index;
                Call(report, "ordersGridView_CellContentClick", orders, new DataGridViewCellEventArgs(0, index));
                DataGridView stops = Field<DataGridView>(report, "stopsGridView");
                Assert.True(stops.Visible);
                Assert.Equal(new[] { "1", "2" }, stops.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
            }
        }

        [Fact]
        public void CrewReportChargesMileRateTimesDistancePlusItsOwnOrdersStops()
        {
            int first = NewDriver(Unique("dan")), second = NewDriver(Unique("dan"));
            string crew = Unique("crew");
            Assert.True(AccessBD.InsertCrew(UserList(crew), new List<string> { first.ToString(), "Dan One", second.ToString(), "Dan Two", "", "" }, DateTime.Now, 1, 1));
            int crewid = (int)AccessBD.GetUserID(crew, "").Tables[0].Rows[0]["userid"];
            int twoStops = CrewOrder(crewid, 100, 2);
            int oneStop = CrewOrder(crewid, 40, 1);
            int other = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string> { "Other" });
            AccessBD.InsertAnEmptyStop(other, "1", "Pick Up");

            using (var report = new CrewReport())
            {
                report.Show();
                Application.DoEvents();
                ComboBox crews = Field<ComboBox>(report, "crewcomboBox");
                crews.SelectedIndex = crews.Items.IndexOf(crew);
                Field<ComboBox>(report, "driverComboBox").SelectedIndex = 0;
                Field<DateTimePicker>(report, "fromDate").Value = DateTime.Today.AddDays(-3);
                Field<DateTimePicker>(report, "toDate").Value = DateTime.Today;
                Field<Button>(report, "runbtn").PerformClick();

                Assert.Equal(2, Field<DataGridView>(report, "crewReportGrid").Rows.Count);
                Assert.Equal(3, Field<DataGridView>(report, "crewStopsReportGrid").Rows.Count);
                // Mile rate 1.25 x (100 + 40) + 3 stops x $20.
                Assert.Equal("$235", Field<TextBox>(report, "sumtextBox").Text);
            }
        }

        [Fact]
        public void DriverReportPrintsToTheDefaultPrinterAsAPdf()
        {
            // The default printer is CUPS's cups-pdf queue, which writes each job to ~/PDF.
            string pdfFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] before = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf") : new string[0];
            Assert.True(new PrinterSettings().IsValid, "no default printer");

            using (var report = new DriverReport())
            {
                report.Show();
                // The whole window on the (virtual) screen, as the capture copies it from there.
                report.Bounds = Screen.PrimaryScreen.WorkingArea;
                Application.DoEvents();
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
                accept.Stop();
            }

            string pdf = null;
            for (int i = 0; i < 60 && pdf == null; i++)
            {
                Thread.Sleep(500);
                pdf = Directory.Exists(pdfFolder) ? Directory.GetFiles(pdfFolder, "*.pdf").Except(before).FirstOrDefault() : null;
            }
            Assert.NotNull(pdf);
            Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 4));
        }

        private static int CompletedOrder(int driverid, DateTime completed)
        {
            int orderid = AccessBD.InsertOrder(Unique("A"), 1, completed.AddHours(-5), new List<string> { "Shipper" });
            AccessBD.AssignOrderToDriver(orderid, driverid);
            AccessBD.CompleteAnOrder(orderid, completed, "005");
            return orderid;
        }

        private static int CrewOrder(int crewid, double distance, int stops)
        {
            int orderid = AccessBD.InsertOrder(Unique("A"), 1, DateTime.Now, new List<string> { "Shipper" });
            for (int i = 1; i <= stops; i++)
                AccessBD.InsertAnEmptyStop(orderid, i.ToString(), "Drop Off");
            AccessBD.UpdatetRouteDistance(orderid.ToString(), distance);
            AccessBD.AssignOrderToCrew(orderid, crewid);
            AccessBD.CompleteAnOrder(orderid, DateTime.Today.AddDays(-1).AddHours(12), "005");
            return orderid;
        }

        private static string OrderNo(int orderid)
        {
            bool hasStops;
            return AccessBD.SelectOrdersDataByOrdrID(orderid.ToString(), out hasStops).Tables[0].Rows[0]["orderno"].ToString();
        }
    }
}
