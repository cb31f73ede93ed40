/*
 * Lets the user edit the display settings for one tach gauge, port or starboard as chosen by
 * TachNO, which are stored as strings in RPMSettings.tachs[_tachNo]. SetupFormSet loads those
 * strings into the numeric boxes, color combo boxes and data-source radio buttons, and any edit
 * enables Apply. Apply checks that the low crossover does not exceed the high one, then copies the
 * control values into private fields, turning colors into hex strings. OK applies pending edits,
 * writes the fields back to the shared dictionary, saves them through RS11SettingsFileClass and
 * has the main form rerun setup for that tach. Only OK stores anything, so applied edits are
 * dropped on Cancel or close.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class RPMSetup : Form
    {
        public const int MinValue = 0;
        private Form1 _rpmForm;
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed instance,
        /// whichever tach it edits.
        /// </summary>
        public static RPMSetup globalRef;
        string[] _rpmHolding = new string[6];
        string[] _rpmData = new string[6];
        /// <summary>
        /// 0 selects the port tach and any other value selects starboard. It also indexes
        /// RPMSettings.tachs and Form1.globalRef.rpmCtrl, so it must be set through TachNO before
        /// SetupFormSet.
        /// </summary>
        private int _tachNo;
        private char dialSide;
        private string dataSource;
        private string units;
        /// <summary>
        /// lowToMid, midToHigh, maxValue and the three color strings are written only by Apply and
        /// read by SaveRPMSettings, so they hold the last values that passed validation, not what
        /// the controls show.
        /// </summary>
        private decimal lowToMid;
        private decimal midToHigh;
        private int maxValue;
        private string lowColor, midColor, highColor;
        private bool rpmON;
        public int ConvCode;
        public float scaleFactor;
        private string _holdPPRValue;
        /// <summary>
        /// Written by GetColorSelection when a combo box changes; Apply derives its colors from the
        /// combo indices instead of from these.
        /// </summary>
        private Color selectedLOWColor;
        private Color selectedMidColor;
        private Color selectedHIGHColor;

        public RPMSetup()
        {
            InitializeComponent();
            globalRef = this;
        }
        private void InitializeForm()
        {
               string newLabel;         
            if (_tachNo == 0)
            {
                newLabel = this.Text + " [PORT]";
                this.Text = newLabel;
            }
            else
            {
                
                newLabel = this.Text + " [STBD]";
                this.Text = newLabel;
            }

            // When the current firmware is not in the supported list, the data choice is locked:
            // both buttons are disabled with RPM shown, though dataSource still takes the stored
            // value.
            if (!(GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion)))
            {
                rbnRPM.Checked = true;
                dataSource = RPMSettings.tachs[_tachNo]["DataToDisplay"];
                rbnRPM.Enabled = false;
                rbnFuelFlow.Enabled = false;
            }
            else
            {
                rbnRPM.Enabled = true;
                rbnFuelFlow.Enabled = true;

                dataSource = RPMSettings.tachs[_tachNo]["DataToDisplay"];
                if (dataSource == "RPM")
                {
                    rbnRPM.Checked = true;
                }
                else
                {
                    rbnFuelFlow.Checked = true;
                }
            }
            // Loaded after the radio buttons, since checking a button runs a handler that fills
            // these controls with defaults. Invariant parsing expects a '.' separator, so "12.5"
            // reads as 12.5 in any locale. Each value must lie between 0 and the control's
            // Maximum, or the NumericUpDown assignment throws.
            nudD_Xover1.Value = Decimal.Parse(RPMSettings.tachs[_tachNo]["LowToMid"], System.Globalization.CultureInfo.InvariantCulture);
            nudD_Xover2.Value = Decimal.Parse(RPMSettings.tachs[_tachNo]["MidToHigh"], System.Globalization.CultureInfo.InvariantCulture);
            nudDialmax.Value = Decimal.Parse(RPMSettings.tachs[_tachNo]["MaxValue"], System.Globalization.CultureInfo.InvariantCulture);

            // Stored colors are hex strings, and GetColorIndex maps them to combo positions 0
            // green, 1 yellow and 2 red; any other color falls back to 0 and shows as green.
            Color selectedColor = TachGauge.globalRef.HexStringToColor(RPMSettings.tachs[_tachNo]["LowColor"]);
            cbxD_LowColor.SelectedIndex = GetColorIndex(selectedColor);
            Color selectedColor1 = TachGauge.globalRef.HexStringToColor(RPMSettings.tachs[_tachNo]["MidColor"]);
            cbxD_MidColor.SelectedIndex = GetColorIndex(selectedColor1);
            Color selectedColor2 = TachGauge.globalRef.HexStringToColor(RPMSettings.tachs[_tachNo]["HighColor"]);
            cbxD_HighColor.SelectedIndex = GetColorIndex(selectedColor2);
        }
        /// <summary>
        /// Public entry that fills the controls; call it after TachNO is set and before showing the
        /// form.
        /// </summary>
        public void SetupFormSet()
        {
            InitializeForm();
           

        }
        public Form1 RPMSet
        {
            get { return _rpmForm; }
            set { _rpmForm = value; }
        }      
        
        /// <summary>
        /// A close by the user is cancelled and the form is only hidden, so the same instance can
        /// be shown again; any other close (exit, shutdown) goes ahead. The matching setup button
        /// on the main form is re-enabled.
        /// </summary>
        private void RPMSetup_FormClosing(object sender, FormClosingEventArgs e)

        {
            if (_tachNo == 0)
                Form1.globalRef.btnSetup_port.Enabled = true;
            else
                Form1.globalRef.btnSetup_stbd.Enabled = true;
            this.Hide();
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }

        
        /// <summary>
        /// Maps "1", "10", "100" and "1000" to indices 0 to 3; any other string, including null,
        /// returns 0 like "1".
        /// </summary>
        int GetDividerIndex(string search)
        {
            switch (search)
            {

                case "1": return 0;
                case "10": return 1;
                case "100": return 2;
                case "1000": return 3;
            }
            return 0;

        }
       
        /// <summary>
        /// Returns true when the low crossover is at most the high one, so equal values such as
        /// 50.0 and 50.0 pass. Otherwise it warns the user and returns false, and Apply then leaves
        /// every field unchanged.
        /// </summary>
        private bool lesserGreater()
        {
            if (nudD_Xover1.Value <= nudD_Xover2.Value)
                return true;
            MessageBox.Show(string.Format("Left Crossover must be less than or equal to Right Crossover"),
                "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
          }
     
        /// <summary>
        /// Each color handler marks pending edits and records the picked color through
        /// GetColorSelection.
        /// </summary>
        private void cbxD_LowColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;

            GetColorSelection(cbxD_LowColor, "Low");
        }

        private void cbxD_MidColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;

            GetColorSelection(cbxD_MidColor, "Mid");
        }

        private void cbxD_HighColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;

            GetColorSelection(cbxD_HighColor, "High");
        }

        

        /// <summary>
        /// Indices 0, 1 and 2 give LawnGreen, Yellow and Red, matching the combo item order. Any
        /// valueType other than "Low" or "Mid" writes the high color, and an index of -1 (no
        /// selection) leaves all three unchanged.
        /// </summary>
        private void GetColorSelection(ComboBox cbx, string valueType)
        {
            int selectedIndex = cbx.SelectedIndex;
            switch (selectedIndex)
            {
                case 0:
                    if (valueType == "Low")
                        selectedLOWColor = Color.LawnGreen;
                    else if (valueType == "Mid")
                        selectedMidColor = Color.LawnGreen;
                    else
                        selectedHIGHColor = Color.LawnGreen;
                    break;
                case 1:
                    if (valueType == "Low")
                        selectedLOWColor = Color.Yellow;
                    else if (valueType == "Mid")
                        selectedMidColor = Color.Yellow;
                    else
                        selectedHIGHColor = Color.Yellow;
                    break;
                case 2:
                    if (valueType == "Low")
                        selectedLOWColor = Color.Red;
                    else if (valueType == "Mid")
                        selectedMidColor = Color.Red;
                    else
                        selectedHIGHColor = Color.Red;
                    break;
            }
           
        }

        /// <summary>
        /// Value changes, whether typed or set from code, only mark pending edits; validation waits
        /// for Apply.
        /// </summary>
        private void nudD_Xover1_ValueChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void nudD_Xover2_ValueChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void nudDialmax_ValueChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }
        public char DialSide { get { return dialSide; } set { dialSide = value; } }

        public string DataSource { get { return dataSource; } set { dataSource = value; } }

        public string LowColor { get { return lowColor; } set { lowColor = value; } }
        public string MidColor { get { return midColor; } set { midColor = value; } }
        public string HighColor { get { return highColor; } set { highColor = value; } }

        public decimal LowToMid { get { return lowToMid; } set { lowToMid = value; } }
        public decimal MidToHigh { get { return midToHigh; } set { midToHigh = value; } }
        public int MaxValue { get { return maxValue; } set { maxValue = value; } }
        public bool RPMon { get { return rpmON; } set { rpmON = value; } }
        public int TachNO { get { return _tachNo; } set { _tachNo = value; } }

        /// <summary>
        /// Apply runs only when there are pending edits. If its crossover check fails, Apply stays
        /// enabled and OK returns: the form stays open and the stored settings are left untouched.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if(btnApply.Enabled)
                btnApply_Click(this, new EventArgs());
            if (btnApply.Enabled)
                return;
            // SaveRPMSettings writes the fields, which a successful Apply has just refreshed, so
            // at this point the stored settings match the controls.
            SaveRPMSettings();
            
            // These calls come after saving, so the dictionary already holds the new values when
            // the main form reruns setup for this tach.
            if (_tachNo == 0)
            {
                Form1.globalRef.RPMSetup(0);
                Form1.globalRef.rpmCtrl[0].tachControlSetup(0);
                Form1.globalRef.btnSetup_port.Enabled = true;
                Form1.globalRef.EnableDisableTachPropertyButton(0, false);
            }
            else
            {
                Form1.globalRef.RPMSetup(1);
                Form1.globalRef.rpmCtrl[1].tachControlSetup(1);
                Form1.globalRef.btnSetup_stbd.Enabled = true;
                Form1.globalRef.EnableDisableTachPropertyButton(1, false);
            }
            // Hidden, not disposed, so the same instance can be shown again.
            Hide();
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (lesserGreater())
            {
                // Disabled only after validation passes; OK reads this flag to tell whether Apply
                // succeeded.
                btnApply.Enabled = false;

                lowToMid = nudD_Xover1.Value;
                midToHigh = nudD_Xover2.Value;
                // Math.Round uses banker's rounding by default, so 12.5 becomes 12 and 13.5
                // becomes 14.
                maxValue = (int)Math.Round(nudDialmax.Value, 0);

                // A combo box with no selection has index -1, which GetColorFromIndex turns into
                // Gray, stored as "#808080".
                int selectedIndex = cbxD_LowColor.SelectedIndex;
                lowColor = ColorToHexString(GetColorFromIndex(selectedIndex));

                selectedIndex = cbxD_MidColor.SelectedIndex;
                midColor = ColorToHexString(GetColorFromIndex(selectedIndex));

                selectedIndex = cbxD_HighColor.SelectedIndex;
                highColor = ColorToHexString(GetColorFromIndex(selectedIndex));
            }            
        }

        /// <summary>
        /// Nothing is saved here, so even applied edits are discarded. Unlike OK and window close,
        /// which only hide, Cancel disposes the form, so later use needs a new instance, while
        /// globalRef keeps pointing at this one until then.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (_tachNo == 0)
                Form1.globalRef.btnSetup_port.Enabled = true;
            else
                Form1.globalRef.btnSetup_stbd.Enabled = true;

            DialogResult = DialogResult.Cancel;
            base.Dispose();

        }
        /// <summary>
        /// Compares the four ARGB channels only, so a color built from a hex string matches
        /// Color.Yellow, although the Color equality operator, which also checks names and
        /// known-color state, would not.
        /// </summary>
        internal static bool IsSameColor(Color first, Color second)
        {
            if (first.A.Equals(second.A))
                if (first.R.Equals(second.R))
                    if (first.G.Equals(second.G))
                        if (first.B.Equals(second.B))
                            return true;
            return false;
        }
        internal static int GetColorIndex(Color search)
        {
            if (IsSameColor(search, Color.LawnGreen))
                return 0;
            if (IsSameColor(search, Color.Yellow))
                return 1;
            if (IsSameColor(search, Color.Red))
                return 2;
            return 0;
        }
        
          /// <summary>
          /// Inverse of GetColorIndex for 0 to 2; any other index returns Gray, which GetColorIndex
          /// would map back to 0.
          /// </summary>
          internal static Color GetColorFromIndex(int IndexNo)
        {
            switch (IndexNo)
            {
                case 0: return Color.LawnGreen;
                case 1: return Color.Yellow;
                case 2: return Color.Red;
                default: return Color.Gray;

            }
         }
        //convert color to hex string
        internal static string ColorToHexString(Color c)
        {
            // Convert.ToString(byte, 16) gives lowercase hex without leading zeros, so each
            // channel is padded to two digits: LawnGreen (124, 252, 0) becomes "7c", "fc", "00"
            // and then "#7cfc00". Alpha is dropped.
            string RedHex = Convert.ToString(c.R, 16);
            if (RedHex.Length < 2)
                RedHex = "0" + RedHex;
            string GreenHex = Convert.ToString(c.G, 16);
            if (GreenHex.Length < 2)
                GreenHex = "0" + GreenHex;
            string BlueHex = Convert.ToString(c.B, 16);
            if (BlueHex.Length < 2)
                BlueHex = "0" + BlueHex;
            string HexColor = "#" + RedHex + GreenHex + BlueHex;
            return HexColor;

        }
        /// <summary>
        /// Writes the applied fields, not the controls, into the shared dictionary for this tach,
        /// then has the settings file class persist that tach. Decimals use the invariant culture
        /// to match the parsing in InitializeForm. dataSource is set directly by the radio handlers
        /// rather than by Apply.
        /// </summary>
        private void SaveRPMSettings()
        {
            RPMSettings.tachs[_tachNo]["LowToMid"] = lowToMid.ToString(System.Globalization.CultureInfo.InvariantCulture);
            RPMSettings.tachs[_tachNo]["MidToHigh"] = midToHigh.ToString(System.Globalization.CultureInfo.InvariantCulture);
            RPMSettings.tachs[_tachNo]["MaxValue"] = maxValue.ToString();
            RPMSettings.tachs[_tachNo]["LowColor"] = lowColor;
            RPMSettings.tachs[_tachNo]["MidColor"] = midColor;
            RPMSettings.tachs[_tachNo]["HighColor"] = highColor;
            RPMSettings.tachs[_tachNo]["DataToDisplay"] = dataSource;
            RS11SettingsFileClass.SaveRPMSettings(_tachNo);
        }

        /// <summary>
        /// Runs on each change of this button's checked state, sets the data source and replaces
        /// the control values with the RPM defaults.
        /// </summary>
        private void rbnRPM_CheckedChanged(object sender, EventArgs e)
        {
            dataSource = "RPM";
            LoadDefaultRPMSettings();
            btnApply.Enabled = true;

        }

        private void rbnFuelFlow_CheckedChanged(object sender, EventArgs e)
        {
            dataSource = "Fuel Flow";
            LoadDefaultFFSettings();
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Defaults come from RPMSettings.DefaultRPMSettings, and Convert.ToDecimal parses them
        /// with the current culture. Afterwards the main form's dial for this tach is reset, DialON
        /// is cleared and Invalidate forces a repaint.
        /// </summary>
        private void LoadDefaultRPMSettings()
        {
            nudD_Xover1.Value = Convert.ToDecimal(RPMSettings.DefaultRPMSettings["LowToMid"]);
            nudD_Xover2.Value = Convert.ToDecimal(RPMSettings.DefaultRPMSettings["MidToHigh"]);
            nudDialmax.Value = Convert.ToDecimal(RPMSettings.DefaultRPMSettings["MaxValue"]);

            Color selectedColor = TachGauge.globalRef.HexStringToColor(RPMSettings.DefaultRPMSettings["LowColor"]);
            cbxD_LowColor.SelectedIndex = GetColorIndex(selectedColor);
            Color selectedColor1 = TachGauge.globalRef.HexStringToColor(RPMSettings.DefaultRPMSettings["MidColor"]);
            cbxD_MidColor.SelectedIndex = GetColorIndex(selectedColor1);
            Color selectedColor2 = TachGauge.globalRef.HexStringToColor(RPMSettings.DefaultRPMSettings["HighColor"]);
            cbxD_HighColor.SelectedIndex = GetColorIndex(selectedColor2);

            Form1.globalRef.rpmCtrl[_tachNo].DialReset();
            Form1.globalRef.rpmCtrl[_tachNo].DialON = false;
            Form1.globalRef.rpmCtrl[_tachNo].Invalidate();
        }

        /// <summary>
        /// Same steps as LoadDefaultRPMSettings, using the fuel-flow defaults.
        /// </summary>
        private void LoadDefaultFFSettings()
        {
            nudD_Xover1.Value = Convert.ToDecimal(RPMSettings.DefaultFFSettings["LowToMid"]);
            nudD_Xover2.Value = Convert.ToDecimal(RPMSettings.DefaultFFSettings["MidToHigh"]);
            nudDialmax.Value = Convert.ToDecimal(RPMSettings.DefaultFFSettings["MaxValue"]);

            Color selectedColor = TachGauge.globalRef.HexStringToColor(RPMSettings.DefaultFFSettings["LowColor"]);
            cbxD_LowColor.SelectedIndex = GetColorIndex(selectedColor);
            Color selectedColor1 = TachGauge.globalRef.HexStringToColor(RPMSettings.DefaultFFSettings["MidColor"]);
            cbxD_MidColor.SelectedIndex = GetColorIndex(selectedColor1);
            Color selectedColor2 = TachGauge.globalRef.HexStringToColor(RPMSettings.DefaultFFSettings["HighColor"]);
            cbxD_HighColor.SelectedIndex = GetColorIndex(selectedColor2);

            Form1.globalRef.rpmCtrl[_tachNo].DialReset();
            Form1.globalRef.rpmCtrl[_tachNo].DialON = false;
            Form1.globalRef.rpmCtrl[_tachNo].Invalidate();
        }

    }
}
