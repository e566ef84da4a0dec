// More of ConfigView: the nested views that no copy holds, written from what the pages, Config and TheView use.
using System;
using System.ComponentModel;
using System.Net;
using MIVEVO.Attributes;
using MIVEVO.Helper;
using MIVEVO.Interfaces;
using MIVEVO.ValidationRules;

namespace MIVEVO.Devices.ISABEL1000I1G
{
	public partial class ConfigView
	{
		/// <summary>BASE version 2: the base settings and the gateway ping.</summary>
		[Description("Basic Configuration"), TypeConverter(typeof(ExpandableObjectConverter)), Browsable(true)]
		public class BaseStruc2_View : BaseStruc0_View
		{
			/// <summary>
			/// Holds send_gateway_ping separately, because the base class only receives the
			/// embedded v1 part of the struct.
			/// </summary>
			private byte mySendGatewayPing;

			/// <summary>
			/// The struct comes in by ref, and only its v1 member is passed on by ref to
			/// BaseStruc0_View. The ping byte is copied here once.
			/// </summary>
			public BaseStruc2_View(ref Config.base_struc_2_t Daten) : base(ref Daten.v1)
			{
				mySendGatewayPing = Daten.send_gateway_ping;
			}

			[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
			public override IConfigElementData Data
			{
				// Builds a fresh base_struc_2_t on every read from the base view's current data
				// plus the local ping byte. A change to SendGatewayPing reaches the result only
				// through this property.
				get { return new Config.base_struc_2_t { v1 = (Config.base_struc_1_t)base.Data, send_gateway_ping = mySendGatewayPing }; }
			}

			[Category("Common settings"), DisplayName("Send Gateway Ping"), Description("Send a ping to the gateway")]
			public bool SendGatewayPing
			{
				// Nonzero reads as true. The setter stores 1 or 0.
				get { return mySendGatewayPing != 0; }
				set
				{
					mySendGatewayPing = (byte)(value ? 1 : 0);
					FirePropertyChanged("SendGatewayPing");
				}
			}
		}

		[Description("TFTP Configuration"), TypeConverter(typeof(ExpandableObjectConverter)), Browsable(true)]
		public class TFTP_View : EntityObject, IConfigElementView
		{
			internal Config.tftp_struc_0_t Daten;

			public TFTP_View(IConfigElementData Daten)
			{
				this.Daten = (Config.tftp_struc_0_t)Daten;
			}

			[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
			public IConfigElementData Data { get { return Daten; } }

			/// <summary>
			/// A plain stored value, never read from or written to Daten.
			/// </summary>
			public int Version { get; set; }

			public override string ToString()
			{
				return "TFTP Configuration";
			}
		}

		/// <summary>The per-port protocol switches (LACP, RSTP, RSTP edge), one bit per port.</summary>
		[Description("Protocol Configuration"), TypeConverter(typeof(ExpandableObjectConverter)), Browsable(true)]
		public class Proto_View : EntityObject, IConfigElementView
		{
			internal Config.proto_struc_0_t Daten;
			/// <summary>
			/// One child view per port, indexed by the port's enum value. The six slots cover TP1
			/// to FO, so every Config.Port value used here must lie in 0 to 5.
			/// </summary>
			private readonly ProtoPortView[] myPorts = new ProtoPortView[6];

			public Proto_View(IConfigElementData Daten)
			{
				this.Daten = (Config.proto_struc_0_t)Daten;
			}

			[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
			public IConfigElementData Data { get { return Daten; } }

			public int Version { get; set; }

			public override string ToString()
			{
				return "Protocol Configuration";
			}

			private ProtoPortView PortView(Config.Port aPort)
			{
				// Creates the child on first use and keeps it, so each port property returns the
				// same object every time.
				return myPorts[(int)aPort] ?? (myPorts[(int)aPort] = new ProtoPortView(this, aPort));
			}

			[DisplayName("TP1"), Description("Protocols TP 1"), Category("Ports")]
			public ProtoPortView TP1 { get { return PortView(Config.Port.TP1); } }

			[DisplayName("TP2"), Description("Protocols TP 2"), Category("Ports")]
			public ProtoPortView TP2 { get { return PortView(Config.Port.TP2); } }

			[DisplayName("TP3"), Description("Protocols TP 3"), Category("Ports")]
			public ProtoPortView TP3 { get { return PortView(Config.Port.TP3); } }

			[DisplayName("TP4"), Description("Protocols TP 4"), Category("Ports")]
			public ProtoPortView TP4 { get { return PortView(Config.Port.TP4); } }

			[DisplayName("TP Ext."), Description("Protocols TP extern"), Category("Ports")]
			public ProtoPortView TPExt { get { return PortView(Config.Port.TPExt); } }

			[DisplayName("FO"), Description("Protocols Fiber port"), Category("Ports")]
			public ProtoPortView FO { get { return PortView(Config.Port.FO); } }
		}

