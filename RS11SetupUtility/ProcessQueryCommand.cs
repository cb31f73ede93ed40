using System;
using System.Linq;


namespace RS11SetupUtility
{
    class ProcessQueryCommand
    {
        /// <summary>
        /// Holds the most recently constructed instance, so other classes can reach it without a
        /// reference.
        /// </summary>
        public static ProcessQueryCommand globalRef;

        private int queryLine;
        private string rxString;
        bool TitleLineFound;
        public ProcessQueryCommand()
        {
            globalRef = this;


        }
        public void ProcessQuery(string line)
        {
            string sb;
            sb = line;

            TermWindowControl.globalRef.updateTerminal(sb);
            extConsole.globalRef.Info(sb, ": Query Printout  :");
            // Collects the reply, one line each, for GetSerialNo, CheckForDevice and LoadConfigData.
            GlobalClass.Query.Append(sb + "\r\n");

            // Check for presence of RS11
            if (GlobalClass.SearchDevice == true)
            {
                // Detection reads the accumulated GlobalClass.Query, not the line just
                // received.
                GlobalClass.FoundDevice = CheckForDevice(GlobalClass.Query.ToString());
                if (GlobalClass.FoundDevice != "none")
                {
                    // Cleared before FindDevice so the serial-number request is sent only once per
                    // search.
                    GlobalClass.SearchDevice = false;
                    FindDevice(GlobalClass.FoundDevice);
                }
            }


        }

        /*
         * 
         * data comes back as
         * |RS11123456 v4.002|      OLD firmware
         * or
         * |RS11123456 v5.100 [4C00]|    NEW firmware
         * 
         * */

        public string GetSerialNo()
        {
            // convert the query data to string type
            string s1 = GlobalClass.Query.ToString();

            // locate the device
            Int32 serNoLocation = s1.IndexOf("RS11");
            // At least ten characters must follow the start of "RS11" for the six-character
            // Substring below; a shorter reply counts as no device.
            if (serNoLocation >= 0 && s1.Length >= serNoLocation + 10)                  // if there
            {
                // extract the six characters following the device name
                string versionText = s1.Substring(serNoLocation + 4, 6);
                versionText = versionText.Trim();                               // strip whitespace

                // extract the firmware version
                if (versionText.Substring(0, 1) == "v")                // new firmware
                {
                    // For example, six characters " v5.10" trim to "v5.10", giving "5.10"; "5.100
                    // " gives "5.10" through the else branch.
                    GlobalClass.FirmwareVersion = versionText.Substring(1, 4);
                }
                else
                {
                    GlobalClass.FirmwareVersion = versionText.Substring(0, 4);  // if so save it
                }




                // if this is on of the supported firmware versions, parse to the "#" sign, else look for second data "["
                Int32 endSerNo;
                // Supported firmware marks the serial number with "#"; any other version is
                // expected to use "[".
                if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                {
                    endSerNo = s1.IndexOf("#", serNoLocation);
                }
                else
                {
                    endSerNo = s1.IndexOf("[", serNoLocation);
                }


                /*
                 * To detect where the serial number ends depends on the firmware version
                 * 
                 * if the serial number is followed by a "#" sign, extract the serial num
                 * if it is followed by a "[" then extract char position +1 to the start of the "["
                 * 
                 * */


                // extract the serial number
                if (endSerNo > 0 && s1.Length >= endSerNo + 5)
                {
                    Console.WriteLine("Found Firmware Version: {0}", GlobalClass.FirmwareVersion);

                    // Takes the four characters after the delimiter, which the check above makes
                    // sure are there.
                    return s1.Substring(endSerNo + 1, 4);
                }
                else return ("---");
            }
            else return ("---");
        }
        private string CheckForDevice(string data)
        {
            if (string.IsNullOrEmpty(data))
                return "none";
            //
            // find the device at location 0
            //
            const Int32 GB300Location = 0;

            // Searching from index 0 matches "RS11" anywhere in the data, not only at its start.
            Int32 RS11Location = data.IndexOf("RS11", GB300Location);
            if (RS11Location > -1) return "RS11";

            return "none";
        }

        public void FindDevice(string device)
        {
            if (device == "RS11")
            {
                // fetch data from device
                SerialRoutine.globalRef.setSerialNumber();
                // ResetCommand runs in both branches, so the command state is reset whether or not
                // the device answered.
                CommandSendingRoutines.globalRef.ResetCommand();
            }
            else
            {
                string s1 = string.Format(" No device found.");
                System.Windows.Forms.MessageBox.Show(s1);

                CommandSendingRoutines.globalRef.ResetCommand();
            }
        }
        public string RXString
        {
            get { return rxString; }
            set { rxString = value; }
        }

        public Int32 QueryLine
        {
            get { return queryLine; }
            set { queryLine = value; }
        }
    }
}
