/*
 * Presents a PoE configuration record as an expandable property-grid object. Every property works
 * on the poe_struc_0_t held in Daten. Several bytes pack one setting per port, so the per-port
 * properties read and change only their own bits and leave the other ports' bits as they were. The
 * enable and power_pairs bytes use one bit order: TP3 is bit 0, TP4 bit 1, TP1 bit 2 and TP2 bit
 * 3. The priority byte uses two-bit fields in the same port order, from TP3 at bits 0–1 up to TP2
 * at bits 6–7. Setters raise change notifications, including for the properties derived from the
 * same byte.
 */
using System.ComponentModel;
using MIVEVO.ValidationRules;
using MIVEVO.Attributes;
using MIVEVO.Helper;

namespace MIVEVO.Devices.ISABEL1000I1G
{
	public partial class ConfigView : MIVEVO.Interfaces.IConfigGuiObject
	{
		#region POE Config
		[Browsable(true), 
			Description("POE Configuration"),
			TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public partial class POE_View : MIVEVO.ValidationRules.EntityObject, MIVEVO.Interfaces.IConfigElementView
		{
			/// <summary>
			/// Shared by all properties. The device-type strings live in the type array, at indexes
			/// 0 to 3 for TP1 to TP4, which is not the bit order the flag bytes use.
			/// </summary>
			internal MIVEVO.Devices.ISABEL1000I1G.Config.poe_struc_0_t Daten;

			/// <summary>
			/// Casting any data element that is not a poe_struc_0_t throws InvalidCastException.
			/// </summary>
			public POE_View(MIVEVO.Interfaces.IConfigElementData Daten): base()
			{	this.Daten = (MIVEVO.Devices.ISABEL1000I1G.Config.poe_struc_0_t) Daten;	}

			/// <summary>
			/// Hidden from the grid and from the code editor; it returns Daten, so it reflects
			/// every edit made through the properties.
			/// </summary>
			[Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public MIVEVO.Interfaces.IConfigElementData Data
			{ get { return Daten; } }

			public int Version { get; set; }

			public override string ToString()
			{	return "POE Configuration"; }

			#region enums
			/// <summary>
			/// enable Style
			/// </summary>
			[System.Flags, TypeConverter(typeof(EnumTypeConverter)), Editor(typeof(EnumTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
			public enum POE_PortFlags
			{
				/// <summary>
				/// No port selected
				/// </summary>
				[EnumItem("None", true, "No Port selected")]
				None = 0x00,

				/// <summary>
				/// Port 1
				/// </summary>
				[EnumItem("TP 1", true, "Ethernet port 1")]
				TP1 = 0x04,   // 00000100

				/// <summary>
				/// Port 2
				/// </summary>
				[EnumItem("TP 2", true, "Ethernet port 2")]
				TP2 = 0x08,	// 00001000

				/// <summary>
				/// Port 3
				/// </summary>
				[EnumItem("TP 3", true, "Ethernet port 3")]
				TP3 = 0x01,	// 00000001

				/// <summary>
				/// Port 4
				/// </summary>
				[EnumItem("TP 4", true, "Ethernet port 4")]
				TP4 = 0x02, // 00000010

				/// <summary>
				/// ALl ports
				/// </summary>
				[EnumItem("All ports", true, "All ports")]
				All = 0x0F	// 00001111
			}

			/// <summary>
			/// Power supply Style
			/// </summary>
			[TypeConverter(typeof(EnumTypeConverter)), Editor(typeof(EnumTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
			public enum power_supply
			{
				/// <summary>
				/// These codes are written straight into power_type; choosing either fixed supply
				/// makes the PowerSupply setter reset PowerMax to 32.
				/// </summary>
				[EnumItem("NT 11280051", true, "32 Watt")]
				NT11280051 = 1, // 00000001

				[EnumItem("NT 11280052", true, "32 Watt")]
				NT11280052 = 2,	// 00000010

				/// <summary>
				/// UserDefined (0xFF) is the only choice that leaves PowerMax as it was entered.
				/// </summary>
				[EnumItem("User defined", true, "User defined power supply")]
				UserDefined = 0xFF  // 11111111
			}

			/// <summary>
			/// Line Style
			/// </summary>
			[TypeConverter(typeof(EnumTypeConverter)), Editor(typeof(EnumTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
			public enum poe_line
			{
				/// <summary>
				/// These numbers are never stored: each TPx_Signal property maps Spare to a set
				/// port bit in power_pairs and Signal to a cleared one.
				/// </summary>
				[EnumItem("On Signal", true, "POE on Signal lines")]
				Signal = 3,	// 00000011

				[EnumItem("On Spare", true, "POE on Spare lines")]
				Spare = 2	// 00000010
			}

			/// <summary>
			/// Priority Style
			/// </summary>
			[TypeConverter(typeof(EnumTypeConverter)), Editor(typeof(EnumTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
			public enum priority
			{
				/// <summary>
				/// Each value is a two-bit code placed into one port's field of the priority byte;
				/// Critical has the smallest code (1) and Low the largest (3).
				/// </summary>
				[EnumItem("Low", true, "Low")]
				Low = 0x03, // 00000011

				[EnumItem("Hight", true, "Hight")]
				High = 0x02,	// 00000010

				[EnumItem("Critical", true, "Critical")]
				Critical = 0x01	// 00000001
			}

			#endregion

			#region POE enable Properties
			/// <summary>
			/// The whole enable byte seen as port flags; for example, 0x05 reads as TP1 | TP3. The
			/// four TPx_Enabled properties are computed from this byte, so the setter raises their
			/// notifications as well as its own.
			/// </summary>
			[Category("POE"), Browsable(true), Description("Enable POE on this Port"), DisplayName("Enable port Bits")]
			public POE_PortFlags Enable
			{
				get { return (POE_PortFlags) Daten.enable; }
				set
				{
					Daten.enable = (byte) value;
					FirePropertyChanged("Enable");
					FirePropertyChanged("TP1_Enabled");
					FirePropertyChanged("TP2_Enabled");
					FirePropertyChanged("TP3_Enabled");
					FirePropertyChanged("TP4_Enabled");
				}
			}

			/// <summary>
			/// Port 1 enabled
			/// </summary>
			[DisplayName("Enable"), Category("POE"), Browsable(true), Description("Enable POE on TP 1")]
			public bool TP1_Enabled
			{
				// Tests bit 2 (0x04) of enable. The setter goes through Enable, so the byte is
				// written and all five enable notifications fire before TP1_Enabled is raised once
				// more.
				get { return ((Enable & POE_PortFlags.TP1) != 0); }
				set 
				{
					// Example: enable 0x01 set to true gives 0x01 | 0x04 = 0x05; setting it to
					// false on 0x05 gives 0x05 & ~0x04 = 0x01, and the other ports keep their
					// bits.
					if (value)
						Enable |= POE_PortFlags.TP1;
					else
						Enable &= ~POE_PortFlags.TP1;
					FirePropertyChanged("TP1_Enabled"); 
				}
			}

			/// <summary>
			/// Port 2 enabled
			/// </summary>
			[DisplayName("Enable"), Category("POE"), Browsable(true), Description("Enable POE on TP 2")]
			public bool TP2_Enabled
			{
				get { return ((Enable & POE_PortFlags.TP2) != 0); }
				set 
				{
					if (value)
						Enable |= POE_PortFlags.TP2;
					else
						Enable &= ~POE_PortFlags.TP2;
					FirePropertyChanged("TP2_Enabled"); 
				}
			}

			/// <summary>
			/// Port 3 enabled
			/// </summary>
			[DisplayName("Enable"), Category("POE"), Browsable(true), Description("Enable POE on TP 3")]
			public bool TP3_Enabled
			{
				// TP 3 is bit 0 (0x01), not bit 2, because the port bits follow the enum values
				// and not the port numbers.
				get { return ((Enable & POE_PortFlags.TP3) != 0); }
				set 
				{
					if (value)
						Enable |= POE_PortFlags.TP3;
					else
						Enable &= ~POE_PortFlags.TP3;
					FirePropertyChanged("TP3_Enabled"); 
				}
			}

			/// <summary>
			/// Port 4 enabled
			/// </summary>
			[DisplayName("Enable"), Category("POE"), Browsable(true), Description("Enable POE on TP 4")]
			public bool TP4_Enabled
			{
				get { return ((Enable & POE_PortFlags.TP4) != 0); }
				set 
				{
					if (value)
						Enable |= POE_PortFlags.TP4;
					else
						Enable &= ~POE_PortFlags.TP4;
					FirePropertyChanged("TP4_Enabled"); 
				}
			}
			#endregion

			#region Enum Signal Properties
			/// <summary>
			/// POE on port 1 
			/// </summary>
			[Category("Signal"), Browsable(true), DisplayName("TP 1 signal pairs"), Description("POE signal TP 1")]
			public poe_line TP1_Signal
			{
				get
				{
					// A set bit means power on the spare pairs and a cleared bit means the signal
					// pairs, so a zero power_pairs byte reads as Signal for every port.
					if ((Daten.power_pairs & 0x04)!=0)
						return poe_line.Spare;
					return poe_line.Signal;
				}
				set 
				{ 
					// Bit 2 belongs to TP 1, the same bit as POE_PortFlags.TP1, so PowerOnSpare
					// shows TP1 once Spare is chosen. Example: 0x00 set to Spare gives 0x04;
					// setting it back to Signal gives 0x04 & ~0x04 = 0x00.
					byte Mask = 0x04;	// 00000100
					if (value==poe_line.Signal)
						Daten.power_pairs &= (byte) ~(Mask);
					else
						Daten.power_pairs |= Mask;
					FirePropertyChanged("TP1_Signal"); 
				}
			}

			/// <summary>
			/// POE on port 2 Status 
			/// </summary>
			[Category("Signal"), Browsable(true), DisplayName("TP 2 signal pairs"), Description("POE signal TP 2")]
			public poe_line TP2_Signal
			{
				get
				{
					if ((Daten.power_pairs & 0x08)!=0)
						return poe_line.Spare;
					return poe_line.Signal;
				}
				set 
				{ 
					byte Mask = 0x08;	// 00001000
					if (value==poe_line.Signal)
						Daten.power_pairs &= (byte) ~(Mask);
					else
						Daten.power_pairs |= Mask;
					FirePropertyChanged("TP2_Signal"); 
				}
			}

			/// <summary>
			/// POE on port 3 Status 
			/// </summary>
			[Category("Signal"), Browsable(true), DisplayName("TP 3 signal pairs"), Description("POE signal TP 3")]
			public poe_line TP3_Signal
			{
				get
				{
					if ((Daten.power_pairs & 0x01)!=0)
						return poe_line.Spare;
					return poe_line.Signal;
				}
				set 
				{ 
					byte Mask = 0x01;	// 00000001
					if (value==poe_line.Signal)
						Daten.power_pairs &= (byte) ~(Mask);
					else
						Daten.power_pairs |= Mask;
					FirePropertyChanged("TP3_Signal"); 
				}
			}

			/// <summary>
			/// POE on port 4 Status 
			/// </summary>
			[Category("Signal"), Browsable(true), DisplayName("TP 4 signal pairs"), Description("POE signal TP 4")]
			public poe_line TP4_Signal
			{
				get
				{
					if ((Daten.power_pairs & 0x02)!=0)
						return poe_line.Spare;
					return poe_line.Signal;
				}
				set 
				{ 
					byte Mask = 0x02;	// 00000010
					if (value==poe_line.Signal)
						Daten.power_pairs &= (byte) ~(Mask);
					else
						Daten.power_pairs |= Mask;
					FirePropertyChanged("TP4_Signal"); 
				}
			}
			#endregion

			/// <summary>
			/// Ports with POE on spare lines
			/// </summary>
			[Category("POE"), Browsable(true), DisplayName("POE on signal lines"), Description("Enable POE power on spare lines instead on signal line")]
			public POE_PortFlags PowerOnSpare
			{
				// Exposes power_pairs as a whole. A flag set here is the same bit the TPx_Signal
				// properties read as Spare; for example, 0x0A means TP2 and TP4 run on spare
				// pairs.
				get { return (POE_PortFlags) Daten.power_pairs; }
				set 
				{
					Daten.power_pairs = (byte) value;
					FirePropertyChanged("PowerOnSpare");
				}
			}

			#region Priority Properties
			/// <summary>
			/// POE Priority on port 1 
			/// </summary>
			[HelpLink("POE.Prio@HelpParam")]
			[Category("Priority"), Browsable(true), DisplayName("TP 1 Priority"), Description("POE priority on TP 1")]
			public priority TP1_Priority
			{
				// TP 1 owns bits 4–5. The getter shifts them down and masks them; for example,
				// priority 0x37 gives (0x37 >> 4) & 0x03 = 3, which is Low.
				get { return (priority) ((Daten.priority >> 4) & 0x03); }
				set 
				{
					// Clearing bits 4–5 with 0xCF before ORing in the shifted code keeps the other
					// ports' fields intact. Example: 0x37 set to Critical gives 0x37 & 0xCF =
					// 0x07, then 0x07 | (1 << 4) = 0x17.
					Daten.priority &= 0xCF;	// 11001111 
					Daten.priority |= (byte) (((byte) value) << 4);
					FirePropertyChanged("TP1_Priority"); 
				}
			}

			/// <summary>
			/// POE Priority on port 2 
			/// </summary>
			[Category("Priority"), Browsable(true), DisplayName("TP 2 Priority"), Description("POE priority on TP 2")]
			[HelpLink("POE.Prio@HelpParam")]
			public priority TP2_Priority
			{
				// TP 2 owns bits 6–7; for example, 0x80 reads as (0x80 >> 6) & 0x03 = 2, which is
				// High.
				get { return (priority) ((Daten.priority >> 6) & 0x03); }
				set 
				{ 
					Daten.priority &= 0x3F;	// 00111111
					Daten.priority |= (byte) (((byte) value) << 6);
					FirePropertyChanged("TP2_Priority"); 
				}
			}

			/// <summary>
			/// POE Priority on port 3 
			/// </summary>
			[Category("Priority"), Browsable(true), DisplayName("TP 3 Priority"), Description("POE priority on TP 3")]
			[HelpLink("POE.Prio@HelpParam")]
			public priority TP3_Priority
			{
				// TP 3 owns bits 0–1, so no shift is needed: the setter clears them with 0xFC and
				// ORs the code in unshifted.
				get { return (priority) (Daten.priority & 0x03); }
				set 
				{ 
					Daten.priority &= 0xFC;	// 11111100
					Daten.priority |= (byte) value;
					FirePropertyChanged("TP3_Priority"); 
				}
			}

			/// <summary>
			/// POE Priority on port 4 
			/// </summary>
			[Category("Priority"), Browsable(true), DisplayName("TP 4 Priority"), Description("POE priority on TP 4")]
			[HelpLink("POE.Prio@HelpParam")]
			public priority TP4_Priority
			{
				// TP 4 owns bits 2–3; for example, 0x0C reads as (0x0C >> 2) & 0x03 = 3, which is
				// Low, and the setter clears these bits with 0xF3 first.
				get { return (priority) ((Daten.priority >> 2) & 0x03); }
				set 
				{ 
					Daten.priority &= 0xF3;	// 11110011
					Daten.priority |= (byte) (((byte) value) << 2);
					FirePropertyChanged("TP4_Priority"); 
				}
			}
			#endregion

			#region Power supply stuff
			/// <summary>
			/// Power supply is user defined
			/// </summary>
			[Category("Power"), Browsable(true), HelpLink("POE.PSEType@HelpParam"), DisplayName("POE power supply"), Description("POE power supply")]
			public power_supply PowerSupply
			{
				get { return (power_supply) Daten.power_type; }
				set
				{
					Daten.power_type = (byte) value;
					// Any fixed supply sets PowerMax to 32 through its property, which raises
					// PowerMax's notification unless the value was already 32; UserDefined leaves
					// the entered value alone. PowerSupplyUserDefined is notified as well, because
					// it is derived from power_type.
					if (value!=power_supply.UserDefined)
						PowerMax = 32;
					FirePropertyChanged("PowerSupply");
					FirePropertyChanged("PowerSupplyUserDefined");
				}
			}

			/// <summary>
			/// A flag derived from PowerSupply; its empty setter discards any assignment.
			/// </summary>
			[Category("Power"), Browsable(true), Description("is User defined power supply"), DisplayName("is User defined power supply")]
			public bool PowerSupplyUserDefined
			{
				get { return (PowerSupply==power_supply.UserDefined); }
				set {}
			}

			/// <summary>
			/// Maximum power
			/// </summary>
			[HelpLink("POE.PowerMax@HelpParam")]
			[Category("Power"), Browsable(true), Description("Power max in Watt"), DisplayName("Power max"), RangeRule(1, 255, "POE Power between 1 and 32 Watt")]
			public byte PowerMax
			{
				get { return (Daten.power_max); }
				set
				{
					// Returning early on an unchanged value means no notification is raised, for
					// example when PowerSupply resets a value that is already 32.
					if (value==PowerMax)
						return;
					Daten.power_max = value; 
					FirePropertyChanged("PowerMax");
				}
			}
			#endregion

			/// <summary>
			/// Threshold
			/// </summary>
			[Category("Power"), DisplayName("Threshold of power supply"), RangeRule(1, 100, "POEInvalidThreshold", (int) 0, (int) 100), Browsable(true), Description("Threshold of power supply")]
			public byte PowerThreshold
			{
				get { return (Daten.threshold); }
				set
				{
					// Validate is called with the property name before the threshold byte is
					// written.
					Validate(value, "PowerThreshold");
					Daten.threshold = value; 
					FirePropertyChanged("PowerThreshold");
				}
			}

			#region Device
			/// <summary>
			/// Device type on TP 1 (max. 16 Bytes)
			/// </summary>
			[LengthRule(0, 16, "InvalidStringLength", (int) 0, (int) 16), Category("Device type"), HelpLink("POE.DeviceType@HelpParam"), Description("Device type on TP 1")]
			public string TP1_DeviceType
			{
				// Turns the fixed device_type byte buffer of type[0] into a string through
				// Converter.
				get { return (Converter.ToString(Daten.type[0].device_type)); }
				set 
				{
					// Validate runs before the conversion; ToByte is given 16, the same size as
					// the LengthRule maximum, to build the buffer for type[0].
					Validate(value, "TP1_DeviceType");
					Daten.type[0].device_type = Converter.ToByte(value, 16);
					FirePropertyChanged("TP1_DeviceType"); 
				}
			}

			/// <summary>
			/// Device type on TP 2 (max. 16 Bytes)
			/// </summary>
			[LengthRule(0, 16, "InvalidStringLength", (int) 0, (int) 16), Category("Device type"), HelpLink("POE.DeviceType@HelpParam"), Description("Device type on TP 2")]
			public string TP2_DeviceType
			{
				get { return (Converter.ToString(Daten.type[1].device_type)); }
				set 
				{
					Validate(value, "TP2_DeviceType");
					Daten.type[1].device_type = Converter.ToByte(value, 16);
					FirePropertyChanged("TP2_DeviceType"); 
				}
			}

			/// <summary>
			/// Device type on TP 3 (max. 16 Bytes)
			/// </summary>
			[LengthRule(0, 16, "InvalidStringLength", (int) 0, (int) 16), Category("Device type"), HelpLink("POE.DeviceType@HelpParam"), Description("Device type on TP 3")]
			public string TP3_DeviceType
			{
				get { return (Converter.ToString(Daten.type[2].device_type)); }
				set 
				{
					Validate(value, "TP3_DeviceType");
					Daten.type[2].device_type = Converter.ToByte(value, 16);
					FirePropertyChanged("TP3_DeviceType"); 
				}
			}

			/// <summary>
			/// Device type on TP 4 (max. 16 Bytes)
			/// </summary>
			[LengthRule(0, 16, "InvalidStringLength", (int) 0, (int) 16), Category("Device type"), HelpLink("POE.DeviceType@HelpParam"), Description("Device type on TP 4")]
			public string TP4_DeviceType
			{
				get { return (Converter.ToString(Daten.type[3].device_type)); }
				set 
				{
					Validate(value, "TP4_DeviceType");
					Daten.type[3].device_type = Converter.ToByte(value, 16);
					FirePropertyChanged("TP4_DeviceType"); 
				}
			}
			#endregion
		}
		#endregion
	}
}
