/*
 * Presents the LLDP part of the device configuration in the property grid on top of a
 * Config.lldp_struc_0_t held in Daten. The constructor casts the incoming element to that type,
 * and Data returns it again as IConfigElementData. LLDP_Options reads and writes the
 * tlv_optionals_enabled byte as an Options value and fires a change notification on write.
 */
using System;
using System.ComponentModel;
using MIVEVO.ValidationRules;
using MIVEVO.Helper;
using MIVEVO.Interfaces;
using MIVEVO.Misc;
using MIVEVO.Attributes;
using System.Drawing.Design;

namespace MIVEVO.Devices.ISABEL1000I1G
{
    public partial class ConfigView
    {
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [Description("LLDP Configuration")]
        [Browsable(true)]
        public partial class LLDP_View : EntityObject, IConfigElementView
        {
            #region Variablen
            internal Config.lldp_struc_0_t Daten;
            private LLDPPortView myTP1 = null;
            private LLDPPortView myTP2 = null;
            private LLDPPortView myTP3 = null;
            private LLDPPortView myTP4 = null;
            private LLDPPortView myTPExt = null;
            private LLDPPortView myFO = null;
            #endregion Variablen
            /// <summary>
            /// Throws InvalidCastException when given any element other than a
            /// Config.lldp_struc_0_t.
            /// </summary>
            public LLDP_View(IConfigElementData Daten)
            {
                this.Daten = (Config.lldp_struc_0_t)Daten;
            }
            [Browsable(false)]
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
                return ("LLDP Configuration");
            }

            [DisplayName("LLDP Options")]
            [Description("LLDP Options")]
            [Browsable(true)]
            public Options LLDP_Options
            {
                get
                {
                    // The byte is cast straight to Options, so its bit layout must line up with
                    // that type's values.
                    return ((Options)(Daten.tlv_optionals_enabled));
                }
                set
                {
                    // The cast to byte keeps only the low 8 bits of the Options value.
                    Daten.tlv_optionals_enabled = (byte)value;
                    FirePropertyChanged();
                }
            }
        }
    }
}
