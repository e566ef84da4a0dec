/*
 * Builds property-grid view objects for a switch configuration. Each view wraps a configuration
 * data record and exposes its packed fields as typed, attributed properties, raising a change
 * notification after writing. TheView collects the views of all configuration elements by
 * structure ID and marks the configuration dirty whenever any of them reports a change, until it
 * is disposed. Per-port views (PVID, port misc, LLDP port) and per-entry DSCP views hold a parent
 * view plus a port or index, and read and write bit fields directly in the parent's data arrays,
 * so they share state with that parent and with each other. Container views create their port
 * views lazily and cache them.
 */
using System;
using System.Linq;
using System.ComponentModel;

using MIVEVO.Interfaces;
using MIVEVO.Utility;
using MIVEVO.Attributes;
using MIVEVO.ValidationRules;
using System.Drawing.Design;

namespace MIVEVO.Devices.ISABEL1000I1G
{
    public partial class ConfigView
    {
       /// <summary>
       /// Aggregate view for the property grid. It exposes one typed property per known
       /// configuration structure and turns any child view's PropertyChanged into TheConfig.isDirty
       /// = true. It holds event subscriptions on every element view, so Dispose detaches them, or
       /// the finalizer does if Dispose was never called.
       /// </summary>
       [Description("All Configuration Views")]
       [Browsable(true)]
       [TypeConverter(typeof(ExpandableObjectConverter))]
       public class TheView : IConfigView, IDisposable
       {
          /// <summary>
          /// Hidden from the grid. It is set by the constructor and cleared to null by Dispose,
          /// after which this instance no longer references the configuration.
          /// </summary>
          [Browsable(false)]
          public IConfig TheConfig { get; set; }

          public TheView(IConfig TheConfig)
          {
             this.TheConfig = TheConfig;

             // Every element is subscribed, including those whose ID matches no case below; such
             // views still mark the configuration dirty but get no typed property. If two elements
             // carry the same ID, the later one overwrites the earlier property.
             foreach(IConfigElement eI in TheConfig.Elements)
             {
                eI.View.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(View_PropertyChanged);

                // The element ID is cast to the STRUCT_ID enum, and each case casts the view to
                // the concrete type for that structure, so a view of another type throws
                // InvalidCastException here.
                switch((Config.STRUCT_ID)eI.ID)
                {
                   case Config.STRUCT_ID.BASE_STRUC_ID:
                      // The cast to BaseStruc0_View must succeed first, so when the test below
                      // also holds, Base and Base2 refer to the same object. Otherwise Base2 stays
                      // null.
                      Base = (BaseStruc0_View)eI.View;
                      if (eI.View is BaseStruc2_View)
                         Base2 = (BaseStruc2_View)eI.View;
                      break;
                   case Config.STRUCT_ID.QOS_STRUC_ID:
                      QoS = (QoS_View)eI.View;
                      break;
                   case Config.STRUCT_ID.IP_STRUC_ID:
                      IP = (IP_View)eI.View;
                      break;
                   case Config.STRUCT_ID.DHCP_STRUC_ID:
                      DHCP = (DHCP_View)eI.View;
                      break;
                   case Config.STRUCT_ID.TFTP_STRUC_ID :
                      TFTP = (TFTP_View)eI.View;
                      break;
                   case Config.STRUCT_ID.SNMP_STRUC_ID :
                      SNMP_Trap = (SNMP_Trap_View)eI.View;
                      break;
                   case Config.STRUCT_ID.SNMP_COMMUNITY_STRUC_ID:
                      SNMP_Comunity = (SNMP_Comunity_View)eI.View;
                      break;
                   case Config.STRUCT_ID.PROTO_STRUC_ID:
                      Proto = (Proto_View)eI.View;
                      break;
                   case Config.STRUCT_ID.LACP_STRUC_ID:
                      LACP = (LACP_View)eI.View;
                      break;
                   case Config.STRUCT_ID.RSTP_STRUC_ID:
                      RSTP = (RSTP_View)eI.View;
                      break;
                   case Config.STRUCT_ID.DOT1X_STRUC_ID :
                      Dot1x = (Dot1x_View)eI.View;
                      break;
                   case Config.STRUCT_ID.POE_STRUC_ID :
                      POE = (POE_View)eI.View;
                      break;
                   case Config.STRUCT_ID.LLDP_STRUC_ID:
                      LLDP = (LLDP_View)eI.View;
                      break;
                   case Config.STRUCT_ID.POWER_SAVING_STRUC_ID:
                      Powersaving = (Powersaving_View)eI.View;
                      break;
                   case Config.STRUCT_ID.ISABEL_STRUC_ID:
                      Isabel2 = (Isabel0_View)eI.View;
                      break;
                }
             }
          }

