/*
 * Collects a company's registration details, requires four of the fields, and stores them with a
 * generated license number, a one-month trial window and the host name, DNS address and MAC given
 * to the constructor. Load must run first: it creates the resource manager that the Register
 * handler uses for its warnings, and it localizes all captions. The dialog result is OK after a
 * successful insert and Cancel after an exception.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GALRALIX.Database;
using System.Reflection;
using System.Resources;
using System.Configuration;
using System.Globalization;
using System.Threading;
using System;
using System.Security.Cryptography;


namespace GALRALIX.Presentation
{
    public partial class RegistrationSetupForm : Form
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        string _hostName;
        string _MAC;
        string _DNSAddress;
        /// <summary>
        /// Set from the text boxes when a Register click passes validation; they are still null
        /// after Cancel.
        /// </summary>
        public string _company;
        public string _contact;
        public string _address;
        public string _phone;
        public string _email;
        ResourceManager _rm;

        /// <summary>
        /// The machine values are only used by being appended to the inserted company record.
        /// </summary>
        public RegistrationSetupForm(string hostName, string DNSAddress, string MAC)
        {
            InitializeComponent();
            _hostName = hostName;
            _MAC = MAC;
            _DNSAddress = DNSAddress;
        }

        /// <summary>
        /// Warns about only the first empty field among company name, contact, phone and email,
        /// checked in that order; the address may be left blank.
        /// </summary>
        private void register_btn_Click(object sender, EventArgs e)
        {
            string msg;
            string caption;
            if (company_name_text.Text.Length == 0)
            {
                msg = _rm.GetString("required_company_name");
                caption = _rm.GetString("caption_Error");
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else if (contact_txt.Text.Length == 0)
            {
                msg = _rm.GetString("required_contact_name");
                caption = _rm.GetString("caption_Error");
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            else if (phone_text.Text.Length == 0)
            {
                msg = _rm.GetString("required_phone_number");
                caption = _rm.GetString("caption_Error");
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }

            else if (email_text.Text.Length == 0)
            {
                msg = _rm.GetString("required_email_address");
                caption = _rm.GetString("caption_Error");
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            else
            {
                bool rc = false;

                //fixed trial for now
                DateTime startDate = DateTime.Now;
                // DateTime.AddMonths clamps to the last valid day, so a start on 31 January ends
                // on 28 or 29 February.
                DateTime endDate = startDate.AddMonths(1);
                
                int license;
                using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
                {
                    byte[] bytes = new byte[4];
                    rng.GetBytes(bytes);
                    // The four random bytes become an unsigned value, reduced modulo 999999998 to
                    // 0..999999997 and shifted by one, so the license lies in 1..999999998 and
                    // fits an int; for example, 1000000000 gives 2 and then 3.
                    license = 1 + (int)(BitConverter.ToUInt32(bytes, 0) % 999999998u);
                }
                // The insert reads these by position: the five form values first, then host name,
                // DNS address and MAC.
                List<string> companyinfo = new List<string>();
                companyinfo.Add(company_name_text.Text);
                companyinfo.Add(contact_txt.Text);
                companyinfo.Add(address_text.Text);
                companyinfo.Add(phone_text.Text);
                companyinfo.Add(email_text.Text);
                companyinfo.Add(_hostName);
                companyinfo.Add(_DNSAddress);
                companyinfo.Add(_MAC);

                try
                {
                    // An exception from the insert is logged and turns the result into Cancel
                    // instead of reaching the user.
                    rc = AccessBD.InsertClientCompanyInfo(license, startDate, endDate, companyinfo);
                    this.DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    log.Error(string.Format("Get database MAC Addresses Error {0}", ex));
                    this.DialogResult = DialogResult.Cancel;
                }

                //get the returned information and close this form

                _company = company_name_text.Text;
                _contact = contact_txt.Text;
                _address = address_text.Text;
                _phone = phone_text.Text;
                _email = email_text.Text;
                // The public fields are filled whether the insert succeeded or not, so a caller
                // should check DialogResult before using them.
                this.Close();
            }

        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();

        }

        private void RegistrationSetupForm_Load(object sender, EventArgs e)
        {
            // The CultureInfo app setting must name a valid culture, because the CultureInfo
            // constructor throws on a missing or unknown name.
            string cultureinfo = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new CultureInfo(cultureinfo);

            _rm = new ResourceManager("Localization.Localization",
                               Assembly.GetAssembly(typeof(Localization.Class1)));
            // This is set before the GetString calls below, which read strings for the current UI
            // culture.
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            this.Text = _rm.GetString("registration_title");
            info_text.Text = _rm.GetString("reg_info_text");
            company_info_group.Text=_rm.GetString("company_info_group");
            company_name_lbl.Text = _rm.GetString("req_company_name");
            contact_lbl.Text = _rm.GetString("req_contact_name");
            address_lbl.Text = _rm.GetString("req_address");
            phone_lbl.Text = _rm.GetString("req_phone");
            email_lbl.Text = _rm.GetString("req_email");
             
            // Enter triggers Register and Escape triggers Cancel, both through their Click
            // handlers.
            this.AcceptButton = register_btn;
            this.CancelButton = cancel_btn;

        }


       
    }
}
