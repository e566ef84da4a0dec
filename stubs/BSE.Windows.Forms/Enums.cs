// Stand-in for the BSE.Windows.Forms panel library (not served by NuGet here): only the members this project calls.
using System;

namespace BSE.Windows.Forms
{
    /// <summary>How a panel paints its caption bar and border.</summary>
    public enum PanelStyle
    {
        /// <summary>Flat caption in the colour table's caption colour.</summary>
        Default,
        /// <summary>Two-colour gradient caption.</summary>
        Office2003,
        /// <summary>Gradient caption with a lighter upper half.</summary>
        Office2007,
        /// <summary>Gradient caption with a bright top edge line.</summary>
        Card,
        /// <summary>Flat caption drawn in the border colour.</summary>
        VisualStudio,
    }

    /// <summary>How the captions of the panels in an XPanderPanelList are filled.</summary>
    public enum CaptionStyle
    {
        /// <summary>Gradient caption.</summary>
        Normal,
        /// <summary>Flat caption.</summary>
        Classic,
        /// <summary>Flat caption; the expanded panel is marked with a bar on its left edge.</summary>
        Metro,
        /// <summary>Same as Normal.</summary>
        Standard,
    }

    /// <summary>Raised by XPanderPanelList when one of its panels has been expanded; the sender is that panel.</summary>
    public class XPanderStateChangeEventArgs : EventArgs
    {
        public XPanderStateChangeEventArgs(bool expand)
        {
            Expand = expand;
        }

        /// <summary>The new state of the panel that raised the event.</summary>
        public bool Expand { get; private set; }
    }
}