          /// <summary>
          /// Shared handler for all element views. It ignores which property changed and only
          /// raises the dirty flag.
          /// </summary>
          void View_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
          {
             TheConfig.isDirty = true;
          }

          public override string ToString()
          {
             return "The Configuration";
          }

          /// <summary>
          /// Each structure property stays null when the configuration has no element with that ID,
          /// so readers must expect null.
          /// </summary>
          public BaseStruc0_View Base { get; set; }
          public BaseStruc2_View Base2 { get; set; }
          public QoS_View QoS { get; set; }
          public IP_View IP { get; set; }
          public DHCP_View DHCP { get; set; }
          public TFTP_View TFTP { get; set; }
          public SNMP_Trap_View SNMP_Trap { get; set; }
          public SNMP_Comunity_View SNMP_Comunity { get; set; }
          public Proto_View Proto { get; set; }
          public LACP_View LACP { get; set; }
          public RSTP_View RSTP { get; set; }
          public Dot1x_View Dot1x { get; set; }
          public POE_View POE { get; set; }
          public LLDP_View LLDP { get; set; }
          public Powersaving_View Powersaving { get; set; }
          public Isabel0_View Isabel2 { get; set; }

          /// <summary>
          /// True only when an IP_STRUC_ID element was seen; ContainsBase2Struct is likewise true
          /// only when the base element's view was also a BaseStruc2_View.
          /// </summary>
          public bool ContainsIPStruct { get { return IP != null; } }
          public bool ContainsBase2Struct { get { return Base2 != null; } }

          /// <summary>
          /// Guards Dispose so that unsubscribing and clearing TheConfig happen at most once; a
          /// second pass would dereference the now null TheConfig.
          /// </summary>
          private bool disposed = false;

          /// <summary>
          /// Explicit dispose path: it detaches the handlers, then suppresses the finalizer, which
          /// would otherwise run Dispose(false) later.
          /// </summary>
          public void Dispose()
          {
             Dispose(true);
             GC.SuppressFinalize(this);
          }

          protected virtual void Dispose(bool disposing)
          {
             if (!this.disposed)
             {
                disposed = true;
                foreach (IConfigElement eI in TheConfig.Elements)
                {
                   // Removing with a new delegate works because delegates compare equal by target
                   // and method, so this matches the handler added in the constructor.
                   eI.View.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(View_PropertyChanged);
                }
                this.TheConfig = null;
             }
          }

          /// <summary>
          /// Runs only when Dispose() was not called, since that suppresses finalization.
          /// </summary>
          ~TheView()
          {
             Dispose(false); // disposing == false: Called from destructor
          }
       }              

       /// <summary>
       /// Per-port view over one 16-bit entry of the base structure's pvid array: the low 4 bits
       /// hold the priority and bits 4..15 the VLAN ID. For example, a stored 0x0643 reads as
       /// VLAN_ID 100 and VLANPrio Prio_3.
       /// </summary>
       [Description("PVID ID and Prio Configuration")]
       [TypeConverter(typeof(ExpandableObjectConverter))]
       [Browsable(true)]
       public class PVIDView : EntityObject
       {
          /// <summary>
          /// Display text for VLAN ID 0, which VLAN_ID_String maps in both directions.
          /// </summary>
          public const string NONE_STRING = "None";

          [Browsable(true)]
          [TypeConverter(typeof(EnumDescConverter))]
          public enum PVIDPrio
          {
             [Description("Prio 0 Best Effort")]
             Prio_0 = 0, 
             [Description("Prio 1 Background")]
             Prio_1 = 1,
             [Description("Prio 2 Reserve")]
             Prio_2 = 2,
             [Description("Prio 3 Excelent Effort")]
             Prio_3 = 3,
             [Description("Prio 4 Controlled Load")]
             Prio_4 = 4, 
             [Description("Prio 5 Video")]
             Prio_5 = 5, 
             [Description("Prio 6 Voice")]
             Prio_6 = 6, 
             [Description("Prio 7 Network Control")]
             Prio_7 = 7, 
          }
       
