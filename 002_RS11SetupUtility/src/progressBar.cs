using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class progressBar : Form
    {
        public static progressBar globalRef;

        private Form1 _Progressfrm;

        public progressBar()
        {
            globalRef = this;
        }

        public Form1 Progressfrm
        {
            set { _Progressfrm = value; }
            get { return (_Progressfrm); }
        }

        public ProgressBar progressBar1 = new ProgressBar();
        public int PanelX { get; set; }
        public int PanelY { get; set; }
        public int FormX { get; set; }
        public int FormY { get; set; }

        public void UpdateStatusBar()
        {
        }
    }
}
