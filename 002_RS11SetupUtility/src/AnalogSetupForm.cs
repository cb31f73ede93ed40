using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class AnalogSetupForm : Form
    {
        public static AnalogSetupForm globalRef;

        private Form1 _ANALOGSet;

        public AnalogSetupForm()
        {
            globalRef = this;
        }

        public Form1 ANALOGSet
        {
            set { _ANALOGSet = value; }
            get { return (_ANALOGSet); }
        }

        public int AnalogNumber { get; set; }

        public void SetupFormSet()
        {
        }
    }
}
