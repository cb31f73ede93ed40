/*
 * Holds shared static state for the port and starboard tach gauges and pulse inputs: display
 * thresholds and colours, default sets, supported firmware lists and holding values, all kept as
 * strings. Constructing an instance stores it in globalRef and points the tachs and pulses arrays
 * at the live port and starboard dictionaries. Until then, those arrays hold only the empty
 * dictionaries from their initializers.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace RS11SetupUtility
{
    /// <summary>
    /// Global Class that handles variables and methods relating to the RS-11 RPM and Fuel Flow Settings
    /// </summary>
    public class RPMSettings
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently created instance and each new
        /// one replaces it.
        /// </summary>
        public static RPMSettings globalRef;
        /// <summary>
        /// Returned by FirmwareVersion until it is set; "3.45" appears in all three
        /// supported-firmware lists below.
        /// </summary>
        private static string firmVers = "3.45";
        private static string _p1Value;
        private static string _p2Value;
                                                    //[0] is index for Port    [1] is index for Stbd
        public static Dictionary<string, string>[] tachs = { new Dictionary<string, string>(), new Dictionary<string, string>() };   
        public static Dictionary<string, string>[] pulses = { new Dictionary<string, string>(), new Dictionary<string, string>() };
        public static List<string> supportedFirmware = new List<string>() { "3.30", "3.31", "3.32", "3.33", "3.34", "3.35", "3.40", "3.41", "3.42", "3.43", "3.45", "3.46", "3.50" };   //holds all supported firmware versions

        /// <summary>
        /// Both this list and eepromSupportedFirmware are subsets of supportedFirmware; for example
        /// "3.40" is found in this list but not in the EEPROM list.
        /// </summary>
        public static List<string> flowSupportedFirmware = new List<string>(){"3.35", "3.40", "3.41", "3.42", "3.43", "3.45", "3.46", "3.50"};
        public static List<string> eepromSupportedFirmware = new List<string>() { "3.41", "3.42", "3.43", "3.45", "3.46", "3.50" };

        public static Dictionary<string, string> Tach_PortSettings = new Dictionary<string, string>() { { "LowToMid", "2.8" }, { "MidToHigh", "3.6" }, { "MaxValue", "5" }, { "LowColor", "#7cfc00" }, { "MidColor", "#ffff00" }, { "HighColor", "#ff0000" }, { "DataToDisplay", "RPM" } };
        public static Dictionary<string, string> Tach_StbdSettings = new Dictionary<string, string>() { { "LowToMid", "2.8" }, { "MidToHigh", "3.6" }, { "MaxValue", "5" }, { "LowColor", "#7cfc00" }, { "MidColor", "#ffff00" }, { "HighColor", "#ff0000" }, { "DataToDisplay", "RPM" } };

        /// <summary>
        /// These are separate instances from the live port and starboard dictionaries, so edits to
        /// a gauge's settings leave the defaults unchanged.
        /// </summary>
        public static Dictionary<string, string> DefaultRPMSettings = new Dictionary<string, string>() { { "LowToMid", "2.8" }, { "MidToHigh", "3.6" }, { "MaxValue", "5" }, { "LowColor", "#7cfc00" }, { "MidColor", "#ffff00" }, { "HighColor", "#ff0000" }, { "DataToDisplay", "RPM" } };
        public static Dictionary<string, string> DefaultFFSettings = new Dictionary<string, string>() { { "LowToMid", "20" }, { "MidToHigh", "35" }, { "MaxValue", "100" }, { "LowColor", "#7cfc00" }, { "MidColor", "#ffff00" }, { "HighColor", "#ff0000" }, { "DataToDisplay", "Fuel Flow" } };
        public static Dictionary<string, string> rpmHoldingLookup = new Dictionary<string, string>() { { "Port_Value", "0000" }, { "Port_Pointer", "000.0" }, { "Stbd_Value", "0000" }, { "Stbd_Pointer", "000.0" } };
        public static Dictionary<string, string> P1_Config = new Dictionary<string, string> { { "Value", "000" }, { "Status", "PortRPM" }, { "Units", "PPL" } }; //Dictionary to hold general config params for Port Pulse Input (P1)
        public static Dictionary<string, string> P2_Config = new Dictionary<string, string> { { "Value", "000" }, { "Status", "StbdRPM" }, { "Units", "PPL" } };//Dictionary to hold general config params for Stbd Pulse Input (P2)
        public static Dictionary<string, string> engHrsHolding = new Dictionary<string, string> { { "Port", "0000" }, { "Stbd", "0000" } }; 


        public RPMSettings()
        {
            globalRef = this;
            SetupTachDictionaryArray();
            SetupPulsesDictionaryArray();
        }

        /// <summary>
        /// Stores references, not copies, so writing tachs[0]["MaxValue"] also changes
        /// Tach_PortSettings. Being public, it can also be called without the constructor.
        /// </summary>
        public static void SetupTachDictionaryArray()
        {
            tachs[0] = Tach_PortSettings;
            tachs[1] = Tach_StbdSettings;
        }

        /// <summary>
        /// Private, so only the constructor fills pulses: index 0 gets the P1 config and index 1
        /// the P2 config.
        /// </summary>
        private static void SetupPulsesDictionaryArray()
        {
            pulses[0] = P1_Config;
            pulses[1] = P2_Config;
        }

        public static string FirmwareVersion
        {
            get { return firmVers; }
            set { firmVers = value; }
        }
        /// <summary>
        /// P1Value and P2Value start as null and are separate from the "Value" entries in P1_Config
        /// and P2_Config.
        /// </summary>
        public static string P1Value
        {
            get { return _p1Value; }
            set { _p1Value = value; }
        }
        public static string P2Value
        {
            get { return _p2Value; }
            set { _p2Value = value; }
        }

    }
}
