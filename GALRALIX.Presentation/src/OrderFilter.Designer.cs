namespace GALRALIX.Presentation
{
    partial class OrderFilter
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
            this.statusGroup = new System.Windows.Forms.GroupBox();
            this.newChk = new System.Windows.Forms.CheckBox();
            this.assignedChk = new System.Windows.Forms.CheckBox();
            this.enrouteChk = new System.Windows.Forms.CheckBox();
            this.onsiteChk = new System.Windows.Forms.CheckBox();
            this.completeChk = new System.Windows.Forms.CheckBox();
            this.cancelChk = new System.Windows.Forms.CheckBox();
            this.suspendChk = new System.Windows.Forms.CheckBox();
            this.incompleteChk = new System.Windows.Forms.CheckBox();
            this.dateChk = new System.Windows.Forms.CheckBox();
            this.fromLbl = new System.Windows.Forms.Label();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.toLbl = new System.Windows.Forms.Label();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.okbtn = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.statusGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusGroup
            // 
            this.statusGroup.Controls.Add(this.newChk);
            this.statusGroup.Controls.Add(this.assignedChk);
            this.statusGroup.Controls.Add(this.enrouteChk);
            this.statusGroup.Controls.Add(this.onsiteChk);
            this.statusGroup.Controls.Add(this.completeChk);
            this.statusGroup.Controls.Add(this.cancelChk);
            this.statusGroup.Controls.Add(this.suspendChk);
            this.statusGroup.Controls.Add(this.incompleteChk);
            this.statusGroup.Location = new System.Drawing.Point(12, 12);
            this.statusGroup.Name = "statusGroup";
            this.statusGroup.Size = new System.Drawing.Size(300, 130);
            this.statusGroup.TabIndex = 0;
            this.statusGroup.TabStop = false;
            this.statusGroup.Text = "Order Status";
            // 
            // newChk
            // 
            this.newChk.AutoSize = true;
            this.newChk.Location = new System.Drawing.Point(15, 22);
            this.newChk.Name = "newChk";
            this.newChk.Size = new System.Drawing.Size(120, 17);
            this.newChk.TabIndex = 0;
            this.newChk.Text = "New";
            this.newChk.UseVisualStyleBackColor = true;
            // 
            // assignedChk
            // 
            this.assignedChk.AutoSize = true;
            this.assignedChk.Location = new System.Drawing.Point(15, 47);
            this.assignedChk.Name = "assignedChk";
            this.assignedChk.Size = new System.Drawing.Size(120, 17);
            this.assignedChk.TabIndex = 1;
            this.assignedChk.Text = "Assigned";
            this.assignedChk.UseVisualStyleBackColor = true;
            // 
            // enrouteChk
            // 
            this.enrouteChk.AutoSize = true;
            this.enrouteChk.Location = new System.Drawing.Point(15, 72);
            this.enrouteChk.Name = "enrouteChk";
            this.enrouteChk.Size = new System.Drawing.Size(120, 17);
            this.enrouteChk.TabIndex = 2;
            this.enrouteChk.Text = "En Route";
            this.enrouteChk.UseVisualStyleBackColor = true;
            // 
            // onsiteChk
            // 
            this.onsiteChk.AutoSize = true;
            this.onsiteChk.Location = new System.Drawing.Point(15, 97);
            this.onsiteChk.Name = "onsiteChk";
            this.onsiteChk.Size = new System.Drawing.Size(120, 17);
            this.onsiteChk.TabIndex = 3;
            this.onsiteChk.Text = "On Site";
            this.onsiteChk.UseVisualStyleBackColor = true;
            // 
            // completeChk
            // 
            this.completeChk.AutoSize = true;
            this.completeChk.Location = new System.Drawing.Point(155, 22);
            this.completeChk.Name = "completeChk";
            this.completeChk.Size = new System.Drawing.Size(120, 17);
            this.completeChk.TabIndex = 4;
            this.completeChk.Text = "Complete";
            this.completeChk.UseVisualStyleBackColor = true;
            // 
            // cancelChk
            // 
            this.cancelChk.AutoSize = true;
            this.cancelChk.Location = new System.Drawing.Point(155, 47);
            this.cancelChk.Name = "cancelChk";
            this.cancelChk.Size = new System.Drawing.Size(120, 17);
            this.cancelChk.TabIndex = 5;
            this.cancelChk.Text = "Cancelled";
            this.cancelChk.UseVisualStyleBackColor = true;
            // 
            // suspendChk
            // 
            this.suspendChk.AutoSize = true;
            this.suspendChk.Location = new System.Drawing.Point(155, 72);
            this.suspendChk.Name = "suspendChk";
            this.suspendChk.Size = new System.Drawing.Size(120, 17);
            this.suspendChk.TabIndex = 6;
            this.suspendChk.Text = "Suspended";
            this.suspendChk.UseVisualStyleBackColor = true;
            // 
            // incompleteChk
            // 
            this.incompleteChk.AutoSize = true;
            this.incompleteChk.Location = new System.Drawing.Point(155, 97);
            this.incompleteChk.Name = "incompleteChk";
            this.incompleteChk.Size = new System.Drawing.Size(120, 17);
            this.incompleteChk.TabIndex = 7;
            this.incompleteChk.Text = "Incomplete";
            this.incompleteChk.UseVisualStyleBackColor = true;
            // 
            // dateChk
            // 
            this.dateChk.AutoSize = true;
            this.dateChk.Location = new System.Drawing.Point(15, 152);
            this.dateChk.Name = "dateChk";
            this.dateChk.Size = new System.Drawing.Size(120, 17);
            this.dateChk.TabIndex = 1;
            this.dateChk.Text = "Created between";
            this.dateChk.UseVisualStyleBackColor = true;
            this.dateChk.CheckedChanged += new System.EventHandler(this.dateChk_CheckedChanged);
            // 
            // fromLbl
            // 
            this.fromLbl.AutoSize = true;
            this.fromLbl.Location = new System.Drawing.Point(15, 180);
            this.fromLbl.Name = "fromLbl";
            this.fromLbl.Size = new System.Drawing.Size(60, 13);
            this.fromLbl.TabIndex = 2;
            this.fromLbl.Text = "From Date:";
            // 
            // fromDate
            // 
            this.fromDate.Enabled = false;
            this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDate.Location = new System.Drawing.Point(90, 176);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(120, 20);
            this.fromDate.TabIndex = 3;
            // 
            // toLbl
            // 
            this.toLbl.AutoSize = true;
            this.toLbl.Location = new System.Drawing.Point(15, 208);
            this.toLbl.Name = "toLbl";
            this.toLbl.Size = new System.Drawing.Size(50, 13);
            this.toLbl.TabIndex = 4;
            this.toLbl.Text = "To Date:";
            // 
            // toDate
            // 
            this.toDate.Enabled = false;
            this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDate.Location = new System.Drawing.Point(90, 204);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(120, 20);
            this.toDate.TabIndex = 5;
            // 
            // okbtn
            // 
            this.okbtn.Location = new System.Drawing.Point(156, 240);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.TabIndex = 6;
            this.okbtn.Text = "&OK";
            this.okbtn.UseVisualStyleBackColor = true;
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(237, 240);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.cancelbtn.TabIndex = 7;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.UseVisualStyleBackColor = true;
            // 
            // OrderFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 275);
            this.Controls.Add(this.statusGroup);
            this.Controls.Add(this.dateChk);
            this.Controls.Add(this.fromLbl);
            this.Controls.Add(this.fromDate);
            this.Controls.Add(this.toLbl);
            this.Controls.Add(this.toDate);
            this.Controls.Add(this.okbtn);
            this.Controls.Add(this.cancelbtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OrderFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filter Orders";
            this.Load += new System.EventHandler(this.OrderFilter_Load);
            this.statusGroup.ResumeLayout(false);
            this.statusGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox statusGroup;
        private System.Windows.Forms.CheckBox newChk;
        private System.Windows.Forms.CheckBox assignedChk;
        private System.Windows.Forms.CheckBox enrouteChk;
        private System.Windows.Forms.CheckBox onsiteChk;
        private System.Windows.Forms.CheckBox completeChk;
        private System.Windows.Forms.CheckBox cancelChk;
        private System.Windows.Forms.CheckBox suspendChk;
        private System.Windows.Forms.CheckBox incompleteChk;
        private System.Windows.Forms.CheckBox dateChk;
        private System.Windows.Forms.Label fromLbl;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.Label toLbl;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.Button okbtn;
        private System.Windows.Forms.Button cancelbtn;
    }
}
