/*
 * Dialog that records a new trip. On load it fills the carrier list with the names of active
 * company rows of type C. On OK it checks the name, then passes the name, the carrier box text and
 * the comment with the current time to AccessBD.InsertTrip, reports the outcome and closes with OK
 * or Cancel as the result.
 */
using System;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using log4net;
using Localization;
using GALRALIX.Database;

namespace GALRALIX.Presentation
{
    public partial class CreateTripForm : Form
    {
        /// <summary>
        /// Created in the Load handler, so the message lookups in the OK handler rely on Load
        /// having run first.
        /// </summary>
        private ResourceManager _rm;
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public CreateTripForm()
        {

            InitializeComponent();
        }
       
        private void CreateTripForm_Load(object sender, EventArgs e)
        {
                     
                _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Class1)));
            
            DataSet ds = AccessBD.SelectPropertyData("company", null);
            DataTable dt = ds.Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                // A row is listed only if IsActive is the text "1" and type is "C"; every other
                // company row is skipped.
                if (row["IsActive"].ToString().Equals("1"))
                {
                    if (row["type"].ToString().Equals("C"))
                    carrier_cmb.Items.Add(row["name"].ToString());

                }
            }

        }

        private void finish_btn_Click(object sender, EventArgs e)
        {
            string msg;
            string caption;
            // An empty name stops here and the form stays open; the carrier and comment may be
            // empty.
            if (tripName_txt.Text.Length == 0)
            {
                msg = _rm.GetString("trip_name_empty");
                caption = _rm.GetString("caption_Error");
                MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
             }
            else
            {
                bool status = false;
                string tripname = tripName_txt.Text;
                string comment = tripcomment_txt.Text;
                DateTime dt = DateTime.Now;
                try
                {
                    // carrier_cmb.Text is used, so a name typed into the box rather than picked
                    // from the list is passed as well.
                    status = AccessBD.InsertTrip("",tripname, carrier_cmb.Text,1,comment, dt);
                }
                catch (Exception ex)
                {
                    // An insert that throws leaves status false, so the user sees the failure
                    // message rather than the exception.
                    log.Error("Add Trip Error", ex);
                }
                if (status)
                {
                    msg= _rm.GetString("trip_succesfully_added");
                    caption =  _rm.GetString("caption_status");
                    MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    msg=_rm.GetString("add_trip_failed");
                    caption =_rm.GetString("caption_Error");
                    MessageBox.Show(msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1);
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }

                // Reached after either outcome, so the dialog closes whether or not the insert
                // succeeded; only an empty name keeps it open.
                Close();
            }
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
