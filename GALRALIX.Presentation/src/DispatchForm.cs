/*
 * Lists dispatch orders in a grid and lets the user change their status. RefresDispatchScreen
 * loads the chosen view into mDS, fills in missing delivery addresses of completed orders through
 * the map, and rebuilds the grid one row per Tables[0] row. Because of that one-to-one mapping,
 * the action handlers turn the current grid row index straight into an order id. Clicking the
 * first column lays a separate stops grid over the clicked row. CollapseStops runs before each
 * rebuild and on scroll, because that overlay is placed from the row's screen position. The action
 * handlers write through AccessBD and then reload, so the grid shows the new state.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Localization;
using GALRALIX.Database;
using MasterDataGridView.DataClass;

namespace GALRALIX.Presentation
{
    /// <summary>
    /// The dispatch pane: the order list with expandable stop rows and the order actions.
    /// </summary>
    public partial class DispatchForm : Form
    {
        /// <summary>
        /// Used by CheckOrderExpiration to log each order it makes inactive.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set only in DispatchForm_Load, so the click handlers that read it assume the form has
        /// loaded.
        /// </summary>
        private ResourceManager _rm;

        /// <summary>
        /// Tables[0] holds the listed orders and Tables[1] their stops, linked by orderid. Grid row
        /// n is Tables[0] row n (the grid is not sortable). MainForm puts the filtered orders here
        /// before it sets mToolbarComboIndex to 3.
        /// </summary>
        public DataSet mDS = new DataSet();

        /// <summary>
        /// The view: 0 active orders, 1 inactive orders, 2 the order number typed in the toolbar,
        /// 3 the orders already in mDS.
        /// </summary>
        public int mToolbarComboIndex = 0;

        // The order row whose stops are showing, or -1.
        private int mExpandedRow = -1;

        public DispatchForm()
        {
            InitializeComponent();
        }

        private void DispatchForm_Load(object sender, EventArgs e)
        {
            // If the CultureInfo setting is absent or unknown, the CultureInfo constructor throws
            // and the load stops here.
            string culture = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new CultureInfo(culture);
            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Class1)));
            // Set before any GetString call, because GetString without a culture argument picks
            // strings for the current UI culture.
            Thread.CurrentThread.CurrentUICulture = ci;

            // The item order is the view index of mToolbarComboIndex.
            view_cmb.Items.Add(_rm.GetString("disp_cmb_Active"));
            view_cmb.Items.Add(_rm.GetString("disp_cmb_Inactive"));
            view_cmb.Items.Add(_rm.GetString("prop_order_num"));
            view_cmb.Items.Add(_rm.GetString("disp_cmb_Filtered"));
            orderNo_lbl.Text = _rm.GetString("Odrer_Number");

            statusImg.HeaderText = _rm.GetString("caption_status");
            ON.HeaderText = _rm.GetString("ON");
            cust_po_num.HeaderText = _rm.GetString("cust_po_num");
            tripname.HeaderText = _rm.GetString("prop_Trip_Name");
            Driver.HeaderText = _rm.GetString("Driver");
            Shipper.HeaderText = _rm.GetString("Shipper");
            cosignee.HeaderText = _rm.GetString("cosignee");
            billto.HeaderText = _rm.GetString("billto");
            created_datetime.HeaderText = _rm.GetString("createddatetime");
            complete_date_time.HeaderText = _rm.GetString("completedatetime");
            signedby.HeaderText = _rm.GetString("signedby");
            deliveryAddress.HeaderText = _rm.GetString("deliveryaddress");
            disp_grid_comment.HeaderText = _rm.GetString("COMM");
            StopID.HeaderText = _rm.GetString("StopID");
            stoptype.HeaderText = _rm.GetString("stoptype");
            stopStatus.HeaderText = _rm.GetString("caption_status");
            Site_cmb.HeaderText = _rm.GetString("Site_cmb");
            City.HeaderText = _rm.GetString("prop_City");
            ReqDate.HeaderText = _rm.GetString("REQ_DATE");
            COMM.HeaderText = _rm.GetString("COMM");

            toolRefresh.Text = _rm.GetString("contextTripRefresh");
            toolCreateOrder.Text = _rm.GetString("createOrderStripMenuItem");
            toolAssign.Text = _rm.GetString("contextTripAssignOrder");
            toolUnAssign.Text = _rm.GetString("toolUnAssign");
            toolReAssign.Text = _rm.GetString("toolReAssign");
            toolEnRoute.Text = _rm.GetString("toolEnRoute");
            toolOnSite.Text = _rm.GetString("toolOnSite");
            toolComplete.Text = _rm.GetString("toolComplete");
            toolCancel.Text = _rm.GetString("toolCancel");
            toolSuspend.Text = _rm.GetString("toolSuspend");
            toolLocateOrder.Text = _rm.GetString("locateOnTheMapDriverMenu");
            toolOrderRoute.Text = _rm.GetString("toolOrderRoute");

            // Top-left, so an order row grown to hold its stops keeps its texts above them.
            foreach (DataGridViewColumn col in dispGridView.Columns)
            {
                // Sorting by a header click would reorder grid rows away from Tables[0] rows, and
                // SelectedOrderId would then return the wrong order.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                // StatusImage returns null for unassigned or unknown statuses, and a null
                // NullValue shows such cells empty instead of the default missing-image picture.
                if (col is DataGridViewImageColumn)
                    col.DefaultCellStyle.NullValue = null;
            }

            RefresDispatchScreen();
        }

        /// <summary>
        /// Reloads the current view (view 3 shows mDS as it is) and fills the missing delivery
        /// address of each completed order from its end position.
        /// </summary>
        public void RefresDispatchScreen()
        {
            // View 3, or any other value, keeps mDS as the caller left it.
            switch (mToolbarComboIndex)
            {
                case 0:
                    mDS = AccessBD.SelectAllActiveOrders();
                    break;
                case 1:
                    mDS = AccessBD.SelectAllInactiveOrders();
                    break;
                case 2:
                    mDS = AccessBD.SelectByOrderNumber(orderNo_txt.Text);
                    break;
            }
            // Shows the view in the combo; its handler reloads only when the user picks another.
            view_cmb.SelectedIndex = mToolbarComboIndex;

            // Collapsing first hides the overlay and resets mExpandedRow, so a click after the
            // rebuild does not treat a stale row as open.
            CollapseStops();
            dispGridView.Rows.Clear();
            // A null or tableless result leaves the grid empty.
            if (mDS == null || mDS.Tables.Count == 0) return;

            foreach (DataRow dr in mDS.Tables[0].Rows)
            {
                string status = dr["orderstatus"].ToString();
                string endLongLat = dr["orderEndLongLat"].ToString();
                string delivery = dr["deliveryAddress"].ToString();
                // The map's "no GPS" text is no address either, as in CompleteAlertForm.
                if (status == DataTypes.ORDER_STATUS.COMPLETE && (delivery == "" || delivery == "Cannot show address, no GPS data available!") && endLongLat != "")
                {
                    // "long;lat", passed in that order as PropertyForm passes alert positions.
                    string[] longLat = endLongLat.Split(';');
                    // Split needs a semicolon for longLat[1] to exist. The address is stored
                    // through UpdateJustCompleteAddress and also in the mDS row, which the grid
                    // row added below reads.
                    string address = MainForm.mapForm.getAddressFromLatLong(longLat[0], longLat[1]);
                    AccessBD.UpdateJustCompleteAddress(Convert.ToInt32(dr["orderid"]), address);
                    dr["deliveryAddress"] = address;
                }

                // Cells follow the column order: the expand image, the status image, then the text
                // columns. For an unassigned order the driver cell is empty, whatever assignedName
                // holds.
                int rowIndex = dispGridView.Rows.Add(Properties.Resources.expand, StatusImage(status), dr["orderno"].ToString(),
                    dr["customerpo"].ToString(), dr["tripname"].ToString(),
                    status == DataTypes.ORDER_STATUS.ANASSIGNED ? "" : dr["assignedName"].ToString(),
                    dr["shipper"].ToString(), dr["consignee"].ToString(), dr["billto"].ToString(),
                    dr["create_timestamp"].ToString(), dr["compl_timestamp"].ToString(), dr["signedby"].ToString(),
                    dr["deliveryAddress"].ToString(), dr["ordercomment"].ToString());
                // Inactive orders (views 1 to 3) are greyed out, as in AssignedOrdersDlg.
                if (dr["IsActive"].ToString().Equals("0"))
                    dispGridView.Rows[rowIndex].DefaultCellStyle.BackColor = Color.Silver;
            }
        }

        /// <summary>
        /// Makes inactive every active order that was completed or cancelled before today.
        /// </summary>
        public void CheckOrderExpiration()
        {
            // Reads a fresh list of active orders instead of mDS, so the result does not depend on
            // the current view. The grid is not reloaded here.
            DataSet ds = AccessBD.SelectAllActiveOrders();
            if (ds == null) return;

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Stays DBNull for other statuses, for a null timestamp, or when the cancel row
                // cannot be read, and the order is then skipped.
                object ended = DBNull.Value;
                if (dr["orderstatus"].ToString() == DataTypes.ORDER_STATUS.COMPLETE)
                    ended = dr["compl_timestamp"];
                else if (dr["orderstatus"].ToString() == DataTypes.ORDER_STATUS.CANCEL)
                {
                    // The order list has no cancel time; the whole order row has (none when it cannot be read).
                    bool hasStops;
                    DataSet order = AccessBD.SelectOrdersDataByOrdrID(dr["orderid"].ToString(), out hasStops);
                    if (order != null)
                        ended = order.Tables[0].Rows[0]["cancl_timestamp"];
                }

                // Only dates are compared. An order completed yesterday at 23:59 has a date before
                // today and turns inactive; one completed today at 00:01 stays active.
                if (ended != DBNull.Value && Convert.ToDateTime(ended).Date < DateTime.Today)
                {
                    // Flag 0 is the same inactive value that greys rows in RefresDispatchScreen.
                    AccessBD.UpdateOrderIsActiveFlag(Convert.ToInt32(dr["orderid"]), 0);
                    log.Info(string.Format("Order {0} expired", dr["orderno"]));
                }
            }
        }

        /// <summary>
        /// Maps an order status to its grid icon. Unassigned and unknown statuses fall through to
        /// null, which the image columns show as blank.
        /// </summary>
        private static Image StatusImage(string status)
        {
            switch (status)
            {
                case DataTypes.ORDER_STATUS.ASSIGNED: return Properties.Resources.crew;
                case DataTypes.ORDER_STATUS.ENROUTE: return Properties.Resources.Enroute;
                case DataTypes.ORDER_STATUS.ONSITE: return Properties.Resources.Onsite;
                case DataTypes.ORDER_STATUS.COMPLETE: return Properties.Resources.complete;
                case DataTypes.ORDER_STATUS.CANCEL: return Properties.Resources.Cancel;
                case DataTypes.ORDER_STATUS.SUSPEND: return Properties.Resources.Suspend;
                case DataTypes.ORDER_STATUS.INCOMPLETE: return Properties.Resources.incomplete;
            }
            return null;
        }

        private void view_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The equality check skips the reload when RefresDispatchScreen itself sets
            // SelectedIndex to the current view, which keeps the two from calling each other.
            if (view_cmb.SelectedIndex != mToolbarComboIndex)
            {
                mToolbarComboIndex = view_cmb.SelectedIndex;
                RefresDispatchScreen();
            }
        }

        private void orderNo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter switches to view 2, which looks up orderNo_txt.Text. The reload then sets the
            // combo to that view.
            if (e.KeyCode == Keys.Enter)
            {
                mToolbarComboIndex = 2;
                RefresDispatchScreen();
            }
        }

        #region Stop rows

        private void dispGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the expand/collapse image opens or closes an order's stops; one order at a time.
            if (e.RowIndex < 0 || e.ColumnIndex != 0) return;
            // Captured before CollapseStops resets it to -1. With row 2 open, clicking row 2 only
            // closes it, while clicking row 5 closes row 2 and opens row 5.
            int open = mExpandedRow;
            CollapseStops();
            if (open != e.RowIndex)
                ShowStops(e.RowIndex);
        }

        private void ShowStops(int row)
        {
            // The company list is read again on each expand, to look up cities.
            DataSet companies = AccessBD.SelectPropertyData("company", null);
            List<OrderDetailBindClass> stops = new List<OrderDetailBindClass>();
            // Stops of the clicked order, ordered by stopno. The id goes into the filter text
            // unquoted, so it is compared as a number.
            DataView dv = new DataView(mDS.Tables[1], string.Format("orderid = {0}", mDS.Tables[0].Rows[row]["orderid"]), "stopno", DataViewRowState.CurrentRows);
            foreach (DataRowView stop in dv)
            {
                // The site is a company; its city comes from the company list.
                string city = "";
                // Each stop scans every company. When names repeat, the last matching company's
                // city is used; with no match the city stays empty.
                if (companies != null)
                    foreach (DataRow company in companies.Tables[0].Rows)
                        if (company["name"].ToString() == stop["site"].ToString())
                            city = company["city"].ToString();
                // A null request date becomes DateTime.MinValue.
                stops.Add(new OrderDetailBindClass(stop["stopno"].ToString(), stop["type"].ToString(), stop["status"].ToString(),
                    stop["site"].ToString(), city, stop["reqdate"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(stop["reqdate"]),
                    stop["stopcomment"].ToString()));
            }
            stopsGridView.DataSource = stops;

            // The order row grows to hold its stops, which are drawn over it below its own line.
            dispGridView.Rows[row].Height = 22 * (stops.Count + 3);
            dispGridView.Rows[row].Cells[0].Value = Properties.Resources.toggle;
            Rectangle r = dispGridView.GetCellDisplayRectangle(0, row, false);
            // The cell rectangle is relative to dispGridView, so its Left and Top are added to
            // place stopsGridView in the coordinates of their shared container. Its width leaves
            // 20 px on the right.
            stopsGridView.Bounds = new Rectangle(dispGridView.Left + r.Right, dispGridView.Top + r.Top + 22,
                dispGridView.Width - r.Right - 20, 22 * (stops.Count + 2) - 4);
            stopsGridView.Visible = true;
            // Without this the overlay could be drawn behind the order grid.
            stopsGridView.BringToFront();
            mExpandedRow = row;
        }

        private void CollapseStops()
        {
            // The range check covers rows that were cleared or reloaded since the expand.
            if (mExpandedRow >= 0 && mExpandedRow < dispGridView.Rows.Count)
            {
                dispGridView.Rows[mExpandedRow].Height = 22;
                // Puts back the expand icon that ShowStops replaced with the toggle icon.
                dispGridView.Rows[mExpandedRow].Cells[0].Value = Properties.Resources.expand;
            }
            stopsGridView.Visible = false;
            mExpandedRow = -1;
        }

        private void dispGridView_Scroll(object sender, ScrollEventArgs e)
        {
            // The stops are placed from the row's position, so scrolling closes them.
            CollapseStops();
        }

        #endregion

        #region Order actions

        /// <summary>
        /// Moving the current cell makes CurrentRow, which the menu and the handlers read, the row
        /// that was right-clicked.
        /// </summary>
        private void dispGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click acts on the row under the mouse.
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                dispGridView.CurrentCell = dispGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
        }

        private void contextMenuOrders_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The actions each status allows, as in AssignOrderToTripDlg's menu.
            string status = dispGridView.CurrentRow == null ? "" : mDS.Tables[0].Rows[dispGridView.CurrentRow.Index]["orderstatus"].ToString();
            // With an en-route order, On site, Complete, Suspend, Locate and Route are enabled,
            // while Assign, Unassign, Reassign, En route and Cancel are not. Without a current row
            // the status is empty, so no item is enabled.
            toolAssign.Enabled = status == DataTypes.ORDER_STATUS.ANASSIGNED;
            toolUnAssign.Enabled = toolReAssign.Enabled = status == DataTypes.ORDER_STATUS.ASSIGNED;
            toolEnRoute.Enabled = status == DataTypes.ORDER_STATUS.ASSIGNED || status == DataTypes.ORDER_STATUS.ONSITE;
            toolOnSite.Enabled = status == DataTypes.ORDER_STATUS.ASSIGNED || status == DataTypes.ORDER_STATUS.ENROUTE;
            toolComplete.Enabled = toolSuspend.Enabled = status == DataTypes.ORDER_STATUS.ASSIGNED || status == DataTypes.ORDER_STATUS.ENROUTE || status == DataTypes.ORDER_STATUS.ONSITE;
            toolCancel.Enabled = status == DataTypes.ORDER_STATUS.ANASSIGNED || status == DataTypes.ORDER_STATUS.INCOMPLETE;
            toolLocateOrder.Enabled = toolOrderRoute.Enabled = status != "";
        }

        /// <summary>
        /// Reads CurrentRow and relies on grid row n being Tables[0] row n.
        /// </summary>
        private int SelectedOrderId()
        {
            return Convert.ToInt32(mDS.Tables[0].Rows[dispGridView.CurrentRow.Index]["orderid"]);
        }

        private void toolRefresh_Click(object sender, EventArgs e)
        {
            RefresDispatchScreen();
        }

        private void toolCreateOrder_Click(object sender, EventArgs e)
        {
            // Empty order id for a new order. The grid reloads only when the dialog returns OK.
            CreateOrderForm dlg = new CreateOrderForm("", false, "");
            if (dlg.ShowDialog(this) == DialogResult.OK)
                RefresDispatchScreen();
        }

        private void dispGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is left to CellClick for the stops toggle, and negative rows are headers.
            if (e.RowIndex < 0 || e.ColumnIndex == 0) return;
            CreateOrderForm dlg = new CreateOrderForm(mDS.Tables[0].Rows[e.RowIndex]["orderid"].ToString(), false, "");
            // The same dialog as for creating, opened on this order and retitled for an update.
            dlg.Text = _rm.GetString("pdate_order");
            if (dlg.ShowDialog(this) == DialogResult.OK)
                RefresDispatchScreen();
        }

        private void toolAssign_Click(object sender, EventArgs e)
        {
            AssignDriverDlg dlg = new AssignDriverDlg(SelectedOrderId().ToString(), null, null);
            if (dlg.ShowDialog(this) == DialogResult.OK)
                RefresDispatchScreen();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            dlg.Dispose();
        }

        private void toolUnAssign_Click(object sender, EventArgs e)
        {
            int id = SelectedOrderId();
            // With &&, the status goes back to unassigned only after the unassign succeeded. The
            // grid reloads whichever message is shown.
            bool result = AccessBD.UnAssignOrderToDriver(id) && AccessBD.UpdateOrdrStatus(id, DataTypes.ORDER_STATUS.ANASSIGNED);
            if (result)
                MessageBox.Show(this, _rm.GetString("Order_unassigned_succesfully"), _rm.GetString("caption_status"));
            else
                MessageBox.Show(this, _rm.GetString("Order_not_unassigned"), _rm.GetString("caption_Error"));
            RefresDispatchScreen();
        }

        private void toolReAssign_Click(object sender, EventArgs e)
        {
            // The old driver or crew goes first, so a cancelled dialog leaves the order unassigned.
            int id = SelectedOrderId();
            // The results of both calls and the dialog's result are not checked, and the grid
            // reloads in every case.
            AccessBD.UnAssignOrderToDriver(id);
            AccessBD.UpdateOrdrStatus(id, DataTypes.ORDER_STATUS.ANASSIGNED);
            AssignDriverDlg dlg = new AssignDriverDlg(id.ToString(), null, null);
            dlg.ShowDialog(this);
            dlg.Dispose();
            RefresDispatchScreen();
        }

        private void toolEnRoute_Click(object sender, EventArgs e)
        {
            // Stamps the order with the local time of the click. On site and Complete below do the
            // same.
            AccessBD.EnrouteAnOrder(SelectedOrderId(), DateTime.Now, DataTypes.ORDER_STATUS.ENROUTE);
            RefresDispatchScreen();
        }

        private void toolOnSite_Click(object sender, EventArgs e)
        {
            AccessBD.OnsiteAnOrder(SelectedOrderId(), DateTime.Now, DataTypes.ORDER_STATUS.ONSITE);
            RefresDispatchScreen();
        }

        private void toolComplete_Click(object sender, EventArgs e)
        {
            AccessBD.CompleteAnOrder(SelectedOrderId(), DateTime.Now, DataTypes.ORDER_STATUS.COMPLETE);
            RefresDispatchScreen();
        }

        private void toolCancel_Click(object sender, EventArgs e)
        {
            NotesDlg notesDlg = new NotesDlg();
            // Cancelling the reason dialog leaves the order unchanged and the grid as it was.
            if (notesDlg.ShowDialog(this) == DialogResult.OK)
            {
                // The reason typed in NotesDlg is stored with the cancel time.
                AccessBD.CancelAnOrder(SelectedOrderId(), DateTime.Now, notesDlg.mReasonText, DataTypes.ORDER_STATUS.CANCEL);
                RefresDispatchScreen();
            }
        }

        private void toolSuspend_Click(object sender, EventArgs e)
        {
            NotesDlg notesDlg = new NotesDlg();
            if (notesDlg.ShowDialog(this) == DialogResult.OK)
            {
                AccessBD.SuspendAnOrder(SelectedOrderId(), DateTime.Now, notesDlg.mReasonText, DataTypes.ORDER_STATUS.SUSPEND);
                RefresDispatchScreen();
            }
        }

        private void toolLocateOrder_Click(object sender, EventArgs e)
        {
            string orderid = SelectedOrderId().ToString();
            string orderNo = mDS.Tables[0].Rows[dispGridView.CurrentRow.Index]["orderno"].ToString();
            // Shows the order's location with its number as the label.
            MainForm.mapForm.ShowOrderOnMap(orderid, orderNo, AccessBD.GetOrderLocation(orderid), true);
        }

        private void toolOrderRoute_Click(object sender, EventArgs e)
        {
            int id = SelectedOrderId();
            // Reads the recorded positions of the selected order for drawing its route.
            DataSet ds = AccessBD.SelectCompleteOrderLongLat(id);
            // A route needs at least two positions.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 2)
            {
                MessageBox.Show(this, _rm.GetString("no_route_on_map"), _rm.GetString("caption_Error"), MessageBoxButtons.OK);
                return;
            }
            // Completed orders are drawn by a separate map method. Both methods get the same
            // positions.
            if (mDS.Tables[0].Rows[dispGridView.CurrentRow.Index]["orderstatus"].ToString() == DataTypes.ORDER_STATUS.COMPLETE)
                MainForm.mapForm.ShowCompleteOrderRouteOnMap(id.ToString(), ds);
            else
                MainForm.mapForm.ShowOrderRouteOnMap(id.ToString(), ds);
        }

        #endregion
    }
}
