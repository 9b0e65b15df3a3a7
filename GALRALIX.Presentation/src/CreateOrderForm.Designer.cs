namespace GALRALIX.Presentation
{
    partial class CreateOrderForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.masterGrid = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.stopsTab = new System.Windows.Forms.TabPage();
            this.rateTab = new System.Windows.Forms.TabPage();
            this.stopsGrid = new System.Windows.Forms.DataGridView();
            this.specialGrid = new System.Windows.Forms.DataGridView();
            this.savebtn = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.SHIPPER = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.BILLSHIPPER = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CONSIGNEE = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.BILLCONSIGNEE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BILLTO = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.REQPUTIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.REQDELIVERYTIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stopid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stopno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.site = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.reqpudate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reqdeldate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stopcomment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skid_color = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.shipping_type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.skid_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pallets_req = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.temparature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.consignee_po = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pay_description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pay_qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pay_rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ordernum_lbl = new System.Windows.Forms.Label();
            this.ordernum_txt = new System.Windows.Forms.TextBox();
            this.customerpo_lbl = new System.Windows.Forms.Label();
            this.customerpo_txt = new System.Windows.Forms.TextBox();
            this.trip_lbl = new System.Windows.Forms.Label();
            this.trip_cmb = new System.Windows.Forms.ComboBox();
            this.referencepo_lbl = new System.Windows.Forms.Label();
            this.referencepo_txt = new System.Windows.Forms.TextBox();
            this.shipperpo_lbl = new System.Windows.Forms.Label();
            this.shipperpo_txt = new System.Windows.Forms.TextBox();
            this.billoflading_lbl = new System.Windows.Forms.Label();
            this.billoflading_txt = new System.Windows.Forms.TextBox();
            this.reefertemp_lbl = new System.Windows.Forms.Label();
            this.reefertemp_txt = new System.Windows.Forms.TextBox();
            this.comment_lbl = new System.Windows.Forms.Label();
            this.comment_txt = new System.Windows.Forms.TextBox();
            this.ratemethod_lbl = new System.Windows.Forms.Label();
            this.ratemethod_cmb = new System.Windows.Forms.ComboBox();
            this.rate_lbl = new System.Windows.Forms.Label();
            this.rate_txt = new System.Windows.Forms.TextBox();
            this.distance_lbl = new System.Windows.Forms.Label();
            this.distance_txt = new System.Windows.Forms.TextBox();
            this.weight_lbl = new System.Windows.Forms.Label();
            this.weight_txt = new System.Windows.Forms.TextBox();
            this.weighttype_cmb = new System.Windows.Forms.ComboBox();
            this.dimensions_lbl = new System.Windows.Forms.Label();
            this.length_txt = new System.Windows.Forms.TextBox();
            this.width_txt = new System.Windows.Forms.TextBox();
            this.height_txt = new System.Windows.Forms.TextBox();
            this.temp_lbl = new System.Windows.Forms.Label();
            this.temp_txt = new System.Windows.Forms.TextBox();
            this.temptype_cmb = new System.Windows.Forms.ComboBox();
            this.freight_lbl = new System.Windows.Forms.Label();
            this.freight_txt = new System.Windows.Forms.TextBox();
            this.extra_lbl = new System.Windows.Forms.Label();
            this.extra_txt = new System.Windows.Forms.TextBox();
            this.fuel_lbl = new System.Windows.Forms.Label();
            this.fuel_txt = new System.Windows.Forms.TextBox();
            this.gst_lbl = new System.Windows.Forms.Label();
            this.gst_txt = new System.Windows.Forms.TextBox();
            this.pst_lbl = new System.Windows.Forms.Label();
            this.pst_txt = new System.Windows.Forms.TextBox();
            this.revenue_lbl = new System.Windows.Forms.Label();
            this.revenue_txt = new System.Windows.Forms.TextBox();
            this.total_lbl = new System.Windows.Forms.Label();
            this.total_txt = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.stopsTab.SuspendLayout();
            this.rateTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.masterGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ordernum_lbl);
            this.groupBox1.Controls.Add(this.ordernum_txt);
            this.groupBox1.Controls.Add(this.customerpo_lbl);
            this.groupBox1.Controls.Add(this.customerpo_txt);
            this.groupBox1.Controls.Add(this.trip_lbl);
            this.groupBox1.Controls.Add(this.trip_cmb);
            this.groupBox1.Controls.Add(this.referencepo_lbl);
            this.groupBox1.Controls.Add(this.referencepo_txt);
            this.groupBox1.Controls.Add(this.shipperpo_lbl);
            this.groupBox1.Controls.Add(this.shipperpo_txt);
            this.groupBox1.Controls.Add(this.billoflading_lbl);
            this.groupBox1.Controls.Add(this.billoflading_txt);
            this.groupBox1.Controls.Add(this.reefertemp_lbl);
            this.groupBox1.Controls.Add(this.reefertemp_txt);
            this.groupBox1.Controls.Add(this.comment_lbl);
            this.groupBox1.Controls.Add(this.comment_txt);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(896, 104);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Order";
            // 
            // ordernum_lbl
            // 
            this.ordernum_lbl.AutoSize = true;
            this.ordernum_lbl.Location = new System.Drawing.Point(12, 25);
            this.ordernum_lbl.Name = "ordernum_lbl";
            this.ordernum_lbl.Text = "Order Number:";
            // 
            // ordernum_txt
            // 
            this.ordernum_txt.Location = new System.Drawing.Point(130, 22);
            this.ordernum_txt.Name = "ordernum_txt";
            this.ordernum_txt.Size = new System.Drawing.Size(130, 20);
            this.ordernum_txt.TabIndex = 0;
            // 
            // customerpo_lbl
            // 
            this.customerpo_lbl.AutoSize = true;
            this.customerpo_lbl.Location = new System.Drawing.Point(270, 25);
            this.customerpo_lbl.Name = "customerpo_lbl";
            this.customerpo_lbl.Text = "Customer PO:";
            // 
            // customerpo_txt
            // 
            this.customerpo_txt.Location = new System.Drawing.Point(370, 22);
            this.customerpo_txt.Name = "customerpo_txt";
            this.customerpo_txt.Size = new System.Drawing.Size(140, 20);
            this.customerpo_txt.TabIndex = 1;
            // 
            // trip_lbl
            // 
            this.trip_lbl.AutoSize = true;
            this.trip_lbl.Location = new System.Drawing.Point(530, 25);
            this.trip_lbl.Name = "trip_lbl";
            this.trip_lbl.Text = "Trip Name";
            // 
            // trip_cmb
            // 
            this.trip_cmb.Location = new System.Drawing.Point(630, 22);
            this.trip_cmb.Name = "trip_cmb";
            this.trip_cmb.Size = new System.Drawing.Size(160, 20);
            this.trip_cmb.TabIndex = 2;
            this.trip_cmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // referencepo_lbl
            // 
            this.referencepo_lbl.AutoSize = true;
            this.referencepo_lbl.Location = new System.Drawing.Point(12, 51);
            this.referencepo_lbl.Name = "referencepo_lbl";
            this.referencepo_lbl.Text = "Reference PO:";
            // 
            // referencepo_txt
            // 
            this.referencepo_txt.Location = new System.Drawing.Point(130, 48);
            this.referencepo_txt.Name = "referencepo_txt";
            this.referencepo_txt.Size = new System.Drawing.Size(130, 20);
            this.referencepo_txt.TabIndex = 3;
            // 
            // shipperpo_lbl
            // 
            this.shipperpo_lbl.AutoSize = true;
            this.shipperpo_lbl.Location = new System.Drawing.Point(270, 51);
            this.shipperpo_lbl.Name = "shipperpo_lbl";
            this.shipperpo_lbl.Text = "Shipper PO:";
            // 
            // shipperpo_txt
            // 
            this.shipperpo_txt.Location = new System.Drawing.Point(370, 48);
            this.shipperpo_txt.Name = "shipperpo_txt";
            this.shipperpo_txt.Size = new System.Drawing.Size(140, 20);
            this.shipperpo_txt.TabIndex = 4;
            // 
            // billoflading_lbl
            // 
            this.billoflading_lbl.AutoSize = true;
            this.billoflading_lbl.Location = new System.Drawing.Point(530, 51);
            this.billoflading_lbl.Name = "billoflading_lbl";
            this.billoflading_lbl.Text = "Bill of Lading:";
            // 
            // billoflading_txt
            // 
            this.billoflading_txt.Location = new System.Drawing.Point(630, 48);
            this.billoflading_txt.Name = "billoflading_txt";
            this.billoflading_txt.Size = new System.Drawing.Size(160, 20);
            this.billoflading_txt.TabIndex = 5;
            // 
            // reefertemp_lbl
            // 
            this.reefertemp_lbl.AutoSize = true;
            this.reefertemp_lbl.Location = new System.Drawing.Point(12, 77);
            this.reefertemp_lbl.Name = "reefertemp_lbl";
            this.reefertemp_lbl.Text = "Reefer Temperature:";
            // 
            // reefertemp_txt
            // 
            this.reefertemp_txt.Location = new System.Drawing.Point(130, 74);
            this.reefertemp_txt.Name = "reefertemp_txt";
            this.reefertemp_txt.Size = new System.Drawing.Size(130, 20);
            this.reefertemp_txt.TabIndex = 6;
            // 
            // comment_lbl
            // 
            this.comment_lbl.AutoSize = true;
            this.comment_lbl.Location = new System.Drawing.Point(270, 77);
            this.comment_lbl.Name = "comment_lbl";
            this.comment_lbl.Text = "COMMENT";
            // 
            // comment_txt
            // 
            this.comment_txt.Location = new System.Drawing.Point(370, 74);
            this.comment_txt.Name = "comment_txt";
            this.comment_txt.Size = new System.Drawing.Size(420, 20);
            this.comment_txt.TabIndex = 7;
            // 
            // ratemethod_lbl
            // 
            this.ratemethod_lbl.AutoSize = true;
            this.ratemethod_lbl.Location = new System.Drawing.Point(12, 15);
            this.ratemethod_lbl.Name = "ratemethod_lbl";
            this.ratemethod_lbl.Text = "Method:";
            // 
            // ratemethod_cmb
            // 
            this.ratemethod_cmb.Location = new System.Drawing.Point(120, 12);
            this.ratemethod_cmb.Name = "ratemethod_cmb";
            this.ratemethod_cmb.Size = new System.Drawing.Size(120, 20);
            this.ratemethod_cmb.TabIndex = 8;
            this.ratemethod_cmb.Items.AddRange(new object[] {
            "Flat",
            "Distance",
            "Weight"});
            this.ratemethod_cmb.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // rate_lbl
            // 
            this.rate_lbl.AutoSize = true;
            this.rate_lbl.Location = new System.Drawing.Point(260, 15);
            this.rate_lbl.Name = "rate_lbl";
            this.rate_lbl.Text = "Rate:";
            // 
            // rate_txt
            // 
            this.rate_txt.Location = new System.Drawing.Point(360, 12);
            this.rate_txt.Name = "rate_txt";
            this.rate_txt.Size = new System.Drawing.Size(90, 20);
            this.rate_txt.TabIndex = 9;
            this.rate_txt.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // distance_lbl
            // 
            this.distance_lbl.AutoSize = true;
            this.distance_lbl.Location = new System.Drawing.Point(470, 15);
            this.distance_lbl.Name = "distance_lbl";
            this.distance_lbl.Text = "DISTANCE";
            // 
            // distance_txt
            // 
            this.distance_txt.Location = new System.Drawing.Point(570, 12);
            this.distance_txt.Name = "distance_txt";
            this.distance_txt.Size = new System.Drawing.Size(90, 20);
            this.distance_txt.TabIndex = 10;
            this.distance_txt.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // weight_lbl
            // 
            this.weight_lbl.AutoSize = true;
            this.weight_lbl.Location = new System.Drawing.Point(12, 41);
            this.weight_lbl.Name = "weight_lbl";
            this.weight_lbl.Text = "Weight:";
            // 
            // weight_txt
            // 
            this.weight_txt.Location = new System.Drawing.Point(120, 38);
            this.weight_txt.Name = "weight_txt";
            this.weight_txt.Size = new System.Drawing.Size(70, 20);
            this.weight_txt.TabIndex = 11;
            this.weight_txt.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // weighttype_cmb
            // 
            this.weighttype_cmb.Location = new System.Drawing.Point(195, 38);
            this.weighttype_cmb.Name = "weighttype_cmb";
            this.weighttype_cmb.Size = new System.Drawing.Size(45, 20);
            this.weighttype_cmb.TabIndex = 12;
            this.weighttype_cmb.Items.AddRange(new object[] {
            "kg",
            "lb"});
            // 
            // dimensions_lbl
            // 
            this.dimensions_lbl.AutoSize = true;
            this.dimensions_lbl.Location = new System.Drawing.Point(260, 41);
            this.dimensions_lbl.Name = "dimensions_lbl";
            this.dimensions_lbl.Text = "L x W x H:";
            // 
            // length_txt
            // 
            this.length_txt.Location = new System.Drawing.Point(360, 38);
            this.length_txt.Name = "length_txt";
            this.length_txt.Size = new System.Drawing.Size(60, 20);
            this.length_txt.TabIndex = 13;
            // 
            // width_txt
            // 
            this.width_txt.Location = new System.Drawing.Point(425, 38);
            this.width_txt.Name = "width_txt";
            this.width_txt.Size = new System.Drawing.Size(60, 20);
            this.width_txt.TabIndex = 14;
            // 
            // height_txt
            // 
            this.height_txt.Location = new System.Drawing.Point(490, 38);
            this.height_txt.Name = "height_txt";
            this.height_txt.Size = new System.Drawing.Size(60, 20);
            this.height_txt.TabIndex = 15;
            // 
            // temp_lbl
            // 
            this.temp_lbl.AutoSize = true;
            this.temp_lbl.Location = new System.Drawing.Point(12, 67);
            this.temp_lbl.Name = "temp_lbl";
            this.temp_lbl.Text = "Temperature:";
            // 
            // temp_txt
            // 
            this.temp_txt.Location = new System.Drawing.Point(120, 64);
            this.temp_txt.Name = "temp_txt";
            this.temp_txt.Size = new System.Drawing.Size(70, 20);
            this.temp_txt.TabIndex = 16;
            // 
            // temptype_cmb
            // 
            this.temptype_cmb.Location = new System.Drawing.Point(195, 64);
            this.temptype_cmb.Name = "temptype_cmb";
            this.temptype_cmb.Size = new System.Drawing.Size(45, 20);
            this.temptype_cmb.TabIndex = 17;
            this.temptype_cmb.Items.AddRange(new object[] {
            "C",
            "F"});
            // 
            // freight_lbl
            // 
            this.freight_lbl.AutoSize = true;
            this.freight_lbl.Location = new System.Drawing.Point(12, 93);
            this.freight_lbl.Name = "freight_lbl";
            this.freight_lbl.Text = "Freight charge:";
            // 
            // freight_txt
            // 
            this.freight_txt.Location = new System.Drawing.Point(120, 90);
            this.freight_txt.Name = "freight_txt";
            this.freight_txt.Size = new System.Drawing.Size(120, 20);
            this.freight_txt.TabIndex = 18;
            this.freight_txt.ReadOnly = true;
            // 
            // extra_lbl
            // 
            this.extra_lbl.AutoSize = true;
            this.extra_lbl.Location = new System.Drawing.Point(260, 93);
            this.extra_lbl.Name = "extra_lbl";
            this.extra_lbl.Text = "Extra charge:";
            // 
            // extra_txt
            // 
            this.extra_txt.Location = new System.Drawing.Point(360, 90);
            this.extra_txt.Name = "extra_txt";
            this.extra_txt.Size = new System.Drawing.Size(90, 20);
            this.extra_txt.TabIndex = 19;
            this.extra_txt.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // fuel_lbl
            // 
            this.fuel_lbl.AutoSize = true;
            this.fuel_lbl.Location = new System.Drawing.Point(470, 93);
            this.fuel_lbl.Name = "fuel_lbl";
            this.fuel_lbl.Text = "Fuel charge:";
            // 
            // fuel_txt
            // 
            this.fuel_txt.Location = new System.Drawing.Point(570, 90);
            this.fuel_txt.Name = "fuel_txt";
            this.fuel_txt.Size = new System.Drawing.Size(90, 20);
            this.fuel_txt.TabIndex = 20;
            this.fuel_txt.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // gst_lbl
            // 
            this.gst_lbl.AutoSize = true;
            this.gst_lbl.Location = new System.Drawing.Point(12, 119);
            this.gst_lbl.Name = "gst_lbl";
            this.gst_lbl.Text = "GST:";
            // 
            // gst_txt
            // 
            this.gst_txt.Location = new System.Drawing.Point(120, 116);
            this.gst_txt.Name = "gst_txt";
            this.gst_txt.Size = new System.Drawing.Size(120, 20);
            this.gst_txt.TabIndex = 21;
            this.gst_txt.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // pst_lbl
            // 
            this.pst_lbl.AutoSize = true;
            this.pst_lbl.Location = new System.Drawing.Point(260, 119);
            this.pst_lbl.Name = "pst_lbl";
            this.pst_lbl.Text = "PST:";
            // 
            // pst_txt
            // 
            this.pst_txt.Location = new System.Drawing.Point(360, 116);
            this.pst_txt.Name = "pst_txt";
            this.pst_txt.Size = new System.Drawing.Size(90, 20);
            this.pst_txt.TabIndex = 22;
            this.pst_txt.TextChanged += new System.EventHandler(this.Recalculate);
            // 
            // revenue_lbl
            // 
            this.revenue_lbl.AutoSize = true;
            this.revenue_lbl.Location = new System.Drawing.Point(12, 145);
            this.revenue_lbl.Name = "revenue_lbl";
            this.revenue_lbl.Text = "Revenue:";
            // 
            // revenue_txt
            // 
            this.revenue_txt.Location = new System.Drawing.Point(120, 142);
            this.revenue_txt.Name = "revenue_txt";
            this.revenue_txt.Size = new System.Drawing.Size(120, 20);
            this.revenue_txt.TabIndex = 23;
            this.revenue_txt.ReadOnly = true;
            // 
            // total_lbl
            // 
            this.total_lbl.AutoSize = true;
            this.total_lbl.Location = new System.Drawing.Point(260, 145);
            this.total_lbl.Name = "total_lbl";
            this.total_lbl.Text = "Total:";
            // 
            // total_txt
            // 
            this.total_txt.Location = new System.Drawing.Point(360, 142);
            this.total_txt.Name = "total_txt";
            this.total_txt.Size = new System.Drawing.Size(90, 20);
            this.total_txt.TabIndex = 24;
            this.total_txt.ReadOnly = true;
            // 
            // masterGrid
            // 
            this.masterGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.masterGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SHIPPER,
            this.BILLSHIPPER,
            this.CONSIGNEE,
            this.BILLCONSIGNEE,
            this.BILLTO,
            this.REQPUTIME,
            this.REQDELIVERYTIME});
            this.masterGrid.Location = new System.Drawing.Point(12, 124);
            this.masterGrid.Name = "masterGrid";
            this.masterGrid.RowHeadersVisible = false;
            this.masterGrid.Size = new System.Drawing.Size(896, 52);
            this.masterGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            this.masterGrid.AllowUserToAddRows = false;
            this.masterGrid.AllowUserToDeleteRows = false;
            this.masterGrid.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.stopsTab);
            this.tabControl1.Controls.Add(this.rateTab);
            this.tabControl1.Location = new System.Drawing.Point(12, 184);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(896, 370);
            this.tabControl1.TabIndex = 2;
            // 
            // stopsTab
            // 
            this.stopsTab.Controls.Add(this.stopsGrid);
            this.stopsTab.Name = "stopsTab";
            this.stopsTab.Text = "Stops";
            // 
            // rateTab
            // 
            this.rateTab.Controls.Add(this.ratemethod_lbl);
            this.rateTab.Controls.Add(this.ratemethod_cmb);
            this.rateTab.Controls.Add(this.rate_lbl);
            this.rateTab.Controls.Add(this.rate_txt);
            this.rateTab.Controls.Add(this.distance_lbl);
            this.rateTab.Controls.Add(this.distance_txt);
            this.rateTab.Controls.Add(this.weight_lbl);
            this.rateTab.Controls.Add(this.weight_txt);
            this.rateTab.Controls.Add(this.weighttype_cmb);
            this.rateTab.Controls.Add(this.dimensions_lbl);
            this.rateTab.Controls.Add(this.length_txt);
            this.rateTab.Controls.Add(this.width_txt);
            this.rateTab.Controls.Add(this.height_txt);
            this.rateTab.Controls.Add(this.temp_lbl);
            this.rateTab.Controls.Add(this.temp_txt);
            this.rateTab.Controls.Add(this.temptype_cmb);
            this.rateTab.Controls.Add(this.freight_lbl);
            this.rateTab.Controls.Add(this.freight_txt);
            this.rateTab.Controls.Add(this.extra_lbl);
            this.rateTab.Controls.Add(this.extra_txt);
            this.rateTab.Controls.Add(this.fuel_lbl);
            this.rateTab.Controls.Add(this.fuel_txt);
            this.rateTab.Controls.Add(this.gst_lbl);
            this.rateTab.Controls.Add(this.gst_txt);
            this.rateTab.Controls.Add(this.pst_lbl);
            this.rateTab.Controls.Add(this.pst_txt);
            this.rateTab.Controls.Add(this.revenue_lbl);
            this.rateTab.Controls.Add(this.revenue_txt);
            this.rateTab.Controls.Add(this.total_lbl);
            this.rateTab.Controls.Add(this.total_txt);
            this.rateTab.Controls.Add(this.specialGrid);
            this.rateTab.Name = "rateTab";
            this.rateTab.Text = "Rate";
            // 
            // stopsGrid
            // 
            this.stopsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.stopsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.stopid,
            this.stopno,
            this.type,
            this.site,
            this.reqpudate,
            this.reqdeldate,
            this.stopcomment,
            this.skid_color,
            this.shipping_type,
            this.skid_number,
            this.pallets_req,
            this.temparature,
            this.consignee_po});
            this.stopsGrid.Location = new System.Drawing.Point(0, 0);
            this.stopsGrid.Name = "stopsGrid";
            this.stopsGrid.RowHeadersVisible = false;
            this.stopsGrid.Size = new System.Drawing.Size(888, 344);
            this.stopsGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            this.stopsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stopsGrid.TabIndex = 0;
            this.stopsGrid.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.stopsGrid_UserAddedRow);
            // 
            // specialGrid
            // 
            this.specialGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.specialGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pay_description,
            this.pay_qty,
            this.pay_rate});
            this.specialGrid.Location = new System.Drawing.Point(12, 172);
            this.specialGrid.Name = "specialGrid";
            this.specialGrid.RowHeadersVisible = false;
            this.specialGrid.Size = new System.Drawing.Size(860, 160);
            this.specialGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            this.specialGrid.TabIndex = 30;
            this.specialGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Recalculate);
            this.specialGrid.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.Recalculate);
            // 
            // SHIPPER
            // 
            this.SHIPPER.DataPropertyName = "SHIPPER";
            this.SHIPPER.HeaderText = "SHIPPER";
            this.SHIPPER.Name = "SHIPPER";
            this.SHIPPER.Width = 150;
            // 
            // BILLSHIPPER
            // 
            this.BILLSHIPPER.DataPropertyName = "BILLSHIPPER";
            this.BILLSHIPPER.HeaderText = "BILL SHIPPER";
            this.BILLSHIPPER.Name = "BILLSHIPPER";
            this.BILLSHIPPER.Width = 85;
            // 
            // CONSIGNEE
            // 
            this.CONSIGNEE.DataPropertyName = "CONSIGNEE";
            this.CONSIGNEE.HeaderText = "CONSIGNEE";
            this.CONSIGNEE.Name = "CONSIGNEE";
            this.CONSIGNEE.Width = 150;
            // 
            // BILLCONSIGNEE
            // 
            this.BILLCONSIGNEE.DataPropertyName = "BILLCONSIGNEE";
            this.BILLCONSIGNEE.HeaderText = "BILL CONSIGNEE";
            this.BILLCONSIGNEE.Name = "BILLCONSIGNEE";
            this.BILLCONSIGNEE.Width = 95;
            // 
            // BILLTO
            // 
            this.BILLTO.DataPropertyName = "BILLTO";
            this.BILLTO.HeaderText = "BILL TO";
            this.BILLTO.Name = "BILLTO";
            this.BILLTO.Width = 150;
            // 
            // REQPUTIME
            // 
            this.REQPUTIME.DataPropertyName = "REQPUTIME";
            this.REQPUTIME.HeaderText = "REQ PU TIME";
            this.REQPUTIME.Name = "REQPUTIME";
            this.REQPUTIME.Width = 130;
            // 
            // REQDELIVERYTIME
            // 
            this.REQDELIVERYTIME.DataPropertyName = "REQDELIVERYTIME";
            this.REQDELIVERYTIME.HeaderText = "REQ DEL TIME";
            this.REQDELIVERYTIME.Name = "REQDELIVERYTIME";
            this.REQDELIVERYTIME.Width = 130;
            // 
            // stopid
            // 
            this.stopid.HeaderText = "stopid";
            this.stopid.Name = "stopid";
            this.stopid.Width = 40;
            this.stopid.Visible = false;
            // 
            // stopno
            // 
            this.stopno.HeaderText = "Stop Number";
            this.stopno.Name = "stopno";
            this.stopno.Width = 75;
            // 
            // type
            // 
            this.type.HeaderText = "TYPE";
            this.type.Name = "type";
            this.type.Width = 80;
            // 
            // site
            // 
            this.site.HeaderText = "SITE";
            this.site.Name = "site";
            this.site.Width = 120;
            // 
            // reqpudate
            // 
            this.reqpudate.HeaderText = "REQ PU DATE";
            this.reqpudate.Name = "reqpudate";
            this.reqpudate.Width = 115;
            this.reqpudate.ValueType = typeof(System.DateTime);
            // 
            // reqdeldate
            // 
            this.reqdeldate.HeaderText = "REQ DEL DATE";
            this.reqdeldate.Name = "reqdeldate";
            this.reqdeldate.Width = 115;
            this.reqdeldate.ValueType = typeof(System.DateTime);
            // 
            // stopcomment
            // 
            this.stopcomment.HeaderText = "COMMENT";
            this.stopcomment.Name = "stopcomment";
            this.stopcomment.Width = 100;
            // 
            // skid_color
            // 
            this.skid_color.HeaderText = "SKID COLOUR";
            this.skid_color.Name = "skid_color";
            this.skid_color.Width = 85;
            // 
            // shipping_type
            // 
            this.shipping_type.HeaderText = "SHIPPING TYPE";
            this.shipping_type.Name = "shipping_type";
            this.shipping_type.Width = 100;
            // 
            // skid_number
            // 
            this.skid_number.HeaderText = "SKID NUMBER";
            this.skid_number.Name = "skid_number";
            this.skid_number.Width = 90;
            // 
            // pallets_req
            // 
            this.pallets_req.HeaderText = "PALLETS";
            this.pallets_req.Name = "pallets_req";
            this.pallets_req.Width = 60;
            // 
            // temparature
            // 
            this.temparature.HeaderText = "TEMPERATURE";
            this.temparature.Name = "temparature";
            this.temparature.Width = 95;
            // 
            // consignee_po
            // 
            this.consignee_po.HeaderText = "CONSIGNEE PO";
            this.consignee_po.Name = "consignee_po";
            this.consignee_po.Width = 100;
            // 
            // pay_description
            // 
            this.pay_description.HeaderText = "DESCRIPTION";
            this.pay_description.Name = "pay_description";
            this.pay_description.Width = 400;
            // 
            // pay_qty
            // 
            this.pay_qty.HeaderText = "QUANTITY";
            this.pay_qty.Name = "pay_qty";
            this.pay_qty.Width = 100;
            // 
            // pay_rate
            // 
            this.pay_rate.HeaderText = "RATE";
            this.pay_rate.Name = "pay_rate";
            this.pay_rate.Width = 100;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(752, 564);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.cancelbtn.TabIndex = 4;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.UseVisualStyleBackColor = true;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(833, 564);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(75, 23);
            this.savebtn.TabIndex = 3;
            this.savebtn.Text = "&Save";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // CreateOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 598);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.masterGrid);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.cancelbtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateOrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CreateOrderForm";
            this.Load += new System.EventHandler(this.CreateOrderForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.masterGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialGrid)).EndInit();
            this.stopsTab.ResumeLayout(false);
            this.rateTab.ResumeLayout(false);
            this.rateTab.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView masterGrid;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage stopsTab;
        private System.Windows.Forms.TabPage rateTab;
        private System.Windows.Forms.DataGridView stopsGrid;
        private System.Windows.Forms.DataGridView specialGrid;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button cancelbtn;
        private System.Windows.Forms.DataGridViewComboBoxColumn SHIPPER;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BILLSHIPPER;
        private System.Windows.Forms.DataGridViewComboBoxColumn CONSIGNEE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn BILLCONSIGNEE;
        private System.Windows.Forms.DataGridViewComboBoxColumn BILLTO;
        private System.Windows.Forms.DataGridViewTextBoxColumn REQPUTIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn REQDELIVERYTIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn stopid;
        private System.Windows.Forms.DataGridViewTextBoxColumn stopno;
        private System.Windows.Forms.DataGridViewComboBoxColumn type;
        private System.Windows.Forms.DataGridViewComboBoxColumn site;
        private System.Windows.Forms.DataGridViewTextBoxColumn reqpudate;
        private System.Windows.Forms.DataGridViewTextBoxColumn reqdeldate;
        private System.Windows.Forms.DataGridViewTextBoxColumn stopcomment;
        private System.Windows.Forms.DataGridViewComboBoxColumn skid_color;
        private System.Windows.Forms.DataGridViewComboBoxColumn shipping_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn skid_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn pallets_req;
        private System.Windows.Forms.DataGridViewTextBoxColumn temparature;
        private System.Windows.Forms.DataGridViewTextBoxColumn consignee_po;
        private System.Windows.Forms.DataGridViewTextBoxColumn pay_description;
        private System.Windows.Forms.DataGridViewTextBoxColumn pay_qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn pay_rate;
        private System.Windows.Forms.Label ordernum_lbl;
        private System.Windows.Forms.TextBox ordernum_txt;
        private System.Windows.Forms.Label customerpo_lbl;
        private System.Windows.Forms.TextBox customerpo_txt;
        private System.Windows.Forms.Label trip_lbl;
        private System.Windows.Forms.ComboBox trip_cmb;
        private System.Windows.Forms.Label referencepo_lbl;
        private System.Windows.Forms.TextBox referencepo_txt;
        private System.Windows.Forms.Label shipperpo_lbl;
        private System.Windows.Forms.TextBox shipperpo_txt;
        private System.Windows.Forms.Label billoflading_lbl;
        private System.Windows.Forms.TextBox billoflading_txt;
        private System.Windows.Forms.Label reefertemp_lbl;
        private System.Windows.Forms.TextBox reefertemp_txt;
        private System.Windows.Forms.Label comment_lbl;
        private System.Windows.Forms.TextBox comment_txt;
        private System.Windows.Forms.Label ratemethod_lbl;
        private System.Windows.Forms.ComboBox ratemethod_cmb;
        private System.Windows.Forms.Label rate_lbl;
        private System.Windows.Forms.TextBox rate_txt;
        private System.Windows.Forms.Label distance_lbl;
        private System.Windows.Forms.TextBox distance_txt;
        private System.Windows.Forms.Label weight_lbl;
        private System.Windows.Forms.TextBox weight_txt;
        private System.Windows.Forms.ComboBox weighttype_cmb;
        private System.Windows.Forms.Label dimensions_lbl;
        private System.Windows.Forms.TextBox length_txt;
        private System.Windows.Forms.TextBox width_txt;
        private System.Windows.Forms.TextBox height_txt;
        private System.Windows.Forms.Label temp_lbl;
        private System.Windows.Forms.TextBox temp_txt;
        private System.Windows.Forms.ComboBox temptype_cmb;
        private System.Windows.Forms.Label freight_lbl;
        private System.Windows.Forms.TextBox freight_txt;
        private System.Windows.Forms.Label extra_lbl;
        private System.Windows.Forms.TextBox extra_txt;
        private System.Windows.Forms.Label fuel_lbl;
        private System.Windows.Forms.TextBox fuel_txt;
        private System.Windows.Forms.Label gst_lbl;
        private System.Windows.Forms.TextBox gst_txt;
        private System.Windows.Forms.Label pst_lbl;
        private System.Windows.Forms.TextBox pst_txt;
        private System.Windows.Forms.Label revenue_lbl;
        private System.Windows.Forms.TextBox revenue_txt;
        private System.Windows.Forms.Label total_lbl;
        private System.Windows.Forms.TextBox total_txt;
    }
}
