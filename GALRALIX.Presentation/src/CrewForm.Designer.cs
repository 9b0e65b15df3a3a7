namespace GALRALIX.Presentation
{
    partial class CrewForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrewForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.activeChBox = new System.Windows.Forms.CheckBox();
            this.passwordbox1 = new System.Windows.Forms.TextBox();
            this.passwordbox2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.crewnamebox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.savebtn = new System.Windows.Forms.Button();
            this.assignDrvGrid = new System.Windows.Forms.DataGridView();
            this.ASSIGN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.assignDrvGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.activeChBox);
            this.groupBox1.Controls.Add(this.passwordbox1);
            this.groupBox1.Controls.Add(this.passwordbox2);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.crewnamebox);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(369, 127);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Login Information";
            // 
            // activeChBox
            // 
            this.activeChBox.AutoSize = true;
            this.activeChBox.Checked = true;
            this.activeChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.activeChBox.Location = new System.Drawing.Point(144, 95);
            this.activeChBox.Name = "activeChBox";
            this.activeChBox.Size = new System.Drawing.Size(56, 17);
            this.activeChBox.TabIndex = 3;
            this.activeChBox.Text = "Active";
            this.activeChBox.UseVisualStyleBackColor = true;
            // 
            // passwordbox1
            // 
            this.passwordbox1.Location = new System.Drawing.Point(144, 39);
            this.passwordbox1.Name = "passwordbox1";
            this.passwordbox1.Size = new System.Drawing.Size(205, 20);
            this.passwordbox1.TabIndex = 1;
            this.passwordbox1.UseSystemPasswordChar = true;
            // 
            // passwordbox2
            // 
            this.passwordbox2.Location = new System.Drawing.Point(144, 65);
            this.passwordbox2.Name = "passwordbox2";
            this.passwordbox2.Size = new System.Drawing.Size(205, 20);
            this.passwordbox2.TabIndex = 2;
            this.passwordbox2.UseSystemPasswordChar = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(24, 72);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 13);
            this.label12.TabIndex = 32;
            this.label12.Text = "Confirm Password:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(24, 20);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label18.Size = new System.Drawing.Size(63, 13);
            this.label18.TabIndex = 17;
            this.label18.Text = "Crew name:";
            // 
            // crewnamebox
            // 
            this.crewnamebox.Location = new System.Drawing.Point(144, 13);
            this.crewnamebox.Name = "crewnamebox";
            this.crewnamebox.Size = new System.Drawing.Size(205, 20);
            this.crewnamebox.TabIndex = 0;
            this.crewnamebox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.crewnamebox_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(24, 46);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "Password:";
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(452, 321);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.cancelbtn.TabIndex = 0;
            this.cancelbtn.Text = "&Cancel";
            this.cancelbtn.UseVisualStyleBackColor = true;
            this.cancelbtn.Click += new System.EventHandler(this.cancelbtn_Click);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(533, 321);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(75, 23);
            this.savebtn.TabIndex = 1;
            this.savebtn.Text = "&Add";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // assignDrvGrid
            // 
            this.assignDrvGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.assignDrvGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ASSIGN});
            this.assignDrvGrid.Location = new System.Drawing.Point(12, 154);
            this.assignDrvGrid.Name = "assignDrvGrid";
            this.assignDrvGrid.Size = new System.Drawing.Size(596, 150);
            this.assignDrvGrid.TabIndex = 9;
            // 
            // ASSIGN
            // 
            this.ASSIGN.HeaderText = "ASSIGN";
            this.ASSIGN.Name = "ASSIGN";
            this.ASSIGN.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ASSIGN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ASSIGN.Width = 50;
            // 
            // CrewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 358);
            this.Controls.Add(this.assignDrvGrid);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.savebtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CrewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CrewForm";
            this.Load += new System.EventHandler(this.CrewForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.assignDrvGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox activeChBox;
        private System.Windows.Forms.TextBox passwordbox1;
        private System.Windows.Forms.TextBox passwordbox2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox crewnamebox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button cancelbtn;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.DataGridView assignDrvGrid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ASSIGN;
    }
}
