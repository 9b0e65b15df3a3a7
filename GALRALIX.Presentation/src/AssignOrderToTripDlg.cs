/*
 * Shows orders in a grid with a tick column, and under a clicked row a second grid with that
 * order's stops. In one mode the list is the orders on a named trip; in the other it is the full
 * order list from SelectOrdersData, with orders already on the trip ticked. Load and RefreshForm
 * fill dispGridView from mDS.Tables[0] in the same order and sorting is off, so grid row i is
 * table row i; the expand, double-click and menu handlers depend on this. Menu actions change
 * order status through AccessBD, then RefreshForm reloads the grid and RefreshDispatcherForm
 * refreshes the open DispatchForm. OK saves the trip fields and, in the full-list mode, rewrites
 * trip membership from the ticks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using log4net;
using System.Configuration;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Reflection;
using GALRALIX.Database;


namespace GALRALIX.Presentation
{
    public partial class AssignOrderToTripDlg : Form
    {
        #region Private Fields

        /// <summary>
        /// log4net logger named after the declaring type. The handlers log caught database
        /// exceptions here and then carry on.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Created in Load. The double-click handler and the menu handlers call GetString on it, so
        /// they depend on Load having run.
        /// </summary>
        private System.Resources.ResourceManager _rm;
        /// <summary>
        /// Holds one entry per dispGridView row: "expand.png" when the row is collapsed,
        /// "toggle.png" when its stops are showing. The indices follow grid row indices, so the
        /// list is rebuilt whenever the rows are rebuilt.
        /// </summary>
        private List<string> imageNamesList = new List<string>();
        /// <summary>
        /// Table 0 holds the orders shown in dispGridView, in grid order. Table 1 holds stops and
        /// is filtered by orderid when a row expands. If a load throws, the previous DataSet is
        /// kept; at first load that is an empty one with no tables.
        /// </summary>
        private DataSet mDS = new DataSet();
        /// <summary>
        /// Set only by the CellMouseEnter handler that AddMouseEnterEvent attaches.
        /// </summary>
        private DataGridViewCellEventArgs mouseLocation;

        /// <summary>
        /// Passed to UpdateTrip in OK and to AssignOrdersToTrip for each ticked order.
        /// </summary>
        private int _tripid;
        /// <summary>
        /// Used to look up the trip's orders and written into each order's trip name when it is
        /// assigned.
        /// </summary>
        private string _tripname;
        private string _comment;
        private string _carrier;
        /// <summary>
        /// Compared with "1" in Load. Any other string leaves the active box unchecked.
        /// </summary>
        private string _isActive;
        /// <summary>
        /// When true, only the trip's own orders are listed and Remove can be enabled. When false,
        /// the full order list is shown for ticking, the comment and active fields are disabled,
        /// and OK rewrites the assignments.
        /// </summary>
        private bool _justAssignedOrders;
        /// <summary>
        /// Only its Count is ever read. CellClick adds an entry for each tick and removes one for
        /// each untick, and the count drives remove_btn.Enabled.
        /// </summary>
        List<bool> _selectList = new List<bool>();
        /// <summary>
        /// Order ids that were ticked when Load finished. OK unassigns each of these before
        /// assigning the ticked ones, so unticking a row takes that order off the trip.
        /// </summary>
        private List<string> _selKeysList = new List<string>();
        /// <summary>
        /// Inserted at column index 0 in Load. This shifts the designer columns by one, so the
        /// expand icon sits at index 1 and the status icon at index 2; the handlers use these
        /// indices.
        /// </summary>
        private DataGridViewCheckBoxColumn _checkColumn = new DataGridViewCheckBoxColumn();

        #endregion

        #region Constructor

        /// <summary>
        /// Only stores the arguments. The grids are filled in Load, after the form is created.
        /// </summary>
        public AssignOrderToTripDlg(int tripid, string tripname, string comment, string carrier, string isActive, bool justassignedorders)
        {
            _tripid = tripid;
            _tripname = tripname;
            _comment = comment;
            _carrier = carrier;
            _isActive = isActive;
            _justAssignedOrders = justassignedorders;
            // Must run before AddMouseEnterEvent, because the handler attaches to dispGridView,
            // which is created here.
            InitializeComponent();
            AddMouseEnterEvent();
         }

        #endregion

        #region Events
        /// <summary>
        /// Sets the UI culture and resources, fills the carrier list and the trip fields, and
        /// inserts the tick column. It then loads the orders for the current mode, fills the grid
        /// row by row and records which rows start ticked.
        /// </summary>
        private void AssignOrderToTripDlg_Load(object sender, EventArgs e)
        {
            // A missing CultureInfo setting gives null here, and the CultureInfo constructor then
            // throws ArgumentNullException.
            string strCulture = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new CultureInfo(strCulture);
            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Localization.Class1)));
            // Only the UI culture changes, which affects resource lookup; number and date
            // formatting keep the current culture.
            Thread.CurrentThread.CurrentUICulture = ci;

            // The stops grid stays hidden until a row's expand icon is clicked. Its key and status
            // columns stay hidden but are read by the on-stop handler.
            stopsGridView.Visible = false;
            stopsGridView.Columns["STOP_KEY"].Visible = false;
            stopsGridView.Columns["STOP_STS"].Visible = false;
            stopsGridView.RowHeadersVisible = false;

            //fill the carrier combo box
            DataSet propDs = GALRALIX.Database.AccessBD.SelectPropertyData("company", null);
            // Only the first table is read. Rows with IsActive "1" and type "C" add their name to
            // the carrier list.
            DataTable dt = propDs.Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["IsActive"].ToString().Equals("1"))
                {
                    if (dr["type"].ToString().Equals("C"))
                        carrier_cmb.Items.Add(dr["name"].ToString());

                }
            }

            // Turn off grid sort
            foreach (DataGridViewColumn col in dispGridView.Columns)
            {
                // Turning sorting off keeps grid row order equal to the order of rows in
                // mDS.Tables[0], which the index lookups in the handlers need.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            }

            // Setting Text shows the stored carrier even if it is not among the items, because the
            // combo keeps its default DropDown style.
            tripname_txt.Text = _tripname;
            comment_txt.Text = _comment;
            carrier_cmb.Text = _carrier;

            // A null _isActive would throw here. "0", "" or any other value gives an unchecked
            // box.
            if (_isActive.Equals("1"))
                isactive_chk.Checked = true;
            else
                isactive_chk.Checked = false;

            stopsGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            stopsGridView.ReadOnly = true;
            stopsGridView.AllowUserToResizeRows = false;
            stopsGridView.ScrollBars = ScrollBars.Both;
            //add checkbox column to selection
            _checkColumn.Name = "assign_cb";
            _checkColumn.HeaderText = "SELECT";
            _checkColumn.Width = 50;
            _checkColumn.ReadOnly = false;
            _checkColumn.FillWeight = 10;
            _checkColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

            //add the chbox
            dispGridView.Columns.Insert(0, _checkColumn);

            // Enter runs OK_btn_Click and Esc runs cancel_btn_Click.
            this.AcceptButton = this.OK_btn;
            this.CancelButton = this.cancel_btn;

            // Get the trip data
            if (_justAssignedOrders)
            {
                // On failure the error is logged and mDS stays an empty DataSet, so the grid is
                // left with no rows.
                try
                { mDS = GALRALIX.Database.AccessBD.SelectOrdersDatabyTripName("order", "stop", _tripname); }
                catch (Exception ex)
                { log.Error(ex); }
            }
            else
            {
                //disable the remove button, comment and isactive fields
                remove_btn.Enabled = false;
                // Disabled only in this mode. OK still sends their current values to UpdateTrip.
                comment_txt.Enabled = false;
                isactive_chk.Enabled = false;

                // Get the unassigned order data
                try
                { mDS = GALRALIX.Database.AccessBD.SelectOrdersData("order", "stop"); }
                catch (Exception ex)
                { log.Error(ex); }
            }

            dispGridView.AllowUserToAddRows = false;
            dispGridView.RowHeadersVisible = false;
            dispGridView.AllowUserToResizeRows = false;
            dispGridView.Columns["orderid"].Visible = false;
            dispGridView.ScrollBars = ScrollBars.Both;
            // ReadOnly ends as true. Ticks can still change because CellClick writes the cell
            // value in code.
            dispGridView.ReadOnly = false;
            dispGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dispGridView.ReadOnly = true;

            //get order not to be checked in the DB
            DataSet assignedDS = GALRALIX.Database.AccessBD.GetAssignedOrdersByTripName(_tripname);
            // Holds the ids of orders already on this trip, each followed by a comma; orders 12
            // and 7 give "12,7,". In the unassigned-order view, a row starts ticked when its id
            // is one of them.
            string checkstr = "";
            // An empty result has no tables, and checkstr then stays empty, so no row starts
            // ticked.
            if(assignedDS.Tables.Count > 0)
            {
            foreach (DataRow dr in assignedDS.Tables[0].Rows)
            {
                checkstr = checkstr + dr["orderid"].ToString() + ",";
            }
            }
            // Tracks the grid row just added. The grid is empty at this point, so j equals the
            // index of dr in the table.
            int j = 0;
            bool isTicked = false;
            if (mDS.Tables.Count > 0)
            {
                foreach (DataRow dr in mDS.Tables[0].Rows)
                {
                    //check the checkstr
                    if (!_justAssignedOrders)
                    {
                        // Wrapping both sides in commas matches whole ids only. With checkstr
                        // "12,7,", id 2 tests ",2," against ",12,7," and fails, while 7 tests
                        // ",7," and is ticked.
                        if (("," + checkstr).Contains("," + dr["orderid"].ToString() + ","))
                            isTicked = true;
                        else
                            isTicked = false;
                    }
                    else
                        isTicked = false;

                    //add the rows
                    dispGridView.Rows.Add(isTicked, GALRALIX.Presentation.Properties.Resources.expand, null, dr["orderno"].ToString(), dr["customerpo"].ToString(), dr["tripname"].ToString(), "", dr["shipper"].ToString(), "",
                        dr["billto"].ToString(), "", "", dr["ordercomment"].ToString(), dr["orderid"].ToString());

                    //add the driver name from order_driver table
                    string orid = dr["orderid"].ToString();
                    // The row added above follows the column order after the tick column: tick,
                    // expand icon, empty status image, order number, customer PO, trip, blank
                    // driver, shipper, blank consignee, bill to, blank pickup and delivery times,
                    // comment, orderid.
                    string orderStatus = dr["orderstatus"].ToString();
                    string assignedUser = "";
                    // An unassigned order keeps a blank Driver cell. Otherwise the driver id is
                    // looked up; when it is an empty string, the crew id is used instead, and the
                    // user id comes from whichever id was found.
                    if (!orderStatus.Equals(DataTypes.ORDER_STATUS.ANASSIGNED))
                    {
                        string driverid = GALRALIX.Database.AccessBD.GetAssignedDriverid(orid);
                        if (driverid.Length == 0)
                        {
                            driverid = GALRALIX.Database.AccessBD.GetAssignedCrewid(orid);
                            assignedUser = GALRALIX.Database.AccessBD.GetUesrIDFromCrewid(driverid);
                        }
                        else
                            assignedUser = GALRALIX.Database.AccessBD.GetUesrIDFromDriverid(driverid);
                    }
                    // Formatting with "{0}" turns a null assignedUser into "".
                    dispGridView.Rows[j].Cells["Driver"].Value = string.Format("{0}", assignedUser);

                    // A status not listed here, including unassigned, leaves the status cell null.
                    switch (dr["orderstatus"].ToString())
                    {
                        case DataTypes.ORDER_STATUS.ASSIGNED:
                            dispGridView.Rows[j].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.crew;
                            break;
                        case DataTypes.ORDER_STATUS.ENROUTE:
                            dispGridView.Rows[j].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.Enroute;
                            break;
                        case DataTypes.ORDER_STATUS.ONSITE:
                            dispGridView.Rows[j].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.Onsite;
                            break;
                        case DataTypes.ORDER_STATUS.COMPLETE:
                            dispGridView.Rows[j].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.complete;
                            break;
                        case DataTypes.ORDER_STATUS.CANCEL:
                            dispGridView.Rows[j].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.Cancel;
                            break;
                        case DataTypes.ORDER_STATUS.SUSPEND:
                            dispGridView.Rows[j].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.Suspend;
                            break;
                        case DataTypes.ORDER_STATUS.INCOMPLETE:
                            dispGridView.Rows[j].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.incomplete;
                            break;

                    }
                    j++;
                }

            }

            // With NullValue set to null, empty image cells draw nothing instead of the default
            // missing-image icon.
            foreach (var column in dispGridView.Columns)
            {
                if (column is DataGridViewImageColumn)
                    (column as DataGridViewImageColumn).DefaultCellStyle.NullValue = null;
            }

            //build list to preserve and display status of child rows (hide or show). Initially => hide
            foreach (DataGridViewRow dgvr in dispGridView.Rows)
            {
                imageNamesList.Add("expand.png");
            }

            // Convert.ToBoolean(null) returns false, so a row with no tick value counts as
            // unticked.
            foreach (DataGridViewRow dgvr in dispGridView.Rows)
            {
                if (Convert.ToBoolean(dgvr.Cells[0].Value))
                {
                    _selKeysList.Add(dgvr.Cells["orderid"].Value.ToString());
                }
            }
        }

        #endregion

        #region ButtonClick
        /// <summary>
        /// Header clicks (RowIndex -1) are ignored. Every row is collapsed first. Then, if column 1
        /// (the expand icon) was clicked and that row was collapsed, the order's stops are loaded
        /// into stopsGridView and the row is made taller to hold them. Clicking the open row's icon
        /// again collapses it, and a click in any other column leaves the row collapsed.
        /// </summary>
        private void dispGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            int count = 0;

            // hide child
            foreach (DataGridViewRow dgvr in dispGridView.Rows)
            {
                // Resetting every row to 22 pixels and hiding the stops grid means at most one row
                // is expanded at a time.
                dgvr.Height = 22;

                stopsGridView.Visible = false;

                // Every entry except the clicked row is reset. The clicked row keeps its state so
                // the test below can tell whether it was open or closed. count advances in both
                // branches so it stays equal to the row index.
                if (count != e.RowIndex)
                {
                    imageNamesList[count] = "expand.png";
                    count = count + 1;
                }
                else
                {
                    count++;
                }
            }

            // The clicked row's icon goes back to expand whatever column was clicked. The expand
            // branch below sets it to toggle again.
            dispGridView.Rows[e.RowIndex].Cells[1].Value
                = GALRALIX.Presentation.Properties.Resources.expand;

            // Iterate the image column
            if (e.ColumnIndex == 1)
            {
                if (imageNamesList[e.RowIndex] == "expand.png")
                {
                    stopsGridView.Visible = true;
                    imageNamesList[e.RowIndex] = "toggle.png";
                    stopsGridView.AllowUserToAddRows = false;

                    dispGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value
                        = GALRALIX.Presentation.Properties.Resources.toggle;

                    stopsGridView.Visible = true;
                    // Get Child Data
                    string order = mDS.Tables[0].Rows[e.RowIndex]["orderid"].ToString();
                    // The table row at e.RowIndex is this grid row's order. The filter compares
                    // unquoted, so id 12 becomes "orderid = 12".
                    DataView dv = mDS.Tables[1].DefaultView;
                    dv.RowFilter = string.Format("orderid = {0}", order);
                    // Cleared first so stops of the previously expanded order do not remain.
                    stopsGridView.Rows.Clear();
                    int rownum = 0;
                    foreach (DataRowView dr in dv)
                    {
                        stopsGridView.Rows.Add(null,
                            dr.Row["stopno"].ToString(),
                            dr.Row["type"].ToString(),
                            dr.Row["pallets_req"].ToString(),
                            dr.Row["skid_color"].ToString(),
                            dr.Row["skid_number"].ToString(),
                            dr.Row["consignee_po"].ToString(),
                            dr.Row["shipping_type"].ToString(),
                            dr.Row["temparature"].ToString(),
                            dr.Row["site"].ToString(),
                            dr.Row["stopshipper"].ToString(),
                            dr.Row["stopconsiegnee"].ToString(),
                            dr.Row["reqpudate"].ToString(),
                            dr.Row["reqdeldate"].ToString(),
                            dr.Row["stopcomment"].ToString(),
                            dr.Row["stopid"].ToString(),
                            dr.Row["status"].ToString());

                        string status = dr.Row["status"].ToString();
                        // Only stops whose status equals ONSTOP get the stop icon in column 0; the
                        // others stay null.
                        if (status == DataTypes.ORDER_STATUS.ONSTOP)
                        {
                            stopsGridView.Rows[rownum].Cells[0].Value = GALRALIX.Presentation.Properties.Resources.Stop;

                        }

                        rownum++;

                    }
                    // All rows were reset to 22 pixels above, so Rows[0].Height is 22. With 2
                    // stops the row becomes 22 × (2 + 3) = 110 pixels, leaving room for the stops
                    // grid under the order's own line.
                    dispGridView.Rows[e.RowIndex].Height = (dispGridView.Rows[0].Height * (rownum + 3));
                    dispGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value
                            = GALRALIX.Presentation.Properties.Resources.toggle;

                    DataGridViewCell cell = (sender as DataGridView).CurrentCell;
                    Rectangle r = dispGridView.GetCellDisplayRectangle(1, e.RowIndex, true);
                    Point p = new Point(r.X + r.Width, r.Y + r.Height);
                    // Width is the order grid's width less 50. Height is 22 × (rows + 3) − 12, so
                    // 2 stops give 98 pixels. The position comes from column 1's displayed
                    // rectangle: x at its right edge, y 144 pixels below its top.
                    stopsGridView.Size = new Size(dispGridView.Width - 50, (22 * (rownum + 3)) - 12);
                    stopsGridView.Location = new Point(r.X + r.Width, r.Y + 144);

                    // Same setting as for dispGridView, so stops without the stop icon show an
                    // empty cell.
                    foreach (var column in stopsGridView.Columns)
                    {
                        if (column is DataGridViewImageColumn)
                            (column as DataGridViewImageColumn).DefaultCellStyle.NullValue = null;
                    }

                }
                else
                {
                    // Collapsing: the list entry and the icon go back to expand, the stops grid is
                    // hidden and the row returns to 22 pixels.
                    imageNamesList[e.RowIndex] = "expand.png";
                    dispGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value
                        = GALRALIX.Presentation.Properties.Resources.expand;

                    stopsGridView.Visible = false;
                    dispGridView.Rows[e.RowIndex].Height = 22;
                }

            }
            else
                dispGridView.Rows[e.RowIndex].Height = 22;
        }

        /// <summary>
        /// Called once, from the constructor. Each further call would attach another handler.
        /// </summary>
        private void AddMouseEnterEvent()
        {
            dispGridView.CellMouseEnter += (s, e) =>
            {
                // Kept so the context-menu handlers know which row the pointer was over. RowIndex
                // is -1 for header cells. While the menu is open the row it was opened on stays,
                // whatever rows the pointer crosses on its way to the menu.
                if (!contextMenuTrips.Visible)
                    mouseLocation = e;
            };
        }

        /// <summary>
        /// UpdateTrip always runs with the comment, carrier text, active flag and current local
        /// time. Order membership is rewritten only in the full-list mode. Database errors in the
        /// membership loops are logged per id, and the dialog still closes with OK.
        /// </summary>
        private void OK_btn_Click(object sender, EventArgs e)
        {
            // Editable trip Data
            string comments = comment_txt.Text;
            int isActive = 0;
            if (isactive_chk.Checked == true)
                isActive = 1;
            else
                isActive = 0;

            // Update Trip
            DateTime ltd = System.DateTime.Now;
            // Runs outside any try, so an exception here leaves the handler before the dialog
            // result is set.
            GALRALIX.Database.AccessBD.UpdateTrip(_tripid, comments, carrier_cmb.Text, isActive, ltd);

            // Update Assigned Orders
            if (!_justAssignedOrders)
            {
                // Collects the ids of the rows ticked at the moment OK is pressed.
                List<string> tickedIds = new List<string>();
                foreach (DataGridViewRow dgvr in dispGridView.Rows)
                {
                    if (Convert.ToBoolean(dgvr.Cells[0].Value))
                    {
                        tickedIds.Add(dgvr.Cells["orderid"].Value.ToString());
                    }
                }

                //update the selected order list not currently selected
                foreach (string id in _selKeysList)
                {
                    // Every id ticked at load is unassigned and its trip name cleared, even if
                    // still ticked. The next loop assigns the ticked ones again. Example: ticked
                    // at load {12, 7}, ticked now {7, 9}. 12 and 7 are unassigned, then 7 and 9
                    // are assigned, leaving 7 and 9 on the trip.
                    try
                    {
                        AccessBD.UnAssignOrderFromTrip(Convert.ToInt32(id));
                        AccessBD.UpdatetOderTripName(id, "");
                    }
                    catch (Exception ex)
                    { log.Error(ex); }
                }

                //update the list
                foreach (string id in tickedIds)
                {
                    try
                    {
                        // Each ticked order is linked to _tripid and stamped with _tripname. A
                        // failure is logged and the loop moves to the next id.
                        AccessBD.AssignOrdersToTrip(Convert.ToInt32(id), _tripid);
                        AccessBD.UpdatetOderTripName(id, _tripname);
                    }
                    catch (Exception ex)
                    { log.Error(ex); }
                }
            }


            // Setting DialogResult before Close lets the caller of ShowDialog see OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        /// <summary>
        /// Toggles the tick in column 0 by writing the cell value, since the grid is read-only.
        /// _selectList grows on a tick and shrinks on an untick, and Remove is enabled while it is
        /// non-empty. In the full-list mode Remove is then disabled again after any click.
        /// </summary>
        private void dispGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == 0) && (e.RowIndex != -1))
            {
                if (Convert.ToBoolean(dispGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                {
                    dispGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = false;
                    // Only the count is used, so removing index 0 is as good as removing any
                    // entry.
                    if (_selectList.Count > 0)
                        _selectList.RemoveAt(0);
                }
                else
                {
                    remove_btn.Enabled = true;
                    _selectList.Add(true);
                    dispGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = true;
                }
                //enable or disable remove button
                if (_selectList.Count > 0)
                    remove_btn.Enabled = true;
                else
                    remove_btn.Enabled = false;
            }
            //disable remove if is not assigned window (trip window)
            if(!_justAssignedOrders)
                remove_btn.Enabled = false ;
            
        }

        /// <summary>
        /// Each ticked order is unassigned from its trip and has its trip name cleared. The two
        /// calls sit in separate try blocks, so a failure of the first still runs the second.
        /// RefreshForm then reloads the grid once, after all rows are processed.
        /// </summary>
        private void remove_btn_Click(object sender, EventArgs e)
        {
            //iterate grid rows
            foreach (DataGridViewRow dgvr in dispGridView.Rows)
            {
                if (Convert.ToBoolean(dgvr.Cells[0].Value))
                {
                    int order_id = Convert.ToInt32(dgvr.Cells["orderid"].Value.ToString());
                    try
                    { GALRALIX.Database.AccessBD.UnAssignOrderFromTrip(order_id); }
                    catch (Exception ex)
                    { log.Error(ex); }

                    try
                    { GALRALIX.Database.AccessBD.UpdatetOderTripName(order_id.ToString(), ""); }
                    catch (Exception ex)
                    { log.Error(ex); }

                }
            }
            //refresh the form after the loop
            RefreshForm();

        }

        /// <summary>
        /// Reloads mDS for the current mode, empties the grid and refills it the same way Load
        /// does. It then rebuilds imageNamesList, hides the stops grid and recomputes menu
        /// enablement. Unlike Load, it does not touch the culture, the tick column or _selKeysList.
        /// </summary>
        private void RefreshForm()
        {
            // Get the trip data, or the unassigned order data, as Load does for this mode
            try
            { mDS = _justAssignedOrders ? GALRALIX.Database.AccessBD.SelectOrdersDatabyTripName("order", "stop", _tripname) : GALRALIX.Database.AccessBD.SelectOrdersData("order", "stop"); }
            catch (Exception ex)
            { log.Error(ex); }

            // Re-applied on each refresh. AutoGenerateColumns off stops the grid from adding
            // columns of its own.
            dispGridView.AllowUserToAddRows = false;
            dispGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dispGridView.ReadOnly = true;
            dispGridView.AutoGenerateColumns = false;
                        
            // The count is read once because Rows.Count shrinks on each pass. Removing index 0
            // that many times empties the grid. In the unassigned-order view the ticked ids are
            // kept, because OK applies the ticks.
            List<string> ticked = new List<string>();
            int totalrow = dispGridView.Rows.Count;
            for (int i = 0; i < totalrow; i++)
            {
                if (!_justAssignedOrders && Convert.ToBoolean(dispGridView.Rows[0].Cells[0].Value))
                    ticked.Add(dispGridView.Rows[0].Cells["orderid"].Value.ToString());
                dispGridView.Rows.RemoveAt(0);
            }
            // Plays the role of j in Load. The grid was just emptied, so count equals the index of
            // dr.
            int count = 0;
            if (mDS.Tables.Count > 0)
            {
                foreach (DataRow dr in mDS.Tables[0].Rows)
                {
                    // In the trip's own view every row starts unticked after a refresh.
                    dispGridView.Rows.Add(ticked.Contains(dr["orderid"].ToString()),
                        GALRALIX.Presentation.Properties.Resources.expand, 
                        null,
                        dr["orderno"].ToString(), 
                        dr["customerpo"].ToString(), 
                        dr["tripname"].ToString(), 
                        "",
                        dr["shipper"].ToString(), 
                        "", 
                        dr["billto"].ToString(),
                        "", 
                        "", 
                        dr["ordercomment"].ToString(), 
                        dr["orderid"].ToString());

                    //add the driver name from order_driver table
                    string orid = dr["orderid"].ToString();
                    string orderStatus = dr["orderstatus"].ToString();
                    string assignedUser = "";
                    // Same driver, then crew, lookup as in Load.
                    if (!orderStatus.Equals(DataTypes.ORDER_STATUS.ANASSIGNED))
                    {
                        string driverid = GALRALIX.Database.AccessBD.GetAssignedDriverid(orid);
                        if (driverid.Length == 0)
                        {
                            driverid = GALRALIX.Database.AccessBD.GetAssignedCrewid(orid);
                            assignedUser = GALRALIX.Database.AccessBD.GetUesrIDFromCrewid(driverid);
                        }
                        else
                            assignedUser = GALRALIX.Database.AccessBD.GetUesrIDFromDriverid(driverid);
                    }
                    dispGridView.Rows[count].Cells["Driver"].Value = string.Format("{0}", assignedUser);

                    // Same status-to-icon mapping as in Load. Unlisted statuses leave the cell
                    // null.
                    switch (dr["orderstatus"].ToString())
                    {
                        case DataTypes.ORDER_STATUS.ASSIGNED:
                            dispGridView.Rows[count].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.crew;
                            break;
                        case DataTypes.ORDER_STATUS.ENROUTE:
                            dispGridView.Rows[count].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.Enroute;
                            break;
                        case DataTypes.ORDER_STATUS.ONSITE:
                            dispGridView.Rows[count].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.Onsite;
                            break;
                        case DataTypes.ORDER_STATUS.COMPLETE:
                            dispGridView.Rows[count].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.complete;
                            break;
                        case DataTypes.ORDER_STATUS.CANCEL:
                            dispGridView.Rows[count].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.Cancel;
                            break;
                        case DataTypes.ORDER_STATUS.SUSPEND:
                            dispGridView.Rows[count].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.Suspend;
                            break;
                        case DataTypes.ORDER_STATUS.INCOMPLETE:
                            dispGridView.Rows[count].Cells["statusImg"].Value = GALRALIX.Presentation.Properties.Resources.incomplete;
                            break;

                    }
                    count++;
                    
                }

            }

            foreach (var column in dispGridView.Columns)
            {
                if (column is DataGridViewImageColumn)
                    (column as DataGridViewImageColumn).DefaultCellStyle.NullValue = null;
            }

            // Cleared and rebuilt so the entries line up with the new rows. Any row that was
            // expanded is now collapsed. After this the menu enablement is recomputed for the
            // current row.
            imageNamesList.Clear();
            //build list to preserve and display status of child rows (hide or show). Initially => hide
            foreach (DataGridViewRow dgvr in dispGridView.Rows)
            {
                imageNamesList.Add("expand.png");
            }

            // hide the stops for the moment
            stopsGridView.Visible = false;

            //grid refreshed => Update ContextMenu and Toolbar items
            UpdateContextAndToosMenuItems();
        }

        /// <summary>
        /// Opens CreateOrderForm with an empty order id, the new-order flag true and this trip's
        /// name. Only when it returns OK are this grid and the dispatcher screen reloaded.
        /// </summary>
        private void create_btn_Click(object sender, EventArgs e)
        {
            string orderid = "";
            bool neworder = true;
            CreateOrderForm dlg = new CreateOrderForm(orderid, neworder, _tripname);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Refresh Form
                RefreshForm();
                RefreshDispatcherForm();
            }
        }

        /// <summary>
        /// Clicks on the tick column and on headers are ignored. Any other cell opens its order in
        /// CreateOrderForm as an existing order, and OK there reloads both screens.
        /// </summary>
        private void dispGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //don't perfom any action on double click checkbox column
            if (e.ColumnIndex == 0)
                return;

            if (e.RowIndex != -1)
            {
                // The grid row index is used directly as the table row index, which holds because
                // both were filled in the same order.
                string orderid = mDS.Tables[0].Rows[e.RowIndex]["orderid"].ToString();
                bool neworder = false;
                CreateOrderForm dlg = new CreateOrderForm(orderid, neworder, "");
                dlg.Text = _rm.GetString("pdate_order");
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Refresh Form
                    RefreshForm();
                    RefreshDispatcherForm();
                }
            }
        }

        /// <summary>
        /// Menu enablement is recomputed from CurrentRow on every press, any button. A right press
        /// then opens the trips menu at the lower-right corner of the current cell, not at the
        /// pointer; if there is no current cell, no menu opens.
        /// </summary>
        private void dispGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            UpdateContextAndToosMenuItems();
            
            if (e.Button == MouseButtons.Right)
            {
                DataGridViewCell cell = (sender as DataGridView).CurrentCell;
                if (cell != null)
                {
                    // With cutOverflow false the full cell rectangle is used, even when the cell
                    // is partly scrolled out of view.
                    Rectangle r = cell.DataGridView.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    Point p = new Point(r.X + r.Width, r.Y + r.Height);
                    contextMenuTrips.Show(cell.DataGridView, p);
                }

            }

        }

        /// <summary>
        /// Same placement rule as the order grid, opening the stops menu. Nothing is enabled or
        /// disabled here.
        /// </summary>
        private void stopsGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                DataGridViewCell cell = (sender as DataGridView).CurrentCell;
                if (cell != null)
                {
                    Rectangle r = cell.DataGridView.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                    Point p = new Point(r.X + r.Width, r.Y + r.Height);
                    contextStops.Show(cell.DataGridView, p);
                }

            }
        }

        /// <summary>
        /// Uses the stop id from the hidden STOP_KEY column of stopsGridView's current row and sets
        /// that stop to ONSTOP with the current local time. On success it sets the icon and reloads
        /// both screens; otherwise it shows a localized error.
        /// </summary>
        private void toolStripOnStop_Click(object sender, EventArgs e)
        {
            string stopid_txt = stopsGridView.CurrentRow.Cells["STOP_KEY"].Value.ToString();
            int stopid = Convert.ToInt32(stopid_txt);
            int row_indx = stopsGridView.CurrentRow.Index;

            string stop_status = DataTypes.ORDER_STATUS.ONSTOP;
            DateTime lastdate = System.DateTime.Now;
            // Stays false if OnStopUpdate throws, so a database error also ends in the error
            // message.
            bool result = false;

            try
            {

                result = GALRALIX.Database.AccessBD.OnStopUpdate(stopid, lastdate, stop_status);

            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            string caption = "Status";
            //if the query result is true then refesh the form and update the dispather
            //else show error message
            if (result == true)
            {
                // RefreshForm then hides stopsGridView. The icon shown on the next expand comes
                // from the reloaded stop status.
                stopsGridView.Rows[row_indx].Cells[0].Value = GALRALIX.Presentation.Properties.Resources.Stop;
                RefreshForm();
                RefreshDispatcherForm();
            }
            else
            {
                string msg = _rm.GetString("update_stop_error");
                caption = _rm.GetString("caption_Error");
                MessageBox.Show(this, msg, caption);
            }
        }

        #region toolStripMenuItem4Trips

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// Opens CreateOrderForm with an empty order id, the new-order flag false and no trip name,
        /// unlike create_btn, which passes true and the trip's name.
        /// </summary>
        private void toolCreateOrder_Click(object sender, EventArgs e)
        {
            string orderid = "";
            bool neworder = false;
            CreateOrderForm dlg = new CreateOrderForm(orderid, neworder, "");
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Refresh Form
                RefreshForm();
                RefreshDispatcherForm();
            }

        }

        private void toolAssign_Click(object sender, EventArgs e)
        {
            // Menu actions use the row the mouse was on when the menu opened (mouseLocation),
            // not CurrentRow. UpdateContextAndToosMenuItems uses CurrentRow to enable the items.
            // The two agree only when the right click lands on the entered row.
            string orderid = mDS.Tables[0].Rows[mouseLocation.RowIndex]["orderid"].ToString();
            AssignDriverDlg dlg = new AssignDriverDlg(orderid, null, null);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Refresh Form
                RefreshForm();
                RefreshDispatcherForm();
            }
            // Forms shown with ShowDialog are not disposed when they close, so the dialog is
            // disposed here.
            dlg.Dispose();
        }

        /// <summary>
        /// Clears the driver assignment, then sets the status to ANASSIGNED. The second result
        /// replaces the first, so the message reflects the status update only. Neither call is
        /// wrapped in a try.
        /// </summary>
        private void toolUnAssign_Click(object sender, EventArgs e)
        {
            string orderid = mDS.Tables[0].Rows[mouseLocation.RowIndex]["orderid"].ToString();

            int id = Convert.ToInt32(orderid);
            bool result = GALRALIX.Database.AccessBD.UnAssignOrderToDriver(id);
            string txtstatus = DataTypes.ORDER_STATUS.ANASSIGNED;
            result = GALRALIX.Database.AccessBD.UpdateOrdrStatus(id, txtstatus);
            //orderstatus=000 is Unassigned

            string msg = _rm.GetString("Order_unassigned_succesfully");
            string caption = "Status";

            MessageBoxButtons msgBtn = MessageBoxButtons.OK;

            if (result == true)
            {
                MessageBox.Show(this, msg, caption, msgBtn);
                // RefreshForm below rebuilds every row, which replaces these cell changes.
                this.dispGridView.Rows[mouseLocation.RowIndex].DefaultCellStyle.BackColor = Color.White;
                this.dispGridView.Rows[mouseLocation.RowIndex].Cells[3].Value = "000";
            }
            else
            {
                msg = _rm.GetString("Order_not_unassigned");
                caption = _rm.GetString("caption_Error");
                MessageBox.Show(this, msg, caption, msgBtn);
            }
            RefreshForm();
            RefreshDispatcherForm();
        }

        /// <summary>
        /// Clears the driver and sets an empty status, each call in its own try, then opens
        /// AssignDriverDlg. The screens are reloaded only if the dialog returns OK. If it is
        /// cancelled, the cleared driver and empty status already written stay in place.
        /// </summary>
        private void toolReAssign_Click(object sender, EventArgs e)
        {
            string orderid = mDS.Tables[0].Rows[mouseLocation.RowIndex]["orderid"].ToString();
            int order = Convert.ToInt32(orderid);

            bool result;
            try
            { result = GALRALIX.Database.AccessBD.UnAssignOrderToDriver(order); }


            catch (Exception ex)
            { log.Error(ex); }

            string update_order_status = "";
            try
            { result = GALRALIX.Database.AccessBD.UpdateOrdrStatus(order, update_order_status); }
            catch (Exception ex)
            { log.Error(ex); }

            AssignDriverDlg dlg = new AssignDriverDlg(orderid, null, null);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Refresh Form
                RefreshForm();
                RefreshDispatcherForm();
            }
        }

        /// <summary>
        /// Sets the order to ENROUTE with the current local time. Both screens reload even when the
        /// call throws, since the error is only logged.
        /// </summary>
        private void toolEnRoute_Click(object sender, EventArgs e)
        {
            string orderid = mDS.Tables[0].Rows[mouseLocation.RowIndex]["orderid"].ToString();
            int id = Convert.ToInt32(orderid);
            string reqstatus = DataTypes.ORDER_STATUS.ENROUTE;
            DateTime lasttime = System.DateTime.Now;

            try
            {
                GALRALIX.Database.AccessBD.EnrouteAnOrder(id, lasttime, reqstatus);

            }

            catch (Exception ex)
            { log.Error(ex); }

            // Refresh Form
            RefreshForm();
            RefreshDispatcherForm();
        }

        /// <summary>
        /// Same pattern as EnRoute, with ONSITE and OnsiteAnOrder.
        /// </summary>
        private void toolOnSite_Click(object sender, EventArgs e)
        {
            string orderid = mDS.Tables[0].Rows[mouseLocation.RowIndex]["orderid"].ToString();
            int id = Convert.ToInt32(orderid);
            string reqstatus = DataTypes.ORDER_STATUS.ONSITE;
            DateTime lasttime = System.DateTime.Now;

            try
            {
                GALRALIX.Database.AccessBD.OnsiteAnOrder(id, lasttime, reqstatus);

            }
            catch (Exception ex)
            { log.Error(ex); }

            // Refresh Form
            RefreshForm();
            RefreshDispatcherForm();
        }

        /// <summary>
        /// Same pattern as EnRoute, with COMPLETE and CompleteAnOrder.
        /// </summary>
        private void toolComplete_Click(object sender, EventArgs e)
        {
            string orderid = mDS.Tables[0].Rows[mouseLocation.RowIndex]["orderid"].ToString();
            int id = Convert.ToInt32(orderid);
            string reqstatus = DataTypes.ORDER_STATUS.COMPLETE;
            DateTime lasttime = System.DateTime.Now;

            try
            {
                GALRALIX.Database.AccessBD.CompleteAnOrder(id, lasttime, reqstatus);


            }
            catch (Exception ex)
            { log.Error(ex); }

            // Refresh Form
            RefreshForm();
            RefreshDispatcherForm();
        }

        /// <summary>
        /// The order is cancelled with the reason typed into NotesDlg. If that dialog is not closed
        /// with OK, nothing is written and nothing reloads.
        /// </summary>
        private void toolCancel_Click(object sender, EventArgs e)
        {
            string orderid = mDS.Tables[0].Rows[mouseLocation.RowIndex]["orderid"].ToString();
            int id = Convert.ToInt32(orderid);
            string reqstatus = DataTypes.ORDER_STATUS.CANCEL;
            DateTime lasttime = System.DateTime.Now;

            NotesDlg notesDlg = new NotesDlg();
            if (notesDlg.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    GALRALIX.Database.AccessBD.CancelAnOrder(id, lasttime, notesDlg.mReasonText, reqstatus);

                }

                catch (Exception ex)
                { log.Error(ex); }

                // Refresh Form
                RefreshForm();
                RefreshDispatcherForm();
            }
        }

        /// <summary>
        /// Same flow as Cancel, with SUSPEND and SuspendAnOrder.
        /// </summary>
        private void toolSuspend_Click(object sender, EventArgs e)
        {
            string orderid = mDS.Tables[0].Rows[mouseLocation.RowIndex]["orderid"].ToString();
            int id = Convert.ToInt32(orderid);
            string reqstatus = DataTypes.ORDER_STATUS.SUSPEND;
            DateTime lasttime = System.DateTime.Now;

            NotesDlg notesDlg = new NotesDlg();
            if (notesDlg.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    GALRALIX.Database.AccessBD.SuspendAnOrder(id, lasttime, notesDlg.mReasonText, reqstatus);

                }
                catch (Exception ex)
                { log.Error(ex); }

                // Refresh Form
                RefreshForm();
                RefreshDispatcherForm();
            }
        }

        /// <summary>
        /// Looks the form up by its Name in Application.OpenForms. If no form of that name is open,
        /// main is null and the call below throws NullReferenceException. A form of another type
        /// under that name makes the cast throw.
        /// </summary>
        private void RefreshDispatcherForm()
        {
            DispatchForm main = (DispatchForm)Application.OpenForms["DispatchForm"];
            main.RefresDispatchScreen();
        }

        /// <summary>
        /// Catch a key to refresh  the form
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F5 reloads this form and the dispatcher and returns true, marking the key as
            // handled. Every other key returns false.
            bool result = false;
            switch (keyData)
            {
                //f5 => refresh button
                case Keys.F5:
                    RefreshForm();
                    RefreshDispatcherForm();
                    result = true;
                    break;
            }//eof switch

            return result;
        }
        /// <summary>
        /// Enables or disables the trip menu items from the status of the current row's order. A
        /// status not listed leaves the items as they were. ON STOP is only ever enabled here, for
        /// assigned, en route and on-site orders, and Refresh and Create are never changed. Nothing
        /// happens when there is no current row.
        /// </summary>
        private void UpdateContextAndToosMenuItems()
        {
            if (dispGridView.CurrentRow != null)
            {
                // CurrentRow.Index is used as the index of the order's row in table 0.
                string _status = mDS.Tables[0].Rows[dispGridView.CurrentRow.Index]["orderstatus"].ToString();
                switch (_status)
                {
                    //new 000
                    case DataTypes.ORDER_STATUS.ANASSIGNED:
                        // An unassigned order can only be assigned or cancelled.
                        toolAssign.Enabled = true;
                        toolUnAssign.Enabled = false;
                        toolReAssign.Enabled = false;
                        toolEnRoute.Enabled = false;
                        toolOnSite.Enabled = false;
                        toolComplete.Enabled = false;
                        toolCancel.Enabled = true;
                        toolSuspend.Enabled = false;
                        break;
                    //assigned 002
                    case DataTypes.ORDER_STATUS.ASSIGNED:
                        // An assigned order allows every action except Assign and Cancel.
                        toolAssign.Enabled = false;
                        toolUnAssign.Enabled = true;
                        toolReAssign.Enabled = true;
                        toolEnRoute.Enabled = true;
                        toolOnSite.Enabled = true;
                        toolComplete.Enabled = true;
                        toolCancel.Enabled = false;
                        toolSuspend.Enabled = true;
                        toolStripOnStop.Enabled = true;
                        break;
                    //en route 003
                    case DataTypes.ORDER_STATUS.ENROUTE:
                        // An en-route order can move on to on site or complete, or be suspended.
                        toolAssign.Enabled = false;
                        toolUnAssign.Enabled = false;
                        toolReAssign.Enabled = false;
                        toolEnRoute.Enabled = false;
                        toolOnSite.Enabled = true;
                        toolComplete.Enabled = true;
                        toolCancel.Enabled = false;
                        toolSuspend.Enabled = true;
                        toolStripOnStop.Enabled = true;
                        break;
                    //on site 004
                    case DataTypes.ORDER_STATUS.ONSITE:
                        // An on-site order can go back to en route, complete or be suspended.
                        toolAssign.Enabled = false;
                        toolUnAssign.Enabled = false;
                        toolReAssign.Enabled = false;
                        toolEnRoute.Enabled = true;
                        toolOnSite.Enabled = false;
                        toolComplete.Enabled = true;
                        toolCancel.Enabled = false;
                        toolSuspend.Enabled = true;
                        toolStripOnStop.Enabled = true;
                        break;
                    //complete 005
                    case DataTypes.ORDER_STATUS.COMPLETE:
                        // Complete, cancelled and suspended orders all disable every order action.
                        toolAssign.Enabled = false;
                        toolUnAssign.Enabled = false;
                        toolReAssign.Enabled = false;
                        toolEnRoute.Enabled = false;
                        toolOnSite.Enabled = false;
                        toolComplete.Enabled = false;
                        toolCancel.Enabled = false;
                        toolSuspend.Enabled = false;
                        break;
                    //cancel 007
                    case DataTypes.ORDER_STATUS.CANCEL:
                        toolAssign.Enabled = false;
                        toolUnAssign.Enabled = false;
                        toolReAssign.Enabled = false;
                        toolEnRoute.Enabled = false;
                        toolOnSite.Enabled = false;
                        toolComplete.Enabled = false;
                        toolCancel.Enabled = false;
                        toolSuspend.Enabled = false;
                        break;
                    //Suspend 008
                    case DataTypes.ORDER_STATUS.SUSPEND:
                        toolAssign.Enabled = false;
                        toolUnAssign.Enabled = false;
                        toolReAssign.Enabled = false;
                        toolEnRoute.Enabled = false;
                        toolOnSite.Enabled = false;
                        toolComplete.Enabled = false;
                        toolCancel.Enabled = false;
                        toolSuspend.Enabled = false;
                        break;
                    //incomplete
                    case DataTypes.ORDER_STATUS.INCOMPLETE:
                        // An incomplete order can only be cancelled.
                        toolAssign.Enabled = false;
                        toolUnAssign.Enabled = false;
                        toolReAssign.Enabled = false;
                        toolEnRoute.Enabled = false;
                        toolOnSite.Enabled = false;
                        toolComplete.Enabled = false;
                        toolCancel.Enabled = true;
                        toolSuspend.Enabled = false;
                        break;
                }//eof switch
            }//eof if currentrow != null
        }

        #endregion

        /// <summary>
        /// Collapses an expanded row when the grid scrolls. stopsGridView was placed from the
        /// cell's position at the time of expansion and does not move with the scroll.
        /// </summary>
        private void dispGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // Advances with each row so imageNamesList[count] stays matched to the row being
            // checked.
            int count = 0;

            // hide child
            foreach (DataGridViewRow dgvr in dispGridView.Rows)
            {
                if (dgvr.Cells[1].Value.ToString() == 
                    GALRALIX.Presentation.Properties.Resources.toggle.ToString())
                {
                    // Resets the list entry, icon, row height and stops grid, the same state a
                    // collapse click leaves.
                    imageNamesList[count] = "expand.png";
                    dgvr.Cells[1].Value = 
                        GALRALIX.Presentation.Properties.Resources.expand;
                    stopsGridView.Visible = false;
                    dgvr.Height = 22;
                }
                count++;
            }

        }
    }
}
