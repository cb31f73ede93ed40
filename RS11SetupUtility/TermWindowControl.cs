using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    /// The terminal pane: shows every line sent and received, with Pause and Clear. It also owns
    /// the two one-shot timers of the device search: deviceCheckTimer, started once the port is
    /// open, sends the query that finds the device; queryTimer, started by every query, ends the
    /// reply.
    /// </summary>
    public partial class TermWindowControl : UserControl
    {
        public static TermWindowControl globalRef;

        // The stream never ends, so only the newest text is kept.
        private const int MaxTextLength = 20000;
        private bool paused;

        public TermWindowControl()
        {
            InitializeComponent();
            globalRef = this;
        }

        /// <summary>
        /// Appends the text as a line. Called from the serial and timer threads, so it is marshaled
        /// to the UI thread; nothing is shown while paused.
        /// </summary>
        public void updateTerminal(string text)
        {
            if (paused || !IsHandleCreated)
                return;

            BeginInvoke((MethodInvoker)delegate
            {
                if (tbxTerminal.TextLength > MaxTextLength)
                {
                    tbxTerminal.Text = tbxTerminal.Text.Substring(tbxTerminal.TextLength - MaxTextLength / 2);
                }
                tbxTerminal.AppendText(text.TrimEnd('\r', '\n') + "\r\n");
            });
        }

        public void UpdatePauseButtonStatus(bool status)
        {
            btnPause.Enabled = status;
        }

        public void UpdateClearButtonStatus(bool status)
        {
            btnClear.Enabled = status;
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            paused = !paused;
            btnPause.Text = paused ? "Resume" : "Pause";
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            tbxTerminal.Clear();
        }

        /// <summary>
        /// Runs once after the port opened, after RunEvent's liveness read, and queries the device;
        /// ProcessQuery looks for it in the reply while SearchDevice is set.
        /// </summary>
        private void deviceCheckTimer_Tick(object sender, EventArgs e)
        {
            deviceCheckTimer.Stop();
            if (!SerialRoutine.globalRef.comPort.IsOpen)
                return;

            GlobalClass.SearchDevice = true;
            GlobalClass.FoundDevice = "none";
            CommandSendingRoutines.globalRef.QueryCommand();
        }

        /// <summary>
        /// Ends a query's reply: lines go to the terminal and the queue again. A search that saw
        /// no device ends here with FindDevice("none").
        /// </summary>
        private void queryTimer_Tick(object sender, EventArgs e)
        {
            queryTimer.Stop();
            GlobalClass.QuerySent = false;
            if (GlobalClass.SearchDevice)
            {
                GlobalClass.SearchDevice = false;
                ProcessQueryCommand.globalRef.FindDevice(GlobalClass.FoundDevice);
            }
        }
    }
}
