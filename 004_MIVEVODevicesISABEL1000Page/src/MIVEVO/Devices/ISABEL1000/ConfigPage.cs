/*
 * Hosts the ISABEL 1000 configuration dialog: expandable panels on the left, a tab control with
 * twelve configuration views in the middle, a property grid on the right and a tooltip label at
 * the bottom. Assigning View hands one configuration object to every child view and to the grid,
 * and routes each view's tooltip events into the bottom label. Tabs and panels are kept in step by
 * name: selecting a tab expands the matching panel, and a panel state change selects the matching
 * tab.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MIVEVO.Controls;
using MIVEVO.Interfaces;

namespace MIVEVO.Devices.ISABEL1000
{
    /// <summary>
    /// Konfigurations-Form für ISABEL 1000.
    /// </summary>
    public partial class ConfigPage : Form, IConfigPage
    {
		/// <summary>
		/// Holds the view cast to TheView for the getter; stays null until the setter runs outside
		/// design mode.
		/// </summary>
		private ConfigView.TheView myView;

		/// <summary>
		/// Erzeuge einen Konfigurations-Dialog.
		/// </summary>
        public ConfigPage() 
		{
			InitializeComponent();
		}

		/// <summary>
		/// Zeigt Config der Seite an.
		/// </summary>
		public MIVEVO.Interfaces.IConfigView View 
		{
			get 
			{
				return this.myView;
			}
			set 
			{
				// In the designer the setter ignores the value, so the form can load without a
				// configuration.
				if (this.DesignMode) 
				{
					return;
				}

				// Also rejects null, because `is` is false for null.
				if (!(value is ConfigView.TheView))
				{
					throw new ArgumentException("Config does not fit to Page");
				}

				this.myView = value as ConfigView.TheView;				
			
				// Every view gets the same object, so edits in any tab and in the property grid
				// act on one shared configuration.
				this.SystemConfigView.View = value;
				this.PortConfigView.View = value;
				this.VLANConfigView.View = value;
				this.AggregationConfigView.View = value;
				this.SNMPConfigView.View = value;
				this.LACPConfigView.View = value;
				this.RSTPConfigView.View = value;
				this.Dot1XConfigView.View = value;
				this.MirrorConfigView.View = value;
				this.TrapConfigView.View = value;
				this.POEConfigView.View = value;
				this.QOSConfigView.View = value;

				// All views share one handler, so the label shows whichever tooltip was raised
				// last.
				this.SystemConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);

				this.PortConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
				this.VLANConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
				this.AggregationConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
				this.SNMPConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
				this.LACPConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
				this.RSTPConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
				this.Dot1XConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
				this.MirrorConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
				this.TrapConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
				this.POEConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);
				this.QOSConfigView.onTooltip += new EventHandler<TooltipEventArgs>(SystemConfigView_onTooltip);

				this.propertyGrid1.SelectedObject = value;
			}
		}

		private void SystemConfigView_onTooltip(object sender, TooltipEventArgs e)
		{
			this.ToolTipLabel.Text = e.TheToolTip;
		}

		private void TabControl_SelectedTabPageChanged(object sender, EventArgs e)
		{
			// Maps tab to panel by name, e.g. "VLANTabPage" becomes "VLANPanel"; with no matching
			// panel nothing is expanded.
			string Name = this.TabControl.SelectedTab.Name.Replace("TabPage","Panel");

			var Panel = this.PanelList.XPanderPanels.Cast<BSE.Windows.Forms.XPanderPanel>().Where(p => p.Name.Equals(Name)).FirstOrDefault();

			if (Panel != null)
			{
				this.PanelList.Expand(Panel);
			}

		}

		private void PanelList_XExpanderStateChanged(object sender, BSE.Windows.Forms.XPanderStateChangeEventArgs e)
		{
			var thePanel = sender as BSE.Windows.Forms.XPanderPanel;

			// Reverse mapping, e.g. "Dot1XPanel" becomes "Dot1XTabPage".
			string Name = thePanel.Name.Replace("Panel", "TabPage");

			var Tab = this.TabControl.TabPages.Cast<TabPage>().Where(p => p.Name.Equals(Name)).FirstOrDefault();

			// If expanding a panel from the tab handler raises this event again, the tab is
			// already selected, so the two handlers do not keep re-triggering each other.
			if ((Tab != null) && (this.TabControl.SelectedTab != Tab))
			{
				this.TabControl.SelectedTab = Tab;
			}
		}

		/// <summary>
		/// Forwards to Form.ShowDialog, so callers holding only the interface get the modal dialog
		/// result.
		/// </summary>
		DialogResult IConfigPage.ShowDialog()
		{
			return ShowDialog();
		}
	}
}
