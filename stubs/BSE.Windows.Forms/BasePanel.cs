// Stand-in for the BSE.Windows.Forms panel library (not served by NuGet here): only the members this project calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>
    /// Panel with a caption bar (image, text, close and expand icons) above its client area.
    /// Children are laid out below the caption: DisplayRectangle leaves the caption and a
    /// one-pixel border out, so docked children fill only the area under the caption.
    /// </summary>
    public class BasePanel : System.Windows.Forms.Panel
    {
        private const int IconSize = 16;

        private Font captionFont;
        private int captionHeight = 25;
        private Image image;
        private PanelStyle panelStyle = PanelStyle.Default;
        private PanelColors panelColors;
        private bool showCaptionbar = true;
        private bool showCloseIcon;
        private bool showExpandIcon;
        private bool showTransparentBackground;
        private bool expand = true;
        private LinearGradientMode linearGradientMode = LinearGradientMode.Vertical;
        private readonly ToolTip iconToolTip = new ToolTip();
        private string shownTip;

        public BasePanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public Font CaptionFont
        {
            get { return captionFont ?? Font; }
            set { captionFont = value; Invalidate(); }
        }

        public int CaptionHeight
        {
            get { return captionHeight; }
            set { captionHeight = Math.Max(0, value); RefreshLayout(); }
        }

        /// <summary>Image drawn at the left of the caption (null for none).</summary>
        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public PanelStyle PanelStyle
        {
            get { return panelStyle; }
            set { panelStyle = value; Invalidate(); }
        }

        /// <summary>Colours of this panel; null uses the colours applied last by PanelSettingsManager (blue before that).</summary>
        [Browsable(false)]
        public PanelColors PanelColors
        {
            get { return panelColors; }
            set { panelColors = value; Invalidate(); }
        }

        public bool ShowCaptionbar
        {
            get { return showCaptionbar; }
            set { showCaptionbar = value; RefreshLayout(); }
        }

        /// <summary>Shows a close icon in the caption; clicking it hides the panel.</summary>
        public bool ShowCloseIcon
        {
            get { return showCloseIcon; }
            set { showCloseIcon = value; Invalidate(); }
        }

        /// <summary>Shows an expand icon in the caption; clicking it toggles Expand.</summary>
        public bool ShowExpandIcon
        {
            get { return showExpandIcon; }
            set { showExpandIcon = value; Invalidate(); }
        }

        /// <summary>When false the client area is filled with the content gradient, otherwise with BackColor.</summary>
        public bool ShowTransparentBackground
        {
            get { return showTransparentBackground; }
            set { showTransparentBackground = value; Invalidate(); }
        }

        /// <summary>Direction of the content gradient.</summary>
        public LinearGradientMode LinearGradientMode
        {
            get { return linearGradientMode; }
            set { linearGradientMode = value; Invalidate(); }
        }

        public string ToolTipTextCloseIcon { get; set; }
        public string ToolTipTextExpandIconPanelCollapsed { get; set; }
        public string ToolTipTextExpandIconPanelExpanded { get; set; }

        /// <summary>Whether the panel shows its content; a collapsed panel shows only its caption.</summary>
        public virtual bool Expand
        {
            get { return expand; }
            set
            {
                if (expand != value)
                {
                    expand = value;
                    OnExpandChanged();
                }
            }
        }

        /// <summary>The caption text; bindable.</summary>
        [Browsable(true), Bindable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = base.DisplayRectangle;
                if (!showCaptionbar)
                {
                    return r;
                }
                int top = Math.Min(captionHeight, r.Height);
                if (!expand)
                {
                    return new Rectangle(r.X, r.Y + top, 0, 0);
                }
                return new Rectangle(r.X + 1, r.Y + top, Math.Max(0, r.Width - 2), Math.Max(0, r.Height - top - 1));
            }
        }

        internal PanelColors Colors
        {
            get { return panelColors ?? PanelColors.Fallback; }
        }

        internal Rectangle CaptionRectangle
        {
            get { return showCaptionbar ? new Rectangle(0, 0, Width, Math.Min(captionHeight, Height)) : Rectangle.Empty; }
        }

        /// <summary>Sets the state without the side effects of the Expand setter.</summary>
        internal void SetExpandState(bool value)
        {
            expand = value;
            RefreshLayout();
        }

        protected virtual void OnExpandChanged()
        {
            RefreshLayout();
        }

        /// <summary>Whether the expand icon is drawn; XPanderPanels always show it.</summary>
        protected virtual bool ExpandIconShown
        {
            get { return showExpandIcon; }
        }

        /// <summary>Caption fill colours, begin/end, and the caption text colour.</summary>
        internal virtual void GetCaptionColors(out Color begin, out Color end, out Color text)
        {
            PanelColors c = Colors;
            begin = c.CaptionGradientBegin;
            end = c.CaptionGradientEnd;
            text = c.CaptionText;
        }

        /// <summary>Whether the caption is filled with a gradient (true) or flat (false).</summary>
        internal virtual bool CaptionGradient
        {
            get { return panelStyle != PanelStyle.Default && panelStyle != PanelStyle.VisualStudio; }
        }

        private Rectangle CloseIconRectangle
        {
            get
            {
                if (!showCloseIcon || !showCaptionbar)
                {
                    return Rectangle.Empty;
                }
                Rectangle c = CaptionRectangle;
                return new Rectangle(c.Right - IconSize - 4, c.Top + (c.Height - IconSize) / 2, IconSize, IconSize);
            }
        }

        private Rectangle ExpandIconRectangle
        {
            get
            {
                if (!ExpandIconShown || !showCaptionbar)
                {
                    return Rectangle.Empty;
                }
                Rectangle c = CaptionRectangle;
                int right = showCloseIcon ? CloseIconRectangle.Left - 2 : c.Right - 4;
                return new Rectangle(right - IconSize, c.Top + (c.Height - IconSize) / 2, IconSize, IconSize);
            }
        }

        private void RefreshLayout()
        {
            PerformLayout();
            Invalidate();
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (showTransparentBackground || Width <= 0 || Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            PanelColors c = Colors;
            using (var brush = new LinearGradientBrush(ClientRectangle, c.ContentGradientBegin, c.ContentGradientEnd, linearGradientMode))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = CaptionRectangle;
            PanelColors colors = Colors;
            if (caption.Width > 0 && caption.Height > 0)
            {
                Color begin, end, text;
                GetCaptionColors(out begin, out end, out text);
                PaintCaptionBackground(e.Graphics, caption, begin, end);

                int x = caption.Left + 4;
                if (image != null)
                {
                    int size = Math.Min(image.Height, caption.Height - 4);
                    int width = image.Height > 0 ? image.Width * size / image.Height : size;
                    e.Graphics.DrawImage(image, new Rectangle(x, caption.Top + (caption.Height - size) / 2, width, size));
                    x += width + 4;
                }
                int right = caption.Right - 4;
                if (showCloseIcon)
                {
                    right = CloseIconRectangle.Left - 2;
                    DrawCloseIcon(e.Graphics, CloseIconRectangle, text);
                }
                if (ExpandIconShown)
                {
                    right = ExpandIconRectangle.Left - 2;
                    DrawExpandIcon(e.Graphics, ExpandIconRectangle, text);
                }
                var textRect = new Rectangle(x, caption.Top, Math.Max(0, right - x), caption.Height);
                TextRenderer.DrawText(e.Graphics, Text, CaptionFont, textRect, text,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            }
            if (showCaptionbar)
            {
                using (var pen = new Pen(colors.Border))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                    if (expand && caption.Height > 0)
                    {
                        e.Graphics.DrawLine(pen, 0, caption.Bottom - 1, Width - 1, caption.Bottom - 1);
                    }
                }
            }
        }

        internal void PaintCaptionBackground(Graphics g, Rectangle caption, Color begin, Color end)
        {
            if (!CaptionGradient)
            {
                Color flat = panelStyle == PanelStyle.VisualStudio ? Colors.Border : end;
                using (var brush = new SolidBrush(flat))
                {
                    g.FillRectangle(brush, caption);
                }
                return;
            }
            using (var brush = new LinearGradientBrush(caption, begin, end, LinearGradientMode.Vertical))
            {
                g.FillRectangle(brush, caption);
            }
            if (panelStyle == PanelStyle.Office2007)
            {
                // Lighter upper half.
                var upper = new Rectangle(caption.X, caption.Y, caption.Width, caption.Height / 2);
                using (var brush = new SolidBrush(Color.FromArgb(70, Color.White)))
                {
                    g.FillRectangle(brush, upper);
                }
            }
            else if (panelStyle == PanelStyle.Card)
            {
                g.DrawLine(Pens.White, caption.Left, caption.Top, caption.Right, caption.Top);
            }
        }

        private static void DrawCloseIcon(Graphics g, Rectangle r, Color color)
        {
            using (var pen = new Pen(color, 2))
            {
                g.DrawLine(pen, r.Left + 4, r.Top + 4, r.Right - 4, r.Bottom - 4);
                g.DrawLine(pen, r.Right - 4, r.Top + 4, r.Left + 4, r.Bottom - 4);
            }
        }

        private void DrawExpandIcon(Graphics g, Rectangle r, Color color)
        {
            int cx = r.Left + r.Width / 2;
            int cy = r.Top + r.Height / 2;
            Point[] chevron = expand
                ? new[] { new Point(cx - 4, cy + 2), new Point(cx, cy - 2), new Point(cx + 4, cy + 2) }
                : new[] { new Point(cx - 4, cy - 2), new Point(cx, cy + 2), new Point(cx + 4, cy - 2) };
            using (var pen = new Pen(color, 2))
            {
                g.DrawLines(pen, chevron);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            string tip = null;
            if (CloseIconRectangle.Contains(e.Location))
            {
                tip = ToolTipTextCloseIcon;
            }
            else if (ExpandIconRectangle.Contains(e.Location))
            {
                tip = expand ? ToolTipTextExpandIconPanelExpanded : ToolTipTextExpandIconPanelCollapsed;
            }
            Cursor = tip != null || CloseIconRectangle.Contains(e.Location) || ExpandIconRectangle.Contains(e.Location) ? Cursors.Hand : Cursors.Default;
            if (tip != shownTip)
            {
                shownTip = tip;
                iconToolTip.SetToolTip(this, tip);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (CloseIconRectangle.Contains(e.Location))
            {
                Visible = false;
            }
            else if (ExpandIconRectangle.Contains(e.Location))
            {
                OnExpandIconClick();
            }
            else if (CaptionRectangle.Contains(e.Location))
            {
                OnCaptionClick();
            }
        }

        protected virtual void OnExpandIconClick()
        {
            Expand = !Expand;
        }

        protected virtual void OnCaptionClick()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                iconToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Caption panel for docking in a form. Collapsing shrinks it to its caption (its width when
    /// docked left or right, otherwise its height) and disables the associated splitter.
    /// </summary>
    public class Panel : BasePanel
    {
        private System.Windows.Forms.Splitter associatedSplitter;
        private bool showXPanderPanelProfessionalStyle;
        private int expandedExtent;

        /// <summary>Splitter that resizes this panel; it is disabled while the panel is collapsed and hidden with it.</summary>
        public System.Windows.Forms.Splitter AssociatedSplitter
        {
            get { return associatedSplitter; }
            set
            {
                associatedSplitter = value;
                if (value != null)
                {
                    value.Enabled = Expand;
                }
            }
        }

        /// <summary>Paints the caption in the colours of an expanded XPanderPanel.</summary>
        public bool ShowXPanderPanelProfessionalStyle
        {
            get { return showXPanderPanelProfessionalStyle; }
            set { showXPanderPanelProfessionalStyle = value; Invalidate(); }
        }

        internal override void GetCaptionColors(out Color begin, out Color end, out Color text)
        {
            if (showXPanderPanelProfessionalStyle)
            {
                PanelColors c = Colors;
                begin = c.ExpandedCaptionGradientBegin;
                end = c.ExpandedCaptionGradientEnd;
                text = c.ExpandedCaptionText;
                return;
            }
            base.GetCaptionColors(out begin, out end, out text);
        }

        private bool Horizontal
        {
            get { return Dock == DockStyle.Left || Dock == DockStyle.Right; }
        }

        protected override void OnExpandChanged()
        {
            int collapsed = Math.Max(CaptionHeight, 1);
            if (!Expand)
            {
                expandedExtent = Horizontal ? Width : Height;
                if (Horizontal)
                {
                    Width = collapsed;
                }
                else
                {
                    Height = collapsed;
                }
            }
            else if (expandedExtent > 0)
            {
                if (Horizontal)
                {
                    Width = expandedExtent;
                }
                else
                {
                    Height = expandedExtent;
                }
            }
            if (associatedSplitter != null)
            {
                associatedSplitter.Enabled = Expand;
            }
            base.OnExpandChanged();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Follows the panel's own visibility, not that of a hidden parent form.
            if (associatedSplitter != null && (Parent == null || Parent.Visible))
            {
                associatedSplitter.Visible = Visible;
            }
        }
    }

    /// <summary>The splitter panels are associated with; a plain splitter that accepts a transparent back colour.</summary>
    public class Splitter : System.Windows.Forms.Splitter
    {
        public Splitter()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
