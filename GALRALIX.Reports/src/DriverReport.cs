/*
 * Builds a per-driver report window. On load it localizes the labels and fills the driver list
 * with active drivers. Once a driver and both dates are chosen, it loads that driver's orders for
 * the whole-day range, lists them with status icons, and shows distance and duration totals.
 * Before listing, completed orders with no stored distance get one computed from their GPS points
 * with a great-circle formula and written back, and then the orders are queried again. Clicking an
 * order's first cell shows its stops from the second table of the same order data, and the export
 * button captures the window as a bitmap and prints it on a single page.
 */
using GALRALIX.Database;
using GALRALIX.Reports.Properties;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Globalization;
using System.Configuration;
using System.Resources;
using System.Text;
using System.Threading;
using System.Drawing.Printing;

namespace GALRALIX.Reports
{
    public partial class DriverReport : Form
    {
        /// <summary>
        /// Screen copy of the form made by CaptureScreen and drawn by printDoc_PrintPage; each
        /// capture disposes and replaces the previous one, and it stays null until the first
        /// export.
        /// </summary>
        private Bitmap memoryImage;
        /// <summary>
        /// Localization resources bound in DriverReport_Load; every label and header text set there
        /// is read through it.
        /// </summary>
        ResourceManager _rm;
        /// <summary>
        /// One print document reused for every export; its PrintPage handler is attached once in
        /// the constructor.
        /// </summary>
        PrintDocument printDoc = new PrintDocument();
        /// <summary>
        /// Driver rows from the database; rows whose IsActive text contains 1 feed the combo box
        /// and mDrivrsList.
        /// </summary>
        private DataSet mDdriverDS;
        /// <summary>
        /// Result of the last report query: Tables[0] holds the orders shown in ordersGridView and
        /// Tables[1] the stops that ordersGridView_CellContentClick filters by order id, so grid
        /// row i must match table row i.
        /// </summary>
        private DataSet mOrderDS;
        /// <summary>
        /// Selected combo index, -1 until a driver is picked; it indexes mDrivrsList to get the
        /// driver id.
        /// </summary>
        private int mSelIndex = -1;
        /// <summary>
        /// Set only when the user changes a picker. The pickers start with a blank display, so
        /// their initial value doesn't count as a choice.
        /// </summary>
        bool fromDateSelected = false;
        bool toDateSelected = false;
        /// <summary>
        /// User ids of active drivers in the same order as the combo items, so a combo index gives
        /// the matching id; both lists are filled in one loop in DriverReport_Load.
        /// </summary>
        List<string> mDrivrsList = new List<string>();

        private static readonly ILog log =  log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Shared by all instances of the form: holds expand.png while the stops grid is hidden and
        /// toggle.png while it is shown.
        /// </summary>
        private static string ImageName = "expand.png";

        public DriverReport()
        {
            InitializeComponent();
            // Attached after InitializeComponent so that Print on this document draws the captured
            // bitmap.
            printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDoc_PrintPage);
        }

