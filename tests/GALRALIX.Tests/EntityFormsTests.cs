using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALRALIX.Database;
using GALRALIX.Presentation;
using Xunit;

namespace GALRALIX.Tests
{
    /// <summary>
    /// Companies, drivers, trucks and trailers (job 17): CompanyForm, DriverForm, TruckForm and
    /// TrailerForm filled as a user would and saved through their Save button, then read back through
    /// the data call of the property view that lists them.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class EntityFormsTests
    {
        private readonly ServerFixture _server;

        public EntityFormsTests(ServerFixture server)
        {
            _server = server;
        }

        [Fact]
        public void NewCarrierIsListedInTheCompaniesView()
        {
            string name = Unique("Carrier");
            CompanyForm form = Open(new CompanyForm(null));
            Get<TextBox>(form, "namebox").Text = name;
            Get<ComboBox>(form, "typecmb").Text = "C";
            Get<TextBox>(form, "citybox").Text = "Montreal";
            Get<TextBox>(form, "timezonebox").Text = "EST";

            Assert.Equal("The company was added successfully.", Save(form));
            Assert.Equal(DialogResult.OK, form.DialogResult);
            DataRow company = Row(AccessBD.SelectPropertyData("company", null), "name", name);
            Assert.Equal("C", company["type"]);
            Assert.Equal("Montreal", company["city"]);
            Assert.Equal("EST", company["timezone"]);
            Assert.Equal("1", company["IsActive"].ToString());
        }

        [Fact]
        public void EditedDriversNewCityIsListedInTheDriversView()
        {
            string user = Unique("dan");
            DriverForm form = Open(new DriverForm(null));
            Get<TextBox>(form, "usernamebox").Text = user.ToUpper();
            Get<TextBox>(form, "password1box").Text = "secret";
            Get<TextBox>(form, "password2box").Text = "secret";
            Get<TextBox>(form, "citybox").Text = "Laval";
            Get<DateTimePicker>(form, "dobpicker").Value = new DateTime(1980, 5, 17);
            Get<TextBox>(form, "mileratebox").Text = "1.25";
            Get<TextBox>(form, "glcodebox").Text = "GL-9";
            Assert.Equal("The driver was added successfully.", Save(form));

            DriverForm edit = Open(new DriverForm(Row(AccessBD.SelectDriverData("driver", null), "username", user)));
            Assert.Equal("Laval", Get<TextBox>(edit, "citybox").Text);
            Get<TextBox>(edit, "citybox").Text = "Quebec";
            Assert.Equal("The driver was updated successfully.", Save(edit));
            Assert.Equal(DialogResult.OK, edit.DialogResult);

            DataRow driver = Row(AccessBD.SelectDriverData("driver", null), "username", user);
            Assert.Equal("Quebec", driver["city"]);
            Assert.Equal("secret", driver["password"]);
            Assert.Equal(new DateTime(1980, 5, 17), driver["dob"]);
            Assert.Equal(1.25, driver["milerate"]);
            Assert.Equal("GL-9", driver["glcode"]);
        }

        [Fact]
        public void NewTruckOfTheRegisteredCompanyIsListedWithoutDriver()
        {
            _server.Sql("delete from ClientComanyInfo");
            Assert.True(RegisterAndCheck());
            string name = Unique("T");
            TruckForm form = Open(new TruckForm(null));
            Get<TextBox>(form, "namebox").Text = name;
            Get<TextBox>(form, "vinbox").Text = "1XKAD49X";
            Get<TextBox>(form, "countrybox").Text = "Canada";

            Assert.Equal("The truck was added successfully.", Save(form));
            Assert.Equal(DialogResult.OK, form.DialogResult);
            DataRow truck = Row(AccessBD.SelectPropertyData("truck", null), "name", name);
            Assert.Equal("1XKAD49X", truck["VIN"]);
            Assert.Equal("Canada", truck["country"]);
            Assert.Equal("000", truck["status"]);
            Assert.Equal(Licensing._companyid, AccessBD.mClient.SelectData("select ownerCompId from truck where truckid = " + truck["truckid"], "truck", null)
                .Tables[0].Rows[0][0].ToString());
        }

        [Fact]
        public void TrailerMadeInactiveIsListedInactive()
        {
            string name = Unique("TR");
            TrailerForm form = Open(new TrailerForm(null));
            Get<TextBox>(form, "namebox").Text = name;
            Assert.Equal("The trailer was added successfully.", Save(form));

            TrailerForm edit = Open(new TrailerForm(Row(AccessBD.SelectPropertyData("trailer", null), "name", name)));
            Get<CheckBox>(edit, "activeChBox").Checked = false;
            Get<TextBox>(edit, "platebox").Text = "QC-7";
            Assert.Equal("The trailer was updated successfully.", Save(edit));
            Assert.Equal(DialogResult.OK, edit.DialogResult);

            DataRow trailer = Row(AccessBD.SelectPropertyData("trailer", null), "name", name);
            Assert.Equal("0", trailer["IsActive"].ToString());
            Assert.Equal("QC-7", trailer["plate"]);
            Assert.Equal("000", trailer["status"]);
        }

        [Fact]
        public void EmptyRequiredFieldIsRefusedWithItsMessage()
        {
            string vin = Unique("VIN");
            TruckForm form = Open(new TruckForm(null));
            Get<TextBox>(form, "vinbox").Text = vin;

            Assert.Equal("Please enter a truck name.", Save(form));
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.Empty(AccessBD.SelectPropertyData("truck", null).Tables[0].Select("VIN = '" + vin + "'"));
        }

        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static DataRow Row(DataSet ds, string column, string value)
        {
            return ds.Tables[0].Select(column + " = '" + value + "'").Single();
        }

        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Clicks Save; returns the text of the message box it shows (closed at once), or null.</summary>
        private static string Save(Form form)
        {
            string message = null;
            WhenShown(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                message = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                f.Close();
            });
            Get<Button>(form, "savebtn").PerformClick();
            return message;
        }

        /// <summary>This machine's licence check, registering through RegistrationSetupForm's own button.</summary>
        private static bool RegisterAndCheck()
        {
            WhenShown(f => f is RegistrationSetupForm, f =>
            {
                f.Controls.Find("company_name_text", true)[0].Text = "Acme Freight";
                f.Controls.Find("contact_txt", true)[0].Text = "Ann";
                f.Controls.Find("phone_text", true)[0].Text = "555-0100";
                f.Controls.Find("email_text", true)[0].Text = "ann@example.com";
                ((Button)f.Controls.Find("register_btn", true)[0]).PerformClick();
            });
            return Licensing.Check();
        }

        /// <summary>Acts on the first visible form that matches, from a timer that runs inside its modal loop.</summary>
        private static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        private static T Get<T>(Form form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }
    }
}
