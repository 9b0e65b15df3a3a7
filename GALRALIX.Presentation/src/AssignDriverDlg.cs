/*
 * Lists active drivers and crews in a grid with a checkbox column and assigns an order or a truck
 * to the one checked row. The constructor stores the order, truck and crew IDs. The Load handler
 * sets the UI culture, builds the resource manager, queries drivers and crews, drops inactive
 * rows, merges both sets into one table and binds it to the grid. The OK handler needs exactly one
 * checked row and calls the order or truck assign routine for a driver or a crew. It then updates
 * the status, shows the outcome and closes. Both the header setup and the OK handler read _rm, so
 * they depend on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using Ds = GALRALIX.Database ;
using log4net;
using log4net.Config;

namespace GALRALIX.Presentation
{
    /// <summary>
    /// Summary description for AssignDriver.
    /// </summary>
    public partial class AssignDriverDlg : Form
    {
        /// <summary>
        /// Holds the arguments of the most recent CellMouseEnter event on the grid, written by the
        /// handler added in AddMouseEnterEvent.
        /// </summary>
        DataGridViewCellEventArgs mouseLocation;

         /// <summary>
         /// Created in the Load handler; every localized string lookup in this form goes through
         /// it.
         /// </summary>
         System.Resources.ResourceManager _rm;
        // To SET drivers
        string mASGUserID;

        // To Set driver
        string mASGUserName;
        /// <summary>
        /// A non-null order ID puts the OK handler in order mode; otherwise mTruckId is parsed and
        /// the truck path is taken.
        /// </summary>
        private string mOrderId;
        private string mTruckId;
        private string mCrewId;

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// The mouse-enter handler is attached right after InitializeComponent, so assignDrvGrid
        /// already exists when it is wired.
        /// </summary>
        public AssignDriverDlg(string orderid, string truckid, string crewid)
        {
         
            InitializeComponent();
            
            mOrderId = orderid;
            mTruckId = truckid;
            mCrewId = crewid;
            AddMouseEnterEvent();

        }


        private void AssignDriverDlg_Load(object sender, EventArgs e)
        {
          
               

                // A missing CultureInfo key yields null, and the CultureInfo constructor then
                // throws outside any try block.
                string CultureInfo = System.Configuration.ConfigurationManager.AppSettings["CultureInfo"];
                System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo(CultureInfo);

                _rm = new System.Resources.ResourceManager("Localization.Localization",
                System.Reflection.Assembly.GetAssembly(typeof(Localization.Class1)));
                // Setting the UI culture here, before any GetString call, makes every lookup below
                // use the configured language.
                System.Threading.Thread.CurrentThread.CurrentUICulture = newCulture;

                ASSIGN.HeaderText = _rm.GetString("assign");

                this.Text = _rm.GetString("assignDriver");
                // Enter triggers OK and Esc triggers Cancel.
                AcceptButton = OK_btn;
                CancelButton = cancel_btn;


                assignDrvGrid.AllowUserToAddRows = false;
                assignDrvGrid.RowHeadersVisible = false;
                assignDrvGrid.AllowUserToResizeRows = false;
                assignDrvGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                System.Data.DataSet driver = new System.Data.DataSet();
                try
                {
                    // If the query throws, driver keeps the empty DataSet created above, and the
                    // Tables[0] access in the next block throws and is logged.
                    driver = GALRALIX.Database.AccessBD.SelectSpecificDriverData("driver", null);
                }
                catch (Exception ex)
                {

                    log.Error("Error", ex);
                }

                try
                {

                    int row = 0;
                    //delete driver if he is inactive
                    while (row < driver.Tables[0].Rows.Count)
                    {
                        // Only rows whose IsActive text is exactly "0" are removed; any other
                        // value, including an empty one, keeps the row.
                        if (driver.Tables[0].Rows[row]["IsActive"].ToString().Equals("0"))
                        {
                            driver.Tables[0].Rows.RemoveAt(row);
                            // Cancels the row++ below, so the index stays on the same position
                            // after RemoveAt.
                            row--;
                        }
                        else
                        {
                        }
                        row++;
                    }
                }
                catch (Exception ex)
                {

                    log.Error("Error in AssignDriverDlg driver assign", ex);
                }
                //fetch all crew
                System.Data.DataSet crew = null;
                try
                {
                // If this throws, crew stays null and the cleanup loop below fails on its first
                // access, which its catch logs.
                crew = GALRALIX.Database.AccessBD.SelectCrewData("crew", null);
                }
                catch (Exception ex)
                {
                  log.Error("Error", ex);
                }
                // delete inactive crew
                try
                {
                    int row = 0;
                    while (row < crew.Tables[0].Rows.Count)
                    {
                        // Crew rows are filtered by column position 4 rather than by column name.
                        if (crew.Tables[0].Rows[row][4].ToString().Equals("0")) // reading inactive field
                        {
                            crew.Tables[0].Rows.RemoveAt(row);
                            row--;
                        }
                        else
                        {
                        }
                        row++;
                    }
                }
                catch (Exception ex)
                {

                    log.Error("Error in AssignDriverDlg crew  assign", ex);
                }

                // A failed query gives null: the dialog then lists no drivers or crews.
                if (driver == null || crew == null) return;
                // Crew rows are appended to the driver table so one grid lists both; the OK
                // handler tells them apart by the IsCrew column.
                driver.Tables[0].Merge(crew.Tables[0]);
                assignDrvGrid.DataSource = driver.Tables[0];
                assignDrvGrid.AutoGenerateColumns = false;
                // Grid column 0 is the designer's ASSIGN checkbox, so bound columns start at index
                // 1; hiding 6 to 15 hides table columns 5 to 14, although the OK handler still
                // reads the ID from hidden column 6.
                assignDrvGrid.Columns[6].Visible = false;
                assignDrvGrid.Columns[7].Visible = false;
                assignDrvGrid.Columns[8].Visible = false;
                assignDrvGrid.Columns[9].Visible = false;
                assignDrvGrid.Columns[10].Visible = false;
                assignDrvGrid.Columns[11].Visible = false;
                assignDrvGrid.Columns[12].Visible = false;
                assignDrvGrid.Columns[13].Visible = false;
                assignDrvGrid.Columns[14].Visible = false;
                assignDrvGrid.Columns[15].Visible = false;

                SetiupColumnHeaders();
        }


        /// <summary>
        /// Column indices match the grid layout after binding, where index 0 is the checkbox and 1
        /// to 6 are the first bound columns.
        /// </summary>
        private void SetiupColumnHeaders()
        {
            string strIDColHeader = _rm.GetString("Driver");
            string strFNameColHeader = _rm.GetString("prop_First_Name");
            string strLNameColHeader = _rm.GetString("prop_Last_Name");
            string strassignColHeader = _rm.GetString("assign");
            string strCityColHeader = _rm.GetString("prop_City");
            string straddColHeader = _rm.GetString("prop_Address");
                assignDrvGrid.Columns[1].HeaderText = strIDColHeader;
                assignDrvGrid.Columns[2].HeaderText = strFNameColHeader;
                assignDrvGrid.Columns[3].HeaderText = strLNameColHeader;
                assignDrvGrid.Columns[4].HeaderText = strCityColHeader;
                assignDrvGrid.Columns[5].HeaderText = straddColHeader;
                assignDrvGrid.Columns[6].HeaderText = strassignColHeader;

        }

       

        private void OK_btn_Click(object sender, EventArgs e)
        {
            
            string message;

            string resultMessage = "";
            string caption = "Status";
            List<string> idList = new List<string>();
            List<string> driver_list = new List<string>();
            List<string> usernamelist = new List<string>();

            int orderid = 0;
            int truckid = 0;

            // Only one of the two IDs is parsed; the other stays 0.
            if (mOrderId != null)
                orderid = Convert.ToInt32(mOrderId);
            else
                truckid = Convert.ToInt32(mTruckId);

            bool IsCrew= false;
            

            foreach (DataGridViewRow row in assignDrvGrid.Rows)
            {
                // Convert.ToBoolean turns a null cell value into false, so rows never touched
                // count as unchecked.
                if (Convert.ToBoolean(row.Cells[0].Value))         
                {                    
                    idList.Add(row.Cells[6].Value.ToString());
                    driver_list.Add(row.Cells[1].Value.ToString());
                    usernamelist.Add(row.Cells[2].Value.ToString());                          

                    // IsCrew is set again for each checked row; the count check below makes sure
                    // only one checked row reaches the assign calls.
                    if (row.Cells["IsCrew"].Value.ToString().Equals("1"))
                        IsCrew = true;
                    else IsCrew= false;
                }
            }

            // Exactly one checked row is allowed; zero or two or more show the selection error and
            // leave the dialog open.
            if (idList.Count == 0 || idList.Count > 1)
            {
                message = _rm.GetString("number_selected_drivers");
                caption = _rm.GetString("caption_Error");
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                         MessageBoxDefaultButton.Button1);
            }
            else
            {
                int asgnDrivrID = 0;
                try
                {
                    // A failed conversion is logged and asgnDrivrID keeps 0 while the flow goes
                    // on.
                    asgnDrivrID = Convert.ToInt32(idList[0]);// drivr id
                    mASGUserID = driver_list[0];
                    mASGUserName = usernamelist[0];
                }
                catch (Exception ex)
                {
                    log.Error("Error in AssignDriverDlg seleced index", ex);
                }

              
               
                bool result = false;
                bool statusResult = false;
                MessageBoxButtons buttons = MessageBoxButtons.OK;

                if (mOrderId != null)
                {
                    if (IsCrew)
                        result = GALRALIX.Database.AccessBD.AssignOrderToCrew(orderid, asgnDrivrID);
                    else
                        result = GALRALIX.Database.AccessBD.AssignOrderToDriver(orderid, asgnDrivrID);

                    if (result)
                    {
                    
                        //order status changed to assigned
                        string ordrStatus = GALRALIX.Database.DataTypes.ORDER_STATUS.ASSIGNED;//2 indicates assigned
                        // result is overwritten by the name update below, so success needs the
                        // assign call, the status update and the name update all to return true.
                        statusResult = GALRALIX.Database.AccessBD.UpdateOrdrStatus(orderid, ordrStatus);

                        if(IsCrew)
                            result = GALRALIX.Database.AccessBD.UpdateOrderAssigbedCrew(orderid, mASGUserID);
                        else
                            result = GALRALIX.Database.AccessBD.UpdateOrderAssignedDriver(orderid, mASGUserName);
                    }

                   
                    // If the assign call failed, the status update never ran and statusResult is
                    // still false, so the failure branch is taken.
                    if (result && statusResult)
                    {
                        resultMessage = _rm.GetString("order_assigned_succesfully");
                        System.Windows.Forms.MessageBox.Show(this, resultMessage, caption, buttons);
                       // Setting DialogResult tells the caller the outcome; Close below runs on
                       // both the success and the failure path.
                       DialogResult = DialogResult.OK;
                        log.Info("Order is successfully assigned to driver");
                    }
                    else
                    {
                        resultMessage = _rm.GetString("order_assign_failed");
                        caption = _rm.GetString("caption_Error");
                        System.Windows.Forms.MessageBox.Show(this, resultMessage, caption, buttons);
                        DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    if (IsCrew)
                        result = GALRALIX.Database.AccessBD.AssignTruckToCrew(truckid, asgnDrivrID);
                    else
                        result = GALRALIX.Database.AccessBD.AssignTruckToDriver(truckid, asgnDrivrID);

                    if (result)
                    {
                        
                        //truck status changed to assigned
                        string truckStatus = GALRALIX.Database.DataTypes.TRUCK_STATUS.ASSIGNED;
                        // The truck path has no name update, so success rests only on the assign
                        // call and this status update.
                        statusResult = GALRALIX.Database.AccessBD.UpdateTruckStatus(truckid, truckStatus, mASGUserID);
                    }

                   
                    if (result && statusResult)
                    {
                        resultMessage = _rm.GetString("truck_assigned_succesfully");
                        System.Windows.Forms.MessageBox.Show(this, resultMessage, caption, buttons);
                        DialogResult = DialogResult.OK;
                        log.Info("Truck is successfully assigned to driver");
                    }
                    else
                    {
                        // Any failure on the truck path, whether from the assign call or the
                        // status update, shows the same message.
                        resultMessage = _rm.GetString("truck_already_assigned");
                        caption = _rm.GetString("caption_Error");
                        System.Windows.Forms.MessageBox.Show(this, resultMessage, caption, buttons);
                        DialogResult = DialogResult.Cancel;
                    }
                }
                Close();
            }
        }

        /// <summary>
        /// Keeps mouseLocation current by storing each CellMouseEnter event's arguments as the
        /// pointer moves across cells.
        /// </summary>
        private void AddMouseEnterEvent()
        {
            this.assignDrvGrid.CellMouseEnter += (s, e) =>
            {
                this.mouseLocation = e;
            };

        }

        /// <summary>
        /// Closes with Cancel and makes no database calls.
        /// </summary>
        private void cancel_btn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
