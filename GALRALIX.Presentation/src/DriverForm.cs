/*
 * Creates or updates a driver, which is a user record plus driver fields. A null row means a new
 * driver; a row means an update. On load the labels are localized, and on an update the controls
 * are filled from the row. Save checks the user name and passwords, collects text from two ordered
 * control arrays, calls AccessBD to insert or update, logs the outcome and reports it with a
 * resource message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using log4net;
using GALRALIX.Database;

namespace GALRALIX.Presentation
{
    public partial class DriverForm : Form
    {
        /// <summary>
        /// The logger is named after the declaring type, DriverForm, found by reflection.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// This is set on Load and then used for every message shown by savebtn_Click.
        /// </summary>
        private ResourceManager _rm;
        private DataRow mUpdateRow;
        private Control[] mUserFields;
        private Control[] mDriverFields;

        /// <summary>
        /// A new driver when row is null, else the driver of a SelectDriverData row.
        /// </summary>
        public DriverForm(DataRow row)
        {
            InitializeComponent();
            mUpdateRow = row;
            // userData[0] is read as the user name, so usernamebox must stay first. This order
            // also matches the column list in the first Fill call. password2box is left out
            // because it only confirms the password.
            mUserFields = new Control[] { usernamebox, password1box, firstnamebox, lastnamebox, addressbox, citybox, statebox, countrybox,
                zipbox, dobpicker, cellbox, homebox, workbox, primemailbox, secondemailbox };
            // This order matches the DRIVER_TABLE column list in the second Fill call.
            mDriverFields = new Control[] { sinbox, mileratebox, hourlyratebox, licencebox, classbox, glcodebox };
        }

        private void DriverForm_Load(object sender, EventArgs e)
        {
            // The title key tells a new driver from an update. The labels and keys are paired by
            // position, so both lists must change together.
            _rm = EntityForms.Localize(this, mUpdateRow == null ? "DriverForm_Title" : "update_driver_title",
                new Control[] { usernamelbl, password1lbl, password2lbl, firstnamelbl, lastnamelbl, addresslbl, citylbl, statelbl, countrylbl,
                    ziplbl, doblbl, celllbl, homelbl, worklbl, primemaillbl, secondemaillbl, sinlbl, mileratelbl, hourlyratelbl, licencelbl,
                    classlbl, glcodelbl, activeChBox, savebtn, cancelbtn },
                "prop_User_Name", "password", "prop_Confirm_Password", "prop_First_Name", "prop_Last_Name", "prop_Address", "prop_City",
                "prop_State", "prop_country", "prop_Zip", "prop_Date_Of_Birth", "prop_Cell_Number", "prop_Home_Number", "prop_Work_Number",
                "prop_Primary_Email", "prop_Second_Email", "prop_SIN", "prop_Mile_Rate", "prop_Hourly_Rate", "prop_Licence", "prop_Class",
                "prop_GL_Code", "prop_Active", "savebtn", "cancelbtn");

            // An update keeps the user name, as CrewForm does.
            if (mUpdateRow != null)
            {
                usernamebox.Enabled = false;
                EntityForms.Fill(mUpdateRow, mUserFields, activeChBox, DataTypes.USER_TABLE.USERNAME, DataTypes.USER_TABLE.PASSWORD,
                    DataTypes.USER_TABLE.FIRSTNAME, DataTypes.USER_TABLE.LASTNAME, DataTypes.USER_TABLE.ADDRESS, DataTypes.USER_TABLE.CITY,
                    DataTypes.USER_TABLE.STATE, DataTypes.USER_TABLE.COUNTRY, DataTypes.USER_TABLE.ZIP, DataTypes.USER_TABLE.DOB,
                    DataTypes.USER_TABLE.CELLPHONE, DataTypes.USER_TABLE.HOMENUMBER, DataTypes.USER_TABLE.WORKNUMBER,
                    DataTypes.USER_TABLE.PRIMEMAIL, DataTypes.USER_TABLE.SECONDEMAIL);
                EntityForms.Fill(mUpdateRow, mDriverFields, activeChBox, DataTypes.DRIVER_TABLE.SIN, DataTypes.DRIVER_TABLE.MILRATE,
                    DataTypes.DRIVER_TABLE.HOURLYRATE, DataTypes.DRIVER_TABLE.DRIVERLIC, DataTypes.DRIVER_TABLE.CLASS, DataTypes.DRIVER_TABLE.GLCODE);
                // Password1box holds the stored password, and this copy makes save's match check
                // pass unless the user edits one of the boxes.
                password2box.Text = password1box.Text;
            }
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            // The DialogResult is set before Close so the caller sees Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // The checks run in order, and only the first failure is shown. Nothing is saved until
            // all three pass.
            if (usernamebox.Text.Length == 0)
                EntityForms.Show(_rm, "enter_valid_user_name", "caption_status");
            else if (password1box.Text.Length == 0)
                EntityForms.Show(_rm, "enter_valid_password", "caption_status");
            else if (!password1box.Text.Equals(password2box.Text))
                EntityForms.Show(_rm, "passwords_not_match", "caption_status");
            else
            {
                // The checkbox maps to 1 when checked and 0 otherwise.
                int act = activeChBox.Checked ? 1 : 0;
                List<string> userData = EntityForms.Texts(mUserFields);
                List<string> driverData = EntityForms.Texts(mDriverFields);
                bool status;
                // IsCrew 0: a driver's user. A new user name is stored in lower case, as CrewForm does.
                if (mUpdateRow == null)
                {
                    userData[0] = userData[0].ToLower();
                    status = AccessBD.InsertDriver(act, 0, DateTime.Now, userData, driverData);
                }
                else
                    status = AccessBD.UpdateDriver(Convert.ToInt32(mUpdateRow[DataTypes.USER_TABLE.USERID].ToString()), act, 0, DateTime.Now, userData, driverData);
                // This logs the box text, so a new name typed as Bob is logged as Bob but stored
                // as bob.
                log.Info("Driver " + usernamebox.Text + " saved: " + status);

                EntityForms.Saved(this, _rm, status, mUpdateRow == null ? "driver_succesfully_added" : "driver_succesfully_update",
                    mUpdateRow == null ? "driver_NOT_succesfully_added" : "driver_NOT_succesfully_update");
            }
        }
    }
}