          /// <summary>
          /// Parent view whose Daten arrays are read and written; the port enum value is used
          /// directly as the array index, so it must lie within the array bounds.
          /// </summary>
          private BaseStruc0_View myBase;
          private Config.Port myPort;

          public PVIDView(BaseStruc0_View aBase, Config.Port aPort) : base(aBase)
          {
             myBase = aBase;
             myPort = aPort;
          }

          public override string ToString()
          {
             // Port name is left-aligned in eight characters; VLAN_ID and VLANPrio are decoded
             // from the current word on each call.
             return string.Format("PVID: {0,-8} (ID={1},Prio={2})", myPort, VLAN_ID, VLANPrio);
          }
          
          /// <summary>
          /// Set by the VLAN_ID setter when a nonzero ID is not among the port's assigned VLANs.
          /// </summary>
          private bool _Invalid = false;


          [Description("VLAN Prio")]
          [DisplayName("VLAN Prio")]
          public PVIDPrio VLANPrio
          {
             get
             {
                // Masks the low nibble; stored values 8..15 yield PVIDPrio values with no named
                // member.
                return (PVIDPrio)(myBase.Daten.pvid[(int)myPort] & 0x0F);
             }
             set
             {
                ushort d = myBase.Daten.pvid[(int)myPort];
                // Clears only the priority nibble so the VLAN ID in bits 4..15 is kept. For
                // example, 0x0643 becomes 0x0640, and then Prio_5 gives 0x0645.
                d &= unchecked((ushort)~0x0F);
                d |= (ushort)(((ushort)value) & 0x0F);
                myBase.Daten.pvid[(int)myPort] = d;
                FirePropertyChanged("VLANPrio");
             }
          }

          [Description("VLAN ID")]
          [DisplayName("VLAN ID")]
          [Browsable(true)]
          [RangeRule(0, 4095, "Valid VID are from 1..4095")]
          public int VLAN_ID
          {
             get
             {
                // Shifts down four bits and keeps twelve, giving 0..4095.
                return (myBase.Daten.pvid[(int)myPort] >> 4) & 0x0fff;
             }
             set
             {
                // Validate runs against the RangeRule before the stored word is touched.
                Validate(value);
                ushort d = myBase.Daten.pvid[(int)myPort];
                // Keeps only the priority nibble, then ORs the shifted ID in; masking with 0xFFF0
                // stops the bits of an oversized value from reaching the priority. Example: word
                // 0x0643 and value 200 give 0x0003 | 0x0C80 = 0x0C83.
                d &= 0xF;
                d |= (ushort)((value << 4) & 0xFFF0);
                myBase.Daten.pvid[(int)myPort] = d;

                // ID 0 means no PVID and is never flagged; any other ID counts as valid only if
                // GetAllAssignedVLanByPort already lists it for this port.
                if (value != 0)
                   Invalid = !myBase.GetAllAssignedVLanByPort(myPort).Contains(value);
                else
                   Invalid = false;

                // Both names are raised because VLAN_ID_String is derived from the same bits and
                // would not refresh otherwise.
                FirePropertyChanged("VLAN_ID");
                FirePropertyChanged("VLAN_ID_String");
             }
          }

          [Description("VLAN ID")]
          [DisplayName("VLAN ID")]
          [Browsable(true)]
          public string VLAN_ID_String
          {
             get
             {
                // Reads through VLAN_ID, so 0 shows as None and any other ID as its decimal text.
                if (VLAN_ID== 0)
                   return NONE_STRING;
                else
                   return VLAN_ID.ToString();
             }
             set
             {
                // Exact, case-sensitive match on None. Any other text goes through int.Parse,
                // which throws on non-numeric input, and then through the VLAN_ID setter with its
                // validation.
                if (value==NONE_STRING)
                   VLAN_ID = 0;
                else
                   VLAN_ID = int.Parse(value);
             }
          }


          public bool Invalid
          {
             get
             {
                return _Invalid;
             }
             set
             {
                // Returning on an unchanged value keeps a PropertyChanged event from firing on
                // every VLAN_ID write.
                if (Invalid == value)
                   return;

                _Invalid = value;
                FirePropertyChanged("Invalid");
             }
          }
       }

