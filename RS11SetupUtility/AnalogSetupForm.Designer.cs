namespace RS11SetupUtility
{
    partial class AnalogSetupForm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMinValue = new System.Windows.Forms.Label();
            this.nudDialmin = new System.Windows.Forms.NumericUpDown();
            this.lblLowColor = new System.Windows.Forms.Label();
            this.cbxD_LowColor = new System.Windows.Forms.ComboBox();
            this.lblXover1 = new System.Windows.Forms.Label();
            this.nudD_Xover1 = new System.Windows.Forms.NumericUpDown();
            this.lblMidColor = new System.Windows.Forms.Label();
            this.cbxD_MidColor = new System.Windows.Forms.ComboBox();
            this.lblXover2 = new System.Windows.Forms.Label();
            this.nudD_Xover2 = new System.Windows.Forms.NumericUpDown();
            this.lblHighColor = new System.Windows.Forms.Label();
            this.cbxD_HighColor = new System.Windows.Forms.ComboBox();
            this.lblMaxValue = new System.Windows.Forms.Label();
            this.nudDialmax = new System.Windows.Forms.NumericUpDown();
            this.lblDivisions = new System.Windows.Forms.Label();
            this.nudDivisions = new System.Windows.Forms.NumericUpDown();
            this.lblSubDivisions = new System.Windows.Forms.Label();
            this.nudSubDivisions = new System.Windows.Forms.NumericUpDown();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDialmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudD_Xover1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudD_Xover2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDialmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDivisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSubDivisions)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblMinValue);
            this.panel1.Controls.Add(this.nudDialmin);
            this.panel1.Controls.Add(this.lblLowColor);
            this.panel1.Controls.Add(this.cbxD_LowColor);
            this.panel1.Controls.Add(this.lblXover1);
            this.panel1.Controls.Add(this.nudD_Xover1);
            this.panel1.Controls.Add(this.lblMidColor);
            this.panel1.Controls.Add(this.cbxD_MidColor);
            this.panel1.Controls.Add(this.lblXover2);
            this.panel1.Controls.Add(this.nudD_Xover2);
            this.panel1.Controls.Add(this.lblHighColor);
            this.panel1.Controls.Add(this.cbxD_HighColor);
            this.panel1.Controls.Add(this.lblMaxValue);
            this.panel1.Controls.Add(this.nudDialmax);
            this.panel1.Location = new System.Drawing.Point(7, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(379, 86);
            this.panel1.TabIndex = 2;
            // 
            // lblMinValue
            // 
            this.lblMinValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblMinValue.Location = new System.Drawing.Point(-2, 12);
            this.lblMinValue.Name = "lblMinValue";
            this.lblMinValue.Size = new System.Drawing.Size(43, 40);
            this.lblMinValue.Text = "Min Display Value";
            this.lblMinValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudDialmin
            // 
            this.nudDialmin.DecimalPlaces = 1;
            this.nudDialmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.nudDialmin.Location = new System.Drawing.Point(0, 56);
            this.nudDialmin.Maximum = new decimal(new int[] { 99999, 0, 0, 65536 });
            this.nudDialmin.Minimum = new decimal(new int[] { 99999, 0, 0, -2147418112 });
            this.nudDialmin.Name = "nudDialmin";
            this.nudDialmin.Size = new System.Drawing.Size(44, 18);
            this.nudDialmin.TabIndex = 0;
            this.nudDialmin.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblLowColor
            // 
            this.lblLowColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblLowColor.Location = new System.Drawing.Point(50, 23);
            this.lblLowColor.Name = "lblLowColor";
            this.lblLowColor.Size = new System.Drawing.Size(38, 28);
            this.lblLowColor.Text = "Low Color";
            this.lblLowColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxD_LowColor
            // 
            this.cbxD_LowColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxD_LowColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.cbxD_LowColor.Items.AddRange(new object[] { "Green", "Yellow", "Red" });
            this.cbxD_LowColor.Location = new System.Drawing.Point(48, 55);
            this.cbxD_LowColor.Name = "cbxD_LowColor";
            this.cbxD_LowColor.Size = new System.Drawing.Size(48, 20);
            this.cbxD_LowColor.TabIndex = 1;
            this.cbxD_LowColor.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblXover1
            // 
            this.lblXover1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblXover1.Location = new System.Drawing.Point(95, 12);
            this.lblXover1.Name = "lblXover1";
            this.lblXover1.Size = new System.Drawing.Size(58, 40);
            this.lblXover1.Text = "Low Crossover Value";
            this.lblXover1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudD_Xover1
            // 
            this.nudD_Xover1.DecimalPlaces = 1;
            this.nudD_Xover1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.nudD_Xover1.Location = new System.Drawing.Point(100, 56);
            this.nudD_Xover1.Maximum = new decimal(new int[] { 99999, 0, 0, 65536 });
            this.nudD_Xover1.Minimum = new decimal(new int[] { 99999, 0, 0, -2147418112 });
            this.nudD_Xover1.Name = "nudD_Xover1";
            this.nudD_Xover1.Size = new System.Drawing.Size(47, 18);
            this.nudD_Xover1.TabIndex = 2;
            this.nudD_Xover1.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblMidColor
            // 
            this.lblMidColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblMidColor.Location = new System.Drawing.Point(158, 23);
            this.lblMidColor.Name = "lblMidColor";
            this.lblMidColor.Size = new System.Drawing.Size(38, 28);
            this.lblMidColor.Text = "Mid Color";
            this.lblMidColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxD_MidColor
            // 
            this.cbxD_MidColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxD_MidColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.cbxD_MidColor.Items.AddRange(new object[] { "Green", "Yellow", "Red" });
            this.cbxD_MidColor.Location = new System.Drawing.Point(155, 54);
            this.cbxD_MidColor.Name = "cbxD_MidColor";
            this.cbxD_MidColor.Size = new System.Drawing.Size(54, 20);
            this.cbxD_MidColor.TabIndex = 3;
            this.cbxD_MidColor.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblXover2
            // 
            this.lblXover2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblXover2.Location = new System.Drawing.Point(205, 13);
            this.lblXover2.Name = "lblXover2";
            this.lblXover2.Size = new System.Drawing.Size(58, 40);
            this.lblXover2.Text = "High Crossover Value";
            this.lblXover2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudD_Xover2
            // 
            this.nudD_Xover2.DecimalPlaces = 1;
            this.nudD_Xover2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.nudD_Xover2.Location = new System.Drawing.Point(217, 56);
            this.nudD_Xover2.Maximum = new decimal(new int[] { 99999, 0, 0, 65536 });
            this.nudD_Xover2.Minimum = new decimal(new int[] { 99999, 0, 0, -2147418112 });
            this.nudD_Xover2.Name = "nudD_Xover2";
            this.nudD_Xover2.Size = new System.Drawing.Size(46, 18);
            this.nudD_Xover2.TabIndex = 4;
            this.nudD_Xover2.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblHighColor
            // 
            this.lblHighColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblHighColor.Location = new System.Drawing.Point(278, 23);
            this.lblHighColor.Name = "lblHighColor";
            this.lblHighColor.Size = new System.Drawing.Size(38, 28);
            this.lblHighColor.Text = "High Color";
            this.lblHighColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxD_HighColor
            // 
            this.cbxD_HighColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxD_HighColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.cbxD_HighColor.Items.AddRange(new object[] { "Green", "Yellow", "Red" });
            this.cbxD_HighColor.Location = new System.Drawing.Point(271, 54);
            this.cbxD_HighColor.Name = "cbxD_HighColor";
            this.cbxD_HighColor.Size = new System.Drawing.Size(54, 20);
            this.cbxD_HighColor.TabIndex = 5;
            this.cbxD_HighColor.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblMaxValue
            // 
            this.lblMaxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold);
            this.lblMaxValue.Location = new System.Drawing.Point(331, 12);
            this.lblMaxValue.Name = "lblMaxValue";
            this.lblMaxValue.Size = new System.Drawing.Size(43, 40);
            this.lblMaxValue.Text = "Max Display Value";
            this.lblMaxValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudDialmax
            // 
            this.nudDialmax.DecimalPlaces = 1;
            this.nudDialmax.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.nudDialmax.Location = new System.Drawing.Point(331, 56);
            this.nudDialmax.Maximum = new decimal(new int[] { 99999, 0, 0, 65536 });
            this.nudDialmax.Minimum = new decimal(new int[] { 99999, 0, 0, -2147418112 });
            this.nudDialmax.Name = "nudDialmax";
            this.nudDialmax.Size = new System.Drawing.Size(46, 18);
            this.nudDialmax.TabIndex = 6;
            this.nudDialmax.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblDivisions
            // 
            this.lblDivisions.AutoSize = true;
            this.lblDivisions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDivisions.Location = new System.Drawing.Point(10, 17);
            this.lblDivisions.Name = "lblDivisions";
            this.lblDivisions.Text = "Divisions:";
            // 
            // nudDivisions
            // 
            this.nudDivisions.Location = new System.Drawing.Point(80, 15);
            this.nudDivisions.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudDivisions.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDivisions.Name = "nudDivisions";
            this.nudDivisions.Size = new System.Drawing.Size(45, 20);
            this.nudDivisions.TabIndex = 0;
            this.nudDivisions.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudDivisions.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // lblSubDivisions
            // 
            this.lblSubDivisions.AutoSize = true;
            this.lblSubDivisions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSubDivisions.Location = new System.Drawing.Point(160, 17);
            this.lblSubDivisions.Name = "lblSubDivisions";
            this.lblSubDivisions.Text = "Sub Divisions:";
            // 
            // nudSubDivisions
            // 
            this.nudSubDivisions.Location = new System.Drawing.Point(260, 15);
            this.nudSubDivisions.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudSubDivisions.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSubDivisions.Name = "nudSubDivisions";
            this.nudSubDivisions.Size = new System.Drawing.Size(45, 20);
            this.nudSubDivisions.TabIndex = 1;
            this.nudSubDivisions.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudSubDivisions.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // btnApply
            // 
            this.btnApply.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnApply.Location = new System.Drawing.Point(63, 146);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(50, 24);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnOK.Location = new System.Drawing.Point(172, 146);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(50, 24);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCancel.Location = new System.Drawing.Point(273, 146);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(61, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AnalogSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 181);
            this.Controls.Add(this.lblDivisions);
            this.Controls.Add(this.nudDivisions);
            this.Controls.Add(this.lblSubDivisions);
            this.Controls.Add(this.nudSubDivisions);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AnalogSetupForm";
            this.Text = "Analog Dial Properties ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnalogSetupForm_FormClosing);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDialmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudD_Xover1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudD_Xover2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDialmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDivisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSubDivisions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMinValue;
        private System.Windows.Forms.NumericUpDown nudDialmin;
        private System.Windows.Forms.Label lblLowColor;
        private System.Windows.Forms.ComboBox cbxD_LowColor;
        private System.Windows.Forms.Label lblXover1;
        private System.Windows.Forms.NumericUpDown nudD_Xover1;
        private System.Windows.Forms.Label lblMidColor;
        private System.Windows.Forms.ComboBox cbxD_MidColor;
        private System.Windows.Forms.Label lblXover2;
        private System.Windows.Forms.NumericUpDown nudD_Xover2;
        private System.Windows.Forms.Label lblHighColor;
        private System.Windows.Forms.ComboBox cbxD_HighColor;
        private System.Windows.Forms.Label lblMaxValue;
        private System.Windows.Forms.NumericUpDown nudDialmax;
        private System.Windows.Forms.Label lblDivisions;
        private System.Windows.Forms.NumericUpDown nudDivisions;
        private System.Windows.Forms.Label lblSubDivisions;
        private System.Windows.Forms.NumericUpDown nudSubDivisions;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
