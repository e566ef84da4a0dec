/*
 * Adds to VLanTabView the properties for one entry of the VLAN table, addressed by myEntryIndex
 * through myBase.Daten.vlan_tab. An entry counts as disabled when its vid is 0xFFFF, except entry
 * 0, which always reads as enabled. Enabling picks the lowest ID directly above an already
 * assigned one. Disabling is refused with an exception when any of the entry's ports has exactly
 * one assigned VLAN, and the change notifications are raised before that exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using MIVEVO.ValidationRules;
using MIVEVO.Attributes;
using MIVEVO.Helper;

namespace MIVEVO.Devices.ISABEL1000I1G
{
    public partial class ConfigView
    {
        public partial class VLanTabView : EntityObject
        {
            [TypeConverter(typeof(EnumDescConverter))]
            public enum VLANMode
            {
                [Description("static")]
                Static,
                [Description("dynamic")]
                Dynamic
            }

            [Category("VLAN")]
            [DisplayName("Enable")]
            [Description("Enable this Entry")]
            [Browsable(true)]
            public bool isEnabled
            {
                get
                {
                    if (EntryIndex == 0)
                    {
                        // you cannot disable VLAN 1
                        return true;
                    }
                    // For entries other than 0, the reserved vid 0xFFFF is the only value that
                    // reads as disabled.
                    return (myBase.Daten.vlan_tab[myEntryIndex].vid != 0xFFFF);
                }
                set
                {
                    // No-op assignments return here, so no ID change and no notification happens.
                    if (this.isEnabled == value)
                    {
                        return;
                    }

                    if (value)
                    {
                        BindingList<int> AllIDs = myBase.AllAssignedVLanID;
                        // With no assigned IDs, the list is seeded with 1 so the search below
                        // offers 2.
                        if (AllIDs.Count == 0)
                        {
                            AllIDs.Add(1);
                        }

                        // Candidates are p + 1 for each assigned p in 1..4094 whose successor is
                        // free. For example, IDs {1, 2, 5} give 3 and 6, and Min picks 3. Gaps
                        // below the smallest assigned ID are not considered, and if there is no
                        // candidate at all, Min throws InvalidOperationException.
                        IEnumerable<int> free_ids = (from p in AllIDs where ((!AllIDs.Contains(p + 1)) && (p > 0) && (p < 4095)) select p + 1);

                        VLanID = free_ids.Min();
                    }
                    else
                    {
                        // Throw stays true when disabling may proceed. It becomes false when a
                        // port from VLanPorts has exactly one assigned VLAN, and Text then names
                        // that port and its single ID; if several ports match, the last one wins.
                        bool Throw = true;
                        string Text = string.Empty;
                        foreach (Config.Port CurPort in Config.GetPortsFromFlags(VLanPorts))
                        {
                            if (myBase.GetAllAssignedVLanByPort(CurPort).Count == 1)
                            {
                                Throw = false;
                                Text = string.Format("ID: {0} used by Port: {1}", myBase.GetAllAssignedVLanByPort(CurPort)[0], CurPort);
                            }
                        }

                        // Entry 0 always takes the exception path, and its vid is left as it is.
                        if (EntryIndex == 0)
                        {
                            Throw = false;
                        }


                        if (Throw)
                        {
                            // 0xFFFF is the marker that the getter treats as disabled.
                            VLanID = 0xFFFF;
                        }
                        // The notifications and the port-assignment callback run on both paths,
                        // before any exception, so listeners refresh even when the change is
                        // refused.
                        FirePropertyChanged("VLanID");
                        FirePropertyChanged("isEnabled");
                        myBase.OnVLanPortAssignmentChanged();
                        if (!Throw)
                        {
                            throw new Exception(Text);
                        }

                    }
                }
            }
            public int EntryIndex
            {
                get
                {
                    return (myEntryIndex);
                }
            }




            [Description("VLAN Name")]
            [Category("VLAN")]
            [Browsable(true)]
            [DisplayName("VLAN Name")]
            [LengthRule(0, 16, "InvalidStringLength", 0, 16)]
            public string VLanName
            {
                get
                {
                    // Name bytes are read through Converter; the setter writes them back with a
                    // length of 16, which matches the LengthRule limit.
                    return (Converter.ToString(myBase.Daten.vlan_tab[myEntryIndex].name));
                }
                set
                {
                    Validate(value);
                    myBase.Daten.vlan_tab[myEntryIndex].name = Converter.ToByte(value, 16);
                    FirePropertyChanged();
                }
            }


        }
    }
}
