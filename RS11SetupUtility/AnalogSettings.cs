/*
 * Keeps, in static fields, the default and user-editable values for six analog inputs named A1 to
 * A6: a dictionary of display settings and a dictionary of input configuration for each input,
 * plus firmware version lists and a table from field names to index strings. Constructing an
 * instance records it in globalRef and puts references to the twelve per-input dictionaries into
 * the settings and configs arrays, so slots 0 to 5 reach A1 to A6 and edits through either route
 * change the same dictionary. In queryFieldLookup, three names share index "0" and "<Off>" maps to
 * "15", the FieldIndex every per-input dictionary starts with. dialHoldingLookup starts all six of
 * its keys at "---". The static FirmwareVersion, AnalogName and FieldIndex properties hold the
 * current selection, and setting FieldIndex derives FieldName from the index and the AnalogName
 * set at that moment.
 */
using System;
using System.Collections.Generic;

namespace RS11SetupUtility
{
    /// <summary>
    /// All data here is static, so every instance shares it; the instance itself only matters as
    /// the object that globalRef points to and as the trigger that fills the settings and configs
    /// arrays.
    /// </summary>
    public class AnalogSettings
    {
        // Note: These are Singleton instances - instantiate
        //       and then reference globalRef.
        public static AnalogSettings globalRef;

        /// <summary>
        /// Starting value returned by FirmwareVersion until a caller assigns another; "3.43"
        /// appears in every one of the four version lists below.
        /// </summary>
        private static string firmVers = "3.43";

        // Dictionaries for holding settings[] and configs[] values.
        public static Dictionary<String,String>[] settings =
                new Dictionary<string,string>[6] { new Dictionary<string,string>(),
                                                   new Dictionary<string,string>(),
                                                   new Dictionary<string,string>(),
                                                   new Dictionary<string,string>(),
                                                   new Dictionary<string,string>(),
                                                   new Dictionary<string,string>() };
        /// <summary>
        /// Until an AnalogSettings is constructed, both this array and settings hold six empty
        /// placeholder dictionaries, so reading a key such as "Name" from either before then throws
        /// KeyNotFoundException.
        /// </summary>
        public static Dictionary<String,String>[] configs =
                new Dictionary<string,string>[6] { new Dictionary<string,string>(),
                                                   new Dictionary<string,string>(),
                                                   new Dictionary<string,string>(),
                                                   new Dictionary<string,string>(),
                                                   new Dictionary<string,string>(),
                                                   new Dictionary<string,string>() };

        // This is (are) helper lists of versions that will handle supported field properly.
        public static List<String> supportedFirmware =
            new List<string>() { "3.30", "3.31", "3.32", "3.33", "3.34", "3.35", "3.40", "3.41", "3.42", "3.43", "3.50" };

        /// <summary>
        /// Every entry here is also in supportedFirmware, and it starts at "3.35" rather than
        /// "3.30".
        /// </summary>
        public static List<String> flowSupportedFirmware =
            new List<string>() { "3.35", "3.40", "3.41", "3.42", "3.43", "3.50" };

        /// <summary>
        /// Narrower again: each version in this list is also in flowSupportedFirmware and
        /// supportedFirmware.
        /// </summary>
        public static List<String> eepromSupportedFirmware =
            new List<string>() { "3.41", "3.42", "3.43", "3.50" };

        /// <summary>
        /// The narrowest list, and the only private one; its two versions appear in all three
        /// public lists above.
        /// </summary>
        private static List<String> alarmSupportedFirmware =
            new List<string>() { "3.43", "3.50" };

        //----------------------------------------------------------------
        // This is lookup table of available field names and their indexes.
        //
        public static Dictionary<String, String> queryFieldLookup = new Dictionary<String, String>()
        {
           { "Boost Press", "0" },
           { "Engine Tilt", "0" },
           { "Batt Volts",  "0" },
           { "Oil Press",   "1" },
           { "Oil Temp",    "2" },
           { "Cool Temp",   "3" },
           { "Cool Press",  "4" },
           { "Fuel Press",  "5" },
           { "Fuel Level",  "6" },
           { "Trans Press", "7" },
           { "Trans Temp",  "8" },
           { "Batt Amps",   "9" },
           { "Water Level", "10" },
           { "Oil Level",   "11" },
           { "Alter Volts", "12" },
           { "Rudder Pos",  "13" },
           { "Trim Tab",    "14" },
           { "<Off>",       "15" },
        };

