namespace RS11SetupUtility
{
    partial class CustDetailDisplay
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMultiplierA5 = new System.Windows.Forms.Label();
            this.lblMultiplierA6 = new System.Windows.Forms.Label();
            this.lblOffsetA5 = new System.Windows.Forms.Label();
            this.lblOffsetA6 = new System.Windows.Forms.Label();
            this.lblControlA5 = new System.Windows.Forms.Label();
            this.lblControlA6 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblControlA1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblMultiplierA1 = new System.Windows.Forms.Label();
            this.lblMultiplierA2 = new System.Windows.Forms.Label();
            this.lblMultiplierA3 = new System.Windows.Forms.Label();
            this.lblMultiplierA4 = new System.Windows.Forms.Label();
            this.lblOffsetA1 = new System.Windows.Forms.Label();
            this.lblOffsetA2 = new System.Windows.Forms.Label();
            this.lblOffsetA3 = new System.Windows.Forms.Label();
            this.lblOffsetA4 = new System.Windows.Forms.Label();
            this.lblControlA2 = new System.Windows.Forms.Label();
            this.lblControlA3 = new System.Windows.Forms.Label();
            this.lblControlA4 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDetails
            // 
            this.pnlDetails.BackColor = System.Drawing.Color.Silver;
            this.pnlDetails.Controls.Add(this.btnClose);
            this.pnlDetails.Controls.Add(this.label1);
            this.pnlDetails.Controls.Add(this.label2);
            this.pnlDetails.Controls.Add(this.lblMultiplierA5);
            this.pnlDetails.Controls.Add(this.lblMultiplierA6);
            this.pnlDetails.Controls.Add(this.lblOffsetA5);
            this.pnlDetails.Controls.Add(this.lblOffsetA6);
            this.pnlDetails.Controls.Add(this.lblControlA5);
            this.pnlDetails.Controls.Add(this.lblControlA6);
            this.pnlDetails.Controls.Add(this.label16);
            this.pnlDetails.Controls.Add(this.label15);
            this.pnlDetails.Controls.Add(this.label14);
            this.pnlDetails.Controls.Add(this.label13);
            this.pnlDetails.Controls.Add(this.lblControlA1);
            this.pnlDetails.Controls.Add(this.label18);
            this.pnlDetails.Controls.Add(this.label17);
            this.pnlDetails.Controls.Add(this.label21);
            this.pnlDetails.Controls.Add(this.lblMultiplierA1);
            this.pnlDetails.Controls.Add(this.lblMultiplierA2);
            this.pnlDetails.Controls.Add(this.lblMultiplierA3);
            this.pnlDetails.Controls.Add(this.lblMultiplierA4);
            this.pnlDetails.Controls.Add(this.lblOffsetA1);
            this.pnlDetails.Controls.Add(this.lblOffsetA2);
            this.pnlDetails.Controls.Add(this.lblOffsetA3);
            this.pnlDetails.Controls.Add(this.lblOffsetA4);
            this.pnlDetails.Controls.Add(this.lblControlA2);
            this.pnlDetails.Controls.Add(this.lblControlA3);
            this.pnlDetails.Controls.Add(this.lblControlA4);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Location = new System.Drawing.Point(0, 0);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(549, 123);
            this.pnlDetails.TabIndex = 105;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(237, 97);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 90;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(466, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 20);
            this.label1.TabIndex = 89;
            this.label1.Text = "A6";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(381, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 20);
            this.label2.TabIndex = 88;
            this.label2.Text = "A5";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Visible = false;
            // 
            // lblMultiplierA5
            // 
            this.lblMultiplierA5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMultiplierA5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMultiplierA5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblMultiplierA5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplierA5.Location = new System.Drawing.Point(373, 53);
            this.lblMultiplierA5.Name = "lblMultiplierA5";
            this.lblMultiplierA5.Size = new System.Drawing.Size(81, 20);
            this.lblMultiplierA5.TabIndex = 82;
            this.lblMultiplierA5.Text = "0";
            this.lblMultiplierA5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMultiplierA5.Visible = false;
            // 
            // lblMultiplierA6
            // 
            this.lblMultiplierA6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMultiplierA6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMultiplierA6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblMultiplierA6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplierA6.Location = new System.Drawing.Point(458, 53);
            this.lblMultiplierA6.Name = "lblMultiplierA6";
            this.lblMultiplierA6.Size = new System.Drawing.Size(81, 20);
            this.lblMultiplierA6.TabIndex = 83;
            this.lblMultiplierA6.Text = "0";
            this.lblMultiplierA6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMultiplierA6.Visible = false;
            // 
            // lblOffsetA5
            // 
            this.lblOffsetA5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblOffsetA5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOffsetA5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblOffsetA5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetA5.Location = new System.Drawing.Point(373, 34);
            this.lblOffsetA5.Name = "lblOffsetA5";
            this.lblOffsetA5.Size = new System.Drawing.Size(81, 20);
            this.lblOffsetA5.TabIndex = 84;
            this.lblOffsetA5.Text = "0";
            this.lblOffsetA5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOffsetA5.Visible = false;
            // 
            // lblOffsetA6
            // 
            this.lblOffsetA6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblOffsetA6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOffsetA6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblOffsetA6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetA6.Location = new System.Drawing.Point(458, 33);
            this.lblOffsetA6.Name = "lblOffsetA6";
            this.lblOffsetA6.Size = new System.Drawing.Size(81, 20);
            this.lblOffsetA6.TabIndex = 85;
            this.lblOffsetA6.Text = "0";
            this.lblOffsetA6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOffsetA6.Visible = false;
            // 
            // lblControlA5
            // 
            this.lblControlA5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblControlA5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblControlA5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblControlA5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlA5.Location = new System.Drawing.Point(373, 73);
            this.lblControlA5.Name = "lblControlA5";
            this.lblControlA5.Size = new System.Drawing.Size(81, 20);
            this.lblControlA5.TabIndex = 86;
            this.lblControlA5.Text = "0";
            this.lblControlA5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblControlA5.Visible = false;
            // 
            // lblControlA6
            // 
            this.lblControlA6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblControlA6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblControlA6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblControlA6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlA6.Location = new System.Drawing.Point(458, 73);
            this.lblControlA6.Name = "lblControlA6";
            this.lblControlA6.Size = new System.Drawing.Size(81, 20);
            this.lblControlA6.TabIndex = 87;
            this.lblControlA6.Text = "0";
            this.lblControlA6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblControlA6.Visible = false;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(296, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 20);
            this.label16.TabIndex = 80;
            this.label16.Text = "A4";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(211, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 20);
            this.label15.TabIndex = 79;
            this.label15.Text = "A3";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(126, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 20);
            this.label14.TabIndex = 78;
            this.label14.Text = "A2";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Location = new System.Drawing.Point(39, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(67, 20);
            this.label13.TabIndex = 77;
            this.label13.Text = "A1";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblControlA1
            // 
            this.lblControlA1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblControlA1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblControlA1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblControlA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlA1.Location = new System.Drawing.Point(33, 73);
            this.lblControlA1.Name = "lblControlA1";
            this.lblControlA1.Size = new System.Drawing.Size(81, 20);
            this.lblControlA1.TabIndex = 72;
            this.lblControlA1.Text = "0";
            this.lblControlA1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(6, 36);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(23, 20);
            this.label18.TabIndex = 40;
            this.label18.Text = "X";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.Location = new System.Drawing.Point(6, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 20);
            this.label17.TabIndex = 41;
            this.label17.Text = "Y";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.PaleTurquoise;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Location = new System.Drawing.Point(6, 74);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(23, 20);
            this.label21.TabIndex = 42;
            this.label21.Text = "Z";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMultiplierA1
            // 
            this.lblMultiplierA1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMultiplierA1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMultiplierA1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblMultiplierA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplierA1.Location = new System.Drawing.Point(33, 53);
            this.lblMultiplierA1.Name = "lblMultiplierA1";
            this.lblMultiplierA1.Size = new System.Drawing.Size(81, 20);
            this.lblMultiplierA1.TabIndex = 64;
            this.lblMultiplierA1.Text = "0";
            this.lblMultiplierA1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMultiplierA2
            // 
            this.lblMultiplierA2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMultiplierA2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMultiplierA2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblMultiplierA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplierA2.Location = new System.Drawing.Point(118, 53);
            this.lblMultiplierA2.Name = "lblMultiplierA2";
            this.lblMultiplierA2.Size = new System.Drawing.Size(81, 20);
            this.lblMultiplierA2.TabIndex = 65;
            this.lblMultiplierA2.Text = "0";
            this.lblMultiplierA2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMultiplierA3
            // 
            this.lblMultiplierA3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMultiplierA3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMultiplierA3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblMultiplierA3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplierA3.Location = new System.Drawing.Point(203, 53);
            this.lblMultiplierA3.Name = "lblMultiplierA3";
            this.lblMultiplierA3.Size = new System.Drawing.Size(81, 20);
            this.lblMultiplierA3.TabIndex = 66;
            this.lblMultiplierA3.Text = "0";
            this.lblMultiplierA3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMultiplierA4
            // 
            this.lblMultiplierA4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblMultiplierA4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMultiplierA4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblMultiplierA4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMultiplierA4.Location = new System.Drawing.Point(288, 53);
            this.lblMultiplierA4.Name = "lblMultiplierA4";
            this.lblMultiplierA4.Size = new System.Drawing.Size(81, 20);
            this.lblMultiplierA4.TabIndex = 67;
            this.lblMultiplierA4.Text = "0";
            this.lblMultiplierA4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOffsetA1
            // 
            this.lblOffsetA1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblOffsetA1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOffsetA1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblOffsetA1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetA1.Location = new System.Drawing.Point(33, 33);
            this.lblOffsetA1.Name = "lblOffsetA1";
            this.lblOffsetA1.Size = new System.Drawing.Size(81, 20);
            this.lblOffsetA1.TabIndex = 68;
            this.lblOffsetA1.Text = "0";
            this.lblOffsetA1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOffsetA2
            // 
            this.lblOffsetA2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblOffsetA2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOffsetA2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblOffsetA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetA2.Location = new System.Drawing.Point(118, 33);
            this.lblOffsetA2.Name = "lblOffsetA2";
            this.lblOffsetA2.Size = new System.Drawing.Size(81, 20);
            this.lblOffsetA2.TabIndex = 69;
            this.lblOffsetA2.Text = "0";
            this.lblOffsetA2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOffsetA3
            // 
            this.lblOffsetA3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblOffsetA3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOffsetA3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblOffsetA3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetA3.Location = new System.Drawing.Point(203, 33);
            this.lblOffsetA3.Name = "lblOffsetA3";
            this.lblOffsetA3.Size = new System.Drawing.Size(81, 20);
            this.lblOffsetA3.TabIndex = 70;
            this.lblOffsetA3.Text = "0";
            this.lblOffsetA3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOffsetA4
            // 
            this.lblOffsetA4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblOffsetA4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblOffsetA4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblOffsetA4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffsetA4.Location = new System.Drawing.Point(288, 33);
            this.lblOffsetA4.Name = "lblOffsetA4";
            this.lblOffsetA4.Size = new System.Drawing.Size(81, 20);
            this.lblOffsetA4.TabIndex = 71;
            this.lblOffsetA4.Text = "0";
            this.lblOffsetA4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblControlA2
            // 
            this.lblControlA2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblControlA2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblControlA2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblControlA2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlA2.Location = new System.Drawing.Point(118, 73);
            this.lblControlA2.Name = "lblControlA2";
            this.lblControlA2.Size = new System.Drawing.Size(81, 20);
            this.lblControlA2.TabIndex = 73;
            this.lblControlA2.Text = "0";
            this.lblControlA2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblControlA3
            // 
            this.lblControlA3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblControlA3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblControlA3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblControlA3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlA3.Location = new System.Drawing.Point(203, 73);
            this.lblControlA3.Name = "lblControlA3";
            this.lblControlA3.Size = new System.Drawing.Size(81, 20);
            this.lblControlA3.TabIndex = 74;
            this.lblControlA3.Text = "0";
            this.lblControlA3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblControlA4
            // 
            this.lblControlA4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblControlA4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblControlA4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.lblControlA4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlA4.Location = new System.Drawing.Point(288, 73);
            this.lblControlA4.Name = "lblControlA4";
            this.lblControlA4.Size = new System.Drawing.Size(81, 20);
            this.lblControlA4.TabIndex = 75;
            this.lblControlA4.Text = "0";
            this.lblControlA4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CustDetailDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(549, 123);
            this.ControlBox = false;
            this.Controls.Add(this.pnlDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CustDetailDisplay";
            this.Text = "Calibration Value Checker";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Maroon;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CustDetailDisplay_FormClosing);
            this.Load += new System.EventHandler(this.CustDetailDisplay_Load);
            this.pnlDetails.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.Label lblControlA1;
        public System.Windows.Forms.Label lblMultiplierA1;
        public System.Windows.Forms.Label lblMultiplierA2;
        public System.Windows.Forms.Label lblMultiplierA3;
        public System.Windows.Forms.Label lblMultiplierA4;
        public System.Windows.Forms.Label lblOffsetA1;
        public System.Windows.Forms.Label lblOffsetA2;
        public System.Windows.Forms.Label lblOffsetA3;
        public System.Windows.Forms.Label lblOffsetA4;
        public System.Windows.Forms.Label lblControlA2;
        public System.Windows.Forms.Label lblControlA3;
        public System.Windows.Forms.Label lblControlA4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblMultiplierA5;
        public System.Windows.Forms.Label lblMultiplierA6;
        public System.Windows.Forms.Label lblOffsetA5;
        public System.Windows.Forms.Label lblOffsetA6;
        public System.Windows.Forms.Label lblControlA5;
        public System.Windows.Forms.Label lblControlA6;
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.Timer timer1;
    }
}
