namespace RS11SetupUtility
{
  partial class SaveConfigData
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.gbxSave = new System.Windows.Forms.GroupBox();
      this.tbxFileName = new System.Windows.Forms.TextBox();
      this.btnSave = new System.Windows.Forms.Button();
      this.gbxSave.SuspendLayout();
      this.SuspendLayout();
      // 
      // gbxSave
      // 
      this.gbxSave.Controls.Add(this.tbxFileName);
      this.gbxSave.Location = new System.Drawing.Point(6, 9);
      this.gbxSave.Name = "gbxSave";
      this.gbxSave.Size = new System.Drawing.Size(152, 58);
      this.gbxSave.TabIndex = 95;
      this.gbxSave.TabStop = false;
      this.gbxSave.Text = "Enter Config Filename";
      // 
      // tbxFileName
      // 
      this.tbxFileName.Location = new System.Drawing.Point(6, 19);
      this.tbxFileName.Name = "tbxFileName";
      this.tbxFileName.Size = new System.Drawing.Size(140, 20);
      this.tbxFileName.TabIndex = 93;
      this.tbxFileName.Text = "untitled";
      this.tbxFileName.Click += new System.EventHandler(this.tbxFileName_Click);
      this.tbxFileName.TextChanged += new System.EventHandler(this.tbxFileName_TextChanged);
      this.tbxFileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxFileName_KeyPress);
      // 
      // btnSave
      // 
      this.btnSave.BackColor = System.Drawing.Color.LightCyan;
      this.btnSave.Enabled = false;
      this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Aquamarine;
      this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
      this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnSave.Location = new System.Drawing.Point(58, 82);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(45, 20);
      this.btnSave.TabIndex = 90;
      this.btnSave.Text = "Save";
      this.btnSave.UseVisualStyleBackColor = false;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // SaveConfigData
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(165, 107);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.gbxSave);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximumSize = new System.Drawing.Size(171, 131);
      this.Name = "SaveConfigData";
      this.Text = "Save Config to PC";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaveConfigData_FormClosing);
      this.gbxSave.ResumeLayout(false);
      this.gbxSave.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.GroupBox gbxSave;
    private System.Windows.Forms.TextBox tbxFileName;
    private System.Windows.Forms.Button btnSave;
  }
}
