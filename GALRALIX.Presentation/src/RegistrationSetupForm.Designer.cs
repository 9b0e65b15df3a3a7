namespace GALRALIX.Presentation
{
    partial class RegistrationSetupForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegistrationSetupForm));
            this.company_info_group = new System.Windows.Forms.GroupBox();
            this.contact_lbl = new System.Windows.Forms.Label();
            this.contact_txt = new System.Windows.Forms.TextBox();
            this.email_text = new System.Windows.Forms.TextBox();
            this.phone_text = new System.Windows.Forms.TextBox();
            this.address_text = new System.Windows.Forms.TextBox();
            this.company_name_text = new System.Windows.Forms.TextBox();
            this.email_lbl = new System.Windows.Forms.Label();
            this.phone_lbl = new System.Windows.Forms.Label();
            this.address_lbl = new System.Windows.Forms.Label();
            this.company_name_lbl = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Atrax_lbl = new System.Windows.Forms.Label();
            this.register_btn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.info_text = new System.Windows.Forms.TextBox();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.company_info_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // company_info_group
            // 
            this.company_info_group.Controls.Add(this.contact_lbl);
            this.company_info_group.Controls.Add(this.contact_txt);
            this.company_info_group.Controls.Add(this.email_text);
            this.company_info_group.Controls.Add(this.phone_text);
            this.company_info_group.Controls.Add(this.address_text);
            this.company_info_group.Controls.Add(this.company_name_text);
            this.company_info_group.Controls.Add(this.email_lbl);
            this.company_info_group.Controls.Add(this.phone_lbl);
            this.company_info_group.Controls.Add(this.address_lbl);
            this.company_info_group.Controls.Add(this.company_name_lbl);
            this.company_info_group.Location = new System.Drawing.Point(12, 150);
            this.company_info_group.Name = "company_info_group";
            this.company_info_group.Size = new System.Drawing.Size(492, 203);
            this.company_info_group.TabIndex = 14;
            this.company_info_group.TabStop = false;
            this.company_info_group.Text = "Company Info";
            // 
            // contact_lbl
            // 
            this.contact_lbl.AutoSize = true;
            this.contact_lbl.Location = new System.Drawing.Point(16, 64);
            this.contact_lbl.Name = "contact_lbl";
            this.contact_lbl.Size = new System.Drawing.Size(78, 13);
            this.contact_lbl.TabIndex = 9;
            this.contact_lbl.Text = "Contact Name:";
            // 
            // contact_txt
            // 
            this.contact_txt.Location = new System.Drawing.Point(116, 57);
            this.contact_txt.Name = "contact_txt";
            this.contact_txt.Size = new System.Drawing.Size(349, 20);
            this.contact_txt.TabIndex = 1;
            // 
            // email_text
            // 
            this.email_text.Location = new System.Drawing.Point(116, 159);
            this.email_text.Name = "email_text";
            this.email_text.Size = new System.Drawing.Size(349, 20);
            this.email_text.TabIndex = 4;
            // 
            // phone_text
            // 
            this.phone_text.Location = new System.Drawing.Point(116, 125);
            this.phone_text.Name = "phone_text";
            this.phone_text.Size = new System.Drawing.Size(349, 20);
            this.phone_text.TabIndex = 3;
            // 
            // address_text
            // 
            this.address_text.Location = new System.Drawing.Point(116, 91);
            this.address_text.Name = "address_text";
            this.address_text.Size = new System.Drawing.Size(349, 20);
            this.address_text.TabIndex = 2;
            // 
            // company_name_text
            // 
            this.company_name_text.Location = new System.Drawing.Point(116, 23);
            this.company_name_text.Name = "company_name_text";
            this.company_name_text.Size = new System.Drawing.Size(349, 20);
            this.company_name_text.TabIndex = 0;
            // 
            // email_lbl
            // 
            this.email_lbl.AutoSize = true;
            this.email_lbl.Location = new System.Drawing.Point(16, 166);
            this.email_lbl.Name = "email_lbl";
            this.email_lbl.Size = new System.Drawing.Size(34, 13);
            this.email_lbl.TabIndex = 3;
            this.email_lbl.Text = "email:";
            // 
            // phone_lbl
            // 
            this.phone_lbl.AutoSize = true;
            this.phone_lbl.Location = new System.Drawing.Point(16, 132);
            this.phone_lbl.Name = "phone_lbl";
            this.phone_lbl.Size = new System.Drawing.Size(41, 13);
            this.phone_lbl.TabIndex = 2;
            this.phone_lbl.Text = "Phone:";
            // 
            // address_lbl
            // 
            this.address_lbl.AutoSize = true;
            this.address_lbl.Location = new System.Drawing.Point(16, 98);
            this.address_lbl.Name = "address_lbl";
            this.address_lbl.Size = new System.Drawing.Size(48, 13);
            this.address_lbl.TabIndex = 1;
            this.address_lbl.Text = "Address:";
            // 
            // company_name_lbl
            // 
            this.company_name_lbl.AutoSize = true;
            this.company_name_lbl.Location = new System.Drawing.Point(16, 30);
            this.company_name_lbl.Name = "company_name_lbl";
            this.company_name_lbl.Size = new System.Drawing.Size(85, 13);
            this.company_name_lbl.TabIndex = 0;
            this.company_name_lbl.Text = "Company Name:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.ErrorImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(54, 53);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // Atrax_lbl
            // 
            this.Atrax_lbl.AutoSize = true;
            this.Atrax_lbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Atrax_lbl.Location = new System.Drawing.Point(82, 52);
            this.Atrax_lbl.Name = "Atrax_lbl";
            this.Atrax_lbl.Size = new System.Drawing.Size(36, 13);
            this.Atrax_lbl.TabIndex = 12;
            this.Atrax_lbl.Text = "Atrax";
            // 
            // register_btn
            // 
            this.register_btn.Location = new System.Drawing.Point(333, 370);
            this.register_btn.Name = "register_btn";
            this.register_btn.Size = new System.Drawing.Size(75, 23);
            this.register_btn.TabIndex = 0;
            this.register_btn.Text = "Register";
            this.register_btn.UseVisualStyleBackColor = true;
            this.register_btn.Click += new System.EventHandler(this.register_btn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.info_text);
            this.groupBox1.Location = new System.Drawing.Point(12, 80);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(491, 59);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // info_text
            // 
            this.info_text.Location = new System.Drawing.Point(14, 16);
            this.info_text.Multiline = true;
            this.info_text.Name = "info_text";
            this.info_text.ReadOnly = true;
            this.info_text.Size = new System.Drawing.Size(471, 39);
            this.info_text.TabIndex = 0;
            this.info_text.Text = "Fill out the form to get access to your Atarx Studio free trial today. You will receive your license key and other important information for your trial via email.";
            // 
            // cancel_btn
            // 
            this.cancel_btn.Location = new System.Drawing.Point(429, 370);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(75, 23);
            this.cancel_btn.TabIndex = 1;
            this.cancel_btn.Text = "Cancel";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // RegistrationSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 409);
            this.Controls.Add(this.company_info_group);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Atrax_lbl);
            this.Controls.Add(this.register_btn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancel_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegistrationSetupForm";
            this.Text = "Registration Form";
            this.Load += new System.EventHandler(this.RegistrationSetupForm_Load);
            this.company_info_group.ResumeLayout(false);
            this.company_info_group.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox company_info_group;
        private System.Windows.Forms.Label contact_lbl;
        private System.Windows.Forms.TextBox contact_txt;
        private System.Windows.Forms.TextBox email_text;
        private System.Windows.Forms.TextBox phone_text;
        private System.Windows.Forms.TextBox address_text;
        private System.Windows.Forms.TextBox company_name_text;
        private System.Windows.Forms.Label email_lbl;
        private System.Windows.Forms.Label phone_lbl;
        private System.Windows.Forms.Label address_lbl;
        private System.Windows.Forms.Label company_name_lbl;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label Atrax_lbl;
        private System.Windows.Forms.Button register_btn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox info_text;
        private System.Windows.Forms.Button cancel_btn;
    }
}
