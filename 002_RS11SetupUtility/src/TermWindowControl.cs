using System;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class TermWindowControl : UserControl
    {
        public static TermWindowControl globalRef;

        public Timer deviceCheckTimer = new Timer();
        public Timer queryTimer = new Timer();

        public TermWindowControl()
        {
            globalRef = this;
        }

        public void updateTerminal(string text)
        {
        }

        public void UpdatePauseButtonStatus(bool status)
        {
        }

        public void UpdateClearButtonStatus(bool status)
        {
        }
    }
}
