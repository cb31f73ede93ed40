using System;

namespace RS11SetupUtility
{
    public class MiscellaneousCommandRoutines
    {
        /// <summary>
        /// The hidden label reads "A3(2)": the analog number is the text in the brackets.
        /// </summary>
        public static string GetAnalogNoFromHiddenLabel(string label)
        {
            int open = label.IndexOf('(');
            return label.Substring(open + 1, label.IndexOf(')') - open - 1);
        }

        /// <summary>
        /// The analog name is the text before the brackets: "A3(2)" gives "A3".
        /// </summary>
        public static string GetAnalogNameFromHiddenLabel(string label)
        {
            return label.Substring(0, label.IndexOf('('));
        }
    }
}
