namespace GALRALIX.MAP
{
    partial class MapForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MapForm));
            this.RefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.mapContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zoomInToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shawHideDriversToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shawHideTrucksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shawHideTrailersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shawHideCompanyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shawHideIDsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapTool = new System.Windows.Forms.ToolStrip();
            this.toolZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolZoomIn = new System.Windows.Forms.ToolStripButton();
            this.toolDriver = new System.Windows.Forms.ToolStripButton();
            this.toolCrew = new System.Windows.Forms.ToolStripButton();
            this.toolTruck = new System.Windows.Forms.ToolStripButton();
            this.toolTrailer = new System.Windows.Forms.ToolStripButton();
            this.toolCompany = new System.Windows.Forms.ToolStripButton();
            this.toolIDs = new System.Windows.Forms.ToolStripButton();
            this.toolRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolRoute = new System.Windows.Forms.ToolStripButton();
            this.mapContextMenu.SuspendLayout();
            this.mapTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Enabled = true;
            this.RefreshTimer.Interval = 60000;
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // mapContextMenu
            // 
            this.mapContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomInToolStripMenuItem,
            this.zoomOutToolStripMenuItem,
            this.shawHideDriversToolStripMenuItem,
            this.shawHideTrucksToolStripMenuItem,
            this.shawHideTrailersToolStripMenuItem,
            this.shawHideCompanyToolStripMenuItem,
            this.shawHideIDsToolStripMenuItem});
            this.mapContextMenu.Name = "mapContextMenu";
            this.mapContextMenu.Size = new System.Drawing.Size(189, 158);
            // 
            // zoomInToolStripMenuItem
            // 
            this.zoomInToolStripMenuItem.Name = "zoomInToolStripMenuItem";
            this.zoomInToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.zoomInToolStripMenuItem.Text = "Zoom In";
            // 
            // zoomOutToolStripMenuItem
            // 
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.zoomOutToolStripMenuItem.Text = "Zoom Out";
            // 
            // shawHideDriversToolStripMenuItem
            // 
            this.shawHideDriversToolStripMenuItem.Name = "shawHideDriversToolStripMenuItem";
            this.shawHideDriversToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.shawHideDriversToolStripMenuItem.Text = "Show/Hide Drivers";
            // 
            // shawHideTrucksToolStripMenuItem
            // 
            this.shawHideTrucksToolStripMenuItem.Name = "shawHideTrucksToolStripMenuItem";
            this.shawHideTrucksToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.shawHideTrucksToolStripMenuItem.Text = "Show/Hide Trucks";
            // 
            // shawHideTrailersToolStripMenuItem
            // 
            this.shawHideTrailersToolStripMenuItem.Name = "shawHideTrailersToolStripMenuItem";
            this.shawHideTrailersToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.shawHideTrailersToolStripMenuItem.Text = "Show/Hide Trailers";
            // 
            // shawHideCompanyToolStripMenuItem
            // 
            this.shawHideCompanyToolStripMenuItem.Name = "shawHideCompanyToolStripMenuItem";
            this.shawHideCompanyToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.shawHideCompanyToolStripMenuItem.Text = "Show/Hide Company";
            // 
            // shawHideIDsToolStripMenuItem
            // 
            this.shawHideIDsToolStripMenuItem.Name = "shawHideIDsToolStripMenuItem";
            this.shawHideIDsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.shawHideIDsToolStripMenuItem.Text = "Show/Hide IDs";
            // 
            // mapTool
            // 
            this.mapTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolZoomOut,
            this.toolZoomIn,
            this.toolDriver,
            this.toolCrew,
            this.toolTruck,
            this.toolTrailer,
            this.toolCompany,
            this.toolIDs,
            this.toolRoute,
            this.toolRefresh});
            this.mapTool.Location = new System.Drawing.Point(0, 0);
            this.mapTool.Name = "mapTool";
            this.mapTool.Size = new System.Drawing.Size(489, 25);
            this.mapTool.TabIndex = 1;
            this.mapTool.Text = "mapTool";
            // 
            // toolZoomOut
            // 
            this.toolZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("toolZoomOut.Image")));
            this.toolZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoomOut.Name = "toolZoomOut";
            this.toolZoomOut.Size = new System.Drawing.Size(23, 22);
            this.toolZoomOut.Text = "Zoom In";
            this.toolZoomOut.Click += new System.EventHandler(this.toolZoomOut_Click);
            // 
            // toolZoomIn
            // 
            this.toolZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("toolZoomIn.Image")));
            this.toolZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoomIn.Name = "toolZoomIn";
            this.toolZoomIn.Size = new System.Drawing.Size(23, 22);
            this.toolZoomIn.Text = "Zoom Out";
            this.toolZoomIn.Click += new System.EventHandler(this.toolZoomIn_Click);
            // 
            // toolDriver
            // 
            this.toolDriver.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolDriver.Image = ((System.Drawing.Image)(resources.GetObject("toolDriver.Image")));
            this.toolDriver.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolDriver.Name = "toolDriver";
            this.toolDriver.Size = new System.Drawing.Size(23, 22);
            this.toolDriver.Text = "Show/Hide Drivers";
            this.toolDriver.Click += new System.EventHandler(this.toolDriver_Click);
            // 
            // toolCrew
            // 
            this.toolCrew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCrew.Image = ((System.Drawing.Image)(resources.GetObject("toolCrew.Image")));
            this.toolCrew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCrew.Name = "toolCrew";
            this.toolCrew.Size = new System.Drawing.Size(23, 22);
            this.toolCrew.Text = "Show/Hide Crews";
            this.toolCrew.Click += new System.EventHandler(this.toolCrew_Click);
            // 
            // toolTruck
            // 
            this.toolTruck.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTruck.Image = ((System.Drawing.Image)(resources.GetObject("toolTruck.Image")));
            this.toolTruck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolTruck.Name = "toolTruck";
            this.toolTruck.Size = new System.Drawing.Size(23, 22);
            this.toolTruck.Text = "Show/Hide Trucks";
            this.toolTruck.Click += new System.EventHandler(this.toolTruck_Click);
            // 
            // toolTrailer
            // 
            this.toolTrailer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolTrailer.Image = ((System.Drawing.Image)(resources.GetObject("toolTrailer.Image")));
            this.toolTrailer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolTrailer.Name = "toolTrailer";
            this.toolTrailer.Size = new System.Drawing.Size(23, 22);
            this.toolTrailer.Text = "Show/Hide Trailers";
            this.toolTrailer.Click += new System.EventHandler(this.toolTrailer_Click);
            // 
            // toolCompany
            // 
            this.toolCompany.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolCompany.Image = ((System.Drawing.Image)(resources.GetObject("toolCompany.Image")));
            this.toolCompany.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolCompany.Name = "toolCompany";
            this.toolCompany.Size = new System.Drawing.Size(23, 22);
            this.toolCompany.Text = "Show/Hide Companies";
            this.toolCompany.Click += new System.EventHandler(this.toolCompany_Click);
            // 
            // toolIDs
            // 
            this.toolIDs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolIDs.Image = ((System.Drawing.Image)(resources.GetObject("toolIDs.Image")));
            this.toolIDs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolIDs.Name = "toolIDs";
            this.toolIDs.Size = new System.Drawing.Size(23, 22);
            this.toolIDs.Text = "Show/Hide IDs";
            this.toolIDs.Click += new System.EventHandler(this.toolIDs_Click);
            // 
            // toolRefresh
            // 
            this.toolRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolRefresh.Image")));
            this.toolRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new System.Drawing.Size(23, 22);
            this.toolRefresh.Text = "Refresh";
            this.toolRefresh.Click += new System.EventHandler(this.toolRefresh_Click);
            // 
            // toolRoute
            // 
            this.toolRoute.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolRoute.Image = ((System.Drawing.Image)(resources.GetObject("toolRoute.Image")));
            this.toolRoute.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolRoute.Name = "toolRoute";
            this.toolRoute.Size = new System.Drawing.Size(23, 22);
            this.toolRoute.Text = "Hide Route";
            this.toolRoute.Click += new System.EventHandler(this.toolRoute_Click);
            // 
            // MapForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 262);
            this.Controls.Add(this.mapTool);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MapForm";
            this.Text = "MapForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MapForm_FormClosing);
            this.mapContextMenu.ResumeLayout(false);
            this.mapTool.ResumeLayout(false);
            this.mapTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer RefreshTimer;
        private System.Windows.Forms.ContextMenuStrip mapContextMenu;
        private System.Windows.Forms.ToolStripMenuItem zoomInToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shawHideDriversToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shawHideTrucksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shawHideTrailersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shawHideCompanyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shawHideIDsToolStripMenuItem;
        private System.Windows.Forms.ToolStrip mapTool;
        private System.Windows.Forms.ToolStripButton toolZoomOut;
        private System.Windows.Forms.ToolStripButton toolZoomIn;
        private System.Windows.Forms.ToolStripButton toolDriver;
        private System.Windows.Forms.ToolStripButton toolCrew;
        private System.Windows.Forms.ToolStripButton toolTruck;
        private System.Windows.Forms.ToolStripButton toolTrailer;
        private System.Windows.Forms.ToolStripButton toolCompany;
        private System.Windows.Forms.ToolStripButton toolIDs;
        private System.Windows.Forms.ToolStripButton toolRefresh;
        private System.Windows.Forms.ToolStripButton toolRoute;
    }
}
