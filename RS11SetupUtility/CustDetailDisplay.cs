using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    ///  This is the Calibration Dialog Display that was selected from the drop down box
    ///   to monitor the serial stream. 
    /// </summary>
    public partial class CustDetailDisplay : Form
    {
        private Form1 _custDetail;
        public static CustDetailDisplay globalRef;
        public float valueText_y;

        // this array will hold the label for the A1 Gain Mult (Y) values for easier processing
        public Label[] Multiplier = new Label[6];

        // this array will hold the label for the A1 Offset (X) values for easier processing
        public Label[] Offset = new Label[6];
        
        // this array will hold the label for the A1 Control (Z) values for easier processing
        public Label[] Control = new Label[6];
        
    
        /// <summary>
        ///  This Dialog box displays all of the calibration values for the current filter. It is called 
        ///   through the toolstrip Options drop-down box.  I displays the X, Y, and Z values for each
        ///   active filter. 
        /// </summary>
        public CustDetailDisplay() 
        {
            InitializeComponent();
            // Only the most recently constructed instance is reachable through globalRef.
            globalRef = this;

            // Only a DPI of exactly 96 gets the small size. Any other value, such as 120 or 144,
            // gets the size that is about 1.27 times larger (552 to 700, 147 to 187).
            if(GlobalClass.CurrentDPI == 96)
            {
                Size = new Size(552, 147);
            }
            else
            {
                Size = new Size(700, 187);
            }
        }


        /// <summary>
        ///  This method inserts the X, Y, and Z values into the dialog box along with
        ///   setting the visibility of the A5 and A6 calibration values.  
        /// </summary>
        private void InitializeForm()
        {
            // update the Filter numbers
            for (int i = 0; i < 6; i++)
            {
                // SetupFormSet must have filled the three arrays first, or these entries are null.
                // The first six entries of GlobalClass.calcs must each hold all three keys.
                Offset[i].Text = GlobalClass.calcs[i]["Offset(X)"];
                Multiplier[i].Text = GlobalClass.calcs[i]["Mult(Y)"];
                Control[i].Text = GlobalClass.calcs[i]["Control(Z)"];
            }

            // update the visibility of A5 and A6
            label1.Visible = true;
            // The designer starts the A5 and A6 headers and values hidden, and this makes them
            // visible on every call.
            label2.Visible = true;
    
            lblOffsetA5.Visible = true;
            lblMultiplierA5.Visible = true;
            lblControlA5.Visible = true;


            lblOffsetA6.Visible = true;
            lblMultiplierA6.Visible = true;
            lblControlA6.Visible = true;


            // size the form and position the OK button
            if(GlobalClass.CurrentDPI == 96)
            {
                Size = new Size(552, 147);
                // These positions match the designer layout at 96 DPI. The other branch moves the
                // button with the larger form.
                btnClose.Location = new Point(237, 97);
            }
            else
            {
                Size = new Size(700, 187);
                btnClose.Location = new Point(278, 127);
            }
        }


        /// <summary>
        ///  This method sets up the section of the dialog box so that the offset, multiplier, and control
        ///   values can be inserted into the dialog boxes for each filter. 
        ///   
        /// </summary>
        public void SetupFormSet()
        {
            // Gain Multiplier (Y) array setup
            Multiplier[0] = lblMultiplierA1;
            // Index i stands for channel A(i+1), and the same index reads GlobalClass.calcs[i], so
            // these three arrays must keep the A1 to A6 order.
            Multiplier[1] = lblMultiplierA2;
            Multiplier[2] = lblMultiplierA3;
            Multiplier[3] = lblMultiplierA4;
            Multiplier[4] = lblMultiplierA5;
            Multiplier[5] = lblMultiplierA6;

            // Offset (X) array setup
            Offset[0] = lblOffsetA1;
            Offset[1] = lblOffsetA2;
            Offset[2] = lblOffsetA3;
            Offset[3] = lblOffsetA4;
            Offset[4] = lblOffsetA5;
            Offset[5] = lblOffsetA6;

            // Control (Z) array setup
            Control[0] = lblControlA1;
            Control[1] = lblControlA2;
            Control[2] = lblControlA3;
            Control[3] = lblControlA4;
            Control[4] = lblControlA5;
            Control[5] = lblControlA6;

            // now initiliaze the dialog with the calibration values and set the visibility
            InitializeForm();
        }

       
        private void btnClose_Click(object sender, EventArgs e)
        {
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            // Notify the calling form that the window is closing
            Form1.globalRef.custDetailWindowStatus();

            // Now hide the window
            this.Hide();    
        }

        
        private void btnSend_Click(object sender, EventArgs e)
        {
        }
       
        /// <summary>
        /// CustomerDetail: Set accessor for this instance of form Setup
        /// </summary>
        public Form1 CustomerDetail
        {
            get
            {
                return _custDetail;
            }

            set
            {
                _custDetail = value;
            }
        }

        /// <summary>
        ///  CustDetailDisplay_FormClosing:  Event Lister Trap for the form closing so that if the 
        ///      user X's out of the form, it just hide it since we are going to reuse the form
        ///      if the user selects the option to view the calibration parameters
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustDetailDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application exit and shutdown are let through; a user's close is turned into a hide.
            if (e.CloseReason != CloseReason.UserClosing) return;
            Hide();
            // Cancelling keeps the form and its labels alive for reuse through globalRef.
            e.Cancel = true;
        }
        
        /// <summary>
        ///  lbl_update: designed to pass a string to the label to be updated the LED display.
        /// </summary>
        /// <param name="lbl"></param>
        /// <param name="text"></param>
        public void lbl_update(Label lbl, string text)
        {
            lbl.Text = text;
        }

        /// <summary>
        ///  For completeness, there is an on load event that is required even though we have
        ///    no functionality to add at this time.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustDetailDisplay_Load(object sender, EventArgs e)
        {
        }



        /// <summary>
        ///  This method was created since the values may have changed since the window was last displayed
        ///   for the user, so we are going to force to user to close and reopen the dialog box to trigger this
        ///   to pull the new values out the globalRefs dictionary array
        /// </summary>
        public void UpdateValues()
        {

            // update the Filter numbers
            for (int i = 0; i < 6; i++)
            {
                // The same preconditions as InitializeForm apply: the arrays must be filled by
                // SetupFormSet, and calcs must have six entries with these keys.
                Offset[i].Text = GlobalClass.calcs[i]["Offset(X)"];
                Multiplier[i].Text = GlobalClass.calcs[i]["Mult(Y)"];
                Control[i].Text = GlobalClass.calcs[i]["Control(Z)"];
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer fires every 3000 ms, so this message repeats every three seconds for as
            // long as the port stays closed.
            if (SerialRoutine.globalRef.comPort.IsOpen == false)
            {
                // This occurs if the RS232 cable is unplugged immediately after the 
                //   application is launched.  Typically, this is done to avoid the 
                //   usage declaration and will cause the application to halt.
                TermWindowControl.globalRef.updateTerminal("Disconnected from RS11!!" +
                                                                "  Please check connections and click " + "'Connect'"  +
                                                                " to continue.");

                // reset the error structure
                SerialRoutine.globalRef.PortSettingUP();
            }
            else    // serial port is open, so check for errors
            {
                if (SerialRoutine.globalRef.comPort.BytesToRead > 0)
                {
                    // new SerialError() is the enum's default value 0, which matches none of the
                    // cases below, so any tick that finds bytes waiting reports no line error.
                    SerialRoutine.globalRef.spErr = new SerialError();
                }
            }


            // Test here for the serial port error.
            switch (SerialRoutine.globalRef.spErr)
            {
                // Nothing in this method clears spErr after a message is shown, so the same error
                // is reported again on every tick until spErr changes.
                case SerialError.Frame:
                    // this occurs if the user remove the serial cable
                    TermWindowControl.globalRef.updateTerminal("The hardware detected a framing error.");
                    break;
                case SerialError.Overrun:
                    TermWindowControl.globalRef.updateTerminal("A character-buffer overrun has occurred. The next character is lost.");
                    break;
                case SerialError.RXOver:
                    TermWindowControl.globalRef.updateTerminal("An input buffer overflow has occurred. There is either no room in the" +
                                                                "    input buffer...");
                    break;
                case SerialError.RXParity:
                    TermWindowControl.globalRef.updateTerminal("The hardware detected a parity error.");
                    break;
                case SerialError.TXFull:
                    TermWindowControl.globalRef.updateTerminal("The application tried to transmit a character, but the output buffer was" +
                                                                "    full.");
                    break;
            }
        }
    }
}