       /// <summary>
       /// Per-port view over one byte of the base structure's port_misc array: bits 0..1 hold the
       /// QoS mode, bit 3 the trunk flag, bit 4 VLAN awareness and bit 5 drop-untagged. For
       /// example, 0x1A reads as DSCP mode, trunk and VLAN aware, with untagged frames not dropped.
       /// </summary>
       [Description("Port Misc Configuration")]
       [TypeConverter(typeof(ExpandableObjectConverter))]
       [Browsable(true)]
       public class PortMiscView : EntityObject
       {
          [TypeConverter(typeof(EnumDescConverter))]
          public enum QOSMode
          {
             [Description("802.1p")]
             QOS_802_Mode = 0,           //* is 802 aware */
             [Description("Disabled")]
             QOS_Disabled_Mode = 1,         //* no diff serv */
             [Description("DSCP")]
             QOS_DSCP_Mode = 2,          //* diff service aware */
          }

          private BaseStruc0_View myBase;
          private Config.Port myPort;

          public PortMiscView(BaseStruc0_View aBase, Config.Port aPort) : base(aBase)
          {
             myBase = aBase;
             myPort = aPort;
          }

          public override string ToString()
          {
             return string.Format("Port Misc: {0}", myPort);
          }

          [Description("Quality of Service Mode")]
          [DisplayName("Quality of Service Mode")]
          public QOSMode QoSModus
          {
             get
             {
                // Masks two bits; a stored 3 has no QOSMode member.
                return (QOSMode)(myBase.Daten.port_misc[(int)myPort] & 3);
             }
             set
             {
                Byte d = myBase.Daten.port_misc[(int)myPort];
                // Clears bits 0..1 before ORing the mode in; the mode values 0..2 fit in those two
                // bits, so the other flags survive.
                d &= unchecked((Byte)~3);
                d |= (Byte)value;
                myBase.Daten.port_misc[(int)myPort] = d;
                FirePropertyChanged("QoSModus");
             }
          }

          [Description("VLAN aware")]
          [DisplayName("VLAN aware")]
          [Browsable(true)]
          public bool VLANaware
          {
             get
             {
                return (myBase.Daten.port_misc[(int)myPort] & 16) != 0;
             }
             set
             {
                // Sets or clears only bit 4 (0xef is every bit but 0x10), leaving the QoS mode and
                // the other flags intact.
                if (value)
                   myBase.Daten.port_misc[(int)myPort] |= 0x010;
                else
                   myBase.Daten.port_misc[(int)myPort] &= 0xef;

                FirePropertyChanged("VLANaware");
             }
          }

          [Description("VLAN Trunk Port")]
          [DisplayName("VLAN Trunk Port")]
          [Browsable(true)]
          public bool VLANTrunc
          {
             get
             {
                return (myBase.Daten.port_misc[(int)myPort] & 8) != 0;
             }
             set
             {
                // Same pattern for bit 3: 0x08 sets it and 0xf7 clears only it.
                if (value)
                   myBase.Daten.port_misc[(int)myPort] |= 0x08;
                else
                   myBase.Daten.port_misc[(int)myPort] &= 0xf7;

                FirePropertyChanged("VLANTrunc");
             }
          }

          [Description("has VLAN Trunc Port")]
          [DisplayName("has VLAN Trunc Port")]
          [Browsable(true)]
          public bool hasVLANTrunc
          {
             // Read-only and independent of the port; it depends only on the base structure's
             // Version being above 0.
             get
             {
                return myBase.Version > 0;
             }
          }


          [Description("VLAN drop untagged")]
          [DisplayName("VLAN drop untagged")]
          [Browsable(true)]
          public bool VLANDropUntagged
          {
             get
             {
                return (myBase.Daten.port_misc[(int)myPort] & 32) != 0;
             }
             set
             {
                // Bit 5: 0x20 sets it and 0xdf clears only it.
                if (value)
                   myBase.Daten.port_misc[(int)myPort] |= 0x20;
                else
                   myBase.Daten.port_misc[(int)myPort] &= 0xdf;

                FirePropertyChanged("VLANDropUntagged");
             }
          }

       }

       #region [iBasic: LLDP_View ()

