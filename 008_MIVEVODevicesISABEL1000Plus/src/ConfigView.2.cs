/*
 * Presents the RSTP part of the device configuration as an expandable property-grid object that
 * reads and writes fields of a Config.rstp_struc_0_t held in Daten. The version type, the
 * aggregation flag and the bridge priority are packed into the single byte modeprio, so each of
 * those setters masks out only its own bits and keeps the rest. The three timers map one-to-one
 * onto byte fields and pass through Validate before they are stored. Data hands the same record
 * back as IConfigElementData.
 */
using System;
using System.ComponentModel;
using MIVEVO.ValidationRules;
using MIVEVO.Interfaces;
using MIVEVO.Attributes;

namespace MIVEVO.Devices.ISABEL1000I1G
{
    public partial class ConfigView
    {
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("RSTP Configuration")]
        [Browsable(true)]
        public class RSTP_View : EntityObject, IConfigElementView
        {
            #region Enum
            /// <summary>
            /// The underlying value 0..15 is what sits in the upper nibble of modeprio, and the
            /// Description shows the resulting priority, which is the index times 4096. For
            /// example, Prio_12288 is stored as 3.
            /// </summary>
            [TypeConverter(typeof(EnumDescConverter))]
            public enum RSTP_Prio
            {
                [Description("0")]
                Prio_0 = 0,
                [Description("4096")]
                Prio_4096 = 1,
                [Description("8192")]
                Prio_8192 = 2,
                [Description("12288")]
                Prio_12288 = 3,
                [Description("16384")]
                Prio_16384 = 4,
                [Description("20480")]
                Prio_20480 = 5,
                [Description("24576")]
                Prio_24576 = 6,
                [Description("28672")]
                Prio_28672 = 7,
                [Description("32768")]
                Prio_32768 = 8,
                [Description("36864")]
                Prio_36864 = 9,
                [Description("40960")]
                Prio_40960 = 10,
                [Description("45056")]
                Prio_45056 = 11,
                [Description("49152")]
                Prio_49152 = 12,
                [Description("53248")]
                Prio_53248 = 13,
                [Description("57344")]
                Prio_57344 = 14,
                [Description("61440")]
                Prio_61440 = 15
            }
            /// <summary>
            /// Values 0 and 2 equal the two states of bit 0x02 in modeprio, so the getter can cast
            /// the masked byte directly without shifting.
            /// </summary>
            [TypeConverter(typeof(EnumDescConverter))]
            public enum RSTP_Version
            {
                [Description("STP Compatible")]
                VERSION_COMPATIBLE = 0,
                [Description("RSTP Normal")]
                VERSION_NORMAL = 2
            }
            #endregion Enum
            #region Variablen
            /// <summary>
            /// Backing record that every browsable property reads and writes; Version is the only
            /// state kept outside it.
            /// </summary>
            internal Config.rstp_struc_0_t Daten;
            #endregion Variablen
            /// <summary>
            /// The argument must be a Config.rstp_struc_0_t; any other IConfigElementData
            /// implementation makes the cast throw InvalidCastException.
            /// </summary>
            public RSTP_View(IConfigElementData Daten)
            {
                this.Daten = (Config.rstp_struc_0_t)Daten;
            }

