namespace GALRALIX.Presentation
{
    partial class ShareVehicleDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShareVehicleDlg));
            this.cancel_btn = new System.Windows.Forms.Button();
            this.OK_btn = new System.Windows.Forms.Button();
            this.shareVehicleGrid = new System.Windows.Forms.DataGridView();
            this.SHARE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.shareVehicleGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cancel_btn
            // 
            this.cancel_btn.Location = new System.Drawing.Point(573, 185);
            this.cancel_btn.Name = "cancel_btn";
            this.cancel_btn.Size = new System.Drawing.Size(75, 23);
            this.cancel_btn.TabIndex = 5;
            this.cancel_btn.Text = "&Cancel";
            this.cancel_btn.UseVisualStyleBackColor = true;
            this.cancel_btn.Click += new System.EventHandler(this.cancel_btn_Click);
            // 
            // OK_btn
            // 
            this.OK_btn.Location = new System.Drawing.Point(654, 185);
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.Size = new System.Drawing.Size(75, 23);
            this.OK_btn.TabIndex = 4;
            this.OK_btn.Text = "&OK";
            this.OK_btn.UseVisualStyleBackColor = true;
            this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
            // 
            // shareVehicleGrid
            // 
            this.shareVehicleGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.shareVehicleGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SHARE});
            this.shareVehicleGrid.Location = new System.Drawing.Point(12, 12);
            this.shareVehicleGrid.Name = "shareVehicleGrid";
            this.shareVehicleGrid.Size = new System.Drawing.Size(714, 150);
            this.shareVehicleGrid.TabIndex = 3;
            // 
            // SHARE
            // 
            this.SHARE.HeaderText = "SHARE";
            this.SHARE.Name = "SHARE";
            this.SHARE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SHARE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SHARE.Width = 50;
            // 
            // ShareVehicleDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 220);
            this.Controls.Add(this.cancel_btn);
            this.Controls.Add(this.OK_btn);
            this.Controls.Add(this.shareVehicleGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShareVehicleDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Share Truck";
            this.Load += new System.EventHandler(this.ShareVehicleDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.shareVehicleGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cancel_btn;
        private System.Windows.Forms.Button OK_btn;
        private System.Windows.Forms.DataGridView shareVehicleGrid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SHARE;
    }
}
