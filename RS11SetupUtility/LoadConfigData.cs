/*
 * Loads saved settings into the application from one of two sources the user picks with radio
 * buttons: a config file chosen from a list, or the RS11 device over the open serial port. The
 * file path checks the file's first line, hands the path to RS11ConfigFileClass and refreshes the
 * main window. The device path runs as a timed chain: send a request, wait 2 s, parse the EEPROM
 * text into the analog settings, send a query, wait another 2 s, then parse GlobalClass.Query into
 * instances, pulse settings, analog side/field, current-source states and tank capacities. Each
 * parsed value is written into shared static dictionaries, and the main form then redraws from
 * them.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;
using System.Text.RegularExpressions;
using System.Timers;

namespace RS11SetupUtility
{
    public partial class LoadConfigData : Form
    {
        private Form1 _loadConfig;

        /// <summary>
        /// Holds the most recently constructed instance so other classes can reach this dialog
        /// without a reference.
        /// </summary>
        public static LoadConfigData globalRef;

        /// <summary>
        /// Full path built by a single click on a list item; it stays null until such a click, and
        /// LoadConfigFile falls back to the list selection in that case.
        /// </summary>
        public string configFileSelected;

        private bool gettingQuery;

        private bool gettingEEPROM;

        private List<string> analogEEPROM = new List<string>(new[] { "@m1stn?", "@m2stn?", "@m3stn?", "@m4stn?", "@m5stn?", "@m6stn?" });

        /// <summary>
        /// Second stage of the device load: it is started only by ParseEEPROMData, and its Elapsed
        /// handler parses the query reply after 2 seconds.
        /// </summary>
        private System.Timers.Timer pausingTimer = new System.Timers.Timer(2000);

        public bool isNewConfigFile = true;

        public bool isNewSave = true;

        
        

        

        public LoadConfigData()
        {
            InitializeComponent();

            globalRef = this;

            // The handler stops the timer on entry, so each Start produces exactly one parse.
            pausingTimer.Elapsed += new ElapsedEventHandler(GetConfigDataFromQuery);
            // Raised on this form's UI thread, since the handler fills the window's controls.
            pausingTimer.SynchronizingObject = this;
            // Off until ParseEEPROMData starts it after the EEPROM text has been handled.
            pausingTimer.Enabled = false;
        }

        void InitializeForm()
        {
            // Unbound first: a bound list's items cannot be cleared, and binding the same list
            // again would not refill them.
            lbxFiles.DataSource = null;
            lbxFiles.Items.Clear();
            // Rebinding after each SetMode call shows the current contents of
            // GlobalClass.configFiles.
            lbxFiles.DataSource = GlobalClass.configFiles;

            // Each opening starts in file mode; this also re-enables the file list through
            // rbnLoadFromFile_CheckedChanged.
            rbnLoadFromFile.Checked = true;

            // Device loading is offered only for firmware versions in the supported list; when it
            // is hidden, the file radio button is hidden too, because file mode is then the only
            // choice.
            if(GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                rbnLoadFromEEPROM.Visible = true;
                rbnLoadFromFile.Visible = true;
            }
            else
            {
                rbnLoadFromEEPROM.Visible = false;
                rbnLoadFromFile.Visible = false;
            }

        }

        #region Get/Set Methods
        public Form1 LoadCONFIGset
        {
            get { return _loadConfig; }
            set { _loadConfig = value; }
        }

        #endregion

        private void LoadConfigData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close goes ahead: a dialog opened with Show() is disposed by it.
        }
        

        /// <summary>
        /// Must be called before each showing so the file list and radio buttons reflect current
        /// state.
        /// </summary>
        public void SetMode()
        {
            InitializeForm();
        }

        

        private void rbnLoadFromFile_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for both checking and unchecking, so the group box is re-enabled whenever the
            // file option changes state.
            gbxLoad.Enabled = true;
        }

        private void rbnLoadFromEEPROM_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnLoadFromEEPROM.Checked)
            {
                // Device mode needs an open port; the file list is disabled so the Load button can
                // only start a device read.
                if (SerialRoutine.globalRef.comPort.IsOpen)
                {
                    gbxLoad.Enabled = false;
                }
                else
                {
                    MessageBox.Show(string.Format("You need to be connected to your RS11 before you can read config data from device!"), "Not Connected to RS11!!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    // Falls back to file mode, which also re-enables the file list.
                    rbnLoadFromFile.Checked = true;
                }

            }
        }

       

       

        #region File Manager

        /// <summary>
        /// Hide rather than Close keeps this instance, and globalRef, alive for the next SetMode
        /// and Show.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if(rbnLoadFromFile.Checked)
            {
                LoadConfigFile(configFileSelected);
                this.Hide();
            }
            else
            {
                // Only starts the device read; the settings arrive about 4 seconds later through
                // the two timers, after the dialog is already hidden.
                LoadEEPROMData();
                this.Hide();
            }
            
        }



        /// <summary>
        /// Returns early, without loading, when nothing is selected, when the user declines, or
        /// when the file's first line is not the expected header.
        /// </summary>
        public void LoadConfigFile(string fileName)
        {
            try
            {
                // configFileSelected is null until a list item is clicked, so the current list
                // selection is used instead, under the same folder the click handlers use.
                if (string.IsNullOrEmpty(fileName))
                {
                    // GetItemText gives an empty string for a null selection, so one check covers
                    // both no selection and a blank item.
                    string selected = lbxFiles.GetItemText(lbxFiles.SelectedItem);
                    if (!string.IsNullOrEmpty(selected))
                    {
                        fileName = GlobalClass.commonFolder + @"\myRS11Setup_files\" + selected; 
                    }
                    else
                    {
                        MessageBox.Show("No file was selected.  Please make your selection from the list of available configuration files!");
                        lbxFiles.Focus();
                        return;
                    }
                }
                
                    DialogResult result = MessageBox.Show("Continuing will overwrite current settings.  Do you wish to continue?",
                        "Confirm Loading Settings",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {

                        // Only the first line is read here, to check the header; the reader is
                        // closed before RS11ConfigFileClass reads the full file from
                        // GlobalClass.ConfigFileName.
                        StreamReader sr = new StreamReader(fileName, System.Text.Encoding.ASCII);
                        String line = sr.ReadLine();
                        sr.Close();
                        if (line == "[RS11 Version]")
                        {
                            // Must be set before LoadConfiguration, which takes its file name from
                            // this global.
                            GlobalClass.ConfigFileName = fileName;
                            RS11ConfigFileClass.LoadConfiguration();
                        }
                        else
                        {
                            string msg = string.Format("Invalid file version or not a RS11 Config File.  Please make another selection.");
                            MessageBox.Show(msg, "Error Loading Config File!");
                            return;
                        }

                        int sep = fileName.LastIndexOf(@"\");
                        // Keeps only the part after the last backslash, e.g.
                        // "C:\data\myRS11Setup_files\boat.cfg" gives sep at the last '\' and
                        // displays "boat.cfg"; a name with no backslash gives sep -1, Remove(0,
                        // 0), and is shown whole.
                        string fileNameToDisplay = fileName.Remove(0, sep + 1);
                        Form1.globalRef.toolStripStatusLabel2.Text = fileNameToDisplay;


                        // Redraws the main window from the settings just loaded.
                        Form1.globalRef.ConfigureComponents();

                    }
            }
            catch (IOException ex)
            {
                // Only I/O errors are caught here, shown to the user with their message.
                MessageBox.Show(ex.Message, "Error Loading Config File!");
            }

        }
        
        private void lbxFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnLoad.Enabled = true;
        }

        /// <summary>
        /// Double-click loads at once, without the Load button, using the item under the current
        /// selection.
        /// </summary>
        private void lbxFiles_DoubleClick(object sender, EventArgs e)
        {
                int index = lbxFiles.SelectedIndex;
                // A double-click on empty space leaves SelectedIndex at -1.
                if (index < 0)
                {
                    return;
                }
                string sFileName = lbxFiles.Items[index].ToString();
                if (sFileName != null)
                {
                    string filelocation = GlobalClass.commonFolder + @"\myRS11Setup_files\" + sFileName;
                    LoadConfigFile(filelocation);
                    this.Hide();
                }
                else
                {
                    MessageBox.Show("Invalid Selection.  Please try again!");
                }
        }

        /// <summary>
        /// A single click only records the full path for a later Load click; it does not load
        /// anything.
        /// </summary>
        private void lbxFiles_Click(object sender, EventArgs e)
        {
            int index = lbxFiles.SelectedIndex;
            
            if (index >= 0)
            {
                string sFileName = lbxFiles.GetItemText(lbxFiles.SelectedItem);
                if (sFileName != null)
                {
                    string filelocation = GlobalClass.commonFolder + @"\myRS11Setup_files\" + sFileName;
                    configFileSelected = filelocation;
                }
                else
                {
                    MessageBox.Show("Invalid Selection.  Please try again!");
                } 
            }
        }

        private void lbxFiles_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        #endregion

        #region EEPROM Code

        /// <summary>
        /// The timer is started before the send so the 2-second window covers the whole reply; the
        /// buffer is cleared first so text from an earlier read does not mix into this one.
        /// </summary>
        public void LoadEEPROMData()
        {
            eepromTimer.Start();
            GlobalClass.EEPROM.Clear();
            GlobalClass.EEPROMSent = true;
            SerialRoutine.globalRef.SendData("@`");
        }

        /// <summary>
        /// Runs once per LoadEEPROMData call, because it stops its own timer before parsing.
        /// </summary>
        private void eepromTimer_Tick(object sender, EventArgs e)
        {
            eepromTimer.Stop();
            // Cleared before parsing, so whatever GlobalClass.EEPROM holds at this moment is the
            // reply that gets used.
            GlobalClass.EEPROMSent = false;
            Console.WriteLine("GlobalClass.eeprom contents: " + GlobalClass.EEPROM.ToString());
            
            ParseEEPROMData();
        }

        /// <summary>
        /// Expects at least six '&gt;'-separated analog records. The query and its 2-second timer
        /// are started even when the device has no stored data, so the query-based settings still
        /// load.
        /// </summary>
        public void ParseEEPROMData()
        {
            string analog = GetEEPROMData(GlobalClass.EEPROM.ToString());

            if (analog != "None")
            {
                // Splitting "A1...>A2...>...>A6..." on '>' gives one record per channel; records
                // after the sixth are not read.
                string[] streams = Regex.Split(analog, ">");

                for (int i = 0; i < 6; i++)
                {
                    Console.WriteLine("analog line Parsed: " + streams[i]);
                    ParseEEPROMToDictionary(streams[i]);
                }
            }
            else
            {
                MessageBox.Show(string.Format("No Config Data was stored on device!"), "No Config Data on RS11!!",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
            }

            CommandSendingRoutines.globalRef.QueryCommand();
            pausingTimer.Start();
        }

        /// <summary>
        /// Returns the text from the first "A1" up to, but not including, the last '&gt;'. "None"
        /// is the marker for no data, and ParseEEPROMData compares against it. For example,
        /// "xxA1;..&gt;A6;..&gt;" starts at the index of "A1" and drops the final '&gt;'.
        /// </summary>
        private string GetEEPROMData(string p)
        {
            const string A1 = "A1";
            const string textTerminator = ">";

            int start = p.IndexOf(A1);
            if (start != -1)
            {
                int stop = p.LastIndexOf(textTerminator);
                string eepromText = p.Substring(start, stop - start);
                string message = string.Format("EEprom data retrieved: {0}", eepromText);
                extConsole.globalRef.Info(message, ":EEPROM Load Steps:");
                return eepromText;
            }
            else
            {
                return "None";
            }
        }

        /// <summary>
        /// Each record is ';'-separated: field 0 carries the channel digit and units code, and
        /// fields 1 to 5 map to Volt1, Value1, Volt2, Value2 and AlarmValue in that order.
        /// </summary>
        private void ParseEEPROMToDictionary(string analog)
        {
            // this is an individual analog_setting 
            string[] settings = Regex.Split(analog, ";");
            string an_line = settings[0];
            // The channel digit at position 1 is 1-based, so for a first field such as "A3:2" the
            // index is 3 - 1 = 2 and UnitsIndex is "2", taken from position 3.
            int index = int.Parse(an_line.Substring(1, 1)) - 1;
            AnalogSettings.configs[index]["UnitsIndex"] = an_line.Substring(3, 1);
            Console.WriteLine("{0} Volt1 value before changed from dictionary: {1}", an_line, AnalogSettings.configs[index]["Volt1"]); 
            AnalogSettings.configs[index]["Volt1"] = settings[1];
            Console.WriteLine("{0} Volt1 value after changed in dictionary: {1}", an_line, AnalogSettings.configs[index]["Volt1"]); 
            AnalogSettings.configs[index]["Value1"] = settings[2];
            AnalogSettings.configs[index]["Volt2"] = settings[3];
            AnalogSettings.configs[index]["Value2"] = settings[4];
            AnalogSettings.configs[index]["AlarmValue"] = settings[5];

            string msg = string.Format("Data from RS11 EEPROM for {0}: Units: {1}  Volt1: {2} Value1: {3}  Volt2: {4}  Value2:  {5}  AlarmValue: {6}",
                settings[0], an_line, settings[1], settings[2], settings[3], settings[4], settings[5]);
            Console.WriteLine(msg);
            extConsole.globalRef.Info(msg, ":EEPROM Analog Retrieved Steps:");

        }

        #endregion


        /// <summary>
        /// Raised on the UI thread through SynchronizingObject. The order is instances, then pulse
        /// settings, then per-channel analog data, then capacities; the main form is redrawn last
        /// so it sees every value, and then the command state is reset.
        /// </summary>
        private void GetConfigDataFromQuery(Object source, ElapsedEventArgs e)
        {
            pausingTimer.Stop();
            GetInstancesFromQuery();
            GetPPRPPLfromQuery();
            for (int i = 0; i < 6; i++)
            {
                GetAnalogDataFromQuery(i);

                // Current-source state is read only for the first four channels, A1 to A4.
                if (i <= 3)
                {
                    GetCurrentSourceStateFromQuery(i);
                }
                
                // Called inside the loop so each channel's dial text uses the Side and FieldIndex
                // just stored.
                Form1.globalRef.SetAnalogDialText(i);
            }
            GetFuelCapsFromQuery();
            GetWaterCapsFromQuery();
            GetOilCapsFromQuery();
            Form1.globalRef.ConfigureComponents();
            CommandSendingRoutines.globalRef.ResetCommand();
        }

        /// <summary>
        /// Reads the channel's side and field name from fixed positions in its query line. For
        /// example, "A1: Port Oil Press [..." gives side "Port" from positions 4 to 7, and the
        /// field from position 9 up to '[' gives "Oil Press" after trimming.
        /// </summary>
        private void GetAnalogDataFromQuery(int index)
        {
            string id = string.Format("A{0}", index+1);
            string qry = GlobalClass.Query.ToString();
            // "." does not match a newline, so the greedy match runs from the id to the last ']'
            // on that same line.
            string expr = id + ".*\\]";
            string anText = GetAnalogText(qry, expr);
            int openBracket = anText.IndexOf('[');
            string side = anText.Substring(4, 4);
            string queryField = anText.Substring(9, (openBracket - 9)).Trim();
            string message = string.Format("Analog Data For {0} From Query:  Side: {1}   Query Field: {2}", id, side, queryField);
            Console.WriteLine(message);
            extConsole.globalRef.Info(message, ":EEPROM Analog Retrieved from Query:");
            AnalogSettings.configs[index]["Side"] = side;
            AnalogSettings.configs[index]["FieldIndex"] = GetFieldIndexFromQueryField(queryField).Trim();
        }

        private string GetFieldIndexFromQueryField(string field)
        {
            // Field names missing from the lookup are stored as "---".
            string index = "---";
            if (GlobalClass.queryFieldLookup.ContainsKey(field))
            {
                index = GlobalClass.queryFieldLookup[field];
            }

            return index;
        }

        private string GetPPRText(string text)
        {
            const string ppr = "ppr";
            const string textTerminator = "]";
            
            int start = text.IndexOf(ppr);
            // No such section: empty, so the caller keeps its zero defaults.
            if (start == -1)
            {
                // An empty return makes GetPPRPPLfromQuery keep its "000" defaults.
                return "";
            }
            // The text is cut at the first ']' after "ppr", and the ']' itself is excluded.
            int stop = text.IndexOf(textTerminator, start);

            string pprText = text.Substring(start, (stop - start));
            
            return pprText;
        }

        private string GetPPLText(string text)
        {
            const string ppl = "ppl";
            const string textTerminator = "]";
            
            int start = text.IndexOf(ppl);
            // No such section: empty, so the caller keeps its zero defaults.
            if (start == -1)
            {
                // An empty return makes GetPPRPPLfromQuery keep its "0000" defaults.
                return "";
            }
            int stop = text.IndexOf(textTerminator, start);

            string pplText = text.Substring(start, (stop - start));

            return pplText;
        }

        /// <summary>
        /// Concatenates every match with no separator, so callers that cut at fixed offsets read
        /// from the first match.
        /// </summary>
        private string GetInstanceText(string text, string expr)
        {
            StringBuilder instances = new StringBuilder();

            foreach (Match match in Regex.Matches(text, expr))
            {
                Console.WriteLine(match);
                instances.Append(match);
            }
            
            return instances.ToString();
        }

        private string GetCapacityText(string text, string expr)
        {
            StringBuilder instances = new StringBuilder();

            foreach (Match match in Regex.Matches(text, expr))
            {
                Console.WriteLine(match);
                instances.Append(match);
            }

            return instances.ToString();
        }

        private string GetAnalogText(string text, string expr)
        {
            StringBuilder analogs = new StringBuilder();

            foreach (Match match in Regex.Matches(text, expr))
            {
                Console.WriteLine(match);
                analogs.Append(match);
            }

            return analogs.ToString();
        }

        /// <summary>
        /// Values default to zeros when a section is missing. For example, "ppr:120/080" yields p1
        /// "120" from positions 4 to 6 and p2 "080" from positions 8 to 10, and "ppl:1500/0750"
        /// yields s1 "1500" from positions 4 to 7 and s2 "0750" from positions 9 to 12.
        /// </summary>
        private void GetPPRPPLfromQuery()
        {
            string p1 = "000";
            string p2 = "000";
            string s1 = "0000";
            string s2 = "0000";

            string qry = GlobalClass.Query.ToString();
            string pprText = GetPPRText(qry);

            if (!string.IsNullOrEmpty(pprText))
            {
                p1 = pprText.Substring(4, 3);
                p2 = pprText.Substring(8, 3);
                string message = string.Format("PPR values From Query:  PPR_P1: {0}   PPR_P2: {1}", p1, p2);
                Console.WriteLine(message);
                extConsole.globalRef.Info(message, ":EEPROM P1 Retrieved from Query:");
            }

            string pplText = GetPPLText(qry);

            if (!string.IsNullOrEmpty(pplText))
            {
                s1 = pplText.Substring(4, 4);
                s2 = pplText.Substring(9, 4);
                string message = string.Format("PPL values From Query:  PPL_P1: {0}   PPL_P2: {1}", s1, s2);
                Console.WriteLine(message);
                extConsole.globalRef.Info(message, ":EEPROM P2 Retrieved from Query:");
            }

            SetPPRPPLStatus(p1, p2, s1, s2);
        }

        /// <summary>
        /// Dashes are turned into zeros first. A pulse slot is set to RPM mode with its PPR value
        /// unless the paired PPL value is non-zero; note that slot 0 pairs with ppl_p2 and slot 1
        /// with ppl_p1. For example, ppr "120"/"---" with ppl "----"/"0750" gives slot 0 StbdFlow
        /// with "0750" and slot 1 StbdRPM with "000".
        /// </summary>
        private void SetPPRPPLStatus(string ppr_p1, string ppr_p2, string ppl_p1, string ppl_p2)
        {
            if (ppr_p1 == "---")
            {
                ppr_p1 = "000";
            }

            if (ppr_p2 == "---")
            {
                ppr_p2 = "000";
            }

            if(ppl_p1 == "----")
            {
                ppl_p1 = "0000";
            }

            if (ppl_p2 == "----")
            {
                ppl_p2 = "0000";
            }

            // In this branch ppr_p1 is "000", so the stored value equals ppr_p1, just as in the
            // next branch.
            if ((ppr_p1 == "000") & (ppl_p2 == "0000"))
            {
                RPMSettings.pulses[0]["Value"] = "000";
                RPMSettings.pulses[0]["Status"] = "PortRPM";
            }
            else if ((ppr_p1 != "000") & (ppl_p2 == "0000"))
            {
                RPMSettings.pulses[0]["Value"] = ppr_p1;
                RPMSettings.pulses[0]["Status"] = "PortRPM";
            }
            else
            {
                RPMSettings.pulses[0]["Value"] = ppl_p2;
                RPMSettings.pulses[0]["Status"] = "StbdFlow";
            }

            if ((ppr_p2 == "000") & (ppl_p1 == "0000"))
            {
                RPMSettings.pulses[1]["Value"] = "000";
                RPMSettings.pulses[1]["Status"] = "StbdRPM";
            }
            else if ((ppr_p2 != "000") & (ppl_p1 == "0000"))
            {
                RPMSettings.pulses[1]["Value"] = ppr_p2;
                RPMSettings.pulses[1]["Status"] = "StbdRPM";
            }
            else
            {
                RPMSettings.pulses[1]["Value"] = ppl_p1;
                RPMSettings.pulses[1]["Status"] = "PortFlow";
            }

            string message = string.Format("Loaded PPR/PPL values From Query:  PPL_PPR1: {0}   RPM_Flow_status1: {1}   PPL_PPR2: {2}   RPM_Flow_status2: {3} ",
                RPMSettings.pulses[0]["Value"], RPMSettings.pulses[0]["Status"], RPMSettings.pulses[1]["Value"], RPMSettings.pulses[1]["Status"]);
            Console.WriteLine(message);
            extConsole.globalRef.Info(message, ":EEPROM P1/P2 Values Loaded from Query:");

            
        }

        private void GetInstancesFromQuery()
        {
            string p1 = "---";
            string p2 = "---";

            string qry = GlobalClass.Query.ToString();
            // Takes the first "ddd/ddd" group. For example, "012/034" gives PortInst 12 and
            // StbdInst 34; a three-digit value above 255 would make byte.Parse throw.
            string instanceText = GetInstanceText(qry, @"\b\d{3}/\d{3}\b");

            if(!string.IsNullOrEmpty(instanceText))
            {
                p1 = instanceText.Substring(0, 3);
                p2 = instanceText.Substring(4, 3);
                string message = string.Format("Instance values From Query:  Port Instance: {0}   Stbd Instance: {1}", p1, p2);
                Console.WriteLine(message);
                extConsole.globalRef.Info(message, ":EEPROM Instance Values Loaded from Query:");
            }

            // A missing group leaves the "---" defaults, which become instance 0.
            if (p1 != "---")
            {
                GlobalClass.PortInst = byte.Parse(p1); 
            }
            else
            {
                GlobalClass.PortInst = 0;
            }

            if (p2 != "---")
            {
                GlobalClass.StbdInst = byte.Parse(p2);
            }
            else
            {
                GlobalClass.StbdInst = 0;
            }

            
        }

        /// <summary>
        /// Takes the text inside the first parentheses after the first occurrence of the id, e.g.
        /// "(On)" gives "On". Nothing is stored when the id is absent.
        /// </summary>
        private void GetCurrentSourceStateFromQuery(int index)
        {
            string id = string.Format("A{0}", index + 1);
            string qry = GlobalClass.Query.ToString();
            int idStart = qry.IndexOf(id);
            if (idStart != -1)
            {
                int stateStart = qry.IndexOf("(", idStart);
                int stateFinish = qry.IndexOf(")", stateStart);
                string state = qry.Substring((stateStart + 1), (stateFinish - stateStart - 1));
                string message = string.Format("Current Source State For {0} From Query:   {1}", id, state);
                Console.WriteLine(message);
                extConsole.globalRef.Info(message, ":EEPROM Instance Values Loaded from Query:");

                SetCurrentSourceStatus(id, state);
            }
        }

        private void SetCurrentSourceStatus(string id, string state)
        {
            bool isOn;

            if (state == "On")
            {
                isOn = true;
            }
            else
            {
                isOn = false;
            }

            // Stored as bool text, "True" only for an exact "On" and "False" for anything else.
            GlobalClass.CurrentSourceStatusLookup[id] = isOn.ToString();
        }

        /// <summary>
        /// The gallon and liter sections each hold four-character port/stbd pairs 15 characters
        /// apart: fuel at offsets 5 and 10, water at 20 and 25, and oil at 35 and 40. In "[gal
        /// 0100/0120 ...", '[' is at 0 and the first value spans positions 5 to 8.
        /// </summary>
        private void GetFuelCapsFromQuery()
        {
            string portCap, stbdCap;
            string qry = GlobalClass.Query.ToString();
            string galCapInstanceText = GetInstanceText(qry, @"\[(gal.*?)\]");
            string ltrCapInstanceText = GetInstanceText(qry, @"\[(ltr.*?)\]");

            if (!string.IsNullOrEmpty(galCapInstanceText))
            {
                try
                {
                    portCap = galCapInstanceText.Substring(5, 4);
                    stbdCap = galCapInstanceText.Substring(10, 4);
                    string message = string.Format("Fuel Capacity values From Query (gallons):  Port Cap: {0}   Stbd Cap: {1}", portCap, stbdCap);
                    Console.WriteLine(message);
                    extConsole.globalRef.Info(message, ":EEPROM Fuel Capacity (Gallons) Loaded from Query:");
                    
                    SetCapToDictionary("F", portCap, stbdCap, "Gallons");
                }
                catch (ArgumentOutOfRangeException)
                {
                    Console.WriteLine("Argument Out of Range Thrown when trying to load fuel (port) capacity values.");
                }
            }

            // When both sections are present, liters is written second and overwrites the gallon
            // values.
            if (!string.IsNullOrEmpty(ltrCapInstanceText))
            {
                try
                {
                    portCap = ltrCapInstanceText.Substring(5, 4);
                    stbdCap = ltrCapInstanceText.Substring(10, 4);
                    string message = string.Format("Fuel Capacity values From Query (liters):  Port Cap: {0}   Stbd Cap: {1}", portCap, stbdCap);
                    Console.WriteLine(message);
                    extConsole.globalRef.Info(message, ":EEPROM Fuel Capacity (Liters) Loaded from Query:");

                    SetCapToDictionary("F", portCap, stbdCap, "Liters");
                }
                catch (ArgumentOutOfRangeException)
                {
                    Console.WriteLine("Argument Out of Range Thrown when trying to load fuel (stbd) capacity values.");
                }
            }
        }

        private void GetWaterCapsFromQuery()
        {
            string portCap, stbdCap;

            string qry = GlobalClass.Query.ToString();
            string galCapInstanceText = GetInstanceText(qry, @"\[(gal.*?)\]");
            string ltrCapInstanceText = GetInstanceText(qry, @"\[(ltr.*?)\]");

            if (!string.IsNullOrEmpty(galCapInstanceText))
            {
                try
                {
                    portCap = galCapInstanceText.Substring(20, 4);
                    stbdCap = galCapInstanceText.Substring(25, 4);
                    string message = string.Format("Water Capacity values From Query (gallons):  Port Cap: {0}   Stbd Cap: {1}", portCap, stbdCap);
                    Console.WriteLine(message);
                    extConsole.globalRef.Info(message, ":EEPROM Water Capacity (Gallons) Loaded from Query:");
                    
                    SetCapToDictionary("W", portCap, stbdCap, "Gallons");
                }
                catch (ArgumentOutOfRangeException)
                {
                    Console.WriteLine("Argument Out of Range Thrown when trying to load water (port) capacity values.");
                }
            }

            if (!string.IsNullOrEmpty(ltrCapInstanceText))
            {
                try
                {
                    portCap = ltrCapInstanceText.Substring(20, 4);
                    stbdCap = ltrCapInstanceText.Substring(25, 4);
                    string message = string.Format("Water Capacity values From Query (liters):  Port Cap: {0}   Stbd Cap: {1}", portCap, stbdCap);
                    Console.WriteLine(message);
                    extConsole.globalRef.Info(message, ":EEPROM Water Capacity (Liters) Loaded from Query:");

                    SetCapToDictionary("W", portCap, stbdCap, "Liters");
                }
                catch (ArgumentOutOfRangeException)
                {
                    Console.WriteLine("Argument Out of Range Thrown when trying to load water (stbd) capacity values.");
                }
            }
        }

        private void GetOilCapsFromQuery()
        {
            string portCap, stbdCap;

            string qry = GlobalClass.Query.ToString();
            string galCapInstanceText = GetInstanceText(qry, @"\[(gal.*?)\]");
            string ltrCapInstanceText = GetInstanceText(qry, @"\[(ltr.*?)\]");

            if (!string.IsNullOrEmpty(galCapInstanceText))
            {
                try
                {
                    portCap = galCapInstanceText.Substring(35, 4);
                    stbdCap = galCapInstanceText.Substring(40, 4);
                    string message = string.Format("Oil Capacity values From Query (gallons):  Port Cap: {0}   Stbd Cap: {1}", portCap, stbdCap);
                    Console.WriteLine(message);
                    extConsole.globalRef.Info(message, ":EEPROM Oil Capacity (Gallons) Loaded from Query:");

                    SetCapToDictionary("O", portCap, stbdCap, "Gallons");
                }
                catch (ArgumentOutOfRangeException)
                {
                    Console.WriteLine("Argument Out of Range Thrown when trying to load oil (port) capacity values.");
                }
            }

            if (!string.IsNullOrEmpty(ltrCapInstanceText))
            {
                try
                {
                    portCap = ltrCapInstanceText.Substring(35, 4);
                    stbdCap = ltrCapInstanceText.Substring(40, 4);
                    string message = string.Format("Oil Capacity values From Query (liters):  Port Cap: {0}   Stbd Cap: {1}", portCap, stbdCap);
                    Console.WriteLine(message);
                    extConsole.globalRef.Info(message, ":EEPROM Oil Capacity (Liters) Loaded from Query:");

                    SetCapToDictionary("O", portCap, stbdCap, "Liters");
                }
                catch (ArgumentOutOfRangeException)
                {
                    Console.WriteLine("Argument Out of Range Thrown when trying to load oil (stbd) capacity values.");
                }
            }
        }

        /// <summary>
        /// Slot 0 holds fuel, 1 water, and 2 any other type; "----" placeholders are stored as
        /// "0000", and both sides get the same units.
        /// </summary>
        private void SetCapToDictionary(string type, string portCap, string stbdCap, string Units)
        {
            int index;
            if (type == "F")
            {
                index = 0;
            }
            else if (type == "W")
            {
                index = 1;
            }
            else
            {
                index = 2;
            }

            if(portCap == "----")
            {
                portCap = "0000";
            }
            
            if (stbdCap == "----")
            {
                stbdCap = "0000";
            }

            GlobalClass.capacity[index]["PValue"] = portCap;
            GlobalClass.capacity[index]["PUnits"] = Units;
            GlobalClass.capacity[index]["SValue"] = stbdCap;
            GlobalClass.capacity[index]["SUnits"] = Units;
        }

        private IEnumerator Wait(float duration)
        {
            yield return new WaitForSeconds(duration);
        }
    }
}
