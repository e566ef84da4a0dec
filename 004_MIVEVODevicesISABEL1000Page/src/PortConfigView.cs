/*
 * Wires a port-configuration page to a config view object. It shows six port rows, and each row
 * has a mode dropdown, a flow-control checkbox and a device-name textbox placed by the designer
 * part. Setting View checks the object's type, stores it and then runs OnDatasourceChanged. That
 * method adds the port name labels and creates every binding. Mode and flow control bind to the
 * port configs on Base, and device names bind to Isabel2.
 */
using System;
using System.Windows.Forms;
using MIVEVO.Controls;
using MIVEVO.Interfaces;
using MIVEVO.ValidationRules;

namespace MIVEVO.Devices.ISABEL1000.Page
{
	public partial class PortConfigView : MIVEVO.Controls.BaseView
	{
		#region Fields
		/// <summary>
		/// Stays null until View is set; OnDatasourceChanged dereferences it, so it may only run
		/// after a successful assignment.
		/// </summary>
		private ConfigView.TheView myView;
		#endregion Fields




		#region View
		public MIVEVO.Interfaces.IConfigView View
		{
			get { return this.myView; }
			set
			{
				// In the designer, or with null, the setter returns quietly and keeps the previous
				// view and bindings.
				if (this.DesignMode || value == null)
					return; // prevent RunTime-exception

				// Any other IConfigView type is rejected before anything is stored.
				if ((!(value is ConfigView.TheView)))
				{
					throw new ArgumentException("Config does not fit to Page");
				}

				this.myView = (ConfigView.TheView)value;
				// Binding is done here rather than in the constructor because it needs myView.
				this.OnDatasourceChanged();
			}
		}
		#endregion View




		#region Methods
		public PortConfigView()
		{
			InitializeComponent();
		}




		void OnDatasourceChanged()
		{


			// Labels fill column 0 at rows 2 to 7, next to the designer's controls for the same
			// port, below the header row 1.
			this.CreateDisplayNameLabel(TablePanel, this.myView.Base, "Config_TP1", 0, 2);
			this.CreateDisplayNameLabel(TablePanel, this.myView.Base, "Config_TP2", 0, 3);
			this.CreateDisplayNameLabel(TablePanel, this.myView.Base, "Config_TP3", 0, 4);
			this.CreateDisplayNameLabel(TablePanel, this.myView.Base, "Config_TP4", 0, 5);
			this.CreateDisplayNameLabel(TablePanel, this.myView.Base, "Config_TPExt", 0, 6);
			this.CreateDisplayNameLabel(TablePanel, this.myView.Base, "Config_TPFiber", 0, 7);



			// Items are set before the SelectedItem binding so that the bound Mode value has a
			// matching entry.
			ModeTP1.DataSource = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));		//enum dropdown code
			ModeTP2.DataSource = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
			ModeTP3.DataSource = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
			ModeTP4.DataSource = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
			ModeTPExt.DataSource = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));


			// The fiber row takes its items from the PortConfigFOView mode enum, not the
			// PortConfigTPView one.
			Array ModesTPFO = Enum.GetValues(typeof(ConfigView.PortConfigFOView.PortMode));

			ModeTPFiber.DataSource =  ModesTPFO;

			this.Bind(this.ModeTP1, "SelectedItem", this.myView.Base.Config_TP1, "Mode", true);
			this.Bind(this.ModeTP2, "SelectedItem", this.myView.Base.Config_TP2, "Mode", true);
			this.Bind(this.ModeTP3, "SelectedItem", this.myView.Base.Config_TP3, "Mode", true);
			this.Bind(this.ModeTP4, "SelectedItem", this.myView.Base.Config_TP4, "Mode", true);
			this.Bind(this.ModeTPExt, "SelectedItem", this.myView.Base.Config_TPExt, "Mode", true);
			this.Bind(this.ModeTPFiber, "SelectedItem", this.myView.Base.Config_TPFiber, "Mode", true);

			this.Bind(this.FlowTP1, "Checked", this.myView.Base.Config_TP1, "PortFlowControl", true);
			this.Bind(this.FlowTP2, "Checked", this.myView.Base.Config_TP2, "PortFlowControl", true);
			this.Bind(this.FlowTP3, "Checked", this.myView.Base.Config_TP3, "PortFlowControl", true);
			this.Bind(this.FlowTP4, "Checked", this.myView.Base.Config_TP4, "PortFlowControl", true);
			this.Bind(this.FlowTPExt, "Checked", this.myView.Base.Config_TPExt, "PortFlowControl", true);
			this.Bind(this.FlowFO, "Checked", this.myView.Base.Config_TPFiber, "PortFlowControl", true);
				

			// Device names bind to Isabel2, a different object from Base, with one property per
			// port.
			this.Bind(this.TP1_NameBox, "Text", this.myView.Isabel2, "TP1_DeviceName", true);
			this.Bind(this.TP2_NameBox, "Text", this.myView.Isabel2, "TP2_DeviceName", true);
			this.Bind(this.TP3_NameBox, "Text", this.myView.Isabel2, "TP3_DeviceName", true);
			this.Bind(this.TP4_NameBox, "Text", this.myView.Isabel2, "TP4_DeviceName", true);
			this.Bind(this.TPExt_NameBox, "Text", this.myView.Isabel2, "TPExt_DeviceName", true);
			this.Bind(this.FO_NameBox, "Text", this.myView.Isabel2, "FO_DeviceName", true);
			

		}
		#endregion Methods
	}
}
