namespace RS11SetupUtility
{
    partial class DetailDisplay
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
            this.lvwCalcs = new System.Windows.Forms.ListView();
            this.colKey = new System.Windows.Forms.ColumnHeader();
            this.colA1 = new System.Windows.Forms.ColumnHeader();
            this.colA2 = new System.Windows.Forms.ColumnHeader();
            this.colA3 = new System.Windows.Forms.ColumnHeader();
            this.colA4 = new System.Windows.Forms.ColumnHeader();
            this.colA5 = new System.Windows.Forms.ColumnHeader();
            this.colA6 = new System.Windows.Forms.ColumnHeader();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvwCalcs
            // 
            this.lvwCalcs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colKey,
            this.colA1,
            this.colA2,
            this.colA3,
            this.colA4,
            this.colA5,
            this.colA6});
            this.lvwCalcs.FullRowSelect = true;
            this.lvwCalcs.GridLines = true;
            this.lvwCalcs.Location = new System.Drawing.Point(6, 6);
            this.lvwCalcs.Name = "lvwCalcs";
            this.lvwCalcs.Size = new System.Drawing.Size(568, 150);
            this.lvwCalcs.TabIndex = 0;
            this.lvwCalcs.UseCompatibleStateImageBehavior = false;
            this.lvwCalcs.View = System.Windows.Forms.View.Details;
            // 
            // colKey
            // 
            this.colKey.Text = "";
            this.colKey.Width = 82;
            // 
            // colA1
            // 
            this.colA1.Text = "A1";
            this.colA1.Width = 80;
            // 
            // colA2
            // 
            this.colA2.Text = "A2";
            this.colA2.Width = 80;
            // 
            // colA3
            // 
            this.colA3.Text = "A3";
            this.colA3.Width = 80;
            // 
            // colA4
            // 
            this.colA4.Text = "A4";
            this.colA4.Width = 80;
            // 
            // colA5
            // 
            this.colA5.Text = "A5";
            this.colA5.Width = 80;
            // 
            // colA6
            // 
            this.colA6.Text = "A6";
            this.colA6.Width = 80;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(252, 162);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // DetailDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(580, 215);
            this.ControlBox = false;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lvwCalcs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DetailDisplay";
            this.Text = "Check Calculations";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DetailDisplay_FormClosing);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView lvwCalcs;
        private System.Windows.Forms.ColumnHeader colKey;
        private System.Windows.Forms.ColumnHeader colA1;
        private System.Windows.Forms.ColumnHeader colA2;
        private System.Windows.Forms.ColumnHeader colA3;
        private System.Windows.Forms.ColumnHeader colA4;
        private System.Windows.Forms.ColumnHeader colA5;
        private System.Windows.Forms.ColumnHeader colA6;
        private System.Windows.Forms.Button btnClose;
    }
}
