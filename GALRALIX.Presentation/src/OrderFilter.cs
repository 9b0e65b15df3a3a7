/*
 * Builds an order query from the dialog's choices. Load localises every text and tags each status
 * box with its DataTypes.ORDER_STATUS value, and the date box turns the two pickers on and off. OK
 * gathers the tags of the ticked boxes in statusGroup and refuses an empty choice with a warning.
 * It then asks AccessBD for the orders by status alone, or by status and creation range. The
 * resulting dataset is stored in _orderDS before the dialog closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Localization;
using GALRALIX.Database;

namespace GALRALIX.Presentation
{
    /// <summary>
    /// Edit > Filter Orders: the ticked order statuses and, when chosen, a created-date range.
    /// OK leaves the matching orders and their stops in _orderDS.
    /// </summary>
    public partial class OrderFilter : Form
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private ResourceManager _rm;

        public DataSet _orderDS;

        public OrderFilter()
        {
            InitializeComponent();
        }

        private void OrderFilter_Load(object sender, EventArgs e)
        {
            string lngType = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new CultureInfo(lngType);

            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Class1)));
            Thread.CurrentThread.CurrentUICulture = ci;

            this.Text = _rm.GetString("FiltertoolStripMenuItem");
            statusGroup.Text = _rm.GetString("filter_status_group");
            newChk.Text = _rm.GetString("status_new");
            assignedChk.Text = _rm.GetString("status_assigned");
            enrouteChk.Text = _rm.GetString("status_enroute");
            onsiteChk.Text = _rm.GetString("status_onsite");
            completeChk.Text = _rm.GetString("status_complete");
            cancelChk.Text = _rm.GetString("status_cancel");
            suspendChk.Text = _rm.GetString("status_suspend");
            incompleteChk.Text = _rm.GetString("status_incomplete");
            dateChk.Text = _rm.GetString("filter_created_date");
            fromLbl.Text = _rm.GetString("from_date");
            toLbl.Text = _rm.GetString("to_date");
            okbtn.Text = _rm.GetString("okbtn");
            cancelbtn.Text = _rm.GetString("cancelbtn");

            // These tags are what okbtn_Click collects and casts to string for AccessBD, so each
            // ORDER_STATUS value used here must be a string. The box texts are for display only.
            newChk.Tag = DataTypes.ORDER_STATUS.ANASSIGNED;
            assignedChk.Tag = DataTypes.ORDER_STATUS.ASSIGNED;
            enrouteChk.Tag = DataTypes.ORDER_STATUS.ENROUTE;
            onsiteChk.Tag = DataTypes.ORDER_STATUS.ONSITE;
            completeChk.Tag = DataTypes.ORDER_STATUS.COMPLETE;
            cancelChk.Tag = DataTypes.ORDER_STATUS.CANCEL;
            suspendChk.Tag = DataTypes.ORDER_STATUS.SUSPEND;
            incompleteChk.Tag = DataTypes.ORDER_STATUS.INCOMPLETE;

            AcceptButton = okbtn;
            CancelButton = cancelbtn;
        }

        /// <summary>
        /// The designer creates both pickers disabled, and this keeps them enabled exactly while
        /// the date box is ticked. Their values are read only in that case.
        /// </summary>
        private void dateChk_CheckedChanged(object sender, EventArgs e)
        {
            fromDate.Enabled = dateChk.Checked;
            toDate.Enabled = dateChk.Checked;
        }

        /// <summary>
        /// With dates ticked, choosing the same day in both pickers gives a range from that day's
        /// 00:00:00 to 23:59:59.
        /// </summary>
        private void okbtn_Click(object sender, EventArgs e)
        {
            List<string> statusList = new List<string>();
            // Only direct children of statusGroup are scanned, which are the eight status boxes.
            // dateChk sits on the form itself, so it never becomes a status.
            foreach (Control control in statusGroup.Controls)
            {
                CheckBox status = control as CheckBox;
                if (status != null && status.Checked)
                    statusList.Add((string)status.Tag);
            }

            // With nothing ticked the dialog stays open and _orderDS keeps whatever it held
            // before.
            if (statusList.Count == 0)
            {
                MessageBox.Show(_rm.GetString("filter_no_status"), _rm.GetString("caption_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The range takes whole days: from the start of the first to the end of the last.
            if (dateChk.Checked)
                _orderDS = AccessBD.FilterOrdersWithOrderStatusAndOrderDate(statusList, fromDate.Value.Date, toDate.Value.Date.AddDays(1).AddSeconds(-1));
            else
                _orderDS = AccessBD.FilterOrdersWithOrderStatus(statusList);

            log.Info(string.Format("Orders filtered by {0} statuses", statusList.Count));
            DialogResult = DialogResult.OK;
        }
    }
}
