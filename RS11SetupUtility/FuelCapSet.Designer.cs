namespace RS11SetupUtility
{
    partial class FuelCapSet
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
            this.lblTank = new System.Windows.Forms.Label();
            this.tbxCapacity = new System.Windows.Forms.TextBox();
            this.cbxUnits = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTank
            // 
            this.lblTank.AutoSize = true;
            this.lblTank.Location = new System.Drawing.Point(12, 9);
            this.lblTank.Name = "lblTank";
            this.lblTank.Size = new System.Drawing.Size(85, 13);
            this.lblTank.TabIndex = 0;
            this.lblTank.Text = "Tank size:";
            // 
            // tbxCapacity
            // 
            this.tbxCapacity.Location = new System.Drawing.Point(15, 28);
            this.tbxCapacity.Name = "tbxCapacity";
            this.tbxCapacity.Size = new System.Drawing.Size(60, 20);
            this.tbxCapacity.TabIndex = 1;
            this.tbxCapacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxCapacity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxCapacity_KeyPress);
            // 
            // cbxUnits
            // 
            this.cbxUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxUnits.Items.AddRange(new object[] {
            "Gallons",
            "Liters"});
            this.cbxUnits.Location = new System.Drawing.Point(85, 27);
            this.cbxUnits.Name = "cbxUnits";
            this.cbxUnits.Size = new System.Drawing.Size(80, 21);
            this.cbxUnits.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(15, 58);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 25);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(95, 58);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FuelCapSet
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(220, 92);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbxUnits);
            this.Controls.Add(this.tbxCapacity);
            this.Controls.Add(this.lblTank);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FuelCapSet";
            this.Text = "Tank Capacity";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FuelCapSet_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblTank;
        private System.Windows.Forms.TextBox tbxCapacity;
        private System.Windows.Forms.ComboBox cbxUnits;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
