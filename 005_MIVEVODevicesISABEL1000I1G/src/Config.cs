// The switch configuration: the list of configuration elements read from and written to a repository's bytes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using MIVEVO.Helper;
using MIVEVO.Interfaces;

namespace MIVEVO.Devices.ISABEL1000I1G
{
	/// <summary>
	/// Byte layout of a configuration (no other is known; this is the plainest that carries each
	/// element's ID, version and data): a sequence of elements, each
	///     [ID u16][Version u16][Length u16][Length bytes: the element's struct]
	/// with the integers little-endian and the struct marshalled as declared below (sequential,
	/// packed, fixed-size arrays, little-endian). The struct of an element is chosen by ID and version.
	/// An element whose ID and version name no struct here, or whose length is not that struct's
	/// size, is kept as it is: it stays in Elements and is written back unchanged. A buffer that ends
	/// inside an element's header or data is refused with InvalidDataException, and the elements
	/// loaded before stay as they were.
	/// </summary>
	public class Config : IConfig
	{
		/// <summary>
		/// The u16 ID in each element header; StructType and CreateView choose the struct and view
		/// by it, and an ID outside 1 to 15 is kept raw.
		/// </summary>
		public enum STRUCT_ID
		{
			BASE_STRUC_ID = 1,
			QOS_STRUC_ID = 2,
			IP_STRUC_ID = 3,
			DHCP_STRUC_ID = 4,
			TFTP_STRUC_ID = 5,
			SNMP_STRUC_ID = 6,
			SNMP_COMMUNITY_STRUC_ID = 7,
			PROTO_STRUC_ID = 8,
			LACP_STRUC_ID = 9,
			RSTP_STRUC_ID = 10,
			DOT1X_STRUC_ID = 11,
			POE_STRUC_ID = 12,
			LLDP_STRUC_ID = 13,
			POWER_SAVING_STRUC_ID = 14,
			ISABEL_STRUC_ID = 15,
		}

		/// <summary>A port; its value indexes the per-port arrays and is its bit in PortFlags (1 &lt;&lt; value).</summary>
		public enum Port
		{
			TP1 = 0,
			TP2 = 1,
			TP3 = 2,
			TP4 = 3,
			TPExt = 4,
			FO = 5,
			/// <summary>
			/// TP5 and TPFiber are aliases with the same values as TPExt and FO, so there are six
			/// ports, 0 to 5.
			/// </summary>
			TP5 = TPExt,
			TPFiber = FO,
		}

		/// <summary>
		/// Each bit is 1 &lt;&lt; Port; the several names for bits 0x10 and 0x20 are aliases, and
		/// All is 0x3F.
		/// </summary>
		[Flags]
		public enum PortFlags : byte
		{
			none = 0,
			None = none,
			TP1 = 0x01,
			TP2 = 0x02,
			TP3 = 0x04,
			TP4 = 0x08,
			TPExt = 0x10,
			FO = 0x20,
			TP5 = TPExt,
			TPExternal = TPExt,
			TPFiber = FO,
			Fiber = FO,
			All = TP1 | TP2 | TP3 | TP4 | TPExt | FO,
		}

		public static bool GetPortFlag(PortFlags Flags, PortFlags Flag)
		{
			return (Flags & Flag) != 0;
		}

		public static PortFlags SetPortFlag(PortFlags Flags, PortFlags Flag, bool Value)
		{
			// Sets or clears the bits of Flag: with Flags 0x05 (TP1 and TP3), clearing TP3 gives
			// 0x05 & ~0x04 = 0x01.
			return Value ? Flags | Flag : Flags & ~Flag;
		}

		public static IEnumerable<Port> GetPortsFromFlags(PortFlags Flags)
		{
			// Yields each of the six ports whose bit is set, in port order and once each even
			// though aliases share a bit; 0x21 gives TP1 and FO. The Where is lazy, so the test
			// runs on enumeration.
			return new[] { Port.TP1, Port.TP2, Port.TP3, Port.TP4, Port.TPExt, Port.FO }.Where(p => GetPortFlag(Flags, (PortFlags)(1 << (int)p)));
		}

