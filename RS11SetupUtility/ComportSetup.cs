using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    /// Config > Set COMport: picks the port Connect opens. The list holds the system's ports; a
    /// name that is not listed can be typed. OK stores it in the settings dictionary, which Exit
    /// saves.
    /// </summary>
    public partial class ComportSetup : Form
    {
        public static ComportSetup globalRef;

        private Form1 _COMPORTSetup;

        public ComportSetup()
        {
            InitializeComponent();
            globalRef = this;
        }

        public Form1 COMPORTSetup
        {
            set { _COMPORTSetup = value; }
            get { return (_COMPORTSetup); }
        }

        /// <summary>
        /// Lists the ports and preselects the current one.
        /// </summary>
        public void SetupFormSet()
        {
            cbxCOMport.Items.Clear();
            cbxCOMport.Items.AddRange(SerialPort.GetPortNames());
            cbxCOMport.Text = GlobalClass.COMPortSettingsDetails["COMport"];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GlobalClass.COMPortSettingsDetails["COMport"] = cbxCOMport.Text.Trim();
            Form1.globalRef.toolStripStatusLabel1.Text = GlobalClass.COMPortSettingsDetails["COMport"];

            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// A user's close (not exit or shutdown) hides instead of closing, as Cancel does.
        /// </summary>
        private void ComportSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();
            e.Cancel = true;
        }
    }
}
