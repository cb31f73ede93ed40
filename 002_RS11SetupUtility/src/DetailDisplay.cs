using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class DetailDisplay : Form
    {
        public static DetailDisplay globalRef;

        private Form1 _Detailfrm;

        public DetailDisplay()
        {
            globalRef = this;
        }

        public Form1 Detailfrm
        {
            set { _Detailfrm = value; }
            get { return (_Detailfrm); }
        }

        public void SetupFormSet()
        {
        }

        public void UpdateValues()
        {
        }
    }
}
