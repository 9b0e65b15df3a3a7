/*
 * Lists one of eight kinds of records (alerts, trips, companies, drivers, crews, trucks, shared
 * trucks and trailers) in a single DataGridView, with a toolbar and a right-click menu for each
 * kind. The index picked in propertiesComboBox is copied into mSelIndex by UpdateDataGrid. That
 * method loads mPropDS through AccessBD, rebuilds the columns through ClearGridTable and
 * SetupColumnHeaders, then adds one grid row per data row, and every handler switches on the same
 * index. Row actions read ids either from hidden grid columns or from mPropDS at
 * mSelectedRowIndex, which CellClick, updateTrucksMenuItems and updateTrailetsMenuItems keep
 * current, and most of them check mIsSelectedRow first. Create, edit and assign dialogs reload the
 * grid when they return OK, AlertTimer reloads the alerts view on its own, and map requests go to
 * MainForm.mapForm.
 */
namespace GALRALIX.Presentation
{
    using System;
    using System.Configuration;
    using System.Data;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Globalization;
    using System.Threading;
    using System.Reflection;
    using System.Resources;   
    using Localization;
    using GALRALIX.Database;
    using GALRALIX.Reports;


    /// <summary>
    /// Class PropertyForm - issued to show alerts, trips, drivers, crew, companies, trucks and trailers data,
    /// </summary>    
    public class PropertyForm : Form
    {
        /// <summary>
        /// Database errors caught in this form are written to this logger. Most handlers then carry
        /// on with whatever mPropDS or status value they held before the failed call.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Resource manager
        /// </summary> 
        private ResourceManager _rm = null;

        /// <summary>
        /// Data set behind the grid, replaced on every load. For every view except alerts, grid row
        /// n is built from Tables[0] row n. Handlers index Tables[0] with grid row indices such as
        /// mSelectedRowIndex and CurrentRow.Index.
        /// </summary>
        private DataSet mPropDS = new DataSet();

        /// <summary>
        /// Index of the combobox item
        /// </summary>   
        private int mSelIndex = 0;

        /// <summary>
        /// Index of the toolbar combo box
        /// </summary>   
        private int mToolbarComboIndex = 0;

        /// <summary>
        /// Selected row index
        /// </summary>
        private int mSelectedRowIndex = 0;

        /// <summary>
        /// Scroll index
        /// </summary>
        private int mScrollIndex = 0;

        /// <summary>
        /// IsSelected row flag
        /// </summary>
        private bool mIsSelectedRow = false;

        /// <summary>
        /// Truck ID 
        /// </summary>
        private string mTruckID = null;

        /// <summary>
        /// The one grid used by all eight views. Apart from the designer's check box column, its
        /// columns are removed and added again on each load, so the cell names a handler may use
        /// depend on the view that is showing.
        /// </summary>
        private System.Windows.Forms.DataGridView propetiesGrid;
        /// <summary>
        /// The view selector. Its SelectedIndex, not mSelIndex, is the value UpdateDataGrid reads
        /// at the start of each load, so changing the view means changing this combo.
        /// </summary>
        private System.Windows.Forms.ComboBox propertiesComboBox;
        /// <summary>
        /// Column 0 in every view. Depending on the view, it shows the active flag, the acknowledge
        /// state or the shared mark, and only its header text is changed per view.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkBoxCol;
        private System.Windows.Forms.ToolStrip toolDriver;
        private System.Windows.Forms.ToolStripButton toolNewDriver;
        private System.Windows.Forms.ToolStrip toolCompany;
        private System.Windows.Forms.ToolStripButton toolNewComp;
        private System.Windows.Forms.ToolStripButton toolDriverLocateonMap;
        private System.Windows.Forms.ToolStripButton toolDriverRefresh;
        private System.Windows.Forms.ToolStripButton toolCopmpLocateonMap;
        private System.Windows.Forms.ToolStripButton toolCmpRefresh;
        private System.Windows.Forms.ToolStrip toolTruck;
        private System.Windows.Forms.ToolStripButton toolNewTruck;
        private System.Windows.Forms.ToolStripButton toolTruckLocateonMap;
        private System.Windows.Forms.ToolStripButton toolTruckRefresh;
        private System.Windows.Forms.ToolStrip toolTrailer;
        private System.Windows.Forms.ToolStripButton toolNewTrailer;
        private System.Windows.Forms.ToolStripButton toolTrailerLocateonMap;
        private System.Windows.Forms.ToolStripButton toolTrailerRefresh;    
        private System.Windows.Forms.ToolStrip toolCrew;
        private System.Windows.Forms.ToolStripButton toolNewCrew;
        private System.Windows.Forms.ToolStripButton toolCrewLocateonMap;
        private System.Windows.Forms.ToolStripButton toolCrewRefresh;
        private System.Windows.Forms.ToolStripButton toolDriverOrders;
        private System.Windows.Forms.ToolStripButton toolTruckAssignDriver;
        private System.Windows.Forms.ToolStripButton toolTruckUnassignDriver;
        private System.Windows.Forms.ToolStripButton toolTruckReassignDriver;
        private System.Windows.Forms.ToolStripButton toolCrewOrder;
        private ContextMenuStrip contextMenuDriver;
        private ContextMenuStrip contextMenuCompany;
        private ContextMenuStrip contextMenuCrew;
        private ContextMenuStrip contextMenuTruck;
        private ContextMenuStrip contextMenuTrailer;
        private ToolStripMenuItem refreshDriverMenu;
        private ToolStripMenuItem createDriverMenu;
        private ToolStripMenuItem locateOnTheMapDriverMenu;
        private ToolStripMenuItem assignedOrdersDriverMenu;
        private ToolStripMenuItem refreshCompanyMenu;
        private ToolStripMenuItem createCompanyMenu;
        private ToolStripMenuItem locateOnTheMapCompanyMenu;
        private ToolStripMenuItem refreshrewCrewMenu;
        private ToolStripMenuItem createCrewMenu;
        private ToolStripMenuItem locateOnTheMapCrewMenu;
        private ToolStripMenuItem assignedOrdersCrewMenu;
        private ToolStripMenuItem refreshTruckMenu;
        private ToolStripMenuItem createTruckMenu;
        private ToolStripMenuItem locateOnTheMapTruckMenu;
        private ToolStripMenuItem assignDriverTruckMenu;
        private ToolStripMenuItem unassignDriverMenu;
        private ToolStripMenuItem reassignDriverMenu;
        private ToolStripMenuItem refreshTrailerMenu;
        private ToolStripMenuItem createTrailerMenu;
        private ToolStripMenuItem locateOnTheMapTrailerMenu;
        private ToolStripMenuItem assignToTruckMenu;
        private ToolStripMenuItem unassignFromTruckMenu;
        private ToolStripMenuItem reassignToTruckMenu;
        private ToolStripButton toolAssignTrailer;
        private ToolStripButton toolReassignTrailer;
        private ToolStripButton toolUnassignTrailer;
        private ToolStrip toolTrips;
        private ContextMenuStrip contextMenuTrips;
        private ToolStripMenuItem contextTripRefresh;       
        private ToolStripMenuItem contextTripCreate;     
        private ToolStripMenuItem contextTripAssignOrder;
        private ToolStripButton toolStripNewTrip;
        private ToolStripButton toolStripTripRefresh;
        private ToolStrip toolAlerts;
        private ToolStripButton toolSendEmail;
        private ToolStripButton toolRefreshAlert;
        private ContextMenuStrip contextAlerts;
        private ToolStripMenuItem toolStripMenuRefresh;       
        private ToolStripMenuItem toolStripMenuEmail;     
        private ToolStripMenuItem toolStripMenuAck;
        /// <summary>
        /// Ticks reach AlertTimer_Tick, which reloads the grid only while the alerts view is
        /// selected.
        /// </summary>
        private System.Windows.Forms.Timer AlertTimer;
        private ToolStripLabel toolStripLabel1;
        /// <summary>
        /// Alert filter on the alerts toolbar. Its selected index becomes mToolbarComboIndex, the
        /// argument for AccessBD.SelectAlerts.
        /// </summary>
        private ToolStripComboBox filter_cmb;
        private ToolStripMenuItem shareTruckMenu;
        private ToolStripButton toolTruckShare;
        private ToolStrip toolSharedVeh;
        private ToolStripButton toolShareLocateonmap;
        private ToolStripButton toolShareRefresh;
        private ContextMenuStrip contextMenuSharedTrucks;
        private ToolStripMenuItem refteshSharedTrucksMenu;
        private ToolStripMenuItem locateonMapSharedTrucksMenu;
        private ToolStripMenuItem locateDriverRoute;
        private ToolStripMenuItem locateTruckRoute;

        /// <summary>
        /// Standard constructor
        /// </summary>
        public PropertyForm()
        {
            // Creates the controls, attaches every grid, menu, toolbar and timer event, and
            // enables AlertTimer. Nothing here reads resources, so no localized text exists until
            // the Load handler runs.
            InitializeComponent();

            // Load is wired after InitializeComponent. Texts and lists are filled in on load,
            // where the resource culture is set first.
            Load += new EventHandler(PropertiesForm_Load);
        }

