/*
 * Main window of a dispatching application: it hosts dispatch, map and property panes inside a
 * docking container and drives the rest of the program through its menus and shortcuts.
 * CreatePaneForm is the one factory that turns a pane GUID into a form, and it serves three
 * callers: the constructor when no layout file exists, the View menu handlers, and the layout
 * serializer when it restores a saved layout. Each pane it builds is also published through a
 * static property, which the menu handlers and UpdateDistanceAndDuration use to reach the live
 * dispatch and map panes. MainForm_Load replaces the menu captions with localized strings. Closing
 * the form saves the layout if no file exists yet and writes the database client URL to a file.
 */
using GALRALIX.Database;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Crom.Controls.Docking;
using System.Resources;
using System.Threading;
using System.Globalization;
using System.Configuration;
using log4net;

namespace GALRALIX.Presentation
{
    public class MainForm : Form
    {
        /// <summary>
        /// Logger named after MainForm's own type, obtained through reflection on the current
        /// method.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        // Resourse Manager
        private ResourceManager _rm;

        // menu items
        private MenuStrip menuStrip1;

        private ToolStripMenuItem _menuFile;
        private ToolStripMenuItem _menuFileSave;
        private ToolStripMenuItem _menuFileLoad;
        private ToolStripSeparator _menuFileS1;
        private ToolStripMenuItem _menuFileExit;


        private ToolStripMenuItem _menuView;
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem mapToolStripMenuItem;
        private ToolStripMenuItem _menuWindows;
        private ToolStripMenuItem dispatchScreenToolStripMenuItem;
        private ToolStripMenuItem propertyViewToolStripMenuItem;
        private ToolStripMenuItem _menuEdit;
        private ToolStripMenuItem _menuReports;
        private ToolStripMenuItem driverReportToolStripMenuItem;
        private ToolStripMenuItem createOrderStripMenuItem;
        private ToolStripMenuItem crewReportToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem createTripToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem FiltertoolStripMenuItem;
        private ToolStripMenuItem checkOrderExpirationMenuItem;
        private ToolStripMenuItem _menuHelp;
        private ToolStripMenuItem viewHelpCtrlF1ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem aboutBririmexStudioToolStripMenuItem;
        private ToolStripMenuItem updateToolStripMenuItem;
        private ToolStripMenuItem updateDistancesToolStripMenuItem;
        private ToolStripMenuItem updateAddressesMenuItem;
        private ToolStripSeparator toolStripSeparator4;

        // Docking controls
        public static PropertyForm propertyForm { get; set; }
        /// <summary>
        /// Static, so there is one reference per pane kind for the whole process, set by
        /// CreatePaneForm.
        /// </summary>
        public static DispatchForm dispatchForm { get; set; }
        /// <summary>
        /// Set each time CreatePaneForm builds a map pane, so it points at the most recently
        /// created one. UpdateDistanceAndDuration calls it to compute distances.
        /// </summary>
        public static MAP.MapForm mapForm { get; set; }
        /// <summary>
        /// Stays null until InitializeComponent creates the container, which is why the constructor
        /// calls InitializeComponent first.
        /// </summary>
        private DockContainer _docker = null;
        /// <summary>
        /// Built in the constructor around _docker. SavePath is the file whose existence decides
        /// between building the default layout and restoring the saved one.
        /// </summary>
        private DockStateSerializer _serializer = null;

