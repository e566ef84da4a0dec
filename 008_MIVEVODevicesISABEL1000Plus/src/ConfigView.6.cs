using System;
using System.ComponentModel;
using MIVEVO.Attributes;
using MIVEVO.Base;
using MIVEVO.Pflege;

using MIVEVO.ValidationRules;
using MIVEVO.Helper;

namespace MIVEVO.Devices.ISABEL1000I1G
{
    public partial class ConfigView
    {

        public partial class SNMP_Comunity_View : EntityObject, MIVEVO.Interfaces.IConfigElementView, INotifyPropertyChanged
        {
            public int Version { get; set; }

            [Description("Read Comunity")]
            [DisplayName("Read Comunity")]
            [Browsable(true)]
            [LengthRule(0, 20, "Valid String length beween 0 and 20 chars")]
            public string SNMP_Read_Comunity
            {
                get
                {
                    return Converter.ToString(Daten.read);
                }
                set
                {
                    // Validation runs before the data is written, so a string longer than 20
                    // characters never reaches the byte buffer.
                    Validate(value , "SNMP_Read_Comunity");
                    // The buffer keeps its existing length; the string is converted to exactly
                    // that many bytes.
                    Daten.read = Converter.ToByte(value, Daten.read.Length);
                    FirePropertyChanged("SNMP_Read_Comunity");
                }
            }

            [Description("Write Comunity")]
            [DisplayName("Write Comunity")]
            [Browsable(true)]
            [LengthRule(0, 20, "Valid String length beween 0 and 20 chars")]
            public string SNMP_Write_Comunity
            {
                get
                {
                    return Converter.ToString(Daten.write);
                }
                set
                {
                    Validate(value, "SNMP_Write_Comunity");
                    Daten.write = Converter.ToByte(value, Daten.write.Length);
                    FirePropertyChanged("SNMP_Write_Comunity");
                }
            }

            [Description("Trap Comunity")]
            [DisplayName("Trap Comunity")]
            [Browsable(true)]
            [LengthRule(0, 20, "Valid String length beween 0 and 20 chars")]
            public string SNMP_Trap_Comunity
            {
                get
                {
                    return Converter.ToString(Daten.trap);
                }
                set
                {
                    Validate(value, "SNMP_Trap_Comunity");
                    Daten.trap = Converter.ToByte(value, Daten.trap.Length);
                    FirePropertyChanged("SNMP_Trap_Comunity");
                }
            }

            #region ToString
            public override string ToString()
            {
                return "SNMP Comunity Configuration";
            }
            #endregion
        }

        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Browsable(true)]
        [Description("Port Configuration")]
        public class PortConfigFOView : EntityObject
        {

            #region Enums
            [TypeConverter(typeof(MIVEVO.Attributes.EnumDescConverter)) ]
            public enum PortMode
            {
                [Description("Auto Speed")]
                Auto			= 0xc3,
                [Description("100 Mbit, Half Duplex")]
                Mbit100Half	= 0x81,
                [Description("100 Mbit, Full Duplex")]
                Mbit100Full	= 0xc1,
                [Description("1000 Mbit, Full Duplex")]
                Mbit1000Full	= 0xc2,
                [Description("Disabled")]
                Disabled		= 0x00
            }

            [TypeConverter(typeof(MIVEVO.Attributes.EnumDescConverter)) ]
            public enum PortSpeed
            {
                [Description("Auto negotiation")]
                Auto		= 0x03,
                [Description("100 MBit")]
                Mbit100   = 0x01,
                [Description("1000 MBit")]
                Mbit1000  = 0x02
            }

            [TypeConverter(typeof(MIVEVO.Attributes.EnumDescConverter))]
            public enum PortDuplex
            {
                [Description("Half duplex")]
                HalfDuplex = 0x00,
                [Description("Full duplex")]
                FullDuplex = 0x40
            }
            #endregion

