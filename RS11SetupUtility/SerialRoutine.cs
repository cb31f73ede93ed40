/*
 * Owns the serial link to the RS11 device and its open, receive, send and close steps, sharing
 * state through GlobalClass, Form1 and the terminal window. OpenPort builds a fresh 4800-baud
 * port, opens it and starts a one-second timer. From then on comPort_DataReceived reads each
 * CRLF-terminated line, records it in StrBuf and raises NewSerialDataRecieved, whose event args
 * route the line. The timer's RunEvent waits for StrBuf to become non-null to confirm the device
 * answers, and closes the port if it stays null. ClosePort disables the UI, drops DTR and closes
 * the port on a separate thread after a delay.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using System.Threading;

namespace RS11SetupUtility
{
    public class SerialRoutine
    {
        //public global variables dealing with the serial port and Timeout Error Exception
        public static SerialRoutine globalRef;
        /// <summary>
        /// Replaced by a new SerialPort on every PortSettingUP call, so settings and event handlers
        /// live on the current instance only.
        /// </summary>
        public SerialPort comPort = new SerialPort();
        /// <summary>
        /// Holds the type of the most recent error the port reported; nothing here clears it.
        /// </summary>
        public SerialError spErr;
        ProcessIncomingData pd = new ProcessIncomingData();
        /// <summary>
        /// Interval is 1000 ms; it stays disabled until the port opens, and RunEvent stops it on
        /// its first tick, so it acts as a one-shot check.
        /// </summary>
        System.Timers.Timer pollingTimer = new System.Timers.Timer(1000);

        /// <summary>
        /// Set to null when the port opens and to each line read afterwards, blank lines included;
        /// RunEvent treats any non-null value as proof the device replied.
        /// </summary>
        public string StrBuf = "";
        public bool dataStopped = true;
        public string CommandData = "RS11";

        private StringBuilder dataString = new StringBuilder();

        public SerialRoutine()
        {
            // The most recently constructed instance is the one other code reaches through
            // globalRef.
            globalRef = this;
            comPort.DataBits = 8;
            comPort.Parity = Parity.None;
            comPort.StopBits = StopBits.One;
            comPort.Handshake = Handshake.None;
            // Mono's SerialPort throws NotImplementedException on this setter; 1 is its default.
            if (Type.GetType("Mono.Runtime") == null) comPort.ReceivedBytesThreshold = 1;
            // ReadLine in the receive handler waits up to 3000 ms for a CRLF, and RunEvent uses
            // the same value as its wait limit.
            comPort.ReadTimeout = 3000;
            comPort.NewLine = "\r\n";

            //** set the polling event handle parameters
            pollingTimer.Elapsed += new ElapsedEventHandler(RunEvent);
            pollingTimer.Enabled = false;
        }

        #region Event Deceleration
        //Create events raised by this class
        public event EventHandler<SerialDataEventArgs> NewSerialDataRecieved;
        #endregion
        //**

        public bool ReadLineFound = false;
        public bool ReadLineCR = false;
        public bool ReadLineLF = false;
        
        public bool CarriageRtn = false;
        public bool bDollar = false;
        public bool bLineFeed = false;

        //** Event serial handler for recieving data and raising the event to have it displayed in the text box.
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialPort sp = (SerialPort)sender;
                // Blocks until the CRLF NewLine arrives or ReadTimeout passes, which throws the
                // TimeoutException caught below; the returned line has the CRLF removed.
                string line = sp.ReadLine();
                // Kept for RunEvent, which checks that the device answers.
                StrBuf = line;

                // Blank lines have already set StrBuf above, but they raise no event and leave the
                // timeout flag as it was.
                if (string.IsNullOrWhiteSpace(line))
                {
                    return;
                }

                // A real line clears the timeout state, so the event args can put it in the input
                // queue again.
                GlobalClass.TimeoutChk = false;

                // Routing happens inside the SerialDataEventArgs constructor, so a line is only
                // routed when someone has subscribed.
                if (NewSerialDataRecieved != null)
                {
                    NewSerialDataRecieved(this, new SerialDataEventArgs(line));               
                }
            }
            catch (System.TimeoutException)
            {
                Console.WriteLine("Timeout Exception Thrown");

                string sMessage = string.Format("\r\n ***Timeout Exception Thrown in DataReceive Routine*** \r\n");
                extConsole.globalRef.Error(sMessage, ": Send Data Error  :");

                // A read timeout resets the console and sets TimeoutChk, which keeps lines out of
                // the input queue until a later line clears it.
                Form1.globalRef.ConsoleAutoreset();
                GlobalClass.TimeoutChk = true;
            }
            catch (System.IO.IOException)
            {
                Console.WriteLine("IO Exception Thrown");

                string sMessage = string.Format("\r\n ***Timeout Exception Thrown in DataReceive Routine*** \r\n");
                extConsole.globalRef.Error(sMessage, ": Send Data Error  :");
            }
            catch (System.OverflowException)
            {
                Console.WriteLine("Overflow Exception Thrown");

                string sMessage = string.Format("\r\n ***IO Exception Thrown in DataReceive Routine*** \r\n");
                extConsole.globalRef.Error(sMessage, ": Send Data Error  :");
            }
            catch (System.InvalidOperationException)
            {
                Console.WriteLine("Invalid Operation Exception Thrown");

                string sMessage = string.Format("\r\n ***Invalid Operation Exception Thrown in DataReceive Routine*** \r\n");
                extConsole.globalRef.Error(sMessage, ": Send Data Error  :");

                // This runs the full ClosePort path, including its 3-second sleep, on the receive
                // thread.
                ClosePort();
            }
            catch (System.IndexOutOfRangeException)
            {
                Console.WriteLine("Index Out of Range Exception Thrown");

                string sMessage = string.Format("\r\n ***Index Out of Range Exception Thrown in DataReceive Routine*** \r\n");
                extConsole.globalRef.Error(sMessage, ": Send Data Error  :");
            }
            catch (System.ArgumentOutOfRangeException)
            {
                Console.WriteLine("Argument Out of Range Exception Thrown");

                string sMessage = string.Format("\r\n ***Argument Out of Range Exception Thrown in DataReceive Routine*** \r\n");
                extConsole.globalRef.Error(sMessage, ": Send Data Error  :");
            }
        }
        #region void SerialRoutine.comPort_ErrorReceived()
        //** Serial ErrorRecieved Event
        private void comPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            spErr = e.EventType;
        }
        #endregion
        #region void SerialRoutine.SendData)
        //** Send Data Rountine made public globally
        public void SendData(string cmdData)
        {
            try
            {
                //** This should trap a access denied message error by the .NET platform 
                //**     only if another PC application is open and using the
                //**     Serial Port!  This should catch that exception.
                comPort.Write(cmdData);
                // Write sends the string as given with no NewLine added, so the caller supplies
                // any terminator; the echo happens only after the write succeeds.
                TermWindowControl.globalRef.updateTerminal(cmdData);
                Console.WriteLine("{0}\r\n", cmdData);
            }
            catch (Exception ex)
            {
                // Every failure, access denied included, is reported to the terminal and log and
                // then swallowed, so callers cannot tell the send failed.
                Console.WriteLine(ex);

                String str = "  --> Exception Occurred.  Data stopped. <--   \r\n";
                TermWindowControl.globalRef.updateTerminal(str);

                string sMessage = string.Format("\r\n data item = {0}.  Exception: {1} \r\n", str, ex.ToString());
                extConsole.globalRef.Error(sMessage, ": Send Data Error  :");
            }
        }
        #endregion
        #region void SerialRoutine.PortSettingUP()
        public void PortSettingUP()
        {
            // The new SerialPort discards the constructor's settings, so each one is repeated
            // here, plus the port name from GlobalClass settings, a fixed 4800 baud and DTR on.
            comPort = new SerialPort();
            comPort.PortName = GlobalClass.COMPortSettingsDetails["COMport"];
            comPort.BaudRate = 4800;
            comPort.DataBits = 8;
            comPort.Parity = Parity.None;
            comPort.StopBits = StopBits.One;
            comPort.Handshake = Handshake.None;
            comPort.ReadTimeout = 3000;
            if (Type.GetType("Mono.Runtime") == null) comPort.ReceivedBytesThreshold = 1;
            comPort.DtrEnable = true;
            comPort.NewLine = "\r\n";
        }
        #endregion
        #region void SerialRoutine.setSerialNumber()
        public void setSerialNumber()
        {
            // Reads the serial number from the query processor, shows it in the status bar, then
            // lets the form adjust its analog controls to the firmware.
            String str = ProcessQueryCommand.globalRef.GetSerialNo();

            Form1.globalRef.toolStripStatusLabel3.Text = string.Format("Connected to RS11 (Ser#{0})", str);

            Form1.globalRef.UpdateAnalogsBasedOnFirmware();
        }
        #endregion

        #region void SerialRoutine.OpeningPortRtn
        private void OpeningPortRtn()
        {
            try
            {
                // Must run first, since it creates the port object that every following call acts
                // on.
                PortSettingUP();  
                // Keeps the garbage collector from running the finalizers of the port and, after
                // Open, of its base stream.
                GC.SuppressFinalize(comPort);
                comPort.Open();
                GC.SuppressFinalize(comPort.BaseStream);
                // Bytes that arrived earlier are discarded and StrBuf is reset to null, so
                // RunEvent can tell whether a line arrived after this open.
                comPort.DiscardInBuffer();
                StrBuf = null;
                GlobalClass.Connected = true;
                // Both the terminal's device-check timer and the polling timer start only after
                // Open succeeded.
                TermWindowControl.globalRef.deviceCheckTimer.Start();
                pollingTimer.Enabled = true;
                pollingTimer.Start();
            }
            catch (System.IO.IOException exc)
            {
                Console.WriteLine("Error opening my port: {0}", exc.Message);

                System.Windows.Forms.MessageBox.Show(comPort.PortName + " cannot be opened", "SerialPort.Open()", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                System.Windows.Forms.MessageBox.Show("Ensure that no other devices are using selected comPort(ie Hyperterminal).", "Tips for correction...", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                Form1.globalRef.ledBulb1.On = false;
                Form1.globalRef.ledBulb1.Blink(0);
                Form1.globalRef.connectToolStripMenuItem.Text = "Connect";
                
                Form1.globalRef.EnableControls(false);

                string sMessage = string.Format("Error opening my port: {0}", exc.Message);
                extConsole.globalRef.Error(sMessage, ": Open Port Error  :");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error initializing my port: {0}", ex.Message);

                System.Windows.Forms.MessageBox.Show(comPort.PortName + " cannot be opened", "SerialPort.Open()", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Form1.globalRef.ledBulb1.On = false;
                Form1.globalRef.ledBulb1.Blink(0);
                Form1.globalRef.EnableControls(false);

                string sMessage = string.Format("Error opening my port: {0}", ex.Message);
                extConsole.globalRef.Error(sMessage, ": Open Port Error  :");
            }
            finally
            {
                // Handlers are attached in finally, so they go onto this call's new port instance
                // even when Open failed.
                comPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(comPort_DataReceived);
                comPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(comPort_ErrorReceived);
            }
        }
        #endregion
        #region public void SerialRoutine.OpenPort()
        public void OpenPort()
        {
            // Controls are enabled before the attempt; OpeningPortRtn turns them off again on each
            // failure path.
            Form1.globalRef.EnableControls(true);
            OpeningPortRtn();
        }
        #endregion
        #region public void SerialRoutine.ClosePort()
        /// <summary>
        /// Closes the serial port.
        /// </summary>
        public void ClosePort()
        {
            try
            {
                comPort.DiscardOutBuffer();
                comPort.DiscardInBuffer();
                // Clearing BTerminal makes later SerialDataEventArgs skip routing and log that no
                // data is present.
                GlobalClass.BTerminal = false;

                Form1.globalRef.EnableControls(false);
                // ClosingPortRtn returns once the close thread has started; the port itself closes
                // about 3 seconds later on that thread.
                ClosingPortRtn();

                // Blocks the calling thread for 3 seconds, about the worker's own delay before
                // Close, before the LED, status label and polling timer are reset.
                Thread.Sleep(3000);

                Form1.globalRef.ledBulb1.On = false;
                Form1.globalRef.ledBulb1.Blink(0);
                
                Form1.globalRef.toolStripStatusLabel3.Text = "---";
                pollingTimer.Stop();
                pollingTimer.Enabled = false;
            }
            catch (Exception ex)
            {
                // A failure is reported as data stopped with the current time and leaves the
                // controls disabled; the LED, label and timer steps after the failing call are
                // skipped.
                String str = string.Format("  ========== Data stopped {0} ================ \r\n\r\n ", DateTime.Now.ToString());
                TermWindowControl.globalRef.updateTerminal(str);                
                Form1.globalRef.EnableControls(false);

                string sMessage = string.Format("  ========== Data stopped {0} ================ \r\n Error opening my port: {1}", DateTime.Now.ToString(), ex.Message);
                extConsole.globalRef.Error(sMessage, ": Close Port Error  :");
            }
        }
        #endregion
        
        #region void SerialRoutine.ClosingPortRtn()
        /// <summary>
        /// Closing Comm Port routine process.
        /// </summary>
        private void ClosingPortRtn()
        {
            comPort.DiscardOutBuffer();
            comPort.DiscardInBuffer();
            // DTR is dropped before the close is handed to another thread.
            comPort.DtrEnable = false;

            CloseSerialPortInWorkerThread();
        }
        #endregion
        #region void SerialRoutine.CloseSerialPortInWorkerThread()
        //** Close Serial portion
        private void CloseSerialPortInWorkerThread()
        {
            // When ClosingApp has been set, the close runs on the thread pool through
            // AppCloseProc, which also clears GlobalClass.Connected; the ordinary path uses a
            // dedicated thread and leaves Connected unchanged.
            if (applicationClosing)
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(AppCloseProc));
                return;
            }

            //** Create a thread to close the comPort so exit without the 
            //**     error when data is still being sent to the Serial.           
            Thread closeSerialThread = new Thread(ThreadProc);
            
            //** Start the thread to shtudown the comPort in its own process
            //**     to allow the data to stop being sent prior to the
            //**          shutdown.
            closeSerialThread.Start();
        }
        #endregion
        #region void SerialRoutine.ThreadProc()
        //** Closes the comPort from a worker thread when the Port is open.
        private void ThreadProc()
        {
            try
            {
                Console.WriteLine("Made it to Threaded Close part...");

                // A port that is not open is left alone; an open one gets 3 seconds for traffic to
                // stop before Close and Dispose.
                if (comPort.IsOpen)
                {
                    //** this statement slows down process of serial traffic is do be
                    //**     closed.
                    Thread.Sleep(3000);
                    comPort.Close();
                    comPort.Dispose();
                }
            }
            catch (System.Exception e)
            {
                // Close errors on this thread are shown in a message box rather than passed on.
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        //** Close Serial Port when app closed
        private void AppCloseProc(Object stateInfo)
        {
            Console.WriteLine("Made it to Threaded App Close part...");

            if (comPort.IsOpen)
            {
                //** this statement slows down process of serial traffic is do be
                //**     closed.
                Thread.Sleep(3000);

                comPort.Close();
                comPort.Dispose();

                // Connected is cleared only when the port was still open on entry.
                GlobalClass.Connected = false;
            }
        }
        
        //**************************************************
        //**             Device Timeout behavior
        //**************************************************
        public void RunEvent(Object source, ElapsedEventArgs e)
        {
            String msg;

            if (comPort.IsOpen)
            {
                try
            {
                // The timer is stopped before waiting, so this check runs once per open; nothing
                // here restarts it.
                pollingTimer.Stop();
                pollingTimer.Enabled = false;
                // Waits as long as ReadLine would for comPort_DataReceived to read a line, so
                // every line still reaches the terminal or the queue.
                for (int waited = 0; StrBuf == null && waited < comPort.ReadTimeout; waited += 50)
                    Thread.Sleep(50);
                // With ReadTimeout at 3000 the loop above sleeps at most 60 times 50 ms; if no
                // line has set StrBuf by then, msg is null and is handled as a timeout.
                msg = StrBuf;
                if (msg == null)
                    throw new TimeoutException();
                // An empty string means only a blank line arrived, which is logged but still
                // counts as an answer.
                if(string.IsNullOrEmpty(msg))
                {
                    Console.WriteLine("No Data found on COMport");
                }
                else
                {
                    Console.WriteLine("COMport working properly");                        
                }
            }
            
            catch (TimeoutException)
            {
                Console.WriteLine("Timeout Exception Thrown");

                msg = string.Format("Unable to communicate with RS11 on {0}.  Please check your COMport Setup and system's device manager.", comPort.PortName);                   
                System.Windows.Forms.MessageBox.Show(msg, "Error Connecting to RS11!");
                extConsole.globalRef.Error("Timeout Exception Thrown", ": COMport Status Error :");

                // Setting TimeoutChk keeps later lines out of the input queue until the receive
                // handler clears it, and ClosePort then shuts the link down from this timer
                // thread.
                GlobalClass.TimeoutChk = true;

            Form1.globalRef.ledBulb1.On = false;
            Form1.globalRef.ledBulb1.Blink(0);

                ClosePort();
            }
            catch (System.OverflowException)
            {
                Console.WriteLine("Overflow Exception Thrown");
                extConsole.globalRef.Error("Overflow Exception Thrown", ": COMport Status Error :");
            }
            catch (ArgumentOutOfRangeException)
            {
                Console.WriteLine("Argument Out of Range Exception Thrown");
                extConsole.globalRef.Error("Argument Out of Range Exception Thrown", ": COMport Status Error :");
            }
            catch (IndexOutOfRangeException)
            {
                Console.WriteLine("Index Out of Range Exception Thrown");
                extConsole.globalRef.Error("Index Out of Range Exception Thrown", ": COMport Status Error :");
            }
            }
            // Written on every call, including when the port is already closed or the timeout path
            // has just closed it.
            string str = "RunEvent() called at " + System.DateTime.Now.ToLongTimeString();
            Console.WriteLine(str);
            extConsole.globalRef.Info(str, ": COMport Status  :");
        }
        /// <summary>
        /// Set this before closing on application exit so CloseSerialPortInWorkerThread takes the
        /// AppCloseProc path.
        /// </summary>
        public bool ClosingApp
        {
            get { return applicationClosing; }
            set { applicationClosing = value; }
        }
        #region Attributes
        bool applicationClosing = false;
        #endregion Attributes

    }
}
