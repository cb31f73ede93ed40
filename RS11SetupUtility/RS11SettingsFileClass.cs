/*
 * Reads and writes a comma-separated settings file and copies its columns into the string
 * dictionaries of AnalogSettings.settings and RPMSettings.tachs. The file holds six dial lines
 * after a "[Dial Settings]" header and two tachometer lines after an "[RPM Settings]" header.
 * LoadSettings walks the file once and passes each line after a header to the matching parser
 * until that group's count is reached. Each save method builds one line from the dictionaries,
 * replaces the first file line whose first character matches that item's key, and rewrites the
 * whole file. The field lists and the parse indexes must keep the same column order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace RS11SetupUtility
{
    class RS11SettingsFileClass
    {
        /// <summary>
        /// Points at the most recently constructed instance.
        /// </summary>
        static public RS11SettingsFileClass globalRef;
        /// <summary>
        /// These flags and counters are static, so they persist between calls to LoadSettings.
        /// </summary>
        private static bool MiscGroupFound, AnalogGroupFound, DialGroupFound, RPMGroupFound;
        private static int AnalogItems = 0, MiscItems = 0, DialItems = 0, RPMItems = 0;
        /// <summary>
        /// Column order of a tachometer line after its leading key; ParseRPM reads the same fields
        /// from indexes 1 to 8.
        /// </summary>
        static List<string> rpmSettingsFields = new List<string> {"LowToMid", "MidToHigh", "MaxValue", "LowColor", "MidColor",
             "HighColor", "DataToDisplay", "UnitsToDisplay" };
        /// <summary>
        /// Column order of a dial line after its leading index; ParseDials reads these fields from
        /// indexes 1 to 9.
        /// </summary>
        static List<string> analogSettingsFields = new List<string> {"Divisions", "SubDivisions", "Minimum", "LowToMid", "MidToHigh", "Maximum",
            "LowColor", "MidColor", "HighColor"};

        public RS11SettingsFileClass()
        {
            globalRef = this;
        }
        public static void SaveRPMSettings(int rpmNo)
        {
            string groupName;
            // Tach 0 is keyed "P", and any other number is keyed "S".
            if (rpmNo == 0)
                groupName = "P";
            else
                groupName = "S";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Every value is followed by a comma, so a saved line ends with a trailing comma.
            sb.Append(groupName + ",");
            foreach (String text in rpmSettingsFields)
            {
                string str = RPMSettings.tachs[rpmNo][text];
                sb.Append(str + ",");
            }

            string filepath = GlobalClass.DefaultSettingsFilename;
            string[] lines = File.ReadAllLines(filepath);
            int foundLine = -1;
            for (int i = 0; i < lines.Length; i++)
            {
                // Blank lines are skipped because Substring(0, 1) would throw on an empty string.
                if (lines[i] != "")
                {
                    // Matching relies on the first character alone, so the first line that starts
                    // with the key is replaced.
                    string str = lines[i].Substring(0, 1);
                    if (str == groupName)
                    {
                        foundLine = i;
                        break;
                    }
                }
            }
            // If no line matches, the file is written back unchanged.
            if (foundLine != -1)
                lines[foundLine] = sb.ToString();

            // A StreamWriter opened on a path overwrites the file, which is why every line read
            // above is written back.
            StreamWriter file = new System.IO.StreamWriter(filepath);
            foreach (string line in lines)
                file.WriteLine(line);
            file.Close();
        }
        public static void SaveDials(int d)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The key is the dial index, so for d = 3 the line starts "3,". The lookup below
            // compares only one character, so only single-digit indexes can match.
            sb.Append(d.ToString() + ",");
            foreach (String text in analogSettingsFields)
            {
                string str = AnalogSettings.settings[d][text];
                sb.Append(str + ",");
            }

            string filepath = GlobalClass.DefaultSettingsFilename;
            string[] lines = File.ReadAllLines(filepath);
            int foundLine = -1;
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i] != "")
                {
                    string str = lines[i].Substring(0, 1);
                    if (str == d.ToString())
                    {
                        foundLine = i;
                        break;
                    }
                }
            }
            if (foundLine != -1)
                lines[foundLine] = sb.ToString();

            StreamWriter file = new System.IO.StreamWriter(filepath);
            foreach (string line in lines)
                file.WriteLine(line);
            file.Close();
        }

        public static void LoadSettings()
        {
            // Only the counters are reset here, and each group flag clears itself once its count
            // is reached.
            DialItems = 0;
            RPMItems = 0;

            string[] lines = File.ReadAllLines(GlobalClass.DefaultSettingsFilename);
            foreach (string line in lines)
            {
                // A header line sets its flag and continues, so the header itself is never parsed.
                switch (line)
                {
                    case "[Dial Settings]":
                        DialGroupFound = true;
                        continue;

                    case "[RPM Settings]":
                        RPMGroupFound = true;
                        continue;
                }

                if (DialGroupFound)
                {
                    // The dial slot comes from the line's position within the group, not from its
                    // leading index field.
                    ParseDials(line, DialItems);
                    DialItems++;
                    // After six dial lines the group ends, and further lines are ignored until
                    // another header appears.
                    if (DialItems == 6)
                        DialGroupFound = false;
                }
                if (RPMGroupFound)
                {
                    ParseRPM(line, RPMItems);
                    RPMItems++;
                    if (RPMItems == 2)
                        RPMGroupFound = false;
                }
            }
        }
        private static void ParseDials(string str, int d)
        {
            // splits[0] is the key and is not read. The trailing comma written by a save adds an
            // empty last element that is also never read.
            string[] splits = Regex.Split(str, ",");
            AnalogSettings.settings[d]["Divisions"] = splits[1];
            AnalogSettings.settings[d]["SubDivisions"] = splits[2];
            AnalogSettings.settings[d]["Minimum"] = splits[3];
            AnalogSettings.settings[d]["LowToMid"] = splits[4];
            AnalogSettings.settings[d]["MidToHigh"] = splits[5];
            AnalogSettings.settings[d]["Maximum"] = splits[6];
            AnalogSettings.settings[d]["LowColor"] = splits[7];
            AnalogSettings.settings[d]["MidColor"] = splits[8];
            AnalogSettings.settings[d]["HighColor"] = splits[9];
        }
        private static void ParseRPM(string str, int r)
        {
            string[] splits = Regex.Split(str, ",");
            RPMSettings.tachs[r]["LowToMid"] = splits[1];
            RPMSettings.tachs[r]["MidToHigh"] = splits[2];
            RPMSettings.tachs[r]["MaxValue"] = splits[3];
            RPMSettings.tachs[r]["LowColor"] = splits[4];
            RPMSettings.tachs[r]["MidColor"] = splits[5];
            RPMSettings.tachs[r]["HighColor"] = splits[6];
            RPMSettings.tachs[r]["DataToDisplay"] = splits[7];
            RPMSettings.tachs[r]["UnitsToDisplay"] = splits[8];
        }
    }
}
