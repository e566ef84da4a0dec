/*
 * Presents an LLDP configuration record as an expandable property-grid object. The constructor
 * casts the incoming data element to lldp_struc_0_t and keeps it in Daten. The option byte and the
 * four timing values are read straight from that record, and their setters write back into it.
 * Each setter then raises a change notification named after its property, and the numeric setters
 * call Validate before storing. Each per-port entry is created on its first read with this view
 * and its port, and the same instance is returned after that.
 */
using System.ComponentModel;
using MIVEVO.ValidationRules;
using MIVEVO.Attributes;

namespace MIVEVO.Devices.ISABEL1000I1G
{
	public partial class ConfigView : MIVEVO.Interfaces.IConfigGuiObject
	{
		
		/// <summary>
		/// Entry for LLDP configuration
		/// </summary>
		[Browsable(true), 
			Description("LLDP Configuration"),
			TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		public partial class LLDP_View : MIVEVO.ValidationRules.EntityObject, MIVEVO.Interfaces.IConfigElementView
		{
			/// <summary>
			/// The record that every property here reads and writes; Data returns this field, so it
			/// reflects each edit made through the properties.
			/// </summary>
			internal Config.lldp_struc_0_t Daten;
			/// <summary>
			/// A data element of any other type makes the cast throw InvalidCastException, so this
			/// view can only wrap an LLDP record.
			/// </summary>
			public LLDP_View(MIVEVO.Interfaces.IConfigElementData Daten): base()
			{	this.Daten = (MIVEVO.Devices.ISABEL1000I1G.Config.lldp_struc_0_t) Daten;	}

			[Browsable(false), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public MIVEVO.Interfaces.IConfigElementData Data
			{ get { return Daten; } }

			public int Version { get; set; }

			public override string ToString()
			{	return "LLDP Configuration"; }


			#region direkt Daten
			/// <summary>
			/// TLV Option
			/// </summary>
			[Browsable(true), 
				Description("LLDP Options"),
				DisplayName("LLDP Options")]
			public Options LLDP_Options
			{
				// The options are stored as one byte: the getter widens it to the enum, and the
				// setter casts back with (byte), which keeps only the low eight bits of the enum
				// value.
				get { return ((Options) Daten.tlv_optionals_enabled); }
				set 
				{ 
					Daten.tlv_optionals_enabled = (byte) value;
					FirePropertyChanged("LLDP_Options");
				}
			}

			/// <summary>
			/// Reinit delay
			/// </summary>
			[Category("Parameters"), RangeRule(0, 65000, "Out of range: Valid are 0..1000"), Browsable(true), DisplayName("Reinit Delay (ToDo)"), Description("Reinit Delay")]
			public int ReinitDelay
			{
				get { return (Daten.reInitDelay); }
				// Validate runs before the write, and then the int is narrowed to ushort for the
				// record field; TxHold, TxInterval and TxDelay use the same order.
				set { Validate(value, "ReinitDelay"); Daten.reInitDelay = (ushort) value; FirePropertyChanged("ReinitDelay"); }
			}

			/// <summary>
			/// msg Tx Hold
			/// </summary>
			[Category("Parameters"), RangeRule(0, 65000, "Out of range: Valid are 0..1000"), Browsable(true), DisplayName("Tx Hold (ToDo)"), Description("Tx Hold")]
			public int TxHold
			{
				get { return (Daten.msgTxHold); }
				set { Validate(value, "TxHold"); Daten.msgTxHold = (ushort) value; FirePropertyChanged("TxHold"); }
			}


			/// <summary>
			/// Interval of transmit
			/// </summary>
			[Category("Parameters"), RangeRule(0, 65000, "Out of range: Valid are 0..1000"), Browsable(true), DisplayName("Tx Interval (ToDo)"), Description("Tx Interval")]
			 public int TxInterval
			{
				get { return (Daten.msgTxInterval); }
				set { Validate(value, "TxInterval"); Daten.msgTxInterval = (ushort) value; FirePropertyChanged("TxInterval"); }
			}

			/// <summary>
			/// Tx Delay (not TLV standard)
			/// </summary>
			[Category("Parameters"), RangeRule(0, 65000, "Out of range: Valid are 0..1000"), Browsable(true), DisplayName("Tx Delay (ToDo)"), Description("Tx Delay")]
			public int TxDelay
			{
				get { return (Daten.txDelay); }
				set { Validate(value, "TxDelay"); Daten.txDelay = (ushort) value; FirePropertyChanged("TxDelay"); }
			}

			/// <summary>
			/// Parameters for TP 1
			/// </summary>
			private ConfigView.LLDPPortView myTP1;
			[Category("Port State"), Browsable(true), DisplayName("LLDP TP 1"), Description("LLDP TP 1")]
			public ConfigView.LLDPPortView TP1
			{
				get 
				{
					// Created on first access and then cached, so every later read returns the
					// same port view for TP 1, and any state it holds survives repeated reads by
					// the grid.
					if (myTP1==null)
						myTP1 = new ConfigView.LLDPPortView(this, Config.Port.TP1);
					return myTP1; 
				}
				// The setter is empty, so assigning a port view is ignored and the cached instance
				// stays; the grid still edits the port's own properties through the getter.
				set {}
			}

			/// <summary>
			/// Parameters for TP 2
			/// </summary>
			private ConfigView.LLDPPortView myTP2;
			[Category("Port State"), Browsable(true), DisplayName("LLDP TP 2"), Description("LLDP TP 2")]
			public ConfigView.LLDPPortView TP2
			{
				get 
				{
					if (myTP2==null)
						myTP2 = new ConfigView.LLDPPortView(this, Config.Port.TP2);
					return myTP2; 
				}
				set {}
			}

			/// <summary>
			/// Parameters for TP 3
			/// </summary>
			private ConfigView.LLDPPortView myTP3;
			[Category("Port State"), Browsable(true), DisplayName("LLDP TP 3"), Description("LLDP TP 3")]
			public ConfigView.LLDPPortView TP3
			{
				get 
				{
					if (myTP3==null)
						myTP3 = new ConfigView.LLDPPortView(this, Config.Port.TP3);
					return myTP3; 
				}
				set {}
			}

			/// <summary>
			/// Parameters for TP 4
			/// </summary>
			private ConfigView.LLDPPortView myTP4;
			[Category("Port State"), Browsable(true), DisplayName("LLDP TP 4"), Description("LLDP TP 4")]
			public ConfigView.LLDPPortView TP4
			{
				get 
				{
					if (myTP4==null)
						myTP4 = new ConfigView.LLDPPortView(this, Config.Port.TP4);
					return myTP4; 
				}
				set {}
			}

			/// <summary>
			/// Parameters for TP extern 
			/// </summary>
			private ConfigView.LLDPPortView myTPExt;
			[Category("Port State"), Browsable(true), DisplayName("LLDP TP extern"), Description("LLDP TP extern")]
			public ConfigView.LLDPPortView TPExt
			{
				get 
				{
					if (myTPExt==null)
						myTPExt = new ConfigView.LLDPPortView(this, Config.Port.TPExt);
					return myTPExt; 
				}
				set {}
			}

			/// <summary>
			/// Parameters for FO 
			/// </summary>
			private ConfigView.LLDPPortView myFO;
			#endregion

		}

	}
}
