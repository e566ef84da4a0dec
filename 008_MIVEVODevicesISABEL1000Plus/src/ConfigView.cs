/*
 * Exposes raw device configuration bytes as nested objects for a property grid. Port and VLAN
 * views read and write slots in a shared BaseStruc0_View's Daten. The DHCP, powersaving, SNMP trap
 * and Dot1x views each cast the IConfigElementData given to their constructor and keep it in their
 * own Daten field. Getters decode bit fields or byte buffers into enums, bools, strings or ints.
 * Most setters return early on an unchanged value, call Validate before storing, and then raise
 * FirePropertyChanged. Sub-views such as trap entries and Dot1x ports are created on first read
 * and cached.
 */
using System;
using System.Linq;
using System.Net;
using System.ComponentModel;

using MIVEVO.Helper;
using MIVEVO.ValidationRules;
using MIVEVO.Interfaces;
using MIVEVO.Attributes;

namespace MIVEVO.Devices.ISABEL1000I1G
{
    public partial class ConfigView
    {
        /// <summary>
        /// Edits the port_config byte of one port. Speed sits in bits 0–1, full duplex in 0x10,
        /// flow control in 0x20 and enable in 0x40. The Mode property combines enable, duplex and
        /// speed into one PortMode value with a different bit layout.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("Port Configuration")]
        [Browsable(true)]
        public class PortConfigTPView : EntityObject 
        {
            /// <summary>
            /// These values belong to the PortMode layout, where full duplex is 0x40. In the stored
            /// byte the Duplex property maps full duplex to bit 0x10 instead, so never write a
            /// PortDuplex value into port_config directly.
            /// </summary>
            [TypeConverter(typeof(EnumDescConverter))]
            public enum PortDuplex : int
            {
                [Description("Half duplex")]
                HalfDuplex = 0x0,
                [Description("Full duplex")]
                FullDuplex = 0x0040,
            }
            /// <summary>
            /// Each member is enable flag 0x80 | duplex 0x40 | speed code in bits 0–1. For example,
            /// Mbit100Full = 0x01 | 0x40 | 0x80 = 0xC1. The Mode setter splits a value back into
            /// those three parts by masking.
            /// </summary>
            [TypeConverter(typeof(EnumDescConverter))]
            public enum PortMode : int
            {
                /// <summary>
                /// Evaluates to 0xC3: speed code 0x03 (auto), with the full-duplex and enable bits
                /// set.
                /// </summary>
                [Description("Auto Speed")]
                Auto = 0x03 | 0x0040 | 0x80,
                [Description("10 Mbit, Half Duplex")]
                Mbit10Half = 0x00 | 0x0000 | 0x80,
                [Description("10 Mbit, Full Duplex")]
                Mbit10Full = 0x00 | 0x0040 | 0x80,
                [Description("100 Mbit, Half Duplex")]
                Mbit100Half = 0x01 | 0x0000 | 0x80,
                [Description("100 Mbit, Full Duplex")]
                Mbit100Full = 0x01 | 0x0040 | 0x80,
                [Description("1000 Mbit, Full Duplex")]
                Mbit1000Full = 0x02 | 0x0040 | 0x80,

                /// <summary>
                /// All three parts are zero, so setting Mode to Disabled also resets speed to 10
                /// Mbit and duplex to half.
                /// </summary>
                [Description("Disabled")]
                Disabled = 0x00 | 0x0000 | 0x00,
            }
            /// <summary>
            /// The numbers are the raw two-bit codes kept in bits 0–1 of the port_config byte; the
            /// Speed setter ORs them in unchanged.
            /// </summary>
            [TypeConverter(typeof(EnumDescConverter))]
            public enum PortSpeed : int
            {
                [Description("Auto negotiation")]
                Auto= 0x03,
                [Description("10 MBit")]
                Mbit10 = 0x00,
                [Description("100 MBit")]
                Mbit100 = 0x01,
                [Description("1000 MBit")]
                Mbit1000= 0x02,

            }

            /// <summary>
            /// Shared owner of the Daten buffer. Every property reads and writes port_config in
            /// place through it rather than caching values.
            /// </summary>
            BaseStruc0_View myBase = null;
            /// <summary>
            /// Cast to int, this selects the index into port_config, so it must be within that
            /// array.
            /// </summary>
            Config.Port myPort;