        public MainForm()
        {
            // Must run first: it creates _docker, and the serializer and the event subscriptions
            // below both dereference _docker.
            InitializeComponent();

            _serializer = new DockStateSerializer(_docker);
            // Handlers are attached before any pane is added, so panes created below are already
            // covered by the closing and closed handlers.
            _docker.ShowContextMenu += new System.EventHandler<FormContextMenuEventArgs>(OnDockerShowContextMenu);
            _docker.FormClosing += new System.EventHandler<DockableFormClosingEventArgs>(OnDockerFormClosing);
            _docker.FormClosed += new System.EventHandler<FormEventArgs>(OnDockerFormClosed);


            // With no saved layout, the three panes are built at their default docks. Their GUIDs
            // must match the branches in CreatePaneForm, or it throws.
            if (!File.Exists(_serializer.SavePath))
            {
                // Create our first Docker form
                Form dispatchPane = CreatePaneForm(new Guid("096b52a7-5f4b-44ee-ab77-9830ec717002")); // Dispatching
                // Each pane is registered under the same GUID that CreatePaneForm received, so a
                // later GetFormInfo(guid) lookup in the View handlers finds it. The flags allow
                // every dock side as well as floating.
                DockableFormInfo tinfo = _docker.Add(dispatchPane,
                     zAllowedDock.Top | zAllowedDock.TopBottom | zAllowedDock.Bottom | zAllowedDock.Left | zAllowedDock.Right | zAllowedDock.Float | zAllowedDock.TopLeftRightBottom,
                    new Guid("096b52a7-5f4b-44ee-ab77-9830ec717002")); // Dispatching
                // The outer top dock puts the dispatch pane across the full width; the map then
                // fills the bottom and the property pane sits on the right.
                _docker.DockForm(tinfo, DockStyle.Top, zDockMode.Outer);

                // Create our second Docker form
                Form mapPane = CreatePaneForm(new Guid("3d8466c1-e406-4e47-b744-6915afe6e003")); // MAP
                DockableFormInfo tinfo1 = _docker.Add(mapPane,
                    zAllowedDock.Top | zAllowedDock.TopBottom | zAllowedDock.Bottom | zAllowedDock.Left | zAllowedDock.Right | zAllowedDock.Float | zAllowedDock.TopLeftRightBottom,
                    new Guid("3d8466c1-e406-4e47-b744-6915afe6e003")); // MAP
                _docker.DockForm(tinfo1, DockStyle.Bottom, zDockMode.Fill);


                // Create our Property form
                Form propertyPane = CreatePaneForm(new Guid("1a957c12-df87-4a63-b8a4-ed485a203004"));
                DockableFormInfo tinfo2 = _docker.Add(propertyPane,
                    zAllowedDock.Top | zAllowedDock.TopBottom | zAllowedDock.Bottom | zAllowedDock.Left | zAllowedDock.Right | zAllowedDock.Float | zAllowedDock.TopLeftRightBottom,
                   new Guid("1a957c12-df87-4a63-b8a4-ed485a203004"));
                _docker.DockForm(tinfo2, DockStyle.Right, zDockMode.Outer);
            }
            else
            {
                // load last saved layout
                _serializer.Load(false, new DockStateSerializer.FormFactoryHandler(CreatePaneForm));
                // Logged only on the branch that restores a saved layout.
                log.Info("Application started");
            }

        }

        /// <summary>
        /// Invoked when the user chooses the "File->Save..." command
        /// </summary>
        private void OnFileSaveClick(object sender, EventArgs e)
        {
            // Overwrites the layout file with the current dock arrangement. The constructor reads
            // this file on the next start.
            _serializer.Save();
        }

        /// <summary>
        /// Invoked when the user chooses the "File->Load..." command
        /// </summary>
        private void OnFileLoadClick(object sender, EventArgs e)
        {
            // With no file, Load would have nothing to restore, so the user sees a localized
            // message instead.
            if (!File.Exists(_serializer.SavePath))
            {
                string mustSaveLayout = _rm.GetString("Must_save_layout");
                MessageBox.Show(mustSaveLayout);
                return;
            }

            // Passes CreatePaneForm as the factory, so every pane in the file is rebuilt through
            // it and the static pane properties point at the new forms.
            _serializer.Load(false, new DockStateSerializer.FormFactoryHandler(CreatePaneForm));
        }

        private void OnFileExitClick(object sender, EventArgs e)
        {
            // Saving happens before Close. By the time MainForm_FormClosed runs, the file exists,
            // so that handler does not save a second time.
            _serializer.Save();
            this.Close();
        }

        void OnWorkInitializeClick(object sender, EventArgs e)
        {
            this.Initialize();
        }

        void OnHelpInfoClick(object sender, EventArgs e)
        {
        }

        void OnDockerShowContextMenu(object sender, Crom.Controls.Docking.FormContextMenuEventArgs e)
        {
        }

        void OnDockerFormClosed(object sender, Crom.Controls.Docking.FormEventArgs e)
        {
            // after the form has been closed this event is invoked. We use this to close the form

            // NOTE: this behaviour is not automatic since it may not always be desirable to
            // dispose the form. For example, you could persist the form information on exit and 
            // recreate it the next time the appication is executed.
            e.Form.Close();
        }

