// More of BaseStruc0_View (ConfigView.cs): location and contact from the 008 copy, and the members the pages use that no copy holds.
using System.ComponentModel;
using MIVEVO.Helper;
using MIVEVO.ValidationRules;

namespace MIVEVO.Devices.ISABEL1000I1G
{
	public partial class ConfigView
	{
		public partial class BaseStruc0_View
		{
			/// <summary>
			/// The attribute limits the text to 0 to 16 characters, and the setter passes the
			/// property name to Validate, so that rule is checked before anything is written.
			/// </summary>
			[LengthRule(0, 16, "InvalidStringLength", 0, 16)]
			[Category("Location / Contact")]
			[Description("SystemLocation")]
			public string SystemLocation
			{
				get
				{
					// Converter.ToString turns the stored byte array back into the text the grid
					// shows.
					return Converter.ToString(Daten.system_location);
				}
				set
				{
					Validate(value, "SystemLocation");
					// Validate runs first, so the byte field is rewritten only after the check
					// returns. The field's current array length is passed as the target size.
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
					Validate(value, "SystemContact");
					// Same steps as SystemLocation, applied to the contact bytes.
					Daten.system_contact = Converter.ToByte(value, Daten.system_contact.Length);
					FirePropertyChanged("SystemContact");
				}
			}

			[Category("Common settings"), DisplayName("Jumbo Frames"), Description("Allow jumbo frames on all ports")]
			public bool JumboFrames
			{
				// Any nonzero byte reads as true. The setter only ever stores 1 or 0.
				get { return Daten.jumbo_frames != 0; }
				set
				{
					Daten.jumbo_frames = (byte)(value ? 1 : 0);
					FirePropertyChanged("JumboFrames");
				}
			}

			#region aggregation groups
			/// <summary>
			/// Groups are numbered 1 to 4 here but stored from index 0, so group 1 reads
			/// aggr_group[0] and group 4 reads aggr_group[3]. Each byte holds one group's set of
			/// port flags.
			/// </summary>
			private Config.PortFlags GetGroup(int Group)
			{
				return (Config.PortFlags)Daten.aggr_group[Group - 1];
			}

			private void SetGroup(int Group, Config.PortFlags Value)
			{
				Daten.aggr_group[Group - 1] = (byte)Value;
				// The notified name is built from the number, so group 2 raises
				// "AggrigationGroup2". It matches the property names only while their spelling
				// stays as it is.
				FirePropertyChanged("AggrigationGroup" + Group);
			}

			[Category("Aggrigation Groups"), DisplayName("Aggrigation Group 1"), Description("Ports of aggrigation group 1")]
			public Config.PortFlags AggrigationGroup1 { get { return GetGroup(1); } set { SetGroup(1, value); } }

			[Category("Aggrigation Groups"), DisplayName("Aggrigation Group 2"), Description("Ports of aggrigation group 2")]
			public Config.PortFlags AggrigationGroup2 { get { return GetGroup(2); } set { SetGroup(2, value); } }

			[Category("Aggrigation Groups"), DisplayName("Aggrigation Group 3"), Description("Ports of aggrigation group 3")]
			public Config.PortFlags AggrigationGroup3 { get { return GetGroup(3); } set { SetGroup(3, value); } }

			[Category("Aggrigation Groups"), DisplayName("Aggrigation Group 4"), Description("Ports of aggrigation group 4")]
			public Config.PortFlags AggrigationGroup4 { get { return GetGroup(4); } set { SetGroup(4, value); } }

			/// <summary>
			/// These four read-only flags are each true exactly when GetGroupOfPort returns 0 for
			/// their port. They have no setter, so they raise no change notice of their own.
			/// </summary>
			[DisplayName("TP3 in Aggrigation Group"), Category("Aggrigation Groups"), Browsable(true), Description("TP3 assigned to any Aggrigation Group")]
			public bool TP3_NotAssignedInAggrigationGroup { get { return 0 == GetGroupOfPort(Config.PortFlags.TP3); } }

			[DisplayName("TP4 in Aggrigation Group"), Category("Aggrigation Groups"), Browsable(true), Description("TP4 assigned to any Aggrigation Group")]
			public bool TP4_NotAssignedInAggrigationGroup { get { return 0 == GetGroupOfPort(Config.PortFlags.TP4); } }

			[DisplayName("TP Ext. in Aggrigation Group"), Category("Aggrigation Groups"), Browsable(true), Description("TP Ext. assigned to any Aggrigation Group")]
			public bool TPExt_NotAssignedInAggrigationGroup { get { return 0 == GetGroupOfPort(Config.PortFlags.TPExt); } }

			[DisplayName("FO in Aggrigation Group"), Category("Aggrigation Groups"), Browsable(true), Description("FO assigned to any Aggrigation Group")]
			public bool FO_NotAssignedInAggrigationGroup { get { return 0 == GetGroupOfPort(Config.PortFlags.FO); } }
			#endregion

			#region mirroring
			[Category("Mirroring"), DisplayName("Mirror source ports"), Description("Ports whose traffic is mirrored")]
			public Config.PortFlags MirrorSrcPort
			{
				// The source ports are a set of flags kept in a single byte, so the setter's cast
				// keeps only the low eight bits of a flag value.
				get { return (Config.PortFlags)Daten.mirror_src_ports; }
				set
				{
					Daten.mirror_src_ports = (byte)value;
					FirePropertyChanged("MirrorSrcPort");
				}
			}

			[Category("Mirroring"), DisplayName("Mirror port"), Description("Port that receives the mirrored traffic")]
			public Config.Port MirrorTargetPort
			{
				// The target is one port value, not a set, and is held in its own byte.
				get { return (Config.Port)Daten.mirror_target_port; }
				set
				{
					Daten.mirror_target_port = (byte)value;
					FirePropertyChanged("MirrorTargetPort");
				}
			}
			#endregion
		}
	}
}
