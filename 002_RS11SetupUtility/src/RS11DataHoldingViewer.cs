using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class RS11DataHoldingViewer : Form
    {
        public static RS11DataHoldingViewer globalRef;

        private Form1 _RS11Data;

        public RS11DataHoldingViewer()
        {
            globalRef = this;
        }

        public Form1 RS11Data
        {
            set { _RS11Data = value; }
            get { return (_RS11Data); }
        }

        public void SetupFormSet()
        {
        }
    }
}
