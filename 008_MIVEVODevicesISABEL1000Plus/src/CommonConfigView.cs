/*
 * Exposes a device config's settings as flat string and boolean properties for a property grid,
 * grouped into general, SNMP and 802.1X categories. Each property reads and writes through a
 * ConfigView.TheView built over the config. The constructor records the config's Elements and
 * builds the first view. Every access then goes through View, which builds a new view whenever
 * Elements has become a different object. Dispose releases the current view, after which no
 * property may be used.
 */
using System;
using System.ComponentModel;

using MIVEVO;
using MIVEVO.Attributes;
using MIVEVO.Interfaces;


namespace MIVEVO.Devices.ISABEL1000I1G {
    public class CommonConfigView : ICommonConfigView, IDisposable {
        /// <summary>
        /// Current view; replaced by View on reload, and set to null by Dispose.
        /// </summary>
        ConfigView.TheView myView;
        // The elements myView was made over.
        System.Collections.Generic.IEnumerable<IConfigElement> myElements;

        /// <summary>
        /// Elements is captured before the view is built, so the first View access finds them equal
        /// and keeps this view.
        /// </summary>
        public CommonConfigView(MIVEVO.Interfaces.IConfig TheConfig) {
            myElements = TheConfig.Elements;
            myView = new ConfigView.TheView(TheConfig);
        }

        /// <summary>
        /// The view over the config's current elements: a reload (Config.Load on load from device,
        /// edit, device to depot) makes new ones, and the pane keeps this object. The view over the
        /// old elements is not disposed (its Dispose walks the config's current elements). A part the
        /// config has no element for is null: its rows show no value and drop what is set.
        /// </summary>
        ConfigView.TheView View {
            get {
                // IEnumerable declares no equality operator, so this compares references. Only a
                // new collection object causes a rebuild; elements changed inside the same
                // collection do not.
                if (myView.TheConfig.Elements != myElements) {
                    myElements = myView.TheConfig.Elements;
                    // The new view is built over the same config object as the old one, so the
                    // config this instance serves never changes after construction.
                    myView = new ConfigView.TheView(myView.TheConfig);
                }
                return myView;
            }
        }

        /// <summary>
        /// BrowsableAttribute(true) and CategoryAttribute from System.ComponentModel let a
        /// PropertyGrid list the property under the named category. Every property below follows
        /// the same pattern.
        /// </summary>
        [BrowsableAttribute(true)]
        [CategoryAttribute(@"Allgemein")]
        [DisplayNameIntlAttribute(@"Grid:Password")]
        [DescriptionIntlAttribute(@"Password@HelpParam")]
        [HelpLinkAttribute(@"Password@HelpParam")]
        public string Password {
            get { return View.Base?.Password; }
            // The setter reads View twice. Both reads return the same view unless the config
            // reloads between them.
            set { if (View.Base != null) View.Base.Password = value; }
        }

        [BrowsableAttribute(true)]
        [CategoryAttribute(@"Allgemein")]
        [DisplayNameIntlAttribute(@"Grid:Name")]
        [DescriptionIntlAttribute(@"Sysname@HelpParam")]
        [HelpLinkAttribute(@"CommonView.Sysname@HelpParam")]
        public string SystemName {
            get { return View.Base?.Systemname; }
            set { if (View.Base != null) View.Base.Systemname = value; }
        }

        [BrowsableAttribute(true)]
        [CategoryAttribute(@"Allgemein")]
        [DisplayNameIntlAttribute(@"Grid:Location")]
        [DescriptionIntlAttribute(@"SysLocation@HelpParam")]
        [HelpLinkAttribute(@"CommonView.SysLocation@HelpParam")]
        public string SystemLocation {
            get { return View.Base?.SystemLocation; }
            set { if (View.Base != null) View.Base.SystemLocation = value; }
        }

        [BrowsableAttribute(true)]
        [CategoryAttribute(@"Allgemein")]
        [DisplayNameIntlAttribute(@"Grid:SysContact")]
        [DescriptionIntlAttribute(@"SysContact@HelpParam")]
        [HelpLinkAttribute(@"CommonView.SysContact@HelpParam")]
        public string SystemContact {
            get { return View.Base?.SystemContact; }
            set { if (View.Base != null) View.Base.SystemContact = value; }
        }
        /// <summary>
        /// The three SNMP properties read and write the view's SNMP_Comunity part. When that part
        /// is missing, a getter returns null and a setter drops the value.
        /// </summary>
        [BrowsableAttribute(true)]
        [CategoryAttribute(@"SNMP")]
        [DisplayNameIntlAttribute(@"Grid:SNMPReadCommunity")]
        [DescriptionIntlAttribute(@"SNMP.ReadComunity@HelpParam")]
        [HelpLinkAttribute(@"CommonView.ReadComunity@HelpParam")]
        public string ReadComunity {
            get { return View.SNMP_Comunity?.SNMP_Read_Comunity; }
            set { if (View.SNMP_Comunity != null) View.SNMP_Comunity.SNMP_Read_Comunity = value; }
        }

        [BrowsableAttribute(true)]
        [CategoryAttribute(@"SNMP")]
        [DisplayNameIntlAttribute(@"Grid:SNMPWriteCommunity")]
        [DescriptionIntlAttribute(@"SNMP.WriteComunity@HelpParam")]
        [HelpLinkAttribute(@"CommonView.WriteComunity@HelpParam")]
        public string WriteComunity {
            get { return View.SNMP_Comunity?.SNMP_Write_Comunity; }
            set { if (View.SNMP_Comunity != null) View.SNMP_Comunity.SNMP_Write_Comunity = value; }
        }

