 /*
  * Binds the designer-built QoS page to a device configuration view. Assigning View stores the
  * object and wires each control to its QoS or base section through Bind. The bound settings cover
  * queue scheduling (WRR weight, strict or WRR mode) and the QoS mode choice. They also cover
  * seven DSCP class rows, an eighth DSCP priority row labelled All other, and eight 802.1p
  * priority mappings. When the QoS mode selection changes, a web mode derived from it is written
  * into the QoS section. Flags of the base section switch the DSCP and 802.1p tables on or off and
  * show or hide the notice that the ports differ.
  */
 using System;
using System.Windows.Forms;
using System.ComponentModel;

using MIVEVO;
using MIVEVO.Controls;
using MIVEVO.Interfaces;

using MIVEVO.ValidationRules;
using System.Resources;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    public partial class QOSConfigView : MIVEVO.Controls.BaseView, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Set only by the View setter. OnDatasourceChanged dereferences it without a check, so
        /// binding can run only after a view has been accepted.
        /// </summary>
        private ConfigView.TheView myView;

        #endregion

        #region Properties

        public MIVEVO.Interfaces.IConfigView View
        {
            set
            {
                // In the designer, or when the value is null, the setter returns before touching
                // myView. Any earlier view and its bindings stay as they were.
                if (DesignMode || value == null)
                    return;

                // Any other IConfigView implementation throws ArgumentException before myView
                // changes.
                if (!(value is ConfigView.TheView))
                    throw new ArgumentException("Config does not fit to Page");

                myView = (ConfigView.TheView)value;
                // Runs on every accepted assignment, so assigning another view repeats the whole
                // binding setup, including the QOSModeBox handler subscription.
                OnDatasourceChanged();
            }
            get
            {
                // Returns null until a view has been accepted.
                return myView;
            }
        }

        #endregion

        #region Constructors

        public QOSConfigView()
        {
            // The controls must exist before View can bind them.
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised only through FirePropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region private Methoden

   
        /// <summary>
        /// Each combo box gets its enum values as DataSource before its SelectedItem is bound, so
        /// the bound value has a matching item to select.
        /// </summary>
        private void OnDatasourceChanged()
        {
            #region Grundeinstellungen
            // WRR Box
           WRRBox.DataSource = Enum.GetValues(typeof(ConfigView.QoS_View.wrr_weight));
           Bind(WRRBox, "SelectedItem", myView.QoS, "WRR_Weight", true);
           // Strict-Button
           Bind(WRRModeButton, "Checked", myView.QoS, "WRR_Enable", true);
           Bind(StrictModeButton, "Checked", myView.QoS, "Strict_Enable", true);

           // The display-name and description labels for QOSMode go in columns 0 and 2 of row 3,
           // on either side of QOSModeBox in column 1.
           CreateDisplayNameLabel(TablePanel, myView.Base, "QOSMode", 0, 3);
           CreateDescriptionLabel(TablePanel, myView.Base, "QOSMode", 2, 3);

           QOSModeBox.DataSource = Enum.GetValues(typeof(ConfigView.PortMiscView.QOSMode));
           Bind(QOSModeBox, "SelectedItem", myView.Base, "QOSMode", true);
           // The handler pushes the selection into myView.Base at once, before UpdateWEB_QoSMode
           // runs. Without the WriteValue calls, the switch there could read the previous QOSMode.
           QOSModeBox.SelectedIndexChanged += (sender, e) =>
           {
               foreach (Binding binding in QOSModeBox.DataBindings)
               {
                   binding.WriteValue();
               }
               UpdateWEB_QoSMode();
           };
           
           // Infolabel
           Bind(LabelInfoPortsNotEqual, "Visible", myView.Base, "QoSModusNotEqual", false);

           // DSCP oder 802
           Bind(TablePanelDiff, "Enabled", myView.Base, "isQOS_DSCPMode", false);
           // Each table's Enabled state follows its own flag from myView.Base.
           Bind(TablePanel802, "Enabled", myView.Base, "isQOS_802Mode", false);

            #endregion

           #region DSCP
           // Comboboxen
           DSCPPrio0.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
           // All eight DSCP priority lists use DSCPPrioClass. DSCPPrio7 sits on the row labelled
           // All other.
           DSCPPrio1.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
           DSCPPrio2.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
           DSCPPrio3.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
           DSCPPrio4.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
           DSCPPrio5.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
           DSCPPrio6.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
           DSCPPrio7.DataSource = Enum.GetValues(typeof(ConfigView.DSCPView.DSCPPrioClass));
           #region Binding
           Bind(DSCPPrio0, "SelectedItem", myView.QoS.DSCP_0, "DSCPPrio", true);
           Bind(DSCPPrio1, "SelectedItem", myView.QoS.DSCP_1, "DSCPPrio", true);
           Bind(DSCPPrio2, "SelectedItem", myView.QoS.DSCP_2, "DSCPPrio", true);
           Bind(DSCPPrio3, "SelectedItem", myView.QoS.DSCP_3, "DSCPPrio", true);
           Bind(DSCPPrio4, "SelectedItem", myView.QoS.DSCP_4, "DSCPPrio", true);
           Bind(DSCPPrio5, "SelectedItem", myView.QoS.DSCP_5, "DSCPPrio", true);
           Bind(DSCPPrio6, "SelectedItem", myView.QoS.DSCP_6, "DSCPPrio", true);
           Bind(DSCPPrio7, "SelectedItem", myView.QoS.DSCP_7, "DSCPPrio", true);

           // There are only seven class boxes and seven unused checkboxes, so DSCP_7 binds only
           // its priority. The designer limits the class boxes to 0 through 255.
           Bind(DSCPClass0Box, "Value", myView.QoS.DSCP_0, "DSCPValue", true);
           Bind(DSCPClass1Box, "Value", myView.QoS.DSCP_1, "DSCPValue", true);
           Bind(DSCPClass2Box, "Value", myView.QoS.DSCP_2, "DSCPValue", true);
           Bind(DSCPClass3Box, "Value", myView.QoS.DSCP_3, "DSCPValue", true);
           Bind(DSCPClass4Box, "Value", myView.QoS.DSCP_4, "DSCPValue", true);
           Bind(DSCPClass5Box, "Value", myView.QoS.DSCP_5, "DSCPValue", true);
           Bind(DSCPClass6Box, "Value", myView.QoS.DSCP_6, "DSCPValue", true);

           Bind(DSCPUnused0, "Checked", myView.QoS.DSCP_0, "DSCPValueUnused", true);
           Bind(DSCPUnused1, "Checked", myView.QoS.DSCP_1, "DSCPValueUnused", true);
           Bind(DSCPUnused2, "Checked", myView.QoS.DSCP_2, "DSCPValueUnused", true);
           Bind(DSCPUnused3, "Checked", myView.QoS.DSCP_3, "DSCPValueUnused", true);
           Bind(DSCPUnused4, "Checked", myView.QoS.DSCP_4, "DSCPValueUnused", true);
           Bind(DSCPUnused5, "Checked", myView.QoS.DSCP_5, "DSCPValueUnused", true);
           Bind(DSCPUnused6, "Checked", myView.QoS.DSCP_6, "DSCPValueUnused", true);
           #endregion
           #endregion
                      
           #region 802.1Q
           // Comboboxen
           TagPrio802_0.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
           TagPrio802_1.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
           TagPrio802_2.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
           TagPrio802_3.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
           TagPrio802_4.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
           TagPrio802_5.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
           TagPrio802_6.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
           TagPrio802_7.DataSource = Enum.GetValues(typeof(ConfigView.QosTagPrioView.QOSPrioClass));
           #region Binding
           // All eight mappings bind to properties of the single TagPrio_All object. Property
           // QoSTagPrio_n matches the row labelled n, for n from 0 to 7.
           Bind(TagPrio802_0, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_0", true);
           Bind(TagPrio802_1, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_1", true);
           Bind(TagPrio802_2, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_2", true);
           Bind(TagPrio802_3, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_3", true);
           Bind(TagPrio802_4, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_4", true);
           Bind(TagPrio802_5, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_5", true);
           Bind(TagPrio802_6, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_6", true);
           Bind(TagPrio802_7, "SelectedItem", myView.QoS.TagPrio_All, "QoSTagPrio_7", true);


           #endregion
           #endregion
        }

        /// <summary>
        /// Maps QOSMode to the web mode. QOS_802_Mode gives QoS_802_1p, QOS_DSCP_Mode gives
        /// QoS_DSCP, and any other value gives QoS_Disabled. For example, picking QOS_DSCP_Mode in
        /// QOSModeBox sets WEB_QOSMode to QoS_DSCP.
        /// </summary>
        private void UpdateWEB_QoSMode()
        {
            // Called only from the QOSModeBox handler, which runs after a view is bound, so myView
            // is set here.
            switch (myView.Base.QOSMode)
            {
                case ConfigView.PortMiscView.QOSMode.QOS_802_Mode:
                    myView.QoS.WEB_QOSMode = ConfigView.QoS_View.web_qos_mode.QoS_802_1p;                    
                    break;
                case ConfigView.PortMiscView.QOSMode.QOS_DSCP_Mode:
                    myView.QoS.WEB_QOSMode = ConfigView.QoS_View.web_qos_mode.QoS_DSCP;
                    break;
                default:
                    myView.QoS.WEB_QOSMode = ConfigView.QoS_View.web_qos_mode.QoS_Disabled;
                    break;
            }
        }

        #region PropertyChange
       
        /// <summary>
        /// Raises PropertyChanged with this control as sender. With no handler attached, it does
        /// nothing.
        /// </summary>
        private void FirePropertyChanged(string PropertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }

        #endregion
#endregion
    }
}
