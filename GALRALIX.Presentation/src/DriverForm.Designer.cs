namespace GALRALIX.Presentation
{
    partial class DriverForm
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
            this.usernamelbl = new System.Windows.Forms.Label();
            this.usernamebox = new System.Windows.Forms.TextBox();
            this.password1lbl = new System.Windows.Forms.Label();
            this.password1box = new System.Windows.Forms.TextBox();
            this.password2lbl = new System.Windows.Forms.Label();
            this.password2box = new System.Windows.Forms.TextBox();
            this.firstnamelbl = new System.Windows.Forms.Label();
            this.firstnamebox = new System.Windows.Forms.TextBox();
            this.lastnamelbl = new System.Windows.Forms.Label();
            this.lastnamebox = new System.Windows.Forms.TextBox();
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
            this.doblbl = new System.Windows.Forms.Label();
            this.dobpicker = new System.Windows.Forms.DateTimePicker();
            this.celllbl = new System.Windows.Forms.Label();
            this.cellbox = new System.Windows.Forms.TextBox();
            this.homelbl = new System.Windows.Forms.Label();
            this.homebox = new System.Windows.Forms.TextBox();
            this.worklbl = new System.Windows.Forms.Label();
            this.workbox = new System.Windows.Forms.TextBox();
            this.primemaillbl = new System.Windows.Forms.Label();
            this.primemailbox = new System.Windows.Forms.TextBox();
            this.secondemaillbl = new System.Windows.Forms.Label();
            this.secondemailbox = new System.Windows.Forms.TextBox();
            this.sinlbl = new System.Windows.Forms.Label();
            this.sinbox = new System.Windows.Forms.TextBox();
            this.mileratelbl = new System.Windows.Forms.Label();
            this.mileratebox = new System.Windows.Forms.TextBox();
            this.hourlyratelbl = new System.Windows.Forms.Label();
            this.hourlyratebox = new System.Windows.Forms.TextBox();
            this.licencelbl = new System.Windows.Forms.Label();
            this.licencebox = new System.Windows.Forms.TextBox();
            this.classlbl = new System.Windows.Forms.Label();
            this.classbox = new System.Windows.Forms.TextBox();
            this.glcodelbl = new System.Windows.Forms.Label();
            this.glcodebox = new System.Windows.Forms.TextBox();
            this.activeChBox = new System.Windows.Forms.CheckBox();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.savebtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // usernamelbl
            // 
            this.usernamelbl.AutoSize = true;
            this.usernamelbl.Location = new System.Drawing.Point(12, 18);
            this.usernamelbl.Name = "usernamelbl";
            this.usernamelbl.Size = new System.Drawing.Size(100, 13);
            this.usernamelbl.TabIndex = 100;
            this.usernamelbl.Text = "User Name";
            // 
            // usernamebox
            // 
            this.usernamebox.Location = new System.Drawing.Point(130, 15);
            this.usernamebox.Name = "usernamebox";
            this.usernamebox.Size = new System.Drawing.Size(200, 20);
            this.usernamebox.TabIndex = 0;
            // 
            // password1lbl
            // 
            this.password1lbl.AutoSize = true;
            this.password1lbl.Location = new System.Drawing.Point(12, 44);
            this.password1lbl.Name = "password1lbl";
            this.password1lbl.Size = new System.Drawing.Size(100, 13);
            this.password1lbl.TabIndex = 101;
            this.password1lbl.Text = "Password";
            // 
            // password1box
            // 
            this.password1box.UseSystemPasswordChar = true;
            this.password1box.Location = new System.Drawing.Point(130, 41);
            this.password1box.Name = "password1box";
            this.password1box.Size = new System.Drawing.Size(200, 20);
            this.password1box.TabIndex = 1;
            // 
            // password2lbl
            // 
            this.password2lbl.AutoSize = true;
            this.password2lbl.Location = new System.Drawing.Point(12, 70);
            this.password2lbl.Name = "password2lbl";
            this.password2lbl.Size = new System.Drawing.Size(100, 13);
            this.password2lbl.TabIndex = 102;
            this.password2lbl.Text = "Confirm Password";
            // 
            // password2box
            // 
            this.password2box.UseSystemPasswordChar = true;
            this.password2box.Location = new System.Drawing.Point(130, 67);
            this.password2box.Name = "password2box";
            this.password2box.Size = new System.Drawing.Size(200, 20);
            this.password2box.TabIndex = 2;
            // 
            // firstnamelbl
            // 
            this.firstnamelbl.AutoSize = true;
            this.firstnamelbl.Location = new System.Drawing.Point(12, 96);
            this.firstnamelbl.Name = "firstnamelbl";
            this.firstnamelbl.Size = new System.Drawing.Size(100, 13);
            this.firstnamelbl.TabIndex = 103;
            this.firstnamelbl.Text = "First Name";
            // 
            // firstnamebox
            // 
            this.firstnamebox.Location = new System.Drawing.Point(130, 93);
            this.firstnamebox.Name = "firstnamebox";
            this.firstnamebox.Size = new System.Drawing.Size(200, 20);
            this.firstnamebox.TabIndex = 3;
            // 
            // lastnamelbl
            // 
            this.lastnamelbl.AutoSize = true;
            this.lastnamelbl.Location = new System.Drawing.Point(12, 122);
            this.lastnamelbl.Name = "lastnamelbl";
            this.lastnamelbl.Size = new System.Drawing.Size(100, 13);
            this.lastnamelbl.TabIndex = 104;
            this.lastnamelbl.Text = "Last Name";
            // 
            // lastnamebox
            // 
            this.lastnamebox.Location = new System.Drawing.Point(130, 119);
            this.lastnamebox.Name = "lastnamebox";
            this.lastnamebox.Size = new System.Drawing.Size(200, 20);
            this.lastnamebox.TabIndex = 4;
            // 
            // addresslbl
            // 
            this.addresslbl.AutoSize = true;
            this.addresslbl.Location = new System.Drawing.Point(12, 148);
            this.addresslbl.Name = "addresslbl";
            this.addresslbl.Size = new System.Drawing.Size(100, 13);
            this.addresslbl.TabIndex = 105;
            this.addresslbl.Text = "Address";
            // 
            // addressbox
            // 
            this.addressbox.Location = new System.Drawing.Point(130, 145);
            this.addressbox.Name = "addressbox";
            this.addressbox.Size = new System.Drawing.Size(200, 20);
            this.addressbox.TabIndex = 5;
            // 
            // citylbl
            // 
            this.citylbl.AutoSize = true;
            this.citylbl.Location = new System.Drawing.Point(12, 174);
            this.citylbl.Name = "citylbl";
            this.citylbl.Size = new System.Drawing.Size(100, 13);
            this.citylbl.TabIndex = 106;
            this.citylbl.Text = "City";
            // 
            // citybox
            // 
            this.citybox.Location = new System.Drawing.Point(130, 171);
            this.citybox.Name = "citybox";
            this.citybox.Size = new System.Drawing.Size(200, 20);
            this.citybox.TabIndex = 6;
            // 
            // statelbl
            // 
            this.statelbl.AutoSize = true;
            this.statelbl.Location = new System.Drawing.Point(12, 200);
            this.statelbl.Name = "statelbl";
            this.statelbl.Size = new System.Drawing.Size(100, 13);
            this.statelbl.TabIndex = 107;
            this.statelbl.Text = "State";
            // 
            // statebox
            // 
            this.statebox.Location = new System.Drawing.Point(130, 197);
            this.statebox.Name = "statebox";
            this.statebox.Size = new System.Drawing.Size(200, 20);
            this.statebox.TabIndex = 7;
            // 
            // countrylbl
            // 
            this.countrylbl.AutoSize = true;
            this.countrylbl.Location = new System.Drawing.Point(12, 226);
            this.countrylbl.Name = "countrylbl";
            this.countrylbl.Size = new System.Drawing.Size(100, 13);
            this.countrylbl.TabIndex = 108;
            this.countrylbl.Text = "Country";
            // 
            // countrybox
            // 
            this.countrybox.Location = new System.Drawing.Point(130, 223);
            this.countrybox.Name = "countrybox";
            this.countrybox.Size = new System.Drawing.Size(200, 20);
            this.countrybox.TabIndex = 8;
            // 
            // ziplbl
            // 
            this.ziplbl.AutoSize = true;
            this.ziplbl.Location = new System.Drawing.Point(12, 252);
            this.ziplbl.Name = "ziplbl";
            this.ziplbl.Size = new System.Drawing.Size(100, 13);
            this.ziplbl.TabIndex = 109;
            this.ziplbl.Text = "Zip Code";
            // 
            // zipbox
            // 
            this.zipbox.Location = new System.Drawing.Point(130, 249);
            this.zipbox.Name = "zipbox";
            this.zipbox.Size = new System.Drawing.Size(200, 20);
            this.zipbox.TabIndex = 9;
            // 
            // doblbl
            // 
            this.doblbl.AutoSize = true;
            this.doblbl.Location = new System.Drawing.Point(12, 278);
            this.doblbl.Name = "doblbl";
            this.doblbl.Size = new System.Drawing.Size(100, 13);
            this.doblbl.TabIndex = 110;
            this.doblbl.Text = "Date of Birth";
            // 
            // dobpicker
            // 
            this.dobpicker.CustomFormat = "yyyy-MM-dd";
            this.dobpicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dobpicker.Location = new System.Drawing.Point(130, 275);
            this.dobpicker.Name = "dobpicker";
            this.dobpicker.Size = new System.Drawing.Size(200, 20);
            this.dobpicker.TabIndex = 10;
            // 
            // celllbl
            // 
            this.celllbl.AutoSize = true;
            this.celllbl.Location = new System.Drawing.Point(352, 18);
            this.celllbl.Name = "celllbl";
            this.celllbl.Size = new System.Drawing.Size(100, 13);
            this.celllbl.TabIndex = 111;
            this.celllbl.Text = "Cell Number";
            // 
            // cellbox
            // 
            this.cellbox.Location = new System.Drawing.Point(470, 15);
            this.cellbox.Name = "cellbox";
            this.cellbox.Size = new System.Drawing.Size(200, 20);
            this.cellbox.TabIndex = 11;
            // 
            // homelbl
            // 
            this.homelbl.AutoSize = true;
            this.homelbl.Location = new System.Drawing.Point(352, 44);
            this.homelbl.Name = "homelbl";
            this.homelbl.Size = new System.Drawing.Size(100, 13);
            this.homelbl.TabIndex = 112;
            this.homelbl.Text = "Home Number";
            // 
            // homebox
            // 
            this.homebox.Location = new System.Drawing.Point(470, 41);
            this.homebox.Name = "homebox";
            this.homebox.Size = new System.Drawing.Size(200, 20);
            this.homebox.TabIndex = 12;
            // 
            // worklbl
            // 
            this.worklbl.AutoSize = true;
            this.worklbl.Location = new System.Drawing.Point(352, 70);
            this.worklbl.Name = "worklbl";
            this.worklbl.Size = new System.Drawing.Size(100, 13);
            this.worklbl.TabIndex = 113;
            this.worklbl.Text = "Work Number";
            // 
            // workbox
            // 
            this.workbox.Location = new System.Drawing.Point(470, 67);
            this.workbox.Name = "workbox";
            this.workbox.Size = new System.Drawing.Size(200, 20);
            this.workbox.TabIndex = 13;
            // 
            // primemaillbl
            // 
            this.primemaillbl.AutoSize = true;
            this.primemaillbl.Location = new System.Drawing.Point(352, 96);
            this.primemaillbl.Name = "primemaillbl";
            this.primemaillbl.Size = new System.Drawing.Size(100, 13);
            this.primemaillbl.TabIndex = 114;
            this.primemaillbl.Text = "Primary Email";
            // 
            // primemailbox
            // 
            this.primemailbox.Location = new System.Drawing.Point(470, 93);
            this.primemailbox.Name = "primemailbox";
            this.primemailbox.Size = new System.Drawing.Size(200, 20);
            this.primemailbox.TabIndex = 14;
            // 
            // secondemaillbl
            // 
            this.secondemaillbl.AutoSize = true;
            this.secondemaillbl.Location = new System.Drawing.Point(352, 122);
            this.secondemaillbl.Name = "secondemaillbl";
            this.secondemaillbl.Size = new System.Drawing.Size(100, 13);
            this.secondemaillbl.TabIndex = 115;
            this.secondemaillbl.Text = "Second Email";
            // 
            // secondemailbox
            // 
            this.secondemailbox.Location = new System.Drawing.Point(470, 119);
            this.secondemailbox.Name = "secondemailbox";
            this.secondemailbox.Size = new System.Drawing.Size(200, 20);
            this.secondemailbox.TabIndex = 15;
            // 
            // sinlbl
            // 
            this.sinlbl.AutoSize = true;
            this.sinlbl.Location = new System.Drawing.Point(352, 148);
            this.sinlbl.Name = "sinlbl";
            this.sinlbl.Size = new System.Drawing.Size(100, 13);
            this.sinlbl.TabIndex = 116;
            this.sinlbl.Text = "SIN";
            // 
            // sinbox
            // 
            this.sinbox.Location = new System.Drawing.Point(470, 145);
            this.sinbox.Name = "sinbox";
            this.sinbox.Size = new System.Drawing.Size(200, 20);
            this.sinbox.TabIndex = 16;
            // 
            // mileratelbl
            // 
            this.mileratelbl.AutoSize = true;
            this.mileratelbl.Location = new System.Drawing.Point(352, 174);
            this.mileratelbl.Name = "mileratelbl";
            this.mileratelbl.Size = new System.Drawing.Size(100, 13);
            this.mileratelbl.TabIndex = 117;
            this.mileratelbl.Text = "Mile Rate";
            // 
            // mileratebox
            // 
            this.mileratebox.Location = new System.Drawing.Point(470, 171);
            this.mileratebox.Name = "mileratebox";
            this.mileratebox.Size = new System.Drawing.Size(200, 20);
            this.mileratebox.TabIndex = 17;
            // 
            // hourlyratelbl
            // 
            this.hourlyratelbl.AutoSize = true;
            this.hourlyratelbl.Location = new System.Drawing.Point(352, 200);
            this.hourlyratelbl.Name = "hourlyratelbl";
            this.hourlyratelbl.Size = new System.Drawing.Size(100, 13);
            this.hourlyratelbl.TabIndex = 118;
            this.hourlyratelbl.Text = "Hourly Rate";
            // 
            // hourlyratebox
            // 
            this.hourlyratebox.Location = new System.Drawing.Point(470, 197);
            this.hourlyratebox.Name = "hourlyratebox";
            this.hourlyratebox.Size = new System.Drawing.Size(200, 20);
            this.hourlyratebox.TabIndex = 18;
            // 
            // licencelbl
            // 
            this.licencelbl.AutoSize = true;
            this.licencelbl.Location = new System.Drawing.Point(352, 226);
            this.licencelbl.Name = "licencelbl";
            this.licencelbl.Size = new System.Drawing.Size(100, 13);
            this.licencelbl.TabIndex = 119;
            this.licencelbl.Text = "Driver Licence";
            // 
            // licencebox
            // 
            this.licencebox.Location = new System.Drawing.Point(470, 223);
            this.licencebox.Name = "licencebox";
            this.licencebox.Size = new System.Drawing.Size(200, 20);
            this.licencebox.TabIndex = 19;
            // 
            // classlbl
            // 
            this.classlbl.AutoSize = true;
            this.classlbl.Location = new System.Drawing.Point(352, 252);
            this.classlbl.Name = "classlbl";
            this.classlbl.Size = new System.Drawing.Size(100, 13);
            this.classlbl.TabIndex = 120;
            this.classlbl.Text = "Class";
            // 
            // classbox
            // 
            this.classbox.Location = new System.Drawing.Point(470, 249);
            this.classbox.Name = "classbox";
            this.classbox.Size = new System.Drawing.Size(200, 20);
            this.classbox.TabIndex = 20;
            // 
            // glcodelbl
            // 
            this.glcodelbl.AutoSize = true;
            this.glcodelbl.Location = new System.Drawing.Point(352, 278);
            this.glcodelbl.Name = "glcodelbl";
            this.glcodelbl.Size = new System.Drawing.Size(100, 13);
            this.glcodelbl.TabIndex = 121;
            this.glcodelbl.Text = "GL Code";
            // 
            // glcodebox
            // 
            this.glcodebox.Location = new System.Drawing.Point(470, 275);
            this.glcodebox.Name = "glcodebox";
            this.glcodebox.Size = new System.Drawing.Size(200, 20);
            this.glcodebox.TabIndex = 21;
            // 
            // activeChBox
            // 
            this.activeChBox.AutoSize = true;
            this.activeChBox.Checked = true;
            this.activeChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.activeChBox.Location = new System.Drawing.Point(130, 301);
            this.activeChBox.Name = "activeChBox";
            this.activeChBox.Size = new System.Drawing.Size(56, 17);
            this.activeChBox.TabIndex = 22;
            this.activeChBox.Text = "Active";
            this.activeChBox.UseVisualStyleBackColor = true;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(516, 331);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.cancelbtn.TabIndex = 24;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.UseVisualStyleBackColor = true;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(597, 331);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(75, 23);
            this.savebtn.TabIndex = 23;
            this.savebtn.Text = "&Save";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // DriverForm
            // 
            this.AcceptButton = this.savebtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(692, 368);
            this.Controls.Add(this.usernamelbl);
            this.Controls.Add(this.usernamebox);
            this.Controls.Add(this.password1lbl);
            this.Controls.Add(this.password1box);
            this.Controls.Add(this.password2lbl);
            this.Controls.Add(this.password2box);
            this.Controls.Add(this.firstnamelbl);
            this.Controls.Add(this.firstnamebox);
            this.Controls.Add(this.lastnamelbl);
            this.Controls.Add(this.lastnamebox);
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
            this.Controls.Add(this.doblbl);
            this.Controls.Add(this.dobpicker);
            this.Controls.Add(this.celllbl);
            this.Controls.Add(this.cellbox);
            this.Controls.Add(this.homelbl);
            this.Controls.Add(this.homebox);
            this.Controls.Add(this.worklbl);
            this.Controls.Add(this.workbox);
            this.Controls.Add(this.primemaillbl);
            this.Controls.Add(this.primemailbox);
            this.Controls.Add(this.secondemaillbl);
            this.Controls.Add(this.secondemailbox);
            this.Controls.Add(this.sinlbl);
            this.Controls.Add(this.sinbox);
            this.Controls.Add(this.mileratelbl);
            this.Controls.Add(this.mileratebox);
            this.Controls.Add(this.hourlyratelbl);
            this.Controls.Add(this.hourlyratebox);
            this.Controls.Add(this.licencelbl);
            this.Controls.Add(this.licencebox);
            this.Controls.Add(this.classlbl);
            this.Controls.Add(this.classbox);
            this.Controls.Add(this.glcodelbl);
            this.Controls.Add(this.glcodebox);
            this.Controls.Add(this.activeChBox);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriverForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Driver";
            this.Load += new System.EventHandler(this.DriverForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label usernamelbl;
        private System.Windows.Forms.TextBox usernamebox;
        private System.Windows.Forms.Label password1lbl;
        private System.Windows.Forms.TextBox password1box;
        private System.Windows.Forms.Label password2lbl;
        private System.Windows.Forms.TextBox password2box;
        private System.Windows.Forms.Label firstnamelbl;
        private System.Windows.Forms.TextBox firstnamebox;
        private System.Windows.Forms.Label lastnamelbl;
        private System.Windows.Forms.TextBox lastnamebox;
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
        private System.Windows.Forms.Label doblbl;
        private System.Windows.Forms.DateTimePicker dobpicker;
        private System.Windows.Forms.Label celllbl;
        private System.Windows.Forms.TextBox cellbox;
        private System.Windows.Forms.Label homelbl;
        private System.Windows.Forms.TextBox homebox;
        private System.Windows.Forms.Label worklbl;
        private System.Windows.Forms.TextBox workbox;
        private System.Windows.Forms.Label primemaillbl;
        private System.Windows.Forms.TextBox primemailbox;
        private System.Windows.Forms.Label secondemaillbl;
        private System.Windows.Forms.TextBox secondemailbox;
        private System.Windows.Forms.Label sinlbl;
        private System.Windows.Forms.TextBox sinbox;
        private System.Windows.Forms.Label mileratelbl;
        private System.Windows.Forms.TextBox mileratebox;
        private System.Windows.Forms.Label hourlyratelbl;
        private System.Windows.Forms.TextBox hourlyratebox;
        private System.Windows.Forms.Label licencelbl;
        private System.Windows.Forms.TextBox licencebox;
        private System.Windows.Forms.Label classlbl;
        private System.Windows.Forms.TextBox classbox;
        private System.Windows.Forms.Label glcodelbl;
        private System.Windows.Forms.TextBox glcodebox;
        private System.Windows.Forms.CheckBox activeChBox;
        private System.Windows.Forms.Button cancelbtn;
        private System.Windows.Forms.Button savebtn;
    }
}