        //----------------------------------------------------------------
        // These are default Settings and Configuration values and options.
        //

        //  These dictionaries hold the User's Settings and Configuration values.
        //
        //  Note that the versions are very similar, but the code is currently written
        //    to handle any future changes properly if needed.
        //

        public static Dictionary<String,String> A1_Settings =
            new Dictionary<String,String>()
        {
            { "Name",           "A1" },
            { "FieldIndex",     "15" },
            { "FieldName",      "A1" },
            { "Divisions",      "4" },
            { "SubDivisions",   "5" },
            { "Minimum",        "0" },
            { "LowToMid",       "25" },
            { "MidToHigh",      "75" },
            { "Maximum",        "100" },
            { "LowColor",       "#ff0000" },  // red
            { "MidColor",       "#ffff00" },  // yellow
            { "HighColor",      "#7cfc00" }   // green
        };

        /// <summary>
        /// Same twelve keys and values as A1_Settings except Name and FieldName; each input starts
        /// on field index 15, four divisions of five subdivisions, and a 0 to 100 range cut at 25
        /// and 75 into low, mid and high bands.
        /// </summary>
        public static Dictionary<String, String> A2_Settings =
            new Dictionary<String,String>()
        {
            { "Name",           "A2" },
            { "FieldIndex",     "15" },
            { "FieldName",      "A2" },
            { "Divisions",      "4" },
            { "SubDivisions",   "5" },
            { "Minimum",        "0" },
            { "LowToMid",       "25" },
            { "MidToHigh",      "75" },
            { "Maximum",        "100" },
            { "LowColor",       "#ff0000" },  // red
            { "MidColor",       "#ffff00" },  // yellow
            { "HighColor",      "#7cfc00" }   // green
        };

        public static Dictionary<String, String> A3_Settings =
            new Dictionary<String,String>()
        {
            { "Name",           "A3" },
            { "FieldIndex",     "15" },
            { "FieldName",      "A3" },
            { "Divisions",      "4" },
            { "SubDivisions",   "5" },
            { "Minimum",        "0" },
            { "LowToMid",       "25" },
            { "MidToHigh",      "75" },
            { "Maximum",        "100" },
            { "LowColor",       "#ff0000" },  // red
            { "MidColor",       "#ffff00" },  // yellow
            { "HighColor",      "#7cfc00" }   // green
        };

        public static Dictionary<String, String> A4_Settings =
            new Dictionary<String,String>()
        {
            { "Name",           "A4" },
            { "FieldIndex",     "15" },
            { "FieldName",      "A4" },
            { "Divisions",      "4" },
            { "SubDivisions",   "5" },
            { "Minimum",        "0" },
            { "LowToMid",       "25" },
            { "MidToHigh",      "75" },
            { "Maximum",        "100" },
            { "LowColor",       "#ff0000" },  // red
            { "MidColor",       "#ffff00" },  // yellow
            { "HighColor",      "#7cfc00" }   // green
        };

        public static Dictionary<String, String> A5_Settings =
            new Dictionary<String,String>()
        {
            { "Name",           "A5" },
            { "FieldIndex",     "15" },
            { "FieldName",      "A5" },
            { "Divisions",      "4" },
            { "SubDivisions",   "5" },
            { "Minimum",        "0" },
            { "LowToMid",       "25" },
            { "MidToHigh",      "75" },
            { "Maximum",        "100" },
            { "LowColor",       "#ff0000" },  // red
            { "MidColor",       "#ffff00" },  // yellow
            { "HighColor",      "#7cfc00" }   // green
        };

        /// <summary>
        /// Last of the six settings dictionaries; SetupDictionaryArray places it in settings[5].
        /// </summary>
        public static Dictionary<String, String> A6_Settings =
            new Dictionary<String,String>()
        {
            { "Name",           "A6" },
            { "FieldIndex",     "15" },
            { "FieldName",      "A6" },
            { "Divisions",      "4" },
            { "SubDivisions",   "5" },
            { "Minimum",        "0" },
            { "LowToMid",       "25" },
            { "MidToHigh",      "75" },
            { "Maximum",        "100" },
            { "LowColor",       "#ff0000" },  // red
            { "MidColor",       "#ffff00" },  // yellow
            { "HighColor",      "#7cfc00" }   // green
        };

