using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    static class Program
    {
        /// <summary>
        /// Creates the analog and RPM dictionaries, which Form1's constructor reads, and the
        /// serial routine with a subscriber, without which received lines are never routed, and
        /// on Mono the pump that raises its DataReceived. "utility" and "develop" on the command
        /// line show the Utilities menus.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            GlobalClass.UtilityMode = Array.IndexOf(args, "utility") >= 0;
            GlobalClass.DevelopMode = Array.IndexOf(args, "develop") >= 0;
            new AnalogSettings();
            new RPMSettings();
            new SerialRoutine().NewSerialDataRecieved += delegate { };
            if (Type.GetType("Mono.Runtime") != null) MonoDataReceivedPump.Start();
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
