namespace RS11SetupUtility
{
    partial class TermWindowControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbxTerminal = new System.Windows.Forms.TextBox();
            this.btnPause = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.deviceCheckTimer = new System.Windows.Forms.Timer(this.components);
            this.queryTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tbxTerminal
            // 
            this.tbxTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxTerminal.BackColor = System.Drawing.Color.Black;
            this.tbxTerminal.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTerminal.ForeColor = System.Drawing.Color.Lime;
            this.tbxTerminal.Location = new System.Drawing.Point(3, 3);
            this.tbxTerminal.Multiline = true;
            this.tbxTerminal.Name = "tbxTerminal";
            this.tbxTerminal.ReadOnly = true;
            this.tbxTerminal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxTerminal.Size = new System.Drawing.Size(528, 220);
            this.tbxTerminal.TabIndex = 0;
            // 
            // btnPause
            // 
            this.btnPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPause.Enabled = false;
            this.btnPause.Location = new System.Drawing.Point(404, 228);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(75, 24);
            this.btnPause.TabIndex = 1;
            this.btnPause.Text = "Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Enabled = false;
            this.btnClear.Location = new System.Drawing.Point(485, 228);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 24);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // deviceCheckTimer
            // 
            this.deviceCheckTimer.Interval = 2500;
            this.deviceCheckTimer.Tick += new System.EventHandler(this.deviceCheckTimer_Tick);
            // 
            // queryTimer
            // 
            this.queryTimer.Interval = 1500;
            this.queryTimer.Tick += new System.EventHandler(this.queryTimer_Tick);
            // 
            // TermWindowControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.tbxTerminal);
            this.Name = "TermWindowControl";
            this.Size = new System.Drawing.Size(566, 257);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbxTerminal;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnClear;
        public System.Windows.Forms.Timer deviceCheckTimer;
        public System.Windows.Forms.Timer queryTimer;
    }
}
