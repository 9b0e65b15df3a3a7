/*
 * Creates or edits one trailer. A null row means create and a DataRow means update. Load localizes
 * the captions through EntityForms, keeps the returned ResourceManager and, when updating, fills
 * nine text boxes and the Active box from the row's TRAILER_TABLE columns. Save checks the name
 * and calls AccessBD's insert or update with the active flag and the box texts. It then hands the
 * result to EntityForms.Saved.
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
    public partial class TrailerForm : Form
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private ResourceManager _rm;
        private DataRow mUpdateRow;
        /// <summary>
        /// Kept in the same order as the column names Load passes to Fill, so a new field needs its
        /// column in the matching slot.
        /// </summary>
        private Control[] mFields;

        /// <summary>
        /// A new trailer when row is null, else the trailer of a SelectPropertyData("trailer") row.
        /// </summary>
        public TrailerForm(DataRow row)
        {
            InitializeComponent();
            mUpdateRow = row;
            mFields = new Control[] { namebox, vinbox, typebox, makebox, modelbox, yearbox, platebox, statebox, countrybox };
        }

        private void TrailerForm_Load(object sender, EventArgs e)
        {
            // Pairs the twelve controls with the twelve keys by position and returns the
            // ResourceManager that savebtn_Click relies on.
            _rm = EntityForms.Localize(this, mUpdateRow == null ? "TrailerForm_Title" : "update_trailer_title",
                new Control[] { namelbl, vinlbl, typelbl, makelbl, modellbl, yearlbl, platelbl, statelbl, countrylbl, activeChBox, savebtn, cancelbtn },
                "prop_Name", "vin_label", "prop_Type", "prop_Make", "prop_Model", "prop_Year", "prop_Plate", "prop_State", "prop_country",
                "prop_Active", "savebtn", "cancelbtn");

            // In create mode, the boxes stay empty and Active stays checked, as the designer set
            // them.
            if (mUpdateRow != null)
                EntityForms.Fill(mUpdateRow, mFields, activeChBox, DataTypes.TRAILER_TABLE.TRAILERNAME, DataTypes.TRAILER_TABLE.TRAILERVIN,
                    DataTypes.TRAILER_TABLE.TRAILERTYPE, DataTypes.TRAILER_TABLE.TRAILERMAKE, DataTypes.TRAILER_TABLE.TRAILERMODEL, DataTypes.TRAILER_TABLE.TRAILERYEAR,
                    DataTypes.TRAILER_TABLE.TRAILERPLATE, DataTypes.TRAILER_TABLE.TRAILERSTATE, DataTypes.TRAILER_TABLE.TRAILERCOUNTRY);
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // Only the name is required, and a name of spaces passes because its Length is not
            // zero.
            if (namebox.Text.Length == 0)
            {
                EntityForms.Show(_rm, "enter_valid_trailer_name", "caption_status");
                return;
            }

            // The checkbox becomes 1 when checked and 0 otherwise.
            int act = activeChBox.Checked ? 1 : 0;
            List<string> trailerData = EntityForms.Texts(mFields);
            bool status;
            // In update mode, the trailer id comes from the original row's TRAILERID column,
            // text-converted to int.
            if (mUpdateRow == null)
                status = AccessBD.InsertTrailer(act, trailerData);
            else
                status = AccessBD.UpdateTrailer(Convert.ToInt32(mUpdateRow[DataTypes.TRAILER_TABLE.TRAILERID].ToString()), act, trailerData);
            log.Info("Trailer " + namebox.Text + " saved: " + status);

            EntityForms.Saved(this, _rm, status, mUpdateRow == null ? "trailer_succesfully_added" : "trailer_succesfully_update",
                mUpdateRow == null ? "trailer_NOT_succesfully_added" : "trailer_NOT_succesfully_update");
        }
    }
}
