namespace GALRALIX.Presentation
{
    partial class AssignOrderToTripDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GALRALIX.Presentation.AssignOrderToTripDlg));
            this.cancel_btn = new System.Windows.Forms.Button();
            this.OK_btn = new System.Windows.Forms.Button();
            this.stopsGridView = new System.Windows.Forms.DataGridView();
            this.sopp_status = new System.Windows.Forms.DataGridViewImageColumn();
            this.StopID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stoptype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pallets_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skidColor_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skidNumber_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consiegneePO_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shippingType_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.temp_txt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Site_cmb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stop_shipper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stop_consinegnee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.req_pu_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.req_del_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COMM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STOP_KEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STOP_STS = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.puTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.disp_grid_comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.orderid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remove_btn = new System.Windows.Forms.Button();
            this.tripname_lbl = new System.Windows.Forms.Label();
            this.tripname_txt = new System.Windows.Forms.TextBox();
            this.comment_lbl = new System.Windows.Forms.Label();
            this.comment_txt = new System.Windows.Forms.TextBox();
            this.isactive_chk = new System.Windows.Forms.CheckBox();
            this.create_btn = new System.Windows.Forms.Button();
            this.contextMenuTrips = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.contextStops = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripOnStop = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.carrier_cmb = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.stopsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispGridView)).BeginInit();
            this.contextMenuTrips.SuspendLayout();
            this.contextStops.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancel_btn
            // 
            this.cancel_btn.Location = new System.Drawing.Point(837, 527);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(75, 23);
            this.cancel_btn.TabIndex = 6;
            this.cancel_btn.Text = "&Cancel";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // OK_btn
            // 
            this.OK_btn.Location = new System.Drawing.Point(1080, 527);
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.Size = new System.Drawing.Size(75, 23);
            this.OK_btn.TabIndex = 9;
            this.OK_btn.Text = "&OK";
            this.OK_btn.UseVisualStyleBackColor = true;
            this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
            // 
            // stopsGridView
            // 
            this.stopsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.stopsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sopp_status,
            this.StopID,
            this.stoptype,
            this.pallets_txt,
            this.skidColor_txt,
            this.skidNumber_txt,
            this.consiegneePO_txt,
            this.shippingType_txt,
            this.temp_txt,
            this.Site_cmb,
            this.stop_shipper,
            this.stop_consinegnee,
            this.req_pu_date,
            this.req_del_date,
            this.COMM,
            this.STOP_KEY,
            this.STOP_STS});
            this.stopsGridView.Location = new System.Drawing.Point(21, 356);
            this.stopsGridView.Name = "stopsGridView";
            this.stopsGridView.Size = new System.Drawing.Size(1127, 77);
            this.stopsGridView.TabIndex = 5;
            this.stopsGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.stopsGridView_CellMouseDown);
            // 
            // sopp_status
            // 
            this.sopp_status.HeaderText = "STS";
            this.sopp_status.Name = "sopp_status";
            this.sopp_status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sopp_status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.sopp_status.Width = 32;
            // 
            // StopID
            // 
            this.StopID.HeaderText = "STOP_ID";
            this.StopID.Name = "StopID";
            this.StopID.Width = 65;
            // 
            // stoptype
            // 
            this.stoptype.HeaderText = "TYPE";
            this.stoptype.Name = "stoptype";
            this.stoptype.Width = 70;
            // 
            // pallets_txt
            // 
            this.pallets_txt.HeaderText = "PALLETS";
            this.pallets_txt.Name = "pallets_txt";
            this.pallets_txt.Width = 50;
            // 
            // skidColor_txt
            // 
            this.skidColor_txt.HeaderText = "SKID COLOR";
            this.skidColor_txt.Name = "skidColor_txt";
            this.skidColor_txt.Width = 50;
            // 
            // skidNumber_txt
            // 
            this.skidNumber_txt.HeaderText = "SKID NUMBER";
            this.skidNumber_txt.Name = "skidNumber_txt";
            this.skidNumber_txt.Width = 50;
            // 
            // consiegneePO_txt
            // 
            this.consiegneePO_txt.HeaderText = "CONSIEGNEE PO";
            this.consiegneePO_txt.Name = "consiegneePO_txt";
            this.consiegneePO_txt.Width = 50;
            // 
            // shippingType_txt
            // 
            this.shippingType_txt.HeaderText = "SHIPPING TYPE";
            this.shippingType_txt.Name = "shippingType_txt";
            this.shippingType_txt.Width = 50;
            // 
            // temp_txt
            // 
            this.temp_txt.HeaderText = "TEMP";
            this.temp_txt.Name = "temp_txt";
            this.temp_txt.Width = 50;
            // 
            // Site_cmb
            // 
            this.Site_cmb.HeaderText = "SITE";
            this.Site_cmb.Name = "Site_cmb";
            // 
            // stop_shipper
            // 
            this.stop_shipper.HeaderText = "SHIPPER";
            this.stop_shipper.Name = "stop_shipper";
            // 
            // stop_consinegnee
            // 
            this.stop_consinegnee.HeaderText = "CONSIEGNEE";
            this.stop_consinegnee.Name = "stop_consinegnee";
            // 
            // req_pu_date
            // 
            this.req_pu_date.HeaderText = "REQ PU DATE";
            this.req_pu_date.Name = "req_pu_date";
            // 
            // req_del_date
            // 
            this.req_del_date.HeaderText = "REQ DEL DATE";
            this.req_del_date.Name = "req_del_date";
            // 
            // COMM
            // 
            this.COMM.HeaderText = "COMMENT";
            this.COMM.Name = "COMM";
            this.COMM.Width = 400;
            // 
            // STOP_KEY
            // 
            this.STOP_KEY.HeaderText = "STOP_KEY";
            this.STOP_KEY.Name = "STOP_KEY";
            // 
            // STOP_STS
            // 
            this.STOP_STS.HeaderText = "STOP_STATUS";
            this.STOP_STS.Name = "STOP_STS";
            // 
            // dispGridView
            // 
            this.dispGridView.AllowUserToAddRows = false;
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
            this.puTime,
            this.delTime,
            this.disp_grid_comment,
            this.orderid});
            this.dispGridView.Location = new System.Drawing.Point(12, 116);
            this.dispGridView.Name = "dispGridView";
            this.dispGridView.Size = new System.Drawing.Size(1144, 390);
            this.dispGridView.TabIndex = 4;
            this.dispGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dispGridView_CellClick);
            this.dispGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dispGridView_CellContentClick);
            this.dispGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dispGridView_CellDoubleClick);
            this.dispGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dispGridView_CellMouseDown);
            this.dispGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dispGridView_Scroll);
            // 
            // img
            // 
            this.img.HeaderText = "";
            this.img.Image = global::GALRALIX.Presentation.Properties.Resources.expand;
            this.img.Name = "img";
            this.img.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.img.Width = 32;
            // 
            // statusImg
            // 
            this.statusImg.HeaderText = "STS";
            this.statusImg.Name = "statusImg";
            this.statusImg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.statusImg.Width = 32;
            // 
            // ON
            // 
            this.ON.HeaderText = "ORDER NUM";
            this.ON.Name = "ON";
            this.ON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cust_po_num
            // 
            this.cust_po_num.HeaderText = "CUST PO#";
            this.cust_po_num.Name = "cust_po_num";
            this.cust_po_num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tripname
            // 
            this.tripname.HeaderText = "TRIP";
            this.tripname.Name = "tripname";
            this.tripname.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Driver
            // 
            this.Driver.HeaderText = "DRIVER";
            this.Driver.Name = "Driver";
            this.Driver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Driver.Width = 150;
            // 
            // Shipper
            // 
            this.Shipper.HeaderText = "SHIPPER";
            this.Shipper.Name = "Shipper";
            this.Shipper.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Shipper.Width = 150;
            // 
            // cosignee
            // 
            this.cosignee.HeaderText = "CONSIEGNEE";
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
            // disp_grid_comment
            // 
            this.disp_grid_comment.HeaderText = "COMMENT";
            this.disp_grid_comment.Name = "disp_grid_comment";
            this.disp_grid_comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.disp_grid_comment.Width = 500;
            // 
            // orderid
            // 
            this.orderid.HeaderText = "orderid";
            this.orderid.Name = "orderid";
            // 
            // remove_btn
            // 
            this.remove_btn.Enabled = false;
            this.remove_btn.Location = new System.Drawing.Point(918, 527);
            this.remove_btn.Name = "remove_btn";
            this.remove_btn.Size = new System.Drawing.Size(75, 23);
            this.remove_btn.TabIndex = 7;
            this.remove_btn.Text = "Remove";
            this.remove_btn.UseVisualStyleBackColor = true;
            this.remove_btn.Click += new System.EventHandler(this.remove_btn_Click);
            // 
            // tripname_lbl
            // 
            this.tripname_lbl.AutoSize = true;
            this.tripname_lbl.Location = new System.Drawing.Point(9, 16);
            this.tripname_lbl.Name = "tripname_lbl";
            this.tripname_lbl.Size = new System.Drawing.Size(59, 13);
            this.tripname_lbl.TabIndex = 8;
            this.tripname_lbl.Text = "Trip Name:";
            // 
            // tripname_txt
            // 
            this.tripname_txt.Enabled = false;
            this.tripname_txt.Location = new System.Drawing.Point(92, 9);
            this.tripname_txt.Name = "tripname_txt";
            this.tripname_txt.Size = new System.Drawing.Size(308, 20);
            this.tripname_txt.TabIndex = 0;
            // 
            // comment_lbl
            // 
            this.comment_lbl.AutoSize = true;
            this.comment_lbl.Location = new System.Drawing.Point(423, 9);
            this.comment_lbl.Name = "comment_lbl";
            this.comment_lbl.Size = new System.Drawing.Size(54, 13);
            this.comment_lbl.TabIndex = 10;
            this.comment_lbl.Text = "Comment:";
            // 
            // comment_txt
            // 
            this.comment_txt.Location = new System.Drawing.Point(496, 6);
            this.comment_txt.Multiline = true;
            this.comment_txt.Name = "comment_txt";
            this.comment_txt.Size = new System.Drawing.Size(417, 65);
            this.comment_txt.TabIndex = 2;
            // 
            // isactive_chk
            // 
            this.isactive_chk.AutoSize = true;
            this.isactive_chk.Location = new System.Drawing.Point(92, 86);
            this.isactive_chk.Name = "isactive_chk";
            this.isactive_chk.Size = new System.Drawing.Size(67, 17);
            this.isactive_chk.TabIndex = 3;
            this.isactive_chk.Text = "Is Active";
            this.isactive_chk.UseVisualStyleBackColor = true;
            // 
            // create_btn
            // 
            this.create_btn.Location = new System.Drawing.Point(999, 527);
            this.create_btn.Name = "create_btn";
            this.create_btn.Size = new System.Drawing.Size(75, 23);
            this.create_btn.TabIndex = 8;
            this.create_btn.Text = "Add...";
            this.create_btn.UseVisualStyleBackColor = true;
            this.create_btn.Click += new System.EventHandler(this.create_btn_Click);
            // 
            // contextMenuTrips
            // 
            this.contextMenuTrips.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.toolSuspend});
            this.contextMenuTrips.Name = "contextMenuTrips";
            this.contextMenuTrips.Size = new System.Drawing.Size(176, 230);
            // 
            // toolRefresh
            // 
            this.toolRefresh.Name = "toolRefresh";
            this.toolRefresh.Size = new System.Drawing.Size(175, 22);
            this.toolRefresh.Text = "&Refresh";
            this.toolRefresh.Click += new System.EventHandler(this.toolRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(172, 6);
            // 
            // toolCreateOrder
            // 
            this.toolCreateOrder.Name = "toolCreateOrder";
            this.toolCreateOrder.Size = new System.Drawing.Size(175, 22);
            this.toolCreateOrder.Text = "Crea&te an Order";
            this.toolCreateOrder.Click += new System.EventHandler(this.toolCreateOrder_Click);
            // 
            // toolAssign
            // 
            this.toolAssign.Name = "toolAssign";
            this.toolAssign.Size = new System.Drawing.Size(175, 22);
            this.toolAssign.Text = "&Assign an Order";
            this.toolAssign.Click += new System.EventHandler(this.toolAssign_Click);
            // 
            // toolUnAssign
            // 
            this.toolUnAssign.Name = "toolUnAssign";
            this.toolUnAssign.Size = new System.Drawing.Size(175, 22);
            this.toolUnAssign.Text = "&Unassign an Order";
            this.toolUnAssign.Click += new System.EventHandler(this.toolUnAssign_Click);
            // 
            // toolReAssign
            // 
            this.toolReAssign.Name = "toolReAssign";
            this.toolReAssign.Size = new System.Drawing.Size(175, 22);
            this.toolReAssign.Text = "R&e-assign an Order";
            this.toolReAssign.Click += new System.EventHandler(this.toolReAssign_Click);
            // 
            // toolEnRoute
            // 
            this.toolEnRoute.Name = "toolEnRoute";
            this.toolEnRoute.Size = new System.Drawing.Size(175, 22);
            this.toolEnRoute.Text = "&Enroute an Order";
            this.toolEnRoute.Click += new System.EventHandler(this.toolEnRoute_Click);
            // 
            // toolOnSite
            // 
            this.toolOnSite.Name = "toolOnSite";
            this.toolOnSite.Size = new System.Drawing.Size(175, 22);
            this.toolOnSite.Text = "&Onsite an Order";
            this.toolOnSite.Click += new System.EventHandler(this.toolOnSite_Click);
            // 
            // toolComplete
            // 
            this.toolComplete.Name = "toolComplete";
            this.toolComplete.Size = new System.Drawing.Size(175, 22);
            this.toolComplete.Text = "C&omplete an Order";
            this.toolComplete.Click += new System.EventHandler(this.toolComplete_Click);
            // 
            // toolCancel
            // 
            this.toolCancel.Name = "toolCancel";
            this.toolCancel.Size = new System.Drawing.Size(175, 22);
            this.toolCancel.Text = "&Cancel an Order";
            this.toolCancel.Click += new System.EventHandler(this.toolCancel_Click);
            // 
            // toolSuspend
            // 
            this.toolSuspend.Name = "toolSuspend";
            this.toolSuspend.Size = new System.Drawing.Size(175, 22);
            this.toolSuspend.Text = "&Suspend an Order";
            this.toolSuspend.Click += new System.EventHandler(this.toolSuspend_Click);
            // 
            // contextStops
            // 
            this.contextStops.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripOnStop});
            this.contextStops.Name = "contextStops";
            this.contextStops.Size = new System.Drawing.Size(124, 26);
            // 
            // toolStripOnStop
            // 
            this.toolStripOnStop.Name = "toolStripOnStop";
            this.toolStripOnStop.Size = new System.Drawing.Size(123, 22);
            this.toolStripOnStop.Text = "ON STOP";
            this.toolStripOnStop.Click += new System.EventHandler(this.toolStripOnStop_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 14;
            this.label1.Text = "Carrier:";
            // 
            // carrier_cmb
            // 
            this.carrier_cmb.FormattingEnabled = true;
            this.carrier_cmb.Location = new System.Drawing.Point(92, 40);
            this.carrier_cmb.Name = "carrier_cmb";
            this.carrier_cmb.Size = new System.Drawing.Size(308, 21);
            this.carrier_cmb.TabIndex = 1;
            // 
            // AssignOrderToTripDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1168, 562);
            this.Controls.Add(this.carrier_cmb);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.create_btn);
            this.Controls.Add(this.isactive_chk);
            this.Controls.Add(this.comment_txt);
            this.Controls.Add(this.comment_lbl);
            this.Controls.Add(this.tripname_txt);
            this.Controls.Add(this.tripname_lbl);
            this.Controls.Add(this.remove_btn);
            this.Controls.Add(this.stopsGridView);
            this.Controls.Add(this.dispGridView);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.OK_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssignOrderToTripDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trip";
            this.Load += new System.EventHandler(this.AssignOrderToTripDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stopsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dispGridView)).EndInit();
            this.contextMenuTrips.ResumeLayout(false);
            this.contextStops.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cancel_btn;
        private System.Windows.Forms.Button OK_btn;
        private System.Windows.Forms.DataGridView stopsGridView;
        private System.Windows.Forms.DataGridView dispGridView;
        private System.Windows.Forms.Button remove_btn;
        private System.Windows.Forms.Label tripname_lbl;
        private System.Windows.Forms.TextBox tripname_txt;
        private System.Windows.Forms.Label comment_lbl;
        private System.Windows.Forms.TextBox comment_txt;
        private System.Windows.Forms.CheckBox isactive_chk;
        private System.Windows.Forms.Button create_btn;
        private System.Windows.Forms.DataGridViewImageColumn img;
        private System.Windows.Forms.ContextMenuStrip contextMenuTrips;
        private System.Windows.Forms.ToolStripMenuItem toolRefresh;
        private System.Windows.Forms.ToolStripMenuItem toolCreateOrder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolAssign;
        private System.Windows.Forms.ToolStripMenuItem toolUnAssign;
        private System.Windows.Forms.ToolStripMenuItem toolReAssign;
        private System.Windows.Forms.ToolStripMenuItem toolEnRoute;
        private System.Windows.Forms.ToolStripMenuItem toolOnSite;
        private System.Windows.Forms.ToolStripMenuItem toolComplete;
        private System.Windows.Forms.ToolStripMenuItem toolCancel;
        private System.Windows.Forms.ToolStripMenuItem toolSuspend;
        private System.Windows.Forms.ContextMenuStrip contextStops;
        private System.Windows.Forms.ToolStripMenuItem toolStripOnStop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox carrier_cmb;
        private System.Windows.Forms.DataGridViewImageColumn statusImg;
        private System.Windows.Forms.DataGridViewTextBoxColumn ON;
        private System.Windows.Forms.DataGridViewTextBoxColumn cust_po_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn tripname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Driver;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shipper;
        private System.Windows.Forms.DataGridViewTextBoxColumn cosignee;
        private System.Windows.Forms.DataGridViewTextBoxColumn billto;
        private System.Windows.Forms.DataGridViewTextBoxColumn puTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn delTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn disp_grid_comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn orderid;
        private System.Windows.Forms.DataGridViewImageColumn sopp_status;
        private System.Windows.Forms.DataGridViewTextBoxColumn StopID;
        private System.Windows.Forms.DataGridViewTextBoxColumn stoptype;
        private System.Windows.Forms.DataGridViewTextBoxColumn pallets_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn skidColor_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn skidNumber_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn consiegneePO_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn shippingType_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn temp_txt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Site_cmb;
        private System.Windows.Forms.DataGridViewTextBoxColumn stop_shipper;
        private System.Windows.Forms.DataGridViewTextBoxColumn stop_consinegnee;
        private System.Windows.Forms.DataGridViewTextBoxColumn req_pu_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn req_del_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn COMM;
        private System.Windows.Forms.DataGridViewTextBoxColumn STOP_KEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn STOP_STS;
    }
}
