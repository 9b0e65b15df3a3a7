namespace GALRALIX.Presentation
{
    partial class CompleteAlertForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompleteAlertForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.lblTruck = new System.Windows.Forms.Label();
            this.lblDriver = new System.Windows.Forms.Label();
            this.lblStopNum = new System.Windows.Forms.Label();
            this.lblOrderNum = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblCompAlertName = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblCompSite = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblCompCountry = new System.Windows.Forms.Label();
            this.lblCompStreet = new System.Windows.Forms.Label();
            this.lblCompCity = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblComplDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCases = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblPlates = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblPulpTemp = new System.Windows.Forms.Label();
            this.lblReefTemp = new System.Windows.Forms.Label();
            this.lblETA = new System.Windows.Forms.Label();
            this.lblSeal = new System.Windows.Forms.Label();
            this.lblAllowed = new System.Windows.Forms.Label();
            this.lblAcceped = new System.Windows.Forms.Label();
            this.lblRejected = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSendTo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblLocation = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(325, 366);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(119, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(450, 366);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(119, 23);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "Send an Email";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblTruck
            // 
            this.lblTruck.AutoSize = true;
            this.lblTruck.Location = new System.Drawing.Point(109, 177);
            this.lblTruck.Name = "lblTruck";
            this.lblTruck.Size = new System.Drawing.Size(35, 13);
            this.lblTruck.TabIndex = 44;
            this.lblTruck.Text = "Truck";
            // 
            // lblDriver
            // 
            this.lblDriver.AutoSize = true;
            this.lblDriver.Location = new System.Drawing.Point(109, 160);
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Size = new System.Drawing.Size(35, 13);
            this.lblDriver.TabIndex = 43;
            this.lblDriver.Text = "Driver";
            // 
            // lblStopNum
            // 
            this.lblStopNum.AutoSize = true;
            this.lblStopNum.Location = new System.Drawing.Point(109, 142);
            this.lblStopNum.Name = "lblStopNum";
            this.lblStopNum.Size = new System.Drawing.Size(54, 13);
            this.lblStopNum.TabIndex = 42;
            this.lblStopNum.Text = "Stop Num";
            // 
            // lblOrderNum
            // 
            this.lblOrderNum.AutoSize = true;
            this.lblOrderNum.Location = new System.Drawing.Point(109, 125);
            this.lblOrderNum.Name = "lblOrderNum";
            this.lblOrderNum.Size = new System.Drawing.Size(61, 13);
            this.lblOrderNum.TabIndex = 41;
            this.lblOrderNum.Text = "Ordrer Num";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(12, 246);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(556, 55);
            this.txtComment.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 230);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(101, 13);
            this.label16.TabIndex = 40;
            this.label16.Text = "Complete Comment:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 179);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(38, 13);
            this.label15.TabIndex = 39;
            this.label15.Text = "Truck:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 161);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 13);
            this.label14.TabIndex = 38;
            this.label14.Text = "Driver:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 143);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 13);
            this.label13.TabIndex = 37;
            this.label13.Text = "Stop Number:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 125);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 13);
            this.label12.TabIndex = 36;
            this.label12.Text = "Odrer Number:";
            // 
            // lblCompAlertName
            // 
            this.lblCompAlertName.AutoSize = true;
            this.lblCompAlertName.Location = new System.Drawing.Point(106, 30);
            this.lblCompAlertName.Name = "lblCompAlertName";
            this.lblCompAlertName.Size = new System.Drawing.Size(56, 13);
            this.lblCompAlertName.TabIndex = 35;
            this.lblCompAlertName.Text = "AlertName";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 30);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 13);
            this.label11.TabIndex = 34;
            this.label11.Text = "Alert Name:";
            // 
            // lblCompSite
            // 
            this.lblCompSite.AutoSize = true;
            this.lblCompSite.Location = new System.Drawing.Point(106, 46);
            this.lblCompSite.Name = "lblCompSite";
            this.lblCompSite.Size = new System.Drawing.Size(56, 13);
            this.lblCompSite.TabIndex = 33;
            this.lblCompSite.Text = "Site Name";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "Site Name:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 62);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 13);
            this.label10.TabIndex = 27;
            this.label10.Text = "Site Address:";
            // 
            // lblCompCountry
            // 
            this.lblCompCountry.AutoSize = true;
            this.lblCompCountry.Location = new System.Drawing.Point(106, 96);
            this.lblCompCountry.Name = "lblCompCountry";
            this.lblCompCountry.Size = new System.Drawing.Size(43, 13);
            this.lblCompCountry.TabIndex = 31;
            this.lblCompCountry.Text = "Country";
            // 
            // lblCompStreet
            // 
            this.lblCompStreet.AutoSize = true;
            this.lblCompStreet.Location = new System.Drawing.Point(106, 62);
            this.lblCompStreet.Name = "lblCompStreet";
            this.lblCompStreet.Size = new System.Drawing.Size(35, 13);
            this.lblCompStreet.TabIndex = 29;
            this.lblCompStreet.Text = "Street";
            // 
            // lblCompCity
            // 
            this.lblCompCity.AutoSize = true;
            this.lblCompCity.Location = new System.Drawing.Point(106, 79);
            this.lblCompCity.Name = "lblCompCity";
            this.lblCompCity.Size = new System.Drawing.Size(24, 13);
            this.lblCompCity.TabIndex = 30;
            this.lblCompCity.Text = "City";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 45;
            this.label2.Text = "Complete Date:";
            // 
            // lblComplDate
            // 
            this.lblComplDate.AutoSize = true;
            this.lblComplDate.Location = new System.Drawing.Point(106, 11);
            this.lblComplDate.Name = "lblComplDate";
            this.lblComplDate.Size = new System.Drawing.Size(30, 13);
            this.lblComplDate.TabIndex = 46;
            this.lblComplDate.Text = "Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cases:";
            // 
            // lblCases
            // 
            this.lblCases.AutoSize = true;
            this.lblCases.Location = new System.Drawing.Point(62, 19);
            this.lblCases.Name = "lblCases";
            this.lblCases.Size = new System.Drawing.Size(36, 13);
            this.lblCases.TabIndex = 1;
            this.lblCases.Text = "Cases";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(137, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Palets:";
            // 
            // lblPlates
            // 
            this.lblPlates.AutoSize = true;
            this.lblPlates.Location = new System.Drawing.Point(204, 19);
            this.lblPlates.Name = "lblPlates";
            this.lblPlates.Size = new System.Drawing.Size(36, 13);
            this.lblPlates.TabIndex = 3;
            this.lblPlates.Text = "Palets";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Pulp Temparature:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 54);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Reefer Temparature:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "ETA To Delivery:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 90);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Seal#";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 108);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "Allowed on Dock";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 126);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 13);
            this.label18.TabIndex = 9;
            this.label18.Text = "Load Accepted";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 144);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(93, 13);
            this.label19.TabIndex = 10;
            this.label19.Text = "Rejected Product:";
            // 
            // lblPulpTemp
            // 
            this.lblPulpTemp.AutoSize = true;
            this.lblPulpTemp.Location = new System.Drawing.Point(140, 36);
            this.lblPulpTemp.Name = "lblPulpTemp";
            this.lblPulpTemp.Size = new System.Drawing.Size(41, 13);
            this.lblPulpTemp.TabIndex = 11;
            this.lblPulpTemp.Text = "label20";
            // 
            // lblReefTemp
            // 
            this.lblReefTemp.AutoSize = true;
            this.lblReefTemp.Location = new System.Drawing.Point(140, 54);
            this.lblReefTemp.Name = "lblReefTemp";
            this.lblReefTemp.Size = new System.Drawing.Size(41, 13);
            this.lblReefTemp.TabIndex = 12;
            this.lblReefTemp.Text = "label21";
            // 
            // lblETA
            // 
            this.lblETA.AutoSize = true;
            this.lblETA.Location = new System.Drawing.Point(140, 72);
            this.lblETA.Name = "lblETA";
            this.lblETA.Size = new System.Drawing.Size(41, 13);
            this.lblETA.TabIndex = 13;
            this.lblETA.Text = "label22";
            // 
            // lblSeal
            // 
            this.lblSeal.AutoSize = true;
            this.lblSeal.Location = new System.Drawing.Point(140, 90);
            this.lblSeal.Name = "lblSeal";
            this.lblSeal.Size = new System.Drawing.Size(41, 13);
            this.lblSeal.TabIndex = 14;
            this.lblSeal.Text = "label23";
            // 
            // lblAllowed
            // 
            this.lblAllowed.AutoSize = true;
            this.lblAllowed.Location = new System.Drawing.Point(140, 108);
            this.lblAllowed.Name = "lblAllowed";
            this.lblAllowed.Size = new System.Drawing.Size(41, 13);
            this.lblAllowed.TabIndex = 15;
            this.lblAllowed.Text = "label24";
            // 
            // lblAcceped
            // 
            this.lblAcceped.AutoSize = true;
            this.lblAcceped.Location = new System.Drawing.Point(140, 126);
            this.lblAcceped.Name = "lblAcceped";
            this.lblAcceped.Size = new System.Drawing.Size(41, 13);
            this.lblAcceped.TabIndex = 16;
            this.lblAcceped.Text = "label25";
            // 
            // lblRejected
            // 
            this.lblRejected.AutoSize = true;
            this.lblRejected.Location = new System.Drawing.Point(140, 144);
            this.lblRejected.Name = "lblRejected";
            this.lblRejected.Size = new System.Drawing.Size(41, 13);
            this.lblRejected.TabIndex = 17;
            this.lblRejected.Text = "label26";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblRejected);
            this.groupBox1.Controls.Add(this.lblAcceped);
            this.groupBox1.Controls.Add(this.lblAllowed);
            this.groupBox1.Controls.Add(this.lblSeal);
            this.groupBox1.Controls.Add(this.lblETA);
            this.groupBox1.Controls.Add(this.lblReefTemp);
            this.groupBox1.Controls.Add(this.lblPulpTemp);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblPlates);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblCases);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(302, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(267, 166);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Complete Details:";
            // 
            // txtSendTo
            // 
            this.txtSendTo.Location = new System.Drawing.Point(15, 331);
            this.txtSendTo.Name = "txtSendTo";
            this.txtSendTo.Size = new System.Drawing.Size(551, 20);
            this.txtSendTo.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 314);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 55;
            this.label4.Text = "Send To:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 206);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(117, 13);
            this.label20.TabIndex = 56;
            this.label20.Text = "Alert sent from location:";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(135, 206);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(40, 13);
            this.lblLocation.TabIndex = 57;
            this.lblLocation.Text = "lication";
            // 
            // CompleteAlertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 411);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtSendTo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblComplDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTruck);
            this.Controls.Add(this.lblDriver);
            this.Controls.Add(this.lblStopNum);
            this.Controls.Add(this.lblOrderNum);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblCompAlertName);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblCompSite);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblCompCountry);
            this.Controls.Add(this.lblCompStreet);
            this.Controls.Add(this.lblCompCity);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompleteAlertForm";
            this.Text = "Complete Alert";
            this.Load += new System.EventHandler(this.CompleteAlertForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Label lblTruck;
        private System.Windows.Forms.Label lblDriver;
        private System.Windows.Forms.Label lblStopNum;
        private System.Windows.Forms.Label lblOrderNum;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblCompAlertName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblCompSite;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblCompCountry;
        private System.Windows.Forms.Label lblCompStreet;
        private System.Windows.Forms.Label lblCompCity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblComplDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCases;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblPlates;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblPulpTemp;
        private System.Windows.Forms.Label lblReefTemp;
        private System.Windows.Forms.Label lblETA;
        private System.Windows.Forms.Label lblSeal;
        private System.Windows.Forms.Label lblAllowed;
        private System.Windows.Forms.Label lblAcceped;
        private System.Windows.Forms.Label lblRejected;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtSendTo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblLocation;
    }
}
