namespace RS11SetupUtility
{
    partial class RS11TestingViewer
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
            this.lvwSentences = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colFields = new System.Windows.Forms.ColumnHeader();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lvwSentences
            // 
            this.lvwSentences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colFields});
            this.lvwSentences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSentences.GridLines = true;
            this.lvwSentences.Name = "lvwSentences";
            this.lvwSentences.TabIndex = 0;
            this.lvwSentences.UseCompatibleStateImageBehavior = false;
            this.lvwSentences.View = System.Windows.Forms.View.Details;
            // 
            // colName
            // 
            this.colName.Text = "Sentence";
            this.colName.Width = 90;
            // 
            // colFields
            // 
            this.colFields.Text = "Fields";
            this.colFields.Width = 420;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // RS11TestingViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 130);
            this.Controls.Add(this.lvwSentences);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RS11TestingViewer";
            this.Text = "Testing Viewer Utility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RS11TestingViewer_FormClosing);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView lvwSentences;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colFields;
        private System.Windows.Forms.Timer timer1;
    }
}
