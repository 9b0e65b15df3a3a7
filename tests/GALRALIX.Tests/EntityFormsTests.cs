/*
 * Fills each entity editor's boxes as a user would, clicks Save, and reads the stored row back
 * through AccessBD's listing calls. Save returns the message text the click shows, so each test
 * checks both that message and the exact stored values. Names come from Unique, so each Row lookup
 * matches one row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GALRALIX.Database;
using GALRALIX.Presentation;
using Xunit;
using static GALRALIX.Tests.TestSupport;

namespace GALRALIX.Tests
{
    /// <summary>
    /// Companies, drivers, trucks and trailers: CompanyForm, DriverForm, TruckForm and
    /// TrailerForm filled as a user would and saved through their Save button, then read back through
    /// the data call of the property view that lists them.
    /// </summary>
    [Collection(ServerCollection.Name)]
    public class EntityFormsTests
    {
        /// <summary>
        /// The shared server fixture, used here only for raw SQL.
        /// </summary>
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
            Field<TextBox>(form, "namebox").Text = name;
            Field<ComboBox>(form, "typecmb").Text = "C";
            Field<TextBox>(form, "citybox").Text = "Montreal";
            Field<TextBox>(form, "timezonebox").Text = "EST";

            Assert.Equal("The company was added successfully.", Save(form));
            // A successful save must also close the form with DialogResult.OK.
            Assert.Equal(DialogResult.OK, form.DialogResult);
            DataRow company = Row(AccessBD.SelectPropertyData("company", null), "name", name);
            Assert.Equal("C", company["type"]);
            Assert.Equal("Montreal", company["city"]);
            Assert.Equal("EST", company["timezone"]);
            // IsActive is compared as text, so the check holds for any integer column type holding
            // 1.
            Assert.Equal("1", company["IsActive"].ToString());
        }

        [Fact]
        public void EditedDriversNewCityIsListedInTheDriversView()
        {
            string user = Unique("dan");
            DriverForm form = Open(new DriverForm(null));
            // The user name is typed in upper case and later looked up in its original case;
            // DataTable.Select compares strings case-insensitively unless the table's
            // CaseSensitive is set.
            Field<TextBox>(form, "usernamebox").Text = user.ToUpper();
            Field<TextBox>(form, "password1box").Text = "secret";
            Field<TextBox>(form, "password2box").Text = "secret";
            Field<TextBox>(form, "citybox").Text = "Laval";
            Field<DateTimePicker>(form, "dobpicker").Value = new DateTime(1980, 5, 17);
            Field<TextBox>(form, "mileratebox").Text = "1.25";
            Field<TextBox>(form, "glcodebox").Text = "GL-9";
            Assert.Equal("The driver was added successfully.", Save(form));

            // Passing a row opens the form for editing, and the preloaded city shows the form was
            // filled from that row.
            DriverForm edit = Open(new DriverForm(Row(AccessBD.SelectDriverData("driver", null), "username", user)));
            Assert.Equal("Laval", Field<TextBox>(edit, "citybox").Text);
            Field<TextBox>(edit, "citybox").Text = "Quebec";
            Assert.Equal("The driver was updated successfully.", Save(edit));
            Assert.Equal(DialogResult.OK, edit.DialogResult);

            DataRow driver = Row(AccessBD.SelectDriverData("driver", null), "username", user);
            Assert.Equal("Quebec", driver["city"]);
            // Fields the edit did not touch must survive the update: the password, the date of
            // birth, and the mile rate parsed from "1.25" to a double.
            Assert.Equal("secret", driver["password"]);
            Assert.Equal(new DateTime(1980, 5, 17), driver["dob"]);
            Assert.Equal(1.25, driver["milerate"]);
            Assert.Equal("GL-9", driver["glcode"]);
        }

        [Fact]
        public void NewTruckOfTheRegisteredCompanyIsListedWithoutDriver()
        {
            // Emptying the registration table and registering again gives Licensing._companyid a
            // value; the last check compares the truck's ownerCompId with that value.
            _server.Sql("delete from ClientComanyInfo");
            Assert.True(Dialogs.RegisterAndCheck());
            string name = Unique("T");
            TruckForm form = Open(new TruckForm(null));
            Field<TextBox>(form, "namebox").Text = name;
            Field<TextBox>(form, "vinbox").Text = "1XKAD49X";
            Field<TextBox>(form, "countrybox").Text = "Canada";

            Assert.Equal("The truck was added successfully.", Save(form));
            Assert.Equal(DialogResult.OK, form.DialogResult);
            DataRow truck = Row(AccessBD.SelectPropertyData("truck", null), "name", name);
            Assert.Equal("1XKAD49X", truck["VIN"]);
            Assert.Equal("Canada", truck["country"]);
            // A new truck is expected to start with status "000".
            Assert.Equal("000", truck["status"]);
            Assert.Equal(Licensing._companyid, AccessBD.mClient.SelectData("select ownerCompId from truck where truckid = " + truck["truckid"], "truck", null)
                .Tables[0].Rows[0][0].ToString());
        }

        [Fact]
        public void TrailerMadeInactiveIsListedInactive()
        {
            string name = Unique("TR");
            TrailerForm form = Open(new TrailerForm(null));
            Field<TextBox>(form, "namebox").Text = name;
            Assert.Equal("The trailer was added successfully.", Save(form));

            TrailerForm edit = Open(new TrailerForm(Row(AccessBD.SelectPropertyData("trailer", null), "name", name)));
            // Unticking the active box must store IsActive as 0, while the status stays "000".
            Field<CheckBox>(edit, "activeChBox").Checked = false;
            Field<TextBox>(edit, "platebox").Text = "QC-7";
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
            // Only the VIN is filled, so the save must be refused with the name message, leave
            // DialogResult unset, and insert no row with that VIN.
            Field<TextBox>(form, "vinbox").Text = vin;

            Assert.Equal("Please enter a truck name.", Save(form));
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.Empty(AccessBD.SelectPropertyData("truck", null).Tables[0].Select("VIN = '" + vin + "'"));
        }

        private static DataRow Row(DataSet ds, string column, string value)
        {
            // Single throws unless exactly one row matches the filter.
            return ds.Tables[0].Select(column + " = '" + value + "'").Single();
        }

        private static T Open<T>(T form) where T : Form
        {
            // Show raises Load, and DoEvents handles pending messages, so the form's controls are
            // ready before the test sets them.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Clicks Save; returns the text of the message box it shows (closed at once), or null.</summary>
        private static string Save(Form form)
        {
            // PerformClick is handed over as the action, so the message raised during the click
            // can be captured.
            return Dialogs.MessageShownBy(Field<Button>(form, "savebtn").PerformClick);
        }
    }
}
