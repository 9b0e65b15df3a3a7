/*
 * Shows one settings alert read-only. The constructor keeps the grid row it is given. On Load, the
 * dialog localizes its captions through a resource manager for the culture named in the app
 * settings, then copies eight named cells of that row into its labels and comment box. The row is
 * only read, and Close is the only action the dialog offers.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Localization;

namespace GALRALIX.Presentation
{
    /// <summary>
    /// Shows a settings alert's fields from its alert grid row, read by the same cell names as
    /// ArrivalAlertForm.
    /// </summary>
    public partial class SystemSettingsAlertDlg : Form
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private ResourceManager _rm;
        /// <summary>
        /// Set once in the constructor and read only in Load, so the caller must pass a row that is
        /// still valid when the dialog is shown.
        /// </summary>
        private DataGridViewRow mUpdateRow;

        public SystemSettingsAlertDlg(DataGridViewRow row)
        {
            InitializeComponent();
            mUpdateRow = row;
        }

        private void SystemSettingsAlertDlg_Load(object sender, EventArgs e)
        {
            // The "CultureInfo" app setting must hold a culture name that the CultureInfo
            // constructor accepts, or Load throws before any caption is set.
            string lngType = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new CultureInfo(lngType);

            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Class1)));
            // This must come before the GetString calls below, because GetString with no culture
            // argument looks up strings in CurrentUICulture; the change stays on the UI thread
            // after the dialog closes.
            Thread.CurrentThread.CurrentUICulture = ci;

            this.Text = _rm.GetString("settings_alert_title");
            label1.Text = _rm.GetString("Alert_Name");
            label2.Text = _rm.GetString("Alert_Driver_name");
            label3.Text = _rm.GetString("Truck");
            label4.Text = _rm.GetString("Odrer_Number");
            label5.Text = _rm.GetString("Stop_Number");
            label6.Text = _rm.GetString("Site_Name");
            label7.Text = _rm.GetString("alert_time");
            label8.Text = _rm.GetString("alert_comment");
            btnClose.Text = _rm.GetString("closebtn");
            // Pressing Escape closes the dialog the same way a click on Close does.
            CancelButton = btnClose;

            // Every named cell must exist in the row and hold a non-null value, since each one is
            // turned into text with Value.ToString().
            lblAlertName.Text = mUpdateRow.Cells["alertname"].Value.ToString();
            lblDriver.Text = mUpdateRow.Cells["DriverName"].Value.ToString();
            lblTruck.Text = mUpdateRow.Cells["TruckName"].Value.ToString();
            lblOrderNum.Text = mUpdateRow.Cells["OrderNum"].Value.ToString();
            lblStopNum.Text = mUpdateRow.Cells["StopNum"].Value.ToString();
            lblSite.Text = mUpdateRow.Cells["Site"].Value.ToString();
            lblTime.Text = mUpdateRow.Cells["arrived_timestamp"].Value.ToString();
            txtComment.Text = mUpdateRow.Cells["arrived_comment"].Value.ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
