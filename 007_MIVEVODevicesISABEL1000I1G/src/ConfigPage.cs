/*
 * A dialog form that edits one device configuration across thirteen tabbed pages, with a
 * collapsible help panel list on the left and a tooltip label at the bottom. Assigning View passes
 * the same object to every page view and to the property grid, and routes each page's tooltip
 * event to the bottom label. The tab control and the panel list are kept in step by name alone: a
 * tab named "XTabPage" pairs with a panel named "XPanel", and selecting either one selects the
 * other.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace MIVEVO.Devices.ISABEL1000I1G {
    public partial class ConfigPage : Form,MIVEVO.Interfaces.IConfigPage {
        private ConfigView.TheView myView;

        public ConfigPage() {
            InitializeComponent();
        }

        public MIVEVO.Interfaces.IConfigView View {
            get { return myView; }

            set {
                // In design mode the setter returns at once, so no type check and no wiring happen
                // there.
                if(this.DesignMode) return;
                // A null value also fails this check and throws.
                if(!(value is ConfigView.TheView)) throw new ArgumentException("Config does not fit to Page");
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
                QOSConfigView.View = value;
                StormControlConfigView.View = value;
                // The handlers are added on each assignment, so setting View a second time
                // attaches a second copy of each.
                SystemConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                PortConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                VLANConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                AggregationConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                SNMPConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                LACPConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                RSTPConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                Dot1XConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                MirrorConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                TrapConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                POEConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                QOSConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                StormControlConfigView.onTooltip += new EventHandler<MIVEVO.Controls.TooltipEventArgs>(SystemConfigView_onTooltip);
                propertyGrid1.SelectedObject= value;
            }

        }

       
        /// <summary>
        /// Shared by all thirteen page views; the label shows the text of whichever page raised the
        /// event last.
        /// </summary>
        void SystemConfigView_onTooltip(object sender, MIVEVO.Controls.TooltipEventArgs e) {
            ToolTipLabel.Text = e.TheToolTip;
        }

        private void TabControl_SelectedTabPageChanged(object sender, EventArgs e) {
            // For example, "VLANTabPage" becomes "VLANPanel". If no panel has that name,
            // FirstOrDefault returns null and nothing is expanded.
            string search_Name=TabControl.SelectedTab.Name.Replace("TabPage","Panel");
            var select_Panel = (from p in PanelList.XPanderPanels.Cast<BSE.Windows.Forms.XPanderPanel>() where p.Name.Equals(search_Name) select p).FirstOrDefault();
            if (select_Panel != null) {
                PanelList.Expand(select_Panel);
            }
        }

        private void PanelList_XExpanderStateChanged(object sender, BSE.Windows.Forms.XPanderStateChangeEventArgs e) {
            var select_Panel = sender as BSE.Windows.Forms.XPanderPanel;
            // The reverse mapping, for example "Dot1XPanel" becomes "Dot1XTabPage".
            string search_Name = select_Panel.Name.Replace("Panel", "TabPage");
            var select_TabPage = (from p in TabControl.TabPages.Cast<TabPage>() where p.Name.Equals(search_Name) select p).FirstOrDefault();
            if (select_TabPage != null) {
             // The tab is assigned only when it differs from the current one. If Expand in the tab
             // handler raises this event, the round trip stops here.
             if(TabControl.SelectedTab!=select_TabPage)   TabControl.SelectedTab = select_TabPage;
            }
            
        }

        /// <summary>
        /// The IConfigPage version simply forwards to Form.ShowDialog.
        /// </summary>
        DialogResult MIVEVO.Interfaces.IConfigPage.ShowDialog() {
            return ShowDialog();
        }

    }
}
