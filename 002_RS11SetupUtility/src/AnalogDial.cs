using System;
using System.Drawing;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class AnalogDial : UserControl
    {
        public Color DialColor { get; set; }
        public string DialName { get; set; }
        public int DialNO { get; set; }
        public bool DialON { get; set; }
        public string DialText1 { get; set; }
        public string DialText2 { get; set; }
        public float DisplayDivider { get; set; }
        public float DisplayValue { get; set; }
        public float Glossiness { get; set; }
        public Color LowColor { get; set; }
        public Color MidColor { get; set; }
        public Color HiColor { get; set; }
        public float LowCross { get; set; }
        public float HiCross { get; set; }
        public float MinValue { get; set; }
        public float MaxValue { get; set; }
        public object N2KFields { get; set; }
        public int N2KUnitIndex { get; set; }
        public bool NoData { get; set; }
        public bool Overflow { get; set; }
        public float RecommendedValue { get; set; }
        public float ThresholdPercent { get; set; }
        public float Value { get; set; }

        public void dialControlSetup()
        {
        }

        public void dialConfigDataSetup(int n)
        {
        }
    }
}
