/*
 * A dialog that adds a truck when constructed with a null row, or edits the truck in the given
 * row. On load it localizes its captions and, in edit mode, copies the row's columns into the nine
 * input boxes. On save it checks that a name was entered, gathers the box texts in a fixed order
 * and inserts or updates through AccessBD. EntityForms.Saved then reports the outcome.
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
    public partial class TruckForm : Form
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private ResourceManager _rm;
        private DataRow mUpdateRow;
        /// <summary>
        /// The order of these boxes must match the column order passed to EntityForms.Fill and the
        /// list order AccessBD stores, because reordering only one side would put values into the
        /// wrong columns.
        /// </summary>
        private Control[] mFields;

        /// <summary>
        /// A new truck when row is null, else the truck of a SelectPropertyData("truck") row.
        /// </summary>
        public TruckForm(DataRow row)
        {
            InitializeComponent();
            mUpdateRow = row;
            mFields = new Control[] { namebox, vinbox, typebox, makebox, modelbox, yearbox, platebox, statebox, countrybox };
        }

        private void TruckForm_Load(object sender, EventArgs e)
        {
            // The control array and the resource keys pair up by position, twelve of each, and _rm
            // is kept for the messages shown on save.
            _rm = EntityForms.Localize(this, mUpdateRow == null ? "TruckForm_Title" : "update_truck_title",
                new Control[] { namelbl, vinlbl, typelbl, makelbl, modellbl, yearlbl, platelbl, statelbl, countrylbl, activeChBox, savebtn, cancelbtn },
                "prop_Name", "vin_label", "prop_Type", "prop_Make", "prop_Model", "prop_Year", "prop_Plate", "prop_State", "prop_country",
                "prop_Active", "savebtn", "cancelbtn");

            if (mUpdateRow != null)
                EntityForms.Fill(mUpdateRow, mFields, activeChBox, DataTypes.TRUCK_TABLE.TRUCKNAME, DataTypes.TRUCK_TABLE.TRUCKVIN,
                    DataTypes.TRUCK_TABLE.TRUCKTYPE, DataTypes.TRUCK_TABLE.TRUCKMAKE, DataTypes.TRUCK_TABLE.TRUCKMODEL, DataTypes.TRUCK_TABLE.TRUCKYEAR,
                    DataTypes.TRUCK_TABLE.TRUCKPLATE, DataTypes.TRUCK_TABLE.TRUCKSTATE, DataTypes.TRUCK_TABLE.TRUCKCOUNTRY);
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // Only the name is required: with an empty name a message is shown and nothing is
            // saved.
            if (namebox.Text.Length == 0)
            {
                EntityForms.Show(_rm, "enter_valid_truck_name", "caption_status");
                return;
            }

            // The checkbox is stored as the integer flag 1 or 0.
            int act = activeChBox.Checked ? 1 : 0;
            // The trucks belong to this machine's registered company.
            int ownerCompId = Convert.ToInt32(Licensing._companyid);
            List<string> truckData = EntityForms.Texts(mFields);
            bool status;
            if (mUpdateRow == null)
                status = AccessBD.InsertTruck(act, DataTypes.TRUCK_STATUS.ANASSIGNED, ownerCompId, truckData); // no driver yet
            else
                status = AccessBD.UpdateTruck(Convert.ToInt32(mUpdateRow[DataTypes.TRUCK_TABLE.TRUCKID].ToString()), act, ownerCompId, truckData);
            log.Info("Truck " + namebox.Text + " saved: " + status);

            EntityForms.Saved(this, _rm, status, mUpdateRow == null ? "truck_succesfully_added" : "truck_succesfully_update",
                mUpdateRow == null ? "truck_NOT_succesfully_added" : "truck_NOT_succesfully_update");
        }
    }
}
