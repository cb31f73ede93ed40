/*
 * Main window that configures a serially connected device and shows its live readings. The
 * constructor links every child window back to this form and fills the analog column, dial and
 * tach arrays. It then loads the saved settings and configuration and copies the shared
 * dictionaries (RPMSettings.pulses, GlobalClass.CurrentSourceStatusLookup,
 * AnalogSettings.settings) into the controls. Later handlers write user choices back into those
 * dictionaries and send them through CommandSendingRoutines.globalRef, usually ending with a
 * prompt to reset the device. Connect opens the port and starts displayUpdateTimer, whose ticks
 * parse incoming data and move the gauges. Several setters wrap their work in Invoke so they can
 * be called from other threads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.IO.Ports;
using RS11SetupUtility.Properties;
using System.Runtime.InteropServices;
using System.Globalization;


namespace RS11SetupUtility
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set in the constructor so other classes can reach the main window through
        /// Form1.globalRef; it holds the most recently built instance.
        /// </summary>
        public static Form1 globalRef;

        public int currentDPI;

        /// <summary>
        /// True while the calculation checker window is shown. detailWindowStatus flips it, and the
        /// menu handler only builds a new DetailDisplay while it is false.
        /// </summary>
        public bool detailOpened = false;
        /// <summary>
        /// True while the calibration value window is shown. custDetailWindowStatus flips it, and
        /// it also decides whether the Calc buttons are visible outside utility mode.
        /// </summary>
        public bool custDetailOpened = false;
        public bool importOpened = false;
        public bool optionsOpened = false;
        public bool capSetupOpened = false;

        public bool PPR1Send = false;
        public bool PPR2Send = false;
        public bool _portInstSend = false;
        public bool _stbdInstSend = false;

        private delegate void updateDeviceIndexDelegate(int indexChange);
        /// <summary>
        /// Used by the Stop, Query and Reset setters to call themselves again on the UI thread with
        /// the same bool.
        /// </summary>
        private delegate void updateControlBtnDelegate(bool state);
        private delegate void updateRadioButtonDelegate(bool state);
        /// <summary>
        /// Used by SettbxPPR1Text and SettbxPPR2Text to re-enter on the UI thread.
        /// </summary>
        private delegate void updatetbxPPRTextDelegate(string text);
        private delegate void updatelblTextDelegate(string text);
        /// <summary>
        /// Used by SetGBXPPR1Text and SetGBXPPR2Text to re-enter on the UI thread.
        /// </summary>
        private delegate void updategbxTextDelegate(string text);
        private delegate void SetTextRecall(string text);
        /// <summary>
        /// The steps run in a fixed order: designer controls, DPI, back-references, the analog and
        /// gauge arrays, saved settings, configuration, and finally the per-dial and per-tach setup
        /// that reads them. Moving a step earlier than the data it reads makes it index an empty
        /// slot or read unloaded values.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            //Store Application DPI
            using (Graphics graphics = this.CreateGraphics())
            {
                // Only DpiX is kept. The status label sizes below and the progress window size
                // test it for exactly 96.
                GlobalClass.CurrentDPI = (int)graphics.DpiX;
            }

            
            // Set first, so any code reached later in construction can already use
            // Form1.globalRef.
            globalRef = this;
            // Each child window object gets this form as its back-reference so it can call back
            // into the main window.
            comPort.COMPORTSetup = this;
            detailed.Detailfrm = this;
            custDisp.CustomerDetail = this;
            about.AboutPage = this;
            console.SHOWconsole = this;
            progress.Progressfrm = this;
            serNo.SerialNumber = this;
            adcNo.ADCCorrect = this;
            addr.AddrOption = this;
            rpmSet.RPMSet = this;
            dials.ANALOGSet = this;
            load.LoadCONFIGset = this;
            save.SaveCONFIGset = this;
            eeprom.RESET = this;
            dictView.DICTIONARY = this;
            rs11Data.RS11Data = this;
            rs11Test.RS11Data = this;
            //check DPI settings
            //96dpi Res = width:100%, height:100%
            //120dpi Res = width:125% height:125%
            if(GlobalClass.CurrentDPI == 96)
            {
                //From designer
                toolStripStatusLabel1.Size = new Size(97, 17);
                // These are the designer sizes, kept for 96 DPI.
                toolStripStatusLabel3.Size = new Size(180, 17);
            }
            else
            {
                // Any DPI other than 96 gets labels 50 pixels wider, to fit the scaled text.
                toolStripStatusLabel1.Size = new Size(147, 17);
                toolStripStatusLabel3.Size = new Size(230, 17);
            }

            // The analog columns must be filled before InitalizeControlValues, which indexes
            // analogs[].
            InitializeAnalogColumns();
            // Besides the visibility of the mode menus, this sets the first-run defaults: "000" in
            // both pulse boxes, port instance 0 and starboard instance 1. It also reads the config
            // folder, so a missing folder stops construction here.
            InitalizeControlValues();
            // rpmCtrl and dialCtl must be filled before DialSetup, RPMSetup and ConsoleAutoreset,
            // which index them.
            InitializeRPMDials();
            // Needs the designer dials to exist; the array index is the dial number used by
            // DialSetup, ConsoleAutoreset and the timer.
            InitializeDials();
            // The Invoke inside EnableControls needs a window handle, and the CreateGraphics call
            // above has already created one. Starting with false leaves every send control
            // disabled until Connect.
            EnableControls(false);
            
            // Loads the saved COM port into the dictionary before the status bar reads it.
            UpdateSettingsDictionary();

            // Shows the stored port name, such as COM3, in the first status panel.
            toolStripStatusLabel1.Text = String.Format("{0}", GlobalClass.COMPortSettingsDetails["COMport"]);

            // Loads the configuration before ConfigureComponents copies RPMSettings.pulses into
            // the text boxes.
            RS11ConfigFileClass.LoadConfiguration();
            // Copies pulse values, units, instances and current source states from the loaded
            // dictionaries into the controls, and lays out each analog column again.
            ConfigureComponents();
            // The LED stays dark and still until Connect turns it on and sets it blinking.
            ledBulb1.On = false;
            ledBulb1.Blink(0);

            // Sets each pulse input to RPM or flow entry from the Status values loaded above.
            SetRPMFlowStatus();

            // The second status panel shows the configuration file name read by
            // UpdateSettingsDictionary.
            toolStripStatusLabel2.Text = GlobalClass.ConfigFileName;

            // Loads the settings before the dial and tach setup below reads them.
            RS11SettingsFileClass.LoadSettings();
            // One pass per analog dial, indexes 0 to 5, matching dialCtl and analogs.
            for (int i = 0; i < 6; i++)
            {
                DialSetup(i);
            }

            // Two tachs: index 0 is port and 1 is starboard.
            for (int i = 0; i < 2; i++)
            {
                RPMSetup(i);
                // Runs after RPMSetup, so each tach already has its captions when it is set up
                // with its index.
                rpmCtrl[i].tachControlSetup(i);
            }

            // Needs AnalogSettings loaded, because it parses each dial's Minimum entry.
            ConsoleAutoreset();

            // Show followed by Hide creates the console window without leaving it on screen.
            console.Show();
            console.Hide();

        }

        /// <summary>
        /// The three main buttons marshal themselves. The remaining controls are updated in a
        /// single Invoke onto the UI thread, so this can be called from the serial side.
        /// </summary>
        public void EnableControls(bool portOpened)
        {
            // true means the port is open: the send controls are enabled and COM port setup is
            // locked, because the port name is only read at the next Connect.
            if (portOpened)
            {
                UpdateStopButtonStatus(true);
                UpdateQueryButtonStatus(true);
                UpdateResetButtonStatus(true);
                MethodInvoker updateControls = delegate
                {
                    updateAllToolStripMenuItem.Enabled = true;
                    setupCOMportToolStripMenuItem.Enabled = false;
                    btnCurrSrcSend.Enabled = true;
                    btnInstUpdate_port.Enabled = true;
                    btnInstUpdate_stbd.Enabled = true;
                    btnPPR_port.Enabled = true;
                    btnPPR_stbd.Enabled = true;
                    btnEngHr_port.Enabled = true;
                    btnEngHr_stbd.Enabled = true;
                    // The terminal panel is reached through its own static reference, so that
                    // control must already exist when this runs.
                    TermWindowControl.globalRef.UpdatePauseButtonStatus(true);
                    TermWindowControl.globalRef.UpdateClearButtonStatus(true);
                    // Exactly six columns; analogs must have been filled by
                    // InitializeAnalogColumns first, or this throws on a null slot.
                    for(int i=0;i<6;i++)
                    {
                        analogs[i].UpdateButtonStatus(true);
                    }
                    // The menu caption names the next action, so an open port shows Disconnect.
                    connectToolStripMenuItem.Text = "Disconnect";

                };
                // Invoke blocks until the UI thread has run the delegate, so every control is
                // updated when this method returns.
                Invoke(updateControls);
            }
            else
            {
                // Mirror of the open branch, with Set COMport enabled again and the menu back to
                // Connect.
                UpdateStopButtonStatus(false);
                UpdateQueryButtonStatus(false);
                UpdateResetButtonStatus(false);
                MethodInvoker updateControls = delegate
                {
                    updateAllToolStripMenuItem.Enabled = false;
                    setupCOMportToolStripMenuItem.Enabled = true;
                    btnCurrSrcSend.Enabled = false;
                    btnInstUpdate_port.Enabled = false;
                    btnInstUpdate_stbd.Enabled = false;
                    btnPPR_port.Enabled = false;
                    btnPPR_stbd.Enabled = false;
                    btnEngHr_port.Enabled = false;
                    btnEngHr_stbd.Enabled = false;
                    TermWindowControl.globalRef.UpdatePauseButtonStatus(false);
                    TermWindowControl.globalRef.UpdateClearButtonStatus(false);
                    for(int i=0;i<6;i++)
                    {
                        analogs[i].UpdateButtonStatus(false);
                    }
                    connectToolStripMenuItem.Text = "Connect";

                };
                Invoke(updateControls);
            }
        }
        /// <summary>
        /// Binds the six designer entry controls into analogs[] and gives each one its label, a
        /// default field and an on-state before SetupAnalogColumn lays it out. The number in
        /// brackets on the name label is the zero-based index, so the third column shows A3(2).
        /// </summary>
        private void InitializeAnalogColumns()
        {
            analogs[0] = analogDataEntry1;
            analogs[0].AnalogName = "A1";
            analogs[0].lblAnalog.Text = "A1";
            analogs[0].lblAnalogName.Text = "A1(0)";
            analogs[0].AnalogOn = true;
            // Default fields alternate by side: A1 and A2 use port fields, A3 and A4 starboard, A5
            // port and A6 starboard.
            analogs[0].FieldSelected = "Turbo Boost (P)";
            // SetupAnalogColumn receives the same index as the array slot.
            analogs[0].SetupAnalogColumn(0);


            analogs[1] = analogDataEntry2;
            analogs[1].AnalogName = "A2";
            analogs[1].lblAnalog.Text = "A2";
            analogs[1].lblAnalogName.Text = "A2(1)";
            analogs[1].AnalogOn = true;
            analogs[1].FieldSelected = "Tilt/Trim (P)";
            analogs[1].SetupAnalogColumn(1);
            

            analogs[2] = analogDataEntry3;
            analogs[2].AnalogName = "A3";
            analogs[2].lblAnalog.Text = "A3";
            analogs[2].lblAnalogName.Text = "A3(2)";
            analogs[2].AnalogOn = true;
            analogs[2].FieldSelected = "Turbo Boost (S)";
            analogs[2].SetupAnalogColumn(2);
            

            analogs[3] = analogDataEntry4;
            analogs[3].AnalogName = "A4";
            analogs[3].lblAnalog.Text = "A4";
            analogs[3].lblAnalogName.Text = "A4(3)";
            analogs[3].AnalogOn = true;
            analogs[3].FieldSelected = "Tilt/Trim (S)";
            analogs[3].SetupAnalogColumn(3);
            

            analogs[4] = analogDataEntry5;
            analogs[4].AnalogName = "A5";
            analogs[4].lblAnalog.Text = "A5";
            analogs[4].lblAnalogName.Text = "A5(4)";
            analogs[4].AnalogOn = true;
            analogs[4].FieldSelected = "Batt Volts (P)";
            analogs[4].SetupAnalogColumn(4);
            

            analogs[5] = analogDataEntry6;
            analogs[5].AnalogName = "A6";
            analogs[5].lblAnalog.Text = "A6";
            analogs[5].lblAnalogName.Text = "A6(5)";
            analogs[5].AnalogOn = true;
            analogs[5].FieldSelected = "Batt Volts (S)";
            analogs[5].SetupAnalogColumn(5);
            
        }

        /// <summary>
        /// Pushes the shared settings into the controls, for example after a configuration has been
        /// loaded. All work runs in one delegate on the UI thread, so callers on other threads can
        /// use it.
        /// </summary>
        public void ConfigureComponents()
        {

            MethodInvoker updateGBX_PPR = delegate
            {
                // A missing pulse value shows as "000", which means the input is off.
                if (RPMSettings.pulses[0]["Value"] != null)
                {
                    tbxPPR1.Text = RPMSettings.pulses[0]["Value"];
                }
                else
                {
                    tbxPPR1.Text = "000";
                }

                if (RPMSettings.pulses[1]["Value"] != null)
                {
                    tbxPPR2.Text = RPMSettings.pulses[1]["Value"];
                }
                else
                {
                    tbxPPR2.Text = "000";
                }

                // This already runs on the UI thread, so the Invoke calls inside SetRPMFlowStatus
                // run their delegates at once.
                SetRPMFlowStatus();

                // Maps the stored instance numbers to combo indexes. A number that is not valid
                // for that side leaves the combo selection as it was.
                GetPortInst(GlobalClass.PortInst);
                GetStbdInst(GlobalClass.StbdInst);

                // Convert.ToBoolean accepts "True" or "False" in any case and treats null as
                // false. Any other text throws.
                Boolean A1 = Convert.ToBoolean(GlobalClass.CurrentSourceStatusLookup["A1"]);
                if (A1)
                {
                    rbnA1On.Checked = true;
                }
                else
                {
                    rbnA1Off.Checked = true;

                }

                Boolean A2 = Convert.ToBoolean(GlobalClass.CurrentSourceStatusLookup["A2"]);
                if (A2)
                {
                    rbnA2On.Checked = true;

                }
                else
                {
                    rbnA2Off.Checked = true;

                }


                Boolean A3 = Convert.ToBoolean(GlobalClass.CurrentSourceStatusLookup["A3"]);
                if (A3)
                {
                    rbnA3On.Checked = true;

                }
                else
                {
                    rbnA3Off.Checked = true;


                }

                Boolean A4 = Convert.ToBoolean(GlobalClass.CurrentSourceStatusLookup["A4"]);
                if (A4)
                {
                    rbnA4On.Checked = true;

                }
                else
                {
                    rbnA4Off.Checked = true;


                }

                // The cast is needed because an int loop variable does not convert to byte
                // implicitly, while the constant indexes used in InitializeAnalogColumns do.
                for (int i = 0; i < 6; i++)
                {
                    analogs[i].SetupAnalogColumn((byte)i);
                }

                // Only "PPL" selects liters here. Any other Units value, including null, selects
                // gallons.
                if (RPMSettings.pulses[0]["Units"] == "PPL")
                {
                    rbnLiter_port.Checked = true;
                }
                else
                {
                    rbnGal_port.Checked = true;
                }

                if (RPMSettings.pulses[1]["Units"] == "PPL")
                {
                    rbnLiter_stbd.Checked = true;

                }
                else
                {
                    rbnGal_stbd.Checked = true;

                }
            };
            // Invoke returns only after the delegate has finished, so the controls match the
            // settings when ConfigureComponents returns.
            this.Invoke(updateGBX_PPR);

        }

        /// <summary>
        /// Sets the state the controls start with: mode-dependent menus and Calc buttons, the
        /// config file list, the current source radios, and default pulse values and instances.
        /// </summary>
        private void InitalizeControlValues()
        {
            // In utility mode every column shows its Calc button and moves its Send button to make
            // room for it.
            if(GlobalClass.UtilityMode)
            {
                for (int i = 0; i < 6; i++)
                {

                    analogs[i].btnCalc.Visible = true;
                    analogs[i].ChangeSendButtonLocation(true);
                }

                inHouseDetailsToolStripMenuItem.Visible = true;
                utilitesToolStripMenuItem.Visible = true;
            }
            else
            {
                for (int i = 0; i < 6; i++)
                {

                    analogs[i].btnCalc.Visible = false;
                    analogs[i].ChangeSendButtonLocation(false);
                }

                inHouseDetailsToolStripMenuItem.Visible = false;
                utilitesToolStripMenuItem.Visible = false;
            }
            // The developer submenu only appears when GlobalClass.DevelopMode is set.
            if(GlobalClass.DevelopMode)
            {
                developerUtilitiesToolStripMenuItem.Visible = true;
            }
            else
            {
                developerUtilitiesToolStripMenuItem.Visible = false;
            }

            // Directory.GetFiles throws on a missing folder, and this runs inside the constructor.
            UpdateConfigFileList();
            
            // Convert.ToBoolean treats a null entry as false, so a missing state shows Off.
            Boolean A1 = Convert.ToBoolean(GlobalClass.CurrentSourceStatusLookup["A1"]);
            if (A1)
            {
                rbnA1On.Checked = true;
            }
            else
            {
                rbnA1Off.Checked = true;

            }

            Boolean A2 = Convert.ToBoolean(GlobalClass.CurrentSourceStatusLookup["A2"]);
            if (A2)
            {
                rbnA2On.Checked = true;

            }
            else
            {
                rbnA2Off.Checked = true;

            }


            Boolean A3 = Convert.ToBoolean(GlobalClass.CurrentSourceStatusLookup["A3"]);
            if (A3)
            {
                rbnA3On.Checked = true;

            }
            else
            {
                rbnA3Off.Checked = true;


            }

            Boolean A4 = Convert.ToBoolean(GlobalClass.CurrentSourceStatusLookup["A4"]);
            if (A4)
            {
                rbnA4On.Checked = true;

            }
            else
            {
                rbnA4Off.Checked = true;


            }


            // Both boxes start at "000", the three-digit value that means the input is off.
            // ConfigureComponents later replaces them with the loaded values.
            tbxPPR1.Text = "000";
            tbxPPR2.Text = "000";
            // Port instances are even and starboard instances odd, so 0 and 1 are the first
            // entries of each combo.
            GlobalClass.PortInst = 0;
            GetPortInst(GlobalClass.PortInst);
            GlobalClass.StbdInst = 1;
            GetStbdInst(GlobalClass.StbdInst);

        }

        /// <summary>
        /// Reads the persisted COM port and configuration file name from the application settings
        /// into the shared globals. UpdateConfigSettings writes them back.
        /// </summary>
        private void UpdateSettingsDictionary()
        {

            // Reload rereads the stored values and drops any unsaved in-memory changes.
            Settings.Default.Reload();
            GlobalClass.COMPortSettingsDetails["COMport"] = Settings.Default.COMport;
            GlobalClass.ConfigFileName = Settings.Default.ConfigFile;
        }
        /// <summary>
        /// Writes the current COM port and configuration file name to the application settings; it
        /// runs when the user confirms closing.
        /// </summary>
        private void UpdateConfigSettings()
        {

            // Logs go to the standard output stream, not to the troubleshooting console window.
            Console.WriteLine("COMport Settings Value 'Before Change': {0}", Settings.Default.COMport);
            Settings.Default.COMport = GlobalClass.COMPortSettingsDetails["COMport"];
            Settings.Default.ConfigFile = GlobalClass.ConfigFileName;
            // Reload after Save makes the second log line show the value as it was read back.
            Settings.Default.Save();
            Settings.Default.Reload();
            Console.WriteLine("COMport Settings Value 'After Change': {0}", Settings.Default.COMport);
        }
        /// <summary>
        /// "StbdFlow" on the first input switches it to four-digit flow entry. Any other status
        /// means RPM entry.
        /// </summary>
        public void SetRPMFlowStatus()
        {
            // Status is written by the four mode radio handlers as "PortRPM", "StbdFlow",
            // "StbdRPM" or "PortFlow". Only the flow values are tested here.
            string rpmcheck1 = RPMSettings.pulses[0]["Status"];
            if (rpmcheck1 == "StbdFlow")
            {
                MethodInvoker updateControls = delegate
                {

                    // If the radio was not already checked, this fires rbnStbdFlow_CheckedChanged,
                    // which pads the box to four digits.
                    rbnStbdFlow.Checked = true;
                    label1.Text = "Enter PPG/PPL:";
                    pnlPPUnits_port.Visible = true;
                    // MaxLength only limits typing; text set from code can still be longer.
                    tbxPPR1.MaxLength = 4;
                    this.toolTip1.SetToolTip(tbxPPR1, flowToolTip);



                };
                this.Invoke(updateControls);

            }
            else
            {
                MethodInvoker updateControls = delegate
                {

                    // If the radio changes, rbnPortRPM_CheckedChanged also runs and reformats the
                    // box to three digits.
                    rbnPortRPM.Checked = true;
                    label1.Text = "Enter PPR:";
                    pnlPPUnits_port.Visible = false;
                    tbxPPR1.MaxLength = 3;
                    // When switching to three-digit RPM entry, a four-digit value drops its first
                    // character, so "0250" becomes "250". The trimmed value is written back to
                    // RPMSettings.
                    if (tbxPPR1.Text.Length == 4)
                    {
                        string pprValue = tbxPPR1.Text.Remove(0, 1);
                        RPMSettings.pulses[0]["Value"] = pprValue;
                        tbxPPR1.Text = pprValue;
                    }
                    this.toolTip1.SetToolTip(tbxPPR1, rpmToolTip);

                };
                this.Invoke(updateControls);

            }
            string rpmcheck2 = RPMSettings.pulses[1]["Status"];
            // "PortFlow" on the second input switches it to four-digit flow entry. Any other
            // status means RPM entry.
            if (rpmcheck2 == "PortFlow")
            {
                MethodInvoker updateControls = delegate
                {

                    rbnPortFlow.Checked = true;
                    label2.Text = "Enter PPG/PPL:";
                    pnlPPUnits_stbd.Visible = true;
                    tbxPPR2.MaxLength = 4;
                    this.toolTip1.SetToolTip(tbxPPR2, flowToolTip);
                };
                this.Invoke(updateControls);
            }
            else
            {
                MethodInvoker updateControls = delegate
                {

                    rbnStbdRPM.Checked = true;
                    label2.Text = "Enter PPR:";
                    pnlPPUnits_stbd.Visible = false;
                    tbxPPR2.MaxLength = 3;
                    // Same trim as the first input: "0180" becomes "180" and is stored in
                    // pulses[1].
                    if (tbxPPR2.Text.Length == 4)
                    {
                        string pprValue = tbxPPR2.Text.Remove(0, 1);
                        RPMSettings.pulses[1]["Value"] = pprValue;
                        tbxPPR2.Text = pprValue;
                    }
                    this.toolTip1.SetToolTip(tbxPPR2, rpmToolTip);
                };
                this.Invoke(updateControls);
            }
        }

        /// <summary>
        /// rpmCtrl[0] is the port tach and rpmCtrl[1] the starboard tach. RPMSetup,
        /// ConsoleAutoreset, the Connect handler and the timer all index them this way.
        /// </summary>
        private void InitializeRPMDials()
        {
            rpmCtrl[0] = tachGauge1;
            rpmCtrl[1] = tachGauge2;
        }
        /// <summary>
        /// dialCtl index i is dial A(i+1); the timer reads AnalogSettings.dialHoldingLookup with
        /// the same index.
        /// </summary>
        private void InitializeDials()
        {
            dialCtl[0] = analogDial1;
            dialCtl[1] = analogDial2;
            dialCtl[2] = analogDial3;
            dialCtl[3] = analogDial4;
            dialCtl[4] = analogDial5;
            dialCtl[5] = analogDial6;

        }

        /// <summary>
        /// Full setup for one dial in three steps: its number, its drawing setup, then its
        /// configuration data. dialnumber must be a valid dialCtl index.
        /// </summary>
        public void DialSetup(int dialnumber)
        {
            dialCtl[dialnumber].DialNO = dialnumber;
            dialCtl[dialnumber].dialControlSetup();
            dialCtl[dialnumber].dialConfigDataSetup(dialnumber);

        }

        /// <summary>
        /// Lighter than DialSetup: it reapplies only the configuration data and skips
        /// dialControlSetup.
        /// </summary>
        public void SetAnalogDialText(int dialNo)
        {
            dialCtl[dialNo].DialNO = dialNo;
            dialCtl[dialNo].dialConfigDataSetup(dialNo);
        }
        /// <summary>
        /// rpmNo 0 is the port tach and 1 is starboard. Any DataToDisplay value other than "RPM"
        /// gives the fuel flow titles.
        /// </summary>
        public void RPMSetup(int rpmNo)
        {
            //
            // Setup RPM/Flow Tachometer numbers 0 & 1 == port & Stbd RPM/Flow
            //

            if (RPMSettings.tachs[rpmNo]["DataToDisplay"] == "RPM")
            {
                // Port RPM
                if (rpmNo == 0)
                {
                    // DialText1 is the title on the gauge face, and DialText2 is the caption that
                    // the toggle buttons switch.
                    rpmCtrl[0].DialText1 = RPMTitle_port;
                    this.toolTip1.SetToolTip(this.btnSetup_port, ToolTipForRPMSetupButton_port);
                    this.toolTip1.SetToolTip(this.btnToggle_port, ToolTipForRPMSetupToggle);
                }
                // Starboard RPM
                else
                {
                    rpmCtrl[1].DialText1 = RPMTitle_stbd;
                    this.toolTip1.SetToolTip(this.btnSetup_stbd, ToolTipForRPMSetupButton_stbd);
                    this.toolTip1.SetToolTip(this.btnToggle_stbd, ToolTipForRPMSetupToggle);
                }

                // btnToggle_port and btnToggle_stbd compare DialText2 with literal text, so this
                // default decides which caption the first toggle shows.
                rpmCtrl[rpmNo].DialText2 = RPMDefault;
            }
            else
            {
                // Port Fuel Flow
                if (rpmNo == 0)
                {
                    rpmCtrl[0].DialText1 = FuelRateTitle_port;
                    this.toolTip1.SetToolTip(this.btnSetup_port, ToolTipForFFSetupButton_port);
                    this.toolTip1.SetToolTip(this.btnToggle_port, ToolTipForFFSetupToggle);
                }
                // Starboard Fuel Flow
                else
                {
                    rpmCtrl[1].DialText1 = FuelRateTitle_stbd;
                    this.toolTip1.SetToolTip(this.btnSetup_stbd, ToolTipForFFSetupButton_stbd);
                    this.toolTip1.SetToolTip(this.btnToggle_stbd, ToolTipForFFSetupToggle);
                }

                
                rpmCtrl[rpmNo].DialText2 = FuelRateDefault;
            }
        }

        private void setupCOMportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ComPortSetupOpen();
        }
        /// <summary>
        /// Each call builds a new ComportSetup window, and the field keeps only the latest one.
        /// </summary>
        public void ComPortSetupOpen()
        {
            comPort = new ComportSetup();
            // SetupFormSet fills the window before it is shown.
            this.comPort.SetupFormSet();
            this.comPort.Show();

        }

        private void updateAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // btnCurrSrcSend_Click reads UpdateAll to skip its reset prompt.
            GlobalClass.UpdateAll = true;
            UpdateAllRoutine();
        }

        /// <summary>
        /// The order is stop output, clear messages, instances, the two pulse inputs, then the six
        /// analog channels. The sleeps space the serial commands out. Each UpdateStatusBar call
        /// advances the progress bar, and the final value is forced to 200.
        /// </summary>
        private void UpdateAllRoutine()
        {
            // Stop goes out first, then a 30 ms gap before the next command.
            CommandSendingRoutines.globalRef.StopCommand();
            // These sleeps run on the UI thread, so the main window does not repaint until the
            // whole sequence ends.
            System.Threading.Thread.Sleep(30);
            // The progress window is made before the main window is disabled, so it stays usable.
            progressBarShow();
            // The main window takes no input for the rest of the sequence.
            this.Enabled = false;
            CommandSendingRoutines.globalRef.ClearAllMessageCommand();

            progress.UpdateStatusBar();
            Thread.Sleep(50);
            // The instance command format depends on the firmware: firmware in supportedFirmware
            // gets the 3_3 form, and all other firmware gets the 3_0 form.
            if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                // The instance is read from the combo selection, not from GlobalClass.PortInst. An
                // unselected combo (index -1) sends port instance 0 and starboard instance 1.
                byte _port = GetPortInstfromIndex(cbxPortInst.SelectedIndex);
                CommandSendingRoutines.globalRef.InstSetCommand_3_3(_port);
                progress.UpdateStatusBar();
                Thread.Sleep(50);


                byte _stbd = GetStbdInstfromIndex(cbxStbdInst.SelectedIndex);
                CommandSendingRoutines.globalRef.InstSetCommand_3_3(_stbd);

                progress.UpdateStatusBar();
                Thread.Sleep(50);
            }
            else
            {
                byte _port = GetPortInstfromIndex(cbxPortInst.SelectedIndex);
                CommandSendingRoutines.globalRef.InstSetCommand_3_0(_port);
                progress.UpdateStatusBar();
                Thread.Sleep(50);


                byte _stbd = GetStbdInstfromIndex(cbxStbdInst.SelectedIndex);
                CommandSendingRoutines.globalRef.InstSetCommand_3_0(_stbd);

                progress.UpdateStatusBar();
                Thread.Sleep(50);
            }


            // Flow can only be sent to firmware in flowSupportedFirmware. Other firmware always
            // gets the first input sent as port RPM.
            if (GlobalClass.flowSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                if (rbnPortRPM.Checked)
                {
                    // CheckPPRFormat also rewrites the box, and it can pop up the over-500 warning
                    // in the middle of the sequence.
                    string ppr = CheckPPRFormat(tbxPPR1, 1);
                    CommandSendingRoutines.globalRef.PPRCommand("Port", ppr);
                }
                else
                {
                    // When the first input is set to Stbd Flow, the value is sent labelled "Stbd".
                    // A gallon figure is converted to pulses per liter before sending.
                    string ppl = CheckPPLFormat(tbxPPR1);
                    if (rbnGal_port.Checked)
                    {
                        // For example, 1000 PPG is sent as "0263".
                        string convertedPPL = ConvertToPPL(ppl);
                        CommandSendingRoutines.globalRef.PPLCommand("Stbd", convertedPPL);
                    }
                    else
                    {
                        CommandSendingRoutines.globalRef.PPLCommand("Stbd", ppl);
                    }
                }
            }
            else
            {
                string ppr = CheckPPRFormat(tbxPPR1, 1);
                CommandSendingRoutines.globalRef.PPRCommand("Port", ppr);
            }

            progress.UpdateStatusBar();
            Thread.Sleep(50);

            if (GlobalClass.flowSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                if (rbnStbdRPM.Checked)
                {
                    string ppr = CheckPPRFormat(tbxPPR2, 2);
                    CommandSendingRoutines.globalRef.PPRCommand("Stbd", ppr);
                }
                else
                {
                    // When the second input is set to Port Flow, the value is sent labelled
                    // "Port".
                    string ppl = CheckPPLFormat(tbxPPR2);
                    if (rbnGal_stbd.Checked)
                    {
                        string convertedPPL = ConvertToPPL(ppl);
                        CommandSendingRoutines.globalRef.PPLCommand("Port", convertedPPL);
                    }
                    else
                    {
                        CommandSendingRoutines.globalRef.PPLCommand("Port", ppl);
                    }
                }
            }
            else
            {
                string ppr = CheckPPRFormat(tbxPPR2, 2);
                CommandSendingRoutines.globalRef.PPRCommand("Stbd", ppr);
            }
            progress.UpdateStatusBar();
            Thread.Sleep(50);

            // One column at a time, with a 50 ms gap after each. Each column's UpdateAll flag is
            // set before it sends its data.
            for (int i = 0; i < 6; i++)
            {
                analogs[i].UpdateAll = true;
                analogs[i].UpdateAnalogData();
                Thread.Sleep(50);

            }
            // The bar is set to 200 directly, however many steps ran before, and UpdateStatusBar
            // then refreshes the window.
            progress.progressBar1.Value = 200;
            progress.UpdateStatusBar();
        }


        /// <summary>
        /// This handler also runs during shutdown to close an open port.
        /// </summary>
        public void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //If Port is open when button is pushed, close it
            if (SerialRoutine.globalRef.comPort.IsOpen)
            {
                // Closing side: the caption goes back to Connect, and the timer is stopped before
                // the port closes, so no later tick parses input or moves a gauge.
                connectToolStripMenuItem.Text = "Connect";
                displayUpdateTimer.Stop();
                // BTerminal is cleared on disconnect and set on connect; the reset prompts also
                // set it.
                GlobalClass.BTerminal = false;
                SerialRoutine.globalRef.ClosePort();
                ledBulb1.On = false;
                ledBulb1.Blink(0);
                // Leaves every dial at its configured minimum and both tachs off after the
                // disconnect.
                ConsoleAutoreset();

            }
            else //Open port when button is pushed
            {
                // The name is read on every Connect, so a change made in the COM port window
                // applies at the next connection.
                SerialRoutine.globalRef.comPort.PortName = GlobalClass.COMPortSettingsDetails["COMport"];
                // The port always opens at 4800 baud, using the COM port stored in the settings
                // dictionary.
                SerialRoutine.globalRef.comPort.BaudRate = 4800;
                connectToolStripMenuItem.Text = "Disconnect";
                // QuerySent is cleared for each new connection.
                GlobalClass.QuerySent = false;
                GlobalClass.BTerminal = true;
                ledBulb1.On = true;
                ledBulb1.Blink(500);

                SerialRoutine.globalRef.OpenPort();
                // All gauges are switched on together; on each tick the timer switches a tach off
                // again while its value fails to parse.
                for (int i = 0; i < 6; i++)
                {
                    dialCtl[i].DialON = true;

                }
                for (int i = 0; i < 2; i++)
                {
                    rpmCtrl[i].DialON = true;

                }
                // The timer only starts once the dials are switched on, so its first tick can draw
                // values.
                displayUpdateTimer.Start();



            }

        }

        private void connectToolStripMenuItem_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends only the stop command, with no reset prompt.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            CommandSendingRoutines.globalRef.StopCommand();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The LED is set solid off before the query goes out.
            ledBulb1.On = false;
            ledBulb1.Blink(0);
            CommandSendingRoutines.globalRef.QueryCommand();

        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            CommandSendingRoutines.globalRef.ResetCommand();
        }

        /// <summary>
        /// The same pattern is used in all three button setters: off the UI thread, the method
        /// calls itself through updateControlBtnDelegate and Invoke; on the UI thread, it sets
        /// Enabled.
        /// </summary>
        private void UpdateStopButtonStatus(bool state)
        {
            // Re-enters on the UI thread when called from another thread.
            if (btnStop.InvokeRequired) { btnStop.Invoke(new updateControlBtnDelegate(UpdateStopButtonStatus), new object[] { state }); }
            else { btnStop.Enabled = state; }
        }
        private void UpdateQueryButtonStatus(bool state)
        {
            if (btnQuery.InvokeRequired) { btnQuery.Invoke(new updateControlBtnDelegate(UpdateQueryButtonStatus), new object[] { state }); }
            else { btnQuery.Enabled = state; }
        }
        private void UpdateResetButtonStatus(bool state)
        {
            if (btnReset.InvokeRequired) { btnReset.Invoke(new updateControlBtnDelegate(UpdateResetButtonStatus), new object[] { state }); }
            else { btnReset.Enabled = state; }
        }

        /// <summary>
        /// Sets the first pulse group box caption from any thread, re-entering itself on the UI
        /// thread when needed.
        /// </summary>
        public void SetGBXPPR1Text(string paneText)
        {
            if (gbxPPR1.InvokeRequired)
            {
                updategbxTextDelegate updategbx1Text = new updategbxTextDelegate(SetGBXPPR1Text);
                gbxPPR1.Invoke(updategbx1Text, new object[] { paneText });
            }
            else
            {
                gbxPPR1.Text = paneText;

            }
        }


        /// <summary>
        /// Same as SetGBXPPR1Text for the second group box.
        /// </summary>
        public void SetGBXPPR2Text(string paneText)
        {
            if (gbxPPR2.InvokeRequired)
            {
                updategbxTextDelegate updategbx2Text = new updategbxTextDelegate(SetGBXPPR2Text);
                gbxPPR2.Invoke(updategbx2Text, new object[] { paneText });
            }
            else
            {
                gbxPPR2.Text = paneText;

            }
        }

        public void SettbxPPR1Text(string paneText)
        {
            // Re-enters on the UI thread when called from another thread.
            if (gbxPPR1.InvokeRequired)
            {
                updatetbxPPRTextDelegate updatetbx1Text = new updatetbxPPRTextDelegate(SettbxPPR1Text);
                tbxPPR1.Invoke(updatetbx1Text, new object[] { paneText });
            }
            else
            {
                tbxPPR1.Text = paneText;

            }
        }
        /// <summary>
        /// Same as SettbxPPR1Text for the second box.
        /// </summary>
        public void SettbxPPR2Text(string paneText)
        {
            if (tbxPPR2.InvokeRequired)
            {
                updatetbxPPRTextDelegate updatetbx2Text = new updatetbxPPRTextDelegate(SettbxPPR2Text);
                gbxPPR2.Invoke(updatetbx2Text, new object[] { paneText });
            }
            else
            {
                tbxPPR2.Text = paneText;

            }
        }

        /// <summary>
        /// Port instances are the even numbers 0 to 8, held at combo indexes 0 to 4. An odd value
        /// from 1 to 7 leaves the current selection unchanged, and any other value does nothing.
        /// </summary>
        private void GetPortInst(byte search)
        {
            MethodInvoker updateControls = delegate
            {
                switch (search)
                {
                    case 0:
                        cbxPortInst.SelectedIndex = 0;
                        break;
                    case 2:
                        cbxPortInst.SelectedIndex = 1;
                        break;
                    case 4:
                        cbxPortInst.SelectedIndex = 2;
                        break;
                    case 6:
                        cbxPortInst.SelectedIndex = 3;
                        break;
                    case 8:
                        cbxPortInst.SelectedIndex = 4;
                        break;
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                        break;

                    // return only leaves the delegate; Invoke still returns normally.
                    default: return;
                }
            };
            // Runs the lookup on the UI thread and waits for it.
            this.Invoke(updateControls);
        }
        /// <summary>
        /// Starboard instances are the odd numbers 1 to 9, held at combo indexes 0 to 4. An even
        /// value from 2 to 8 leaves the current selection unchanged, and any other value does
        /// nothing.
        /// </summary>
        private void GetStbdInst(byte search)
        {
            MethodInvoker updateControls = delegate
            {
                switch (search)
                {
                    case 1:
                        cbxStbdInst.SelectedIndex = 0;
                        break;
                    case 3:
                        cbxStbdInst.SelectedIndex = 1;
                        break;
                    case 5:
                        cbxStbdInst.SelectedIndex = 2;
                        break;
                    case 7:
                        cbxStbdInst.SelectedIndex = 3;
                        break;
                    case 9:
                        cbxStbdInst.SelectedIndex = 4;
                        break;
                    case 2:
                    case 4:
                    case 6:
                    case 8:
                        break;

                    default: return;
                }
            };
            this.Invoke(updateControls);
        }

        /// <summary>
        /// Reverses GetPortInst. Any index outside 0 to 4, including -1 when nothing is selected,
        /// gives instance 0.
        /// </summary>
        public byte GetPortInstfromIndex(int search)
        {
            // The instance is twice the index: index 3 gives port instance 6.
            switch (search)
            {
                case 0:
                    return 0;
                case 1:
                    return 2;
                case 2:
                    return 4;
                case 3:
                    return 6;
                case 4:
                    return 8;
                default: return 0;
            }

        }
        /// <summary>
        /// Reverses GetStbdInst. Any index outside 0 to 4, including -1 when nothing is selected,
        /// gives instance 1.
        /// </summary>
        public byte GetStbdInstfromIndex(int search)
        {
            // The instance is twice the index plus one: index 2 gives starboard instance 5.
            switch (search)
            {
                case 0:
                    return 1;
                case 1:
                    return 3;
                case 2:
                    return 5;
                case 3:
                    return 7;
                case 4:
                    return 9;
                default: return 1;
            }

        }

        /// <summary>
        /// Formats the boxes and reads the combos first, so the stored values are padded and the
        /// instances are numeric.
        /// </summary>
        public void SaveRPMInstSettings()
        {

            // CheckPPRTextboxes already stores the formatted text in RPMSettings.pulses, so the
            // two assignments below write the same values again.
            CheckPPRTextboxes();
            CheckInstanceValues();
            RPMSettings.pulses[0]["Value"] = tbxPPR1.Text;
            RPMSettings.pulses[1]["Value"] = tbxPPR2.Text;
            // These match what CheckInstanceValues has just set.
            GlobalClass.PortInst = GetPortInstfromIndex(cbxPortInst.SelectedIndex);
            GlobalClass.StbdInst = GetStbdInstfromIndex(cbxStbdInst.SelectedIndex);



        }

        /// <summary>
        /// Puts every analog dial back to its configured minimum and clears both tachs. Each
        /// "Minimum" setting must parse as an invariant-culture number.
        /// </summary>
        public void ConsoleAutoreset()
        {
            for (int i = 0; i < 6; i++)
            {
                // Each dial is switched off, set to its minimum on both Value and DisplayValue,
                // then queued for repaint.
                dialCtl[i].DialON = false;
                // With the invariant culture, a stored "0.5" reads as one half on any system
                // locale; a comma decimal would not.
                dialCtl[i].Value = float.Parse(AnalogSettings.settings[i]["Minimum"], CultureInfo.InvariantCulture);
                dialCtl[i].DisplayValue = float.Parse(AnalogSettings.settings[i]["Minimum"], CultureInfo.InvariantCulture);
                dialCtl[i].Invalidate();
            }
            for (int i = 0; i < 2; i++)
            {

                // DialReset clears the tach, which is then marked off and repainted.
                rpmCtrl[i].DialReset();
                rpmCtrl[i].DialON = false;
                rpmCtrl[i].Invalidate();
            }

        }



        private void serializeUnitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The main window is disabled before the serial number window opens.
            this.Enabled = false;
            SerialNoSet();
        }

        /// <summary>
        /// Builds a new SerialNo window; SetupGUI fills it before Show.
        /// </summary>
        public void SerialNoSet()
        {
            serNo = new SerialNo();
            serNo.SetupGUI();
            serNo.Show();
        }

        private void aDCCorrectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ADCNoSet();
        }

        /// <summary>
        /// Show is modeless, so each click opens another ADCCorrection window while the main window
        /// stays usable.
        /// </summary>
        private void ADCNoSet()
        {
            adcNo = new ADCCorrection();
            adcNo.Show();
        }

        private void addressOptionUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ADDRSet();
        }

        /// <summary>
        /// A new AddressingOptions window on every call, shown modeless.
        /// </summary>
        private void ADDRSet()
        {
            addr = new AddressingOptions();
            addr.Show();
        }

        private void masterClearEEPROMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new EEPROMClear window on every click.
            eeprom = new EEPROMClear();
            eeprom.Show();
        }

        private void showDetailsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // A new window is only built when none is shown; a second click hides the existing one
            // instead.
            if (!custDetailOpened)
                custDisp = new CustDetailDisplay();
            custDetailWindowStatus();
        }
        /// <summary>
        /// Uses the existing custDisp, which the menu handler must have created first.
        /// </summary>
        public void custDetailDisplayOpen()
        {
            custDisp.SetupFormSet();
            custDisp.Show();
        }

        /// <summary>
        /// Each call flips the window between shown and hidden. Outside utility mode, the Calc
        /// buttons are only visible while the window is open.
        /// </summary>
        public void custDetailWindowStatus()
        {
            if (custDetailOpened)
            {
                showDetailsToolStripMenuItem.Checked = false;
                custDetailOpened = false;
                custDisp.Hide();
                // In utility mode the Calc buttons are always visible, so they are only hidden
                // outside it.
                if (GlobalClass.UtilityMode == false)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        analogs[i].btnCalc.Visible = false;
                        analogs[i].ChangeSendButtonLocation(false);

                    }

                }
            }
            else
            {
                showDetailsToolStripMenuItem.Checked = true;
                custDetailOpened = true;
                custDetailDisplayOpen();
                if (GlobalClass.UtilityMode == false)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        analogs[i].btnCalc.Visible = true;
                        analogs[i].ChangeSendButtonLocation(true);

                    }
                }

            }

        }

        private void showDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!custDetailOpened)
                custDisp = new CustDetailDisplay();
            custDetailWindowStatus();
        }

        private void checkCalculationsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void checkCalculationsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Same toggle rule as the calibration window: build only when closed, hide otherwise.
            if (!detailOpened)
                detailed = new DetailDisplay();
            detailWindowStatus();
        }
        /// <summary>
        /// Refreshes the existing detailed window through SetupFormSet, then shows it.
        /// </summary>
        public void detailDisplayOpen()
        {
            detailed.SetupFormSet();
            detailed.Show();
        }

        /// <summary>
        /// Each call flips the checker window between shown and hidden and keeps the menu tick in
        /// step.
        /// </summary>
        public void detailWindowStatus()
        {
            
            if (detailOpened)
            {
                checkCalculationsToolStripMenuItem.Checked = false;
                detailOpened = false;
                detailed.Hide();
   
            }
            else
            {
                checkCalculationsToolStripMenuItem.Checked = true;
                detailOpened = true;
                detailDisplayOpen();
            }
        }

        private void dictionaryViewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new viewer on every click; earlier ones stay open.
            dictView = new DictionaryViewer();
            dictView.Show();


        }
        private void displayHoldingCheckerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens another holding viewer filled by SetupFormSet.
            rs11Data = new RS11DataHoldingViewer();
            rs11Data.SetupFormSet();
            rs11Data.Show();
        }

        private void testingViewerUtilityToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new testing viewer on every click.
            rs11Test = new RS11TestingViewer();
            rs11Test.SetupFormSet();
            rs11Test.Show();

        }

        public void progressBarShow()
        { 
            
            // A new progress window is only created when none is visible, so repeated calls reuse
            // the open one.
            if (progress.Visible == false)
            {
                progress = new progressBar();

                // The window is taller at any DPI other than 96; the bar keeps the same size
                // either way.
                if (GlobalClass.CurrentDPI == 96)
                {
                    progress.Size = new Size(290, 92);
                    progress.progressBar1.Size = new Size(260, 23);
                }
                else
                {
                    progress.Size = new Size(290, 110);
                    progress.progressBar1.Size = new Size(260, 23);
                }
                progress.Show();
                // PanelX and PanelY are the first analog column's position inside its tab page,
                // and FormX and FormY are the main window's position on screen.
                progress.PanelX = analogDataEntry1.Location.X;
                progress.PanelY = analogDataEntry1.Location.Y;
                progress.FormX = Location.X;

                progress.FormY = Location.Y;
            }

            
            
        }

        private void tbxPPR1_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbxPPR1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace passes through untouched.
            if (e.KeyChar == (char)Keys.Back) return;
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnPPR_port.Focus();
            }
            // Only the ASCII digits 0 to 9 get through. Enter first moves focus to the Send
            // button, then falls into this check and is swallowed.
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Leaving the box pads the text for the current mode and stores it in
        /// RPMSettings.pulses[0]. Flow mode is assumed whenever the RPM radio is not checked.
        /// </summary>
        private void tbxPPR1_Leave(object sender, EventArgs e)
        {

            if (rbnPortRPM.Checked)
            {
                string pprFormat = CheckPPRFormat(tbxPPR1, 1);
                RPMSettings.pulses[0]["Value"] = pprFormat;
                tbxPPR1.Text = pprFormat;
            }
            else
            {
                string pplFormat = CheckPPLFormat(tbxPPR1);
                RPMSettings.pulses[0]["Value"] = pplFormat;
                tbxPPR1.Text = pplFormat;
            }

        }

        private void tbxPPR2_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbxPPR2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-only filter as the first box, with Enter moving focus to the second Send
            // button.
            if (e.KeyChar == (char)Keys.Back) return;
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnPPR_stbd.Focus();
            }
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Same as the first box's leave handler, for pulses[1] and the starboard RPM radio.
        /// </summary>
        private void tbxPPR2_Leave(object sender, EventArgs e)
        {


            if (rbnStbdRPM.Checked)
            {
                string pprFormat = CheckPPRFormat(tbxPPR2, 2);
                RPMSettings.pulses[1]["Value"] = pprFormat;
                tbxPPR2.Text = pprFormat;
            }
            else
            {
                string pplFormat = CheckPPLFormat(tbxPPR2);
                RPMSettings.pulses[1]["Value"] = pplFormat;
                tbxPPR2.Text = pplFormat;
            }
        }

        /// <summary>
        /// Pads an RPM pulse count to three digits after checking it is at most 500. For example,
        /// "45" becomes "045". A four-character entry with a leading zero loses that character, so
        /// "0250" becomes "250". Empty text counts as 0; non-digit text makes int.Parse throw.
        /// Above 500, a warning is shown and the box and the return value are set to "500".
        /// </summary>
        public string CheckPPRFormat(TextBox txtbx, int pprNo)
        {
            string format1;

            string current = txtbx.Text.Trim();
            // A number too large for int also makes int.Parse throw.
            int pulseCount = current.Length == 0 ? 0 : int.Parse(current);//gets the number
            if (pulseCount <= 500)
            {
                // Only one character is dropped, so "00045" becomes "0045" and keeps four
                // characters after padding.
                if (current.Length > 3)
                {
                    current = current.Remove(0, 1);
                }
                format1 = current.PadLeft(3, '0');
                txtbx.Text = format1;

            }
            else
            {
                // pprNo only sets the number shown in the message; the dialog blocks until OK is
                // pressed.
                MessageBox.Show(string.Format("RPM PPR {0} cannot be greater than 500. ", pprNo.ToString()), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                format1 = "500";
                txtbx.Text = format1;
            }


            return format1;

        }
        /// <summary>
        /// Pads a flow pulse count to four digits, so "150" becomes "0150" and empty text "0000".
        /// The int.Parse result is not used, but the call still throws on non-numeric text before
        /// any padding happens.
        /// </summary>
        public string CheckPPLFormat(TextBox txtbx)
        {
            string format1;

            string current = txtbx.Text.Trim();
            int pulseCount = current.Length == 0 ? 0 : int.Parse(current);//gets the number

            // Longer text is not cut, so "12345" stays five characters.
            format1 = current.PadLeft(4, '0');
            txtbx.Text = format1;

            return format1;

        }


        /// <summary>
        /// In flow mode, the units radios are set from the stored Units. Any value other than "PPG"
        /// selects liters.
        /// </summary>
        public void CheckPPRTextboxes()
        {

            // Formats each box by its current mode and stores the result in RPMSettings.pulses.
            if (rbnPortRPM.Checked)
            {
                RPMSettings.pulses[0]["Value"] = CheckPPRFormat(tbxPPR1, 1);

            }
            else
            {
                RPMSettings.pulses[0]["Value"] = CheckPPLFormat(tbxPPR1);
                // ConfigureComponents picks liters only for "PPL", but here gallons are picked
                // only for "PPG". A null or unknown Units therefore shows liters here.
                if (RPMSettings.pulses[0]["Units"] == "PPG")
                {
                    rbnGal_port.Checked = true;
                }
                else
                {
                    rbnLiter_port.Checked = true;


                }

            }
            if (rbnStbdRPM.Checked)
            {
                RPMSettings.pulses[1]["Value"] = CheckPPRFormat(tbxPPR2, 2);

            }
            else
            {
                RPMSettings.pulses[1]["Value"] = CheckPPLFormat(tbxPPR2);
                if (RPMSettings.pulses[1]["Units"] == "PPG")
                {
                    rbnGal_stbd.Checked = true;
                }
                else
                {
                    rbnLiter_stbd.Checked = true;


                }

            }

        }

        /// <summary>
        /// The text is set as given, with no padding and no limit check.
        /// </summary>
        public void SetupPPRtextbox(string _ppr1, string _ppr2)
        {
            tbxPPR1.Text = _ppr1;
            tbxPPR2.Text = _ppr2;
        }
        /// <summary>
        /// Sends the first pulse input: as a port PPR value in RPM mode, otherwise as a starboard
        /// PPL value.
        /// </summary>
        private void btnPPR_port_Click(object sender, EventArgs e)
        {
            string ppr;


            if (rbnPortRPM.Checked)
            {
                // The return value is not needed because CheckPPRFormat also writes the box, which
                // the next line reads back.
                CheckPPRFormat(tbxPPR1, 1);
                ppr = tbxPPR1.Text;
                CommandSendingRoutines.globalRef.PPRCommand("Port", ppr);
            }
            else
            {
                CheckPPLFormat(tbxPPR1);
                ppr = tbxPPR1.Text;
                // If PPG is selected, the typed value is converted to pulses per liter. The
                // command always carries pulses per liter.
                if (rbnGal_port.Checked)
                {
                    string ppl = ConvertToPPL(ppr);
                    // This handler does not check flowSupportedFirmware.
                    // UpdateAnalogsBasedOnFirmware disables the flow radios on firmware without
                    // flow.
                    CommandSendingRoutines.globalRef.PPLCommand("Stbd", ppl);
                }
                else
                {
                    CommandSendingRoutines.globalRef.PPLCommand("Stbd", ppr);
                }
            }

            // The device only picks up the new value after a reset. When the user agrees, the
            // reset is sent and terminal output is turned back on.
            DialogResult result = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                CommandSendingRoutines.globalRef.ResetCommand();
                GlobalClass.BTerminal = true;
            }

        }

        /// <summary>
        /// Mirror of the port handler: starboard PPR in RPM mode, otherwise a port-labelled PPL
        /// value.
        /// </summary>
        private void btnPPR_stbd_Click(object sender, EventArgs e)
        {
            string ppr;

            if (rbnStbdRPM.Checked)
            {
                CheckPPRFormat(tbxPPR2, 2);
                ppr = tbxPPR2.Text;
                CommandSendingRoutines.globalRef.PPRCommand("Stbd", ppr);
            }
            else
            {
                CheckPPLFormat(tbxPPR2);
                ppr = tbxPPR2.Text;
                if (rbnGal_stbd.Checked)
                {
                    string ppl = ConvertToPPL(ppr);
                    CommandSendingRoutines.globalRef.PPLCommand("Port", ppl);
                }
                else
                {
                    CommandSendingRoutines.globalRef.PPLCommand("Port", ppr);
                }
            }

            DialogResult result = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                CommandSendingRoutines.globalRef.ResetCommand();
                GlobalClass.BTerminal = true;
            }

        }
        /// <summary>
        /// The name says PPL, but the callers pass a pulses-per-gallon value and get pulses per
        /// liter back. It divides by 3.8 and rounds to a whole number, then pads to four digits.
        /// For example, "1000" becomes 263.16, which rounds to 263 and is returned as "0263".
        /// Math.Round with no mode rounds halves to even, so 9.5 becomes 10 and 10.5 becomes 10.
        /// Text that is not a number throws.
        /// </summary>
        private string ConvertToPPL(string ppgText)
        {
            // Parsed with the invariant culture. CheckPPLFormat used the current culture, but
            // digit-only text reads the same either way.
            double ppg = double.Parse(ppgText, CultureInfo.InvariantCulture);
            double ppl = Math.Round((ppg / 3.8), 0);
            // A whole double prints without a decimal point, so 263 becomes "263" before padding.
            string format = ppl.ToString();
            return format.PadLeft(4, '0');
        }

        private void rbnPPR_CheckedChanged(object sender, EventArgs e)
        {
            pnlPPUnits_port.Visible = false;
            pnlPPUnits_stbd.Visible = false;
            tbxPPR1.MaxLength = 3;
            tbxPPR1.Text = "000";
            label2.Location = new Point(8, 60);
            tbxPPR2.Location = new Point(45, 59);
            tbxPPR2.MaxLength = 3;
            tbxPPR2.Text = "000";
            btnPPR_stbd.Location = new Point(82, 58);
            gbxPPR1.Size = new Size(149, 93);

        }

        private void rbnPPL_CheckedChanged(object sender, EventArgs e)
        {
            pnlPPUnits_port.Visible = true;
            pnlPPUnits_stbd.Visible = true;
            tbxPPR1.MaxLength = 4;
            tbxPPR1.Text = "0000";
            label2.Location = new Point(8, 90);
            tbxPPR2.Location = new Point(45, 85);
            tbxPPR2.MaxLength = 4;
            tbxPPR2.Text = "0000";
            btnPPR_stbd.Location = new Point(82, 85);
            gbxPPR1.Size = new Size(149, 154);

        }

        private void rbnLiter_port_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on both check and uncheck, because the handler does not read Checked.
            RPMSettings.pulses[0]["Units"] = "PPL";

        }

        private void rbnLiter_stbd_CheckedChanged(object sender, EventArgs e)
        {
            RPMSettings.pulses[1]["Units"] = "PPL";
        }

        private void rbnGal_stbd_CheckedChanged(object sender, EventArgs e)
        {
            RPMSettings.pulses[1]["Units"] = "PPG";

        }

        private void rbnGal_port_CheckedChanged(object sender, EventArgs e)
        {
            RPMSettings.pulses[0]["Units"] = "PPG";
        }

        private void rbnPortRPM_CheckedChanged(object sender, EventArgs e)
        {

            // CheckedChanged fires on both check and uncheck, and only the checked side acts. The
            // current value is reformatted for the new three-digit width.
            if (rbnPortRPM.Checked)
            {
                // SetRPMFlowStatus only tests for "StbdFlow" and "PortFlow", so this value simply
                // means RPM entry.
                RPMSettings.pulses[0]["Status"] = "PortRPM";
                label1.Text = "Enter PPR:";
                pnlPPUnits_port.Visible = false;
                tbxPPR1.MaxLength = 3;
                // This changes only the box, not RPMSettings. "0150" becomes "150", and a flow
                // value above 500 such as "1500" shows the warning and becomes "500".
                CheckPPRFormat(tbxPPR1, 1);
                MethodInvoker updateControls = delegate
                {
                    this.toolTip1.SetToolTip(tbxPPR1, rpmToolTip);
                };
                // Invoke from the UI thread runs the delegate at once.
                this.Invoke(updateControls);
            }

        }

        private void rbnStbdFlow_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checked side acts. The current value is padded to four digits for flow
            // entry.
            if (rbnStbdFlow.Checked)
            {
                // SetRPMFlowStatus reads this value to restore flow entry for the first input.
                RPMSettings.pulses[0]["Status"] = "StbdFlow";
                label1.Text = "Enter PPG/PPL:";
                pnlPPUnits_port.Visible = true;
                tbxPPR1.MaxLength = 4;
                // For example, "250" becomes "0250". Only the box changes; RPMSettings keeps its
                // old value until the box is left or saved.
                CheckPPLFormat(tbxPPR1);
                MethodInvoker updateControls = delegate
                {
                    this.toolTip1.SetToolTip(tbxPPR1, flowToolTip);
                };
                this.Invoke(updateControls);
            }

        }

        private void rbnStbdRPM_CheckedChanged(object sender, EventArgs e)
        {

            if (rbnStbdRPM.Checked)
            {
                // Same steps as the port RPM handler, for the second input.
                RPMSettings.pulses[1]["Status"] = "StbdRPM";
                label2.Text = "Enter PPR:";
                pnlPPUnits_stbd.Visible = false;
                tbxPPR2.MaxLength = 3;
                // A four-digit flow value such as "0200" becomes "200".
                CheckPPRFormat(tbxPPR2, 2);
                MethodInvoker updateControls = delegate
                {
                    this.toolTip1.SetToolTip(tbxPPR2, rpmToolTip);
                };
                this.Invoke(updateControls);
            }

        }

        private void rbnPortFlow_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnPortFlow.Checked)
            {
                // SetRPMFlowStatus reads this value to restore flow entry for the second input.
                RPMSettings.pulses[1]["Status"] = "PortFlow";
                label2.Text = "Enter PPG/PPL:";
                pnlPPUnits_stbd.Visible = true;
                tbxPPR2.MaxLength = 4;
                CheckPPLFormat(tbxPPR2);
                MethodInvoker updateControls = delegate
                {
                    this.toolTip1.SetToolTip(tbxPPR2, flowToolTip);
                };
                this.Invoke(updateControls);
            }

        }

        private void cbxPortInst_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A list choice stores the mapped instance, and focus moves to Send so Enter can send
            // it.
            byte searchResult = GetPortInstfromIndex(cbxPortInst.SelectedIndex);
            GlobalClass.PortInst = searchResult;
            btnInstUpdate_port.Focus();
        }

        private void cbxPortInst_TextChanged(object sender, EventArgs e)
        {
            string Instance = cbxPortInst.Text;
            // Text that is empty or above 255 is no byte and leaves the stored instance as it was.
            byte Inst;
            // Any byte is accepted, so typed text such as "3" or "88" becomes PortInst even though
            // it is not in the list.
            if (byte.TryParse(Instance, out Inst))
                GlobalClass.PortInst = Inst;

        }

        private void cbxPortInst_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)Keys.Back) return;
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnInstUpdate_port.Focus();
            }
            // Only the digits 0 to 8 are allowed, which covers the even port instances. Enter
            // moves focus to Send and is then swallowed as a non-digit.
            if (e.KeyChar < 48 || e.KeyChar > 56)
            {
                e.Handled = true;
                return;
            }

        }
        private void cbxPortInst_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends GlobalClass.PortInst, which the combo handlers keep in step with the selection or
        /// the typed text.
        /// </summary>
        private void btnInstUpdate_port_Click(object sender, EventArgs e)
        {
            if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                CommandSendingRoutines.globalRef.InstSetCommand_3_3(GlobalClass.PortInst);
            }
            else
            {
                CommandSendingRoutines.globalRef.InstSetCommand_3_0(GlobalClass.PortInst);
            }

            // The device needs a reset to use the new instance; Yes sends it and turns terminal
            // output back on.
            DialogResult result = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                CommandSendingRoutines.globalRef.ResetCommand();
                GlobalClass.BTerminal = true;
            }
        }

        private void cbxStbdInst_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A list choice stores the mapped odd instance and moves focus to Send.
            byte searchResult = GetStbdInstfromIndex(cbxStbdInst.SelectedIndex);
            GlobalClass.StbdInst = searchResult;
            btnInstUpdate_stbd.Focus();
        }

        private void cbxStbdInst_TextChanged(object sender, EventArgs e)
        {
            string Instance = cbxStbdInst.Text;
            byte Inst;
            // Same as the port combo: any typed byte becomes StbdInst.
            if (byte.TryParse(Instance, out Inst))
                GlobalClass.StbdInst = Inst;
        }

        private void cbxStbdInst_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)Keys.Back) return;
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnInstUpdate_stbd.Focus();
            }
            // Only the digits 1 to 9 are allowed, which covers the odd starboard instances.
            if (e.KeyChar < 49 || e.KeyChar > 57)
            {
                e.Handled = true;
                return;
            }
        }
        private void cbxStbdInst_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirror of the port send, using GlobalClass.StbdInst.
        /// </summary>
        private void btnInstUpdate_stbd_Click(object sender, EventArgs e)
        {
            if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                CommandSendingRoutines.globalRef.InstSetCommand_3_3(GlobalClass.StbdInst);
            }
            else
            {
                CommandSendingRoutines.globalRef.InstSetCommand_3_0(GlobalClass.StbdInst);
            }

            DialogResult result = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                CommandSendingRoutines.globalRef.ResetCommand();
                GlobalClass.BTerminal = true;
            }
        }

        /// <summary>
        /// Reads the combo selections back into the globals. An unselected combo (index -1) gives 0
        /// for port and 1 for starboard.
        /// </summary>
        public void CheckInstanceValues()
        {
            GlobalClass.PortInst = GetPortInstfromIndex(cbxPortInst.SelectedIndex);
            GlobalClass.StbdInst = GetStbdInstfromIndex(cbxStbdInst.SelectedIndex);



        }

        /// <summary>
        /// Shows stored instances in the combos; a value not valid for that side leaves the
        /// selection unchanged.
        /// </summary>
        public void SetupInstanceValues(byte _port, byte _stbd)
        {
            GetPortInst(_port);
            GetStbdInst(_stbd);
        }

        private void rbnA1On_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on both check and uncheck, because the handler does not read Checked.
            GlobalClass.CurrentSourceStatusLookup["A1"] = "True";

        }

        private void rbnA1Off_CheckedChanged(object sender, EventArgs e)
        {
            // Like the On handler, this runs on both check and uncheck.
            GlobalClass.CurrentSourceStatusLookup["A1"] = "False";

        }

        private void rbnA2Off_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.CurrentSourceStatusLookup["A2"] = "False";
        }

        private void rbnA2On_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.CurrentSourceStatusLookup["A2"] = "True";
        }

        private void rbnA3On_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.CurrentSourceStatusLookup["A3"] = "True";
        }

        private void rbnA3Off_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.CurrentSourceStatusLookup["A3"] = "False";
        }

        private void rbnA4On_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.CurrentSourceStatusLookup["A4"] = "True";
        }

        private void rbnA4Off_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.CurrentSourceStatusLookup["A4"] = "False";
        }

        private void btnCurrSrcSend_Click(object sender, EventArgs e)
        {
            // Convert.ToBoolean throws on text other than "True" or "False" in any case, which
            // stops the handler before any command is sent.
            Boolean A1 = Convert.ToBoolean(GlobalClass.CurrentSourceStatusLookup["A1"]);
            Boolean A2 = Convert.ToBoolean(GlobalClass.CurrentSourceStatusLookup["A2"]);
            Boolean A3 = Convert.ToBoolean(GlobalClass.CurrentSourceStatusLookup["A3"]);
            Boolean A4 = Convert.ToBoolean(GlobalClass.CurrentSourceStatusLookup["A4"]);

            // The current source channels are numbered 1 to 4 on the wire, matching A1 to A4.
            // There is a 50 ms gap after each command.
            CommandSendingRoutines.globalRef.CurrentSrcCommand(1, A1);
            System.Threading.Thread.Sleep(50);
            CommandSendingRoutines.globalRef.CurrentSrcCommand(2, A2);
            System.Threading.Thread.Sleep(50);
            CommandSendingRoutines.globalRef.CurrentSrcCommand(3, A3);
            System.Threading.Thread.Sleep(50);
            CommandSendingRoutines.globalRef.CurrentSrcCommand(4, A4);
            System.Threading.Thread.Sleep(50);

            // The reset prompt is skipped while Update All is running.
            if(GlobalClass.UpdateAll == false)
            {
                DialogResult result = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    CommandSendingRoutines.globalRef.ResetCommand();
                    GlobalClass.BTerminal = true;
                }
            }
            
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new About box on each click.
            about = new AboutBox1();
            about.Show();
        }

        private void troubleshootingConsoleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the console window that the constructor created hidden; it is not rebuilt.
            console.Show();
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The help file lives in the help files folder beside the program, and Help.ShowHelp
            // opens it.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help files");
            string filePath = path + "\\RS11SetupUtilityHelp.chm";
            Help.ShowHelp(this, filePath);
        }
        /// <summary>
        /// Disables the setup button while its property window is open. Numbers other than 0 and 1
        /// are ignored.
        /// </summary>
        public void EnableDisableTachPropertyButton(int rpmNo, bool propOpened)
        {
            switch (rpmNo)
            {
                case 0:
                    if (propOpened == true)
                    {
                        btnSetup_port.Enabled = false;
                    }
                    else
                    {
                        btnSetup_port.Enabled = true;
                    }

                    break;
                case 1:
                    if (propOpened == true)
                    {
                        btnSetup_stbd.Enabled = false;
                    }
                    else
                    {
                        btnSetup_stbd.Enabled = true;
                    }
                    break;
                default: break;

            }

        }

        private void btnSetup_port_Click(object sender, EventArgs e)
        {
            // TachNO 0 tells the new RPMSetup window that it edits the port tach.
            btnSetup_port.Enabled = false;
            rpmSet = new RPMSetup();
            rpmSet.TachNO = 0;
            EnableDisableTachPropertyButton(0, true);
            rpmSet.SetupFormSet();
            this.rpmSet.Show();
        }

        private void btnSetup_stbd_Click(object sender, EventArgs e)
        {
            // TachNO 1 selects the starboard tach.
            btnSetup_stbd.Enabled = false;
            rpmSet = new RPMSetup();
            rpmSet.TachNO = 1;
            EnableDisableTachPropertyButton(1, true);
            rpmSet.SetupFormSet();
            this.rpmSet.Show();
        }

        private void btnToggle_port_Click(object sender, EventArgs e)
        {
            if (RPMSettings.tachs[0]["DataToDisplay"] == "RPM")
            {
                // The label is compared with literal text, which must stay equal to RPMDefault and
                // FuelRateDefault. Only the caption changes, not the value shown.
                if (rpmCtrl[0].DialText2 == "RPM Value")
                {
                    rpmCtrl[0].DialText2 = "Engine Hours";
                }
                else
                {
                    rpmCtrl[0].DialText2 = "RPM Value";
                }
            }
            else
            {
                // In flow mode the caption alternates between liters/hour and gallons/hour, and
                // any other caption becomes liters/hour.
                if (rpmCtrl[0].DialText2 == "liters/hour")
                {
                    rpmCtrl[0].DialText2 = "gallons/hour";
                }
                else
                {
                    rpmCtrl[0].DialText2 = "liters/hour";
                }
            }
        }

        private void btnToggle_stbd_Click(object sender, EventArgs e)
        {

            // Same caption toggle as the port button, for the starboard tach.
            if (RPMSettings.tachs[1]["DataToDisplay"] == "RPM")
            {
                if (rpmCtrl[1].DialText2 == "RPM Value")
                {
                    rpmCtrl[1].DialText2 = "Engine Hours";
                }
                else
                {
                    rpmCtrl[1].DialText2 = "RPM Value";
                }
            }
            else
            {
                if (rpmCtrl[1].DialText2 == "liters/hour")
                {
                    rpmCtrl[1].DialText2 = "gallons/hour";
                }
                else
                {
                    rpmCtrl[1].DialText2 = "liters/hour";
                }
            }
        }

        /// <summary>
        /// Same rule as the tach version, for dials 0 to 5. Other numbers are ignored.
        /// </summary>
        public void EnableDisableDialPropertyButton(int dialNo, bool propOpened)
        {
            switch (dialNo)
            {
                case 0:
                    if (propOpened == true)
                    {
                        btnDialSetup_A1.Enabled = false;
                    }
                    else
                    {
                        btnDialSetup_A1.Enabled = true;
                    }

                    break;
                case 1:
                    if (propOpened == true)
                    {
                        btnDialSetup_A2.Enabled = false;
                    }
                    else
                    {
                        btnDialSetup_A2.Enabled = true;
                    }
                    break;
                case 2:
                    if (propOpened == true)
                    {
                        btnDialSetup_A3.Enabled = false;
                    }
                    else
                    {
                        btnDialSetup_A3.Enabled = true;
                    }

                    break;
                case 3:
                    if (propOpened == true)
                    {
                        btnDialSetup_A4.Enabled = false;
                    }
                    else
                    {
                        btnDialSetup_A4.Enabled = true;
                    }
                    break;
                case 4:
                    if (propOpened == true)
                    {
                        btnDialSetup_A5.Enabled = false;
                    }
                    else
                    {
                        btnDialSetup_A5.Enabled = true;
                    }
                    break;
                case 5:
                    if (propOpened == true)
                    {
                        btnDialSetup_A6.Enabled = false;
                    }
                    else
                    {
                        btnDialSetup_A6.Enabled = true;
                    }
                    break;
                default: break;

            }

        }

        private void btnDialSetup_A1_Click(object sender, EventArgs e)
        {
            // Each dial button passes its zero-based dial index, so A1 passes 0.
            DialSetupOpen(0);
        }

        private void btnDialSetup_A2_Click(object sender, EventArgs e)
        {
            DialSetupOpen(1);
        }

        private void btnDialSetup_A3_Click(object sender, EventArgs e)
        {
            DialSetupOpen(2);
        }

        private void btnDialSetup_A4_Click(object sender, EventArgs e)
        {
            DialSetupOpen(3);
        }

        private void btnDialSetup_A5_Click(object sender, EventArgs e)
        {
            DialSetupOpen(4);
        }

        private void btnDialSetup_A6_Click(object sender, EventArgs e)
        {
            DialSetupOpen(5);
        }

        /// <summary>
        /// A new form is created each time, and its dial button stays disabled while it is open.
        /// </summary>
        public void DialSetupOpen(byte dialSelected)
        {
            dials = new AnalogSetupForm();
            // AnalogNumber tells the new form which dial it edits, before SetupFormSet fills it.
            dials.AnalogNumber = dialSelected;
            dials.SetupFormSet();
            EnableDisableDialPropertyButton(dialSelected, true);
            dials.Show();

        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks the app as closing before Close raises FormClosing, where No clears the flag
            // again.
            SerialRoutine.globalRef.ClosingApp = true;
            Close();
        }

        /// <summary>
        /// Yes saves the COM port and configuration file name, then closes an open port through the
        /// connect handler, which also resets the dials. No cancels the close and clears
        /// ClosingApp, which the Exit menu had set.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = MessageBox.Show("The RS11 Setup Utility will shutdown.  Are you sure?", "Closing RS11 Setup Utility", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {

                // Settings are saved before the port is closed.
                UpdateConfigSettings();
                SerialRoutine.globalRef.ClosingApp = true;
                if (SerialRoutine.globalRef.comPort.IsOpen == true)
                {
                    // Reuses the Connect handler's closing branch, which also stops the timer and
                    // resets the gauges.
                    connectToolStripMenuItem_Click(this, new System.EventArgs());
                }
                e.Cancel = false;
            }
            else if (result == DialogResult.No)
            {

                SerialRoutine.globalRef.ClosingApp = false;
                // Cancel keeps the window open.
                e.Cancel = true;
            }
        }

        private void loadFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Remove focus from Instance Combo Box
            for (int i = 0; i < 6; i++)
            {
                analogs[i].cbxField.Focus();
            }
            // Rebuilds GlobalClass.configFiles so the load window lists the files now on disk.
            UpdateConfigFileList();
            load = new LoadConfigData();
            // SetMode runs before Show.
            load.SetMode();
            load.Show();

        }

        private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            save = new SaveConfigData();
            // The name shown in the status bar is handed over as the save file name.
            save.SavingConfigFileName = toolStripStatusLabel2.Text;
            save.SetMode();
            save.Show();
        }

        private void tbxEHRValue_port_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbxEHRValue_port_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Digits only, like the pulse boxes; Enter moves focus to the port Send button.
            if (e.KeyChar == (char)Keys.Back) return;
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnEngHr_port.Focus();
            }
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                e.Handled = true;
                return;
            }

        }

        private void tbxEHRValue_port_Leave(object sender, EventArgs e)
        {
            string value1 = tbxEHRValue_port.Text;

            // The box is passed in so a rejected value can take focus back.
            string valueChk = CheckResetValue(tbxEHRValue_port, value1);
            this.tbxEHRValue_port.Text = valueChk;
        }

        private void tbxEHRValue_stbd_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbxEHRValue_stbd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit filter for the starboard engine hour box.
            if (e.KeyChar == (char)Keys.Back) return;
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnEngHr_stbd.Focus();
            }
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                e.Handled = true;
                return;
            }

        }

        private void tbxEHRValue_stbd_Leave(object sender, EventArgs e)
        {
            string value2 = tbxEHRValue_stbd.Text;
            // Same check and padding as the port box.
            string valueChk = CheckResetValue(tbxEHRValue_stbd, value2);
            this.tbxEHRValue_stbd.Text = valueChk;

        }

        /// <summary>
        /// The limit depends on the firmware. Firmware in alarmSupportedFirmware allows up to 99999
        /// as five digits, and other firmware allows 9999 as four. For example, "42" becomes
        /// "00042" or "0042". Above the limit, a warning is shown, focus goes back to the box, and
        /// the limit itself is returned unpadded. Empty text makes int.Parse throw.
        /// </summary>
        private string CheckResetValue(TextBox txt, string value1)
        {
            // Uses the current culture. Text too large for int also throws.
            int current = int.Parse(value1);
            int limit;
            int count;
            if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                limit = 99999;
                count = 5;
            }
            else
            {
                limit = 9999;
                count = 4;
            }
            //check value and set max value to 99999 or 9999
            if (current <= limit)
            {
                return value1.PadLeft(count, '0');
            }
            else
            {
                MessageBox.Show(string.Format("Reset Value cannot be greater than {0}. ", limit.ToString()), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt.Focus();
                return limit.ToString();
            }


        }

        private void btnEngHr_port_Click(object sender, EventArgs e)
        {
            string resetValue1 = tbxEHRValue_port.Text;
            // The box text is sent as it stands, with "P" as the side code.
            CommandSendingRoutines.globalRef.EHResetCommand(resetValue1, "P");
            DialogResult result = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                CommandSendingRoutines.globalRef.ResetCommand();
                GlobalClass.BTerminal = true;
            }
        }

        private void btnEngHr_stbd_Click(object sender, EventArgs e)
        {
            string resetValue1 = tbxEHRValue_stbd.Text;
            // "S" is the starboard side code.
            CommandSendingRoutines.globalRef.EHResetCommand(resetValue1, "S");

            DialogResult result = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                CommandSendingRoutines.globalRef.ResetCommand();
                GlobalClass.BTerminal = true;
            }
        }

        /// <summary>
        /// Adapts the controls to GlobalClass.FirmwareVersion: it frees or locks the RPM/flow
        /// radios, refreshes each column's field list, and sets the engine hour width.
        /// </summary>
        public void UpdateAnalogsBasedOnFirmware()
        {
            // Without flow support, both inputs are forced to RPM and their radios are locked.
            if (GlobalClass.flowSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                //Allow toggling of Port Flow and RPM for RPM options
                MethodInvoker updateControls = delegate
                {
                    rbnPortRPM.Enabled = true;
                    rbnStbdFlow.Enabled = true;
                    rbnStbdRPM.Enabled = true;
                    rbnPortFlow.Enabled = true;
                };
                this.Invoke(updateControls);
                // Rereads the stored Status to check the matching radios now that flow can be
                // chosen.
                SetRPMFlowStatus();
            }

            else
            {
                MethodInvoker updateControls = delegate
                {
                    //Disallow toggle for flow options
                    rbnPortRPM.Checked = true;
                    // Checking the RPM radios first fires their handlers, which set Status to RPM
                    // and reformat the boxes before the radios are disabled.
                    rbnPortRPM.Enabled = false;
                    rbnStbdFlow.Enabled = false;
                    rbnStbdRPM.Checked = true;
                    rbnStbdRPM.Enabled = false;
                    rbnPortFlow.Enabled = false;
                };
                this.Invoke(updateControls);
            }

            for (int i = 0; i < 6; i++)
            {
                // Columns are named A1 to A6, one more than the index.
                string config = String.Format("A{0}", (i + 1).ToString());
                analogs[i].updateFieldList(config);

            }



            // Engine hour boxes take five digits on alarm-capable firmware and four otherwise, and
            // are reset to zero at that width.
            if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                MethodInvoker updateControls = delegate
                {
                    tbxEHRValue_port.MaxLength = 5;
                    // Resetting the text also clears any value the user had typed.
                    tbxEHRValue_port.Text = "00000";
                    tbxEHRValue_stbd.MaxLength = 5;
                    tbxEHRValue_stbd.Text = "00000";

                };
                this.Invoke(updateControls);
            }
            else
            {

                MethodInvoker updateControls = delegate
                {
                    tbxEHRValue_port.MaxLength = 4;
                    tbxEHRValue_port.Text = "0000";
                    tbxEHRValue_stbd.MaxLength = 4;
                    tbxEHRValue_stbd.Text = "0000";
                };
                this.Invoke(updateControls);
            }
        }
        /// <summary>
        /// Rebuilds the list from scratch on each call, so deleted files drop out.
        /// Directory.GetFiles throws if the folder does not exist.
        /// </summary>
        private void UpdateConfigFileList()
        {
            GlobalClass.configFiles = new List<string>();
            // Files are looked for in the myRS11Setup_files folder under GlobalClass.commonFolder,
            // and only each file name is kept, not its full path.
            string path = GlobalClass.commonFolder + "\\myRS11Setup_files\\";
            string[] filePaths = System.IO.Directory.GetFiles(path);
            foreach (string f in filePaths)
            {
                string fileName = System.IO.Path.GetFileName(f);
                // Everything after the last dot is compared with "cfg", in any letter case, so
                // "boat.cfg", "boat.old.cfg" and "boat.CFG" match. A name with no dot is compared
                // whole.
                int lastDot = fileName.LastIndexOf(@".");
                // For "boat.cfg", lastDot is 4 and the extension is "cfg". With no dot, lastDot is
                // -1 and Remove(0, 0) keeps the whole name.
                string extension = fileName.Remove(0, lastDot + 1);
                if (string.Equals(extension, "cfg", StringComparison.OrdinalIgnoreCase))
                {
                    GlobalClass.configFiles.Add(fileName);
                }
            }
        }

        private void ledBulb1_Click(object sender, EventArgs e)
        {

        }

        private void tachGauge1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Parses incoming data before reading the holding lookups, so the dials show this tick's
        /// values. While TimeoutChk is set, no dial or tach is touched and each keeps its last
        /// reading.
        /// </summary>
        private void displayUpdateTimer_Tick(object sender, EventArgs e)
        {

            // Parsing runs on the UI thread inside each tick.
            ProcessIncomingData.globalRef.ParseIncoming();

            for (int i = 0; i < 6; i++)
            {
                double value;
                // If an analog value does not parse, that dial keeps its last reading and is not
                // switched off. The tachs below are switched off instead. Negative readings are
                // shown as their magnitude.
                if (!GlobalClass.TimeoutChk && (Double.TryParse(AnalogSettings.dialHoldingLookup[i], NumberStyles.Any, CultureInfo.InvariantCulture, out value)))
                {
                    dialCtl[i].DialON = true;
                    // The analog dials get the same number for needle and readout. The tachs below
                    // use separate entries for each.
                    dialCtl[i].Value = (float)Math.Abs(value);
                    dialCtl[i].DisplayValue = (float)Math.Abs(value);
                }
            }
            for (int i = 0; i < 2; i++)
            {
                // Each tach is skipped while TimeoutChk is set, so it keeps its last drawing.
                if (!GlobalClass.TimeoutChk)
                {
                    if (i == 0)
                    {
                        float value;
                        // The needle position comes from the Pointer entry and the printed number
                        // from the Value entry. Pointer is only parsed once Value parses, and
                        // float.Parse throws if Pointer is not a number.
                        if (float.TryParse(RPMSettings.rpmHoldingLookup["Port_Value"], NumberStyles.Any, CultureInfo.InvariantCulture, out value))
                        {
                            float pointer = float.Parse(RPMSettings.rpmHoldingLookup["Port_Pointer"], CultureInfo.InvariantCulture);
                            rpmCtrl[0].DialON = true;
                            rpmCtrl[0].Value = pointer;
                            rpmCtrl[0].DisplayValue = value;
                            rpmCtrl[0].Invalidate();
                        }
                        else
                        {
                            // An unparsed Value shows the tach as off until a later tick parses
                            // one.
                            rpmCtrl[0].DialON = false;
                            rpmCtrl[0].Invalidate();
                        }
                    }
                    else
                    {
                        float value;
                        if (float.TryParse(RPMSettings.rpmHoldingLookup["Stbd_Value"], NumberStyles.Any, CultureInfo.InvariantCulture, out value))
                        {
                            float pointer = float.Parse(RPMSettings.rpmHoldingLookup["Stbd_Pointer"], CultureInfo.InvariantCulture);
                            rpmCtrl[1].DialON = true;
                            rpmCtrl[1].Value = pointer;
                            rpmCtrl[1].DisplayValue = value;
                            rpmCtrl[1].Invalidate();
                        }
                        else
                        {
                            // Same as the port tach: off until Stbd_Value parses.
                            rpmCtrl[1].DialON = false;
                            rpmCtrl[1].Invalidate();
                        }
                    }
                }

            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupCOMportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.updateAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utilitesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inHouseDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serializeUnitsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aDCCorrectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addressOptionUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masterClearEEPROMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testingViewerUtilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.developerUtilitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dictionaryViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkCalculationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayHoldingCheckerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.troubleshootingConsoleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbxPPR1 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rbnPortRPM = new System.Windows.Forms.RadioButton();
            this.rbnStbdFlow = new System.Windows.Forms.RadioButton();
            this.pnlPPUnits_port = new System.Windows.Forms.Panel();
            this.rbnGal_port = new System.Windows.Forms.RadioButton();
            this.rbnLiter_port = new System.Windows.Forms.RadioButton();
            this.btnPPR_port = new System.Windows.Forms.Button();
            this.tbxPPR1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPPR_stbd = new System.Windows.Forms.Button();
            this.tbxPPR2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbxInstance = new System.Windows.Forms.GroupBox();
            this.btnInstUpdate_stbd = new System.Windows.Forms.Button();
            this.btnInstUpdate_port = new System.Windows.Forms.Button();
            this.cbxStbdInst = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbxPortInst = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rbnGal_stbd = new System.Windows.Forms.RadioButton();
            this.rbnLiter_stbd = new System.Windows.Forms.RadioButton();
            this.btnDialSetup_A6 = new System.Windows.Forms.Button();
            this.btnDialSetup_A5 = new System.Windows.Forms.Button();
            this.btnDialSetup_A4 = new System.Windows.Forms.Button();
            this.btnDialSetup_A3 = new System.Windows.Forms.Button();
            this.btnDialSetup_A2 = new System.Windows.Forms.Button();
            this.btnDialSetup_A1 = new System.Windows.Forms.Button();
            this.gbxCurrSrc = new System.Windows.Forms.GroupBox();
            this.btnCurrSrcSend = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbnA4On = new System.Windows.Forms.RadioButton();
            this.rbnA4Off = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbnA3On = new System.Windows.Forms.RadioButton();
            this.rbnA3Off = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbnA2On = new System.Windows.Forms.RadioButton();
            this.rbnA2Off = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbnA1On = new System.Windows.Forms.RadioButton();
            this.rbnA1Off = new System.Windows.Forms.RadioButton();
            this.pnlPPUnits_stbd = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.gbxPPR2 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rbnStbdRPM = new System.Windows.Forms.RadioButton();
            this.rbnPortFlow = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.gbxEngHrs = new System.Windows.Forms.GroupBox();
            this.btnEngHr_stbd = new System.Windows.Forms.Button();
            this.btnEngHr_port = new System.Windows.Forms.Button();
            this.tbxEHRValue_stbd = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbxEHRValue_port = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnToggle_stbd = new System.Windows.Forms.Button();
            this.btnToggle_port = new System.Windows.Forms.Button();
            this.btnSetup_stbd = new System.Windows.Forms.Button();
            this.btnSetup_port = new System.Windows.Forms.Button();
            this.displayUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.tachGauge2 = new RS11SetupUtility.TachGauge();
            this.tachGauge1 = new RS11SetupUtility.TachGauge();
            this.analogDial6 = new RS11SetupUtility.AnalogDial();
            this.analogDial5 = new RS11SetupUtility.AnalogDial();
            this.analogDial4 = new RS11SetupUtility.AnalogDial();
            this.analogDial3 = new RS11SetupUtility.AnalogDial();
            this.analogDial2 = new RS11SetupUtility.AnalogDial();
            this.analogDial1 = new RS11SetupUtility.AnalogDial();
            this.ledBulb1 = new RS11SetupUtility.LedBulb();
            this.analogDataEntry6 = new RS11SetupUtility.AnalogDataEntry();
            this.analogDataEntry5 = new RS11SetupUtility.AnalogDataEntry();
            this.termWindowControl1 = new RS11SetupUtility.TermWindowControl();
            this.analogDataEntry4 = new RS11SetupUtility.AnalogDataEntry();
            this.analogDataEntry3 = new RS11SetupUtility.AnalogDataEntry();
            this.analogDataEntry2 = new RS11SetupUtility.AnalogDataEntry();
            this.analogDataEntry1 = new RS11SetupUtility.AnalogDataEntry();
            this.menuStrip1.SuspendLayout();
            this.gbxPPR1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnlPPUnits_port.SuspendLayout();
            this.gbxInstance.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbxCurrSrc.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlPPUnits_stbd.SuspendLayout();
            this.gbxPPR2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbxEngHrs.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.LightCyan;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label12.Location = new System.Drawing.Point(23, 431);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(88, 20);
            this.label12.TabIndex = 105;
            this.label12.Text = "field Value 2";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.LightCyan;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label11.Location = new System.Drawing.Point(23, 413);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 20);
            this.label11.TabIndex = 104;
            this.label11.Text = "Sense Volts 2";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.LightCyan;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label10.Location = new System.Drawing.Point(23, 386);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 20);
            this.label10.TabIndex = 103;
            this.label10.Text = "field Value 1";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightCyan;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label9.Location = new System.Drawing.Point(23, 367);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 20);
            this.label9.TabIndex = 102;
            this.label9.Text = "Sense Volts 1";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.LightCyan;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label8.Location = new System.Drawing.Point(23, 339);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(88, 20);
            this.label8.TabIndex = 101;
            this.label8.Text = "Display units";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.LightCyan;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label7.Location = new System.Drawing.Point(23, 318);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 20);
            this.label7.TabIndex = 100;
            this.label7.Text = "Field";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.connectToolStripMenuItem,
            this.configToolStripMenuItem,
            this.utilitesToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(952, 24);
            this.menuStrip1.TabIndex = 112;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadFileToolStripMenuItem,
            this.saveFileToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadFileToolStripMenuItem
            // 
            this.loadFileToolStripMenuItem.Name = "loadFileToolStripMenuItem";
            this.loadFileToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.loadFileToolStripMenuItem.Text = "Load Config Data";
            this.loadFileToolStripMenuItem.Click += new System.EventHandler(this.loadFileToolStripMenuItem_Click);
            // 
            // saveFileToolStripMenuItem
            // 
            this.saveFileToolStripMenuItem.Name = "saveFileToolStripMenuItem";
            this.saveFileToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.saveFileToolStripMenuItem.Text = "Save Config To PC";
            this.saveFileToolStripMenuItem.Click += new System.EventHandler(this.saveFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            this.connectToolStripMenuItem.TextChanged += new System.EventHandler(this.connectToolStripMenuItem_TextChanged);
            // 
            // configToolStripMenuItem
            // 
            this.configToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupCOMportToolStripMenuItem,
            this.toolStripSeparator4,
            this.updateAllToolStripMenuItem});
            this.configToolStripMenuItem.Name = "configToolStripMenuItem";
            this.configToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.configToolStripMenuItem.Text = "Config";
            // 
            // setupCOMportToolStripMenuItem
            // 
            this.setupCOMportToolStripMenuItem.Name = "setupCOMportToolStripMenuItem";
            this.setupCOMportToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.setupCOMportToolStripMenuItem.Text = "Set COMport";
            this.setupCOMportToolStripMenuItem.Click += new System.EventHandler(this.setupCOMportToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(140, 6);
            // 
            // updateAllToolStripMenuItem
            // 
            this.updateAllToolStripMenuItem.Enabled = false;
            this.updateAllToolStripMenuItem.Name = "updateAllToolStripMenuItem";
            this.updateAllToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.updateAllToolStripMenuItem.Text = "Update All";
            this.updateAllToolStripMenuItem.Click += new System.EventHandler(this.updateAllToolStripMenuItem_Click);
            // 
            // utilitesToolStripMenuItem
            // 
            this.utilitesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inHouseDetailsToolStripMenuItem,
            this.developerUtilitiesToolStripMenuItem});
            this.utilitesToolStripMenuItem.Name = "utilitesToolStripMenuItem";
            this.utilitesToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.utilitesToolStripMenuItem.Text = "Utilities";
            // 
            // inHouseDetailsToolStripMenuItem
            // 
            this.inHouseDetailsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serializeUnitsToolStripMenuItem,
            this.aDCCorrectionToolStripMenuItem,
            this.addressOptionUpdateToolStripMenuItem,
            this.masterClearEEPROMToolStripMenuItem,
            this.testingViewerUtilityToolStripMenuItem,
            this.showDetailsToolStripMenuItem});
            this.inHouseDetailsToolStripMenuItem.Name = "inHouseDetailsToolStripMenuItem";
            this.inHouseDetailsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.inHouseDetailsToolStripMenuItem.Text = "In House Utilities";
            // 
            // serializeUnitsToolStripMenuItem
            // 
            this.serializeUnitsToolStripMenuItem.Name = "serializeUnitsToolStripMenuItem";
            this.serializeUnitsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.S)));
            this.serializeUnitsToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.serializeUnitsToolStripMenuItem.Text = "Serialize Units";
            this.serializeUnitsToolStripMenuItem.Click += new System.EventHandler(this.serializeUnitsToolStripMenuItem_Click);
            // 
            // aDCCorrectionToolStripMenuItem
            // 
            this.aDCCorrectionToolStripMenuItem.Name = "aDCCorrectionToolStripMenuItem";
            this.aDCCorrectionToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.aDCCorrectionToolStripMenuItem.Text = "ADC Correction";
            this.aDCCorrectionToolStripMenuItem.Click += new System.EventHandler(this.aDCCorrectionToolStripMenuItem_Click);
            // 
            // addressOptionUpdateToolStripMenuItem
            // 
            this.addressOptionUpdateToolStripMenuItem.Name = "addressOptionUpdateToolStripMenuItem";
            this.addressOptionUpdateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.A)));
            this.addressOptionUpdateToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.addressOptionUpdateToolStripMenuItem.Text = "Address Option Update";
            this.addressOptionUpdateToolStripMenuItem.Click += new System.EventHandler(this.addressOptionUpdateToolStripMenuItem_Click);
            // 
            // masterClearEEPROMToolStripMenuItem
            // 
            this.masterClearEEPROMToolStripMenuItem.Name = "masterClearEEPROMToolStripMenuItem";
            this.masterClearEEPROMToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.X)));
            this.masterClearEEPROMToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.masterClearEEPROMToolStripMenuItem.Text = "Master Clear EEPROM";
            this.masterClearEEPROMToolStripMenuItem.Click += new System.EventHandler(this.masterClearEEPROMToolStripMenuItem_Click);
            // 
            // testingViewerUtilityToolStripMenuItem
            // 
            this.testingViewerUtilityToolStripMenuItem.Name = "testingViewerUtilityToolStripMenuItem";
            this.testingViewerUtilityToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.V)));
            this.testingViewerUtilityToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.testingViewerUtilityToolStripMenuItem.Text = "Testing Viewer Utility";
            this.testingViewerUtilityToolStripMenuItem.Click += new System.EventHandler(this.testingViewerUtilityToolStripMenuItem_Click);
            // 
            // showDetailsToolStripMenuItem
            // 
            this.showDetailsToolStripMenuItem.Name = "showDetailsToolStripMenuItem";
            this.showDetailsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
            this.showDetailsToolStripMenuItem.Size = new System.Drawing.Size(285, 22);
            this.showDetailsToolStripMenuItem.Text = "Calibration Value Checker";
            this.showDetailsToolStripMenuItem.Click += new System.EventHandler(this.showDetailsToolStripMenuItem_Click_1);
            // 
            // developerUtilitiesToolStripMenuItem
            // 
            this.developerUtilitiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dictionaryViewerToolStripMenuItem,
            this.checkCalculationsToolStripMenuItem,
            this.displayHoldingCheckerToolStripMenuItem});
            this.developerUtilitiesToolStripMenuItem.Name = "developerUtilitiesToolStripMenuItem";
            this.developerUtilitiesToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.developerUtilitiesToolStripMenuItem.Text = "Developer Utilities";
            // 
            // dictionaryViewerToolStripMenuItem
            // 
            this.dictionaryViewerToolStripMenuItem.Name = "dictionaryViewerToolStripMenuItem";
            this.dictionaryViewerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.D)));
            this.dictionaryViewerToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.dictionaryViewerToolStripMenuItem.Text = "Dictionary Viewer";
            this.dictionaryViewerToolStripMenuItem.Click += new System.EventHandler(this.dictionaryViewerToolStripMenuItem_Click);
            // 
            // checkCalculationsToolStripMenuItem
            // 
            this.checkCalculationsToolStripMenuItem.Name = "checkCalculationsToolStripMenuItem";
            this.checkCalculationsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.C)));
            this.checkCalculationsToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.checkCalculationsToolStripMenuItem.Text = "Check Calculations";
            this.checkCalculationsToolStripMenuItem.Click += new System.EventHandler(this.checkCalculationsToolStripMenuItem_Click_1);
            // 
            // displayHoldingCheckerToolStripMenuItem
            // 
            this.displayHoldingCheckerToolStripMenuItem.Name = "displayHoldingCheckerToolStripMenuItem";
            this.displayHoldingCheckerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.H)));
            this.displayHoldingCheckerToolStripMenuItem.Size = new System.Drawing.Size(270, 22);
            this.displayHoldingCheckerToolStripMenuItem.Text = "Display Holding Checker";
            this.displayHoldingCheckerToolStripMenuItem.Click += new System.EventHandler(this.displayHoldingCheckerToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.troubleshootingConsoleToolStripMenuItem,
            this.toolStripSeparator3,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(272, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // troubleshootingConsoleToolStripMenuItem
            // 
            this.troubleshootingConsoleToolStripMenuItem.Name = "troubleshootingConsoleToolStripMenuItem";
            this.troubleshootingConsoleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.T)));
            this.troubleshootingConsoleToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.troubleshootingConsoleToolStripMenuItem.Text = "Troubleshooting Console";
            this.troubleshootingConsoleToolStripMenuItem.Click += new System.EventHandler(this.troubleshootingConsoleToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(269, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // gbxPPR1
            // 
            this.gbxPPR1.Controls.Add(this.panel5);
            this.gbxPPR1.Controls.Add(this.pnlPPUnits_port);
            this.gbxPPR1.Controls.Add(this.btnPPR_port);
            this.gbxPPR1.Controls.Add(this.tbxPPR1);
            this.gbxPPR1.Controls.Add(this.label1);
            this.gbxPPR1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxPPR1.Location = new System.Drawing.Point(4, 144);
            this.gbxPPR1.Name = "gbxPPR1";
            this.gbxPPR1.Size = new System.Drawing.Size(163, 124);
            this.gbxPPR1.TabIndex = 113;
            this.gbxPPR1.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rbnPortRPM);
            this.panel5.Controls.Add(this.rbnStbdFlow);
            this.panel5.Location = new System.Drawing.Point(8, 18);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(149, 23);
            this.panel5.TabIndex = 189;
            // 
            // rbnPortRPM
            // 
            this.rbnPortRPM.AutoSize = true;
            this.rbnPortRPM.Checked = true;
            this.rbnPortRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnPortRPM.Location = new System.Drawing.Point(5, 3);
            this.rbnPortRPM.Name = "rbnPortRPM";
            this.rbnPortRPM.Size = new System.Drawing.Size(65, 13);
            this.rbnPortRPM.TabIndex = 7;
            this.rbnPortRPM.TabStop = true;
            this.rbnPortRPM.Text = "Port RPM";
            this.rbnPortRPM.UseVisualStyleBackColor = true;
            this.rbnPortRPM.CheckedChanged += new System.EventHandler(this.rbnPortRPM_CheckedChanged);
            // 
            // rbnStbdFlow
            // 
            this.rbnStbdFlow.AutoSize = true;
            this.rbnStbdFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnStbdFlow.Location = new System.Drawing.Point(72, 3);
            this.rbnStbdFlow.Name = "rbnStbdFlow";
            this.rbnStbdFlow.Size = new System.Drawing.Size(66, 13);
            this.rbnStbdFlow.TabIndex = 8;
            this.rbnStbdFlow.Text = "Stbd Flow";
            this.rbnStbdFlow.UseVisualStyleBackColor = true;
            this.rbnStbdFlow.CheckedChanged += new System.EventHandler(this.rbnStbdFlow_CheckedChanged);
            // 
            // pnlPPUnits_port
            // 
            this.pnlPPUnits_port.Controls.Add(this.rbnGal_port);
            this.pnlPPUnits_port.Controls.Add(this.rbnLiter_port);
            this.pnlPPUnits_port.Location = new System.Drawing.Point(19, 73);
            this.pnlPPUnits_port.Name = "pnlPPUnits_port";
            this.pnlPPUnits_port.Size = new System.Drawing.Size(102, 23);
            this.pnlPPUnits_port.TabIndex = 188;
            this.pnlPPUnits_port.Visible = false;
            // 
            // rbnGal_port
            // 
            this.rbnGal_port.AutoSize = true;
            this.rbnGal_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnGal_port.Location = new System.Drawing.Point(5, 3);
            this.rbnGal_port.Name = "rbnGal_port";
            this.rbnGal_port.Size = new System.Drawing.Size(42, 13);
            this.rbnGal_port.TabIndex = 7;
            this.rbnGal_port.Text = "PPG";
            this.toolTip1.SetToolTip(this.rbnGal_port, "Is the value entered above pulses per gallon(ppg)?");
            this.rbnGal_port.UseVisualStyleBackColor = true;
            this.rbnGal_port.CheckedChanged += new System.EventHandler(this.rbnGal_port_CheckedChanged);
            // 
            // rbnLiter_port
            // 
            this.rbnLiter_port.AutoSize = true;
            this.rbnLiter_port.Checked = true;
            this.rbnLiter_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnLiter_port.Location = new System.Drawing.Point(56, 3);
            this.rbnLiter_port.Name = "rbnLiter_port";
            this.rbnLiter_port.Size = new System.Drawing.Size(40, 13);
            this.rbnLiter_port.TabIndex = 8;
            this.rbnLiter_port.TabStop = true;
            this.rbnLiter_port.Text = "PPL";
            this.toolTip1.SetToolTip(this.rbnLiter_port, "Is the value entered above pulses per liter (ppl)?");
            this.rbnLiter_port.UseVisualStyleBackColor = true;
            this.rbnLiter_port.CheckedChanged += new System.EventHandler(this.rbnLiter_port_CheckedChanged);
            // 
            // btnPPR_port
            // 
            this.btnPPR_port.Enabled = false;
            this.btnPPR_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPPR_port.Location = new System.Drawing.Point(44, 101);
            this.btnPPR_port.Name = "btnPPR_port";
            this.btnPPR_port.Size = new System.Drawing.Size(49, 19);
            this.btnPPR_port.TabIndex = 185;
            this.btnPPR_port.Text = "Send";
            this.btnPPR_port.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPPR_port.UseVisualStyleBackColor = true;
            this.btnPPR_port.Click += new System.EventHandler(this.btnPPR_port_Click);
            // 
            // tbxPPR1
            // 
            this.tbxPPR1.Location = new System.Drawing.Point(109, 47);
            this.tbxPPR1.Name = "tbxPPR1";
            this.tbxPPR1.Size = new System.Drawing.Size(43, 20);
            this.tbxPPR1.TabIndex = 1;
            this.tbxPPR1.Text = "000";
            this.tbxPPR1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.tbxPPR1, "Enter PPR Value (001 -300) here.  Note: Entering \"000\" turns off RPM.");
            this.tbxPPR1.TextChanged += new System.EventHandler(this.tbxPPR1_TextChanged);
            this.tbxPPR1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPPR1_KeyPress);
            this.tbxPPR1.Leave += new System.EventHandler(this.tbxPPR1_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enter PPR:";
            // 
            // btnPPR_stbd
            // 
            this.btnPPR_stbd.Enabled = false;
            this.btnPPR_stbd.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPPR_stbd.Location = new System.Drawing.Point(45, 100);
            this.btnPPR_stbd.Name = "btnPPR_stbd";
            this.btnPPR_stbd.Size = new System.Drawing.Size(49, 19);
            this.btnPPR_stbd.TabIndex = 186;
            this.btnPPR_stbd.Text = "Send";
            this.btnPPR_stbd.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPPR_stbd.UseVisualStyleBackColor = true;
            this.btnPPR_stbd.Click += new System.EventHandler(this.btnPPR_stbd_Click);
            // 
            // tbxPPR2
            // 
            this.tbxPPR2.Location = new System.Drawing.Point(102, 47);
            this.tbxPPR2.Name = "tbxPPR2";
            this.tbxPPR2.Size = new System.Drawing.Size(43, 20);
            this.tbxPPR2.TabIndex = 3;
            this.tbxPPR2.Text = "0000";
            this.tbxPPR2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.tbxPPR2, "Enter PPR Value (001 -300) here.  Note: Entering \"000\" turns off RPM.");
            this.tbxPPR2.TextChanged += new System.EventHandler(this.tbxPPR2_TextChanged);
            this.tbxPPR2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPPR2_KeyPress);
            this.tbxPPR2.Leave += new System.EventHandler(this.tbxPPR2_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Enter PPR:";
            // 
            // gbxInstance
            // 
            this.gbxInstance.Controls.Add(this.btnInstUpdate_stbd);
            this.gbxInstance.Controls.Add(this.btnInstUpdate_port);
            this.gbxInstance.Controls.Add(this.cbxStbdInst);
            this.gbxInstance.Controls.Add(this.label4);
            this.gbxInstance.Controls.Add(this.cbxPortInst);
            this.gbxInstance.Controls.Add(this.label3);
            this.gbxInstance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxInstance.Location = new System.Drawing.Point(121, 11);
            this.gbxInstance.Name = "gbxInstance";
            this.gbxInstance.Size = new System.Drawing.Size(139, 59);
            this.gbxInstance.TabIndex = 114;
            this.gbxInstance.TabStop = false;
            this.gbxInstance.Text = "Instance";
            // 
            // btnInstUpdate_stbd
            // 
            this.btnInstUpdate_stbd.Enabled = false;
            this.btnInstUpdate_stbd.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstUpdate_stbd.Location = new System.Drawing.Point(86, 36);
            this.btnInstUpdate_stbd.Name = "btnInstUpdate_stbd";
            this.btnInstUpdate_stbd.Size = new System.Drawing.Size(49, 21);
            this.btnInstUpdate_stbd.TabIndex = 184;
            this.btnInstUpdate_stbd.Text = "Send";
            this.btnInstUpdate_stbd.UseVisualStyleBackColor = true;
            this.btnInstUpdate_stbd.Click += new System.EventHandler(this.btnInstUpdate_stbd_Click);
            // 
            // btnInstUpdate_port
            // 
            this.btnInstUpdate_port.Enabled = false;
            this.btnInstUpdate_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInstUpdate_port.Location = new System.Drawing.Point(86, 14);
            this.btnInstUpdate_port.Name = "btnInstUpdate_port";
            this.btnInstUpdate_port.Size = new System.Drawing.Size(49, 21);
            this.btnInstUpdate_port.TabIndex = 183;
            this.btnInstUpdate_port.Text = "Send";
            this.btnInstUpdate_port.UseVisualStyleBackColor = true;
            this.btnInstUpdate_port.Click += new System.EventHandler(this.btnInstUpdate_port_Click);
            // 
            // cbxStbdInst
            // 
            this.cbxStbdInst.FormattingEnabled = true;
            this.cbxStbdInst.Items.AddRange(new object[] {
            "1",
            "3",
            "5",
            "7",
            "9"});
            this.cbxStbdInst.Location = new System.Drawing.Point(48, 34);
            this.cbxStbdInst.Name = "cbxStbdInst";
            this.cbxStbdInst.Size = new System.Drawing.Size(34, 21);
            this.cbxStbdInst.TabIndex = 3;
            this.cbxStbdInst.Text = "1";
            this.cbxStbdInst.SelectedIndexChanged += new System.EventHandler(this.cbxStbdInst_SelectedIndexChanged);
            this.cbxStbdInst.TextChanged += new System.EventHandler(this.cbxStbdInst_TextChanged);
            this.cbxStbdInst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxStbdInst_KeyPress);
            this.cbxStbdInst.Leave += new System.EventHandler(this.cbxStbdInst_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Stbd:";
            // 
            // cbxPortInst
            // 
            this.cbxPortInst.FormattingEnabled = true;
            this.cbxPortInst.Items.AddRange(new object[] {
            "0",
            "2",
            "4",
            "6",
            "8"});
            this.cbxPortInst.Location = new System.Drawing.Point(48, 14);
            this.cbxPortInst.Name = "cbxPortInst";
            this.cbxPortInst.Size = new System.Drawing.Size(34, 21);
            this.cbxPortInst.TabIndex = 2;
            this.cbxPortInst.Text = "0";
            this.cbxPortInst.SelectedIndexChanged += new System.EventHandler(this.cbxPortInst_SelectedIndexChanged);
            this.cbxPortInst.TextChanged += new System.EventHandler(this.cbxPortInst_TextChanged);
            this.cbxPortInst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxPortInst_KeyPress);
            this.cbxPortInst.Leave += new System.EventHandler(this.cbxPortInst_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Port:";
            // 
            // btnStop
            // 
            this.btnStop.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btnStop.Enabled = false;
            this.btnStop.FlatAppearance.BorderColor = System.Drawing.Color.Aquamarine;
            this.btnStop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnStop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop.Location = new System.Drawing.Point(284, 5);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(78, 26);
            this.btnStop.TabIndex = 119;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = false;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btnReset.Enabled = false;
            this.btnReset.FlatAppearance.BorderColor = System.Drawing.Color.Aquamarine;
            this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Location = new System.Drawing.Point(284, 60);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(78, 26);
            this.btnReset.TabIndex = 118;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btnQuery.Enabled = false;
            this.btnQuery.FlatAppearance.BorderColor = System.Drawing.Color.Aquamarine;
            this.btnQuery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnQuery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQuery.Location = new System.Drawing.Point(284, 32);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(78, 26);
            this.btnQuery.TabIndex = 117;
            this.btnQuery.Text = "Query";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 560);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(952, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 121;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(97, 17);
            this.toolStripStatusLabel1.Text = "COM1 ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(200, 17);
            this.toolStripStatusLabel2.Text = "No File Selected!";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.AutoSize = false;
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(180, 17);
            this.toolStripStatusLabel3.Text = "---";
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // rbnGal_stbd
            // 
            this.rbnGal_stbd.AutoSize = true;
            this.rbnGal_stbd.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnGal_stbd.Location = new System.Drawing.Point(6, 5);
            this.rbnGal_stbd.Name = "rbnGal_stbd";
            this.rbnGal_stbd.Size = new System.Drawing.Size(42, 13);
            this.rbnGal_stbd.TabIndex = 9;
            this.rbnGal_stbd.Text = "PPG";
            this.toolTip1.SetToolTip(this.rbnGal_stbd, "Is the value entered above pulses per gallon (ppg)?");
            this.rbnGal_stbd.UseVisualStyleBackColor = true;
            this.rbnGal_stbd.CheckedChanged += new System.EventHandler(this.rbnGal_stbd_CheckedChanged);
            // 
            // rbnLiter_stbd
            // 
            this.rbnLiter_stbd.AutoSize = true;
            this.rbnLiter_stbd.Checked = true;
            this.rbnLiter_stbd.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnLiter_stbd.Location = new System.Drawing.Point(54, 5);
            this.rbnLiter_stbd.Name = "rbnLiter_stbd";
            this.rbnLiter_stbd.Size = new System.Drawing.Size(40, 13);
            this.rbnLiter_stbd.TabIndex = 10;
            this.rbnLiter_stbd.TabStop = true;
            this.rbnLiter_stbd.Text = "PPL";
            this.toolTip1.SetToolTip(this.rbnLiter_stbd, "Is the value entered above pulses per liter (ppl)?");
            this.rbnLiter_stbd.UseVisualStyleBackColor = true;
            this.rbnLiter_stbd.CheckedChanged += new System.EventHandler(this.rbnLiter_stbd_CheckedChanged);
            // 
            // btnDialSetup_A6
            // 
            this.btnDialSetup_A6.Location = new System.Drawing.Point(588, 391);
            this.btnDialSetup_A6.Name = "btnDialSetup_A6";
            this.btnDialSetup_A6.Size = new System.Drawing.Size(8, 8);
            this.btnDialSetup_A6.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnDialSetup_A6, "A6 Dial Setup");
            this.btnDialSetup_A6.UseVisualStyleBackColor = true;
            this.btnDialSetup_A6.Click += new System.EventHandler(this.btnDialSetup_A6_Click);
            // 
            // btnDialSetup_A5
            // 
            this.btnDialSetup_A5.Location = new System.Drawing.Point(396, 386);
            this.btnDialSetup_A5.Name = "btnDialSetup_A5";
            this.btnDialSetup_A5.Size = new System.Drawing.Size(8, 8);
            this.btnDialSetup_A5.TabIndex = 16;
            this.toolTip1.SetToolTip(this.btnDialSetup_A5, "A5 Dial Setup");
            this.btnDialSetup_A5.UseVisualStyleBackColor = true;
            this.btnDialSetup_A5.Click += new System.EventHandler(this.btnDialSetup_A5_Click);
            // 
            // btnDialSetup_A4
            // 
            this.btnDialSetup_A4.Location = new System.Drawing.Point(833, 140);
            this.btnDialSetup_A4.Name = "btnDialSetup_A4";
            this.btnDialSetup_A4.Size = new System.Drawing.Size(8, 8);
            this.btnDialSetup_A4.TabIndex = 15;
            this.toolTip1.SetToolTip(this.btnDialSetup_A4, "A4 Dial Setup");
            this.btnDialSetup_A4.UseVisualStyleBackColor = true;
            this.btnDialSetup_A4.Click += new System.EventHandler(this.btnDialSetup_A4_Click);
            // 
            // btnDialSetup_A3
            // 
            this.btnDialSetup_A3.Location = new System.Drawing.Point(606, 140);
            this.btnDialSetup_A3.Name = "btnDialSetup_A3";
            this.btnDialSetup_A3.Size = new System.Drawing.Size(8, 8);
            this.btnDialSetup_A3.TabIndex = 14;
            this.toolTip1.SetToolTip(this.btnDialSetup_A3, "A3 Dial Setup");
            this.btnDialSetup_A3.UseVisualStyleBackColor = true;
            this.btnDialSetup_A3.Click += new System.EventHandler(this.btnDialSetup_A3_Click);
            // 
            // btnDialSetup_A2
            // 
            this.btnDialSetup_A2.Location = new System.Drawing.Point(367, 140);
            this.btnDialSetup_A2.Name = "btnDialSetup_A2";
            this.btnDialSetup_A2.Size = new System.Drawing.Size(8, 8);
            this.btnDialSetup_A2.TabIndex = 13;
            this.toolTip1.SetToolTip(this.btnDialSetup_A2, "A2 Dial Setup");
            this.btnDialSetup_A2.UseVisualStyleBackColor = true;
            this.btnDialSetup_A2.Click += new System.EventHandler(this.btnDialSetup_A2_Click);
            // 
            // btnDialSetup_A1
            // 
            this.btnDialSetup_A1.Location = new System.Drawing.Point(129, 140);
            this.btnDialSetup_A1.Name = "btnDialSetup_A1";
            this.btnDialSetup_A1.Size = new System.Drawing.Size(8, 8);
            this.btnDialSetup_A1.TabIndex = 12;
            this.toolTip1.SetToolTip(this.btnDialSetup_A1, "A1 Dial Setup");
            this.btnDialSetup_A1.UseVisualStyleBackColor = true;
            this.btnDialSetup_A1.Click += new System.EventHandler(this.btnDialSetup_A1_Click);
            // 
            // gbxCurrSrc
            // 
            this.gbxCurrSrc.Controls.Add(this.btnCurrSrcSend);
            this.gbxCurrSrc.Controls.Add(this.label16);
            this.gbxCurrSrc.Controls.Add(this.label15);
            this.gbxCurrSrc.Controls.Add(this.label14);
            this.gbxCurrSrc.Controls.Add(this.label13);
            this.gbxCurrSrc.Controls.Add(this.panel4);
            this.gbxCurrSrc.Controls.Add(this.panel3);
            this.gbxCurrSrc.Controls.Add(this.panel2);
            this.gbxCurrSrc.Controls.Add(this.panel1);
            this.gbxCurrSrc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxCurrSrc.Location = new System.Drawing.Point(6, 7);
            this.gbxCurrSrc.Name = "gbxCurrSrc";
            this.gbxCurrSrc.Size = new System.Drawing.Size(113, 137);
            this.gbxCurrSrc.TabIndex = 122;
            this.gbxCurrSrc.TabStop = false;
            this.gbxCurrSrc.Text = "Current Source";
            // 
            // btnCurrSrcSend
            // 
            this.btnCurrSrcSend.Enabled = false;
            this.btnCurrSrcSend.Location = new System.Drawing.Point(32, 113);
            this.btnCurrSrcSend.Name = "btnCurrSrcSend";
            this.btnCurrSrcSend.Size = new System.Drawing.Size(49, 19);
            this.btnCurrSrcSend.TabIndex = 126;
            this.btnCurrSrcSend.Text = "Send";
            this.btnCurrSrcSend.UseVisualStyleBackColor = true;
            this.btnCurrSrcSend.Click += new System.EventHandler(this.btnCurrSrcSend_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(26, 13);
            this.label16.TabIndex = 197;
            this.label16.Text = "A4:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(2, 68);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(26, 13);
            this.label15.TabIndex = 196;
            this.label15.Text = "A3:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(26, 13);
            this.label14.TabIndex = 195;
            this.label14.Text = "A2:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 123;
            this.label13.Text = "A1:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbnA4On);
            this.panel4.Controls.Add(this.rbnA4Off);
            this.panel4.Location = new System.Drawing.Point(26, 88);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(78, 22);
            this.panel4.TabIndex = 194;
            // 
            // rbnA4On
            // 
            this.rbnA4On.AutoSize = true;
            this.rbnA4On.Checked = true;
            this.rbnA4On.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA4On.Location = new System.Drawing.Point(4, 4);
            this.rbnA4On.Name = "rbnA4On";
            this.rbnA4On.Size = new System.Drawing.Size(35, 13);
            this.rbnA4On.TabIndex = 5;
            this.rbnA4On.TabStop = true;
            this.rbnA4On.Text = "On";
            this.rbnA4On.UseVisualStyleBackColor = true;
            this.rbnA4On.CheckedChanged += new System.EventHandler(this.rbnA4On_CheckedChanged);
            // 
            // rbnA4Off
            // 
            this.rbnA4Off.AutoSize = true;
            this.rbnA4Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA4Off.Location = new System.Drawing.Point(39, 4);
            this.rbnA4Off.Name = "rbnA4Off";
            this.rbnA4Off.Size = new System.Drawing.Size(36, 13);
            this.rbnA4Off.TabIndex = 6;
            this.rbnA4Off.Text = "Off";
            this.rbnA4Off.UseVisualStyleBackColor = true;
            this.rbnA4Off.CheckedChanged += new System.EventHandler(this.rbnA4Off_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbnA3On);
            this.panel3.Controls.Add(this.rbnA3Off);
            this.panel3.Location = new System.Drawing.Point(26, 65);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(78, 22);
            this.panel3.TabIndex = 191;
            // 
            // rbnA3On
            // 
            this.rbnA3On.AutoSize = true;
            this.rbnA3On.Checked = true;
            this.rbnA3On.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA3On.Location = new System.Drawing.Point(4, 4);
            this.rbnA3On.Name = "rbnA3On";
            this.rbnA3On.Size = new System.Drawing.Size(35, 13);
            this.rbnA3On.TabIndex = 5;
            this.rbnA3On.TabStop = true;
            this.rbnA3On.Text = "On";
            this.rbnA3On.UseVisualStyleBackColor = true;
            this.rbnA3On.CheckedChanged += new System.EventHandler(this.rbnA3On_CheckedChanged);
            // 
            // rbnA3Off
            // 
            this.rbnA3Off.AutoSize = true;
            this.rbnA3Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA3Off.Location = new System.Drawing.Point(39, 4);
            this.rbnA3Off.Name = "rbnA3Off";
            this.rbnA3Off.Size = new System.Drawing.Size(36, 13);
            this.rbnA3Off.TabIndex = 6;
            this.rbnA3Off.Text = "Off";
            this.rbnA3Off.UseVisualStyleBackColor = true;
            this.rbnA3Off.CheckedChanged += new System.EventHandler(this.rbnA3Off_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbnA2On);
            this.panel2.Controls.Add(this.rbnA2Off);
            this.panel2.Location = new System.Drawing.Point(26, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(78, 22);
            this.panel2.TabIndex = 188;
            // 
            // rbnA2On
            // 
            this.rbnA2On.AutoSize = true;
            this.rbnA2On.Checked = true;
            this.rbnA2On.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA2On.Location = new System.Drawing.Point(4, 4);
            this.rbnA2On.Name = "rbnA2On";
            this.rbnA2On.Size = new System.Drawing.Size(35, 13);
            this.rbnA2On.TabIndex = 5;
            this.rbnA2On.TabStop = true;
            this.rbnA2On.Text = "On";
            this.rbnA2On.UseVisualStyleBackColor = true;
            this.rbnA2On.CheckedChanged += new System.EventHandler(this.rbnA2On_CheckedChanged);
            // 
            // rbnA2Off
            // 
            this.rbnA2Off.AutoSize = true;
            this.rbnA2Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA2Off.Location = new System.Drawing.Point(39, 4);
            this.rbnA2Off.Name = "rbnA2Off";
            this.rbnA2Off.Size = new System.Drawing.Size(36, 13);
            this.rbnA2Off.TabIndex = 6;
            this.rbnA2Off.Text = "Off";
            this.rbnA2Off.UseVisualStyleBackColor = true;
            this.rbnA2Off.CheckedChanged += new System.EventHandler(this.rbnA2Off_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbnA1On);
            this.panel1.Controls.Add(this.rbnA1Off);
            this.panel1.Location = new System.Drawing.Point(27, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(78, 22);
            this.panel1.TabIndex = 40;
            // 
            // rbnA1On
            // 
            this.rbnA1On.AutoSize = true;
            this.rbnA1On.Checked = true;
            this.rbnA1On.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA1On.Location = new System.Drawing.Point(4, 4);
            this.rbnA1On.Name = "rbnA1On";
            this.rbnA1On.Size = new System.Drawing.Size(35, 13);
            this.rbnA1On.TabIndex = 5;
            this.rbnA1On.TabStop = true;
            this.rbnA1On.Text = "On";
            this.rbnA1On.UseVisualStyleBackColor = true;
            this.rbnA1On.CheckedChanged += new System.EventHandler(this.rbnA1On_CheckedChanged);
            // 
            // rbnA1Off
            // 
            this.rbnA1Off.AutoSize = true;
            this.rbnA1Off.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnA1Off.Location = new System.Drawing.Point(39, 4);
            this.rbnA1Off.Name = "rbnA1Off";
            this.rbnA1Off.Size = new System.Drawing.Size(36, 13);
            this.rbnA1Off.TabIndex = 6;
            this.rbnA1Off.Text = "Off";
            this.rbnA1Off.UseVisualStyleBackColor = true;
            this.rbnA1Off.CheckedChanged += new System.EventHandler(this.rbnA1Off_CheckedChanged);
            // 
            // pnlPPUnits_stbd
            // 
            this.pnlPPUnits_stbd.Controls.Add(this.rbnGal_stbd);
            this.pnlPPUnits_stbd.Controls.Add(this.rbnLiter_stbd);
            this.pnlPPUnits_stbd.Location = new System.Drawing.Point(18, 73);
            this.pnlPPUnits_stbd.Name = "pnlPPUnits_stbd";
            this.pnlPPUnits_stbd.Size = new System.Drawing.Size(103, 21);
            this.pnlPPUnits_stbd.TabIndex = 189;
            this.pnlPPUnits_stbd.Visible = false;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Location = new System.Drawing.Point(24, 272);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(896, 5);
            this.panel6.TabIndex = 123;
            // 
            // gbxPPR2
            // 
            this.gbxPPR2.Controls.Add(this.panel7);
            this.gbxPPR2.Controls.Add(this.pnlPPUnits_stbd);
            this.gbxPPR2.Controls.Add(this.btnPPR_stbd);
            this.gbxPPR2.Controls.Add(this.label2);
            this.gbxPPR2.Controls.Add(this.tbxPPR2);
            this.gbxPPR2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxPPR2.Location = new System.Drawing.Point(167, 144);
            this.gbxPPR2.Name = "gbxPPR2";
            this.gbxPPR2.Size = new System.Drawing.Size(163, 124);
            this.gbxPPR2.TabIndex = 124;
            this.gbxPPR2.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rbnStbdRPM);
            this.panel7.Controls.Add(this.rbnPortFlow);
            this.panel7.Location = new System.Drawing.Point(9, 18);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(149, 23);
            this.panel7.TabIndex = 190;
            // 
            // rbnStbdRPM
            // 
            this.rbnStbdRPM.AutoSize = true;
            this.rbnStbdRPM.Checked = true;
            this.rbnStbdRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnStbdRPM.Location = new System.Drawing.Point(5, 3);
            this.rbnStbdRPM.Name = "rbnStbdRPM";
            this.rbnStbdRPM.Size = new System.Drawing.Size(66, 13);
            this.rbnStbdRPM.TabIndex = 7;
            this.rbnStbdRPM.TabStop = true;
            this.rbnStbdRPM.Text = "Stbd RPM";
            this.rbnStbdRPM.UseVisualStyleBackColor = true;
            this.rbnStbdRPM.CheckedChanged += new System.EventHandler(this.rbnStbdRPM_CheckedChanged);
            // 
            // rbnPortFlow
            // 
            this.rbnPortFlow.AutoSize = true;
            this.rbnPortFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnPortFlow.Location = new System.Drawing.Point(72, 3);
            this.rbnPortFlow.Name = "rbnPortFlow";
            this.rbnPortFlow.Size = new System.Drawing.Size(65, 13);
            this.rbnPortFlow.TabIndex = 8;
            this.rbnPortFlow.Text = "Port Flow";
            this.rbnPortFlow.UseVisualStyleBackColor = true;
            this.rbnPortFlow.CheckedChanged += new System.EventHandler(this.rbnPortFlow_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(952, 536);
            this.tabControl1.TabIndex = 126;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.gbxEngHrs);
            this.tabPage1.Controls.Add(this.gbxCurrSrc);
            this.tabPage1.Controls.Add(this.ledBulb1);
            this.tabPage1.Controls.Add(this.gbxPPR2);
            this.tabPage1.Controls.Add(this.panel6);
            this.tabPage1.Controls.Add(this.analogDataEntry6);
            this.tabPage1.Controls.Add(this.gbxPPR1);
            this.tabPage1.Controls.Add(this.analogDataEntry5);
            this.tabPage1.Controls.Add(this.termWindowControl1);
            this.tabPage1.Controls.Add(this.analogDataEntry4);
            this.tabPage1.Controls.Add(this.gbxInstance);
            this.tabPage1.Controls.Add(this.analogDataEntry3);
            this.tabPage1.Controls.Add(this.btnStop);
            this.tabPage1.Controls.Add(this.analogDataEntry2);
            this.tabPage1.Controls.Add(this.btnReset);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.btnQuery);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.analogDataEntry1);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(944, 510);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Calibration Utility";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.LightCyan;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label17.Location = new System.Drawing.Point(23, 457);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 20);
            this.label17.TabIndex = 127;
            this.label17.Text = "Alarm Value";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxEngHrs
            // 
            this.gbxEngHrs.Controls.Add(this.btnEngHr_stbd);
            this.gbxEngHrs.Controls.Add(this.btnEngHr_port);
            this.gbxEngHrs.Controls.Add(this.tbxEHRValue_stbd);
            this.gbxEngHrs.Controls.Add(this.label5);
            this.gbxEngHrs.Controls.Add(this.label6);
            this.gbxEngHrs.Controls.Add(this.tbxEHRValue_port);
            this.gbxEngHrs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxEngHrs.Location = new System.Drawing.Point(120, 76);
            this.gbxEngHrs.Name = "gbxEngHrs";
            this.gbxEngHrs.Size = new System.Drawing.Size(159, 70);
            this.gbxEngHrs.TabIndex = 126;
            this.gbxEngHrs.TabStop = false;
            this.gbxEngHrs.Text = "Engine Hours Reset";
            // 
            // btnEngHr_stbd
            // 
            this.btnEngHr_stbd.Enabled = false;
            this.btnEngHr_stbd.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEngHr_stbd.Location = new System.Drawing.Point(103, 39);
            this.btnEngHr_stbd.Name = "btnEngHr_stbd";
            this.btnEngHr_stbd.Size = new System.Drawing.Size(49, 21);
            this.btnEngHr_stbd.TabIndex = 186;
            this.btnEngHr_stbd.Text = "Send";
            this.btnEngHr_stbd.UseVisualStyleBackColor = true;
            this.btnEngHr_stbd.Click += new System.EventHandler(this.btnEngHr_stbd_Click);
            // 
            // btnEngHr_port
            // 
            this.btnEngHr_port.Enabled = false;
            this.btnEngHr_port.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEngHr_port.Location = new System.Drawing.Point(103, 17);
            this.btnEngHr_port.Name = "btnEngHr_port";
            this.btnEngHr_port.Size = new System.Drawing.Size(49, 21);
            this.btnEngHr_port.TabIndex = 185;
            this.btnEngHr_port.Text = "Send";
            this.btnEngHr_port.UseVisualStyleBackColor = true;
            this.btnEngHr_port.Click += new System.EventHandler(this.btnEngHr_port_Click);
            // 
            // tbxEHRValue_stbd
            // 
            this.tbxEHRValue_stbd.Location = new System.Drawing.Point(46, 41);
            this.tbxEHRValue_stbd.MaxLength = 5;
            this.tbxEHRValue_stbd.Name = "tbxEHRValue_stbd";
            this.tbxEHRValue_stbd.Size = new System.Drawing.Size(51, 20);
            this.tbxEHRValue_stbd.TabIndex = 63;
            this.tbxEHRValue_stbd.Text = "00000";
            this.tbxEHRValue_stbd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxEHRValue_stbd.TextChanged += new System.EventHandler(this.tbxEHRValue_stbd_TextChanged);
            this.tbxEHRValue_stbd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxEHRValue_stbd_KeyPress);
            this.tbxEHRValue_stbd.Leave += new System.EventHandler(this.tbxEHRValue_stbd_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(39, 15);
            this.label5.TabIndex = 62;
            this.label5.Text = "Stbd:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 15);
            this.label6.TabIndex = 61;
            this.label6.Text = "Port:";
            // 
            // tbxEHRValue_port
            // 
            this.tbxEHRValue_port.Location = new System.Drawing.Point(46, 20);
            this.tbxEHRValue_port.MaxLength = 5;
            this.tbxEHRValue_port.Name = "tbxEHRValue_port";
            this.tbxEHRValue_port.Size = new System.Drawing.Size(51, 20);
            this.tbxEHRValue_port.TabIndex = 60;
            this.tbxEHRValue_port.Text = "00000";
            this.tbxEHRValue_port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxEHRValue_port.TextChanged += new System.EventHandler(this.tbxEHRValue_port_TextChanged);
            this.tbxEHRValue_port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxEHRValue_port_KeyPress);
            this.tbxEHRValue_port.Leave += new System.EventHandler(this.tbxEHRValue_port_Leave);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Black;
            this.tabPage2.Controls.Add(this.btnDialSetup_A6);
            this.tabPage2.Controls.Add(this.btnDialSetup_A5);
            this.tabPage2.Controls.Add(this.btnDialSetup_A4);
            this.tabPage2.Controls.Add(this.btnDialSetup_A3);
            this.tabPage2.Controls.Add(this.btnDialSetup_A2);
            this.tabPage2.Controls.Add(this.btnDialSetup_A1);
            this.tabPage2.Controls.Add(this.btnToggle_stbd);
            this.tabPage2.Controls.Add(this.btnToggle_port);
            this.tabPage2.Controls.Add(this.btnSetup_stbd);
            this.tabPage2.Controls.Add(this.btnSetup_port);
            this.tabPage2.Controls.Add(this.tachGauge2);
            this.tabPage2.Controls.Add(this.tachGauge1);
            this.tabPage2.Controls.Add(this.analogDial6);
            this.tabPage2.Controls.Add(this.analogDial5);
            this.tabPage2.Controls.Add(this.analogDial4);
            this.tabPage2.Controls.Add(this.analogDial3);
            this.tabPage2.Controls.Add(this.analogDial2);
            this.tabPage2.Controls.Add(this.analogDial1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(944, 510);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Viewing Utility";
            // 
            // btnToggle_stbd
            // 
            this.btnToggle_stbd.Location = new System.Drawing.Point(839, 391);
            this.btnToggle_stbd.Name = "btnToggle_stbd";
            this.btnToggle_stbd.Size = new System.Drawing.Size(8, 8);
            this.btnToggle_stbd.TabIndex = 11;
            this.btnToggle_stbd.UseVisualStyleBackColor = true;
            this.btnToggle_stbd.Click += new System.EventHandler(this.btnToggle_stbd_Click);
            // 
            // btnToggle_port
            // 
            this.btnToggle_port.Location = new System.Drawing.Point(198, 392);
            this.btnToggle_port.Name = "btnToggle_port";
            this.btnToggle_port.Size = new System.Drawing.Size(8, 8);
            this.btnToggle_port.TabIndex = 10;
            this.btnToggle_port.UseVisualStyleBackColor = true;
            this.btnToggle_port.Click += new System.EventHandler(this.btnToggle_port_Click);
            // 
            // btnSetup_stbd
            // 
            this.btnSetup_stbd.Location = new System.Drawing.Point(853, 300);
            this.btnSetup_stbd.Name = "btnSetup_stbd";
            this.btnSetup_stbd.Size = new System.Drawing.Size(8, 8);
            this.btnSetup_stbd.TabIndex = 9;
            this.btnSetup_stbd.UseVisualStyleBackColor = true;
            this.btnSetup_stbd.Click += new System.EventHandler(this.btnSetup_stbd_Click);
            // 
            // btnSetup_port
            // 
            this.btnSetup_port.Location = new System.Drawing.Point(207, 300);
            this.btnSetup_port.Name = "btnSetup_port";
            this.btnSetup_port.Size = new System.Drawing.Size(8, 8);
            this.btnSetup_port.TabIndex = 8;
            this.btnSetup_port.UseVisualStyleBackColor = true;
            this.btnSetup_port.Click += new System.EventHandler(this.btnSetup_port_Click);
            // 
            // displayUpdateTimer
            // 
            this.displayUpdateTimer.Tick += new System.EventHandler(this.displayUpdateTimer_Tick);
            // 
            // tachGauge2
            // 
            this.tachGauge2.BackColor = System.Drawing.Color.Transparent;
            this.tachGauge2.DataSource = null;
            this.tachGauge2.DialColor = System.Drawing.Color.Olive;
            this.tachGauge2.DialON = false;
            this.tachGauge2.DialText1 = "Stbd RPM x 1000";
            this.tachGauge2.DialText2 = "Engine Hours";
            this.tachGauge2.DisplayValue = 0F;
            this.tachGauge2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tachGauge2.ForeColor = System.Drawing.Color.White;
            this.tachGauge2.Glossiness = 40F;
            this.tachGauge2.HiColor = System.Drawing.Color.Red;
            this.tachGauge2.HiCross = 0F;
            this.tachGauge2.Location = new System.Drawing.Point(669, 222);
            this.tachGauge2.LowColor = System.Drawing.Color.LawnGreen;
            this.tachGauge2.LowCross = 0F;
            this.tachGauge2.Margin = new System.Windows.Forms.Padding(1);
            this.tachGauge2.MaximumSize = new System.Drawing.Size(259, 259);
            this.tachGauge2.MaxValue = 0F;
            this.tachGauge2.MicroDashON = false;
            this.tachGauge2.MidColor = System.Drawing.Color.Yellow;
            this.tachGauge2.N2KMode = false;
            this.tachGauge2.Name = "tachGauge2";
            this.tachGauge2.NoData = false;
            this.tachGauge2.NoOfDivisions = 5;
            this.tachGauge2.NoOfSubDivisions = 4;
            this.tachGauge2.Overflow = false;
            this.tachGauge2.RecommendedValue = 0F;
            this.tachGauge2.Size = new System.Drawing.Size(259, 259);
            this.tachGauge2.TabIndex = 1;
            this.tachGauge2.TachNO = 0;
            this.tachGauge2.ThresholdPercent = 0F;
            this.tachGauge2.Value = 0F;
            // 
            // tachGauge1
            // 
            this.tachGauge1.BackColor = System.Drawing.Color.Transparent;
            this.tachGauge1.DataSource = null;
            this.tachGauge1.DialColor = System.Drawing.Color.Olive;
            this.tachGauge1.DialON = false;
            this.tachGauge1.DialText1 = "Port RPM x 1000";
            this.tachGauge1.DialText2 = "Engine Hours";
            this.tachGauge1.DisplayValue = 0F;
            this.tachGauge1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tachGauge1.ForeColor = System.Drawing.Color.White;
            this.tachGauge1.Glossiness = 40F;
            this.tachGauge1.HiColor = System.Drawing.Color.Red;
            this.tachGauge1.HiCross = 0F;
            this.tachGauge1.Location = new System.Drawing.Point(16, 222);
            this.tachGauge1.LowColor = System.Drawing.Color.LawnGreen;
            this.tachGauge1.LowCross = 0F;
            this.tachGauge1.Margin = new System.Windows.Forms.Padding(1);
            this.tachGauge1.MaximumSize = new System.Drawing.Size(259, 259);
            this.tachGauge1.MaxValue = 0F;
            this.tachGauge1.MicroDashON = false;
            this.tachGauge1.MidColor = System.Drawing.Color.Yellow;
            this.tachGauge1.N2KMode = false;
            this.tachGauge1.Name = "tachGauge1";
            this.tachGauge1.NoData = false;
            this.tachGauge1.NoOfDivisions = 5;
            this.tachGauge1.NoOfSubDivisions = 4;
            this.tachGauge1.Overflow = false;
            this.tachGauge1.RecommendedValue = 0F;
            this.tachGauge1.Size = new System.Drawing.Size(259, 259);
            this.tachGauge1.TabIndex = 0;
            this.tachGauge1.TachNO = 0;
            this.tachGauge1.ThresholdPercent = 0F;
            this.tachGauge1.Value = 0F;
            this.tachGauge1.Load += new System.EventHandler(this.tachGauge1_Load);
            // 
            // analogDial6
            // 
            this.analogDial6.BackColor = System.Drawing.Color.Transparent;
            this.analogDial6.DialColor = System.Drawing.Color.SeaGreen;
            this.analogDial6.DialName = null;
            this.analogDial6.DialNO = 0;
            this.analogDial6.DialON = false;
            this.analogDial6.DialText1 = "A6";
            this.analogDial6.DialText2 = null;
            this.analogDial6.DisplayDivider = 0F;
            this.analogDial6.DisplayValue = 0F;
            this.analogDial6.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analogDial6.ForeColor = System.Drawing.Color.White;
            this.analogDial6.Glossiness = 40F;
            this.analogDial6.HiColor = System.Drawing.Color.LawnGreen;
            this.analogDial6.HiCross = 0F;
            this.analogDial6.Location = new System.Drawing.Point(475, 265);
            this.analogDial6.LowColor = System.Drawing.Color.Red;
            this.analogDial6.LowCross = 0F;
            this.analogDial6.Margin = new System.Windows.Forms.Padding(4);
            this.analogDial6.MaximumSize = new System.Drawing.Size(180, 180);
            this.analogDial6.MaxValue = 0F;
            this.analogDial6.MidColor = System.Drawing.Color.Yellow;
            this.analogDial6.MinValue = 0F;
            this.analogDial6.N2KFields = null;
            this.analogDial6.N2KUnitIndex = 0;
            this.analogDial6.Name = "analogDial6";
            this.analogDial6.NoData = false;
            this.analogDial6.Overflow = false;
            this.analogDial6.RecommendedValue = 0F;
            this.analogDial6.Size = new System.Drawing.Size(180, 180);
            this.analogDial6.TabIndex = 7;
            this.analogDial6.ThresholdPercent = 0F;
            this.analogDial6.Value = 0F;
            // 
            // analogDial5
            // 
            this.analogDial5.BackColor = System.Drawing.Color.Transparent;
            this.analogDial5.DialColor = System.Drawing.Color.SeaGreen;
            this.analogDial5.DialName = null;
            this.analogDial5.DialNO = 0;
            this.analogDial5.DialON = false;
            this.analogDial5.DialText1 = "A5";
            this.analogDial5.DialText2 = null;
            this.analogDial5.DisplayDivider = 0F;
            this.analogDial5.DisplayValue = 0F;
            this.analogDial5.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analogDial5.ForeColor = System.Drawing.Color.White;
            this.analogDial5.Glossiness = 40F;
            this.analogDial5.HiColor = System.Drawing.Color.LawnGreen;
            this.analogDial5.HiCross = 0F;
            this.analogDial5.Location = new System.Drawing.Point(283, 262);
            this.analogDial5.LowColor = System.Drawing.Color.Red;
            this.analogDial5.LowCross = 0F;
            this.analogDial5.Margin = new System.Windows.Forms.Padding(4);
            this.analogDial5.MaximumSize = new System.Drawing.Size(180, 180);
            this.analogDial5.MaxValue = 0F;
            this.analogDial5.MidColor = System.Drawing.Color.Yellow;
            this.analogDial5.MinValue = 0F;
            this.analogDial5.N2KFields = null;
            this.analogDial5.N2KUnitIndex = 0;
            this.analogDial5.Name = "analogDial5";
            this.analogDial5.NoData = false;
            this.analogDial5.Overflow = false;
            this.analogDial5.RecommendedValue = 0F;
            this.analogDial5.Size = new System.Drawing.Size(180, 180);
            this.analogDial5.TabIndex = 6;
            this.analogDial5.ThresholdPercent = 0F;
            this.analogDial5.Value = 0F;
            // 
            // analogDial4
            // 
            this.analogDial4.BackColor = System.Drawing.Color.Transparent;
            this.analogDial4.DialColor = System.Drawing.Color.SeaGreen;
            this.analogDial4.DialName = null;
            this.analogDial4.DialNO = 0;
            this.analogDial4.DialON = false;
            this.analogDial4.DialText1 = "A4";
            this.analogDial4.DialText2 = null;
            this.analogDial4.DisplayDivider = 0F;
            this.analogDial4.DisplayValue = 0F;
            this.analogDial4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analogDial4.ForeColor = System.Drawing.Color.White;
            this.analogDial4.Glossiness = 40F;
            this.analogDial4.HiColor = System.Drawing.Color.LawnGreen;
            this.analogDial4.HiCross = 0F;
            this.analogDial4.Location = new System.Drawing.Point(720, 16);
            this.analogDial4.LowColor = System.Drawing.Color.Red;
            this.analogDial4.LowCross = 0F;
            this.analogDial4.Margin = new System.Windows.Forms.Padding(4);
            this.analogDial4.MaximumSize = new System.Drawing.Size(180, 180);
            this.analogDial4.MaxValue = 0F;
            this.analogDial4.MidColor = System.Drawing.Color.Yellow;
            this.analogDial4.MinValue = 0F;
            this.analogDial4.N2KFields = null;
            this.analogDial4.N2KUnitIndex = 0;
            this.analogDial4.Name = "analogDial4";
            this.analogDial4.NoData = false;
            this.analogDial4.Overflow = false;
            this.analogDial4.RecommendedValue = 0F;
            this.analogDial4.Size = new System.Drawing.Size(180, 180);
            this.analogDial4.TabIndex = 5;
            this.analogDial4.ThresholdPercent = 0F;
            this.analogDial4.Value = 0F;
            // 
            // analogDial3
            // 
            this.analogDial3.BackColor = System.Drawing.Color.Transparent;
            this.analogDial3.DialColor = System.Drawing.Color.SeaGreen;
            this.analogDial3.DialName = null;
            this.analogDial3.DialNO = 0;
            this.analogDial3.DialON = false;
            this.analogDial3.DialText1 = "A3";
            this.analogDial3.DialText2 = null;
            this.analogDial3.DisplayDivider = 0F;
            this.analogDial3.DisplayValue = 0F;
            this.analogDial3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analogDial3.ForeColor = System.Drawing.Color.White;
            this.analogDial3.Glossiness = 40F;
            this.analogDial3.HiColor = System.Drawing.Color.LawnGreen;
            this.analogDial3.HiCross = 0F;
            this.analogDial3.Location = new System.Drawing.Point(493, 16);
            this.analogDial3.LowColor = System.Drawing.Color.Red;
            this.analogDial3.LowCross = 0F;
            this.analogDial3.Margin = new System.Windows.Forms.Padding(4);
            this.analogDial3.MaximumSize = new System.Drawing.Size(180, 180);
            this.analogDial3.MaxValue = 0F;
            this.analogDial3.MidColor = System.Drawing.Color.Yellow;
            this.analogDial3.MinValue = 0F;
            this.analogDial3.N2KFields = null;
            this.analogDial3.N2KUnitIndex = 0;
            this.analogDial3.Name = "analogDial3";
            this.analogDial3.NoData = false;
            this.analogDial3.Overflow = false;
            this.analogDial3.RecommendedValue = 0F;
            this.analogDial3.Size = new System.Drawing.Size(180, 180);
            this.analogDial3.TabIndex = 4;
            this.analogDial3.ThresholdPercent = 0F;
            this.analogDial3.Value = 0F;
            // 
            // analogDial2
            // 
            this.analogDial2.BackColor = System.Drawing.Color.Transparent;
            this.analogDial2.DialColor = System.Drawing.Color.SeaGreen;
            this.analogDial2.DialName = null;
            this.analogDial2.DialNO = 0;
            this.analogDial2.DialON = false;
            this.analogDial2.DialText1 = "A2";
            this.analogDial2.DialText2 = null;
            this.analogDial2.DisplayDivider = 0F;
            this.analogDial2.DisplayValue = 0F;
            this.analogDial2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analogDial2.ForeColor = System.Drawing.Color.White;
            this.analogDial2.Glossiness = 40F;
            this.analogDial2.HiColor = System.Drawing.Color.LawnGreen;
            this.analogDial2.HiCross = 0F;
            this.analogDial2.Location = new System.Drawing.Point(254, 16);
            this.analogDial2.LowColor = System.Drawing.Color.Red;
            this.analogDial2.LowCross = 0F;
            this.analogDial2.Margin = new System.Windows.Forms.Padding(4);
            this.analogDial2.MaximumSize = new System.Drawing.Size(180, 180);
            this.analogDial2.MaxValue = 0F;
            this.analogDial2.MidColor = System.Drawing.Color.Yellow;
            this.analogDial2.MinValue = 0F;
            this.analogDial2.N2KFields = null;
            this.analogDial2.N2KUnitIndex = 0;
            this.analogDial2.Name = "analogDial2";
            this.analogDial2.NoData = false;
            this.analogDial2.Overflow = false;
            this.analogDial2.RecommendedValue = 0F;
            this.analogDial2.Size = new System.Drawing.Size(180, 180);
            this.analogDial2.TabIndex = 3;
            this.analogDial2.ThresholdPercent = 0F;
            this.analogDial2.Value = 0F;
            // 
            // analogDial1
            // 
            this.analogDial1.BackColor = System.Drawing.Color.Transparent;
            this.analogDial1.DialColor = System.Drawing.Color.SeaGreen;
            this.analogDial1.DialName = null;
            this.analogDial1.DialNO = 0;
            this.analogDial1.DialON = false;
            this.analogDial1.DialText1 = "A1";
            this.analogDial1.DialText2 = null;
            this.analogDial1.DisplayDivider = 0F;
            this.analogDial1.DisplayValue = 0F;
            this.analogDial1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.analogDial1.ForeColor = System.Drawing.Color.White;
            this.analogDial1.Glossiness = 40F;
            this.analogDial1.HiColor = System.Drawing.Color.LawnGreen;
            this.analogDial1.HiCross = 0F;
            this.analogDial1.Location = new System.Drawing.Point(20, 16);
            this.analogDial1.LowColor = System.Drawing.Color.Red;
            this.analogDial1.LowCross = 0F;
            this.analogDial1.Margin = new System.Windows.Forms.Padding(4);
            this.analogDial1.MaximumSize = new System.Drawing.Size(180, 180);
            this.analogDial1.MaxValue = 0F;
            this.analogDial1.MidColor = System.Drawing.Color.Yellow;
            this.analogDial1.MinValue = 0F;
            this.analogDial1.N2KFields = null;
            this.analogDial1.N2KUnitIndex = 0;
            this.analogDial1.Name = "analogDial1";
            this.analogDial1.NoData = false;
            this.analogDial1.Overflow = false;
            this.analogDial1.RecommendedValue = 0F;
            this.analogDial1.Size = new System.Drawing.Size(180, 180);
            this.analogDial1.TabIndex = 2;
            this.analogDial1.ThresholdPercent = 0F;
            this.analogDial1.Value = 0F;
            // 
            // ledBulb1
            // 
            this.ledBulb1.BackColor = System.Drawing.Color.Transparent;
            this.ledBulb1.Color = System.Drawing.Color.LawnGreen;
            this.ledBulb1.Location = new System.Drawing.Point(905, 66);
            this.ledBulb1.Name = "ledBulb1";
            this.ledBulb1.On = true;
            this.ledBulb1.Size = new System.Drawing.Size(27, 23);
            this.ledBulb1.TabIndex = 125;
            this.ledBulb1.Text = "ledBulb1";
            this.ledBulb1.Click += new System.EventHandler(this.ledBulb1_Click);
            // 
            // analogDataEntry6
            // 
            this.analogDataEntry6.AnalogName = "A6";
            this.analogDataEntry6.AnalogNo = ((byte)(5));
            this.analogDataEntry6.AnalogOn = false;
            this.analogDataEntry6.FieldSelected = null;
            this.analogDataEntry6.Location = new System.Drawing.Point(817, 273);
            this.analogDataEntry6.MaximumSize = new System.Drawing.Size(127, 258);
            this.analogDataEntry6.Name = "analogDataEntry6";
            this.analogDataEntry6.PortStbd = null;
            this.analogDataEntry6.Size = new System.Drawing.Size(117, 231);
            this.analogDataEntry6.TabIndex = 111;
            this.analogDataEntry6.UpdateAll = false;
            this.analogDataEntry6.UpdateDictionary = false;
            // 
            // analogDataEntry5
            // 
            this.analogDataEntry5.AnalogName = "A5";
            this.analogDataEntry5.AnalogNo = ((byte)(4));
            this.analogDataEntry5.AnalogOn = false;
            this.analogDataEntry5.FieldSelected = null;
            this.analogDataEntry5.Location = new System.Drawing.Point(681, 273);
            this.analogDataEntry5.MaximumSize = new System.Drawing.Size(127, 258);
            this.analogDataEntry5.Name = "analogDataEntry5";
            this.analogDataEntry5.PortStbd = null;
            this.analogDataEntry5.Size = new System.Drawing.Size(117, 231);
            this.analogDataEntry5.TabIndex = 110;
            this.analogDataEntry5.UpdateAll = false;
            this.analogDataEntry5.UpdateDictionary = false;
            // 
            // termWindowControl1
            // 
            this.termWindowControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.termWindowControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.termWindowControl1.Location = new System.Drawing.Point(367, 6);
            this.termWindowControl1.Name = "termWindowControl1";
            this.termWindowControl1.Size = new System.Drawing.Size(568, 259);
            this.termWindowControl1.TabIndex = 115;
            // 
            // analogDataEntry4
            // 
            this.analogDataEntry4.AnalogName = "A4";
            this.analogDataEntry4.AnalogNo = ((byte)(3));
            this.analogDataEntry4.AnalogOn = false;
            this.analogDataEntry4.FieldSelected = null;
            this.analogDataEntry4.Location = new System.Drawing.Point(547, 273);
            this.analogDataEntry4.MaximumSize = new System.Drawing.Size(127, 258);
            this.analogDataEntry4.Name = "analogDataEntry4";
            this.analogDataEntry4.PortStbd = null;
            this.analogDataEntry4.Size = new System.Drawing.Size(117, 231);
            this.analogDataEntry4.TabIndex = 109;
            this.analogDataEntry4.UpdateAll = false;
            this.analogDataEntry4.UpdateDictionary = false;
            // 
            // analogDataEntry3
            // 
            this.analogDataEntry3.AnalogName = "A3";
            this.analogDataEntry3.AnalogNo = ((byte)(2));
            this.analogDataEntry3.AnalogOn = false;
            this.analogDataEntry3.FieldSelected = null;
            this.analogDataEntry3.Location = new System.Drawing.Point(409, 273);
            this.analogDataEntry3.MaximumSize = new System.Drawing.Size(127, 258);
            this.analogDataEntry3.Name = "analogDataEntry3";
            this.analogDataEntry3.PortStbd = null;
            this.analogDataEntry3.Size = new System.Drawing.Size(117, 231);
            this.analogDataEntry3.TabIndex = 108;
            this.analogDataEntry3.UpdateAll = false;
            this.analogDataEntry3.UpdateDictionary = false;
            // 
            // analogDataEntry2
            // 
            this.analogDataEntry2.AnalogName = "A2";
            this.analogDataEntry2.AnalogNo = ((byte)(1));
            this.analogDataEntry2.AnalogOn = false;
            this.analogDataEntry2.FieldSelected = null;
            this.analogDataEntry2.Location = new System.Drawing.Point(270, 273);
            this.analogDataEntry2.MaximumSize = new System.Drawing.Size(127, 258);
            this.analogDataEntry2.Name = "analogDataEntry2";
            this.analogDataEntry2.PortStbd = null;
            this.analogDataEntry2.Size = new System.Drawing.Size(117, 231);
            this.analogDataEntry2.TabIndex = 107;
            this.analogDataEntry2.UpdateAll = false;
            this.analogDataEntry2.UpdateDictionary = false;
            // 
            // analogDataEntry1
            // 
            this.analogDataEntry1.AnalogName = "A1";
            this.analogDataEntry1.AnalogNo = ((byte)(0));
            this.analogDataEntry1.AnalogOn = false;
            this.analogDataEntry1.FieldSelected = null;
            this.analogDataEntry1.Location = new System.Drawing.Point(122, 273);
            this.analogDataEntry1.MaximumSize = new System.Drawing.Size(127, 258);
            this.analogDataEntry1.Name = "analogDataEntry1";
            this.analogDataEntry1.PortStbd = null;
            this.analogDataEntry1.Size = new System.Drawing.Size(117, 234);
            this.analogDataEntry1.TabIndex = 106;
            this.analogDataEntry1.UpdateAll = false;
            this.analogDataEntry1.UpdateDictionary = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(952, 582);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(968, 611);
            this.Name = "Form1";
            this.Text = "RS11 Setup Utility v4.43";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbxPPR1.ResumeLayout(false);
            this.gbxPPR1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnlPPUnits_port.ResumeLayout(false);
            this.pnlPPUnits_port.PerformLayout();
            this.gbxInstance.ResumeLayout(false);
            this.gbxInstance.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbxCurrSrc.ResumeLayout(false);
            this.gbxCurrSrc.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlPPUnits_stbd.ResumeLayout(false);
            this.pnlPPUnits_stbd.PerformLayout();
            this.gbxPPR2.ResumeLayout(false);
            this.gbxPPR2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gbxEngHrs.ResumeLayout(false);
            this.gbxEngHrs.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
