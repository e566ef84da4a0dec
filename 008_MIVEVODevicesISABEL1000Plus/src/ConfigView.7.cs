using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

using MIVEVO;
using MIVEVO.Interfaces;
using MIVEVO.Controls;
using MIVEVO.Attributes;
using MIVEVO.ValidationRules;
using MIVEVO.Helper;
using MIVEVO.Web;
using MIVEVO.Helper.Extensions;

namespace MIVEVO.Devices.ISABEL1000I1G
{
    public partial class ConfigView
    {
#if false // left out: the fuller 005 copy of POE_View is built (see README)
        public partial class POE_View : MIVEVO.ValidationRules.EntityObject, IConfigElementView
        {
            #region Properties

            [Browsable(true)]
            [DisplayName("TP 4 signal pairs")]
            [Description("POE signal TP 4")]
            [Category("Signal")]
            public poe_line TP4_Signal
            {
                get 
                {
                    // A set TP4 bit in power_pairs means spare lines; a clear bit means signal
                    // lines.
                    if ((Daten.v0.power_pairs & (byte)POE_PortFlags.TP4) != 0)
                        return poe_line.Spare;

                    return poe_line.Signal;
                }
                set
                {
                    var v = (byte)POE_PortFlags.TP4;
                    // Only the single TP4 bit is touched, so the other ports' line choice in
                    // power_pairs is kept.
                    if (value == poe_line.Signal)
                        Daten.v0.power_pairs &= (byte)~v;
                    else
                        Daten.v0.power_pairs |= v;

                    FirePropertyChanged("TP4_Signal");
                }
            }

            [Browsable(true)]
            [DisplayName("POE on signal lines")]
            [Description("Enable POE power on spare lines instead on signal line")]
            [Category("POE")]
            public POE_PortFlags PowerOnSpare
            {
                // The enum is a direct view of the power_pairs byte, so each set port flag means
                // power on spare lines for that port, the same bit TP4_Signal reads.
                get { return (POE_PortFlags)Daten.v0.power_pairs; }
                set
                {
                    // Replaces the whole byte; every port not in value is switched back to signal
                    // lines.
                    Daten.v0.power_pairs = (byte)((int)value);
                    FirePropertyChanged("PowerOnSpare");
                }
            }

            [Browsable(true)]
            [DisplayName("TP 1 Priority")]
            [Description("POE priority on TP 1")]
            [Category("Priority")]
            [HelpLink("POE.Prio@HelpParam")]
            public priority TP1_Priority
            {
                // Priority packs four 2-bit fields into one byte: TP3 in bits 0-1, TP4 in bits
                // 2-3, TP1 in bits 4-5, TP2 in bits 6-7, matching the bit order of POE_PortFlags.
                get { return (priority)((Daten.v0.priority >> 4) & 3); }
                set
                {
                    // Clear bits 4-5 before OR-ing, else old and new priority bits would mix; e.g.
                    // 0xFF with High (2) gives 0xCF | 0x20 = 0xEF.
                    Daten.v0.priority &= (byte)0xCF;
                    Daten.v0.priority |= (byte)((int)value << 4);
                    FirePropertyChanged("TP1_Priority");
                }
            }

            [Browsable(true)]
            [DisplayName("TP 2 Priority")]
            [Description("POE priority on TP 2")]
            [Category("Priority")]
            [HelpLink("POE.Prio@HelpParam")]
            public priority TP2_Priority
            {
                get { return (priority)((Daten.v0.priority >> 6) & 3); }
                set
                {
                    // 0x3F clears bits 6-7, the TP2 field.
                    Daten.v0.priority &= (byte)0x3F;
                    Daten.v0.priority |= (byte)((int)value << 6);
                    FirePropertyChanged("TP2_Priority");
                }
            }

            [Browsable(true)]
            [DisplayName("TP 3 Priority")]
            [Description("POE priority on TP 3")]
            [Category("Priority")]
            [HelpLink("POE.Prio@HelpParam")]
            public priority TP3_Priority
            {
                get { return (priority)(Daten.v0.priority & 3); }
                set
                {
                    // 0xFC clears bits 0-1, the TP3 field; value needs no shift.
                    Daten.v0.priority &= (byte)0xFC;
                    Daten.v0.priority |= (byte)((int)value);
                    FirePropertyChanged("TP3_Priority");
                }
            }

