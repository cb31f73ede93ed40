using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    /// Master Clear EEPROM: asks Yes or No, then writes every analog's EEPROM record back to
    /// the defaults AnalogSettings declares, in the record format AnalogDataEntry writes.
    /// </summary>
    public partial class EEPROMClear : Form
    {
        public static EEPROMClear globalRef;

        private Form1 _RESET;

        // AnalogSettings.configs holds the A1_Config ... A6_Config objects themselves, so edits and
        // EEPROM reads change them. These copies are taken when the first instance is built, at
        // Form1's start, while they still hold the declared defaults.
        private static readonly Dictionary<String, String>[] defaultConfigs =
        {
            new Dictionary<String, String>(AnalogSettings.A1_Config),
            new Dictionary<String, String>(AnalogSettings.A2_Config),
            new Dictionary<String, String>(AnalogSettings.A3_Config),
            new Dictionary<String, String>(AnalogSettings.A4_Config),
            new Dictionary<String, String>(AnalogSettings.A5_Config),
            new Dictionary<String, String>(AnalogSettings.A6_Config)
        };

        public EEPROMClear()
        {
            InitializeComponent();

            ///Make Event Handlers easier to get to
            globalRef = this;
        }

        public Form1 RESET
        {
            set { _RESET = value; }
            get { return (_RESET); }
        }

        /// <summary>
        /// A user's close (not exit or shutdown) hides instead of closing so the instance is
        /// reused.
        /// </summary>
        private void EEPROMClear_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();

            e.Cancel = true;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.Hide();

            // Only firmware that keeps the analog records in EEPROM is written to.
            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                for (int i = 0; i < 6; i++)
                {
                    // units;volt1;value1;volt2;value2;alarm>, e.g. "0;0;0;10;10;0>"
                    StringBuilder tempString = new StringBuilder();
                    tempString.Append(defaultConfigs[i]["UnitsIndex"] + ";");
                    tempString.Append(defaultConfigs[i]["Volt1"] + ";" + defaultConfigs[i]["Value1"] + ";");
                    tempString.Append(defaultConfigs[i]["Volt2"] + ";" + defaultConfigs[i]["Value2"] + ";");
                    tempString.Append(defaultConfigs[i]["AlarmValue"] + ">");

                    CommandSendingRoutines.globalRef.WriteToEEPROMCommand(tempString.ToString(), (i + 1).ToString());
                }

                DialogResult dialog = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialog == System.Windows.Forms.DialogResult.Yes)
                {
                    CommandSendingRoutines.globalRef.ResetCommand();
                    GlobalClass.BTerminal = true;
                }
            }
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
