using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GALRALIX.Database;
using GALRALIX.Presentation;
using Xunit;

namespace GALRALIX.Tests
{
    /// <summary>
    /// The start of the program: this machine's licence check (registration through
    /// RegistrationSetupForm, expiry) and the login, through the forms' own buttons.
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
            _server.Sql("delete from ClientComanyInfo");
            string user = "disp" + Guid.NewGuid().ToString("N").Substring(0, 8);
            AccessBD.InsertUser(1, 0, DateTime.Now, new List<string> { user, "secret" });

            Assert.True(RegisterAndCheck());
            Assert.Equal(DateTime.Now.AddMonths(1).Date, AccessBD.GetExpirationDate(Licensing._companyid).Date);
            Assert.Equal("Acme Freight", AccessBD.GetClientCompaniyInfo(Licensing._companyid).Tables[0].Rows[0]["CompanyName"]);

            // A second start finds the registration without asking again.
            Assert.True(Licensing.Check());

            Assert.Equal(DialogResult.OK, LogIn(user, "secret", out bool failedShown));
            Assert.False(failedShown);
            Assert.Equal(user, AccessBD.CurrentLoggedInUser);
        }

        [Fact]
        public void ExpiredRegistrationIsRefused()
        {
            _server.Sql("delete from ClientComanyInfo");
            Assert.True(RegisterAndCheck());
            _server.Sql("update ClientComanyInfo set ExpirationDate = '2001-01-01 00:00:00' where CompanyId = " + Licensing._companyid);

            bool messageShown = false;
            Dialogs.WhenShown<Form>(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                messageShown = true;
                f.Close();
            });
            Assert.False(Licensing.Check());
            Assert.True(messageShown);
        }

        [Fact]
        public void WrongPasswordShowsTheFailureLabel()
        {
            string user = "disp" + Guid.NewGuid().ToString("N").Substring(0, 8);
            AccessBD.InsertUser(1, 0, DateTime.Now, new List<string> { user, "secret" });

            Assert.NotEqual(DialogResult.OK, LogIn(user, "wrong", out bool failedShown));
            Assert.True(failedShown);
        }

        /// <summary>Runs the licence check, registering through RegistrationSetupForm's own button.</summary>
        private static bool RegisterAndCheck()
        {
            Dialogs.WhenShown<RegistrationSetupForm>(f => true, f =>
            {
                Dialogs.Find<TextBox>(f, "company_name_text").Text = "Acme Freight";
                Dialogs.Find<TextBox>(f, "contact_txt").Text = "Ann";
                Dialogs.Find<TextBox>(f, "phone_text").Text = "555-0100";
                Dialogs.Find<TextBox>(f, "email_text").Text = "ann@example.com";
                Dialogs.Find<Button>(f, "register_btn").PerformClick();
            });
            return Licensing.Check();
        }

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

    /// <summary>Drives modal dialogs from a timer that runs inside their message loop.</summary>
    internal static class Dialogs
    {
        public static void WhenShown<T>(Func<T, bool> match, Action<T> act) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }
    }
}