            /// <summary>
            /// Hidden from the grid and from IntelliSense; returns Daten typed as the interface so
            /// callers can pass the edited data on.
            /// </summary>
            [Browsable(false)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public IConfigElementData Data
            {
                get
                {
                    return (Daten);
                }
            }
            /// <summary>
            /// Plain auto-property with no link to Daten or modeprio.
            /// </summary>
            public int Version
            {
                get;
                set;
            }

            /// <summary>
            /// Text the property grid shows on the collapsed row, because ExpandableObjectConverter
            /// falls back to ToString.
            /// </summary>
            public override string ToString()
            {
                return ("RSTP Configuration");
            }

            [Category("RSTP")]
            [DisplayName("RSTP Version")]
            [Description("RSTP Version")]
            [Browsable(true)]
            [HelpLink("RSTP.Version@HelpParam")]
            public RSTP_Version RTSPVersion
            {
                get
                {
                    // Masking with 0x02 leaves 0 or 2, which are exactly VERSION_COMPATIBLE and
                    // VERSION_NORMAL. For example, modeprio 0x86 gives 0x02, RSTP Normal.
                    return ((RSTP_Version)(Daten.modeprio & 0x02));
                }
                set
                {
                    // 0xFC clears the low two bits, then the enum value is ORed in. For example,
                    // modeprio 0x84 set to VERSION_NORMAL becomes 0x86, and the aggregation bit
                    // and priority nibble are left untouched.
                    byte d = (byte)(Daten.modeprio & 0xFC);
                    d |= (byte)value;
                    Daten.modeprio = d;
                    FirePropertyChanged("Version");
                }
            }
            [Category("RSTP")]
            [DisplayName("RSTP Aggrigation Enable")]
            [Description("RSTP Aggrigation Enable")]
            [Editor(typeof(CheckBoxInPropertyGridEditor), typeof(System.Drawing.Design.UITypeEditor))]
            [Browsable(true)]
            [HelpLink("RSTP.Aggrigation_Enable@HelpParam")]
            public bool Aggrigation_Enable
            {
                get
                {
                    // Bit 0x04 of modeprio is the aggregation flag; all other bits are ignored
                    // here.
                    return ((Daten.modeprio & 0x04) != 0);
                }
                set
                {
                    // Setting ORs 0x04 in and clearing ANDs with 0xFB, so only this one bit
                    // changes.
                    if (value)
                    {
                        Daten.modeprio |= 0x04;
                    }
                    else
                    {
                        Daten.modeprio &= 0xFB;
                    }
                }
            }
            [Category("RSTP")]
            [DisplayName("RSTP Prio")]
            [Description("RSTP Prio")]
            [Browsable(true)]
            [HelpLink("RSTP.Prio@HelpParam")]
            public RSTP_Prio Prio
            {
                get
                {
                    // The upper nibble holds the priority index. For example, modeprio 0x86 gives
                    // (0x86 >> 4) & 0x0F = 8, which is Prio_32768.
                    return ((RSTP_Prio)((Daten.modeprio >> 4) & 0x0F));
                }
                set
                {
                    // Keep the low nibble, which holds the version and aggregation bits, then
                    // place the index in bits 4..7. For example, Prio_4096 (1) on modeprio 0x06
                    // yields 0x16.
                    byte d = (byte)(Daten.modeprio & 0x0F);
                    d |= (byte)((byte)value << 4);
                    Daten.modeprio = d;
                    FirePropertyChanged("Prio");
                }
            }

            [Category("RSTP-Timing")]
            [DisplayName("Hello Time")]
            [Description("Hello Time (1..10 sec)")]
            [RangeRule(1, 10, "Valid: 1..10 sec")]
            [Browsable(true)]
            [HelpLink("RSTP.HelloTime@HelpParam")]
            public int HelloTime
            {
                get
                {
                    return (Daten.hellotime);
                }
                set
                {
                    // ungueltiger Wert
                    Validate(value);
                    // The cast to byte keeps only the low 8 bits; the declared range 1..10 fits
                    // without loss.
                    Daten.hellotime = (byte)value;
                    FirePropertyChanged();
                }
            }
            [Category("RSTP-Timing")]
            [DisplayName("Max Age")]
            [Description("max. Age (6..40 sec)")]
            [RangeRule(6, 40, "Valid: 6..40 sec")]
            [Browsable(true)]
            [HelpLink("RSTP.MaxAge@HelpParam")]
            public int MaxAge
            {
                get
                {
                    return (Daten.maxage);
                }
                set
                {
                    // ungueltiger Wert
                    Validate(value);
                    // The declared range 6..40 fits the byte field unchanged.
                    Daten.maxage = (byte)value;
                    FirePropertyChanged();
                }
            }
            [Category("RSTP-Timing")]
            [DisplayName("Forward Delay")]
            [Description("Forward Delay (4..30 sec)")]
            [RangeRule(4, 30, "Valid: 4..30 sec")]
            [Browsable(true)]
            [HelpLink("RSTP.ForwardDelay@HelpParam")]
            public int ForwardDelay
            {
                get
                {
                    return (Daten.fwddelay);
                }
                set
                {
                    // ungueltiger Wert
                    Validate(value);
                    // The declared range 4..30 fits the byte field unchanged.
                    Daten.fwddelay = (byte)value;
                    FirePropertyChanged();
                }
            }
        }
    }
}
