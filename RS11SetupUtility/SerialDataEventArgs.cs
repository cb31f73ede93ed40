/*
 * Constructing these event args routes a received line as a side effect. With the terminal flag
 * set, a non-empty line goes to query processing while a query is pending; otherwise it is added
 * to the EEPROM buffer during an EEPROM read and, if long enough, shown in the terminal and
 * queued.
 */
using System;
using System.Linq;

namespace RS11SetupUtility
{
    public class SerialDataEventArgs : EventArgs
    {
        #region SerialDataEventArgs() Constructor

        public string DataIN;

        public SerialDataEventArgs(string data)
        {
            DataIN = data;
            
            // With the flag off the line is only logged as missing; with it on, an empty line is
            // dropped without any message.
            if (GlobalClass.BTerminal == true)
            {
                if (!string.IsNullOrEmpty(DataIN))
                {
                    ParseIncoming(DataIN);
                    return;
                }
            }
            else
            {
                Console.WriteLine("No data on serial port at this time!!");
                extConsole.globalRef.Info("No data on serial port at this time!!", ": Data on COMport Status  :");
            }
        }
        #endregion

        #region void ParseIncoming()
        public void ParseIncoming(string line)
        {
            if (GlobalClass.QuerySent == true)
            {
                ProcessQueryCommand.globalRef.ProcessQuery(line);
                return;
            }

            if (GlobalClass.EEPROMSent == true)
            {
                GlobalClass.EEPROM.Append(line);
            }

            SentToTerminal(line);
        }
        #endregion

        private void SentToTerminal(String line)
        {
            String buff = line;
            // A 9-character line is neither shown nor queued, though the EEPROM buffer has already
            // received it.
            if (buff.Length>=10)
            {            
                TermWindowControl.globalRef.updateTerminal(buff);
                SendToQueue(buff);
            }
        }
        
        private void SendToQueue(String line)
        {
            if (!GlobalClass.TimeoutChk)
            {
                GlobalClass.INData.Enqueue(line);
            }
        }
    }
}
