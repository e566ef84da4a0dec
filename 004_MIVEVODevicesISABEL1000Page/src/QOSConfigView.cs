/*
 * Binds the quality-of-service settings of a device configuration to the controls laid out in the
 * designer part of this user control. Setting View stores the configuration and calls
 * OnDatasourceChanged, which fills each drop-down with the values of an enum and binds every
 * control to one property of a sub-view. The queue weighting comes from Isabel2, the mode and the
 * panel-enabling flags from Base, and the DSCP and 802.1p rows from QoS. View must be set before
 * any of the bindings exist.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using MIVEVO;
using MIVEVO.Controls;

namespace MIVEVO.Devices.ISABEL1000.Page
{
    public partial class QOSConfigView : BaseView, INotifyPropertyChanged
    {

        /// <summary>
        /// Holds the configuration set through View; it stays null until a non-null value is set
        /// outside design mode.
        /// </summary>
        ConfigView.TheView myView;
        public MIVEVO.Interfaces.IConfigView View
        {
            get
            {
                return myView;
            }
            set
            {
                // In design mode, or when null is given, the setter returns without changing
                // myView or binding anything.
                if (DesignMode == true || value == null)
                {
                    return;
                }

                // Only a ConfigView.TheView is accepted, because OnDatasourceChanged reads its
                // Base, Isabel2 and QoS members; any other IConfigView throws.
                if (value is ConfigView.TheView == false) throw new ArgumentException("Config does not fit to Page");

                myView = (ConfigView.TheView)value;
                // Binding runs after myView is stored, since every Bind call below reads from
                // myView.
                OnDatasourceChanged();
            }
        }

        public QOSConfigView()
        {
            InitializeComponent();
        }

        private void OnDatasourceChanged()
        {
            // Each drop-down gets its items before it is bound to SelectedItem, so the bound value
            // can be matched to an item in the list.
            WRRBox.DataSource = Enum.GetValues(typeof(ConfigView.Isabel1_View.queue_weighting));
            Bind(WRRBox, "SelectedItem", myView.Isabel2, "QueueWeigthing");

            // The labels for the QOS mode are built from the Base view's QOSMode property and
            // placed in row 3 of TablePanel, in columns 0 and 2, around QOSModeBox in column 1.
            CreateDisplayNameLabel(TablePanel,  myView.Base, "QOSMode", 0, 3);
            CreateDescriptionLabel(TablePanel, myView.Base, "QOSMode", 2, 3);
            QOSModeBox.DataSource = Enum.GetValues(typeof(ConfigView.PortMiscView.QOSMode));
            Bind(QOSModeBox, "SelectedItem", myView.Base, "QOSMode");
            // Writes the selection to Base as soon as it changes instead of waiting for the
            // binding's normal update, so a new mode is stored in the configuration right away.
            QOSModeBox.SelectedIndexChanged +=((object sender, EventArgs e) => { foreach (Binding b in QOSModeBox.DataBindings) { b.WriteValue(); } });

            // These three bindings tie the warning label's visibility and the two tables' enabled
            // state to flags on Base.
            Bind(LabelInfoPortsNotEqual, "Visible", myView.Base, "QoSModusNotEqual", false);
            Bind(TablePanelDiff, "Enabled", myView.Base, "isQOS_DSCPMode", false);
            Bind(TablePanel802, "Enabled", myView.Base, "isQOS_802Mode", false);

            // Each combo box gets its own array from Enum.GetValues rather than one shared array,
            // so each row keeps its own selection.
            DSCPPrio0.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
            DSCPPrio1.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
            DSCPPrio2.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
            DSCPPrio3.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
            DSCPPrio4.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
            DSCPPrio5.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
            DSCPPrio6.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
            DSCPPrio7.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));

            Bind(DSCPPrio0, "SelectedItem", myView.QoS.DSCP_0, "DSCPPrio");
            Bind(DSCPPrio1, "SelectedItem", myView.QoS.DSCP_1, "DSCPPrio");
            Bind(DSCPPrio2, "SelectedItem", myView.QoS.DSCP_2, "DSCPPrio");
            Bind(DSCPPrio3, "SelectedItem", myView.QoS.DSCP_3, "DSCPPrio");
            Bind(DSCPPrio4, "SelectedItem", myView.QoS.DSCP_4, "DSCPPrio");
            Bind(DSCPPrio5, "SelectedItem", myView.QoS.DSCP_5, "DSCPPrio");
            Bind(DSCPPrio6, "SelectedItem", myView.QoS.DSCP_6, "DSCPPrio");
            Bind(DSCPPrio7, "SelectedItem", myView.QoS.DSCP_7, "DSCPPrio");

            // Only DSCP_0 to DSCP_6 get a class value and an unused flag; DSCP_7 is the row
            // labelled "All other" and has only a priority.
            Bind(DSCPClass0Box, "Value", myView.QoS.DSCP_0, "DSCPValue");
            Bind(DSCPClass1Box, "Value", myView.QoS.DSCP_1, "DSCPValue");
            Bind(DSCPClass2Box, "Value", myView.QoS.DSCP_2, "DSCPValue");
            Bind(DSCPClass3Box, "Value", myView.QoS.DSCP_3, "DSCPValue");
            Bind(DSCPClass4Box, "Value", myView.QoS.DSCP_4, "DSCPValue");
            Bind(DSCPClass5Box, "Value", myView.QoS.DSCP_5, "DSCPValue");
            Bind(DSCPClass6Box, "Value", myView.QoS.DSCP_6, "DSCPValue");

            Bind(DSCPUnused0, "Checked", myView.QoS.DSCP_0, "DSCPValueUnused");
            Bind(DSCPUnused1, "Checked", myView.QoS.DSCP_1, "DSCPValueUnused");
            Bind(DSCPUnused2, "Checked", myView.QoS.DSCP_2, "DSCPValueUnused");
            Bind(DSCPUnused3, "Checked", myView.QoS.DSCP_3, "DSCPValueUnused");
            Bind(DSCPUnused4, "Checked", myView.QoS.DSCP_4, "DSCPValueUnused");
            Bind(DSCPUnused5, "Checked", myView.QoS.DSCP_5, "DSCPValueUnused");
            Bind(DSCPUnused6, "Checked", myView.QoS.DSCP_6, "DSCPValueUnused");

            TagPrio802_0.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
            TagPrio802_1.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
            TagPrio802_2.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
            TagPrio802_3.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
            TagPrio802_4.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
            TagPrio802_5.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
            TagPrio802_6.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
            TagPrio802_7.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));

            // All eight 802.1p rows bind to the single TagPrio_All view, one property per tag
            // value 0 to 7.
            Bind(TagPrio802_0, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_0");
            Bind(TagPrio802_1, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_1");
            Bind(TagPrio802_2, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_2");
            Bind(TagPrio802_3, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_3");
            Bind(TagPrio802_4, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_4");
            Bind(TagPrio802_5, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_5");
            Bind(TagPrio802_6, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_6");
            Bind(TagPrio802_7, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_7");
        }

        #region Property Changed
        /// <summary>
        /// This is the method that is responsible for notifying any subscriber
        /// of a change
        /// </summary>
        private void FirePropertyChanged(String PropertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }

        /// <summary>
        /// This is the event declaration.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        #endregion Property Changed
    }
}
