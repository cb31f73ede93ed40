using System;
using System.Drawing;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    public partial class TachGauge : UserControl
    {
        public static TachGauge globalRef;

        public TachGauge()
        {
            globalRef = this;
        }

        public object DataSource { get; set; }
        public Color DialColor { get; set; }
        public bool DialON { get; set; }
        public string DialText1 { get; set; }
        public string DialText2 { get; set; }
        public float DisplayValue { get; set; }
        public float Glossiness { get; set; }
        public Color LowColor { get; set; }
        public Color MidColor { get; set; }
        public Color HiColor { get; set; }
        public float LowCross { get; set; }
        public float HiCross { get; set; }
        public float MaxValue { get; set; }
        public bool MicroDashON { get; set; }
        public bool N2KMode { get; set; }
        public bool NoData { get; set; }
        public int NoOfDivisions { get; set; }
        public int NoOfSubDivisions { get; set; }
        public bool Overflow { get; set; }
        public float RecommendedValue { get; set; }
        public int TachNO { get; set; }
        public float ThresholdPercent { get; set; }
        public float Value { get; set; }

        public Color HexStringToColor(string hex)
        {
            return ColorTranslator.FromHtml(hex);
        }

        public void tachControlSetup(int tachNo)
        {
            TachNO = tachNo;
        }

        public void DialReset()
        {
        }
    }
}
