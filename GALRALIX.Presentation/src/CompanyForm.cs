/*
 * Edits one company record in a dialog that opens empty to add a company or filled from a given
 * row to change it. On load it localizes the labels and title and, in update mode, fills the
 * inputs from the row. On save it collects the control texts in the same order and sends them to
 * AccessBD as an insert, or as an update keyed by the row's company id. Whether mUpdateRow is null
 * picks the mode at each step.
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
    public partial class CompanyForm : Form
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set by Localize during Load; the save handler passes it to every message it shows, so
        /// saving relies on Load having run first.
        /// </summary>
        private ResourceManager _rm;
        private DataRow mUpdateRow;
        private Control[] mFields;

        /// <summary>
        /// A new company when row is null, else the company of a SelectPropertyData("company") row.
        /// The type is a code: "C" marks a carrier (the trip forms offer those).
        /// </summary>
        public CompanyForm(DataRow row)
        {
            InitializeComponent();
            mUpdateRow = row;
            // This order is shared: Load fills these controls from its column list in the same
            // sequence, and save turns them into the list handed to AccessBD, so adding or moving
            // a control means changing those lists to match.
            mFields = new Control[] { namebox, name_line2box, commentbox, typecmb, reefertempbox, primcontactbox, secondcontactbox,
                addressbox, citybox, statebox, countrybox, zipbox, primphonebox, secondphonebox, primfaxbox, secondfaxbox,
                primemailbox, secondemailbox, websitebox, hoursbox, timezonebox };
        }

        private void CompanyForm_Load(object sender, EventArgs e)
        {
            // The label keys pair with the controls by position, including the active box and both
            // buttons.
            _rm = EntityForms.Localize(this, mUpdateRow == null ? "CompanyForm_Title" : "update_company_title",
                new Control[] { namelbl, name_line2lbl, commentlbl, typelbl, reefertemplbl, primcontactlbl, secondcontactlbl,
                    addresslbl, citylbl, statelbl, countrylbl, ziplbl, primphonelbl, secondphonelbl, primfaxlbl, secondfaxlbl,
                    primemaillbl, secondemaillbl, websitelbl, hourslbl, timezonelbl, activeChBox, savebtn, cancelbtn },
                "prop_Company_Name", "prop_Name_Line2", "prop_Trip_Comment", "prop_Type", "prop_Reefer_Temperature", "prop_Primary_Contact",
                "prop_Second_Contact", "prop_Address", "prop_City", "prop_State", "prop_country", "prop_Zip", "prop_Primary_Phone",
                "prop_Secondary_Phone", "prop_Primary_Fax", "prop_Secondary_Fax", "prop_Primary_Email", "prop_Second_Email",
                "prop_Website", "prop_Hours", "prop_Time_Zone", "prop_Active", "savebtn", "cancelbtn");

            // Only an existing company has values to show; the active check box is passed apart
            // from the text fields.
            if (mUpdateRow != null)
                EntityForms.Fill(mUpdateRow, mFields, activeChBox, DataTypes.COMPANY_TABLE.COMPANYNAME, DataTypes.COMPANY_TABLE.COMPANYNAMELINE2,
                    DataTypes.COMPANY_TABLE.CMPCOMMENT, DataTypes.COMPANY_TABLE.TYPE, DataTypes.COMPANY_TABLE.REEFER_TEMP_DEFFAULT,
                    DataTypes.COMPANY_TABLE.PRIMARYCONTACT, DataTypes.COMPANY_TABLE.SECONDCONTACT, DataTypes.COMPANY_TABLE.ADDRESS,
                    DataTypes.COMPANY_TABLE.CITY, DataTypes.COMPANY_TABLE.STATE, DataTypes.COMPANY_TABLE.COUNTRY, DataTypes.COMPANY_TABLE.ZIP,
                    DataTypes.COMPANY_TABLE.PRIMPHONE, DataTypes.COMPANY_TABLE.SECONDPHONE, DataTypes.COMPANY_TABLE.PRIMFAX,
                    DataTypes.COMPANY_TABLE.SECONDFAX, DataTypes.COMPANY_TABLE.PRIMEMAIL, DataTypes.COMPANY_TABLE.SECONDEMAIL,
                    DataTypes.COMPANY_TABLE.WEBSITE, DataTypes.COMPANY_TABLE.HOURS, DataTypes.COMPANY_TABLE.TIMEZONE);
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // Only an empty name is rejected, so a name of spaces passes; on rejection nothing is
            // saved and the form stays open.
            if (namebox.Text.Length == 0)
            {
                EntityForms.Show(_rm, "required_company_name", "caption_status");
                return;
            }

            int act = activeChBox.Checked ? 1 : 0;
            List<string> companyData = EntityForms.Texts(mFields);
            bool status;
            // For an update, the id is parsed from its string form: a column holding 42 gives
            // "42", then 42.
            if (mUpdateRow == null)
                status = AccessBD.InsertCompany(act, companyData);
            else
                status = AccessBD.UpdateCompany(Convert.ToInt32(mUpdateRow[DataTypes.COMPANY_TABLE.COMPANYID].ToString()), act, companyData);
            log.Info("Company " + namebox.Text + " saved: " + status);

            // Mode picks the pair of message keys, and status picks the success or failure key
            // from that pair.
            EntityForms.Saved(this, _rm, status, mUpdateRow == null ? "company_succesfully_added" : "company_succesfully_update",
                mUpdateRow == null ? "company_NOT_succesfully_added" : "company_NOT_succesfully_update");
        }
    }
}
