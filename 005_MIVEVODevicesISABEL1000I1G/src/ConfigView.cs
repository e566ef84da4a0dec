/*
 * Presents a device's basic configuration record, Daten, as an object that a property grid can
 * show and edit. Each property either reads a field of that record, or validates a value, writes
 * it into the record and raises PropertyChanged by name. Settings for each port are handled by
 * child views (port config, misc, PVID, VLAN table). These views are created on first access and
 * receive this object and a port, so they all work on the same record. The constructor stores the
 * record and then calls OnVLanPortAssignmentChanged, which rebuilds the VLAN lists from the
 * 16-entry VLAN table.
 */
using System;
using System.ComponentModel;
using MIVEVO.Helper;
using MIVEVO.Interfaces;
using MIVEVO.ValidationRules;
using MIVEVO.Attributes;

namespace MIVEVO.Devices.ISABEL1000I1G
{
    public partial class ConfigView
    {
        [Description("Basic Configuration"), TypeConverter(typeof(ExpandableObjectConverter)), Browsable(true)]
        public partial class BaseStruc0_View : EntityObject, IConfigElementView, INotifyPropertyChanged
        {
            #region Member
            /// <summary>
            /// Configuration record behind every property here; getters read its fields and setters
            /// write straight into them, and the child views reach it through the reference to this
            /// object they receive.
            /// </summary>
            internal Config.base_struc_1_t Daten;
            /// <summary>
            /// Cached child views, one per port, all null until the matching property getter first
            /// runs; once created, the same instance is returned on every later read.
            /// </summary>
            PortConfigTPView myConfig_TP1 = null;
            PortConfigTPView myConfig_TP2 = null;
            PortConfigTPView myConfig_TP3 = null;
            PortConfigTPView myConfig_TP4 = null;
            PortConfigTPView myConfig_TPExt = null;
            PortConfigFOView myConfig_TPFiber = null;

            PortMiscView myMisc_TP1 = null;
            PortMiscView myMisc_TP2 = null;
            PortMiscView myMisc_TP3 = null;
            PortMiscView myMisc_TP4 = null;
            PortMiscView myMisc_TPExt = null;
            PortMiscView myMisc_Fiber = null;

            PVIDView myPVID_TP1 = null;
            PVIDView myPVID_TP2 = null;
            PVIDView myPVID_TP3 = null;
            PVIDView myPVID_TP4 = null;
            PVIDView myPVID_TPExt = null;
            PVIDView myPVID_FO = null;

            /// <summary>
            /// Sixteen VLAN table views, built together on the first read of VLans, one per
            /// vlan_tab entry index.
            /// </summary>
            VLanTabView[] VLANTab = null;
            #endregion
            #region Constructor
            public BaseStruc0_View(ref Config.base_struc_1_t Daten)
            {
                // Daten must be assigned before the next call, because OnVLanPortAssignmentChanged
                // reads Daten.vlan_tab and, through the PVID getters, creates the PVID views
                // against this object.
                this.Daten = Daten;

                // Fills AllAssignedVLanID and the six per-port EnabledVLans lists, so they are
                // populated as soon as the object exists; this also creates all six PVID views as
                // a side effect.
                OnVLanPortAssignmentChanged();
            }
            #endregion
            #region Methods and Implementation of IConfigElementView
            [EditorBrowsable(EditorBrowsableState.Never)]
            [Browsable(false)]
            public virtual IConfigElementData Data
            {
                // Exposes the record through the IConfigElementData interface; hidden from the
                // grid by the attributes above.
                get { return (IConfigElementData)Daten; }
            }

            public virtual int Version { get; set; }
            public override string ToString()
            {
                // Fixed label used wherever this object is shown as text, for example as the
                // collapsed row of the expandable entry in a property grid.
                return "Basic Configuration";
            }
            #endregion
            #region Common

            /// <summary>
            /// Backing list for AllAssignedVLanID; OnVLanPortAssignmentChanged clears and refills
            /// it, and it holds every valid VID in the table regardless of port.
            /// </summary>
            private BindingList<int> _AllAssignedVLanID = new BindingList<int>();

            /// <summary>
            /// Choice lists for the PVID of each port; UpdateEnabledVLans clears and refills each
            /// one in place, so anything bound to the list keeps the same instance and sees the new
            /// items.
            /// </summary>
            public BindingList<string> TP1_EnabledVLans = new BindingList<string>();

