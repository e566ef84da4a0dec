/*
 * Shows and edits the 802.1X settings of one device configuration. Assigning View stores the
 * config view and runs OnDatasourceChanged. That method fills the six port combo boxes with
 * auth_mode_ex values, binds them to this control's AuthMode properties, binds the other inputs to
 * the Dot1x and Isabel2 sections, and adds name and description labels to the table. Each AuthMode
 * property merges a port's stored 802.1X mode and its MAB flag in Isabel2.MABPorts into one
 * four-value choice, then raises PropertyChanged. View must be set before any AuthMode property is
 * used, because they all dereference myView.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using MIVEVO.Interfaces;
using ISABEL1000.Config;
using MIVEVO;
using MIVEVO.Controls;
using MIVEVO.Attributes;
using MIVEVO.Validation;
using MIVEVO.ValidationRules;

namespace MIVEVO.Devices.ISABEL1000.Page
{
    public partial class Dot1XConfigView : BaseView, INotifyPropertyChanged {

        #region management enumerations

        /// <summary>
        /// Values 0 to 2 are cast straight to and from ConfigView.Dot1XAuthPortView.auth_mode, so
        /// their numbers must match that enum. This control never writes 3 there; AutoMAB is stored
        /// as Auto plus a MAB port flag. The Description texts are what EnumDescConverter turns the
        /// values into.
        /// </summary>
        [TypeConverter (typeof(MIVEVO.Attributes.EnumDescConverter))]
        public enum auth_mode_ex {
            [Description ("Auto")]
            AuthMode_Auto = 0,
            [Description ("Forced Authorized")]
            AuthMode_Authorized = 1,
            [Description ("Forced Unauthorized")]
            AuthMode_Unauthorized = 2,
            [Description ("Auto + MAC Auth Bypass")]
            AuthMode_AutoMAB = 3,
        }

        #endregion

        /// <summary>
        /// Null until View receives a non-null ConfigView.TheView outside design mode;
        /// OnDatasourceChanged and every AuthMode accessor dereference it.
        /// </summary>
        private ConfigView.TheView myView;

        /// <summary>
        /// Every accepted assignment runs OnDatasourceChanged again, so binding and label setup
        /// happens once per assignment, not once per control.
        /// </summary>
        public IConfigView View {
            get {
                return myView;
            }

            set {
                // ignore when running in designer
                if (this.DesignMode) {
                    return;
                }

                // A null value leaves the previous view and its bindings in place instead of
                // clearing them.
                if (value == null) {
                    return;
                }
                // check type
                if (!(value is ConfigView.TheView)) {
                    throw new ArgumentException ("Config does not fit to Page");
                }
                myView = (ConfigView.TheView)value;

                // Set Data Connections
                OnDatasourceChanged ();
            }
        }

        /// <summary>
        /// Builds the controls only; no data is shown until View is assigned.
        /// </summary>
        public Dot1XConfigView ()
        {
            InitializeComponent ();
        }

        /// <summary>
        /// Data sources are set before binding so each box already holds auth_mode_ex items when
        /// its SelectedItem is bound. myView must be non-null here.
        /// </summary>
        void OnDatasourceChanged ()
        {
            #region create input sources
            // Each box gets its own array from Enum.GetValues. In WinForms a shared list instance
            // would share one position, so changing one box would move the others.
            TP1AuthModeBox.DataSource = Enum.GetValues (typeof(auth_mode_ex));
            TP2AuthModeBox.DataSource = Enum.GetValues (typeof(auth_mode_ex));
            TP3AuthModeBox.DataSource = Enum.GetValues (typeof(auth_mode_ex));
            TP4AuthModeBox.DataSource = Enum.GetValues (typeof(auth_mode_ex));
            TPExtAuthModeBox.DataSource = Enum.GetValues (typeof(auth_mode_ex));
            FOAuthModeBox.DataSource = Enum.GetValues (typeof(auth_mode_ex));
            #endregion
            #region bind controls
            // The boxes bind to this control's properties rather than to the config, so the
            // AutoMAB translation in the AuthMode properties sits between the screen and the
            // stored values.
            this.Bind (TP1AuthModeBox, "SelectedItem", this, "AuthModeTP1", true);
            this.Bind (TP2AuthModeBox, "SelectedItem", this, "AuthModeTP2", true);
            this.Bind (TP3AuthModeBox, "SelectedItem", this, "AuthModeTP3", true);
            this.Bind (TP4AuthModeBox, "SelectedItem", this, "AuthModeTP4", true);
            this.Bind (TPExtAuthModeBox, "SelectedItem", this, "AuthModeTPExt", true);
            this.Bind (FOAuthModeBox, "SelectedItem", this, "AuthModeFO", true);
            // handle control selection change
            TP1AuthModeBox.SelectedIndexChanged += delegate {
                foreach (Binding bind in ((ComboBox)TP1AuthModeBox).DataBindings)
                    bind.WriteValue();
            };
            TP2AuthModeBox.SelectedIndexChanged += delegate {
                foreach (Binding bind in ((ComboBox)TP2AuthModeBox).DataBindings)
                    bind.WriteValue();
            };
            TP3AuthModeBox.SelectedIndexChanged += delegate {
                foreach (Binding bind in ((ComboBox)TP3AuthModeBox).DataBindings)
                    bind.WriteValue();
            };
            TP4AuthModeBox.SelectedIndexChanged += delegate {
                foreach (Binding bind in ((ComboBox)TP4AuthModeBox).DataBindings)
                    bind.WriteValue();
            };
            TPExtAuthModeBox.SelectedIndexChanged += delegate {
                foreach (Binding bind in ((ComboBox)TPExtAuthModeBox).DataBindings)
                    bind.WriteValue();
            };
            // FOAuthModeBox is created disabled, so this handler normally runs only when the bound
            // value changes the selection.
            FOAuthModeBox.SelectedIndexChanged += delegate {
                foreach (Binding bind in ((ComboBox)FOAuthModeBox).DataBindings)
                    bind.WriteValue();
            };

            // The Radius 2 and 3 addresses and the user password are bound to Isabel2; the rest
            // are bound to Dot1x. Member names are strings and must match the source property
            // names exactly as spelled, including "Raduis_Secret".
            this.Bind (Dot1XEnableBox, "Checked", myView.Dot1x, "Dot1x_Enable", true);
            this.Bind (Radius0IPBox, "IP", myView.Dot1x, "Radius_IP", true);
            this.Bind (Radius1IPBox, "IP", myView.Isabel2, "Radius_1_IP", true);
            this.Bind (Radius2IPBox, "IP", myView.Isabel2, "Radius_2_IP", true);
            this.Bind (RadiusPort, "Value", myView.Dot1x, "Radius_Port", true);
            this.Bind (RadiusSecret, "Text", myView.Dot1x, "Raduis_Secret", true);
            this.Bind (UserPasswordBox, "Text", myView.Isabel2, "RadiusUserPassword", true);
            this.Bind (ReauthEnableBox, "Checked", myView.Dot1x, "Dot1x_ReauthEnable", true);
            this.Bind (ReauthPeriodBox, "Value", myView.Dot1x, "Dot1x_ReauthTimer", true);
            this.Bind (EAPTimeoutBox, "Value", myView.Dot1x, "Dot1x_EAP_Timeout", true);
            #endregion bind
            #region labels
            // Name labels go in column 0 of rows 15 to 20, beside the combo boxes the designer put
            // in column 1 of those rows.
            base.CreateDisplayNameLabel (TablePanel, myView.Dot1x, "TP1", 0, 15);
            base.CreateDisplayNameLabel (TablePanel, myView.Dot1x, "TP2", 0, 16);
            base.CreateDisplayNameLabel (TablePanel, myView.Dot1x, "TP3", 0, 17);
            base.CreateDisplayNameLabel (TablePanel, myView.Dot1x, "TP4", 0, 18);
            base.CreateDisplayNameLabel (TablePanel, myView.Dot1x, "TPExt", 0, 19);
            base.CreateDisplayNameLabel (TablePanel, myView.Dot1x, "FO", 0, 20);

            // Description labels fill column 2 of rows 2 to 11. Rows 3 to 5 all reuse the Dot1x
            // Radius_IP description, including the two addresses stored on Isabel2.
            base.CreateDescriptionLabel (TablePanel, myView.Dot1x, "Dot1x_Enable", 2, 2);
            base.CreateDescriptionLabel (TablePanel, myView.Dot1x, "Radius_IP", 2, 3);
            base.CreateDescriptionLabel (TablePanel, myView.Dot1x, "Radius_IP", 2, 4);
            base.CreateDescriptionLabel (TablePanel, myView.Dot1x, "Radius_IP", 2, 5);
            base.CreateDescriptionLabel (TablePanel, myView.Dot1x, "Radius_Port", 2, 6);
            base.CreateDescriptionLabel (TablePanel, myView.Dot1x, "Raduis_Secret", 2, 7);
            base.CreateDescriptionLabel (TablePanel, myView.Isabel2, "RadiusUserPassword", 2, 8);
            base.CreateDescriptionLabel (TablePanel, myView.Dot1x, "Dot1x_ReauthEnable", 2, 9);
            base.CreateDescriptionLabel (TablePanel, myView.Dot1x, "Dot1x_ReauthTimer", 2, 10);
            base.CreateDescriptionLabel (TablePanel, myView.Dot1x, "Dot1x_EAP_Timeout", 2, 11);
            #endregion
        }

        #region GUI Validation and Properties

        #region auth mode combobox management

        /// <summary>
        /// The MAB flag takes precedence over the stored mode. For example, flag set and stored
        /// mode Auto (0) reads as AuthMode_AutoMAB (3); flag clear and stored mode 1 reads as
        /// AuthMode_Authorized.
        /// </summary>
        [DisplayName ("Admin state")]
        [Description ("Admin state")]
        [HelpLink ("Dot1X.AuthMode@HelpParam")]
        [Category ("Auth Control")]
        public auth_mode_ex AuthModeTP1 {
            get {
                return
                    (myView.Isabel2.MABPorts & Config.PortFlags.MAB_Auto_TP1) != 0
                    ?
                    auth_mode_ex.AuthMode_AutoMAB
                    :
                    (auth_mode_ex)myView.Dot1x.TP1.AuthMode;
            }
            // AutoMAB is stored as Auto with the TP1 MAB flag set. Any other choice is stored
            // as-is and clears the flag, so the getter's precedence never hides a non-Auto mode.
            // For example, Forced Unauthorized gives AuthMode 2 and flag false.
            set {
                if (value == auth_mode_ex.AuthMode_AutoMAB) {
                    myView.Dot1x.TP1.AuthMode = ConfigView.Dot1XAuthPortView.auth_mode.AuthMode_Auto;
                    myView.Isabel2.MABPorts = Config.SetPortFlag (myView.Isabel2.MABPorts, Config.PortFlags.MAB_Auto_TP1, true);
                } else {
                    myView.Dot1x.TP1.AuthMode = (ConfigView.Dot1XAuthPortView.auth_mode)value;
                    myView.Isabel2.MABPorts = Config.SetPortFlag (myView.Isabel2.MABPorts, Config.PortFlags.MAB_Auto_TP1, false);
                }
                // Lets the binding on TP1AuthModeBox re-read the merged value after both fields
                // change.
                FirePropetyChanged ("AuthModeTP1");
            }
        }

        /// <summary>
        /// Same mapping as AuthModeTP1, for port TP2 and the MAB_Auto_TP2 flag.
        /// </summary>
        [DisplayName ("Admin state")]
        [Description ("Admin state")]
        [HelpLink ("Dot1X.AuthMode@HelpParam")]
        [Category ("Auth Control")]
        public auth_mode_ex AuthModeTP2 {
            get {
                return
                    (myView.Isabel2.MABPorts & Config.PortFlags.MAB_Auto_TP2) != 0
                    ?
                    auth_mode_ex.AuthMode_AutoMAB
                    :
                    (auth_mode_ex)myView.Dot1x.TP2.AuthMode;
            }
            set {
                // Choosing AutoMAB stores Auto and sets the TP2 MAB flag.
                if (value == auth_mode_ex.AuthMode_AutoMAB) {
                    myView.Dot1x.TP2.AuthMode = ConfigView.Dot1XAuthPortView.auth_mode.AuthMode_Auto;
                    myView.Isabel2.MABPorts = Config.SetPortFlag (myView.Isabel2.MABPorts, Config.PortFlags.MAB_Auto_TP2, true);
                } else {
                    myView.Dot1x.TP2.AuthMode = (ConfigView.Dot1XAuthPortView.auth_mode)value;
                    myView.Isabel2.MABPorts = Config.SetPortFlag (myView.Isabel2.MABPorts, Config.PortFlags.MAB_Auto_TP2, false);
                }
                FirePropetyChanged ("AuthModeTP2");
            }
        }

        /// <summary>
        /// Same mapping as AuthModeTP1, for port TP3 and the MAB_Auto_TP3 flag.
        /// </summary>
        [DisplayName ("Admin state")]
        [Description ("Admin state")]
        [HelpLink ("Dot1X.AuthMode@HelpParam")]
        [Category ("Auth Control")]
        public auth_mode_ex AuthModeTP3 {
            get {
                return
                    (myView.Isabel2.MABPorts & Config.PortFlags.MAB_Auto_TP3) != 0
                    ?
                    auth_mode_ex.AuthMode_AutoMAB
                    :
                    (auth_mode_ex)myView.Dot1x.TP3.AuthMode;
            }
            set {
                // Choosing AutoMAB stores Auto and sets the TP3 MAB flag; other values clear it.
                if (value == auth_mode_ex.AuthMode_AutoMAB) {
                    myView.Dot1x.TP3.AuthMode = ConfigView.Dot1XAuthPortView.auth_mode.AuthMode_Auto;
                    myView.Isabel2.MABPorts = Config.SetPortFlag (myView.Isabel2.MABPorts, Config.PortFlags.MAB_Auto_TP3, true);
                } else {
                    myView.Dot1x.TP3.AuthMode = (ConfigView.Dot1XAuthPortView.auth_mode)value;
                    myView.Isabel2.MABPorts = Config.SetPortFlag (myView.Isabel2.MABPorts, Config.PortFlags.MAB_Auto_TP3, false);
                }
                FirePropetyChanged ("AuthModeTP3");
            }
        }

        /// <summary>
        /// Same mapping as AuthModeTP1, for port TP4 and the MAB_Auto_TP4 flag.
        /// </summary>
        [DisplayName ("Admin state")]
        [Description ("Admin state")]
        [HelpLink ("Dot1X.AuthMode@HelpParam")]
        [Category ("Auth Control")]
        public auth_mode_ex AuthModeTP4 {
            get {
                return
                    (myView.Isabel2.MABPorts & Config.PortFlags.MAB_Auto_TP4) != 0
                    ?
                    auth_mode_ex.AuthMode_AutoMAB
                    :
                    (auth_mode_ex)myView.Dot1x.TP4.AuthMode;
            }
            set {
                // Choosing AutoMAB stores Auto and sets the TP4 MAB flag; other values clear it.
                if (value == auth_mode_ex.AuthMode_AutoMAB) {
                    myView.Dot1x.TP4.AuthMode = ConfigView.Dot1XAuthPortView.auth_mode.AuthMode_Auto;
                    myView.Isabel2.MABPorts = Config.SetPortFlag (myView.Isabel2.MABPorts, Config.PortFlags.MAB_Auto_TP4, true);
                } else {
                    myView.Dot1x.TP4.AuthMode = (ConfigView.Dot1XAuthPortView.auth_mode)value;
                    myView.Isabel2.MABPorts = Config.SetPortFlag (myView.Isabel2.MABPorts, Config.PortFlags.MAB_Auto_TP4, false);
                }
                FirePropetyChanged ("AuthModeTP4");
            }
        }

        /// <summary>
        /// Same mapping as AuthModeTP1, for the TPExt port and the MAB_Auto_TPExt flag.
        /// </summary>
        [DisplayName ("Admin state")]
        [Description ("Admin state")]
        [HelpLink ("Dot1X.AuthMode@HelpParam")]
        [Category ("Auth Control")]
        public auth_mode_ex AuthModeTPExt {
            get {
                return
                    (myView.Isabel2.MABPorts & Config.PortFlags.MAB_Auto_TPExt) != 0
                    ?
                    auth_mode_ex.AuthMode_AutoMAB
                    :
                    (auth_mode_ex)myView.Dot1x.TPExt.AuthMode;
            }
            set {
                // Choosing AutoMAB stores Auto and sets the TPExt MAB flag; other values clear it.
                if (value == auth_mode_ex.AuthMode_AutoMAB) {
                    myView.Dot1x.TPExt.AuthMode = ConfigView.Dot1XAuthPortView.auth_mode.AuthMode_Auto;
                    myView.Isabel2.MABPorts = Config.SetPortFlag (myView.Isabel2.MABPorts, Config.PortFlags.MAB_Auto_TPExt, true);
                } else {
                    myView.Dot1x.TPExt.AuthMode = (ConfigView.Dot1XAuthPortView.auth_mode)value;
                    myView.Isabel2.MABPorts = Config.SetPortFlag (myView.Isabel2.MABPorts, Config.PortFlags.MAB_Auto_TPExt, false);
                }
                FirePropetyChanged ("AuthModeTPExt");
            }
        }

        /// <summary>
        /// Same mapping as AuthModeTP1, for the FO port and the MAB_Auto_FO flag.
        /// </summary>
        [DisplayName ("Admin state")]
        [Description ("Admin state")]
        [HelpLink ("Dot1X.AuthMode@HelpParam")]
        [Category ("Auth Control")]
        public auth_mode_ex AuthModeFO {
            get {
                return
                    (myView.Isabel2.MABPorts & Config.PortFlags.MAB_Auto_FO) != 0
                    ?
                    auth_mode_ex.AuthMode_AutoMAB
                    :
                    (auth_mode_ex)myView.Dot1x.FO.AuthMode;
            }
            set {
                // Choosing AutoMAB stores Auto and sets the FO MAB flag; other values clear it.
                if (value == auth_mode_ex.AuthMode_AutoMAB) {
                    myView.Dot1x.FO.AuthMode = ConfigView.Dot1XAuthPortView.auth_mode.AuthMode_Auto;
                    myView.Isabel2.MABPorts = Config.SetPortFlag (myView.Isabel2.MABPorts, Config.PortFlags.MAB_Auto_FO, true);
                } else {
                    myView.Dot1x.FO.AuthMode = (ConfigView.Dot1XAuthPortView.auth_mode)value;
                    myView.Isabel2.MABPorts = Config.SetPortFlag (myView.Isabel2.MABPorts, Config.PortFlags.MAB_Auto_FO, false);
                }
                FirePropetyChanged ("AuthModeFO");
            }
        }

        #endregion

        #region dialog management
        /// <summary>
        /// Raised by the AuthMode setters so bound combo boxes refresh from this control.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached; with no subscribers, a change is simply not
        /// announced.
        /// </summary>
        private void FirePropetyChanged (string PropertyName)
        {
            if (PropertyChanged != null) {
                PropertyChanged (this, new PropertyChangedEventArgs (PropertyName));
            }
        }

        #endregion
        #endregion
    }
}
