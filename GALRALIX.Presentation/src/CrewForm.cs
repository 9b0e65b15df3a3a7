/*
 * Dialog for creating or editing a crew login and its assigned drivers: a null row given to the
 * constructor means create, any other row means edit that crew. On load it localizes captions
 * using the culture named in the CultureInfo app setting. When editing, it fills the name,
 * password and active box from the row. It lists active drivers from AccessBD in a grid with a
 * checkbox column and ticks the drivers whose names the row holds. Saving validates the inputs,
 * builds a fifteen-entry user list and a driver list of id/name pairs padded to six entries, calls
 * InsertCrew or UpdateCrew, and sets DialogResult from the outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Localization;
using GALRALIX.Database;

namespace GALRALIX.Presentation
{
    public partial class CrewForm : Form
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Built in CrewForm_Load and used by every later lookup, so SetiupColumnHeaders and
        /// savebtn_Click need Load to have run.
        /// </summary>
        private ResourceManager _rm;
        DataGridViewCellEventArgs mouseLocation;
        /// <summary>
        /// Null means the form creates a new crew; a row means it edits that crew and must carry
        /// the username, IsActive, password, userid and driver1_name to driver3_name columns.
        /// </summary>
        private DataRow mUpdateRow;
        public CrewForm(DataRow row)
        {
            InitializeComponent();
            mUpdateRow = row;
        }

        private void CrewForm_Load(object sender, EventArgs e)
        {
            string lngType = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new CultureInfo(lngType);

            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Class1)));
            // GetString calls without a culture use the current UI culture, so this line must come
            // before the text lookups below for them to use the configured language.
            Thread.CurrentThread.CurrentUICulture = ci;

            this.Text = _rm.GetString("CrewForm_Title");
            ASSIGN.HeaderText = _rm.GetString("assign");
            groupBox1.Text = _rm.GetString("crew_groupBox1");
            label18.Text = _rm.GetString("crew_label18");
            label19.Text = _rm.GetString("crew_label19");
            label12.Text = _rm.GetString("crew_label12");
            activeChBox.Text = _rm.GetString("crew_activeChBox");
            savebtn.Text = _rm.GetString("savebtn");
            cancelbtn.Text = _rm.GetString("cancelbtn");

            AcceptButton = savebtn;
            CancelButton = cancelbtn;
            assignDrvGrid.AllowUserToAddRows = false;
            assignDrvGrid.RowHeadersVisible = false;
            assignDrvGrid.AllowUserToResizeRows = false;
            assignDrvGrid.ReadOnly = false;
            assignDrvGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;


            // Check if this is an update call - Fill user public information
            if (mUpdateRow != null)
            {
                this.Text = _rm.GetString("update_crew_title");
                // The name is locked while editing; the update path sends the box text back as the
                // username and takes the record key from userid.
                crewnamebox.Enabled = false;
                crewnamebox.Text = mUpdateRow["username"].ToString();
                if (mUpdateRow["IsActive"].ToString().Equals("1")) activeChBox.Checked = true;
                else activeChBox.Checked = false;
                // Both password boxes start with the stored password, so saving without retyping
                // passes the match check.
                passwordbox1.Text = mUpdateRow["password"].ToString();
                passwordbox2.Text = mUpdateRow["password"].ToString();
            }




            DataSet dsDrivers = new DataSet();
            try
            {
                dsDrivers = AccessBD.SelectSpecificDriverData("driver", null);
            }
            catch (Exception ex)
            {
                log.Error("Error", ex);
            }
            // A failed query gives null: the form then lists no drivers.
            if (dsDrivers == null) return;
            // Removes inactive drivers in place. After RemoveAt the next row slides into the same
            // index, so count is stepped back before the shared increment. With IsActive values 1,
            // 0, 0, 1, index 1 is removed, count goes 1→0→1, and the second 0, now at index 1, is
            // checked and removed too.
            int count = 0;
            while (count < dsDrivers.Tables[0].Rows.Count)
            {
                if (dsDrivers.Tables[0].Rows[count]["IsActive"].ToString().Equals("0"))
                {
                    dsDrivers.Tables[0].Rows.RemoveAt(count);
                    count--;
                }
                else
                {

                }
                count++;
            }
            // Columns are generated when DataSource is set, while AutoGenerateColumns is still
            // true. The designer's ASSIGN checkbox column keeps index 0, so the data columns begin
            // at index 1. The fixed indexes used below and in savebtn_Click follow the query's
            // column order.
            assignDrvGrid.DataSource = dsDrivers.Tables[0];
            assignDrvGrid.AutoGenerateColumns = false;
            // Column 6 holds the driver id that savebtn_Click reads back; it and column 7 stay in
            // the grid but are hidden.
            assignDrvGrid.Columns[6].Visible = false;
            assignDrvGrid.Columns[7].Visible = false;
            SetiupColumnHeaders();

            if (mUpdateRow != null)
            {
                string drv1 = mUpdateRow["driver1_name"].ToString();
                string drv2 = mUpdateRow["driver2_name"].ToString();
                string drv3 = mUpdateRow["driver3_name"].ToString();

                foreach (DataGridViewRow row in assignDrvGrid.Rows)
                {
                    // A driver is pre-ticked when the value in column 1 equals any of the three
                    // names stored on the crew row.
                    if (row.Cells[1].Value.ToString() == drv1 || row.Cells[1].Value.ToString() == drv2 || row.Cells[1].Value.ToString() == drv3)
                    {
                        row.Cells[0].Value = true;
                    }
                  
                }
            }

            savebtn.Text = _rm.GetString("savebtn");
        }

        /// <summary>
        /// Sets localized titles on data columns 1 to 6 by position, so it must run after the grid
        /// has been bound.
        /// </summary>
        private void SetiupColumnHeaders()
        {
            string driverNameTitle = _rm.GetString("Driver");
            string fnameTitle = _rm.GetString("prop_First_Name");
            string lnameTitle = _rm.GetString("prop_Last_Name");
            string assignTitle = _rm.GetString("assign");
            string cityTitle = _rm.GetString("prop_City");
            string addressTitle = _rm.GetString("prop_Address");

            assignDrvGrid.Columns[1].HeaderText = driverNameTitle;
            assignDrvGrid.Columns[2].HeaderText = fnameTitle;
            assignDrvGrid.Columns[3].HeaderText = lnameTitle;
            assignDrvGrid.Columns[4].HeaderText = cityTitle;
            assignDrvGrid.Columns[5].HeaderText = addressTitle;
            assignDrvGrid.Columns[6].HeaderText = assignTitle;


        }
        /// <summary>
        /// Cancel reports DialogResult.Cancel before closing so the caller can tell nothing was
        /// saved.
        /// </summary>
        private void cancelbtn_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            int isActive;
           
            int isCrew = 1;
            DateTime dt = DateTime.Now;

            string msg = "";
            if (mUpdateRow == null)
            {
                // A new crew needs a name, a password and a matching confirmation, checked in that
                // order; the first failure shows its message and leaves the form open.
                if (crewnamebox.Text.Length == 0)
                {
                    msg = _rm.GetString("enter_valid_crew_name");
                    MessageBox.Show(msg, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                     MessageBoxDefaultButton.Button1);
                }
                else if (passwordbox1.Text.Length == 0)
                {
                    msg = _rm.GetString("enter_valid_password");
                    MessageBox.Show(msg, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                     MessageBoxDefaultButton.Button1);

                }
                else if (!(passwordbox1.Text.Equals(passwordbox2.Text)))
                {
                    msg = _rm.GetString("passwords_not_match");
                    MessageBox.Show(msg, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                }
                else
                {
                    List<string> driversList = new List<string>();
                    List<string> userData = new List<string>();
                    if (activeChBox.Checked) isActive = 1;
                    else isActive = 0;

                    // username, password, fname, lname
                    userData.Add(crewnamebox.Text.ToLower());
                    userData.Add(passwordbox1.Text);
                    // First and last name both take the name as typed, while the username slot
                    // above takes it lowercased.
                    userData.Add(crewnamebox.Text);
                    userData.Add(crewnamebox.Text);

                    // Eleven empty strings (i from 4 to 14) bring userData to fifteen entries.
                    for (int i = 4; i <= 14; i++)
                    {
                        userData.Add("");
                    }

                    List<string> driverIds = new List<string>();
                    List<string> driverName = new List<string>();
                   
                    foreach(DataGridViewRow row in assignDrvGrid.Rows)
                    {
                        // Convert.ToBoolean turns an untouched checkbox cell, whose value is null,
                        // into false, so only ticked rows are collected.
                        if (Convert.ToBoolean(row.Cells[0].Value))
                        {
                            driverIds.Add(row.Cells[6].Value.ToString());
                            driverName.Add(row.Cells[1].Value.ToString());
                        }
                    }
                    // driversList interleaves id and name for each ticked driver; for example, ids
                    // 7 and 9 give 7, name, 9, name.
                    for (int j = 0; j < driverIds.Count; j++)
                    {
                        driversList.Add(driverIds[j]);
                        driversList.Add(driverName[j]);
                    }

                    // Exactly two or three drivers are accepted; zero, one or more than three
                    // shows the crew_drivers message and keeps the form open.
                    if (driverIds.Count <= 1 || driverIds.Count > 3)
                    {
                        msg = _rm.GetString("crew_drivers");
                        var caption = _rm.GetString("caption_Error");
                        MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                           MessageBoxDefaultButton.Button1);
                       
                    }
                    else
                    {




                        if (driverIds.Count < 3)
                        {
                            // Pads to three id/name pairs: with two drivers 3 - 2 = 1, so the loop
                            // runs for j = 0 and 1 and adds two blanks, taking driversList from
                            // four to six entries.
                            for (int j = 0; j <= (3 - driverIds.Count); j++)
                            {
                                driversList.Add("");
                            }
                        }

                        // InsertCrew gets the current time, the 0/1 active flag and isCrew fixed
                        // at 1.
                        bool status = AccessBD.InsertCrew(userData, driversList, dt, isActive, isCrew);
                        if (status)
                        {
                            msg = _rm.GetString("crew_succesfully_added");
                            var caption = _rm.GetString("caption_Error");
                            MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                             MessageBoxDefaultButton.Button1);
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            msg = _rm.GetString("crew_NOT_succesfully_added");
                            var caption = _rm.GetString("caption_Error");
                            MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                             MessageBoxDefaultButton.Button1);
                            DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        }

                        // Closes after either outcome, with DialogResult telling the caller
                        // whether the insert succeeded.
                        Close();
                    }
                }
            }
            else // Otherwise its an update call
            {
                // Editing skips the name check because the name box is locked and prefilled.
                if (passwordbox1.Text.Length == 0)
                {
                    msg = _rm.GetString("enter_valid_password");
                    MessageBox.Show(msg, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                     MessageBoxDefaultButton.Button1);

                }
                else if (!(passwordbox1.Text.Equals(passwordbox2.Text)))
                {
                    msg = _rm.GetString("passwords_not_match");
                    MessageBox.Show(msg, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);
                }
                else
                {
                    List<string> driversList = new List<string>();
                    List<string> userData = new List<string>();
                    // Convert.ToInt32 throws if userid is not an integer string, and nothing here
                    // catches it.
                    int userId = Convert.ToInt32(mUpdateRow["userid"].ToString());
                   
                    
                    if (activeChBox.Checked) isActive = 1;
                    else isActive = 0;

                    // username, password, fname, lname
                    userData.Add(crewnamebox.Text);
                    userData.Add(passwordbox1.Text);
                    userData.Add(crewnamebox.Text);
                    userData.Add(crewnamebox.Text);

                    for (int i = 4; i <= 14; i++)
                    {
                        userData.Add("");
                    }

                    List<string> driverIds = new List<string>();
                    List<string> driverName = new List<string>();

                    foreach (DataGridViewRow row in assignDrvGrid.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells[0].Value))
                        {
                            driverIds.Add(row.Cells[6].Value.ToString());
                            driverName.Add(row.Cells[1].Value.ToString());
                        }
                    }

                    // Same two-or-three driver rule as creation; on this path driversList is built
                    // only after the count passes.
                    if (driverIds.Count <= 1 || driverIds.Count > 3)
                    {
                        msg = _rm.GetString("crew_drivers");
                        var caption = _rm.GetString("caption_Error");
                        MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                           MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        for (int j = 0; j < driverIds.Count; j++)
                        {
                            driversList.Add(driverIds[j]);
                            driversList.Add(driverName[j]);
                        }

                        if (driverIds.Count < 3)
                        {
                            for (int j = 0; j <= (3 - driverIds.Count); j++)
                            {
                                driversList.Add("");
                            }
                        }
                        // No Close call follows on this path; when the form is shown with
                        // ShowDialog, setting DialogResult below is what closes it.
                        bool status = AccessBD.UpdateCrew(userId, userData, driversList, dt, isActive, isCrew);
                        if (status)
                        {
                            msg = _rm.GetString("crew_succesfully_update");
                            MessageBox.Show(msg, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                             MessageBoxDefaultButton.Button1);
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            msg = _rm.GetString("crew_NOT_succesfully_update");
                            var caption = _rm.GetString("caption_Error");
                            MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                             MessageBoxDefaultButton.Button1);
                            DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        }
                    }
                }
            }
        }

        private void crewnamebox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key handled drops it, so a space cannot be typed into the crew name.
            if (e.KeyChar == ' ')
            {
                // Handling an event here, based on your requirements, will suppress the key press.
                e.Handled = true;
            }
        }
    }
}
