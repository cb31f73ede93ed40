using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    ///  The developer Check Calculations window: every value CalcValues stores in
    ///   GlobalClass.calcs (Slope, Intercept, Multiplier, Mult(Y), Offset(X), Control(Z)) for A1 to A6.
    /// </summary>
    public partial class DetailDisplay : Form
    {
        public static DetailDisplay globalRef;

        private Form1 _Detailfrm;

        // The keys of GlobalClass.calcs[i], one row each.
        private static readonly string[] calcKeys = { "Slope", "Intercept", "Multiplier", "Mult(Y)", "Offset(X)", "Control(Z)" };

        public DetailDisplay()
        {
            InitializeComponent();

            ///Make Event Handlers easier to get to
            globalRef = this;
        }

        public Form1 Detailfrm
        {
            set { _Detailfrm = value; }
            get { return (_Detailfrm); }
        }

        /// <summary>
        ///  Fills the window with the current values before Form1 shows it.
        /// </summary>
        public void SetupFormSet()
        {
            InitializeForm();
        }

        private void InitializeForm()
        {
            lvwCalcs.Items.Clear();
            foreach (string key in calcKeys)
            {
                ListViewItem row = lvwCalcs.Items.Add(key);
                for (int i = 0; i < 6; i++)
                {
                    row.SubItems.Add(GlobalClass.calcs[i][key]);
                }
            }
        }

        /// <summary>
        ///  Called by AnalogDataEntry.CalcValues while the window is open, after new values were stored.
        /// </summary>
        public void UpdateValues()
        {
            InitializeForm();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Notify the calling form that the window is closing; it hides this window
            Form1.globalRef.detailWindowStatus();
        }

        /// <summary>
        /// A user's close (not exit or shutdown) hides instead of closing so the form can be
        /// reused.
        /// </summary>
        private void DetailDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            Hide();
            e.Cancel = true;
        }
    }
}
