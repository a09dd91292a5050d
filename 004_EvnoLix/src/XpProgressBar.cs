/*
 * Custom-drawn progress bar. The bounds and text properties store their value and ask for a
 * repaint through Redraw. Redraw does nothing before the window handle exists, and it posts
 * Invalidate to the UI thread when called from another thread. OnPaint clears the control to the
 * background colour, scales the position into a fill width, fills that part with a gradient and
 * outlines it, then draws the text centred, with an optional grey shadow.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ProgressBar
{
    /// <summary>
    /// OnPaint handles these as follows: LeftToRight uses a horizontal gradient and the other two
    /// use a vertical one. Every mode except TopDown uses a border-centre-border blend; TopDown
    /// runs straight from the border colour to the centre colour.
    /// </summary>
    public enum GradientMode
    {
        TopDown,
        LeftToRight,
        Horizontal
    }

    /// <summary>
    /// Полоса индикатора: заливка от PositionMin до PositionMax и текст по центру.
    /// Position и Text можно задавать из рабочего потока.
    /// </summary>
    public class XpProgressBar : Control
    {
        private int position;
        private int positionMin;
        private int positionMax = 100;
        private string text = "";

        public Color ColorBackGround = Color.White;
        public Color ColorBarBorder = Color.FromArgb(170, 240, 170);
        public Color ColorBarCenter = Color.FromArgb(10, 150, 10);
        public Color ColorText = Color.Black;
        public GradientMode GradientStyle = GradientMode.TopDown;
        public byte SteepDistance;
        public byte SteepWidth = 1;
        public bool TextShadow;
        public bool RightToLeftLayout;

        public XpProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public int Position
        {
            get { return position; }
            // Clamps to the current bounds; with 0..100, a value of 150 is stored as 100. Changing
            // the bounds later does not clamp again.
            set { position = Math.Max(positionMin, Math.Min(positionMax, value)); Redraw(); }
        }
        public int PositionMin
        {
            get { return positionMin; }
            set { positionMin = value; Redraw(); }
        }
        public int PositionMax
        {
            get { return positionMax; }
            set { positionMax = value; Redraw(); }
        }
        public override string Text
        {
            get { return text; }
            set { text = value ?? ""; Redraw(); }
        }

        private void Redraw()
        {
            if (!IsHandleCreated) { return; }
            // BeginInvoke queues the repaint and returns immediately, so a worker thread never
            // waits for the UI thread.
            if (InvokeRequired) { BeginInvoke(new MethodInvoker(Invalidate)); }
            else { Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(ColorBackGround);
            int range = positionMax - positionMin;
            // The product is computed in long to avoid int overflow. Example: min 0, max 100,
            // position 25 and Width 202 give 25*200/100 = 50 pixels. A range of zero or less draws
            // no bar.
            int w = range > 0 ? (int)((long)(position - positionMin) * (Width - 2) / range) : 0;
            if (w > 0 && Height > 2)
            {
                // правая полоса растёт к центру справа налево
                bool fromRight = RightToLeft == RightToLeft.Yes && RightToLeftLayout;
                // The bar sits 1 pixel inside the control. When filling from the right, its right
                // edge is at Width-1.
                Rectangle bar = new Rectangle(fromRight ? Width - 1 - w : 1, 1, w, Height - 2);
                // The brush spans the whole control, so the gradient colours at a given point do
                // not change as the fill grows.
                using (LinearGradientBrush br = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), ColorBarBorder, ColorBarCenter,
                    GradientStyle == GradientMode.LeftToRight ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical))
                {
                    if (GradientStyle != GradientMode.TopDown)
                    {
                        ColorBlend cb = new ColorBlend();
                        cb.Colors = new Color[] { ColorBarBorder, ColorBarCenter, ColorBarBorder };
                        cb.Positions = new float[] { 0f, 0.5f, 1f };
                        br.InterpolationColors = cb;
                    }
                    g.FillRectangle(br, bar);
                }
                // DrawRectangle draws one pixel wider and taller than the size it is given, so the
                // size is reduced by 1 to keep the outline inside the bar.
                using (Pen p = new Pen(ColorBarBorder)) { g.DrawRectangle(p, bar.X, bar.Y, bar.Width - 1, bar.Height - 1); }
            }
            if (text.Length > 0)
            {
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                if (TextShadow)
                {
                    // The shadow is drawn first, offset by one pixel, so the main text is painted
                    // over it.
                    using (SolidBrush sb = new SolidBrush(Color.FromArgb(120, Color.Gray))) { g.DrawString(text, Font, sb, new RectangleF(1, 1, Width, Height), sf); }
                }
                using (SolidBrush tb = new SolidBrush(ColorText)) { g.DrawString(text, Font, tb, new RectangleF(0, 0, Width, Height), sf); }
            }
        }
    }
}
