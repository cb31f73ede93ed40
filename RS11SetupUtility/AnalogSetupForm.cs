using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    /// Properties of one analog dial: the nine saved keys of AnalogSettings.settings[AnalogNumber]
    /// (divisions, scale, crossovers, band colours), written to the viewer settings file.
    /// The dial's counterpart of RPMSetup.
    /// </summary>
    public partial class AnalogSetupForm : Form
    {
        public static AnalogSetupForm globalRef;

        private Form1 _ANALOGSet;


        public AnalogSetupForm()
        {
            InitializeComponent();
            globalRef = this;
        }

        public Form1 ANALOGSet
        {
            set { _ANALOGSet = value; }
            get { return (_ANALOGSet); }
        }

        public int AnalogNumber { get; set; }

        /// <summary>
        /// Set AnalogNumber first: the title and the values come from that dial's settings.
        /// </summary>
        public void SetupFormSet()
        {
            Dictionary<string, string> s = AnalogSettings.settings[AnalogNumber];
            Text += " [A" + (AnalogNumber + 1) + "]";
            nudDivisions.Value = Decimal.Parse(s["Divisions"], CultureInfo.InvariantCulture);
            nudSubDivisions.Value = Decimal.Parse(s["SubDivisions"], CultureInfo.InvariantCulture);
            nudDialmin.Value = Decimal.Parse(s["Minimum"], CultureInfo.InvariantCulture);
            nudD_Xover1.Value = Decimal.Parse(s["LowToMid"], CultureInfo.InvariantCulture);
            nudD_Xover2.Value = Decimal.Parse(s["MidToHigh"], CultureInfo.InvariantCulture);
            nudDialmax.Value = Decimal.Parse(s["Maximum"], CultureInfo.InvariantCulture);
            // The colour boxes list Green, Yellow and Red, as RPMSetup's do; another colour shows as Green.
            cbxD_LowColor.SelectedIndex = RPMSetup.GetColorIndex(ColorTranslator.FromHtml(s["LowColor"]));
            cbxD_MidColor.SelectedIndex = RPMSetup.GetColorIndex(ColorTranslator.FromHtml(s["MidColor"]));
            cbxD_HighColor.SelectedIndex = RPMSetup.GetColorIndex(ColorTranslator.FromHtml(s["HighColor"]));
            btnApply.Enabled = false;
        }

        private void Setting_Changed(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        /// <summary>
        /// The scale must rise from Min through both crossovers to Max; otherwise a warning is
        /// shown and nothing is saved.
        /// </summary>
        private bool ValuesInOrder()
        {
            if (nudDialmin.Value <= nudD_Xover1.Value && nudD_Xover1.Value <= nudD_Xover2.Value
                && nudD_Xover2.Value <= nudDialmax.Value && nudDialmin.Value < nudDialmax.Value)
                return true;
            MessageBox.Show("Values must rise from Min through Low and High Crossover to Max",
                "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        /// <summary>
        /// Stores the values in the invariant culture and the colours as RPMSetup writes them,
        /// saves the dial's line of the viewer settings file and redraws the dial.
        /// </summary>
        private void SaveDialSettings()
        {
            Dictionary<string, string> s = AnalogSettings.settings[AnalogNumber];
            s["Divisions"] = ((int)nudDivisions.Value).ToString(CultureInfo.InvariantCulture);
            s["SubDivisions"] = ((int)nudSubDivisions.Value).ToString(CultureInfo.InvariantCulture);
            s["Minimum"] = nudDialmin.Value.ToString(CultureInfo.InvariantCulture);
            s["LowToMid"] = nudD_Xover1.Value.ToString(CultureInfo.InvariantCulture);
            s["MidToHigh"] = nudD_Xover2.Value.ToString(CultureInfo.InvariantCulture);
            s["Maximum"] = nudDialmax.Value.ToString(CultureInfo.InvariantCulture);
            s["LowColor"] = RPMSetup.ColorToHexString(RPMSetup.GetColorFromIndex(cbxD_LowColor.SelectedIndex));
            s["MidColor"] = RPMSetup.ColorToHexString(RPMSetup.GetColorFromIndex(cbxD_MidColor.SelectedIndex));
            s["HighColor"] = RPMSetup.ColorToHexString(RPMSetup.GetColorFromIndex(cbxD_HighColor.SelectedIndex));
            RS11SettingsFileClass.SaveDials(AnalogNumber);
            Form1.globalRef.DialSetup(AnalogNumber);
            btnApply.Enabled = false;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (ValuesInOrder())
                SaveDialSettings();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (btnApply.Enabled)
            {
                if (!ValuesInOrder())
                    return;
                SaveDialSettings();
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// OK, Cancel and the close box all end here (exit and shutdown go ahead): the dial's setup
        /// button is enabled again and the form only hidden, as RPMSetup does.
        /// </summary>
        private void AnalogSetupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            Form1.globalRef.EnableDisableDialPropertyButton(AnalogNumber, false);
            Hide();
            e.Cancel = true;
        }
    }
}
