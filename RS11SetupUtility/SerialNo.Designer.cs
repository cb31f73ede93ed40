namespace RS11SetupUtility
{
    partial class SerialNo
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
            this.tbxSerNo = new System.Windows.Forms.TextBox();
            this.btnSerNo = new System.Windows.Forms.Button();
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
            this.label1.Text = "Enter Serial Number:";
            // 
            // tbxSerNo
            // 
            this.tbxSerNo.Location = new System.Drawing.Point(50, 25);
            this.tbxSerNo.Name = "tbxSerNo";
            this.tbxSerNo.Size = new System.Drawing.Size(41, 20);
            this.tbxSerNo.TabIndex = 1;
            this.tbxSerNo.Text = "0000";
            this.tbxSerNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxSerNo.TextChanged += new System.EventHandler(this.tbxSerNo_TextChanged);
            this.tbxSerNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxSerNo_KeyPress);
            this.tbxSerNo.Leave += new System.EventHandler(this.tbxSerNo_Leave);
            // 
            // btnSerNo
            // 
            this.btnSerNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSerNo.Location = new System.Drawing.Point(5, 51);
            this.btnSerNo.Name = "btnSerNo";
            this.btnSerNo.Size = new System.Drawing.Size(52, 28);
            this.btnSerNo.TabIndex = 2;
            this.btnSerNo.Text = "Set Serial";
            this.btnSerNo.UseVisualStyleBackColor = true;
            this.btnSerNo.Click += new System.EventHandler(this.btnSerNo_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(77, 51);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(52, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SerialNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(141, 83);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSerNo);
            this.Controls.Add(this.tbxSerNo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SerialNo";
            this.Text = "Serial No. Updater";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SerialNo_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxSerNo;
        private System.Windows.Forms.Button btnSerNo;
        private System.Windows.Forms.Button btnCancel;
    }
}