        [BrowsableAttribute(true)]
        [CategoryAttribute(@"SNMP")]
        [DisplayNameIntlAttribute(@"Grid:SNMPTrapCommunity")]
        [DescriptionIntlAttribute(@"SNMP.TrapComunity@HelpParam")]
        [HelpLinkAttribute(@"CommonView.TrapComunity@HelpParam")]
        public string TrapComunity {
            get { return View.SNMP_Comunity?.SNMP_Trap_Comunity; }
            set { if (View.SNMP_Comunity != null) View.SNMP_Comunity.SNMP_Trap_Comunity = value; }
        }

        //-----------------------802.1X Configuration------------------------------
        [BrowsableAttribute(true)]
        [CategoryAttribute(@"802.1X")]
        [DisplayNameIntlAttribute(@"IEE802_1X_Enable")]
        [DescriptionIntlAttribute(@"Dot1X.Dot1x_Enable@HelpParam")]
        [HelpLinkAttribute(@"CommonView.IEE802_1X_Enable@HelpParam")]
        public Boolean IEE802_1X_Enable {
            // The ?? false turns a missing Dot1x part into false, so the grid shows the switch as
            // off. A value set then is dropped, and the next read still gives false.
            get { return View.Dot1x?.Dot1x_Enable ?? false; }
            set { if (View.Dot1x != null) View.Dot1x.Dot1x_Enable = value; }
        }

        [BrowsableAttribute(true)]
        [CategoryAttribute(@"802.1X")]
        [DisplayNameIntlAttribute(@"Radius_1_IP")]
        [DescriptionIntlAttribute(@"Dot1X.Radius_IP@HelpParam")]
        [HelpLinkAttribute(@"CommonView.Radius_1_IP@HelpParam")]

        public String Radius_1_IP {
            // A string getter returns null when Dot1x is missing, where a boolean getter falls
            // back to false.
            get { return View.Dot1x?.Radius_1_IP; }
            set { if (View.Dot1x != null) View.Dot1x.Radius_1_IP = value; }
        }

        [BrowsableAttribute(true)]
        [CategoryAttribute(@"802.1X")]
        [DisplayNameIntlAttribute(@"Radius_2_IP")]
        [DescriptionIntlAttribute(@"Dot1X.Radius_IP@HelpParam")]
        [HelpLinkAttribute(@"CommonView.Radius_1_IP@HelpParam")]
        public String Radius_2_IP {
            get { return View.Dot1x?.Radius_2_IP; }
            set { if (View.Dot1x != null) View.Dot1x.Radius_2_IP = value; }
        }

        [BrowsableAttribute(true)]
        [CategoryAttribute(@"802.1X")]
        [DisplayNameIntlAttribute(@"Radius_3_IP")]
        [DescriptionIntlAttribute(@"Dot1X.Radius_IP@HelpParam")]
        [HelpLinkAttribute(@"CommonView.Radius_1_IP@HelpParam")]
        public String Radius_3_IP {
            get { return View.Dot1x?.Radius_3_IP; }
            set { if (View.Dot1x != null) View.Dot1x.Radius_3_IP = value; }
        }

        [BrowsableAttribute(true)]
        [CategoryAttribute(@"802.1X")]
        [DisplayNameIntlAttribute(@"Radius_Secret")]
        [DescriptionIntlAttribute(@"Dot1X.Radius_IP@HelpParam")]
        [HelpLinkAttribute(@"CommonView.Radius_Secret@HelpParam")]
        public String Radius_Secret {
            // This property maps to the part's member Raduis_Secret; a rename on either side has
            // to keep the pairing.
            get { return View.Dot1x?.Raduis_Secret; }
            set { if (View.Dot1x != null) View.Dot1x.Raduis_Secret = value; }
        }
        [BrowsableAttribute(true)]
        [CategoryAttribute(@"802.1X")]
        [DisplayNameIntlAttribute(@"Radius_ReauthEnable")]
        [DescriptionIntlAttribute(@"Dot1X.Dot1x_ReauthEnable@HelpParam")]
        [HelpLinkAttribute(@"CommonView.Radius_ReauthEnable@HelpParam")]
        public Boolean Radius_ReauthEnable {
            // This property uses the same null handling as IEEE802_1X_Enable: false when Dot1x is
            // missing, and a set value is dropped.
            get { return View.Dot1x?.Dot1x_ReauthEnable ?? false; }
            set { if (View.Dot1x != null) View.Dot1x.Dot1x_ReauthEnable = value; }
        }

        #region IDisposable support

        /// <summary>
        /// Set by the first Dispose call, so later calls do nothing.
        /// </summary>
        private bool disposed = false;

        public void Dispose() {
            Dispose(true);
            // After an explicit Dispose the finalizer is not needed, and this call keeps it from
            // running.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            if (!disposed) {
                // The flag is set before the view is disposed, so a call that reaches Dispose
                // again during myView.Dispose returns at once.
                disposed = true;
                // Only the view held now is disposed; views replaced earlier by View are not.
                myView.Dispose();
                // After this, View dereferences null, so every property getter and setter throws.
                myView = null;
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, since Dispose suppresses finalization.
        /// </summary>
        ~CommonConfigView() {
            Dispose(false);
        }
        #endregion
    }
}
