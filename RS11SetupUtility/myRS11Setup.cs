/*
 * Moves setup values between a sectioned text file and the static settings held in AnalogSettings,
 * RPMSettings and GlobalClass, and turns analog calibration, tank and alarm entries into the
 * numbers and hex bytes sent to a device. RS11ConfigFileClass writes the file with [RS11 Version],
 * [Analog Data], [Misc] and [Capacity] sections. It reads the file back by walking its lines,
 * using a flag for each section so the parser for that section gets the data lines that follow the
 * header. ProcessAnalogData builds a straight line from two volt/value points, scales its slope
 * into a multiplier, and searches for a control number by repeated doubling. It keeps the last
 * rounded multiplier and the last hex string in instance fields between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace RS11SetupUtility
{
    /// <summary>
    /// Every member used here is static, so all callers share one set of parse flags, counters and
    /// section buffers, and concurrent loads or saves would mix them.
    /// </summary>
    public class RS11ConfigFileClass
    {


        /// <summary>
        /// Set by the constructor, so it refers to the instance that was constructed most recently.
        /// </summary>
        public static RS11ConfigFileClass globalRef = default(RS11ConfigFileClass);

        public RS11ConfigFileClass()
        {
            globalRef = this;

        }

        public static string[] groupFound = new string[9];
        public static string[] dataItemFound = new string[9];
        public static string[] miscItemFound = new string[12];
        public static string[] fuelItemFound = new string[6];
        public static string[] COMsettings = new string[2];

        public static int AnalogItems = 0;
        public static int MiscItems = 0;
        public static int FuelItems = 0;
        public static int COMPortItems = 0;
        public static int optionItems = 0;
        private static int CapItems = 0;

        public static StringBuilder miscGroup = new StringBuilder();
        public static StringBuilder analogGroup = new StringBuilder();
        public static StringBuilder fuelGroup = new StringBuilder();
        public static StringBuilder COMportGroup = new StringBuilder();
        public static StringBuilder OptionsGroup = new StringBuilder();
        public static string[] optionsSettings = new string[9];
        public static StringBuilder capGroup = new StringBuilder();

        public static int sentNo = 0;

        /// <summary>
        /// Section flags for LoadConfiguration: a header line sets one, and the data lines after it
        /// are parsed until the section's expected count is reached.
        /// </summary>
        private static bool MiscGroupFound = false;
        private static bool FuelGroupFound = false;

        public static string[] fuelcapItemFound = new string[5];
        public static string[] watercapItemFound = new string[5];
        public static string[] oilcapItemFound = new string[5];

         private static bool AnalogGroupFound = false;
         private static bool CapacityGroupFound = false;
        private static bool VersionGroupFound = false;
        /// <summary>
        /// Replaced by ParseVersion with whatever line follows the [RS11 Version] header.
        /// </summary>
        private static string verCheck = "4.43";
        private static List<string> analogFields = new List<string>{
	        "OnOff",
	        "Side",
	        "FieldIndex",
	        "UnitsIndex",
	        "Volt1",
	        "Value1",
	        "Volt2",
	        "Value2"
        };

        /// <summary>
        /// Each entry holds nine comma-separated values for one analog channel, A1 to A6;
        /// GetConfigForAnalogHold returns these strings unchanged.
        /// </summary>
        private static Dictionary<string, string> AnalogHoldLookup = new Dictionary<string, string>{
            {
                "A1",
                "True,Port,14,0,0,0,10,10,False"
            },
            {
                "A2",
                "True,Port,14,0,0,0,10,10,False"
            },
            {
                "A3",
                "True,Port,14,0,0,0,10,10,False"
            },
            {
                "A4",
                "True,Port,14,0,0,0,10,10,False"
            },
            {
                "A5",
                "True,Port,14,0,0,0,10,10,False"
            },
            {
                "A6",
                "True,Port,14,0,0,0,10,10,False"
            }
        };
        /// <summary>
        /// The file is written in the order version, analog, misc, capacity, and each section ends
        /// with a blank line. LoadConfiguration expects the data lines to follow their header
        /// directly. The StreamWriter overwrites any existing file of that name in the setup folder
        /// under GlobalClass.commonFolder.
        /// </summary>
        public static void SaveAllConfiguration(string fileName)
        {
            analogGroup = new StringBuilder();

            analogGroup.Append("[Analog Data]\r\n");
            for (int analogNo = 0; analogNo <= 5; analogNo++)
            {
                StringBuilder analogSetup = new StringBuilder();
                // Each analog line starts with its 1-based channel number, for example "1," for
                // index 0. SaveAnalogSettings and ParseAnalogData rely on this leading field.
                analogSetup.Append((analogNo + 1).ToString()+",");
                
                // Values are written in the dictionary's enumeration order, and every value is
                // followed by a comma. Splitting the line therefore gives the channel number at
                // index 0, the values after it, and an empty last item left by the trailing comma.
                foreach(KeyValuePair<string, string> kvp in AnalogSettings.configs[analogNo])
                {
                    analogSetup.Append(kvp.Value+",");
                }
                analogGroup.Append(analogSetup.ToString() + "\r\n");
            }
            analogGroup.Append("\r\n");

            miscGroup = new StringBuilder();
            miscGroup.Append("[Misc]\r\n");


            // The fixed slot order here is the order ParseMisc reads: pulse values in 0-1, port
            // and starboard instances in 2-3, current-source states A1-A4 in 4-7, pulse statuses
            // in 8-9, and pulse units in 10-11.
            miscItemFound[0] = RPMSettings.pulses[0]["Value"];
            miscItemFound[1] = RPMSettings.pulses[1]["Value"];
            miscItemFound[2] = GlobalClass.PortInst.ToString();
            miscItemFound[3] = GlobalClass.StbdInst.ToString();
            miscItemFound[4] = GlobalClass.CurrentSourceStatusLookup["A1"];
            miscItemFound[5] = GlobalClass.CurrentSourceStatusLookup["A2"];
            miscItemFound[6] = GlobalClass.CurrentSourceStatusLookup["A3"];
            miscItemFound[7] = GlobalClass.CurrentSourceStatusLookup["A4"];
            miscItemFound[8] = RPMSettings.pulses[0]["Status"];
            miscItemFound[9] = RPMSettings.pulses[1]["Status"];
            miscItemFound[10] = RPMSettings.pulses[0]["Units"];
            miscItemFound[11] = RPMSettings.pulses[1]["Units"];


            StringBuilder miscItems = new StringBuilder();
            {
                int i;
                // All twelve slots go on one line, each followed by a comma. Splitting that line
                // gives 13 items, which is enough for both length checks in ParseMisc to pass.
                for (i = 0; i <= 11; i++)
                    miscItems.Append(miscItemFound[i] + ",");
                miscGroup.Append(miscItems.ToString() + "\r\n");
                miscGroup.Append("\r\n");
            }
            capGroup = new StringBuilder();
            capGroup.Append("[Capacity]\r\n");

            // The leading letter tells ParseCapacity which slot of GlobalClass.capacity a line
            // belongs to: F is 0 and W is 1, and O falls through to 2.
            fuelcapItemFound[0] = "F";
            fuelcapItemFound[1] = GlobalClass.capacity[0]["PValue"];
            fuelcapItemFound[2] = GlobalClass.capacity[0]["PUnits"];
            fuelcapItemFound[3] = GlobalClass.capacity[0]["SValue"];
            fuelcapItemFound[4] = GlobalClass.capacity[0]["SUnits"];

            StringBuilder fuelCapItems = new StringBuilder();
            {
                int i;
                for (i = 0; i <= 4; i++)
                    fuelCapItems.Append(fuelcapItemFound[i] + ",");
                capGroup.Append(fuelCapItems.ToString() + "\r\n");
            }
            watercapItemFound[0] = "W";
            watercapItemFound[1] = GlobalClass.capacity[1]["PValue"];
            watercapItemFound[2] = GlobalClass.capacity[1]["PUnits"];
            watercapItemFound[3] = GlobalClass.capacity[1]["SValue"];
            watercapItemFound[4] = GlobalClass.capacity[1]["SUnits"];

            StringBuilder waterCapItems = new StringBuilder();
            {
                int i;
                for (i = 0; i <= 4; i++)
                    waterCapItems.Append(watercapItemFound[i] + ",");
                capGroup.Append(waterCapItems.ToString() + "\r\n");
            }

            oilcapItemFound[0] = "O";
            oilcapItemFound[1] = GlobalClass.capacity[2]["PValue"];
            oilcapItemFound[2] = GlobalClass.capacity[2]["PUnits"];
            oilcapItemFound[3] = GlobalClass.capacity[2]["SValue"];
            oilcapItemFound[4] = GlobalClass.capacity[2]["SUnits"];

            StringBuilder oilCapItems = new StringBuilder();
            {
                int i;
                for (i = 0; i <= 4; i++)
                    oilCapItems.Append(oilcapItemFound[i] + ",");
                capGroup.Append(oilCapItems.ToString() + "\r\n");
            }
            capGroup.Append("\r\n");

            StreamWriter sw = new StreamWriter(GlobalClass.commonFolder + "\\myRS11Setup_files\\" + fileName);
            sw.Write("[RS11 Version]\r\n");
            sw.Write("4.41\r\n\r\n");
            sw.Write(analogGroup.ToString());
            sw.Write(miscGroup.ToString());
            sw.Write(capGroup.ToString());
            sw.Close();
        }

        /// <summary>
        /// Rewrites a single analog line in the saved config, leaving every other line as read. The
        /// line is matched by its "n," prefix, where n is analogNo + 1, and the first match wins.
        /// In files written by SaveAllConfiguration the analog section comes before [Misc], so the
        /// analog line is the one found first.
        /// </summary>
        public static void SaveAnalogSettings(int analogNo)
        {
             StringBuilder analogSetup = new StringBuilder();
                // Builds the line in the same layout as SaveAllConfiguration, with a leading
                // channel number and a trailing comma, so a later LoadConfiguration parses it the
                // same way.
                analogSetup.Append((analogNo + 1).ToString()+",");
                foreach(KeyValuePair<string, string> kvp in AnalogSettings.configs[analogNo])
                {
                    analogSetup.Append(kvp.Value+",");
                }
                
                string fileName = GlobalClass.SavedConfigPath + GlobalClass.ConfigFileName;
                string[] lines = System.IO.File.ReadAllLines(fileName);
                int foundLine = -1;

                    int lineNo = 0;
                    for (lineNo = 0; lineNo <= lines.Length - 2; lineNo++)
                    {
                        if (!String.IsNullOrEmpty(lines[lineNo]))
                        {
                            // An ordinal comparison with the trailing comma keeps a line starting
                            // "1," apart from one starting "10".
                            if (lines[lineNo].StartsWith((analogNo + 1).ToString() + ",", StringComparison.Ordinal))
                            {
                                foundLine = lineNo;
                                break;
                            }
                        }
                    }

                        lines[foundLine] = analogSetup.ToString();
                        StreamWriter sw = new StreamWriter(fileName);

                        // WriteLine ends each line with the platform newline. Lines that
                        // ReadAllLines split on CRLF or LF are written back in that single form.
                        foreach(string l in lines)
                        {
                            sw.WriteLine(l);
                        }
                        sw.Close();
        }
            
        /// <summary>
        /// Resets the analog and misc counters and flags before parsing, so a second load starts
        /// fresh. Only the Misc and Version sections read a single line. Analog reads six lines in
        /// a row, passing the running count 0-5 as the channel index, and Capacity reads three.
        /// </summary>
        public static void LoadConfiguration()
        {
            AnalogItems = 0;
            AnalogGroupFound = false;

            MiscItems = 0;
            MiscGroupFound = false;

            CapItems = 0;
            CapacityGroupFound = false;

            string filePath = GlobalClass.SavedConfigPath + GlobalClass.ConfigFileName;
            string[] lines = System.IO.File.ReadAllLines(filePath);
            foreach (string configLine in lines)
            {
                // A header line only sets its flag, and continue skips the parsing below, so a
                // header is never handed to a parser as data.
                switch (configLine)
                {

                    case "[Misc]":
                        MiscGroupFound = true;
                        continue;

                    case "[Analog Data]":
                        AnalogGroupFound = true;
                        continue;

                    case "[RS11 Version]":
                        VersionGroupFound = true;
                        continue;

                    case "[Capacity]":
                        CapacityGroupFound = true;
                        continue;

                }

                // The Misc and Version flags are cleared right after one line, so the blank line
                // that follows is not parsed.
                if (MiscGroupFound)
                {
                    ParseMisc(configLine);
                    MiscGroupFound = false;
                }
                if (VersionGroupFound)
                {
                    ParseVersion(configLine);
                    VersionGroupFound = false;
                }

                if (AnalogGroupFound)
                {
                    ParseAnalogData(configLine, AnalogItems);
                    AnalogItems += 1;
                    // After the sixth analog line the flag drops. Any further "n," lines are
                    // ignored until another [Analog Data] header appears.
                    if (AnalogItems == 6)
                        AnalogGroupFound = false;
                }
                if (CapacityGroupFound)
                {
                    ParseCapacity(configLine);
                    CapItems += 1;
                    if (CapItems == 3)
                        CapacityGroupFound = false;
                }

            }
        }



        /// <summary>
        /// Parameter a is the 0-based channel index, and items[0] holds the 1-based number, which
        /// is skipped. Values are copied one by one, so if a short line runs out of items the
        /// fields already set keep their new values. The rest keep their old ones, and the
        /// exception is only logged.
        /// </summary>
        private static void ParseAnalogData(string str, int a)
        {
            try
            {
                string[] items = System.Text.RegularExpressions.Regex.Split(str, ",");
                // Files tagged "4.00" have no OnOff column, so every later field sits one position
                // earlier than in other versions.
                if (GlobalClass.utilityVersion != "4.00")
                {
                    AnalogSettings.configs[a]["OnOff"] = items[1];
                    AnalogSettings.configs[a]["Side"] = items[2];
                    AnalogSettings.configs[a]["FieldIndex"] = items[3];
                    // Called right after FieldIndex is stored, so the form sees the new field.
                    // UnitsIndex and the volt/value pairs are still the previous values at that
                    // moment.
                    Form1.globalRef.SetAnalogDialText(a);
                    AnalogSettings.configs[a]["UnitsIndex"] = items[4];
                    AnalogSettings.configs[a]["Volt1"] = items[5];
                    AnalogSettings.configs[a]["Value1"] = items[6];
                    AnalogSettings.configs[a]["Volt2"] = items[7];
                    AnalogSettings.configs[a]["Value2"] = items[8];
                    string alarmStr = items[9];
                    // An empty alarm field, such as the one left by a trailing comma, is stored as
                    // "00".
                    if (String.IsNullOrEmpty(alarmStr))
                        AnalogSettings.configs[a]["AlarmValue"] = "00";
                    else
                        AnalogSettings.configs[a]["AlarmValue"] = items[9];

                }
                else
                {
                    AnalogSettings.configs[a]["Side"] = items[1];
                    AnalogSettings.configs[a]["FieldIndex"] = items[2];
                    Form1.globalRef.SetAnalogDialText(a);
                    AnalogSettings.configs[a]["UnitsIndex"] = items[3];
                    AnalogSettings.configs[a]["Volt1"] = items[4];
                    AnalogSettings.configs[a]["Value1"] = items[5];
                    AnalogSettings.configs[a]["Volt2"] = items[6];
                    AnalogSettings.configs[a]["Value2"] = items[7];

                }

            }
            catch (IndexOutOfRangeException)
            {
                Console.WriteLine("Index out of range thrown at Parse Analog Data.");
                return;
            }
        }

        /// <summary>
        /// Counts the commas in a line, for example 2 for "a,b,c".
        /// </summary>
        private static int GetNumberOfCommas(string line)
        {
            int l = 0;
            foreach (char c in line)
            {
                if (c == ',')
                    l++;
            }
            return l;
        }

        /// <summary>
        /// Older or shorter misc lines are filled with defaults. With 5 or fewer items, the
        /// current-source states become "False", the statuses become PortRPM/StbdRPM, and the units
        /// become PPL. The statuses and units get real values only when more than 10 items are
        /// present.
        /// </summary>
        private static void ParseMisc(string str)
        {
            string[] items = System.Text.RegularExpressions.Regex.Split(str, ",");

            RPMSettings.pulses[0]["Value"] = items[0];
            RPMSettings.pulses[1]["Value"] = items[1];

            // Convert.ToByte throws on text that is not a number from 0 to 255. Nothing here
            // catches it, so the exception leaves LoadConfiguration.
            GlobalClass.PortInst = Convert.ToByte(items[2]);
            GlobalClass.StbdInst = Convert.ToByte(items[3]);
            Form1.globalRef.SetupInstanceValues(GlobalClass.PortInst, GlobalClass.StbdInst);

            if (items.Length > 5)
            {
                if (!String.IsNullOrEmpty(items[4]))
                {
                    GlobalClass.CurrentSourceStatusLookup["A1"] = items[4];
                }
                else
                {
                    GlobalClass.CurrentSourceStatusLookup["A1"] = "False";
                }

                if (!String.IsNullOrEmpty(items[5]))
                {
                    GlobalClass.CurrentSourceStatusLookup["A2"] = items[5];
                }
                else
                {
                    GlobalClass.CurrentSourceStatusLookup["A2"] = "False";
                }

                if (!String.IsNullOrEmpty(items[6]))
                {
                    GlobalClass.CurrentSourceStatusLookup["A3"] = items[6];
                }
                else
                {
                    GlobalClass.CurrentSourceStatusLookup["A3"] = "False";
                }

                if (!String.IsNullOrEmpty(items[7]))
                {
                    GlobalClass.CurrentSourceStatusLookup["A4"] = items[7];
                }
                else
                {
                    GlobalClass.CurrentSourceStatusLookup["A4"] = "False";
                }

                if (items.Length > 10)
                {
                    if (!String.IsNullOrEmpty(items[8]))
                    {
                        RPMSettings.pulses[0]["Status"] = items[8];
                    }
                    else
                    {
                        RPMSettings.pulses[0]["Status"] = "PortRPM";
                    }

                    if (!String.IsNullOrEmpty(items[9]))
                    {
                        RPMSettings.pulses[1]["Status"] = items[9];
                    }
                    else
                    {
                        RPMSettings.pulses[1]["Status"] = "StbdRPM";
                    }

                    if (!String.IsNullOrEmpty(items[10]))
                    {
                        RPMSettings.pulses[0]["Units"] = items[10];
                    }
                    else
                    {
                        RPMSettings.pulses[0]["Units"] = "PPL";
                    }

                    if (!String.IsNullOrEmpty(items[11]))
                    {
                        RPMSettings.pulses[1]["Units"] = items[11];
                    }
                    else
                    {
                        RPMSettings.pulses[1]["Units"] = "PPL";
                    }
                }
                else
                {
                    RPMSettings.pulses[0]["Status"] = "PortRPM";
                    RPMSettings.pulses[1]["Status"] = "StbdRPM";
                    RPMSettings.pulses[0]["Units"] = "PPL";
                    RPMSettings.pulses[1]["Units"] = "PPL";
                }
            }
            else
            {
                GlobalClass.CurrentSourceStatusLookup["A1"] = "False";
                GlobalClass.CurrentSourceStatusLookup["A2"] = "False";
                GlobalClass.CurrentSourceStatusLookup["A3"] = "False";
                GlobalClass.CurrentSourceStatusLookup["A4"] = "False";
                RPMSettings.pulses[0]["Status"] = "PortRPM";
                RPMSettings.pulses[1]["Status"] = "StbdRPM";
                RPMSettings.pulses[0]["Units"] = "PPL";
                RPMSettings.pulses[1]["Units"] = "PPL";
            }
        }

        private static void ParseVersion(string str)
        {
            verCheck = str;
            GlobalClass.utilityVersion = str;
        }
        /// <summary>
        /// Items 1-4 are the P value, P units, S value and S units, in the order
        /// SaveAllConfiguration writes them. Any first field other than F or W goes to slot 2.
        /// </summary>
        private static void ParseCapacity(string str)
        {
            string[] items = System.Text.RegularExpressions.Regex.Split(str, ",");
            int capLoc = 0;
            switch (items[0])
            {
                case "F":
                    capLoc = 0;
                    break;
                case "W":
                    capLoc = 1;
                    break;
                default:
                    capLoc = 2;
                    break;
            }
            GlobalClass.capacity[capLoc]["PValue"] = items[1];
            GlobalClass.capacity[capLoc]["PUnits"] = items[2];
            GlobalClass.capacity[capLoc]["SValue"] = items[3];
            GlobalClass.capacity[capLoc]["SUnits"] = items[4];

        }

        /// <summary>
        /// Keeps only the part after the last backslash, so "setups\\boat.txt" gives "boat.txt".
        /// With no backslash, LastIndexOf returns -1, nothing is removed, and the whole string
        /// comes back.
        /// </summary>
        private static string GetFileName(string savedName)
        {
            int slashPostion = savedName.LastIndexOf("\\");
            string file = savedName.Remove(0, slashPostion + 1);
            return file;
        }

        /// <summary>
        /// Unknown channel names get a fixed placeholder string instead of an exception.
        /// </summary>
        private static string GetConfigForAnalogHold(string analog)
        {
            string config;
            if (AnalogHoldLookup.ContainsKey(analog))
            {
                config = AnalogHoldLookup[analog];
            }
            else
            {
                config = "    ---      ";
            }

            return config;
        }

    }





    public class ProcessAnalogData
    {

        /// <summary>
        /// Set by the constructor to the most recently constructed instance.
        /// </summary>
        public static ProcessAnalogData globalRef = default(ProcessAnalogData);

        public ProcessAnalogData()
        {
            globalRef = this;
        }
        #region User Variables
        private float slope;
        private float intercept;
        private float multiplier;
        private float offset;
        private byte control;
        private float gaugeVolt1;
        /// <summary>
        /// Defaults of 20 and 100 apply until the GaugeVolt2 and GaugeDisplay2 setters change them.
        /// </summary>
        private float gaugeVolt2 = 20;
        private float gaugeDisplay1;
        private float gaugeDisplay2 = 100;
        /// <summary>
        /// Written by CalculateControlBit. multRnd keeps the last rounded multiplier, which
        /// GetMultRnd reports afterwards.
        /// </summary>
        private byte controlNo;
        private int multRnd;
        private float errorFind;

        private System.Globalization.NumberFormatInfo nfi;
        private string analogName;
        /// <summary>
        /// Shared by SetupCapValue and SetupAlarmValue, and each call overwrites it.
        /// </summary>
        private string hexValueString;
        #endregion



        #region Calculations





        /// <summary>
        /// Gives the slope of the line through the points (volt1, value1) and (volt2, value2). For
        /// example, (0 V, 0) and (5 V, 100) give 20. Equal volts give float Infinity or NaN, not an
        /// exception.
        /// </summary>
        public float CalculateSlope(float value1, float value2, float volt1, float volt2)
        {
            float slope = (value1 - value2) / (volt1 - volt2);
            return slope;
        }

        /// <summary>
        /// Gives the value where the line meets zero volts. With value1 = 10, volt1 = 1 and slope
        /// 20, the result is -10.
        /// </summary>
        public float CalculateIntercept(float value1, float volt1, float slope)
        {
            float inter = value1 - (slope * volt1);
            return inter;
        }

        /// <summary>
        /// Scales by fullScale/127. For slope 2, fullScale 127 and factor 5, the result is 10.
        /// </summary>
        public float Calculate_TT_Multiplier_v2(float slope, float fullScale, float factor)
        {
            float mult = slope * fullScale * factor / 127;
            return mult;
        }

        /// <summary>
        /// Since 20.48/2048 is 0.01, this equals slope*factor/100. Slope 2 with factor 50 gives 1.
        /// </summary>
        public float Calculate_TT_Multiplier(float slope, float factor)
        {
            float mult = slope * (float)20.48 * factor / 2048;
            return mult;
        }

        /// <summary>
        /// Scales by fullScale/1024. Slope 1, fullScale 1024 and factor 3 give 3.
        /// </summary>
        public float CalculateMultiplier_v2(float slope, float fullScale, float factor)
        {
            float mult = slope * fullScale * factor / 1024;
            return mult;
        }

        /// <summary>
        /// The scale is parsed with the invariant culture, so "20.48" reads the same under any
        /// locale. The result is slope*factor/100, as in Calculate_TT_Multiplier.
        /// </summary>
        public float CalculateMultiplier(float slope, float factor)
        {
            float scale;
            if (float.TryParse("20.48", System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out scale))
            {
                float mult = slope * scale * factor / 2048;
                return mult;
            }
            else
                return 0;
        }

        /// <summary>
        /// 30.72/3072 is also 0.01. Slope 4 with factor 25 gives 1.
        /// </summary>
        public float CalculateA5A6Multiplier(float slope, float factor)
        {
            float scale;
            if (float.TryParse("30.72", System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out scale))
            {
                float mult = slope * scale * factor / 3072;
                return mult;
            }
            else
                return 0;
        }
        /// <summary>
        /// Scales the intercept by the same factor that the multipliers use. An intercept of -10
        /// with factor 5 gives -50.
        /// </summary>
        public float CalculateOffset(float b, float factor)
        {
            float offset = b * factor;
            return offset;
        }

        /// <summary>
        /// Doubles the multiplier until its rounded value is within 2% of it, measured against the
        /// rounded value, or against the multiplier when the rounded value is 0. The number of
        /// doublings is returned. Example with 0.3: 0.6, 1.2, 2.4, 4.8, 9.6 and 19.2, which rounds
        /// to 19 with an error of about 1%, so the result is 6. A multiplier of 0 rounds to itself
        /// and returns 0 at once. Needs extConsole.globalRef to be set, and AnalogName should be
        /// set first for the log text.
        /// </summary>
        public byte CalculateControlBit(float multiplier)
        {
            float error;
            StringBuilder sb = new StringBuilder();
            controlNo = 0;
            multRnd = RoundMultiplier(multiplier);
            sb.Append("Starting 0 Multiplier Rounded:" + multRnd.ToString());
            // The tolerance of 0.02 is parsed with the invariant culture so that the decimal point
            // is read the same under any locale.
            error = (float)Double.Parse("0.02", System.Globalization.CultureInfo.InvariantCulture);
            var calcMsg = String.Format("{0} starting at control bit 0 Rounded Multipler:  {1}", analogName, multRnd.ToString());
            extConsole.globalRef.Info(calcMsg, "Calculation Checks");

            // An exact whole number, such as 3.0, skips the loop and returns control number 0.
            if (multRnd == multiplier)
            {
                errorFind = 0;
                sb.Append("   Starting 0 Error Find result:" + errorFind.ToString() + "\r\n");
                var calcMsgBit = String.Format("{0} starting at control bit 0 'Error Find' result: {1}", analogName, errorFind.ToString());
                extConsole.globalRef.Info(calcMsgBit, "Calculation Checks");
            }
            else
            {
			
				// A rounded value of 0 cannot be a divisor here, so the starting error is taken
				// relative to the multiplier, which is nonzero in this branch, as in the loop below.
				if(multRnd == 0)
				{
					errorFind = (multRnd - multiplier) / multiplier;
				}
				else{
					errorFind = (multRnd - multiplier) / multRnd;
				}
                sb.Append("   Starting 0 Error Find result:" + errorFind.ToString() + "\r\n");
                var calcMsgBit = String.Format("{0} starting at control bit 0 'Error Find' result: {1}", analogName, errorFind.ToString());
                extConsole.globalRef.Info(calcMsgBit, "Calculation Checks");
            }



            // Abs lets negative multipliers converge the same way. Each pass doubles the
            // multiplier, so the relative rounding error keeps shrinking.
            while (Math.Abs(errorFind) > error)
            {

                string loopMsg = String.Format("First Run: Mult: {0}   MultRnd: {1}   errorFind: {2}   ControlBit: {3} \r\n",
                multiplier.ToString(), multRnd.ToString(), errorFind.ToString(), controlNo.ToString());
                multiplier = multiplier * 2;
                multRnd = RoundMultiplier(multiplier);
                controlNo++;
                var calcMsgLoop = String.Format("{0} at control bit {1}   Mult: {2}    MultRnd: {3} ", analogName, controlNo.ToString(),
                 multiplier.ToString(), multRnd.ToString());
                extConsole.globalRef.Info(calcMsgLoop, "Calculation Checks");

                if (multRnd == multiplier)
                {
                    errorFind = 0;
                    var calcMsgBit = String.Format("{0} starting at control bit {1} 'Error Find' result: {2}", analogName, controlNo.ToString(), errorFind.ToString());
                    extConsole.globalRef.Info(calcMsgBit, "Calculation Checks");

                }
                else
                {
					if(multRnd == 0)
					{
						errorFind = (multRnd - multiplier) / multiplier;
					}
					else{
						errorFind = (multRnd - multiplier) / multRnd;
					}
                    var calcMsgBit = String.Format("{0} starting at control bit {1} 'Error Find' result: {2}", analogName, controlNo.ToString(), errorFind.ToString());
                    extConsole.globalRef.Info(calcMsgBit, "Calculation Checks");
                }
                sb.Append(loopMsg);
            }
            return controlNo;
        }

        /// <summary>
        /// Decimal Math.Round uses round-half-to-even, so 2.5 gives 2 and 3.5 gives 4. A float
        /// outside the decimal range throws OverflowException on the cast.
        /// </summary>
        public int RoundMultiplier(float multiplier)
        {
            decimal dec = Math.Round((decimal)multiplier);
            int rounded = (int)dec;
            return rounded;
        }

        /// <summary>
        /// Reports the rounded multiplier from the last CalculateControlBit call. It gives 0 before
        /// any call, because RoundMultiplier alone does not store its result.
        /// </summary>
        public float GetMultRnd()
        {
            return Convert.ToSingle(multRnd);
        }
        #endregion

        #region Public Variables
        public float GaugeVolt1
        {
            get { return gaugeVolt1; }
            set { gaugeVolt1 = value; }
        }

        public float GaugeVolt2
        {
            get { return gaugeVolt2; }
            set { gaugeVolt2 = value; }
        }

        public float GaugeDisplay1
        {
            get { return gaugeDisplay1; }
            set { gaugeDisplay1 = value; }
        }

        public float GaugeDisplay2
        {
            get { return gaugeDisplay2; }
            set { gaugeDisplay2 = value; }
        }

        public System.Globalization.NumberFormatInfo NFI
        {
            get { return nfi; }
            set { nfi = value; }
        }

        public string AnalogName
        {
            get { return analogName; }
            set { analogName = value; }
        }
        #endregion

        #region Public Functions


        #region Value Calcs

        /// <summary>
        /// Converts a tank size to a 24-bit value split into three hex byte strings, high byte
        /// first. Gallons are multiplied by 37.85, and any other unit by 10. For example, 2 gallons
        /// gives 75.7, rounded to 76 = 4C, returned as "00","00","4C". 50 in another unit gives 500
        /// = 1F4, returned as "00","01","F4".
        /// </summary>
        public string[] SetupCapValue(string tankEntry, string tankUnits)
        {
            float tankValue;


            // Convert.ToSingle with no culture argument uses the current culture, unlike the
            // invariant parsing used elsewhere in this class.
            float tankValueHold = Convert.ToSingle(tankEntry);
            if (tankUnits == "Gallons")
            {
                float convertToMM3 = Convert.ToSingle("37.85", System.Globalization.CultureInfo.InvariantCulture);
                tankValue = tankValueHold * convertToMM3;
                // Convert.ToInt32 on a float rounds to the nearest integer, with ties going to the
                // even one.
                Int32 hexValue = Convert.ToInt32(tankValue);
                hexValueString = String.Format("{0:X}", hexValue);

            }
            else
            {
                tankValue = tankValueHold * 10;
                Int32 hexValue = Convert.ToInt32(tankValue);
                hexValueString = String.Format("{0:X}", hexValue);
            }
            string paddedValue = hexValueString.PadLeft(6, '0');
            string hexHighByte = paddedValue.Substring(0, 2);
            string hexMidByte = paddedValue.Substring(2, 2);
            string hexLowByte = paddedValue.Substring(4, 2);

            return new string[] { hexHighByte, hexMidByte, hexLowByte };

        }

        /// <summary>
        /// Turns an alarm entry into a 16-bit value as two hex byte strings, high byte first. The
        /// entry is truncated toward zero, so "85.9" becomes 85. It is then scaled by the field's
        /// factor from GlobalClass.factConvLookup, and a field that is not in the lookup uses a
        /// factor of 1.
        /// </summary>
        public string[] SetupAlarmValue(string alarmEntry, int fieldIndex, int unitIndex, string caller)
        {
            double d = float.Parse(alarmEntry, System.Globalization.CultureInfo.InvariantCulture);
            int alarmEntered = (int)d;
            string fieldSelected = GetFieldFromIndex(fieldIndex, caller);
            float factor = GetFactorFromField(fieldSelected);
            float calcAlarm;

            // The two tests cannot both be true, so this branch runs only for field indexes 3 and
            // 8. For those, an entry of 0 maps to 0 in either unit.
            if (fieldIndex == 3 ^ fieldIndex == 8)
            {
                if (unitIndex == 0)
                {
                    if (alarmEntered == 0)
                    {
                        calcAlarm = 0;
                    }
                    else
                    {
                        // With factor 10 and an entry of 90, this gives 10 * 363 = 3630 = E2E,
                        // returned as "0E","2E".
                        calcAlarm = factor * (alarmEntered + 273f);
                    }
                }
                else
                {
                    if (alarmEntered == 0)
                    {
                        calcAlarm = 0;
                    }
                    else
                    {
                        // With factor 10 and an entry of 200, this gives 10 * (111 + 255) = 3660 =
                        // E4C.
                        calcAlarm = factor * ((0.555f * alarmEntered) + 255f);
                    }
                }
            }
            else
            {
                // With factor 10 and an entry of 50, this gives 500 = 1F4, padded to "01F4" and
                // returned as "01","F4".
                calcAlarm = alarmEntered * factor;
            }

            var calcMsgBit = String.Format("Alarm Entered: {0} N2K Calculated Value: {1}", alarmEntered.ToString(), calcAlarm.ToString());
            Console.WriteLine(calcMsgBit);
            extConsole.globalRef.Info(calcMsgBit, "Calculation Alarm Trip Value Checks");
            // The cast truncates any fraction left by the float scaling before the value is
            // formatted as hex.
            hexValueString = String.Format("{0:X}", (Int32)calcAlarm);
            string paddedValue = hexValueString.PadLeft(4, '0');

            string calcMsg = String.Format("Alarm Value In: {0}  Hex Value for Alarm Value: {1}",calcAlarm.ToString(), paddedValue);
            Console.WriteLine(calcMsg);
            extConsole.globalRef.Info(calcMsg, "Calculation Alarm Trip Value Checks");
            return new string[] { paddedValue.Substring(0, 2), paddedValue.Substring(2, 2) };
        }

        /// <summary>
        /// Index 0 depends on the channel: A1 and A3 map to Turbo Boost, and every other caller
        /// maps to Batt Volts. Indexes outside 0-14 return "---".
        /// </summary>
        private string GetFieldFromIndex(int index, string caller)
        {
            string fieldName = "---";
            switch (index)
            {
                case 0:
                    if (caller == "A1" ^ caller == "A3")
                        fieldName = "Turbo Boost";
                    else
                        fieldName = "Batt Volts";
                    break;
                case 1:
                    fieldName = "Oil Press";
                    break;
                case 2:
                    fieldName = "Oil Temp";
                    break;
                case 3:
                    fieldName = "Engine Temp";
                    break;
                case 4:
                    fieldName = "Cool Press";
                    break;
                case 5:
                    fieldName = "Fuel Press";
                    break;
                case 6:
                    fieldName = "Fuel Level";
                    break;
                case 7:
                    fieldName = "Trans Oil Press";
                    break;
                case 8:
                    fieldName = "Trans Oil Temp";
                    break;
                case 9:
                    fieldName = "Batt Amps";
                    break;
                case 10:
                    fieldName = "Water Level";
                    break;
                case 11:
                    fieldName = "Oil Level";
                    break;
                case 12:
                    fieldName = "Alt Volts";
                    break;
                case 13:
                    fieldName = "Rudder";
                    break;
                case 14:
                    fieldName = "Trim Tab";
                    break;
            }
            return fieldName;
        }

        /// <summary>
        /// Factors in the lookup are parsed with the invariant culture, so "0.5" reads the same
        /// under any locale.
        /// </summary>
        private float GetFactorFromField(string fieldSelected)
        {
            if (GlobalClass.factConvLookup.ContainsKey(fieldSelected))
            {
                float factor;
                string sFactor = GlobalClass.factConvLookup[fieldSelected];
                factor = (float)Double.Parse(sFactor, System.Globalization.CultureInfo.InvariantCulture);
                return factor;
            }
            else
                return 1;
        }
        #endregion
        #endregion
    }

}
