/*
 * A Windows Forms dialog that creates a new order or edits a stored one, together with its stops,
 * its rate and its special rate lines. The constructor stores the arguments and maps table column
 * names to the controls that show them. Load fills captions and pick lists, then either proposes
 * the next order number with one default master row, or copies the stored order, stops, rate and
 * special rates into the controls. Recalculate derives freight, revenue and total from the rate
 * inputs. Saving writes the order first, then its stops, rate, special rates and finally the route
 * distance, using mOrderRow being null to mean "create".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using log4net;
using Localization;
using GALRALIX.Database;
using MasterDataGridView.DataClass;

namespace GALRALIX.Presentation
{
    /// <summary>
    /// Creates an order (orderid "") or edits one (its id), with its stops, rate and special rates.
    /// inTrip true with a trip name places the new order in that trip.
    /// </summary>
    public partial class CreateOrderForm : Form
    {
        /// <summary>
        /// Used only for rejected grid values and for route distances that could not be computed.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private ResourceManager _rm;
        /// <summary>
        /// An empty string means create; otherwise it must parse as an integer, because
        /// Convert.ToInt32 is applied to it on load and on save.
        /// </summary>
        private string _orderid;
        private bool _inTrip;
        private string _tripname;
        /// <summary>
        /// Stays null when creating, which is how the save path chooses between checking and
        /// inserting a new order number and updating the stored row.
        /// </summary>
        private DataRow mOrderRow;      // the loaded order (edit), its columns are sent back unchanged unless shown
        /// <summary>
        /// True only when SelectOrderRate returned at least one row on load, so saving updates the
        /// rate; a new order always takes the insert path.
        /// </summary>
        private bool mHasRate;
        /// <summary>
        /// Always holds exactly one entry bound to masterGrid; its names, bill-to flags and times
        /// are read back through mMaster[0] on save.
        /// </summary>
        private List<OrderMasterBindClass> mMaster = new List<OrderMasterBindClass>();
        /// <summary>
        /// On save, the stops still tagged on grid rows are removed from this list, and whatever is
        /// left is deleted from the database.
        /// </summary>
        private List<DataRow> mLoadedStops = new List<DataRow>();
        /// <summary>
        /// Keys are order table column names; the same map fills the boxes on load and reads them
        /// back on save, so one new pair makes a column round-trip.
        /// </summary>
        private Dictionary<string, Control> mOrderBoxes;
        /// <summary>
        /// On save every ORDERRATE_TABLE column except ORDERID is read as rate[column], so each
        /// such column needs an entry here or the lookup throws.
        /// </summary>
        private Dictionary<string, Control> mRateBoxes;

        public CreateOrderForm(string orderid, bool inTrip, string tripname)
        {
            InitializeComponent();
            _orderid = orderid;
            _inTrip = inTrip;
            _tripname = tripname;
            // Strings are looked up by key from the resources in the assembly that holds Class1.
            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Class1)));
            // Callers set Text after construction when they want another title.
            Text = _rm.GetString(orderid.Length == 0 ? "createOrderStripMenuItem" : "pdate_order");

            mOrderBoxes = new Dictionary<string, Control> {
                { DataTypes.ORDER_TABLE.ORDERNO, ordernum_txt }, { DataTypes.ORDER_TABLE.CUSTOMERPO, customerpo_txt },
                { DataTypes.ORDER_TABLE.TRIPNAME, trip_cmb }, { DataTypes.ORDER_TABLE.REFERENCEPO, referencepo_txt },
                { DataTypes.ORDER_TABLE.SHIPPERPRO, shipperpo_txt }, { DataTypes.ORDER_TABLE.BILLOFLADING, billoflading_txt },
                { DataTypes.ORDER_TABLE.REEFER_TEMP, reefertemp_txt }, { DataTypes.ORDER_TABLE.ORDERCOMMENT, comment_txt } };
            mRateBoxes = new Dictionary<string, Control> {
                { DataTypes.ORDERRATE_TABLE.RATEMETHOD, ratemethod_cmb }, { DataTypes.ORDERRATE_TABLE.RATE, rate_txt },
                { DataTypes.ORDERRATE_TABLE.DISTANCE, distance_txt }, { DataTypes.ORDERRATE_TABLE.WEIGHT, weight_txt },
                { DataTypes.ORDERRATE_TABLE.WEIGHTTYPE, weighttype_cmb }, { DataTypes.ORDERRATE_TABLE.LENGTH, length_txt },
                { DataTypes.ORDERRATE_TABLE.WIDTH, width_txt }, { DataTypes.ORDERRATE_TABLE.HEIGHT, height_txt },
                { DataTypes.ORDERRATE_TABLE.TEMP, temp_txt }, { DataTypes.ORDERRATE_TABLE.TEMPTYPE, temptype_cmb },
                { DataTypes.ORDERRATE_TABLE.FREIGHTCHRGE, freight_txt }, { DataTypes.ORDERRATE_TABLE.EXTRACHRGE, extra_txt },
                { DataTypes.ORDERRATE_TABLE.FUELCHRGE, fuel_txt }, { DataTypes.ORDERRATE_TABLE.REVENUE, revenue_txt },
                { DataTypes.ORDERRATE_TABLE.GST, gst_txt }, { DataTypes.ORDERRATE_TABLE.PST, pst_txt },
                { DataTypes.ORDERRATE_TABLE.TOTAL, total_txt } };
        }

        private void CreateOrderForm_Load(object sender, EventArgs e)
        {
            groupBox1.Text = _rm.GetString("order_groupBox");
            ordernum_lbl.Text = _rm.GetString("Odrer_Number");
            customerpo_lbl.Text = _rm.GetString("order_customer_po");
            trip_lbl.Text = _rm.GetString("prop_Trip_Name");
            referencepo_lbl.Text = _rm.GetString("order_reference_po");
            shipperpo_lbl.Text = _rm.GetString("order_shipper_po");
            billoflading_lbl.Text = _rm.GetString("order_bill_of_lading");
            reefertemp_lbl.Text = _rm.GetString("Reefer_Temparature");
            comment_lbl.Text = _rm.GetString("COMM");
            SHIPPER.HeaderText = _rm.GetString("Shipper");
            BILLSHIPPER.HeaderText = _rm.GetString("bill_shipper");
            CONSIGNEE.HeaderText = _rm.GetString("cosignee");
            BILLCONSIGNEE.HeaderText = _rm.GetString("bill_consignee");
            BILLTO.HeaderText = _rm.GetString("billto");
            REQPUTIME.HeaderText = _rm.GetString("puTime");
            REQDELIVERYTIME.HeaderText = _rm.GetString("delTime");
            stopsTab.Text = _rm.GetString("order_stops_tab");
            rateTab.Text = _rm.GetString("order_rate_tab");
            stopno.HeaderText = _rm.GetString("prop_stop_num");
            type.HeaderText = _rm.GetString("stoptype");
            site.HeaderText = _rm.GetString("Site_cmb");
            reqpudate.HeaderText = _rm.GetString("REQ_PU_DATE");
            reqdeldate.HeaderText = _rm.GetString("REQ_DEL_DATE");
            stopcomment.HeaderText = _rm.GetString("COMM");
            skid_color.HeaderText = _rm.GetString("order_skid_color");
            shipping_type.HeaderText = _rm.GetString("order_shipping_type");
            skid_number.HeaderText = _rm.GetString("order_skid_number");
            pallets_req.HeaderText = _rm.GetString("order_pallets");
            temparature.HeaderText = _rm.GetString("order_temperature");
            consignee_po.HeaderText = _rm.GetString("order_consignee_po");
            ratemethod_lbl.Text = _rm.GetString("rate_method");
            rate_lbl.Text = _rm.GetString("rate_rate");
            distance_lbl.Text = _rm.GetString("distance");
            weight_lbl.Text = _rm.GetString("rate_weight");
            dimensions_lbl.Text = _rm.GetString("rate_dimensions");
            temp_lbl.Text = _rm.GetString("rate_temperature");
            freight_lbl.Text = _rm.GetString("rate_freight_charge");
            extra_lbl.Text = _rm.GetString("rate_extra_charge");
            fuel_lbl.Text = _rm.GetString("rate_fuel_charge");
            gst_lbl.Text = _rm.GetString("rate_gst");
            pst_lbl.Text = _rm.GetString("rate_pst");
            revenue_lbl.Text = _rm.GetString("rate_revenue");
            total_lbl.Text = _rm.GetString("rate_total");
            pay_description.HeaderText = _rm.GetString("rate_description");
            pay_qty.HeaderText = _rm.GetString("rate_quantity");
            pay_rate.HeaderText = _rm.GetString("rate_pay_rate");
            savebtn.Text = _rm.GetString("savebtn");
            cancelbtn.Text = _rm.GetString("cancelbtn");
            AcceptButton = savebtn;
            CancelButton = cancelbtn;

            // Lists: active companies, trips, stop types, colours, shipping types
            foreach (DataRow row in AccessBD.SelectPropertyData("company", null).Tables[0].Rows)
            {
                if (row["IsActive"].ToString().Equals("1"))
                {
                    SHIPPER.Items.Add(row["name"].ToString());
                    CONSIGNEE.Items.Add(row["name"].ToString());
                    BILLTO.Items.Add(row["name"].ToString());
                    site.Items.Add(row["name"].ToString());
                }
            }
            // The leading blank item lets the order stay outside any trip.
            trip_cmb.Items.Add("");
            foreach (DataRow row in AccessBD.GetAllTrips().Tables[0].Rows)
                trip_cmb.Items.Add(row["tripname"].ToString());
            foreach (DataRow row in AccessBD.GetStopsType().Tables[0].Rows)
                type.Items.Add(row["Name"].ToString());
            skid_color.Items.Add("");
            foreach (DataRow row in AccessBD.SelectColors().Tables[0].Rows)
                skid_color.Items.Add(row["color"].ToString());
            shipping_type.Items.Add("");
            foreach (DataRow row in AccessBD.SelectComodityType().Tables[0].Rows)
                shipping_type.Items.Add(row[DataTypes.COMMODITY_TYPES_TABLE.COMMODITY_TYPE].ToString());

            // Create path: no stored row, one default master row.
            if (_orderid.Length == 0)
            {
                int max;
                // A failed parse leaves max at 0, so the proposal is "ORD1"; a stored maximum of
                // "41" gives "ORD42".
                int.TryParse(AccessBD.GetMaxOrderNum(), out max);
                ordernum_txt.Text = "ORD" + (max + 1);
                trip_cmb.Text = _tripname;
                // Empty names, both bill-to flags off, pickup at 08:00 and delivery at 17:00
                // today.
                mMaster.Add(new OrderMasterBindClass("", "", false, "", false, "",
                    DateTime.Today.AddHours(8), DateTime.Today.AddHours(17)));
            }
            else
            {
                bool hasStops;
                // The order fields come from the first row, and when hasStops is set every row is
                // also read as one stop, so this table carries the stop columns next to the
                // order's.
                DataTable orderTable = AccessBD.SelectOrdersDataByOrdrID(_orderid, out hasStops).Tables[0];
                mOrderRow = orderTable.Rows[0];
                // The number cannot change on edit, which is why the save path skips the empty and
                // duplicate checks for a stored order.
                ordernum_txt.ReadOnly = true;
                foreach (KeyValuePair<string, Control> box in mOrderBoxes)
                    box.Value.Text = mOrderRow[box.Key].ToString();
                string shipper = mOrderRow["shipper"].ToString();
                string consignee = mOrderRow["consignee"].ToString();
                string billto = mOrderRow["billto"].ToString();
                // Stored names missing from the active list, such as a company no longer active,
                // are added so the combo cells accept the value.
                AddItem(SHIPPER.Items, shipper); AddItem(CONSIGNEE.Items, consignee); AddItem(BILLTO.Items, billto);
                // A flag is set only when bill-to is non-empty and equal to that party; shipper
                // "A" and bill-to "A" gives BILLSHIPPER true and the bill-to text stays "A".
                mMaster.Add(new OrderMasterBindClass("", shipper, billto.Length > 0 && billto == shipper, consignee,
                    billto.Length > 0 && billto == consignee, billto, ToDate(mOrderRow["putime"]), ToDate(mOrderRow["deltime"])));

                if (hasStops)
                {
                    foreach (DataRow row in orderTable.Rows)
                    {
                        // Rows.Add() returns the index of the empty row it appended.
                        DataGridViewRow gridRow = stopsGrid.Rows[stopsGrid.Rows.Add()];
                        // The tag ties the grid row to its stored stop; save uses it both to
                        // update that stop and to find stops that were removed.
                        gridRow.Tag = row;
                        mLoadedStops.Add(row);
                        foreach (DataGridViewColumn col in stopsGrid.Columns)
                        {
                            // Each grid column's Name must also be a column of the order table, or
                            // this indexer throws.
                            object value = row[col.Name];
                            if (col is DataGridViewComboBoxColumn)
                                AddItem(((DataGridViewComboBoxColumn)col).Items, value.ToString());
                            // DBNull is shown as an empty cell instead of being pushed into the
                            // cell's value type.
                            gridRow.Cells[col.Index].Value = value == DBNull.Value ? null : value;
                        }
                    }
                }

                DataSet rateDS = AccessBD.SelectOrderRate(_orderid);
                // A null result or an empty table both lead to inserting a rate on save.
                mHasRate = rateDS != null && rateDS.Tables[0].Rows.Count > 0;
                if (mHasRate)
                {
                    foreach (KeyValuePair<string, Control> box in mRateBoxes)
                        box.Value.Text = rateDS.Tables[0].Rows[0][box.Key].ToString();
                }
                // ItemArray is copied by position, so the result's columns must line up with
                // specialGrid's column order.
                foreach (DataRow row in AccessBD.SelectOrderSpecialRates(Convert.ToInt32(_orderid)).Tables[0].Rows)
                    specialGrid.Rows.Add(row.ItemArray);
            }
            // Without this the grid would add a column for every property of the bind class.
            masterGrid.AutoGenerateColumns = false;
            masterGrid.DataSource = mMaster;
            // Brings the derived boxes in line with the loaded inputs.
            Recalculate(null, null);
        }

        /// <summary>
        /// Empty values and values already present are skipped, so the list never gains blanks or
        /// duplicates.
        /// </summary>
        private static void AddItem(DataGridViewComboBoxCell.ObjectCollection items, string value)
        {
            if (value.Length > 0 && !items.Contains(value))
                items.Add(value);
        }

        /// <summary>
        /// DBNull or any other non-date value falls back to today at midnight.
        /// </summary>
        private static DateTime ToDate(object value)
        {
            return value is DateTime ? (DateTime)value : DateTime.Today;
        }

        /// <summary>
        /// Dates get one fixed invariant format; other values use invariant formatting, and null
        /// becomes an empty string, which the stop site checks in save depend on.
        /// </summary>
        private static string ToText(object value)
        {
            if (value is DateTime)
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Parses with the current culture; null, empty or unreadable text all give 0, for example
        /// "abc" gives 0.
        /// </summary>
        private static double ToNumber(object value)
        {
            double number;
            double.TryParse(value == null ? "" : value.ToString(), out number);
            return number;
        }

        /// <summary>
        /// The fields of a DataTypes table struct in declaration order, leaving out the given
        /// columns (the row's id and the values passed as separate arguments). A column with no value
        /// is sent as null, so it stays NULL.
        /// </summary>
        private static List<string> FieldList(Type table, Dictionary<string, string> values, params string[] leaveOut)
        {
            // The list is positional: its order is the order AccessBD receives the values in, so
            // leaveOut only drops entries and never reorders them.
            List<string> list = new List<string>();
            foreach (FieldInfo field in table.GetFields())
            {
                // Every public field of the struct is read as a static string constant naming a
                // column.
                string column = (string)field.GetValue(null);
                if (Array.IndexOf(leaveOut, column) < 0)
                    list.Add(values.ContainsKey(column) ? values[column] : null);
            }
            return list;
        }

        private static Dictionary<string, string> RowValues(DataRow row)
        {
            // A null row gives an empty map, so a new order or stop starts with no values and
            // unset columns go out as null.
            Dictionary<string, string> values = new Dictionary<string, string>();
            if (row != null)
            {
                foreach (DataColumn col in row.Table.Columns)
                    values[col.ColumnName] = row[col] == DBNull.Value ? null : ToText(row[col]);
            }
            return values;
        }

        // Freight follows the rate method; revenue adds the charges and the special rates; total adds the taxes.
        private void Recalculate(object sender, EventArgs e)
        {
            // Any rate method other than "Distance" or "Weight" keeps one unit, so freight equals
            // the rate.
            double units = 1;
            if (ratemethod_cmb.Text == "Distance") units = ToNumber(distance_txt.Text);
            else if (ratemethod_cmb.Text == "Weight") units = ToNumber(weight_txt.Text);
            // Example: method "Distance", rate 2.5 and distance 100 give freight 250; extra 10 and
            // fuel 5 bring revenue to 265.
            double freight = ToNumber(rate_txt.Text) * units;
            double revenue = freight + ToNumber(extra_txt.Text) + ToNumber(fuel_txt.Text);
            // A special line with quantity 2 and rate 10 adds 20, giving 285; the grid's empty new
            // row parses to 0 and adds nothing.
            foreach (DataGridViewRow row in specialGrid.Rows)
                revenue += ToNumber(row.Cells[pay_qty.Index].Value) * ToNumber(row.Cells[pay_rate.Index].Value);
            // These three boxes are overwritten on every run, so text typed into them does not
            // survive a recalculation.
            freight_txt.Text = freight.ToString();
            revenue_txt.Text = revenue.ToString();
            // With GST 13 and PST 0 the total is 298.
            total_txt.Text = (revenue + ToNumber(gst_txt.Text) + ToNumber(pst_txt.Text)).ToString();
        }

        // A stop the user adds gets the next number, the first type and the order's times.
        private void stopsGrid_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // Every row that has no stop number yet gets one, so the number follows the row
            // position: the third row gets "3".
            foreach (DataGridViewRow row in stopsGrid.Rows)
            {
                // The placeholder new row and rows already numbered are left as they are.
                if (row.IsNewRow || row.Cells[stopno.Index].Value != null)
                    continue;
                row.Cells[stopno.Index].Value = (row.Index + 1).ToString();
                if (type.Items.Count > 0)
                    row.Cells[type.Index].Value = type.Items[0];
                // New stops take the order's pickup and delivery times from the single master row.
                row.Cells[reqpudate.Index].Value = mMaster[0].REQPUTIME;
                row.Cells[reqdeldate.Index].Value = mMaster[0].REQDELIVERYTIME;
            }
        }

        /// <summary>
        /// Handling the event logs the rejected value's exception in place of the grid's error
        /// dialog; the value is still not accepted.
        /// </summary>
        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            log.Warn("Order form grid value not accepted", e.Exception);
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            // Tells the caller nothing was saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            // Commits cells still being edited so the values read below include what the user was
            // typing.
            masterGrid.EndEdit();
            stopsGrid.EndEdit();
            specialGrid.EndEdit();
            string caption = _rm.GetString("caption_Error");
            string orderno = ordernum_txt.Text.Trim();
            // These checks apply only to a new order; a stored order keeps its read-only number.
            if (mOrderRow == null && orderno.Length == 0)
            {
                MessageBox.Show(_rm.GetString("order_number_empty"), caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A duplicate number is refused before anything is written.
            if (mOrderRow == null && AccessBD.IsOrderWithOrderNumberAlreadyExists(orderno))
            {
                MessageBox.Show(_rm.GetString("order_number_exists"), caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The order
            OrderMasterBindClass master = mMaster[0];
            // On edit, columns with no control go back exactly as loaded; on create the map starts
            // empty.
            Dictionary<string, string> values = RowValues(mOrderRow);
            if (mOrderRow == null)
            {
                // A new order starts with this status and marked active.
                values[DataTypes.ORDER_TABLE.ORDERSTATUS] = DataTypes.ORDER_STATUS.ANASSIGNED;
                values[DataTypes.ORDER_TABLE.ISACTIVE] = "1";
            }
            foreach (KeyValuePair<string, Control> box in mOrderBoxes)
                values[box.Key] = box.Value.Text.Trim();
            values[DataTypes.ORDER_TABLE.SHIPPER] = master.SHIPPER ?? "";
            values[DataTypes.ORDER_TABLE.CONSIGNEE] = master.CONSIGNEE ?? "";
            // Bill-to is taken from the shipper if that flag is set, otherwise from the consignee
            // if that flag is set, otherwise from the bill-to cell; with both flags off and
            // bill-to "C" it is "C".
            values[DataTypes.ORDER_TABLE.BILLTO] = master.BILLSHIPPER ? master.SHIPPER : master.BILLCONSIGNEE ? master.CONSIGNEE : master.BILLTO ?? "";
            // Times are stored in the fixed format that ToText produces.
            values[DataTypes.ORDER_TABLE.PUTIME] = ToText(master.REQPUTIME);
            values[DataTypes.ORDER_TABLE.DELTIME] = ToText(master.REQDELIVERYTIME);
            // The route starts at the shipper and ends at the consignee.
            values[DataTypes.ORDER_TABLE.STARTADDRESS] = AccessBD.GetCompanyAddressByName(values[DataTypes.ORDER_TABLE.SHIPPER]) ?? "";
            values[DataTypes.ORDER_TABLE.ENDADDRESS] = AccessBD.GetCompanyAddressByName(values[DataTypes.ORDER_TABLE.CONSIGNEE]) ?? "";

            // Zero means no order was written; each of the three paths below leaves it at zero on
            // failure.
            int orderid = 0;
            DateTime now = DateTime.Now;
            if (mOrderRow != null)
            {
                // On edit the id is known, and a failed update resets it to zero.
                orderid = Convert.ToInt32(_orderid);
                if (!AccessBD.UpdateOrder(orderid, FieldList(typeof(DataTypes.ORDER_TABLE), values, DataTypes.ORDER_TABLE.ORDERID)))
                    orderid = 0;
            }
            else if (_inTrip && _tripname.Length > 0)
            {
                // The trip id comes from the last trip whose name matches and stays 0 when none
                // does.
                int tripid = 0;
                foreach (DataRow row in AccessBD.SelectPropertyData("trip", null).Tables[0].Rows)
                {
                    if (row["tripname"].ToString() == _tripname)
                        tripid = Convert.ToInt32(row["tripid"]);
                }
                // The id, the number and the timestamp are left out because the number and the
                // time are passed separately.
                List<string> orderDataList = FieldList(typeof(DataTypes.ORDER_TABLE), values, DataTypes.ORDER_TABLE.ORDERID,
                    DataTypes.ORDER_TABLE.ORDERNO, DataTypes.ORDER_TABLE.CREATE_TIMESTAMP);
                if (AccessBD.InsertOrderInTrip(orderno, tripid, now, orderDataList))
                {
                    // The insert reports only success, so the new id is looked up by its order
                    // number.
                    DataSet ds = AccessBD.SelectByOrderNumber(orderno);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        orderid = Convert.ToInt32(ds.Tables[0].Rows[0]["orderid"]);
                }
            }
            else
            {
                // The active flag is passed as 1 directly, so it is left out of the list with the
                // id, the number and the timestamp.
                orderid = AccessBD.InsertOrder(orderno, 1, now, FieldList(typeof(DataTypes.ORDER_TABLE), values,
                    DataTypes.ORDER_TABLE.ORDERID, DataTypes.ORDER_TABLE.ORDERNO, DataTypes.ORDER_TABLE.ISACTIVE,
                    DataTypes.ORDER_TABLE.CREATE_TIMESTAMP));
            }
            // Stops and rates need a valid order id, so nothing else is written without one.
            if (orderid == 0)
            {
                MessageBox.Show(_rm.GetString("order_not_saved"), caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Its stops: a loaded stop whose row is no longer in the grid, whatever removed it, is deleted.
            bool saved = true;
            // Removing every tag still on the grid leaves only the stops the user removed;
            // untagged new rows remove nothing.
            foreach (DataGridViewRow gridRow in stopsGrid.Rows)
                mLoadedStops.Remove(gridRow.Tag as DataRow);
            foreach (DataRow stopRow in mLoadedStops)
                saved &= AccessBD.DeleteStops(Convert.ToInt32(stopRow["stopid"]));
            List<string> stopsAddressList = new List<string>();
            foreach (DataGridViewRow gridRow in stopsGrid.Rows)
            {
                if (gridRow.IsNewRow)
                    continue;
                // A null tag marks a stop the user added in this dialog.
                DataRow stopRow = (DataRow)gridRow.Tag;
                Dictionary<string, string> stop = RowValues(stopRow);
                if (stopRow == null)
                    stop[DataTypes.STOPS_TABLE.STATUS] = DataTypes.ORDER_STATUS.ANASSIGNED;
                // Every grid column overwrites the stop value of the same name, so an emptied cell
                // becomes an empty string rather than the stored value.
                foreach (DataGridViewColumn col in stopsGrid.Columns)
                {
                    object value = gridRow.Cells[col.Index].Value;
                    DateTime date;
                    // A date typed into the grid may stay text; it is read as the user's culture writes it.
                    if (value is string && col.ValueType == typeof(DateTime) && DateTime.TryParse((string)value, out date))
                        value = date;
                    stop[col.Name] = ToText(value);
                }
                // The stop's request date always mirrors its pickup date.
                stop[DataTypes.STOPS_TABLE.REQDATE] = stop[DataTypes.STOPS_TABLE.REQPUDATE];
                // Each stop carries the order's final shipper and consignee, including a shipper
                // or consignee that was changed in this save.
                stop[DataTypes.STOPS_TABLE.STOP_SHIPPER] = values[DataTypes.ORDER_TABLE.SHIPPER];
                stop[DataTypes.STOPS_TABLE.STOP_CONSIEGNEE] = values[DataTypes.ORDER_TABLE.CONSIGNEE];
                // A stored stop is updated; a new stop with no site is inserted with only its
                // number and type; a new stop with a site is inserted with all its fields.
                if (stopRow != null)
                    saved &= AccessBD.UpdateStops(Convert.ToInt32(stopRow["stopid"]),
                        FieldList(typeof(DataTypes.STOPS_TABLE), stop, DataTypes.STOPS_TABLE.STOPID));
                else if (stop[DataTypes.STOPS_TABLE.SITE].Length == 0)
                    saved &= AccessBD.InsertAnEmptyStop(orderid, stop[DataTypes.STOPS_TABLE.STOPNO], stop[DataTypes.STOPS_TABLE.TYPE]);
                else
                    saved &= AccessBD.InsertStops(orderid,
                        FieldList(typeof(DataTypes.STOPS_TABLE), stop, DataTypes.STOPS_TABLE.STOPID, DataTypes.STOPS_TABLE.ORDER_ID));
                // Site addresses are collected in grid order and become the via points of the
                // route.
                if (stop[DataTypes.STOPS_TABLE.SITE].Length > 0)
                    stopsAddressList.Add(AccessBD.GetCompanyAddressByName(stop[DataTypes.STOPS_TABLE.SITE]) ?? "");
            }

            // Its rate and special rates
            Recalculate(null, null);
            Dictionary<string, string> rate = new Dictionary<string, string>();
            rate[DataTypes.ORDERRATE_TABLE.ORDERID] = orderid.ToString();
            foreach (KeyValuePair<string, Control> box in mRateBoxes)
                rate[box.Key] = box.Value.Text.Trim();
            // These three columns are kept as text; every other rate column is parsed as a number,
            // and unreadable text becomes 0.
            string[] textColumns = { DataTypes.ORDERRATE_TABLE.RATEMETHOD, DataTypes.ORDERRATE_TABLE.WEIGHTTYPE, DataTypes.ORDERRATE_TABLE.TEMPTYPE };
            List<string> rateStrings = new List<string>();
            List<double> rateDoubles = new List<double>();
            // Both lists follow the struct's field order minus ORDERID, which is the position
            // AccessBD expects.
            foreach (FieldInfo field in typeof(DataTypes.ORDERRATE_TABLE).GetFields())
            {
                string column = (string)field.GetValue(null);
                if (column == DataTypes.ORDERRATE_TABLE.ORDERID)
                    continue;
                if (Array.IndexOf(textColumns, column) >= 0)
                    rateStrings.Add(rate[column]);
                else
                    rateDoubles.Add(ToNumber(rate[column]));
            }
            if (mHasRate)
                saved &= AccessBD.UpdateOrderRate(orderid, rateStrings, rateDoubles);
            else
            {
                // On insert the order id goes first in the text list.
                rateStrings.Insert(0, orderid.ToString());
                saved &= AccessBD.InsertOrderRate(rateStrings, rateDoubles);
            }

            // Table and column names are fixed here, since the special rate calls receive the
            // whole DataSet.
            DataTable specialRates = new DataTable("rate");
            specialRates.Columns.Add("order_id", typeof(int));
            specialRates.Columns.Add("pay_description", typeof(string));
            specialRates.Columns.Add("pay_qty", typeof(double));
            specialRates.Columns.Add("pay_rate", typeof(double));
            foreach (DataGridViewRow row in specialGrid.Rows)
            {
                if (!row.IsNewRow)
                    specialRates.Rows.Add(orderid, ToText(row.Cells[pay_description.Index].Value),
                        ToNumber(row.Cells[pay_qty.Index].Value), ToNumber(row.Cells[pay_rate.Index].Value));
            }
            DataSet specialDS = new DataSet();
            specialDS.Tables.Add(specialRates);
            // On edit the update always runs, even with no lines; a new order writes special rates
            // only when there is at least one line.
            if (mOrderRow != null)
                saved &= AccessBD.UpdateOrderSpecialRates(specialDS, orderid);
            else if (specialRates.Rows.Count > 0)
                saved &= AccessBD.InsertOrderSpecialRates(specialDS);

            // Route distance: order start, its stops' sites, order end
            string id = orderid.ToString();
            string startAddress = AccessBD.GetOrderStartAddress(id);
            string endAddress = AccessBD.GetOrderEndAddress(id);
            // The route counts only when the map form exists and it finds every address; with no
            // map form, onMap is false and the loop below never calls the map.
            bool onMap = MainForm.mapForm != null && MainForm.mapForm.IsAddressExistsOntheMap(startAddress)
                && MainForm.mapForm.IsAddressExistsOntheMap(endAddress);
            foreach (string address in stopsAddressList)
                onMap = onMap && MainForm.mapForm.IsAddressExistsOntheMap(address);
            if (onMap)
                AccessBD.UpdatetRouteDistance(id, MainForm.mapForm.GetOrderDistance(id, startAddress, endAddress, stopsAddressList));
            else
                log.Info(string.Format("Order '{0}': an address is not on the map, route distance not updated", id));

            // The order itself was written by now, so a failed stop or rate write shows a message
            // and the dialog still closes with OK.
            if (!saved)
                MessageBox.Show(_rm.GetString("order_not_saved"), caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
