/*
 * Small dialog that collects a numeric serial number and passes it to
 * CommandSendingRoutines.globalRef.SerialNOCommand. Key presses are filtered to digits and
 * backspace. The text is copied into setSerialNo when the box loses focus, and that copy is the
 * value the Set button sends. Set, Cancel and a user close all hide the form and set
 * Form1.globalRef.Enabled to true, so the instance stays alive; SetupGUI resets it to "0000" for
 * reuse.
 */
using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class SerialNo : Form
    {

        public static SerialNo globalRef;

        public SerialNo()
        {
            InitializeComponent();

            ///Make Event Handlers easier to get to
            globalRef = this;

            tbxSerNo.Text = "0000";
            tbxSerNo.SelectAll();

        }

        private Form1 _serialNoForm;
        /// <summary>
        /// Value that Set sends; it is assigned only in InitializeForm and the Leave handler, not
        /// as the user types.
        /// </summary>
        private string setSerialNo;

        void InitializeForm()
        {
            tbxSerNo.Text = "0000";
            tbxSerNo.SelectAll();
            setSerialNo = tbxSerNo.Text;

        }


        public void SetupGUI()
        {
            InitializeForm();
        }   //SetupGUI


        public Form1 SerialNumber
        {
            set
            {
                _serialNoForm = value;
            }
            get
            {
                return (_serialNoForm);
            }
        }



        /// <summary>
        /// A user's close (not exit or shutdown) hides instead of closing so the instance is
        /// reused. The main window is re-enabled here, as it is on Set and Cancel.
        /// </summary>
        private void SerialNo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();

            Form1.globalRef.Enabled = true;
            e.Cancel = true;
        }
        private void tbxSerNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbxSerNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (character 8) returns before the filter below, so it still deletes.
            if (e.KeyChar == 8)
                return;

            // Enter moves focus to the Set button, which fires Leave and stores the text; the
            // filter below then swallows the Enter character itself, because '\r' is not a digit.
            if (e.KeyChar == '\r')
                btnSerNo.Focus();

            if ((e.KeyChar < '0' || e.KeyChar > '9') | e.KeyChar == 8)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Leave runs when focus moves to the Set button, so the typed value reaches setSerialNo
        /// before Set sends it.
        /// </summary>
        private void tbxSerNo_Leave(object sender, EventArgs e)
        {
            setSerialNo = tbxSerNo.Text;
        }

        private void btnSerNo_Click(object sender, EventArgs e)
        {
            CommandSendingRoutines.globalRef.SerialNOCommand(setSerialNo);

            Form1.globalRef.Enabled = true;

            this.Hide();

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CommandSendingRoutines.globalRef.CommandData = string.Empty;
            DialogResult = DialogResult.Cancel;
            Form1.globalRef.Enabled = true;
            
            this.Hide();


        }
    }
}