		#region element structs
		/// <summary>
		/// Pack = 1 removes padding, so Marshal.SizeOf of each struct is the sum of its fields;
		/// CreateView compares that size with the element length before decoding.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct ip_addr_t
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] ip;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct vlan_tab_t
		{
			/// <summary>
			/// 20 bytes: vid 2, mask 1, mode 1, name 16.
			/// </summary>
			public ushort vid;
			public byte mask;
			public byte mode;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] name;
		}

		/// <summary>One trap destination and the events sent to it.</summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct trap_t
		{
			/// <summary>
			/// 5 bytes: a 4-byte address and an events byte.
			/// </summary>
			public ip_addr_t addr;
			public byte events;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct name_t
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] name;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct poe_type_t
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] device_type;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct diffserv_t
		{
			public byte klass;
			public byte dscp_no;
		}

		/// <summary>BASE version 1. Per-port arrays are indexed by Port; max_frame by hardware slot.</summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct base_struc_1_t : IConfigElementData
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public byte[] user_prompt;
			public ushort console_timeout;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] password;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] system_name;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] system_location;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] system_contact;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] port_config;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] port_misc;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public ushort[] pvid;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public ushort[] max_frame;
			/// <summary>
			/// 16 entries of 20 bytes make 320 of the struct's 452 bytes (10 + 2 + 4 × 16 + 2 × 8 +
			/// 2 × 16 + 320 + 1 + 4 + 3).
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public vlan_tab_t[] vlan_tab;
			public byte vlan_ingress_filtering_enabled;
			/// <summary>The ports (PortFlags) of aggregation groups 1 to 4.</summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public byte[] aggr_group;
			public byte jumbo_frames;
			public byte mirror_src_ports;
			public byte mirror_target_port;
		}

		/// <summary>BASE version 2: version 1 and the gateway ping flag.</summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct base_struc_2_t : IConfigElementData
		{
			/// <summary>
			/// The version 1 struct comes first unchanged, so version 2 is 453 bytes; an element of
			/// ID 1 and version 2 with length 452 is kept raw.
			/// </summary>
			public base_struc_1_t v1;
			public byte send_gateway_ping;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct qos_struc_0_t : IConfigElementData
		{
			public byte web_qos_mode;
			public byte wrr_weight;
			public byte wrr_enabled;
			public byte storm_limit_enable;
			/// <summary>
			/// A 4-byte field after four single bytes; with Pack = 1 it starts at offset 4, and the
			/// struct is 88 bytes.
			/// </summary>
			public uint storm_limit;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public diffserv_t[] diffserv;
			/// <summary>The class of each 802.1p priority, 8 per port: [port * 8 + priority].</summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)] public byte[] tag_prio;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct ip_struc_0_t : IConfigElementData
		{
			public ushort vid;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct dhcp_struc_0_t : IConfigElementData
		{
			public byte mode;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct tftp_struc_0_t : IConfigElementData
		{
			public ip_addr_t server;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct snmp_struc_0_t : IConfigElementData
		{
			public byte enable;
			/// <summary>
			/// One enable byte and four 5-byte traps: 21 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public trap_t[] trap;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct snmp_community_struc_0_t : IConfigElementData
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] public byte[] read;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] public byte[] write;
			/// <summary>
			/// Three fixed 20-byte fields: 60 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)] public byte[] trap;
		}

		/// <summary>Per-port protocol switches, one PortFlags byte each.</summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct proto_struc_0_t : IConfigElementData
		{
			public byte lacp_enable;
			public byte rstp_enable;
			public byte rstp_edge;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct lacp_struc_0_t : IConfigElementData
		{
			/// <summary>
			/// Eight u16 keys and one byte: 17 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public ushort[] key;
			public byte key_auto;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct rstp_struc_0_t : IConfigElementData
		{
			public byte modeprio;
			public byte hellotime;
			public byte maxage;
			public byte fwddelay;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct dot1x_struc_0_t : IConfigElementData
		{
			public byte enable;
			public byte unsecure_vlan_enabled;
			public ushort unsecure_vid;
			public ushort radius_udp_port;
			public ushort reAuthTimer_reauthEnabled;
			public byte eapTimeout;
			public byte AuthControlledPortStatus_0;
			public byte AuthControlledPortStatus_1;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] radius_secret;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] user_password;
			public ip_addr_t radius_ip_1_addr;
			public ip_addr_t radius_ip_2_addr;
			public ip_addr_t radius_ip_3_addr;
			/// <summary>
			/// With the default Ansi character set of a sequential struct, a char is marshalled as
			/// one byte, which makes this struct 56 bytes.
			/// </summary>
			public char mac_address_separator;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct poe_struc_0_t : IConfigElementData
		{
			public byte enable;
			public byte power_pairs;
			public byte priority;
			public byte power_type;
			public byte power_max;
			public byte threshold;
			/// <summary>
			/// Four 16-byte entries after six bytes: 70 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public poe_type_t[] type;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct lldp_struc_0_t : IConfigElementData
		{
			public byte tlv_optionals_enabled;
			/// <summary>
			/// With Pack = 1 these u16 fields start at the odd offset 1; the struct is 17 bytes.
			/// </summary>
			public ushort reInitDelay;
			public ushort msgTxHold;
			public ushort msgTxInterval;
			public ushort txDelay;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] admin_state;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct power_saving_struc_0_t : IConfigElementData
		{
			public byte power_mode;
		}

		/// <summary>The switch's own settings: four trap destinations and a device name per port.</summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct isabel_struc_0_t : IConfigElementData
		{
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public trap_t[] trap;
			/// <summary>
			/// Four 5-byte traps, then eight 16-byte names: 148 bytes.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public name_t[] device_name;
		}

		/// <summary>The bytes of an element this configuration has no struct for.</summary>
		public struct raw_t : IConfigElementData
		{
			/// <summary>
			/// Never marshalled: Save writes these bytes directly, and CreateView puts the
			/// element's byte array here without copying it.
			/// </summary>
			public byte[] bytes;
		}
		#endregion

		/// <summary>The struct of an element by ID and version; null when there is none.</summary>
		static Type StructType(int ID, int Version)
		{
			// BASE is the one ID with two versions, 1 and 2; every other ID accepts only version
			// 0, and any other pair gives null, so the element stays raw.
			switch ((STRUCT_ID)ID)
			{
				case STRUCT_ID.BASE_STRUC_ID: return Version == 1 ? typeof(base_struc_1_t) : Version == 2 ? typeof(base_struc_2_t) : null;
				case STRUCT_ID.QOS_STRUC_ID: return Version == 0 ? typeof(qos_struc_0_t) : null;
				case STRUCT_ID.IP_STRUC_ID: return Version == 0 ? typeof(ip_struc_0_t) : null;
				case STRUCT_ID.DHCP_STRUC_ID: return Version == 0 ? typeof(dhcp_struc_0_t) : null;
				case STRUCT_ID.TFTP_STRUC_ID: return Version == 0 ? typeof(tftp_struc_0_t) : null;
				case STRUCT_ID.SNMP_STRUC_ID: return Version == 0 ? typeof(snmp_struc_0_t) : null;
				case STRUCT_ID.SNMP_COMMUNITY_STRUC_ID: return Version == 0 ? typeof(snmp_community_struc_0_t) : null;
				case STRUCT_ID.PROTO_STRUC_ID: return Version == 0 ? typeof(proto_struc_0_t) : null;
				case STRUCT_ID.LACP_STRUC_ID: return Version == 0 ? typeof(lacp_struc_0_t) : null;
				case STRUCT_ID.RSTP_STRUC_ID: return Version == 0 ? typeof(rstp_struc_0_t) : null;
				case STRUCT_ID.DOT1X_STRUC_ID: return Version == 0 ? typeof(dot1x_struc_0_t) : null;
				case STRUCT_ID.POE_STRUC_ID: return Version == 0 ? typeof(poe_struc_0_t) : null;
				case STRUCT_ID.LLDP_STRUC_ID: return Version == 0 ? typeof(lldp_struc_0_t) : null;
				case STRUCT_ID.POWER_SAVING_STRUC_ID: return Version == 0 ? typeof(power_saving_struc_0_t) : null;
				case STRUCT_ID.ISABEL_STRUC_ID: return Version == 0 ? typeof(isabel_struc_0_t) : null;
			}
			return null;
		}

		static IConfigElementView CreateView(int ID, int Version, byte[] Bytes)
		{
			Type type = StructType(ID, Version);
			// The length must equal the struct's marshalled size: ID 3 version 0 with length 2
			// gets ip_struc_0_t, while with length 3 it is kept raw.
			if (type == null || Marshal.SizeOf(type) != Bytes.Length)
			{
				return new RawView(new raw_t { bytes = Bytes });
			}
			var data = (IConfigElementData)Converter.ToObject(Bytes, type);
			switch ((STRUCT_ID)ID)
			{
				case STRUCT_ID.BASE_STRUC_ID:
					// BASE alone has two structs, so its view is chosen by the decoded type; the
					// struct is passed by ref from a local unboxed copy.
					if (data is base_struc_2_t)
					{
						var base2 = (base_struc_2_t)data;
						return new ConfigView.BaseStruc2_View(ref base2);
					}
					var base1 = (base_struc_1_t)data;
					return new ConfigView.BaseStruc0_View(ref base1);
				case STRUCT_ID.QOS_STRUC_ID: return new ConfigView.QoS_View(data);
				case STRUCT_ID.IP_STRUC_ID: return new ConfigView.IP_View(data);
				case STRUCT_ID.DHCP_STRUC_ID: return new ConfigView.DHCP_View(data);
				case STRUCT_ID.TFTP_STRUC_ID: return new ConfigView.TFTP_View(data);
				case STRUCT_ID.SNMP_STRUC_ID: return new ConfigView.SNMP_Trap_View(data);
				case STRUCT_ID.SNMP_COMMUNITY_STRUC_ID: return new ConfigView.SNMP_Comunity_View(data);
				case STRUCT_ID.PROTO_STRUC_ID: return new ConfigView.Proto_View(data);
				case STRUCT_ID.LACP_STRUC_ID: return new ConfigView.LACP_View(data);
				case STRUCT_ID.RSTP_STRUC_ID: return new ConfigView.RSTP_View(data);
				case STRUCT_ID.DOT1X_STRUC_ID: return new ConfigView.Dot1x_View(data);
				case STRUCT_ID.POE_STRUC_ID: return new ConfigView.POE_View(data);
				case STRUCT_ID.LLDP_STRUC_ID: return new ConfigView.LLDP_View(data);
				case STRUCT_ID.POWER_SAVING_STRUC_ID: return new ConfigView.Powersaving_View(data);
				// Every ID that reaches this switch has a struct, so only ISABEL lands here.
				default: return new ConfigView.Isabel0_View(data);
			}
		}

		/// <summary>
		/// Replaced as a whole by Load; Save writes it in list order.
		/// </summary>
		private List<ConfigElement> myElements = new List<ConfigElement>();
		private bool myDirty;

		public event PropertyChangedEventHandler PropertyChanged;

		public IEnumerable<IConfigElement> Elements
		{
			get { return myElements; }
		}

		public bool isDirty
		{
			get { return myDirty; }
			// Raises PropertyChanged on every set, even when the value is unchanged.
			set
			{
				myDirty = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("isDirty"));
			}
		}

		public void Load(IConfigRepository Repository)
		{
			// A null Content counts as empty and loads zero elements.
			byte[] content = Repository.Content ?? new byte[0];
			var elements = new List<ConfigElement>();
			int pos = 0;
			while (pos < content.Length)
			{
				// Six bytes make a header (ID, version, length); 5 bytes left at pos is an error,
				// while exactly 0 ends the loop.
				if (content.Length - pos < 6)
				{
					throw new InvalidDataException(string.Format("Configuration ends inside an element header at byte {0}", pos));
				}
				// BitConverter uses the host's byte order, which matches the little-endian layout
				// on little-endian machines.
				int id = BitConverter.ToUInt16(content, pos);
				int version = BitConverter.ToUInt16(content, pos + 2);
				int length = BitConverter.ToUInt16(content, pos + 4);
				pos += 6;
				// Length is at most 65535; an element of length 0 is accepted and moves pos only
				// past its header.
				if (content.Length - pos < length)
				{
					throw new InvalidDataException(string.Format("Configuration element {0} needs {1} bytes, {2} are left", id, length, content.Length - pos));
				}
				IConfigElementView view = CreateView(id, version, content.SubArray(pos, length));
				view.Version = version;
				elements.Add(new ConfigElement { ID = id, Version = version, View = view });
				pos += length;
			}
			// Assigned only after the whole buffer is parsed, because the elements collect in a
			// local list first.
			myElements = elements;
			// A fresh load matches its repository, so it is marked clean; the set raises
			// PropertyChanged.
			isDirty = false;
		}

		public void Save(IConfigRepository Repository)
		{
			var content = new MemoryStream();
			var writer = new BinaryWriter(content);
			foreach (ConfigElement element in myElements)
			{
				IConfigElementData data = element.View.Data;
				// Raw elements are written back byte for byte; the rest are converted from the
				// view's current Data.
				byte[] bytes = data is raw_t ? ((raw_t)data).bytes : Converter.ToArray(data);
				// ID and version come from the element record, not from the view's Version;
				// BinaryWriter writes each u16 little-endian on any host.
				writer.Write((ushort)element.ID);
				writer.Write((ushort)element.Version);
				// The length is the count of bytes actually written, so each header matches its
				// data.
				writer.Write((ushort)bytes.Length);
				writer.Write(bytes);
			}
			writer.Flush();
			Repository.Content = content.ToArray();
		}

		/// <summary>The view of an element this configuration has no struct for: its bytes, unchanged.</summary>
		public class RawView : IConfigElementView
		{
			/// <summary>
			/// Fixed at construction; Data boxes this struct, and the box shares the same byte
			/// array.
			/// </summary>
			private readonly raw_t myData;

			public RawView(raw_t aData)
			{
				myData = aData;
			}

			public event PropertyChangedEventHandler PropertyChanged;

			public IConfigElementData Data { get { return myData; } }

			public int Version { get; set; }
		}
	}
}
