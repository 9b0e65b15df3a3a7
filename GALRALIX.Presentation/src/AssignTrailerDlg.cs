/*
 * Shows a dialog that lists the active trucks from the database in a grid with a checkbox column,
 * so that one truck can be chosen for the trailer whose id was passed in. On load it sets the UI
 * culture from the app config, builds a resource manager, and uses it for the grid's header texts,
 * the title and every later message, so `_rm` is shared state that Load must create before the OK
 * handler runs. On OK, exactly one checked row must be present. The trailer is first assigned to
 * that truck, and only if that succeeds is its status updated. The outcome is reported in a
 * message box and placed in DialogResult.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using GALRALIX.Database;
using Crom.Controls.Docking;
using System.Configuration;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Data;

using System.ComponentModel;
using System.Threading;
using log4net;

namespace GALRALIX.Presentation
{
    public class AssignTrailerDlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Trailer id as passed to the constructor; OK converts it to an int for both database
        /// calls.
        /// </summary>
        private string mTrailerid;
        /// <summary>
        /// Last grid cell the mouse entered, kept up to date by the handler that AddMouseEnterEvent
        /// attaches.
        /// </summary>
        DataGridViewCellEventArgs mouseLocation;
        private System.Resources.ResourceManager _rm;
        private System.Windows.Forms.Button cancel_btn;
        private System.Windows.Forms.Button OK_btn;
        private System.Windows.Forms.DataGridView assignTruckGrid;

        private System.Windows.Forms.DataGridViewCheckBoxColumn ASSIGN;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public AssignTrailerDlg(string trailerid)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            mTrailerid = trailerid;
            // Must follow InitializeComponent, because the handler is attached to the grid that
            // InitializeComponent creates.
            AddMouseEnterEvent();
        }

        private void AssignTrailer_Load(object sender, EventArgs e)
        {
            // If the CultureInfo app setting is absent, cultureName is null and the CultureInfo
            // constructor throws, so the form fails to load.
            string cultureName = ConfigurationManager.AppSettings["CultureInfo"];//Get value from app config file
            CultureInfo ci = new CultureInfo(cultureName);

            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Localization.Class1)));
            // Set before any GetString call, since GetString without a culture argument looks up
            // strings for the thread's current UI culture.
            Thread.CurrentThread.CurrentUICulture = ci;

            ASSIGN.HeaderText = _rm.GetString("assign");
            Text = _rm.GetString("assign_truck");
            // Set button behavior
            AcceptButton = OK_btn;
            CancelButton = cancel_btn;

            // Fill grid with associated information
            assignTruckGrid.AllowUserToAddRows = false;
            assignTruckGrid.RowHeadersVisible = false;
            assignTruckGrid.AllowUserToResizeRows = false;
            assignTruckGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            DataSet assignTruckDataSet = new DataSet();
            try
            {
                // SelectPropertyData is called with "truck" and null; if it throws, the error is
                // logged and the empty DataSet built above is kept.
                assignTruckDataSet = AccessBD.SelectPropertyData("truck", null);
            }
            catch (Exception ex)
            {
                log.Error("Error Getting Trucks Data",ex);
            }
            // A failed query gives null: the dialog then lists no trucks.
            if (assignTruckDataSet == null) return;

            // Removes inactive rows in place; j is stepped back after each removal so the row that
            // shifts into slot j is checked too. With IsActive values 1,0,0,1, removing at j=1
            // moves the second 0 into slot 1, and that row is then checked again and removed.
            for (int j = 0; j < assignTruckDataSet.Tables[0].Rows.Count; j++)
            {
                if (assignTruckDataSet.Tables[0].Rows[j]["IsActive"].ToString().Equals("0"))
                {
                    assignTruckDataSet.Tables[0].Rows.RemoveAt(j);
                    j--;
                }
            }

            // Binding generates one column per table column after the designer's ASSIGN checkbox
            // at index 0, so data columns start at index 1 and every index used below depends on
            // the query's column order.
            assignTruckGrid.DataSource = assignTruckDataSet.Tables[0];
            assignTruckGrid.AutoGenerateColumns = false;

            // Columns 10 to 12 are hidden, but column 11 is still read by OK as the truck id.
            assignTruckGrid.Columns[10].Visible = false;
            assignTruckGrid.Columns[11].Visible = false;
            assignTruckGrid.Columns[12].Visible = false;
            SetiupColumnHeaders();
        }

        private void SetiupColumnHeaders()
        {
            string truckNumber = _rm.GetString("truck_lbl");
            string strVIN = _rm.GetString("vin_label");
            string strType = _rm.GetString("prop_Type");
            string strMake = _rm.GetString("prop_Make");
            string strModel = _rm.GetString("prop_Model");
            string strYear = _rm.GetString("prop_Year");
            string strPlate = _rm.GetString("prop_Plate");
            string strState = _rm.GetString("prop_State");
            string strCountry = _rm.GetString("prop_country");

            assignTruckGrid.Columns[1].HeaderText = truckNumber;
            assignTruckGrid.Columns[2].HeaderText = strVIN;
            assignTruckGrid.Columns[3].HeaderText = strType;
            assignTruckGrid.Columns[4].HeaderText = strMake;
            assignTruckGrid.Columns[5].HeaderText = strModel;
            assignTruckGrid.Columns[6].HeaderText = strYear;
            assignTruckGrid.Columns[7].HeaderText = strPlate;
            assignTruckGrid.Columns[8].HeaderText = strState;
            assignTruckGrid.Columns[9].HeaderText = strCountry;
        }

        private void AddMouseEnterEvent()
        {
            // The lambda only stores the event args and has no other effect.
            assignTruckGrid.CellMouseEnter += (s, e) => { mouseLocation = e; };
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            // Sets the result before closing, so the caller sees Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        // Done button
        private void OK_btn_Click(object sender, EventArgs e)
        {
            string msg;
            string strcaptionError = "Status";
            List<string> truckIdList = new List<string>();
            List<string> truckNameList = new List<string>();

            int trailerID = Convert.ToInt32(mTrailerid);

            foreach (DataGridViewRow row in assignTruckGrid.Rows)
            {
                // A checkbox cell that was never touched holds null, and Convert.ToBoolean turns
                // null into false, so that row counts as unchecked.
                if (Convert.ToBoolean(row.Cells[0].Value))
                {
                    truckIdList.Add(row.Cells[11].Value.ToString());
                    // Column 1 holds the truck number shown under the "truck_lbl" header; it is
                    // passed to the status update with the trailer status.
                    truckNameList.Add(row.Cells[1].Value.ToString());
                }
            }
            // Zero or several checked rows both give the same warning, and DialogResult is left
            // unset, so the dialog stays open for another try.
            if (truckIdList.Count == 0 || truckIdList.Count > 1)
            {
                msg = _rm.GetString("number_selected_trucks");// "Please select only one truck to Assign";
                strcaptionError = _rm.GetString("caption_Error");
                MessageBox.Show(msg, strcaptionError, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
            {
                {
                    bool assigned = false;
                    bool statusUpdated = false;
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    int truckID = Convert.ToInt32(truckIdList[0]);
                    string truckName = truckNameList[0];

                    // The status update runs only when the assignment call returns true, so a
                    // failed assignment never changes the trailer's status.
                    assigned = AccessBD.AssignTrailerToTruck(trailerID, truckID);
                    if (assigned == true)
                    {
                        string trailerStatus = DataTypes.TRAILER_STATUS.ASSIGNED;
                        statusUpdated = AccessBD.UpdateTrailerStatus(trailerID, trailerStatus, truckName);
                    }
                    // Since == binds tighter than &, this reads assigned & (statusUpdated ==
                    // true), which is true only when both calls succeeded.
                    if (assigned & statusUpdated == true)
                    {
                        msg = _rm.GetString("truck_assigned_succesfully");//"Truck Assigned Succesfully";
                        MessageBox.Show(this, msg, strcaptionError, buttons);
                        // When the form is shown with ShowDialog, setting DialogResult here, or to
                        // Cancel in the else branch, closes it.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Either failed call leads to this one message.
                        msg = _rm.GetString("trailer_already_assigned"); //"Truck is Already Assigned. Please Unassign it First";
                        strcaptionError = _rm.GetString("caption_Error");
                        MessageBox.Show(this, msg, strcaptionError, buttons);
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose; the base class then
            // disposes the form itself.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignTrailerDlg));
            this.cancel_btn = new System.Windows.Forms.Button();
            this.OK_btn = new System.Windows.Forms.Button();
            this.assignTruckGrid = new System.Windows.Forms.DataGridView();
            this.ASSIGN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.assignTruckGrid)).BeginInit();
            this.SuspendLayout();

            // 
            // cancel_btn
            // 
            this.cancel_btn.Location = new System.Drawing.Point(399, 171);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(75, 23);
            this.cancel_btn.TabIndex = 1;
            this.cancel_btn.Text = "&Cancel";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // OK_btn
            // 
            this.OK_btn.Location = new System.Drawing.Point(480, 171);
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.Size = new System.Drawing.Size(75, 23);
            this.OK_btn.TabIndex = 0;
            this.OK_btn.Text = "&OK";
            this.OK_btn.UseVisualStyleBackColor = true;
            this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
            // 
            // assignTruckGrid
            // 
            this.assignTruckGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.assignTruckGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ASSIGN});
            this.assignTruckGrid.Location = new System.Drawing.Point(1, 0);
            this.assignTruckGrid.Name = "assignTruckGrid";
            this.assignTruckGrid.Size = new System.Drawing.Size(576, 150);
            this.assignTruckGrid.TabIndex = 3;

            // 
            // ASSIGN
            // 
            this.ASSIGN.HeaderText = "ASSIGN";
            this.ASSIGN.Name = "ASSIGN";
            this.ASSIGN.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ASSIGN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ASSIGN.Width = 50;

            // 
            // AssignTrailerDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 207);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.OK_btn);
            this.Controls.Add(this.assignTruckGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;

            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssignTrailerDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AssignTrailer";

            this.Load += new System.EventHandler(this.AssignTrailer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.assignTruckGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
