namespace RS11SetupUtility
{
    partial class extConsole
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox cbxSaveConsole;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnEmail;
        public System.Windows.Forms.RichTextBox rtfConsole;
        private System.Windows.Forms.Panel pnlEmailInfo;
        private System.Windows.Forms.Button btnSendEmail;
        private System.Windows.Forms.TextBox tbxSubj;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxEmailAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClearConsole;
        public System.Windows.Forms.RichTextBox rtfComment;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblConfigFile;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnGetShot;
        private System.Windows.Forms.Label lblScreenshot;
        private System.Windows.Forms.Label label7;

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
            this.components = new System.ComponentModel.Container();
            this.cbxSaveConsole = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.rtfConsole = new System.Windows.Forms.RichTextBox();
            this.btnEmail = new System.Windows.Forms.Button();
            this.pnlEmailInfo = new System.Windows.Forms.Panel();
            this.btnGetShot = new System.Windows.Forms.Button();
            this.lblScreenshot = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblConfigFile = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.rtfComment = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSendEmail = new System.Windows.Forms.Button();
            this.tbxSubj = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxEmailAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClearConsole = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.pnlEmailInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxSaveConsole
            // 
            this.cbxSaveConsole.AutoSize = true;
            this.cbxSaveConsole.Location = new System.Drawing.Point(27, 167);
            this.cbxSaveConsole.Name = "cbxSaveConsole";
            this.cbxSaveConsole.Size = new System.Drawing.Size(85, 17);
            this.cbxSaveConsole.TabIndex = 1;
            this.cbxSaveConsole.Text = "Log Console";
            this.cbxSaveConsole.UseVisualStyleBackColor = true;
            this.cbxSaveConsole.Visible = false;
            this.cbxSaveConsole.CheckedChanged += new System.EventHandler(this.cbxSaveConsole_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // rtfConsole
            // 
            this.rtfConsole.Location = new System.Drawing.Point(12, 12);
            this.rtfConsole.Name = "rtfConsole";
            this.rtfConsole.Size = new System.Drawing.Size(440, 139);
            this.rtfConsole.TabIndex = 2;
            this.rtfConsole.Text = "";
            this.rtfConsole.TextChanged += new System.EventHandler(this.rtfConsole_TextChanged);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(377, 157);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(75, 35);
            this.btnEmail.TabIndex = 3;
            this.btnEmail.Text = "Open Email Utility";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // pnlEmailInfo
            // 
            this.pnlEmailInfo.Controls.Add(this.btnGetShot);
            this.pnlEmailInfo.Controls.Add(this.lblScreenshot);
            this.pnlEmailInfo.Controls.Add(this.label7);
            this.pnlEmailInfo.Controls.Add(this.btnBrowse);
            this.pnlEmailInfo.Controls.Add(this.lblConfigFile);
            this.pnlEmailInfo.Controls.Add(this.label5);
            this.pnlEmailInfo.Controls.Add(this.rtfComment);
            this.pnlEmailInfo.Controls.Add(this.label4);
            this.pnlEmailInfo.Controls.Add(this.btnSendEmail);
            this.pnlEmailInfo.Controls.Add(this.tbxSubj);
            this.pnlEmailInfo.Controls.Add(this.label3);
            this.pnlEmailInfo.Controls.Add(this.tbxEmailAddress);
            this.pnlEmailInfo.Controls.Add(this.label2);
            this.pnlEmailInfo.Controls.Add(this.tbxName);
            this.pnlEmailInfo.Controls.Add(this.label1);
            this.pnlEmailInfo.Location = new System.Drawing.Point(12, 206);
            this.pnlEmailInfo.Name = "pnlEmailInfo";
            this.pnlEmailInfo.Size = new System.Drawing.Size(440, 314);
            this.pnlEmailInfo.TabIndex = 4;
            // 
            // btnGetShot
            // 
            this.btnGetShot.Location = new System.Drawing.Point(311, 216);
            this.btnGetShot.Name = "btnGetShot";
            this.btnGetShot.Size = new System.Drawing.Size(74, 22);
            this.btnGetShot.TabIndex = 14;
            this.btnGetShot.Text = "Screenshot";
            this.btnGetShot.UseVisualStyleBackColor = true;
            this.btnGetShot.Click += new System.EventHandler(this.btnGetShot_Click);
            // 
            // lblScreenshot
            // 
            this.lblScreenshot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblScreenshot.Location = new System.Drawing.Point(95, 216);
            this.lblScreenshot.Name = "lblScreenshot";
            this.lblScreenshot.Size = new System.Drawing.Size(192, 45);
            this.lblScreenshot.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 216);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Screenshot File:";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(375, 158);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(60, 22);
            this.btnBrowse.TabIndex = 11;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblConfigFile
            // 
            this.lblConfigFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblConfigFile.Location = new System.Drawing.Point(92, 158);
            this.lblConfigFile.Name = "lblConfigFile";
            this.lblConfigFile.Size = new System.Drawing.Size(279, 45);
            this.lblConfigFile.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Config File:";
            // 
            // rtfComment
            // 
            this.rtfComment.Location = new System.Drawing.Point(92, 90);
            this.rtfComment.Name = "rtfComment";
            this.rtfComment.Size = new System.Drawing.Size(330, 59);
            this.rtfComment.TabIndex = 8;
            this.rtfComment.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Comment:";
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new System.Drawing.Point(9, 279);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(75, 22);
            this.btnSendEmail.TabIndex = 6;
            this.btnSendEmail.Text = "Send Email";
            this.btnSendEmail.UseVisualStyleBackColor = true;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // tbxSubj
            // 
            this.tbxSubj.Location = new System.Drawing.Point(89, 64);
            this.tbxSubj.Name = "tbxSubj";
            this.tbxSubj.Size = new System.Drawing.Size(336, 20);
            this.tbxSubj.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Subj:";
            // 
            // tbxEmailAddress
            // 
            this.tbxEmailAddress.Location = new System.Drawing.Point(89, 38);
            this.tbxEmailAddress.Name = "tbxEmailAddress";
            this.tbxEmailAddress.Size = new System.Drawing.Size(336, 20);
            this.tbxEmailAddress.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Your Email:";
            // 
            // tbxName
            // 
            this.tbxName.Location = new System.Drawing.Point(89, 12);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(336, 20);
            this.tbxName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // btnClearConsole
            // 
            this.btnClearConsole.Location = new System.Drawing.Point(141, 157);
            this.btnClearConsole.Name = "btnClearConsole";
            this.btnClearConsole.Size = new System.Drawing.Size(80, 35);
            this.btnClearConsole.TabIndex = 5;
            this.btnClearConsole.Text = "Clear Console Data";
            this.btnClearConsole.UseVisualStyleBackColor = true;
            this.btnClearConsole.Click += new System.EventHandler(this.btnClearConsole_Click_1);
            // 
            // btnHide
            // 
            this.btnHide.Location = new System.Drawing.Point(262, 157);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(75, 35);
            this.btnHide.TabIndex = 6;
            this.btnHide.Text = "Hide Console";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // extConsole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(467, 532);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.btnClearConsole);
            this.Controls.Add(this.pnlEmailInfo);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.rtfConsole);
            this.Controls.Add(this.cbxSaveConsole);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "extConsole";
            this.Text = "Console Display";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.extConsole_FormClosing);
            this.Load += new System.EventHandler(this.extConsole_Load_1);
            this.pnlEmailInfo.ResumeLayout(false);
            this.pnlEmailInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