            private BaseStruc0_View myBase;
            private Config.Port myPort;

            /// <summary>
            /// The view keeps the owning base view and the port it edits, and reads and writes that
            /// port's byte in the shared config data on every access, so it holds no copy of its
            /// own.
            /// </summary>
            public PortConfigFOView(BaseStruc0_View aBase, Config.Port aPort)
                :base(aBase)
            {
                // Also stored here because the port properties reach the data through the base
                // view.
                myBase = aBase;
                myPort = aPort;
            }

            [HelpLink("PortMode@HelpParam")]
            public PortMode Mode
            {
                get
                {
                    // Composes the mode from enabled (0x80), duplex (0x40 or 0) and speed (low two
                    // bits); e.g. enabled, full duplex, 1000 Mbit gives 0x80|0x40|0x02 = 0xc2,
                    // which is Mbit1000Full.
                    return (PortMode)(((PortEnabled==true) ? 0x80 : 0)
                        | (int)Duplex | (int)Speed);
                }
                set
                {
                    // Returning early when the mode is unchanged avoids rewriting the three
                    // sub-settings and raising a change event for nothing.
                    if (value == Mode) return;
                    // Decodes the mode back into its parts; e.g. Mbit100Half (0x81) sets the port
                    // enabled, speed 0x01 and half duplex, because 0x81 & 0x40 is 0.
                    PortEnabled = (((int)value & 0x80) != 0);
                    Speed = (PortSpeed)((int)value & 0x03);
                    // Masking with FullDuplex keeps only bit 0x40, so the result is always one of
                    // the two PortDuplex values.
                    Duplex = (PortDuplex)value & PortDuplex.FullDuplex;
                    FirePropertyChanged("Mode");
                }
            }
            [HelpLink("PortSpeed@HelpParam")]
            public PortSpeed Speed
            {
                get
                {
                    // Speed lives in the two lowest bits of this port's config byte; the other
                    // bits hold enable, flow control and duplex flags.
                    return (PortSpeed)(myBase.Daten.port_config[(int)myPort] & 0x03);
                }
                set
                {
                    if (Speed == value)
                        return;
                    byte pc = myBase.Daten.port_config[(int)myPort];
                    // Clears only the two speed bits so the flag bits in the same byte survive the
                    // update; e.g. 0x73 with Mbit100 becomes 0x71.
                    pc &= 0xfc;
                    pc |= (byte)value;
                    myBase.Daten.port_config[(int)myPort] = pc;
                    FirePropertyChanged("Speed");
                }
            }
            [HelpLink("PortDuplex@HelpParam")]
            public PortDuplex Duplex
            {
                get
                {
                    // Duplex is stored in bit 0x10 of the port byte, not in the 0x40 value the
                    // PortDuplex enum carries, so the enum value is never written to the byte
                    // directly.
                    return ((myBase.Daten.port_config[(int)myPort] & 0x10) != 0) ? PortDuplex.FullDuplex : PortDuplex.HalfDuplex;
                }
                set
                {
                    if (Duplex == value)
                        return;
                    // Sets or clears only bit 0x10; 0xef is that bit's complement, leaving every
                    // other setting of the port unchanged.
                    if (value == PortDuplex.FullDuplex)
                        myBase.Daten.port_config[(int)myPort] |= 0x10;
                    else
                        myBase.Daten.port_config[(int)myPort] &= 0xef;
                    FirePropertyChanged("Duplex");
                }
            }
            [DisplayName("Port-Enable")]
            [Description("Port-Enable")]
            [Browsable(true)]
            public bool PortEnabled
            {
                get
                {
                    // Bit 0x40 of the port byte is the enable flag.
                    return ((myBase.Daten.port_config[(int)myPort] & 0x40) != 0) ? true : false;
                }
                set
                {
                    if (PortEnabled == value)
                        return;
                    // 0xbf is the complement of 0x40, so disabling touches nothing but the enable
                    // flag.
                    if (value)
                        myBase.Daten.port_config[(int)myPort] |= 0x40;
                    else
                        myBase.Daten.port_config[(int)myPort] &= 0xbf;
                    FirePropertyChanged("PortEnabled");
                }
            }

