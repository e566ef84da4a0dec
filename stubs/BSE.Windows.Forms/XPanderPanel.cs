// Stand-in for the BSE.Windows.Forms panel library (not served by NuGet here): only the members this project calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>
    /// Panel of an XPanderPanelList: a caption that expands the panel when clicked. Inside a list
    /// only one panel is expanded at a time.
    /// </summary>
    public class XPanderPanel : BasePanel
    {
        internal XPanderPanelList OwnerList;
        internal CaptionStyle CaptionStyle = CaptionStyle.Normal;

        public XPanderPanel()
        {
            SetExpandState(false);
        }

        public override bool Expand
        {
            get { return base.Expand; }
            set
            {
                if (OwnerList == null)
                {
                    base.Expand = value;
                }
                else if (value)
                {
                    OwnerList.Expand(this);
                }
                else if (base.Expand)
                {
                    SetExpandState(false);
                    OwnerList.PerformLayout();
                }
            }
        }

        protected override bool ExpandIconShown
        {
            get { return true; }
        }

        internal override bool CaptionGradient
        {
            get { return CaptionStyle != CaptionStyle.Classic && CaptionStyle != CaptionStyle.Metro && base.CaptionGradient; }
        }

        internal override void GetCaptionColors(out Color begin, out Color end, out Color text)
        {
            if (Expand)
            {
                PanelColors c = Colors;
                begin = c.ExpandedCaptionGradientBegin;
                end = c.ExpandedCaptionGradientEnd;
                text = c.ExpandedCaptionText;
                return;
            }
            base.GetCaptionColors(out begin, out end, out text);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (CaptionStyle == CaptionStyle.Metro && Expand)
            {
                using (var brush = new SolidBrush(Colors.Border))
                {
                    e.Graphics.FillRectangle(brush, 0, 0, 4, CaptionRectangle.Height);
                }
            }
        }

        protected override void OnExpandIconClick()
        {
            OnCaptionClick();
        }

        protected override void OnCaptionClick()
        {
            if (OwnerList != null)
            {
                OwnerList.Expand(this);
            }
            else
            {
                Expand = !Expand;
            }
        }
    }

    /// <summary>
    /// Stacks XPanderPanels from top to bottom in the order they were added: collapsed panels show
    /// their caption only, the one expanded panel takes the remaining height.
    /// </summary>
    public class XPanderPanelList : System.Windows.Forms.Panel
    {
        private readonly List<XPanderPanel> panels = new List<XPanderPanel>();
        private CaptionStyle captionStyle = CaptionStyle.Normal;
        private PanelStyle panelStyle = PanelStyle.Default;
        private PanelColors panelColors;
        private Color gradientBackground = Color.Empty;
        private bool showGradientBackground;

        public XPanderPanelList()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            XPanderPanels = new ReadOnlyCollection<XPanderPanel>(panels);
        }

        /// <summary>Raised after a panel has been expanded; the sender is the expanded panel.</summary>
        public event EventHandler<XPanderStateChangeEventArgs> XExpanderStateChanged;

        /// <summary>The panels in the order they were added (top to bottom).</summary>
        public ReadOnlyCollection<XPanderPanel> XPanderPanels { get; private set; }

        public CaptionStyle CaptionStyle
        {
            get { return captionStyle; }
            set
            {
                captionStyle = value;
                foreach (XPanderPanel p in panels)
                {
                    p.CaptionStyle = value;
                    p.Invalidate();
                }
            }
        }

        public PanelStyle PanelStyle
        {
            get { return panelStyle; }
            set
            {
                panelStyle = value;
                foreach (XPanderPanel p in panels)
                {
                    p.PanelStyle = value;
                }
            }
        }

        /// <summary>Colours given to every panel of the list (null: the panels use the current colours).</summary>
        public PanelColors PanelColors
        {
            get { return panelColors; }
            set
            {
                panelColors = value;
                foreach (XPanderPanel p in panels)
                {
                    p.PanelColors = value;
                }
                Invalidate();
            }
        }

        /// <summary>End colour of the background gradient (Empty: the content colour of the scheme).</summary>
        public Color GradientBackground
        {
            get { return gradientBackground; }
            set { gradientBackground = value; Invalidate(); }
        }

        public bool ShowGradientBackground
        {
            get { return showGradientBackground; }
            set { showGradientBackground = value; Invalidate(); }
        }

        /// <summary>Expands the given panel and collapses all others.</summary>
        public void Expand(BasePanel panel)
        {
            XPanderPanel target = panel as XPanderPanel;
            if (target == null || !panels.Contains(target))
            {
                return;
            }
            bool changed = !target.Expand;
            foreach (XPanderPanel p in panels)
            {
                if (p != target && p.Expand)
                {
                    p.SetExpandState(false);
                }
            }
            target.SetExpandState(true);
            PerformLayout();
            Invalidate();
            if (changed)
            {
                OnXExpanderStateChanged(target, new XPanderStateChangeEventArgs(true));
            }
        }

        protected virtual void OnXExpanderStateChanged(object sender, XPanderStateChangeEventArgs e)
        {
            XExpanderStateChanged?.Invoke(sender, e);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XPanderPanel p = e.Control as XPanderPanel;
            if (p == null)
            {
                return;
            }
            panels.Add(p);
            p.OwnerList = this;
            p.CaptionStyle = captionStyle;
            p.PanelStyle = panelStyle;
            if (panelColors != null)
            {
                p.PanelColors = panelColors;
            }
            if (p.Expand)
            {
                foreach (XPanderPanel other in panels)
                {
                    if (other != p)
                    {
                        other.SetExpandState(false);
                    }
                }
            }
            PerformLayout();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            XPanderPanel p = e.Control as XPanderPanel;
            if (p != null && panels.Remove(p))
            {
                p.OwnerList = null;
                PerformLayout();
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle area = DisplayRectangle;
            XPanderPanel expanded = null;
            int captions = 0;
            foreach (XPanderPanel p in panels)
            {
                if (!p.Visible && p.Parent != null && p.Parent.Visible)
                {
                    continue;
                }
                if (expanded == null && p.Expand)
                {
                    expanded = p;
                }
                else
                {
                    captions += p.CaptionHeight;
                }
            }
            int y = area.Top;
            foreach (XPanderPanel p in panels)
            {
                if (!p.Visible && p.Parent != null && p.Parent.Visible)
                {
                    continue;
                }
                int height = p == expanded ? Math.Max(p.CaptionHeight, area.Height - captions) : p.CaptionHeight;
                p.SetBounds(area.Left, y, area.Width, height);
                y += height;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (!showGradientBackground || Width <= 0 || Height <= 0)
            {
                base.OnPaintBackground(e);
                return;
            }
            PanelColors c = panelColors ?? PanelColors.Fallback;
            Color end = gradientBackground.IsEmpty ? c.ContentGradientEnd : gradientBackground;
            using (var brush = new LinearGradientBrush(ClientRectangle, c.ContentGradientBegin, end, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
