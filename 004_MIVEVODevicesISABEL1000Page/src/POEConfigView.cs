/*
 * A user control that edits the POE part of a device configuration. Assigning View stores the
 * configuration and calls OnDatasourceChanged. That method fills the drop-down lists from enums,
 * adds name and description labels to the table, and binds each control to a POE property: power
 * supply, maximum power, threshold, and the priority, enable flag and device type of TP1 to TP4.
 */
using MIVEVO.Config;
using MIVEVO.Controls;
using MIVEVO.Interfaces;
using MIVEVO.Devices.ISABEL1000.Config;
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace MIVEVO.Devices.ISABEL1000.Page
{
    public partial class POEConfigView : BaseView
    {
        /// <summary>
        /// Browsable(false) keeps this property out of the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IConfigView View
        {
            set
            {
                // In the designer, or when given null, the setter does nothing and keeps the
                // current view.
                if (DesignMode || value == null)
                    return;

                // Any other IConfigView type throws here, before myView is changed.
                if (!(value is ConfigView.TheView))
                    throw new ArgumentException("Config does not fit to Page");

				myView = (ConfigView.TheView)value;

                // Each accepted assignment runs the binding setup again.
                OnDatasourceChanged();
            }
            get
            {
                return myView;
            }
        }

		private ConfigView.TheView myView;

		public POEConfigView()
        {
			InitializeComponent();
		}

		private void OnDatasourceChanged()
        {
            // The list is filled before Bind so the SelectedItem binding can find the bound enum
            // value among the items.
            PowerSupplyBox.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.power_supply));
            CreateDisplayNameLabel(TablePanel, myView.POE, "PowerSupply", 0, 0);
            CreateDescriptionLabel(TablePanel, myView.POE, "PowerSupply", 2, 0);
            Bind(PowerSupplyBox, "SelectedItem", myView.POE, "PowerSupply");

            // Since a reload of data to config happens, when combobox item is changed, we have to help a little bit.
            PowerSupplyBox.SelectedIndexChanged += new EventHandler((sender, e) =>
            {
                // WriteValue pushes the new selection into PowerSupply at once.
                foreach (Binding binding in PowerSupplyBox.DataBindings)
                {
                    binding.WriteValue();
                }
            });

            CreateDisplayNameLabel(TablePanel, myView.POE, "PowerMax", 0, 1);
            CreateDescriptionLabel(TablePanel, myView.POE, "PowerMax", 2, 1);
            Bind(UserPowerBox, "Value", myView.POE, "PowerMax");
            // UserPowerBox can be edited only while PowerSupplyUserDefined is true. Its range, set
            // in the designer, is 1 to 255.
            Bind(UserPowerBox, "Enabled", myView.POE, "PowerSupplyUserDefined");

            CreateDisplayNameLabel(TablePanel, myView.POE, "PowerThreshold", 0, 2);
            CreateDescriptionLabel(TablePanel, myView.POE, "PowerThreshold", 2, 2);
            Bind(ThresholdBox, "Value", myView.POE, "PowerThreshold");

            // Each box gets its own array from Enum.GetValues. Because the data sources differ,
            // the boxes do not share one list position, so changing one priority leaves the others
            // as they are.
            TP1PrioBox.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.priority));
            TP2PrioBox.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.priority));
            TP3PrioBox.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.priority));
            TP4PrioBox.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.priority));

            Bind(TP1PrioBox, "SelectedItem", myView.POE, "TP1_Priority");
            Bind(TP2PrioBox, "SelectedItem", myView.POE, "TP2_Priority");
            Bind(TP3PrioBox, "SelectedItem", myView.POE, "TP3_Priority");
            Bind(TP4PrioBox, "SelectedItem", myView.POE, "TP4_Priority");

            Bind(TP1EnableBox, "Checked", myView.POE, "TP1_Enabled");
            Bind(TP2EnableBox, "Checked", myView.POE, "TP2_Enabled");
            Bind(TP3EnableBox, "Checked", myView.POE, "TP3_Enabled");
            Bind(TP4EnableBox, "Checked", myView.POE, "TP4_Enabled");

            Bind(TP1DeviceTypeBox, "Text", myView.POE, "TP1_DeviceType");
            Bind(TP2DeviceTypeBox, "Text", myView.POE, "TP2_DeviceType");
            Bind(TP3DeviceTypeBox, "Text", myView.POE, "TP3_DeviceType");
            Bind(TP4DeviceTypeBox, "Text", myView.POE, "TP4_DeviceType");
        }

        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs whether or not components exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