            public PortConfigTPView(BaseStruc0_View aBase, Config.Port aPort) : base(aBase)
            {
                myBase = aBase;
                myPort = aPort;
            }

            public override string ToString()
            {
                return string.Format("Port Config: {0}", myPort);
            }

            /// <summary>
            /// The getter composes the value from the PortEnabled, Duplex and Speed properties. The
            /// setter routes through those same properties, so each changed part raises its own
            /// change event before "Mode" is raised.
            /// </summary>
            [HelpLink("PortMode@HelpParam")]
            public PortMode Mode
            {
                // A disabled port reads back with the 0x80 bit clear but keeps its speed and
                // duplex bits. It equals Disabled only when those bits are zero too.
                get { return (PortMode) ( (PortEnabled?0x80:0) | (int) Duplex  | (int) Speed ); }
                set 
                {
                    // Comparing with the composed current value skips all writes and events when
                    // nothing would change.
                    if (value == Mode)
                        return;
                    // Example with 0xC1: 0xC1 & 0x80 is nonzero, so the port is enabled. Speed
                    // becomes 0x01 (100 Mbit), and 0x40 gives FullDuplex, which the Duplex setter
                    // stores as bit 0x10.
                    PortEnabled = ((int)value & 0x80) != 0;
                    Speed =(PortSpeed) ((int)value & 0x03);
                    Duplex = (PortDuplex)((int)value & 0x40);
                    FirePropertyChanged("Mode");
                }
            }
            [HelpLink("PortSpeed@HelpParam")]
            public PortSpeed Speed
            {
                // Only the low two bits are speed. The other bits of the same byte belong to
                // duplex, flow control and enable.
                get { return (PortSpeed)(myBase.Daten.port_config[(int)myPort] & 0x03); }
                set 
                {
                    if (Speed == value)
                        return;

                    // 0xfc clears the old speed code while keeping bits 2–7, so duplex, flow
                    // control and enable survive a speed change.
                    byte __tmp = myBase.Daten.port_config[(int)myPort]; __tmp &= 0xfc;
                    __tmp |= (byte)value; myBase.Daten.port_config[(int)myPort] = __tmp;

                    FirePropertyChanged("Speed");
                }
            }
            [HelpLink("PortDuplex@HelpParam")]
            public PortDuplex Duplex
            {
                get 
                {
                    // Full duplex is stored in bit 0x10 even though PortDuplex.FullDuplex is 0x40;
                    // this getter and setter translate between the two.
                    if ((myBase.Daten.port_config[(int)myPort] & 0x10) != 0)
                        return PortDuplex.FullDuplex;
                    else return PortDuplex.HalfDuplex;

                }
                set 
                {
                    if (Duplex == value)
                        return;
                    // 0xef is ~0x10, so half duplex clears only the duplex bit.
                    if (value == PortDuplex.FullDuplex)
                        myBase.Daten.port_config[(int)myPort] |= 0x10;
                    else myBase.Daten.port_config[(int)myPort] &= 0xef;
                    FirePropertyChanged("Duplex");
                }
            }
            [DisplayName("Port-Enable")]
            [Description("Port-Enable")]
            [Browsable(true)]
            public bool PortEnabled {
                // Enable lives in bit 0x40 of the stored byte; 0xbf in the setter is its
                // complement.
                get { return (myBase.Daten.port_config[(int)myPort] & 0x40) != 0; }
                set 
                {
                    if (PortEnabled == value)
                        return;
                    if (value)
                        myBase.Daten.port_config[(int)myPort] |= 0x40;
                    else
                        myBase.Daten.port_config[(int)myPort] &= 0xbf;
                    FirePropertyChanged("PortEnabled");
                }
            }
            [HelpLink("PortFlowControl@HelpParam")]
            [DisplayName("Port-Flow control")]
            [Description("Port-Flow control")]
            [Browsable(true)]
            public bool PortFlowControl {
                // Bit 0x20 holds flow control. Unlike the other setters, the setter has no
                // equality check and raises its event on every assignment.
                get { return (myBase.Daten.port_config[(int)myPort] & 0x20) != 0; }
                set
                {
                    if (value)
                        myBase.Daten.port_config[(int)myPort] |= 0x20;
                    else
                        myBase.Daten.port_config[(int)myPort] &= 0xdf;
                    FirePropertyChanged("PortFlowControl");
                }
            }
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("VLAN Tab entry Configuration")]
        [Browsable(true)]
        public partial class VLanTabView : EntityObject
        {
            /// <summary>
            /// The VLAN table entry is addressed as vlan_tab[myEntryIndex] on every access, so a
            /// view never holds a copy of the entry.
            /// </summary>
            BaseStruc0_View myBase = null;
            int myEntryIndex = -1;