            [HelpLink("PortFlowControl@HelpParam")]
            [Description("Port-Flow control")]
            [DisplayName("Port-Flow control")]
            [Browsable(true)]
            public bool PortFlowControl
            {
                get
                {
                    // Bit 0x20 of the port byte is the flow control flag; 0xdf below is its
                    // complement.
                    return ((myBase.Daten.port_config[(int)myPort] & 0x20) != 0) ? true : false;
                }
                set
                {
                    if (PortFlowControl == value)
                        return;
                    if (value)
                        myBase.Daten.port_config[(int)myPort] |= 0x20;
                    else
                        myBase.Daten.port_config[(int)myPort] &= 0xdf;
                    FirePropertyChanged("PortFlowControl");
                }
            }

            #region ToString
            public override string ToString()
            {
                return string.Format("Port Config: {0}", myPort);
            }
            #endregion
        }

#if false // left out: the fuller 005 copy of BaseStruc0_View is built (see README)
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("Basic Configuration")]
        [Browsable(true)]
        public partial class BaseStruc0_View : EntityObject, MIVEVO.Interfaces.IConfigElementView, INotifyPropertyChanged
        {

            #region Child pointers
            private ConfigView.PortConfigTPView myConfig_TP1;
            private ConfigView.PortConfigTPView myConfig_TP2;
            private ConfigView.PortConfigTPView myConfig_TP3;
            private ConfigView.PortConfigTPView myConfig_TP4;
            private ConfigView.PortConfigTPView myConfig_TPExt;
            private ConfigView.PortConfigFOView myConfig_TPFiber;

            private ConfigView.PortMiscView myMisc_TP1;
            private ConfigView.PortMiscView myMisc_TP2;
            private ConfigView.PortMiscView myMisc_TP3;
            private ConfigView.PortMiscView myMisc_TP4;
            private ConfigView.PortMiscView myMisc_TPExt;
            private ConfigView.PortMiscView myMisc_Fiber;

            private ConfigView.PVIDView myPVID_TP1;
            private ConfigView.PVIDView myPVID_TP2;
            private ConfigView.PVIDView myPVID_TP3;
            private ConfigView.PVIDView myPVID_TP4;
            private ConfigView.PVIDView myPVID_TPExt;
            private ConfigView.PVIDView myPVID_FO;

            private VLanTabView[] VLANTab;

            #endregion

            #region public Properties
            internal Config.base_struc_0_t Daten;

            BindingList<int> _AllAssignedVLanID = new BindingList<int>();
            public BindingList<string> TP1_EnabledVLans = new BindingList<string>();
            public BindingList<string> TP2_EnabledVLans = new BindingList<string>();
            public BindingList<string> TP3_EnabledVLans = new BindingList<string>();
            public BindingList<string> TP4_EnabledVLans = new BindingList<string>();
            public BindingList<string> TPExt_EnabledVLans = new BindingList<string>();
            public BindingList<string> FO_EnabledVLans = new BindingList<string>();

            #endregion

            /// <summary>
            /// Stores the config data and then builds the VLAN port assignment lists from it, so
            /// the lists match the data before the view is shown.
            /// </summary>
            public BaseStruc0_View(ref Config.base_struc_0_t Daten)
            {
                // The data is a struct, so the assignment stores a copy; changes made through this
                // view go to this field, which Data exposes.
                this.Daten = Daten;
                // Must run after Daten is set, since the assignment lists are built from it.
                this.OnVLanPortAssignmentChanged();
            }

            #region General
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public virtual MIVEVO.Interfaces.IConfigElementData Data
            {
                // Exposes the edited data so it can be taken back after editing.
                get { return Daten; }
            }
            public virtual int Version { get; set; }

            #endregion

            #region ToString
            public override string ToString()
            {
                return "Basic Configuration";
            }
            #endregion

            #region Common Basic Settings
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [Description("Prompt shown in Console")]
            [LengthRule(0, 10, "InvalidStringLength", 0,9)]
            public string UserPrompt
            {
                get
                {
                    return Converter.ToString(Daten.user_prompt);
                }
                set
                {
                    // Checks the 0 to 10 character limit before the value is stored in the
                    // fixed-size prompt buffer.
                    Validate(value , "UserPrompt");
                    Daten.user_prompt = Converter.ToByte(value, Daten.user_prompt.Length);
                    FirePropertyChanged("UserPrompt");
                }
            }
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [Description("Console Timeout in Milliseconds")]
            [RangeRule(0, 1000, "Console timeout between 0 and 1000 ms")]
            public int ConsoleTimeout
            {
                get
                {
                    return Daten.console_timeout;
                }
                set
                {
                    Validate(value , "ConsoleTimeout");
                    // The 0 to 1000 range check comes first, so the cast to ushort never truncates
                    // an accepted value.
                    Daten.console_timeout = (ushort)value;
                    FirePropertyChanged("ConsoleTimeout");
                }
            }
            #endregion

            #region Basic Settings
            [DescriptionIntl("Password@HelpParam")]
            [Category("Common settings")]
            [LengthRule(0, 16, "InvalidStringLength", 0, 15)]
            [HelpLink("Password@HelpParam")]
            [PasswordPropertyText(true)]
            [DisplayName("Password")]
            [ASCIIOnlyRule(0x21, 0x7f, "Only ASCII")]
             public string Password
             {
                get
                {
                    return Converter.ToString(Daten.password);
                }
                set
                {
                    // Besides the length of up to 16, the value must hold only characters in the
                    // range 0x21 to 0x7f, so spaces are not accepted.
                    Validate(value, "Password");
                    // Converted to the existing buffer length of the password field.
                    Daten.password = Converter.ToByte(value, Daten.password.Length);
                    FirePropertyChanged("Password");
                }
            }
            [Category("Common settings")]
            [Description("Systemname")]
            [LengthRule(0, 16, "InvalidStringLength", 0, 15)]
            public string Systemname
            {
                get
                {
                    return Converter.ToString(Daten.system_name);
                }
                set
                {
                    // Checked for up to 16 characters before it is written into the fixed-length
                    // name buffer.
                    Validate(value , "Systemname");
                    Daten.system_name = Converter.ToByte(value, Daten.system_name.Length);
                    FirePropertyChanged("Systemname");
                }
            }

            [LengthRule(0, 16, "InvalidStringLength", 0, 16)]
            [Category("Location / Contact")]
            [Description("SystemLocation")]
            public string SystemLocation
            {
                get
                {
                    return Converter.ToString(Daten.system_location);
                }
                set
                {
                    // Validated before the location buffer is overwritten, so a rejected value
                    // leaves the stored one unchanged.
                    Validate(value, "SystemLocation");
                    Daten.system_location = Converter.ToByte(value, Daten.system_location.Length);
                    FirePropertyChanged("SystemLocation");
                }
            }

            [Category("Location / Contact")]
            [LengthRule(0, 16, "InvalidStringLength", 0, 16)]
            [Description("SysContact")]
            public string SystemContact
            {
                get
                {
                    return Converter.ToString(Daten.system_contact);
                }
                set
                {
                    // Validated before the contact buffer is overwritten, so a rejected value
                    // leaves the stored one unchanged.
                    Validate(value, "SystemContact");
                    Daten.system_contact = Converter.ToByte(value, Daten.system_contact.Length);
                    FirePropertyChanged("SystemContact");
                }
            }
            #endregion

            #region Port Config
            [Category("Port settings")]
            [Description("Port-Config TP 1")]
            [DisplayName("TP1")]
            [Browsable(true)]
            public PortConfigTPView Config_TP1 {
                get
                {
                    // Each child view is created on first access and kept, so the grid always
                    // edits the same instance for a port.
                    if (myConfig_TP1 == null) myConfig_TP1 = new PortConfigTPView(this, Config.Port.TP1);
                    return myConfig_TP1;
                }
                // The empty setter lets the grid treat the property as editable while the child
                // view itself is never replaced.
                set { }
            }
            [Category("Port settings")]
            [Description("Port-Config TP 2")]
            [DisplayName("TP2")]
            [Browsable(true)]
            public PortConfigTPView Config_TP2
            {
                get
                {
                    if (myConfig_TP2 == null) myConfig_TP2 = new PortConfigTPView(this, Config.Port.TP2);
                    return myConfig_TP2;
                }
                set { }
            }
            [Category("Port settings")]
            [Description("Port-Config TP 3")]
            [DisplayName("TP3")]
            [Browsable(true)]
            public PortConfigTPView Config_TP3
            {
                get
                {
                    if (myConfig_TP3 == null) myConfig_TP3 = new PortConfigTPView(this, Config.Port.TP3);
                    return myConfig_TP3;
                }
                set { }
            }
            [Category("Port settings")]
            [Description("Port-Config TP 4")]
            [DisplayName("TP4")]
            [Browsable(true)]
            public PortConfigTPView Config_TP4
            {
                get
                {
                    if (myConfig_TP4 == null) myConfig_TP4 = new PortConfigTPView(this, Config.Port.TP4);
                    return myConfig_TP4;
                }
                set { }
            }
            [Category("Port settings")]
            [Description("Port-Config TP extern")]
            [DisplayName("TP Ext.")]
            [Browsable(true)]
            public PortConfigTPView Config_TPExt
            {
                get
                {
                    if (myConfig_TPExt == null) myConfig_TPExt = new PortConfigTPView(this, Config.Port.TPExt);
                    return myConfig_TPExt;
                }
                set { }
            }
            [Category("Port settings")]
            [Description("Port-Config Fiber port")]
            [DisplayName("FO")]
            [Browsable(true)]
            public PortConfigFOView Config_TPFiber
            {
                get
                {
                    // The fiber port uses the fiber view class rather than the twisted-pair one,
                    // with its own mode, speed and duplex handling.
                    if (myConfig_TPFiber == null) myConfig_TPFiber = new PortConfigFOView(this, Config.Port.FO);
                    return myConfig_TPFiber;
                }
                set { }
            }
            #endregion

            #region Misc Port Config

            [Category("Port misc")]
            [Description("Are the QOS Mode equal over all ports")]
            [Browsable(true)]
            [DisplayName("QOS Equal over all Ports")]
            public bool QoSModusNotEqual
            {
                get
                {
                    // Compares every port against TP1; returns true as soon as any port's QoS mode
                    // differs from TP1's.
                    if (this.Misc_TP1.QoSModus != this.Misc_TP2.QoSModus || 
                        this.Misc_TP1.QoSModus != this.Misc_TP3.QoSModus || 
                        this.Misc_TP1.QoSModus != this.Misc_TP4.QoSModus || 
                        this.Misc_TP1.QoSModus != this.Misc_TPExt.QoSModus || 
                        this.Misc_TP1.QoSModus != this.Misc_Fiber.QoSModus
                        ) return true;
                    return false;
                }
            }

            [Category("Port misc")]
            [Description("QOS Mode for all Ports")]
            [Browsable(true)]
            [DisplayName("QOS Mode")]
            public PortMiscView.QOSMode QOSMode
            {
                get
                {
                    // The shared QoS mode is reported as TP1's, so when ports differ this shows
                    // only TP1's setting.
                    return Misc_TP1.QoSModus ;
                }
                set
                {
                    // Writes the same mode to every port so the combined property and the per-port
                    // views agree afterwards.
                    this.Misc_TP1.QoSModus = value;
                    this.Misc_TP2.QoSModus = value;
                    this.Misc_TP3.QoSModus = value;
                    this.Misc_TP4.QoSModus = value;
                    this.Misc_TPExt.QoSModus = value;
                    this.Misc_Fiber.QoSModus = value;

                    // The dependent flags below derive from TP1's mode, so they are announced too,
                    // letting the grid refresh them after the shared mode changes.
                    FirePropertyChanged("QOSMode");
                    FirePropertyChanged("QoSModusEqual");
                    FirePropertyChanged("isQOS_802Mode");
                    FirePropertyChanged("isQOS_Disabled");
                    FirePropertyChanged("isQOS_DSCPMode");
                }
            }
            [Category("Port misc")]
            [Description("Is QOS in 802.1p Mode ?")]
            [Browsable(true)]
            [DisplayName("Is QOS in 802.1p Mode")]
            public bool isQOS_802Mode
            {
                get
                {
                    // Read from TP1 only; the result stands for all ports only when the QoS modes
                    // are equal.
                    return Misc_TP1.QoSModus == PortMiscView.QOSMode.QOS_802_Mode;
                }
            }
            [Category("Port misc")]
            [Description("Is QOS Disabled ?")]
            [Browsable(true)]
            [DisplayName("Is QOS Disabled")]
            public bool isQOS_Disabled
            {
                get
                {
                    return Misc_TP1.QoSModus == PortMiscView.QOSMode.QOS_Disabled_Mode;
                }
            }
            [Category("Port misc")]
            [Description("Is QOS in DSCP Mode ?")]
            [Browsable(true)]
            [DisplayName("Is QOS in DSCP Mode")]
            public bool isQOS_DSCPMode
            {
                get
                {
                    return Misc_TP1.QoSModus == PortMiscView.QOSMode.QOS_DSCP_Mode;
                }
            }


            [Category("Port misc")]
            [Description("Port-Misc TP 1")]
            [Browsable(true)]
            [DisplayName("Port-Misc TP 1")]
            public PortMiscView Misc_TP1 {
                get
                {
                    // Created on first access and kept for later reads, so the QoS comparisons
                    // above always see the same per-port objects.
                    if (myMisc_TP1 == null) myMisc_TP1 = new PortMiscView(this, Config.Port.TP1);
                    return myMisc_TP1;
                }
                set { }
            }
            [Category("Port misc")]
            [Description("Port-Misc TP 2")]
            [Browsable(true)]
            [DisplayName("Port-Misc TP 2")]
            public PortMiscView Misc_TP2
            {
                get
                {
                    if (myMisc_TP2 == null) myMisc_TP2 = new PortMiscView(this, Config.Port.TP2);
                    return myMisc_TP2;
                }
                set { }
            }
            [Category("Port misc")]
            [Description("Port-Misc TP 3")]
            [Browsable(true)]
            [DisplayName("Port-Misc TP 3")]
            public PortMiscView Misc_TP3
            {
                get
                {
                    if (myMisc_TP3 == null) myMisc_TP3 = new PortMiscView(this, Config.Port.TP3);
                    return myMisc_TP3;
                }
                set { }
            }
            [Category("Port misc")]
            [Description("Port-Misc TP 4")]
            [Browsable(true)]
            [DisplayName("Port-Misc TP 4")]
            public PortMiscView Misc_TP4
            {
                get
                {
                    if (myMisc_TP4 == null) myMisc_TP4 = new PortMiscView(this, Config.Port.TP4);

                    return myMisc_TP4;
                }
                set { }
            }
            [Category("Port misc")]
            [Description("Port-Misc TP extern")]
            [Browsable(true)]
            [DisplayName("Port-Misc TP extern")]
            public PortMiscView Misc_TPExt
            {
                get
                {
                    if (myMisc_TPExt == null) myMisc_TPExt = new PortMiscView(this, Config.Port.TPExt);
                    return myMisc_TPExt;
                }
                set { }
            }
            [Category("Port misc")]
            [Description("Port-Misc Fiber port")]
            [Browsable(true)]
            [DisplayName("Port-Misc Fiber port")]
            public PortMiscView Misc_Fiber
            {
                get
                {
                    if (myMisc_Fiber == null) myMisc_Fiber = new PortMiscView(this, Config.Port.FO);
                    
                    return myMisc_Fiber;


                }
                set { }
            }
            #endregion

            #region Frame Size
            [Category("Frame Size")]
            [Description("Max. Framesize TP1")]
            [DisplayName("Max. Framesize TP1")]
            [RangeRule(100, 1518, "Framesize between 100 and 1518")]
            public int FrameSizeTP1
            {
                get
                {
                    // The frame size table is not ordered by port name: TP1 uses index 2, TP2
                    // index 3, TP3 index 0, TP4 index 1, TP extern index 4 and the fiber port
                    // index 6. Keep these indexes in step when adding or moving ports.
                    return Daten.max_frame[2];
                }
                set
                {
                    // Validation runs before the cast, so a value outside 100 to 1518 is rejected
                    // before it can be truncated to ushort.
                    Validate(value , "FrameSizeTP1");
                    // No change event is raised for frame sizes, unlike the other settings in this
                    // class.
                    Daten.max_frame[2] = (ushort)value;
                }
            }
            [Category("Frame Size")]
            [Description("Max. Framesize TP2")]
            [DisplayName("Max. Framesize TP2")]
            [RangeRule(100, 1518, "Framesize between 100 and 1518")]
            public int FrameSizeTP2
            {
                get
                {
                    return Daten.max_frame[3];
                }
                set
                {
                    Validate(value , "FrameSizeTP2");
                    Daten.max_frame[3] = (ushort)value;
                }
            }
            [Category("Frame Size")]
            [Description("Max. Framesize TP3")]
            [DisplayName("Max. Framesize TP3")]
            [RangeRule(100, 1518, "Framesize between 100 and 1518")]
            public int FrameSizeTP3
            {
                get
                {
                    return Daten.max_frame[0];
                }
                set
                {
                    Validate(value , "FrameSizeTP3");
                    Daten.max_frame[0] = (ushort)value;
                }
            }
            [Category("Frame Size")]
            [Description("Max. Framesize TP4")]
            [DisplayName("Max. Framesize TP4")]
            [RangeRule(100, 1518, "Framesize between 100 and 1518")]
            public int FrameSizeTP4
            {
                get
                {
                    return Daten.max_frame[1];
                }
                set
                {
                    Validate(value , "FrameSizeTP4");
                    Daten.max_frame[1] = (ushort)value;
                }
            }
            [Category("Frame Size")]
            [Description("Max. Framesize TP extern")]
            [DisplayName("Max. Framesize TP extern")]
            [RangeRule(100, 1518, "Framesize between 100 and 1518")]
            public int FrameSizeTPExt
            {
                get
                {
                    return Daten.max_frame[4];
                }
                set
                {
                    Validate(value , "FrameSizeTPExt");
                    Daten.max_frame[4] = (ushort)value;
                }
            }
            [Category("Frame Size")]
            [Description("Max. Framesize Fiber port")]
            [DisplayName("Max. Framesize Fiber port")]
            [RangeRule(100, 1518, "Framesize between 100 and 1518")]
            public int FrameSizeFO
            {
                get
                {
                    return Daten.max_frame[6];
                }
                set
                {
                    Validate(value , "FrameSizeFO");
                    Daten.max_frame[6] = (ushort)value;
                }
            }
            #endregion

            #region PVID Config
            [Category("VLAN ID and Prio")]
            [Description("VLAN Prio and ID TP1")]
            [DisplayName("VLAN Prio and ID TP1")]
            [Browsable(true)]
            public PVIDView PVID_TP1 {
                get
                {
                    // Created on first access and kept, as with the other port views.
                    if (myPVID_TP1 == null) myPVID_TP1 = new PVIDView(this, Config.Port.TP1);
                    return myPVID_TP1;
                }
                set { }
            }

            [Category("VLAN ID and Prio")]
            [Description("VLAN Prio and ID TP2")]
            [DisplayName("VLAN Prio and ID TP2")]
            [Browsable(true)]
            public PVIDView PVID_TP2
            {
                get
                {
                    if (myPVID_TP2 == null) myPVID_TP2 = new PVIDView (this, Config.Port.TP2);
                    return myPVID_TP2;
                }
                set { }
            }
            [Category("VLAN ID and Prio")]
            [Description("VLAN Prio and ID TP3")]
            [DisplayName("VLAN Prio and ID TP3")]
            [Browsable(true)]
            public PVIDView PVID_TP3
            {
                get
                {
                    if (myPVID_TP3 == null) myPVID_TP3 = new PVIDView(this, Config.Port.TP3);
                    return myPVID_TP3;
                }
                set { }
            }
            [Category("VLAN ID and Prio")]
            [Description("VLAN Prio and ID TP4")]
            [DisplayName("VLAN Prio and ID TP4")]
            [Browsable(true)]
            public PVIDView PVID_TP4
            {
                get
                {
                    if (myPVID_TP4 == null) myPVID_TP4 = new PVIDView(this, Config.Port.TP4);
                    return myPVID_TP4;
                }
                set { }
            }
            [Category("VLAN ID and Prio")]
            [Description("VLAN Prio and ID TP extern")]
            [DisplayName("VLAN Prio and ID TP extern")]
            [Browsable(true)]
            public PVIDView PVID_TPExt
            {
                get
                {
                    if (myPVID_TPExt == null) myPVID_TPExt = new PVIDView(this, Config.Port.TPExt);
                    return myPVID_TPExt;
                }
                set { }
            }
            [Category("VLAN ID and Prio")]
            [Description("VLAN Prio and ID Fiber port")]
            [DisplayName("VLAN Prio and ID Fiber port")]
            [Browsable(true)]
            public PVIDView PVID_FO
            {
                get
                {
                    if (myPVID_FO == null) myPVID_FO = new PVIDView(this, Config.Port.FO);
                    return myPVID_FO;
                }
                set { }
            }
            #endregion

            #region VLAN Table
            [Category("VLAN's")]
            [Description("VLAN's (well known)")]
            [DisplayName("VLAN's (well known)")]
            [Browsable(true)]
            public VLanTabView [] VLans
            {
                get
                {
                    // The table of 16 entries is created once on first access and then reused, so
                    // edits made through the entries stay attached to this view.
                    if (VLANTab == null)
                    {
                        VLANTab = new VLanTabView[16];
                        // Each entry is given its index 0 to 15 and this view, so it edits its own
                        // slot in the shared data.
                        for (int i = 0; i < 16; i++)
                            VLANTab[i] = new VLanTabView(this, i);
                    }

                    return VLANTab;
                }
                set { }
            }

            [Category("VLAN's")]
            [Description("Nur zum testen sichtbar")]
            [DisplayName("Zugewiesende VLAN IDs")]
            [Browsable(true)]
            public BindingList<int> AllAssignedVLanID
            {
                get
                {
                    // Recreates the list if it was cleared to null, so callers always receive a
                    // list.
                    if (_AllAssignedVLanID == null)
                        _AllAssignedVLanID = new BindingList<int>();

                    return _AllAssignedVLanID;
                }
            }



            #endregion
        }
#endif
    }
}
