using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class ADCCorrection : Form
    {
        public static ADCCorrection globalRef;

        private Form1 _ADCCorrect;

        public ADCCorrection()
        {
            globalRef = this;
        }

        public Form1 ADCCorrect
        {
            set { _ADCCorrect = value; }
            get { return (_ADCCorrect); }
        }

    }
}