            /// <summary>
            /// After storing the base and index, the constructor may initialise the entry through
            /// the normal setters.
            /// </summary>
            public VLanTabView(BaseStruc0_View aBase, int aEntryIndex) : base(aBase)
            {
                myBase = aBase;
                myEntryIndex = aEntryIndex;
                // 65535 is the one value the VLanID range rule accepts outside 1..4095. When the
                // entry carries it and EntryIndex is 0, the entry is given ID 1 and all ports.
                if (VLanID == 65535 && EntryIndex == 0)
                {
                    // This assignment runs the VLanID setter, so the range rule, the duplicate
                    // check against AllAssignedVLanID and the change notifications all apply
                    // during construction.
                    VLanID = 1;
                    VLanPorts = Config.PortFlags.All;
                }
            }

            public override string ToString()
            {
                return String.Format("VLAN Tab: {0} (ID={1},Port={2},Name={3})", myEntryIndex, VLanID, VLanPorts, VLanName);
            }
            [Description("VLAN Ports"),
            DisplayName("VLAN Ports"),
            Category("VLAN")]
            public Config.PortFlags VLanPorts
            {
                // The mask byte is read as a PortFlags set of member ports.
                get { return (Config.PortFlags)myBase.Daten.vlan_tab[myEntryIndex].mask; }
                set
                {
                    // The flags are truncated to a byte. No equality check is made, so every
                    // assignment raises the event and notifies the base.
                    myBase.Daten.vlan_tab[myEntryIndex].mask = (byte)value;
                    FirePropertyChanged("VLanPorts");
                    // Tells the owning BaseStruc0_View that port membership changed so it can
                    // react across all entries.
                    myBase.OnVLanPortAssignmentChanged();
                }
            }

            public BaseStruc0_View Base { get { return myBase; } }
            [Description("VLAN Mode: static or dynamic")]
            [Browsable(true)]
            [Category("VLAN")]
            [DisplayName("VLAN Mode")]
            public VLANMode VLanMode
            {
                get { return (VLANMode)myBase.Daten.vlan_tab[myEntryIndex].mode; }
                set
                {
                    // An unchanged mode returns before Validate, so re-assigning the current value
                    // never throws.
                    if (myBase.Daten.vlan_tab[myEntryIndex].mode == (byte)value)
                        return;
                    // Validation runs before the byte is written, so a rejected mode leaves the
                    // entry untouched.
                    Validate(value, "VLanMode");
                    myBase.Daten.vlan_tab[myEntryIndex].mode = (byte)value;
                    FirePropertyChanged("VLanMode");
                }
            }
            /// <summary>
            /// The extra array lists values allowed outside 1..4095. Here that is 65535, the value
            /// the constructor checks for.
            /// </summary>
            [Description("VLAN ID")]
            [RangeRule(1, 4095, "Valid VID are from 1 to 4095", new int[] { 65535 })]
            [Browsable(true)]
            [Category("VLAN")]
            [DisplayName("VLAN ID")]
            public int VLanID
            {
                get { return myBase.Daten.vlan_tab[myEntryIndex].vid; }
                set
                {
                    // The stored ushort is compared with the value cast to ushort. Re-assigning
                    // the same ID therefore never trips the duplicate check below, even though
                    // this entry's ID is in the assigned list.
                    if (myBase.Daten.vlan_tab[myEntryIndex].vid == (ushort)value)
                        return;
                    Validate(value, "VLanID");
                    BindingList<int> __tmp = myBase.AllAssignedVLanID; // must be placed in here otherwise we get an old list !
                    // An ID already used by an entry in AllAssignedVLanID is rejected with the
                    // "IDAllreadyAssigned" key and the offending value, before any write.
                    if (__tmp.Contains(value))
                        throw new ValidationException("IDAllreadyAssigned", new object[]{value});

                    // The range rule has already limited the value to 1..4095 or 65535, so the
                    // ushort cast keeps it intact.
                    myBase.Daten.vlan_tab[myEntryIndex].vid = (ushort)value;
                    FirePropertyChanged("VLanID");
                    // Raises a second change event named "isEnabled" alongside "VLanID", then
                    // notifies the base about port assignment.
                    FirePropertyChanged("isEnabled");
                    myBase.OnVLanPortAssignmentChanged();
                }
            }
        }


