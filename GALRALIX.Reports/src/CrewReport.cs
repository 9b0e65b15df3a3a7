/*
 * Lets a user pick an active crew, one of its drivers and a date range, then fills two grids with
 * that crew's orders and stops and shows a grand total. On load it localizes the labels, reads the
 * crew table once into mCrewDS and lists only active crews, keeping mCrewRowIndexes so a combo
 * position leads back to its dataset row. Choosing a crew fills the driver list from fixed columns
 * of that row, and choosing a driver sets mDriverId. RefreshForm prices each order as the driver's
 * mile rate times its distance. Printing draws a screen capture of the form onto the page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;
using System.Globalization;

using Localization;
using log4net;
using GALRALIX.Database;

namespace GALRALIX.Reports
{
    public partial class CrewReport : Form
    {
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Screen capture of the form made by CaptureScreen and drawn by printDoc_PrintPage; the
        /// previous bitmap is disposed on each new capture.
        /// </summary>
        private Bitmap memoryImage;
        private ResourceManager _rm;
        private DataSet mCrewDS;
        private PrintDocument printDoc = new PrintDocument();
        /// <summary>
        /// Column positions in crew rows: 6 is the crew id, 7 to 9 are the three driver names and
        /// 10 to 12 the matching driver ids, so name slot n pairs with id slot n+3.
        /// </summary>
        private const int CREWID_COL = 6;
        private const int DRIVR1 = 7;
        private const int DRIVR2 = 8;
        private const int DRIVR3 = 9;
        private const int DRIVR1_ID = 10;
        private const int DRIVR2_ID = 11;
        private const int DRIVR3_ID = 12;
               
        /// <summary>
        /// Id of the driver chosen in driverComboBox, emptied whenever the crew changes, and passed
        /// to GetDriverMilRate in RefreshForm.
        /// </summary>
        private string mDriverId = "";
        /// <summary>
        /// Row index of the chosen crew in mCrewDS.Tables[0], or -1 before one is chosen; the date
        /// handlers test it before enabling Run.
        /// </summary>
        private int mSelIndex = -1;
        /// <summary>
        /// Each flag is set the first time its picker's value changes and is never reset.
        /// </summary>
        private bool fromDateSelected = false;
        private bool toDateSelected = false;
        /// <summary>
        /// Maps a combo position to a dataset row, needed because inactive rows are skipped; if
        /// rows 0 and 2 are active and row 1 is not, combo item 1 maps to row 2.
        /// </summary>
        private List<int> mCrewRowIndexes = new List<int>();

        public CrewReport()
        {
            InitializeComponent();
            // Hooked once, so every later Print call draws whatever capture is current.
            printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
            
        }

        /// <summary>
        /// Needs memoryImage to exist; printBtn_Click always calls CaptureScreen before printing.
        /// </summary>
        void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draw the image at the coordinates 0, 0
            e.Graphics.DrawImage(memoryImage, 0, 0);
        }


        private void CrewReport_Load(object sender, System.EventArgs e)
        {
            string cultureCode = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new System.Globalization.CultureInfo(cultureCode);
            _rm = new ResourceManager("Localization.Localization",
            Assembly.GetAssembly(typeof(Localization.Class1)));
            // Must come before the GetString calls below, which take no culture argument and so
            // use the thread's current UI culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci; 

            // SET ALL LANGUAGE DEPENDENT STRINGS HERE
            this.Text = _rm.GetString("crew_report_title");
            companyNameLbl.Text = _rm.GetString("report_companyNameLbl");
            addressLbl.Text = _rm.GetString("report_adr");
            cityLbl.Text = _rm.GetString("report_city");
            phoneLbl.Text = _rm.GetString("report_phone");
            faxLbl.Text = _rm.GetString("report_fax");
            label1.Text = _rm.GetString("crew_pay_report");
            crewLbl.Text = _rm.GetString("crewLbl");
            label5.Text = _rm.GetString("report_driver");
            label3.Text = _rm.GetString("from_date");
            label4.Text = _rm.GetString("to_date");
            runbtn.Text = _rm.GetString("runbtn");
            label2.Text = _rm.GetString("grand_total");
            printBtn.Text = _rm.GetString("printBtn");
           
            // Run stays off until a crew and both dates are set; the date and crew handlers turn
            // it on.
            runbtn.Enabled = false;
           
            fromDate.Format = DateTimePickerFormat.Custom;
            // A single space as the custom format makes the pickers look blank until a date is
            // picked; the ValueChanged handlers switch them to Long format.
            fromDate.CustomFormat = " ";
            
            toDate.Format = DateTimePickerFormat.Custom;
            toDate.CustomFormat = " ";

            AcceptButton = runbtn;
            CancelButton = cancelBtn;

            crewReportGrid.AllowUserToAddRows = false;
            crewReportGrid.RowHeadersVisible = false;
            crewReportGrid.AllowUserToResizeRows = false;
            crewReportGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            crewStopsReportGrid.AllowUserToAddRows = false;
            crewStopsReportGrid.RowHeadersVisible = false;
            crewStopsReportGrid.AllowUserToResizeRows = false;
            crewStopsReportGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            nameLbl.Text = "";

            try
            {
                // If this throws, the error is logged and mCrewDS stays null, so the form opens
                // with an empty crew list.
                mCrewDS = AccessBD.SelectCrewData("crew", null);
               
            }
            catch (Exception ex)
            {
                log.Error("Error",ex);
            }
            if (mCrewDS == null) return;

            foreach (DataRow row in mCrewDS.Tables[0].Rows)
            {
                // Only rows whose IsActive text contains "1" are listed, and each row's index is
                // stored in the same order, so both lists stay the same length.
                if (row["IsActive"].ToString().Contains("1"))
                {
                    crewcomboBox.Items.Add(row["username"].ToString());
                    mCrewRowIndexes.Add(mCrewDS.Tables[0].Rows.IndexOf(row));
                }
            }
             
        }

        private void runbtn_Click(object sender, EventArgs e)
        {
            RefreshForm();

        }

        private void printBtn_Click(object sender, EventArgs e)
        {
                      
            // Captured before the print dialog opens, so the image shows the form without the
            // dialog over it.
            CaptureScreen();
            PrintDialog printer = new PrintDialog();
            printer.Document = printDoc;

            if (printer.ShowDialog() == DialogResult.OK)
            {
                printDoc.Print();
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void crewcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            nameLbl.Text = "";
            // Clearing the driver list and mDriverId keeps a driver of the former crew from being
            // priced against the new one.
            mSelIndex = crewcomboBox.SelectedIndex >= 0 ? mCrewRowIndexes[crewcomboBox.SelectedIndex] : -1;
            driverComboBox.Items.Clear();
            driverComboBox.Text = "";
            mDriverId = "";
            // Slots 1 and 2 are always added, even when empty, and slot 3 only when it has text,
            // so positions 0 to 2 match DRIVR1_ID to DRIVR3_ID in
            // driverComboBox_SelectedIndexChanged.
            driverComboBox.Items.Add(mCrewDS.Tables[0].Rows[mSelIndex][DRIVR1].ToString());
            driverComboBox.Items.Add(mCrewDS.Tables[0].Rows[mSelIndex][DRIVR2].ToString());
            if (mCrewDS.Tables[0].Rows[mSelIndex][DRIVR3].ToString().Length > 0)
                driverComboBox.Items.Add(mCrewDS.Tables[0].Rows[mSelIndex][DRIVR3].ToString());

            // With both dates already set the report reruns at once, before a driver is picked, so
            // mDriverId is still empty at that point.
            if (fromDateSelected & toDateSelected)
            {
                runbtn.Enabled = true;
                RefreshForm();
            }

        }

        private void CaptureScreen()
        {
            // Copies the screen area at the form's Location and Size, title bar and border
            // included, into memoryImage; because it reads screen pixels, any window over the form
            // is captured too.
            Graphics myGraphics = this.CreateGraphics();
            Size s = this.Size;
            if (memoryImage != null)
                memoryImage.Dispose();
            memoryImage = new Bitmap(s.Width, s.Height, myGraphics);
            Graphics memoryGraphics = Graphics.FromImage(memoryImage);
            memoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, s);
            memoryGraphics.Dispose();
            myGraphics.Dispose();
        }

        private void fromDate_ValueChanged(object sender, EventArgs e)
        {
            fromDate.Format = DateTimePickerFormat.Long;

            fromDateSelected = true;
            // Both operands are bools, so the non-short-circuit & gives the same result as &&.
            if ((mSelIndex != -1) & toDateSelected)
                runbtn.Enabled = true;

        }

        private void toDate_ValueChanged(object sender, EventArgs e)
        {
            toDate.Format = DateTimePickerFormat.Long;

            toDateSelected = true;
            if ((mSelIndex != -1) & fromDateSelected)
                runbtn.Enabled = true;
        }

        private void RefreshForm()
        {
            ClearGridTable();
            SetiupColumnHeaders();
            sumtextBox.Text = "";

            string crewId = mCrewDS.Tables[0].Rows[mSelIndex][CREWID_COL].ToString();
            DataSet orderset = new DataSet();
            // The start date is cut to midnight so the whole first day is covered, while
            // toDate.Value is passed with its time of day.
            DateTime dt = new DateTime(fromDate.Value.Year, fromDate.Value.Month, fromDate.Value.Day,0,0,0);
            try
            {
                // On failure orderset stays an empty DataSet, so the check below returns with
                // empty grids and an empty total.
                orderset = AccessBD.SelectCrewOrdersForReport(crewId, dt, toDate.Value);
                
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            double driverRate = 0;
            double sum = 0;
            
            if (orderset.Tables.Count == 0 || orderset.Tables[0].Rows.Count == 0)
                return;
            try
            {
                // If the lookup fails, driverRate stays 0 and every order is priced at $0.
                driverRate = AccessBD.GetDriverMilRate(mDriverId);
                log.Info(String.Format("Driver id '{0}' has mile rate '{1}'", mDriverId, driverRate.ToString()));
            }
            catch (Exception ex)
            {
                log.Error("Error",ex);
            }
           

            foreach (DataRow row in orderset.Tables[0].Rows)
            {
                string mile = row["distance"].ToString();
                if (mile.Length == 0)
                    mile = "0.0";
                double dMile = Convert.ToDouble(mile);
                log.Info(String.Format("order id '{0}' has distance '{1}'", row["orderno"].ToString(), dMile.ToString()));
                // With a rate of 1.5 and a distance of 100 the cell shows "$150" and 150 is added
                // to sum, parsed back from that same string.
                string priceStr = String.Format("${0}", (driverRate * dMile).ToString());
                sum = sum + Convert.ToDouble((driverRate * dMile).ToString());
                crewReportGrid.Rows.Add(new Object[] { row["orderno"].ToString(), row["shipper"].ToString(),
                            row["consignee"].ToString(), row["billto"].ToString(), row["enr_timestamp"].ToString(),
                            row["compl_timestamp"].ToString(), row["distance"].ToString(), priceStr});
            }

            // Tables[1] holds every stop; those of the orders above are listed, each adding a flat
            // 20 to the total, matching the " $20.00" shown in its row.
            foreach (DataRow row in orderset.Tables[1].Rows.Cast<DataRow>().Where(s => orderset.Tables[0].Rows.Cast<DataRow>().Any(o => o["orderid"].ToString() == s["orderid"].ToString())))
            {
                    // Values go in the same order as the stop columns made by SetiupColumnHeaders.
                    crewStopsReportGrid.Rows.Add(new Object[] 
                    { row["stopno"].ToString(), row["type"].ToString(), row["status"].ToString(), row["site"].ToString(),                                              
                           row["stopshipper"].ToString(), row["stopconsiegnee"].ToString()," $20.00" });
                    sum = sum + 20;
            }

            // Two orders priced 150 and 75 plus three stops give 150 + 75 + 60 = 285, shown as
            // "$285".
            sumtextBox.Text = String.Format("${0}", sum.ToString());
        }


        /// <summary>
        /// The order of columns here must match the object arrays in RefreshForm, since Rows.Add
        /// fills cells by position.
        /// </summary>
        private void SetiupColumnHeaders()
        {
            crewReportGrid.Columns.Add("Order ID", "Order ID");
            crewReportGrid.Columns.Add("SHIPPER", "SHIPPER");
            crewReportGrid.Columns.Add("CONSEGNEE", "CONSEGNEE");
            crewReportGrid.Columns.Add("BILL TO", "BILL TO");
            crewReportGrid.Columns.Add("START DATE", "START DATE");
            crewReportGrid.Columns.Add("COMPLITION DATE", "COMPLITION DATE");
            crewReportGrid.Columns.Add("DISTANCE", "DISTANCE");
            crewReportGrid.Columns.Add("PRICE", "PRICE");

            crewStopsReportGrid.Columns.Add("STOPID", "STOPID");
            crewStopsReportGrid.Columns.Add("TYPE", "TYPE");
            crewStopsReportGrid.Columns.Add("STATUS", "STATUS");
            crewStopsReportGrid.Columns.Add("SITE", "SITE");
            crewStopsReportGrid.Columns.Add("SHIPPER", "SHIPPER");
            crewStopsReportGrid.Columns.Add("CONSEGNEE", "CONSEGNEE");
            crewStopsReportGrid.Columns.Add("CHARGE", "CHARGE");
        }
        /// <summary>
        /// Every row and then every column of both grids is removed, always at index 0, so each
        /// count taken before its loop stays correct as the collection shrinks.
        /// </summary>
        private void ClearGridTable()
        {
            int rows = crewReportGrid.Rows.Count;

            for (int i = 0; i < rows; i++)
            {
                crewReportGrid.Rows.RemoveAt(0);
            }

            int cols = crewReportGrid.Columns.Count;
            for (int i = 0; i < cols; i++)
            {
                crewReportGrid.Columns.Remove(crewReportGrid.Columns[0]);
            }

            rows = crewStopsReportGrid.Rows.Count;

            for (int i = 0; i < rows; i++)
            {
                crewStopsReportGrid.Rows.RemoveAt(0);
            }

            cols = crewStopsReportGrid.Columns.Count;
            for (int i = 0; i < cols; i++)
            {
                crewStopsReportGrid.Columns.Remove(crewStopsReportGrid.Columns[0]);
            }
        }

      

        private void driverComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selDriver = driverComboBox.SelectedIndex;
            string driverName = "";

            // Combo positions 0 to 2 map to the three id columns; any other index, such as -1
            // after the list is cleared, leaves mDriverId unchanged.
            switch (selDriver)
            { 
                case 0:
                    mDriverId = mCrewDS.Tables[0].Rows[mSelIndex][DRIVR1_ID].ToString();
                    break;
                case 1:
                    mDriverId = mCrewDS.Tables[0].Rows[mSelIndex][DRIVR2_ID].ToString();
                    break;
                case 2:
                    mDriverId = mCrewDS.Tables[0].Rows[mSelIndex][DRIVR3_ID].ToString();
                    break;
            }


            driverName = driverComboBox.Text;
            try
            {
                // The name is looked up by the text shown in the combo, not by mDriverId; if the
                // lookup throws, nameLbl keeps its previous text.
                nameLbl.Text = AccessBD.GetDriverFirstAndLastName(driverName);
            }
            catch (Exception ex)
            {
                log.Error("Error",ex);
            }
               
        }

     
    }
}
