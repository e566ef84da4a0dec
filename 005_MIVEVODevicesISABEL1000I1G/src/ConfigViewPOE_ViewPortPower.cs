// More of POE_View (ConfigViewPOE_View.cs): the per-port power members of the 008 copy that the POE page reads.
using System.ComponentModel;
using System.Drawing.Design;
using MIVEVO.Attributes;

namespace MIVEVO.Devices.ISABEL1000I1G
{
	public partial class ConfigView
	{
		public partial class POE_View
		{
			/// <summary>poe_struc_0_t, the POE struct of this switch, holds no per-port power limit.</summary>
			public bool hasPortPower
			{
				get { return false; }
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
		}
	}
}