        void OnDockerFormClosing(object sender, Crom.Controls.Docking.DockableFormClosingEventArgs e)
        {
            // the user is attempting to close one of the forms. Here you may check to see if the
            // form should be closed by examining the form's identifier (DockableFormInfo.Id)

            // we wont allow the closing of the form with this identifier.
            DockableFormInfo info = _docker.GetFormInfo(e.Form);
            // Setting Cancel keeps the pane with this identifier docked. Panes with any other
            // identifier close normally.
            if (info.Id == new Guid("0a3f4468-080b-404e-b012-997b93ed2005"))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Standard designer disposal. components may be null because nothing in
        /// InitializeComponent adds to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the six top-level menus and the docking container and wires every click handler.
        /// Crew Report starts disabled, "View Help Ctrl+F1" has no Click handler, and the Windows
        /// menu has no items. Most captions set here are replaced by MainForm_Load. The form opens
        /// maximized.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this._menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this._menuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this._menuFileLoad = new System.Windows.Forms.ToolStripMenuItem();
            this._menuFileS1 = new System.Windows.Forms.ToolStripSeparator();
            this._menuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this._menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.createOrderStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.createTripToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.checkOrderExpirationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FiltertoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.updateDistancesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateAddressesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.dispatchScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertyViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._menuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.driverReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crewReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._menuWindows = new System.Windows.Forms.ToolStripMenuItem();
            this._menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.viewHelpCtrlF1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutBririmexStudioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._docker = new Crom.Controls.Docking.DockContainer();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._menuFile,
            this._menuEdit,
            this._menuView,
            this._menuReports,
            this._menuWindows,
            this._menuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(452, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // _menuFile
            // 
            this._menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._menuFileSave,
            this._menuFileLoad,
            this._menuFileS1,
            this._menuFileExit});
            this._menuFile.Name = "_menuFile";
            this._menuFile.Size = new System.Drawing.Size(37, 20);
            this._menuFile.Text = "&File";
            // 
            // _menuFileSave
            // 
            this._menuFileSave.Name = "_menuFileSave";
            this._menuFileSave.Size = new System.Drawing.Size(100, 22);
            this._menuFileSave.Text = "&Save";
            this._menuFileSave.Click += new System.EventHandler(this.OnFileSaveClick);
            // 
            // _menuFileLoad
            // 
            this._menuFileLoad.Name = "_menuFileLoad";
            this._menuFileLoad.Size = new System.Drawing.Size(100, 22);
            this._menuFileLoad.Text = "Load";
            this._menuFileLoad.Click += new System.EventHandler(this.OnFileLoadClick);
            // 
            // _menuFileS1
            // 
            this._menuFileS1.Name = "_menuFileS1";
            this._menuFileS1.Size = new System.Drawing.Size(97, 6);
            // 
            // _menuFileExit
            // 
            this._menuFileExit.Name = "_menuFileExit";
            this._menuFileExit.Size = new System.Drawing.Size(100, 22);
            this._menuFileExit.Text = "E&xit";
            this._menuFileExit.Click += new System.EventHandler(this.OnFileExitClick);
            // 
            // _menuEdit
            // 
            this._menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createOrderStripMenuItem,
            this.toolStripSeparator1,
            this.createTripToolStripMenuItem,
            this.toolStripSeparator2,
            this.checkOrderExpirationMenuItem,
            this.FiltertoolStripMenuItem,
            this.toolStripSeparator4,
            this.updateDistancesToolStripMenuItem,
            this.updateAddressesMenuItem});
            this._menuEdit.Name = "_menuEdit";
            this._menuEdit.Size = new System.Drawing.Size(39, 20);
            this._menuEdit.Text = "Edit";
            // 
            // createOrderStripMenuItem
            // 
            this.createOrderStripMenuItem.Name = "createOrderStripMenuItem";
            this.createOrderStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.createOrderStripMenuItem.Text = "Create Order";
            this.createOrderStripMenuItem.Click += new System.EventHandler(this.createOrderStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(232, 6);
            // 
            // createTripToolStripMenuItem
            // 
            this.createTripToolStripMenuItem.Name = "createTripToolStripMenuItem";
            this.createTripToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.createTripToolStripMenuItem.Text = "Create Trip";
            this.createTripToolStripMenuItem.Click += new System.EventHandler(this.createTripToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(232, 6);
            // 
            // checkOrderExpirationMenuItem
            // 
            this.checkOrderExpirationMenuItem.Name = "checkOrderExpirationMenuItem";
            this.checkOrderExpirationMenuItem.Size = new System.Drawing.Size(235, 22);
            this.checkOrderExpirationMenuItem.Text = "Check Order Expiration Date";
            this.checkOrderExpirationMenuItem.Click += new System.EventHandler(this.checkOrderExpirationMenuItem_Click);
            // 
            // FiltertoolStripMenuItem
            // 
            this.FiltertoolStripMenuItem.Name = "FiltertoolStripMenuItem";
            this.FiltertoolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.FiltertoolStripMenuItem.Text = "Filter Orders";
            this.FiltertoolStripMenuItem.Click += new System.EventHandler(this.FiltertoolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(232, 6);
            // 
            // updateDistancesToolStripMenuItem
            // 
            this.updateDistancesToolStripMenuItem.Name = "updateDistancesToolStripMenuItem";
            this.updateDistancesToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.updateDistancesToolStripMenuItem.Text = "Update Statistics and Analytics";
            this.updateDistancesToolStripMenuItem.Click += new System.EventHandler(this.updateDistancesToolStripMenuItem_Click);
            // 
            // updateAddressesMenuItem
            // 
            this.updateAddressesMenuItem.Name = "updateAddressesMenuItem";
            this.updateAddressesMenuItem.Size = new System.Drawing.Size(235, 22);
            this.updateAddressesMenuItem.Text = "Update Missing Addresses...";
            this.updateAddressesMenuItem.Click += new System.EventHandler(this.updateAddressesMenuItem_Click);
            // 
            // _menuView
            // 
            this._menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dispatchScreenToolStripMenuItem,
            this.mapToolStripMenuItem,
            this.propertyViewToolStripMenuItem});
            this._menuView.Name = "_menuView";
            this._menuView.Size = new System.Drawing.Size(44, 20);
            this._menuView.Text = "&View";
            // 
            // dispatchScreenToolStripMenuItem
            // 
            this.dispatchScreenToolStripMenuItem.Name = "dispatchScreenToolStripMenuItem";
            this.dispatchScreenToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.dispatchScreenToolStripMenuItem.Text = "Dispatch view";
            this.dispatchScreenToolStripMenuItem.Click += new System.EventHandler(this.dispatchScreenToolStripMenuItem_Click);
            // 
            // mapToolStripMenuItem
            // 
            this.mapToolStripMenuItem.Name = "mapToolStripMenuItem";
            this.mapToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.mapToolStripMenuItem.Text = "&Map view";
            this.mapToolStripMenuItem.Click += new System.EventHandler(this.mapToolStripMenuItem_Click);
            // 
            // propertyViewToolStripMenuItem
            // 
            this.propertyViewToolStripMenuItem.Name = "propertyViewToolStripMenuItem";
            this.propertyViewToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.propertyViewToolStripMenuItem.Text = "Property view";
            this.propertyViewToolStripMenuItem.Click += new System.EventHandler(this.propertyViewToolStripMenuItem_Click);
            // 
            // _menuReports
            // 
            this._menuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.driverReportToolStripMenuItem,
            this.crewReportToolStripMenuItem});
            this._menuReports.Name = "_menuReports";
            this._menuReports.Size = new System.Drawing.Size(59, 20);
            this._menuReports.Text = "Reports";
            // 
            // driverReportToolStripMenuItem
            // 
            this.driverReportToolStripMenuItem.Name = "driverReportToolStripMenuItem";
            this.driverReportToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.driverReportToolStripMenuItem.Text = "Driver Report";
            this.driverReportToolStripMenuItem.Click += new System.EventHandler(this.driverReportToolStripMenuItem_Click);
            // 
            // crewReportToolStripMenuItem
            // 
            this.crewReportToolStripMenuItem.Enabled = false;
            this.crewReportToolStripMenuItem.Name = "crewReportToolStripMenuItem";
            this.crewReportToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.crewReportToolStripMenuItem.Text = "Crew Report";
            this.crewReportToolStripMenuItem.Click += new System.EventHandler(this.crewReportToolStripMenuItem_Click);
            // 
            // _menuWindows
            // 
            this._menuWindows.Name = "_menuWindows";
            this._menuWindows.Size = new System.Drawing.Size(77, 20);
            this._menuWindows.Text = "&Windows...";
            // 
            // _menuHelp
            // 
            this._menuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewHelpCtrlF1ToolStripMenuItem,
            this.toolStripSeparator3,
            this.aboutBririmexStudioToolStripMenuItem});
            this._menuHelp.Name = "_menuHelp";
            this._menuHelp.Size = new System.Drawing.Size(44, 20);
            this._menuHelp.Text = "&Help";
            // 
            // viewHelpCtrlF1ToolStripMenuItem
            // 
            this.viewHelpCtrlF1ToolStripMenuItem.Name = "viewHelpCtrlF1ToolStripMenuItem";
            this.viewHelpCtrlF1ToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.viewHelpCtrlF1ToolStripMenuItem.Text = "View Help Ctrl+F1";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(171, 6);
            // 
            // aboutBririmexStudioToolStripMenuItem
            // 
            this.aboutBririmexStudioToolStripMenuItem.Name = "aboutBririmexStudioToolStripMenuItem";
            this.aboutBririmexStudioToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.aboutBririmexStudioToolStripMenuItem.Text = "About Bririmex Studio";
            this.aboutBririmexStudioToolStripMenuItem.Click += new System.EventHandler(this.aboutBririmexStudioToolStripMenuItem_Click);
            // 
            // _docker
            // 
            this._docker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(118)))), ((int)(((byte)(118)))));
            this._docker.Dock = System.Windows.Forms.DockStyle.Fill;
            this._docker.Location = new System.Drawing.Point(0, 24);
            this._docker.Name = "_docker";
            this._docker.Size = new System.Drawing.Size(452, 242);
            this._docker.TabIndex = 0;
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(452, 266);
            this.Controls.Add(this._docker);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "Bririmex Studio";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Has no body. OnWorkInitializeClick is its only caller.
        /// </summary>
        void Initialize()
        {
        }

        /// <summary>
        /// Creates your forms.
        /// </summary>
        /// <param name="identifier">A GUID that uniquely identifies your form. You may use this identifier
        /// to map to custom logic</param>

        Form CreatePaneForm(Guid identifier)
        {
            // GUIDs are compared by value, so a new Guid parsed from the same text matches the
            // identifier stored in the docker or the layout file. Each branch creates a fresh
            // form, replaces the matching static reference, and sets starting bounds such as
            // 200×450 at (700,100) for the dispatch pane.
            if (identifier == new Guid("096b52a7-5f4b-44ee-ab77-9830ec717002"))
            {
                DispatchForm form = new DispatchForm();
                dispatchForm = form;
                form.Bounds = new Rectangle(700, 100, 200, 450);
                form.Text = "Dispatch";
                return form;
            }
            else if (identifier == new Guid("3d8466c1-e406-4e47-b744-6915afe6e003"))
            {
                MAP.MapForm form = new MAP.MapForm();
                mapForm = form;
                form.Bounds = new Rectangle(700, 100, 100, 450);
                form.Text = "Map";
                return form;
            }
            else if (identifier == new Guid("1a957c12-df87-4a63-b8a4-ed485a203004"))
            {
                // The local variable shadows the static property, so the assignment on the next
                // line must qualify it with MainForm.
                PropertyForm propertyForm = new PropertyForm();
                MainForm.propertyForm = propertyForm;
                propertyForm.Bounds = new Rectangle(700, 100, 370, 900);
                propertyForm.Text = "Property";
                return propertyForm;
            }
            else
            {
                // we should never be here
                throw new InvalidOperationException();
            }

        }
        /// <summary>
        /// Creates and docks the dispatch pane only when the docker holds no form under its GUID. A
        /// second click while the pane is present does nothing, so duplicates are never added.
        /// </summary>
        private void dispatchScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disatch view
            DockableFormInfo tinfo0 = _docker.GetFormInfo(new Guid("096b52a7-5f4b-44ee-ab77-9830ec717002")); // Dispatching
            if (tinfo0 == null)
            {
                Form dispatchPane = CreatePaneForm(new Guid("096b52a7-5f4b-44ee-ab77-9830ec717002")); // Dispatching
                DockableFormInfo tinfo = _docker.Add(dispatchPane,
                     zAllowedDock.Top | zAllowedDock.TopBottom | zAllowedDock.Bottom | zAllowedDock.Left | zAllowedDock.Right | zAllowedDock.Float | zAllowedDock.TopLeftRightBottom,
                    new Guid("096b52a7-5f4b-44ee-ab77-9830ec717002")); // Dispatching
                _docker.DockForm(tinfo, DockStyle.Top, zDockMode.Outer);
            }
        }

        /// <summary>
        /// Same lookup-then-create pattern as the dispatch view. The map pane fills the bottom
        /// dock.
        /// </summary>
        private void mapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Map view
            DockableFormInfo tinfo1 = _docker.GetFormInfo(new Guid("3d8466c1-e406-4e47-b744-6915afe6e003")); // MAP
            if (tinfo1 == null)
            {
                Form mapPane = CreatePaneForm(new Guid("3d8466c1-e406-4e47-b744-6915afe6e003")); // MAP
                DockableFormInfo tinfo2 = _docker.Add(mapPane,
                    zAllowedDock.Top | zAllowedDock.TopBottom | zAllowedDock.Bottom | zAllowedDock.Left | zAllowedDock.Right | zAllowedDock.Float | zAllowedDock.TopLeftRightBottom,
                    new Guid("3d8466c1-e406-4e47-b744-6915afe6e003")); // MAP
                _docker.DockForm(tinfo2, DockStyle.Bottom, zDockMode.Fill);
            }
        }

        /// <summary>
        /// Refreshes the dispatch pane only when the dialog returns OK; Cancel leaves the grid as
        /// it is.
        /// </summary>
        private void createOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {   // Create order form
            CreateOrderForm orderForm = new CreateOrderForm("", false, "");
            if (orderForm.ShowDialog(this) == DialogResult.OK)
            {
                // Refersh Dispatch screen
                dispatchForm.RefresDispatchScreen();
            }
        }

        /// <summary>
        /// Recreates the property pane on the right only when no form is registered under its GUID.
        /// </summary>
        private void propertyViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Property form
            DockableFormInfo propertyFormIfo = _docker.GetFormInfo(new Guid("1a957c12-df87-4a63-b8a4-ed485a203004")); // Property
            if (propertyFormIfo == null)
            {
                Form propertyPane = CreatePaneForm(new Guid("1a957c12-df87-4a63-b8a4-ed485a203004"));
                DockableFormInfo tinfo3 = _docker.Add(propertyPane,
                     zAllowedDock.Top | zAllowedDock.TopBottom | zAllowedDock.Bottom | zAllowedDock.Left | zAllowedDock.Right | zAllowedDock.Float | zAllowedDock.TopLeftRightBottom,
                     new Guid("1a957c12-df87-4a63-b8a4-ed485a203004"));
                _docker.DockForm(tinfo3, DockStyle.Right, zDockMode.Outer);
            }
        }

        /// <summary>
        /// Shown modally with no owner argument, so the main window stays blocked until the report
        /// closes.
        /// </summary>
        private void driverReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Show Driver Report form
            GALRALIX.Reports.DriverReport myReport = new GALRALIX.Reports.DriverReport();
            myReport.ShowDialog();
        }

        private void createOrderStripMenuItem_Click(object sender, EventArgs e)
        {
            // Create order form
            // After OK the dispatch pane is refreshed so the new order appears.
            CreateOrderForm orderForm = new CreateOrderForm("", false, "");
            if (orderForm.ShowDialog(this) == DialogResult.OK)
            {
                // Refersh Dispatch screen
                dispatchForm.RefresDispatchScreen();
            }
        }

        private void crewReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Show Crew Report form
            GALRALIX.Reports.CrewReport myReport = new GALRALIX.Reports.CrewReport();
            myReport.ShowDialog();
        }

        /// <summary>
        /// The layout is saved here only when no file exists yet. Once the file exists, only
        /// File-&gt;Save and File-&gt;Exit update it.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Save layout
            if (!File.Exists(_serializer.SavePath))
            {
                _serializer.Save();
            }

            // Save connection string
            string connectionStr = AccessBD.mClient.Url;
            // The file goes into the current user's roaming application-data folder and is
            // recreated on every close. File.Create truncates any earlier content.
            string mypath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            using (FileStream fs = File.Create(mypath + "\\\\" + "connection_string.txt"))
            {
                // The URL's UTF-8 bytes, as LoginForm writes it and ClientConnect reads it.
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(connectionStr);
                // Writes the bytes one at a time, with no terminator or length prefix, so the file
                // holds exactly the UTF-8 encoding of the URL.
                for (int i = 0; i <= bytes.Length - 1; i++)
                {
                    fs.WriteByte(bytes[i]);
                }
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The culture name comes from the CultureInfo app setting. If the setting is absent,
            // the value is null and the CultureInfo constructor throws.
            string culture = ConfigurationManager.AppSettings["CultureInfo"];
            CultureInfo _culture = new CultureInfo(culture);
            // Resources are looked up in the assembly that contains Localization.Class1, under the
            // base name Localization.Localization.
            _rm = new ResourceManager("Localization.Localization", Assembly.GetAssembly(typeof(Localization.Class1)));
            // GetString without a culture argument uses the thread's current UI culture at call
            // time, so setting it after creating _rm still affects every lookup below.
            Thread.CurrentThread.CurrentUICulture = _culture;



            // Lets the form see key presses before the focused control does, which
            // MainForm_KeyDown needs for F5 and Ctrl+N.
            this.KeyPreview = true;

            // Select meu items for localization from Resoursers

            _menuFile.Text = _rm.GetString("_menuFile");
            // Each resource key equals the item's field name. A missing key makes GetString return
            // null. The Help items keep their designer captions because they are not looked up
            // here.
            _menuFileSave.Text = _rm.GetString("_menuFileSave");
            _menuFileLoad.Text = _rm.GetString("_menuFileLoad");
            _menuFileExit.Text = _rm.GetString("_menuFileExit");

            // Edit menu
            _menuEdit.Text = _rm.GetString("_menuEdit");
            createOrderStripMenuItem.Text = _rm.GetString("createOrderStripMenuItem");

            // View menu
            dispatchScreenToolStripMenuItem.Text = _rm.GetString("dispatchScreenToolStripMenuItem");
            mapToolStripMenuItem.Text = _rm.GetString("mapToolStripMenuItem");
            propertyViewToolStripMenuItem.Text = _rm.GetString("propertyViewToolStripMenuItem");
            _menuView.Text = _rm.GetString("_menuView");

            // Reports menu
            _menuReports.Text = _rm.GetString("_menuReports");
            driverReportToolStripMenuItem.Text = _rm.GetString("driverReportToolStripMenuItem");
            crewReportToolStripMenuItem.Text = _rm.GetString("crewReportToolStripMenuItem");

            createTripToolStripMenuItem.Text = _rm.GetString("createTripToolStripMenuItem");
            checkOrderExpirationMenuItem.Text = _rm.GetString("checkOrderExpirationMenuItem");
            FiltertoolStripMenuItem.Text = _rm.GetString("FiltertoolStripMenuItem");
            updateDistancesToolStripMenuItem.Text = _rm.GetString("updateDistancesToolStripMenuItem");
            updateAddressesMenuItem.Text = _rm.GetString("updateAddressesMenuItem");

            // windows
            _menuWindows.Text = _rm.GetString("_menuWindows");
        }

        /// <summary>
        /// On OK the dispatch pane is refreshed, so the new trip shows without pressing F5.
        /// </summary>
        private void createTripToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateTripForm tripForm = new CreateTripForm();
            if (tripForm.ShowDialog(this) == DialogResult.OK)
            {
                // Refersh Dispatch screen
                dispatchForm.RefresDispatchScreen();
            }
        }
        /// <summary>
        /// The filter dialog's dataset and combo index 3 are assigned to the dispatch pane before
        /// the refresh call.
        /// </summary>
        private void FiltertoolStripMenuItem_Click(object sender, EventArgs e)
        {
            OrderFilter fltOrder = new OrderFilter();
            if (fltOrder.ShowDialog(this) == DialogResult.OK)
            {
                dispatchForm.mDS = fltOrder._orderDS;
                dispatchForm.mToolbarComboIndex = 3;
                // Refersh Dispatch screen
                dispatchForm.RefresDispatchScreen();
            }
        }

        private void checkOrderExpirationMenuItem_Click(object sender, EventArgs e)
        {
            // Both calls run on the UI thread, so the wait cursor stays shown and the window is
            // unresponsive until they return.
            this.Cursor = Cursors.WaitCursor;
            dispatchForm.CheckOrderExpiration();
            dispatchForm.RefresDispatchScreen();
            this.Cursor = Cursors.Default;
        }

        private void aboutBririmexStudioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutBox1 = new AboutBox1();
            aboutBox1.ShowDialog();
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches Ctrl+N whether or not Shift is also held, since only the Control flag and
            // the N key are tested.
            bool ctrlShiftN = (e.Control && (e.KeyCode == Keys.N));
            bool f5 = e.KeyCode == Keys.F5;

            if (ctrlShiftN || f5)
            {
                // Both shortcuts do nothing until a dispatch pane has been created. Before acting,
                // the pane is brought to the front and activated.
                if (dispatchForm != null)
                {
                    dispatchForm.BringToFront();
                    dispatchForm.Activate();
                    if (e.KeyCode == Keys.F5)
                    {
                        dispatchForm.RefresDispatchScreen();
                    }
                    else if (e.Control && (e.KeyCode == Keys.N))
                    {
                        // Create order form
                        CreateOrderForm orderForm = new CreateOrderForm("", false, "");
                        if (orderForm.ShowDialog(this) == DialogResult.OK)
                        {
                            // Refersh Dispatch screen
                            dispatchForm.RefresDispatchScreen();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each order in table 0 whose status is COMPLETE and whose distance_from_device is
        /// still DBNull, computes a distance and a duration and writes them back. Orders that
        /// already have a distance are skipped, so running it again only fills in new completions.
        /// The distance comes from the map pane and the order's recorded points; the duration is
        /// the completion timestamp minus the start time reported by that call.
        /// </summary>
        public void UpdateDistanceAndDuration(DataSet ordersDs)
        {
            DataSet MAPData = null;
            string orderStatus = "";
            string orderid = "";

            int _orderid = 0;
            double dTotalDistance = 0;
            string duration = "";
            // Set for each row by the distance call (an out argument).
            string from_date = null;
            // Update my orders distance and duration
            if (ordersDs != null)
            {
                // A null dataset is skipped entirely. Convert.ToInt32 throws on a non-numeric
                // orderid, which ends the loop for the remaining rows.
                foreach (DataRow row in ordersDs.Tables[0].Rows)
                {
                    orderStatus = row["orderstatus"].ToString();
                    orderid = row["orderid"].ToString();
                    _orderid = System.Convert.ToInt32(orderid);
                    // If driver arrived to destanation we shuld calculate distance and duration
                    if (orderStatus == DataTypes.ORDER_STATUS.COMPLETE)
                    {
                        // Chek if distance and time difference are not calculated
                        if ((row["distance_from_device"] == DBNull.Value))
                        {
                            // Read all points for order
                            MAPData = AccessBD.SelectOrdersLongitudeLatitude(_orderid);// Orders with start time
                            string endLongLat = row["orderEndLongLat"].ToString();
                            // With no end position recorded, the order is stored with a zero
                            // distance and a "00:00:00" duration, and the map pane is not
                            // consulted.
                            if (row["orderEndLongLat"] == DBNull.Value)
                            {
                                AccessBD.UpdateOrderDistanceAndTimeDiff(_orderid, 0, "00:00:00");
                            }
                            else
                            {
                                string endLong = "";
                                string endLat = "";

                                string[] stringsP = new string[] { ";" };
                                string[] resultStrP;

                                // Start date in database
                                System.DateTime dateTimeMyFrom = DateTime.Now;
                                System.DateTime dateTimeMyTo = DateTime.Now;

                                try
                                {
                                    // For example "23.31;42.69" yields endLong "23.31" and endLat
                                    // "42.69". With fewer than two parts, the index throws, the
                                    // error is logged, and the distance call still runs with
                                    // whatever was set, empty strings by default.
                                    resultStrP = endLongLat.Split(stringsP, StringSplitOptions.RemoveEmptyEntries);
                                    endLong = resultStrP[0];
                                    endLat = resultStrP[1];
                                }
                                catch (Exception exp)
                                {
                                    log.Error("Long and lat string is empty, check in database ", exp);
                                }

                                // Calculate total distance // Time Differance from arrtive to dispatching
                                // using ( Haversine formula )

                                dTotalDistance = mapForm.TotalOrderDistanceFromDevice(MAPData, endLong, endLat, out from_date); // Haversine formula
                                string complTimestamp = row["compl_timestamp"].ToString();
                                // If either timestamp is empty, both DateTime values stay at the
                                // two DateTime.Now readings taken above, so the stored duration is
                                // close to zero.
                                if ((from_date != "") && (complTimestamp != ""))
                                {
                                    dateTimeMyFrom = System.Convert.ToDateTime(from_date);
                                    dateTimeMyTo = System.Convert.ToDateTime(complTimestamp);
                                }

                                TimeSpan timeDiff = dateTimeMyTo.Subtract(dateTimeMyFrom);
                                // TimeSpan formats as [d.]hh:mm:ss[.fffffff]. For example, a start
                                // at 10:00:00 and completion at 11:05:30 gives "01:05:30", and
                                // anything over a day gives a form like "1.02:00:00".
                                duration = timeDiff.ToString();
                                // The distance is narrowed from double to float for the database
                                // call.
                                AccessBD.UpdateOrderDistanceAndTimeDiff(_orderid, (float)dTotalDistance, duration);
                                string message = string.Format("Updated distance and duratin for order {0} distance {1} duration {2}", _orderid.ToString(), dTotalDistance.ToString(), duration);
                                log.Info(message);
                            }
                        }
                    }
                    // end of order calculation
                }
            }
        }

        private void updateDistancesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Loads the order rows, fills in missing distances and durations, and keeps the wait
            // cursor up for the whole batch.
            DataSet ordersDs = AccessBD.SelectOrdersData("order", "stop");
            UpdateDistanceAndDuration(ordersDs);
            this.Cursor = Cursors.Default;
        }

        private void updateAddressesMenuItem_Click(object sender, EventArgs e)
        {
            // Only refreshes the dispatch pane, so it needs a dispatch pane to have been created.
            dispatchForm.RefresDispatchScreen();
        }
    }
}