		[Description("Protocol Port Configuration"), TypeConverter(typeof(ExpandableObjectConverter)), Browsable(true)]
		public class ProtoPortView : EntityObject
		{
			private readonly Proto_View myBase;
			private readonly Config.Port myPort;

			/// <summary>
			/// Keeps the owning view rather than its data, so every read and write goes through
			/// myBase.Daten and changes the owner's field.
			/// </summary>
			public ProtoPortView(Proto_View aBase, Config.Port aPort) : base(aBase)
			{
				myBase = aBase;
				myPort = aPort;
			}

			public override string ToString()
			{
				return string.Format("Protocols: {0}", myPort);
			}

			/// <summary>
			/// The port's bit in the flag bytes: a port with enum value 3 maps to 1 &lt;&lt; 3 =
			/// 0x08.
			/// </summary>
			private byte Bit { get { return (byte)(1 << (int)myPort); } }

			private byte Set(byte Flags, bool Value)
			{
				// Sets or clears only this port's bit. With Flags 0x05 and Bit 0x02, true gives
				// 0x07. With Flags 0x05 and Bit 0x04, false gives 0x01.
				return (byte)(Value ? Flags | Bit : Flags & ~Bit);
			}

			[DisplayName("LACP"), Description("Link Aggregation Control Protocol")]
			public bool LACP_Enable
			{
				// All three switches share the same scheme: one byte per protocol, one bit per
				// port.
				get { return (myBase.Daten.lacp_enable & Bit) != 0; }
				set { myBase.Daten.lacp_enable = Set(myBase.Daten.lacp_enable, value); FirePropertyChanged("LACP_Enable"); }
			}

			[DisplayName("RSTP"), Description("Rapid Spanning Tree Protocol")]
			public bool RSTP_Enable
			{
				get { return (myBase.Daten.rstp_enable & Bit) != 0; }
				set { myBase.Daten.rstp_enable = Set(myBase.Daten.rstp_enable, value); FirePropertyChanged("RSTP_Enable"); }
			}

			[DisplayName("RSTP Edge"), Description("RSTP edge port")]
			public bool RSTP_Edge
			{
				get { return (myBase.Daten.rstp_edge & Bit) != 0; }
				set { myBase.Daten.rstp_edge = Set(myBase.Daten.rstp_edge, value); FirePropertyChanged("RSTP_Edge"); }
			}
		}

		[Description("LACP Port Configuration"), TypeConverter(typeof(ExpandableObjectConverter)), Browsable(true)]
		public class LACPPortView : EntityObject
		{
			private readonly LACP_View myBase;
			private readonly Config.Port myPort;

			public LACPPortView(LACP_View aBase, Config.Port aPort) : base(aBase)
			{
				myBase = aBase;
				myPort = aPort;
			}

			public override string ToString()
			{
				return string.Format("LACP: {0} (Key={1})", myPort, LACP_KeyValue);
			}

			[DisplayName("Key"), Description("LACP key"), RangeRule(0, 65535, "Value out of range")]
			public int LACP_KeyValue
			{
				// One key per port, indexed by the port's enum value.
				get { return myBase.Daten.key[(int)myPort]; }
				set
				{
					// Validate runs before the cast to ushort. The attribute's range of 0 to 65535
					// is exactly the ushort range, so a value that passes keeps its number through
					// the cast.
					Validate(value);
					myBase.Daten.key[(int)myPort] = (ushort)value;
					FirePropertyChanged("LACP_KeyValue");
				}
			}

			[DisplayName("Auto Key"), Description("LACP key chosen automatically")]
			public bool LACP_Key_Auto
			{
				// Auto-key flags use the same one-bit-per-port byte as the protocol switches, so
				// port value 2 tests 0x04.
				get { return (myBase.Daten.key_auto & (1 << (int)myPort)) != 0; }
				set
				{
					// Sets or clears only this port's bit and leaves the other ports' flags
					// unchanged.
					myBase.Daten.key_auto = (byte)(value ? myBase.Daten.key_auto | (1 << (int)myPort) : myBase.Daten.key_auto & ~(1 << (int)myPort));
					FirePropertyChanged("LACP_Key_Auto");
				}
			}
		}

