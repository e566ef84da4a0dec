/*
 * Builds the LACP settings grid for six ports and binds it to a configuration view once one is
 * assigned. The designer code lays out row 0 as headers and rows 1 to 6 as ports (TP1, TP2, TP3,
 * TP4, TPExt, FO), with Enabled, Auto and Key Value editors in columns 1 to 3. Assigning View
 * stores the view and calls OnDatasourceChanged, which binds each editor and adds name and
 * description labels. The constructor must run before View is set, because the bindings use the
 * designer's controls.
 */
using System;
using System.Windows.Forms;
using MIVEVO.Controls;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    public partial class LACPConfigView : BaseView
    {
        /// <summary>
        /// Stays null until View is given a ConfigView.TheView, and OnDatasourceChanged
        /// dereferences it without a null check.
        /// </summary>
        ConfigView.TheView myView;

        public override MIVEVO.Interfaces.IConfigView View
        {
            get
            {
                return (MIVEVO.Interfaces.IConfigView)myView; ;
            }
            set
            {
                // In the designer, or when the value is null, the setter returns without changing
                // myView or binding anything, so an earlier view stays in place.
                if (DesignMode == true) return;
                if (value == null) return;

                // Any other IConfigView type throws, and myView keeps its previous value.
                if (!(value is ConfigView.TheView))
                {
                    throw new ArgumentException("Config does not fit to Page");
                }
                myView = (ConfigView.TheView)value;
                // Runs again on every successful assignment, not just the first one.
                OnDatasourceChanged();

            }
        }


        public LACPConfigView()
        {
            InitializeComponent();
        }



        void OnDatasourceChanged()
        {
            // The designer limits each key editor to 0 through 255, using NumericUpDown's default
            // minimum of 0 and a maximum of 255.
            Bind(TP1Key, "Value", myView.LACP.TP1, "LACP_KeyValue");
            Bind(TP2Key, "Value", myView.LACP.TP2, "LACP_KeyValue");
            Bind(TP3Key, "Value", myView.LACP.TP3, "LACP_KeyValue");
            Bind(TP4Key, "Value", myView.LACP.TP4, "LACP_KeyValue");
            Bind(TPExtKey, "Value", myView.LACP.TPExt, "LACP_KeyValue");
            Bind(TPFOKey, "Value", myView.LACP.FO, "LACP_KeyValue");
          
            // Enable flags are taken from the Proto section, while Auto and Key Value come from
            // the LACP section.
            Bind(TP1Enable, "Checked", myView.Proto.TP1, "LACP_Enable");
            Bind(TP2Enable, "Checked", myView.Proto.TP2, "LACP_Enable");
            Bind(TP3Enable, "Checked", myView.Proto.TP3, "LACP_Enable");
            Bind(TP4Enable, "Checked", myView.Proto.TP4, "LACP_Enable");
            Bind(TPExtEnable, "Checked", myView.Proto.TPExt, "LACP_Enable");
            Bind(FOEnable, "Checked", myView.Proto.FO, "LACP_Enable");

            Bind(TP1Auto, "Checked", myView.LACP.TP1, "LACP_Key_Auto");
            Bind(TP2Auto, "Checked", myView.LACP.TP2, "LACP_Key_Auto");
            Bind(TP3Auto, "Checked", myView.LACP.TP3, "LACP_Key_Auto");
            Bind(TP4Auto, "Checked", myView.LACP.TP4, "LACP_Key_Auto");
            Bind(TPExtAuto, "Checked", myView.LACP.TPExt, "LACP_Key_Auto");
            Bind(FOAuto, "Checked", myView.LACP.FO, "LACP_Key_Auto");

            // Each port's Enable, Auto and Key editors all bind Enabled to the same Base property,
            // so the whole row switches together.
            Bind(TP1Enable, "Enabled", myView.Base, "TP1_NotAssignedInAggrigationGroup");
            Bind(TP2Enable, "Enabled", myView.Base, "TP2_NotAssignedInAggrigationGroup");
            Bind(TP3Enable, "Enabled", myView.Base, "TP3_NotAssignedInAggrigationGroup");
            Bind(TP4Enable, "Enabled", myView.Base, "TP4_NotAssignedInAggrigationGroup");
            Bind(TPExtEnable, "Enabled", myView.Base, "TPExt_NotAssignedInAggrigationGroup");
            Bind(FOEnable, "Enabled", myView.Base, "FO_NotAssignedInAggrigationGroup");

            Bind(TP1Auto, "Enabled", myView.Base, "TP1_NotAssignedInAggrigationGroup");
            Bind(TP2Auto, "Enabled", myView.Base, "TP2_NotAssignedInAggrigationGroup");
            Bind(TP3Auto, "Enabled", myView.Base, "TP3_NotAssignedInAggrigationGroup");
            Bind(TP4Auto, "Enabled", myView.Base, "TP4_NotAssignedInAggrigationGroup");
            Bind(TPExtAuto, "Enabled", myView.Base, "TPExt_NotAssignedInAggrigationGroup");
            Bind(FOAuto, "Enabled", myView.Base, "FO_NotAssignedInAggrigationGroup");

            Bind(TP1Key, "Enabled", myView.Base, "TP1_NotAssignedInAggrigationGroup");
            Bind(TP2Key, "Enabled", myView.Base, "TP2_NotAssignedInAggrigationGroup");
            Bind(TP3Key, "Enabled", myView.Base, "TP3_NotAssignedInAggrigationGroup");
            Bind(TP4Key, "Enabled", myView.Base, "TP4_NotAssignedInAggrigationGroup");
            Bind(TPExtKey, "Enabled", myView.Base, "TPExt_NotAssignedInAggrigationGroup");
            Bind(TPFOKey, "Enabled", myView.Base, "FO_NotAssignedInAggrigationGroup");

            // Column 0 is filled at runtime, and rows 1 to 6 must match the rows the designer uses
            // for each port's editors.
            CreateDisplayNameLabel(TablePanel, myView.LACP,"TP1", 0, 1);
            CreateDisplayNameLabel(TablePanel, myView.LACP, "TP2", 0, 2);
            CreateDisplayNameLabel(TablePanel, myView.LACP, "TP3", 0, 3);
            CreateDisplayNameLabel(TablePanel, myView.LACP, "TP4", 0, 4);
            CreateDisplayNameLabel(TablePanel, myView.LACP, "TPExt", 0, 5);
            CreateDisplayNameLabel(TablePanel, myView.LACP, "FO", 0, 6);

            CreateDescriptionLabel(TablePanel, myView.LACP, "TP1", 4, 1);
            CreateDescriptionLabel(TablePanel, myView.LACP, "TP2", 4, 2);
            CreateDescriptionLabel(TablePanel, myView.LACP, "TP3", 4, 3);
            CreateDescriptionLabel(TablePanel, myView.LACP, "TP4", 4, 4);
            CreateDescriptionLabel(TablePanel, myView.LACP, "TPExt", 4, 5);
            CreateDescriptionLabel(TablePanel, myView.LACP, "FO", 4, 6);
        }
    }
}
