namespace RS11SetupUtility
{
    partial class RS11DataHoldingViewer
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
            this.components = new System.ComponentModel.Container();
            this.lvwHolding = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lvwHolding
            // 
            this.lvwHolding.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colValue});
            this.lvwHolding.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwHolding.GridLines = true;
            this.lvwHolding.Name = "lvwHolding";
            this.lvwHolding.TabIndex = 0;
            this.lvwHolding.UseCompatibleStateImageBehavior = false;
            this.lvwHolding.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Holding";
            this.colName.Width = 100;
            // 
            // colValue
            // 
            this.colValue.Text = "Value";
            this.colValue.Width = 100;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // RS11DataHoldingViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 270);
            this.Controls.Add(this.lvwHolding);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RS11DataHoldingViewer";
            this.Text = "Display Holding Checker";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RS11DataHoldingViewer_FormClosing);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView lvwHolding;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colValue;
        private System.Windows.Forms.Timer timer1;
    }
}
