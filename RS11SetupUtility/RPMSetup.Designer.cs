namespace RS11SetupUtility {
    partial class RPMSetup {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMaxValue = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.nudDialmax = new System.Windows.Forms.NumericUpDown();
            this.cbxD_LowColor = new System.Windows.Forms.ComboBox();
            this.lblMinValue = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cbxD_HighColor = new System.Windows.Forms.ComboBox();
            this.lblHighColor = new System.Windows.Forms.Label();
            this.lblLowColor = new System.Windows.Forms.Label();
            this.nudD_Xover1 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nudD_Xover2 = new System.Windows.Forms.NumericUpDown();
            this.cbxD_MidColor = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.rbnRPM = new System.Windows.Forms.RadioButton();
            this.rbnFuelFlow = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDialmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudD_Xover1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudD_Xover2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lblMaxValue);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.nudDialmax);
            this.panel1.Controls.Add(this.cbxD_LowColor);
            this.panel1.Controls.Add(this.lblMinValue);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cbxD_HighColor);
            this.panel1.Controls.Add(this.lblHighColor);
            this.panel1.Controls.Add(this.lblLowColor);
            this.panel1.Controls.Add(this.nudD_Xover1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.nudD_Xover2);
            this.panel1.Controls.Add(this.cbxD_MidColor);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(7, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(379, 86);
            this.panel1.TabIndex = 180;
            // 
            // lblMaxValue
            // 
            this.lblMaxValue.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxValue.Location = new System.Drawing.Point(331, 12);
            this.lblMaxValue.Name = "lblMaxValue";
            this.lblMaxValue.Size = new System.Drawing.Size(43, 40);
            this.lblMaxValue.TabIndex = 161;
            this.lblMaxValue.Text = "Max Display Value";
            this.lblMaxValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(12, 56);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(16, 19);
            this.label12.TabIndex = 150;
            this.label12.Text = "0";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudDialmax
            // 
            this.nudDialmax.BackColor = System.Drawing.Color.Snow;
            this.nudDialmax.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudDialmax.Location = new System.Drawing.Point(336, 56);
            this.nudDialmax.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.nudDialmax.Name = "nudDialmax";
            this.nudDialmax.Size = new System.Drawing.Size(38, 18);
            this.nudDialmax.TabIndex = 142;
            this.nudDialmax.ValueChanged += new System.EventHandler(this.nudDialmax_ValueChanged);
            // 
            // cbxD_LowColor
            // 
            this.cbxD_LowColor.BackColor = System.Drawing.Color.Snow;
            this.cbxD_LowColor.DisplayMember = "Yellow";
            this.cbxD_LowColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxD_LowColor.Items.AddRange(new object[] {
            "Green",
            "Yellow",
            "Red"});
            this.cbxD_LowColor.Location = new System.Drawing.Point(34, 55);
            this.cbxD_LowColor.Name = "cbxD_LowColor";
            this.cbxD_LowColor.Size = new System.Drawing.Size(60, 20);
            this.cbxD_LowColor.TabIndex = 136;
            this.cbxD_LowColor.Text = "Yellow";
            this.cbxD_LowColor.SelectedIndexChanged += new System.EventHandler(this.cbxD_LowColor_SelectedIndexChanged);
            // 
            // lblMinValue
            // 
            this.lblMinValue.BackColor = System.Drawing.Color.Transparent;
            this.lblMinValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinValue.Location = new System.Drawing.Point(-2, 12);
            this.lblMinValue.Name = "lblMinValue";
            this.lblMinValue.Size = new System.Drawing.Size(43, 40);
            this.lblMinValue.TabIndex = 160;
            this.lblMinValue.Text = "Min Display Value";
            this.lblMinValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(158, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 28);
            this.label6.TabIndex = 168;
            this.label6.Text = "Mid Color";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbxD_HighColor
            // 
            this.cbxD_HighColor.BackColor = System.Drawing.Color.Snow;
            this.cbxD_HighColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxD_HighColor.Items.AddRange(new object[] {
            "Green",
            "Yellow",
            "Red"});
            this.cbxD_HighColor.Location = new System.Drawing.Point(271, 54);
            this.cbxD_HighColor.Name = "cbxD_HighColor";
            this.cbxD_HighColor.Size = new System.Drawing.Size(54, 20);
            this.cbxD_HighColor.TabIndex = 140;
            this.cbxD_HighColor.Text = "Yellow";
            this.cbxD_HighColor.SelectedIndexChanged += new System.EventHandler(this.cbxD_HighColor_SelectedIndexChanged);
            // 
            // lblHighColor
            // 
            this.lblHighColor.BackColor = System.Drawing.Color.Transparent;
            this.lblHighColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHighColor.Location = new System.Drawing.Point(278, 23);
            this.lblHighColor.Name = "lblHighColor";
            this.lblHighColor.Size = new System.Drawing.Size(38, 28);
            this.lblHighColor.TabIndex = 157;
            this.lblHighColor.Text = "High Color";
            this.lblHighColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLowColor
            // 
            this.lblLowColor.BackColor = System.Drawing.Color.Transparent;
            this.lblLowColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLowColor.Location = new System.Drawing.Point(46, 23);
            this.lblLowColor.Name = "lblLowColor";
            this.lblLowColor.Size = new System.Drawing.Size(38, 28);
            this.lblLowColor.TabIndex = 155;
            this.lblLowColor.Text = "Low Color";
            this.lblLowColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudD_Xover1
            // 
            this.nudD_Xover1.BackColor = System.Drawing.Color.Snow;
            this.nudD_Xover1.DecimalPlaces = 1;
            this.nudD_Xover1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudD_Xover1.Location = new System.Drawing.Point(100, 56);
            this.nudD_Xover1.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.nudD_Xover1.Name = "nudD_Xover1";
            this.nudD_Xover1.Size = new System.Drawing.Size(47, 18);
            this.nudD_Xover1.TabIndex = 163;
            this.nudD_Xover1.ValueChanged += new System.EventHandler(this.nudD_Xover1_ValueChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(205, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 40);
            this.label5.TabIndex = 167;
            this.label5.Text = "High Crossover Value";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nudD_Xover2
            // 
            this.nudD_Xover2.BackColor = System.Drawing.Color.Snow;
            this.nudD_Xover2.DecimalPlaces = 1;
            this.nudD_Xover2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudD_Xover2.Location = new System.Drawing.Point(217, 56);
            this.nudD_Xover2.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.nudD_Xover2.Name = "nudD_Xover2";
            this.nudD_Xover2.Size = new System.Drawing.Size(46, 18);
            this.nudD_Xover2.TabIndex = 164;
            this.nudD_Xover2.ValueChanged += new System.EventHandler(this.nudD_Xover2_ValueChanged);
            // 
            // cbxD_MidColor
            // 
            this.cbxD_MidColor.BackColor = System.Drawing.Color.Snow;
            this.cbxD_MidColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxD_MidColor.Items.AddRange(new object[] {
            "Green",
            "Yellow",
            "Red"});
            this.cbxD_MidColor.Location = new System.Drawing.Point(155, 54);
            this.cbxD_MidColor.Name = "cbxD_MidColor";
            this.cbxD_MidColor.Size = new System.Drawing.Size(54, 20);
            this.cbxD_MidColor.TabIndex = 165;
            this.cbxD_MidColor.Text = "Yellow";
            this.cbxD_MidColor.SelectedIndexChanged += new System.EventHandler(this.cbxD_MidColor_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(95, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 40);
            this.label4.TabIndex = 166;
            this.label4.Text = "Low Crossover Value";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(273, 146);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(61, 24);
            this.btnCancel.TabIndex = 191;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(172, 146);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(50, 24);
            this.btnOK.TabIndex = 189;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(63, 146);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(50, 24);
            this.btnApply.TabIndex = 188;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 13);
            this.label1.TabIndex = 192;
            this.label1.Text = "Choose Data to Display:";
            // 
            // rbnRPM
            // 
            this.rbnRPM.AutoSize = true;
            this.rbnRPM.Checked = true;
            this.rbnRPM.Enabled = false;
            this.rbnRPM.Location = new System.Drawing.Point(160, 15);
            this.rbnRPM.Name = "rbnRPM";
            this.rbnRPM.Size = new System.Drawing.Size(118, 17);
            this.rbnRPM.TabIndex = 193;
            this.rbnRPM.TabStop = true;
            this.rbnRPM.Text = "RPM/Engine Hours";
            this.rbnRPM.UseVisualStyleBackColor = true;
            this.rbnRPM.CheckedChanged += new System.EventHandler(this.rbnRPM_CheckedChanged);
            // 
            // rbnFuelFlow
            // 
            this.rbnFuelFlow.AutoSize = true;
            this.rbnFuelFlow.Enabled = false;
            this.rbnFuelFlow.Location = new System.Drawing.Point(286, 15);
            this.rbnFuelFlow.Name = "rbnFuelFlow";
            this.rbnFuelFlow.Size = new System.Drawing.Size(70, 17);
            this.rbnFuelFlow.TabIndex = 194;
            this.rbnFuelFlow.Text = "Fuel Flow";
            this.rbnFuelFlow.UseVisualStyleBackColor = true;
            this.rbnFuelFlow.CheckedChanged += new System.EventHandler(this.rbnFuelFlow_CheckedChanged);
            // 
            // RPMSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 181);
            this.Controls.Add(this.rbnFuelFlow);
            this.Controls.Add(this.rbnRPM);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "RPMSetup";
            this.Text = "Tach/Flow Control  Properties ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RPMSetup_FormClosing);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDialmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudD_Xover1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudD_Xover2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMaxValue;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown nudDialmax;
        private System.Windows.Forms.ComboBox cbxD_LowColor;
        private System.Windows.Forms.Label lblMinValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbxD_HighColor;
        private System.Windows.Forms.Label lblHighColor;
        private System.Windows.Forms.Label lblLowColor;
        private System.Windows.Forms.NumericUpDown nudD_Xover1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudD_Xover2;
        private System.Windows.Forms.ComboBox cbxD_MidColor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbnRPM;
        private System.Windows.Forms.RadioButton rbnFuelFlow;
    }
}