		/// <summary>The 802.1p priority classes of one port (the QoS page edits all ports at once, see QosTagPrioAllView).</summary>
		[Description("QoS 802.1p Prio Configuration"), TypeConverter(typeof(ExpandableObjectConverter)), Browsable(true)]
		public class QosTagPrioView : EntityObject
		{
			/// <summary>
			/// Four classes, stored as the byte values 0 to 3 in the tag priority table.
			/// </summary>
			[TypeConverter(typeof(EnumDescConverter))]
			public enum QOSPrioClass
			{
				[Description("Low")]
				Prio_Low = 0,
				[Description("Normal")]
				Prio_Normal = 1,
				[Description("Medium")]
				Prio_Medium = 2,
				[Description("High")]
				Prio_High = 3,
			}

			private readonly Config.Port myPort;

			/// <summary>
			/// Only the port is kept. The QoS view is passed to the base class alone.
			/// </summary>
			public QosTagPrioView(QoS_View aBase, Config.Port aPort) : base(aBase)
			{
				myPort = aPort;
			}

			public override string ToString()
			{
				return string.Format("QoS Prio: {0}", myPort);
			}
		}

		/// <summary>The class of each 802.1p priority: read from TP1, written to every port.</summary>
		[Description("QoS 802.1p Prio for all Ports"), TypeConverter(typeof(ExpandableObjectConverter)), Browsable(true)]
		public class QosTagPrioAllView : EntityObject
		{
			private readonly QoS_View myBase;

			public QosTagPrioAllView(QoS_View aBase) : base(aBase)
			{
				myBase = aBase;
			}

			public override string ToString()
			{
				return "QoS Prio for all Ports";
			}

			private QosTagPrioView.QOSPrioClass Get(int Prio)
			{
				// tag_prio is a flat table of eight entries per port, at port * 8 + priority, so a
				// port with value 2 and priority 5 uses index 21. Only TP1's row is read here, so
				// if rows differ, the other ports' values are not shown.
				return (QosTagPrioView.QOSPrioClass)myBase.Daten.tag_prio[(int)Config.Port.TP1 * 8 + Prio];
			}

			private void Set(int Prio, QosTagPrioView.QOSPrioClass Value, string PropertyName)
			{
				// Writes the same class into every port's row, so after an edit here all rows
				// agree for that priority and TP1's row stands for all of them.
				foreach (Config.Port port in Config.GetPortsFromFlags(Config.PortFlags.All))
				{
					myBase.Daten.tag_prio[(int)port * 8 + Prio] = (byte)Value;
				}
				// One change notice per call, raised after all ports are written.
				FirePropertyChanged(PropertyName);
			}

			/// <summary>
			/// Each property maps to its priority number, 0 to 7, which selects the entry within a
			/// port's eight-entry row.
			/// </summary>
			[DisplayName("Prio 0")] public QosTagPrioView.QOSPrioClass QoSTagPrio_0 { get { return Get(0); } set { Set(0, value, "QoSTagPrio_0"); } }
			[DisplayName("Prio 1")] public QosTagPrioView.QOSPrioClass QoSTagPrio_1 { get { return Get(1); } set { Set(1, value, "QoSTagPrio_1"); } }
			[DisplayName("Prio 2")] public QosTagPrioView.QOSPrioClass QoSTagPrio_2 { get { return Get(2); } set { Set(2, value, "QoSTagPrio_2"); } }
			[DisplayName("Prio 3")] public QosTagPrioView.QOSPrioClass QoSTagPrio_3 { get { return Get(3); } set { Set(3, value, "QoSTagPrio_3"); } }
			[DisplayName("Prio 4")] public QosTagPrioView.QOSPrioClass QoSTagPrio_4 { get { return Get(4); } set { Set(4, value, "QoSTagPrio_4"); } }
			[DisplayName("Prio 5")] public QosTagPrioView.QOSPrioClass QoSTagPrio_5 { get { return Get(5); } set { Set(5, value, "QoSTagPrio_5"); } }
			[DisplayName("Prio 6")] public QosTagPrioView.QOSPrioClass QoSTagPrio_6 { get { return Get(6); } set { Set(6, value, "QoSTagPrio_6"); } }
			[DisplayName("Prio 7")] public QosTagPrioView.QOSPrioClass QoSTagPrio_7 { get { return Get(7); } set { Set(7, value, "QoSTagPrio_7"); } }
		}