        /// <summary>
        /// The culture comes from the CultureInfo app setting and is applied to the UI thread's
        /// CurrentUICulture before any string is read, so GetString returns text for that culture.
        /// </summary>
        private void DriverReport_Load(object sender, EventArgs e)
        {
            //get default language
            string cultureToUse = System.Configuration.ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new CultureInfo(cultureToUse);
            _rm = new ResourceManager("Localization.Localization",
                                      System.Reflection.Assembly.GetAssembly(typeof(Localization.Class1)));

            Thread.CurrentThread.CurrentUICulture = ci;

            Text = _rm.GetString("driver_report_title");
            companyNameLbl.Text = _rm.GetString("report_companyNameLbl");
            addressLbl.Text = _rm.GetString("report_adr");
            cityLbl.Text = _rm.GetString("report_city");
            phoneLbl.Text = _rm.GetString("report_phone");
            faxLbl.Text = _rm.GetString("report_fax");
            label1.Text = _rm.GetString("drv_pay_report");
            drvLbl.Text = _rm.GetString("drvLbl");
            label3.Text = _rm.GetString("from_date");
            label4.Text = _rm.GetString("to_date");
            runbtn.Text = _rm.GetString("runbtn");
            printBtn.Text = _rm.GetString("printBtn");
            // Run stays disabled until a driver and both dates are chosen; the ValueChanged
            // handlers and drivercomboBox_SelectedIndexChanged enable it.
            runbtn.Enabled = false;
            fromDate.Format = DateTimePickerFormat.Custom;
            // A custom format of one space shows an empty picker until the user picks a date; the
            // ValueChanged handlers then switch it to MM/dd/yyyy.
            fromDate.CustomFormat = (" ");
            toDate.Format = DateTimePickerFormat.Custom;
            toDate.CustomFormat = (" ");

            //Setting the default behaviour of the buttons
            AcceptButton = runbtn;
            CancelButton = cancelBtn;
            
            //setting names of columns from resurce file
            StopID.HeaderText = _rm.GetString("StopID");
            stoptype.HeaderText = _rm.GetString("stoptype");
            Site.HeaderText = _rm.GetString("Site_cmb");
            Shipper.HeaderText = _rm.GetString("Shipper");
            puTime.HeaderText = _rm.GetString("puTime");
            ON.HeaderText = _rm.GetString("ON");
            Driver.HeaderText = _rm.GetString("Driver");
            delTime.HeaderText = _rm.GetString("delTime");
            req_pu_date.HeaderText = _rm.GetString("REQ_PU_DATE");
            req_del_date.HeaderText = _rm.GetString("REQ_DEL_DATE");
            COMM.HeaderText = _rm.GetString("COMM");
            shipper_txt.HeaderText = _rm.GetString("Shipper");
            billto.HeaderText = _rm.GetString("billto");
            consiegnee_txt.HeaderText = _rm.GetString("cosignee");
            cosignee.HeaderText = _rm.GetString("cosignee");
            this.Text = _rm.GetString("driver_report_title");
            complete_date_time.HeaderText = _rm.GetString("completedatetime");
            created_datetime.HeaderText = _rm.GetString("createddatetime");
            signedby.HeaderText = _rm.GetString("signedby");

            deliveryAddress.HeaderText = _rm.GetString("deliveryaddress");
            distance.HeaderText = _rm.GetString("distance");
            duration.HeaderText = _rm.GetString("duration");

            labelTotalDistance.Text = _rm.GetString("labelTotalDistance");
            labelTotalDuration.Text = _rm.GetString("labelTotalDuration");
            labelTotalKMByDriver.Text = _rm.GetString("labelTotalKMByDriver");


            //Setting grids
            stopsGridView.Visible = false;
            // The stops grid stays hidden until an order's first cell is clicked.
            stopsGridView.RowHeadersVisible = false;
            stopsGridView.AllowUserToResizeRows = false;
            stopsGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            stopsGridView.ReadOnly = true;

            // With the add-row placeholder off, every row in ordersGridView is a data row, which
            // the row-removal loop in RefreshForm relies on.
            ordersGridView.AllowUserToAddRows = false;
            ordersGridView.RowHeadersVisible = false;
            ordersGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ordersGridView.ReadOnly = true;
            ordersGridView.AllowUserToResizeRows = false;
            ordersGridView.ScrollBars = ScrollBars.Both;

            mDdriverDS = new DataSet();
            try
            {
                // On an exception the error is logged and mDdriverDS keeps the empty DataSet
                // created just above.
                mDdriverDS = GALRALIX.Database.AccessBD.SelectDriverData("driver", null);
            }
            catch (Exception ex)
            {
                log.Error("Error", ex);
            }
            // A null result leaves the driver list empty, so no driver can be selected and Run is
            // never enabled.
            if (mDdriverDS == null) return;
            foreach (DataRow row in mDdriverDS.Tables[0].Rows)
            {
                // Drivers whose IsActive text has no 1 are left out of both the combo and
                // mDrivrsList, keeping the two aligned.
                if (row["IsActive"].ToString().Contains("1"))
                {   //check for inactive drivers and filter them out
                    drivercomboBox.Items.Add(row["username"].ToString());
                    mDrivrsList.Add(row["userid"].ToString());
                }
            }
        }

