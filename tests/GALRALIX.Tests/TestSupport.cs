using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALRALIX.Database;
using GALRALIX.MAP;
using GALRALIX.Presentation;
using Xunit;

namespace GALRALIX.Tests
{
    /// <summary>Rows, names and private members that the test files share.</summary>
    internal static class TestSupport
    {
        public static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>A private field of a form or control, such as a designer's control.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Calls a private event handler, as the control's event would.</summary>
        public static void Call(object owner, string handler, object sender, EventArgs e)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new[] { sender, e });
        }

        /// <summary>A user's 15 fields (USER_TABLE without userid, createtimestamp, IsActive, IsCrew).</summary>
        public static List<string> UserList(string username)
        {
            return new List<string> { username, "secret", "Dan", "Driver", "1 Main St", "Vancouver", "BC", "Canada", "V5K", "", "555-0100", "", "", "dan@example.com", "" };
        }

        public static List<string> DriverList()
        {
            return new List<string> { "123", "1.25", "30", "DL-1", "1", "GL" };
        }

        public static int NewDriver(string username)
        {
            Assert.True(AccessBD.InsertDriver(1, 0, DateTime.Now, UserList(username), DriverList()));
            return (int)AccessBD.GetUserID(username, "").Tables[0].Rows[0]["userid"];
        }

        public static int NewOrder(DateTime created, string status)
        {
            int orderid = AccessBD.InsertOrder(Unique("F"), 1, created, new List<string>());
            AccessBD.InsertAnEmptyStop(orderid, "1", "Pick Up");
            AccessBD.UpdateOrdrStatus(orderid, status);
            return orderid;
        }

        public static ToolStripMenuItem Menu(MainForm main, string name)
        {
            return Field<ToolStripMenuItem>(main, name);
        }

        /// <summary>Runs the action while AccessBD's client points at an address where no service answers.</summary>
        public static void WhileServiceFails(Action action)
        {
            string url = AccessBD.mClient.Url;
            AccessBD.mClient.Url = "http://127.0.0.1:9/DSMCFService/DSWebService.asmx";
            try
            {
                action();
            }
            finally
            {
                AccessBD.mClient.Url = url;
            }
        }

        /// <summary>
        /// Opens the main window as a first start does (no saved layout), runs the test, and puts
        /// back the panes' static references that other forms use.
        /// </summary>
        public static void InMainWindow(Action<MainForm> test)
        {
            DispatchForm dispatch = MainForm.dispatchForm;
            MapForm map = MainForm.mapForm;
            PropertyForm property = MainForm.propertyForm;
            File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "dock_layout.txt"));
            try
            {
                using (MainForm main = new MainForm())
                {
                    main.Show();
                    Application.DoEvents();
                    test(main);
                }
            }
            finally
            {
                MainForm.dispatchForm = dispatch;
                MainForm.mapForm = map;
                MainForm.propertyForm = property;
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

        /// <summary>Runs the action; returns the text of the message box it showed (closed at once), or null.</summary>
        public static string MessageShownBy(Action action)
        {
            string message = null;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                    if (box == null)
                        return;
                    message = TestSupport.Field<string>(box, "msgbox_text");
                    box.Close();
                };
                timer.Start();
                action();
            }
            return message;
        }

        /// <summary>This machine's licence check, registering through RegistrationSetupForm's own button.</summary>
        public static bool RegisterAndCheck()
        {
            WhenShown<RegistrationSetupForm>(f => true, f =>
            {
                Find<TextBox>(f, "company_name_text").Text = "Acme Freight";
                Find<TextBox>(f, "contact_txt").Text = "Ann";
                Find<TextBox>(f, "phone_text").Text = "555-0100";
                Find<TextBox>(f, "email_text").Text = "ann@example.com";
                Find<Button>(f, "register_btn").PerformClick();
            });
            return Licensing.Check();
        }
    }
}
