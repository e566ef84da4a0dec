// Page for storm control: the unicast, multicast and broadcast storm limits of the QoS view (ConfigPage names it, no copy holds it).
using System;
using System.Windows.Forms;
using MIVEVO.Interfaces;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
	/// <summary>
	/// Shows the three storm limits of the QoS view as drop-down lists, one row each, bound to
	/// MaxRateUC, MaxRateMC and MaxRateBC.
	/// </summary>
	public class StormControlConfigView : MIVEVO.Controls.BaseView
	{
		private ConfigView.TheView myView;
		/// <summary>
		/// Each row has three columns: the name label, the drop-down, and the description label.
		/// </summary>
		private readonly TableLayoutPanel TablePanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 4, AutoScroll = true };
		private readonly ComboBox UnicastBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
		private readonly ComboBox MulticastBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
		private readonly ComboBox BroadcastBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };

		public StormControlConfigView()
		{
			TablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
			TablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
			TablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			for (int row = 0; row < 4; row++)
			{
				TablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			}
			TablePanel.Controls.Add(UnicastBox, 1, 0);
			TablePanel.Controls.Add(MulticastBox, 1, 1);
			TablePanel.Controls.Add(BroadcastBox, 1, 2);
			Controls.Add(TablePanel);
			Name = "StormControlConfigView";
		}

		public IConfigView View
		{
			get { return myView; }
			set
			{
				// Null and the designer are ignored. Any view other than ConfigView.TheView is
				// rejected with an exception before myView changes.
				if (DesignMode || value == null)
					return;
				if (!(value is ConfigView.TheView))
					throw new ArgumentException("Config does not fit to Page");
				myView = (ConfigView.TheView)value;
				// The boxes and labels are bound again on every assignment of a view.
				OnDatasourceChanged();
			}
		}

		private void OnDatasourceChanged()
		{
			Show(UnicastBox, "MaxRateUC", 0);
			Show(MulticastBox, "MaxRateMC", 1);
			Show(BroadcastBox, "MaxRateBC", 2);
		}

		private void Show(ComboBox Box, string Property, int Row)
		{
			// The list offers every StormLimit value. Bind then ties SelectedItem to the named QoS
			// property, so picking an entry writes that property.
			Box.DataSource = Enum.GetValues(typeof(ConfigView.QoS_View.StormLimit));
			CreateDisplayNameLabel(TablePanel, myView.QoS, Property, 0, Row);
			CreateDescriptionLabel(TablePanel, myView.QoS, Property, 2, Row);
			Bind(Box, "SelectedItem", myView.QoS, Property, true);
		}
	}
}
