/*
 * Presents one port's settings as an expandable property-grid object by editing that port's byte
 * in the port_config array of the base view. The byte packs speed in bits 0–1, duplex in bit 4
 * (0x10), flow control in bit 5 (0x20) and enable in bit 6 (0x40). Each property reads or changes
 * only its own bits, and each setter returns early without notifying when the value is unchanged.
 * Mode is a combined value with its own encoding (enable 0x80, full duplex 0x40, speed 0x03). Its
 * getter assembles that value from the Speed, Duplex and PortEnabled properties, and its setter
 * splits it back into them.
 */
using System.ComponentModel;
using MIVEVO.Attributes;

namespace MIVEVO.Devices.ISABEL1000I1G
{
	public partial class ConfigView : MIVEVO.Interfaces.IConfigGuiObject
	{
		#region Port Config
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Port Configuration")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public class PortConfigFOView : MIVEVO.ValidationRules.EntityObject
		{
			/// <summary>
			/// Holds the record; this view touches only port_config at the index given by its
			/// port's numeric value.
			/// </summary>
			private BaseStruc0_View myBase;
			private MIVEVO.Devices.ISABEL1000I1G.Config.Port myPort;

			public PortConfigFOView(BaseStruc0_View aBase, MIVEVO.Devices.ISABEL1000I1G.Config.Port aPort): base(aBase)
			{
				myBase = aBase;
				myPort = aPort;
			}

			public override string ToString()
			{
				return string.Format("Port Config: {0}", myPort);
			}

			#region Enumerations
			[System.ComponentModel.TypeConverter(typeof(EnumDescConverter))]
			public enum PortMode
			{
				/// <summary>
				/// Speed: Auto, Duplex: Auto
				/// </summary>
				[System.ComponentModel.Description("Auto Speed")]
				Auto = 0xC3,	// 11000011 Speed=11 Port enable=1 Duplex=1 Flow =0

				/// <summary>
				/// Speed: 100, Duplex: Half
				/// </summary>
				[System.ComponentModel.Description("100 Mbit, Half Duplex")]
				Mbit100Half = 0x81,	// 10000001	Speed=01 Port enable=1 Duplex=0 Flow =0

				/// <summary>
				/// Speed 100, Duplex: Full
				/// </summary>
				[System.ComponentModel.Description("100 Mbit, Full Duplex")]
				Mbit100Full = 0xC1,	// 11000001 Speed=01 Port enable=1 Duplex=1 Flow =0

				/// <summary>
				/// Speed 1000, Duplex: Full
				/// </summary>
				[System.ComponentModel.Description("1000 Mbit, Full Duplex")]
				Mbit1000Full = 0xC2,	// 11000010 Speed=10 Port enable=1 Duplex=1 Flow =0

				/// <summary>
				/// Port disabled
				/// </summary>
				[System.ComponentModel.Description("Disabled")]
				Disabled = 0x00,	// 00000000 Speed=00 Port enable=0 Duplex=0 Flow =0
			}

			/// <summary>
			/// Port flags for configuration
			/// </summary>
			[TypeConverter(typeof(EnumDescConverter))]
			public enum PortSpeed
			{
				/// <summary>
				/// Auto speed
				/// </summary>
				[System.ComponentModel.Description("Auto negotiation")]
				Auto = 3,   // 00000011

				/// <summary>
				/// 100 MBits
				/// </summary>
				[System.ComponentModel.Description("100 MBit")]
				Mbit100 = 1,	// 00000001

				/// <summary>
				/// 1000 MBits
				/// </summary>
				[System.ComponentModel.Description("1000 MBit")]
				Mbit1000 = 2,	// 00000010
			}

			/// <summary>
			/// Port flags for configuration
			/// </summary>
			[TypeConverter(typeof(EnumDescConverter))]
			public enum PortDuplex
			{
				[System.ComponentModel.Description("Half duplex")]
				HalfDuplex = 0,

				[System.ComponentModel.Description("Full duplex")]
				FullDuplex = 0x40
			}

			#endregion

			#region Properties
			/// <summary>
			/// Port mode (enable, duplex and speed combined)
			/// </summary>
			[MIVEVO.Attributes.HelpLink("PortMode@HelpParam")]
			public PortMode Mode
			{
				get 
				{
					int Mod = (PortEnabled ? 1 : 0);
					// Example: enabled, full duplex and auto speed give (1 << 7) | 0x40 | 0x03 =
					// 0xC3, which is Auto. Duplex's 0x40 lands on Mode's duplex bit, not on the
					// stored byte's enable bit.
					return (PortMode) ((Mod << 7) | ((byte) Duplex) | ((byte) Speed));
				}
				set
				{
					if (value==Mode)
						return;

					// Splitting Auto (0xC3): 0x80 gives enabled, 0x03 gives speed 3 and 0x40 gives
					// FullDuplex, so a zero stored byte becomes 0x53. Each of these setters raises
					// its own notification before Mode's, and the flow-control bit is left as it
					// was.
					PortEnabled = ((int) value & 0x80) != 0;
					Speed = (PortSpeed) ((int) value & 0x03);
					Duplex = (PortDuplex) (((int) value) & 0x40);

					FirePropertyChanged("Mode");
				}
			}

			/// <summary>
			/// Port speed
			/// </summary>
			[MIVEVO.Attributes.HelpLink("PortSpeed@HelpParam")]
			public PortSpeed Speed
			{
				// The low two bits hold the speed code: 1 is 100 Mbit, 2 is 1000 Mbit and 3 is
				// auto.
				get { return ((PortSpeed) (myBase.Daten.port_config[(int) myPort] & 0x03)); }
				set
				{
					if (Speed==value)
						return;

					byte PC = myBase.Daten.port_config[(int) myPort];
					// Read, clear, OR and write back so the other flags survive; for example, 0x53
					// set to Mbit100 becomes 0x50 | 0x01 = 0x51.
					PC &= 0xFC;	// Clear speed
					PC |= ((byte) value);
					myBase.Daten.port_config[(int) myPort] = PC;

					FirePropertyChanged("Speed");
				}
			}

			/// <summary>
			/// Port duplex mode
			/// </summary>
			[MIVEVO.Attributes.HelpLink("PortDuplex@HelpParam")]
			public PortDuplex Duplex
			{
				get 
				{ 
					// Full duplex is stored in bit 4 (0x10); the PortDuplex value 0x40 is used
					// only inside Mode.
					if ((myBase.Daten.port_config[(int) myPort] & 0x10)!=0) 
						return PortDuplex.FullDuplex;
					return PortDuplex.HalfDuplex;
				}
				set
				{
					if (Duplex==value)
						return;

					if (value==PortDuplex.FullDuplex)
						myBase.Daten.port_config[(int) myPort] |= 0x10;
					else
						myBase.Daten.port_config[(int) myPort] &= 0xEF;

					FirePropertyChanged("Duplex");
				}
			}

			/// <summary>
			/// Port enabled
			/// </summary>
			[System.ComponentModel.DisplayName("Port-Enable")]
			[Browsable(true), 
				System.ComponentModel.Description("Port-Enable")]
			public bool PortEnabled
			{
				// Bit 6 (0x40); the setter clears it with 0xBF.
				get { return ((myBase.Daten.port_config[(int) myPort] & 0x40)!=0); }
				set
				{
					if (PortEnabled==value)
						return;

					if (value)
						myBase.Daten.port_config[(int) myPort] |= 0x40;
					else
						myBase.Daten.port_config[(int) myPort] &= 0xBF;

					FirePropertyChanged("PortEnabled");
				}
			}

			/// <summary>
			/// Port flow control
			/// </summary>
			[System.ComponentModel.DisplayName("Port-Flow control")]
			[MIVEVO.Attributes.HelpLink("PortFlowControl@HelpParam")]
			[Browsable(true), 
				Description("Port-Flow control")]
			public bool PortFlowControl
			{
				// Bit 5 (0x20). Mode never changes it, so among these properties only this one
				// turns flow control on or off.
				get { return ((myBase.Daten.port_config[(int) myPort] & 0x20)!=0); }
				set
				{
					if (PortFlowControl==value)
						return;

					if (value)
						myBase.Daten.port_config[(int) myPort] |= 0x20;
					else
						myBase.Daten.port_config[(int) myPort] &= 0xDF;

					FirePropertyChanged("PortFlowControl");
				}
			}


			#endregion
		}

		#endregion
	}
}