       public partial class LLDP_View : EntityObject, IConfigElementView
       {
          /// <summary>
          /// Each LLDP timing setter validates against its RangeRule, narrows the int to ushort,
          /// stores it in Daten and then notifies. The 0..65000 range fits in a ushort (maximum
          /// 65535), so an accepted value is stored without wrapping.
          /// </summary>
          [Category("Parameters")]
          [Description("Reinit Delay")]
          [DisplayName("Reinit Delay (ToDo)")]
          [Browsable(true)]
          [RangeRule(0, 65000, "Out of range: Valid are 0..1000")]
          public int ReinitDelay
          {
             get
             {
                return Daten.reInitDelay;
             }
             set
             {
                Validate(value);
                Daten.reInitDelay = (ushort)value;
                FirePropertyChanged("ReinitDelay");
             }
          }

          [Category("Parameters")]
          [Description("Tx Hold")]
          [DisplayName("Tx Hold (ToDo)")]
          [Browsable(true)]
          [RangeRule(0, 65000, "Out of range: Valid are 0..1000")]
          public int TxHold
          {
             get
             {
                return Daten.msgTxHold;
             }
             set
             {
                Validate(value);
                Daten.msgTxHold = (ushort)value;
                FirePropertyChanged("TxHold");
             }
          }

          [Category("Parameters")]
          [Description("Tx Interval")]
          [DisplayName("Tx Interval (ToDo)")]
          [Browsable(true)]
          [RangeRule(0, 65000, "Out of range: Valid are 0..1000")]
          public int TxInterval
          {
             get
             {
                return Daten.msgTxInterval;
             }
             set
             {
                Validate(value);
                Daten.msgTxInterval = (ushort)value;
                FirePropertyChanged("TxInterval");
             }
          }

          [Category("Parameters")]
          [Description("Tx Delay")]
          [DisplayName("Tx Delay (ToDo)")]
          [Browsable(true)]
          [RangeRule(0, 65000, "Out of range: Valid are 0..1000")]
          public int TxDelay
          {
             get
             {
                return Daten.txDelay;
             }
             set
             {
                Validate(value);
                Daten.txDelay = (ushort)value;
                FirePropertyChanged("TxDelay");
             }
          }

          /// <summary>
          /// Port views are created on first read and cached, so every access returns the same
          /// LLDPPortView for a port. The setter discards any assigned value, so the cached
          /// instance is never replaced.
          /// </summary>
          [Category("Port State")]
          [Description("LLDP TP 1")]
          [DisplayName("TP1")]
          [Browsable(true)]
          public LLDPPortView TP1
          {
             get
             {
                if (myTP1 == null)
                   myTP1 = new LLDPPortView(this, Config.Port.TP1);
                return myTP1;
             }
             set
             {
             }
          }

          [Category("Port State")]
          [Description("LLDP TP 2")]
          [DisplayName("TP2")]
          [Browsable(true)]
          public LLDPPortView TP2
          {
             get
             {
                if (myTP2 == null)
                   myTP2 = new LLDPPortView(this, Config.Port.TP2);
                return myTP2;
             }
             set
             {
             }
          }

          [Category("Port State")]
          [Description("LLDP TP 3")]
          [DisplayName("TP3")]
          [Browsable(true)]
          public LLDPPortView TP3
          {
             get
             {
                if (myTP3 == null)
                   myTP3 = new LLDPPortView(this, Config.Port.TP3);
                return myTP3;
             }
             set
             {
             }
          }

          [Category("Port State")]
          [Description("LLDP TP 4")]
          [DisplayName("TP4")]
          [Browsable(true)]
          public LLDPPortView TP4
          {
             get
             {
                if (myTP4 == null)
                   myTP4 = new LLDPPortView(this, Config.Port.TP4);
                return myTP4;
             }
             set
             {
             }
          }

          [Category("Port State")]
          [Description("LLDP TP extern")]
          [DisplayName("TP Ext.")]
          [Browsable(true)]
          public LLDPPortView TPExt
          {
             get
             {
                if (myTPExt == null)
                   myTPExt = new LLDPPortView(this, Config.Port.TPExt);
                return myTPExt;
             }
             set
             {
             }
          }

          [Category("Port State")]
          [Description("LLDP Fiber port")]
          [DisplayName("FO")]
          [Browsable(true)]
          public LLDPPortView FO
          {
             get
             {
                if (myFO == null)
                   myFO = new LLDPPortView(this, Config.Port.FO);
                return myFO;
             }
             set
             {
             }
          }

