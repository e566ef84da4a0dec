/*
 * Ties an LLDP settings page to the LLDP section of a configuration view object. Assigning View
 * with a ConfigView.TheView stores it and runs OnDatasourceChanged, which binds each editor to a
 * model property through the base class's Bind. It also fills the six port-state dropdowns from an
 * enum and adds name and description labels to the table grid. Names go in column 0, editors in
 * column 1 and descriptions in column 2.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

using MIVEVO;
using MIVEVO.Attributes;
using MIVEVO.Config;
using MIVEVO.Controls;
using MIVEVO.Interfaces;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    public partial class LLDPConfigView : MIVEVO.Controls.BaseView
    {
        /// <summary>
        /// Stays null until View is assigned a ConfigView.TheView; the View getter returns it as
        /// is.
        /// </summary>
        ConfigView.TheView myView;

        public LLDPConfigView() : base()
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
                // Null values and design-time assignments are ignored, so any earlier model and
                // its bindings stay in place.
                if (DesignMode || value == null)
                    return;
                // Any other IConfigView implementation is rejected before the field changes.
                if (!(value is ConfigView.TheView))
                    throw new ArgumentException("Config does not fit to Page");
                myView = (ConfigView.TheView)value;
                OnDatasourceChanged();
            }
        }

        private void OnDatasourceChanged()
        {
            // The editor is given the Options enum type before its Value is bound to LLDP_Options.
            OptionsBox.SetType(typeof(ConfigView.LLDP_View.Options));
            Bind(OptionsBox, nameof(OptionsBox.Value), myView.LLDP, nameof(myView.LLDP.LLDP_Options), true);

            // Each dropdown gets its own array of port_state values before SelectedItem is bound,
            // so the list already holds the values a bound PortState can select.
            TP1StateBox.DataSource = Enum.GetValues(typeof(ConfigView.LLDPPortView.port_state));
            TP2StateBox.DataSource = Enum.GetValues(typeof(ConfigView.LLDPPortView.port_state));
            TP3StateBox.DataSource = Enum.GetValues(typeof(ConfigView.LLDPPortView.port_state));
            TP4StateBox.DataSource = Enum.GetValues(typeof(ConfigView.LLDPPortView.port_state));
            TPExtStateBox.DataSource = Enum.GetValues(typeof(ConfigView.LLDPPortView.port_state));
            FiberStateBox.DataSource = Enum.GetValues(typeof(ConfigView.LLDPPortView.port_state));

            // Each port's PortState is bound to SelectedItem in rows 10 to 15, under the Port and
            // LLDP State headers in row 9.
            Bind(TP1StateBox, nameof(TP1StateBox.SelectedItem), myView.LLDP.TP1, nameof(myView.LLDP.TP1.PortState), true);
            Bind(TP2StateBox, nameof(TP2StateBox.SelectedItem), myView.LLDP.TP2, nameof(myView.LLDP.TP2.PortState), true);
            Bind(TP3StateBox, nameof(TP3StateBox.SelectedItem), myView.LLDP.TP3, nameof(myView.LLDP.TP3.PortState), true);
            Bind(TP4StateBox, nameof(TP4StateBox.SelectedItem), myView.LLDP.TP4, nameof(myView.LLDP.TP4.PortState), true);
            Bind(TPExtStateBox, nameof(TPExtStateBox.SelectedItem), myView.LLDP.TPExt, nameof(myView.LLDP.TPExt.PortState), true);
            Bind(FiberStateBox, nameof(FiberStateBox.SelectedItem), myView.LLDP.FO, nameof(myView.LLDP.FO.PortState), true);

            // Rows 4 to 7 match the numeric boxes the designer placed in column 1 of those rows.
            CreateDisplayNameLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.TxInterval), 0, 4);
            CreateDisplayNameLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.TxHold), 0, 5);
            CreateDisplayNameLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.TxDelay), 0, 6);
            CreateDisplayNameLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.ReinitDelay), 0, 7);

            CreateDescriptionLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.TxInterval), 2, 4);
            CreateDescriptionLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.TxHold), 2, 5);
            CreateDescriptionLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.TxDelay), 2, 6);
            CreateDescriptionLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.ReinitDelay), 2, 7);

            // The designer caps these boxes at 255 and leaves the minimum at its default, so the
            // bound values are edited in the range 0 to 255.
            Bind(TXIntervalBox, nameof(TXIntervalBox.Value), myView.LLDP, nameof(myView.LLDP.TxInterval), true);
            Bind(TXHoldBox, nameof(TXHoldBox.Value), myView.LLDP, nameof(myView.LLDP.TxHold), true);
            Bind(TXDelayBox, nameof(TXDelayBox.Value), myView.LLDP, nameof(myView.LLDP.TxDelay), true);
            Bind(ReinitDelayBox, nameof(ReinitDelayBox.Value), myView.LLDP, nameof(myView.LLDP.ReinitDelay), true);

            // Port names fill column 0 beside the state dropdowns, in the same rows as the
            // bindings above.
            CreateDisplayNameLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.TP1), 0, 10);
            CreateDisplayNameLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.TP2), 0, 11);
            CreateDisplayNameLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.TP3), 0, 12);
            CreateDisplayNameLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.TP4), 0, 13);
            CreateDisplayNameLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.TPExt), 0, 14);
            CreateDisplayNameLabel(TablePanel, myView.LLDP, nameof(myView.LLDP.FO), 0, 15);
        }
    }
}
