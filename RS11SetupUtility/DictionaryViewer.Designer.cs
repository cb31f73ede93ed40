namespace RS11SetupUtility
{
    partial class DictionaryViewer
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
            this.rbnA6Config = new System.Windows.Forms.RadioButton();
            this.rbnA5Config = new System.Windows.Forms.RadioButton();
            this.rbnA4Config = new System.Windows.Forms.RadioButton();
            this.rbnA3Config = new System.Windows.Forms.RadioButton();
            this.rbnA2Config = new System.Windows.Forms.RadioButton();
            this.rbnA1Config = new System.Windows.Forms.RadioButton();
            this.rbnP2 = new System.Windows.Forms.RadioButton();
            this.rbnP1 = new System.Windows.Forms.RadioButton();
            this.rbnOilCaps = new System.Windows.Forms.RadioButton();
            this.rbnWaterCaps = new System.Windows.Forms.RadioButton();
            this.rbnFuelCaps = new System.Windows.Forms.RadioButton();
            this.rbnCurrSrc = new System.Windows.Forms.RadioButton();
            this.rtfDictionary = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rbnA6Config
            // 
            this.rbnA6Config.AutoSize = true;
            this.rbnA6Config.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA6Config.Location = new System.Drawing.Point(91, 79);
            this.rbnA6Config.Name = "rbnA6Config";
            this.rbnA6Config.Size = new System.Drawing.Size(71, 17);
            this.rbnA6Config.TabIndex = 5;
            this.rbnA6Config.TabStop = true;
            this.rbnA6Config.Text = "A6 Config";
            this.rbnA6Config.UseVisualStyleBackColor = true;
            this.rbnA6Config.CheckedChanged += new System.EventHandler(this.rbnA6Config_CheckedChanged);
            // 
            // rbnA5Config
            // 
            this.rbnA5Config.AutoSize = true;
            this.rbnA5Config.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA5Config.Location = new System.Drawing.Point(91, 56);
            this.rbnA5Config.Name = "rbnA5Config";
            this.rbnA5Config.Size = new System.Drawing.Size(71, 17);
            this.rbnA5Config.TabIndex = 4;
            this.rbnA5Config.TabStop = true;
            this.rbnA5Config.Text = "A5 Config";
            this.rbnA5Config.UseVisualStyleBackColor = true;
            this.rbnA5Config.CheckedChanged += new System.EventHandler(this.rbnA5Config_CheckedChanged);
            // 
            // rbnA4Config
            // 
            this.rbnA4Config.AutoSize = true;
            this.rbnA4Config.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA4Config.Location = new System.Drawing.Point(91, 33);
            this.rbnA4Config.Name = "rbnA4Config";
            this.rbnA4Config.Size = new System.Drawing.Size(71, 17);
            this.rbnA4Config.TabIndex = 3;
            this.rbnA4Config.TabStop = true;
            this.rbnA4Config.Text = "A4 Config";
            this.rbnA4Config.UseVisualStyleBackColor = true;
            this.rbnA4Config.CheckedChanged += new System.EventHandler(this.rbnA4Config_CheckedChanged);
            // 
            // rbnA3Config
            // 
            this.rbnA3Config.AutoSize = true;
            this.rbnA3Config.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA3Config.Location = new System.Drawing.Point(14, 79);
            this.rbnA3Config.Name = "rbnA3Config";
            this.rbnA3Config.Size = new System.Drawing.Size(71, 17);
            this.rbnA3Config.TabIndex = 2;
            this.rbnA3Config.TabStop = true;
            this.rbnA3Config.Text = "A3 Config";
            this.rbnA3Config.UseVisualStyleBackColor = true;
            this.rbnA3Config.CheckedChanged += new System.EventHandler(this.rbnA3Config_CheckedChanged);
            // 
            // rbnA2Config
            // 
            this.rbnA2Config.AutoSize = true;
            this.rbnA2Config.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA2Config.Location = new System.Drawing.Point(14, 56);
            this.rbnA2Config.Name = "rbnA2Config";
            this.rbnA2Config.Size = new System.Drawing.Size(71, 17);
            this.rbnA2Config.TabIndex = 1;
            this.rbnA2Config.TabStop = true;
            this.rbnA2Config.Text = "A2 Config";
            this.rbnA2Config.UseVisualStyleBackColor = true;
            this.rbnA2Config.CheckedChanged += new System.EventHandler(this.rbnA2Config_CheckedChanged);
            // 
            // rbnA1Config
            // 
            this.rbnA1Config.AutoSize = true;
            this.rbnA1Config.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA1Config.Location = new System.Drawing.Point(14, 33);
            this.rbnA1Config.Name = "rbnA1Config";
            this.rbnA1Config.Size = new System.Drawing.Size(71, 17);
            this.rbnA1Config.TabIndex = 0;
            this.rbnA1Config.TabStop = true;
            this.rbnA1Config.Text = "A1 Config";
            this.rbnA1Config.UseVisualStyleBackColor = true;
            this.rbnA1Config.CheckedChanged += new System.EventHandler(this.rbnA1Config_CheckedChanged);
            // 
            // rbnP2
            // 
            this.rbnP2.AutoSize = true;
            this.rbnP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnP2.Location = new System.Drawing.Point(181, 67);
            this.rbnP2.Name = "rbnP2";
            this.rbnP2.Size = new System.Drawing.Size(71, 17);
            this.rbnP2.TabIndex = 3;
            this.rbnP2.TabStop = true;
            this.rbnP2.Text = "P2 Config";
            this.rbnP2.UseVisualStyleBackColor = true;
            this.rbnP2.CheckedChanged += new System.EventHandler(this.rbnP2_CheckedChanged);
            // 
            // rbnP1
            // 
            this.rbnP1.AutoSize = true;
            this.rbnP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnP1.Location = new System.Drawing.Point(181, 44);
            this.rbnP1.Name = "rbnP1";
            this.rbnP1.Size = new System.Drawing.Size(71, 17);
            this.rbnP1.TabIndex = 2;
            this.rbnP1.TabStop = true;
            this.rbnP1.Text = "P1 Config";
            this.rbnP1.UseVisualStyleBackColor = true;
            this.rbnP1.CheckedChanged += new System.EventHandler(this.rbnP1_CheckedChanged);
            // 
            // rbnOilCaps
            // 
            this.rbnOilCaps.AutoSize = true;
            this.rbnOilCaps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnOilCaps.Location = new System.Drawing.Point(318, 82);
            this.rbnOilCaps.Name = "rbnOilCaps";
            this.rbnOilCaps.Size = new System.Drawing.Size(64, 17);
            this.rbnOilCaps.TabIndex = 5;
            this.rbnOilCaps.TabStop = true;
            this.rbnOilCaps.Text = "Oil Caps";
            this.rbnOilCaps.UseVisualStyleBackColor = true;
            this.rbnOilCaps.CheckedChanged += new System.EventHandler(this.rbnOilCaps_CheckedChanged);
            // 
            // rbnWaterCaps
            // 
            this.rbnWaterCaps.AutoSize = true;
            this.rbnWaterCaps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnWaterCaps.Location = new System.Drawing.Point(318, 59);
            this.rbnWaterCaps.Name = "rbnWaterCaps";
            this.rbnWaterCaps.Size = new System.Drawing.Size(76, 17);
            this.rbnWaterCaps.TabIndex = 4;
            this.rbnWaterCaps.TabStop = true;
            this.rbnWaterCaps.Text = "Water Cap";
            this.rbnWaterCaps.UseVisualStyleBackColor = true;
            this.rbnWaterCaps.CheckedChanged += new System.EventHandler(this.rbnWaterCaps_CheckedChanged);
            // 
            // rbnFuelCaps
            // 
            this.rbnFuelCaps.AutoSize = true;
            this.rbnFuelCaps.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnFuelCaps.Location = new System.Drawing.Point(318, 36);
            this.rbnFuelCaps.Name = "rbnFuelCaps";
            this.rbnFuelCaps.Size = new System.Drawing.Size(67, 17);
            this.rbnFuelCaps.TabIndex = 3;
            this.rbnFuelCaps.TabStop = true;
            this.rbnFuelCaps.Text = "Fuel Cap";
            this.rbnFuelCaps.UseVisualStyleBackColor = true;
            this.rbnFuelCaps.CheckedChanged += new System.EventHandler(this.rbnFuelCaps_CheckedChanged);
            // 
            // rbnCurrSrc
            // 
            this.rbnCurrSrc.AutoSize = true;
            this.rbnCurrSrc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnCurrSrc.Location = new System.Drawing.Point(38, 102);
            this.rbnCurrSrc.Name = "rbnCurrSrc";
            this.rbnCurrSrc.Size = new System.Drawing.Size(101, 17);
            this.rbnCurrSrc.TabIndex = 4;
            this.rbnCurrSrc.TabStop = true;
            this.rbnCurrSrc.Text = "Current Sources";
            this.rbnCurrSrc.UseVisualStyleBackColor = true;
            this.rbnCurrSrc.CheckedChanged += new System.EventHandler(this.rbnCurrSrc_CheckedChanged);
            // 
            // rtfDictionary
            // 
            this.rtfDictionary.Location = new System.Drawing.Point(12, 143);
            this.rtfDictionary.Name = "rtfDictionary";
            this.rtfDictionary.Size = new System.Drawing.Size(395, 326);
            this.rtfDictionary.TabIndex = 3;
            this.rtfDictionary.Text = "";
            this.rtfDictionary.TextChanged += new System.EventHandler(this.rtfDictionary_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Analog Configs";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(168, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "RPM/Flow Configs";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(295, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Capacity Configs";
            // 
            // DictionaryViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 491);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.rbnOilCaps);
            this.Controls.Add(this.rbnWaterCaps);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rbnFuelCaps);
            this.Controls.Add(this.rbnP2);
            this.Controls.Add(this.rbnCurrSrc);
            this.Controls.Add(this.rbnP1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rbnA6Config);
            this.Controls.Add(this.rbnA5Config);
            this.Controls.Add(this.rtfDictionary);
            this.Controls.Add(this.rbnA4Config);
            this.Controls.Add(this.rbnA3Config);
            this.Controls.Add(this.rbnA2Config);
            this.Controls.Add(this.rbnA1Config);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DictionaryViewer";
            this.Text = "Dictionary Checking Utility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DictionaryViewer_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton rbnA6Config;
        private System.Windows.Forms.RadioButton rbnA5Config;
        private System.Windows.Forms.RadioButton rbnA4Config;
        private System.Windows.Forms.RadioButton rbnA3Config;
        private System.Windows.Forms.RadioButton rbnA2Config;
        private System.Windows.Forms.RadioButton rbnA1Config;
        private System.Windows.Forms.RadioButton rbnP2;
        private System.Windows.Forms.RadioButton rbnP1;
        private System.Windows.Forms.RadioButton rbnOilCaps;
        private System.Windows.Forms.RadioButton rbnWaterCaps;
        private System.Windows.Forms.RadioButton rbnFuelCaps;
        private System.Windows.Forms.RadioButton rbnCurrSrc;
        private System.Windows.Forms.RichTextBox rtfDictionary;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
    }
}
