using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RS11SetupUtility
{
    /// <summary>
    /// The connection lamp: a round bulb in Color, lit while On, blinking every Blink(ms) ms
    /// (0 = steady). Its members are also called from the serial and timer threads, so they
    /// marshal to the UI thread.
    /// </summary>
    public class LedBulb : Control
    {
        private Color color = Color.LawnGreen;
        private bool on = true;
        // The blink phase; the bulb shows lit only while On and in the lit phase.
        private bool lit = true;
        private Timer blinkTimer = new Timer();

        public LedBulb()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            blinkTimer.Tick += delegate { lit = !lit; Invalidate(); };
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Redraw(); }
        }

        public bool On
        {
            get { return on; }
            set { on = value; Redraw(); }
        }

        public void Blink(int milliseconds)
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)delegate { Blink(milliseconds); });
                return;
            }
            blinkTimer.Stop();
            lit = true;
            if (milliseconds > 0)
            {
                blinkTimer.Interval = milliseconds;
                blinkTimer.Start();
            }
            Invalidate();
        }

        private void Redraw()
        {
            if (InvokeRequired)
                BeginInvoke((MethodInvoker)Invalidate);
            else
                Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            int d = Math.Min(Width, Height) - 3;
            Rectangle bulb = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
            using (Brush fill = new SolidBrush(on && lit ? color : ControlPaint.Dark(color, 0.6f)))
            {
                e.Graphics.FillEllipse(fill, bulb);
            }
            e.Graphics.DrawEllipse(Pens.DimGray, bulb);
        }
    }
}
