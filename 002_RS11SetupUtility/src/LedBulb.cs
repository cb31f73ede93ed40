using System;
using System.Drawing;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public class LedBulb : Control
    {
        public LedBulb()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Color Color { get; set; }
        public bool On { get; set; }

        public void Blink(int milliseconds)
        {
        }
    }
}