            [Browsable(true)]
            [DisplayName("TP 4 Priority")]
            [Description("POE priority on TP 4")]
            [Category("Priority")]
            [HelpLink("POE.Prio@HelpParam")]
            public priority TP4_Priority
            {
                get { return (priority)((Daten.v0.priority >> 2) & 3); }
                set
                {
                    // 0xF3 clears bits 2-3, the TP4 field.
                    Daten.v0.priority &= (byte)0xF3;
                    Daten.v0.priority |= (byte)((int)value << 2);
                    FirePropertyChanged("TP4_Priority");
                }
            }

            [Browsable(true)]
            [DisplayName("POE power supply")]
            [Description("POE power supply")]
            [Category("Power")]
            [HelpLink("POE.PSEType@HelpParam")]
            public power_supply PowerSupply
            {
                get { return (power_supply)Daten.v0.power_type; }
                set
                {
                    Daten.v0.power_type = (byte)((int)value);
                    // Any non user-defined supply forces the budget to 32 W; the user-defined
                    // choice keeps the current PowerMax.
                    if (value != power_supply.UserDefined) PowerMax = 32;
                    FirePropertyChanged("PowerSupply");
                    // PowerSupplyUserDefined is derived from PowerSupply, so its change must be
                    // announced here too.
                    FirePropertyChanged("PowerSupplyUserDefined");
                }
            }

            [Browsable(true)]
            [DisplayName("is User defined power supply")]
            [Description("is User defined power supply")]
            [Category("Power")]
            public Boolean PowerSupplyUserDefined
            {
                // Read-only in effect: the empty setter ignores writes, and the value follows
                // PowerSupply alone.
                get { return PowerSupply == power_supply.UserDefined; }
                set { }
            }

            [Browsable(true)]
            [DisplayName("Power max")]
            [Description("Power max in Watt")]
            [Category("Power")]
            [RangeRule(1, 64, "POE Power between 1 and 64 Watt")]
            [HelpLink("POE.PowerMax@HelpParam")]
            public byte PowerMax
            {
                get { return Daten.v0.power_max; }
                set
                {
                    // Skips the write and the change event when the value is unchanged.
                    if (value == this.PowerMax) return;
                    Daten.v0.power_max = (byte)value;
                    FirePropertyChanged("PowerMax");
                }
            }

            [Browsable(true)]
            [DisplayName("Threshold of power supply")]
            [Description("Threshold of power supply")]
            [Category("Power")]
            [RangeRule(1, 100, "POEInvalidThreshold", new int[] { 0, 100})]
            public byte PowerThreshold
            {
                get { return Daten.v0.threshold; }
                set
                {
                    // Validation runs before the store, against the RangeRule of 1 to 100.
                    Validate(value, "PowerThreshold");
                    Daten.v0.threshold = (byte)value;
                    FirePropertyChanged("PowerThreshold");
                }
            }


            [Category("Device type")]
            [Description("Device type on TP 1")]
            [LengthRule(0, 16, "InvalidStringLength", new object[] { 0, 16 })]            
            [HelpLink("POE.DeviceType@HelpParam")]
            public string TP1_DeviceType
            {
                // Each TP port owns one element of type[], index 0 for TP1 through 3 for TP4.
                get { return Converter.ToString(Daten.v0.type[0].device_type); }
                set
                {
                    Validate(value, "TP1_DeviceType");
                    // The 16 passed to Converter.ToByte matches the 16-character limit of the
                    // LengthRule.
                    Daten.v0.type[0].device_type = Converter.ToByte(value, 16);
                    FirePropertyChanged("TP1_DeviceType");
                }
            }

            [Category("Device type")]
            [Description("Device type on TP 2")]
            [LengthRule(0, 16, "InvalidStringLength", new object[] { 0, 16 })]            
            [HelpLink("POE.DeviceType@HelpParam")]
            public string TP2_DeviceType
            {
                get { return Converter.ToString(Daten.v0.type[1].device_type); }
                set
                {
                    Validate(value, "TP2_DeviceType");
                    Daten.v0.type[1].device_type = Converter.ToByte(value, 16);
                    FirePropertyChanged("TP2_DeviceType");
                }
            }

