using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    /// The tank capacity dialog that "% w/ Capacity" opens. It edits the size and units of one
    /// tank (Fuel, Water or Oil; Port or Stbd) in GlobalClass.capacity, which the column's Send
    /// reads.
    /// </summary>
    public partial class FuelCapSet : Form
    {
        public static FuelCapSet globalRef;

        private AnalogDataEntry _FuelCAP;

        public FuelCapSet()
        {
            InitializeComponent();
            globalRef = this;
        }

        public AnalogDataEntry FuelCAP
        {
            set { _FuelCAP = value; }
            get { return (_FuelCAP); }
        }

        public string AnalogName { get; set; }
        public string FL_Caller { get; set; }
        public string Port_Stbd { get; set; }

        // capacity[0] is fuel, [1] water and [2] oil; Port uses PValue/PUnits, Stbd SValue/SUnits.
        private int CapacityIndex
        {
            get { return FL_Caller == "Fuel" ? 0 : FL_Caller == "Water" ? 1 : 2; }
        }

        private string SideKey
        {
            get { return Port_Stbd == "Port" ? "P" : "S"; }
        }

        void InitializeForm()
        {
            this.Text = AnalogName + " " + FL_Caller + " Tank Capacity [" + Port_Stbd.ToUpper() + "]";
            lblTank.Text = FL_Caller + " tank size:";
            tbxCapacity.Text = GlobalClass.capacity[CapacityIndex][SideKey + "Value"];
            cbxUnits.SelectedItem = GlobalClass.capacity[CapacityIndex][SideKey + "Units"];
            tbxCapacity.SelectAll();
        }

        /// <summary>
        /// Set AnalogName, FL_Caller and Port_Stbd first: the form shows that tank's stored values.
        /// </summary>
        public void SetupFormSet()
        {
            InitializeForm();
        }

        private void tbxCapacity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)
                return;

            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Stores the size and units and marks that tank's capacity as to be sent.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            GlobalClass.capacity[CapacityIndex][SideKey + "Value"] = tbxCapacity.Text;
            GlobalClass.capacity[CapacityIndex][SideKey + "Units"] = cbxUnits.Text;

            bool port = Port_Stbd == "Port";
            switch (FL_Caller)
            {
                case "Fuel":
                    if (port) GlobalClass.FuelCapUpdate_port = true; else GlobalClass.FuelCapUpdate_stbd = true;
                    break;
                case "Water":
                    if (port) GlobalClass.WaterCapUpdate_port = true; else GlobalClass.WaterCapUpdate_stbd = true;
                    break;
                default:
                    if (port) GlobalClass.OilCapUpdate_port = true; else GlobalClass.OilCapUpdate_stbd = true;
                    break;
            }

            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// A user's close (not exit or shutdown) hides instead of closing, as the other dialogs do.
        /// </summary>
        private void FuelCapSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();
            e.Cancel = true;
        }
    }
}
