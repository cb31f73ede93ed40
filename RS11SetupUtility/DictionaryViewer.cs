/*
 * Shows the contents of one of the program's lookup dictionaries as key/value text in a rich text
 * box, with the dictionary chosen by radio button. Each radio handler passes a fixed key string to
 * GetDictionaryToDisplay. That method maps the key to a dictionary held in static members of
 * AnalogSettings, RPMSettings or GlobalClass and rebuilds the text from it. The text is a snapshot
 * taken at selection time, so later changes to those dictionaries appear only after another
 * selection. A user close hides the window rather than disposing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class DictionaryViewer : Form
    {
        /// <summary>
        /// Points at the most recently constructed viewer; constructing a second one replaces it,
        /// so code going through globalRef reaches only that instance.
        /// </summary>
        public static DictionaryViewer globalRef;

        public DictionaryViewer()
        {
            InitializeComponent();

            ///Make it Easier to call form controls and methods

            globalRef = this;
        }

        /// <summary>
        /// Holds a Form1 reference through the DICTIONARY property; GetDictionaryToDisplay reads
        /// the static collections directly, not this field.
        /// </summary>
        private Form1 _dictionary;

        public Form1 DICTIONARY
        {
            set
            {
                _dictionary = value;
            }
            get
            {
                return (_dictionary);
            }
        }

        /// <summary>
        /// A user's close (not exit or shutdown) only hides the window, so this instance, and
        /// globalRef, stay usable and the window reopens with its last selection.
        /// </summary>
        private void DictionaryViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();

            e.Cancel = true;
        }
        private void rtfDictionary_TextChanged(object sender, EventArgs e)
        {

        }
        private void GetDictionaryToDisplay(string caller)

        {
            // Clearing first means that if a lookup below throws, the box is left empty rather
            // than still showing the previous dictionary.
            rtfDictionary.Clear();

            // Fallback for a caller string that no case matches: the loop then has nothing to
            // list, and only the header line is shown.
            Dictionary<string, string> MyDictionary = new Dictionary<string, string>();

            // Matching is exact and case-sensitive, so each literal here must equal the one its
            // radio handler below passes.
            switch (caller)
            {


                case "A1_Config":

                    MyDictionary = AnalogSettings.configs[0];
                    break;

                case "A2_Config":

                    MyDictionary = AnalogSettings.configs[1];
                    break;

                case "A3_Config":

                    MyDictionary = AnalogSettings.configs[2];
                    break;

                case "A4_Config":

                    MyDictionary = AnalogSettings.configs[3];
                    break;

                case "A5_Config":

                    MyDictionary = AnalogSettings.configs[4];
                    break;

                case "A6_Config":

                    MyDictionary = AnalogSettings.configs[5];
                    break;

                case "P1_Config":

                    MyDictionary = RPMSettings.pulses[0];
                    break;

                case "P2_Config":

                    MyDictionary = RPMSettings.pulses[1];
                    break;

                case "FuelCap":

                    MyDictionary = GlobalClass.capacity[0];
                    break;

                case "WaterCap":

                    MyDictionary = GlobalClass.capacity[1];
                    break;


                case "OilCap":

                    MyDictionary = GlobalClass.capacity[2];
                    break;

                case "Current":

                    MyDictionary = GlobalClass.CurrentSourceStatusLookup;
                    break;

            }

            StringBuilder outputString = new StringBuilder();

            outputString.Append(caller + ":\r\n");

            // Pairs appear in the dictionary's enumeration order; for example, a pair with key K
            // and value V under "P1_Config" gives the text "P1_Config:\r\nK:  V\r\n".
            foreach (KeyValuePair<string, string> element in MyDictionary)
            {
                string line = string.Format("{0}:  {1}\r\n", element.Key, element.Value);

                outputString.Append(line);

            }


            // The text is only ever assigned as a whole, so anything the user types into the box
            // is never written back to a dictionary and is replaced on the next selection.
            rtfDictionary.Text = outputString.ToString();
        }

        /// <summary>
        /// These handlers don't test Checked, so each also runs when its button is unchecked. All
        /// twelve buttons sit directly on the form as one group, so the text shown comes from
        /// whichever handler ran last.
        /// </summary>
        private void rbnA1Config_CheckedChanged(object sender, EventArgs e)
        {
            GetDictionaryToDisplay("A1_Config");
        }

        private void rbnA2Config_CheckedChanged(object sender, EventArgs e)
        {
            GetDictionaryToDisplay("A2_Config");
        }

        private void rbnA3Config_CheckedChanged(object sender, EventArgs e)
        {
            GetDictionaryToDisplay("A3_Config");
        }

        private void rbnA4Config_CheckedChanged(object sender, EventArgs e)
        {
            GetDictionaryToDisplay("A4_Config");
        }

        private void rbnA5Config_CheckedChanged(object sender, EventArgs e)
        {
            GetDictionaryToDisplay("A5_Config");
        }

        private void rbnA6Config_CheckedChanged(object sender, EventArgs e)
        {
            GetDictionaryToDisplay("A6_Config");
        }

        private void rbnCurrSrc_CheckedChanged(object sender, EventArgs e)
        {
            GetDictionaryToDisplay("Current");
        }

        private void rbnP1_CheckedChanged(object sender, EventArgs e)
        {
            GetDictionaryToDisplay("P1_Config");
        }

        private void rbnP2_CheckedChanged(object sender, EventArgs e)
        {
            GetDictionaryToDisplay("P2_Config");
        }

        private void rbnFuelCaps_CheckedChanged(object sender, EventArgs e)
        {
            GetDictionaryToDisplay("FuelCap");
        }

        private void rbnWaterCaps_CheckedChanged(object sender, EventArgs e)
        {
            GetDictionaryToDisplay("WaterCap");
        }

        private void rbnOilCaps_CheckedChanged(object sender, EventArgs e)
        {
            GetDictionaryToDisplay("OilCap");
        }
    }
}
