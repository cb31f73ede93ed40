using System;
using System.Drawing;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    /// The Update All progress window. Form1.UpdateAllRoutine shows it, calls UpdateStatusBar after
    /// each step and sets the bar to its Maximum before the last call, which ends the update.
    /// </summary>
    public partial class progressBar : Form
    {
        public static progressBar globalRef;

        private Form1 _Progressfrm;
        private int panelX, panelY, formX, formY;

        public progressBar()
        {
            InitializeComponent();
            globalRef = this;
        }

        public Form1 Progressfrm
        {
            set { _Progressfrm = value; }
            get { return (_Progressfrm); }
        }

        // Form1 sets these four after Show, so each one moves the window over the analog panel.
        public int PanelX
        {
            get { return panelX; }
            set { panelX = value; SetLocation(); }
        }
        public int PanelY
        {
            get { return panelY; }
            set { panelY = value; SetLocation(); }
        }
        public int FormX
        {
            get { return formX; }
            set { formX = value; SetLocation(); }
        }
        public int FormY
        {
            get { return formY; }
            set { formY = value; SetLocation(); }
        }

        private void SetLocation()
        {
            Location = new Point(formX + panelX + 260, formY + panelY + 120);
        }

        /// <summary>
        /// UpdateAllRoutine runs on the UI thread, so the window is painted here (the main window is
        /// disabled meanwhile). Each step moves the bar on without reaching the end; the Maximum set
        /// by UpdateAllRoutine finishes the update.
        /// </summary>
        public void UpdateStatusBar()
        {
            if (progressBar1.Value < progressBar1.Maximum)
            {
                progressBar1.Value = Math.Min(progressBar1.Value + 30, progressBar1.Maximum - 1);
                Application.DoEvents();
                return;
            }

            // UpdateAllRoutine disabled the main window, set UpdateAll and stopped the stream.
            GlobalClass.UpdateAll = false;
            Form1.globalRef.Enabled = true;

            DialogResult result = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                CommandSendingRoutines.globalRef.ResetCommand();
                GlobalClass.BTerminal = true;
            }

            this.Hide();
        }
    }
}
