using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    /// Round gauge for one analog channel on the Viewing tab. dialControlSetup takes the scale
    /// and colour bands from AnalogSettings.settings[DialNO]; dialConfigDataSetup takes the
    /// captions from AnalogSettings.configs[n].
    /// </summary>
    public partial class AnalogDial : UserControl
    {
        private bool dialON;
        private float needleValue;
        private float displayValue;
        private int divisions = 4;
        private int subDivisions = 5;

        public AnalogDial()
        {
            DoubleBuffered = true;
        }

        public Color DialColor { get; set; }
        public string DialName { get; set; }
        public int DialNO { get; set; }
        public string DialText1 { get; set; }
        public string DialText2 { get; set; }
        // 0 shows DisplayValue as it is.
        public float DisplayDivider { get; set; }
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

        // Form1's display tick sets these three without Invalidate(), and ConsoleAutoreset reaches
        // them from the serial thread, so they repaint themselves.
        public bool DialON
        {
            get { return dialON; }
            set { dialON = value; Repaint(this); }
        }

        public float Value
        {
            get { return needleValue; }
            set { needleValue = value; Repaint(this); }
        }

        public float DisplayValue
        {
            get { return displayValue; }
            set { displayValue = value; Repaint(this); }
        }

        /// <summary>
        /// Applies AnalogSettings.settings[DialNO]: scale, crossovers, band colours and ticks.
        /// The numbers are stored in the invariant culture.
        /// </summary>
        public void dialControlSetup()
        {
            Dictionary<string, string> s = AnalogSettings.settings[DialNO];
            MinValue = float.Parse(s["Minimum"], CultureInfo.InvariantCulture);
            MaxValue = float.Parse(s["Maximum"], CultureInfo.InvariantCulture);
            LowCross = float.Parse(s["LowToMid"], CultureInfo.InvariantCulture);
            HiCross = float.Parse(s["MidToHigh"], CultureInfo.InvariantCulture);
            LowColor = ColorTranslator.FromHtml(s["LowColor"]);
            MidColor = ColorTranslator.FromHtml(s["MidColor"]);
            HiColor = ColorTranslator.FromHtml(s["HighColor"]);
            divisions = int.Parse(s["Divisions"], CultureInfo.InvariantCulture);
            subDivisions = int.Parse(s["SubDivisions"], CultureInfo.InvariantCulture);
            Invalidate();
        }

        /// <summary>
        /// Names the dial after its channel and the field chosen in configs[n]. A FieldIndex that
        /// is not a number ("---" from a device query) or not a field shows "---". A call from
        /// another thread runs on the dial's own.
        /// </summary>
        public void dialConfigDataSetup(int n)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int>(dialConfigDataSetup), n);
                return;
            }
            int index;
            if (!int.TryParse(AnalogSettings.configs[n]["FieldIndex"], out index))
                index = -1;
            // AnalogName first: the field name of index 0 depends on the channel.
            AnalogSettings.AnalogName = AnalogSettings.settings[n]["Name"];
            AnalogSettings.FieldIndex = index;
            DialText1 = AnalogSettings.AnalogName;
            DialText2 = AnalogSettings.FieldName;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float shown = DisplayDivider == 0 ? DisplayValue : DisplayValue / DisplayDivider;
            DrawGauge(e.Graphics, this, DialColor, Glossiness, MinValue, MaxValue, LowCross, HiCross,
                LowColor, MidColor, HiColor, divisions, subDivisions, DialON, Value, DialText1, DialText2, shown);
        }

        /// <summary>
        /// Invalidates on the control's own thread.
        /// </summary>
        internal static void Repaint(Control c)
        {
            if (c.InvokeRequired)
                c.BeginInvoke(new MethodInvoker(c.Invalidate));
            else
                c.Invalidate();
        }

        /// <summary>
        /// Draws a round gauge, shared with TachGauge: a 270 degree scale from min (lower left)
        /// to max (lower right) with its divisions, the three colour bands split at lowCross and
        /// hiCross, the two captions, and, while on, the needle at value and the digits.
        /// </summary>
        internal static void DrawGauge(Graphics g, Control c, Color face, float glossiness, float min, float max,
            float lowCross, float hiCross, Color low, Color mid, Color hi, int divisions, int subDivisions,
            bool on, float value, string text1, string text2, float digits)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float r = Math.Min(c.Width, c.Height) / 2f - 2;
            PointF ctr = new PointF(c.Width / 2f, c.Height / 2f);
            float span = max > min ? max - min : 1;
            Func<float, float> angle = v => 135 + 270 * (Math.Max(min, Math.Min(max, v)) - min) / span;

            using (Brush b = new SolidBrush(face))
                g.FillEllipse(b, ctr.X - r, ctr.Y - r, 2 * r, 2 * r);
            using (Brush b = new SolidBrush(Color.FromArgb((int)(Math.Max(0, Math.Min(100, glossiness)) * 0.6f), Color.White)))
                g.FillEllipse(b, ctr.X - 0.7f * r, ctr.Y - 0.95f * r, 1.4f * r, 0.8f * r);
            using (Pen p = new Pen(Color.Silver, 2))
                g.DrawEllipse(p, ctr.X - r, ctr.Y - r, 2 * r, 2 * r);

            float[] edges = { min, lowCross, hiCross, max };
            Color[] bands = { low, mid, hi };
            float br = 0.86f * r;
            for (int i = 0; i < 3; i++)
            {
                float sweep = angle(edges[i + 1]) - angle(edges[i]);
                if (sweep > 0)
                    using (Pen p = new Pen(bands[i], 0.08f * r))
                        g.DrawArc(p, ctr.X - br, ctr.Y - br, 2 * br, 2 * br, angle(edges[i]), sweep);
            }

            int sub = Math.Max(1, subDivisions);
            int ticks = Math.Max(1, divisions) * sub;
            using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (Pen p = new Pen(c.ForeColor))
            using (Brush fore = new SolidBrush(c.ForeColor))
            using (Font small = new Font(c.Font.FontFamily, c.Font.Size * 0.65f))
            using (Font digitFont = new Font(c.Font.FontFamily, c.Font.Size * 1.1f, FontStyle.Bold))
            {
                for (int t = 0; t <= ticks; t++)
                {
                    bool major = t % sub == 0;
                    float a = 135 + 270f * t / ticks;
                    p.Width = major ? 2 : 1;
                    g.DrawLine(p, Polar(ctr, (major ? 0.7f : 0.78f) * r, a), Polar(ctr, 0.9f * r, a));
                    if (major)
                        g.DrawString((min + span * t / ticks).ToString("0.##"), small, fore, Polar(ctr, 0.62f * r, a), centred);
                }
                g.DrawString(text1, c.Font, fore, ctr.X, ctr.Y - 0.32f * r, centred);
                g.DrawString(text2, small, fore, ctr.X, ctr.Y + 0.68f * r, centred);
                if (on)
                {
                    g.DrawString(digits.ToString("0.##"), digitFont, fore, ctr.X, ctr.Y + 0.34f * r, centred);
                    using (Pen needle = new Pen(Color.OrangeRed, 3))
                        g.DrawLine(needle, ctr, Polar(ctr, 0.82f * r, angle(value)));
                    g.FillEllipse(Brushes.OrangeRed, ctr.X - 0.07f * r, ctr.Y - 0.07f * r, 0.14f * r, 0.14f * r);
                }
            }
        }

        private static PointF Polar(PointF ctr, float radius, float degrees)
        {
            double a = degrees * Math.PI / 180;
            return new PointF(ctr.X + radius * (float)Math.Cos(a), ctr.Y + radius * (float)Math.Sin(a));
        }
    }
}