        /// <summary>
        /// On this form event load set up data grid and combo box elements 
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Event argument see Event Args class</param> 
        private void PropertiesForm_Load(object sender, EventArgs e)
        {
            // The "CultureInfo" app setting must name a culture. A missing key gives null, and the
            // CultureInfo constructor throws on null or on a name it does not know, so the panel
            // would fail to load.
            string culture = ConfigurationManager.AppSettings["CultureInfo"];
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(culture);
            // Texts come from the Localization.Localization resources in the assembly that holds
            // Class1. ResourceManager.GetString returns null for a key it cannot find, which
            // leaves a tool or menu text empty.
            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Class1)));
            // The UI culture has to be set before any of the GetString calls below.
            // ResourceManager.GetString without a culture argument looks up CurrentUICulture, so
            // every text read earlier would come from the default resources.
            Thread.CurrentThread.CurrentUICulture = ci;

            // The toolbar buttons use image-only display, so these texts appear as their tooltips
            // rather than as captions.
            toolNewDriver.Text = _rm.GetString("toolNewDriver");
            toolDriverOrders.Text = _rm.GetString("toolDriverOrders");
            toolDriverLocateonMap.Text = _rm.GetString("toolDriverLocateonMap");
            toolDriverRefresh.Text = _rm.GetString("toolDriverRefresh");

            toolNewComp.Text = _rm.GetString("toolNewComp");
            toolCopmpLocateonMap.Text = _rm.GetString("toolCopmpLocateonMap");
            toolCmpRefresh.Text = _rm.GetString("toolCmpRefresh");

            toolNewTruck.Text = _rm.GetString("toolNewTruck");
            toolTruckAssignDriver.Text = _rm.GetString("toolTruckAssignDriver");
            toolTruckUnassignDriver.Text = _rm.GetString("toolTruckUnassignDriver");
            toolTruckReassignDriver.Text = _rm.GetString("toolTruckReassignDriver");
            toolTruckLocateonMap.Text = _rm.GetString("toolTruckLocateonMap");
            toolTruckRefresh.Text = _rm.GetString("toolTruckRefresh");

            toolNewTrailer.Text = _rm.GetString("toolNewTrailer");
            toolTrailerLocateonMap.Text = _rm.GetString("toolTrailerLocateonMap");
            toolTrailerRefresh.Text = _rm.GetString("toolTrailerRefresh");

            toolNewCrew.Text = _rm.GetString("toolNewCrew");
            toolCrewOrder.Text = _rm.GetString("toolCrewOrder");
            toolCrewLocateonMap.Text = _rm.GetString("toolCrewLocateonMap");
            toolCrewRefresh.Text = _rm.GetString("toolCrewRefresh");

            toolStripNewTrip.Text = _rm.GetString("toolStripNewTrip");
            toolStripTripRefresh.Text = _rm.GetString("toolStripTripRefresh");

            toolShareLocateonmap.Text = _rm.GetString("toolShareLocateonmap");
            toolShareRefresh.Text = _rm.GetString("toolShareRefresh");

            // Some alert resource keys differ from the control names, for example toolAlertEmail
            // for toolSendEmail and toolAlertRefresh for toolRefreshAlert. Renaming a control
            // therefore does not change which key it reads.
            toolSendEmail.Text = _rm.GetString("toolAlertEmail");
            toolRefreshAlert.Text = _rm.GetString("toolAlertRefresh");
            toolStripLabel1.Text = _rm.GetString("toolAlertStripLabel");
            toolStripMenuRefresh.Text = _rm.GetString("toolAlertpMenuRefresh");
            toolStripMenuEmail.Text = _rm.GetString("toolStripMenuEmail");
            toolStripMenuAck.Text = _rm.GetString("toolStripMenuAck");

            refteshSharedTrucksMenu.Text = _rm.GetString("refteshSharedTrucksMenu");
            locateonMapSharedTrucksMenu.Text = _rm.GetString("locateonMapSharedTrucksMenu");

            // Context menu items show their Text directly, unlike the image-only toolbar buttons
            // above, so a missing key here leaves a blank menu entry.
            refreshDriverMenu.Text = _rm.GetString("refreshDriverMenu");
            createDriverMenu.Text = _rm.GetString("createDriverMenu");
            locateOnTheMapDriverMenu.Text = _rm.GetString("locateOnTheMapDriverMenu");
            locateDriverRoute.Text = _rm.GetString("locateDriverRoute");
            assignedOrdersDriverMenu.Text = _rm.GetString("assignedOrdersDriverMenu");
            
            refreshCompanyMenu.Text = _rm.GetString("refreshCompanyMenu");
            createCompanyMenu.Text = _rm.GetString("createCompanyMenu");
            locateOnTheMapCompanyMenu.Text = _rm.GetString("locateOnTheMapCompanyMenu");

            refreshrewCrewMenu.Text = _rm.GetString("refreshrewCrewMenu");
            createCrewMenu.Text = _rm.GetString("createCrewMenu");
            locateOnTheMapCrewMenu.Text = _rm.GetString("locateOnTheMapCrewMenu");
            assignedOrdersCrewMenu.Text = _rm.GetString("assignedOrdersCrewMenu");
            
            refreshTruckMenu.Text = _rm.GetString("refreshTruckMenu");
            createTruckMenu.Text = _rm.GetString("createTruckMenu");
            locateOnTheMapTruckMenu.Text = _rm.GetString("locateOnTheMapTruckMenu");
            // The lookup key here is locateTruckToute, not the field name. A resource stored under
            // the field name would not be found.
            locateTruckRoute.Text = _rm.GetString("locateTruckToute");
            shareTruckMenu.Text = _rm.GetString("shareTruckMenu");
            assignDriverTruckMenu.Text = _rm.GetString("assignDriverTruckMenu");
            unassignDriverMenu.Text = _rm.GetString("unassignDriverMenu");
            reassignDriverMenu.Text = _rm.GetString("reassignDriverMenu");         
            
            refreshTrailerMenu.Text = _rm.GetString("refreshTrailerMenu");           
            createTrailerMenu.Text = _rm.GetString("createTrailerMenu");       
            locateOnTheMapTrailerMenu.Text = _rm.GetString("locateOnTheMapTrailerMenu");  
            assignToTruckMenu.Text = _rm.GetString("assignToTruckMenu");         
            unassignFromTruckMenu.Text = _rm.GetString("unassignFromTruckMenu");          
            reassignToTruckMenu.Text = _rm.GetString("reassignToTruckMenu");             

            contextTripRefresh.Text = _rm.GetString("contextTripRefresh");
            contextTripCreate.Text = _rm.GetString("contextTripCreate");
            // contextTripAssignOrder still gets its text, even though the designer sets it
            // invisible.
            contextTripAssignOrder.Text = _rm.GetString("contextTripAssignOrder");

            // Item order fixes the filter index: 0 for the first entry, 1 for the second.
            // filter_cmb_SelectedIndexChanged copies that index into mToolbarComboIndex, which
            // UpdateDataGrid passes to AccessBD.SelectAlerts.
            filter_cmb.Items.Add(_rm.GetString("Only_Active_Alerts"));
            filter_cmb.Items.Add(_rm.GetString("Only_Inactive_Alerts"));


            // These titles become the propertiesComboBox items below. A missing key gives null,
            // and ComboBox.Items.Add throws ArgumentNullException on null, so each of these keys
            // must exist for the form to finish loading.
            string alertsTitle = _rm.GetString("cmb_alerts");
            string tripsTitle = _rm.GetString("cmb_trip");
            string companiesTitle = _rm.GetString("prop_cmb_Companies");
            string driversTitle = _rm.GetString("prop_cmb_Drivers");
            string crewsTitle = _rm.GetString("prop_cmb_Crews");
            string trucksTitle = _rm.GetString("prop_cmb_Trucks");
            string trailersTitle = _rm.GetString("prop_cmb_Trailes");
            string sharedTrucksTitle = _rm.GetString("prop_cmb_SharedTrucks");

            // The order of these items fixes the index that every switch on mSelIndex in this form
            // depends on: 0 Alerts, 1 Trips, 2 Companies, 3 Drivers, 4 Crews, 5 Trucks, 6 Shared
            // Trucks, 7 Trailers.
            propertiesComboBox.Items.Add(alertsTitle);
            propertiesComboBox.Items.Add(tripsTitle);
            propertiesComboBox.Items.Add(companiesTitle);
            propertiesComboBox.Items.Add(driversTitle);
            propertiesComboBox.Items.Add(crewsTitle);
            propertiesComboBox.Items.Add(trucksTitle);
            propertiesComboBox.Items.Add(sharedTrucksTitle);
            propertiesComboBox.Items.Add(trailersTitle);

            // Moving SelectedIndex from -1 to 0 raises SelectedIndexChanged, which is still
            // attached at this point. The alerts view is therefore loaded once through
            // propertiesComboBox_SelectedIndexChanged before the grid options below are set.
            propertiesComboBox.SelectedIndex = 0;
            // UpdateDataGrid has already copied the combo's index into mSelIndex during the load
            // triggered just above, so this assignment repeats the same value 0.
            mSelIndex = 0;    

            // The options from here on are set after the first alerts load has already filled the
            // grid. From then on the grid has no row headers, fixed row heights and full-row
            // selection.
            propetiesGrid.RowHeadersVisible = false;
            propetiesGrid.AllowUserToResizeRows = false;
            propetiesGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // With ReadOnly set, clicking the check box column does not toggle it, so acknowledge
            // and active states change only through the database and a reload.
            propetiesGrid.ReadOnly = true;
            propetiesGrid.AllowUserToAddRows = false;
            // With AutoGenerateColumns false, columns come only from the designer's checkBoxCol
            // and from SetupColumnHeaders, never from a data source.
            propetiesGrid.AutoGenerateColumns = false;
              
            // Setting the filter to index 0 raises filter_cmb_SelectedIndexChanged. That handler
            // reloads the alerts view a second time, now with mToolbarComboIndex 0.
            filter_cmb.SelectedIndex = 0;
            // Only SelectedIndexChanged is detached here. SelectionChangeCommitted stays wired to
            // the same handler, so from now on a pick made by the user in the list reloads the
            // grid, while setting SelectedIndex from code does not. With both events attached, one
            // pick by the user would raise both and load the view twice.
            propertiesComboBox.SelectedIndexChanged -= new System.EventHandler(this.propertiesComboBox_SelectedIndexChanged);

            // Makes sure no context menu is showing when the panel first appears.
            HideAllContextMenues();

        }

        /// <summary>
        /// Hides the eight context menus one by one. Hiding a menu that is not open has no visible
        /// effect, so the method can be called at any time.
        /// </summary>
        private void HideAllContextMenues()
        {
            // Called at load and before each right-click menu, so at most one view's menu is open.
            contextMenuTrips.Hide();
            contextMenuCompany.Hide();
            contextMenuDriver.Hide();
            contextMenuCrew.Hide();
            contextMenuTruck.Hide();
            contextMenuTrailer.Hide();
            contextAlerts.Hide();
            contextMenuSharedTrucks.Hide();
        }

        /// <summary>
        /// Update form with changes
        /// </summary>
        public void RefreshPropertyForm()
        {
            // Reloads the current view and then selects the remembered row again. Refresh buttons,
            // F5 and the create handlers use this.
            UpdateDataGrid();

            //Grid does not keep an internal record of selected rows so clearing it.
            //This forces a new selection event to occur programatically, thus setting 
            //the selected index.
            propetiesGrid.ClearSelection();

            // mIsSelectedRow is cleared when the view changes, so straight after switching views
            // no row is reselected here. With an empty grid the reselect is skipped as well.
            if (mIsSelectedRow && propetiesGrid.Rows.Count>0)
            {
                try
                {
                    // mSelectedRowIndex can be past the end after a reload that returned fewer rows. The
                    // index then throws and the catch only logs it.
                    propetiesGrid.Rows[mSelectedRowIndex].Selected = true;
                }
                catch (Exception ex)
                {
                    log.Error("Error selectin an item", ex);
                }
            }


        }

        /// <summary>
        /// Attached to both SelectedIndexChanged and SelectionChangeCommitted in the designer.
        /// After load only SelectionChangeCommitted remains, so a user pick runs this once. Unlike
        /// RefreshPropertyForm, it does not reselect a row afterwards.
        /// </summary>
        private void propertiesComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Row indices from the previous view mean nothing in the new one, so the remembered
            // row is dropped before loading.
            mIsSelectedRow = false;
            mSelectedRowIndex = 0;
            UpdateDataGrid();
        }

        /// <summary>
        /// Update data grid with data
        /// </summary>
        private void UpdateDataGrid()
        {
            // The view is always read back from the combo box, so a caller only changes the combo,
            // or nothing for a plain reload. Each case shows only its own toolbar, reloads
            // mPropDS, rebuilds the columns and then adds rows.
            mSelIndex = propertiesComboBox.SelectedIndex;
            // indexOfData counts the rows added in this call, so the check box and colour of the
            // row just added can be set by position. It matches the grid row index because
            // ClearGridTable has already emptied the grid.
            Int32 indexOfData = 0;

            // An index with no case, such as -1 when the combo has no selection, leaves mPropDS,
            // the toolbars and the grid as they were and goes straight to the selection restore
            // below.
            switch (mSelIndex)
            {
                // Alerts is the only view that reads mToolbarComboIndex and the only one that
                // sorts its rows before adding them.
                case 0: //Alerts                      
                    toolAlerts.Visible = true;
                    toolTrips.Visible = false;
                    toolDriver.Visible = false;
                    toolCrew.Visible = false;
                    toolCompany.Visible = false;
                    toolTruck.Visible = false;
                    toolTrailer.Visible = false;
                    toolSharedVeh.Visible = false;
                    
                    // mToolbarComboIndex starts at 0, so the first alerts load at startup already
                    // uses the first filter, before filter_cmb has an item selected.
                    switch (mToolbarComboIndex)
                    {
                        case 0:
                            // Unlike the other views, the alert query is not wrapped in a try
                            // here. An exception from SelectAlerts leaves this method before the
                            // grid is cleared.
                            mPropDS = AccessBD.SelectAlerts(0);
                            break;
                        case 1:
                            mPropDS = AccessBD.SelectAlerts(1);
                            break;
                    }

                    // ClearGridTable and SetupColumnHeaders must run before any Rows.Add. Rows.Add
                    // places its values by column position, so the value list in each case has to
                    // match, item for item, the columns that view adds in SetupColumnHeaders. A
                    // column added or moved in one place needs a value added or moved at the same
                    // position in the other.
                    ClearGridTable();
                    SetupColumnHeaders();

                    // Returning here on a null result keeps the emptied grid with the alert
                    // headers. It also skips the selection restore at the end of the method.
                    if (mPropDS == null) return;
                    // A data set with no tables keeps the freshly built alert headers and adds no
                    // rows.
                    if (mPropDS.Tables.Count > 0)
                        {
                            DataView dv = mPropDS.Tables[0].DefaultView;
                            // The format gives "timestamp ASC". The alert table therefore needs a
                            // column named timestamp, because a DataView sort on an unknown column
                            // throws.
                            string sortExpression = string.Format("{0} {1}", "timestamp", "ASC");
                            dv.Sort = sortExpression;
                            // Setting DefaultView.Sort does not reorder mPropDS.Tables[0]; ToTable
                            // copies the rows in view order, oldest timestamp first. The grid rows
                            // follow sortedDT, so grid row n need not be row n of mPropDS. The
                            // alert handlers read their values from the grid cells, not from
                            // mPropDS.
                            DataTable sortedDT = dv.ToTable();
                            
                            indexOfData = 0;
                            // Each alert column named in the value list below must exist in
                            // sortedDT. The DataRow indexer throws when a column name is not
                            // found, which stops the whole load.
                            foreach (DataRow dr in sortedDT.Rows)
                            {
                                // The first value fills the check box column and is overwritten
                                // just below. The tenth value (0) goes into the hidden "isShared"
                                // column. Acknowledge uses it to choose between UpdateAlertACKFlag
                                // and UpdateSharedAlertACKFlag, and the alert dialogs receive it
                                // as an argument.
                                propetiesGrid.Rows.Add("", (dr["alertname"]).ToString(), (dr["site"]).ToString(), (dr["ordernumber"]).ToString(),
                                    (dr["stopnumber"]).ToString(), (dr["driverid"]).ToString(), (dr["truckid"]).ToString(), (dr["alertid"]).ToString(),
                                    (dr["stopid"]).ToString(), 0, (dr["Latitude"]).ToString(), (dr["Longitude"]).ToString(), (dr["alertAddress"]).ToString(), 
                                    (dr["arrived_timestamp"]).ToString(), (dr["completed_timestamp"]).ToString(), (dr["arrived_comment"]).ToString(), 
                                    (dr["completed_comment"]).ToString(), (dr["cases"]).ToString(), (dr["pallets"]).ToString(), (dr["pulp_temp"]).ToString(), 
                                    (dr["reefer_temp"]).ToString(), (dr["eta_to_delivery"]).ToString(), (dr["load_accepted"]).ToString(), (dr["rejected_prod"]).ToString(), 
                                    (dr["allowedondock"]).ToString(), (dr["sealnum"]).ToString(), (dr["stopType"]).ToString());
                               
                                 //Setting ACK
                                 //Acknowledge=0 : checked
                                 //Acknowledge=1 : unchecked, Silver background
                                 if ((dr["acknowledge"]).ToString().Equals("0"))
                                     propetiesGrid.Rows[indexOfData].Cells[0].Value = true;
                                 else
                                 {
                                     // Any acknowledge value other than "0" lands here, including
                                     // an empty one from a database null, because DBNull.ToString
                                     // gives an empty string.
                                     propetiesGrid.Rows[indexOfData].Cells[0].Value = false;
                                     // Silver is set on the row's DefaultCellStyle, so it covers
                                     // every cell of the row, including the check box cell.
                                     propetiesGrid.Rows[indexOfData].DefaultCellStyle.BackColor = Color.Silver;
                                 }                                                                 
    
                                // Moving to the next position keeps indexOfData equal to the index
                                // of the next grid row that Rows.Add will create.
                                indexOfData++;
                            }

                            // Second pass: for each alert that still has no stored address, one is
                            // looked up from its coordinates through the map form and saved. The
                            // grid was already filled with the empty address in the first pass, so
                            // a saved address shows only from a later load. This runs on every
                            // reload, including each AlertTimer tick, for each row whose address
                            // is still empty.
                            foreach (DataRow dr in sortedDT.Rows)
                            {
                                string alertAddress = (dr["alertAddress"]).ToString();
                                // A database null also counts as a missing address, because
                                // DBNull.ToString gives the empty string compared here.
                                if (alertAddress == "")
                                {
                                    string addr = "";
                                    // The lookup runs when at least one of the two coordinates is
                                    // non-empty. Only when both are empty is the fixed message
                                    // stored in place of an address.
                                    if ((dr["Latitude"]).ToString() != "" || (dr["Longitude"]).ToString() != "")
                                        addr = MainForm.mapForm.getAddressFromLatLong(dr["Longitude"].ToString(), dr["Latitude"].ToString());
                                    else
                                        addr = "Cannot show address, no GPS data available!";

                                    // alertid must hold an integer. Convert.ToInt32 throws
                                    // FormatException otherwise, and nothing in this method
                                    // catches it.
                                    int alertId = Convert.ToInt32((dr["alertid"]).ToString());
                                    // The address is saved by alertid even when the lookup returns
                                    // an empty string. In that case the stored address stays empty
                                    // and the next reload looks it up again.
                                    AccessBD.UpdateAlertOnStopAddress(alertId, addr);

                                    string stopId = (dr["stopid"]).ToString();
                                    if (stopId != "")
                                    {
                                        // stopid must also hold an integer, or Convert.ToInt32
                                        // throws out of the load.
                                        int stopid = Convert.ToInt32(stopId);
                                        // The stop position is stored as "latitude;longitude". For
                                        // example, Latitude 45.5 and Longitude -73.6 give
                                        // "45.5;-73.6". Alerts with an empty stopid skip this
                                        // update.
                                        string latlon = (dr["Latitude"]).ToString() + ";" + dr["Longitude"].ToString();
                                        AccessBD.UpdateOnStopLongLat(stopid, latlon);
                                    }
                                }
                            }
                        }

                    break;
                // Trips and the later views call their select method inside a try. A failure is
                // logged, and the rows below are then built from whatever mPropDS holds.
                case 1: //Trips                   
                    toolTrips.Visible = true;               
                    toolDriver.Visible = false;
                    toolCrew.Visible = false;
                    toolCompany.Visible = false;
                    toolTruck.Visible = false;
                    toolTrailer.Visible = false;
                    toolAlerts.Visible = false;                
                    toolSharedVeh.Visible = false;

                    try
                    {
                        // SelectPropertyData is called with a table name and a null second
                        // argument. Companies, trucks and trailers use the same call with their
                        // own names.
                        mPropDS = AccessBD.SelectPropertyData("trip", null);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error getting trip data", ex);
                    }

                    ClearGridTable();
                    SetupColumnHeaders();
                    // Same early return as in the alerts case. A null result leaves an empty grid
                    // with this view's headers and skips the selection restore.
                    if (mPropDS == null) return;

                    indexOfData = 0;
                    foreach (DataRow dr in mPropDS.Tables[0].Rows)
                    {
                        // The four values fill, in order, the check box (overwritten below),
                        // TripName, TripComment and Carrier, matching the columns
                        // SetupColumnHeaders adds for trips.
                        propetiesGrid.Rows.Add("", (dr["tripname"]).ToString(), (dr["tripcomment"]).ToString(), (dr["carrier"]).ToString());
                       
                        //Setting Active
                        //Active=1 : checked
                        //Active=0 : unchecked, Silver background
                        if ((dr["IsActive"]).ToString().Equals("1"))
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = true;
                        else
                        {
                            // Only the text "1" counts as active. Any other IsActive value,
                            // including an empty one, gives an unchecked box on a Silver row.
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = false;
                            propetiesGrid.Rows[indexOfData].DefaultCellStyle.BackColor = Color.Silver;
                        }

                        indexOfData++;
                    }

                    break;

                // Companies is one of the three views whose locate and orders actions
                // propetiesGrid_SelectionChanged turns off for inactive rows.
                case 2: //Companies   
                    toolTrips.Visible = false;
                    toolDriver.Visible = false;
                    toolCrew.Visible = false;
                    toolCompany.Visible = true;
                    toolTruck.Visible = false;
                    toolTrailer.Visible = false;
                    toolAlerts.Visible = false;
                    toolSharedVeh.Visible = false;
                    
                    try
                    {
                        mPropDS = AccessBD.SelectPropertyData("company", null);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error getting company data", ex);
                    }

                    ClearGridTable();
                    SetupColumnHeaders();
                    if (mPropDS == null) return;

                    indexOfData = 0;
                    foreach (DataRow dr in mPropDS.Tables[0].Rows)
                    {
                        // Ten values for ten columns: the check box, eight shown fields, and the
                        // hidden companyid last. reefer_temp_default lands under the reefer
                        // temperature header, in third place.
                        propetiesGrid.Rows.Add("", (dr["name"]).ToString(),(dr["type"]).ToString(), (dr["reefer_temp_default"]).ToString(),(dr["address"]).ToString(), (dr["city"]).ToString(), (dr["state"]).ToString(), (dr["country"]).ToString(),(dr["primaryphone"]).ToString(), (dr["companyid"]).ToString());

                        //Setting Active
                        //Active=1 : checked
                        //Active=0 : unchecked, Silver background
                        if ((dr["IsActive"]).ToString().Equals("1"))
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = true;
                        else
                        {
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = false;
                            propetiesGrid.Rows[indexOfData].DefaultCellStyle.BackColor = Color.Silver;
                        }                        
                        
                        indexOfData++;
                    }                                        
                    break;
                // Drivers use SelectDriverData rather than SelectPropertyData, with the same pair
                // of arguments.
                case 3://Drivers  
                    toolTrips.Visible = false;
                    toolDriver.Visible = true;
                    toolCrew.Visible = false;
                    toolCompany.Visible = false;
                    toolTruck.Visible = false;
                    toolTrailer.Visible = false;
                    toolAlerts.Visible = false;
                    toolSharedVeh.Visible = false;
                    
                    try
                    {
                        mPropDS = AccessBD.SelectDriverData("driver", null);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error getting driver data", ex);
                    }

                    ClearGridTable();
                    SetupColumnHeaders();
                    if (mPropDS == null) return;

                    indexOfData = 0;
                    foreach (DataRow dr in mPropDS.Tables[0].Rows)
                    {
                        // username goes into the column named Name, and the locate handlers send
                        // it to the map as the driver's name. userid goes last, into the hidden
                        // driverid column, which the orders, locate and route handlers read.
                        propetiesGrid.Rows.Add("", (dr["username"]).ToString(), (dr["firstname"]).ToString(), (dr["lastname"]).ToString(), (dr["address"]).ToString(), (dr["city"]).ToString(), (dr["cellnumber"]).ToString(), (dr["hourlyrate"]).ToString(), (dr["milerate"]).ToString(),(dr["userid"]).ToString());
                     
                        //Setting Active
                        //Active=1 : checked
                        //Active=0 : unchecked, Silver background
                        if ((dr["IsActive"]).ToString().Equals("1"))
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = true;
                        else
                        {
                            // Inactive drivers are greyed here, and propetiesGrid_SelectionChanged
                            // also turns off their locate and orders actions when such a row
                            // becomes current.
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = false;
                            propetiesGrid.Rows[indexOfData].DefaultCellStyle.BackColor = Color.Silver;
                        }

                        indexOfData++;
                    }                                        
                    break;
                // Crews come from SelectCrewData. Each row holds up to three driver names as plain
                // text.
                case 4: //Crews 
                    toolTrips.Visible = false;
                    toolDriver.Visible = false;
                    toolCrew.Visible = true;
                    toolCompany.Visible = false;
                    toolTruck.Visible = false;
                    toolTrailer.Visible = false;
                    toolAlerts.Visible = false;
                    toolSharedVeh.Visible = false;
                    
                    try
                    {
                        mPropDS = AccessBD.SelectCrewData("crew", null);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error getting crew data", ex);
                    }

                    ClearGridTable();
                    SetupColumnHeaders();
                    if (mPropDS == null) return;

                    indexOfData = 0;
                    foreach (DataRow dr in mPropDS.Tables[0].Rows)
                    {
                        // Six values: the check box, username under Name, three driver names, and
                        // userid in the hidden crewid column that the crew orders and locate
                        // handlers read.
                        propetiesGrid.Rows.Add("", (dr["username"]).ToString(), (dr["driver1_name"]).ToString(), (dr["driver2_name"]).ToString(), (dr["driver3_name"]).ToString(),(dr["userid"]).ToString());

                        //Setting Active
                        //Active=1 : checked
                        //Active=0 : unchecked, Silver background
                        if ((dr["IsActive"]).ToString().Equals("1"))
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = true;
                        else
                        {
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = false;
                            propetiesGrid.Rows[indexOfData].DefaultCellStyle.BackColor = Color.Silver;
                        }

                        indexOfData++;
                    }                    
                    
                    break;
                // Trucks are the only view with a second colour rule for shared vehicles and the
                // only one that records mTruckID for the assign and share dialogs.
                case 5: //Trucks    
                    toolTrips.Visible = false;
                    toolDriver.Visible = false;
                    toolCrew.Visible = false;
                    toolCompany.Visible = false;                                                           
                    toolTruck.Visible = true;
                    toolTrailer.Visible = false;
                    toolAlerts.Visible = false;
                    toolSharedVeh.Visible = false;
                    
                    try
                    {
                        // The truck data set feeds both the rows below and updateTrucksMenuItems.
                        // That method reads status, IsActive and truckid from it, using grid row
                        // indices.
                        mPropDS = AccessBD.SelectPropertyData("truck", null);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error getting truck data", ex);
                    }

                    ClearGridTable();
                    SetupColumnHeaders();
                    if (mPropDS == null) return;

                    // indexOfData is not reset in this case. It is still 0 from its declaration at
                    // the top of the method, because only one case runs per call.
                    foreach (DataRow dr in mPropDS.Tables[0].Rows)
                    {
                        // Row colour is set by the last rule that matches: Silver for inactive,
                        // then DarkOrange for shared, then SpringGreen for status "002". For
                        // example, an inactive shared truck with status "002" shows SpringGreen
                        // and an unchecked box.
                        propetiesGrid.Rows.Add("", dr["name"].ToString(),
                            dr["assigned_to_driver"].ToString(),
                            dr["VIN"].ToString(),
                            dr["type"].ToString(), dr["make"].ToString(), dr["model"].ToString(), dr["year"].ToString(), dr["plate"].ToString(),
                            dr["truckid"].ToString());

                        //Setting Active
                        //Active=1 : checked
                        //Active=0 : unchecked, Silver background
                        if ((dr["IsActive"]).ToString().Equals("1"))
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = true;
                        else
                        {
                            // Silver is only the first colour rule. The shared and assigned checks
                            // below can still replace it, while the check box stays unchecked.
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = false;
                            propetiesGrid.Rows[indexOfData].DefaultCellStyle.BackColor = Color.Silver;
                        }                                                                                               
                        
                        //Setting Shared
                        //IsShared=1 : Dark orange
                        if ((dr["IsShared"]).ToString().Equals("1"))
                            propetiesGrid.Rows[indexOfData].DefaultCellStyle.BackColor = Color.DarkOrange;

                        //Setting Status/Assigned
                        //Status 002 : Light green
                        if ((dr["status"]).ToString().Equals(DataTypes.TRUCK_STATUS.ASSIGNED))
                            propetiesGrid.Rows[indexOfData].DefaultCellStyle.BackColor = Color.SpringGreen;

                        // indexOfData tracks the grid row just added, so the next row's colour
                        // rules apply to that row.
                        indexOfData++;    
                    }
                
                    // After the reload, the truck buttons and menu items are set for the current
                    // row. This also records mSelectedRowIndex and mTruckID from CurrentRow.
                    updateTrucksMenuItems();
                    break;
                // Shared trucks have no active flag and no row-dependent actions. Double click and
                // create do nothing in this view.
                case 6: //Shared Trucks    
                    toolTrips.Visible = false;
                    toolDriver.Visible = false;
                    toolCrew.Visible = false;
                    toolCompany.Visible = false;
                    toolTruck.Visible = false;
                    toolTrailer.Visible = false;
                    toolAlerts.Visible = false;
                    toolSharedVeh.Visible = true;

                    try
                    {
                        // The shared vehicle list is requested for Licensing._companyid.
                        mPropDS = AccessBD.GetSharedVehicles(Licensing._companyid);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error getting truck data", ex);
                    }

                    ClearGridTable();
                    SetupColumnHeaders();
                    // Same early return as the other views when the shared vehicle query returns
                    // null.
                    if (mPropDS == null) return;
                    
                    // indexOfData is still 0 here, for the same reason as in the trucks case.
                    foreach (DataRow dr in mPropDS.Tables[0].Rows)
                    {
                        // Eight values: the check box, five shown fields, then sharedVehicleId and
                        // origComanyId in the two hidden columns that the shared truck locate
                        // handlers read by name.
                        propetiesGrid.Rows.Add("", dr["vehicleName"].ToString(),
                            dr["companyName"].ToString(),
                            dr["contactName"].ToString(),
                            dr["contactPhone"].ToString(),
                            dr["contactEmail"].ToString(),
                            dr["sharedVehicleId"].ToString(),
                            dr["origComanyId"].ToString());

                        // Every listed shared vehicle is shown checked. In this view column 0 is
                        // headed with the "shared" text, not "active".
                        propetiesGrid.Rows[indexOfData].Cells[0].Value = true;                              

                        indexOfData++;
                    }

                    break;
                // Trailers use the same assigned-status colouring as trucks, compared with
                // DataTypes.TRAILER_STATUS.ASSIGNED rather than the truck constant.
                case 7: //Trailers    
                    toolTrips.Visible = false;
                    toolDriver.Visible = false;
                    toolCrew.Visible = false;
                    toolCompany.Visible = false;
                    toolTruck.Visible = false;
                    toolTrailer.Visible = true;
                    toolAlerts.Visible = false;
                    toolSharedVeh.Visible = false;

                    try
                    {
                        // SelectPropertyData with "trailer" returns the rows that the trailer
                        // handlers later index with mSelectedRowIndex to read trailerid.
                        mPropDS = AccessBD.SelectPropertyData("trailer", null);
                    }
                    catch (Exception ex)
                    {
                        log.Error("Error getting trailer data", ex);
                    }

                    ClearGridTable();
                    SetupColumnHeaders();
                    if (mPropDS == null) return;

                    indexOfData = 0;
                    foreach (DataRow dr in mPropDS.Tables[0].Rows)
                    {
                        // Row colour is set by the last rule that matches: Silver for inactive,
                        // then SpringGreen for status "002". An inactive trailer with status "002"
                        // therefore shows SpringGreen and an unchecked box.
                        propetiesGrid.Rows.Add("", dr["name"].ToString(),
                            dr["assigned_to_truck"].ToString(),
                            dr["VIN"].ToString(),
                            dr["type"].ToString(), dr["make"].ToString(), dr["model"].ToString(), dr["year"].ToString(), dr["plate"].ToString(),
                            dr["trailerid"].ToString());
                            
                        //Setting Active
                        //Active=1 : checked
                        //Active=0 : unchecked, Silver background
                        if ((dr["IsActive"]).ToString().Equals("1"))
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = true;
                        else
                        {
                            // An inactive trailer turns grey here unless the status rule below
                            // turns it SpringGreen.
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = false;
                            propetiesGrid.Rows[indexOfData].DefaultCellStyle.BackColor = Color.Silver;
                        }                                                

                        //Setting Status/Assigned
                        //Status 002 : Light green
                        if ((dr["status"]).ToString().Equals(DataTypes.TRAILER_STATUS.ASSIGNED))
                            propetiesGrid.Rows[indexOfData].DefaultCellStyle.BackColor = Color.SpringGreen;

                        indexOfData++;
                    }
                    
                     // After the reload, the trailer context menu items are set for the current
                     // row. This also resets mSelectedRowIndex from CurrentRow.
                     updateTrailetsMenuItems();

                     break;
            }

            //Force to make new selection on the new updated grid with the same indices.
            propetiesGrid.ClearSelection();

            // FirstDisplayedScrollingRowIndex is -1 while no row is displayed, so an empty grid
            // skips the restore. Setting it to an index past the last row throws
            // ArgumentOutOfRangeException; the catch only logs it and leaves the grid without a
            // selection.
            if (mIsSelectedRow && propetiesGrid.FirstDisplayedScrollingRowIndex >= 0)
            {
                try
                {
                    // The remembered row becomes the first visible row, so after a reload the list
                    // scrolls to it rather than to the scroll position it had before.
                    propetiesGrid.FirstDisplayedScrollingRowIndex = mSelectedRowIndex;
                    propetiesGrid.Rows[mSelectedRowIndex].Selected = true;
                }
                catch (Exception ex)
                {
                    log.Error("Error getting index of selected row", ex);
                }
            }
        }

        /// <summary>
        /// Clear previous grid table
        /// </summary>
        private void ClearGridTable()
        {
            // Under Mono a removal raises SelectionChanged at the old row index, which the new
            // data set may not have; with no current row that handler reads nothing.
            propetiesGrid.CurrentCell = null;
            // The count is taken once before the loop. Each removal at index 0 shifts the
            // remaining rows down, so the loop always removes the new first row.
            int count = propetiesGrid.Rows.Count;

            for (int i = 0; i < count; i++)
            {
               propetiesGrid.Rows.RemoveAt(0);
            }
            
             int colCount= propetiesGrid.Columns.Count;
            // Column 0 is the designer's checkBoxCol. It is never removed, so every view keeps the
            // check box as its first column and only renames its header. Removing Columns[1] again
            // and again strips the rest: with 10 columns the loop runs 9 times and leaves only the
            // check box.
            for (int i = 1; i < colCount; i++)
            {
                // Removing by position 1 works because each removal shifts the later columns left.
                // Removing by a fixed name would depend on the previous view.
                propetiesGrid.Columns.Remove(propetiesGrid.Columns[1]);
            }
        }

        /// <summary>
        /// Section that sets data grid column headers based on given view
        /// </summary>
        private void SetupColumnHeaders()
        {
            //checkbox: Active   
            string columnActive     = _rm.GetString("prop_Active");
            // Column names set in this method are the keys the handlers pass to Cells[...]:
            // "driverid", "crewid", "truckid", "trailerid", "companyid", "CompanyName", "Name",
            // "isShared", "alertid", "sharedVehicleId" and "origComanyId". Renaming one breaks
            // those lookups. DataGridView matches column names without regard to case, so
            // "alertname" finds "AlertName" and "name" finds "Name". Header texts come from
            // resources and can change freely.
            string columnName       = _rm.GetString("prop_Name");
            // These shared texts are read on every call, whichever view is being built, so every
            // key used here must exist even if the current view does not show it.
            string columnVIN        = _rm.GetString("vin_label");
            string columnType       = _rm.GetString("prop_Type");            
            string columnAddress    = _rm.GetString("prop_Address");
            string columnCity       = _rm.GetString("prop_City");
            string columnDriver     = _rm.GetString("prop_Driver");
            string columnMake       = _rm.GetString("prop_Make");
            string columnModel      = _rm.GetString("prop_Model");
            string columnYear       = _rm.GetString("prop_Year");
            string columnPlate      = _rm.GetString("prop_Plate");
            string columnTrailer    = _rm.GetString("trailers_truck");

            // The shared truck texts are also read on every call. columnCompName from here is used
            // only by the shared trucks view.
            string columnShared = _rm.GetString("shared");
            string columnTruckName = _rm.GetString("shared_truck_name");
            string columnCompName = _rm.GetString("shared_company_name");
            string columnContactName = _rm.GetString("shareContact");
            string columnContactPhone = _rm.GetString("sharePhone");
            string columnEmail = _rm.GetString("shareEmail");

            // The alert column order must match the value list in UpdateDataGrid case 0. The order
            // is the check box, six shown columns, then alertid, stopid, isShared and the hidden
            // detail columns. Only the six data columns after the check box stay visible. The
            // others carry values for the alert dialogs, which receive the whole grid row.
            if (mSelIndex == 0) //Alerts
            {
                string columnAlertName = _rm.GetString("prop_alert_name");
                string columnSite = _rm.GetString("prop_site");
                string columnOrderNum = _rm.GetString("prop_order_num");
                string columnStopNum = _rm.GetString("prop_stop_num");                  

                propetiesGrid.Columns[0].HeaderText = columnActive; 
                // Columns.Add with a name and a header text adds a text box column. The first
                // argument is the name that Cells[...] lookups use.
                propetiesGrid.Columns.Add("AlertName", columnAlertName);
                propetiesGrid.Columns.Add("Site", columnSite);
                propetiesGrid.Columns.Add("OrderNum", columnOrderNum);
	            propetiesGrid.Columns.Add("StopNum", columnStopNum);
                propetiesGrid.Columns.Add("DriverName", columnDriver);              
                propetiesGrid.Columns.Add("TruckName", columnTruckName);
                // alertid, stopid and isShared use their column names as header text because they
                // are hidden below and never shown.
                propetiesGrid.Columns.Add("alertid", "alertid");
                propetiesGrid.Columns.Add("stopid", "stopid");
                propetiesGrid.Columns.Add("isShared", "isShared");

                propetiesGrid.Columns.Add("Longitude", "Longitude");
                propetiesGrid.Columns.Add("Latitude", "Latitude");
                propetiesGrid.Columns.Add("AlertAddress", "AlertAddress");

                propetiesGrid.Columns.Add("arrived_timestamp", "arrived_timestamp");
                propetiesGrid.Columns.Add("completed_timestamp", "completed_timestamp");
                propetiesGrid.Columns.Add("arrived_comment", "arrived_comment");
                propetiesGrid.Columns.Add("completed_comment", "completed_comment");
                propetiesGrid.Columns.Add("cases", "cases");
                propetiesGrid.Columns.Add("pallets", "pallets");
                propetiesGrid.Columns.Add("pulp_temp", "pulp_temp");
                propetiesGrid.Columns.Add("reefer_temp", "reefer_temp");
                propetiesGrid.Columns.Add("eta_to_delivery", "eta_to_delivery");
                propetiesGrid.Columns.Add("load_accepted", "load_accepted");
                propetiesGrid.Columns.Add("rejected_prod", "rejected_prod");
                propetiesGrid.Columns.Add("allowedondock", "allowedondock");
                propetiesGrid.Columns.Add("sealnum", "sealnum");
                propetiesGrid.Columns.Add("stopType", "stopType");

                // Hidden columns keep their cell values, so the alert dialogs and the acknowledge
                // handler can still read them from the row.
                propetiesGrid.Columns["alertid"].Visible = false;
                propetiesGrid.Columns["stopid"].Visible = false;
                propetiesGrid.Columns["isShared"].Visible = false;
                propetiesGrid.Columns["arrived_timestamp"].Visible = false;
                propetiesGrid.Columns["arrived_comment"].Visible = false;
                propetiesGrid.Columns["completed_timestamp"].Visible = false;
                propetiesGrid.Columns["completed_comment"].Visible = false;
                propetiesGrid.Columns["cases"].Visible = false;
                propetiesGrid.Columns["pallets"].Visible = false;
                propetiesGrid.Columns["pulp_temp"].Visible = false;
                propetiesGrid.Columns["reefer_temp"].Visible = false;
                propetiesGrid.Columns["eta_to_delivery"].Visible = false;
                propetiesGrid.Columns["sealnum"].Visible = false;
                propetiesGrid.Columns["stopType"].Visible = false;
                propetiesGrid.Columns["isShared"].Visible = false;
                propetiesGrid.Columns["load_accepted"].Visible = false;
                propetiesGrid.Columns["rejected_prod"].Visible = false;
                propetiesGrid.Columns["allowedondock"].Visible = false;
                propetiesGrid.Columns["Longitude"].Visible = false;
                propetiesGrid.Columns["Latitude"].Visible = false;

                // After this, only the check box and the six columns from AlertName to TruckName
                // are visible in the alerts view.
                propetiesGrid.Columns["AlertAddress"].Visible = false;

            }
            else if (mSelIndex == 1) //Trips
            {
                string columnTripName = _rm.GetString("prop_Trip_Name");
                string columnTripComment = _rm.GetString("prop_Trip_Comment");
                string columnTripCarrier = _rm.GetString("prop_Trip_Carrier");

                propetiesGrid.Columns[0].HeaderText = columnActive;
                // The trips view has no hidden id column. Handlers that need tripid read it from
                // mPropDS at the row index instead.
                propetiesGrid.Columns.Add("TripName", columnTripName);
                propetiesGrid.Columns.Add("TripComment", columnTripComment);
                propetiesGrid.Columns.Add("Carrier", columnTripCarrier);                              

                // In the trips view only the name and comment columns size to their content.
                propetiesGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                propetiesGrid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            else if (mSelIndex == 2) //Companies
            {
                // columnCompName is replaced here with the company name label. The shared trucks
                // view keeps the "shared_company_name" text read above.
                columnCompName = _rm.GetString("prop_Company_Name");                
                string columnState = _rm.GetString("prop_State");
                string columnCantry = _rm.GetString("prop_Cantry");
                string columnPrimaryPhone = _rm.GetString("prop_Primary_Phone");
                string columnReeferTemperature = _rm.GetString("prop_Reefer_Temperature"); 

                propetiesGrid.Columns[0].HeaderText = columnActive;
                propetiesGrid.Columns.Add("CompanyName", columnCompName); 
                propetiesGrid.Columns.Add("Type", columnType);
                // This column name contains a space. Nothing in this form looks it up by name.
                propetiesGrid.Columns.Add("Reefer Temperature", columnReeferTemperature);                
                propetiesGrid.Columns.Add("Address", columnAddress);
                propetiesGrid.Columns.Add("City", columnCity);
                propetiesGrid.Columns.Add("State", columnState);
                propetiesGrid.Columns.Add("Cantry", columnCantry);                
                propetiesGrid.Columns.Add("PrimaryPhone", columnPrimaryPhone);

                // companyid and CompanyName are the two names the company locate handlers read,
                // and both must stay as written.
                propetiesGrid.Columns.Add("companyid", "companyid");
                propetiesGrid.Columns["companyid"].Visible = false;
            }
            else if (mSelIndex == 3) //Drivers
            {
                string columnFirstName = _rm.GetString("prop_First_Name");
                string columnLastName = _rm.GetString("prop_Last_Name");
                string columnCellNumber = _rm.GetString("prop_Cell_Number");
                string columnHourlyRate = _rm.GetString("prop_Hourly_Rate");
                string columnMileRate = _rm.GetString("prop_Mile_Rate");

                propetiesGrid.Columns[0].HeaderText = columnActive;
                // The driver's username is shown under the Name column, which is also the name the
                // driver locate handlers read.
                propetiesGrid.Columns.Add("Name", columnName); 
                propetiesGrid.Columns.Add("FirstName", columnFirstName);
                propetiesGrid.Columns.Add("LastName", columnLastName);
                propetiesGrid.Columns.Add("Address", columnAddress);
                propetiesGrid.Columns.Add("City", columnCity);               
                propetiesGrid.Columns.Add("CellNumber", columnCellNumber);                
                propetiesGrid.Columns.Add("HourlyRate", columnHourlyRate);
                propetiesGrid.Columns.Add("MileRate", columnMileRate);              

                // The hidden driverid column is filled from the row's userid value in
                // UpdateDataGrid.
                propetiesGrid.Columns.Add("driverid", "driverid");
                propetiesGrid.Columns["driverid"].Visible = false;
            }
            else if (mSelIndex == 4) //Crews
            {
                string columnFirstDriver = _rm.GetString("prop_First_Driver");
                string columnSecondDriver = _rm.GetString("prop_Second_Driver");
                string columnThirdDriver = _rm.GetString("prop_Third_Driver");

                propetiesGrid.Columns[0].HeaderText = columnActive;
                // The crew's username is shown under Name. SecondtDriver is the column name as
                // written, and nothing in this form looks it up.
                propetiesGrid.Columns.Add("Name", columnName);               
                propetiesGrid.Columns.Add("FirstDriver", columnFirstDriver);
                propetiesGrid.Columns.Add("SecondtDriver", columnSecondDriver);
                propetiesGrid.Columns.Add("ThirdDriver", columnThirdDriver);

                //Hidden
                propetiesGrid.Columns.Add("crewid", "crewid");
                // The hidden crewid column is filled from the crew row's userid value in
                // UpdateDataGrid.
                propetiesGrid.Columns["crewid"].Visible = false;
            }
            else if (mSelIndex == 5) //Trucks
            {                       
                propetiesGrid.Columns[0].HeaderText = columnActive;
                propetiesGrid.Columns.Add("Name", columnName);               
                // The Driver column shows assigned_to_driver, so an assign or unassign shows up
                // here after the reload that follows it.
                propetiesGrid.Columns.Add("Driver", columnDriver);
                propetiesGrid.Columns.Add("VIN", columnVIN);
                propetiesGrid.Columns.Add("Type", columnType);
                propetiesGrid.Columns.Add("Make", columnMake);
                propetiesGrid.Columns.Add("Model", columnModel);
                propetiesGrid.Columns.Add("Year", columnYear);
                propetiesGrid.Columns.Add("Plate", columnPlate);

                //Hidden
                propetiesGrid.Columns.Add("truckid", "truckid");
                // The truck locate and route handlers read this hidden truckid cell, while the
                // unassign and reassign handlers read truckid from mPropDS instead.
                propetiesGrid.Columns["truckid"].Visible = false;
            }
            else if (mSelIndex == 6) //Shared Trucks
            {
                // In this view, Cells[1] and Cells[2] (vehicle name and company name) are read by
                // position in the shared truck locate handlers. Adding a column before them shifts
                // what those handlers show.
                propetiesGrid.Columns[0].HeaderText = columnShared;
                // This view's check box header uses the "shared" text, and every row's box is
                // checked during the load.
                propetiesGrid.Columns.Add("Name", columnTruckName);
                propetiesGrid.Columns.Add("Company", columnCompName);
                propetiesGrid.Columns.Add("Contact", columnContactName);
                propetiesGrid.Columns.Add("Phone", columnContactPhone);
                propetiesGrid.Columns.Add("email", columnEmail);
                
                //Hidden
                propetiesGrid.Columns.Add("sharedVehicleId", "sharedVehicleId");
                propetiesGrid.Columns.Add("origComanyId", "origComanyId");
                propetiesGrid.Columns["sharedVehicleId"].Visible = false;
                propetiesGrid.Columns["origComanyId"].Visible = false;
            }
            else if (mSelIndex == 7) //Trailers
            {
                propetiesGrid.Columns[0].HeaderText = columnActive;
                propetiesGrid.Columns.Add("Name", columnName);
                // The Truck column shows assigned_to_truck, the trailer counterpart of the Driver
                // column in the trucks view.
                propetiesGrid.Columns.Add("Truck", columnTrailer);
                propetiesGrid.Columns.Add("VIN", columnVIN);
                propetiesGrid.Columns.Add("Type", columnType);
                propetiesGrid.Columns.Add("Make", columnMake);
                propetiesGrid.Columns.Add("Model", columnModel);
                propetiesGrid.Columns.Add("Year", columnYear);
                propetiesGrid.Columns.Add("Plate", columnPlate);
                
                //Hidden
                propetiesGrid.Columns.Add("trailerid", "trailerid");
                // The trailer locate handlers read this hidden cell. The assign, unassign and
                // reassign handlers read trailerid from mPropDS at mSelectedRowIndex.
                propetiesGrid.Columns["trailerid"].Visible = false;
            }                                                     
        }

        private void MenuOpenPO_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// On grid index selection event update menu items for the selected row
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Event argument see Event Args class</param>
        private void propetiesGrid_SelectionChanged(object sender, System.EventArgs e)
        {            
            // This also fires while UpdateDataGrid clears and refills the grid, so mPropDS can be
            // the new data set with the grid only partly filled. Only the enabled state of buttons
            // and menu items changes here. For companies, drivers and crews with IsActive "0", the
            // locate and orders actions are disabled.
            if (mPropDS == null) return;
            // CurrentRow is null while the grid is empty and while ClearGridTable runs, since it
            // sets CurrentCell to null first. Then nothing changes. Any other selection change,
            // whether by mouse or keyboard, sets mIsSelectedRow.
            if (propetiesGrid.CurrentRow != null)
            {
                //Select indicator
                mIsSelectedRow = true;
                // Alerts, trips and shared trucks have no actions that depend on the row.
                switch (mSelIndex)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        if (mPropDS.Tables[0].Rows.Count > 0)
                        {
                            if (mPropDS.Tables[0].Rows.Count > 0)
                            {
                                // The grid's current row index is used directly as a row index
                                // into mPropDS. This matches for companies because their rows are
                                // added in table order without sorting.
                                if (mPropDS.Tables[0].Rows[propetiesGrid.CurrentRow.Index]["IsActive"].ToString().Equals("0"))
                                {
                                    locateOnTheMapCompanyMenu.Enabled = false;
                                    toolCopmpLocateonMap.Enabled = false;
                                }
                                else
                                {
                                    locateOnTheMapCompanyMenu.Enabled = true;
                                    toolCopmpLocateonMap.Enabled = true;
                                }
                            }
                        }
                        break;

                    case 3:
                        if (mPropDS.Tables[0].Rows.Count > 0)
                        {
                            // Drivers lose both locate and orders actions when inactive, in the
                            // context menu and on the toolbar alike. Any other IsActive value
                            // turns all four back on.
                            if (mPropDS.Tables[0].Rows[propetiesGrid.CurrentRow.Index]["IsActive"].ToString().Equals("0"))
                            {
                                locateOnTheMapDriverMenu.Enabled = false;
                                assignedOrdersDriverMenu.Enabled = false;

                                toolDriverLocateonMap.Enabled = false;
                                toolDriverOrders.Enabled = false;
                            }
                            else
                            {
                                locateOnTheMapDriverMenu.Enabled = true;
                                assignedOrdersDriverMenu.Enabled = true;

                                toolDriverLocateonMap.Enabled = true;
                                toolDriverOrders.Enabled = true;
                            }
                        }
                        break;
                    case 4:
                        if (mPropDS.Tables[0].Rows.Count > 0)
                        {
                            // Crews follow the same rule as drivers: IsActive "0" turns off locate
                            // and orders in both the menu and the toolbar.
                            if (mPropDS.Tables[0].Rows[propetiesGrid.CurrentRow.Index]["IsActive"].ToString().Equals("0"))
                            {

                                locateOnTheMapCrewMenu.Enabled = false;
                                assignedOrdersCrewMenu.Enabled = false;

                                toolCrewLocateonMap.Enabled = false;
                                toolCrewOrder.Enabled = false;
                            }
                            else
                            {

                                locateOnTheMapCrewMenu.Enabled = true;
                                assignedOrdersCrewMenu.Enabled = true;

                                toolCrewLocateonMap.Enabled = true;
                                toolCrewOrder.Enabled = true;
                            }
                        }
                        break;
                    case 5:
                        // For trucks this also rewrites mSelectedRowIndex and mTruckID, so moving
                        // the current row with the keyboard changes which truck the assign,
                        // unassign and share actions use.
                        updateTrucksMenuItems();
                        break;
                    case 6:
                        break;
                    case 7:
                        // updateTrailetsMenuItems also records mSelectedRowIndex from CurrentRow,
                        // the index the trailer handlers use to read mPropDS.
                        updateTrailetsMenuItems();
                        break;
                }

            }
        }

        /// <summary>
        /// Handle cell double click event and open the respective form of the selected item.
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Event argument see Event Args class</param>
        private void propetiesGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The table is taken before the header check. For the edit cases, its row at the
            // current cell's row index is handed to the edit form.
            DataTable table = mPropDS.Tables[0];
            // A double click on the header row gives RowIndex -1 and does nothing.
            if (e.RowIndex == -1) return;
            switch (mSelIndex)
            {
                case 0: //Alerts
                     // The alert row is found through CurrentCell, which the click that starts the
                     // double click has moved to the clicked row. isShared holds 0 for rows added
                     // by UpdateDataGrid.
                     int isShared = Convert.ToInt32(propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex].Cells["isShared"].Value.ToString());
                     string alertName = propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex].Cells["alertname"].Value.ToString();
                     int AlertType = 0;
                     // The dialog is chosen by substring of the alert name, tested in this order:
                     // "Arrived", then "Complete", then "SETTINGS". A name that matches none keeps
                     // AlertType 0 and opens the arrival dialog. The same rule is repeated in
                     // toolSendEmail_Click and toolStripMenuEmail_Click.
                     if (alertName.Contains("Arrived"))
                         AlertType = 0;
                     else if (alertName.Contains("Complete"))
                         AlertType = 1;
                     else if (alertName.Contains("SETTINGS"))
                         AlertType = 2;

                     if (AlertType == 0)
                     {
                         // The dialog gets the whole grid row, hidden alert columns included, plus
                         // the isShared value read above.
                         ArrivalAlertForm mArrivedForm = new ArrivalAlertForm(propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex], isShared);
                         mArrivedForm.ShowDialog();
                     }
                     else if (AlertType == 1)
                     {
                         CompleteAlertForm mCompletedAlertForm = new CompleteAlertForm(propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex], isShared);
                         mCompletedAlertForm.ShowDialog();
                     }
                     else if (AlertType == 2)
                     {
                         // The system settings dialog gets only the row, without the isShared
                         // value.
                         SystemSettingsAlertDlg systemSettingsAlertDlg = new SystemSettingsAlertDlg(propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex]);
                         systemSettingsAlertDlg.ShowDialog();
                     }

                     // The alert list is reloaded whatever the dialog returned.
                     UpdateDataGrid();

                    break;
               
                case 1: //Update Trip Record

                     try
                     {                        
                         // Trips are queried again before reading, and the values come from this
                         // fresh result at the grid's current row index.
                         mPropDS = AccessBD.SelectPropertyData("trip", null);
                     }
                     catch (Exception ex)
                     {
                         log.Error("Error getting trip data", ex);
                     }

                     string tripName = mPropDS.Tables[0].Rows[propetiesGrid.CurrentRow.Index]["tripname"].ToString();
                     string tripId = mPropDS.Tables[0].Rows[propetiesGrid.CurrentRow.Index]["tripid"].ToString();
                     string tripComment = mPropDS.Tables[0].Rows[propetiesGrid.CurrentRow.Index]["tripcomment"].ToString();
                     string Carrier = mPropDS.Tables[0].Rows[propetiesGrid.CurrentRow.Index]["carrier"].ToString();
                     string isactive = mPropDS.Tables[0].Rows[propetiesGrid.CurrentRow.Index]["IsActive"].ToString();
                     // tripid must hold an integer, or Convert.ToInt32 throws before the dialog
                     // opens.
                     int id = Convert.ToInt32(tripId);
                     bool editMode = true;
 
                     // editMode true opens the dialog on an existing trip. The context menu path
                     // in contextTripAssignOrder_Click passes false.
                     AssignOrderToTripDlg assignOrdersDlg = new AssignOrderToTripDlg(id, tripName, tripComment, Carrier, isactive, editMode);
                     // On OK the grid is rebuilt from the database, replacing the data set fetched
                     // just above.
                     if (assignOrdersDlg.ShowDialog(this) == DialogResult.OK)
                     {
                         UpdateDataGrid();
                     }
                     
                    break;
                case 2: //Update Company   
                    // An existing record is edited by passing its DataRow. The create handlers
                    // pass null to the same form for a new record. The grid reloads only when the
                    // form returns OK.
                    CompanyForm formCompany = new CompanyForm(table.Rows[propetiesGrid.CurrentCell.RowIndex]); //set the id for selected row
                    // The dialog titles in these edit cases are fixed English strings, not
                    // resource texts.
                    formCompany.Text = "Update Company";
                    if (formCompany.ShowDialog(this) == DialogResult.OK)
                    {
                        UpdateDataGrid();
                    }
                    break;
                case 3: //Update Driver
                    // Drivers, crews, trucks and trailers follow the company pattern: the table
                    // row at the current cell goes to the form, and the grid reloads on OK.
                    DriverForm formDriver = new DriverForm(table.Rows[propetiesGrid.CurrentCell.RowIndex]); //set the id for selected row
                    formDriver.Text = "Update Driver";
                    if (formDriver.ShowDialog(this) == DialogResult.OK)
                    {
                        UpdateDataGrid();
                    }
                    break;
                case 4: //Update Crew
                    CrewForm formCrew = new CrewForm(table.Rows[propetiesGrid.CurrentCell.RowIndex]); //set the id for selected row
                    formCrew.Text = "Update Crew";
                    if (formCrew.ShowDialog(this) == DialogResult.OK)
                    {
                        UpdateDataGrid();
                    }
                    break;
                case 5: //Update Truck
                    TruckForm formTruck = new TruckForm(table.Rows[propetiesGrid.CurrentCell.RowIndex]); //set the id for selected row
                    formTruck.Text = "Update Truck";
                    if (formTruck.ShowDialog(this) == DialogResult.OK)
                    {
                        UpdateDataGrid();
                    }
                    break;
                    
                case 6: //Shared Truck
                    break;
                case 7: //Update Trailer
                    TrailerForm formTrailer = new TrailerForm(table.Rows[propetiesGrid.CurrentCell.RowIndex]); //set the id for selected row
                    formTrailer.Text = "Update Trailer";
                    if (formTrailer.ShowDialog(this) == DialogResult.OK)
                    {
                        UpdateDataGrid();
                    }
                    break;

            }
        }

        /// <summary>
        /// Update data
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Event argument see Event Args class</param> 
        private void refreshToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            UpdateDataGrid();
        }

        private void assignDRVMenu_Click(object sender, EventArgs e)
        {
            //1. Assign existing driver to truck
            AssignDriverDlg driverDlg = new AssignDriverDlg(null, mTruckID, null);
            if (driverDlg.ShowDialog(this) == DialogResult.OK)
            {
                UpdateDataGrid();
            }
        }

        private void unassignMenu_Click(object sender, EventArgs e)
        {
            // The truck id is read from mPropDS at mSelectedRowIndex, the last clicked or
            // current row.
            string truckId = mPropDS.Tables[0].Rows[mSelectedRowIndex]["truckid"].ToString();
            int id = Convert.ToInt32(truckId);
            bool status = false;
            try
            {
                status = AccessBD.UnAssignTruckToDriver(id);
            }
            catch (Exception ex)
            {
                log.Error(ex);
            }
            try
            {
                // status is overwritten here, so the message below reflects UpdateTruckStatus
                // only. A failure of UnAssignTruckToDriver is logged but does not change the
                // message.
                status = AccessBD.UpdateTruckStatus(id, DataTypes.TRUCK_STATUS.ANASSIGNED, "");//No Driver
            }
            catch (Exception ex)
            {
                log.Error("Update truck satatus", ex);
            }

            string text = _rm.GetString("Truck_unassigned_succesfully");
            string caption = "Status";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            DialogResult result;
            if (status)
            {
                result = MessageBox.Show(this, text, caption, buttons);                
                UpdateDataGrid();
            }
            else
            {
                caption = _rm.GetString("caption_Error");
                text = _rm.GetString("Truck_unassign_failed");
                result = MessageBox.Show(this, text, caption, buttons);                
            }
        }

        private void reassignMenu_Click(object sender, EventArgs e)
        {
            string truckId = mPropDS.Tables[0].Rows[mSelectedRowIndex]["truckid"].ToString();
            int id = Convert.ToInt32(truckId);
            bool status = false;
            try
            {
                // The driver is unassigned and the status reset before the dialog opens. If the
                // dialog is cancelled, the truck stays without a driver and the grid is not
                // reloaded.
                status = AccessBD.UnAssignTruckToDriver(id);
            }
            catch (Exception ex)
            {
                log.Error("UnAssign Truck from Driver", ex);
            }
            try
            {
                status = AccessBD.UpdateTruckStatus(id, DataTypes.TRUCK_STATUS.ANASSIGNED, "");//No Driver
            }
            catch (Exception ex)
            {
                log.Error("update truck status", ex);
            }
            //2. Assign existing driver to truck
            AssignDriverDlg driverDlg = new AssignDriverDlg(null, mTruckID, null);
            if (driverDlg.ShowDialog(this) == DialogResult.OK)
            {
                UpdateDataGrid();
            }
        }

        /// <summary>
        /// Show the orders assigned to the selected driver or crew
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Event argument see Event Args class</param>
        private void assignedOrdersMenuItem_Click(object sender, System.EventArgs e)
        {
            // This requires at least one selected cell. Its row is used, not mSelectedRowIndex.
            int rowIndex = propetiesGrid.SelectedCells[0].RowIndex;

            string entityId = "";
            bool isCrewSelected = false;

            // Any view other than Drivers (3) is treated as Crews.
            if (mSelIndex == 3)//driver
                entityId = propetiesGrid.Rows[rowIndex].Cells["driverid"].Value.ToString();
            else
            {
                entityId = propetiesGrid.Rows[rowIndex].Cells["crewid"].Value.ToString();
                isCrewSelected = true;
            }

            System.Data.DataSet ds = new System.Data.DataSet();
            // The current time is passed as both the start and the end of the order range.
            System.DateTime currentDate = System.DateTime.Now;
            
            if (isCrewSelected)
            {
                try
                {
                    ds = GALRALIX.Database.AccessBD.SelectCrewAssignedOrders(entityId, currentDate, currentDate);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }


                // An empty result shows a message and opens no dialog.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    string txt = _rm.GetString("No_Orders_Assigned_Crew");
                    MessageBox.Show(txt, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            else
            {
                try
                {
                    ds = GALRALIX.Database.AccessBD.SelectDriverAssignedOrders(entityId, currentDate, currentDate);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }

                if (ds.Tables[0].Rows.Count == 0)
                {
                    string txt = _rm.GetString("No_Orders_Assigned_Driver");
                    MessageBox.Show(txt, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            AssignedOrdersDlg dlg = new AssignedOrdersDlg(ds);
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
            }
        }


        /// <summary>
        /// Create new item based on selected property and show property control form
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Event argument see Event Args class</param>
        private void createItemToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            switch (mSelIndex)
            {
                case 0: //Alerts

                    break;
                case 1: //Trips

                break;
                case 2: //Create Company
                    CompanyForm formCompany = new CompanyForm(null);
                    if(formCompany.ShowDialog(this) == DialogResult.OK)
                    {
                        RefreshPropertyForm();
                    }                 
                    break;
                case 3: //Create Driver
                    DriverForm formDriver = new DriverForm(null);
                    if (formDriver.ShowDialog(this) == DialogResult.OK)
                    {
                        RefreshPropertyForm();
                    }
                    break;
                case 4://Create Crew
                    CrewForm formCrew = new CrewForm(null);
                    if (formCrew.ShowDialog(this) == DialogResult.OK)
                    {
                        RefreshPropertyForm();
                    }
                    break;
                case 5:
                    TruckForm formTruck = new TruckForm(null);
                    if (formTruck.ShowDialog(this) == DialogResult.OK)
                    {
                        RefreshPropertyForm();
                    }
                    break;
                case 6: //Shared Trucks
                    break;
                case 7:
                    TrailerForm formTrailer = new TrailerForm(null);
                    if (formTrailer.ShowDialog(this) == DialogResult.OK)
                    {
                        RefreshPropertyForm();
                    }
                    break;
            }
        }

        /// <summary>
        /// Locate on map event
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Event argument see Event Args class</param>
        private void locateMapMenu_Click(object sender, System.EventArgs e)
        {

            int rowIndex = propetiesGrid.SelectedCells[0].RowIndex;

            switch (mSelIndex)
            {
                case 0://Alerts
                    break;
                case 1://Trips
                    break;
                case 2://Companies
                    string companyid = propetiesGrid.Rows[rowIndex].Cells["companyid"].Value.ToString();
                    string name = propetiesGrid.Rows[rowIndex].Cells["CompanyName"].Value.ToString();
                    MainForm.mapForm.ShawCompanyOnMap(companyid, name, true);
                    break;
                case 3://Drivers
                    string driverId = propetiesGrid.Rows[rowIndex].Cells["driverid"].Value.ToString();
                    string driverName = propetiesGrid.Rows[rowIndex].Cells["Name"].Value.ToString();
                    MainForm.mapForm.ShowDriverOnMap(driverId, driverName, true);
                    break;
                case 4://Crews
                    string crewid = propetiesGrid.Rows[rowIndex].Cells["crewid"].Value.ToString();
                    string crewName = propetiesGrid.Rows[rowIndex].Cells["Name"].Value.ToString();
                    MainForm.mapForm.ShowCrewOnMap(crewid, crewName, true);
                    break;
                case 5://Trucks
                    string truckid = propetiesGrid.Rows[rowIndex].Cells["truckid"].Value.ToString();
                    string truckName = propetiesGrid.Rows[rowIndex].Cells["name"].Value.ToString();
                    MainForm.mapForm.ShowTruckOnMap(truckid, truckName, true);
                    break;
                case 6: //Shared Trucks
                    break;
                case 7://Trailers
                    string trailerId = propetiesGrid.Rows[rowIndex].Cells["trailerid"].Value.ToString();
                    string trailerName = propetiesGrid.Rows[rowIndex].Cells["name"].Value.ToString();
                    MainForm.mapForm.ShowTrailerOnMap(trailerId, trailerName, true);
                    break;                 
            }
        }

        #region Control Button Handlers
        /// <summary>
        /// Passing null opens DriverForm for a new driver. On OK, RefreshPropertyForm reloads the
        /// view and reselects the remembered row.
        /// </summary>
        private void toolNewDriver_Click(object sender, EventArgs e)
        {
            DriverForm formDriver = new DriverForm(null);
            if (formDriver.ShowDialog(this) == DialogResult.OK)
            {
                RefreshPropertyForm();
            }
        }

        private void toolDriverOrders_Click(object sender, EventArgs e)
        {
            // mIsSelectedRow is cleared on each view change. These buttons therefore do nothing
            // until a row of the current view has been clicked or selected.
            if (mIsSelectedRow)
            {
                // The driver comes from the hidden driverid cell of the grid row at
                // mSelectedRowIndex. The current time is passed as both ends of the order range.
                string entityId = propetiesGrid.Rows[mSelectedRowIndex].Cells["driverid"].Value.ToString();

                System.Data.DataSet ds = new System.Data.DataSet();
                System.DateTime currentDate = System.DateTime.Now;

                try
                {
                    ds = GALRALIX.Database.AccessBD.SelectDriverAssignedOrders(entityId, currentDate, currentDate);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }

                // An empty result shows a message instead of the orders dialog.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    string txt = _rm.GetString("No_Orders_Assigned_Driver");
                    MessageBox.Show(txt, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The orders dialog only displays the orders. Its result is not acted on and
                    // the grid is not reloaded.
                    AssignedOrdersDlg dlg = new AssignedOrdersDlg(ds);
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                    }
                }
            }
        }

        private void toolDriverLocateonMap_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // The hidden driverid and the username from the Name column are sent to the map
                // form for the row at mSelectedRowIndex.
                string driverId = propetiesGrid.Rows[mSelectedRowIndex].Cells["driverid"].Value.ToString();
                string driverName = propetiesGrid.Rows[mSelectedRowIndex].Cells["Name"].Value.ToString();
                MainForm.mapForm.ShowDriverOnMap(driverId, driverName, true);
            }
        }

        private void toolDriverRefresh_Click(object sender, EventArgs e)
        {
            // Same reload as the other refresh buttons, and it reselects the remembered row.
            RefreshPropertyForm();
        }


        private void toolNewComp_Click(object sender, EventArgs e)
        {
            // A null record opens CompanyForm for a new company. The grid reloads only when the
            // form returns OK.
            CompanyForm formCompany = new CompanyForm(null);
            if (formCompany.ShowDialog(this) == DialogResult.OK)
            {
                RefreshPropertyForm();
            }
        }

        private void toolCopmpLocateonMap_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // propetiesGrid_SelectionChanged disables this button for inactive companies, so
                // it is normally only reachable for active ones.
                string companyid = propetiesGrid.Rows[mSelectedRowIndex].Cells["companyid"].Value.ToString();
                string name = propetiesGrid.Rows[mSelectedRowIndex].Cells["CompanyName"].Value.ToString();
                MainForm.mapForm.ShawCompanyOnMap(companyid, name, true);
            }
        }

        private void toolCmpRefresh_Click(object sender, EventArgs e)
        {
            RefreshPropertyForm();
        }

        private void toolNewTruck_Click(object sender, EventArgs e)
        {
            // A null record opens TruckForm for a new truck. On OK the trucks view reloads, and
            // updateTrucksMenuItems runs as part of that load.
            TruckForm formTruck = new TruckForm(null);
            if (formTruck.ShowDialog(this) == DialogResult.OK)
            {
                RefreshPropertyForm();
            }
        }

        private void toolTruckLocateonMap_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // The truck is taken from the hidden truckid cell and the Name column of the row
                // at mSelectedRowIndex.
                string truckid = propetiesGrid.Rows[mSelectedRowIndex].Cells["truckid"].Value.ToString();
                string truckName = propetiesGrid.Rows[mSelectedRowIndex].Cells["name"].Value.ToString();
                MainForm.mapForm.ShowTruckOnMap(truckid, truckName, true);
            }
        }

        private void toolTruckRefresh_Click(object sender, EventArgs e)
        {
            RefreshPropertyForm();
        }

        private void toolNewTrailer_Click(object sender, EventArgs e)
        {
            // A null record opens TrailerForm for a new trailer, and the grid reloads on OK.
            TrailerForm formTrailer = new TrailerForm(null);
            if (formTrailer.ShowDialog(this) == DialogResult.OK)
            {
                RefreshPropertyForm();
            }
        }

        private void toolTrailerLocateonMap_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // The trailer is taken from the hidden trailerid cell and the Name column of the
                // remembered row.
                string trailerId = propetiesGrid.Rows[mSelectedRowIndex].Cells["trailerid"].Value.ToString();
                string trailerName = propetiesGrid.Rows[mSelectedRowIndex].Cells["name"].Value.ToString();
                MainForm.mapForm.ShowTrailerOnMap(trailerId, trailerName, true);
            }
        }

        private void toolTrailerRefresh_Click(object sender, EventArgs e)
        {
            RefreshPropertyForm();
        }
        
        private void toolNewCrew_Click(object sender, EventArgs e)
        {
            // A null record opens CrewForm for a new crew, and the grid reloads on OK.
            CrewForm formCrew = new CrewForm(null);
            if (formCrew.ShowDialog(this) == DialogResult.OK)
            {
                RefreshPropertyForm();
            }
        }

        private void toolCrewOrder_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Same flow as the driver orders button, but with the hidden crewid cell and
                // SelectCrewAssignedOrders.
                string entityId = propetiesGrid.Rows[mSelectedRowIndex].Cells["crewid"].Value.ToString();

                System.Data.DataSet ds = new System.Data.DataSet();
                System.DateTime currentDate = System.DateTime.Now;

                try
                {
                    ds = GALRALIX.Database.AccessBD.SelectCrewAssignedOrders(entityId, currentDate, currentDate);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }

                if (ds.Tables[0].Rows.Count == 0)
                {
                    string txt = _rm.GetString("No_Orders_Assigned_Crew");
                    MessageBox.Show(txt, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    AssignedOrdersDlg dlg = new AssignedOrdersDlg(ds);
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                    }
                }
            }
        }

        private void toolCrewLocateonMap_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // The hidden crewid and the crew's username from the Name column go to the map
                // form.
                string crewid = propetiesGrid.Rows[mSelectedRowIndex].Cells["crewid"].Value.ToString();
                string crewName = propetiesGrid.Rows[mSelectedRowIndex].Cells["Name"].Value.ToString();
                MainForm.mapForm.ShowCrewOnMap(crewid, crewName, true);
            }
        }

        private void toolCrewRefresh_Click(object sender, EventArgs e)
        {
            RefreshPropertyForm();
        }

        #endregion
        
        /// <summary>
        /// Header clicks (RowIndex -1) are ignored. mSelectedRowIndex records the grid row index that the
        /// toolbar and context menu handlers act on.
        /// </summary>
        private void propetiesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            // CurrentRow is read rather than e.RowIndex. After a cell click it is the clicked row,
            // and this becomes the row the toolbar and menu handlers act on.
            mSelectedRowIndex = propetiesGrid.CurrentRow.Index;
            // The first visible row at the time of the click is stored alongside the selected row.
            mScrollIndex = propetiesGrid.FirstDisplayedScrollingRowIndex;
            mIsSelectedRow = true;
        }

        private void toolTruckAssignDriver_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                //1. Assign existing driver to truck
                AssignDriverDlg driverDlg = new AssignDriverDlg(null, mTruckID, null);
                if (driverDlg.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateDataGrid();
                }
            }
        }

        private void toolTruckUnassignDriver_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // The truck id comes from mPropDS at mSelectedRowIndex. For trucks, table row n is
                // grid row n because rows are added unsorted.
                string truckId = mPropDS.Tables[0].Rows[mSelectedRowIndex]["truckid"].ToString();
                int id = Convert.ToInt32(truckId);
                bool status = false;
                try
                {
                    // Both database calls run even if the first one throws, and each failure is
                    // only logged.
                    status = AccessBD.UnAssignTruckToDriver(id);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                try
                {
                    // status is overwritten here, so the message reflects UpdateTruckStatus only.
                    status = AccessBD.UpdateTruckStatus(id, DataTypes.TRUCK_STATUS.ANASSIGNED, "");//No Driver
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }

                string text = _rm.GetString("Truck_unassigned_succesfully");
                string caption = "Status";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                if (status)
                {
                    result = MessageBox.Show(this, text, caption, buttons);                    
                    // The grid reloads only on success, after the message box has been closed.
                    UpdateDataGrid();
                }
                else
                {
                    caption = _rm.GetString("caption_Error");
                    text = _rm.GetString("Truck_unassign_failed");
                    result = MessageBox.Show(this, text, caption, buttons);                    
                }
            }
        }

        private void toolTruckReassignDriver_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Reassign runs the same unassign steps as the unassign button, then opens
                // AssignDriverDlg for the truck in mTruckID.
                string truckId = mPropDS.Tables[0].Rows[mSelectedRowIndex]["truckid"].ToString();
                int id = Convert.ToInt32(truckId);
                bool status = false;
                try
                {
                    // The driver is unassigned and the status reset before the dialog opens. If
                    // the dialog is cancelled, the truck stays without a driver.
                    status = AccessBD.UnAssignTruckToDriver(id);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                try
                {
                    status = AccessBD.UpdateTruckStatus(id, DataTypes.TRUCK_STATUS.ANASSIGNED, "");//No Driver
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                //2. Assign existing driver to truck
                AssignDriverDlg driverDlg = new AssignDriverDlg(null, mTruckID, null);
                if (driverDlg.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateDataGrid();
                }
            }
        }

        private void propetiesGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click shows the menu for the current view at the bottom-right corner of the
            // current cell. It uses CurrentCell, not the cell under the pointer, so the menu acts
            // on the row made current by the last left click or keyboard move.
            if (e.Button == MouseButtons.Right)
            {
                //get the current selected cell and show the context menu
                DataGridViewCell currentCell = (sender as DataGridView).CurrentCell;
                // CurrentCell is null when the grid has no rows, so a right click on an empty grid
                // shows no menu.
                if (currentCell != null)
                {
                    // Any menu left open from another view is closed first.
                    HideAllContextMenues();

                    // GetCellDisplayRectangle returns an empty rectangle for a cell that is not
                    // displayed. If the current cell is scrolled out of view, the menu opens at
                    // the grid's top-left corner.
                    Rectangle r = currentCell.DataGridView.GetCellDisplayRectangle(currentCell.ColumnIndex, currentCell.RowIndex, false);
                    Point p = new Point(r.X + r.Width, r.Y + r.Height);

                    // The menu shown follows mSelIndex, so a view index without a case here, such
                    // as -1, shows no menu.
                    switch (mSelIndex)
                    {
                        case 0:
                            contextAlerts.Show(currentCell.DataGridView, p);//show the context menu
                            break;
                        case 1:
                            contextMenuTrips.Show(currentCell.DataGridView, p);//show the context menu
                            break;
                        case 2: //Company menu
                            contextMenuCompany.Show(currentCell.DataGridView, p);//show the context menu
                            break;
                        case 3: //Driver menu
                            contextMenuDriver.Show(currentCell.DataGridView, p);//show the context menu
                            break;
                        case 4: //Crew menu
                            contextMenuCrew.Show(currentCell.DataGridView, p);//show the context menu
                            break;
                        case 5: //Truck menu
                            contextMenuTruck.Show(currentCell.DataGridView, p);//show the context menu
                            break;
                        case 6: //Shared Trucks 
                            contextMenuSharedTrucks.Show(currentCell.DataGridView, p);//show the context menu
                            break;
                        case 7: //Trailer menu
                            contextMenuTrailer.Show(currentCell.DataGridView, p);//show the context menu
                            break;

                    }
                }
            }
        }
     #region Context Menu handlers

        //Drivers
        private void refreshDriverMenu_Click(object sender, EventArgs e)
        {
            // Context menu refresh uses RefreshPropertyForm, the same path as the toolbar refresh
            // buttons.
            RefreshPropertyForm();
        }

        private void createDriverMenu_Click(object sender, EventArgs e)
        {
            // Same as the New Driver toolbar button: a null record opens a new-driver form, and
            // the grid reloads on OK.
            DriverForm formDriver = new DriverForm(null);
            if (formDriver.ShowDialog(this) == DialogResult.OK)
            {
                RefreshPropertyForm();
            }
        }

        private void locateOnTheMapDriverMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // The context menu locate reads the remembered row, not the cell under the
                // pointer. CellMouseDown places the menu at the current cell, which is usually the
                // same row.
                string driverId = propetiesGrid.Rows[mSelectedRowIndex].Cells["driverid"].Value.ToString();
                string driverName = propetiesGrid.Rows[mSelectedRowIndex].Cells["Name"].Value.ToString();
                MainForm.mapForm.ShowDriverOnMap(driverId, driverName, true);
            }
        }

        private void assignedOrdersDriverMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Same steps as the driver orders toolbar button, reached from the driver context
                // menu.
                string entityId = propetiesGrid.Rows[mSelectedRowIndex].Cells["driverid"].Value.ToString();

                System.Data.DataSet ds = new System.Data.DataSet();
                System.DateTime currentDate = System.DateTime.Now;

                try
                {
                    ds = GALRALIX.Database.AccessBD.SelectDriverAssignedOrders(entityId, currentDate, currentDate);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }

                if (ds.Tables[0].Rows.Count == 0)
                {
                    string txt = _rm.GetString("No_Orders_Assigned_Driver");
                    MessageBox.Show(txt, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    AssignedOrdersDlg dlg = new AssignedOrdersDlg(ds);
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                    }
                }
            }
        }

        //Crews
        private void refreshrewCrewMenu_Click(object sender, EventArgs e)
        {
            // Reloads the crews view and reselects the remembered row.
            RefreshPropertyForm();
        }

        private void createCrewMenu_Click(object sender, EventArgs e)
        {
            CrewForm formCrew = new CrewForm(null);
            if (formCrew.ShowDialog(this) == DialogResult.OK)
            {
                RefreshPropertyForm();
            }
        }

        private void locateOnTheMapCrewMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                string crewid = propetiesGrid.Rows[mSelectedRowIndex].Cells["crewid"].Value.ToString();
                string crewName = propetiesGrid.Rows[mSelectedRowIndex].Cells["Name"].Value.ToString();
                MainForm.mapForm.ShowCrewOnMap(crewid, crewName, true);
            }
        }

        private void assignedOrdersCrewMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Same steps as the crew orders toolbar button, reached from the crew context
                // menu.
                string entityId = propetiesGrid.Rows[mSelectedRowIndex].Cells["crewid"].Value.ToString();

                System.Data.DataSet ds = new System.Data.DataSet();
                System.DateTime currentDate = System.DateTime.Now;

                try
                {
                    ds = GALRALIX.Database.AccessBD.SelectCrewAssignedOrders(entityId, currentDate, currentDate);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }

                if (ds.Tables[0].Rows.Count == 0)
                {
                    string txt = _rm.GetString("No_Orders_Assigned_Crew");
                    MessageBox.Show(txt, "Status", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    AssignedOrdersDlg dlg = new AssignedOrdersDlg(ds);
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                    }
                }
            }
        }

        //Companies
        private void refreshCompanyMenu_Click(object sender, EventArgs e)
        {
            RefreshPropertyForm();
        }

        private void createCompanyMenu_Click(object sender, EventArgs e)
        {
            CompanyForm formCompany = new CompanyForm(null);
            if (formCompany.ShowDialog(this) == DialogResult.OK)
            {
                RefreshPropertyForm();
            }
        }
    
        private void locateOnTheMapCompanyMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Same company lookup as the toolbar locate button. propetiesGrid_SelectionChanged
                // disables this item for inactive companies.
                string companyid = propetiesGrid.Rows[mSelectedRowIndex].Cells["companyid"].Value.ToString();
                string name = propetiesGrid.Rows[mSelectedRowIndex].Cells["CompanyName"].Value.ToString();
                MainForm.mapForm.ShawCompanyOnMap(companyid, name, true);
            }
        }

        //Trucks
        private void refreshTruckMenu_Click(object sender, EventArgs e)
        {
            RefreshPropertyForm();
        }

        private void createTruckMenu_Click(object sender, EventArgs e)
        {
            TruckForm formTruck = new TruckForm(null);
            if (formTruck.ShowDialog(this) == DialogResult.OK)
            {
                RefreshPropertyForm();
            }
        }

        private void locateOnTheMapTruckMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Same truck lookup as the toolbar locate button, using the remembered row.
                string truckid = propetiesGrid.Rows[mSelectedRowIndex].Cells["truckid"].Value.ToString();
                string truckName = propetiesGrid.Rows[mSelectedRowIndex].Cells["name"].Value.ToString();
                MainForm.mapForm.ShowTruckOnMap(truckid, truckName, true);
            }
        }

        private void assignDriverTruckMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow) 
            {
                //1. Assign existing driver to truck
                AssignDriverDlg driverDlg = new AssignDriverDlg(null, mTruckID, null);
                if (driverDlg.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateDataGrid();
                }
            }
        }

        private void unassignDriverMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // The id is read from mPropDS at mSelectedRowIndex. updateTrucksMenuItems keeps
                // that index equal to the current row while the trucks view is showing.
                string truckId = mPropDS.Tables[0].Rows[mSelectedRowIndex]["truckid"].ToString();
                int id = Convert.ToInt32(truckId);
                bool status = false;
                try
                {
                    status = AccessBD.UnAssignTruckToDriver(id);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                try
                {
                    // status is overwritten here, so the message reflects UpdateTruckStatus only.
                    status = AccessBD.UpdateTruckStatus(id, DataTypes.TRUCK_STATUS.ANASSIGNED, "");//No Driver
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }

                string text = _rm.GetString("Truck_unassigned_succesfully");
                string caption = "Status";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                if (status)
                {
                    result = MessageBox.Show(this, text, caption, buttons);                    
                    UpdateDataGrid();
                }
                else
                {
                    caption = _rm.GetString("caption_Error");
                    text = _rm.GetString("Truck_unassign_failed");
                    result = MessageBox.Show(this, text, caption, buttons);                    
                }
            }
        }

        private void reassignDriverMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Same unassign-then-assign sequence as the reassign toolbar button.
                string truckId = mPropDS.Tables[0].Rows[mSelectedRowIndex]["truckid"].ToString();
                int id = Convert.ToInt32(truckId);
                bool status = false;
                try
                {
                    // The driver is unassigned and the status reset before the dialog opens. If
                    // the dialog is cancelled, the truck stays without a driver.
                    status = AccessBD.UnAssignTruckToDriver(id);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                try
                {
                    status = AccessBD.UpdateTruckStatus(id, DataTypes.TRUCK_STATUS.ANASSIGNED, "");//No Driver
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                //2. Assign existing driver to truck
                AssignDriverDlg driverDlg = new AssignDriverDlg(null, mTruckID, null);
                if (driverDlg.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateDataGrid();
                }
            }
        }
        
        //Trailer
        private void refreshTrailerMenu_Click(object sender, EventArgs e)
        {
            // Reloads the trailers view and reselects the remembered row.
            RefreshPropertyForm();
        }

        private void createTrailerMenu_Click(object sender, EventArgs e)
        {
            TrailerForm formTrailer = new TrailerForm(null);
            if (formTrailer.ShowDialog(this) == DialogResult.OK)
            {
                RefreshPropertyForm();
            }
        }

        private void locateOnTheMapTrailerMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                string trailerId = propetiesGrid.Rows[mSelectedRowIndex].Cells["trailerid"].Value.ToString();
                string trailerName = propetiesGrid.Rows[mSelectedRowIndex].Cells["name"].Value.ToString();
                // Same trailer lookup as the toolbar locate button. updateTrailetsMenuItems
                // disables this item for inactive trailers.
                MainForm.mapForm.ShowTrailerOnMap(trailerId, trailerName, true);
            }
        }

        private void assignToTruckMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // AssignTrailerDlg receives the trailer id as text, read from mPropDS at
                // mSelectedRowIndex.
                string trailerid = mPropDS.Tables[0].Rows[mSelectedRowIndex]["trailerid"].ToString();
                //Assign trailer to truck
                AssignTrailerDlg assignDlg = new AssignTrailerDlg(trailerid);
                if (assignDlg.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateDataGrid();
                }
            }
        }

        private void unassignFromTruckMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // The trailer id is read from mPropDS at mSelectedRowIndex. The messages below reuse the
                // truck unassign resource keys.
                string trailerid = mPropDS.Tables[0].Rows[mSelectedRowIndex]["trailerid"].ToString();
                // trailerid must hold an integer, or Convert.ToInt32 throws before any database
                // call.
                int id = Convert.ToInt32(trailerid);
                bool status = false;
                try
                {
                    // Both trailer calls run even if the first one throws. Each failure is only
                    // logged.
                    status = AccessBD.UnAssignTrailerFromTruck(id);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                try
                {
                    // status is overwritten here, so the message reflects UpdateTrailerStatus
                    // only.
                    status = AccessBD.UpdateTrailerStatus(id, DataTypes.TRAILER_STATUS.ANASSIGNED, "");//Not assigned
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }

                string text = _rm.GetString("Truck_unassigned_succesfully");
                string caption = "Status";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                if (status)
                {
                    result = MessageBox.Show(this, text, caption, buttons);                    
                    UpdateDataGrid();
                }
                else
                {
                    caption = _rm.GetString("caption_Error");
                    text = _rm.GetString("Truck_unassign_failed");
                    result = MessageBox.Show(this, text, caption, buttons);                    
                }
            }
        }
        
        private void reassignToTruckMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Reassign first unassigns the trailer and resets its status, then opens
                // AssignTrailerDlg with the same id as text.
                string trailerid = mPropDS.Tables[0].Rows[mSelectedRowIndex]["trailerid"].ToString();
                int id = Convert.ToInt32(trailerid);
                bool status = false;
                try
                {
                    // The trailer is unassigned and its status reset before the dialog opens. If
                    // the dialog is cancelled, it stays unassigned and the grid is not reloaded.
                    status = AccessBD.UnAssignTrailerFromTruck(id);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                try
                {
                    status = AccessBD.UpdateTrailerStatus(id, DataTypes.TRAILER_STATUS.ANASSIGNED, "");//Not assigned
                }
                catch (Exception ex)
                {                   
                    log.Error(ex);
                }
                //Assign trailer to truck
                AssignTrailerDlg assignDlg = new AssignTrailerDlg(trailerid);
                if (assignDlg.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateDataGrid();
                }
            }
        }

        /// <summary>
        /// Sets the truck actions for the current row and records mSelectedRowIndex and mTruckID, which
        /// the assign, reassign and share handlers use. A row counts as assigned when it has status
        /// "002" and IsActive "1": assign is turned off, and unassign and reassign are turned on.
        /// Every other row gets the opposite. An inactive row then turns off all four context menu
        /// items, while the toolbar buttons keep the state from the first step. For example, status
        /// "002" with IsActive "0" leaves the toolbar assign button on and every menu item off.
        /// </summary>
        private void updateTrucksMenuItems()
        {
            if (mPropDS == null) return;

             if (propetiesGrid.CurrentRow != null)
             {
                 // mSelectedRowIndex is overwritten here, so any change of the current row,
                 // including an arrow key, changes the row that the truck unassign and reassign
                 // handlers read.
                 mSelectedRowIndex = propetiesGrid.CurrentRow.Index;
                 // With an empty table no item is enabled or disabled, and mTruckID keeps its
                 // previous value.
                 if (mPropDS.Tables[0].Rows.Count > 0)
                 {
                     // mTruckID holds the truckid text as stored and is passed unchanged to
                     // AssignDriverDlg and ShareVehicleDlg.
                     mTruckID = mPropDS.Tables[0].Rows[mSelectedRowIndex]["truckid"].ToString();

                     // Worked case: status ASSIGNED with IsActive "1" takes this branch. The same
                     // status with IsActive "0", or any other status, goes to the else branch.
                     if (mPropDS.Tables[0].Rows[mSelectedRowIndex]["status"].ToString().Equals(DataTypes.TRUCK_STATUS.ASSIGNED) && mPropDS.Tables[0].Rows[mSelectedRowIndex]["IsActive"].ToString().Equals("1"))
                     {
                         assignDriverTruckMenu.Enabled = false;
                         unassignDriverMenu.Enabled = true;
                         reassignDriverMenu.Enabled = true;
                         locateOnTheMapTruckMenu.Enabled = true;

                         toolTruckAssignDriver.Enabled = false;
                         toolTruckUnassignDriver.Enabled = true;
                         toolTruckReassignDriver.Enabled = true;
                         toolTruckLocateonMap.Enabled = true;

                     }
                     else//Not assigned
                     {
                         assignDriverTruckMenu.Enabled = true;
                         unassignDriverMenu.Enabled = false;
                         reassignDriverMenu.Enabled = false;

                         toolTruckAssignDriver.Enabled = true;
                         toolTruckUnassignDriver.Enabled = false;
                         toolTruckReassignDriver.Enabled = false;
                     }

                     // This second check runs after the branch above and only changes the context
                     // menu items, which is why inactive rows can leave toolbar buttons enabled.
                     if (mPropDS.Tables[0].Rows[mSelectedRowIndex]["IsActive"].ToString().Equals("0"))
                     {
                         assignDriverTruckMenu.Enabled = false;
                         unassignDriverMenu.Enabled = false;
                         reassignDriverMenu.Enabled = false;
                         locateOnTheMapTruckMenu.Enabled = false;
                     }
                     else
                         locateOnTheMapTruckMenu.Enabled = true;
                 }
             }
        }

        /// <summary>
        /// Sets the trailer context menu items for the current row and records mSelectedRowIndex. The
        /// toolbar trailer buttons are never enabled or disabled here. A row counts as assigned
        /// when it has status "002" and IsActive "1". An inactive row turns off assign, unassign,
        /// reassign and locate.
        /// </summary>
        private void updateTrailetsMenuItems()
        {
            if (mPropDS == null) return;

            if (propetiesGrid.CurrentRow != null)
            {
                // No trailer id is recorded here. The trailer handlers read trailerid from mPropDS
                // at this index when they run.
                mSelectedRowIndex = propetiesGrid.CurrentRow.Index;
                if (mPropDS.Tables[0].Rows.Count > 0)
                {
                    // Worked case: status ASSIGNED with IsActive "1" disables assign and enables
                    // unassign, reassign and locate. Any other combination enables only assign
                    // before the inactive check below.
                    if (mPropDS.Tables[0].Rows[mSelectedRowIndex]["status"].ToString().Equals(DataTypes.TRAILER_STATUS.ASSIGNED) && mPropDS.Tables[0].Rows[mSelectedRowIndex]["IsActive"].ToString().Equals("1"))
                    {
                        assignToTruckMenu.Enabled = false;
                        unassignFromTruckMenu.Enabled = true;
                        reassignToTruckMenu.Enabled = true;
                        locateOnTheMapTrailerMenu.Enabled = true;
                    }
                    else//Not assigned
                    {
                        assignToTruckMenu.Enabled = true;
                        unassignFromTruckMenu.Enabled = false;
                        reassignToTruckMenu.Enabled = false;
                    }

                    if (mPropDS.Tables[0].Rows[mSelectedRowIndex]["IsActive"].ToString().Equals("0"))
                    {
                        assignToTruckMenu.Enabled = false;
                        unassignFromTruckMenu.Enabled = false;
                        reassignToTruckMenu.Enabled = false;
                        locateOnTheMapTrailerMenu.Enabled = false;
                    }
                    else
                        locateOnTheMapTrailerMenu.Enabled = true;
                }
            }
        }        

        //On Tool Strip Button:
        private void toolAssignTrailer_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Same flow as the assign-to-truck context menu item, but reached from the trailer
                // toolbar, which updateTrailetsMenuItems never disables.
                string trailerid = mPropDS.Tables[0].Rows[mSelectedRowIndex]["trailerid"].ToString();
                //Assign trailer to truck
                AssignTrailerDlg assignDlg = new AssignTrailerDlg(trailerid);
                if (assignDlg.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateDataGrid();
                }
            }
        }

        private void toolReassignTrailer_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Same unassign-then-assign sequence as the reassign-to-truck context menu item.
                string trailerid = mPropDS.Tables[0].Rows[mSelectedRowIndex]["trailerid"].ToString();
                int id = Convert.ToInt32(trailerid);
                bool status = false;
                try
                {
                    // The trailer is unassigned and its status reset before the dialog opens. If
                    // the dialog is cancelled, it stays unassigned and the grid is not reloaded.
                    status = AccessBD.UnAssignTrailerFromTruck(id);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                try
                {
                    status = AccessBD.UpdateTrailerStatus(id, DataTypes.TRAILER_STATUS.ANASSIGNED, "");//Not assigned
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                //Assign trailer to truck
                AssignTrailerDlg assignDlg = new AssignTrailerDlg(trailerid);
                if (assignDlg.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateDataGrid();
                }
            }
        }

        private void toolUnassignTrailer_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Same steps and messages as the unassign-from-truck context menu item.
                string trailerid = mPropDS.Tables[0].Rows[mSelectedRowIndex]["trailerid"].ToString();
                int id = Convert.ToInt32(trailerid);
                bool status = false;
                try
                {
                    status = AccessBD.UnAssignTrailerFromTruck(id);
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }
                try
                {
                    // status is overwritten here, so the message reflects UpdateTrailerStatus
                    // only.
                    status = AccessBD.UpdateTrailerStatus(id, DataTypes.TRAILER_STATUS.ANASSIGNED, "");//Not assigned
                }
                catch (Exception ex)
                {
                    log.Error(ex);
                }

                string text = _rm.GetString("Truck_unassigned_succesfully");
                string caption = "Status";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result;
                if (status)
                {
                    result = MessageBox.Show(this, text, caption, buttons);                    
                    UpdateDataGrid();
                }
                else
                {
                    caption = _rm.GetString("caption_Error");
                    text = _rm.GetString("Truck_unassign_failed");
                    result = MessageBox.Show(this, text, caption, buttons);                    
                }
            }
        }
        
        //Trips
        private void contextTripAssignOrder_Click(object sender, EventArgs e)
        {
            // The trip is read from mPropDS at mSelectedRowIndex and opened with editMode false. This
            // menu item is hidden in the designer.
            string tripName = mPropDS.Tables[0].Rows[mSelectedRowIndex]["tripname"].ToString();
            string tripId = mPropDS.Tables[0].Rows[mSelectedRowIndex]["tripid"].ToString();
            string tripComment = mPropDS.Tables[0].Rows[mSelectedRowIndex]["tripcomment"].ToString();
            string Carrier = mPropDS.Tables[0].Rows[mSelectedRowIndex]["carrier"].ToString();
            string isactive = mPropDS.Tables[0].Rows[mSelectedRowIndex]["IsActive"].ToString();

            // tripid must hold an integer, or Convert.ToInt32 throws before the dialog opens.
            int id = Convert.ToInt32(tripId);
            bool editMode = false;

            AssignOrderToTripDlg assignOrdersDlg = new AssignOrderToTripDlg(id, tripName, tripComment, Carrier, isactive, editMode);
            // Nothing is reloaded after this dialog, whatever it returns.
            if (assignOrdersDlg.ShowDialog(this) == DialogResult.OK)
            {
            }
        }

        private void contextTripRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the trips view and reselects the remembered row.
            RefreshPropertyForm();
        }

        private void contextTripCreate_Click(object sender, EventArgs e)
        {
            // CreateTripForm takes no record. On OK the trips view reloads and the remembered row
            // is reselected.
            CreateTripForm formTrip = new CreateTripForm();

            if (formTrip.ShowDialog(this) == DialogResult.OK)
            {
                RefreshPropertyForm();
            }
        }

        private void toolStripNewTrip_Click(object sender, EventArgs e)
        {
            // Same create flow as the trips context menu entry, reached from the trips toolbar.
            CreateTripForm formTrip = new CreateTripForm();

            if (formTrip.ShowDialog(this) == DialogResult.OK)
            {
                RefreshPropertyForm();
            }
        }

        private void toolStripTripRefresh_Click(object sender, EventArgs e)
        {
            RefreshPropertyForm();
        }


        private void toolRefreshAlert_Click(object sender, EventArgs e)
        {
            // Reloads with the current filter value and reselects the remembered row.
            RefreshPropertyForm();
        }

        private void toolSendEmail_Click(object sender, EventArgs e)
        {
            // Same dialog choice as the alert double click, but without a reload afterwards.
            int isShared = Convert.ToInt32(propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex].Cells["isShared"].Value.ToString());
            // The row holding the current cell is used, so only one alert dialog opens even when
            // several rows are selected.
            string alertName = propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex].Cells["alertname"].Value.ToString();
            int AlertType = 0;
            if (alertName.Contains("Arrived"))
                AlertType = 0;
            else if (alertName.Contains("Complete"))
                AlertType = 1;
            else if (alertName.Contains("SETTINGS"))
                AlertType = 2;


            if (AlertType == 0)
            {
                ArrivalAlertForm mArrivedForm = new ArrivalAlertForm(propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex], isShared);
                mArrivedForm.ShowDialog();
            }
            else if (AlertType == 1)
            {
                CompleteAlertForm mCompletedAlertForm = new CompleteAlertForm(propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex], isShared);
                mCompletedAlertForm.ShowDialog();
            }
            else if (AlertType == 2)
            {
 
                SystemSettingsAlertDlg systemSettingsAlertDlg = new SystemSettingsAlertDlg(propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex]);
                systemSettingsAlertDlg.ShowDialog();
            }
             
        }

        private void toolStripMenuRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the alerts with the current filter value and reselects the remembered row.
            RefreshPropertyForm();
        }

        /// <summary>
        /// Same dialog choice as the alert double click, but without a reload afterwards.
        /// </summary>
        private void toolStripMenuEmail_Click(object sender, EventArgs e)
        {
            // Like the toolbar button, this acts on the current cell's row only and does not
            // reload afterwards.
            int isShared = Convert.ToInt32(propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex].Cells["isShared"].Value.ToString());
            string alertName = propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex].Cells["alertname"].Value.ToString();
            int AlertType = 0;
            if (alertName.Contains("Arrived"))
                AlertType = 0;
            else if (alertName.Contains("Complete"))
                AlertType = 1;
            else if (alertName.Contains("SETTINGS"))
                AlertType = 2;


            if (AlertType == 0)
            {
                ArrivalAlertForm mArrivedForm = new ArrivalAlertForm(propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex], isShared);
                mArrivedForm.ShowDialog();
            }
            else if (AlertType == 1)
            {
                CompleteAlertForm mCompletedAlertForm = new CompleteAlertForm(propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex], isShared);
                mCompletedAlertForm.ShowDialog();
            }
            else if (AlertType == 2)
            {

                SystemSettingsAlertDlg systemSettingsAlertDlg = new SystemSettingsAlertDlg(propetiesGrid.Rows[propetiesGrid.CurrentCell.RowIndex]);
                systemSettingsAlertDlg.ShowDialog();
            }
        }

        private void toolStripMenuAck_Click(object sender, EventArgs e)
        {
            // The count is taken once. Each pass handles SelectedRows[0] and removes that row, so
            // the next selected row moves to index 0. With three rows selected, the loop runs
            // three times.
            Int32 rowNum = propetiesGrid.SelectedRows.Count;
            while (rowNum > 0)
            {
                // With AllowUserToAddRows off there is no placeholder row, so every selected alert
                // row passes this check.
                if (!propetiesGrid.SelectedRows[0].IsNewRow)
                {

                    Int32 indexOfData = propetiesGrid.SelectedRows[0].Index;
                    int isShared = Convert.ToInt32(propetiesGrid.Rows[indexOfData].Cells["isShared"].Value.ToString());
                    string idtoUpdate = propetiesGrid.Rows[indexOfData].Cells["alertid"].Value.ToString();

                    // alertid must hold an integer, or Convert.ToInt32 throws and the remaining
                    // selected rows are left unacknowledged.
                    int AlertId = Convert.ToInt32(idtoUpdate);
                    // isShared 0 sets the flag on the own alerts, any other value on the shared
                    // alerts. 1 is the acknowledged value, which UpdateDataGrid shows unchecked on
                    // a silver row.
                    if (isShared == 0)
                        AccessBD.UpdateAlertACKFlag(AlertId, 1);
                    else
                        AccessBD.UpdateSharedAlertACKFlag(AlertId, 1);
                    
                    propetiesGrid.Rows.RemoveAt(propetiesGrid.SelectedRows[0].Index);
                }
                rowNum = rowNum - 1;
            }
            propetiesGrid.ClearSelection();
            // After removals the old indices no longer line up, so the remembered row goes back to
            // 0 before the reload. mIsSelectedRow is left as it was.
            mSelectedRowIndex = 0;
            // The reload rebuilds the grid from the database. The removals above only affect the
            // grid until then.
            UpdateDataGrid();
        }

        private void filter_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the filter resets the remembered row to 0, then reloads with the new filter
            // value.
            mToolbarComboIndex = filter_cmb.SelectedIndex;
            mSelectedRowIndex = 0;
            // RefreshPropertyForm reloads whatever view is showing. The filter only changes the
            // alert query, and the filter combo sits on the alerts toolbar.
            RefreshPropertyForm();
        }

        private void AlertTimer_Tick(object sender, EventArgs e)
        {
            // AlertTimer fires every 60000 ms (one minute) from the moment the form is created.
            // Only the alerts view is reloaded; other views are left as they are.
            if ( mSelIndex ==0)
                UpdateDataGrid();
        }

        private void toolTruckShare_Click(object sender, EventArgs e)
        {
            // The toolbar button and the context menu entry both open the same share dialog
            // through ShareVehicleOnTheMap.
            ShareVehicleOnTheMap();
        }

        private void shareTruckMenu_Click(object sender, EventArgs e)
        {
            ShareVehicleOnTheMap();
        }

        #endregion       
           
        /// <summary>
        /// Overriding ProcessCmdKey lets F5 work whichever control in the form has focus. Keys
        /// other than F5 return false without going through base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F5 reloads this panel and the dispatch screen and reports the key as handled. Every
            // other key returns false.
            bool retVal = false;
            switch (keyData)
            {
                case Keys.F5:
                    RefreshPropertyForm();
                    // F5 also reloads the dispatch screen through the static
                    // MainForm.dispatchForm.
                    MainForm.dispatchForm.RefresDispatchScreen();
                    retVal = true;
                    break;
                default:
                    break;
            }
            return retVal;
        }

        private void toolShareRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the shared vehicle list and reselects the remembered row.
            RefreshPropertyForm();
        }

        private void toolShareLocateonmap_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                string sharedVehicleId = propetiesGrid.Rows[mSelectedRowIndex].Cells["sharedVehicleId"].Value.ToString();
                // Cells[1] and Cells[2] are the vehicle and company name, taken by position in the
                // shared trucks column order.
                string sharedTruckName = propetiesGrid.Rows[mSelectedRowIndex].Cells[1].Value.ToString();
                string sharedCompanyName = propetiesGrid.Rows[mSelectedRowIndex].Cells[2].Value.ToString();
                // origComanyId must hold an integer, or Convert.ToInt32 throws.
                int origComanyId = Convert.ToInt32(propetiesGrid.Rows[mSelectedRowIndex].Cells["origComanyId"].Value.ToString());
                MainForm.mapForm.ShowSharedTruckOnMap(sharedVehicleId, sharedTruckName, sharedCompanyName, origComanyId, true);
            }
        }

        private void refteshSharedTrucksMenu_Click(object sender, EventArgs e)
        {
            RefreshPropertyForm();
        }

        private void locateonMapSharedTrucksMenu_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Same steps as the shared truck toolbar locate button, reached from the context
                // menu, including the integer requirement on origComanyId.
                string sharedVehicleId = propetiesGrid.Rows[mSelectedRowIndex].Cells["sharedVehicleId"].Value.ToString();
                string sharedTruckName = propetiesGrid.Rows[mSelectedRowIndex].Cells[1].Value.ToString();
                string sharedCompanyName = propetiesGrid.Rows[mSelectedRowIndex].Cells[2].Value.ToString();
                int origComanyId = Convert.ToInt32(propetiesGrid.Rows[mSelectedRowIndex].Cells["origComanyId"].Value.ToString());
                MainForm.mapForm.ShowSharedTruckOnMap(sharedVehicleId, sharedTruckName, sharedCompanyName, origComanyId, true);
            }
        }

        private void ShareVehicleOnTheMap()
        {
            // mTruckID is the truck recorded by updateTrucksMenuItems. It is null until a truck
            // row has been current.
            ShareVehicleDlg shareVehicleDlg = new ShareVehicleDlg(mTruckID);
            // On OK the grid reloads without reselecting the remembered row.
            if (shareVehicleDlg.ShowDialog(this) == DialogResult.OK)
            {
                UpdateDataGrid();
            }
        }
      
     
        private void locateTruckRoute_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // The truck comes from the hidden truckid cell of the row at mSelectedRowIndex.
                string entityId = propetiesGrid.Rows[mSelectedRowIndex].Cells["truckid"].Value.ToString();
                
                // If truckid is not an integer, the conversion error is logged and the route query
                // runs with id 0.
                int id = 0;

                try
                {
                    id = Convert.ToInt32(entityId);
                }
                catch (Exception ex)
                {
                    log.Error("Convert driverid sring to integer ", ex);
                }
                // The route covers today from midnight up to now.
                System.DateTime currentDateM = System.DateTime.Now.Date; //(Today at 12:00 AM)
                System.DateTime currentTime = System.DateTime.Now;

                // The range runs from midnight today to now. For example, at 14:30 it covers 00:00
                // to 14:30 of the same day.
                DataSet ds = AccessBD.SelectTruckLongLat(id, currentDateM, currentTime);
                // A null data set ends the handler without any message.
                if (ds == null) return;

                // A route needs at least two positions. With fewer, a message is shown and the map
                // is left as it is.
                if (ds.Tables[0].Rows.Count < 2)
                {
                    string text = _rm.GetString("no_route_on_map");
                    string caption = _rm.GetString("caption_Error");
                    MessageBox.Show(this, text, caption, MessageBoxButtons.OK);
                    return;
                }

                // The route is drawn from the positions in ds and is keyed by the truckid text,
                // not by the converted number.
                MainForm.mapForm.ShowTruckRouteOnMap(entityId, ds);
            }
        }

        private void locateDriverRoute_Click(object sender, EventArgs e)
        {
            if (mIsSelectedRow)
            {
                // Same steps as the truck route, using the hidden driverid cell and
                // SelectDriverLongLat.
                string entityId = propetiesGrid.Rows[mSelectedRowIndex].Cells["driverid"].Value.ToString();

                int id = 0;

                try
                {
                    id = Convert.ToInt32(entityId);
                }
                catch (Exception ex)
                {
                    log.Error("Convert driverid sring to integer ", ex);
                }
                System.DateTime currentDateM = System.DateTime.Now.Date; //(Today at 12:00 AM)
                System.DateTime currentTime = System.DateTime.Now;

                DataSet ds = AccessBD.SelectDriverLongLat(id, currentDateM, currentTime);
                if (ds == null) return;

                // A route needs at least two positions. With fewer, a message is shown and the map
                // is left as it is.
                if (ds.Tables[0].Rows.Count < 2)
                {
                    string text = _rm.GetString("no_route_on_map");
                    string caption = _rm.GetString("caption_Error");
                    MessageBox.Show(this, text, caption, MessageBoxButtons.OK);                    
                    return;
                }

                // Drawn only when today's query returned at least two positions for the driver.
                MainForm.mapForm.ShowDriverRouteOnMap(entityId, ds);
            }
        }



     private void ShowSharedAlerts()
        {
            DataSet ds = new System.Data.DataSet();
            switch (mToolbarComboIndex)
            {
                case 0: //Show All
                    ds = AccessBD.SelectSharedAlerts(0);
                    break;
                case 1: //Active Alerts
                    ds = AccessBD.SelectSharedAlerts(1);
                    break;
                
            }

            if (ds.Tables.Count > 0)
            {
                //Check if supplied truck view is ok                
                DataSet sharedTrucks = new System.Data.DataSet();
                sharedTrucks = AccessBD.GetSharedVehicles(Licensing._companyid);

                DataView dv = ds.Tables[0].DefaultView;
                string sortExpression = string.Format("{0} {1}", "timestamp", "ASC");
                dv.Sort = sortExpression;
                DataTable sortedDT = dv.ToTable();

                int indexOfData = propetiesGrid.Rows.Count;
                foreach (DataRow dr in sortedDT.Rows)
                {
                    bool found = false;
                    foreach (DataRow dr2 in sharedTrucks.Tables[0].Rows)
                    {
                        if ((dr["truckid"]).ToString() == (dr2["vehicleName"]).ToString() && (dr["origCompanyId"]).ToString() == (dr2["origComanyId"]).ToString())
                            found = true;
                    }
                    if (found)
                    {
                        propetiesGrid.Rows.Add("", (dr["alertname"]).ToString(), (dr["site"]).ToString(), (dr["ordernumber"]).ToString(), (dr["stopnumber"]).ToString(), (dr["driverid"]).ToString(), (dr["truckid"]).ToString(),
                            (dr["alertid"]).ToString(), (dr["stopid"]).ToString(), 1, (dr["Latitude"]).ToString(), (dr["Longitude"]).ToString(),
                            (dr["arrived_timestamp"]).ToString(), (dr["arrived_comment"]).ToString(), (dr["completed_timestamp"]).ToString(), (dr["completed_comment"]).ToString(),
                            (dr["cases"]).ToString(), (dr["pallets"]).ToString(), (dr["pulp_temp"]).ToString(), (dr["reefer_temp"]).ToString(),
                            (dr["eta_to_delivery"]).ToString(), (dr["sealnum"]).ToString(), (dr["stopType"]).ToString(), (dr["load_accepted"]).ToString(), (dr["rejected_prod"]).ToString(), (dr["allowedondock"]).ToString());

                        //Setting ACK
                        if ((dr["acknowledge"]).ToString().Equals("0"))
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = true;
                        else
                            propetiesGrid.Rows[indexOfData].Cells[0].Value = false;

                        //Setting Shared Truck Alert
                        propetiesGrid.Rows[indexOfData].DefaultCellStyle.BackColor = Color.DarkOrange;
                        indexOfData++;
                    }
                }
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the context menus and AlertTimer, so disposing it also disposes the
            // timer and ends its ticks.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal releases the form and its child controls, including the grid and the
            // toolbars.
            base.Dispose(disposing);
        }

        /// <summary>
        /// checkBoxCol is the grid's only designer column and the one ClearGridTable keeps.
        /// AlertTimer starts enabled with a 60000 ms interval. propertiesComboBox reaches one
        /// handler through both SelectedIndexChanged and SelectionChangeCommitted.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyForm));
            this.propetiesGrid = new System.Windows.Forms.DataGridView();
            this.checkBoxCol = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.propertiesComboBox = new System.Windows.Forms.ComboBox();
            this.toolDriver = new System.Windows.Forms.ToolStrip();
            this.toolNewDriver = new System.Windows.Forms.ToolStripButton();
            this.toolDriverOrders = new System.Windows.Forms.ToolStripButton();
            this.toolDriverLocateonMap = new System.Windows.Forms.ToolStripButton();
            this.toolDriverRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolCompany = new System.Windows.Forms.ToolStrip();
            this.toolNewComp = new System.Windows.Forms.ToolStripButton();
            this.toolCopmpLocateonMap = new System.Windows.Forms.ToolStripButton();
            this.toolCmpRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolTruck = new System.Windows.Forms.ToolStrip();
            this.toolNewTruck = new System.Windows.Forms.ToolStripButton();
            this.toolTruckAssignDriver = new System.Windows.Forms.ToolStripButton();
            this.toolTruckUnassignDriver = new System.Windows.Forms.ToolStripButton();
            this.toolTruckReassignDriver = new System.Windows.Forms.ToolStripButton();
            this.toolTruckLocateonMap = new System.Windows.Forms.ToolStripButton();
            this.toolTruckShare = new System.Windows.Forms.ToolStripButton();
            this.toolTruckRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolTrailer = new System.Windows.Forms.ToolStrip();
            this.toolNewTrailer = new System.Windows.Forms.ToolStripButton();
            this.toolAssignTrailer = new System.Windows.Forms.ToolStripButton();
            this.toolReassignTrailer = new System.Windows.Forms.ToolStripButton();
            this.toolUnassignTrailer = new System.Windows.Forms.ToolStripButton();
            this.toolTrailerLocateonMap = new System.Windows.Forms.ToolStripButton();
            this.toolTrailerRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolCrew = new System.Windows.Forms.ToolStrip();
            this.toolNewCrew = new System.Windows.Forms.ToolStripButton();
            this.toolCrewOrder = new System.Windows.Forms.ToolStripButton();
            this.toolCrewLocateonMap = new System.Windows.Forms.ToolStripButton();
            this.toolCrewRefresh = new System.Windows.Forms.ToolStripButton();
            this.contextMenuDriver = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshDriverMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.createDriverMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.locateOnTheMapDriverMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.assignedOrdersDriverMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuCompany = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshCompanyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.createCompanyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.locateOnTheMapCompanyMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuCrew = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshrewCrewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.createCrewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.locateOnTheMapCrewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.assignedOrdersCrewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuTruck = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshTruckMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.createTruckMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.locateOnTheMapTruckMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.shareTruckMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.assignDriverTruckMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.unassignDriverMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.reassignDriverMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuTrailer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshTrailerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.createTrailerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.locateOnTheMapTrailerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.assignToTruckMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.unassignFromTruckMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.reassignToTruckMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTrips = new System.Windows.Forms.ToolStrip();
            this.toolStripNewTrip = new System.Windows.Forms.ToolStripButton();
            this.toolStripTripRefresh = new System.Windows.Forms.ToolStripButton();
            this.contextMenuTrips = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextTripRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.contextTripCreate = new System.Windows.Forms.ToolStripMenuItem();
            this.contextTripAssignOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAlerts = new System.Windows.Forms.ToolStrip();
            this.toolSendEmail = new System.Windows.Forms.ToolStripButton();
            this.toolRefreshAlert = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.filter_cmb = new System.Windows.Forms.ToolStripComboBox();
            this.contextAlerts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuAck = new System.Windows.Forms.ToolStripMenuItem();
            this.AlertTimer = new System.Windows.Forms.Timer(this.components);
            this.toolSharedVeh = new System.Windows.Forms.ToolStrip();
            this.toolShareLocateonmap = new System.Windows.Forms.ToolStripButton();
            this.toolShareRefresh = new System.Windows.Forms.ToolStripButton();
            this.contextMenuSharedTrucks = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refteshSharedTrucksMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.locateonMapSharedTrucksMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.locateDriverRoute = new System.Windows.Forms.ToolStripMenuItem();
            this.locateTruckRoute = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.propetiesGrid)).BeginInit();
            this.toolDriver.SuspendLayout();
            this.toolCompany.SuspendLayout();
            this.toolTruck.SuspendLayout();
            this.toolTrailer.SuspendLayout();
            this.toolCrew.SuspendLayout();
            this.contextMenuDriver.SuspendLayout();
            this.contextMenuCompany.SuspendLayout();
            this.contextMenuCrew.SuspendLayout();
            this.contextMenuTruck.SuspendLayout();
            this.contextMenuTrailer.SuspendLayout();
            this.toolTrips.SuspendLayout();
            this.contextMenuTrips.SuspendLayout();
            this.toolAlerts.SuspendLayout();
            this.contextAlerts.SuspendLayout();
            this.toolSharedVeh.SuspendLayout();
            this.contextMenuSharedTrucks.SuspendLayout();
            this.SuspendLayout();
            // 
            // propetiesGrid
            // 
            this.propetiesGrid.AllowUserToAddRows = false;
            this.propetiesGrid.AllowUserToDeleteRows = false;
            this.propetiesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));            
            this.propetiesGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.propetiesGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkBoxCol});
            this.propetiesGrid.Location = new System.Drawing.Point(11, 58);
            this.propetiesGrid.Name = "propetiesGrid";
            this.propetiesGrid.Size = new System.Drawing.Size(260, 594);
            this.propetiesGrid.TabIndex = 0;
            this.propetiesGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.propetiesGrid_CellClick);
            this.propetiesGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.propetiesGrid_CellDoubleClick);
            this.propetiesGrid.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.propetiesGrid_CellMouseDown);
            this.propetiesGrid.SelectionChanged += new System.EventHandler(this.propetiesGrid_SelectionChanged);
            // 
            // checkBoxCol
            // 
            this.checkBoxCol.FillWeight = 60F;
            this.checkBoxCol.HeaderText = "Column1";
            this.checkBoxCol.Name = "checkBoxCol";
            this.checkBoxCol.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.checkBoxCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.checkBoxCol.Width = 40;
            // 
            // propertiesComboBox
            // 
            this.propertiesComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertiesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.propertiesComboBox.FormattingEnabled = true;
            this.propertiesComboBox.Location = new System.Drawing.Point(11, 31);
            this.propertiesComboBox.Name = "propertiesComboBox";
            this.propertiesComboBox.Size = new System.Drawing.Size(259, 21);
            this.propertiesComboBox.TabIndex = 2;
            this.propertiesComboBox.SelectedIndexChanged += new System.EventHandler(this.propertiesComboBox_SelectedIndexChanged);
            this.propertiesComboBox.SelectionChangeCommitted += new System.EventHandler(this.propertiesComboBox_SelectedIndexChanged);
            // 
            // toolDriver
            // 
            this.toolDriver.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNewDriver,
            this.toolDriverOrders,
            this.toolDriverLocateonMap,
            this.toolDriverRefresh});
            this.toolDriver.Location = new System.Drawing.Point(0, 0);
            this.toolDriver.Name = "toolDriver";
            this.toolDriver.Size = new System.Drawing.Size(284, 25);
            this.toolDriver.TabIndex = 3;
            this.toolDriver.Text = "Drivers";
            // 
            // toolNewDriver
            // 
            this.toolNewDriver.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolNewDriver.Image = ((System.Drawing.Image)(resources.GetObject("toolNewDriver.Image")));
            this.toolNewDriver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNewDriver.Name = "toolNewDriver";
            this.toolNewDriver.Size = new System.Drawing.Size(23, 22);
            this.toolNewDriver.Text = "New Driver";
            this.toolNewDriver.Click += new System.EventHandler(this.toolNewDriver_Click);
            // 
            // toolDriverOrders
            // 
            this.toolDriverOrders.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolDriverOrders.Image = ((System.Drawing.Image)(resources.GetObject("toolDriverOrders.Image")));
            this.toolDriverOrders.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDriverOrders.Name = "toolDriverOrders";
            this.toolDriverOrders.Size = new System.Drawing.Size(23, 22);
            this.toolDriverOrders.Text = "Driver Orders";
            this.toolDriverOrders.Click += new System.EventHandler(this.toolDriverOrders_Click);
            // 
            // toolDriverLocateonMap
            // 
            this.toolDriverLocateonMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolDriverLocateonMap.Image = ((System.Drawing.Image)(resources.GetObject("toolDriverLocateonMap.Image")));
            this.toolDriverLocateonMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDriverLocateonMap.Name = "toolDriverLocateonMap";
            this.toolDriverLocateonMap.Size = new System.Drawing.Size(23, 22);
            this.toolDriverLocateonMap.Text = "Locate on the MAP";
            this.toolDriverLocateonMap.Click += new System.EventHandler(this.toolDriverLocateonMap_Click);
            // 
            // toolDriverRefresh
            // 
            this.toolDriverRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolDriverRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolDriverRefresh.Image")));
            this.toolDriverRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDriverRefresh.Name = "toolDriverRefresh";
            this.toolDriverRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolDriverRefresh.Text = "Refresh";
            this.toolDriverRefresh.Click += new System.EventHandler(this.toolDriverRefresh_Click);
            // 
            // toolCompany
            // 
            this.toolCompany.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNewComp,
            this.toolCopmpLocateonMap,
            this.toolCmpRefresh});
            this.toolCompany.Location = new System.Drawing.Point(0, 25);
            this.toolCompany.Name = "toolCompany";
            this.toolCompany.Size = new System.Drawing.Size(284, 25);
            this.toolCompany.TabIndex = 4;
            this.toolCompany.Text = "Company";
            // 
            // toolNewComp
            // 
            this.toolNewComp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolNewComp.Image = ((System.Drawing.Image)(resources.GetObject("toolNewComp.Image")));
            this.toolNewComp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNewComp.Name = "toolNewComp";
            this.toolNewComp.Size = new System.Drawing.Size(23, 22);
            this.toolNewComp.Text = "New Company";
            this.toolNewComp.Click += new System.EventHandler(this.toolNewComp_Click);
            // 
            // toolCopmpLocateonMap
            // 
            this.toolCopmpLocateonMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCopmpLocateonMap.Image = ((System.Drawing.Image)(resources.GetObject("toolCopmpLocateonMap.Image")));
            this.toolCopmpLocateonMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCopmpLocateonMap.Name = "toolCopmpLocateonMap";
            this.toolCopmpLocateonMap.Size = new System.Drawing.Size(23, 22);
            this.toolCopmpLocateonMap.Text = "Locate on the MAP";
            this.toolCopmpLocateonMap.Click += new System.EventHandler(this.toolCopmpLocateonMap_Click);
            // 
            // toolCmpRefresh
            // 
            this.toolCmpRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCmpRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolCmpRefresh.Image")));
            this.toolCmpRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCmpRefresh.Name = "toolCmpRefresh";
            this.toolCmpRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolCmpRefresh.Text = "Refresh";
            this.toolCmpRefresh.Click += new System.EventHandler(this.toolCmpRefresh_Click);
            // 
            // toolTruck
            // 
            this.toolTruck.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNewTruck,
            this.toolTruckAssignDriver,
            this.toolTruckUnassignDriver,
            this.toolTruckReassignDriver,
            this.toolTruckLocateonMap,
            this.toolTruckShare,
            this.toolTruckRefresh
            });
            this.toolTruck.Location = new System.Drawing.Point(0, 50);
            this.toolTruck.Name = "toolTruck";
            this.toolTruck.Size = new System.Drawing.Size(284, 25);
            this.toolTruck.TabIndex = 5;
            this.toolTruck.Text = "Truck Property";
            // 
            // toolNewTruck
            // 
            this.toolNewTruck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolNewTruck.Image = ((System.Drawing.Image)(resources.GetObject("toolNewTruck.Image")));
            this.toolNewTruck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNewTruck.Name = "toolNewTruck";
            this.toolNewTruck.Size = new System.Drawing.Size(23, 22);
            this.toolNewTruck.Text = "New Truck";
            this.toolNewTruck.Click += new System.EventHandler(this.toolNewTruck_Click);
            // 
            // toolTruckAssignDriver
            // 
            this.toolTruckAssignDriver.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTruckAssignDriver.Image = ((System.Drawing.Image)(resources.GetObject("toolTruckAssignDriver.Image")));
            this.toolTruckAssignDriver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolTruckAssignDriver.Name = "toolTruckAssignDriver";
            this.toolTruckAssignDriver.Size = new System.Drawing.Size(23, 22);
            this.toolTruckAssignDriver.Text = "Assign Driver";
            this.toolTruckAssignDriver.Click += new System.EventHandler(this.toolTruckAssignDriver_Click);
            // 
            // toolTruckUnassignDriver
            // 
            this.toolTruckUnassignDriver.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTruckUnassignDriver.Image = ((System.Drawing.Image)(resources.GetObject("toolTruckUnassignDriver.Image")));
            this.toolTruckUnassignDriver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolTruckUnassignDriver.Name = "toolTruckUnassignDriver";
            this.toolTruckUnassignDriver.Size = new System.Drawing.Size(23, 22);
            this.toolTruckUnassignDriver.Text = "Unassign Driver";
            this.toolTruckUnassignDriver.Click += new System.EventHandler(this.toolTruckUnassignDriver_Click);
            // 
            // toolTruckReassignDriver
            // 
            this.toolTruckReassignDriver.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTruckReassignDriver.Image = ((System.Drawing.Image)(resources.GetObject("toolTruckReassignDriver.Image")));
            this.toolTruckReassignDriver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolTruckReassignDriver.Name = "toolTruckReassignDriver";
            this.toolTruckReassignDriver.Size = new System.Drawing.Size(23, 22);
            this.toolTruckReassignDriver.Text = "Re-Assign Driver";
            this.toolTruckReassignDriver.Click += new System.EventHandler(this.toolTruckReassignDriver_Click);
            // 
            // toolTruckLocateonMap
            // 
            this.toolTruckLocateonMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTruckLocateonMap.Image = ((System.Drawing.Image)(resources.GetObject("toolTruckLocateonMap.Image")));
            this.toolTruckLocateonMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolTruckLocateonMap.Name = "toolTruckLocateonMap";
            this.toolTruckLocateonMap.Size = new System.Drawing.Size(23, 22);
            this.toolTruckLocateonMap.Text = "Locate on the MAP";
            this.toolTruckLocateonMap.Click += new System.EventHandler(this.toolTruckLocateonMap_Click);
            // 
            // toolTruckShare
            // 
            this.toolTruckShare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTruckShare.Image = ((System.Drawing.Image)(resources.GetObject("toolTruckShare.Image")));
            this.toolTruckShare.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolTruckShare.Name = "toolTruckShare";
            this.toolTruckShare.Size = new System.Drawing.Size(23, 22);
            this.toolTruckShare.Text = "Share on the Map";
            this.toolTruckShare.Click += new System.EventHandler(this.toolTruckShare_Click);
            // 
            // toolTruckRefresh
            // 
            this.toolTruckRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTruckRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolTruckRefresh.Image")));
            this.toolTruckRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolTruckRefresh.Name = "toolTruckRefresh";
            this.toolTruckRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolTruckRefresh.Text = "Refresh";
            this.toolTruckRefresh.Click += new System.EventHandler(this.toolTruckRefresh_Click);
            // 
            // toolTrailer
            // 
            this.toolTrailer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNewTrailer,
            this.toolAssignTrailer,
            this.toolReassignTrailer,
            this.toolUnassignTrailer,
            this.toolTrailerLocateonMap,
            this.toolTrailerRefresh});
            this.toolTrailer.Location = new System.Drawing.Point(0, 75);
            this.toolTrailer.Name = "toolTrailer";
            this.toolTrailer.Size = new System.Drawing.Size(284, 25);
            this.toolTrailer.TabIndex = 6;
            this.toolTrailer.Text = "Trailer Properties";
            // 
            // toolNewTrailer
            // 
            this.toolNewTrailer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolNewTrailer.Image = ((System.Drawing.Image)(resources.GetObject("toolNewTrailer.Image")));
            this.toolNewTrailer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNewTrailer.Name = "toolNewTrailer";
            this.toolNewTrailer.Size = new System.Drawing.Size(23, 22);
            this.toolNewTrailer.Text = "New Trailer";
            this.toolNewTrailer.Click += new System.EventHandler(this.toolNewTrailer_Click);
            this.toolAssignTrailer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolAssignTrailer.Image = ((System.Drawing.Image)(resources.GetObject("toolAssignTrailer.Image")));
            this.toolAssignTrailer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolAssignTrailer.Name = "toolAssignTrailer";
            this.toolAssignTrailer.Size = new System.Drawing.Size(23, 22);
            this.toolAssignTrailer.Text = "Assign Trailer to Truck";
            this.toolAssignTrailer.Click += new System.EventHandler(this.toolAssignTrailer_Click);
            this.toolReassignTrailer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolReassignTrailer.Image = ((System.Drawing.Image)(resources.GetObject("toolReassignTrailer.Image")));
            this.toolReassignTrailer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolReassignTrailer.Name = "toolReassignTrailer";
            this.toolReassignTrailer.Size = new System.Drawing.Size(23, 22);
            this.toolReassignTrailer.Text = "Reassign Trailer";
            this.toolReassignTrailer.Click += new System.EventHandler(this.toolReassignTrailer_Click);
            this.toolUnassignTrailer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolUnassignTrailer.Image = ((System.Drawing.Image)(resources.GetObject("toolUnassignTrailer.Image")));
            this.toolUnassignTrailer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolUnassignTrailer.Name = "toolUnassignTrailer";
            this.toolUnassignTrailer.Size = new System.Drawing.Size(23, 22);
            this.toolUnassignTrailer.Text = "Un-assign Trailer";
            this.toolUnassignTrailer.Click += new System.EventHandler(this.toolUnassignTrailer_Click);
            // 
            // toolTrailerLocateonMap
            // 
            this.toolTrailerLocateonMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTrailerLocateonMap.Image = ((System.Drawing.Image)(resources.GetObject("toolTrailerLocateonMap.Image")));
            this.toolTrailerLocateonMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolTrailerLocateonMap.Name = "toolTrailerLocateonMap";
            this.toolTrailerLocateonMap.Size = new System.Drawing.Size(23, 22);
            this.toolTrailerLocateonMap.Text = "Locate on the MAP";
            this.toolTrailerLocateonMap.Click += new System.EventHandler(this.toolTrailerLocateonMap_Click);
            // 
            // toolTrailerRefresh
            // 
            this.toolTrailerRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTrailerRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolTrailerRefresh.Image")));
            this.toolTrailerRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolTrailerRefresh.Name = "toolTrailerRefresh";
            this.toolTrailerRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolTrailerRefresh.Text = "Refresh";
            this.toolTrailerRefresh.Click += new System.EventHandler(this.toolTrailerRefresh_Click);
            // 
            // toolCrew
            // 
            this.toolCrew.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolNewCrew,
            this.toolCrewOrder,
            this.toolCrewLocateonMap,
            this.toolCrewRefresh});
            this.toolCrew.Location = new System.Drawing.Point(0, 100);
            this.toolCrew.Name = "toolCrew";
            this.toolCrew.Size = new System.Drawing.Size(284, 25);
            this.toolCrew.TabIndex = 7;
            this.toolCrew.Text = "Crew Property";
            // 
            // toolNewCrew
            // 
            this.toolNewCrew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolNewCrew.Image = ((System.Drawing.Image)(resources.GetObject("toolNewCrew.Image")));
            this.toolNewCrew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNewCrew.Name = "toolNewCrew";
            this.toolNewCrew.Size = new System.Drawing.Size(23, 22);
            this.toolNewCrew.Text = "New Crew";
            this.toolNewCrew.Click += new System.EventHandler(this.toolNewCrew_Click);
            // 
            // toolCrewOrder
            // 
            this.toolCrewOrder.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCrewOrder.Image = ((System.Drawing.Image)(resources.GetObject("toolCrewOrder.Image")));
            this.toolCrewOrder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCrewOrder.Name = "toolCrewOrder";
            this.toolCrewOrder.Size = new System.Drawing.Size(23, 22);
            this.toolCrewOrder.Text = "Crew Orders";
            this.toolCrewOrder.Click += new System.EventHandler(this.toolCrewOrder_Click);
            // 
            // toolCrewLocateonMap
            // 
            this.toolCrewLocateonMap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCrewLocateonMap.Image = ((System.Drawing.Image)(resources.GetObject("toolCrewLocateonMap.Image")));
            this.toolCrewLocateonMap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCrewLocateonMap.Name = "toolCrewLocateonMap";
            this.toolCrewLocateonMap.Size = new System.Drawing.Size(23, 22);
            this.toolCrewLocateonMap.Text = "Locate on the MAP";
            this.toolCrewLocateonMap.Click += new System.EventHandler(this.toolCrewLocateonMap_Click);
            // 
            // toolCrewRefresh
            // 
            this.toolCrewRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCrewRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolCrewRefresh.Image")));
            this.toolCrewRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCrewRefresh.Name = "toolCrewRefresh";
            this.toolCrewRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolCrewRefresh.Text = "Refresh";
            this.toolCrewRefresh.Click += new System.EventHandler(this.toolCrewRefresh_Click);
            // 
            // contextMenuDriver
            // 
            this.contextMenuDriver.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshDriverMenu,
            this.createDriverMenu,
            this.locateOnTheMapDriverMenu,
            this.locateDriverRoute,
            this.assignedOrdersDriverMenu});
            this.contextMenuDriver.Name = "contextMenuDriver";
            this.contextMenuDriver.Size = new System.Drawing.Size(250, 136);
            // 
            // refreshDriverMenu
            // 
            this.refreshDriverMenu.Name = "refreshDriverMenu";
            this.refreshDriverMenu.Size = new System.Drawing.Size(249, 22);
            this.refreshDriverMenu.Text = "Refresh";
            this.refreshDriverMenu.Click += new System.EventHandler(this.refreshDriverMenu_Click);
            // 
            // createDriverMenu
            // 
            this.createDriverMenu.Name = "createDriverMenu";
            this.createDriverMenu.Size = new System.Drawing.Size(249, 22);
            this.createDriverMenu.Text = "Create Driver";
            this.createDriverMenu.Click += new System.EventHandler(this.createDriverMenu_Click);
            // 
            // locateOnTheMapDriverMenu
            // 
            this.locateOnTheMapDriverMenu.Name = "locateOnTheMapDriverMenu";
            this.locateOnTheMapDriverMenu.Size = new System.Drawing.Size(249, 22);
            this.locateOnTheMapDriverMenu.Text = "Locate on the Map";
            this.locateOnTheMapDriverMenu.Click += new System.EventHandler(this.locateOnTheMapDriverMenu_Click);
            // 
            // assignedOrdersDriverMenu
            // 
            this.assignedOrdersDriverMenu.Name = "assignedOrdersDriverMenu";
            this.assignedOrdersDriverMenu.Size = new System.Drawing.Size(249, 22);
            this.assignedOrdersDriverMenu.Text = "Assigned Orders";
            this.assignedOrdersDriverMenu.Click += new System.EventHandler(this.assignedOrdersDriverMenu_Click);
            // 
            // contextMenuCompany
            // 
            this.contextMenuCompany.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshCompanyMenu,
            this.createCompanyMenu,
            this.locateOnTheMapCompanyMenu});
            this.contextMenuCompany.Name = "contextMenuCompany";
            this.contextMenuCompany.Size = new System.Drawing.Size(174, 70);
            // 
            // refreshCompanyMenu
            // 
            this.refreshCompanyMenu.Name = "refreshCompanyMenu";
            this.refreshCompanyMenu.Size = new System.Drawing.Size(173, 22);
            this.refreshCompanyMenu.Text = "Refresh";
            this.refreshCompanyMenu.Click += new System.EventHandler(this.refreshCompanyMenu_Click);
            // 
            // createCompanyMenu
            // 
            this.createCompanyMenu.Name = "createCompanyMenu";
            this.createCompanyMenu.Size = new System.Drawing.Size(173, 22);
            this.createCompanyMenu.Text = "Create Company";
            this.createCompanyMenu.Click += new System.EventHandler(this.createCompanyMenu_Click);
            // 
            // locateOnTheMapCompanyMenu
            // 
            this.locateOnTheMapCompanyMenu.Name = "locateOnTheMapCompanyMenu";
            this.locateOnTheMapCompanyMenu.Size = new System.Drawing.Size(173, 22);
            this.locateOnTheMapCompanyMenu.Text = "Locate on the Map";
            this.locateOnTheMapCompanyMenu.Click += new System.EventHandler(this.locateOnTheMapCompanyMenu_Click);
            // 
            // contextMenuCrew
            // 
            this.contextMenuCrew.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshrewCrewMenu,
            this.createCrewMenu,
            this.locateOnTheMapCrewMenu,
            this.assignedOrdersCrewMenu});
            this.contextMenuCrew.Name = "contextMenuCrew";
            this.contextMenuCrew.Size = new System.Drawing.Size(174, 92);
            // 
            // refreshrewCrewMenu
            // 
            this.refreshrewCrewMenu.Name = "refreshrewCrewMenu";
            this.refreshrewCrewMenu.Size = new System.Drawing.Size(173, 22);
            this.refreshrewCrewMenu.Text = "Refresh";
            this.refreshrewCrewMenu.Click += new System.EventHandler(this.refreshrewCrewMenu_Click);
            // 
            // createCrewMenu
            // 
            this.createCrewMenu.Name = "createCrewMenu";
            this.createCrewMenu.Size = new System.Drawing.Size(173, 22);
            this.createCrewMenu.Text = "Create Crew";
            this.createCrewMenu.Click += new System.EventHandler(this.createCrewMenu_Click);
            // 
            // locateOnTheMapCrewMenu
            // 
            this.locateOnTheMapCrewMenu.Name = "locateOnTheMapCrewMenu";
            this.locateOnTheMapCrewMenu.Size = new System.Drawing.Size(173, 22);
            this.locateOnTheMapCrewMenu.Text = "Locate on the Map";
            this.locateOnTheMapCrewMenu.Click += new System.EventHandler(this.locateOnTheMapCrewMenu_Click);
            // 
            // assignedOrdersCrewMenu
            // 
            this.assignedOrdersCrewMenu.Name = "assignedOrdersCrewMenu";
            this.assignedOrdersCrewMenu.Size = new System.Drawing.Size(173, 22);
            this.assignedOrdersCrewMenu.Text = "Assigned Orders";
            this.assignedOrdersCrewMenu.Click += new System.EventHandler(this.assignedOrdersCrewMenu_Click);
            // 
            // contextMenuTruck
            // 
            this.contextMenuTruck.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshTruckMenu,
            this.createTruckMenu,
            this.locateOnTheMapTruckMenu,
            this.locateTruckRoute,
            this.shareTruckMenu,
            this.assignDriverTruckMenu,
            this.unassignDriverMenu,
            this.reassignDriverMenu});
            this.contextMenuTruck.Name = "contextMenuTruck";
            this.contextMenuTruck.Size = new System.Drawing.Size(248, 180);
            // 
            // refreshTruckMenu
            // 
            this.refreshTruckMenu.Name = "refreshTruckMenu";
            this.refreshTruckMenu.Size = new System.Drawing.Size(247, 22);
            this.refreshTruckMenu.Text = "Refresh";
            this.refreshTruckMenu.Click += new System.EventHandler(this.refreshTruckMenu_Click);
            // 
            // createTruckMenu
            // 
            this.createTruckMenu.Name = "createTruckMenu";
            this.createTruckMenu.Size = new System.Drawing.Size(247, 22);
            this.createTruckMenu.Text = "Create Truck";
            this.createTruckMenu.Click += new System.EventHandler(this.createTruckMenu_Click);
            // 
            // locateOnTheMapTruckMenu
            // 
            this.locateOnTheMapTruckMenu.Name = "locateOnTheMapTruckMenu";
            this.locateOnTheMapTruckMenu.Size = new System.Drawing.Size(247, 22);
            this.locateOnTheMapTruckMenu.Text = "Locate on the Map";
            this.locateOnTheMapTruckMenu.Click += new System.EventHandler(this.locateOnTheMapTruckMenu_Click);
            // 
            // shareTruckMenu
            // 
            this.shareTruckMenu.Name = "shareTruckMenu";
            this.shareTruckMenu.Size = new System.Drawing.Size(247, 22);
            this.shareTruckMenu.Text = "Share on the Map";
            this.shareTruckMenu.Click += new System.EventHandler(this.shareTruckMenu_Click);
            // 
            // assignDriverTruckMenu
            // 
            this.assignDriverTruckMenu.Name = "assignDriverTruckMenu";
            this.assignDriverTruckMenu.Size = new System.Drawing.Size(247, 22);
            this.assignDriverTruckMenu.Text = "Assign Driver...";
            this.assignDriverTruckMenu.Click += new System.EventHandler(this.assignDriverTruckMenu_Click);
            // 
            // unassignDriverMenu
            // 
            this.unassignDriverMenu.Name = "unassignDriverMenu";
            this.unassignDriverMenu.Size = new System.Drawing.Size(247, 22);
            this.unassignDriverMenu.Text = "Unassign Driver...";
            this.unassignDriverMenu.Click += new System.EventHandler(this.unassignDriverMenu_Click);
            // 
            // reassignDriverMenu
            // 
            this.reassignDriverMenu.Name = "reassignDriverMenu";
            this.reassignDriverMenu.Size = new System.Drawing.Size(247, 22);
            this.reassignDriverMenu.Text = "Reassign Driver";
            this.reassignDriverMenu.Click += new System.EventHandler(this.reassignDriverMenu_Click);
            // 
            // contextMenuTrailer
            // 
            this.contextMenuTrailer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshTrailerMenu,
            this.createTrailerMenu,
            this.locateOnTheMapTrailerMenu,
            this.assignToTruckMenu,
            this.unassignFromTruckMenu,
            this.reassignToTruckMenu});
            this.contextMenuTrailer.Name = "contextMenuTrailer";
            this.contextMenuTrailer.Size = new System.Drawing.Size(193, 136);
            // 
            // refreshTrailerMenu
            // 
            this.refreshTrailerMenu.Name = "refreshTrailerMenu";
            this.refreshTrailerMenu.Size = new System.Drawing.Size(192, 22);
            this.refreshTrailerMenu.Text = "Refresh";
            this.refreshTrailerMenu.Click += new System.EventHandler(this.refreshTrailerMenu_Click);
            // 
            // createTrailerMenu
            // 
            this.createTrailerMenu.Name = "createTrailerMenu";
            this.createTrailerMenu.Size = new System.Drawing.Size(192, 22);
            this.createTrailerMenu.Text = "Create Trailer";
            this.createTrailerMenu.Click += new System.EventHandler(this.createTrailerMenu_Click);
            // 
            // locateOnTheMapTrailerMenu
            // 
            this.locateOnTheMapTrailerMenu.Name = "locateOnTheMapTrailerMenu";
            this.locateOnTheMapTrailerMenu.Size = new System.Drawing.Size(192, 22);
            this.locateOnTheMapTrailerMenu.Text = "Locate on the Map";
            this.locateOnTheMapTrailerMenu.Click += new System.EventHandler(this.locateOnTheMapTrailerMenu_Click);
            // 
            // assignToTruckMenu
            // 
            this.assignToTruckMenu.Name = "assignToTruckMenu";
            this.assignToTruckMenu.Size = new System.Drawing.Size(192, 22);
            this.assignToTruckMenu.Text = "Assign to Truck";
            this.assignToTruckMenu.Click += new System.EventHandler(this.assignToTruckMenu_Click);
            // 
            // unassignFromTruckMenu
            // 
            this.unassignFromTruckMenu.Name = "unassignFromTruckMenu";
            this.unassignFromTruckMenu.Size = new System.Drawing.Size(192, 22);
            this.unassignFromTruckMenu.Text = "Unassign from Truck...";
            this.unassignFromTruckMenu.Click += new System.EventHandler(this.unassignFromTruckMenu_Click);
            // 
            // reassignToTruckMenu
            // 
            this.reassignToTruckMenu.Name = "reassignToTruckMenu";
            this.reassignToTruckMenu.Size = new System.Drawing.Size(192, 22);
            this.reassignToTruckMenu.Text = "Reassign to Truck";
            this.reassignToTruckMenu.Click += new System.EventHandler(this.reassignToTruckMenu_Click);
            // 
            // toolTrips
            // 
            this.toolTrips.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripNewTrip,
            this.toolStripTripRefresh});
            this.toolTrips.Location = new System.Drawing.Point(0, 125);
            this.toolTrips.Name = "toolTrips";
            this.toolTrips.Size = new System.Drawing.Size(284, 25);
            this.toolTrips.TabIndex = 8;
            this.toolTrips.Text = "Trips";
            // 
            // toolStripNewTrip
            // 
            this.toolStripNewTrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripNewTrip.Image = ((System.Drawing.Image)(resources.GetObject("toolStripNewTrip.Image")));
            this.toolStripNewTrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripNewTrip.Name = "toolStripNewTrip";
            this.toolStripNewTrip.Size = new System.Drawing.Size(23, 22);
            this.toolStripNewTrip.Text = "New Trip";
            this.toolStripNewTrip.Click += new System.EventHandler(this.toolStripNewTrip_Click);
            // 
            // toolStripTripRefresh
            // 
            this.toolStripTripRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripTripRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolStripTripRefresh.Image")));
            this.toolStripTripRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripTripRefresh.Name = "toolStripTripRefresh";
            this.toolStripTripRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolStripTripRefresh.Text = "Refresh";
            this.toolStripTripRefresh.Click += new System.EventHandler(this.toolStripTripRefresh_Click);
            // 
            // contextMenuTrips
            // 
            this.contextMenuTrips.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextTripRefresh,
            this.contextTripCreate,
            this.contextTripAssignOrder});
            this.contextMenuTrips.Name = "contextMenuTrips";
            this.contextMenuTrips.Size = new System.Drawing.Size(159, 70);
            // 
            // contextTripRefresh
            // 
            this.contextTripRefresh.Name = "contextTripRefresh";
            this.contextTripRefresh.Size = new System.Drawing.Size(158, 22);
            this.contextTripRefresh.Text = "Refresh";
            this.contextTripRefresh.Click += new System.EventHandler(this.contextTripRefresh_Click);
            // 
            // contextTripCreate
            // 
            this.contextTripCreate.Name = "contextTripCreate";
            this.contextTripCreate.Size = new System.Drawing.Size(158, 22);
            this.contextTripCreate.Text = "Create Trip";
            this.contextTripCreate.Click += new System.EventHandler(this.contextTripCreate_Click);
            // 
            // contextTripAssignOrder
            // 
            this.contextTripAssignOrder.Name = "contextTripAssignOrder";
            this.contextTripAssignOrder.Size = new System.Drawing.Size(158, 22);
            this.contextTripAssignOrder.Text = "Assign an Order";
            this.contextTripAssignOrder.Visible = false;
            this.contextTripAssignOrder.Click += new System.EventHandler(this.contextTripAssignOrder_Click);
            // 
            // toolAlerts
            // 
            this.toolAlerts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSendEmail,
            this.toolRefreshAlert,this.toolStripLabel1,this.filter_cmb});
            this.toolAlerts.Location = new System.Drawing.Point(0, 150);
            this.toolAlerts.Name = "toolAlerts";
            this.toolAlerts.Size = new System.Drawing.Size(284, 25);
            this.toolAlerts.TabIndex = 9;
            this.toolAlerts.Text = "Alerts";
            // 
            // toolSendEmail
            // 
            this.toolSendEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSendEmail.Image = ((System.Drawing.Image)(resources.GetObject("toolSendEmail.Image")));
            this.toolSendEmail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSendEmail.Name = "toolSendEmail";
            this.toolSendEmail.Size = new System.Drawing.Size(23, 22);
            this.toolSendEmail.Text = "Send Email";
            this.toolSendEmail.Click += new System.EventHandler(this.toolSendEmail_Click);
            // 
            // toolRefreshAlert
            // 
            this.toolRefreshAlert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolRefreshAlert.Image = ((System.Drawing.Image)(resources.GetObject("toolRefreshAlert.Image")));
            this.toolRefreshAlert.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRefreshAlert.Name = "toolRefreshAlert";
            this.toolRefreshAlert.Size = new System.Drawing.Size(23, 22);
            this.toolRefreshAlert.Text = "Refresh";
            this.toolRefreshAlert.Click += new System.EventHandler(this.toolRefreshAlert_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(36, 22);
            this.toolStripLabel1.Text = "Filter:";
            // 
            // filter_cmb
            // 
            this.filter_cmb.Name = "filter_cmb";
            this.filter_cmb.Size = new System.Drawing.Size(121, 25);
            this.filter_cmb.SelectedIndexChanged += new System.EventHandler(this.filter_cmb_SelectedIndexChanged);
            // 
            // contextAlerts
            // 
            this.contextAlerts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuRefresh,
            this.toolStripMenuEmail,
            this.toolStripMenuAck});
            this.contextAlerts.Name = "contextMenuStrip1";
            this.contextAlerts.Size = new System.Drawing.Size(147, 70);
            // 
            // toolStripMenuRefresh
            // 
            this.toolStripMenuRefresh.Name = "toolStripMenuRefresh";
            this.toolStripMenuRefresh.Size = new System.Drawing.Size(146, 22);
            this.toolStripMenuRefresh.Text = "Refresh";
            this.toolStripMenuRefresh.Click += new System.EventHandler(this.toolStripMenuRefresh_Click);
            // 
            // toolStripMenuEmail
            // 
            this.toolStripMenuEmail.Name = "toolStripMenuEmail";
            this.toolStripMenuEmail.Size = new System.Drawing.Size(146, 22);
            this.toolStripMenuEmail.Text = "Send Email";
            this.toolStripMenuEmail.Click += new System.EventHandler(this.toolStripMenuEmail_Click);
            // 
            // toolStripMenuAck
            // 
            this.toolStripMenuAck.Name = "toolStripMenuAck";
            this.toolStripMenuAck.Size = new System.Drawing.Size(146, 22);
            this.toolStripMenuAck.Text = "Acknowledge";
            this.toolStripMenuAck.Click += new System.EventHandler(this.toolStripMenuAck_Click);
            // 
            // AlertTimer
            // 
            this.AlertTimer.Enabled = true;
            this.AlertTimer.Interval = 60000;
            this.AlertTimer.Tick += new System.EventHandler(this.AlertTimer_Tick);
            // 
            // toolSharedVeh
            // 
            this.toolSharedVeh.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolShareLocateonmap,
            this.toolShareRefresh});
            this.toolSharedVeh.Location = new System.Drawing.Point(0, 175);
            this.toolSharedVeh.Name = "toolSharedVeh";
            this.toolSharedVeh.Size = new System.Drawing.Size(284, 25);
            this.toolSharedVeh.TabIndex = 10;
            this.toolSharedVeh.Text = "Trucks For Share";
            // 
            // toolShareLocateonmap
            // 
            this.toolShareLocateonmap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolShareLocateonmap.Image = ((System.Drawing.Image)(resources.GetObject("toolShareLocateonmap.Image")));
            this.toolShareLocateonmap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolShareLocateonmap.Name = "toolShareLocateonmap";
            this.toolShareLocateonmap.Size = new System.Drawing.Size(23, 22);
            this.toolShareLocateonmap.Text = "Locate On The Map";
            this.toolShareLocateonmap.Click += new System.EventHandler(this.toolShareLocateonmap_Click);
            // 
            // toolShareRefresh
            // 
            this.toolShareRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolShareRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolShareRefresh.Image")));
            this.toolShareRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolShareRefresh.Name = "toolShareRefresh";
            this.toolShareRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolShareRefresh.Text = "Refresh";
            this.toolShareRefresh.Click += new System.EventHandler(this.toolShareRefresh_Click);
            // 
            // contextMenuSharedTrucks
            // 
            this.contextMenuSharedTrucks.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refteshSharedTrucksMenu,
            this.locateonMapSharedTrucksMenu});
            this.contextMenuSharedTrucks.Name = "contextMenuSharedTrucks";
            this.contextMenuSharedTrucks.Size = new System.Drawing.Size(174, 48);
            // 
            // refteshSharedTrucksMenu
            // 
            this.refteshSharedTrucksMenu.Name = "refteshSharedTrucksMenu";
            this.refteshSharedTrucksMenu.Size = new System.Drawing.Size(173, 22);
            this.refteshSharedTrucksMenu.Text = "Refresh";
            this.refteshSharedTrucksMenu.Click += new System.EventHandler(this.refteshSharedTrucksMenu_Click);
            // 
            // locateonMapSharedTrucksMenu
            // 
            this.locateonMapSharedTrucksMenu.Name = "locateonMapSharedTrucksMenu";
            this.locateonMapSharedTrucksMenu.Size = new System.Drawing.Size(173, 22);
            this.locateonMapSharedTrucksMenu.Text = "Locate on the Map";
            this.locateonMapSharedTrucksMenu.Click += new System.EventHandler(this.locateonMapSharedTrucksMenu_Click);
            // 
            // locateDriverRoute
            // 
            this.locateDriverRoute.Name = "locateDriverRoute";
            this.locateDriverRoute.Size = new System.Drawing.Size(249, 22);
            this.locateDriverRoute.Text = "Locate Driver's Route on the Map";
            this.locateDriverRoute.Click += new System.EventHandler(this.locateDriverRoute_Click);
            // 
            // locateTruckRoute
            // 
            this.locateTruckRoute.Name = "locateTruckRoute";
            this.locateTruckRoute.Size = new System.Drawing.Size(247, 22);
            this.locateTruckRoute.Text = "Locate Truck's Route on the Map";
            this.locateTruckRoute.Click += new System.EventHandler(this.locateTruckRoute_Click);
            // 
            // PropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 664);
            this.Controls.Add(this.toolSharedVeh);
            this.Controls.Add(this.toolAlerts);
            this.Controls.Add(this.toolTrips);
            this.Controls.Add(this.toolCrew);
            this.Controls.Add(this.toolTrailer);
            this.Controls.Add(this.toolTruck);
            this.Controls.Add(this.toolCompany);
            this.Controls.Add(this.toolDriver);
            this.Controls.Add(this.propertiesComboBox);
            this.Controls.Add(this.propetiesGrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PropertyForm";
            this.Text = "PropertyForm";
            ((System.ComponentModel.ISupportInitialize)(this.propetiesGrid)).EndInit();
            this.toolDriver.ResumeLayout(false);
            this.toolDriver.PerformLayout();
            this.toolCompany.ResumeLayout(false);
            this.toolCompany.PerformLayout();
            this.toolTruck.ResumeLayout(false);
            this.toolTruck.PerformLayout();
            this.toolTrailer.ResumeLayout(false);
            this.toolTrailer.PerformLayout();
            this.toolCrew.ResumeLayout(false);
            this.toolCrew.PerformLayout();
            this.contextMenuDriver.ResumeLayout(false);
            this.contextMenuCompany.ResumeLayout(false);
            this.contextMenuCrew.ResumeLayout(false);
            this.contextMenuTruck.ResumeLayout(false);
            this.contextMenuTrailer.ResumeLayout(false);
            this.toolTrips.ResumeLayout(false);
            this.toolTrips.PerformLayout();
            this.contextMenuTrips.ResumeLayout(false);
            this.toolAlerts.ResumeLayout(false);
            this.toolAlerts.PerformLayout();
            this.contextAlerts.ResumeLayout(false);
            this.toolSharedVeh.ResumeLayout(false);
            this.toolSharedVeh.PerformLayout();
            this.contextMenuSharedTrucks.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        
        #endregion




    }
}