        /// <summary>
        /// Wraps the DHCP structure passed in as IConfigElementData and exposes its mode byte as a
        /// checkbox.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("DHCP Configuration")]
        [Browsable(true)]
        public class DHCP_View : EntityObject, IConfigElementView
        {
            #region Daten
            internal Config.dhcp_struc_0_t Daten;
            #endregion
            #region ctor
            public DHCP_View(IConfigElementData Daten)
            {
                // The cast throws InvalidCastException if the element data is not a
                // dhcp_struc_0_t.
                this.Daten = (Config.dhcp_struc_0_t)Daten;
            }
            #endregion
            #region IConfigElementView Members

              // for Framework use only !
    [Browsable(false),
    EditorBrowsable(EditorBrowsableState.Never)]
              public IConfigElementData Data { get { return (IConfigElementData)Daten; } }
                /// <summary>
                /// Stored only on this view; no shown code reads it.
                /// </summary>
                public int Version { get; set; }
            #endregion
            #region Overrides
            public override string ToString()
            {
                return "DHCP Configuration";
            }
            #endregion
            /// <summary>
            /// ReadOnly(true) stops editing in the property grid, but code can still call the
            /// setter.
            /// </summary>
            [DescriptionIntl("EnableDHCP")]
            [DisplayName("Enable DHCP")]
            [ReadOnly(true)]
            [Browsable(true)]
            [HelpLink("EnableDHCP@HelpParam")]
            [Editor(typeof(CheckBoxInPropertyGridEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public bool DHCP_Enable
            {
                // Any nonzero mode byte reads as enabled; the setter writes only 1 or 0.
                get { return Daten.mode != 0; }
                set { 
                    Daten.mode = (byte) (value?1:0);
                    FirePropertyChanged("DHCP_Enable");
                }
            }
       }


        /// <summary>
        /// Wraps the power-saving structure and exposes its power_mode byte as a Mode enum.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("Powersaving Configuration")]
        [Browsable(true)]
        public class Powersaving_View : EntityObject, IConfigElementView
        {
            /// <summary>
            /// Members 0..3 are the raw power_mode byte values; the property casts directly between
            /// them.
            /// </summary>
            [Editor(typeof(EnumTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
            [TypeConverter(typeof(EnumTypeConverter))]
            public enum Mode
            {
                [Description("Full")]
                Full = 0,
                [Description("Link-Up")]
                Up = 1,
                [Description("Link-Down")]
                Down = 2,
                [Description("Disable")]
                Disable = 3,
            };

            #region Daten
            internal Config.power_saving_struc_0_t Daten;
            #endregion
            #region ctor
            public Powersaving_View(IConfigElementData Daten)
            {
                // The cast throws InvalidCastException unless the data is a
                // power_saving_struc_0_t.
                this.Daten = (Config.power_saving_struc_0_t)Daten;
            }
            #endregion
            #region IConfigElementView Members
       // for Framework use only !
    [Browsable(false),
    EditorBrowsable(EditorBrowsableState.Never)]
              public IConfigElementData Data { get { return (IConfigElementData)Daten; } }
                public int Version { get; set; }
            #endregion
            #region Overrides
            public override string ToString()
            {
                return "Powersaving Configuration";
            }
            #endregion
            [DisplayName("Powersaving Mode")]
            [Description("Powersaving Mode")]
            [Browsable(true)]
            public Mode Powersaving_Mode
            {
                // A stored byte outside 0..3 still casts, giving a Mode value that matches no
                // named member. The setter writes any value truncated to a byte without an
                // equality check.
                get { return (Mode) Daten.power_mode; }
                set { Daten.power_mode =(byte)value;
                      FirePropertyChanged("Powersaving_Mode");
                }
            }
        }



        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("SNMP Trap Configuration")]
        [Browsable(true)]
        public partial class SNMP_Trap_View : EntityObject, IConfigElementView
        {
            #region Daten
            /// <summary>
            /// Holds the SNMP structure read by SNMP_TrapEnable; the trap sub-views are constructed
            /// with this view and an index.
            /// </summary>
            internal Config.snmp_struc_0_t Daten;
            #endregion
            #region ctor
            public SNMP_Trap_View(IConfigElementData Daten)
            {
                // The cast throws InvalidCastException unless the data is an snmp_struc_0_t.
                this.Daten = (Config.snmp_struc_0_t)Daten;
            }
            #endregion
            #region IConfigElementView Members

              // for Framework use only !
    [Browsable(false),
    EditorBrowsable(EditorBrowsableState.Never)]
              public IConfigElementData Data { get { return (IConfigElementData)Daten; } }
                public int Version { get; set; }
            #endregion
            #region Overrides
            public override string ToString()
            {
                return "SNMP Trap Configuration";
            }
            #endregion
            [Description("Enable SNMP")]
            [DisplayName("Enable SNMP")]
            [Browsable(true)]
            [Editor(typeof(CheckBoxInPropertyGridEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public bool SNMP_TrapEnable
            {
                // Any nonzero enable byte reads as true; the setter stores 1 or 0.
                get { return Daten.enable != 0; }
                set
                {
                    Daten.enable = (byte)(value ? 1 : 0);
                    FirePropertyChanged("SNMP_TrapEnable");
                }
            }
            /// <summary>
            /// Created on the first read of Traps and then reused, so the grid keeps editing the
            /// same four objects.
            /// </summary>
            TrapIPView[] myTrapIPView = null;
            [Description("Trap IP Address")]
            [DisplayName("TrapIP Address")]
            [Browsable(true)]
            [CategoryAttribute("Traps")]
            public TrapIPView[] Traps 
            {
                get
                {
                    // Four views are built, indexes 0 to 3, each handed this view so it can reach
                    // Daten.
                    if (myTrapIPView == null)
                    {
                        myTrapIPView = new TrapIPView[4];
                        for (int __i = 0; __i < 4; ++__i)
                            myTrapIPView[__i] = new TrapIPView(this, __i);
                    }
                    return myTrapIPView;
                }
                // Left empty so the grid can treat the array as settable while edits happen inside
                // the existing elements; assigned arrays are discarded.
                set { }
            }
            /// <summary>
            /// Cached the same way as myTrapIPView: four TrapEventView objects for indexes 0–3,
            /// built on first read.
            /// </summary>
            TrapEventView[] myTrapEventView = null;
            [Category("Traps")]
            [Description("Trap Events"),
            DisplayName("Trap Events")]
            [Browsable(true)]
            public TrapEventView[] TrapEvents
            {
                get
                {
                    if (myTrapEventView == null)
                    {
                        myTrapEventView = new TrapEventView[4];
                        for (int __i = 0; __i < 4; ++__i)
                            myTrapEventView[__i] = new TrapEventView(this, __i);
                    }
                    return myTrapEventView;
                }
                set { }
            }
        }

        /// <summary>
        /// Wraps the 802.1X structure and exposes its flags, radius settings, packed
        /// reauthentication word, separator and per-port sub-views.
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("Dot1x Configuration")]
        [Browsable(true)]
        public class Dot1x_View : EntityObject, IConfigElementView
        {
            #region Daten
            /// <summary>
            /// Every property reads and writes fields of this structure directly.
            /// </summary>
            internal Config.dot1x_struc_0_t Daten;
            #endregion
            #region ctor
            public Dot1x_View(IConfigElementData Daten)
            {
                // The cast throws InvalidCastException unless the data is a dot1x_struc_0_t.
                this.Daten = (Config.dot1x_struc_0_t)Daten;
            }
            #endregion
            #region IConfigElementView Members

       // for Framework use only !
    [Browsable(false),
    EditorBrowsable(EditorBrowsableState.Never)]
              public IConfigElementData Data { get { return (IConfigElementData)Daten; } }
                public int Version { get; set; }
            #endregion
            #region Overrides
            public override string ToString()
            {
                return "Dot1x Configuration";
            }
            #endregion
            [HelpLink("Dot1X.Dot1x_Enable@HelpParam")]
            [DisplayName("Enable Dot1x")]
            [Description("Enable Dot1x")]
            [Browsable(true)]
            [Category("Radius")]
            [Editor(typeof(CheckBoxInPropertyGridEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public bool Dot1x_Enable
            {
                // Any nonzero enable byte counts as enabled; the setter skips an unchanged value
                // and writes 1 or 0.
                get { return Daten.enable != 0; }
                set
                {
                    if (Dot1x_Enable == value)
                        return;
                    Daten.enable = (byte)(value ? 1 : 0);
                    FirePropertyChanged("Dot1x_Enable");
                }
            }
            [DisplayName("Unsecure VLAN Enabled")]
            [Description("Unsecure VLAN Enabled")]
            [Browsable(true)]
            [Category("VLAN"),
            Editor(typeof(CheckBoxInPropertyGridEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public bool UnsecureVLanEnable
            {
                get { return Daten.unsecure_vlan_enabled != 0; }
                set
                {
                    if (UnsecureVLanEnable == value)
                        return;
                    Daten.unsecure_vlan_enabled = (byte)(value ? 1 : 0);
                    FirePropertyChanged("UnsecureVLanEnable");
                }
            }
            [DisplayName("Unsecure VLAN ID")]
            [Description("Unsecure VLAN ID")]
            [Category("VLAN")]
            [Browsable(true)]
            public int UnsecureVLanID
            {
                // No range rule is attached, so the setter truncates any int to ushort without
                // calling Validate.
                get { return Daten.unsecure_vid; }
                set 
                {
                    if (UnsecureVLanID == value)
                        return;
                    Daten.unsecure_vid = (ushort) value;
                    FirePropertyChanged("UnsecureVLanID");
                }
            }
            /// <summary>
            /// The rule caps the secret at 15 characters. The setter validates first, then converts
            /// the string into a byte array sized to the current radius_secret buffer.
            /// </summary>
            [Description("Raduis Secret")]
            [LengthRule(0, 15, "Length of secret between 0 and 15 char")]
            [DisplayName("Raduis Secret")]
            [HelpLink("Dot1X.Raduis_Secret@HelpParam")]
            [Browsable(true)]
            public string Raduis_Secret
            {
                get { return Converter.ToString(Daten.radius_secret); }
                set
                {
                    if (Raduis_Secret == value)
                        return;
                    Validate(value, "Raduis_Secret");
                    // Passing the existing length keeps the replacement buffer the same size as
                    // the stored field.
                    Daten.radius_secret = Converter.ToByte(value, Daten.radius_secret.Length);
                    FirePropertyChanged("Raduis_Secret");
                }
            }
	        	 
            /// <summary>
            /// Same pattern as Raduis_Secret, with the length taken from the user_password buffer.
            /// </summary>
            [Description("User Password")]
            [LengthRule(0, 16, "Length of password between 0 and 15 char")]
            [DisplayName("User Password")]
            [Browsable(true)]
            public string UserPassword
            {
                get { return Converter.ToString(Daten.user_password); }
                set
                {
                    if (UserPassword == value)
                        return;
                    Validate(value, "UserPassword");
                    Daten.user_password = Converter.ToByte(value, Daten.user_password.Length);
                    FirePropertyChanged("UserPassword");
                }
            }

            /// <summary>
            /// The range matches ushort exactly, so the cast after Validate cannot wrap.
            /// </summary>
            [Description("Radius UDP Port")]
            [RangeRule(0, 65535, "Value out of range")]
            [DisplayName("Radius UDP Port")]
            [HelpLink("Dot1X.Radius_Port@HelpParam")]
            [Category("Radius")]
            [Browsable(true)]
            public int Radius_Port
            {
                get { return Daten.radius_udp_port; }
                set
                {
                    if (Radius_Port == value)
                        return;
                    Validate(value, "Radius_Port");
                    Daten.radius_udp_port = (ushort)value;
                    FirePropertyChanged("Radius_Port");
                }
            }
            [Browsable(true)]
            [DisplayName("1. Radius IP Address")]
            [Description("1. Radius IP Address")]
            [HelpLink("Dot1X.Radius_IP@HelpParam")]
            [Category("Radius")]
            public string Radius_1_IP
            {
                // Formats the stored address bytes; IPAddress parses four bytes as IPv4 and
                // sixteen as IPv6.
                get { return new IPAddress(Daten.radius_ip_1_addr.ip).ToString(); }
                set
                {
                    if (Radius_1_IP == value)
                        return;
                    // IPAddress.Parse throws FormatException on a malformed string before anything
                    // is written. An IPv6 address would store sixteen bytes.
                    Daten.radius_ip_1_addr.ip = IPAddress.Parse(value).GetAddressBytes();
                    FirePropertyChanged("Radius_1_IP");
                }
            }
            
            [Browsable(true)]
            [DisplayName("2. Radius IP Address")]
            [Description("2. Radius IP Address")]
            [HelpLink("Dot1X.Radius_IP@HelpParam")]
            [Category("Radius")]
            public string Radius_2_IP
            {
                get { return new IPAddress(Daten.radius_ip_2_addr.ip).ToString(); }
                set
                {
                    if (Radius_2_IP == value)
                        return;
                    Daten.radius_ip_2_addr.ip = IPAddress.Parse(value).GetAddressBytes();
                    FirePropertyChanged("Radius_2_IP");
                }
            }
            [Browsable(true)]
            [DisplayName("3. Radius IP Address")]
            [Description("3. Radius IP Address")]
            [HelpLink("Dot1X.Radius_IP@HelpParam")]
            [Category("Radius")]
            public string Radius_3_IP
            {
                get { return new IPAddress(Daten.radius_ip_3_addr.ip).ToString(); }
                set
                {
                    if (Radius_3_IP == value)
                        return;
                    Daten.radius_ip_3_addr.ip = IPAddress.Parse(value).GetAddressBytes();
                    FirePropertyChanged("Radius_3_IP");
                }
            }
           
            /// <summary>
            /// Validation keeps the value within 1..255, so the byte cast is lossless.
            /// </summary>
            [DisplayName("EAP Timeout")]
            [Description("EAP Timeout (1..255 sec)")]
            [RangeRule(1, 255, "Timeout between 1 and 255 sec")]
            [HelpLink("Dot1X.EAP_Timeout@HelpParam")]
            [Browsable(true)]
            public int Dot1x_EAP_Timeout
            {
                get { return Daten.eapTimeout; }
                set
                {
                    if (Dot1x_EAP_Timeout == value)
                        return;
                    Validate(value, "Dot1x_EAP_Timeout");
                    Daten.eapTimeout = (byte)value;
                    FirePropertyChanged("Dot1x_EAP_Timeout");
                }
            }
            /// <summary>
            /// Shares the ushort reAuthTimer_reauthEnabled with Dot1x_ReauthTimer: the top four
            /// bits are the flag and the low twelve bits are the period.
            /// </summary>
            [Browsable(true)]
            [HelpLink("Dot1X.Dot1x_ReauthEnable@HelpParam")]
            [DisplayName("Reauthentication Enabled")]
            [Description("Reauthentication Enabled")]
            [Editor(typeof(CheckBoxInPropertyGridEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public bool Dot1x_ReauthEnable
            {
                // Any bit in 0xf000 counts as enabled. For example, 0x1E10 reads as enabled with a
                // period of 0xE10 = 3600.
                get { return (Daten.reAuthTimer_reauthEnabled & 0xf000) != 0; }
                set
                {
                    if (Dot1x_ReauthEnable == value)
                        return;

                    // Clearing the top nibble first and then setting only 0x1000 leaves the twelve
                    // timer bits unchanged.
                    Daten.reAuthTimer_reauthEnabled &= 0xfff;
                    Daten.reAuthTimer_reauthEnabled |= (ushort)(value?0x1000:0);
                    FirePropertyChanged("Dot1x_ReauthEnable");
                }
            }
            /// <summary>
            /// The range tops out at 3600, which is below 4096, so every valid period fits in the
            /// twelve low bits.
            /// </summary>
            [DisplayName("Reauthentication Period")]
            [Description("Reauthentication Period (1..3600 sec)")]
            [RangeRule(1, 3600, "Timeout between 1 and 3600 sec")]
            [HelpLink("Dot1X.ReauthTimer@HelpParam")]
            [Browsable(true)]
            public int Dot1x_ReauthTimer
            {
                // Masks off the flag nibble; for 0x1E10 this yields 3600.
                get { return Daten.reAuthTimer_reauthEnabled & 0x0fff; }
                set
                {
                    if (Dot1x_ReauthTimer == value)
                        return;
                    Validate(value, "Dot1x_ReauthTimer");
                    // Keeps only the flag nibble before ORing in the new period, so changing the
                    // timer never alters Dot1x_ReauthEnable.
                    Daten.reAuthTimer_reauthEnabled &= 0xf000;
                    Daten.reAuthTimer_reauthEnabled |= (ushort) (value & 0x0fff);
                    FirePropertyChanged("Dot1x_ReauthTimer");
                }
            }
            /// <summary>
            /// Exactly one character is allowed, and the property maps it to the single
            /// mac_address_separator char.
            /// </summary>
            [LengthRule(1, 1, "Invalid String Lenght. Only one Charater allowed")]
            [DisplayName("MAC SeparatorDot1x"),
            Description("MAC Separator")]
            [Category("Radius"),
            Browsable(true)]
            public string MACSeperator
            {
            	// Wraps the stored char in a one-character string for the grid.
            	get { return new string(Daten.mac_address_separator,1); }
            	set 
                { 
                    if (value == MACSeperator)
                        return;
                    // Validation runs before value[0] is read, so the length rule is checked
                    // before any indexing.
                    base.Validate(value, "MACSeperator");
                    Daten.mac_address_separator = value[0];
                    base.FirePropertyChanged("MACSeperator");
                }
            }
            #region Dot1X Ports
            /// <summary>
            /// One lazily built auth view per port: four twisted-pair ports, the external TP port
            /// and the fiber port.
            /// </summary>
            Dot1XAuthPortView myDot1X_TP1 = null;
            Dot1XAuthPortView myDot1X_TP2 = null;
            Dot1XAuthPortView myDot1X_TP3 = null;
            Dot1XAuthPortView myDot1X_TP4 = null;
            Dot1XAuthPortView myDot1X_TPExt = null;
            Dot1XAuthPortView myDot1X_FO = null;


            /// <summary>
            /// Each port getter builds its view on first read, passing this view and its
            /// Config.Port value, and then returns the cached instance.
            /// </summary>
            [DisplayName("TP1"),
            Description("Auth TP 1")]
            [Browsable(true)]
            [Category("Auth")]
            public Dot1XAuthPortView TP1
            {
                get {
                    if (myDot1X_TP1 == null)
                        myDot1X_TP1 =new Dot1XAuthPortView(this,Config.Port.TP1);
                    return myDot1X_TP1;
                }
                // Empty setters like this one, repeated for every port property, ignore
                // assignment; edits go into the cached sub-view's own properties.
                set { }
            }
            [DisplayName("TP2"),
            Description("Auth TP 2")]
            [Browsable(true)]
            [Category("Auth")]
            public Dot1XAuthPortView TP2
            {
                get {
                    if (myDot1X_TP2 == null)
                        myDot1X_TP2 =new Dot1XAuthPortView(this,Config.Port.TP2);
                    return myDot1X_TP2; 
                }
                set { }
            }
            [DisplayName("TP3"),
            Description("Auth TP 3")]
            [Browsable(true)]
            [Category("Auth")]
            public Dot1XAuthPortView TP3
            {
                get {
                    if (myDot1X_TP3 == null)
                        myDot1X_TP3 =new Dot1XAuthPortView(this,Config.Port.TP3);
                    return myDot1X_TP3; 
                }
                set { }
            }
            [DisplayName("TP4"),
            Description("Auth TP 4")]
            [Browsable(true)]
            [Category("Auth")]
            public Dot1XAuthPortView TP4
            {
                get {
                    if (myDot1X_TP4 == null)
                        myDot1X_TP4 =new Dot1XAuthPortView(this,Config.Port.TP4);
                    return myDot1X_TP4; 
                }
                set { }
            }
            [DisplayName("TP Ext."),
            Description("Auth TP extern")]
            [Browsable(true)]
            [Category("Auth")]
            public Dot1XAuthPortView TPExt
            {
                get {
                    if (myDot1X_TPExt == null)
                        myDot1X_TPExt =new Dot1XAuthPortView(this,Config.Port.TPExt);
                    return myDot1X_TPExt; 
                }
                set { }
            }
            [DisplayName("FO"),
            Description("Auth Fiber port")]
            [Browsable(true)]
            [Category("Auth")]
            public Dot1XAuthPortView FO
            {
                get {
                    if (myDot1X_FO == null)
                        myDot1X_FO =new Dot1XAuthPortView(this,Config.Port.FO);
                    return myDot1X_FO; 
                }
                set { }
            }
            #endregion
        }
    }
}