            [Category("Device type")]
            [Description("Device type on TP 3")]
            [LengthRule(0, 16, "InvalidStringLength", new object[] { 0, 16 })]            
            [HelpLink("POE.DeviceType@HelpParam")]
            public string TP3_DeviceType
            {
                get { return Converter.ToString(Daten.v0.type[2].device_type); }
                set
                {
                    Validate(value, "TP3_DeviceType");
                    Daten.v0.type[2].device_type = Converter.ToByte(value, 16);
                    FirePropertyChanged("TP3_DeviceType");
                }
            }

            [Category("Device type")]
            [Description("Device type on TP 4")]
            [LengthRule(0, 16, "InvalidStringLength", new object[] { 0, 16 })]            
            [HelpLink("POE.DeviceType@HelpParam")]
            public string TP4_DeviceType
            {
                get { return Converter.ToString(Daten.v0.type[3].device_type); }
                set
                {
                    Validate(value, "TP4_DeviceType");
                    Daten.v0.type[3].device_type = Converter.ToByte(value, 16);
                    FirePropertyChanged("TP4_DeviceType");
                }
            }

            public Boolean hasPortPower
            {
                // Per-port power exists only in struct layouts other than poe_struc_0_t; the
                // TPn_Power properties below rely on max_port_power.
                get { return StructType != typeof(Config.poe_struc_0_t); }
            }

            public poe_port_power TP1_Power
            {
                // max_port_power uses the same 2-bit per-port layout as priority: TP3 bits 0-1,
                // TP4 bits 2-3, TP1 bits 4-5, TP2 bits 6-7.
                get { return (poe_port_power)((Daten.max_port_power >> 4) & 3); }
                set
                {
                    // Builds the new byte in a local and writes it once, so max_port_power never
                    // holds a half-updated value.
                    var b = (byte)(Daten.max_port_power & ~0x30);
                    b |= (byte)((int)value << 4);
                    Daten.max_port_power = b;
                    FirePropertyChanged("TP1_Power");
                }
            }

            public poe_port_power TP2_Power
            {
                get { return (poe_port_power)((Daten.max_port_power >> 6) & 3); }
                set
                {
                    var b = (byte)(Daten.max_port_power & ~0xC0);
                    b |= (byte)((int)value << 6);
                    Daten.max_port_power = b;
                    FirePropertyChanged("TP2_Power");
                }
            }

            public poe_port_power TP3_Power
            {
                get { return (poe_port_power)(Daten.max_port_power & 3); }
                set
                {
                    var b = (byte)(Daten.max_port_power & ~0x3);
                    b |= (byte)((int)value);
                    Daten.max_port_power = b;
                    FirePropertyChanged("TP3_Power");
                }
            }

            public poe_port_power TP4_Power
            {
                get { return (poe_port_power)((Daten.max_port_power >> 2) & 3); }
                set
                {
                    var b = (byte)(Daten.max_port_power & ~0xC);
                    b |= (byte)((int)value << 2);
                    Daten.max_port_power = b;
                    FirePropertyChanged("TP4_Power");
                }
            }
            #endregion

            #region Enums
            /// <summary>
            /// Bit values follow the hardware layout, not port order: TP3 is bit 0, TP4 bit 1, TP1
            /// bit 2, TP2 bit 3, so All is 0x0F.
            /// </summary>
            [Flags]
            [TypeConverter(typeof(EnumTypeConverter))]
            [Editor(typeof(EnumTypeEditor), typeof(UITypeEditor))]
            public enum POE_PortFlags
            {
                [EnumItem("None", true, "No Port selected")]
                None = 0,
                [EnumItem("TP 1", true, "Ethernet port 1")]
                TP1 = 0x4,
                [EnumItem("TP 2", true, "Ethernet port 2")]
                TP2 = 0x8,
                [EnumItem("TP 3", true, "Ethernet port 3")]
                TP3 = 0x1,
                [EnumItem("TP 4", true, "Ethernet port 4")]
                TP4 = 0x2,
                [EnumItem("All ports", true, "All ports")]
                All = TP1 | TP2 | TP3 | TP4,
            }

            [TypeConverter(typeof(EnumTypeConverter))]
            [Editor(typeof(EnumTypeEditor), typeof(UITypeEditor))]
            public enum poe_line
            {
                [EnumItem("On Signal", true, "POE on Signal lines")]
                Signal = 0x3,
                [EnumItem("On Spare", true, "POE on Spare lines")]
                Spare = 0x2,
            }

