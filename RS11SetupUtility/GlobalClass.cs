using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace RS11SetupUtility
{
    class WaitForSeconds
    {
        private  float duration;

        public WaitForSeconds(float duration)
        {
            this.duration = duration;
        }

    }


    public class GlobalClass
    {
        // Create a global default instance of this class - very powerful!
        public static GlobalClass globalRef;

        // global IncomingData variable in order to locate scope here

        private static ConcurrentQueue<string> _incomingData = new ConcurrentQueue<string>();

        // Set some default paths:
        public static readonly string baseFolder = Directory.GetCurrentDirectory();
        /// <summary>
        /// Not readonly, but two of the paths below are built from it once at type initialization.
        /// Reassigning it later leaves those two unchanged.
        /// </summary>
        public static string commonFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// Paths use backslash separators and end in a backslash, so a file name can be appended
        /// directly.
        /// </summary>
        public static readonly string SavedConfigPath = commonFolder + "\\myRS11Setup_files" + "\\";
        /// <summary>
        /// Built on each read, so it follows the current ConfigFileName.
        /// </summary>
        public static string SavedConfigFilename { get { return commonFolder + "\\myRS11Setup_files" + "\\" + _configFilename; } }
        public static readonly string DefaultSettingsFilename = commonFolder + "\\myRS11Setup_files" + "\\viewerSettings\\RS11Viewer.cfg";
     

        // System status variables:
        private static bool _utilityMode = false;
        private static bool _developMode = false;
        /// <summary>
        /// Kept separately from utilityVersion, so changing one of the two "4.43" values does not
        /// change the other.
        /// </summary>
        private static string _versionMode = "4.43";
        /// <summary>
        /// These defaults match the instance field in the PNOLF and ERRPM default sentences ("0"
        /// port, "1" stbd). The sentences are separate literals, so changing PortInst or StbdInst
        /// does not update them.
        /// </summary>
        private static byte _portInst = 0x00;    //Port EP20
        private static byte _stbdInst = 0x01;    //Stbd EP20
        private static int _currentDPI;

        // Utility Version variables:
        private static string _firmVers = "3.50";
        public static string utilityVersion = "4.43";   // not sure how to share this with About form until run-time so hard-code for now.
        private static bool _bTerminal = false;
        private static bool _updateAll = false;
        private static bool connected = false;
        private static bool _querySent = false;
        private static bool _eepromSent = false;

        // Variables for flow updates
        public static bool FuelCapUpdate_port = false;
        /// <summary>
        /// One flag per tank type and side, matching the PValue/SValue pairs in the three capacity
        /// dictionaries.
        /// </summary>
        public static bool WaterCapUpdate_port = false;
        public static bool OilCapUpdate_port = false;
        public static bool FuelCapUpdate_stbd = false;
        public static bool WaterCapUpdate_stbd = false;
        public static bool OilCapUpdate_stbd = false;

        // Auto-config variables
        private static bool _searchDevice = false;
        private static string _foundDevice = "none";
        private static bool _timeoutchk = false;

        // Editing config variables
        private static string _configFilename;

        // Query and EEPROM message buffers
        private static StringBuilder _query = new StringBuilder();
        private static StringBuilder _eeprom = new StringBuilder();

        // for when a new config is opened, get a list of as many config files as possible for
        // the combos. This is useful when making a change depending on a particular firmware version:
        private static List<string> _configFiles = new List<string>();

        // Lookup dictionaries:

        // for each of three capacity channels (fuel, water, and oil):
        public static Dictionary<string, string>[] capacity = { new Dictionary<string, string>(), new Dictionary<string, string>(), new Dictionary<string, string>() };
        // create channel dictionaries for each of the six channels
        public static Dictionary<string, string>[] calcs = { new Dictionary<string, string>(), new Dictionary<string, string>(), new Dictionary<string, string>(), new Dictionary<string, string>(),
                                                             new Dictionary<string, string>(), new Dictionary<string, string>() };

        public GlobalClass()
        {
            // globalRef is static, so each new instance overwrites it and only the most recent one
            // is reachable through it.
            globalRef = this;

            // hold capacity data. The values can be altered from a better Combo later.
            // but set the defaults, here. The key is what the value is used for::
            SetupCapacityDictionaryArray();
            // Both setup calls put the named dictionaries into the arrays. Until an instance is
            // constructed, capacity[] and calcs[] hold the empty placeholder dictionaries from
            // their initializers.
            SetupCalcsDictionaryArray();
        }



        // Lookup dictionaries:

        // for each of three capacity channels (fuel, water, and oil):
        public static void SetupCapacityDictionaryArray()
        {
            // This is done in a method, not in the array initializer. Static fields initialize in
            // textual order, and Fuel_Config and the others are declared below capacity, so they
            // would still be null there. Afterwards capacity[0] and Fuel_Config are the same
            // object, and edits through either show in both. If Fuel_Config is later replaced with
            // a new dictionary, capacity[0] keeps the old one until this runs again.
            capacity[0] = Fuel_Config;
            capacity[1] = Water_Config;
            capacity[2] = Oil_Config;
        }

        // create channel dictionaries for each of the six channels
        private static void SetupCalcsDictionaryArray()
        {
            // Same aliasing as the capacity array: calcs[n] is the same object as A(n+1)_Calcs.
            // This is private and called only from the constructor, so reassigning an A*_Calcs
            // field afterwards leaves calcs[] pointing at the old dictionary.
            calcs[0] = A1_Calcs;
            calcs[1] = A2_Calcs;
            calcs[2] = A3_Calcs;
            calcs[3] = A4_Calcs;
            calcs[4] = A5_Calcs;
            calcs[5] = A6_Calcs;
        }

        // PROPERTIES: ***********************************************************************

        // Operate mode
        public static bool UtilityMode
        {
            get { return _utilityMode; }
            set { _utilityMode = value; }
        }

        public static bool DevelopMode
        {
            get { return _developMode; }
            set { _developMode = value; }
        }

        // -------------------------------
        public static string VersionMode
        {
            get { return _versionMode; }
            set { _versionMode = value; }
        }

        public static int CurrentDPI
        {
            get {return _currentDPI; }
            set { _currentDPI = value; }
        }

        // -------------------------------
        public static string ConfigFileName
        {
            get { return _configFilename; }
            set
            {
                _configFilename = value;
                // Keeps only the text after the last backslash. For example, "C:\a\b.cfg" has its
                // last backslash at index 4, so Remove(0, 5) leaves "b.cfg". Forward slashes are
                // not stripped. A null value throws at IndexOf.
                if (_configFilename.IndexOf("\\") != -1)  // If it's a long path, simplify.
                {
                    int index = _configFilename.LastIndexOf("\\");
                    _configFilename = _configFilename.Remove(0, index + 1);
                }
            }
        }

        public static string FirmwareVersion
        {
            get { return _firmVers; }
            set
            {
                _firmVers = value;
                // Copies the version into RPMSettings and AnalogSettings as well. Writing
                // _firmVers directly would skip that and let them fall out of step.
                RPMSettings.FirmwareVersion = _firmVers;
                AnalogSettings.FirmwareVersion = _firmVers;
            }
        }

        /// <summary>
        /// Replacing the queue through the setter leaves anyone holding the old reference reading
        /// from the old queue.
        /// </summary>
        public static ConcurrentQueue<string> INData // Property
        {
            get { return _incomingData; }
            set { _incomingData = value; }
        }

        public static bool BTerminal
        {
            get { return _bTerminal; }
            set { _bTerminal = value; }
        }

        public static bool QuerySent
        {
            get { return _querySent; }
            set { _querySent = value; }
        }

        public static bool TimeoutChk
        {
            get { return _timeoutchk; }
            set { _timeoutchk = value; }
        }

        public static bool Connected
        {
            get { return connected; }
            set { connected = value; }
        }

        public static bool EEPROMSent
        {
            get { return _eepromSent; }
            set { _eepromSent = value; }
        }

        public static bool UpdateAll
        {
            get { return _updateAll; }
            set { _updateAll = value; }
        }

        public static bool SearchDevice
        {
            get { return _searchDevice; }
            set { _searchDevice = value; }
        }

        public static string FoundDevice
        {
            get { return _foundDevice; }
            set { _foundDevice = value; }
        }

        // Utility & Viewer variables for possible different instance numbers:
        public static byte PortInst
        {
            get { return _portInst; }
            set { _portInst = value; }
        }

        public static byte StbdInst
        {
            get { return _stbdInst; }
            set { _stbdInst = value; }
        }

        // Drop-down menu list:
        public static List<string> A1Fields { get { return A1FieldList; } }
        /// <summary>
        /// These return the stored list itself, not a copy. Adding or removing items through them
        /// changes the choices for every caller.
        /// </summary>
        public static List<string> A2Fields { get { return A2FieldList; } }
        public static List<string> A3Fields { get { return A3FieldList; } }
        public static List<string> A4Fields { get { return A4FieldList; } }
        public static List<string> A5Fields { get { return A5FieldList; } }
        public static List<string> A6Fields { get { return A6FieldList; } }

        // Supported firmware list for main Utility Forms, flow units, and EEPROM:
        public static List<string> supportedFirmware { get { return _supportedFirmware; } }
        /// <summary>
        /// Each list is a subset of the one above: alarm within eeprom within flow within
        /// supportedFirmware. Versions compare as exact strings, so "3.5" would not match "3.50".
        /// The default _firmVers of "3.50" appears in all four lists.
        /// </summary>
        public static List<string> flowSupportedFirmware { get { return _flowSupportedFirmware; } }
        public static List<string> eepromSupportedFirmware { get { return _eepromSupportedFirmware; } }
        public static List<string> alarmSupportedFirmware { get { return _alarmSupportedFirmware; } }

        public static StringBuilder Query   // Property
        {
            get { return _query; }
            set { _query = value; }
        }

        public static StringBuilder EEPROM      // Property
        {
            get { return _eeprom; }
            set { _eeprom = value; }
        }

        public static List<string> configFiles   // Property
        {
            get { return _configFiles; }
            set { _configFiles = value; }
        }

        // *********************** NEEDED GLOBAL DICTIONARIES AND LISTS: *****************************

        // Drop-down field choices for each of the six analog channels:
        private static List<string> A1FieldList = new List<string> { "Turbo Boost (P)", "Oil Press", "Oil Temp", "Engine Temp", "Cool Press", "Fuel Press", "Fuel Level", "Trans Oil Press",
                                                                     "Trans Oil Temp", "Batt Amps", "Water Level", "Oil Level", "Alt Volts", "Rudder", "Trim Tab", "None (Off)" };
        /// <summary>
        /// In every channel list, an entry's position equals the number queryFieldLookup gives that
        /// input. For example, Fuel Level is at index 6 and maps to "6", and None (Off) is at index
        /// 15 and maps to "&lt;Off&gt;" = "15". Inserting or reordering entries breaks that match.
        /// Only entry 0 differs per channel. It carries a (P)/(S) suffix that factConvLookup keys
        /// lack, and "None (Off)" has no conversion factor at all, so an indexer lookup on either
        /// as-is throws KeyNotFoundException.
        /// </summary>
        private static List<string> A2FieldList = new List<string> { "Tilt/Trim (P)", "Oil Press", "Oil Temp", "Engine Temp", "Cool Press", "Fuel Press", "Fuel Level", "Trans Oil Press",
                                                                     "Trans Oil Temp", "Batt Amps", "Water Level", "Oil Level", "Alt Volts", "Rudder", "Trim Tab", "None (Off)" };
        private static List<string> A3FieldList = new List<string> { "Turbo Boost (S)", "Oil Press", "Oil Temp", "Engine Temp", "Cool Press", "Fuel Press", "Fuel Level", "Trans Oil Press",
                                                                     "Trans Oil Temp", "Batt Amps", "Water Level", "Oil Level", "Alt Volts", "Rudder", "Trim Tab", "None (Off)" };
        private static List<string> A4FieldList = new List<string> { "Tilt/Trim (S)", "Oil Press", "Oil Temp", "Engine Temp", "Cool Press", "Fuel Press", "Fuel Level", "Trans Oil Press",
                                                                     "Trans Oil Temp", "Batt Amps", "Water Level", "Oil Level", "Alt Volts", "Rudder", "Trim Tab", "None (Off)" };
        private static List<string> A5FieldList = new List<string> { "Batt Volts (P)", "Oil Press", "Oil Temp", "Engine Temp", "Cool Press", "Fuel Press", "Fuel Level", "Trans Oil Press",
                                                                     "Trans Oil Temp", "Batt Amps", "Water Level", "Oil Level", "Alt Volts", "Rudder", "Trim Tab", "None (Off)" };
        private static List<string> A6FieldList = new List<string> { "Batt Volts (S)", "Oil Press", "Oil Temp", "Engine Temp", "Cool Press", "Fuel Press", "Fuel Level", "Trans Oil Press",
                                                                     "Trans Oil Temp", "Batt Amps", "Water Level", "Oil Level", "Alt Volts", "Rudder", "Trim Tab", "None (Off)" };

        // Supported firmware for the main operation of the utility:
        private static List<string> _supportedFirmware = new List<string> { "3.30", "3.31", "3.32", "3.33", "3.34", "3.35", "3.40", "3.41", "3.42", "3.43", "3.50" };
        // Different sub-set of supported firmware for the capacity/flow operation of the utility:
        private static List<string> _flowSupportedFirmware = new List<string> { "3.35", "3.40", "3.41", "3.42", "3.43", "3.50" };
        // Different sub-set of supported firmware for the EEPROM operation of the utility:
        private static List<string> _eepromSupportedFirmware = new List<string> { "3.41", "3.42", "3.43", "3.50" };
        // Different sub-set of supported firmware for the ALARM operation of the utility:
        private static List<string> _alarmSupportedFirmware = new List<string> { "3.43", "3.50" };

       

        // The COMport setting dictionary as follows:
        public static Dictionary<string, string> COMPortSettingsDetails = new Dictionary<string, string> // Property
        {{"COMport", "COM1"}, {"BaudRate", "4800"}};
        

       

        // lookup table for conversion factors based on field selection on A1 through A6
        public static Dictionary<string, string> factConvLookup = new Dictionary<string, string>
        { {"Oil Press", "68.94"}, {"Oil Temp", "10"}, {"Engine Temp", "100"}, {"Batt Volts", "100"}, {"Cool Press", "68.94"}, {"Fuel Press", "6.894"},
          {"Turbo Boost", "68.94"}, {"Tilt/Trim", "1"}, {"Fuel Level", "250"}, {"Trans Oil Press", "68.94"}, {"Trans Oil Temp", "10"}, {"Batt Amps", "10"},
          {"Water Level", "250"}, {"Oil Level", "250"}, {"Alt Volts", "100"}, {"Rudder", "175"}, {"Trim Tab", "1"} };

        // create a dictionary group for the Capacity (fuel, water, oil) capacity, units and calcs: ********************************************************
        public static Dictionary<string, string> Fuel_Config = new Dictionary<string, string>
        { {"PValue", "500"}, {"PUnits", "Gallons"}, {"SValue", "500"}, {"SUnits", "Gallons"} };

        /// <summary>
        /// Same four keys and defaults as Fuel_Config. Values are strings and must be parsed before
        /// arithmetic. After SetupCapacityDictionaryArray, index 0 is fuel, 1 is water and 2 is oil
        /// in capacity[].
        /// </summary>
        public static Dictionary<string, string> Water_Config = new Dictionary<string, string>
        { {"PValue", "500"}, {"PUnits", "Gallons"}, {"SValue", "500"}, {"SUnits", "Gallons"} };

        public static Dictionary<string, string> Oil_Config = new Dictionary<string, string>
        { {"PValue", "500"}, {"PUnits", "Gallons"}, {"SValue", "500"}, {"SUnits", "Gallons"} };

        // For use with the Fields dictionary for converting Set messages to searchable config data: ***********************************************
        public static Dictionary<string, string> queryFieldLookup = new Dictionary<string, string>
        { /* Inputs */ {"Boost Pres", "0"}, {"Tilt/Trim", "0"}, {"Batt Volts", "0"}, {"Oil Pres", "1"}, {"Oil Temp", "2"}, {"Cool Temp", "3"}, {"Cool Pres", "4"}, {"Fuel Pres", "5"}, {"Fuel Level", "6"},
         {"Trans Pres", "7"}, {"Trans Temp", "8"}, {"Batt Amps", "9"}, {"Wtr Level", "10"}, {"Oil Level", "11"}, {"Alt Volts", "12"}, {"Rudder Pos", "13"}, {"Trim Tab", "14"}, {"<Off>", "15"} };

        // Oil defaults just for comfort:
        public static Dictionary<string, string> FullScaleLookup = new Dictionary<string, string>
        { {"A1", "20,20.48"}, {"A2", "20,20.48"},{"A3", "20,20.48"}, {"A4", "20,20.48"},{"A5", "30,30.72"}, {"A6", "30,30.72"} };

        // For use with the upcoming A1 ==> Current Source combo calcs and for "LED Module" processing:
        public static Dictionary<string, string> CurrentSourceStatusLookup = new Dictionary<string, string>
        { {"A1", "False"}, {"A2", "False"}, {"A3", "False"}, {"A4", "False"} };

        // For use with the A1 Calcs combo calcs,
        public static Dictionary<string, string> A1_Calcs = new Dictionary<string, string>
        { {"Slope", "0"}, {"Intercept", "0"}, {"Multiplier", "0"}, {"Mult(Y)", "0"}, {"Offset(X)", "0"}, {"Control(Z)", "0"} };

        // For use with the A2 Calcs combo calcs,
        public static Dictionary<string, string> A2_Calcs = new Dictionary<string, string>
        { {"Slope", "0"}, {"Intercept", "0"}, {"Multiplier", "0"}, {"Mult(Y)", "0"}, {"Offset(X)", "0"}, {"Control(Z)", "0"} };

        // For use with the A3 Calcs combo calcs,
        public static Dictionary<string, string> A3_Calcs = new Dictionary<string, string>
        { {"Slope", "0"}, {"Intercept", "0"}, {"Multiplier", "0"}, {"Mult(Y)", "0"}, {"Offset(X)", "0"}, {"Control(Z)", "0"} };

        // For use with the A4 Calcs combo calcs,
        public static Dictionary<string, string> A4_Calcs = new Dictionary<string, string>
        { {"Slope", "0"}, {"Intercept", "0"}, {"Multiplier", "0"}, {"Mult(Y)", "0"}, {"Offset(X)", "0"}, {"Control(Z)", "0"} };

        // For use with the A5 Calcs combo calcs,
        public static Dictionary<string, string> A5_Calcs = new Dictionary<string, string>
        { {"Slope", "0"}, {"Intercept", "0"}, {"Multiplier", "0"}, {"Mult(Y)", "0"}, {"Offset(X)", "0"}, {"Control(Z)", "0"} };

        // For use with the A6 Calcs combo calcs,
        public static Dictionary<string, string> A6_Calcs = new Dictionary<string, string>
        { {"Slope", "0"}, {"Intercept", "0"}, {"Multiplier", "0"}, {"Mult(Y)", "0"}, {"Offset(X)", "0"}, {"Control(Z)", "0"} };


        // Copies of known NMEA formats for utility messaging: ******************************************************************************************
        
        // For $PNOLA message now -- use most up-to-date defaults. Will overwrite as necessary with defaults from device:
        public static Dictionary<int, string> PNOLA = new Dictionary<int, string>
        { {0, "$PNOLA"}, {1, "0.00"}, {2, "0.00"}, {3, "0.00"}, {4, "0.00"}, {5, "0.00"}, {6, "0.00"}, {7, "0000"}, {8, "0000"}};

         // For $PNOLF PORT message now -- use most up-to-date defaults. Will overwrite as necessary with defaults from device:
        public static Dictionary<int, string> PNOLF_port = new Dictionary<int, string>
        { {0, "$PNOLF"}, {1, "0"}, {2, "0.000"}};

         // For $PNOLF STBD message now -- use most up-to-date defaults. Will overwrite as necessary with defaults from device:
        public static Dictionary<int, string> PNOLF_stbd = new Dictionary<int, string>
        { {0, "$PNOLF"}, {1, "1"}, {2, "0.000"}};

        // For ERPM message now -- use most up-to-date defaults. Will overwrite as necessary with defaults from device:
        public static Dictionary<int, string> ERRPM_stbd = new Dictionary<int, string>
        { {0, "$ERRPM"}, {1, " "}, {2, "1"}, {3, "0000"}, {4, " "}, {5, " "}, {6, " "}};

        // For ERPM message now -- use most up-to-date defaults. Will overwrite as necessary with defaults from device:
        public static Dictionary<int, string> ERRPM_port = new Dictionary<int, string>
        { {0, "$ERRPM"}, {1, " "}, {2, "0"}, {3, "0000"}, {4, " "}, {5, " "}, {6, " "}};

    }
}
