namespace RS11SetupUtility
{
    partial class ADCCorrection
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
            this.label1 = new System.Windows.Forms.Label();
            this.rbnPlus = new System.Windows.Forms.RadioButton();
            this.rbnMinus = new System.Windows.Forms.RadioButton();
            this.tbxADCNo = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enter ADC Correction:";
            // 
            // rbnPlus
            // 
            this.rbnPlus.AutoSize = true;
            this.rbnPlus.Checked = true;
            this.rbnPlus.Location = new System.Drawing.Point(10, 27);
            this.rbnPlus.Name = "rbnPlus";
            this.rbnPlus.Size = new System.Drawing.Size(31, 17);
            this.rbnPlus.TabIndex = 2;
            this.rbnPlus.TabStop = true;
            this.rbnPlus.Text = "+";
            this.rbnPlus.UseVisualStyleBackColor = true;
            // 
            // rbnMinus
            // 
            this.rbnMinus.AutoSize = true;
            this.rbnMinus.Location = new System.Drawing.Point(40, 27);
            this.rbnMinus.Name = "rbnMinus";
            this.rbnMinus.Size = new System.Drawing.Size(28, 17);
            this.rbnMinus.TabIndex = 3;
            this.rbnMinus.Text = "-";
            this.rbnMinus.UseVisualStyleBackColor = true;
            // 
            // tbxADCNo
            // 
            this.tbxADCNo.Location = new System.Drawing.Point(77, 25);
            this.tbxADCNo.MaxLength = 1;
            this.tbxADCNo.Name = "tbxADCNo";
            this.tbxADCNo.Size = new System.Drawing.Size(41, 20);
            this.tbxADCNo.TabIndex = 1;
            this.tbxADCNo.Text = "0";
            this.tbxADCNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxADCNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxADCNo_KeyPress);
            // 
            // btnSend
            // 
            this.btnSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSend.Location = new System.Drawing.Point(5, 51);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(52, 28);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(77, 51);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(52, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ADCCorrection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(141, 83);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.tbxADCNo);
            this.Controls.Add(this.rbnMinus);
            this.Controls.Add(this.rbnPlus);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ADCCorrection";
            this.Text = "ADC Correction";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ADCCorrection_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbnPlus;
        private System.Windows.Forms.RadioButton rbnMinus;
        private System.Windows.Forms.TextBox tbxADCNo;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnCancel;
    }
}