        //----------------------------------------------------------------
        // Configs - start with Port side items
        //
        public static Dictionary<String, String> A1_Config =
            new Dictionary<String,String>()
        {
            { "OnOff",      "False" },
            { "Side",       "Port" },
            { "FieldIndex", "15" },
            { "UnitsIndex", "0" },
            { "Volt1",      "0" },
            { "Value1",     "0" },
            { "Volt2",      "10" },
            { "Value2",     "10" },
            { "AlarmValue", "0" }    
        };

        /// <summary>
        /// Same nine keys and values as A1_Config; each input starts switched off ("False" as
        /// text), on field 15 and units index 0, with the pairs Volt1/Value1 = 0/0 and Volt2/Value2
        /// = 10/10, and an alarm value of 0.
        /// </summary>
        public static Dictionary<String, String> A2_Config =
            new Dictionary<String,String>()
        {
            { "OnOff",      "False" },
            { "Side",       "Port" },
            { "FieldIndex", "15" },
            { "UnitsIndex", "0" },
            { "Volt1",      "0" },
            { "Value1",     "0" },
            { "Volt2",      "10" },
            { "Value2",     "10" },
            { "AlarmValue", "0" }
        };

        /// <summary>
        /// The third and last Port input; A1 to A3 carry "Port" and A4 to A6 carry "Stbd", the only
        /// key whose default differs between the two groups.
        /// </summary>
        public static Dictionary<String, String> A3_Config =
            new Dictionary<String,String>()
        {
            { "OnOff",      "False" },
            { "Side",       "Port" },
            { "FieldIndex", "15" },
            { "UnitsIndex", "0" },
            { "Volt1",      "0" },
            { "Value1",     "0" },
            { "Volt2",      "10" },
            { "Value2",     "10" },
            { "AlarmValue", "0" }
        };

        //----------------------------------------------------------------
        // Configs - for Stbd side now
        //
        public static Dictionary<String, String> A4_Config =
            new Dictionary<String,String>()
        {
            { "OnOff",      "False" },
            { "Side",       "Stbd" },
            { "FieldIndex", "15" },
            { "UnitsIndex", "0" },
            { "Volt1",      "0" },
            { "Value1",     "0" },
            { "Volt2",      "10" },
            { "Value2",     "10" },
            { "AlarmValue", "0" }
        };

        /// <summary>
        /// Identical to A4_Config, including the "Stbd" side.
        /// </summary>
        public static Dictionary<String, String> A5_Config =
            new Dictionary<String,String>()
        {
            { "OnOff",      "False" },
            { "Side",       "Stbd" },
            { "FieldIndex", "15" },
            { "UnitsIndex", "0" },
            { "Volt1",      "0" },
            { "Value1",     "0" },
            { "Volt2",      "10" },
            { "Value2",     "10" },
            { "AlarmValue", "0" }
        };

        /// <summary>
        /// Placed in configs[5] by SetupDictionaryArray.
        /// </summary>
        public static Dictionary<String, String> A6_Config =
            new Dictionary<String,String>()
        {
            { "OnOff",      "False" },
            { "Side",       "Stbd" },
            { "FieldIndex", "15" },
            { "UnitsIndex", "0" },
            { "Volt1",      "0" },
            { "Value1",     "0" },
            { "Volt2",      "10" },
            { "Value2",     "10" },
            { "AlarmValue", "0" }
        };

        //--------------------------------------------------------
        // Holds current menus and "---" choices for the units not in use 
        public static Dictionary<int, string> dialHoldingLookup = new Dictionary<int, string>()
        {
            { 0, "---" },
            { 1, "---" },
            { 2, "---" },
            { 3, "---" },
            { 4, "---" },
            { 5, "---" }
        };
       
        /// <summary>
        /// Building a second instance is allowed: it replaces globalRef and repeats the array
        /// setup, which assigns the same references again.
        /// </summary>
        public AnalogSettings()
        {
            // Set before the arrays are filled, so globalRef points to this instance even while
            // SetupDictionaryArray runs.
            globalRef = this;
            SetupDictionaryArray();
        }

