/*
 * Builds RS11 setup commands and sends them over the serial link. Each command method puts
 * together an '@'-prefixed command from its arguments, firmware checks and stored analog settings.
 * It hands the text to SerialRoutine.globalRef.SendData or writes raw bytes to its comPort, sleeps
 * a fixed number of milliseconds between pieces, and logs the text through extConsole. The command
 * variant sent depends on whether GlobalClass.FirmwareVersion appears in supportedFirmware,
 * eepromSupportedFirmware, flowSupportedFirmware or alarmSupportedFirmware. The instance stores
 * itself in the static globalRef and keeps the last text it sent in CommandData. It also carries a
 * TimesTen flag from OffsetCommand to ControlByteCommand, so an analog's offset must go out before
 * its control byte.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;


namespace RS11SetupUtility
{
    /// <summary>
    /// Every command goes through SerialRoutine.globalRef and logs through extConsole.globalRef, so
    /// both must already exist or the call throws NullReferenceException. Each call blocks its
    /// thread for the total of its Thread.Sleep pauses.
    /// </summary>
    class CommandSendingRoutines
    {
        /// <summary>
        /// Set by the constructor, so this holds whichever instance was constructed most recently.
        /// </summary>
        public static CommandSendingRoutines globalRef;
        /// <summary>
        /// OffsetCommand sets this to true only when it divided an offset of five or more digits by
        /// ten. ControlByteCommand reads it to choose '+' or '-' as its last character. It starts
        /// false.
        /// </summary>
        private Boolean TimesTen;
        /// <summary>
        /// Holds the text of the most recent command. Each method overwrites it before calling
        /// SendData. It reads "RS11" only until the first command runs.
        /// </summary>
        public String CommandData = "RS11";
        /// <summary>
        /// Each command fills its own array with one protocol token per element, then sends or
        /// joins the elements in index order. Several methods replace their array with a new one of
        /// the size they need, so the sizes declared here do not bind them.
        /// </summary>
        public String[] portinstSend = new String[3];
        public String[] stbdinstSend = new String[3];  
        public String[] pprSend = new string[5];
        public String[] pplSend = new string[6];
        public String[] dynamicSend = new string[5];
        public String[] turboSend = new string[5];
        public String[] trimSend = new string[5];
        public String[] fuellvlSend = new string[5];
        public String[] transSend = new string[5];
        /// <summary>
        /// MultCommand uses seven slots: '@', 'Y', analog number, sign and three digits.
        /// </summary>
        public String[] multSend = new string[8];
        /// <summary>
        /// OffsetCommand uses eight of these nine slots: '@', 'X', analog number, sign and four
        /// digits.
        /// </summary>
        public String[] offsetSend = new string[9];
        public String[] controlSend = new string[6];
        public String[] fuelcapSend = new string[3];
        public String[] smoothingSend = new string[5];
        public String[] sentONSend = new string[5];
        /// <summary>
        /// EHResetCommand uses seven slots, or eight on alarm-supported firmware.
        /// </summary>
        public String[] resetSend = new string[8];
        public String[] currentSrcSend = new string[4];
        public String[] turboTiltSend = new string[4];
        public String[] alarmSend = new string[3];
        /// Setup Menu CommandSend routines
        //Set global reference for all commands
        public CommandSendingRoutines()
        {

            // Registers this instance so other code can reach the command methods without holding
            // a reference.
            globalRef = this;
        }
        public void QueryCommand()
        {
            // Replaces GlobalClass.Query with an empty builder before the query goes out, so
            // nothing from an earlier query is left in it.
            GlobalClass.Query = new StringBuilder();

            //Temporary fix to sync data incase of multiple packet
            CommandData = "@<";
            // "@<" is the same code StopCommand sends. It goes out 50 ms ahead of "@?".
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);
            CommandData = "@?";
            SerialRoutine.globalRef.SendData(CommandData);
            //reset data flag and start timer
            GlobalClass.QuerySent = true;
            TermWindowControl.globalRef.queryTimer.Start();
        }
        public void ResetCommand()
        {
            // After "@>" the LED is coloured green, switched on and set blinking with 500.
            // StopCommand reverses this.
            CommandData = "@>";
            SerialRoutine.globalRef.SendData(CommandData);
            Form1.globalRef.ledBulb1.Color = Color.LawnGreen;
            Form1.globalRef.ledBulb1.On = true;
            Form1.globalRef.ledBulb1.Blink(500);
        }
        public void StopCommand()
        {
            // "@<" is also sent ahead of QueryCommand, PPRCommand, PPLCommand, CurrentSrcCommand
            // and EHResetCommand.
            CommandData = "@<";
            SerialRoutine.globalRef.SendData(CommandData);
            // Switching the LED off and passing 0 to Blink undoes what ResetCommand set.
            Form1.globalRef.ledBulb1.On = false;
            Form1.globalRef.ledBulb1.Blink(0);
        }
        public void ClearAllMessageCommand()
        {
            //PPR, to none (000) for both ports
            PPRCommand("Port", "000");
            PPRCommand("Stbd", "000");
            //PPL, to none (0000) for both ports
            if (GlobalClass.flowSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                PPLCommand("Port", "0000");
                PPLCommand("Stbd", "0000");
            }

            //Update line sentences
            if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                for (int a = 1; a <= 8; a++)
                {
                    String b = String.Format("@N{0}P-", a.ToString());
                    CommandData = b;
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(50);
                    b = String.Format("@N{0}S-", a.ToString());
                    CommandData = b;
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(50);
                }

                if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                {
                    CommandData = "@N9P-";
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(50);
                    CommandData = "@N9S-";
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(50);
                }
            }
            else
            {
                for (int a = 1; a <= 4; a++)
                {
                    String b = String.Format("@N{0}P-", a.ToString());
                    CommandData = b;
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(50);
                    b = String.Format("@N{0}S-", a.ToString());
                    CommandData = b;
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(50);
                }
            }

            //Flow support firmware    
            if (GlobalClass.flowSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                //Fuel Capacity, to zero for both ports
                SendFuelCapacityCommand_updated("Port", "0000", "r", false);
                // CapUpdate false makes each capacity command end in 'r' whatever the units
                // argument holds. For example, the Port fuel call sends "@^P0000r".
                SendFuelCapacityCommand_updated("Stbd", "0000", "r", false);
                //water
                SendWaterCapacityCommand_updated("Port", "0000", "r", false);
                SendWaterCapacityCommand_updated("Stbd", "0000", "r", false);
                //Oil
                SendOilCapacityCommand_updated("Port", "0000", "r", false);
                SendOilCapacityCommand_updated("Stbd", "0000", "r", false);
            }

            //Alarm support firmware   
            if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                // aNo runs 0 to 5, so SendAlarmCommand numbers the alarms 1 to 6. Each alarm gets
                // two single-byte values parsed from "00".
                for (int a = 0; a < 6; a++)
                {
                    String[] b = { "00", "00" };
                    SendAlarmCommand(a, b);
                    Thread.Sleep(50);
                }

            }
        }
        public void InstSetCommand_3_0(Byte inst)
        {
            StringBuilder dString = new StringBuilder();
            portinstSend = new string[3];
            portinstSend[0] = "@";
            portinstSend[1] = "I";
            portinstSend[2] = inst.ToString();

            for (int i = 0; i < 3; i++)
            {
                CommandData = portinstSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(portinstSend[i]);
                Thread.Sleep(20);
            }

            extConsole.globalRef.Info(dString.ToString(), ":Command Sends:");
        }

        public void InstSetCommand_3_3(Byte inst)
        {
            StringBuilder dString = new StringBuilder();
            // portinstSend is replaced with a five-slot array here, while InstSetCommand_3_0 gives
            // it three slots.
            portinstSend = new string[5];
            portinstSend[0] = "@";
            portinstSend[1] = "Q";
            portinstSend[2] = "0";
            portinstSend[3] = "0";
            portinstSend[4] = inst.ToString();            

            for (int i = 0; i < 5; i++)
            {
                CommandData = portinstSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(portinstSend[i]);
                Thread.Sleep(20);
            }
            extConsole.globalRef.Info(dString.ToString(), ":Command Sends:");
        }

        /// <summary>
        /// Any side other than exactly "Port" counts as starboard. ppr1 must have at least three
        /// characters or Substring throws ArgumentOutOfRangeException. Only the first three
        /// characters are used.
        /// </summary>
        public void PPRCommand(String side, String ppr1)
        {
            StringBuilder dString = new StringBuilder();
            pprSend[0] = "@";

            if (side == "Port")
            {
                pprSend[1] = "P";
            }
            else
            {
                pprSend[1] = "S";
            }

            pprSend[2] = ppr1.Substring(0, 1);
            pprSend[3] = ppr1.Substring(1, 1);
            pprSend[4] = ppr1.Substring(2, 1);

            // The five pieces go out back to back with no pause, unlike most commands here. For
            // example, ("Stbd", "120") sends "@", "S", "1", "2", "0".
            for (int i = 0; i < 5; i++)
            {
                CommandData = pprSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(pprSend[i]);
            }

            // "@<" follows the value, then 150 ms of waits pass before any line command.
            CommandData = "@<";
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(100);
            CommandData = dString.ToString();
            Thread.Sleep(50);

            //capture the data to console
            extConsole.globalRef.Info(dString.ToString(), ":Command Sends:");

            if (ppr1 != "000")
            {
                if (side == "Port")
                {
                    CommandData = "@N1P+";
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(20);
                    extConsole.globalRef.Info(CommandData, ":Command Sends:");
                }
                else
                {
                    CommandData = "@N1S+";
                    SerialRoutine.globalRef.SendData(CommandData);
                    Thread.Sleep(20);
                    extConsole.globalRef.Info(CommandData, ":Command Sends:");
                }
            }
            else
            {
                if (side == "Port")
                {
                    if (!IsAnalogSetToRapid(0) & !IsAnalogSetToRapid(1))
                    {
                        CommandData = "@N1P-";
                        SerialRoutine.globalRef.SendData(CommandData);
                        Thread.Sleep(20);
                        extConsole.globalRef.Info(CommandData, ":Command Sends:");
                    }
                }
                else
                {
                    if (!IsAnalogSetToRapid(2) & !IsAnalogSetToRapid(3))
                    {
                        CommandData = "@N1S-";
                        SerialRoutine.globalRef.SendData(CommandData);
                        Thread.Sleep(20);
                        extConsole.globalRef.Info(CommandData, ":Command Sends:");
                    }
                }
            }
        }
        /// <summary>
        /// Lower-case 'p' or 's' marks the side. ppl must have at least four characters, and only
        /// the first four are used.
        /// </summary>
        public void PPLCommand(String side, String ppl)
        {
            StringBuilder dString = new StringBuilder();
            pplSend[0] = "@";

            if (side == "Port")
            {
                pplSend[1] = "p";
            }
            else
            {
                pplSend[1] = "s";
            }

            pplSend[2] = ppl.Substring(0, 1);
            pplSend[3] = ppl.Substring(1, 1);
            pplSend[4] = ppl.Substring(2, 1);
            pplSend[5] = ppl.Substring(3, 1);


            for (int i = 0; i < 6; i++)
            {
                dString.Append(pplSend[i]);
            }
            // The joined text goes out in one SendData call. For example, ("Port", "0250") sends
            // "@p0250".
            CommandData = dString.ToString();
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(20);

            CommandData = "@<";
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(100);
            CommandData = dString.ToString();
            Thread.Sleep(50);

            //capture the data to console
            extConsole.globalRef.Info(dString.ToString(), ":Command Sends:");
            if (side == "Port")
            {
                CommandData = "@N2P+";
                SerialRoutine.globalRef.SendData(CommandData);
                Thread.Sleep(20);

                extConsole.globalRef.Info(CommandData, ":Command Sends:");
            }
            else
            {
                CommandData = "@N2S+";
                SerialRoutine.globalRef.SendData(CommandData);
                Thread.Sleep(20);

                extConsole.globalRef.Info(CommandData, ":Command Sends:");
            }
        }
        public void SendSentenceSetCommand(int aNo, String side, int field)
        {
            StringBuilder dString = new StringBuilder();
            dynamicSend[0] = "@";
            dynamicSend[1] = "D";
            dynamicSend[2] = (aNo + 1).ToString();

            if (side == "Port")
            {
                dynamicSend[3] = "P";
            }
            else
            {
                dynamicSend[3] = "S";
            }

            //EEPROM support firmware    
            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                // The EEPROM list is checked first, so a version in both lists maps 10 to 14 onto
                // 'A' to 'E'. Anything above 14 becomes 'F'.
                if (field <= 9)
                {
                    dynamicSend[4] = field.ToString();
                }
                else if (field == 10)
                {
                    dynamicSend[4] = "A";
                }
                else if (field == 11)
                {
                    dynamicSend[4] = "B";
                }
                else if (field == 12)
                {
                    dynamicSend[4] = "C";
                }
                else if (field == 13)
                {
                    dynamicSend[4] = "D";
                }
                else if (field == 14)
                {
                    dynamicSend[4] = "E";
                }
                else
                {
                    dynamicSend[4] = "F";
                }
            }
            else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                // Here 10 to 13 map onto 'A' to 'D', and 14 or more becomes 'F'.
                if (field <= 9)
                {
                    dynamicSend[4] = field.ToString();
                }
                else if (field == 10)
                {
                    dynamicSend[4] = "A";
                }
                else if (field == 11)
                {
                    dynamicSend[4] = "B";
                }
                else if (field == 12)
                {
                    dynamicSend[4] = "C";
                }
                else if (field == 13)
                {
                    dynamicSend[4] = "D";
                }
                else
                {
                    dynamicSend[4] = "F";
                }
            }
            else
            {
                // Other firmware keeps only single digits. Any field of 10 or more becomes 'F'.
                if (field <= 9)
                {
                    dynamicSend[4] = field.ToString();
                }
                else
                {
                    dynamicSend[4] = "F";
                }
            }

            for (int i = 0; i < 5; i++)
            {
                dString.Append(dynamicSend[i]);
            }
            CommandData = dString.ToString();
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(20);

            extConsole.globalRef.Info(dString.ToString(), "Send Sentence Set Command");
        }
        public void TurnSentenceONCommand(int aNo, String side, int fieldNo, string aName)
        {
            StringBuilder dString = new StringBuilder();
            sentONSend[0] = "@";
            sentONSend[1] = "N";
            switch (fieldNo)
            {
                case 0:
                    switch (aName)
                    {
                        case "A1":   //Set Line 1 to TACH 1/2 
                        case "A2":   //Set Line 1 to TACH 1/2 
                        case "A3":   //Set Line 1 to TACH 1/2 
                        case "A4":   //Set Line 1 to TACH 1/2 
                            sentONSend[2] = "1";
                            break;
                        case "A5":   //Set Line 5 to TACH 5/6
                        case "A6":   //Set Line 6 to TACH 5/6
                            if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                            {
                                sentONSend[2] = "5";
                                break;
                            }
                            else
                            {
                                sentONSend[2] = "2";
                                break;
                            }
                    }
                    break;
                case 1:      //Set Line 2 to TACH 1/2
                case 2:       //Set Line 2 to TACH 1/2
                case 3:       //Set Line 2 to TACH 1/2
                case 4:       //Set Line 2 to TACH 1/2
                case 5:       //Set Line 2 to TACH 1/2
                case 12:     //Set Line 2 to TACH 1/2
                    sentONSend[2] = "2";
                    break;
                case 6:      //Set Line 3 to ANALOG 1/2
                    sentONSend[2] = "3";
                    break;
                case 7:      //Set Line 4 to ANALOG 3/4
                case 8:      //Set Line 4 to ANALOG 3/4
                    sentONSend[2] = "4";
                    break;
                case 9:      //Set Line 5 to TACH 5/6
                    sentONSend[2] = "5";
                    break;
                case 10:      //Set Line 6 to TACH 5/6
                    sentONSend[2] = "6";
                    break;
                case 11:      //Set Line 7 to rapid
                    sentONSend[2] = "7";
                    break;
                case 13:      //Set Line 8 to rapid
                    sentONSend[2] = "8";
                    break;
                case 14:
                    if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                    {
                        sentONSend[2] = "9";
                    }
                    break;
                default:      //Set Line 0 to NULL
                    sentONSend[2] = "0";
                    break;
            }

            if (side == "Port")
            {
                sentONSend[3] = "P";
            }
            else
            {
                sentONSend[3] = "S";
            }

            sentONSend[4] = "+";

            for (int i = 0; i < 5; i++)
            {
                CommandData = sentONSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(sentONSend[i]);
                Thread.Sleep(20);
            }

            extConsole.globalRef.Info(dString.ToString(), "Turn Sentence ON Command");
        }
        public void OffsetCommand(int aNo, float offSets)
        {
            StringBuilder dString = new StringBuilder();
            offsetSend[0] = "@";
            offsetSend[1] = "X";
            offsetSend[2] = (aNo + 1).ToString();

            //obtain data from RetrieveItemsFromCustDetailDict function 
            float ftSensorOS = float.Parse(RetrieveItemsFromCustDetailDict("X", aNo));       

            //convert first to int value regardless of 4 digit (in case it is < 10000 w/ 5 digit) or less.
            int numbToInt = MakeFloatAnInt(ftSensorOS);
            //Convert negative value to positive to make getting string len easier
            numbToInt = Math.Abs(numbToInt);
            //Convert int to string to easier to make remainder count number of characters
            int stringLength = numbToInt.ToString().Length;

            // The sign comes from the float before rounding, so -0.3 rounds to 0 and still goes
            // out as "-0000".
            if (ftSensorOS >= 0)
            {
                offsetSend[3] = "+";
            }
            else
            {
                offsetSend[3] = "-";
            }

            String value;
            Double truncated;
            int valueInt;

            //== Start ==================================================
            //Check to see what amount of number user entered in
            //digits so that padding can be determined properly
            if (stringLength <= 4)
            {
                //Make sure Analog's offsets contain at least 4 digits 
                value = numbToInt.ToString().PadLeft(4, '0');
                // Up to four digits are padded with leading zeros. For example, -25.7 rounds to
                // -26, becomes 26, then "0026", sending "@X1-0026" for aNo 0 with TimesTen false.
                TimesTen = false;
            }
            else
            {
                //Cut out digit if user entered more than 4 digits
                truncated = numbToInt / 10;
                // numbToInt / 10 is integer division done before the conversion to double, so the
                // last digit is dropped, not rounded: 12345 becomes 1234. Six or more digits still
                // leave five or more characters, and the loop below takes only the leftmost four.
                valueInt = Convert.ToInt32(truncated);

                //Re-append any zero afterward
                value = valueInt.ToString().PadLeft(4, '0');
                // The flag stays set until the next OffsetCommand. ControlByteCommand for this
                // analog must run after this call to send the matching '+'.
                TimesTen = true;
            }
            //== End ==================================================

            int nm = 0;
            // The four digits fill slots 4 to 7, with nm walking value from its left end.
            for (int i = 4; i < 8; i++)
            {
                offsetSend[i] = value.Substring(nm, 1);
                Console.WriteLine("Offset Digit: {0}", offsetSend[i]);
                nm++;
            }

            for (int j = 0; j < 8; j++)
            {
                CommandData = offsetSend[j];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(offsetSend[j]);
                Thread.Sleep(20);
            }

            extConsole.globalRef.Info(dString.ToString(), "Offset Command");
        }
        public void MultCommand(int aNo, Int16 multi)
        {
            StringBuilder dString = new StringBuilder();
            Int16 val = multi;

            multSend[0] = "@";
            multSend[1] = "Y";
            multSend[2] = (aNo + 1).ToString();

            //Convert negative value to positive to make getting string len easier
            val = Math.Abs(val);
            //Convert int to string to easier to make remainder count number of characters
            int valLength = val.ToString().Length;

            if (multi >= 0)
            {
                multSend[3] = "+";
            }
            else
            {
                multSend[3] = "-";
            }

            String value;
            //Make sure Analog's mulitplier contain at least 3 digits 
            value = val.ToString().PadLeft(3, '0');

            int cm = 0;
            for (int i = 4; i < 7; i++)
            {
                multSend[i] = value.Substring(cm, 1);
                Console.WriteLine("Multiplier Digit: {0}", multSend[i]);
                cm++;
            }

            for (int j = 0; j < 7; j++)
            {
                CommandData = multSend[j];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(multSend[j]);
                Thread.Sleep(50);
            }

            extConsole.globalRef.Info(dString.ToString(), "Multiplier Command");
        }
        public void ControlByteCommand(int aNo, Byte ctlByte)
        {
            StringBuilder dString = new StringBuilder();
            controlSend[0] = "@";
            controlSend[1] = "Z";
            controlSend[2] = (aNo + 1).ToString();

            Byte item = Byte.Parse(RetrieveItemsFromCustDetailDict("Z", aNo));
            controlSend[3] = item.ToString();
            
            // Reads the flag left by the most recent OffsetCommand, whichever analog that call
            // handled.
            if (TimesTen)
            {
                controlSend[4] = "+";
            }
            else
            {
                controlSend[4] = "-";
            }
            /*      This is a hack: There is no command to scale the offset
                    based on what decimal place the guage is at.  I instead steal a control
                    flag to accomplish this.
          */
            for (int i = 0; i < 5; i++)
            {
                CommandData = controlSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(controlSend[i]);
                Thread.Sleep(20);
            }

            extConsole.globalRef.Info(dString.ToString(), "Control Byte Command");
        }
        public void SendAlarmCommand(int aNo, String[] alarmValue)
        {
            StringBuilder dString = new StringBuilder();
            alarmSend = new string[3];
            alarmSend[0] = "@";
            alarmSend[1] = "A";
            alarmSend[2] = (aNo + 1).ToString();
            for (int i = 0; i < 3; i++)
            {
                CommandData = alarmSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(alarmSend[i]);
                Thread.Sleep(50);
            }

            // alarmValue[1] goes out before alarmValue[0]. For example, {"1F", "02"} for aNo 0
            // sends "@", "A", "1", then byte 0x02, then byte 0x1F, and logs "@A1021F".
            Byte[] regA = HexStringToByteArray(alarmValue[1]);
            SerialRoutine.globalRef.comPort.Write(regA, 0, regA.Length);
            Thread.Sleep(50);
            dString.Append(alarmValue[1]);

            Byte[] regB = HexStringToByteArray(alarmValue[0]);
            SerialRoutine.globalRef.comPort.Write(regB, 0, regB.Length);
            Thread.Sleep(50);
            dString.Append(alarmValue[0]);

            extConsole.globalRef.Info(dString.ToString(), "Alarm Command");
        }
        public void SmoothCommand(int aNo, bool smoothON)
        {
            StringBuilder dString = new StringBuilder();
            smoothingSend[0] = "@";
            smoothingSend[1] = "O";
            smoothingSend[2] = (aNo + 1).ToString();

            if (smoothON)
            {
                smoothingSend[3] = "+";
            }
            else
            {
                smoothingSend[3] = "-";
            }

            for (int i = 0; i < 4; i++)
            {
                CommandData = smoothingSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(smoothingSend[i]);
                Thread.Sleep(20);
            }

            extConsole.globalRef.Info(dString.ToString(), "Smoothing Command");
        }
        public void CurrentSrcCommand(Byte lineNo, bool state)
        {
            StringBuilder dString = new StringBuilder();

            //Terminal window fix
            CommandData = "@<";
            SerialRoutine.globalRef.SendData(CommandData);
            GlobalClass.BTerminal = false;
            Thread.Sleep(1);

            currentSrcSend[0] = "@";
            currentSrcSend[1] = "C";
            currentSrcSend[2] = lineNo.ToString();
            if (state)
            {
                currentSrcSend[3] = "+";
            }
            else
            {
                currentSrcSend[3] = "-";
            }

            for (int i = 0; i < 4; i++)
            {
                CommandData = currentSrcSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(currentSrcSend[i]);
                Thread.Sleep(50);
            }

            extConsole.globalRef.Info(dString.ToString(), "Current Sourse State Set Command");
        }
        /// <summary>
        /// side is compared with "P", not "Port", and any other value means starboard. ResetValue
        /// needs four characters, or five on alarm firmware, or Substring throws.
        /// </summary>
        public void EHResetCommand(String ResetValue, String side)
        {
            StringBuilder dString = new StringBuilder();
            
            //Terminal window fix
            CommandData = "@<";
            SerialRoutine.globalRef.SendData(CommandData);
            GlobalClass.BTerminal = false;
            Thread.Sleep(1);

            resetSend[0] = "@";
            resetSend[1] = "R";

            if (side == "P")
            {
                resetSend[2] = "P";
            }
            else
            {
                resetSend[2] = "S";
            }
            resetSend[3] = ResetValue.Substring(0, 1);
            resetSend[4] = ResetValue.Substring(1, 1);
            resetSend[5] = ResetValue.Substring(2, 1);
            resetSend[6] = ResetValue.Substring(3, 1);

            Byte byteIndex;
            // byteIndex is the count of pieces sent. For example, ("12345", "P") sends "@RP12345"
            // on alarm firmware and "@RP1234" otherwise.
            if (GlobalClass.alarmSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                byteIndex = 8;
                resetSend[7] = ResetValue.Substring(4, 1);
            }
            else
            {
                byteIndex = 7;
            }

            for (int i = 0; i < byteIndex; i++)
            {
                CommandData = resetSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(resetSend[i]);
                Thread.Sleep(20);
            }

            extConsole.globalRef.Info(dString.ToString(), "Engine Hour Reset Command");
        }
        /// <summary>
        /// Sends "@^" and the side letter one character at a time, then writes each of the three
        /// hex strings in capValue as raw bytes to comPort in index order. The log shows the hex
        /// text, not the bytes. capValue needs at least three elements.
        /// </summary>
        public void SendFuelCapacityCommand(String side, String[] capValue)
        {
            StringBuilder dString = new StringBuilder();
            fuelcapSend = new string[3];
            fuelcapSend[0] = "@";
            fuelcapSend[1] = "^";

            if (side == "Port")
            {
                fuelcapSend[2] = "P";
            }
            else
            {
                fuelcapSend[2] = "S";
            }

            for (int i = 0; i < 3; i++)
            {
                CommandData = fuelcapSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(fuelcapSend[i]);
                Thread.Sleep(20);
            }

            dString.Append(capValue[0]);
            Byte[] regA = HexStringToByteArray(capValue[0]);
            SerialRoutine.globalRef.comPort.Write(regA, 0, regA.Length);
            Thread.Sleep(20);
            dString.Append(capValue[1]);
            Byte[] regB = HexStringToByteArray(capValue[1]);
            SerialRoutine.globalRef.comPort.Write(regB, 0, regB.Length);
            Thread.Sleep(20);
            dString.Append(capValue[2]);
            Byte[] regC = HexStringToByteArray(capValue[2]);
            SerialRoutine.globalRef.comPort.Write(regC, 0, regC.Length);
            Thread.Sleep(20);

            extConsole.globalRef.Info(dString.ToString(), "Fuel Capacity Set Command");
        }
        /// <summary>
        /// Same layout as SendFuelCapacityCommand with '[' as the command letter. It reuses and
        /// replaces fuelcapSend.
        /// </summary>
        public void SendWaterCapacityCommand(String side, String[] capValue)
        {
            StringBuilder dString = new StringBuilder();
            fuelcapSend = new string[3];
            fuelcapSend[0] = "@";
            fuelcapSend[1] = "[";

            if (side == "Port")
            {
                fuelcapSend[2] = "P";
            }
            else
            {
                fuelcapSend[2] = "S";
            }

            for (int i = 0; i < 3; i++)
            {
                CommandData = fuelcapSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(fuelcapSend[i]);
                Thread.Sleep(20);
            }

            dString.Append(capValue[0]);
            Byte[] regA = HexStringToByteArray(capValue[0]);
            SerialRoutine.globalRef.comPort.Write(regA, 0, regA.Length);
            Thread.Sleep(20);
            dString.Append(capValue[1]);
            Byte[] regB = HexStringToByteArray(capValue[1]);
            SerialRoutine.globalRef.comPort.Write(regB, 0, regB.Length);
            Thread.Sleep(20);
            dString.Append(capValue[2]);
            Byte[] regC = HexStringToByteArray(capValue[2]);
            SerialRoutine.globalRef.comPort.Write(regC, 0, regC.Length);
            Thread.Sleep(20);

            extConsole.globalRef.Info(dString.ToString(), "Water Capacity Set Command");
        }
        /// <summary>
        /// Same layout again with ']' as the command letter.
        /// </summary>
        public void SendOilCapacityCommand(String side, String[] capValue)
        {
            StringBuilder dString = new StringBuilder();
            fuelcapSend = new string[3];
            fuelcapSend[0] = "@";
            fuelcapSend[1] = "]";
            if (side == "Port")
            {
                fuelcapSend[2] = "P";
            }
            else
            {
                fuelcapSend[2] = "S";
            }

            for (int i = 0; i < 3; i++)
            {
                CommandData = fuelcapSend[i];
                SerialRoutine.globalRef.SendData(CommandData);
                dString.Append(fuelcapSend[i]);
                Thread.Sleep(20);
            }

            dString.Append(capValue[0]);
            Byte[] regA = HexStringToByteArray(capValue[0]);
            SerialRoutine.globalRef.comPort.Write(regA, 0, regA.Length);
            Thread.Sleep(20);
            dString.Append(capValue[1]);
            Byte[] regB = HexStringToByteArray(capValue[1]);
            SerialRoutine.globalRef.comPort.Write(regB, 0, regB.Length);
            Thread.Sleep(20);
            dString.Append(capValue[2]);
            Byte[] regC = HexStringToByteArray(capValue[2]);
            SerialRoutine.globalRef.comPort.Write(regC, 0, regC.Length);
            Thread.Sleep(20);

            extConsole.globalRef.Info(dString.ToString(), "Oil Capacity Set Command");
        }
        /// <summary>
        /// Sends one eight-character string: "@^", side letter, the first four characters of
        /// capValue and a unit letter. The unit letter is 'g' for exactly "Gallons", 'l' for any
        /// other units, or 'r' when CapUpdate is false. For example, ("Stbd", "0150", "Gallons",
        /// true) gives "@^S0150g".
        /// </summary>
        public void SendFuelCapacityCommand_updated(String side, String capValue, String units, bool CapUpdate)
        {
            StringBuilder dString = new StringBuilder();
            fuelcapSend = new string[8];
            fuelcapSend[0] = "@";
            fuelcapSend[1] = "^";

            if (side == "Port")
            {
                fuelcapSend[2] = "P";
                if (CapUpdate)
                {
                    if (units == "Gallons")
                        fuelcapSend[7] = "g";
                    else
                        fuelcapSend[7] = "l";
                }
                else
                {
                    fuelcapSend[7] = "r";
                }
            }
            else
            {
                fuelcapSend[2] = "S";
                if (CapUpdate)
                {
                    if (units == "Gallons")
                        fuelcapSend[7] = "g";
                    else
                        fuelcapSend[7] = "l";
                }
                else
                {
                    fuelcapSend[7] = "r";
                }
            }

            // capValue must have at least four characters or Substring throws
            // ArgumentOutOfRangeException.
            fuelcapSend[3] = capValue.Substring(0, 1);
            fuelcapSend[4] = capValue.Substring(1, 1);
            fuelcapSend[5] = capValue.Substring(2, 1);
            fuelcapSend[6] = capValue.Substring(3, 1);

            for (int i = 0; i < 8; i++)
            {
                dString.Append(fuelcapSend[i]);
            }

            CommandData = dString.ToString();

            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);

            extConsole.globalRef.Info(dString.ToString(), "Fuel Capacity Set Command");
        }
        /// <summary>
        /// Same string layout as the fuel version with '[', for example "@[P0150l".
        /// </summary>
        public void SendWaterCapacityCommand_updated(String side, String capValue, String units, bool CapUpdate)
        {
            StringBuilder dString = new StringBuilder();
            fuelcapSend = new string[8];
            fuelcapSend[0] = "@";
            fuelcapSend[1] = "[";

            if (side == "Port")
            {
                fuelcapSend[2] = "P";
                if (CapUpdate)
                {
                    if (units == "Gallons")
                        fuelcapSend[7] = "g";
                    else
                        fuelcapSend[7] = "l";
                }
                else
                {
                    fuelcapSend[7] = "r";
                }
            }
            else
            {
                fuelcapSend[2] = "S";
                if (CapUpdate)
                {
                    if (units == "Gallons")
                        fuelcapSend[7] = "g";
                    else
                        fuelcapSend[7] = "l";
                }
                else
                {
                    fuelcapSend[7] = "r";
                }
            }

            fuelcapSend[3] = capValue.Substring(0, 1);
            fuelcapSend[4] = capValue.Substring(1, 1);
            fuelcapSend[5] = capValue.Substring(2, 1);
            fuelcapSend[6] = capValue.Substring(3, 1);

            for (int i = 0; i < 8; i++)
            {
                dString.Append(fuelcapSend[i]);
            }

            CommandData = dString.ToString();

            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);

            extConsole.globalRef.Info(dString.ToString(), "Water Capacity Set Command");
        }
        /// <summary>
        /// Same string layout with ']', for example "@]S0000r" when CapUpdate is false.
        /// </summary>
        public void SendOilCapacityCommand_updated(String side, String capValue, String units, bool CapUpdate)
        {
            StringBuilder dString = new StringBuilder();
            fuelcapSend = new string[8];
            fuelcapSend[0] = "@";
            fuelcapSend[1] = "]";
            if (side == "Port")
            {
                fuelcapSend[2] = "P";
                if (CapUpdate)
                {
                    if (units == "Gallons")
                        fuelcapSend[7] = "g";
                    else
                        fuelcapSend[7] = "l";
                }
                else
                {
                    fuelcapSend[7] = "r";
                }
            }
            else
            {
                fuelcapSend[2] = "S";
                if (CapUpdate)
                {
                    if (units == "Gallons")
                        fuelcapSend[7] = "g";
                    else
                        fuelcapSend[7] = "l";
                }
                else
                {
                    fuelcapSend[7] = "r";
                }
            }

            fuelcapSend[3] = capValue.Substring(0, 1);
            fuelcapSend[4] = capValue.Substring(1, 1);
            fuelcapSend[5] = capValue.Substring(2, 1);
            fuelcapSend[6] = capValue.Substring(3, 1);

            for (int i = 0; i < 8; i++)
            {
                dString.Append(fuelcapSend[i]);
            }

            CommandData = dString.ToString();

            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);

            extConsole.globalRef.Info(dString.ToString(), "Oil Capacity Set Command");
        }
        public void SerialNOCommand(String SerNo)
        {
            // SerNo is appended unchanged and sent in one call.
            CommandData = "@#" + SerNo;
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);
        }
        public void ADCCorrectCommand(bool plus, String ADCNo)
        {
            // plus chooses '+' or '-' ahead of ADCNo. For example, (true, "3") sends "@*+3".
            if (plus)
            {
                CommandData = "@*+" + ADCNo;
                SerialRoutine.globalRef.SendData(CommandData);
                Thread.Sleep(50);
            }
            else
            {
                CommandData = "@*-" + ADCNo;
                SerialRoutine.globalRef.SendData(CommandData);
                Thread.Sleep(50);
            }
        }
        public void AddressChangeCommand(String Addr)
        {
            // Addr is appended unchanged after "@|" and sent in one call.
            CommandData = "@|" + Addr;
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);
        }
        public void DeviceInstanceChangingCommand(String DevInst)
        {
            // DevInst follows "@&" unchanged in one call.
            CommandData = "@&" + DevInst;
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);
        }
        public void SystemInstanceChangingCommand(String SysInst)
        {
            // SysInst follows "@_" unchanged in one call.
            CommandData = "@_" + SysInst;
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);
        }

        /// <summary>
        /// Convert Hex formatted string to Byte Array
        /// </summary>
        /// <param name="s">Hex string to convert</param>
        /// <returns>Byte Array</returns>
        private Byte[] HexStringToByteArray(String s)
        {
            // Spaces are removed first, so "1F 02" and "1F02" both give {0x1F, 0x02}. An odd count
            // of characters makes the last Substring throw, and non-hex characters make
            // Convert.ToByte throw FormatException.
            s = s.Replace(" ", "");
            Byte[] buffer = new Byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        //This function used to search and get the fieldIndex according to display format
        private int GetfieldIndex(String search, int side)
        {
            // Sides 1 and 3 use "Boost Pres" for index 0, and every other side uses "Tilt/Trim  ".
            // Matches are exact, trailing spaces included, and any unmatched text returns -1.
            if (side == 1 || side == 3)
            {
                switch (search)
                {
                    case "Boost Pres":
                        return 0;
                    case "Oil Pres  ":
                        return 1;
                    case "Oil Temp  ":
                        return 2;
                    case "Eng Temp  ":
                        return 3;
                    case "Batt Volts":
                        return 4;
                    case "Cool Pres ":
                        return 5;
                    case "Fuel Press":
                        return 6;
                    default:
                        return -1;
                }
            }
            else
            {
                switch (search)
                {
                    case "Tilt/Trim  ":
                        return 0;
                    case "Oil Pres  ":
                        return 1;
                    case "Oil Temp  ":
                        return 2;
                    case "Eng Temp  ":
                        return 3;
                    case "Batt Volts":
                        return 4;
                    case "Cool Pres ":
                        return 5;
                    case "Fuel Press":
                        return 6;
                    default:
                        return -1;
                }
            }
        }
        //====Utility Function for transfering data as a hex data==========
        #region utilityFunc
        //bytes to hex string
        public static String byteArrayToHexString(byte[] bytes)
        {
            byte temp = 0;
            int j = 0;
            // A null or empty array returns null rather than text.
            if ((bytes == null) || (bytes.Length <= 0))
                return null;
            string[] hex = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };
            StringBuilder value = new StringBuilder(bytes.Length * 2);
            for (; j < bytes.Length; j++)
            {
                // The high nibble is written before the low one, in upper case. For example,
                // {0x3C, 0x05} gives "3C05".
                temp = (byte)(bytes[j] & 0xF0);
                temp = (byte)(temp >> 4);
                temp &= 0x0F;
                value.Append(hex[temp]);
                temp = (byte)(bytes[j] & 0x0F);
                value.Append(hex[temp]);
            }
            return value.ToString();
        }

        private int MakeFloatAnInt(float entered)
        {
            //Convert the float value to an int value             
            String test = entered.ToString();
            // Convert.ToInt32 rounds to the nearest whole number and sends halves to the even one,
            // so 2.5 gives 2, 3.5 gives 4 and -25.7 gives -26. Values beyond the int range throw
            // OverflowException.
            return Convert.ToInt32(Double.Parse(test));
        }
        private String RetrieveItemsFromCustDetailDict(String item, int analogNo)
        {
            // An item other than "X", "Y" or "Z" returns "---".
            String value = "---";

            switch (item)
            {
                case "X":
                    value = GlobalClass.calcs[analogNo]["Offset(X)"];
                    break;
                case "Y":
                    value = GlobalClass.calcs[analogNo]["Mult(Y)"];
                    break;
                case "Z":
                    value = GlobalClass.calcs[analogNo]["Control(Z)"];
                    break;
                default:
                    break;
            }

            return value;
        }

        private Boolean IsAnalogSetToRapid(int a)
        {
            // Returns true only when the analog's FieldIndex text is exactly "0".
            if (AnalogSettings.configs[a]["FieldIndex"] == "0")
                return true;
            else
                return false;
        }

        private String hex2binary(String hexvalue)
        {
            String binaryval = "";
            // Output has no leading zeros. For example, "1F" gives "11111" and "0A" gives "1010".
            binaryval = Convert.ToString(Convert.ToInt32(hexvalue, 16), 2);
            return binaryval;
        }


        //Write directly to AM with 'stn'
        public void WriteToEEPROMCommand(String data, String analog)
        {
            // Sends the "@m" header naming the analog and ending in "stn:", for example "@m2stn:".
            // The data follows in its own call, and a carriage return closes the write.
            CommandData = String.Format("@m{0}stn:", analog);
            SerialRoutine.globalRef.SendData(CommandData);
            Thread.Sleep(50);

            SerialRoutine.globalRef.SendData(data);
            Thread.Sleep(100);

            SerialRoutine.globalRef.SendData("\r");
            Thread.Sleep(50);
        }

        #endregion
    }
}
