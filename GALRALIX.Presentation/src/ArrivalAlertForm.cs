/*
 * Shows one arrival alert grid row in a fixed dialog and lets the user email a summary of it over
 * SMTP. The constructor only stores the row and a shared flag. The Load event, wired in
 * InitializeComponent, localizes the captions and then runs LoadRegularAlert or LoadSharedAlert.
 * Each of those fills the labels from named cells, resolves and stores the stop location once,
 * composes the HTML body and proposes recipients. btnSend_Click later reads the fields those steps
 * set (_rm, _subject, _body and the two stored addresses), so it depends on Load having completed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
using System.Configuration;
using System.Reflection;
using System.Resources;
using log4net;
using GALRALIX.Database;
using Localization;

namespace GALRALIX.Presentation
{
    /// <summary>
    /// Dialog for one arrival alert grid row. It fills the labels from the row, stores a looked-up
    /// location back to the database, builds an HTML email body and proposes the site's stored
    /// addresses as recipients.
    /// </summary>
    public class ArrivalAlertForm : Form
    {
        /// <summary>
        /// Logger keyed by this class; it is written only when sending fails.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Every value label is read from this row by cell name. A DBNull cell reads as an empty
        /// string, but a cell whose Value is null throws on ToString.
        /// </summary>
        private DataGridViewRow mUpdateRow;
        /// <summary>
        /// Only zero versus non-zero matters; it is read once in ArrivalAlertForm_Load.
        /// </summary>
        private int mIsShared;
        /// <summary>
        /// HTML body fixed when the form loads; btnSend_Click sends it unchanged.
        /// </summary>
        private string _body;
        /// <summary>
        /// Copy of the alert name label, taken when the form loads.
        /// </summary>
        private string _subject;
        /// <summary>
        /// Stored site address as returned by the lookup, where a single space marks an absent one.
        /// It is compared in btnSend_Click but never sent by itself.
        /// </summary>
        private string _primaryEmail;
        private string _secondaryEmail;
        /// <summary>
        /// Created in ArrivalAlertForm_Load and reused by btnSend_Click, including its error path.
        /// </summary>
        private ResourceManager _rm;

        private Label lblArrAlertName;
        private TextBox txtArrivalComment;
        /// <summary>
        /// Numbered labels are captions whose text is replaced from resources on load; lbl-prefixed
        /// labels hold values from the row.
        /// </summary>
        private Label label18;
        private Label label4;
        private Label lblSite;
        private Label label3;
        private Label lblCountry;
        private Label lblCity;
        private Label lblSteet;
        private Label label2;
        private Label lblArrivedTime;
        private Label label1;
        private Button btnCancel;
        private Button btnSend;
        private Label lblTruck;
        private Label lblDriver;
        private Label lblStopNum;
        private Label lblOrderNum;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label5;
        /// <summary>
        /// Editable recipient list. Its text when Send is clicked is the only source of To
        /// addresses.
        /// </summary>
        private TextBox txtSendTo;
        private Label label6;
        private Label lblLocation;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private IContainer components = null;
  
        /// <summary>
        /// The row must hold every cell name read below, or the lookups throw when the form loads.
        /// An isShared of 0 picks LoadRegularAlert, and any other value picks LoadSharedAlert.
        /// </summary>
        public ArrivalAlertForm(DataGridViewRow row, int isShared)
        {
            // Creates the controls and hooks the Load handler, so the fields below are only read
            // once the form is shown.
            InitializeComponent();
            // Only the reference is kept; cells are read at load time, so the values shown are
            // those the row holds when the dialog opens.
            mUpdateRow = row;
            mIsShared = isShared;
        }
        private void ArrivalAlertForm_Load(object sender, EventArgs e)
        {
            // The CultureInfo app setting must be a valid culture name, or the CultureInfo
            // constructor throws and the form never loads.
            string cultureString = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo culture = new CultureInfo(cultureString);

            // Resources are looked up by base name in the assembly that defines Class1. A missing
            // key makes GetString return null, which leaves that caption empty.
            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Class1)));
            // GetString without a culture argument reads CurrentUICulture, so this must be set
            // before the first lookup below. It changes the culture for the whole UI thread, not
            // just this form.
            Thread.CurrentThread.CurrentUICulture = culture;

            this.Text = _rm.GetString("alerts_title");
            /*Labels*/
            label1.Text = _rm.GetString("Arrived_Time");
            label18.Text = _rm.GetString("Alert_Name");
            label3.Text = _rm.GetString("Site_Name");
            label2.Text = _rm.GetString("Site_Address");             
            label6.Text = _rm.GetString("Alert_sent_from_location");
            label12.Text = _rm.GetString("Odrer_Number");
            label13.Text = _rm.GetString("Stop_Number");
            label14.Text = _rm.GetString("Alert_Driver_name");
            label15.Text = _rm.GetString("Truck");
            label4.Text = _rm.GetString("Arrival_Comment");
            label5.Text = _rm.GetString("Send_To");

            btnSend.Text = _rm.GetString("Send_an_Email");
            btnCancel.Text = _rm.GetString("Cancel_btn");

            // The alertname cell is read here rather than in the loaders, so both alert kinds get
            // the name and the subject.
            lblArrAlertName.Text = mUpdateRow.Cells["alertname"].Value.ToString();
            _subject = lblArrAlertName.Text;
           

            // Both branches fill the same labels, so which one runs changes only the order of
            // steps.
            if (mIsShared == 0)
                LoadRegularAlert();
            else
                LoadSharedAlert();
        }
        /// <summary>
        /// Closes without sending and without touching the database.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Everything from building the message to sending is inside one try, so configuration,
            // address and server errors all end in the same message box.
            try
            {
                MailMessage msg = new MailMessage();
                msg.From = new MailAddress("alert.sender@mail.example", "On Stop Alert");

                // Fetched before the recipient check because that check may show it.
                string strNoEmailInfo = _rm.GetString("just_information");
                string strCaption = _rm.GetString("caption_Error");

                // A single space is the stored marker for an absent address. Sending stops only
                // when both stored addresses are that marker and the box is empty. Otherwise the
                // box text alone is used as the recipient list.
                if (_primaryEmail.Equals(" ") && _secondaryEmail.Equals(" ") && txtSendTo.Text.Length == 0)
                {
                    MessageBox.Show(strNoEmailInfo, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // To.Add splits comma-separated text into several addresses. Malformed text throws
                // FormatException, and an empty box with a stored address present is rejected by
                // To.Add; both reach the catch.
                msg.To.Add(txtSendTo.Text);

                // The body is HTML, so line breaks must be <br /> and field values are
                // HTML-encoded.
                msg.IsBodyHtml = true;
                msg.Subject = _subject;
                msg.Body = _body;
                // High priority marks the message in its headers; it does not change how the
                // server sends it.
                msg.Priority = MailPriority.High;

                // The port setting goes through Convert.ToInt32, so a non-numeric value throws
                // here and lands in the catch.
                SmtpClient client = new SmtpClient(ConfigurationManager.AppSettings["SmtpHost"], Convert.ToInt32(ConfigurationManager.AppSettings["SmtpPort"]));
                // Both the user name and the password come from app settings; nothing is entered
                // in the dialog.
                client.Credentials = new NetworkCredential(ConfigurationManager.AppSettings["ArrivalAlertSmtpUser"], ConfigurationManager.AppSettings["ArrivalAlertSmtpPassword"]); ;
                client.Host = ConfigurationManager.AppSettings["SmtpHost"];
                // Convert.ToBoolean accepts "true" or "false" in any case and turns a missing
                // setting into false; any other text throws.
                client.EnableSsl = Convert.ToBoolean(ConfigurationManager.AppSettings["SmtpEnableSsl"]);

                // Send is synchronous, so the dialog is unresponsive until the server answers or
                // the send times out.
                using (msg)
                using (client)
                    client.Send(msg);
                // The dialog closes only after a successful send. On any exception it stays open
                // so the user can correct the recipients and retry.
                Close();
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, while the user sees only the localized
                // generic message below.
                log.Error("Error sending email", ex);
                string strServerEmailError = _rm.GetString("alert_cannot_be_sent");
                string strCaption = _rm.GetString("caption_Error");
                MessageBox.Show(strServerEmailError, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Fills the labels, resolves the location once and stores it, then builds the email body
        /// and the default recipients.
        /// </summary>
        private void LoadRegularAlert()
        {
           
            // These five values are copied straight from the row and also feed the email body.
            lblOrderNum.Text = mUpdateRow.Cells["OrderNum"].Value.ToString();
            lblSite.Text = mUpdateRow.Cells["Site"].Value.ToString();
            lblStopNum.Text = mUpdateRow.Cells["StopNum"].Value.ToString();
            lblDriver.Text = mUpdateRow.Cells["DriverName"].Value.ToString();
            lblTruck.Text = mUpdateRow.Cells["TruckName"].Value.ToString();

            string stopid = mUpdateRow.Cells["stopid"].Value.ToString();


            // The site name shown on the form is the lookup key for the company address.
            string companyAddress = AccessBD.GetCompanyAddressByName(lblSite.Text);
            char[] delimiterChars = { ',' };
            // The stored company address must have at least three comma-separated parts. For
            // example, "12 Main St, Springfield, USA" gives street "12 Main St", city
            // "Springfield" and country "USA". A comma inside the street shifts city and country
            // by one.
            string[] addressWords = companyAddress.Split(delimiterChars);

            lblSteet.Text = addressWords[0].Trim();
            lblCity.Text = addressWords[1].Trim();
            // Parts after the third, such as a postal code, are dropped.
            lblCountry.Text = addressWords[2].Trim();

            // A DBNull cell also reads as an empty string, so it counts as unresolved below.
            string storedAddress = mUpdateRow.Cells["AlertAddress"].Value.ToString();

            // An empty AlertAddress means the location has not been resolved yet. The result is
            // written back, so later opens read the stored text instead of looking it up again.
            if (storedAddress == "")
            {
                string alertAddress = "";
                // Either coordinate being non-empty is enough to attempt a lookup. The map form
                // receives latitude first, then longitude.
                if (mUpdateRow.Cells["Latitude"].Value.ToString() != "" ||
                    mUpdateRow.Cells["Longitude"].Value.ToString() != "")
                {
                    alertAddress = MainForm.mapForm.getAddressFromLatLong(mUpdateRow.Cells["Latitude"].Value.ToString(),
                        mUpdateRow.Cells["Longitude"].Value.ToString());
                }
                else
                {
                    // This message is also saved as the address, so a row without GPS data is not
                    // looked up again.
                    alertAddress = "Cannot show address, no GPS data available!";
                }


                // Shown at once, before the database writes below run.
                lblLocation.Text = alertAddress;
                // The address update is keyed by the alertid cell, while the coordinate update
                // below uses stopid. Both cells must hold integers, or Convert.ToInt32 throws.
                int alertId = Convert.ToInt32(mUpdateRow.Cells["alertid"].Value.ToString());
                AccessBD.UpdateAlertOnStopAddress(alertId, alertAddress);

                // The coordinates are stored even when both are empty. In that case the stored
                // text is just ";".
                int onStopId = Convert.ToInt32(mUpdateRow.Cells["stopid"].Value.ToString());
                // Coordinates are stored longitude first, for example "-73.98;40.75".
                string onStopLongLat = mUpdateRow.Cells["Longitude"].Value.ToString() + ";" +
                                        mUpdateRow.Cells["Latitude"].Value.ToString();
                AccessBD.UpdateOnStopLongLat(onStopId, onStopLongLat);
            }
            else
            {
                // A stored address, including the no-GPS message, is shown as is and nothing is
                // written back.
                lblLocation.Text = storedAddress;
            }


            lblArrivedTime.Text = mUpdateRow.Cells["arrived_timestamp"].Value.ToString();
            // The body below is built from this text now, so edits the user makes to the comment
            // box before sending do not reach the email.
            txtArrivalComment.Text = mUpdateRow.Cells["arrived_comment"].Value.ToString();

            // The <br /> tags alone give the mail its line layout; runs of spaces used for
            // alignment collapse when rendered.
            _body = "This is an automated email, please do not replay. <br /><br />";
            // HTML ignores this line break; only the <br /> tags separate lines in the rendered
            // mail.
            _body += "\r\n"; // adding empty line
            // Each value is HTML-encoded, so an alert name such as "A<B" is sent as "A&lt;B" and
            // shows literally instead of being read as markup.
            _body += string.Format("Arival Time:    {0} <br />", WebUtility.HtmlEncode(lblArrivedTime.Text));
            // The extra <br /> leaves a blank line after the alert name; the country line below
            // ends the same way.
            _body += string.Format("Alet Name:      {0} <br />", WebUtility.HtmlEncode(lblArrAlertName.Text)) + "<br />";
            _body += string.Format("Site:           {0} <br />", WebUtility.HtmlEncode(lblSite.Text));
            // Street, city and country each take their own line with no caption under the Site
            // line.
            _body += string.Format("{0} <br />", WebUtility.HtmlEncode(lblSteet.Text));
            _body += string.Format("{0} <br />", WebUtility.HtmlEncode(lblCity.Text));
            _body += string.Format("{0} <br />", WebUtility.HtmlEncode(lblCountry.Text)) + "<br />";
            _body += string.Format("Sent from Location:  {0} <br />", WebUtility.HtmlEncode(lblLocation.Text));

            _body += string.Format("Order Numner:  {0} <br />", WebUtility.HtmlEncode(lblOrderNum.Text));
            _body += string.Format("Stop Number:   {0} <br />", WebUtility.HtmlEncode(lblStopNum.Text));
            _body += string.Format("Driver:        {0} <br />", WebUtility.HtmlEncode(lblDriver.Text));
            _body += string.Format("Truck:         {0} <br />", WebUtility.HtmlEncode(lblTruck.Text));
            _body += string.Format("Comment:   <br />");
            // Line breaks typed in the comment are not turned into <br />, so a multi-line comment
            // renders as one line.
            _body += string.Format("         {0} <br />", WebUtility.HtmlEncode(txtArrivalComment.Text));

            // The result is expected in the form "primary;secondary", with a single space standing
            // in for a missing address.
            string strEmail = AccessBD.GetPrimaryAndSecondaryEmail(mUpdateRow.Cells["site"].Value.ToString());
            string[] splitTwoEmails = new[] { ";" };
            string[] emails = strEmail.Split(splitTwoEmails, StringSplitOptions.RemoveEmptyEntries);

            _primaryEmail = emails[0];
            // The marker must be exactly one space; an address padded with spaces counts as
            // present and is copied into the box as is.
            _secondaryEmail = emails[1];

            // The two addresses are joined with ", " so that To.Add splits them again. If both are
            // the marker, the box keeps its previous text.
            if (emails[0] != " " && emails[1] != " ")
                txtSendTo.Text = string.Format("{0}, {1}", _primaryEmail, _secondaryEmail);
            else if(emails[0] != " ")
                txtSendTo.Text = string.Format("{0}", _primaryEmail);
            else if (emails[1] != " ")
                txtSendTo.Text = string.Format("{0}", _secondaryEmail);
        }
        /// <summary>
        /// Runs the same steps and builds the same body as LoadRegularAlert; only the order in
        /// which labels are filled differs. A change to one usually belongs in the other.
        /// </summary>
        private void LoadSharedAlert()
        {

            // Same cells as the regular path. A missing column name throws here while the form is
            // loading.
            lblOrderNum.Text = mUpdateRow.Cells["OrderNum"].Value.ToString();
            lblSite.Text = mUpdateRow.Cells["Site"].Value.ToString();
            lblStopNum.Text = mUpdateRow.Cells["StopNum"].Value.ToString();
            lblDriver.Text = mUpdateRow.Cells["DriverName"].Value.ToString();
            lblTruck.Text = mUpdateRow.Cells["TruckName"].Value.ToString();

            string stopid = mUpdateRow.Cells["stopid"].Value.ToString();

            string companyAddress = AccessBD.GetCompanyAddressByName(lblSite.Text);
            char[] delimiterChars = { ',' };
            string[] addressWords = companyAddress.Split(delimiterChars);

            lblSteet.Text = addressWords[0].Trim();
            lblCity.Text = addressWords[1].Trim();
            lblCountry.Text = addressWords[2].Trim();


            // Here the time and comment are filled before the location is resolved, but the body
            // still reads them afterwards.
            lblArrivedTime.Text = mUpdateRow.Cells["arrived_timestamp"].Value.ToString();
            txtArrivalComment.Text = mUpdateRow.Cells["arrived_comment"].Value.ToString();
            

           string storedAddress = mUpdateRow.Cells["AlertAddress"].Value.ToString();

            // Same lookup-once rule as the regular path: an empty AlertAddress triggers the lookup
            // and both database writes.
            if (storedAddress == "")
            {
                string alertAddress = "";
                if (mUpdateRow.Cells["Latitude"].Value.ToString() != "" ||
                    mUpdateRow.Cells["Longitude"].Value.ToString() != "")
                {
                    alertAddress = MainForm.mapForm.getAddressFromLatLong(mUpdateRow.Cells["Latitude"].Value.ToString(),
                        mUpdateRow.Cells["Longitude"].Value.ToString());
                }
                else
                {
                    alertAddress = "Cannot show address, no GPS data available!";
                }


                lblLocation.Text = alertAddress;
                int alertId = Convert.ToInt32(mUpdateRow.Cells["alertid"].Value.ToString());
                AccessBD.UpdateAlertOnStopAddress(alertId, alertAddress);

                int onStopId = Convert.ToInt32(mUpdateRow.Cells["stopid"].Value.ToString());
                string onStopLongLat = mUpdateRow.Cells["Longitude"].Value.ToString() + ";" +
                                        mUpdateRow.Cells["Latitude"].Value.ToString();
                AccessBD.UpdateOnStopLongLat(onStopId, onStopLongLat);
            }
            else
            {
                lblLocation.Text = storedAddress;
            }

            // The body text and layout must match LoadRegularAlert exactly, or the two alert kinds
            // send different mails.
            _body = "This is an automated email, please do not replay. <br /><br />";
            _body += "\r\n"; // adding empty line
            _body += string.Format("Arival Time:    {0} <br />", WebUtility.HtmlEncode(lblArrivedTime.Text));
            _body += string.Format("Alet Name:      {0} <br />", WebUtility.HtmlEncode(lblArrAlertName.Text)) + "<br />";
            _body += string.Format("Site:           {0} <br />", WebUtility.HtmlEncode(lblSite.Text));
            _body += string.Format("{0} <br />", WebUtility.HtmlEncode(lblSteet.Text));
            _body += string.Format("{0} <br />", WebUtility.HtmlEncode(lblCity.Text));
            _body += string.Format("{0} <br />", WebUtility.HtmlEncode(lblCountry.Text)) + "<br />";
            _body += string.Format("Sent from Location:  {0} <br />", WebUtility.HtmlEncode(lblLocation.Text));

            _body += string.Format("Order Numner:  {0} <br />", WebUtility.HtmlEncode(lblOrderNum.Text));
            _body += string.Format("Stop Number:   {0} <br />", WebUtility.HtmlEncode(lblStopNum.Text));
            _body += string.Format("Driver:        {0} <br />", WebUtility.HtmlEncode(lblDriver.Text));
            _body += string.Format("Truck:         {0} <br />", WebUtility.HtmlEncode(lblTruck.Text));
            _body += string.Format("Comment:   <br />");
            _body += string.Format("         {0} <br />", WebUtility.HtmlEncode(txtArrivalComment.Text));
            
            // Recipients are proposed with the same one-space marker rule as in LoadRegularAlert.
            string strEmail = AccessBD.GetPrimaryAndSecondaryEmail(mUpdateRow.Cells["site"].Value.ToString());
            string[] splitTwoEmails = new[] { ";" };
            string[] emails = strEmail.Split(splitTwoEmails, StringSplitOptions.RemoveEmptyEntries);

            _primaryEmail = emails[0];
            _secondaryEmail = emails[1];

            if (emails[0] != " " && emails[1] != " ")
                txtSendTo.Text = string.Format("{0}, {1}", _primaryEmail, _secondaryEmail);
            else if (emails[0] != " ")
                txtSendTo.Text = string.Format("{0}", _primaryEmail);
            else if (emails[1] != " ")
                txtSendTo.Text = string.Format("{0}", _secondaryEmail);
        }

        /// <summary>
        /// Releases the designer container, then lets the base Form dispose its child controls and
        /// window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The label and button texts here are replaced with localized strings in
        /// ArrivalAlertForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ArrivalAlertForm));
            this.lblArrAlertName = new Label();
            this.txtArrivalComment = new TextBox();
            this.label18 = new Label();
            this.label4 = new Label();
            this.lblSite = new Label();
            this.label3 = new Label();
            this.lblCountry = new Label();
            this.lblCity = new Label();
            this.lblSteet = new Label();
            this.label2 = new Label();
            this.lblArrivedTime = new Label();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.btnSend = new Button();
            this.lblTruck = new Label();
            this.lblDriver = new Label();
            this.lblStopNum = new Label();
            this.lblOrderNum = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label5 = new Label();
            this.txtSendTo = new TextBox();
            this.label6 = new Label();
            this.lblLocation = new Label();
            this.SuspendLayout();
            // 
            // lblArrAlertName
            // 
            this.lblArrAlertName.AutoSize = true;
            this.lblArrAlertName.Location = new Point(109, 36);
            this.lblArrAlertName.Name = "lblArrAlertName";
            this.lblArrAlertName.Size = new Size(56, 13);
            this.lblArrAlertName.TabIndex = 36;
            this.lblArrAlertName.Text = "AlertName";
            // 
            // txtArrivalComment
            // 
            this.txtArrivalComment.Location = new Point(15, 254);
            this.txtArrivalComment.Multiline = true;
            this.txtArrivalComment.Name = "txtArrivalComment";
            this.txtArrivalComment.Size = new Size(556, 55);
            this.txtArrivalComment.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new Point(12, 36);
            this.label18.Name = "label18";
            this.label18.Size = new Size(62, 13);
            this.label18.TabIndex = 35;
            this.label18.Text = "Alert Name:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 238);
            this.label4.Name = "label4";
            this.label4.Size = new Size(86, 13);
            this.label4.TabIndex = 33;
            this.label4.Text = "Arrival Comment:";
            // 
            // lblSite
            // 
            this.lblSite.AutoSize = true;
            this.lblSite.Location = new Point(109, 54);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new Size(56, 13);
            this.lblSite.TabIndex = 32;
            this.lblSite.Text = "Site Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 54);
            this.label3.Name = "label3";
            this.label3.Size = new Size(59, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Site Name:";
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new Point(109, 104);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new Size(43, 13);
            this.lblCountry.TabIndex = 30;
            this.lblCountry.Text = "Country";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new Point(109, 87);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new Size(24, 13);
            this.lblCity.TabIndex = 29;
            this.lblCity.Text = "City";
            // 
            // lblSteet
            // 
            this.lblSteet.AutoSize = true;
            this.lblSteet.Location = new Point(109, 70);
            this.lblSteet.Name = "lblSteet";
            this.lblSteet.Size = new Size(35, 13);
            this.lblSteet.TabIndex = 28;
            this.lblSteet.Text = "Street";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new Size(69, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "Site Address:";
            // 
            // lblArrivedTime
            // 
            this.lblArrivedTime.AutoSize = true;
            this.lblArrivedTime.Location = new Point(109, 16);
            this.lblArrivedTime.Name = "lblArrivedTime";
            this.lblArrivedTime.Size = new Size(30, 13);
            this.lblArrivedTime.TabIndex = 26;
            this.lblArrivedTime.Text = "Time";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(69, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Arrived Time:";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(331, 370);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(119, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new Point(452, 370);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(119, 23);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "Send an Email";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // lblTruck
            // 
            this.lblTruck.AutoSize = true;
            this.lblTruck.Location = new Point(109, 207);
            this.lblTruck.Name = "lblTruck";
            this.lblTruck.Size = new Size(35, 13);
            this.lblTruck.TabIndex = 52;
            this.lblTruck.Text = "Truck";
            // 
            // lblDriver
            // 
            this.lblDriver.AutoSize = true;
            this.lblDriver.Location = new Point(109, 190);
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Size = new Size(35, 13);
            this.lblDriver.TabIndex = 51;
            this.lblDriver.Text = "Driver";
            // 
            // lblStopNum
            // 
            this.lblStopNum.AutoSize = true;
            this.lblStopNum.Location = new Point(109, 172);
            this.lblStopNum.Name = "lblStopNum";
            this.lblStopNum.Size = new Size(54, 13);
            this.lblStopNum.TabIndex = 50;
            this.lblStopNum.Text = "Stop Num";
            // 
            // lblOrderNum
            // 
            this.lblOrderNum.AutoSize = true;
            this.lblOrderNum.Location = new Point(109, 155);
            this.lblOrderNum.Name = "lblOrderNum";
            this.lblOrderNum.Size = new Size(61, 13);
            this.lblOrderNum.TabIndex = 49;
            this.lblOrderNum.Text = "Ordrer Num";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(12, 209);
            this.label15.Name = "label15";
            this.label15.Size = new Size(38, 13);
            this.label15.TabIndex = 48;
            this.label15.Text = "Truck:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(12, 191);
            this.label14.Name = "label14";
            this.label14.Size = new Size(38, 13);
            this.label14.TabIndex = 47;
            this.label14.Text = "Driver:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(12, 173);
            this.label13.Name = "label13";
            this.label13.Size = new Size(72, 13);
            this.label13.TabIndex = 46;
            this.label13.Text = "Stop Number:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(12, 155);
            this.label12.Name = "label12";
            this.label12.Size = new Size(76, 13);
            this.label12.TabIndex = 45;
            this.label12.Text = "Odrer Number:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(15, 326);
            this.label5.Name = "label5";
            this.label5.Size = new Size(51, 13);
            this.label5.TabIndex = 53;
            this.label5.Text = "Send To:";
            // 
            // txtSendTo
            // 
            this.txtSendTo.Location = new Point(18, 343);
            this.txtSendTo.Name = "txtSendTo";
            this.txtSendTo.Size = new Size(551, 20);
            this.txtSendTo.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(15, 126);
            this.label6.Name = "label6";
            this.label6.Size = new Size(117, 13);
            this.label6.TabIndex = 54;
            this.label6.Text = "Alert sent from location:";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new Point(139, 126);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new Size(48, 13);
            this.lblLocation.TabIndex = 55;
            this.lblLocation.Text = "Location";
            // 
            // ArrivalAlertForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(581, 408);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSendTo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblTruck);
            this.Controls.Add(this.lblDriver);
            this.Controls.Add(this.lblStopNum);
            this.Controls.Add(this.lblOrderNum);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.lblArrAlertName);
            this.Controls.Add(this.txtArrivalComment);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblSite);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.lblSteet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblArrivedTime);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArrivalAlertForm";
            this.Text = "Arrival Alert";
            this.Load += new EventHandler(this.ArrivalAlertForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
