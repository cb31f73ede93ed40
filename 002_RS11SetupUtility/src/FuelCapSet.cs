using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class FuelCapSet : Form
    {
        public static FuelCapSet globalRef;

        private AnalogDataEntry _FuelCAP;

        public FuelCapSet()
        {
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

        public void SetupFormSet()
        {
        }
    }
}
