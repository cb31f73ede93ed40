using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class AboutBox1 : Form
    {
        public static AboutBox1 globalRef;

        private Form1 _AboutPage;

        public AboutBox1()
        {
            globalRef = this;
        }

        public Form1 AboutPage
        {
            set { _AboutPage = value; }
            get { return (_AboutPage); }
        }

    }
}
