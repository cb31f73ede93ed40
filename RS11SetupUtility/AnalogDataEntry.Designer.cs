namespace RS11SetupUtility
{
    partial class AnalogDataEntry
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
            this.cbxUnits = new System.Windows.Forms.ComboBox();
            this.cbxField = new System.Windows.Forms.ComboBox();
            this.tbxValue2 = new System.Windows.Forms.TextBox();
            this.tbxVolt2 = new System.Windows.Forms.TextBox();
            this.tbxValue1 = new System.Windows.Forms.TextBox();
            this.tbxVolt1 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblAnalog = new System.Windows.Forms.Label();
            this.rbnStbd = new System.Windows.Forms.RadioButton();
            this.rbnPort = new System.Windows.Forms.RadioButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCalc = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lblAnalogName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tbxAlarm = new System.Windows.Forms.TextBox();
            this.panel3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxUnits
            // 
            this.cbxUnits.Enabled = false;
            this.cbxUnits.FormattingEnabled = true;
            this.cbxUnits.Location = new System.Drawing.Point(5, 65);
            this.cbxUnits.MaximumSize = new System.Drawing.Size(116, 0);
            this.cbxUnits.Name = "cbxUnits";
            this.cbxUnits.Size = new System.Drawing.Size(106, 21);
            this.cbxUnits.TabIndex = 146;
            this.cbxUnits.SelectedIndexChanged += new System.EventHandler(this.cbxUnits_SelectedIndexChanged);
            this.cbxUnits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxUnits_KeyPress);
            this.cbxUnits.Leave += new System.EventHandler(this.cbxUnits_Leave);
            // 
            // cbxField
            // 
            this.cbxField.FormattingEnabled = true;
            this.cbxField.Items.AddRange(new object[] {
            "Turbo Boost (P)",
            "Oil Pressure",
            "Oil Temp",
            "Engine Temp",
            "Battery Volts",
            "Cool Pressure",
            "Fuel Pressure",
            "Fuel Level",
            "Trans Oil Pressure",
            "Trans Oil Temp"});
            this.cbxField.Location = new System.Drawing.Point(5, 45);
            this.cbxField.MaximumSize = new System.Drawing.Size(116, 0);
            this.cbxField.Name = "cbxField";
            this.cbxField.Size = new System.Drawing.Size(106, 21);
            this.cbxField.TabIndex = 145;
            this.cbxField.SelectedIndexChanged += new System.EventHandler(this.cbxField_SelectedIndexChanged);
            this.cbxField.TextChanged += new System.EventHandler(this.cbxField_TextChanged);
            this.cbxField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxField_KeyPress);
            // 
            // tbxValue2
            // 
            this.tbxValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxValue2.Location = new System.Drawing.Point(17, 157);
            this.tbxValue2.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxValue2.Name = "tbxValue2";
            this.tbxValue2.Size = new System.Drawing.Size(67, 21);
            this.tbxValue2.TabIndex = 152;
            this.tbxValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxValue2.TextChanged += new System.EventHandler(this.tbxValue2_TextChanged);
            this.tbxValue2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxValue2_KeyPress);
            this.tbxValue2.Leave += new System.EventHandler(this.tbxValue2_Leave);
            // 
            // tbxVolt2
            // 
            this.tbxVolt2.AcceptsReturn = true;
            this.tbxVolt2.AcceptsTab = true;
            this.tbxVolt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxVolt2.Location = new System.Drawing.Point(17, 138);
            this.tbxVolt2.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxVolt2.Name = "tbxVolt2";
            this.tbxVolt2.Size = new System.Drawing.Size(67, 21);
            this.tbxVolt2.TabIndex = 151;
            this.tbxVolt2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.tbxVolt2, "Double click here to Autofill Sense Volts 2 from PNOLA sentence.");
            this.tbxVolt2.TextChanged += new System.EventHandler(this.tbxVolt2_TextChanged);
            this.tbxVolt2.DoubleClick += new System.EventHandler(this.tbxVolt2_DoubleClick);
            this.tbxVolt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVolt2_KeyPress);
            this.tbxVolt2.Leave += new System.EventHandler(this.tbxVolt2_Leave);
            // 
            // tbxValue1
            // 
            this.tbxValue1.AcceptsReturn = true;
            this.tbxValue1.AcceptsTab = true;
            this.tbxValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxValue1.Location = new System.Drawing.Point(17, 110);
            this.tbxValue1.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxValue1.Name = "tbxValue1";
            this.tbxValue1.Size = new System.Drawing.Size(67, 21);
            this.tbxValue1.TabIndex = 150;
            this.tbxValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxValue1.TextChanged += new System.EventHandler(this.tbxValue1_TextChanged);
            this.tbxValue1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxValue1_KeyPress);
            this.tbxValue1.Leave += new System.EventHandler(this.tbxValue1_Leave);
            // 
            // tbxVolt1
            // 
            this.tbxVolt1.AcceptsReturn = true;
            this.tbxVolt1.AcceptsTab = true;
            this.tbxVolt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxVolt1.Location = new System.Drawing.Point(17, 91);
            this.tbxVolt1.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxVolt1.Name = "tbxVolt1";
            this.tbxVolt1.Size = new System.Drawing.Size(67, 21);
            this.tbxVolt1.TabIndex = 149;
            this.tbxVolt1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.tbxVolt1, "Double click here to Autofill Sense Volts 1 from PNOLA sentence.");
            this.tbxVolt1.TextChanged += new System.EventHandler(this.tbxVolt1_TextChanged);
            this.tbxVolt1.DoubleClick += new System.EventHandler(this.tbxVolt1_DoubleClick);
            this.tbxVolt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVolt1_KeyPress);
            this.tbxVolt1.Leave += new System.EventHandler(this.tbxVolt1_Leave);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblAnalog);
            this.panel3.Controls.Add(this.rbnStbd);
            this.panel3.Controls.Add(this.rbnPort);
            this.panel3.Location = new System.Drawing.Point(15, 7);
            this.panel3.MaximumSize = new System.Drawing.Size(107, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(92, 31);
            this.panel3.TabIndex = 155;
            // 
            // lblAnalog
            // 
            this.lblAnalog.BackColor = System.Drawing.Color.LightCyan;
            this.lblAnalog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAnalog.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblAnalog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAnalog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalog.Location = new System.Drawing.Point(5, 5);
            this.lblAnalog.Name = "lblAnalog";
            this.lblAnalog.Size = new System.Drawing.Size(38, 23);
            this.lblAnalog.TabIndex = 183;
            this.lblAnalog.Text = "A1";
            this.lblAnalog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnalog.DoubleClick += new System.EventHandler(this.lblAnalog_DoubleClick);
            // 
            // rbnStbd
            // 
            this.rbnStbd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbnStbd.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnStbd.Location = new System.Drawing.Point(49, 16);
            this.rbnStbd.MaximumSize = new System.Drawing.Size(40, 14);
            this.rbnStbd.Name = "rbnStbd";
            this.rbnStbd.Size = new System.Drawing.Size(40, 14);
            this.rbnStbd.TabIndex = 137;
            this.rbnStbd.Text = "Stbd";
            this.rbnStbd.UseVisualStyleBackColor = true;
            this.rbnStbd.CheckedChanged += new System.EventHandler(this.rbnStbd_CheckedChanged);
            // 
            // rbnPort
            // 
            this.rbnPort.Checked = true;
            this.rbnPort.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.rbnPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnPort.Location = new System.Drawing.Point(49, 1);
            this.rbnPort.MaximumSize = new System.Drawing.Size(40, 14);
            this.rbnPort.Name = "rbnPort";
            this.rbnPort.Size = new System.Drawing.Size(40, 14);
            this.rbnPort.TabIndex = 136;
            this.rbnPort.TabStop = true;
            this.rbnPort.Text = "Port";
            this.rbnPort.UseVisualStyleBackColor = true;
            this.rbnPort.CheckedChanged += new System.EventHandler(this.rbnPort_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(134, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem1.Text = "Smoothing";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalc.Location = new System.Drawing.Point(15, 208);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(49, 19);
            this.btnCalc.TabIndex = 181;
            this.btnCalc.Text = "Calc";
            this.btnCalc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Location = new System.Drawing.Point(41, 208);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(49, 19);
            this.btnUpdate.TabIndex = 182;
            this.btnUpdate.Text = "Send";
            this.btnUpdate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lblAnalogName
            // 
            this.lblAnalogName.AutoSize = true;
            this.lblAnalogName.Location = new System.Drawing.Point(114, 19);
            this.lblAnalogName.Name = "lblAnalogName";
            this.lblAnalogName.Size = new System.Drawing.Size(35, 13);
            this.lblAnalogName.TabIndex = 183;
            this.lblAnalogName.Text = "label1";
            this.lblAnalogName.Visible = false;
            // 
            // tbxAlarm
            // 
            this.tbxAlarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxAlarm.Location = new System.Drawing.Point(17, 182);
            this.tbxAlarm.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxAlarm.MaxLength = 4;
            this.tbxAlarm.Name = "tbxAlarm";
            this.tbxAlarm.Size = new System.Drawing.Size(67, 20);
            this.tbxAlarm.TabIndex = 184;
            this.tbxAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.tbxAlarm, "Enter Alarm Threshold  Value here.  Enter 0 to turn off Alarm.");
            this.tbxAlarm.TextChanged += new System.EventHandler(this.tbxAlarm_TextChanged);
            this.tbxAlarm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxAlarm_KeyPress);
            this.tbxAlarm.Leave += new System.EventHandler(this.tbxAlarm_Leave);
            // 
            // AnalogDataEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tbxAlarm);
            this.Controls.Add(this.lblAnalogName);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.tbxVolt2);
            this.Controls.Add(this.cbxUnits);
            this.Controls.Add(this.tbxValue2);
            this.Controls.Add(this.tbxValue1);
            this.Controls.Add(this.tbxVolt1);
            this.Controls.Add(this.cbxField);
            this.MaximumSize = new System.Drawing.Size(133, 258);
            this.Name = "AnalogDataEntry";
            this.Size = new System.Drawing.Size(124, 236);
            this.panel3.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cbxUnits;
        public System.Windows.Forms.ComboBox cbxField;
        private System.Windows.Forms.TextBox tbxValue2;
        private System.Windows.Forms.TextBox tbxVolt2;
        private System.Windows.Forms.TextBox tbxValue1;
        private System.Windows.Forms.TextBox tbxVolt1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbnStbd;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        public System.Windows.Forms.Button btnCalc;
        public System.Windows.Forms.RadioButton rbnPort;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Label lblAnalog;
        public System.Windows.Forms.Label lblAnalogName;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox tbxAlarm;
    }
}
