namespace GALRALIX.Reports
{
    partial class DriverReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverReport));
            this.companyNameLbl = new System.Windows.Forms.Label();
            this.addressLbl = new System.Windows.Forms.Label();
            this.cityLbl = new System.Windows.Forms.Label();
            this.phoneLbl = new System.Windows.Forms.Label();
            this.faxLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.drvLbl = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.drivercomboBox = new System.Windows.Forms.ComboBox();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.printBtn = new System.Windows.Forms.Button();
            this.nameLbl = new System.Windows.Forms.Label();
            this.runbtn = new System.Windows.Forms.Button();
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
            this.distance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.duration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelTotalDistance = new System.Windows.Forms.Label();
            this.labelTotalDuration = new System.Windows.Forms.Label();
            this.textTotalDistance = new System.Windows.Forms.TextBox();
            this.textTotalDuration = new System.Windows.Forms.TextBox();
            this.textTotalDriverDist = new System.Windows.Forms.TextBox();
            this.labelTotalKMByDriver = new System.Windows.Forms.Label();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.stopsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordersGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // companyNameLbl
            // 
            this.companyNameLbl.AutoSize = true;
            this.companyNameLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.companyNameLbl.Location = new System.Drawing.Point(24, 9);
            this.companyNameLbl.Name = "companyNameLbl";
            this.companyNameLbl.Size = new System.Drawing.Size(46, 13);
            this.companyNameLbl.TabIndex = 0;
            this.companyNameLbl.Text = "Sample Supply";
            // 
            // addressLbl
            // 
            this.addressLbl.AutoSize = true;
            this.addressLbl.Location = new System.Drawing.Point(24, 26);
            this.addressLbl.Name = "addressLbl";
            this.addressLbl.Size = new System.Drawing.Size(126, 13);
            this.addressLbl.TabIndex = 1;
            this.addressLbl.Text = "100 Example Street";
            // 
            // cityLbl
            // 
            this.cityLbl.AutoSize = true;
            this.cityLbl.Location = new System.Drawing.Point(24, 43);
            this.cityLbl.Name = "cityLbl";
            this.cityLbl.Size = new System.Drawing.Size(111, 13);
            this.cityLbl.TabIndex = 2;
            this.cityLbl.Text = "Sampletown. ST 00000";
            // 
            // phoneLbl
            // 
            this.phoneLbl.AutoSize = true;
            this.phoneLbl.Location = new System.Drawing.Point(24, 60);
            this.phoneLbl.Name = "phoneLbl";
            this.phoneLbl.Size = new System.Drawing.Size(116, 13);
            this.phoneLbl.TabIndex = 3;
            this.phoneLbl.Text = "Phone: (555) 010-0000";
            // 
            // faxLbl
            // 
            this.faxLbl.AutoSize = true;
            this.faxLbl.Location = new System.Drawing.Point(24, 77);
            this.faxLbl.Name = "faxLbl";
            this.faxLbl.Size = new System.Drawing.Size(0, 13);
            this.faxLbl.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(300, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(195, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "DRIVER PAY REPORT";
            // 
            // drvLbl
            // 
            this.drvLbl.AutoSize = true;
            this.drvLbl.Location = new System.Drawing.Point(29, 116);
            this.drvLbl.Name = "drvLbl";
            this.drvLbl.Size = new System.Drawing.Size(38, 13);
            this.drvLbl.TabIndex = 6;
            this.drvLbl.Text = "Driver:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 149);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "From Date:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "To Date:";
            // 
            // drivercomboBox
            // 
            this.drivercomboBox.FormattingEnabled = true;
            this.drivercomboBox.Location = new System.Drawing.Point(99, 108);
            this.drivercomboBox.Name = "drivercomboBox";
            this.drivercomboBox.Size = new System.Drawing.Size(121, 21);
            this.drivercomboBox.TabIndex = 9;
            this.drivercomboBox.SelectedIndexChanged += new System.EventHandler(this.drivercomboBox_SelectedIndexChanged);
            // 
            // fromDate
            // 
            this.fromDate.CustomFormat = "";
            this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fromDate.Location = new System.Drawing.Point(99, 143);
            this.fromDate.Name = "fromDate";
            this.fromDate.RightToLeftLayout = true;
            this.fromDate.Size = new System.Drawing.Size(200, 20);
            this.fromDate.TabIndex = 10;
            this.fromDate.ValueChanged += new System.EventHandler(this.fromDate_ValueChanged);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(1118, 634);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 13;
            this.cancelBtn.Text = "&Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // printBtn
            // 
            this.printBtn.Location = new System.Drawing.Point(1037, 634);
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(75, 23);
            this.printBtn.TabIndex = 14;
            this.printBtn.Text = "&Export";
            this.printBtn.UseVisualStyleBackColor = true;
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // nameLbl
            // 
            this.nameLbl.AutoSize = true;
            this.nameLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLbl.Location = new System.Drawing.Point(242, 108);
            this.nameLbl.Name = "nameLbl";
            this.nameLbl.Size = new System.Drawing.Size(43, 18);
            this.nameLbl.TabIndex = 16;
            this.nameLbl.Text = "       ";
            // 
            // runbtn
            // 
            this.runbtn.Location = new System.Drawing.Point(321, 171);
            this.runbtn.Name = "runbtn";
            this.runbtn.Size = new System.Drawing.Size(129, 23);
            this.runbtn.TabIndex = 20;
            this.runbtn.Text = "&Run Report";
            this.runbtn.UseVisualStyleBackColor = true;
            this.runbtn.Click += new System.EventHandler(this.runbtn_Click);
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
            this.stopsGridView.Location = new System.Drawing.Point(12, 345);
            this.stopsGridView.Name = "stopsGridView";
            this.stopsGridView.Size = new System.Drawing.Size(961, 77);
            this.stopsGridView.TabIndex = 22;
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
            this.distance,
            this.duration,
            this.comment});
            this.ordersGridView.Location = new System.Drawing.Point(12, 218);
            this.ordersGridView.Name = "ordersGridView";
            this.ordersGridView.Size = new System.Drawing.Size(1181, 248);
            this.ordersGridView.TabIndex = 21;
            this.ordersGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ordersGridView_CellContentClick);
            // 
            // img
            // 
            this.img.HeaderText = "";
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
            this.created_datetime.Width = 150;
            // 
            // complete_date_time
            // 
            this.complete_date_time.HeaderText = "COMPLETE DATE/TIME";
            this.complete_date_time.Name = "complete_date_time";
            this.complete_date_time.Width = 150;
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
            this.deliveryAddress.Width = 250;
            // 
            // distance
            // 
            this.distance.HeaderText = "DISTANCE";
            this.distance.Name = "distance";
            this.distance.Width = 80;
            // 
            // duration
            // 
            this.duration.HeaderText = "DURATION";
            this.duration.Name = "duration";
            this.duration.Width = 80;
            // 
            // comment
            // 
            this.comment.HeaderText = "COMMENT";
            this.comment.Name = "comment";
            this.comment.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.comment.Width = 150;
            // 
            // labelTotalDistance
            // 
            this.labelTotalDistance.AutoSize = true;
            this.labelTotalDistance.Location = new System.Drawing.Point(868, 479);
            this.labelTotalDistance.Name = "labelTotalDistance";
            this.labelTotalDistance.Size = new System.Drawing.Size(164, 13);
            this.labelTotalDistance.TabIndex = 23;
            this.labelTotalDistance.Text = "Total Driver Distance for All Jobs:";
            // 
            // labelTotalDuration
            // 
            this.labelTotalDuration.AutoSize = true;
            this.labelTotalDuration.Location = new System.Drawing.Point(868, 506);
            this.labelTotalDuration.Name = "labelTotalDuration";
            this.labelTotalDuration.Size = new System.Drawing.Size(131, 13);
            this.labelTotalDuration.TabIndex = 24;
            this.labelTotalDuration.Text = "Total Duration for All Jobs:";
            // 
            // textTotalDistance
            // 
            this.textTotalDistance.Location = new System.Drawing.Point(1093, 472);
            this.textTotalDistance.Name = "textTotalDistance";
            this.textTotalDistance.Size = new System.Drawing.Size(100, 20);
            this.textTotalDistance.TabIndex = 25;
            // 
            // textTotalDuration
            // 
            this.textTotalDuration.Location = new System.Drawing.Point(1093, 499);
            this.textTotalDuration.Name = "textTotalDuration";
            this.textTotalDuration.Size = new System.Drawing.Size(100, 20);
            this.textTotalDuration.TabIndex = 26;
            // 
            // textTotalDriverDist
            // 
            this.textTotalDriverDist.Location = new System.Drawing.Point(1093, 525);
            this.textTotalDriverDist.Name = "textTotalDriverDist";
            this.textTotalDriverDist.Size = new System.Drawing.Size(100, 20);
            this.textTotalDriverDist.TabIndex = 27;
            // 
            // labelTotalKMByDriver
            // 
            this.labelTotalKMByDriver.AutoSize = true;
            this.labelTotalKMByDriver.Location = new System.Drawing.Point(868, 532);
            this.labelTotalKMByDriver.Name = "labelTotalKMByDriver";
            this.labelTotalKMByDriver.Size = new System.Drawing.Size(208, 13);
            this.labelTotalKMByDriver.TabIndex = 28;
            this.labelTotalKMByDriver.Text = "Total Drivers Distance for Selected Period:";
            // 
            // toDate
            // 
            this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toDate.Location = new System.Drawing.Point(99, 174);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(200, 20);
            this.toDate.TabIndex = 29;
            this.toDate.ValueChanged += new System.EventHandler(this.toDate_ValueChanged);
            // 
            // DriverReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1217, 669);
            this.Controls.Add(this.toDate);
            this.Controls.Add(this.labelTotalKMByDriver);
            this.Controls.Add(this.textTotalDriverDist);
            this.Controls.Add(this.textTotalDuration);
            this.Controls.Add(this.textTotalDistance);
            this.Controls.Add(this.labelTotalDuration);
            this.Controls.Add(this.labelTotalDistance);
            this.Controls.Add(this.stopsGridView);
            this.Controls.Add(this.ordersGridView);
            this.Controls.Add(this.runbtn);
            this.Controls.Add(this.nameLbl);
            this.Controls.Add(this.printBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.fromDate);
            this.Controls.Add(this.drivercomboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.drvLbl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.faxLbl);
            this.Controls.Add(this.phoneLbl);
            this.Controls.Add(this.cityLbl);
            this.Controls.Add(this.addressLbl);
            this.Controls.Add(this.companyNameLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DriverReport";
            this.Text = "Driver Report";
            this.Load += new System.EventHandler(this.DriverReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stopsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordersGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label companyNameLbl;
        private System.Windows.Forms.Label addressLbl;
        private System.Windows.Forms.Label cityLbl;
        private System.Windows.Forms.Label phoneLbl;
        private System.Windows.Forms.Label faxLbl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label drvLbl;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox drivercomboBox;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button printBtn;
        private System.Windows.Forms.Label nameLbl;
        private System.Windows.Forms.Button runbtn;
        private System.Windows.Forms.DataGridView stopsGridView;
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
        private System.Windows.Forms.DataGridView ordersGridView;
        private System.Windows.Forms.DataGridViewImageColumn img;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn distance;
        private System.Windows.Forms.DataGridViewTextBoxColumn duration;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment;
        private System.Windows.Forms.Label labelTotalDistance;
        private System.Windows.Forms.Label labelTotalDuration;
        private System.Windows.Forms.TextBox textTotalDistance;
        private System.Windows.Forms.TextBox textTotalDuration;
        private System.Windows.Forms.TextBox textTotalDriverDist;
        private System.Windows.Forms.Label labelTotalKMByDriver;
        private System.Windows.Forms.DateTimePicker toDate;
    }
}
