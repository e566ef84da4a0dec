/*
 * Hosts the device's configuration dialog. Assigning View checks the view's type, hands the same
 * view to each per-topic config view, routes their tooltip events into the bottom label and shows
 * the view in the property grid. Tab pages and the side panels are kept in step by name: picking a
 * tab expands its matching panel, and expanding a panel selects its matching tab.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using MIVEVO.Controls;
using static MIVEVO.Devices.ISABEL1000I1G.Config;
using MIVEVO.Interfaces;
using MIVEVO.ValidationRules;
using MIVEVO.Config;

namespace MIVEVO.Devices.ISABEL1000I1G {
    public partial class ConfigPage : Form, IConfigPage {
        public ConfigPage() {
            InitializeComponent();
        }
        #region IConfigPage Members

        public IConfigView View {
            get { return myView; }

            // In design mode the setter does nothing. Otherwise any value that is not a
            // ConfigView.TheView, null included, throws ArgumentException before any sub-view is
            // touched.
            set {
                if (DesignMode)
                    return;

                if (!(value is ConfigView.TheView))
                    throw new ArgumentException("Config does not fit to Page");

                myView = (ConfigView.TheView)value;

                SystemConfigView.View = value;
                PortConfigView.View = value;
                VLANConfigView.View = value;
                AggregationConfigView.View = value;
                SNMPConfigView.View = value;
                LACPConfigView.View = value;
                RSTPConfigView.View = value;
                Dot1XConfigView.View = value;
                MirrorConfigView.View = value;
                TrapConfigView.View = value;
                POEConfigView.View = value;
                LLDPConfigView.View = value;
                QOSConfigView.View = value;
                StormControlConfigView.View = value;

                // One shared handler serves these sub-views' tooltip events, so the label shows
                // whichever text was raised last.
                SystemConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
                PortConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
                VLANConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
                AggregationConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
                SNMPConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
                LACPConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
                RSTPConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
                Dot1XConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
                MirrorConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
                TrapConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
                POEConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
                QOSConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
                StormControlConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);

                // The property grid sits in a right panel of zero width, which the right splitter
                // can widen.
                propertyGrid1.SelectedObject = value;
            }
        }

        #endregion
        private void SystemConfigView_onTooltip(object sender, TooltipEventArgs e) {
            ToolTipLabel.Text = e.TheToolTip;
        }

        private ConfigView.TheView myView;

        private void TabControl_SelectedTabPageChanged(object sender, EventArgs e) {
            // Maps the tab name to a panel name by text replacement, e.g. "VLANTabPage" becomes
            // "VLANPanel". If no panel has that name, the panel list is left as it is. Renaming
            // either control breaks the pairing.
            var s = PanelList.XPanderPanels.Cast<BSE.Windows.Forms.XPanderPanel>().Where(p => p.Name.Equals(TabControl.SelectedTab.Name.Replace("TabPage", "Panel"))).FirstOrDefault();
            if (s != null) PanelList.Expand(s);
        }

        private void PanelList_XExpanderStateChanged(object sender, BSE.Windows.Forms.XPanderStateChangeEventArgs e) {

            var s = sender as BSE.Windows.Forms.XPanderPanel;
            // Reverse mapping, e.g. "RSTPPanel" becomes "RSTPTabPage".
            var g = TabControl.TabPages.Cast<TabPage>().Where(p => p.Name.Equals(s.Name.Replace("Panel", "TabPage"))).FirstOrDefault();
            // Selecting only when the tab differs keeps the two handlers from setting each other
            // again.
            if (g != null)
                if (TabControl.SelectedTab != g)
                    TabControl.SelectedTab = g;
        }

        /// <summary>
        /// Explicit interface member that forwards to Form.ShowDialog, so IConfigPage callers get
        /// OK or Cancel from the dialog's two buttons.
        /// </summary>
        DialogResult IConfigPage.ShowDialog() {
            return ShowDialog();
        }
    }
}
