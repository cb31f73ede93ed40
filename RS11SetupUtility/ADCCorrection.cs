using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    /// In-house ADC correction: sends "@*+n" or "@*-n" through ADCCorrectCommand.
    /// </summary>
    public partial class ADCCorrection : Form
    {
        public static ADCCorrection globalRef;

        private Form1 _ADCCorrect;

        public ADCCorrection()
        {
            InitializeComponent();

            ///Make Event Handlers easier to get to
            globalRef = this;

            // Selecting the placeholder lets the first typed digit replace it.
            tbxADCNo.SelectAll();
        }

        public Form1 ADCCorrect
        {
            set { _ADCCorrect = value; }
            get { return (_ADCCorrect); }
        }

        /// <summary>
        /// A user's close (not exit or shutdown) hides instead of closing so the instance is
        /// reused.
        /// </summary>
        private void ADCCorrection_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();

            e.Cancel = true;
        }

        /// <summary>
        /// Only digits and Backspace pass. Enter moves focus to the Send button.
        /// </summary>
        private void tbxADCNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
                return;

            if (e.KeyChar == '\r')
                btnSend.Focus();

            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            CommandSendingRoutines.globalRef.ADCCorrectCommand(rbnPlus.Checked, tbxADCNo.Text);

            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CommandSendingRoutines.globalRef.CommandData = string.Empty;

            this.Hide();
        }
    }
}
