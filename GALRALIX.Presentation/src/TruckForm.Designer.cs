namespace GALRALIX.Presentation
{
    partial class TruckForm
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
            this.vinlbl = new System.Windows.Forms.Label();
            this.vinbox = new System.Windows.Forms.TextBox();
            this.typelbl = new System.Windows.Forms.Label();
            this.typebox = new System.Windows.Forms.TextBox();
            this.makelbl = new System.Windows.Forms.Label();
            this.makebox = new System.Windows.Forms.TextBox();
            this.modellbl = new System.Windows.Forms.Label();
            this.modelbox = new System.Windows.Forms.TextBox();
            this.yearlbl = new System.Windows.Forms.Label();
            this.yearbox = new System.Windows.Forms.TextBox();
            this.platelbl = new System.Windows.Forms.Label();
            this.platebox = new System.Windows.Forms.TextBox();
            this.statelbl = new System.Windows.Forms.Label();
            this.statebox = new System.Windows.Forms.TextBox();
            this.countrylbl = new System.Windows.Forms.Label();
            this.countrybox = new System.Windows.Forms.TextBox();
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
            this.namelbl.Text = "Name";
            // 
            // namebox
            // 
            this.namebox.Location = new System.Drawing.Point(130, 15);
            this.namebox.Name = "namebox";
            this.namebox.Size = new System.Drawing.Size(200, 20);
            this.namebox.TabIndex = 0;
            // 
            // vinlbl
            // 
            this.vinlbl.AutoSize = true;
            this.vinlbl.Location = new System.Drawing.Point(12, 44);
            this.vinlbl.Name = "vinlbl";
            this.vinlbl.Size = new System.Drawing.Size(100, 13);
            this.vinlbl.TabIndex = 101;
            this.vinlbl.Text = "VIN";
            // 
            // vinbox
            // 
            this.vinbox.Location = new System.Drawing.Point(130, 41);
            this.vinbox.Name = "vinbox";
            this.vinbox.Size = new System.Drawing.Size(200, 20);
            this.vinbox.TabIndex = 1;
            // 
            // typelbl
            // 
            this.typelbl.AutoSize = true;
            this.typelbl.Location = new System.Drawing.Point(12, 70);
            this.typelbl.Name = "typelbl";
            this.typelbl.Size = new System.Drawing.Size(100, 13);
            this.typelbl.TabIndex = 102;
            this.typelbl.Text = "Type";
            // 
            // typebox
            // 
            this.typebox.Location = new System.Drawing.Point(130, 67);
            this.typebox.Name = "typebox";
            this.typebox.Size = new System.Drawing.Size(200, 20);
            this.typebox.TabIndex = 2;
            // 
            // makelbl
            // 
            this.makelbl.AutoSize = true;
            this.makelbl.Location = new System.Drawing.Point(12, 96);
            this.makelbl.Name = "makelbl";
            this.makelbl.Size = new System.Drawing.Size(100, 13);
            this.makelbl.TabIndex = 103;
            this.makelbl.Text = "Make";
            // 
            // makebox
            // 
            this.makebox.Location = new System.Drawing.Point(130, 93);
            this.makebox.Name = "makebox";
            this.makebox.Size = new System.Drawing.Size(200, 20);
            this.makebox.TabIndex = 3;
            // 
            // modellbl
            // 
            this.modellbl.AutoSize = true;
            this.modellbl.Location = new System.Drawing.Point(12, 122);
            this.modellbl.Name = "modellbl";
            this.modellbl.Size = new System.Drawing.Size(100, 13);
            this.modellbl.TabIndex = 104;
            this.modellbl.Text = "Model";
            // 
            // modelbox
            // 
            this.modelbox.Location = new System.Drawing.Point(130, 119);
            this.modelbox.Name = "modelbox";
            this.modelbox.Size = new System.Drawing.Size(200, 20);
            this.modelbox.TabIndex = 4;
            // 
            // yearlbl
            // 
            this.yearlbl.AutoSize = true;
            this.yearlbl.Location = new System.Drawing.Point(12, 148);
            this.yearlbl.Name = "yearlbl";
            this.yearlbl.Size = new System.Drawing.Size(100, 13);
            this.yearlbl.TabIndex = 105;
            this.yearlbl.Text = "Year";
            // 
            // yearbox
            // 
            this.yearbox.Location = new System.Drawing.Point(130, 145);
            this.yearbox.Name = "yearbox";
            this.yearbox.Size = new System.Drawing.Size(200, 20);
            this.yearbox.TabIndex = 5;
            // 
            // platelbl
            // 
            this.platelbl.AutoSize = true;
            this.platelbl.Location = new System.Drawing.Point(12, 174);
            this.platelbl.Name = "platelbl";
            this.platelbl.Size = new System.Drawing.Size(100, 13);
            this.platelbl.TabIndex = 106;
            this.platelbl.Text = "Plate";
            // 
            // platebox
            // 
            this.platebox.Location = new System.Drawing.Point(130, 171);
            this.platebox.Name = "platebox";
            this.platebox.Size = new System.Drawing.Size(200, 20);
            this.platebox.TabIndex = 6;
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
            // activeChBox
            // 
            this.activeChBox.AutoSize = true;
            this.activeChBox.Checked = true;
            this.activeChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.activeChBox.Location = new System.Drawing.Point(130, 249);
            this.activeChBox.Name = "activeChBox";
            this.activeChBox.Size = new System.Drawing.Size(56, 17);
            this.activeChBox.TabIndex = 9;
            this.activeChBox.Text = "Active";
            this.activeChBox.UseVisualStyleBackColor = true;
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(176, 279);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.cancelbtn.TabIndex = 11;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.UseVisualStyleBackColor = true;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(257, 279);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(75, 23);
            this.savebtn.TabIndex = 10;
            this.savebtn.Text = "&Save";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // TruckForm
            // 
            this.AcceptButton = this.savebtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(352, 316);
            this.Controls.Add(this.namelbl);
            this.Controls.Add(this.namebox);
            this.Controls.Add(this.vinlbl);
            this.Controls.Add(this.vinbox);
            this.Controls.Add(this.typelbl);
            this.Controls.Add(this.typebox);
            this.Controls.Add(this.makelbl);
            this.Controls.Add(this.makebox);
            this.Controls.Add(this.modellbl);
            this.Controls.Add(this.modelbox);
            this.Controls.Add(this.yearlbl);
            this.Controls.Add(this.yearbox);
            this.Controls.Add(this.platelbl);
            this.Controls.Add(this.platebox);
            this.Controls.Add(this.statelbl);
            this.Controls.Add(this.statebox);
            this.Controls.Add(this.countrylbl);
            this.Controls.Add(this.countrybox);
            this.Controls.Add(this.activeChBox);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TruckForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Truck";
            this.Load += new System.EventHandler(this.TruckForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label namelbl;
        private System.Windows.Forms.TextBox namebox;
        private System.Windows.Forms.Label vinlbl;
        private System.Windows.Forms.TextBox vinbox;
        private System.Windows.Forms.Label typelbl;
        private System.Windows.Forms.TextBox typebox;
        private System.Windows.Forms.Label makelbl;
        private System.Windows.Forms.TextBox makebox;
        private System.Windows.Forms.Label modellbl;
        private System.Windows.Forms.TextBox modelbox;
        private System.Windows.Forms.Label yearlbl;
        private System.Windows.Forms.TextBox yearbox;
        private System.Windows.Forms.Label platelbl;
        private System.Windows.Forms.TextBox platebox;
        private System.Windows.Forms.Label statelbl;
        private System.Windows.Forms.TextBox statebox;
        private System.Windows.Forms.Label countrylbl;
        private System.Windows.Forms.TextBox countrybox;
        private System.Windows.Forms.CheckBox activeChBox;
        private System.Windows.Forms.Button cancelbtn;
        private System.Windows.Forms.Button savebtn;
    }
}
