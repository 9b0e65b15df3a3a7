namespace GALRALIX.Presentation
{
    partial class CreateTripForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateTripForm));
            this.finish_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            this.tripname_lbl = new System.Windows.Forms.Label();
            this.commnt_lbl = new System.Windows.Forms.Label();
            this.tripName_txt = new System.Windows.Forms.TextBox();
            this.tripcomment_txt = new System.Windows.Forms.TextBox();
            this.carrier_cmb = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // finish_btn
            // 
            this.finish_btn.Location = new System.Drawing.Point(361, 257);
            this.finish_btn.Name = "finish_btn";
            this.finish_btn.Size = new System.Drawing.Size(115, 23);
            this.finish_btn.TabIndex = 4;
            this.finish_btn.Text = "OK";
            this.finish_btn.UseVisualStyleBackColor = true;
            this.finish_btn.Click += new System.EventHandler(this.finish_btn_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.Location = new System.Drawing.Point(240, 257);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(115, 23);
            this.cancel_btn.TabIndex = 3;
            this.cancel_btn.Text = "Cancel";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // tripname_lbl
            // 
            this.tripname_lbl.AutoSize = true;
            this.tripname_lbl.Location = new System.Drawing.Point(12, 26);
            this.tripname_lbl.Name = "tripname_lbl";
            this.tripname_lbl.Size = new System.Drawing.Size(59, 13);
            this.tripname_lbl.TabIndex = 52;
            this.tripname_lbl.Text = "Trip Name:";
            // 
            // commnt_lbl
            // 
            this.commnt_lbl.AutoSize = true;
            this.commnt_lbl.Location = new System.Drawing.Point(12, 113);
            this.commnt_lbl.Name = "commnt_lbl";
            this.commnt_lbl.Size = new System.Drawing.Size(75, 13);
            this.commnt_lbl.TabIndex = 53;
            this.commnt_lbl.Text = "Trip Comment:";
            // 
            // tripName_txt
            // 
            this.tripName_txt.Location = new System.Drawing.Point(87, 19);
            this.tripName_txt.Name = "tripName_txt";
            this.tripName_txt.Size = new System.Drawing.Size(393, 20);
            this.tripName_txt.TabIndex = 0;
            // 
            // tripcomment_txt
            // 
            this.tripcomment_txt.Location = new System.Drawing.Point(87, 110);
            this.tripcomment_txt.Multiline = true;
            this.tripcomment_txt.Name = "tripcomment_txt";
            this.tripcomment_txt.Size = new System.Drawing.Size(393, 124);
            this.tripcomment_txt.TabIndex = 2;
            // 
            // carrier_cmb
            // 
            this.carrier_cmb.FormattingEnabled = true;
            this.carrier_cmb.Location = new System.Drawing.Point(87, 57);
            this.carrier_cmb.Name = "carrier_cmb";
            this.carrier_cmb.Size = new System.Drawing.Size(393, 21);
            this.carrier_cmb.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 57;
            this.label1.Text = "Carrier:";
            // 
            // CreateTripForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 298);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.carrier_cmb);
            this.Controls.Add(this.tripcomment_txt);
            this.Controls.Add(this.tripName_txt);
            this.Controls.Add(this.commnt_lbl);
            this.Controls.Add(this.tripname_lbl);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.finish_btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateTripForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Trip Form";
            this.Load += new System.EventHandler(this.CreateTripForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button finish_btn;
        private System.Windows.Forms.Button cancel_btn;
        private System.Windows.Forms.Label tripname_lbl;
        private System.Windows.Forms.Label commnt_lbl;
        private System.Windows.Forms.TextBox tripName_txt;
        private System.Windows.Forms.TextBox tripcomment_txt;
        private System.Windows.Forms.ComboBox carrier_cmb;
        private System.Windows.Forms.Label label1;
    }
}
