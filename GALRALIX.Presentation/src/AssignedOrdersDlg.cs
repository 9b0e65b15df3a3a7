/*
 * Lists a caller-supplied DataSet of orders in a read-only grid and shows one order's stops in a
 * second grid placed over it. Load sets the UI culture from the "CultureInfo" app setting and
 * localizes the headers. It then adds a row per order with a status icon, greying inactive ones.
 * Clicking an order's first-column icon filters Tables[1] by its id, refills the stops grid and
 * moves it under that row; a later click on a data row hides it. Between clicks the only state is
 * the ImageName flag, and the handler relies on grid row n matching DataRow n of Tables[0].
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using log4net;
using System.Configuration;
using System.Globalization;
using System.Resources;


namespace GALRALIX.Presentation
{
    /// <summary>
    /// A fixed-size dialog with no minimize or maximize box, centered on screen. The stops grid is
    /// a sibling control, not rows inside the orders grid. It was added to Controls before the
    /// orders grid, so it sits above it in z-order.
    /// </summary>
    public class AssignedOrdersDlg : System.Windows.Forms.Form
    {
        #region variables

        /// <summary>
        /// Kept per dialog rather than per row. "expand.png" means the stops grid is hidden; any
        /// other value means it is showing.
        /// </summary>
        private string ImageName = "expand.png";
        /// <summary>
        /// Holds the caller's DataSet itself, not a copy. The RowFilter that the click handler sets
        /// on Tables[1].DefaultView therefore stays on the caller's table. The constructor replaces
        /// the initial empty DataSet.
        /// </summary>
        private DataSet mSelOrdDS = new DataSet();
        private static readonly ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Created in Load and null until the form loads.
        /// </summary>
        ResourceManager _rm;
        #endregion

        #region Constructor() methods
        /// <summary>
        /// selOrder must hold the orders in Tables[0], with the order id in column 0 plus the
        /// columns read in Load. It must hold the stops in Tables[1], keyed by an "orderid" column.
        /// </summary>
        public AssignedOrdersDlg(DataSet selOrder)
        {
            InitializeComponent();
            // A null selOrder is accepted here but makes Load throw when it reads Tables[0].
            mSelOrdDS = selOrder;
            // Hooked here rather than in the designer code. The handler sets column headers, so it
            // must run after InitializeComponent has created the columns.
            this.Load += new System.EventHandler(this.AssignedOrdersDlg_Load);
        }


        #endregion

        #region event methods

        private void AssignedOrdersDlg_Load(object sender, EventArgs e)
        {
            // A missing "CultureInfo" setting reaches the CultureInfo constructor as null, and
            // that constructor throws.
            string culture = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo ci = new CultureInfo(culture);
            // Strings come from the "Localization.Localization" resources in the assembly that
            // defines Localization.Class1. GetString returns null for a key it cannot find.
            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Localization.Class1)));
            // Set before any GetString call, so every lookup below resolves in the configured
            // language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            // Resource keys do not always match column names. Site uses "Site_cmb", the stops
            // grid's shipper_txt and consiegnee_txt reuse the orders grid's "Shipper" and
            // "cosignee" keys, and the two date-time columns use keys without underscores. Columns
            // not set here, such as comment, custpo, tripname and the pallet, skid, temperature
            // and commodity columns, keep their designer headers.
            this.StopID.HeaderText = _rm.GetString("StopID");
            this.stoptype.HeaderText = _rm.GetString("stoptype");
            this.Site.HeaderText = _rm.GetString("Site_cmb");
            this.Shipper.HeaderText = _rm.GetString("Shipper");
            this.puTime.HeaderText = _rm.GetString("puTime");
            this.ON.HeaderText= _rm.GetString("ON");
            this.Driver.HeaderText = _rm.GetString("Driver");
            this.delTime.HeaderText = _rm.GetString("delTime");
            this.req_pu_date.HeaderText = _rm.GetString("REQ_PU_DATE");
            this.req_del_date.HeaderText= _rm.GetString("REQ_DEL_DATE");
            this.COMM.HeaderText= _rm.GetString("COMM");
            this.shipper_txt.HeaderText = _rm.GetString("Shipper");
            this.billto.HeaderText = _rm.GetString("billto");
            this.consiegnee_txt.HeaderText = _rm.GetString("cosignee");
            this.cosignee.HeaderText = _rm.GetString("cosignee");
            this.closebtn.Text= _rm.GetString("closebtn");
            this.Text = _rm.GetString("assignedOrdersDlg_Title");
            this.complete_date_time.HeaderText = _rm.GetString("completedatetime");
            this.created_datetime.HeaderText = _rm.GetString("createddatetime");
            this.signedby.HeaderText = _rm.GetString("signedby");
            this.deliveryAddress.HeaderText = _rm.GetString("deliveryaddress");
            // Makes Esc close the dialog the same way the Close button does.
            this.CancelButton = this.closebtn;
            // Hidden at start to agree with ImageName's initial "expand.png" value.
            stopsGridView.Visible = false;
            stopsGridView.RowHeadersVisible = false;
            stopsGridView.AllowUserToResizeRows = false;
            stopsGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            stopsGridView.ReadOnly = true;

            // Without the blank new-row line, grid row n stays the same as DataRow n of Tables[0].
            // The click handler looks up the order id by that index.
            ordersGridView.AllowUserToAddRows = false;
            ordersGridView.RowHeadersVisible = false;
            ordersGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ordersGridView.ReadOnly = true;
            ordersGridView.AllowUserToResizeRows = false;



            // Grid row index for the row just added. It matches because the grid starts empty and
            // rows are added in table order.
            int i = 0;
            // Each named column must exist in Tables[0], or the DataRow indexer throws
            // ArgumentException. A DBNull value becomes an empty string through ToString. With no
            // order rows the grid stays empty and only the NullValue pass below runs.
            foreach (DataRow dr in mSelOrdDS.Tables[0].Rows)
            {
                // Values fill the 16 columns in designer order. Blank strings hold the Driver,
                // consignee, pickup-time and delivery-time columns. The status cell starts null
                // and is set by the switch below.
                ordersGridView.Rows.Add(GALRALIX.Presentation.Properties.Resources.expand,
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
                    dr["create_timestamp"].ToString(),
                    dr["compl_timestamp"].ToString(),
                    dr["signedby"].ToString(),
                    dr["deliveryAddress"].ToString(),
                    dr["ordercomment"].ToString()
                );
                // Each known status code gets its icon. Any other code leaves the status cell
                // null, which shows as blank once the image-column NullValue is cleared below.
                switch (dr["orderstatus"].ToString())
                {
                    // Cells[1] is the STAT column. The string switch matches orderstatus against
                    // the ORDER_STATUS constants exactly and case-sensitively.
                    case GALRALIX.Database.DataTypes.ORDER_STATUS.ASSIGNED:
                        ordersGridView.Rows[i].Cells[1].Value = GALRALIX.Presentation.Properties.Resources.crew;
                        break;
                    case GALRALIX.Database.DataTypes.ORDER_STATUS.ENROUTE:
                        ordersGridView.Rows[i].Cells[1].Value = GALRALIX.Presentation.Properties.Resources.Enroute;
                        break;
                    case GALRALIX.Database.DataTypes.ORDER_STATUS.ONSITE:
                        ordersGridView.Rows[i].Cells[1].Value = GALRALIX.Presentation.Properties.Resources.Onsite;
                        break;
                    case GALRALIX.Database.DataTypes.ORDER_STATUS.COMPLETE:
                        ordersGridView.Rows[i].Cells[1].Value = GALRALIX.Presentation.Properties.Resources.complete;
                        break;
                    case GALRALIX.Database.DataTypes.ORDER_STATUS.CANCEL:
                        ordersGridView.Rows[i].Cells[1].Value = GALRALIX.Presentation.Properties.Resources.Cancel;
                        break;
                    case GALRALIX.Database.DataTypes.ORDER_STATUS.SUSPEND:
                        ordersGridView.Rows[i].Cells[1].Value = GALRALIX.Presentation.Properties.Resources.Suspend;
                        break;
                    case GALRALIX.Database.DataTypes.ORDER_STATUS.INCOMPLETE:
                        ordersGridView.Rows[i].Cells[1].Value = GALRALIX.Presentation.Properties.Resources.incomplete;
                        break;
                    default:
                        break;
                }

                // Rows flagged inactive with "0" are greyed out but still listed.
                if (dr["IsActive"].ToString().Equals("0"))
                    ordersGridView.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                // Advanced for every order, whatever its status or IsActive value, so it keeps
                // pace with the rows Rows.Add appended.
                i++;

            }
            // An image cell whose value is null normally draws the grid's placeholder image.
            // Clearing NullValue makes such cells draw nothing.
            foreach (var column in ordersGridView.Columns)
            {
                // This covers both img and STAT. Every img cell gets an icon in Rows.Add, so in
                // practice the change matters only for STAT cells left null.
                if (column is DataGridViewImageColumn)
                    (column as DataGridViewImageColumn).DefaultCellStyle.NullValue = null;
            }
        }

        /// <summary>
        /// Handles content clicks in the orders grid. A click in column 0 opens the stops grid for
        /// that order or closes it, depending on the shared flag. A click in any other column
        /// closes it.
        /// </summary>
        private void ordersGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // -1 is the column-header row, which has no order behind it.
            if (e.RowIndex != -1)
            {

                // The clicked row's icon is reset to expand first. The branches below then switch
                // it to toggle when opening and leave it at expand otherwise.
                ordersGridView.Rows[e.RowIndex].Cells[0].Value = GALRALIX.Presentation.Properties.Resources.expand;

                // Column 0 is img, the expand/collapse icon column.
                if (e.ColumnIndex == 0)
                {
                    // The check reads the dialog's flag, not the clicked row. While stops are
                    // showing, clicking any row's icon takes the hide branch.
                    if (ImageName == "expand.png")
                    {
                        stopsGridView.Visible = true;
                        ImageName = "toggle.png";
                        // Keeps the blank new-row line off the stops grid, so it lists only the
                        // filtered stops.
                        stopsGridView.AllowUserToAddRows = false;
                        ordersGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = GALRALIX.Presentation.Properties.Resources.toggle;
                        // The panel sits 25 px below the top of the clicked row's status cell, so
                        // it appears just under that row.
                        Rectangle rec = ordersGridView.GetCellDisplayRectangle(1, e.RowIndex, true);
                        // As wide as the orders grid and a fixed 100 px tall, however many stops
                        // the order has.
                        stopsGridView.Size = new System.Drawing.Size(ordersGridView.Width, 100);

                        // Example: if the clicked row's status cell is drawn at X 20, Y 47, the
                        // stops grid moves to (25, 72).
                        stopsGridView.Location = new Point(rec.X + 5, rec.Y + 25);
                        stopsGridView.Visible = true;

                        // The grid row index doubles as the table row index. The ON column only
                        // sorts in code, so user clicks never reorder the rows.
                        var searchValue = mSelOrdDS.Tables[0].Rows[e.RowIndex][0].ToString();
                        // The table's DefaultView is shared, so the filter stays on it after this
                        // method returns. An order id of 42 gives the filter "orderid = 42".
                        DataView dv = mSelOrdDS.Tables[1].DefaultView;
                        // Setting RowFilter replaces any filter left by an earlier click. The id
                        // goes in without quotes, so the expression compares orderid with a
                        // literal as it stands.
                        dv.RowFilter = string.Format("orderid = {0}", searchValue);
                        // Cleared so rows from an earlier order do not remain. This also keeps j
                        // equal to each stop's row index.
                        stopsGridView.Rows.Clear();

                        int j = 0;
                        // Walks only the rows that pass the filter, in the view's order. An order
                        // with no stops leaves the grid showing headers only.
                        foreach (DataRowView drv in dv)
                        {
                            // Values go to the columns in designer order, so the leading null
                            // lands in the Status image cell.
                            stopsGridView.Rows.Add(null,
                                                   drv.Row["stopno"].ToString(),
                                                   drv.Row["type"].ToString(),
                                                   drv.Row["pallets_req"].ToString(),
                                                   drv.Row["skid_color"].ToString(),
                                                   drv.Row["skid_number"].ToString(),
                                                   drv.Row["consignee_po"].ToString(),
                                                   drv.Row["shipping_type"].ToString(),
                                                   drv.Row["temparature"].ToString(),
                                                   drv.Row["site"].ToString(),
                                                   drv.Row["stopshipper"].ToString(),
                                                   drv.Row["stopconsiegnee"].ToString(),
                                                   drv.Row["reqpudate"].ToString(),
                                                   drv.Row["reqdeldate"].ToString(),
                                                   drv.Row["stopcomment"].ToString());

                            // Like the columns read above, "status" must exist in Tables[1], or
                            // the indexer throws ArgumentException.
                            var stopStatus = drv.Row["status"].ToString();
                            switch (stopStatus)
                            {
                                // Only status "999" gets the Stop icon; stops with any other
                                // status have a blank status cell.
                                case GALRALIX.Database.DataTypes.ORDER_STATUS.ONSTOP:
                                    // Cells[0] is the Status image column of row j.
                                    stopsGridView.Rows[j].Cells[0].Value = GALRALIX.Presentation.Properties.Resources.Stop;
                                    break;
                                default:
                                    break;
                            }
                            // Advanced for every stop so it stays equal to the index of the next
                            // row added.
                            j++;
                        }
                        // Repeated on each opening, so stops without the Stop icon draw blank
                        // rather than the placeholder image. Status is this grid's one image
                        // column.
                        foreach (var column in stopsGridView.Columns)
                        {
                            if (column is DataGridViewImageColumn)
                                (column as DataGridViewImageColumn).DefaultCellStyle.NullValue = null;
                        }

                    }
                    else
                    {
                        // Hide branch: resets the shared flag and the clicked row's icon. The
                        // filter on Tables[1].DefaultView and the stop rows stay as they are until
                        // the next opening replaces them.
                        ImageName = "expand.png";
                        ordersGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = GALRALIX.Presentation.Properties.Resources.expand;
                        stopsGridView.Visible = false;
                    }
                }
                else
                {
                    // A click on any other cell of a data row hides the stops grid.
                    ImageName = "expand.png";
                    // The clicked row's icon was already reset to expand above, so no icon change
                    // is needed here.
                    stopsGridView.Visible = false;
                }
            }
        }
        private void closebtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #endregion

        #region clean-up code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The grids and button are child controls of the form and are disposed through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignedOrdersDlg));
            this.ordersGridView = new System.Windows.Forms.DataGridView();
            this.img = new System.Windows.Forms.DataGridViewImageColumn();
            this.STAT = new System.Windows.Forms.DataGridViewImageColumn();
            this.ON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.custpo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tripname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Driver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shipper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cosignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.puTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_datetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complete_date_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signedby = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveryAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stopsGridView = new System.Windows.Forms.DataGridView();
            this.Status = new System.Windows.Forms.DataGridViewImageColumn();
            this.StopID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stoptype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pallets_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.color_txr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skidNumber_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consignee_po_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shippingType_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.temparature_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Site = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shipper_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consiegnee_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.req_pu_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.req_del_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COMM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.closebtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ordersGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ordersGridView
            // 
            this.ordersGridView.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ordersGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ordersGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.img,
            this.STAT,
            this.ON,
            this.custpo,
            this.tripname,
            this.Driver,
            this.Shipper,
            this.cosignee,
            this.billto,
            this.puTime,
            this.delTime,
            this.created_datetime,
            this.complete_date_time,
            this.signedby,
            this.deliveryAddress,
            this.comment});
            this.ordersGridView.Location = new System.Drawing.Point(0, 0);
            this.ordersGridView.Name = "ordersGridView";
            this.ordersGridView.Size = new System.Drawing.Size(1202, 248);
            this.ordersGridView.TabIndex = 1;
            this.ordersGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ordersGridView_CellContentClick);
            // 
            // img
            // 
            this.img.HeaderText = "";
            this.img.Image = GALRALIX.Presentation.Properties.Resources.expand;
            this.img.Name = "img";
            this.img.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.img.Width = 20;
            // 
            // STAT
            // 
            this.STAT.HeaderText = "STS";
            this.STAT.Name = "STAT";
            this.STAT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.STAT.Width = 32;
            // 
            // ON
            // 
            this.ON.HeaderText = "ORDER NUM";
            this.ON.Name = "ON";
            this.ON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // custpo
            // 
            this.custpo.HeaderText = "CUST PO#";
            this.custpo.Name = "custpo";
            this.custpo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.custpo.Visible = false;
            // 
            // tripname
            // 
            this.tripname.HeaderText = "TRIP";
            this.tripname.Name = "tripname";
            this.tripname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tripname.Visible = false;
            // 
            // Driver
            // 
            this.Driver.HeaderText = "DRIVER";
            this.Driver.Name = "Driver";
            this.Driver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Driver.Visible = false;
            this.Driver.Width = 150;
            // 
            // Shipper
            // 
            this.Shipper.HeaderText = "SHIPPER";
            this.Shipper.Name = "Shipper";
            this.Shipper.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Shipper.Visible = false;
            this.Shipper.Width = 150;
            // 
            // cosignee
            // 
            this.cosignee.HeaderText = "COSIGNEE";
            this.cosignee.Name = "cosignee";
            this.cosignee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cosignee.Visible = false;
            this.cosignee.Width = 150;
            // 
            // billto
            // 
            this.billto.HeaderText = "BILL TO";
            this.billto.Name = "billto";
            this.billto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billto.Visible = false;
            this.billto.Width = 150;
            // 
            // puTime
            // 
            this.puTime.HeaderText = "REQ PU TIME";
            this.puTime.Name = "puTime";
            this.puTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.puTime.Visible = false;
            // 
            // delTime
            // 
            this.delTime.HeaderText = "REQ DEL TIME";
            this.delTime.Name = "delTime";
            this.delTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.delTime.Visible = false;
            // 
            // created_datetime
            // 
            this.created_datetime.HeaderText = "CREATED DATE/TIME";
            this.created_datetime.Name = "created_datetime";
            this.created_datetime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.created_datetime.Width = 150;
            // 
            // complete_date_time
            // 
            this.complete_date_time.HeaderText = "COMPLETE DATE/TIME";
            this.complete_date_time.Name = "complete_date_time";
            this.complete_date_time.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.complete_date_time.Width = 150;
            // 
            // signedby
            // 
            this.signedby.HeaderText = "SIGNED BY";
            this.signedby.Name = "signedby";
            this.signedby.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // deliveryAddress
            // 
            this.deliveryAddress.HeaderText = "COMPL ADDRESS";
            this.deliveryAddress.Name = "deliveryAddress";
            this.deliveryAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.deliveryAddress.Width = 250;
            // 
            // comment
            // 
            this.comment.HeaderText = "COMMENT";
            this.comment.Name = "comment";
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comment.Width = 350;
            // 
            // stopsGridView
            // 
            this.stopsGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stopsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.stopsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Status,
            this.StopID,
            this.stoptype,
            this.pallets_txt,
            this.color_txr,
            this.skidNumber_txt,
            this.consignee_po_txt,
            this.shippingType_txt,
            this.temparature_txt,
            this.Site,
            this.shipper_txt,
            this.consiegnee_txt,
            this.req_pu_date,
            this.req_del_date,
            this.COMM});
            this.stopsGridView.Location = new System.Drawing.Point(0, 133);
            this.stopsGridView.Name = "stopsGridView";
            this.stopsGridView.Size = new System.Drawing.Size(1099, 77);
            this.stopsGridView.TabIndex = 2;
            // 
            // Status
            // 
            this.Status.HeaderText = "STS";
            this.Status.Name = "Status";
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Status.Width = 50;
            // 
            // StopID
            // 
            this.StopID.HeaderText = "STOP_ID";
            this.StopID.Name = "StopID";
            this.StopID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StopID.Width = 50;
            // 
            // stoptype
            // 
            this.stoptype.HeaderText = "TYPE";
            this.stoptype.Name = "stoptype";
            this.stoptype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pallets_txt
            // 
            this.pallets_txt.HeaderText = "PARTS #";
            this.pallets_txt.Name = "pallets_txt";
            // 
            // color_txr
            // 
            this.color_txr.HeaderText = "SKID COLOR";
            this.color_txr.Name = "color_txr";
            this.color_txr.Visible = false;
            this.color_txr.Width = 50;
            // 
            // skidNumber_txt
            // 
            this.skidNumber_txt.HeaderText = "SKID NUMBER";
            this.skidNumber_txt.Name = "skidNumber_txt";
            this.skidNumber_txt.Visible = false;
            this.skidNumber_txt.Width = 55;
            // 
            // consignee_po_txt
            // 
            this.consignee_po_txt.HeaderText = "CONSIEGNEE PO";
            this.consignee_po_txt.Name = "consignee_po_txt";
            this.consignee_po_txt.Visible = false;
            // 
            // shippingType_txt
            // 
            this.shippingType_txt.HeaderText = "COMMODITY TYPE";
            this.shippingType_txt.Name = "shippingType_txt";
            this.shippingType_txt.Visible = false;
            this.shippingType_txt.Width = 80;
            // 
            // temparature_txt
            // 
            this.temparature_txt.HeaderText = "TEMP";
            this.temparature_txt.Name = "temparature_txt";
            this.temparature_txt.Visible = false;
            this.temparature_txt.Width = 50;
            // 
            // Site
            // 
            this.Site.HeaderText = "SITE";
            this.Site.Name = "Site";
            this.Site.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Site.Width = 150;
            // 
            // shipper_txt
            // 
            this.shipper_txt.HeaderText = "SHIPPER";
            this.shipper_txt.Name = "shipper_txt";
            this.shipper_txt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.shipper_txt.Visible = false;
            // 
            // consiegnee_txt
            // 
            this.consiegnee_txt.HeaderText = "CONSIEGNEE";
            this.consiegnee_txt.Name = "consiegnee_txt";
            this.consiegnee_txt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.consiegnee_txt.Visible = false;
            // 
            // req_pu_date
            // 
            this.req_pu_date.HeaderText = "REQ PU DATE";
            this.req_pu_date.Name = "req_pu_date";
            this.req_pu_date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // req_del_date
            // 
            this.req_del_date.HeaderText = "REQ DEL DATE";
            this.req_del_date.Name = "req_del_date";
            this.req_del_date.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // COMM
            // 
            this.COMM.HeaderText = "COMMENT";
            this.COMM.Name = "COMM";
            this.COMM.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.COMM.Width = 400;
            // 
            // closebtn
            // 
            this.closebtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closebtn.Location = new System.Drawing.Point(1091, 254);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(111, 29);
            this.closebtn.TabIndex = 3;
            this.closebtn.Text = "&Close";
            this.closebtn.UseVisualStyleBackColor = true;
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // AssignedOrdersDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1239, 295);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.stopsGridView);
            this.Controls.Add(this.ordersGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssignedOrdersDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.ordersGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopsGridView)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Orders grid. Its 16 columns in order are img, STAT, ON, custpo, tripname, Driver,
        /// Shipper, cosignee, billto, puTime, delTime, created_datetime, complete_date_time,
        /// signedby, deliveryAddress and comment, matching the values Load passes to Rows.Add.
        /// </summary>
        private System.Windows.Forms.DataGridView ordersGridView;
        /// <summary>
        /// Stops grid. Column 0 is Status, followed by the 14 text columns in the order the click
        /// handler fills them.
        /// </summary>
        private System.Windows.Forms.DataGridView stopsGridView;
        private System.Windows.Forms.Button closebtn;
        /// <summary>
        /// Column 0 of the stops grid. It holds the Stop icon for ONSTOP stops and null for any
        /// other status.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn StopID;
        private System.Windows.Forms.DataGridViewTextBoxColumn stoptype;
        private System.Windows.Forms.DataGridViewTextBoxColumn pallets_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn color_txr;
        private System.Windows.Forms.DataGridViewTextBoxColumn skidNumber_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn consignee_po_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn shippingType_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn temparature_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Site;
        private System.Windows.Forms.DataGridViewTextBoxColumn shipper_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn consiegnee_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn req_pu_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn req_del_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMM;
        /// <summary>
        /// Column 0 of the orders grid; only clicks on this column open the stops grid.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn img;
        /// <summary>
        /// Column 1 of the orders grid; it holds the order's status icon, or null for an unknown
        /// status.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn STAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ON;
        private System.Windows.Forms.DataGridViewTextBoxColumn custpo;
        private System.Windows.Forms.DataGridViewTextBoxColumn tripname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Driver;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shipper;
        private System.Windows.Forms.DataGridViewTextBoxColumn cosignee;
        private System.Windows.Forms.DataGridViewTextBoxColumn billto;
        private System.Windows.Forms.DataGridViewTextBoxColumn puTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn delTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn created_datetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn complete_date_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn signedby;
        private System.Windows.Forms.DataGridViewTextBoxColumn deliveryAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment;

        #endregion
    }
}