          /// <summary>
          /// Flag values are distinct powers of two so they combine bitwise; for example,
          /// SystemName | ManagementAddress is 2 + 16 = 18.
          /// </summary>
          [TypeConverter(typeof(EnumTypeConverter))]
          [Editor(typeof(EnumTypeEditor), typeof(UITypeEditor))]
          [Flags]
          public enum Options
          {
             [Description("Port Description")]
             PortDescription = 1,
             [Description("System Name")]
             SystemName = 2,
             [Description("System Description")]
             SystemDescription = 4,
             [Description("System Capabilities")]
             SystemCapabilities = 8,
             [Description("Management Address")]
             ManagementAddress = 16
          }
       }
       #endregion // iBasic: LLDP_View ()

       #region [iBasic: LLDPPortView ()

       /// <summary>
       /// Per-port view over one byte of the LLDP structure's admin_state array, indexed by the
       /// port enum value and read as port_state 0..3.
       /// </summary>
       [Description("LLDP Port Configuration")]
       [TypeConverter(typeof(ExpandableObjectConverter))]
       [Browsable(true)]
       public class LLDPPortView : EntityObject
       {
          [TypeConverter(typeof(EnumDescConverter))]
          public enum port_state
          {
             [Description("Disable")]
             Disable = 0,
             [Description("Rx and Tx")]
             RxTx = 1,
             [Description("Tx only")]
             TxOnly = 2,
             [Description("Rx only")]
             RxOnly = 3,
          }

          private LLDP_View myBase;
          private Config.Port myPort;

          public LLDPPortView(LLDP_View aBase, Config.Port aPort) : base(aBase)
          {
             myBase = aBase;
             myPort = aPort;
          }

          public override string ToString()
          {
             // Example: TP1 with admin_state 2 prints as "LLDP: TP1 (TxOnly)", using the enum
             // member name rather than its Description.
             return string.Format("LLDP: {0} ({1})", (Config.Port)myPort, PortState.ToString());
          }

          [Description("Port state")]
          [DisplayName("Port state")]
          public port_state PortState
          {
             get
             {
                return (port_state)myBase.Daten.admin_state[(int)myPort];
             }
             set
             {
                // Writes the enum value as one byte straight into the shared array, so the parent
                // LLDP_View's data holds the change at once.
                myBase.Daten.admin_state[(int)myPort] = (Byte)value;
                FirePropertyChanged("AdminState");
             }
          }
       }

       #endregion // iBasic: LLDPPortView ()

       /// <summary>
       /// View over one entry of the QoS structure's diffserv array, selected by index. The klass
       /// field holds the priority class 0..3, and dscp_no holds the DSCP code point or one of the
       /// special values above the 0..63 range.
       /// </summary>
       [Description("DSCP Configuration")]
       [TypeConverter(typeof(ExpandableObjectConverter))]
       [Browsable(true)]
       public class DSCPView : EntityObject
       {
          [TypeConverter(typeof(EnumDescConverter))]
          public enum DSCPSpecialValues
          {
             /// <summary>
             /// 128, 129 and 255 lie outside the six-bit DSCP range, so they cannot collide with a
             /// real code point; 255 is the value DSCPValueUnused tests for.
             /// </summary>
             Default = 128,
             All = 129,
             Unused = 255,
          }

          [TypeConverter(typeof(EnumDescConverter))]
          public enum DSCPPrioClass
          {
             [EnumItem("Low", true, "Prio Class Low")]
             [Description("Low")]
             Prio_Low = 0,
             [EnumItem("Normal", true, "Prio Class Normal")]
             [Description("Normal")]
             Prio_Normal = 1,
             [EnumItem("Medium", true, "Prio Class Medium")]
             [Description("Medium")]
             Prio_Medium = 2,
             [Description("High")]
             [EnumItem("High", true, "Prio Class High")]
             Prio_High = 3,
          }

          private QoS_View myBase;
          private int myIndex;

          /// <summary>
          /// The index is used directly on diffserv, so it must be within that array's length.
          /// </summary>
          public DSCPView(QoS_View aBase, int aIndex) :  base(aBase)
          {
             myBase = aBase;
             myIndex = aIndex;
          }

          public override string ToString()
          {
             return string.Format("DSCP Prio: {0}", myIndex);
          }

