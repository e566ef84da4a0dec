// Stand-in for the BSE.Windows.Forms panel library (not served by NuGet here): only the members this project calls.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>Progress bar painted in two colours, optionally showing the percentage as text.</summary>
    public class ProgressBar : Control
    {
        private int minimum;
        private int maximum = 100;
        private int value;
        private bool showValue;
        private Color valueColor = Color.LawnGreen;
        private Color backgroundColor = Color.SeaGreen;

        public ProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(100, 16);
        }

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; if (maximum < minimum) maximum = minimum; Value = this.value; Invalidate(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; if (minimum > maximum) minimum = maximum; Value = this.value; Invalidate(); }
        }

        /// <summary>Current value, kept between Minimum and Maximum.</summary>
        public int Value
        {
            get { return value; }
            set { this.value = Math.Max(minimum, Math.Min(maximum, value)); Invalidate(); }
        }

        /// <summary>Draws the percentage in the middle of the bar.</summary>
        public bool ShowValue
        {
            get { return showValue; }
            set { showValue = value; Invalidate(); }
        }

        /// <summary>Colour of the filled part.</summary>
        public Color ValueColor
        {
            get { return valueColor; }
            set { valueColor = value; Invalidate(); }
        }

        /// <summary>Colour of the empty part.</summary>
        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set { backgroundColor = value; Invalidate(); }
        }

        private int Percent
        {
            get { return maximum == minimum ? 0 : (int)Math.Round(100.0 * (value - minimum) / (maximum - minimum)); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(0, 0, Width - 1, Height - 1);
            if (r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            using (var back = new LinearGradientBrush(r, ControlPaint.Light(backgroundColor), backgroundColor, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(back, r);
            }
            int filled = maximum == minimum ? 0 : (int)((long)r.Width * (value - minimum) / (maximum - minimum));
            if (filled > 0)
            {
                var part = new Rectangle(r.X, r.Y, filled, r.Height);
                using (var fill = new LinearGradientBrush(r, ControlPaint.Light(valueColor), valueColor, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(fill, part);
                }
            }
            using (var pen = new Pen(ControlPaint.Dark(backgroundColor)))
            {
                e.Graphics.DrawRectangle(pen, r);
            }
            if (showValue)
            {
                TextRenderer.DrawText(e.Graphics, Percent + " %", Font, r, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