		/// <summary>The address of one trap destination in a trap table.</summary>
		[Description("Trap IP Address"), TypeConverter(typeof(ExpandableObjectConverter)), Browsable(true)]
		public class TrapIPView : EntityObject
		{
			/// <summary>
			/// Holds the trap array itself, so writes through this view change the array's owner in
			/// place.
			/// </summary>
			private readonly Config.trap_t[] myTraps;
			private readonly int myIndex;

			/// <summary>
			/// Shortcut that takes the trap array from an SNMP_Trap_View.
			/// </summary>
			public TrapIPView(SNMP_Trap_View aBase, int aIndex) : this(aBase, aBase.Daten.trap, aIndex)
			{
			}

			public TrapIPView(EntityObject aBase, Config.trap_t[] aTraps, int aIndex) : base(aBase)
			{
				myTraps = aTraps;
				myIndex = aIndex;
			}

			public override string ToString()
			{
				return TrapIP;
			}

			[DisplayName("Trap IP Address"), Description("Trap IP Address")]
			public string TrapIP
			{
				// Rebuilds the address from the stored bytes. IPAddress accepts 4 bytes as IPv4
				// and 16 as IPv6, and throws for other lengths.
				get { return new IPAddress(myTraps[myIndex].addr.ip).ToString(); }
				set
				{
					// IPAddress.Parse throws on text it cannot read, before anything is stored, so
					// a bad entry keeps the old address and raises no notice. On success the byte
					// array is replaced by the parsed address's bytes.
					myTraps[myIndex].addr.ip = IPAddress.Parse(value).GetAddressBytes();
					FirePropertyChanged("TrapIP");
				}
			}
		}