          [Category("DSCP")]
          [Description("DSCP Prio")]
          [DisplayName("DSCP Prio")]
          public DSCPPrioClass DSCPPrio
          {
             get
             {
                // Casts the stored byte; values above 3 have no DSCPPrioClass member.
                return (DSCPPrioClass)myBase.Daten.diffserv[myIndex].klass;
             }
             set
             {
                myBase.Daten.diffserv[myIndex].klass = (byte)value;
                FirePropertyChanged("DSCPPrio");
             }
          }

          /// <summary>
          /// The rule receives 0..63 plus the special values 129, 128 and 255, so those sit next to
          /// the regular range in validation.
          /// </summary>
          [Category("DSCP")]
          [Description("DSCP Value")]
          [DisplayName("DSCP Value")]
          [RangeRule(0, 63, "DSCP Value out of Range: allowd 0..63", new int[] { (int)DSCPSpecialValues.All, (int)DSCPSpecialValues.Default, (int)DSCPSpecialValues.Unused })]
          public int DSCPValue
          {
              get
              {
                  return myBase.Daten.diffserv[myIndex].dscp_no;
              }
              set
              {
                // After validation the value is narrowed to a byte, and every value the rule
                // lists, including 255, fits. The notification names DSCPValueUnused, whose getter
                // is derived from this field.
                Validate(value);
                  myBase.Daten.diffserv[myIndex].dscp_no = (byte)value;
                  FirePropertyChanged("DSCPValueUnused");
              }
          }

          [Category("DSCP")]
          [Description("DSCP Value unused")]
          [DisplayName("DSCP Value unused")]
          public bool DSCPValueUnused
          {
              get
              {
                  // True only for the stored byte 255.
                  return DSCPValue == (int)DSCPSpecialValues.Unused;
              }
              set
              {
                  // Ignoring an unchanged value keeps an assignment of false to an entry already
                  // in use from overwriting its real DSCP code with the index.
                  if (value == DSCPValueUnused)
                      return;

                  // Assigning true writes 255; assigning false gives the entry its own index as
                  // its code point (entry 10 gets DSCP 10). Both paths go through DSCPValue and
                  // its validation.
                  if(value)
                      DSCPValue = (int)DSCPSpecialValues.Unused;
                  else
                      DSCPValue = myIndex;
              }
          }
       }

       /// <summary>
       /// Wraps the IP structure record and exposes its management VLAN as an int; the constructor
       /// cast throws InvalidCastException for any other IConfigElementData type.
       /// </summary>
       [Description("QoS Configuration")]
       [TypeConverter(typeof(ExpandableObjectConverter))]
       [Browsable(true)]
       public class IP_View : EntityObject, IConfigElementView
       {
          internal Config.ip_struc_0_t Daten;

          public IP_View(IConfigElementData Daten)
          {
             this.Daten = (Config.ip_struc_0_t)Daten;
          }

          #region -- IP_View () -----> IConfigElementView

