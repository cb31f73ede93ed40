namespace RS11SetupUtility
{
    partial class LoadConfigData
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox gbxLoad;
        private System.Windows.Forms.ListBox lbxFiles;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.RadioButton rbnLoadFromFile;
        private System.Windows.Forms.RadioButton rbnLoadFromEEPROM;
        private System.Windows.Forms.Timer eepromTimer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxLoad = new System.Windows.Forms.GroupBox();
            this.lbxFiles = new System.Windows.Forms.ListBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.rbnLoadFromFile = new System.Windows.Forms.RadioButton();
            this.rbnLoadFromEEPROM = new System.Windows.Forms.RadioButton();
            this.eepromTimer = new System.Windows.Forms.Timer(this.components);
            this.gbxLoad.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxLoad
            // 
            this.gbxLoad.Controls.Add(this.lbxFiles);
            this.gbxLoad.Location = new System.Drawing.Point(24, 33);
            this.gbxLoad.Name = "gbxLoad";
            this.gbxLoad.Size = new System.Drawing.Size(193, 126);
            this.gbxLoad.TabIndex = 96;
            this.gbxLoad.TabStop = false;
            this.gbxLoad.Text = "Select Config Filename";
            // 
            // lbxFiles
            // 
            this.lbxFiles.FormattingEnabled = true;
            this.lbxFiles.Location = new System.Drawing.Point(8, 19);
            this.lbxFiles.Name = "lbxFiles";
            this.lbxFiles.Size = new System.Drawing.Size(176, 95);
            this.lbxFiles.TabIndex = 0;
            this.lbxFiles.Click += new System.EventHandler(this.lbxFiles_Click);
            this.lbxFiles.SelectedIndexChanged += new System.EventHandler(this.lbxFiles_SelectedIndexChanged);
            this.lbxFiles.DoubleClick += new System.EventHandler(this.lbxFiles_DoubleClick);
            this.lbxFiles.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lbxFiles_KeyPress);
            // 
            // btnLoad
            // 
            this.btnLoad.BackColor = System.Drawing.Color.LightCyan;
            this.btnLoad.FlatAppearance.BorderColor = System.Drawing.Color.Aquamarine;
            this.btnLoad.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.btnLoad.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoad.Location = new System.Drawing.Point(141, 209);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(69, 22);
            this.btnLoad.TabIndex = 92;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // rbnLoadFromFile
            // 
            this.rbnLoadFromFile.AutoSize = true;
            this.rbnLoadFromFile.Checked = true;
            this.rbnLoadFromFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnLoadFromFile.Location = new System.Drawing.Point(12, 10);
            this.rbnLoadFromFile.Name = "rbnLoadFromFile";
            this.rbnLoadFromFile.Size = new System.Drawing.Size(76, 17);
            this.rbnLoadFromFile.TabIndex = 97;
            this.rbnLoadFromFile.TabStop = true;
            this.rbnLoadFromFile.Text = "From File";
            this.rbnLoadFromFile.UseVisualStyleBackColor = true;
            this.rbnLoadFromFile.CheckedChanged += new System.EventHandler(this.rbnLoadFromFile_CheckedChanged);
            // 
            // rbnLoadFromEEPROM
            // 
            this.rbnLoadFromEEPROM.AutoSize = true;
            this.rbnLoadFromEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnLoadFromEEPROM.Location = new System.Drawing.Point(12, 176);
            this.rbnLoadFromEEPROM.Name = "rbnLoadFromEEPROM";
            this.rbnLoadFromEEPROM.Size = new System.Drawing.Size(87, 17);
            this.rbnLoadFromEEPROM.TabIndex = 98;
            this.rbnLoadFromEEPROM.TabStop = true;
            this.rbnLoadFromEEPROM.Text = "From RS11";
            this.rbnLoadFromEEPROM.UseVisualStyleBackColor = true;
            this.rbnLoadFromEEPROM.CheckedChanged += new System.EventHandler(this.rbnLoadFromEEPROM_CheckedChanged);
            // 
            // eepromTimer
            // 
            this.eepromTimer.Interval = 2000;
            this.eepromTimer.Tick += new System.EventHandler(this.eepromTimer_Tick);
            // 
            // LoadConfigData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(243, 246);
            this.Controls.Add(this.rbnLoadFromEEPROM);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.rbnLoadFromFile);
            this.Controls.Add(this.gbxLoad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(249, 270);
            this.Name = "LoadConfigData";
            this.Text = "Load  Configuration Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoadConfigData_FormClosing);
            this.gbxLoad.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
