/*
 * Lets the user pick which companies a truck is shared with, and rewrites those shares on OK. Load
 * fills a grid with candidate companies and ticks the column 0 checkbox for each one already
 * sharing this truck; column 5 holds the company id that links a row back to the database. OK
 * deletes the current company's existing shares of the truck, inserts one share per ticked company
 * with the contributing company's details, and sets the truck's shared flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GALRALIX.Database;
using System.Reflection;
using System.Resources;
using System.Configuration;
using System.Globalization;
using System.Threading;

namespace GALRALIX.Presentation
{
    /// <summary>
    /// Dialog for choosing the companies a vehicle is shared with.
    /// </summary>
    public partial class ShareVehicleDlg : Form
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        //globals
        DataGridViewCellEventArgs mouseLocation;
        private ResourceManager _rm;

        /// <summary>
        /// Kept as a string and converted with Convert.ToInt32 where the database calls need an
        /// int, so it must hold a decimal integer.
        /// </summary>
        private string _TruckId;

        public ShareVehicleDlg(string truckid)
        {
            _TruckId = truckid;
            AddMouseEnterEvent();
            InitializeComponent();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void OK_btn_Click(object sender, EventArgs e)
        {

            int sharedid = 0;
            int truckid = Convert.ToInt32(_TruckId);
            int companyidcontributing = Convert.ToInt32(Licensing._companyid);

            // Clearing first makes the ticked rows the whole new share set; unticking every row
            // removes all shares.
            AccessBD.DeleteSharedVehicle(truckid, companyidcontributing);
             System.Random pRandom = new System.Random();

             int shareKey;  //random number
             // Ends as 1 if at least one row was ticked and otherwise stays 0, and is then written
             // as the truck's shared flag.
             int shareflag = 0;
             //get the database record information for this company
             DataSet dsetCompany = AccessBD.GetClientCompaniyInfo(Licensing._companyid);

             string companycontributing = "";
             string contactcontributing = "";
             string companyaddresscontributing = "";
             string phonecontributing = "";
             // Only the first row of the first table is read; when no table comes back, the
             // details stay empty strings.
             if (dsetCompany.Tables.Count > 0)
             {
                 companycontributing = dsetCompany.Tables[0].Rows[0][0].ToString();
                 contactcontributing = dsetCompany.Tables[0].Rows[0][1].ToString();
                 companyaddresscontributing = dsetCompany.Tables[0].Rows[0][2].ToString();
                 phonecontributing = dsetCompany.Tables[0].Rows[0][3].ToString();
             }

             string vehiclename = AccessBD.GetTruckNameFromId(_TruckId);
             foreach (DataGridViewRow row in shareVehicleGrid.Rows)
             {

                 if (Convert.ToBoolean(row.Cells[0].Value) )
                  {

                      // Random.Next excludes its upper bound, so each key is in 1..999999998.
                      shareKey = pRandom.Next(1, 999999999);
                      // Column 5 is the hidden company id from the bound table.
                      sharedid = Convert.ToInt32(row.Cells[5].Value.ToString());
                      AccessBD.InsertSharedVehicle(shareKey, truckid, sharedid, companyidcontributing,vehiclename,companycontributing,contactcontributing,companyaddresscontributing,phonecontributing);
                      shareflag = 1;
                  }
             }

             AccessBD.UpdateVehicleIsSharedFlag(truckid, shareflag );

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The grid gets its data columns only when DataSource is assigned, so hiding column 5, the
        /// tick loop and the header setup must all come after that assignment.
        /// </summary>
        private void ShareVehicleDlg_Load(object sender, EventArgs e)
        {
            this.AcceptButton = OK_btn;
            this.CancelButton = cancel_btn;
            // The CultureInfo app setting must name a valid culture, or the constructor throws.
            string cultureinfo = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new CultureInfo(cultureinfo);

            _rm = new ResourceManager("Localization.Localization",
                                  Assembly.GetAssembly(typeof(Localization.Class1)));
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            this.SHARE.HeaderText = _rm.GetString("shareHeader");
            this.Text = _rm.GetString("shareDialogName");
            
            

            shareVehicleGrid.AllowUserToAddRows = false;
            shareVehicleGrid.RowHeadersVisible = false;
            shareVehicleGrid.AllowUserToResizeRows = false;
            shareVehicleGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            string companyid = Licensing._companyid;

            string sharedIds = AccessBD.GetSharedCompaniesIDs(companyid);
            string[] delimiters = { "," };
            string[] idParts;
            // RemoveEmptyEntries drops blanks, so "3,,7," yields 3 and 7.
            idParts = sharedIds.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
             
            List<string> ids=new List<string>();
            foreach (string s in idParts)
                ids.Add(s);

            DataSet dset = AccessBD.GetCompaniesForTruckShare(ids);

            // AutoGenerateColumns is still true here, so the table's columns are added after the
            // designer's SHARE column at index 0; turning it off afterwards keeps them.
            shareVehicleGrid.DataSource = dset.Tables[0];
            shareVehicleGrid.AutoGenerateColumns = false;
            shareVehicleGrid.Columns[5].Visible = false;
            int rowCompanyId = 0;
            foreach (DataGridViewRow row in shareVehicleGrid.Rows)
            {
                rowCompanyId = Convert.ToInt32(row.Cells[5].Value.ToString());
                // Each company is queried once for this truck; a flag of 1 ticks its box and any
                // other value clears it.
                if (AccessBD.GetVehiclePerCompanySharedFlag(Convert.ToInt32(_TruckId), rowCompanyId) == 1)
                    row.Cells[0].Value = true;
                else 
                    row.Cells[0].Value = false;
            }
            SetiupColumnHeaders();
        }
        /// <summary>
        /// Headers for data columns 1 to 4 come from the resource manager made in Load, so this
        /// must run only after Load has set _rm and bound the grid.
        /// </summary>
        private void SetiupColumnHeaders()
        {
            string companyname = _rm.GetString("shareCmpName");
            string contactname = _rm.GetString("shareContact");
            string phone= _rm.GetString("sharePhone");
            string email = _rm.GetString("shareEmail");

            shareVehicleGrid.Columns[1].HeaderText = companyname;
            shareVehicleGrid.Columns[1].Width = 300;

            shareVehicleGrid.Columns[2].HeaderText = contactname;             
            shareVehicleGrid.Columns[3].HeaderText = phone;
            shareVehicleGrid.Columns[4].HeaderText = email;
            shareVehicleGrid.Columns[4].Width = 200;


        }
        private void AddMouseEnterEvent()
        {
            
        }

       
    }
}
