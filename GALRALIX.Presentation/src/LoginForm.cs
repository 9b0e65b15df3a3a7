/*
 * Shows a login dialog that first settles which web service endpoint to use and then checks a user
 * against it. On load it localizes its captions from a resource assembly, using the CultureInfo
 * app setting. It fills the server and service boxes from a URL file saved in the roaming
 * application data folder, or from the ServiceURL app setting if that file is absent. Connect
 * probes the endpoint, saves its URL to that file, refreshes AccessBD.mClient and locks the fields
 * until Change is pressed. OK looks the user up through AccessBD and ends the dialog with
 * DialogResult.OK on a match.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using System.IO;
using System.Resources;
using System.Configuration;
using System.Net;
using System.Globalization;
using System.Threading;

using GALRALIX.Database;
using GALRALIX.Plugin;
using log4net;

#endregion

namespace GALRALIX.Presentation
{
	public class LoginForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Logger named after the declaring type found through reflection; one instance is shared
        /// by all forms.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Assigned in LoginForm_Load, so it stays null until the form's Load event has run.
        /// </summary>
        private ResourceManager _rm;
    
        private System.Windows.Forms.TextBox userText;
        private System.Windows.Forms.TextBox passwordText;
        private System.Windows.Forms.Button Ok_btn;
        private System.Windows.Forms.Button Cancel_btn;
        private System.Windows.Forms.Label userid_lbl;
        private System.Windows.Forms.Label password_lbl;
        private System.Windows.Forms.Label LoginFailed;
        private System.Windows.Forms.GroupBox connection_group;
        private System.Windows.Forms.Button connect_btn;
        private System.Windows.Forms.Button changecon_btn;
        private System.Windows.Forms.TextBox service_txt;
        private System.Windows.Forms.TextBox server_txt;
        private System.Windows.Forms.Label serviceid_lbl;
        private System.Windows.Forms.Label serverid_lbl;
        private System.Windows.Forms.GroupBox login_group;

		public LoginForm()
		{
			InitializeComponent();
		}

		private void Ok_btn_Click(object sender, System.EventArgs e)
        {
            // The client is fetched again on every attempt, before the user lookup.
            AccessBD.mClient = ClientConnect.GetDSMCFService();

            DataSet _user_dataset = AccessBD.GetUserID(userText.Text, passwordText.Text);
            
            // Three separate failure paths all show the same label: the lookup returns no table,
            // returns a table with no rows, or returns a stored password that differs. The label
            // is never hidden again here, so it stays visible after a later attempt.
            if (_user_dataset.Tables.Count > 0)
            {
                if (_user_dataset.Tables[0].Rows.Count > 0)
                {
                    // Column index 2 of the first row is taken as the stored password; any further
                    // rows are ignored.
                    string _password = _user_dataset.Tables[0].Rows[0][2].ToString();

                    if (_password.Equals(passwordText.Text))
                    {
                        AccessBD.CurrentLoggedInUser = userText.Text;
                        log.Info(string.Format("User '{0}' sucessfully login", userText.Text));
                        // Any value other than None closes a form shown with ShowDialog and
                        // returns this value to the caller.
                        DialogResult = DialogResult.OK;
                    }
                    else
                        LoginFailed.Visible = true;
                }
                else
                    LoginFailed.Visible = true;
            }
            else
                LoginFailed.Visible = true;   
		}

		private void Cancel_btn_Click(object sender, System.EventArgs e)
		{
            DialogResult = DialogResult.Cancel;
		}

        private void connect_btn_Click(object sender, EventArgs e)
        {
            string _server = server_txt.Text;
            string _service = service_txt.Text;
            string _url = string.Format("http://{0}/{1}/DSWebService.asmx", _server, _service);
            try
            {
                HttpWebRequest _request = (HttpWebRequest)WebRequest.Create(_url);
                // Sends the current Windows user's default credentials with the probe.
                _request.Credentials = CredentialCache.DefaultCredentials;
                _request.Method = "GET";

                // GetResponse throws WebException for an unreachable host or an error status, so
                // this block runs only after a successful reply. The response body is never read.
                using (HttpWebResponse response = (HttpWebResponse)_request.GetResponse())
                {
                    WriteURLinFile(_url);
                    AccessBD.mClient = ClientConnect.GetDSMCFService();
                    // Locking the fields keeps the saved URL matching what is shown;
                    // changecon_btn_Click reverses exactly these four settings.
                    server_txt.Enabled = false;
                    service_txt.Enabled = false;
                    connect_btn.Enabled = false;
                    changecon_btn.Enabled = true;
                }
            }
            catch (Exception exp) when (exp is WebException || exp is UriFormatException)
            {
                // Only WebException and UriFormatException are caught here; any other exception
                // leaves the handler unhandled.
                MessageBox.Show(exp.Message, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        private void changecon_btn_Click(object sender, EventArgs e)
        {
            server_txt.Enabled = true;
            service_txt.Enabled = true;
            connect_btn.Enabled = true;
            changecon_btn.Enabled = false;
        }

        /// <summary>
        /// File.Create truncates any existing file, so only the latest URL is kept. It is written
        /// as UTF-8 bytes with no byte order mark, at the same path LoginForm_Load reads.
        /// </summary>
        private void WriteURLinFile(string url)
        {
            string _appdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            using (FileStream fs = File.Create(_appdata + "\\" + "connection_string" + ".txt"))
            {
                byte[] _bytes = System.Text.Encoding.UTF8.GetBytes(url);
                for (int i = 0; i <= _bytes.Length-1; i++)
                {
                    fs.WriteByte(_bytes[i]);
                }
            }
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            string _appsetting = ConfigurationManager.AppSettings["CultureInfo"];
            // The CultureInfo constructor throws if the setting is missing (null) or names an
            // unknown culture.
            CultureInfo _cinfo = new CultureInfo(_appsetting);
            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Localization.Class1)));
            // Must be set before the GetString calls, which look up strings in the thread's
            // current UI culture.
            Thread.CurrentThread.CurrentUICulture = _cinfo;

            this.Text = _rm.GetString("login_form");
            connection_group.Text = _rm.GetString("connection_details");
            serverid_lbl.Text = _rm.GetString("server_name");
            serviceid_lbl.Text = _rm.GetString("service_name");
            connect_btn.Text = _rm.GetString("connect_btn");
            changecon_btn.Text = _rm.GetString("change_btn");
            login_group.Text = _rm.GetString("login_group");
            userid_lbl.Text = _rm.GetString("user_ID");
            password_lbl.Text = _rm.GetString("password");
            LoginFailed.Text = _rm.GetString("login_failed");

            // Enter triggers OK and Esc triggers Cancel.
            this.AcceptButton = Ok_btn;
            this.CancelButton = Cancel_btn;

            string _appdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string _path = _appdata + "\\" + "connection_string" + ".txt";
            if (File.Exists(_path))
            {
                string _connstring = File.ReadAllText(_appdata + "\\" + "connection_string" + ".txt");
                string[] _splt = { "/" };
                string[] _cvals = _connstring.Split(_splt, StringSplitOptions.RemoveEmptyEntries);
                server_txt.Text = _cvals[1];
                service_txt.Text = _cvals[2];
            }
            else
            {
                string[] _splt = { "/" };
                // The configured URL must have the same layout as the saved one for indexes 1 and
                // 2 to hold.
                string _url = ConfigurationManager.AppSettings["ClientSettingsProvider.ServiceURL"];
                string[] _cvals = _url.Split(_splt, StringSplitOptions.RemoveEmptyEntries);
                server_txt.Text = _cvals[1];
                service_txt.Text = _cvals[2];
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true; base.Dispose then
            // releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.userText = new System.Windows.Forms.TextBox();
            this.passwordText = new System.Windows.Forms.TextBox();
            this.Ok_btn = new System.Windows.Forms.Button();
            this.Cancel_btn = new System.Windows.Forms.Button();
            this.userid_lbl = new System.Windows.Forms.Label();
            this.password_lbl = new System.Windows.Forms.Label();
            this.LoginFailed = new System.Windows.Forms.Label();
            this.connection_group = new System.Windows.Forms.GroupBox();
            this.connect_btn = new System.Windows.Forms.Button();
            this.changecon_btn = new System.Windows.Forms.Button();
            this.service_txt = new System.Windows.Forms.TextBox();
            this.server_txt = new System.Windows.Forms.TextBox();
            this.serviceid_lbl = new System.Windows.Forms.Label();
            this.serverid_lbl = new System.Windows.Forms.Label();
            this.login_group = new System.Windows.Forms.GroupBox();
            this.connection_group.SuspendLayout();
            this.login_group.SuspendLayout();
            this.SuspendLayout();
            // 
            // userText
            // 
            this.userText.Location = new System.Drawing.Point(107, 32);
            this.userText.Name = "userText";
            this.userText.Size = new System.Drawing.Size(226, 20);
            this.userText.TabIndex = 0;
            // 
            // passwordText
            // 
            this.passwordText.Location = new System.Drawing.Point(107, 72);
            this.passwordText.Name = "passwordText";
            this.passwordText.Size = new System.Drawing.Size(226, 20);
            this.passwordText.TabIndex = 1;
            this.passwordText.UseSystemPasswordChar = true;
            // 
            // Ok_btn
            // 
            this.Ok_btn.Location = new System.Drawing.Point(267, 146);
            this.Ok_btn.Name = "Ok_btn";
            this.Ok_btn.Size = new System.Drawing.Size(75, 23);
            this.Ok_btn.TabIndex = 3;
            this.Ok_btn.Text = "&OK";
            this.Ok_btn.UseVisualStyleBackColor = true;
            this.Ok_btn.Click += new System.EventHandler(this.Ok_btn_Click);
            // 
            // Cancel_btn
            // 
            this.Cancel_btn.Location = new System.Drawing.Point(186, 146);
            this.Cancel_btn.Name = "Cancel_btn";
            this.Cancel_btn.Size = new System.Drawing.Size(75, 23);
            this.Cancel_btn.TabIndex = 2;
            this.Cancel_btn.Text = "&Cancel";
            this.Cancel_btn.UseVisualStyleBackColor = true;
            this.Cancel_btn.Click += new System.EventHandler(this.Cancel_btn_Click);
            // 
            // userid_lbl
            // 
            this.userid_lbl.AutoSize = true;
            this.userid_lbl.Location = new System.Drawing.Point(17, 39);
            this.userid_lbl.Name = "userid_lbl";
            this.userid_lbl.Size = new System.Drawing.Size(46, 13);
            this.userid_lbl.TabIndex = 4;
            this.userid_lbl.Text = "User ID:";
            // 
            // password_lbl
            // 
            this.password_lbl.AutoSize = true;
            this.password_lbl.Location = new System.Drawing.Point(17, 78);
            this.password_lbl.Name = "password_lbl";
            this.password_lbl.Size = new System.Drawing.Size(53, 13);
            this.password_lbl.TabIndex = 5;
            this.password_lbl.Text = "Password";
            // 
            // LoginFailed
            // 
            this.LoginFailed.AutoSize = true;
            this.LoginFailed.Location = new System.Drawing.Point(113, 109);
            this.LoginFailed.Name = "LoginFailed";
            this.LoginFailed.Size = new System.Drawing.Size(233, 13);
            this.LoginFailed.TabIndex = 6;
            this.LoginFailed.Text = "Login failed. Please try again. Invalid credentials";
            this.LoginFailed.Visible = false;
            // 
            // connection_group
            // 
            this.connection_group.Controls.Add(this.connect_btn);
            this.connection_group.Controls.Add(this.changecon_btn);
            this.connection_group.Controls.Add(this.service_txt);
            this.connection_group.Controls.Add(this.server_txt);
            this.connection_group.Controls.Add(this.serviceid_lbl);
            this.connection_group.Controls.Add(this.serverid_lbl);
            this.connection_group.Location = new System.Drawing.Point(22, 22);
            this.connection_group.Name = "connection_group";
            this.connection_group.Size = new System.Drawing.Size(360, 130);
            this.connection_group.TabIndex = 7;
            this.connection_group.TabStop = false;
            this.connection_group.Text = "Connection Details";
            // 
            // connect_btn
            // 
            this.connect_btn.Enabled = false;
            this.connect_btn.Location = new System.Drawing.Point(186, 97);
            this.connect_btn.Name = "connect_btn";
            this.connect_btn.Size = new System.Drawing.Size(75, 23);
            this.connect_btn.TabIndex = 2;
            this.connect_btn.Text = "Connect";
            this.connect_btn.UseVisualStyleBackColor = true;
            this.connect_btn.Click += new System.EventHandler(this.connect_btn_Click);
            // 
            // changecon_btn
            // 
            this.changecon_btn.Location = new System.Drawing.Point(266, 97);
            this.changecon_btn.Name = "changecon_btn";
            this.changecon_btn.Size = new System.Drawing.Size(75, 23);
            this.changecon_btn.TabIndex = 3;
            this.changecon_btn.Text = "Change";
            this.changecon_btn.UseVisualStyleBackColor = true;
            this.changecon_btn.Click += new System.EventHandler(this.changecon_btn_Click);
            // 
            // service_txt
            // 
            this.service_txt.Enabled = false;
            this.service_txt.Location = new System.Drawing.Point(107, 61);
            this.service_txt.Name = "service_txt";
            this.service_txt.Size = new System.Drawing.Size(235, 20);
            this.service_txt.TabIndex = 1;
            // 
            // server_txt
            // 
            this.server_txt.Enabled = false;
            this.server_txt.Location = new System.Drawing.Point(107, 34);
            this.server_txt.Name = "server_txt";
            this.server_txt.Size = new System.Drawing.Size(235, 20);
            this.server_txt.TabIndex = 0;
            // 
            // serviceid_lbl
            // 
            this.serviceid_lbl.AutoSize = true;
            this.serviceid_lbl.Location = new System.Drawing.Point(17, 60);
            this.serviceid_lbl.Name = "serviceid_lbl";
            this.serviceid_lbl.Size = new System.Drawing.Size(77, 13);
            this.serviceid_lbl.TabIndex = 1;
            this.serviceid_lbl.Text = "Service Name:";
            // 
            // serverid_lbl
            // 
            this.serverid_lbl.AutoSize = true;
            this.serverid_lbl.Location = new System.Drawing.Point(17, 34);
            this.serverid_lbl.Name = "serverid_lbl";
            this.serverid_lbl.Size = new System.Drawing.Size(72, 13);
            this.serverid_lbl.TabIndex = 0;
            this.serverid_lbl.Text = "Server Name:";
            // 
            // login_group
            // 
            this.login_group.Controls.Add(this.userid_lbl);
            this.login_group.Controls.Add(this.userText);
            this.login_group.Controls.Add(this.LoginFailed);
            this.login_group.Controls.Add(this.passwordText);
            this.login_group.Controls.Add(this.password_lbl);
            this.login_group.Controls.Add(this.Ok_btn);
            this.login_group.Controls.Add(this.Cancel_btn);
            this.login_group.Location = new System.Drawing.Point(22, 158);
            this.login_group.Name = "login_group";
            this.login_group.Size = new System.Drawing.Size(360, 192);
            this.login_group.TabIndex = 8;
            this.login_group.TabStop = false;
            this.login_group.Text = "Login";
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 369);
            this.Controls.Add(this.login_group);
            this.Controls.Add(this.connection_group);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.LoginForm_Load);
            this.connection_group.ResumeLayout(false);
            this.connection_group.PerformLayout();
            this.login_group.ResumeLayout(false);
            this.login_group.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