		/// <summary>The events sent to one trap destination of a trap table.</summary>
		[Description("Trap Events"), TypeConverter(typeof(ExpandableObjectConverter)), Browsable(true)]
		public class IsabelTrapEventView : EntityObject
		{
			/// <summary>
			/// Each event is its own bit, so several combine in one value: ColdStart | LinkUp is
			/// 0x09.
			/// </summary>
			[Flags, TypeConverter(typeof(EnumTypeConverter)), Editor(typeof(EnumTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
			public enum trap_events
			{
				[EnumItem("None", true, "No events")]
				None = 0,
				[EnumItem("Cold start", true, "Cold start")]
				ColdStart = 0x01,
				[EnumItem("Warm start", true, "Warm start")]
				WarmStart = 0x02,
				[EnumItem("Link down", true, "Link down")]
				LinkDown = 0x04,
				[EnumItem("Link up", true, "Link up")]
				LinkUp = 0x08,
				[EnumItem("Authentication failure", true, "Authentication failure")]
				AuthenticationFailure = 0x10,
			}

			private readonly Config.trap_t[] myTraps;
			private readonly int myIndex;

			public IsabelTrapEventView(EntityObject aBase, Config.trap_t[] aTraps, int aIndex) : base(aBase)
			{
				myTraps = aTraps;
				myIndex = aIndex;
			}

			public override string ToString()
			{
				// For a flags enum this lists the names that are set, such as "ColdStart, LinkUp",
				// or "None" for 0.
				return TrapEvents.ToString();
			}

			[DisplayName("Trap Events"), Description("Trap Events")]
			public trap_events TrapEvents
			{
				get { return (trap_events)myTraps[myIndex].events; }
				set
				{
					// The whole set is stored in one byte, and all five defined bits fit in it.
					myTraps[myIndex].events = (byte)value;
					FirePropertyChanged("TrapEvents");
				}
			}
		}

		public class TrapEventView : IsabelTrapEventView
		{
			/// <summary>
			/// Binds the event view to the SNMP_Trap_View's trap array.
			/// </summary>
			public TrapEventView(SNMP_Trap_View aBase, int aIndex) : base(aBase, aBase.Daten.trap, aIndex)
			{
			}
		}

		public partial class SNMP_Trap_View
		{
			/// <summary>The first trap destination.</summary>
			[Browsable(false)]
			public string Trap_IP
			{
				// Forwards to the first entry of Traps, so this property reads and writes trap
				// destination 0.
				get { return Traps[0].TrapIP; }
				set { Traps[0].TrapIP = value; }
			}
		}

		/// <summary>The switch's own settings: four trap destinations with their events, and a device name per port.</summary>
		[Description("ISABEL Configuration"), TypeConverter(typeof(ExpandableObjectConverter)), Browsable(true)]
		public class Isabel0_View : EntityObject, IConfigElementView
		{
			internal Config.isabel_struc_0_t Daten;
			private TrapIPView[] myTraps;
			private IsabelTrapEventView[] myTrapEvents;

			public Isabel0_View(IConfigElementData Daten)
			{
				this.Daten = (Config.isabel_struc_0_t)Daten;
			}

			[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
			public IConfigElementData Data { get { return Daten; } }

			public int Version { get; set; }

			public override string ToString()
			{
				return "ISABEL Configuration";
			}

			[Category("Traps"), DisplayName("Trap IP Address"), Description("Trap IP Address")]
			public TrapIPView[] Traps
			{
				get
				{
					if (myTraps == null)
					{
						// Four views over indexes 0 to 3, so Daten.trap needs at least four
						// entries. Each view keeps the array it got at this point, even if
						// Daten.trap is later given a new array.
						myTraps = new TrapIPView[4];
						for (int i = 0; i < 4; i++)
						{
							myTraps[i] = new TrapIPView(this, Daten.trap, i);
						}
					}
					return myTraps;
				}
			}

			[Category("Traps"), DisplayName("Trap Events"), Description("Trap Events")]
			public IsabelTrapEventView[] TrapEvents
			{
				get
				{
					if (myTrapEvents == null)
					{
						// Same lazy build as Traps over the same four entries, so the address view
						// and the event view at one index edit the same trap_t.
						myTrapEvents = new IsabelTrapEventView[4];
						for (int i = 0; i < 4; i++)
						{
							myTrapEvents[i] = new IsabelTrapEventView(this, Daten.trap, i);
						}
					}
					return myTrapEvents;
				}
			}

			private string GetName(Config.Port aPort)
			{
				// One name per port, indexed by the port's enum value.
				return Converter.ToString(Daten.device_name[(int)aPort].name);
			}

			private void SetName(Config.Port aPort, string Value, string PropertyName)
			{
				// Validate gets the caller's property name, so the LengthRule on that property
				// applies. The bytes are replaced only after it returns.
				Validate(Value, PropertyName);
				// Converted with a size of 16, matching the 16-character limit on the name
				// properties.
				Daten.device_name[(int)aPort].name = Converter.ToByte(Value, 16);
				FirePropertyChanged(PropertyName);
			}

			[Category("Device names"), DisplayName("TP1 Device"), Description("Device on TP 1"), LengthRule(0, 16, "InvalidStringLength", 0, 16)]
			public string TP1_DeviceName { get { return GetName(Config.Port.TP1); } set { SetName(Config.Port.TP1, value, "TP1_DeviceName"); } }

			[Category("Device names"), DisplayName("TP2 Device"), Description("Device on TP 2"), LengthRule(0, 16, "InvalidStringLength", 0, 16)]
			public string TP2_DeviceName { get { return GetName(Config.Port.TP2); } set { SetName(Config.Port.TP2, value, "TP2_DeviceName"); } }

			[Category("Device names"), DisplayName("TP3 Device"), Description("Device on TP 3"), LengthRule(0, 16, "InvalidStringLength", 0, 16)]
			public string TP3_DeviceName { get { return GetName(Config.Port.TP3); } set { SetName(Config.Port.TP3, value, "TP3_DeviceName"); } }

			[Category("Device names"), DisplayName("TP4 Device"), Description("Device on TP 4"), LengthRule(0, 16, "InvalidStringLength", 0, 16)]
			public string TP4_DeviceName { get { return GetName(Config.Port.TP4); } set { SetName(Config.Port.TP4, value, "TP4_DeviceName"); } }

			[Category("Device names"), DisplayName("TP Ext. Device"), Description("Device on TP extern"), LengthRule(0, 16, "InvalidStringLength", 0, 16)]
			public string TPExt_DeviceName { get { return GetName(Config.Port.TPExt); } set { SetName(Config.Port.TPExt, value, "TPExt_DeviceName"); } }

			[Category("Device names"), DisplayName("FO Device"), Description("Device on the fiber port"), LengthRule(0, 16, "InvalidStringLength", 0, 16)]
			public string FO_DeviceName { get { return GetName(Config.Port.FO); } set { SetName(Config.Port.FO, value, "FO_DeviceName"); } }
		}
	}
}
