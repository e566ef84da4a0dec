/*
 * Presents the QoS part of the device configuration in the property grid on top of a
 * Config.qos_struc_0_t held in Daten. Scalar settings are bit fields, so each setter masks out
 * only its own bits: the QoS mode lives in the low two bits of web_qos_mode, and weighted round
 * robin is a weight index plus an on/off byte. The unicast, multicast and broadcast storm limits
 * share one UInt32 and are gated by a separate enable byte. Per-port 802.1p priorities and the
 * eight DSCP entries are child view objects, each created on first read with this view as an
 * argument and then reused. Strict_Enable has no storage of its own and is derived from
 * WRR_Enable.
 */
using System;
using System.Linq;
using System.ComponentModel;
using MIVEVO.ValidationRules;
using MIVEVO.Interfaces;
using MIVEVO.Attributes;

namespace MIVEVO.Devices.ISABEL1000I1G
{
    public partial class ConfigView
    {
        [Browsable(true)]
        [Description("QoS Configuration")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class QoS_View : EntityObject, IConfigElementView
        {
            #region Enum
            /// <summary>
            /// The underlying value 0..16 is the index stored in each 7-bit storm-limit field, and
            /// index 16 still fits in 7 bits. NoLimit is also what a getter reports whenever the
            /// matching enable bit is clear.
            /// </summary>
            [TypeConverter(typeof(EnumDescConverter))]
            public enum StormLimit
            {
                [Description("No Limit")]
                NoLimit = 0,
                [Description("1982 frames/sec")]
                Limit1982 = 1,
                [Description("3964 frames/sec")]
                Limit3964 = 2,
                [Description("5946 frames/sec")]
                Limit5946 = 3,
                [Description("7928 frames/sec")]
                Limit7928 = 4,
                [Description("9910 frames/sec")]
                Limit9910 = 5,
                [Description("11892 frames/sec")]
                Limit11892 = 6,
                [Description("13874 frames/sec")]
                Limit13874 = 7,
                [Description("15856 frames/sec")]
                Limit15856 = 8,
                [Description("17838 frames/sec")]
                Limit17838 = 9,
                [Description("19820 frames/sec")]
                Limit19820 = 10,
                [Description("21802 frames/sec")]
                Limit21802 = 11,
                [Description("23874 frames/sec")]
                Limit23874 = 12,
                [Description("25766 frames/sec")]
                Limit25766 = 13,
                [Description("27748 frames/sec")]
                Limit27748 = 14,
                [Description("29730 frames/sec")]
                Limit29730 = 15,
                [Description("31712 frames/sec")]
                Limit31712 = 16,
            }
            /// <summary>
            /// Values match the two low bits of Daten.web_qos_mode; the bit pattern 3 has no
            /// member.
            /// </summary>
            [TypeConverter(typeof(EnumDescConverter))]
            public enum web_qos_mode
            {
                [Description("QoS Disabled")]
                QoS_Disabled = 0,
                [Description("QoS 802.1p")]
                QoS_802_1p = 1,
                [Description("DSCP")]
                QoS_DSCP = 2
            }
            /// <summary>
            /// The underlying value is the index written to Daten.wrr_weight; the Description is
            /// the weight ratio the grid shows for that index.
            /// </summary>
            [TypeConverter(typeof(EnumDescConverter))]
            public enum wrr_weight
            {
                [Description("1:1:1:5")]
                Weight_1_1_1_5 = 0,
                [Description("1:1:2:4")]
                Weight_1_1_2_4 = 1,
                [Description("1:1:2:6")]
                Weight_1_1_2_6 = 2,
                [Description("1:1:3:3")]
                Weight_1_1_3_3 = 3,
                [Description("1:1:3:5")]
                Weight_1_1_3_5 = 4,
                [Description("1:2:2:3")]
                Weight_1_2_2_3 = 5,
                [Description("1:2:2:5")]
                Weight_1_2_2_5 = 6,
                [Description("1:2:3:4")]
                Weight_1_2_3_4 = 7,
                [Description("1:3:3:3")]
                Weight_1_3_3_3 = 8,
                [Description("2:2:2:2")]
                Weight_2_2_2_2 = 9,
                [Description("2:2:2:4")]
                Weight_2_2_2_4 = 10
            }
            #endregion Enum
            #region Variablen
            /// <summary>
            /// Backing record for every scalar property here; the child views are given this
            /// QoS_View rather than the record itself.
            /// </summary>
            internal Config.qos_struc_0_t Daten;

            /// <summary>
            /// Child views are cached here by their getters so each property hands out the same
            /// instance on every read; each stays null until its first read.
            /// </summary>
            private QosTagPrioAllView myTagPrio_All = null;
            private QosTagPrioView myTagPrio_TP1 = null;
            private QosTagPrioView myTagPrio_TP2 = null;
            private QosTagPrioView myTagPrio_TP3 = null;
            private QosTagPrioView myTagPrio_TP4 = null;
            private QosTagPrioView myTagPrio_TPExt = null;
            private QosTagPrioView myTagPrio_Fiber = null;

            /// <summary>
            /// DSCP child views for indexes 0..7, created lazily by the matching DSCP_n getters.
            /// </summary>
            private DSCPView myDSCP_0 = null;
            private DSCPView myDSCP_1 = null;
            private DSCPView myDSCP_2 = null;
            private DSCPView myDSCP_3 = null;
            private DSCPView myDSCP_4 = null;
            private DSCPView myDSCP_5 = null;
            private DSCPView myDSCP_6 = null;
            private DSCPView myDSCP_7 = null;


            #endregion Variablen
            /// <summary>
            /// Throws InvalidCastException when the element is not a Config.qos_struc_0_t.
            /// </summary>
            public QoS_View(IConfigElementData Daten)
            {
                this.Daten = (Config.qos_struc_0_t)Daten;
            }

            /// <summary>
            /// Returns Daten typed as the interface; browsable for the grid but hidden from
            /// IntelliSense.
            /// </summary>
            [Browsable(true)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public IConfigElementData Data
            {
                get
                {
                    return (Daten);
                }
            }
            public int Version
            {
                get;
                set;
            }

            public override string ToString()
            {
                return ("QoS Configuration");
            }

            public web_qos_mode WEB_QOSMode
            {
                get
                {
                    // Masking with 3 keeps bits 0..1. For example, web_qos_mode 0x06 gives 2,
                    // which is QoS_DSCP.
                    return (web_qos_mode)(Daten.web_qos_mode & 3);
                }
                set
                {
                    // ~3 clears bits 0..1 before the new mode is ORed in, so higher bits survive.
                    // For example, 0x06 set to QoS_802_1p becomes 0x05.
                    Daten.web_qos_mode = (byte)((Daten.web_qos_mode & ~3) | (Int32)value);
                    FirePropertyChanged();
                }
            }
            [Browsable(true)]
            [Category("802.1p")]
            [Description("QoS Prio for all Ports. Read from TP1 and Write to all Ports")]
            [DisplayName("QoS Prio for all Ports")]
            public QosTagPrioAllView TagPrio_All
            {
                get
                {
                    // Created on first access and kept in myTagPrio_All, so later reads return the
                    // same object with whatever state it holds.
                    if (myTagPrio_All == null)
                    {
                        myTagPrio_All = new QosTagPrioAllView(this);
                    }
                    return (myTagPrio_All);

                }
                // Empty setter: an assigned object is discarded and the cached child stays in use.
                set
                {
                }
            }
            [Browsable(true)]
            [Category("802.1p")]
            [Description("QoS Prio TP 1")]
            [DisplayName("QoS Prio TP 1")]
            public QosTagPrioView TagPrio_TP1
            {
                get
                {
                    if (myTagPrio_TP1 == null)
                    {
                        // Each per-port view is built from this view and a Config.Port value, here
                        // TP1. The remaining TagPrio getters follow the same pattern with TP2,
                        // TP3, TP4, TPExt and FO.
                        myTagPrio_TP1 = new QosTagPrioView(this, Config.Port.TP1);
                    }
                    return (myTagPrio_TP1);
                }
                // Ignores assignments, as with every child-view property in this class.
                set
                {
                }
            }
            [Browsable(true)]
            [Category("802.1p")]
            [Description("QoS Prio TP 2")]
            [DisplayName("QoS Prio TP 2")]
            public QosTagPrioView TagPrio_TP2
            {
                get
                {
                    if (myTagPrio_TP2 == null)
                    {
                        myTagPrio_TP2 = new QosTagPrioView(this, Config.Port.TP2);

                    }
                    return (myTagPrio_TP2);
                }
                set
                {
                }
            }
            [Browsable(true)]
            [Category("802.1p")]
            [Description("QoS Prio TP 3")]
            [DisplayName("QoS Prio TP 3")]
            public QosTagPrioView TagPrio_TP3
            {
                get
                {
                    if (myTagPrio_TP3 == null)
                    {
                        myTagPrio_TP3 = new QosTagPrioView(this, Config.Port.TP3);
                    }
                    return (myTagPrio_TP3);
                }
                set
                {
                }
            }
            [Browsable(true)]
            [Category("802.1p")]
            [Description("QoS Prio TP 4")]
            [DisplayName("QoS Prio TP 4")]
            public QosTagPrioView TagPrio_TP4
            {
                get
                {
                    if (myTagPrio_TP4 == null)
                    {
                        myTagPrio_TP4 = new QosTagPrioView(this, Config.Port.TP4);
                    }
                    return (myTagPrio_TP4);
                }
                set
                {
                }
            }
            [Browsable(true)]
            [Category("802.1p")]
            [Description("QoS Prio TP extern")]
            [DisplayName("QoS Prio TP extern")]
            public QosTagPrioView TagPrio_TPExt
            {
                get
                {
                    if (myTagPrio_TPExt == null)
                    {
                        myTagPrio_TPExt = new QosTagPrioView(this, Config.Port.TPExt);
                    }
                    return (myTagPrio_TPExt);
                }
                set
                {
                }
            }
            [Browsable(true)]
            [Category("802.1p")]
            [Description("QoS Prio Fiber port")]
            [DisplayName("QoS Prio Fiber port")]
            public QosTagPrioView TagPrio_Fiber
            {
                get
                {
                    if (myTagPrio_Fiber == null)
                    {
                        myTagPrio_Fiber = new QosTagPrioView(this, Config.Port.FO);
                    }
                    return (myTagPrio_Fiber);
                }
                set
                {
                }
            }
            [Browsable(true)]
            [Category("DSCP")]
            [Description("DSCP index 0")]
            [DisplayName("DSCP index 0")]
            [HelpLink("QOS.DiffServices@HelpParam")]
            public DSCPView DSCP_0
            {
                get
                {
                    if (myDSCP_0 == null)
                    {
                        // DSCP views are built from this view and an index 0..7; the index passed
                        // matches the number in the property name.
                        myDSCP_0 = new DSCPView(this, 0);
                    }
                    return (myDSCP_0);
                }
                set
                {
                }
            }
            [Browsable(true)]
            [Category("DSCP")]
            [Description("DSCP index 1")]
            [DisplayName("DSCP index 1")]
            [HelpLink("QOS.DiffServices@HelpParam")]
            public DSCPView DSCP_1
            {
                get
                {
                    if (myDSCP_1 == null)
                    {
                        myDSCP_1 = new DSCPView(this, 1);
                    }
                    return (myDSCP_1);
                }
                set
                {
                }
            }
            [Browsable(true)]
            [Category("DSCP")]
            [Description("DSCP index 2")]
            [DisplayName("DSCP index 2")]
            [HelpLink("QOS.DiffServices@HelpParam")]
            public DSCPView DSCP_2
            {
                get
                {
                    if (myDSCP_2 == null)
                    {
                        myDSCP_2 = new DSCPView(this, 2);
                    }
                    return (myDSCP_2);
                }
                set
                {
                }
            }
            [Browsable(true)]
            [Category("DSCP")]
            [Description("DSCP index 3")]
            [DisplayName("DSCP index 3")]
            [HelpLink("QOS.DiffServices@HelpParam")]
            public DSCPView DSCP_3
            {
                get
                {
                    if (myDSCP_3 == null)
                    {
                        myDSCP_3 = new DSCPView(this, 3);
                    }
                    return (myDSCP_3);
                }
                set
                {
                }
            }
            [Browsable(true)]
            [Category("DSCP")]
            [Description("DSCP index 4")]
            [DisplayName("DSCP index 4")]
            [HelpLink("HelpParam:QOS.DiffServices")]
            public DSCPView DSCP_4
            {
                get
                {
                    if (myDSCP_4 == null)
                    {
                        myDSCP_4 = new DSCPView(this, 4);
                    }
                    return (myDSCP_4);
                }
                set
                {
                }
            }
            [Browsable(true)]
            [Category("DSCP")]
            [Description("DSCP index 5")]
            [DisplayName("DSCP index 5")]
            [HelpLink("QOS.DiffServices@HelpParam")]
            public DSCPView DSCP_5
            {
                get
                {
                    if (myDSCP_5 == null)
                    {
                        myDSCP_5 = new DSCPView(this, 5);
                    }
                    return (myDSCP_5);
                }
                set
                {
                }
            }
            [Browsable(true)]
            [Category("DSCP")]
            [Description("DSCP index 6")]
            [DisplayName("DSCP index 6")]
            [HelpLink("QOS.DiffServices@HelpParam")]
            public DSCPView DSCP_6
            {
                get
                {
                    if (myDSCP_6 == null)
                    {
                        myDSCP_6 = new DSCPView(this, 6);
                    }
                    return (myDSCP_6);
                }
                set
                {
                }
            }
            [Browsable(true)]
            [Category("DSCP")]
            [Description("All other classes")]
            [DisplayName("All other")]
            [HelpLink("QOS.DiffServices@HelpParam")]
            public DSCPView DSCP_7
            {
                get
                {
                    if (myDSCP_7 == null)
                    {
                        // Index 7 is labelled "All other" in the grid rather than being shown as a
                        // numbered DSCP entry.
                        myDSCP_7 = new DSCPView(this, 7);
                    }
                    return (myDSCP_7);
                }
                set
                {
                }
            }

            [Category("WRR")]
            [DisplayName("WRR weight")]
            [Description("WRR weight")]
            public wrr_weight WRR_Weight
            {
                get
                {
                    // The stored byte is cast straight to the enum, so a byte above 10 yields a
                    // value with no named member.
                    return ((wrr_weight)Daten.wrr_weight);
                }
                set
                {
                    // Returning early on an unchanged value keeps FirePropertyChanged from firing
                    // for a no-op assignment.
                    if (WRR_Weight == value)
                    {
                        return;
                    }
                    Daten.wrr_weight = (byte)value;
                    FirePropertyChanged();
                }
            }
            [Category("WRR")]
            [DisplayName("WRR enable")]
            [Description("WRR enable")]
            [Editor(typeof(CheckBoxInPropertyGridEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public bool WRR_Enable
            {
                get
                {
                    // Any nonzero byte counts as enabled, while the setter only ever stores
                    // exactly 1 or 0.
                    return (Daten.wrr_enabled != 0);
                }
                set
                {
                    if (this.WRR_Enable == value)
                    {
                        return;
                    }
                    Daten.wrr_enabled = (byte)(value ? 1 : 0);
                    FirePropertyChanged();
                }
            }
            [Category("WRR")]
            [DisplayName("Strict mode enable")]
            [Description("Strict mode enable")]
            [Editor(typeof(CheckBoxInPropertyGridEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public bool Strict_Enable
            {
                get
                {
                    // Strict mode has no field of its own and is reported as the inverse of
                    // WRR_Enable, so the two checkboxes can never both be ticked.
                    return (!WRR_Enable);
                }
                set
                {
                    if (this.Strict_Enable == value)
                    {
                        return;
                    }
                    // Writing through WRR_Enable stores the inverted flag and runs that setter's
                    // own notification; this setter then fires FirePropertyChanged as well, so
                    // both changes are reported.
                    this.WRR_Enable = !value;
                    FirePropertyChanged();
                }
            }

            [Browsable(true)]
            [Category("Stormlimit")]
            [DisplayName("Unicast Stormlimit")]
            [Description("Stormlimit for Unicast messages.")]
            public StormLimit MaxRateUC
            {
                get
                {
                    // Bit 0x01 of storm_limit_enable gates the unicast limit; when it is clear the
                    // getter reports NoLimit whatever index is stored.
                    if ((Daten.storm_limit_enable & 0x01) == 0)
                    {
                        return (StormLimit.NoLimit);
                    }
                    // The unicast index sits in bits 1..7. For example, storm_limit 0x406 gives
                    // (0x406 & 0xFE) >> 1 = 3, which is Limit5946.
                    return ((StormLimit)((Daten.storm_limit & 0xFE) >> 1));
                }
                set
                {
                    // Clears the whole low byte, including bit 0, then places the index at bit 1.
                    // For example, Limit3964 (2) becomes 0x04 in that byte. The higher bytes keep
                    // the other two limits.
                    Daten.storm_limit = (UInt32)((Daten.storm_limit & ~(0xFFu << 0)) | (((UInt32)value) << 1));
                    // NoLimit stores index 0 and clears the enable bit, while any other value sets
                    // it, so the enable bit always matches the value just written.
                    if (value == StormLimit.NoLimit)
                    {
                        Daten.storm_limit_enable = (byte)(Daten.storm_limit_enable & ~0x01);
                    }
                    else
                    {
                        Daten.storm_limit_enable = (byte)(Daten.storm_limit_enable | 0x01);
                    }
                    FirePropertyChanged();
                }
            }
            [Browsable(true)]
            [Category("Stormlimit")]
            [DisplayName("Multicast Stormlimit")]
            [Description("Stormlimit for Multicast messages.")]
            public StormLimit MaxRateMC
            {
                get
                {
                    // Bit 0x02 of storm_limit_enable gates the multicast limit in the same way.
                    if ((Daten.storm_limit_enable & 0x02) == 0)
                    {
                        return (StormLimit.NoLimit);
                    }
                    // The multicast index sits in bits 9..15. For example, with storm_limit 0x406,
                    // (0x406 & 0xFE00) >> 9 = 2, which is Limit3964.
                    return ((StormLimit)((Daten.storm_limit & 0xFE00) >> 9));
                }
                set
                {
                    // Clears bits 8..15 and places the index at bit 9, leaving the unicast and
                    // broadcast bytes alone.
                    Daten.storm_limit = (UInt32)((Daten.storm_limit & ~(0xFFu << 8)) | (((UInt32)value) << 9));
                    if (value == StormLimit.NoLimit)
                    {
                        Daten.storm_limit_enable = (byte)(Daten.storm_limit_enable & ~0x02);
                    }
                    else
                    {
                        Daten.storm_limit_enable = (byte)(Daten.storm_limit_enable | 0x02);
                    }
                    FirePropertyChanged();
                }
            }
            [Browsable(true)]
            [Category("Stormlimit")]
            [DisplayName("Broadcast Stormlimit")]
            [Description("Stormlimit for Broadcast messages.")]
            public StormLimit MaxRateBC
            {
                get
                {
                    // Bit 0x04 of storm_limit_enable gates the broadcast limit in the same way.
                    if ((Daten.storm_limit_enable & 0x04) == 0)
                    {
                        return (StormLimit.NoLimit);
                    }
                    // The broadcast index sits in bits 17..23. For example, 0x0A0000 masked with
                    // 0xFE0000 and shifted right by 17 gives 5, which is Limit9910.
                    return ((StormLimit)((Daten.storm_limit & 0xFE0000) >> 17));
                }
                set
                {
                    // Here the enable bit is updated before the field is written; both happen
                    // before the notification, so listeners see the same end state as in the other
                    // two setters.
                    if (value == StormLimit.NoLimit)
                    {
                        Daten.storm_limit_enable = (byte)(Daten.storm_limit_enable & ~0x04);
                    }
                    else
                    {
                        Daten.storm_limit_enable = (byte)(Daten.storm_limit_enable | 0x04);
                    }
                    // Clears bits 16..23 and places the index at bit 17; bits above 23 are kept.
                    Daten.storm_limit = (UInt32)((Daten.storm_limit & ~(0xFFu << 16)) | (((UInt32)value) << 17));
                    FirePropertyChanged();
                }
            }
        }
    }
}