            [TypeConverter(typeof(EnumTypeConverter))]
            [Editor(typeof(EnumTypeEditor), typeof(UITypeEditor))]
            public enum poe_port_power
            {
                [EnumItem("Disabled", true, "0 Watt")]
                Power0 = 0,
                [EnumItem("4 Watt", true, "4 Watt")]
                Power4 = 1,
                [EnumItem("7 Watt", true, "7 Watt")]
                Power7 = 2,
                [EnumItem("15 Watt", true, "15 Watt")]
                Power15 = 3,
            }

            [TypeConverter(typeof(EnumTypeConverter))]
            [Editor(typeof(EnumTypeEditor), typeof(UITypeEditor))]
            public enum power_supply
            {
                [EnumItem("NT 11280051", true, "32 Watt")]
                NT11280051 = 1,
                [EnumItem("NT 11280052", true, "32 Watt")]
                NT11280052 = 2,
                [EnumItem("User defined", true, "User defined power supply")]
                UserDefined = 0xFF,
            }

            [TypeConverter(typeof(EnumTypeConverter))]
            [Editor(typeof(EnumTypeEditor), typeof(UITypeEditor))]
            public enum priority
            {
                [EnumItem("Low", true, "Low")]
                Low = 3,
                [EnumItem("Hight", true, "Hight")]
                High = 2,
                [EnumItem("Critical", true, "Critical")]
                Critical = 1,
            }
            #endregion

        }
#endif

        [Browsable(true)]
        [Description("DSCP Configuration")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class Dot1XAuthPortView : MIVEVO.ValidationRules.EntityObject
        {
            #region Ctors
            public Dot1XAuthPortView(Dot1x_View aBase, Config.Port aPort) : base(aBase)
            {
                myBase = aBase;
                myPort = aPort;
            }
            #endregion

            #region Overloaded
            public override string ToString()
            {
                return string.Format("AuthControl: {0} ({1})", myPort, AuthMode.ToString());
            }
            #endregion

            #region Properties
            [DisplayName("Admin state")]
            [Description("Admin state")]
            [Category("Auth Control")]
            [HelpLink("Dot1X.AuthMode@HelpParam")]
            public auth_mode AuthMode
            {
                get
                {
                    // Shift binds tighter than &, so this masks bit myPort. Status_0 marks forced
                    // authorized, Status_1 forced unauthorized.
                    var a = myBase.Daten.AuthControlledPortStatus_0 & 0x1 << (int)myPort;
                    var u = myBase.Daten.AuthControlledPortStatus_1 & 0x1 << (int)myPort;
                    if ((a > 0) && (u == 0)) return auth_mode.AuthMode_Authorized;
                    if ((a == 0) && (u > 0)) return auth_mode.AuthMode_Unauthorized;
                    // Neither bit set means Auto; both bits set also reads as Auto.
                    return auth_mode.AuthMode_Auto;
                }
                set
                {
                    // Leaves the bytes untouched and raises no event when the mode does not
                    // change.
                    if (AuthMode == value) return;
                    var f = (1 << (int)myPort);
                    var b = (byte)~(byte)f;
                    // Clear the port's bit in both bytes first so at most one of them is ever set;
                    // Auto leaves both clear.
                    myBase.Daten.AuthControlledPortStatus_0 &= b;
                    myBase.Daten.AuthControlledPortStatus_1 &= b;
                    if (value == auth_mode.AuthMode_Authorized) myBase.Daten.AuthControlledPortStatus_0 |= (byte)f;
                    else if (value == auth_mode.AuthMode_Unauthorized) myBase.Daten.AuthControlledPortStatus_1 |= (byte)f;
                    FirePropertyChanged("AuthMode");
                }
            }
            #endregion

            [TypeConverter(typeof(EnumDescConverter))]
            public enum auth_mode
            {
                [Description("Auto")]
                AuthMode_Auto = 0,
                [Description("Forced Authorized")]
                AuthMode_Authorized = 1,
                [Description("Forced Unauthorized")]
                AuthMode_Unauthorized = 2
            }

            private ConfigView.Dot1x_View myBase;
            private Config.Port myPort;
        }
    }
}