          /// <summary>
          /// Returns the wrapped record as IConfigElementData; its attributes hide it from the grid
          /// and from editor completion.
          /// </summary>
          [Browsable(false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public IConfigElementData Data { get { return Daten; } }

          /// <summary>
          /// Plain settable value required by IConfigElementView; nothing in this class reads it.
          /// </summary>
          public int Version { get; set; }
          #endregion // IP_View () -----> IConfigElementView

          #region -- IP_View () -----> Object Members

          public override string ToString()
          {
             return "IP Configuration";
          }

          [DisplayName("VLanID of Management")]
          [RangeRule(0, 4095, "Invalid VLAN ID. Valid from 1 to 4095")]
          [DescriptionIntl("VLAN of Management@HelpParam")]
          [HelpLink("VLAN of Management@HelpParam")]
          [Browsable(true)]
          public int VLan_Management
          {
              get
              {
                  return Daten.vid;
              }
              set
              {
                // Validate runs before the narrowing cast; values within 0..4095 fit in the ushort
                // vid field.
                Validate(value);
                 Daten.vid = (ushort)value;
                  FirePropertyChanged("VLan_Management");
              }
          }

          #endregion // IP_View () -----> Object
       }

       /// <summary>
       /// Wraps the LACP structure record and hands out one cached LACPPortView per port, each
       /// built with this view and its port.
       /// </summary>
       [Description("LACP Configuration")]
       [TypeConverter(typeof(ExpandableObjectConverter))]
       [Browsable(true)]
       public class LACP_View : EntityObject, IConfigElementView
       {
          internal Config.lacp_struc_0_t Daten;

          /// <summary>
          /// Backing fields for the lazily created port views; each stays null until its property
          /// is first read.
          /// </summary>
          private LACPPortView myTP1;
          private LACPPortView myTP2;
          private LACPPortView myTP3;
          private LACPPortView myTP4;
          private LACPPortView myTPExt;
          private LACPPortView myFO;

          public LACP_View(IConfigElementData Daten)
          {
             this.Daten = (Config.lacp_struc_0_t)Daten;
          }

          #region -- LACP_View () -----> IConfigElementView

          [Browsable(false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public IConfigElementData Data { get { return Daten; } }

          public int Version { get; set; }
          #endregion // LACP_View () -----> IConfigElementView

          #region -- LACP_View () -----> Object Members

          public override string ToString()
          {
             return "LACP Configuration";
          }
          #endregion // LACP_View () -----> Object

          [Category("LACP")]
          [Description("TP 1: Link Aggregation Control Protocol")]
          [DisplayName("TP 1")]
          [HelpLink("LACP@HelpParam")]
          [Browsable(true)]
          public LACPPortView TP1
          {
             get
             {
                if (myTP1 == null)
                   myTP1 = new LACPPortView(this, Config.Port.TP1);
                return myTP1;
             }
             // The setter discards assignments, so the cached view is never replaced.
             set
             {
             }
          }

          [Category("LACP")]
          [Description("TP 2: Link Aggregation Control Protocol")]
          [DisplayName("TP 2")]
          [HelpLink("LACP@HelpParam")]
          [Browsable(true)]
          public LACPPortView TP2
          {
             get
             {
                if (myTP2 == null)
                   myTP2 = new LACPPortView(this, Config.Port.TP2);
                return myTP2;
             }
             set
             {
             }
          }

          [Category("LACP")]
          [Description("TP 3: Link Aggregation Control Protocol")]
          [DisplayName("TP 3")]
          [HelpLink("LACP@HelpParam")]
          [Browsable(true)]
          public LACPPortView TP3
          {
             get
             {
                if (myTP3 == null)
                   myTP3 = new LACPPortView(this, Config.Port.TP3);
                return myTP3;
             }
             set
             {
             }
          }

          [Category("LACP")]
          [Description("TP 4: Link Aggregation Control Protocol")]
          [DisplayName("TP 4")]
          [HelpLink("LACP@HelpParam")]
          [Browsable(true)]
          public LACPPortView TP4
          {
             get
             {
                if (myTP4 == null)
                   myTP4 = new LACPPortView(this, Config.Port.TP4);
                return myTP4;
             }
             set
             {
             }
          }

          [Category("LACP")]
          [Description("TP ext: Link Aggregation Control Protocol")]
          [DisplayName("TP Ext.")]
          [HelpLink("LACP@HelpParam")]
          [Browsable(true)]
          public LACPPortView TPExt
          {
             get
             {
                if (myTPExt == null)
                   myTPExt = new LACPPortView(this, Config.Port.TPExt);
                return myTPExt;
             }
             set
             {
             }
          }

          [Category("LACP")]
          [Description("Fiber port: Link Aggregation Control Protocol")]
          [DisplayName("FO")]
          [HelpLink("LACP@HelpParam")]
          [Browsable(true)]
          public LACPPortView FO
          {
             get
             {
                if (myFO == null)
                   myFO = new LACPPortView(this, Config.Port.FO);
                return myFO;
             }
             set
             {
             }
          }
       }


       [Description("SNMP Comunity Configuration")]
       [TypeConverter(typeof(ExpandableObjectConverter))]
       [Browsable(true)]
       public partial class SNMP_Comunity_View : EntityObject, IConfigElementView
       {
          #region -- SNMP_Comunity_View () -----> IConfigElementView

          /// <summary>
          /// Returns the Daten field declared below, typed as the SNMP community structure record.
          /// </summary>
          [Browsable(false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public IConfigElementData Data { get { return Daten; } }
          #endregion // SNMP_Comunity_View () -----> IConfigElementView

          internal Config.snmp_community_struc_0_t Daten;

          /// <summary>
          /// Casts the incoming record; a record of another type throws InvalidCastException.
          /// </summary>
          public SNMP_Comunity_View(IConfigElementData Daten)
          {
             this.Daten = (Config.snmp_community_struc_0_t)Daten;
          }
       }
    }
}