            public BindingList<string> TP2_EnabledVLans = new BindingList<string>();

            public BindingList<string> TP3_EnabledVLans = new BindingList<string>();

            public BindingList<string> TP4_EnabledVLans = new BindingList<string>();

            public BindingList<string> TPExt_EnabledVLans = new BindingList<string>();

            public BindingList<string> FO_EnabledVLans = new BindingList<string>();



            [EditorBrowsable(EditorBrowsableState.Never)]
            [Browsable(false)]
            [Description("Prompt shown in Console")]
            [LengthRule(0, 10,
               "InvalidStringLength", 0, 9)]
            public string UserPrompt
            {
                // The record holds the prompt as a byte buffer; Converter turns it into a string
                // for display.
                get { return Converter.ToString(Daten.user_prompt); }
                set
                {
                    // Validation runs before Daten is changed, and the string passed is this
                    // property's own name.
                    Validate(value, "UserPrompt");
                    // The buffer's existing length is passed in, so the new byte array is sized to
                    // the field in the record and not to the length of the input string.
                    Daten.user_prompt = Converter.ToByte(value, Daten.user_prompt.Length);
                    FirePropertyChanged("UserPrompt");
                }
            }
            [EditorBrowsable(EditorBrowsableState.Never)]
            [Browsable(false)]
            [Description("Console Timeout in Milliseconds")]
            [RangeRule(0, 1000, "Console timeout between 0 and 1000 ms")]
            public int ConsoleTimeout
            {
                get { return Daten.console_timeout; }
                set
                {
                    Validate(value, "ConsoleTimeout");
                    // The cast to UInt16 assumes the value passed validation; the rule range 0 to
                    // 1000 fits in 16 bits.
                    Daten.console_timeout = (UInt16)value;
                    FirePropertyChanged("ConsoleTimeout");
                }
            }
            [Category("Common settings")]
            [HelpLink("Password@HelpParam")]
            [DisplayName("Password")]
            [DescriptionIntl("Password")]
            [PasswordPropertyText(true)]
            [LengthRule(0, 16, 
               "InvalidStringLength", 0, 15)]
            [ASCIIOnlyRule(33,127, "Only ASCII", new object[] { })]            
            public string Password
            {
                get { return Converter.ToString(Daten.password); }
                set
                {
                    Validate(value, "Password");
                    // Same pattern as UserPrompt: validate, then convert into a byte array sized
                    // to the existing password field.
                    Daten.password = Converter.ToByte(value, Daten.password.Length);
                    FirePropertyChanged("Password");
                }
            }


            [Category("Common settings")]
            [Description("Systemname")]
            [LengthRule(0, 16,
               "InvalidStringLength", 0, 15)]
            public string Systemname
            {
                get { return Converter.ToString(Daten.system_name); }
                set
                {
                    Validate(value, "Systemname");
                    // The system name is converted into a byte array sized to the existing
                    // system_name buffer.
                    Daten.system_name = Converter.ToByte(value, Daten.system_name.Length);
                    FirePropertyChanged("Systemname");
                }
            }


