/*
 * Shows a finished stop alert taken from one grid row and lets the user email it. The constructor
 * only stores the row and the shared flag; everything else happens in the Load handler. Load
 * localizes the captions, then runs the regular or shared loader, which fills the labels from row
 * cells. When no address is stored yet, the loader also looks it up and writes it back to the
 * database. The loader then builds the HTML body from the finished label texts and pre-fills the
 * recipients, and the Send button mails the body and subject it left in the fields.
 */
using GALRALIX.Database;
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Net;
using System.Net.Mail;
using System.Resources;
using System.Reflection;
using log4net;
using System.Diagnostics.CodeAnalysis;

namespace GALRALIX.Presentation
{
    public partial class CompleteAlertForm : Form
    {
        /// <summary>
        /// One logger for the class, named after the declaring type; used only when sending fails.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Source of every value on the form, read by column name, so the row must carry all the
        /// columns the loaders index or the lookup throws.
        /// </summary>
        private DataGridViewRow mUpdateRow;
        /// <summary>
        /// Zero selects the regular loader; any other value selects the shared one.
        /// </summary>
        private int mIsShared;
        /// <summary>
        /// HTML body and subject are built during Load and only read when Send is clicked, so
        /// sending depends on Load having run first.
        /// </summary>
        private String _body;
        private String _subject;
        /// <summary>
        /// Raw primary and secondary addresses from the database; a single space marks a missing
        /// address, and the Send check tests for exactly that.
        /// </summary>
        private  String _primaryEmail;
        private String _secondaryEmail;
        /// <summary>
        /// Created in Load and reused by the Send handler for its error texts.
        /// </summary>
        ResourceManager _rm;

        /// <summary>
        /// Keeps the row and flag only; no cell is read until the form loads.
        /// </summary>
        public CompleteAlertForm(DataGridViewRow row, int isShared)
        {
            InitializeComponent();

            mUpdateRow = row;
            mIsShared = isShared;
        }

