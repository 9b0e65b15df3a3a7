namespace GALRALIX.Presentation
{
    partial class DispatchForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.viewPanel = new System.Windows.Forms.Panel();
            this.view_cmb = new System.Windows.Forms.ComboBox();
            this.orderNo_lbl = new System.Windows.Forms.Label();
            this.orderNo_txt = new System.Windows.Forms.TextBox();
            this.dispGridView = new System.Windows.Forms.DataGridView();
            this.img = new System.Windows.Forms.DataGridViewImageColumn();
            this.statusImg = new System.Windows.Forms.DataGridViewImageColumn();
            this.ON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cust_po_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tripname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Driver = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Shipper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cosignee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.created_datetime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.complete_date_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.signedby = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deliveryAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.disp_grid_comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stopsGridView = new System.Windows.Forms.DataGridView();
            this.StopID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stoptype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stopStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Site_cmb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReqDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COMM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuOrders = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolCreateOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAssign = new System.Windows.Forms.ToolStripMenuItem();
            this.toolUnAssign = new System.Windows.Forms.ToolStripMenuItem();
            this.toolReAssign = new System.Windows.Forms.ToolStripMenuItem();
            this.toolEnRoute = new System.Windows.Forms.ToolStripMenuItem();
            this.toolOnSite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolComplete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSuspend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolLocateOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolOrderRoute = new System.Windows.Forms.ToolStripMenuItem();
            this.viewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dispGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopsGridView)).BeginInit();
            this.contextMenuOrders.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewPanel
            // 
            this.viewPanel.Controls.Add(this.view_cmb);
            this.viewPanel.Controls.Add(this.orderNo_lbl);
            this.viewPanel.Controls.Add(this.orderNo_txt);
            this.viewPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.viewPanel.Location = new System.Drawing.Point(0, 0);
            this.viewPanel.Name = "viewPanel";
            this.viewPanel.Size = new System.Drawing.Size(900, 27);
            this.viewPanel.TabIndex = 0;
            // 
            // view_cmb
            // 
            this.view_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.view_cmb.Location = new System.Drawing.Point(3, 3);
            this.view_cmb.Name = "view_cmb";
            this.view_cmb.Size = new System.Drawing.Size(150, 21);
            this.view_cmb.TabIndex = 0;
            this.view_cmb.SelectedIndexChanged += new System.EventHandler(this.view_cmb_SelectedIndexChanged);
            // 
            // orderNo_lbl
            // 
            this.orderNo_lbl.AutoSize = true;
            this.orderNo_lbl.Location = new System.Drawing.Point(170, 7);
            this.orderNo_lbl.Name = "orderNo_lbl";
            this.orderNo_lbl.Size = new System.Drawing.Size(76, 13);
            this.orderNo_lbl.TabIndex = 1;
            this.orderNo_lbl.Text = "Order Number:";
            // 
            // orderNo_txt
            // 
            this.orderNo_txt.Location = new System.Drawing.Point(260, 3);
            this.orderNo_txt.Name = "orderNo_txt";
            this.orderNo_txt.Size = new System.Drawing.Size(120, 20);
            this.orderNo_txt.TabIndex = 2;
            this.orderNo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.orderNo_txt_KeyDown);
            // 
            // dispGridView
            // 
            this.dispGridView.AllowUserToAddRows = false;
            this.dispGridView.AllowUserToResizeRows = false;
            this.dispGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dispGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.img,
            this.statusImg,
            this.ON,
            this.cust_po_num,
            this.tripname,
            this.Driver,
            this.Shipper,
            this.cosignee,
            this.billto,
            this.created_datetime,
            this.complete_date_time,
            this.signedby,
            this.deliveryAddress,
            this.disp_grid_comment});
            this.dispGridView.ContextMenuStrip = this.contextMenuOrders;
            this.dispGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dispGridView.Location = new System.Drawing.Point(0, 27);
            this.dispGridView.Name = "dispGridView";
            this.dispGridView.ReadOnly = true;
            this.dispGridView.RowHeadersVisible = false;
            this.dispGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dispGridView.Size = new System.Drawing.Size(900, 373);
            this.dispGridView.TabIndex = 1;
            this.dispGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dispGridView_CellClick);
            this.dispGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dispGridView_CellDoubleClick);
            this.dispGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dispGridView_CellMouseDown);
            this.dispGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dispGridView_Scroll);
            // 
            // img
            // 
            this.img.HeaderText = "";
            this.img.Image = global::GALRALIX.Presentation.Properties.Resources.expand;
            this.img.Name = "img";
            this.img.Width = 32;
            // 
            // statusImg
            // 
            this.statusImg.HeaderText = "STS";
            this.statusImg.Name = "statusImg";
            this.statusImg.Width = 45;
            // 
            // ON
            // 
            this.ON.HeaderText = "ORDER NUM";
            this.ON.Name = "ON";
            // 
            // cust_po_num
            // 
            this.cust_po_num.HeaderText = "CUST PO#";
            this.cust_po_num.Name = "cust_po_num";
            // 
            // tripname
            // 
            this.tripname.HeaderText = "TRIP";
            this.tripname.Name = "tripname";
            // 
            // Driver
            // 
            this.Driver.HeaderText = "DRIVER";
            this.Driver.Name = "Driver";
            // 
            // Shipper
            // 
            this.Shipper.HeaderText = "SHIPPER";
            this.Shipper.Name = "Shipper";
            this.Shipper.Width = 150;
            // 
            // cosignee
            // 
            this.cosignee.HeaderText = "CONSIGNEE";
            this.cosignee.Name = "cosignee";
            this.cosignee.Width = 150;
            // 
            // billto
            // 
            this.billto.HeaderText = "BILL TO";
            this.billto.Name = "billto";
            // 
            // created_datetime
            // 
            this.created_datetime.HeaderText = "CREATED DATE/TIME";
            this.created_datetime.Name = "created_datetime";
            this.created_datetime.Width = 130;
            // 
            // complete_date_time
            // 
            this.complete_date_time.HeaderText = "COMPLETE DATE/TIME";
            this.complete_date_time.Name = "complete_date_time";
            this.complete_date_time.Width = 130;
            // 
            // signedby
            // 
            this.signedby.HeaderText = "SIGNED BY";
            this.signedby.Name = "signedby";
            // 
            // deliveryAddress
            // 
            this.deliveryAddress.HeaderText = "COMPL ADDRESS";
            this.deliveryAddress.Name = "deliveryAddress";
            this.deliveryAddress.Width = 200;
            // 
            // disp_grid_comment
            // 
            this.disp_grid_comment.HeaderText = "COMMENT";
            this.disp_grid_comment.Name = "disp_grid_comment";
            this.disp_grid_comment.Width = 300;
            // 
            // stopsGridView
            // 
            this.stopsGridView.AllowUserToAddRows = false;
            this.stopsGridView.AllowUserToResizeRows = false;
            this.stopsGridView.AutoGenerateColumns = false;
            this.stopsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.stopsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StopID,
            this.stoptype,
            this.stopStatus,
            this.Site_cmb,
            this.City,
            this.ReqDate,
            this.COMM});
            this.stopsGridView.Name = "stopsGridView";
            this.stopsGridView.ReadOnly = true;
            this.stopsGridView.RowHeadersVisible = false;
            this.stopsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.stopsGridView.Size = new System.Drawing.Size(800, 77);
            this.stopsGridView.TabIndex = 2;
            this.stopsGridView.Visible = false;
            // 
            // StopID
            // 
            this.StopID.DataPropertyName = "StopID";
            this.StopID.HeaderText = "STOP_ID";
            this.StopID.Name = "StopID";
            this.StopID.Width = 65;
            // 
            // stoptype
            // 
            this.stoptype.DataPropertyName = "Type";
            this.stoptype.HeaderText = "TYPE";
            this.stoptype.Name = "stoptype";
            this.stoptype.Width = 90;
            // 
            // stopStatus
            // 
            this.stopStatus.DataPropertyName = "Status";
            this.stopStatus.HeaderText = "STATUS";
            this.stopStatus.Name = "stopStatus";
            this.stopStatus.Width = 60;
            // 
            // Site_cmb
            // 
            this.Site_cmb.DataPropertyName = "Site";
            this.Site_cmb.HeaderText = "SITE";
            this.Site_cmb.Name = "Site_cmb";
            this.Site_cmb.Width = 150;
            // 
            // City
            // 
            this.City.DataPropertyName = "City";
            this.City.HeaderText = "CITY";
            this.City.Name = "City";
            // 
            // ReqDate
            // 
            this.ReqDate.DataPropertyName = "ReqDate";
            this.ReqDate.HeaderText = "REQ DATE";
            this.ReqDate.Name = "ReqDate";
            this.ReqDate.Width = 130;
            // 
            // COMM
            // 
            this.COMM.DataPropertyName = "Comment";
            this.COMM.HeaderText = "COMMENT";
            this.COMM.Name = "COMM";
            this.COMM.Width = 300;
            // 
            // contextMenuOrders
            // 
            this.contextMenuOrders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolRefresh,
            this.toolStripSeparator1,
            this.toolCreateOrder,
            this.toolAssign,
            this.toolUnAssign,
            this.toolReAssign,
            this.toolEnRoute,
            this.toolOnSite,
            this.toolComplete,
            this.toolCancel,
            this.toolSuspend,
            this.toolStripSeparator2,
            this.toolLocateOrder,
            this.toolOrderRoute});
            this.contextMenuOrders.Name = "contextMenuOrders";
            this.contextMenuOrders.Size = new System.Drawing.Size(200, 280);
            this.contextMenuOrders.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuOrders_Opening);
            // 
            // toolRefresh
            // 
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new System.Drawing.Size(199, 22);
            this.toolRefresh.Text = "&Refresh";
            this.toolRefresh.Click += new System.EventHandler(this.toolRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(196, 6);
            // 
            // toolCreateOrder
            // 
            this.toolCreateOrder.Name = "toolCreateOrder";
            this.toolCreateOrder.Size = new System.Drawing.Size(199, 22);
            this.toolCreateOrder.Text = "Crea&te an Order";
            this.toolCreateOrder.Click += new System.EventHandler(this.toolCreateOrder_Click);
            // 
            // toolAssign
            // 
            this.toolAssign.Name = "toolAssign";
            this.toolAssign.Size = new System.Drawing.Size(199, 22);
            this.toolAssign.Text = "&Assign an Order";
            this.toolAssign.Click += new System.EventHandler(this.toolAssign_Click);
            // 
            // toolUnAssign
            // 
            this.toolUnAssign.Name = "toolUnAssign";
            this.toolUnAssign.Size = new System.Drawing.Size(199, 22);
            this.toolUnAssign.Text = "&Unassign an Order";
            this.toolUnAssign.Click += new System.EventHandler(this.toolUnAssign_Click);
            // 
            // toolReAssign
            // 
            this.toolReAssign.Name = "toolReAssign";
            this.toolReAssign.Size = new System.Drawing.Size(199, 22);
            this.toolReAssign.Text = "R&e-assign an Order";
            this.toolReAssign.Click += new System.EventHandler(this.toolReAssign_Click);
            // 
            // toolEnRoute
            // 
            this.toolEnRoute.Name = "toolEnRoute";
            this.toolEnRoute.Size = new System.Drawing.Size(199, 22);
            this.toolEnRoute.Text = "&Enroute an Order";
            this.toolEnRoute.Click += new System.EventHandler(this.toolEnRoute_Click);
            // 
            // toolOnSite
            // 
            this.toolOnSite.Name = "toolOnSite";
            this.toolOnSite.Size = new System.Drawing.Size(199, 22);
            this.toolOnSite.Text = "&Onsite an Order";
            this.toolOnSite.Click += new System.EventHandler(this.toolOnSite_Click);
            // 
            // toolComplete
            // 
            this.toolComplete.Name = "toolComplete";
            this.toolComplete.Size = new System.Drawing.Size(199, 22);
            this.toolComplete.Text = "C&omplete an Order";
            this.toolComplete.Click += new System.EventHandler(this.toolComplete_Click);
            // 
            // toolCancel
            // 
            this.toolCancel.Name = "toolCancel";
            this.toolCancel.Size = new System.Drawing.Size(199, 22);
            this.toolCancel.Text = "&Cancel an Order";
            this.toolCancel.Click += new System.EventHandler(this.toolCancel_Click);
            // 
            // toolSuspend
            // 
            this.toolSuspend.Name = "toolSuspend";
            this.toolSuspend.Size = new System.Drawing.Size(199, 22);
            this.toolSuspend.Text = "&Suspend an Order";
            this.toolSuspend.Click += new System.EventHandler(this.toolSuspend_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(196, 6);
            // 
            // toolLocateOrder
            // 
            this.toolLocateOrder.Name = "toolLocateOrder";
            this.toolLocateOrder.Size = new System.Drawing.Size(199, 22);
            this.toolLocateOrder.Text = "&Locate on the Map";
            this.toolLocateOrder.Click += new System.EventHandler(this.toolLocateOrder_Click);
            // 
            // toolOrderRoute
            // 
            this.toolOrderRoute.Name = "toolOrderRoute";
            this.toolOrderRoute.Size = new System.Drawing.Size(199, 22);
            this.toolOrderRoute.Text = "Show Route on the Map";
            this.toolOrderRoute.Click += new System.EventHandler(this.toolOrderRoute_Click);
            // 
            // DispatchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.stopsGridView);
            this.Controls.Add(this.dispGridView);
            this.Controls.Add(this.viewPanel);
            this.Name = "DispatchForm";
            this.Text = "Dispatch";
            this.Load += new System.EventHandler(this.DispatchForm_Load);
            this.viewPanel.ResumeLayout(false);
            this.viewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dispGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopsGridView)).EndInit();
            this.contextMenuOrders.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel viewPanel;
        private System.Windows.Forms.ComboBox view_cmb;
        private System.Windows.Forms.Label orderNo_lbl;
        private System.Windows.Forms.TextBox orderNo_txt;
        private System.Windows.Forms.DataGridView dispGridView;
        private System.Windows.Forms.DataGridViewImageColumn img;
        private System.Windows.Forms.DataGridViewImageColumn statusImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ON;
        private System.Windows.Forms.DataGridViewTextBoxColumn cust_po_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn tripname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Driver;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shipper;
        private System.Windows.Forms.DataGridViewTextBoxColumn cosignee;
        private System.Windows.Forms.DataGridViewTextBoxColumn billto;
        private System.Windows.Forms.DataGridViewTextBoxColumn created_datetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn complete_date_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn signedby;
        private System.Windows.Forms.DataGridViewTextBoxColumn deliveryAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn disp_grid_comment;
        private System.Windows.Forms.DataGridView stopsGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn StopID;
        private System.Windows.Forms.DataGridViewTextBoxColumn stoptype;
        private System.Windows.Forms.DataGridViewTextBoxColumn stopStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn Site_cmb;
        private System.Windows.Forms.DataGridViewTextBoxColumn City;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReqDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMM;
        private System.Windows.Forms.ContextMenuStrip contextMenuOrders;
        private System.Windows.Forms.ToolStripMenuItem toolRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolCreateOrder;
        private System.Windows.Forms.ToolStripMenuItem toolAssign;
        private System.Windows.Forms.ToolStripMenuItem toolUnAssign;
        private System.Windows.Forms.ToolStripMenuItem toolReAssign;
        private System.Windows.Forms.ToolStripMenuItem toolEnRoute;
        private System.Windows.Forms.ToolStripMenuItem toolOnSite;
        private System.Windows.Forms.ToolStripMenuItem toolComplete;
        private System.Windows.Forms.ToolStripMenuItem toolCancel;
        private System.Windows.Forms.ToolStripMenuItem toolSuspend;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolLocateOrder;
        private System.Windows.Forms.ToolStripMenuItem toolOrderRoute;
    }
}
