namespace GALRALIX.Presentation
{
    partial class CompanyForm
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
            this.namelbl = new System.Windows.Forms.Label();
            this.namebox = new System.Windows.Forms.TextBox();
            this.name_line2lbl = new System.Windows.Forms.Label();
            this.name_line2box = new System.Windows.Forms.TextBox();
            this.commentlbl = new System.Windows.Forms.Label();
            this.commentbox = new System.Windows.Forms.TextBox();
            this.typelbl = new System.Windows.Forms.Label();
            this.typecmb = new System.Windows.Forms.ComboBox();
            this.reefertemplbl = new System.Windows.Forms.Label();
            this.reefertempbox = new System.Windows.Forms.TextBox();
            this.primcontactlbl = new System.Windows.Forms.Label();
            this.primcontactbox = new System.Windows.Forms.TextBox();
            this.secondcontactlbl = new System.Windows.Forms.Label();
            this.secondcontactbox = new System.Windows.Forms.TextBox();
            this.addresslbl = new System.Windows.Forms.Label();
            this.addressbox = new System.Windows.Forms.TextBox();
            this.citylbl = new System.Windows.Forms.Label();
            this.citybox = new System.Windows.Forms.TextBox();
            this.statelbl = new System.Windows.Forms.Label();
            this.statebox = new System.Windows.Forms.TextBox();
            this.countrylbl = new System.Windows.Forms.Label();
            this.countrybox = new System.Windows.Forms.TextBox();
            this.ziplbl = new System.Windows.Forms.Label();
            this.zipbox = new System.Windows.Forms.TextBox();
            this.primphonelbl = new System.Windows.Forms.Label();
            this.primphonebox = new System.Windows.Forms.TextBox();
            this.secondphonelbl = new System.Windows.Forms.Label();
            this.secondphonebox = new System.Windows.Forms.TextBox();
            this.primfaxlbl = new System.Windows.Forms.Label();
            this.primfaxbox = new System.Windows.Forms.TextBox();
            this.secondfaxlbl = new System.Windows.Forms.Label();
            this.secondfaxbox = new System.Windows.Forms.TextBox();
            this.primemaillbl = new System.Windows.Forms.Label();
            this.primemailbox = new System.Windows.Forms.TextBox();
            this.secondemaillbl = new System.Windows.Forms.Label();
            this.secondemailbox = new System.Windows.Forms.TextBox();
            this.websitelbl = new System.Windows.Forms.Label();
            this.websitebox = new System.Windows.Forms.TextBox();
            this.hourslbl = new System.Windows.Forms.Label();
            this.hoursbox = new System.Windows.Forms.TextBox();
            this.timezonelbl = new System.Windows.Forms.Label();
            this.timezonebox = new System.Windows.Forms.TextBox();
            this.activeChBox = new System.Windows.Forms.CheckBox();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.savebtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // namelbl
            // 
            this.namelbl.AutoSize = true;
            this.namelbl.Location = new System.Drawing.Point(12, 18);
            this.namelbl.Name = "namelbl";
            this.namelbl.Size = new System.Drawing.Size(100, 13);
            this.namelbl.TabIndex = 100;
            this.namelbl.Text = "Company Name";
            // 
            // namebox
            // 
            this.namebox.Location = new System.Drawing.Point(130, 15);
            this.namebox.Name = "namebox";
            this.namebox.Size = new System.Drawing.Size(200, 20);
            this.namebox.TabIndex = 0;
            // 
            // name_line2lbl
            // 
            this.name_line2lbl.AutoSize = true;
            this.name_line2lbl.Location = new System.Drawing.Point(12, 44);
            this.name_line2lbl.Name = "name_line2lbl";
            this.name_line2lbl.Size = new System.Drawing.Size(100, 13);
            this.name_line2lbl.TabIndex = 101;
            this.name_line2lbl.Text = "Name Line 2";
            // 
            // name_line2box
            // 
            this.name_line2box.Location = new System.Drawing.Point(130, 41);
            this.name_line2box.Name = "name_line2box";
            this.name_line2box.Size = new System.Drawing.Size(200, 20);
            this.name_line2box.TabIndex = 1;
            // 
            // commentlbl
            // 
            this.commentlbl.AutoSize = true;
            this.commentlbl.Location = new System.Drawing.Point(12, 70);
            this.commentlbl.Name = "commentlbl";
            this.commentlbl.Size = new System.Drawing.Size(100, 13);
            this.commentlbl.TabIndex = 102;
            this.commentlbl.Text = "Comment";
            // 
            // commentbox
            // 
            this.commentbox.Location = new System.Drawing.Point(130, 67);
            this.commentbox.Name = "commentbox";
            this.commentbox.Size = new System.Drawing.Size(200, 20);
            this.commentbox.TabIndex = 2;
            // 
            // typelbl
            // 
            this.typelbl.AutoSize = true;
            this.typelbl.Location = new System.Drawing.Point(12, 96);
            this.typelbl.Name = "typelbl";
            this.typelbl.Size = new System.Drawing.Size(100, 13);
            this.typelbl.TabIndex = 103;
            this.typelbl.Text = "Type";
            // 
            // typecmb
            // 
            this.typecmb.FormattingEnabled = true;
            this.typecmb.Items.AddRange(new object[] {
            "C"});
            this.typecmb.Location = new System.Drawing.Point(130, 93);
            this.typecmb.Name = "typecmb";
            this.typecmb.Size = new System.Drawing.Size(200, 20);
            this.typecmb.TabIndex = 3;
            // 
            // reefertemplbl
            // 
            this.reefertemplbl.AutoSize = true;
            this.reefertemplbl.Location = new System.Drawing.Point(12, 122);
            this.reefertemplbl.Name = "reefertemplbl";
            this.reefertemplbl.Size = new System.Drawing.Size(100, 13);
            this.reefertemplbl.TabIndex = 104;
            this.reefertemplbl.Text = "Reefer Temperature";
            // 
            // reefertempbox
            // 
            this.reefertempbox.Location = new System.Drawing.Point(130, 119);
            this.reefertempbox.Name = "reefertempbox";
            this.reefertempbox.Size = new System.Drawing.Size(200, 20);
            this.reefertempbox.TabIndex = 4;
            // 
            // primcontactlbl
            // 
            this.primcontactlbl.AutoSize = true;
            this.primcontactlbl.Location = new System.Drawing.Point(12, 148);
            this.primcontactlbl.Name = "primcontactlbl";
            this.primcontactlbl.Size = new System.Drawing.Size(100, 13);
            this.primcontactlbl.TabIndex = 105;
            this.primcontactlbl.Text = "Primary Contact";
            // 
            // primcontactbox
            // 
            this.primcontactbox.Location = new System.Drawing.Point(130, 145);
            this.primcontactbox.Name = "primcontactbox";
            this.primcontactbox.Size = new System.Drawing.Size(200, 20);
            this.primcontactbox.TabIndex = 5;
            // 
            // secondcontactlbl
            // 
            this.secondcontactlbl.AutoSize = true;
            this.secondcontactlbl.Location = new System.Drawing.Point(12, 174);
            this.secondcontactlbl.Name = "secondcontactlbl";
            this.secondcontactlbl.Size = new System.Drawing.Size(100, 13);
            this.secondcontactlbl.TabIndex = 106;
            this.secondcontactlbl.Text = "Second Contact";
            // 
            // secondcontactbox
            // 
            this.secondcontactbox.Location = new System.Drawing.Point(130, 171);
            this.secondcontactbox.Name = "secondcontactbox";
            this.secondcontactbox.Size = new System.Drawing.Size(200, 20);
            this.secondcontactbox.TabIndex = 6;
            // 
            // addresslbl
            // 
            this.addresslbl.AutoSize = true;
            this.addresslbl.Location = new System.Drawing.Point(12, 200);
            this.addresslbl.Name = "addresslbl";
            this.addresslbl.Size = new System.Drawing.Size(100, 13);
            this.addresslbl.TabIndex = 107;
            this.addresslbl.Text = "Address";
            // 
            // addressbox
            // 
            this.addressbox.Location = new System.Drawing.Point(130, 197);
            this.addressbox.Name = "addressbox";
            this.addressbox.Size = new System.Drawing.Size(200, 20);
            this.addressbox.TabIndex = 7;
            // 
            // citylbl
            // 
            this.citylbl.AutoSize = true;
            this.citylbl.Location = new System.Drawing.Point(12, 226);
            this.citylbl.Name = "citylbl";
            this.citylbl.Size = new System.Drawing.Size(100, 13);
            this.citylbl.TabIndex = 108;
            this.citylbl.Text = "City";
            // 
            // citybox
            // 
            this.citybox.Location = new System.Drawing.Point(130, 223);
            this.citybox.Name = "citybox";
            this.citybox.Size = new System.Drawing.Size(200, 20);
            this.citybox.TabIndex = 8;
            // 
            // statelbl
            // 
            this.statelbl.AutoSize = true;
            this.statelbl.Location = new System.Drawing.Point(12, 252);
            this.statelbl.Name = "statelbl";
            this.statelbl.Size = new System.Drawing.Size(100, 13);
            this.statelbl.TabIndex = 109;
            this.statelbl.Text = "State";
            // 
            // statebox
            // 
            this.statebox.Location = new System.Drawing.Point(130, 249);
            this.statebox.Name = "statebox";
            this.statebox.Size = new System.Drawing.Size(200, 20);
            this.statebox.TabIndex = 9;
            // 
            // countrylbl
            // 
            this.countrylbl.AutoSize = true;
            this.countrylbl.Location = new System.Drawing.Point(12, 278);
            this.countrylbl.Name = "countrylbl";
            this.countrylbl.Size = new System.Drawing.Size(100, 13);
            this.countrylbl.TabIndex = 110;
            this.countrylbl.Text = "Country";
            // 
            // countrybox
            // 
            this.countrybox.Location = new System.Drawing.Point(130, 275);
            this.countrybox.Name = "countrybox";
            this.countrybox.Size = new System.Drawing.Size(200, 20);
            this.countrybox.TabIndex = 10;
            // 
            // ziplbl
            // 
            this.ziplbl.AutoSize = true;
            this.ziplbl.Location = new System.Drawing.Point(352, 18);
            this.ziplbl.Name = "ziplbl";
            this.ziplbl.Size = new System.Drawing.Size(100, 13);
            this.ziplbl.TabIndex = 111;
            this.ziplbl.Text = "Zip Code";
            // 
            // zipbox
            // 
            this.zipbox.Location = new System.Drawing.Point(470, 15);
            this.zipbox.Name = "zipbox";
            this.zipbox.Size = new System.Drawing.Size(200, 20);
            this.zipbox.TabIndex = 11;
            // 
            // primphonelbl
            // 
            this.primphonelbl.AutoSize = true;
            this.primphonelbl.Location = new System.Drawing.Point(352, 44);
            this.primphonelbl.Name = "primphonelbl";
            this.primphonelbl.Size = new System.Drawing.Size(100, 13);
            this.primphonelbl.TabIndex = 112;
            this.primphonelbl.Text = "Primary Phone";
            // 
            // primphonebox
            // 
            this.primphonebox.Location = new System.Drawing.Point(470, 41);
            this.primphonebox.Name = "primphonebox";
            this.primphonebox.Size = new System.Drawing.Size(200, 20);
            this.primphonebox.TabIndex = 12;
            // 
            // secondphonelbl
            // 
            this.secondphonelbl.AutoSize = true;
            this.secondphonelbl.Location = new System.Drawing.Point(352, 70);
            this.secondphonelbl.Name = "secondphonelbl";
            this.secondphonelbl.Size = new System.Drawing.Size(100, 13);
            this.secondphonelbl.TabIndex = 113;
            this.secondphonelbl.Text = "Secondary Phone";
            // 
            // secondphonebox
            // 
            this.secondphonebox.Location = new System.Drawing.Point(470, 67);
            this.secondphonebox.Name = "secondphonebox";
            this.secondphonebox.Size = new System.Drawing.Size(200, 20);
            this.secondphonebox.TabIndex = 13;
            // 
            // primfaxlbl
            // 
            this.primfaxlbl.AutoSize = true;
            this.primfaxlbl.Location = new System.Drawing.Point(352, 96);
            this.primfaxlbl.Name = "primfaxlbl";
            this.primfaxlbl.Size = new System.Drawing.Size(100, 13);
            this.primfaxlbl.TabIndex = 114;
            this.primfaxlbl.Text = "Primary Fax";
            // 
            // primfaxbox
            // 
            this.primfaxbox.Location = new System.Drawing.Point(470, 93);
            this.primfaxbox.Name = "primfaxbox";
            this.primfaxbox.Size = new System.Drawing.Size(200, 20);
            this.primfaxbox.TabIndex = 14;
            // 
            // secondfaxlbl
            // 
            this.secondfaxlbl.AutoSize = true;
            this.secondfaxlbl.Location = new System.Drawing.Point(352, 122);
            this.secondfaxlbl.Name = "secondfaxlbl";
            this.secondfaxlbl.Size = new System.Drawing.Size(100, 13);
            this.secondfaxlbl.TabIndex = 115;
            this.secondfaxlbl.Text = "Secondary Fax";
            // 
            // secondfaxbox
            // 
            this.secondfaxbox.Location = new System.Drawing.Point(470, 119);
            this.secondfaxbox.Name = "secondfaxbox";
            this.secondfaxbox.Size = new System.Drawing.Size(200, 20);
            this.secondfaxbox.TabIndex = 15;
            // 
            // primemaillbl
            // 
            this.primemaillbl.AutoSize = true;
            this.primemaillbl.Location = new System.Drawing.Point(352, 148);
            this.primemaillbl.Name = "primemaillbl";
            this.primemaillbl.Size = new System.Drawing.Size(100, 13);
            this.primemaillbl.TabIndex = 116;
            this.primemaillbl.Text = "Primary Email";
            // 
            // primemailbox
            // 
            this.primemailbox.Location = new System.Drawing.Point(470, 145);
            this.primemailbox.Name = "primemailbox";
            this.primemailbox.Size = new System.Drawing.Size(200, 20);
            this.primemailbox.TabIndex = 16;
            // 
            // secondemaillbl
            // 
            this.secondemaillbl.AutoSize = true;
            this.secondemaillbl.Location = new System.Drawing.Point(352, 174);
            this.secondemaillbl.Name = "secondemaillbl";
            this.secondemaillbl.Size = new System.Drawing.Size(100, 13);
            this.secondemaillbl.TabIndex = 117;
            this.secondemaillbl.Text = "Second Email";
            // 
            // secondemailbox
            // 
            this.secondemailbox.Location = new System.Drawing.Point(470, 171);
            this.secondemailbox.Name = "secondemailbox";
            this.secondemailbox.Size = new System.Drawing.Size(200, 20);
            this.secondemailbox.TabIndex = 17;
            // 
            // websitelbl
            // 
            this.websitelbl.AutoSize = true;
            this.websitelbl.Location = new System.Drawing.Point(352, 200);
            this.websitelbl.Name = "websitelbl";
            this.websitelbl.Size = new System.Drawing.Size(100, 13);
            this.websitelbl.TabIndex = 118;
            this.websitelbl.Text = "Website";
            // 
            // websitebox
            // 
            this.websitebox.Location = new System.Drawing.Point(470, 197);
            this.websitebox.Name = "websitebox";
            this.websitebox.Size = new System.Drawing.Size(200, 20);
            this.websitebox.TabIndex = 18;
            // 
            // hourslbl
            // 
            this.hourslbl.AutoSize = true;
            this.hourslbl.Location = new System.Drawing.Point(352, 226);
            this.hourslbl.Name = "hourslbl";
            this.hourslbl.Size = new System.Drawing.Size(100, 13);
            this.hourslbl.TabIndex = 119;
            this.hourslbl.Text = "Hours";
            // 
            // hoursbox
            // 
            this.hoursbox.Location = new System.Drawing.Point(470, 223);
            this.hoursbox.Name = "hoursbox";
            this.hoursbox.Size = new System.Drawing.Size(200, 20);
            this.hoursbox.TabIndex = 19;
            // 
            // timezonelbl
            // 
            this.timezonelbl.AutoSize = true;
            this.timezonelbl.Location = new System.Drawing.Point(352, 252);
            this.timezonelbl.Name = "timezonelbl";
            this.timezonelbl.Size = new System.Drawing.Size(100, 13);
            this.timezonelbl.TabIndex = 120;
            this.timezonelbl.Text = "Time Zone";
            // 
            // timezonebox
            // 
            this.timezonebox.Location = new System.Drawing.Point(470, 249);
            this.timezonebox.Name = "timezonebox";
            this.timezonebox.Size = new System.Drawing.Size(200, 20);
            this.timezonebox.TabIndex = 20;
            // 
            // activeChBox
            // 
            this.activeChBox.AutoSize = true;
            this.activeChBox.Checked = true;
            this.activeChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.activeChBox.Location = new System.Drawing.Point(130, 301);
            this.activeChBox.Name = "activeChBox";
            this.activeChBox.Size = new System.Drawing.Size(56, 17);
            this.activeChBox.TabIndex = 21;
            this.activeChBox.Text = "Active";
            this.activeChBox.UseVisualStyleBackColor = true;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(516, 331);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.cancelbtn.TabIndex = 23;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.UseVisualStyleBackColor = true;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(597, 331);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(75, 23);
            this.savebtn.TabIndex = 22;
            this.savebtn.Text = "&Save";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // CompanyForm
            // 
            this.AcceptButton = this.savebtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(692, 368);
            this.Controls.Add(this.namelbl);
            this.Controls.Add(this.namebox);
            this.Controls.Add(this.name_line2lbl);
            this.Controls.Add(this.name_line2box);
            this.Controls.Add(this.commentlbl);
            this.Controls.Add(this.commentbox);
            this.Controls.Add(this.typelbl);
            this.Controls.Add(this.typecmb);
            this.Controls.Add(this.reefertemplbl);
            this.Controls.Add(this.reefertempbox);
            this.Controls.Add(this.primcontactlbl);
            this.Controls.Add(this.primcontactbox);
            this.Controls.Add(this.secondcontactlbl);
            this.Controls.Add(this.secondcontactbox);
            this.Controls.Add(this.addresslbl);
            this.Controls.Add(this.addressbox);
            this.Controls.Add(this.citylbl);
            this.Controls.Add(this.citybox);
            this.Controls.Add(this.statelbl);
            this.Controls.Add(this.statebox);
            this.Controls.Add(this.countrylbl);
            this.Controls.Add(this.countrybox);
            this.Controls.Add(this.ziplbl);
            this.Controls.Add(this.zipbox);
            this.Controls.Add(this.primphonelbl);
            this.Controls.Add(this.primphonebox);
            this.Controls.Add(this.secondphonelbl);
            this.Controls.Add(this.secondphonebox);
            this.Controls.Add(this.primfaxlbl);
            this.Controls.Add(this.primfaxbox);
            this.Controls.Add(this.secondfaxlbl);
            this.Controls.Add(this.secondfaxbox);
            this.Controls.Add(this.primemaillbl);
            this.Controls.Add(this.primemailbox);
            this.Controls.Add(this.secondemaillbl);
            this.Controls.Add(this.secondemailbox);
            this.Controls.Add(this.websitelbl);
            this.Controls.Add(this.websitebox);
            this.Controls.Add(this.hourslbl);
            this.Controls.Add(this.hoursbox);
            this.Controls.Add(this.timezonelbl);
            this.Controls.Add(this.timezonebox);
            this.Controls.Add(this.activeChBox);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompanyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Company";
            this.Load += new System.EventHandler(this.CompanyForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label namelbl;
        private System.Windows.Forms.TextBox namebox;
        private System.Windows.Forms.Label name_line2lbl;
        private System.Windows.Forms.TextBox name_line2box;
        private System.Windows.Forms.Label commentlbl;
        private System.Windows.Forms.TextBox commentbox;
        private System.Windows.Forms.Label typelbl;
        private System.Windows.Forms.ComboBox typecmb;
        private System.Windows.Forms.Label reefertemplbl;
        private System.Windows.Forms.TextBox reefertempbox;
        private System.Windows.Forms.Label primcontactlbl;
        private System.Windows.Forms.TextBox primcontactbox;
        private System.Windows.Forms.Label secondcontactlbl;
        private System.Windows.Forms.TextBox secondcontactbox;
        private System.Windows.Forms.Label addresslbl;
        private System.Windows.Forms.TextBox addressbox;
        private System.Windows.Forms.Label citylbl;
        private System.Windows.Forms.TextBox citybox;
        private System.Windows.Forms.Label statelbl;
        private System.Windows.Forms.TextBox statebox;
        private System.Windows.Forms.Label countrylbl;
        private System.Windows.Forms.TextBox countrybox;
        private System.Windows.Forms.Label ziplbl;
        private System.Windows.Forms.TextBox zipbox;
        private System.Windows.Forms.Label primphonelbl;
        private System.Windows.Forms.TextBox primphonebox;
        private System.Windows.Forms.Label secondphonelbl;
        private System.Windows.Forms.TextBox secondphonebox;
        private System.Windows.Forms.Label primfaxlbl;
        private System.Windows.Forms.TextBox primfaxbox;
        private System.Windows.Forms.Label secondfaxlbl;
        private System.Windows.Forms.TextBox secondfaxbox;
        private System.Windows.Forms.Label primemaillbl;
        private System.Windows.Forms.TextBox primemailbox;
        private System.Windows.Forms.Label secondemaillbl;
        private System.Windows.Forms.TextBox secondemailbox;
        private System.Windows.Forms.Label websitelbl;
        private System.Windows.Forms.TextBox websitebox;
        private System.Windows.Forms.Label hourslbl;
        private System.Windows.Forms.TextBox hoursbox;
        private System.Windows.Forms.Label timezonelbl;
        private System.Windows.Forms.TextBox timezonebox;
        private System.Windows.Forms.CheckBox activeChBox;
        private System.Windows.Forms.Button cancelbtn;
        private System.Windows.Forms.Button savebtn;
    }
}