        private void CompleteAlertForm_Load(object sender, EventArgs e)
        {
            // The CultureInfo setting must name a valid culture, otherwise the constructor throws
            // before any caption is set.
            String cultureInfo = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new CultureInfo(cultureInfo);

            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Localization.Class1)));

            // The UI culture has to be set before the first GetString call, because GetString
            // without a culture argument uses the current UI culture.
            Thread.CurrentThread.CurrentUICulture = ci;

            this.Text = _rm.GetString("Completed_Alert_title");
            // The alert name is set here, before either loader runs, because both loaders copy
            // this label into the email body and it also becomes the subject.
            lblCompAlertName.Text = mUpdateRow.Cells["alertname"].Value.ToString();
            _subject = lblCompAlertName.Text;
            label2.Text = _rm.GetString("Complete_Date");
            label11.Text = _rm.GetString("Comp_Alert_Name");
            label6.Text = _rm.GetString("Comp_Site_Name");
            label10.Text = _rm.GetString("Comp_Site_Address");
            label12.Text = _rm.GetString("Comp_Odrer_Number");
            label13.Text = _rm.GetString("Comp_Stop_Number");
            label14.Text = _rm.GetString("Comp_Driver");
            label15.Text = _rm.GetString("Comp_Truck");
            label20.Text = _rm.GetString("Comp_Alert_sent_from location:");
            label16.Text = _rm.GetString("Complete_Comment");
            label4.Text = _rm.GetString("Comp_Send_To");
            btnCancel.Text = _rm.GetString("Comp_Cancel");
            btnSend.Text = _rm.GetString("Comp_Send_Email");
            groupBox1.Text = _rm.GetString("Complete_Details");
            label1.Text = _rm.GetString("Cases");
            label3.Text = _rm.GetString("Palets");
            label5.Text = _rm.GetString("Pulp_Temparature");
            label7.Text = _rm.GetString("Reefer_Temparature");
            label8.Text = _rm.GetString("ETA_Delivery");
            label9.Text = _rm.GetString("Seal");
            label17.Text = _rm.GetString("Allowed_Dock");
            label18.Text = _rm.GetString("Load_Accepted");
            label19.Text = _rm.GetString("Rejected_Product");

            // Both loaders fill the same labels; they differ mainly in when a stored address is
            // looked up again.
            if (mIsShared == 0)
                LoadRegularAlert();
            else
                LoadSharedAlert();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any exception in the try block, from building the message to sending it, ends in the
        /// same logged warning, and the form stays open.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                MailMessage message = new MailMessage();

                message.From = new MailAddress("alert.sender@mail.example", "On Stop Alert");
                // Blocks sending only when both stored addresses are the single-space placeholder
                // and the user has typed nothing.
                if (_primaryEmail.Equals(" ") && _secondaryEmail.Equals(" ") && txtSendTo.Text.Length == 0)
                {
                    string just_inform = _rm.GetString("just_information");
                    string capError = _rm.GetString("caption_Error");

                    MessageBox.Show(just_inform, capError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // MailAddressCollection.Add accepts a comma-separated list, so the "first, second"
                // text built by the loader becomes two recipients.
                message.To.Add(txtSendTo.Text);
                message.IsBodyHtml = true;
                message.Subject = _subject;
                message.Body = _body;
                message.Priority = MailPriority.High;

                // The host and port come from app settings; the credentials are a separate pair
                // used for this form's mail.
                SmtpClient clientSmtp = new SmtpClient(ConfigurationManager.AppSettings["SmtpHost"], Convert.ToInt32(ConfigurationManager.AppSettings["SmtpPort"]));
                clientSmtp.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["CompleteAlertSmtpUser"], ConfigurationManager.AppSettings["CompleteAlertSmtpPassword"]);
                clientSmtp.Host = ConfigurationManager.AppSettings["SmtpHost"];
                // Convert.ToBoolean on a missing setting returns false, so SSL stays off unless
                // the setting is present and true.
                clientSmtp.EnableSsl = Convert.ToBoolean(ConfigurationManager.AppSettings["SmtpEnableSsl"]);

                // Both the message and the client are disposed once Send returns or throws.
                using (message)
                using (clientSmtp)
                    clientSmtp.Send(message);
                
                // Reached only after a send without an exception; on failure the user can correct
                // the recipients and try again.
                this.Close();
            }
            catch (Exception ex)
            {
                string message = _rm.GetString("alert_cannot_be_sent");
                string capError = _rm.GetString("caption_Error");
                log.Error("Error sending email", ex);
                MessageBox.Show(message, capError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills the form for a non-shared alert, resolves the alert location when needed, then
        /// builds the body and recipients; the body reads the labels, so it must come after them.
        /// </summary>
        private void LoadRegularAlert()
        {

            //load normal alert values on form
            lblOrderNum.Text = mUpdateRow.Cells["OrderNum"].Value.ToString();
            lblCompSite.Text = mUpdateRow.Cells["Site"].Value.ToString();
            lblStopNum.Text = mUpdateRow.Cells["StopNum"].Value.ToString();
            lblDriver.Text = mUpdateRow.Cells["DriverName"].Value.ToString();
            lblTruck.Text = mUpdateRow.Cells["TruckName"].Value.ToString();
            String storedAddress = mUpdateRow.Cells["AlertAddress"].Value.ToString();
            // The lookup runs again both when no address is stored and when the no-GPS placeholder
            // was stored earlier, so a row that later gains coordinates gets a real address on its
            // next opening.
            if (storedAddress == "" || storedAddress == "Cannot show address, no GPS data available!")
            {
                //change the address that is saved in AlertOnStop table
                string location_str = "";
                 
                // Either coordinate being non-empty is enough to ask the shared map form on
                // MainForm for an address text, so MainForm.mapForm must be set by then.
                if (mUpdateRow.Cells["Latitude"].Value.ToString() != "" || mUpdateRow.Cells["Longitude"].Value.ToString() != "")
                    location_str = MainForm.mapForm.getAddressFromLatLong(mUpdateRow.Cells["Latitude"].Value.ToString(), mUpdateRow.Cells["Longitude"].Value.ToString());
                else
                    location_str = "Cannot show address, no GPS data available!";

                lblLocation.Text = location_str;

                // Writes the resolved text back to the alert, so later openings take the
                // stored-address branch.
                Int32 alertid = Convert.ToInt32(mUpdateRow.Cells["alertid"].Value.ToString());
                AccessBD.UpdateAlertOnStopAddress(alertid, location_str);

                //save this string on proper stop
                Int32 stopId = Convert.ToInt32(mUpdateRow.Cells["stopid"].Value.ToString());
                // Stored as longitude first, then latitude, joined by a semicolon; for example,
                // longitude -73.5 and latitude 45.5 give "-73.5;45.5".
                String lonlat = mUpdateRow.Cells["Longitude"].Value.ToString() + ";" + mUpdateRow.Cells["Latitude"].Value.ToString();
                AccessBD.UpdateOnStopLongLat(stopId, lonlat);

            }
            else
            {
                lblLocation.Text = mUpdateRow.Cells["AlertAddress"].Value.ToString();
            }
            // The site label, just filled from the Site cell, is the key for the company address
            // lookup.
            String strCompanyAddress = AccessBD.GetCompanyAddressByName(lblCompSite.Text);

            char[] delimiter = new char[] { ',' };
            // The address is expected as at least three comma-separated parts, the first three
            // being street, city and country; for example, "1 Main St, Springfield, USA" gives "1
            // Main St", "Springfield" and "USA" after trimming.
            string[] stringAddress = strCompanyAddress.Split(delimiter);

            lblCompStreet.Text = stringAddress[0].Trim();
            lblCompCity.Text = stringAddress[1].Trim();
            lblCompCountry.Text = stringAddress[2].Trim();
            lblComplDate.Text = mUpdateRow.Cells["completed_timestamp"].Value.ToString();
            txtComment.Text = mUpdateRow.Cells["completed_comment"].Value.ToString();

            lblCases.Text = mUpdateRow.Cells["cases"].Value.ToString();
            lblPlates.Text = mUpdateRow.Cells["pallets"].Value.ToString();
            lblPulpTemp.Text = mUpdateRow.Cells["pulp_temp"].Value.ToString();
            lblReefTemp.Text = mUpdateRow.Cells["reefer_temp"].Value.ToString();
            lblETA.Text = mUpdateRow.Cells["eta_to_delivery"].Value.ToString();
            lblSeal.Text = mUpdateRow.Cells["sealnum"].Value.ToString();
            // The stop type decides which half of the details box is visible and which lines go
            // into the body.
            string strStopType = mUpdateRow.Cells["stopType"].Value.ToString();

            // The match ignores case, so "Pick Up" and "PICK UP" both count; every other value,
            // including empty, is treated as the other stop type.
            if(strStopType.ToUpper().Equals("PICK UP"))
            {
                lblAcceped.Visible = false;
                lblRejected.Visible = false;
                label18.Visible = false;
                label19.Visible = false;
            }
            else
            {
                lblCases.Visible = false;
                lblPlates.Visible = false;
                lblPulpTemp.Visible = false;
                lblReefTemp.Visible = false;
                lblETA.Visible = false;
                lblSeal.Visible = false;
                lblAllowed.Visible = false;
                label1.Visible = false;
                label3.Visible = false;
                label5.Visible = false;
                label7.Visible = false;
                label8.Visible = false;
                label9.Visible = false;
                label17.Visible = false;
            }

            // Only the exact text "1" counts as YES; null-free values such as "0", "" or "true"
            // all show NO.
            if (mUpdateRow.Cells["load_accepted"].Value.ToString().Equals("1"))
                lblAcceped.Text = "YES";
            else
                lblAcceped.Text = "NO";

            if (mUpdateRow.Cells["rejected_prod"].Value.ToString().Equals("1"))
                lblRejected.Text = "YES";
            else
                lblRejected.Text = "NO";

            if (mUpdateRow.Cells["allowedondock"].Value.ToString().Equals("1"))
                lblAllowed.Text = "YES";
            else
                lblAllowed.Text = "NO";


            // The body is HTML, so each value is HTML-encoded and line breaks are written as br
            // tags.
            _body = "This is an automated email, please do not replay. <br /><br />";
            _body += "<br />";
            _body += string.Format("Alet Name:      {0} <br />", WebUtility.HtmlEncode(lblCompAlertName.Text)) + "<br />";
            _body += string.Format("Site:           {0} <br />", WebUtility.HtmlEncode(lblCompSite.Text));
            _body += string.Format("{0} <br />", WebUtility.HtmlEncode(lblCompStreet.Text));
            _body += string.Format("{0} <br />", WebUtility.HtmlEncode(lblCompCity.Text));
            _body += string.Format("{0} <br />", WebUtility.HtmlEncode(lblCompCountry.Text)) + "<br />";
            _body += string.Format("Sent from Location:  {0} <br />", WebUtility.HtmlEncode(lblLocation.Text));
            _body += string.Format("Order Numner:  {0} <br />", WebUtility.HtmlEncode(lblOrderNum.Text));
            _body += string.Format("Stop Number:   {0} <br />", WebUtility.HtmlEncode(lblStopNum.Text));
            _body += string.Format("Driver:        {0} <br />", WebUtility.HtmlEncode(lblDriver.Text));
            _body += string.Format("Truck:         {0} <br />", WebUtility.HtmlEncode(lblTruck.Text));
            _body += "<br />";
            _body += "<br />";
            // Mirrors the visibility choice above, so the email holds only the fields the form
            // shows for this stop type.
            if (strStopType.ToUpper().Equals("PICK UP"))
            {
                _body += string.Format("Cases:  {0} <br />", WebUtility.HtmlEncode(lblCases.Text));
                _body += string.Format("Pallets:   {0} <br />", WebUtility.HtmlEncode(lblPlates.Text));
                _body += string.Format("Pulp Temp:        {0} <br />", WebUtility.HtmlEncode(lblPulpTemp.Text));
                _body += string.Format("Reef Temp:         {0} <br />", WebUtility.HtmlEncode(lblReefTemp.Text));
                _body += string.Format("ETA to Delivery:  {0} <br />", WebUtility.HtmlEncode(lblETA.Text));
                _body += "<br />";
                _body += string.Format("Allowed on Dock:        {0} <br />", WebUtility.HtmlEncode(lblAllowed.Text));
            }
            else
            {
                _body += string.Format("Load Accepted:   {0} <br />", WebUtility.HtmlEncode(lblAcceped.Text));
                _body += string.Format("Rejected Product:        {0} <br />", WebUtility.HtmlEncode(lblRejected.Text));
            }
            _body += "<br />";
            _body += "<br />";
            _body += string.Format("Completion Date:  {0} <br />", WebUtility.HtmlEncode(lblComplDate.Text));
            _body += string.Format("Comment:   <br />");
            _body += string.Format("         {0} <br />", WebUtility.HtmlEncode(txtComment.Text));

            //get email address(es) for email sending
            string emailsForReturn = AccessBD.GetPrimaryAndSecondaryEmail(mUpdateRow.Cells["site"].Value.ToString());

            string[] delimiters = new string[] { ";" };
            // RemoveEmptyEntries drops empty parts but keeps a part that is a single space, which
            // is how a missing address survives as " " in its slot.
            string[] emails = emailsForReturn.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
            // Two entries are read, so the database result must hold both slots, primary first,
            // then secondary.
            _primaryEmail = emails[0];
            _secondaryEmail = emails[1];
            // Both present gives "first, second"; for example, " ;second" leaves only "second" in
            // the box, and if both are " " the box keeps its current text.
            if (emails[0] != " " && emails[1] != " ")
                txtSendTo.Text = string.Format("{0}, {1}", _primaryEmail, _secondaryEmail);
            else
                if (emails[0] != " ")
                    txtSendTo.Text = string.Format("{0}", _primaryEmail);
            else
                    if (emails[1] != " ")
                        txtSendTo.Text = string.Format("{0}", _secondaryEmail);
        }

        /// <summary>
        /// Same as the regular loader except that the company address is filled before the
        /// location, and a stored address is reused whenever it is non-empty.
        /// </summary>
        private void LoadSharedAlert()
        {
            lblOrderNum.Text = mUpdateRow.Cells["OrderNum"].Value.ToString();
            lblCompSite.Text = mUpdateRow.Cells["Site"].Value.ToString();
            lblStopNum.Text = mUpdateRow.Cells["StopNum"].Value.ToString();
            lblDriver.Text = mUpdateRow.Cells["DriverName"].Value.ToString();
            lblTruck.Text = mUpdateRow.Cells["TruckName"].Value.ToString();

            String stopId = mUpdateRow.Cells["stopid"].Value.ToString();

            String strCompanyAddress = AccessBD.GetCompanyAddressByName(lblCompSite.Text);

            char[] delimiter = new char[] { ',' };
            string[] stringAddress = strCompanyAddress.Split(delimiter);

            lblCompStreet.Text = stringAddress[0].Trim();
            lblCompCity.Text = stringAddress[1].Trim();
            lblCompCountry.Text = stringAddress[2].Trim();

            lblComplDate.Text = mUpdateRow.Cells["completed_timestamp"].Value.ToString();
            txtComment.Text = mUpdateRow.Cells["completed_comment"].Value.ToString();

            String storedAddress = mUpdateRow.Cells["AlertAddress"].Value.ToString();

            // Only an empty stored address triggers the lookup, so a stored no-GPS placeholder is
            // shown as is and not retried.
            if (storedAddress == "")
            {
                //change the address that is saved in AlertOnStop table
                string location_str = "";

                // Same rule as the regular loader: either coordinate present is enough to ask the
                // map form for an address text.
                if (mUpdateRow.Cells["Latitude"].Value.ToString() != "" || mUpdateRow.Cells["Longitude"].Value.ToString() != "")
                    location_str = MainForm.mapForm.getAddressFromLatLong(mUpdateRow.Cells["Latitude"].Value.ToString(), mUpdateRow.Cells["Longitude"].Value.ToString());
                else
                    location_str = "Cannot show address, no GPS data available!";

                lblLocation.Text = location_str;


                // The alert and its stop both get updated, so the next opening of this row reads
                // the stored address.
                Int32 alertid = Convert.ToInt32(mUpdateRow.Cells["alertid"].Value.ToString());
                AccessBD.UpdateAlertOnStopAddress(alertid, location_str);

                //save this string on proper stop
                Int32 onStopId = Convert.ToInt32(mUpdateRow.Cells["stopid"].Value.ToString());
                String lonlat = mUpdateRow.Cells["Longitude"].Value.ToString() + ";" + mUpdateRow.Cells["Latitude"].Value.ToString();
                AccessBD.UpdateOnStopLongLat(onStopId, lonlat);

            }
            else
            {
                lblLocation.Text = mUpdateRow.Cells["AlertAddress"].Value.ToString();
            }

            // Values are read here whatever the stop type; the branch below only hides the half
            // that does not apply.
            lblCases.Text = mUpdateRow.Cells["cases"].Value.ToString();
            lblPlates.Text = mUpdateRow.Cells["pallets"].Value.ToString();
            lblPulpTemp.Text = mUpdateRow.Cells["pulp_temp"].Value.ToString();
            lblReefTemp.Text = mUpdateRow.Cells["reefer_temp"].Value.ToString();
            lblETA.Text = mUpdateRow.Cells["eta_to_delivery"].Value.ToString();
            lblSeal.Text = mUpdateRow.Cells["sealnum"].Value.ToString();
            string strStopType = mUpdateRow.Cells["stopType"].Value.ToString();

            // Case-insensitive match on the stop type; anything other than pick up shows the
            // accepted and rejected lines instead.
            if (strStopType.ToUpper().Equals("PICK UP"))
            {
                lblAcceped.Visible = false;
                lblRejected.Visible = false;
                label18.Visible = false;
                label19.Visible = false;
            }
            else
            {
                lblCases.Visible = false;
                lblPlates.Visible = false;
                lblPulpTemp.Visible = false;
                lblReefTemp.Visible = false;
                lblETA.Visible = false;
                lblSeal.Visible = false;
                lblAllowed.Visible = false;
                label1.Visible = false;
                label3.Visible = false;
                label5.Visible = false;
                label7.Visible = false;
                label8.Visible = false;
                label9.Visible = false;
                label17.Visible = false;
            }

            if (mUpdateRow.Cells["load_accepted"].Value.ToString().Equals("1"))
                lblAcceped.Text = "YES";
            else
                lblAcceped.Text = "NO";

            if (mUpdateRow.Cells["rejected_prod"].Value.ToString().Equals("1"))
                lblRejected.Text = "YES";
            else
                lblRejected.Text = "NO";

            if (mUpdateRow.Cells["allowedondock"].Value.ToString().Equals("1"))
                lblAllowed.Text = "YES";
            else
                lblAllowed.Text = "NO";

            // Built the same way as in the regular loader, from the label texts already set, each
            // value HTML-encoded.
            _body = "This is an automated email, please do not replay. <br /><br />";
            _body += "<br />";
            _body += string.Format("Alet Name:      {0} <br />", WebUtility.HtmlEncode(lblCompAlertName.Text)) + "<br />";
            _body += string.Format("Site:           {0} <br />", WebUtility.HtmlEncode(lblCompSite.Text));
            _body += string.Format("{0} <br />", WebUtility.HtmlEncode(lblCompStreet.Text));
            _body += string.Format("{0} <br />", WebUtility.HtmlEncode(lblCompCity.Text));
            _body += string.Format("{0} <br />", WebUtility.HtmlEncode(lblCompCountry.Text)) + "<br />";
            _body += string.Format("Sent from Location:  {0} <br />", WebUtility.HtmlEncode(lblLocation.Text));
            _body += string.Format("Order Numner:  {0} <br />", WebUtility.HtmlEncode(lblOrderNum.Text));
            _body += string.Format("Stop Number:   {0} <br />", WebUtility.HtmlEncode(lblStopNum.Text));
            _body += string.Format("Driver:        {0} <br />", WebUtility.HtmlEncode(lblDriver.Text));
            _body += string.Format("Truck:         {0} <br />", WebUtility.HtmlEncode(lblTruck.Text));
            _body += "<br />";
            _body += "<br />";
            if (strStopType.ToUpper().Equals("PICK UP"))
            {
                _body += string.Format("Cases:  {0} <br />", WebUtility.HtmlEncode(lblCases.Text));
                _body += string.Format("Pallets:   {0} <br />", WebUtility.HtmlEncode(lblPlates.Text));
                _body += string.Format("Pulp Temp:        {0} <br />", WebUtility.HtmlEncode(lblPulpTemp.Text));
                _body += string.Format("Reef Temp:         {0} <br />", WebUtility.HtmlEncode(lblReefTemp.Text));
                _body += string.Format("ETA to Delivery:  {0} <br />", WebUtility.HtmlEncode(lblETA.Text));
                _body += "<br />";
                _body += string.Format("Allowed on Dock:        {0} <br />", WebUtility.HtmlEncode(lblAllowed.Text));
            }
            else
            {
                _body += string.Format("Load Accepted:   {0} <br />", WebUtility.HtmlEncode(lblAcceped.Text));
                _body += string.Format("Rejected Product:        {0} <br />", WebUtility.HtmlEncode(lblRejected.Text));
            }
            _body += "<br />";
            _body += "<br />";
            _body += string.Format("Completion Date:  {0} <br />", WebUtility.HtmlEncode(lblComplDate.Text));
            _body += string.Format("Comment:   <br />");
            _body += string.Format("         {0} <br />", WebUtility.HtmlEncode(txtComment.Text));

            //get email address(es) for email sending
            string emailsForReturn = AccessBD.GetPrimaryAndSecondaryEmail(mUpdateRow.Cells["site"].Value.ToString());

            string[] delimiters = new string[] { ";" };
            // A single-space part is kept by the split and marks a missing address, as in the
            // regular loader.
            string[] emails = emailsForReturn.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
            _primaryEmail = emails[0];
            _secondaryEmail = emails[1];
            // The same three-way choice as the regular loader: both addresses, primary only,
            // secondary only, or leave the box as it is.
            if (emails[0] != " " && emails[1] != " ")
                txtSendTo.Text = string.Format("{0}, {1}", _primaryEmail, _secondaryEmail);
            else
                if (emails[0] != " ")
                    txtSendTo.Text = string.Format("{0}", _primaryEmail);
            else
                    if (emails[1] != " ")
                    txtSendTo.Text = string.Format("{0}", _secondaryEmail);

        }
    }
}
