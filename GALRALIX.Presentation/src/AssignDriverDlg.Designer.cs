namespace GALRALIX.Presentation
{
    partial class AssignDriverDlg
    {
        private System.Windows.Forms.DataGridView assignDrvGrid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ASSIGN;
        private System.Windows.Forms.Button OK_btn;
        private System.Windows.Forms.Button cancel_btn;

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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignDriverDlg));
            this.assignDrvGrid = new System.Windows.Forms.DataGridView();
            this.ASSIGN = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OK_btn = new System.Windows.Forms.Button();
            this.cancel_btn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.assignDrvGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // assignDrvGrid
            // 
            this.assignDrvGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.assignDrvGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ASSIGN});
            this.assignDrvGrid.Location = new System.Drawing.Point(0, 1);
            this.assignDrvGrid.Name = "assignDrvGrid";
            this.assignDrvGrid.Size = new System.Drawing.Size(576, 150);
            this.assignDrvGrid.TabIndex = 0;
            // 
            // ASSIGN
            // 
            this.ASSIGN.HeaderText = "ASSIGN";
            this.ASSIGN.Name = "ASSIGN";
            this.ASSIGN.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ASSIGN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ASSIGN.Width = 50;
            // 
            // OK_btn
            // 
            this.OK_btn.Location = new System.Drawing.Point(479, 172);
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.Size = new System.Drawing.Size(75, 23);
            this.OK_btn.TabIndex = 1;
            this.OK_btn.Text = "&OK";
            this.OK_btn.UseVisualStyleBackColor = true;
            this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
            // 
            // cancel_btn
            // 
            this.cancel_btn.Location = new System.Drawing.Point(398, 172);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(75, 23);
            this.cancel_btn.TabIndex = 2;
            this.cancel_btn.Text = "&Cancel";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // AssignDriverDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 207);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.OK_btn);
            this.Controls.Add(this.assignDrvGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssignDriverDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AssignDriverDlg";
            this.Load += new System.EventHandler(this.AssignDriverDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.assignDrvGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
