namespace GALRALIX.Reports
{
    partial class CrewReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrewReport));
            this.runbtn = new System.Windows.Forms.Button();
            this.sumtextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.crewStopsReportGrid = new System.Windows.Forms.DataGridView();
            this.nameLbl = new System.Windows.Forms.Label();
            this.printBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.crewReportGrid = new System.Windows.Forms.DataGridView();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.crewcomboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.crewLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.faxLbl = new System.Windows.Forms.Label();
            this.phoneLbl = new System.Windows.Forms.Label();
            this.cityLbl = new System.Windows.Forms.Label();
            this.addressLbl = new System.Windows.Forms.Label();
            this.companyNameLbl = new System.Windows.Forms.Label();
            this.driverComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.crewStopsReportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crewReportGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // runbtn
            // 
            this.runbtn.Location = new System.Drawing.Point(309, 173);
            this.runbtn.Name = "runbtn";
            this.runbtn.Size = new System.Drawing.Size(129, 23);
            this.runbtn.TabIndex = 40;
            this.runbtn.Text = "&Run Report";
            this.runbtn.UseVisualStyleBackColor = true;
            this.runbtn.Click += new System.EventHandler(this.runbtn_Click);
            // 
            // sumtextBox
            // 
            this.sumtextBox.Location = new System.Drawing.Point(716, 606);
            this.sumtextBox.Name = "sumtextBox";
            this.sumtextBox.Size = new System.Drawing.Size(100, 20);
            this.sumtextBox.TabIndex = 39;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(631, 613);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Grand Total:";
            // 
            // crewStopsReportGrid
            // 
            this.crewStopsReportGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.crewStopsReportGrid.Location = new System.Drawing.Point(20, 415);
            this.crewStopsReportGrid.Name = "crewStopsReportGrid";
            this.crewStopsReportGrid.Size = new System.Drawing.Size(796, 181);
            this.crewStopsReportGrid.TabIndex = 37;
            // 
            // nameLbl
            // 
            this.nameLbl.AutoSize = true;
            this.nameLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLbl.Location = new System.Drawing.Point(432, 113);
            this.nameLbl.Name = "nameLbl";
            this.nameLbl.Size = new System.Drawing.Size(35, 18);
            this.nameLbl.TabIndex = 36;
            this.nameLbl.Text = "";
            // 
            // printBtn
            // 
            this.printBtn.Location = new System.Drawing.Point(646, 641);
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(75, 23);
            this.printBtn.TabIndex = 35;
            this.printBtn.Text = "&Print";
            this.printBtn.UseVisualStyleBackColor = true;
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(741, 641);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 34;
            this.cancelBtn.Text = "&Cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // crewReportGrid
            // 
            this.crewReportGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.crewReportGrid.Location = new System.Drawing.Point(21, 210);
            this.crewReportGrid.Name = "crewReportGrid";
            this.crewReportGrid.Size = new System.Drawing.Size(796, 181);
            this.crewReportGrid.TabIndex = 33;
            // 
            // toDate
            // 
            this.toDate.CustomFormat = "";
            this.toDate.Location = new System.Drawing.Point(87, 177);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(200, 20);
            this.toDate.TabIndex = 32;
            this.toDate.ValueChanged += new System.EventHandler(this.toDate_ValueChanged);
            // 
            // fromDate
            // 
            this.fromDate.CustomFormat = "";
            this.fromDate.Location = new System.Drawing.Point(87, 145);
            this.fromDate.Name = "fromDate";
            this.fromDate.RightToLeftLayout = true;
            this.fromDate.Size = new System.Drawing.Size(200, 20);
            this.fromDate.TabIndex = 31;
            this.fromDate.ValueChanged += new System.EventHandler(this.fromDate_ValueChanged);
            // 
            // crewcomboBox
            // 
            this.crewcomboBox.FormattingEnabled = true;
            this.crewcomboBox.Location = new System.Drawing.Point(87, 110);
            this.crewcomboBox.Name = "crewcomboBox";
            this.crewcomboBox.Size = new System.Drawing.Size(121, 21);
            this.crewcomboBox.TabIndex = 30;
            this.crewcomboBox.SelectedIndexChanged += new System.EventHandler(this.crewcomboBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 184);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "To Date:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "From Date:";
            // 
            // crewLbl
            // 
            this.crewLbl.AutoSize = true;
            this.crewLbl.Location = new System.Drawing.Point(17, 118);
            this.crewLbl.Name = "crewLbl";
            this.crewLbl.Size = new System.Drawing.Size(34, 13);
            this.crewLbl.TabIndex = 27;
            this.crewLbl.Text = "Crew:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(288, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "CREW PAY REPORT";
            // 
            // faxLbl
            // 
            this.faxLbl.AutoSize = true;
            this.faxLbl.Location = new System.Drawing.Point(12, 79);
            this.faxLbl.Name = "faxLbl";
            this.faxLbl.Size = new System.Drawing.Size(0, 13);
            this.faxLbl.TabIndex = 25;
            // 
            // phoneLbl
            // 
            this.phoneLbl.AutoSize = true;
            this.phoneLbl.Location = new System.Drawing.Point(12, 62);
            this.phoneLbl.Name = "phoneLbl";
            this.phoneLbl.Size = new System.Drawing.Size(116, 13);
            this.phoneLbl.TabIndex = 24;
            this.phoneLbl.Text = "Phone: (555) 010-0000";
            // 
            // cityLbl
            // 
            this.cityLbl.AutoSize = true;
            this.cityLbl.Location = new System.Drawing.Point(12, 45);
            this.cityLbl.Name = "cityLbl";
            this.cityLbl.Size = new System.Drawing.Size(111, 13);
            this.cityLbl.TabIndex = 23;
            this.cityLbl.Text = "Sample City, XX 00000";
            // 
            // addressLbl
            // 
            this.addressLbl.AutoSize = true;
            this.addressLbl.Location = new System.Drawing.Point(12, 28);
            this.addressLbl.Name = "addressLbl";
            this.addressLbl.Size = new System.Drawing.Size(126, 13);
            this.addressLbl.TabIndex = 22;
            this.addressLbl.Text = "100 Example Street";
            // 
            // companyNameLbl
            // 
            this.companyNameLbl.AutoSize = true;
            this.companyNameLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.companyNameLbl.Location = new System.Drawing.Point(12, 11);
            this.companyNameLbl.Name = "companyNameLbl";
            this.companyNameLbl.Size = new System.Drawing.Size(46, 13);
            this.companyNameLbl.TabIndex = 21;
            this.companyNameLbl.Text = "Sample Company";
            // 
            // driverComboBox
            // 
            this.driverComboBox.FormattingEnabled = true;
            this.driverComboBox.Location = new System.Drawing.Point(292, 110);
            this.driverComboBox.Name = "driverComboBox";
            this.driverComboBox.Size = new System.Drawing.Size(121, 21);
            this.driverComboBox.TabIndex = 41;
            this.driverComboBox.SelectedIndexChanged += new System.EventHandler(this.driverComboBox_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(248, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 42;
            this.label5.Text = "Driver:";
            // 
            // CrewReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 676);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.driverComboBox);
            this.Controls.Add(this.runbtn);
            this.Controls.Add(this.sumtextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.crewStopsReportGrid);
            this.Controls.Add(this.nameLbl);
            this.Controls.Add(this.printBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.crewReportGrid);
            this.Controls.Add(this.toDate);
            this.Controls.Add(this.fromDate);
            this.Controls.Add(this.crewcomboBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.crewLbl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.faxLbl);
            this.Controls.Add(this.phoneLbl);
            this.Controls.Add(this.cityLbl);
            this.Controls.Add(this.addressLbl);
            this.Controls.Add(this.companyNameLbl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CrewReport";
            this.Text = "Crew Report";
            this.Load += new System.EventHandler(this.CrewReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.crewStopsReportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crewReportGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button runbtn;
        private System.Windows.Forms.TextBox sumtextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView crewStopsReportGrid;
        private System.Windows.Forms.Label nameLbl;
        private System.Windows.Forms.Button printBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.DataGridView crewReportGrid;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.ComboBox crewcomboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label crewLbl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label faxLbl;
        private System.Windows.Forms.Label phoneLbl;
        private System.Windows.Forms.Label cityLbl;
        private System.Windows.Forms.Label addressLbl;
        private System.Windows.Forms.Label companyNameLbl;
        private System.Windows.Forms.ComboBox driverComboBox;
        private System.Windows.Forms.Label label5;
    }
}
