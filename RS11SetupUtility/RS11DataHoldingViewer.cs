using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    /// Developer Display Holding Checker: the latest parsed values the display tick pushes into
    /// the dials and tachs, refreshed by a timer while the window is open.
    /// </summary>
    public partial class RS11DataHoldingViewer : Form
    {
        public static RS11DataHoldingViewer globalRef;

        private Form1 _RS11Data;

        public RS11DataHoldingViewer()
        {
            InitializeComponent();

            ///Make Event Handlers easier to get to
            globalRef = this;
        }

        public Form1 RS11Data
        {
            set { _RS11Data = value; }
            get { return (_RS11Data); }
        }

        public void SetupFormSet()
        {
            InitializeForm();
        }

        private void InitializeForm()
        {
            UpdateValues();
            timer1.Start();
        }

        private void UpdateValues()
        {
            lvwHolding.Items.Clear();
            for (int i = 0; i < 6; i++)
            {
                lvwHolding.Items.Add("A" + (i + 1)).SubItems.Add(AnalogSettings.dialHoldingLookup[i]);
            }
            foreach (var item in RPMSettings.rpmHoldingLookup)
            {
                lvwHolding.Items.Add(item.Key).SubItems.Add(item.Value);
            }
            foreach (var item in RPMSettings.engHrsHolding)
            {
                lvwHolding.Items.Add("EngHrs " + item.Key).SubItems.Add(item.Value);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateValues();
        }

        /// <summary>
        /// A user's close (not exit or shutdown) hides instead of closing and stops the refresh
        /// until the window is opened again.
        /// </summary>
        private void RS11DataHoldingViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            timer1.Stop();
            this.Hide();

            e.Cancel = true;
        }
    }
}
