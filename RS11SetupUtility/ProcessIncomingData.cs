/*
 * Takes comma-separated sentences one at a time from the shared GlobalClass.INData queue, sorts
 * them by a five-letter tag, and turns their fields into display values for analog dials, engine
 * hours, RPM and flow-rate gauges. Each recognized sentence is first copied field by field into a
 * shared GlobalClass table: PNOLA, or the Port or Stbd table for ERRPM and PNOLF. The matching
 * Process method then reads back from that table rather than from the sentence. Results are
 * written as strings into the holding lookups in AnalogSettings and RPMSettings, with "---"
 * marking missing or unusable data. What is shown depends on the RPMSettings tachs and pulses
 * settings and on the DialText2 text of Form1's rpm controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using System.Globalization;

namespace RS11SetupUtility
{
    public class ProcessIncomingData
    {
        /// <summary>
        /// Set by the constructor, so it always points at the most recently created instance and
        /// lets other code reach the processor without holding its own reference.
        /// </summary>
        public static ProcessIncomingData globalRef;
        
        private bool dataStopped = true;
        private StringBuilder incomingData = new StringBuilder();
        public int SentNo = 0;
        private bool ReadLineFound = false;
        private bool ReadLineCR = false;
        private bool ReadLineLF = false;

        public ProcessIncomingData()
        {
            globalRef = this;
        }

        /// <summary>
        /// Handles at most one queued sentence per call and does nothing when the queue is empty,
        /// so it has to be called repeatedly to drain the queue.
        /// </summary>
        public void ParseIncoming()
        {
            if (!GlobalClass.INData.IsEmpty)
            {
                string str = "";
                GlobalClass.INData.TryDequeue(out str);
                Console.WriteLine(str);
                SendForProcessing(str);
            }
        }

        /// <summary>
        /// Splits the trimmed sentence into fields, with field 0 holding the tag itself, and
        /// dispatches on the five characters that follow the first character of the sentence as
        /// received. For example "$ERRPM,a,4,1800" gives the tag ERRPM and the fields
        /// ["$ERRPM","a","4","1800"]. Sentences with an unknown tag are dropped. The Update step
        /// must run before the Process step, because each Process method reads its values from the
        /// table the Update step has just filled.
        /// </summary>
        public void SendForProcessing(string sentence)
        {
             string testString = sentence;
             string trimmedSentence = sentence;
             trimmedSentence = trimmedSentence.Trim(); // Removing leading and trailing whitespace.

            // Splitting on a plain comma works like String.Split here; adjacent commas produce
            // empty fields, which the Update methods store as "---".
            string[] BrokeninBits = System.Text.RegularExpressions.Regex.Split(trimmedSentence, ","); // Split on commas

            // Substring(1, 5) needs only six characters, so this length test keeps it in range;
            // shorter sentences are ignored.
            if (sentence.Length >= 10)
             {
            string checkForMatch = sentence.Substring(1, 5);
                switch (checkForMatch)
                 {
                     case "PNOLA":
                         UpdatePNOLADict(BrokeninBits);
                         ProcessPNOLA(trimmedSentence);
                         break;
                     case "ERRPM":
                         // Short sentences are dropped before any table is touched, so the values
                         // stored for both sides stay as they were.
                         if (BrokeninBits.Length < 3) break; // side field 2 missing
                         UpdateERRPMDict(BrokeninBits);
                         ProcessERRPM(trimmedSentence);
                         break;
                     case "PNOLF":
                         if (BrokeninBits.Length < 2) break; // side field 1 missing
                         UpdatePNOLFDict(BrokeninBits);
                         ProcessPNOLF(trimmedSentence);
                         break;
                 }
             }
        }

        /// <summary>
        /// Feeds table entries 1 to 6 to dials 0 to 5 in order, then converts entries 7 and 8,
        /// hex-coded engine seconds for Port and Stbd, into hours text held for the RPM display.
        /// The sentence argument is not read; everything comes from GlobalClass.PNOLA, so entries
        /// past this sentence's field count still hold whatever an earlier, longer sentence stored
        /// there.
        /// </summary>
        private void ProcessPNOLA(string sentence)
        {
            int count = 1;
            for (int i = 0; i < 6; i++)
            {
                // Dial i reads entry i + 1, because entry 0 holds the tag.
                DialDisplayProcessing(i, GlobalClass.PNOLA[count], "none");

                count++;

            }

            // Example: the entry "1C20" parses as hex 7200 seconds, and 7200 / 3600 gives "2.0";
            // an entry that is not valid hex stays "---" through both steps.
            string portHours = SetHHHHforEHR(EHRCalcForDisplay(GlobalClass.PNOLA[7]));
            RPMSettings.engHrsHolding["Port"] = portHours;

            string stbdHours = SetHHHHforEHR(EHRCalcForDisplay(GlobalClass.PNOLA[8]));
            RPMSettings.engHrsHolding["Stbd"] = stbdHours;

            string testString = string.Format("ENG Hours Port In: {0}    ENG Hours STBD In: {1}\r\n", portHours, stbdHours);
            Console.WriteLine(testString);
            
        }



        /// <summary>
        /// Picks the side from the parity of field 2, then takes index 3 of that side's table,
        /// which UpdateERRPMDict has just filled from the same sentence if it had a fourth field.
        /// The int.Parse call only checks that the text is an integer; the parsed number is
        /// discarded and the original text is what RPMDisplayProcessing receives. A stored "---"
        /// fails the check, so that side's RPM entries are left unchanged.
        /// </summary>
        private void ProcessERRPM(string sentence)
        {
            string[] BrokeninBits = System.Text.RegularExpressions.Regex.Split(sentence, ",");
            int temp;

            // A unit number that is not an integer skips the display update entirely, just as
            // UpdateERRPMDict stores nothing in that case.
            if (int.TryParse(BrokeninBits[2], out temp))
            {
                bool IsValid = true;

                if (temp % 2 == 0) // If Number is even then it is Port Side Data.
             {
                    string holder = GlobalClass.ERRPM_port[3];
                    try
                    {
                        int.Parse(holder);
                    }
                    catch (FormatException)
                    {
                        IsValid = false;
                    }
                    if (IsValid)
                    {
                        RPMDisplayProcessing("Port", holder);
                    }

                }
                else // Data is Stbd Side Data.
             {
                    string holder = GlobalClass.ERRPM_stbd[3];
                    try
                    {
                        int.Parse(holder);
                    }
                    catch (FormatException)
                    {
                        IsValid = false;
                    }
                    if (IsValid)
                    {
                        RPMDisplayProcessing("Stbd", holder);
                    }


                }
            }
        }

        /// <summary>
        /// Works like ProcessERRPM, except that the side comes from field 1 and the flow value from
        /// index 2 of the PNOLF tables. Here any exception from the integer check, not only a
        /// format error, marks the value invalid.
        /// </summary>
        private void ProcessPNOLF(string sentence)
        {
            string[] BrokeninBits = System.Text.RegularExpressions.Regex.Split(sentence, ",");
            int temp;

            if (int.TryParse(BrokeninBits[1], out temp))
            {
                bool IsValid = true;

                if (temp % 2 == 0) // If Number is even then it is Port Side Data.
                 {
                    string holder = GlobalClass.PNOLF_port[2];
                    try
                    {
                        int.Parse(holder);
                    }
                    catch
                    {
                        IsValid = false;
                    }
                    if (IsValid)
                    {
                        FlowRateDisplayProcessing("Port", holder);
                    }

                }
                else // Data is Stbd Side Data.
                 {
                    string holder = GlobalClass.PNOLF_stbd[2];
                    try
                    {
                        int.Parse(holder);
                    }
                    catch
                    {
                        IsValid = false;
                    }
                    if (IsValid)
                    {
                        FlowRateDisplayProcessing("Stbd", holder);
                    }


                }
            }
        }

        /// <summary>
        /// Reads the text as a hexadecimal integer and returns its decimal form, so "FF" gives
        /// "255". It returns "---" when the text is not valid hex or does not fit in Int64, because
        /// TryParse reports both cases as a failure instead of throwing. NumberStyles.HexNumber
        /// allows whitespace around the digits but no sign.
        /// </summary>
        private string EHRCalcForDisplay(string recdEHRValue)
        {
            try
            {
                // Make a string for the hours and trim leading and trailing info.

                String fHours = recdEHRValue.Trim(); // remove any padding to the left and right of the value.

                Int64 tryParse;
                if (Int64.TryParse(fHours, NumberStyles.HexNumber, CultureInfo.CurrentCulture, out tryParse))
                {
                    return tryParse.ToString();
                }
                else
                {
                    return "---";
                }

            }
            catch (System.FormatException)
            {

                // '"recdEHRValue" is not a valid hex number.
                return "0";
            }
            catch (System.OverflowException)
            {
                //'"recdEHRValue" representsa number less than Int64.MinValue or greater than Int64.MaxValue.
                return "0";
            }
        }

        /// <summary>
        /// Treats the decimal text as a count of seconds and returns hours to one decimal place,
        /// always with a dot as the separator. For example "5400" gives "1.5", and "5399" also
        /// gives "1.5" after rounding. Only the "---" marker skips the conversion.
        /// </summary>
        public string SetHHHHforEHR(string dataString)
        {
            if (dataString != "---")
            {
                long tempValue = Convert.ToInt64(dataString);

                // Dividing by a float literal keeps the fraction; integer division by 3600 would
                // turn 5400 into 1.
                float calculateHours = tempValue / 3600f;
                return calculateHours.ToString("0.0", CultureInfo.InvariantCulture);
            }
            else
            {
                return "---"; // This should be displaying ---
            }
        }

        /// <summary>
        /// Copies each field into GlobalClass.PNOLA at the same position, so index 0 holds the tag
        /// and indices 1 to 8 hold the data read by ProcessPNOLA. Empty fields are stored as "---".
        /// Only indices from 0 to the field count minus one are written.
        /// </summary>
        private void UpdatePNOLADict(string[] datas)
        {
            int index = 0;

            foreach (var n in datas)
            {
                if (string.IsNullOrEmpty(n))
                {
                    GlobalClass.PNOLA[index] = "---";
                }
                else
                {
                    GlobalClass.PNOLA[index] = n;
                }
                index++;

            }
        }

        /// <summary>
        /// Stores every field of the sentence, tag included, in the Port table when field 2 is an
        /// even integer and in the Stbd table when it is odd; for example a unit number of 3 sends
        /// all fields to ERRPM_stbd. Empty fields become "---". If field 2 is not an integer, the
        /// message is logged and neither table changes, because the parse throws before the loop
        /// starts.
        /// </summary>
        private void UpdateERRPMDict(string[] datas)
        {
            int index = 0;

            try
             {
                // Determining what side of equipment being messages from
                int temp = int.Parse(datas[2]);
                string side; // Side = Port or Stbd
                if (temp % 2 == 0) // If Number is even then it is Port Side Data.
                {
                    side = "Port";
                }
                else
                {
                    side = "Stbd";
                }


                // Placing Data in the associated Dictionary
                foreach (var n in datas)
                {
                    // If Data is empty it will store Value = ---
                    if (string.IsNullOrEmpty(n))
                    {
                        if (side == "Port")
                        {
                            GlobalClass.ERRPM_port[index] = "---";
                        }
                        else
                        {
                            GlobalClass.ERRPM_stbd[index] = "---";
                        }
                    }
                    else // Storing the appraopriate data in the Dictionary
                    {
                        if (side == "Port")
                        {
                            GlobalClass.ERRPM_port[index] = n;
                        }
                        else
                        {
                            GlobalClass.ERRPM_stbd[index] = n;
                        }
                    }
                    index++;
                    
                }
            }
            catch (FormatException)
            {
                Console.WriteLine("{0} is not an integer", datas[2]);
            }
                         


        }

        /// <summary>
        /// Uses the same scheme as UpdateERRPMDict, except that the unit number is field 1 and the
        /// fields go to PNOLF_port or PNOLF_stbd.
        /// </summary>
        private void UpdatePNOLFDict(string[] datas)
        {
            int index = 0;

            try
            {
                // Determining what side of equipment being messages from
                int temp = int.Parse(datas[1]);
                string side; // Side = Port or Stbd
                if (temp % 2 == 0) // If Number is even then it is Port Side Data.
                {
                    side = "Port";
                }
                else
                {
                    side = "Stbd";
                }


                // Placing Data in the associated Dictionary
                foreach (var n in datas)
                {
                    // If Data is empty it will store Value = ---
                    if (string.IsNullOrEmpty(n))
                    {
                        if (side == "Port")
                        {
                            GlobalClass.PNOLF_port[index] = "---";
                        }
                        else
                        {
                            GlobalClass.PNOLF_stbd[index] = "---";
                        }
                    }
                    else // Storing the appraopriate data in the Dictionary
                     {
                        if (side == "Port")
                        {
                            GlobalClass.PNOLF_port[index] = n;
                        }
                        else
                        {
                            GlobalClass.PNOLF_stbd[index] = n;
                        }
                    }
                    index++;

                }
            }
            catch (FormatException)
            {
                Console.WriteLine("{0} is not an integer", datas[1]);
            }



        }

        /// <summary>
        /// Converts one raw dial reading to a scaled value along the straight line through the two
        /// calibration points in AnalogSettings.configs for that dial. The result is stored with
        /// three decimals in AnalogSettings.dialHoldingLookup. Readings that do not parse as
        /// numbers, including the "---" marker, leave the dial's held value as it was. The testData
        /// argument is not read.
        /// </summary>
        private void DialDisplayProcessing(int DialNo, string dataIn, string testData)
        {
            double reading;
            // NumberStyles.Any with the invariant culture accepts a sign, thousands separators and
            // an exponent, and always takes a dot as the decimal point.
            if (double.TryParse(dataIn, NumberStyles.Any, CultureInfo.InvariantCulture, out reading))
            {
                // Calculate the line  slope for the corresponding dial
                try
                {
                    // Volt1     Value1           Volt2   Value2
                    // X1         Y1    to    X2          Y2

                    double AD_Reading_X1 = double.Parse(AnalogSettings.configs[DialNo]["Volt1"], CultureInfo.InvariantCulture);
                    double Pressure_Value_Y1 = double.Parse(AnalogSettings.configs[DialNo]["Value1"], CultureInfo.InvariantCulture);
                    double AD_Reading_X2 = double.Parse(AnalogSettings.configs[DialNo]["Volt2"], CultureInfo.InvariantCulture);
                    double Pressure_Value_Y2 = double.Parse(AnalogSettings.configs[DialNo]["Value2"], CultureInfo.InvariantCulture);
                    
                    double Pressure_Offest = double.Parse(AnalogSettings.settings[DialNo]["Minimum"], CultureInfo.InvariantCulture); // Now driven from the Minimum Value

                    // m = (Y1 - Y2) / (X1 - X2)
                    double slopeM = (Pressure_Value_Y1 - Pressure_Value_Y2) / (AD_Reading_X1 - AD_Reading_X2);

                    // b = Y1 - m * X1
                    double constantB = Pressure_Value_Y1 - (slopeM * AD_Reading_X1);


                    // Y = m * X + b
                    double resultY = (slopeM * reading) + constantB;

                    AnalogSettings.dialHoldingLookup[DialNo] = resultY.ToString("F3", CultureInfo.InvariantCulture);

                }
                catch (IndexOutOfRangeException)
                {
                    // Only an out-of-range index is caught; it is logged and the dial's held value
                    // stays unchanged.
                    Console.WriteLine("Index Out of Range Thrown at Dial Display Processing");
                }
            }
        }

        /// <summary>
        /// Sets the Value and Pointer entries of rpmHoldingLookup for one side, using the tach and
        /// pulse settings at index 0 for Port and index 1 for Stbd. Values are produced only when
        /// that tach is set to show RPM and its pulse setting is not the text "000"; otherwise the
        /// side gets "---" and a pointer of "0". When the control's DialText2 reads "Engine Hours",
        /// the value is the engine hours held from the last PNOLA sentence, while the pointer still
        /// follows the RPM data.
        /// </summary>
        private void RPMDisplayProcessing(string side, string dataIn)
        {
            string value;
            if (side == "Port") // Setting Dictionary for Port side
            {

                if (RPMSettings.tachs[0]["DataToDisplay"] == "RPM") // RPM was the Parameter selected to display
                {
                    if (RPMSettings.pulses[0]["Value"] != "000")
                    {
                        value = Form1.globalRef.rpmCtrl[0].DialText2;
                        if (value == "Engine Hours")
                        {
                            RPMSettings.rpmHoldingLookup["Port_Value"] = RPMSettings.engHrsHolding["Port"];
                        }
                        else
                        {
                            RPMSettings.rpmHoldingLookup["Port_Value"] = SetRPMValue_Display(dataIn).ToString();
                        }
                        // The pointer is the RPM in thousands, so "2500" gives 2.5 here while the
                        // displayed value is 2500.
                        RPMSettings.rpmHoldingLookup["Port_Pointer"] = SetRPMValue_Pointer(dataIn).ToString();
                    }
                    else
                    {
                        RPMSettings.rpmHoldingLookup["Port_Value"] = "---";
                        RPMSettings.rpmHoldingLookup["Port_Pointer"] = "0";
                    }
                }
                else // RPM was not selected so Empty
                {
                    RPMSettings.rpmHoldingLookup["Port_Value"] = "---";
                    RPMSettings.rpmHoldingLookup["Port_Pointer"] = "0";
                }
            }
            else // Setting Dictionary for Starboard
            {

                if (RPMSettings.tachs[1]["DataToDisplay"] == "RPM") // RPM was the Parameter selected to display
                {
                    if (RPMSettings.pulses[1]["Value"] != "000")
                    {
                        value = Form1.globalRef.rpmCtrl[1].DialText2;
                        if (value == "Engine Hours")
                        {
                            RPMSettings.rpmHoldingLookup["Stbd_Value"] = RPMSettings.engHrsHolding["Stbd"];
                        }
                        else
                        {
                            RPMSettings.rpmHoldingLookup["Stbd_Value"] = SetRPMValue_Display(dataIn).ToString();
                        }
                        RPMSettings.rpmHoldingLookup["Stbd_Pointer"] = SetRPMValue_Pointer(dataIn).ToString();
                    }
                    else
                    {
                        RPMSettings.rpmHoldingLookup["Stbd_Value"] = "---";
                        RPMSettings.rpmHoldingLookup["Stbd_Pointer"] = "0";
                    }
                }
                else // RPM was not selected so Empty
                {
                    RPMSettings.rpmHoldingLookup["Stbd_Value"] = "---";
                    RPMSettings.rpmHoldingLookup["Stbd_Pointer"] = "0";
                }
            }
            

        }

        /// <summary>
        /// Returns the RPM divided by 1000, or 0 when the text is "---" or does not parse. This
        /// float.TryParse overload uses the current culture, so the decimal separator follows the
        /// machine's settings.
        /// </summary>
        private float SetRPMValue_Pointer(string RPMData)
        {
            if (RPMData != "---")
            {
               float temp;
               if (float.TryParse(RPMData, out temp))
                {
                    return temp / 1000;
                }
                else
                {
                    return 0f;
                }

            }
            else
            {
                return 0f;
            }
        }

        /// <summary>
        /// Returns the parsed RPM unchanged, with the same 0 fallback and culture rules as
        /// SetRPMValue_Pointer.
        /// </summary>
        private float SetRPMValue_Display(string RPMData)
        {
            if (RPMData != "---")
            {
                float temp;
                if (float.TryParse(RPMData, out temp))
                {
                    return temp;
                }
                else
                {
                    return 0f;
                }
                
            }
            else
            {
                return 0f;
            }
        }

        /// <summary>
        /// Does for flow data what RPMDisplayProcessing does for RPM and writes the same
        /// rpmHoldingLookup keys. It fills them only when that side's tach is set to something
        /// other than RPM and its pulse setting is not the text "0000". Because both methods share
        /// the keys, whichever sentence type arrives last for a side decides them; with RPM
        /// selected, a PNOLF sentence resets them to "---" and "0". Value and pointer always
        /// receive the same text here.
        /// </summary>
        private void FlowRateDisplayProcessing(string side, string dataIN)
        {
            string value;
            if (side == "Port") // Setting Dictionary for Port side
            {

                if (RPMSettings.tachs[0]["DataToDisplay"] != "RPM") // FlowRate was the Parameter selected to display
                {
                    if (RPMSettings.pulses[0]["Value"] != "0000")
                    {
                        value = Form1.globalRef.rpmCtrl[0].DialText2;
                        // When the control shows liters/hour the received text is stored as it is,
                        // without parsing; any other label means the value is converted to
                        // gallons.
                        if (value == "liters/hour")
                        {
                            RPMSettings.rpmHoldingLookup["Port_Value"] = dataIN;
                            RPMSettings.rpmHoldingLookup["Port_Pointer"] = dataIN;
                        }
                        else
                        {
                            string holding2 = ConvertLitersPerHourToGallons(dataIN).ToString();

                            RPMSettings.rpmHoldingLookup["Port_Value"] = holding2;
                            RPMSettings.rpmHoldingLookup["Port_Pointer"] = holding2;
                        }
                    }
                    else
                    {
                        RPMSettings.rpmHoldingLookup["Port_Value"] = "---";
                        RPMSettings.rpmHoldingLookup["Port_Pointer"] = "0";
                    }
                }
                else // RPM was not selected so Empty
                {
                    RPMSettings.rpmHoldingLookup["Port_Value"] = "---";
                    RPMSettings.rpmHoldingLookup["Port_Pointer"] = "0";
                }
            }
            else // Setting Dictionary for Starboard
            {

                if (RPMSettings.tachs[1]["DataToDisplay"] != "RPM") // FlowRate was the Parameter selected to display
                {
                    if (RPMSettings.pulses[1]["Value"] != "0000")
                    {
                        value = Form1.globalRef.rpmCtrl[1].DialText2;
                        if (value == "liters/hour")
                        {
                            RPMSettings.rpmHoldingLookup["Stbd_Value"] = dataIN;
                            RPMSettings.rpmHoldingLookup["Stbd_Pointer"] = dataIN;
                        }
                        else
                        {
                            string holding = ConvertLitersPerHourToGallons(dataIN).ToString();

                            RPMSettings.rpmHoldingLookup["Stbd_Value"] = holding;
                            RPMSettings.rpmHoldingLookup["Stbd_Pointer"] = holding;
                        }
                        
                    }
                    else
                    {
                        RPMSettings.rpmHoldingLookup["Stbd_Value"] = "---";
                        RPMSettings.rpmHoldingLookup["Stbd_Pointer"] = "0";
                    }
                }
                else // FlowRate was not selected so Empty
                {
                    RPMSettings.rpmHoldingLookup["Stbd_Value"] = "---";
                    RPMSettings.rpmHoldingLookup["Stbd_Pointer"] = "0";
                }
            }

        }

        /// <summary>
        /// Converts liters per hour to US gallons per hour, rounded to two decimals; for example
        /// "100" gives 100 × 0.264172052 ≈ 26.4172, returned as 26.42. The "---" marker and text
        /// that does not parse both give 0.
        /// </summary>
        private float ConvertLitersPerHourToGallons(string text)
        {
            if (text != "---")
            {
                float temp;

                if (float.TryParse(text, out temp)) // Succeeded parsing to float variable
                {
                    // Parsing the constant with the invariant culture keeps the dot as the decimal
                    // point whatever the machine's culture is.
                    float conversionFactor = float.Parse("0.264172052", CultureInfo.InvariantCulture);

                    float holding = temp * conversionFactor;

                    return (float)Math.Round(holding, 2);
                }
                else // Failed to parse to float varaible
                {
                    return 0f;
                }

                
            }
            else
            {
                return 0f;
            }
        }  
    }
}
