/*
 * Connects the designer-built port grid to a configuration view object. Assigning View stores it
 * and calls OnDatasourceChanged, which loads every mode combo box from an enum, places name and
 * description labels into table cells, and binds each control to a property of the view's
 * Powersaving or Base data. Rows 5 to 10 repeat one pattern for TP1 to TP4, Ext and fiber: mode,
 * flow control and device name. The constructor only builds the controls, so nothing is bound
 * until View is set.
 */
using System;
using System.Windows.Forms;
using MIVEVO.ExtensionMethods;
using MIVEVO.Interfaces;

namespace MIVEVO.Devices.ISABEL1000Plus.Page
{
	public partial class PortConfigView : MIVEVO.Controls.BaseView
	{
		/// <summary>
		/// Null until View receives a ConfigView.TheView; OnDatasourceChanged dereferences it
		/// without checking.
		/// </summary>
		private ConfigView.TheView myView;

		public PortConfigView()
		{
			InitializeComponent();
		}

		public MIVEVO.Interfaces.IConfigView View
		{
			get
			{
				return myView;
			}
			set
			{
				// Null or design-time assignments return early and keep myView and its bindings;
				// any other view type throws on the next line.
				if (DesignMode || value == null) return;
				if (!(value is ConfigView.TheView)) throw new ArgumentException("Config does not fit to Page");

				myView = (ConfigView.TheView)value;
				OnDatasourceChanged();
			}
		}

		private void OnDatasourceChanged()
		{
			Array list;

		//- Powersaving

			list = Enum.GetValues(typeof(ConfigView.Powersaving_View.Mode));
			// The enum values are loaded before the SelectedItem binding below, so the bound value
			// can be found in the list.
			PowerSaveBox.DataSource = list;

		//- Base

			CreateDisplayNameLabel(TablePanel, myView.Powersaving, "Powersaving_Mode", 0, 1);
			// The label coordinates follow the designer's column, row order: PowerSaveBox sits at
			// column 1, row 1, so its label goes to column 0, row 1.
			Bind(PowerSaveBox, "SelectedItem", myView.Powersaving, "Powersaving_Mode", true);

			CreateDisplayNameLabel(TablePanel, myView.Base, "JumboFrames", 0, 0);
			CreateDescriptionLabel(TablePanel, myView.Base, "JumboFrames", 2, 0);
			Bind(JoboBox, "Checked", myView.Base, "JumboFrames", true);

		//- TP1

			CreateDisplayNameLabel(TablePanel, myView.Base, "Config_TP1", 0, 5);

			// Each combo box gets its own Enum.GetValues array instead of sharing one list.
			list = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
			ModeTP1.DataSource = list;

			Bind(ModeTP1, "SelectedItem", myView.Base.Config_TP1, "Mode", true);
			Bind(FlowTP1, "Checked", myView.Base.Config_TP1, "PortFlowControl", true);
			Bind(TP1_NameBox, "Text", myView.Base, "TP1_DeviceName", true);

		//- TP2

			CreateDisplayNameLabel(TablePanel, myView.Base, "Config_TP2", 0, 6);

			list = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
			ModeTP2.DataSource = list;

			Bind(ModeTP2, "SelectedItem", myView.Base.Config_TP2, "Mode", true);
			Bind(FlowTP2, "Checked", myView.Base.Config_TP2, "PortFlowControl", true);
			Bind(TP2_NameBox, "Text", myView.Base, "TP2_DeviceName", true);

		//- TP3

			CreateDisplayNameLabel(TablePanel, myView.Base, "Config_TP3", 0, 7);

			list = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
			ModeTP3.DataSource = list;

			Bind(ModeTP3, "SelectedItem", myView.Base.Config_TP3, "Mode", true);
			Bind(FlowTP3, "Checked", myView.Base.Config_TP3, "PortFlowControl", true);
			Bind(TP3_NameBox, "Text", myView.Base, "TP3_DeviceName", true);

		//- TP4

			CreateDisplayNameLabel(TablePanel, myView.Base, "Config_TP4", 0, 8);

			list = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
			ModeTP4.DataSource = list;

			Bind(ModeTP4, "SelectedItem", myView.Base.Config_TP4, "Mode", true);
			Bind(FlowTP4, "Checked", myView.Base.Config_TP4, "PortFlowControl", true);
			Bind(TP4_NameBox, "Text", myView.Base, "TP4_DeviceName", true);

		//- TPExt

			CreateDisplayNameLabel(TablePanel, myView.Base, "Config_TPExt", 0, 9);

			list = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
			ModeTPExt.DataSource = list;

			Bind(ModeTPExt, "SelectedItem", myView.Base.Config_TPExt, "Mode", true);
			Bind(FlowTPExt, "Checked", myView.Base.Config_TPExt, "PortFlowControl", true);
			Bind(TPExt_NameBox, "Text", myView.Base, "TPExt_DeviceName", true);

		//- TPFiber

			CreateDisplayNameLabel(TablePanel, myView.Base, "Config_TPFiber", 0, 10);

			// The fiber row takes its modes from the FO view's PortMode enum, not the TP one; its
			// flow control and name follow the TP rows.
			list = Enum.GetValues(typeof(ConfigView.PortConfigFOView.PortMode));
			ModeTPFiber.DataSource = list;

			Bind(ModeTPFiber, "SelectedItem", myView.Base.Config_TPFiber, "Mode", true);
			Bind(FlowFO, "Checked", myView.Base.Config_TPFiber, "PortFlowControl", true);
			Bind(FO_NameBox, "Text", myView.Base, "FO_DeviceName", true);
		}
	}
}
