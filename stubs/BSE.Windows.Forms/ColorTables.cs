// Stand-in for the BSE.Windows.Forms panel library (not served by NuGet here): only the members this project calls.
using System.Drawing;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>The colours panels paint with: caption, content, border and the expanded XPander caption.</summary>
    public class PanelColors
    {
        public Color CaptionGradientBegin { get; set; }
        public Color CaptionGradientEnd { get; set; }
        public Color CaptionText { get; set; }
        public Color ContentGradientBegin { get; set; }
        public Color ContentGradientEnd { get; set; }
        public Color Border { get; set; }
        public Color ExpandedCaptionGradientBegin { get; set; }
        public Color ExpandedCaptionGradientEnd { get; set; }
        public Color ExpandedCaptionText { get; set; }

        /// <summary>Colours used by panels that were given none and before any scheme was applied.</summary>
        internal static PanelColors Fallback
        {
            get { return PanelSettingsManager.CurrentColors ?? new Office2007BlueColorTable().PanelColorTable; }
        }
    }

    /// <summary>
    /// Tool strip colour table that also carries the matching panel colours (PanelColorTable).
    /// Two tables are equal when they are of the same type, i.e. describe the same scheme.
    /// </summary>
    public class ProfessionalColorTable : System.Windows.Forms.ProfessionalColorTable
    {
        private readonly PanelColors panelColors;

        /// <summary>A table built from the system colours.</summary>
        public ProfessionalColorTable()
            : this(new PanelColors
            {
                CaptionGradientBegin = SystemColors.GradientActiveCaption,
                CaptionGradientEnd = SystemColors.ActiveCaption,
                CaptionText = SystemColors.ActiveCaptionText,
                ContentGradientBegin = SystemColors.Window,
                ContentGradientEnd = SystemColors.Control,
                Border = SystemColors.ControlDark,
                ExpandedCaptionGradientBegin = SystemColors.Highlight,
                ExpandedCaptionGradientEnd = SystemColors.Highlight,
                ExpandedCaptionText = SystemColors.HighlightText,
            })
        {
        }

        protected ProfessionalColorTable(PanelColors colors)
        {
            panelColors = colors;
            UseSystemColors = false;
        }

        /// <summary>The panel colours of this scheme.</summary>
        public PanelColors PanelColorTable
        {
            get { return panelColors; }
        }

        public override Color ToolStripGradientBegin { get { return panelColors.CaptionGradientBegin; } }
        public override Color ToolStripGradientMiddle { get { return panelColors.CaptionGradientBegin; } }
        public override Color ToolStripGradientEnd { get { return panelColors.CaptionGradientEnd; } }
        public override Color ToolStripBorder { get { return panelColors.Border; } }
        public override Color ToolStripDropDownBackground { get { return panelColors.ContentGradientBegin; } }
        public override Color MenuStripGradientBegin { get { return panelColors.CaptionGradientBegin; } }
        public override Color MenuStripGradientEnd { get { return panelColors.CaptionGradientEnd; } }
        public override Color StatusStripGradientBegin { get { return panelColors.CaptionGradientBegin; } }
        public override Color StatusStripGradientEnd { get { return panelColors.CaptionGradientEnd; } }
        public override Color ImageMarginGradientBegin { get { return panelColors.ContentGradientBegin; } }
        public override Color ImageMarginGradientMiddle { get { return panelColors.ContentGradientBegin; } }
        public override Color ImageMarginGradientEnd { get { return panelColors.ContentGradientEnd; } }
        public override Color MenuBorder { get { return panelColors.Border; } }
        public override Color MenuItemBorder { get { return panelColors.Border; } }
        public override Color MenuItemSelected { get { return panelColors.ExpandedCaptionGradientBegin; } }
        public override Color MenuItemSelectedGradientBegin { get { return panelColors.ExpandedCaptionGradientBegin; } }
        public override Color MenuItemSelectedGradientEnd { get { return panelColors.ExpandedCaptionGradientEnd; } }
        public override Color MenuItemPressedGradientBegin { get { return panelColors.ContentGradientBegin; } }
        public override Color MenuItemPressedGradientEnd { get { return panelColors.ContentGradientEnd; } }
        public override Color ButtonSelectedGradientBegin { get { return panelColors.ExpandedCaptionGradientBegin; } }
        public override Color ButtonSelectedGradientMiddle { get { return panelColors.ExpandedCaptionGradientBegin; } }
        public override Color ButtonSelectedGradientEnd { get { return panelColors.ExpandedCaptionGradientEnd; } }
        public override Color ButtonSelectedBorder { get { return panelColors.Border; } }
        public override Color ButtonPressedGradientBegin { get { return panelColors.ExpandedCaptionGradientEnd; } }
        public override Color ButtonPressedGradientMiddle { get { return panelColors.ExpandedCaptionGradientEnd; } }
        public override Color ButtonPressedGradientEnd { get { return panelColors.ExpandedCaptionGradientBegin; } }
        public override Color SeparatorDark { get { return panelColors.Border; } }

        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == GetType();
        }

        public override int GetHashCode()
        {
            return GetType().GetHashCode();
        }
    }

    /// <summary>Blue scheme: light blue captions with dark blue text.</summary>
    public class Office2007BlueColorTable : ProfessionalColorTable
    {
        public Office2007BlueColorTable()
            : base(new PanelColors
            {
                CaptionGradientBegin = Color.FromArgb(227, 239, 255),
                CaptionGradientEnd = Color.FromArgb(175, 210, 255),
                CaptionText = Color.FromArgb(21, 66, 139),
                ContentGradientBegin = Color.FromArgb(234, 242, 255),
                ContentGradientEnd = Color.FromArgb(196, 218, 250),
                Border = Color.FromArgb(101, 147, 207),
                ExpandedCaptionGradientBegin = Color.FromArgb(255, 231, 162),
                ExpandedCaptionGradientEnd = Color.FromArgb(255, 206, 105),
                ExpandedCaptionText = Color.FromArgb(21, 66, 139),
            })
        {
        }
    }

    /// <summary>Black scheme: dark grey captions with white text.</summary>
    public class Office2007BlackColorTable : ProfessionalColorTable
    {
        public Office2007BlackColorTable()
            : base(new PanelColors
            {
                CaptionGradientBegin = Color.FromArgb(94, 94, 94),
                CaptionGradientEnd = Color.FromArgb(35, 35, 35),
                CaptionText = Color.White,
                ContentGradientBegin = Color.FromArgb(235, 235, 235),
                ContentGradientEnd = Color.FromArgb(196, 196, 196),
                Border = Color.FromArgb(47, 47, 47),
                ExpandedCaptionGradientBegin = Color.FromArgb(255, 231, 162),
                ExpandedCaptionGradientEnd = Color.FromArgb(255, 206, 105),
                ExpandedCaptionText = Color.Black,
            })
        {
        }
    }

    /// <summary>Silver scheme: light grey captions with slate text.</summary>
    public class Office2007SilverColorTable : ProfessionalColorTable
    {
        public Office2007SilverColorTable()
            : base(new PanelColors
            {
                CaptionGradientBegin = Color.FromArgb(248, 248, 250),
                CaptionGradientEnd = Color.FromArgb(200, 205, 214),
                CaptionText = Color.FromArgb(76, 83, 92),
                ContentGradientBegin = Color.FromArgb(243, 244, 246),
                ContentGradientEnd = Color.FromArgb(213, 217, 224),
                Border = Color.FromArgb(111, 112, 116),
                ExpandedCaptionGradientBegin = Color.FromArgb(255, 231, 162),
                ExpandedCaptionGradientEnd = Color.FromArgb(255, 206, 105),
                ExpandedCaptionText = Color.FromArgb(76, 83, 92),
            })
        {
        }
    }

    /// <summary>Tool strip renderer painting with one of the colour tables (blue when none is given).</summary>
    public class Office2007Renderer : ToolStripProfessionalRenderer
    {
        public Office2007Renderer()
            : this(new Office2007BlueColorTable())
        {
        }

        public Office2007Renderer(ProfessionalColorTable professionalColorTable)
            : base(professionalColorTable)
        {
        }
    }

    /// <summary>Applies a colour set to every panel found in a control tree.</summary>
    public static class PanelSettingsManager
    {
        /// <summary>The colours last applied; panels without their own colours use them.</summary>
        internal static PanelColors CurrentColors { get; private set; }

        public static void SetPanelProperties(Control.ControlCollection controls, PanelColors panelColors)
        {
            CurrentColors = panelColors;
            Apply(controls, panelColors);
        }

        private static void Apply(Control.ControlCollection controls, PanelColors panelColors)
        {
            foreach (Control control in controls)
            {
                if (control is BasePanel panel)
                {
                    panel.PanelColors = panelColors;
                }
                else if (control is XPanderPanelList list)
                {
                    list.PanelColors = panelColors;
                }
                Apply(control.Controls, panelColors);
            }
        }
    }
}
