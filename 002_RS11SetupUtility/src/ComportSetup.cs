using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class ComportSetup : Form
    {
        public static ComportSetup globalRef;

        private Form1 _COMPORTSetup;

        public ComportSetup()
        {
            globalRef = this;
        }

        public Form1 COMPORTSetup
        {
            set { _COMPORTSetup = value; }
            get { return (_COMPORTSetup); }
        }

        public void SetupFormSet()
        {
        }
    }
}