        /// <summary>
        /// Array slot i receives input A(i+1), for settings and configs alike; because the slots
        /// hold references, a write such as settings[2]["Minimum"] = "10" also changes A3_Settings.
        /// </summary>
        private static void SetupDictionaryArray()
        {
            // Replaces the empty placeholder dictionaries made by the field initializers; those
            // placeholders are no longer referenced by either array after this runs.
            settings[0] = A1_Settings;
            settings[1] = A2_Settings;
            settings[2] = A3_Settings;
            settings[3] = A4_Settings;
            settings[4] = A5_Settings;
            settings[5] = A6_Settings;

            // Config slots follow the same order as the settings slots, so settings[i] and
            // configs[i] always describe the same input.
            configs[0] = A1_Config;
            configs[1] = A2_Config;
            configs[2] = A3_Config;
            configs[3] = A4_Config;
            configs[4] = A5_Config;
            configs[5] = A6_Config;
        }

        //--------------------------------------
        // This is reference to fill in string when dial is active
        public static String FirmwareVersion
        {
            get
            {
                return firmVers;
            }
            // Stores any string as given; nothing here checks it against supportedFirmware or the
            // other version lists.
            set
            {
                firmVers = value;
            }
        }

        //--------------------------------------
        // This is reference to fill in string when dial is active
        private static int fieldIndex;
        /// <summary>
        /// The stored int is not range checked; values outside 0 to 14 are kept as they are and
        /// give a FieldName of "---".
        /// </summary>
        public static int FieldIndex
        {
            get
            {
                return fieldIndex;
            }
            set
            {
                // The index is stored first and FieldName is recomputed only here, from the
                // AnalogName in effect now: with AnalogName "A5", FieldIndex = 0 gives "Batt
                // Volts", and a later switch to AnalogName "A1" leaves "Batt Volts" until
                // FieldIndex is assigned again.
                fieldIndex = value;
                fieldName = GetFieldFromIndex(fieldIndex, aName);
            }
        }

        //--------------------------------------
        // This is reference to fill in string when dial is active
        private static string fieldName;
        /// <summary>
        /// Read-only; the only way to change it is through the FieldIndex setter, and before any
        /// assignment it is null.
        /// </summary>
        public static string FieldName
        {
            get
            {
                return fieldName;
            }
        }

        //--------------------------------------
        // This is reference to fill in string when dial is active
        private static string aName;
        public static string AnalogName
        {
            get
            {
                return aName;
            }
            // Changing the name does not refresh FieldName; assign FieldIndex afterwards if the
            // label for index 0 must follow the new name.
            set
            {
                aName = value;
            }
        }

        //--------------------------------
        // This is reference to fill in string when dial is active
        private static string GetFieldFromIndex(int index, string name)
        {
            // Default for every index without a case, including 15 (the "<Off>" entry of
            // queryFieldLookup), negative values and anything above 14.
            String text = "---";
            switch (index)
            {
                // Index 0 is shared by three fields, so the input name chooses among them in
                // pairs: A1/A3, A2/A4 and A5/A6; a null or other name matches no case and the
                // label stays "---".
                case 0:
                    switch (name)
                    {
                        case "A1":
                        case "A3":
                            text = "Turbo Boost";
                            break;

                        case "A2":
                        case "A4":
                            text = "Tilt/Trim";
                            break;

                        case "A5":
                        case "A6":
                            text = "Batt Volts";
                            break;
                    }
                    break;
                // Indexes 1 to 14 each give a fixed label, for example index 9 gives "Batt Amps"
                // for any input name.
                case 1:
                    text = "Oil Press";
                    break;
                case 2:
                    text = "Oil Temp";
                    break;
                case 3:
                    text = "Engine Temp";
                    break;
                case 4:
                    text = "Cool Press";
                    break;
                case 5:
                    text = "Fuel Press";
                    break;
                case 6:
                    text = "Fuel Level";
                    break;
                case 7:
                    text = "Trans Oil Press";
                    break;
                case 8:
                    text = "Trans Oil Temp";
                    break;
                case 9:
                    text = "Batt Amps";
                    break;
                case 10:
                    text = "Water Level";
                    break;
                case 11:
                    text = "Oil Level";
                    break;
                case 12:
                    text = "Alt Volts";
                    break;
                case 13:
                    text = "Rudder";
                    break;
                case 14:
                    text = "Trim Tab";
                    break;
            }

            return text;
        }
    }// end class

}// end namespace
