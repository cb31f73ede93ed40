using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    /// Port or starboard tach on the Viewing tab, drawn like the analog dial on a scale from 0 to
    /// MaxValue (RPM / 1000, or L/h for fuel flow). tachControlSetup applies
    /// RPMSettings.tachs[tachNo]; the captions are Form1.RPMSetup's and the toggle buttons'.
    /// </summary>
    public partial class TachGauge : UserControl
    {
        public static TachGauge globalRef;

        private bool dialON;
        private float needleValue;
        private float displayValue;
        private string dialText1;
        private string dialText2;

        public TachGauge()
        {
            globalRef = this;
            DoubleBuffered = true;
        }

        public object DataSource { get; set; }
        public Color DialColor { get; set; }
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

        public bool DialON
        {
            get { return dialON; }
            set { dialON = value; AnalogDial.Repaint(this); }
        }

        public float Value
        {
            get { return needleValue; }
            set { needleValue = value; AnalogDial.Repaint(this); }
        }

        public float DisplayValue
        {
            get { return displayValue; }
            set { displayValue = value; AnalogDial.Repaint(this); }
        }

        public string DialText1
        {
            get { return dialText1; }
            set { dialText1 = value; AnalogDial.Repaint(this); }
        }

        // Read back as the display mode ("RPM Value", "Engine Hours", "liters/hour",
        // "gallons/hour"), so it returns exactly what was set. The toggle buttons set it without
        // Invalidate().
        public string DialText2
        {
            get { return dialText2; }
            set { dialText2 = value; AnalogDial.Repaint(this); }
        }

        /// <summary>
        /// "#rrggbb" to an opaque colour; RPMSetup compares the result with LawnGreen, Yellow and
        /// Red byte by byte.
        /// </summary>
        public Color HexStringToColor(string hex)
        {
            return ColorTranslator.FromHtml(hex);
        }

        /// <summary>
        /// Applies RPMSettings.tachs[tachNo]. The designer gives both tachs TachNO 0, so the
        /// number is stored here. DialText1 and DialText2 stay as Form1.RPMSetup set them.
        /// </summary>
        public void tachControlSetup(int tachNo)
        {
            TachNO = tachNo;
            Dictionary<string, string> s = RPMSettings.tachs[tachNo];
            LowCross = float.Parse(s["LowToMid"], CultureInfo.InvariantCulture);
            HiCross = float.Parse(s["MidToHigh"], CultureInfo.InvariantCulture);
            MaxValue = float.Parse(s["MaxValue"], CultureInfo.InvariantCulture);
            LowColor = HexStringToColor(s["LowColor"]);
            MidColor = HexStringToColor(s["MidColor"]);
            HiColor = HexStringToColor(s["HighColor"]);
            DataSource = s["DataToDisplay"];
            Invalidate();
        }

        public void DialReset()
        {
            Value = 0;
            DisplayValue = 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            AnalogDial.DrawGauge(e.Graphics, this, DialColor, Glossiness, 0, MaxValue, LowCross, HiCross,
                LowColor, MidColor, HiColor, NoOfDivisions, NoOfSubDivisions, DialON, Value, DialText1, DialText2, DisplayValue);
        }
    }
}