        /// <summary>
        /// Stores the new index, shows the driver's full name from the database, and reruns the
        /// report at once when both dates are already chosen; a failed name lookup is logged and
        /// leaves the label as it was.
        /// </summary>
        private void drivercomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            mSelIndex = drivercomboBox.SelectedIndex;
            string driverName = drivercomboBox.Text;
            try
            {
                nameLbl.Text = GALRALIX.Database.AccessBD.GetDriverFirstAndLastName(driverName);
            }
            catch (Exception ex)
            {
                log.Error("Error", ex);
            }
            if (fromDateSelected && toDateSelected)
            {
                runbtn.Enabled = true;
                RefreshForm();
            }

        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            // Sets the dialog result seen by a caller that opened the form with ShowDialog.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the bitmap at the page's top-left corner; HasMorePages is never set, so the
            // printout is one page.
            e.Graphics.DrawImage(memoryImage, 0, 0);
        }

        private void CaptureScreen()
        {
            Graphics myGraphics = this.CreateGraphics();
            Size s = this.Size;
            if (memoryImage != null)
                memoryImage.Dispose();
            memoryImage = new Bitmap(s.Width, s.Height, myGraphics);
            Graphics memoryGraphics = Graphics.FromImage(memoryImage);
            // Copies the screen area at the form's Location with the form's full Size, border
            // included, so anything drawn on screen over that area ends up in the bitmap too.
            memoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, s);
            memoryGraphics.Dispose();
            myGraphics.Dispose();
        }

        /// <summary>
        /// Clears the grid and totals, loads the driver's orders for the whole-day range, fills in
        /// missing distances, queries again, then lists each order and sums its distance and
        /// duration. It needs mSelIndex to be a valid index.
        /// </summary>
        private void RefreshForm()
        {
            this.Cursor = Cursors.WaitCursor;
            int rowCount = ordersGridView.Rows.Count;
            //remove all rows
            for (int i = 0; i < rowCount; i++)
            {
                // Index 0 is removed rowCount times, each removal shifting the rest up; rowCount
                // is read before the loop because Rows.Count shrinks as rows go.
                ordersGridView.Rows.RemoveAt(0);
            }
            textTotalDistance.Text = "";
            textTotalDuration.Text = "";
            textTotalDriverDist.Text = "";

            // The Run button and the driver handler call this only after a driver is selected, so
            // mSelIndex is not -1 here.
            string driverID = mDrivrsList.ElementAt(mSelIndex);
            // The range covers whole days: a start day D1 and end day D2 give D1 00:00:00 to D2
            // 23:59:59.
            DateTime from = new DateTime(fromDate.Value.Year, fromDate.Value.Month, fromDate.Value.Day, 00, 00, 00);
            DateTime to = new DateTime(toDate.Value.Year, toDate.Value.Month, toDate.Value.Day, 23, 59, 59);
            try
            {
                // On an exception mOrderDS keeps its earlier value (null on the first run), so the
                // null and table-count check below decides whether to continue.
                mOrderDS = GALRALIX.Database.AccessBD.SelectDriverOrdersForReport(driverID, from, to);
                
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            if (mOrderDS == null || mOrderDS.Tables.Count == 0)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            
            //calculate distance and duration
            UpdateDistanceAndDuration(mOrderDS);
            // The same query runs again after UpdateDistanceAndDuration, and the grid and totals
            // are built from this second result; if it throws, the first result stays in mOrderDS.
            try
            {
                mOrderDS = GALRALIX.Database.AccessBD.SelectDriverOrdersForReport(driverID, from, to);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }

            double totDistance = 0;
            // Zero start for the sum; each job_duration string is parsed as a TimeSpan and added,
            // e.g. 01:30:00 plus 00:45:00 gives 02:15:00.
            TimeSpan totDuration = TimeSpan.Parse("00:00");

            // Grid row counter; it equals the table row index because the grid was emptied above
            // and rows are appended in table order.
            int row = 0;
            foreach (DataRow dr in mOrderDS.Tables[0].Rows)
            {
                // The 18 values follow the column order of ordersGridView: cell 0 gets the expand
                // image, cell 1 stays null for the status icon set below, and the hidden driver,
                // consignee and time columns get empty strings.
                ordersGridView.Rows.Add(new object[] {  Resources.expand,null, dr["orderno"].ToString(), 
                                                        dr["customerpo"].ToString(), dr["tripname"].ToString(), "",
                                                        dr["shipper"].ToString(), "" , dr["billto"].ToString() , "", "",
                                                        dr["create_timestamp"].ToString(), dr["compl_timestamp"].ToString(), dr["signedby"].ToString(),
                                                        dr["deliveryAddress"].ToString(), dr["distance_from_device"].ToString(), dr["job_duration"].ToString(), dr["ordercomment"].ToString() });
                //check the status of each job
                string orderstatus = dr["orderstatus"].ToString();
                // Cell 1 gets the icon for a known status; any other status leaves it null.
                switch (orderstatus)
                {
                    case DataTypes.ORDER_STATUS.ASSIGNED:        //crew
                        ordersGridView.Rows[row].Cells[1].Value = Resources.crew;
                        break;
                    case DataTypes.ORDER_STATUS.ENROUTE:        //enroute
                        ordersGridView.Rows[row].Cells[1].Value = Resources.Enroute;
                        break;
                    case DataTypes.ORDER_STATUS.ONSITE:        //onsite
                        ordersGridView.Rows[row].Cells[1].Value = Resources.Onsite;
                        break;
                    case DataTypes.ORDER_STATUS.COMPLETE:        //complete
                        ordersGridView.Rows[row].Cells[1].Value = Resources.complete;
                        break;
                    case DataTypes.ORDER_STATUS.CANCEL:        //canceled
                        ordersGridView.Rows[row].Cells[1].Value = Resources.Cancel;
                        break;
                    case DataTypes.ORDER_STATUS.SUSPEND:        //on-hold
                        ordersGridView.Rows[row].Cells[1].Value = Resources.Suspend;
                        break;
                    case DataTypes.ORDER_STATUS.INCOMPLETE:        //incomplete
                        ordersGridView.Rows[row].Cells[1].Value = Resources.incomplete;
                        break;
                }
                // Rows whose IsActive text is exactly 0 get a silver background.
                if (dr["IsActive"].ToString().Equals("0"))
                    ordersGridView.Rows[row].DefaultCellStyle.BackColor = Color.Silver;

                // If the distance fails to parse, that row adds nothing to either total; if only
                // the duration fails, its distance is already added. The error is logged and the
                // loop goes on.
                try
                {
                    totDistance += Convert.ToDouble(dr["distance_from_device"].ToString());
                    totDuration += TimeSpan.Parse(dr["job_duration"].ToString());
                }
                catch (Exception exp)
                {
                    log.Error("Cannot covert string to double or to TimeSpan ", exp);
                }

                row++;
            }
            // Shown with the current culture's default number and TimeSpan formats; a duration
            // over 24 hours shows days first, e.g. 1.02:00:00.
            textTotalDistance.Text = totDistance.ToString();
            textTotalDuration.Text = totDuration.ToString();
            string totalDriverDist = GetTotalDriverDistance().ToString();
            // Cuts, without rounding, to two decimals: 123.45678 has dotIndex 3 and becomes its
            // first 6 characters, 123.45. With no dot, or a dot at index 0, the text stays as it
            // is.
            int dotIndex = totalDriverDist.IndexOf(".");
            if(dotIndex > 0)
                totalDriverDist = totalDriverDist.Substring(0, Math.Min(dotIndex + 3, totalDriverDist.Length));
            textTotalDriverDist.Text = totalDriverDist;
            
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills in distance and duration for completed orders whose distance_from_device is
        /// DBNull, storing each result through UpdateOrderDistanceAndTimeDiff; other orders are
        /// skipped. It doesn't change ordersDs itself, which is why RefreshForm queries again
        /// afterwards.
        /// </summary>
        public void UpdateDistanceAndDuration(DataSet ordersDs)
        {
            DataSet longLatDS = null;
            string orderStatus = "";
            string orderIdText = "";
            int orderId = 0;
            double orderDistance = 0;
            string duration = "";
            string startDateTimeString = "";
            string complDateTimeString = "";

            if (ordersDs != null)
            {
                TimeSpan diff;
                foreach (DataRow row in ordersDs.Tables[0].Rows)
                {
                    orderStatus = row["orderstatus"].ToString();
                    orderIdText = row["orderid"].ToString();
                    // orderid must be numeric text; Convert.ToInt32 throws otherwise, and nothing
                    // in this method catches it.
                    orderId = Convert.ToInt32(orderIdText);
                    //update order distance into orders table
                    if (orderStatus == DataTypes.ORDER_STATUS.COMPLETE)
                    {
                        //check if there is a value in distance cell
                        if (row["distance_from_device"] == DBNull.Value)
                        {
                            // GPS points for this order, used below as the path whose legs are
                            // summed.
                            longLatDS = GALRALIX.Database.AccessBD.SelectOrdersLongitudeLatitude(orderId);
                            string orderEndLongLat = row["orderEndLongLat"].ToString();
                            if (row["orderEndLongLat"] == DBNull.Value)
                            {
                                // Without a completion position the order is stored with distance
                                // 0 and duration 00:00:00.
                                GALRALIX.Database.AccessBD.UpdateOrderDistanceAndTimeDiff(orderId, 0, "00:00:00");
                            }
                            else
                            {
                                string complLat = "";
                                string complLong = "";
                                string[] separators = { ";" };
                                string[] latLong;
                                // Both default to the current time, so when either timestamp is
                                // missing the duration comes out close to zero.
                                DateTime dStart = DateTime.Now;
                                DateTime dCompl = DateTime.Now;

                                try
                                {
                                    // The end position is split as latitude;longitude. If it gives
                                    // fewer than two parts, the index error is logged and the
                                    // empty strings make the completion leg in
                                    // TotalOrderDistanceFromDevice fail and be skipped.
                                    latLong = orderEndLongLat.Split(separators, System.StringSplitOptions.RemoveEmptyEntries);
                                    complLat = latLong[0];
                                    complLong = latLong[1];
                                }
                                catch (Exception exp)
                                {
                                    log.Error("Long and lat string is empty, check in database ", exp);
                                }

                                orderDistance = TotalOrderDistanceFromDevice(longLatDS, complLat, complLong, out startDateTimeString);

                                complDateTimeString = row["compl_timestamp"].ToString();
                                // Both strings are parsed with the current culture; a start of
                                // 08:00 and completion of 09:30 on the same day give a difference
                                // of 01:30:00.
                                if (startDateTimeString != "" && complDateTimeString != "")
                                {
                                    dStart = Convert.ToDateTime(startDateTimeString);
                                    dCompl = Convert.ToDateTime(complDateTimeString);
                                }
                                //calculate time difference
                                diff = dCompl.Subtract(dStart);

                                // TimeSpan text such as 01:30:00, or d.hh:mm:ss past a day; a
                                // completion earlier than the start gives a negative value with a
                                // leading minus.
                                duration = diff.ToString();
                                //updating order distance and duration in sql database
                                GALRALIX.Database.AccessBD.UpdateOrderDistanceAndTimeDiff(orderId, (float)orderDistance, duration);
                                string msg = string.Format("Updated distance and duratin for order {0} distance {1} duration {2}",
                                                            orderId.ToString(), orderDistance.ToString(), duration);
                                log.Info(msg);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums the legs between consecutive GPS points, then adds the leg from the last point to
        /// the completion position. With points A, B, C the total is AB + BC + C→end. With one
        /// point it is only A→end. With no rows it is 0, and the start time stays "". The start
        /// time is always the first row's Timestamp. An end position whose two parts don't both
        /// read as numbers adds no completion leg.
        /// </summary>
        public double TotalOrderDistanceFromDevice(DataSet longLatDS, string complLat, string complLong, out string startDateTime)
        {
            double totDist = 0;
            double lat1 = 0;
            double lon1 = 0;
            double lat2 = 0;
            double lon2 = 0;
            double endLat = 0;
            double endLon = 0;
            startDateTime = "";
            int rowIndex = 0;
            // Tables[0] is read without a check, so a non-null DataSet must contain at least one
            // table.
            if (longLatDS == null)
                return 0;

            // One point: the only leg runs from it to the completion position, and a completion
            // that doesn't parse leaves the total at 0.
            if (longLatDS.Tables[0].Rows.Count == 1)
            {
                // Point coordinates are converted outside any try, so a non-numeric Latitude or
                // Longitude throws out of this method.
                lat1 = Convert.ToDouble(longLatDS.Tables[0].Rows[rowIndex]["Latitude"].ToString());
                lon1 = Convert.ToDouble(longLatDS.Tables[0].Rows[rowIndex]["Longitude"].ToString());
                try
                {
                    totDist += TotDistance(lat1, lon1, Convert.ToDouble(complLat), Convert.ToDouble(complLong), 'K');
                }
                catch (Exception exp)
                {
                    log.Error("Cannot calculate distance becouse some of coordinates are empty ", exp);
                }

                startDateTime = longLatDS.Tables[0].Rows[0]["Timestamp"].ToString();
            }

            if (longLatDS.Tables[0].Rows.Count >= 2)
            {
                while (true)
                {
                    startDateTime = longLatDS.Tables[0].Rows[0]["Timestamp"].ToString();
                    lat1 = Convert.ToDouble(longLatDS.Tables[0].Rows[rowIndex]["Latitude"].ToString());
                    lon1 = Convert.ToDouble(longLatDS.Tables[0].Rows[rowIndex]["Longitude"].ToString());
                    lat2 = Convert.ToDouble(longLatDS.Tables[0].Rows[rowIndex + 1]["Latitude"].ToString());
                    lon2 = Convert.ToDouble(longLatDS.Tables[0].Rows[rowIndex + 1]["Longitude"].ToString());
                    rowIndex += 1;
                    totDist += TotDistance(lat1, lon1, lat2, lon2, 'K');

                    // Stops after the leg ending at the last row: with 3 rows the legs are 0→1 and
                    // 1→2, then rowIndex is 2, which exceeds 3 - 2 = 1. lat2 and lon2 now hold the
                    // last point for the completion leg.
                    if (rowIndex > longLatDS.Tables[0].Rows.Count - 2)
                    {
                        break;
                    }
                }
                try
                {
                    endLat = Convert.ToDouble(complLat);
                    endLon = Convert.ToDouble(complLong);
                    totDist += TotDistance(lat2, lon2, endLat, endLon, 'K');
                }
                catch (Exception exp)
                {
                    log.Error("Long and lat string is empty cannot covert string to double ", exp);
                }
            }
            return totDist;
        }

        /// <summary>
        /// Distance over every GPS point the driver logged in the whole-day range, regardless of
        /// order; it needs a valid mSelIndex and a numeric driver id.
        /// </summary>
        private double GetTotalDriverDistance()
        {
            DataSet longLatDS;
            DateTime from = new DateTime(fromDate.Value.Year, fromDate.Value.Month, fromDate.Value.Day, 00, 00, 00);
            DateTime to = new DateTime(toDate.Value.Year, toDate.Value.Month, toDate.Value.Day, 23, 59, 59);
            string driverID = mDrivrsList.ElementAt(mSelIndex);
            int intDrvrId = Convert.ToInt32(driverID);
            longLatDS = GALRALIX.Database.AccessBD.SelectDriverLongLatForReport(intDrvrId, from, to);
            return TotalDriverDistanceForSelectedPeriod(longLatDS);
        }

        private void runbtn_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        private void printBtn_Click(object sender, EventArgs e)
        {
            // Captured before the print dialog opens, so the dialog is not in the image.
            CaptureScreen();
            // Printing starts only when the dialog returns OK; otherwise the capture goes unused
            // and the next export replaces it.
            PrintDialog printer = new PrintDialog();
            printer.Document = printDoc;
            if (printer.ShowDialog() == DialogResult.OK)
                printDoc.Print();
        }

        /// <summary>
        /// Any date change switches the picker from its blank format to MM/dd/yyyy and marks the
        /// start date as chosen; Run is enabled once a driver and the end date are also chosen. A
        /// change here doesn't rerun the report.
        /// </summary>
        private void fromDate_ValueChanged(object sender, EventArgs e)
        {
            fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            fromDate.CustomFormat = ("MM/dd/yyyy");
            fromDateSelected = true;
            if ((mSelIndex != -1) && toDateSelected)
                runbtn.Enabled = true;
        }

        /// <summary>
        /// Sums the legs between consecutive rows: with points A, B, C the total is AB + BC. Fewer
        /// than two rows, or a null DataSet, give 0, and unlike TotalOrderDistanceFromDevice there
        /// is no leg to a completion position.
        /// </summary>
        public double TotalDriverDistanceForSelectedPeriod(DataSet longLatDS)
        {
            double totDist = 0;
            double lat1 = 0;
            double lon1 = 0;
            double lat2 = 0;
            double lon2 = 0;
            int rowIndex = 0;
            if (longLatDS == null)
                return 0;

            if (longLatDS.Tables[0].Rows.Count >= 2)
            {
                while (true)
                {
                    lat1 = Convert.ToDouble(longLatDS.Tables[0].Rows[rowIndex]["Latitude"].ToString());
                    lon1 = Convert.ToDouble(longLatDS.Tables[0].Rows[rowIndex]["Longitude"].ToString());
                    lat2 = Convert.ToDouble(longLatDS.Tables[0].Rows[rowIndex + 1]["Latitude"].ToString());
                    lon2 = Convert.ToDouble(longLatDS.Tables[0].Rows[rowIndex + 1]["Longitude"].ToString());
                    rowIndex += 1;
                    try
                    {
                        totDist += TotDistance(lat1, lon1, lat2, lon2, 'K');
                    }
                    catch (Exception exp)
                    {
                        log.Error("Cannot calculate Driver total distance ", exp);
                    }

                    if (rowIndex > longLatDS.Tables[0].Rows.Count - 2)
                    {
                        break;
                    }
                }
            }
            return totDist;
        }

        /// <summary>
        /// Great-circle distance by the spherical law of cosines: Acos of the cosine gives the
        /// central angle, its degrees times 60 give nautical miles, times 1.1515 statute miles. K
        /// multiplies by 1.609344 for kilometres, N by 0.8684 for nautical miles, any other letter
        /// returns miles. Two equator points one degree of longitude apart give 69.09 miles, about
        /// 111.19 km.
        /// </summary>
        private double TotDistance(double lat1, double lon1, double lat2, double lon2, char unit)
        {
            double theta = lon1 - lon2;
            double dist = Math.Sin(deg2rad(lat1)) * Math.Sin(deg2rad(lat2)) + Math.Cos(deg2rad(lat1)) * Math.Cos(deg2rad(lat2)) * Math.Cos(deg2rad(theta));
            // Rounding can push the cosine just above 1 for identical or very close points, where
            // Acos would give NaN; those count as 0.
            if (dist > 1)
                return 0;
            
            dist = Math.Acos(dist);
            dist = rad2deg(dist);
            dist = dist * 60 * 1.1515;

            if (unit == 'K')
            {
                dist = dist * 1.609344;
            }
            else if (unit == 'N')
            {
                dist = dist * 0.8684;
            }
            return (dist);
        }

        private double deg2rad(double deg)
        {
            return (deg * Math.PI / 180.0);
        }
        private double rad2deg(double rad)
        {
            return (rad / Math.PI * 180.0);
        }

        /// <summary>
        /// Toggles the stops panel for the clicked order. Header clicks (row -1) are ignored, and
        /// every other click first puts the expand image back in the row's first cell.
        /// </summary>
        private void ordersGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            ordersGridView.Rows[e.RowIndex].Cells[0].Value = Resources.expand;
            if (e.ColumnIndex == 0)
            {
                // ImageName is one flag for the whole grid, not per row, so clicking another row's
                // first cell while the panel is open closes it instead of opening that row.
                if (ImageName == "expand.png")
                {
                    stopsGridView.Visible = true;
                    ImageName = "toggle.png";
                    stopsGridView.AllowUserToAddRows = false;
                    ordersGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.toggle;
                    // The panel is placed from the display rectangle of the clicked row's status
                    // cell, which is relative to ordersGridView, and is as wide as that grid.
                    var rect = ordersGridView.GetCellDisplayRectangle(1, e.RowIndex, true);
                    stopsGridView.Size = new Size(ordersGridView.Width, 100);
                    stopsGridView.Location = new Point(rect.X + 5 + 20, rect.Y + 25 + 210);
                    stopsGridView.Visible = true;
                    // Column 0 of the order table row with the same index as the clicked grid row
                    // gives the order id.
                    string orderid = mOrderDS.Tables[0].Rows[e.RowIndex][0].ToString();
                    DataView stopsDV = mOrderDS.Tables[1].DefaultView;
                    // Limits the DefaultView of the stops table to this order's stops; the filter
                    // stays on that shared view until the next expand.
                    stopsDV.RowFilter = string.Format("orderid = {0}", orderid);
                    stopsGridView.Rows.Clear();
                    int detailsRow = 0;
                    foreach (DataRowView row in stopsDV)
                    {
                        stopsGridView.Rows.Add(new Object[] {   null, row.Row["stopno"].ToString(), row.Row["type"].ToString(), row.Row["pallets_req"].ToString(),
                                                                row.Row["skid_color"].ToString(), row.Row["skid_number"].ToString(), row.Row["consignee_po"].ToString(),
                                                                row.Row["shipping_type"].ToString(), row.Row["temparature"].ToString(), row.Row["site"].ToString(),
                                                                row.Row["stopshipper"].ToString(), row.Row["stopconsiegnee"].ToString(), row.Row["reqpudate"].ToString(), 
                                                                row.Row["reqdeldate"].ToString(), row.Row["stopcomment"].ToString() });
                        string status = row.Row["status"].ToString();
                        // Only stops whose status is ONSTOP get an icon in cell 0; the rest keep
                        // null.
                        if (status == DataTypes.ORDER_STATUS.ONSTOP)
                        {
                            stopsGridView.Rows[detailsRow].Cells[0].Value = Resources.Stop;
                        }

                        detailsRow++;
                    }
                    foreach (var column in stopsGridView.Columns)
                    {
                        // A NullValue of null makes an empty image cell show nothing instead of
                        // the default placeholder image.
                        if (column is DataGridViewImageColumn)
                            (column as DataGridViewImageColumn).DefaultCellStyle.NullValue = null; // For the empty cell
                    }

                }
                else
                {
                    ImageName = "expand.png";
                    ordersGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Resources.expand;
                    stopsGridView.Visible = false;
                }
            }
            else
            {
                // A click on any other column collapses the panel.
                ImageName = "expand.png";
                stopsGridView.Visible = false;
            }

        }

        /// <summary>
        /// Mirrors fromDate_ValueChanged for the end date.
        /// </summary>
        private void toDate_ValueChanged(object sender, EventArgs e)
        {
            toDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            toDate.CustomFormat = ("MM/dd/yyyy");
            toDateSelected = true;
            if ((mSelIndex != -1) && fromDateSelected)
                runbtn.Enabled = true;
        }

    }
}
