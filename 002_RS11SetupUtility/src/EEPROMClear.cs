using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class EEPROMClear : Form
    {
        public static EEPROMClear globalRef;

        private Form1 _RESET;

        public EEPROMClear()
        {
            globalRef = this;
        }

        public Form1 RESET
        {
            set { _RESET = value; }
            get { return (_RESET); }
        }

    }
}