            #endregion
            #region PortModus Config
            [DisplayName("TP1"), Category("Port settings"), Browsable(true)]
            [Description("Port-Config TP 1")]
            public PortConfigTPView Config_TP1
            {
                get
                {
                    // Lazy creation: the view is bound to this object and port TP1, and the empty
                    // setter below means the grid cannot replace the instance.
                    if (myConfig_TP1 == null)
                        myConfig_TP1 = new PortConfigTPView(this, Config.Port.TP1);
                    return myConfig_TP1;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("TP2"), Category("Port settings"),Browsable(true), Description("Port-Config TP 2")]
            public PortConfigTPView Config_TP2
            {
                get
                {
                    // Created on first read for port TP2 and cached in myConfig_TP2.
                    if (myConfig_TP2 == null)
                        myConfig_TP2 = new PortConfigTPView(this, Config.Port.TP2);
                    return myConfig_TP2;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("TP3"), Category("Port settings"), Browsable(true), Description("Port-Config TP 3")]
            public PortConfigTPView Config_TP3
            {
                get
                {
                    // Created on first read for port TP3 and cached in myConfig_TP3.
                    if (myConfig_TP3 == null)
                        myConfig_TP3 = new PortConfigTPView(this, Config.Port.TP3);
                    return myConfig_TP3;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("TP4"), Category("Port settings"), Browsable(true), Description("Port-Config TP 4")]
            public PortConfigTPView Config_TP4
            {
                get
                {
                    // Created on first read for port TP4 and cached in myConfig_TP4.
                    if (myConfig_TP4 == null)
                        myConfig_TP4 = new PortConfigTPView(this, Config.Port.TP4);
                    return myConfig_TP4;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("TP Ext."), Category("Port settings"), Browsable(true), Description("Port-Config TP extern")]
            public PortConfigTPView Config_TPExt
            {
                get
                {
                    // Created on first read for the TPExt port and cached in myConfig_TPExt.
                    if (myConfig_TPExt == null)
                        myConfig_TPExt = new PortConfigTPView(this, Config.Port.TPExt);
                    return myConfig_TPExt;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("FO"), Category("Port settings"), Browsable(true), Description("Port-Config Fiber port")]
            public PortConfigFOView Config_TPFiber
            {
                get
                {
                    // The fiber port gets the PortConfigFOView type instead of PortConfigTPView,
                    // bound to Config.Port.FO.
                    if (myConfig_TPFiber == null)
                        myConfig_TPFiber = new PortConfigFOView(this, Config.Port.FO);
                    return myConfig_TPFiber;
                }
                set { /*Nothing*/ }
            }
            #endregion
            #region Misc
            [DisplayName("Port-Misc TP 1"), Category("Port misc"), Browsable(true), Description("Port-Misc TP 1")]
            public PortMiscView Misc_TP1
            {
                get
                {
                    // Misc views are created lazily per port like the config views; QoS properties
                    // further down read and write through these instances.
                    if (myMisc_TP1 == null)
                        myMisc_TP1 = new PortMiscView(this, Config.Port.TP1);
                    return myMisc_TP1;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("Port-Misc TP 2"), Category("Port misc"), Browsable(true), Description("Port-Misc TP 2")]
            public PortMiscView Misc_TP2
            {
                get
                {
                    // Created on first read for TP2.
                    if (myMisc_TP2 == null)
                        myMisc_TP2 = new PortMiscView(this, Config.Port.TP2);
                    return myMisc_TP2;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("Port-Misc TP 3"), Category("Port misc"), Browsable(true), Description("Port-Misc TP 3")]
            public PortMiscView Misc_TP3
            {
                get
                {
                    // Created on first read for TP3.
                    if (myMisc_TP3 == null)
                        myMisc_TP3 = new PortMiscView(this, Config.Port.TP3);
                    return myMisc_TP3;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("Port-Misc TP 4"), Category("Port misc"), Browsable(true), Description("Port-Misc TP 4")]
            public PortMiscView Misc_TP4
            {
                get
                {
                    // Created on first read for TP4.
                    if (myMisc_TP4 == null)
                        myMisc_TP4 = new PortMiscView(this, Config.Port.TP4);
                    return myMisc_TP4;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("Port-Misc TP extern"), Category("Port misc"), Browsable(true), Description("Port-Misc TP extern")]
            public PortMiscView Misc_TPExt
            {
                get
                {
                    // Created on first read for TPExt.
                    if (myMisc_TPExt == null)
                        myMisc_TPExt = new PortMiscView(this, Config.Port.TPExt);
                    return myMisc_TPExt;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("Port-Misc Fiber port"), Category("Port misc"), Browsable(true), Description("Port-Misc Fiber port")]
            public PortMiscView Misc_Fiber
            {
                get
                {
                    // Created on first read for the fiber port, Config.Port.FO.
                    if (myMisc_Fiber == null)
                        myMisc_Fiber = new PortMiscView(this, Config.Port.FO);
                    return myMisc_Fiber;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("QOS Equal over all Ports"), Category("Port misc"), Browsable(true), Description("Are the QOS Mode equal over all ports")]
            public bool QoSModusNotEqual
            {
                get
                {
                    // Every port is compared with TP1, so the result is true as soon as any one of
                    // the other five ports has a different QoS mode, and false only when all six
                    // match; reading it creates any misc view that does not exist yet.
                    if ((Misc_TP1.QoSModus != Misc_TP2.QoSModus)
                        || (Misc_TP1.QoSModus != Misc_TP3.QoSModus)
                        || (Misc_TP1.QoSModus != Misc_TP4.QoSModus)
                        || (Misc_TP1.QoSModus != Misc_TPExt.QoSModus)
                        || (Misc_TP1.QoSModus != Misc_Fiber.QoSModus)
                        )
                        return true;
                    else
                        return false;
                }
            }

            [DisplayName("QOS Mode"), Category("Port misc"), Browsable(true), Description("QOS Mode for all Ports")]
            public PortMiscView.QOSMode QOSMode
            {
                get
                {
                    // TP1's mode stands for all ports; if the ports differ, QoSModusNotEqual
                    // reports it, and this getter still returns TP1's value.
                    return Misc_TP1.QoSModus;
                }
                set
                {
                    // Writing the same mode to all six misc views brings the ports back into step,
                    // so afterwards QoSModusNotEqual is false.
                    Misc_TP1.QoSModus = value;
                    Misc_TP2.QoSModus = value;
                    Misc_TP3.QoSModus = value;
                    Misc_TP4.QoSModus = value;
                    Misc_TPExt.QoSModus = value;
                    Misc_Fiber.QoSModus = value;

                    // Notifications are raised for this property and for every derived property
                    // that reads TP1's mode, so bound views refresh the flags as well.
                    FirePropertyChanged("QOSMode");
                    FirePropertyChanged("QoSModusNotEqual");
                    FirePropertyChanged("isQOS_802Mode");
                    FirePropertyChanged("isQOS_Disabled");
                    FirePropertyChanged("isQOS_DSCPMode");

                }
            }

            [DisplayName("Is QOS in 802.1p Mode"), Category("Port misc"), Browsable(true), Description("Is QOS in 802.1p Mode ?")]
            public bool isQOS_802Mode
            {
                get
                {
                    // Like the other isQOS flags, this one looks only at TP1; QOSMode's setter is
                    // the path that keeps it in step with the other ports.
                    return Misc_TP1.QoSModus == PortMiscView.QOSMode.QOS_802_Mode;
                }
            }

            [DisplayName("Is QOS Disabled"), Category("Port misc"), Browsable(true), Description("Is QOS Disabled ?")]
            public bool isQOS_Disabled
            {
                get
                {
                    // True only when TP1 is in the disabled QoS mode.
                    return Misc_TP1.QoSModus == PortMiscView.QOSMode.QOS_Disabled_Mode;
                }
            }


            [DisplayName("Is QOS in DSCP Mode"), Category("Port misc"), Browsable(true), Description("Is QOS in DSCP Mode ?")]
            public bool isQOS_DSCPMode
            {
                get
                {
                    // True only when TP1 is in the DSCP QoS mode.
                    return Misc_TP1.QoSModus == PortMiscView.QOSMode.QOS_DSCP_Mode;
                }
            }

            #endregion

            #region Frame Size Config
            [DisplayName("Max. Framesize TP1")]
            [Category("Frame Size"), Description("Max. Framesize TP1")]
            [RangeRule(100, 1518, "Framesize between 100 and 1518")]
            public int FrameSizeTP1
            {
                // Slots in max_frame do not follow the port order: TP1 is index 2, TP2 index 3,
                // TP3 index 0, TP4 index 1, TPExt index 4 and FO index 6, so a new port must use
                // its own slot here.
                get { return (Int32)Daten.max_frame[2]; }
                set
                {
                    Validate(value, "FrameSizeTP1");
                    // The cast to UInt16 relies on validation first, with the rule range 100 to
                    // 1518.
                    Daten.max_frame[2] = (UInt16)value;
                }
            }

            [DisplayName("Max. Framesize TP2")]
            [Category("Frame Size"), Description("Max. Framesize TP2")]
            [RangeRule(100, 1518, "Framesize between 100 and 1518")]
            public int FrameSizeTP2
            {
                get { return (Int32)Daten.max_frame[3]; }
                set
                {
                    Validate(value, "FrameSizeTP2");
                    // TP2 writes max_frame slot 3.
                    Daten.max_frame[3] = (UInt16)value;
                }
            }

            [DisplayName("Max. Framesize TP3")]
            [Category("Frame Size"), Description("Max. Framesize TP3")]
            [RangeRule(100, 1518, "Framesize between 100 and 1518")]
            public int FrameSizeTP3
            {
                get { return (Int32)Daten.max_frame[0]; }
                set
                {
                    Validate(value, "FrameSizeTP3");
                    // TP3 writes max_frame slot 0.
                    Daten.max_frame[0] = (UInt16)value;
                }
            }

            [DisplayName("Max. Framesize TP4")]
            [Category("Frame Size"), Description("Max. Framesize TP4")]
            [RangeRule(100, 1518, "Framesize between 100 and 1518")]
            public int FrameSizeTP4
            {
                get { return (Int32)Daten.max_frame[1]; }
                set
                {
                    Validate(value, "FrameSizeTP4");
                    // TP4 writes max_frame slot 1.
                    Daten.max_frame[1] = (UInt16)value;
                }
            }

            [DisplayName("Max. Framesize TP extern")]
            [Category("Frame Size"), Description("Max. Framesize TP extern")]
            [RangeRule(100, 1518, "Framesize between 100 and 1518")]
            public int FrameSizeTPExt
            {
                get { return (Int32)Daten.max_frame[4]; }
                set
                {
                    Validate(value, "FrameSizeTPExt");
                    // TPExt writes max_frame slot 4.
                    Daten.max_frame[4] = (UInt16)value;
                }
            }

            [DisplayName("Max. Framesize Fiber port")]
            [Category("Frame Size"), Description("Max. Framesize Fiber port")]
            [RangeRule(100, 1518, "Framesize between 100 and 1518")]
            public int FrameSizeFO
            {
                get { return (Int32)Daten.max_frame[6]; }
                set
                {
                    Validate(value, "FrameSizeFO");
                    // The fiber port writes max_frame slot 6; slot 5 is not used by any property
                    // here.
                    Daten.max_frame[6] = (UInt16)value;
                }
            }
            #endregion

            #region VLAN ID and Prio
            [DisplayName("VLAN Prio and ID TP1"), Category("VLAN ID and Prio"), Browsable(true), Description("VLAN Prio and ID TP1")]
            public PVIDView PVID_TP1
            {
                get
                {
                    // PVID views are created lazily per port; OnVLanPortAssignmentChanged reads
                    // these getters, so the constructor creates all six.
                    if (myPVID_TP1 == null)
                        myPVID_TP1 = new PVIDView(this, Config.Port.TP1);
                    return myPVID_TP1;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("VLAN Prio and ID TP2"), Category("VLAN ID and Prio"), Browsable(true), Description("VLAN Prio and ID TP2")]
            public PVIDView PVID_TP2
            {
                get
                {
                    // Created on first read for TP2.
                    if (myPVID_TP2 == null)
                        myPVID_TP2 = new PVIDView(this, Config.Port.TP2);
                    return myPVID_TP2;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("VLAN Prio and ID TP3"), Category("VLAN ID and Prio"), Browsable(true), Description("VLAN Prio and ID TP3")]
            public PVIDView PVID_TP3
            {
                get
                {
                    // Created on first read for TP3.
                    if (myPVID_TP3 == null)
                        myPVID_TP3 = new PVIDView(this, Config.Port.TP3);
                    return myPVID_TP3;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("VLAN Prio and ID TP4"), Category("VLAN ID and Prio"), Browsable(true), Description("VLAN Prio and ID TP4")]
            public PVIDView PVID_TP4
            {
                get
                {
                    // Created on first read for TP4.
                    if (myPVID_TP4 == null)
                        myPVID_TP4 = new PVIDView(this, Config.Port.TP4);
                    return myPVID_TP4;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("VLAN Prio and ID TP extern"), Category("VLAN ID and Prio"), Browsable(true), Description("VLAN Prio and ID TP extern")]
            public PVIDView PVID_TPExt
            {
                get
                {
                    // Created on first read for TPExt.
                    if (myPVID_TPExt == null)
                        myPVID_TPExt = new PVIDView(this, Config.Port.TPExt);
                    return myPVID_TPExt;
                }
                set { /*Nothing*/ }
            }

            [DisplayName("VLAN Prio and ID Fiber port"), Category("VLAN ID and Prio"), Browsable(true), Description("VLAN Prio and ID Fiber port")]
            public PVIDView PVID_FO
            {
                get
                {
                    // Created on first read for the fiber port.
                    if (myPVID_FO == null)
                        myPVID_FO = new PVIDView(this, Config.Port.FO);
                    return myPVID_FO;
                }
                set { /*Nothing*/ }
            }
            #endregion

            #region VLANS
            [DisplayName("VLAN's (well known)"), Category("VLAN's"), Browsable(true), Description("VLAN's (well known)")]
            public VLanTabView[] VLans
            {
                get
                {
                    if (VLANTab == null)
                    {
                        // The count of 16 matches the loops over Daten.vlan_tab elsewhere in this
                        // class; each view is given its table index i.
                        VLANTab = new VLanTabView[16];
                        for(int i = 0; i < 16; i++)
                        {
                            VLANTab[i] = new VLanTabView(this, i);
                        }
                    }

                    return VLANTab;
                }
                set {/*Nothing*/ }
            }

            [Browsable(true), Category("VLAN's"), Description("Nur zum testen sichtbar"), DisplayName("Zugewiesende VLAN IDs")]
            public BindingList<int> AllAssignedVLanID
            {
                get
                {
                    // Recreated if the field has been set to null, so callers such as
                    // OnVLanPortAssignmentChanged can call Clear without a null check.
                    if (_AllAssignedVLanID == null)
                    {
                        _AllAssignedVLanID = new BindingList<int>();
                    }
                    return _AllAssignedVLanID;
                }
            }

            /// <summary>
            /// Returns a new list on each call with the VID of every valid table entry whose port
            /// mask includes aPort, in table order; a VID that appears in two entries is listed
            /// twice.
            /// </summary>
            public BindingList<int> GetAllAssignedVLanByPort(Config.Port aPort)
            {
                // Bit masks for port indexes 0 to 7; aPort's numeric value picks the bit, so a
                // port value of 8 or more would index past the end of this array.
                byte[] PortMask = new byte[] {1, 2, 4, 8, 16, 32, 64, 128};

                BindingList<int> x = new BindingList<int>();
                for (int i = 0; i < 16; i++)
                {
                    // Ja gültiger Datensatz       Ja sind Mask vorhanden
                    if ((Daten.vlan_tab[i].vid != 65535) && (0 != (Daten.vlan_tab[i].mask & PortMask[ (int)aPort ])))
                    {
                        x.Add(Daten.vlan_tab[i].vid);
                    }
                }
                return x;
            }

            /// <summary>
            /// Rebuilds one port's PVID choice list: "None" first, then that port's VIDs as
            /// strings, then the port's current VLAN_ID_String if it is missing. Example: VIDs 10
            /// and 20 with current PVID "30" give None, 10, 20, 30.
            /// </summary>
            private void UpdateEnabledVLans(BindingList<string> TheList, PVIDView PVID, Config.Port ThePort)
            {
                // The list is cleared and refilled, not replaced, so the public field keeps
                // pointing at the same instance.
                TheList.Clear();
                TheList.Add("None");

                foreach (int i in GetAllAssignedVLanByPort(ThePort))
                {
                    TheList.Add(i.ToString());
                }
                // Makes sure the current PVID can still be shown as selected even when its VLAN no
                // longer includes this port, or is not in the table at all.
                if (TheList.Contains(PVID.VLAN_ID_String) == false)
                    TheList.Add(PVID.VLAN_ID_String); 

            }


            /// <summary>
            /// Called by the constructor and internally whenever VLAN table membership changes; it
            /// recomputes every list derived from Daten.vlan_tab.
            /// </summary>
            internal void OnVLanPortAssignmentChanged()
            {
                //  Zugewiesenen VLAN's liste
                AllAssignedVLanID.Clear();
                // Collects every valid VID regardless of port mask; entries with vid 65535 are
                // skipped.
                for (int i = 0; i < 16; i++)
                {
                    // Ja gültiger Datensatz
                    if (Daten.vlan_tab[i].vid != 65535)
                    {
                        AllAssignedVLanID.Add(Daten.vlan_tab[i].vid);
                    }
                }

                // Auswahlliste für VLANs je Port erzeugen
                UpdateEnabledVLans(TP1_EnabledVLans, PVID_TP1, Config.Port.TP1);

                // Each port's list is rebuilt from its own mask bit and its own PVID view; the
                // order of these calls does not matter because each one touches only its own list.
                UpdateEnabledVLans(TP2_EnabledVLans, PVID_TP2, Config.Port.TP2);

                UpdateEnabledVLans(TP3_EnabledVLans, PVID_TP3, Config.Port.TP3);

                UpdateEnabledVLans(TP4_EnabledVLans, PVID_TP4, Config.Port.TP4);

                UpdateEnabledVLans(TPExt_EnabledVLans, PVID_TPExt, Config.Port.TPExt);

                UpdateEnabledVLans(FO_EnabledVLans, PVID_FO, Config.Port.FO);

                // Each port's current VLAN_ID is passed back through the PVIDView setter after the
                // lists are rebuilt, so whatever that setter does runs again with the same value.
                PVID_TP1.VLAN_ID = PVID_TP1.VLAN_ID;
                PVID_TP2.VLAN_ID = PVID_TP2.VLAN_ID;
                PVID_TP3.VLAN_ID = PVID_TP3.VLAN_ID;
                PVID_TP4.VLAN_ID = PVID_TP4.VLAN_ID;
                PVID_TPExt.VLAN_ID = PVID_TPExt.VLAN_ID;
                PVID_FO.VLAN_ID = PVID_FO.VLAN_ID;
       
            }

         
            #endregion
            #region IngressFiltering

            [DisplayName("Ingress filtering"), Category("Port Ingress filtering"), Browsable(true), Description("Ingress filtering")]
            public Config.PortFlags IngressFiltering
            {
                // The whole byte is one bit set of Config.PortFlags, one flag per port, and the
                // per-port properties below read and write single bits of it.
                get { return (Config.PortFlags)Daten.vlan_ingress_filtering_enabled; }
                set
                {
                    // The flags are narrowed to a byte, so only flag values that fit in 8 bits are
                    // kept in the record.
                    Daten.vlan_ingress_filtering_enabled = (byte)value;
                    FirePropertyChanged("IngressFiltering");
                }
            }



            [DisplayName("Ingress Filtering on TP 1"), Category("Port Ingress filtering"), Browsable(true), Description("Ingress Filtering on TP 1")]
            public bool TP1_IngressFiltering
            {
                // Tests the TP1 bit; any other bits in the byte do not affect the result.
                get { return (IngressFiltering & Config.PortFlags.TP1) == 0 ? false : true; }
                set
                {
                    // Read-modify-write through IngressFiltering, so the other ports' bits are
                    // kept. Example: if TP1 were 0x01 and the byte were 0x03, clearing TP1 would
                    // leave 0x02. IngressFiltering's setter also raises its own notification.
                    if (value)
                        IngressFiltering |= Config.PortFlags.TP1;
                    else
                        IngressFiltering &= ~Config.PortFlags.TP1;

                    FirePropertyChanged("TP1_IngressFiltering");
                }
            }

            [DisplayName("Ingress Filtering on TP 2"), Category("Port Ingress filtering"), Browsable(true), Description("Ingress Filtering on TP 2")]
            public bool TP2_IngressFiltering
            {
                // Tests only the TP2 bit of the shared flag byte.
                get { return (IngressFiltering & Config.PortFlags.TP2) == 0 ? false : true; }
                set
                {
                    // Sets or clears only the TP2 bit; the other ports' bits pass through
                    // unchanged.
                    if (value)
                        IngressFiltering |= Config.PortFlags.TP2;
                    else
                        IngressFiltering &= ~Config.PortFlags.TP2;

                    FirePropertyChanged("TP2_IngressFiltering");
                }
            }


            [DisplayName("Ingress Filtering on TP 3"), Category("Port Ingress filtering"), Browsable(true), Description("Ingress Filtering on TP 3")]
            public bool TP3_IngressFiltering
            {
                // Tests only the TP3 bit of the shared flag byte.
                get { return (IngressFiltering & Config.PortFlags.TP3) == 0 ? false : true; }
                set
                {
                    // Sets or clears only the TP3 bit.
                    if (value)
                        IngressFiltering |= Config.PortFlags.TP3;
                    else
                        IngressFiltering &= ~Config.PortFlags.TP3;

                    FirePropertyChanged("TP3_IngressFiltering");
                }
            }

            [DisplayName("Ingress Filtering on TP 4"), Category("Port Ingress filtering"), Browsable(true), Description("Ingress Filtering on TP 4")]
            public bool TP4_IngressFiltering
            {
                // Tests only the TP4 bit of the shared flag byte.
                get { return (IngressFiltering & Config.PortFlags.TP4) == 0 ? false : true; }
                set
                {
                    // Sets or clears only the TP4 bit.
                    if (value)
                        IngressFiltering |= Config.PortFlags.TP4;
                    else
                        IngressFiltering &= ~Config.PortFlags.TP4;

                    FirePropertyChanged("TP4_IngressFiltering");
                }
            }

            [DisplayName("Ingress Filtering on ext. Port"), Category("Port Ingress filtering"), Browsable(true), Description("Ingress Filtering on ext. Port")]
            public bool TPExt_IngressFiltering
            {
                // Tests only the TPExt bit of the shared flag byte.
                get { return (IngressFiltering & Config.PortFlags.TPExt) == 0 ? false : true; }
                set
                {
                    // Sets or clears only the TPExt bit.
                    if (value)
                        IngressFiltering |= Config.PortFlags.TPExt;
                    else
                        IngressFiltering &= ~Config.PortFlags.TPExt;

                    FirePropertyChanged("TPExt_IngressFiltering");
                }
            }

            [DisplayName("Ingress Filtering on Fiber Port"), Category("Port Ingress filtering"), Browsable(true), Description("Ingress Filtering on Fiber Port")]
            public bool Fiber_IngressFiltering
            {
                // Tests only the fiber (FO) bit of the shared flag byte.
                get { return (IngressFiltering & Config.PortFlags.FO) == 0 ? false : true; }
                set
                {
                    // Sets or clears only the FO bit.
                    if (value)
                        IngressFiltering |= Config.PortFlags.FO;
                    else
                        IngressFiltering &= ~Config.PortFlags.FO;

                    FirePropertyChanged("Fiber_IngressFiltering");
                }
            }

            #endregion
            #region Aggrigation Group Control Helper Function

            /// <summary>
            /// Returns the number of the first group, 1 to 4, whose flags contain Port, checked in
            /// ascending order, so a port flagged in several groups reports the lowest one; 0 means
            /// it is in none.
            /// </summary>
            public int GetGroupOfPort(Config.PortFlags Port)
            {
                if (Config.GetPortFlag(AggrigationGroup1, Port) == true)
                    return 1;
                if (Config.GetPortFlag(AggrigationGroup2, Port) == true)
                    return 2;
                if (Config.GetPortFlag(AggrigationGroup3, Port) == true)
                    return 3;
                if (Config.GetPortFlag(AggrigationGroup4, Port) == true)
                    return 4;

                return 0;
            }

            public void SetGroupOfPort(Config.PortFlags Port,int Value)
            {
                // Each group's flag for Port is set only where the group number equals Value and
                // cleared elsewhere, so the port ends up in at most one group; a Value of 0 or
                // outside 1 to 4 removes it from all four.
                AggrigationGroup1 = Config.SetPortFlag(AggrigationGroup1, Port, Value == 1);
                AggrigationGroup2 = Config.SetPortFlag(AggrigationGroup2, Port, Value == 2);
                AggrigationGroup3 = Config.SetPortFlag(AggrigationGroup3, Port, Value == 3);
                AggrigationGroup4 = Config.SetPortFlag(AggrigationGroup4, Port, Value == 4);

                // Notifications go out for all six ports and not just the one changed, so every
                // bound "not assigned" flag is read again.
                FirePropertyChanged("TP1_NotAssignedInAggrigationGroup");
                FirePropertyChanged("TP2_NotAssignedInAggrigationGroup");
                FirePropertyChanged("TP3_NotAssignedInAggrigationGroup");
                FirePropertyChanged("TP4_NotAssignedInAggrigationGroup");
                FirePropertyChanged("TPExt_NotAssignedInAggrigationGroup");
                FirePropertyChanged("FO_NotAssignedInAggrigationGroup");
            }

            #region "IsNotAssignedTo..."-properties
            [DisplayName("TP1 in Aggrigation Group"), Category("Aggrigation Groups"), Browsable(true), Description("TP1 assigned to any Aggrigation Group")]
            public bool TP1_NotAssignedInAggrigationGroup
            {
                get 
                {
                    // True when GetGroupOfPort finds TP1 in none of the four groups.
                    return (0 == GetGroupOfPort(Config.PortFlags.TP1));
                }
            }

            [DisplayName("TP2 in Aggrigation Group"), Category("Aggrigation Groups"), Browsable(true), Description("TP2 assigned to any Aggrigation Group")]
            public bool TP2_NotAssignedInAggrigationGroup
            {
                get
                {
                    // True when GetGroupOfPort finds TP2 in none of the four groups.
                    return (0 == GetGroupOfPort(Config.PortFlags.TP2));
                }
            }            
            #endregion

            #endregion
        }
    }
}
