using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GALRALIX.Database;
using GALRALIX.Plugin;
using GALRALIX.Plugin.DSMCFService;
using GALRALIX.Presentation;
using Xunit;
using static GALRALIX.Tests.TestSupport;

namespace GALRALIX.Tests
{
    /// <summary>
    /// The start of the program: this machine's licence check (registration through
    /// RegistrationSetupForm, expiry), the login and its server connection, through the forms'
    /// own buttons.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class StartTests
    {
        private readonly ServerFixture _server;

        public StartTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void UnregisteredMachineIsRegisteredAndCanThenLogIn()
        {
            // Emptying the table makes the check open RegistrationSetupForm, which
            // RegisterAndCheck fills in.
            _server.Sql("delete from ClientComanyInfo");
            string user = Unique("disp");
            AccessBD.InsertUser(1, 0, DateTime.Now, new List<string> { user, "secret" });

            Assert.True(Dialogs.RegisterAndCheck());
            // A new registration expires one month from today, and Licensing._companyid holds the
            // id the check registered.
            Assert.Equal(DateTime.Now.AddMonths(1).Date, AccessBD.GetExpirationDate(Licensing._companyid).Date);
            Assert.Equal("Acme Freight", AccessBD.GetClientCompaniyInfo(Licensing._companyid).Tables[0].Rows[0]["CompanyName"]);

            // A second start finds the registration without asking again.
            Assert.True(Licensing.Check());

            // The right password gives OK with the failure label hidden and records the user as
            // logged in.
            Assert.Equal(DialogResult.OK, LogIn(user, "secret", out bool failedShown));
            Assert.False(failedShown);
            Assert.Equal(user, AccessBD.CurrentLoggedInUser);
        }

        [Fact]
        public void ExpiredRegistrationIsRefused()
        {
            _server.Sql("delete from ClientComanyInfo");
            Assert.True(Dialogs.RegisterAndCheck());
            // Moving the expiry into the past makes the next check refuse and show a message box.
            _server.Sql("update ClientComanyInfo set ExpirationDate = '2001-01-01 00:00:00' where CompanyId = " + Licensing._companyid);

            bool messageShown = false;
            // The handler is set up before Check so its timer is already running when the modal
            // message box opens.
            Dialogs.WhenShown<Form>(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                messageShown = true;
                f.Close();
            });
            try
            {
                Assert.False(Licensing.Check());
                Assert.True(messageShown);
            }
            finally
            {
                // Registers again so the following tests start with a valid licence.
                _server.Register();
            }
        }

        [Fact]
        public void WrongPasswordShowsTheFailureLabel()
        {
            string user = Unique("disp");
            AccessBD.InsertUser(1, 0, DateTime.Now, new List<string> { user, "secret" });

            // A wrong password leaves the result other than OK and makes the LoginFailed label
            // visible.
            Assert.NotEqual(DialogResult.OK, LogIn(user, "wrong", out bool failedShown));
            Assert.True(failedShown);
        }

        [Fact]
        public void EmptyRequiredFieldShowsItsMessageAndRegistersNothing()
        {
            _server.Sql("delete from ClientComanyInfo");
            string message = null;
            // The phone field is left empty; the message from register_btn is captured, then
            // cancel closes the form so Check can return.
            Dialogs.WhenShown<RegistrationSetupForm>(f => true, f =>
            {
                Dialogs.Find<TextBox>(f, "company_name_text").Text = "Acme Freight";
                Dialogs.Find<TextBox>(f, "contact_txt").Text = "Ann";
                Dialogs.Find<TextBox>(f, "email_text").Text = "ann@example.com";
                message = Dialogs.MessageShownBy(Dialogs.Find<Button>(f, "register_btn").PerformClick);
                Dialogs.Find<Button>(f, "cancel_btn").PerformClick();
            });

            try
            {
                Assert.False(Licensing.Check());
                Assert.Equal("Please enter the phone number.", message);
                // The table was emptied above, so zero host rows shows the refused registration
                // wrote nothing.
                Assert.Equal(0, AccessBD.GetHostNames().Tables[0].Rows.Count);
            }
            finally
            {
                _server.Register();
            }
        }

        [Fact]
        public void ConnectAfterChangeChecksTheServiceAndWritesItsAddressForTheClient()
        {
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "connection_string.txt");
            // The file and the client are saved because later tests depend on both.
            byte[] saved = File.ReadAllBytes(file);
            WebService1 client = AccessBD.mClient;
            string url = client.Url;
            try
            {
                // A known old address is written first so the test can show that failed connects
                // leave it untouched.
                File.WriteAllText(file, "http://127.0.0.1:9/Old/DSWebService.asmx");
                using (LoginForm login = new LoginForm())
                {
                    login.Show();
                    Dialogs.Find<Button>(login, "changecon_btn").PerformClick();
                    Dialogs.Find<TextBox>(login, "server_txt").Text = "";
                    Assert.NotNull(Dialogs.MessageShownBy(Dialogs.Find<Button>(login, "connect_btn").PerformClick));
                    Dialogs.Find<TextBox>(login, "server_txt").Text = new Uri(_server.Url).Authority;
                    Dialogs.Find<TextBox>(login, "service_txt").Text = "NoService";
                    Assert.NotNull(Dialogs.MessageShownBy(Dialogs.Find<Button>(login, "connect_btn").PerformClick));
                    Assert.Equal("http://127.0.0.1:9/Old/DSWebService.asmx", File.ReadAllText(file));

                    Dialogs.Find<TextBox>(login, "service_txt").Text = "DSMCFService";
                    // With the right service name, connect writes the full service URL to the
                    // file, and ClientConnect then uses it.
                    Dialogs.Find<Button>(login, "connect_btn").PerformClick();
                }
                Assert.Equal(_server.Url, File.ReadAllText(file));
                Assert.Equal(_server.Url, ClientConnect.GetDSMCFService().Url);
            }
            finally
            {
                File.WriteAllBytes(file, saved);
                AccessBD.mClient = client;
                client.Url = url;
            }
        }

        /// <summary>
        /// Shows a fresh LoginForm without a modal loop so its buttons can be clicked directly;
        /// failedShown reports whether LoginFailed became visible after OK.
        /// </summary>
        private static DialogResult LogIn(string user, string password, out bool failedShown)
        {
            using (LoginForm login = new LoginForm())
            {
                login.Show();
                Dialogs.Find<TextBox>(login, "userText").Text = user;
                Dialogs.Find<TextBox>(login, "passwordText").Text = password;
                Dialogs.Find<Button>(login, "Ok_btn").PerformClick();
                failedShown = Dialogs.Find<Label>(login, "LoginFailed").Visible;
                return login.DialogResult;
            }
        }
    }
}
