namespace GALRALIX.Presentation
{
    partial class NotesDlg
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
            this.reasonLbl = new System.Windows.Forms.Label();
            this.reasonText = new System.Windows.Forms.TextBox();
            this.okbtn = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // reasonLbl
            // 
            this.reasonLbl.AutoSize = true;
            this.reasonLbl.Location = new System.Drawing.Point(12, 12);
            this.reasonLbl.Name = "reasonLbl";
            this.reasonLbl.Size = new System.Drawing.Size(47, 13);
            this.reasonLbl.TabIndex = 0;
            this.reasonLbl.Text = "Reason:";
            // 
            // reasonText
            // 
            this.reasonText.Location = new System.Drawing.Point(12, 32);
            this.reasonText.Multiline = true;
            this.reasonText.Name = "reasonText";
            this.reasonText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.reasonText.Size = new System.Drawing.Size(360, 100);
            this.reasonText.TabIndex = 1;
            // 
            // okbtn
            // 
            this.okbtn.Location = new System.Drawing.Point(216, 144);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.TabIndex = 2;
            this.okbtn.Text = "&OK";
            this.okbtn.UseVisualStyleBackColor = true;
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(297, 144);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.cancelbtn.TabIndex = 3;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.UseVisualStyleBackColor = true;
            // 
            // NotesDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 179);
            this.Controls.Add(this.reasonLbl);
            this.Controls.Add(this.reasonText);
            this.Controls.Add(this.okbtn);
            this.Controls.Add(this.cancelbtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NotesDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reason";
            this.Load += new System.EventHandler(this.NotesDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label reasonLbl;
        private System.Windows.Forms.TextBox reasonText;
        private System.Windows.Forms.Button okbtn;
        private System.Windows.Forms.Button cancelbtn;
    }
}
