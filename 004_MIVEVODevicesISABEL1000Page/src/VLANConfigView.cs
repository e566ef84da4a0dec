/*
 * Shows the VLAN table and the per-port VLAN settings of a device configuration, and keeps them in
 * step with that configuration. Assigning View stores the configuration and runs
 * OnDatasourceChanged once. That method adds one VLANPortView row per stored VLAN and binds the
 * port check boxes and combo boxes to the configuration objects. Three single-value boxes
 * (management, unsecure and voice VLAN) are not bound. They are rebuilt from the list of assigned
 * VLAN IDs whenever that list changes or the user commits a choice.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MIVEVO.Configuration;
using ConfigView;
using MIVEVO.Controls;
using MIVEVO.ValidationRules;

namespace MIVEVO.Devices.ISABEL1000.Page
{
    using Interfaces;

    /// <summary>
    /// Creates the panel for showing the VLAN table and the VLAN per port configuration
    /// </summary>
    public partial class VLANConfigView : BaseView
    {
        /// <summary>
        /// Configuration being edited; null until View is assigned, and every handler below
        /// dereferences it.
        /// </summary>
        private TheView myView;

        /// <summary>
        /// Builds only the designer layout; VLAN rows, bindings and handlers are added later, when
        /// View is assigned.
        /// </summary>
        public VLANConfigView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the config for editing the VLAN properties
        /// </summary>
        /// <value>
        /// View inherited from IView
        /// </value>
        public new IConfigView View
        {
            get { return myView; }
            set
            {
                // In the designer, or for a null value, the setter returns quietly and leaves the
                // previous configuration in place.
                if (this.DesignMode || value == null)
                    return;
                // Any other IConfigView implementation is rejected, because the code below reads
                // members of TheView (Base, Isabel2, IP).
                if (!(value is TheView))
                    throw new ArgumentException("Config does not fit to Page");
                myView = (TheView)value;
                OnDatasourceChanged();
            }
        }

        /// <summary>
        /// Creates the rows for all stored VLANs and binds the port settings
        /// </summary>
        private void OnDatasourceChanged()
        {
            // Rows 0 and 1 of TablePanel hold the title and the column headers, so VLAN rows start
            // at 2; the third VLAN lands in row 4.
            int row = 2;
            VLANPortView port;
            foreach (VLanTabView view in myView.Base.VLans)
            {
                port = new VLANPortView();
                port.View = view;
                port.Dock = DockStyle.Fill;
                port.Margin = new Padding(0, 0, 0, 0);
                TablePanel.Controls.Add(port, 0, row++);
                // Spanning 9 columns covers columns 0 to 8, the "Nr." to "FO" header cells; the
                // last, percentage-sized column stays empty.
                TablePanel.SetColumnSpan(port, 9);
            }

            // Each port row has its own misc object; the fiber row uses Misc_Fiber.
            Bind(AwareTP1, "Checked", myView.Base.Misc_TP1, "VLANaware");
            Bind(AwareTP2, "Checked", myView.Base.Misc_TP2, "VLANaware");
            Bind(AwareTP3, "Checked", myView.Base.Misc_TP3, "VLANaware");
            Bind(AwareTP4, "Checked", myView.Base.Misc_TP4, "VLANaware");

            Bind(AwareTPExt, "Checked", myView.Base.Misc_TPExt, "VLANaware");
            Bind(AwareTPFiber, "Checked", myView.Base.Misc_Fiber, "VLANaware");

            // "Ingress Filter" is only available via WEB
            CreateToolTip(LabelIngress, StringPool.GetString("HelpParam", "OnlyViaWEB"));

            // The "Tagged only" boxes map to the VLANDropUntagged flag of the same misc objects.
            Bind(TaggedTP1, "Checked", myView.Base.Misc_TP1, "VLANDropUntagged");
            Bind(TaggedTP2, "Checked", myView.Base.Misc_TP2, "VLANDropUntagged");
            Bind(TaggedTP3, "Checked", myView.Base.Misc_TP3, "VLANDropUntagged");
            Bind(TaggedTP4, "Checked", myView.Base.Misc_TP4, "VLANDropUntagged");
            Bind(TaggedTPExt, "Checked", myView.Base.Misc_TPExt, "VLANDropUntagged");
            Bind(TaggedTPFiber, "Checked", myView.Base.Misc_Fiber, "VLANDropUntagged");

            // Trunk flags live on Isabel2 rather than on Base; the fiber box binds to TruncFO.
            Bind(TruncTP1, "Checked", myView.Isabel2, "TruncTP1");
            Bind(TruncTP2, "Checked", myView.Isabel2, "TruncTP2");
            Bind(TruncTP3, "Checked", myView.Isabel2, "TruncTP3");
            Bind(TruncTP4, "Checked", myView.Isabel2, "TruncTP4");
            Bind(TruncTPExt, "Checked", myView.Isabel2, "TruncTPExt");
            Bind(TruncTPFiber, "Checked", myView.Isabel2, "TruncFO");


            // Each priority box gets its own array of enum values. The lists must be filled before
            // the SelectedItem bindings below, so that the bound value can be found among the
            // items.
            Prio_TP1.DataSource = Enum.GetValues(typeof(PVIDView.PVIDPrio));
            Prio_TP2.DataSource = Enum.GetValues(typeof(PVIDView.PVIDPrio));
            Prio_TP3.DataSource = Enum.GetValues(typeof(PVIDView.PVIDPrio));
            Prio_TP4.DataSource = Enum.GetValues(typeof(PVIDView.PVIDPrio));
            Prio_TPExt.DataSource = Enum.GetValues(typeof(PVIDView.PVIDPrio));
            Prio_TPFiber.DataSource = Enum.GetValues(typeof(PVIDView.PVIDPrio));

            Bind(Prio_TP1, "SelectedItem", myView.Base.PVID_TP1, "VLANPrio");
            Bind(Prio_TP2, "SelectedItem", myView.Base.PVID_TP2, "VLANPrio");
            Bind(Prio_TP3, "SelectedItem", myView.Base.PVID_TP3, "VLANPrio");
            Bind(Prio_TP4, "SelectedItem", myView.Base.PVID_TP4, "VLANPrio");
            Bind(Prio_TPExt, "SelectedItem", myView.Base.PVID_TPExt, "VLANPrio");
            Bind(Prio_TPFiber, "SelectedItem", myView.Base.PVID_FO, "VLANPrio");

            // Each PVID box lists only the VLANs enabled for its own port; the list comes from
            // that port's collection on Base.
            PVID_TP1.DataSource = myView.Base.TP1_EnabledVLans;
            Bind(PVID_TP1, "SelectedItem", myView.Base.PVID_TP1, "VLAN_ID_String");
            // Shows the error icon next to the box while the port's PVID object reports Invalid,
            // and clears it when the flag drops.
            myView.Base.PVID_TP1.PropertyChanged += delegate(object s, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Invalid")
                {
                    errorProvider1.SetError(PVID_TP1, myView.Base.PVID_TP1.Invalid ? "Please check this!" : null);
                }
            };
            // Pushes each new selection into the bound VLAN_ID_String at once, instead of waiting
            // until the binding writes the value itself.
            PVID_TP1.SelectedIndexChanged += delegate(object sender, EventArgs e)
            {
                foreach (Binding binding in PVID_TP1.DataBindings)
                {
                    binding.WriteValue();
                }
            };
            PVID_TP2.DataSource = myView.Base.TP2_EnabledVLans;
            Bind(PVID_TP2, "SelectedItem", myView.Base.PVID_TP2, "VLAN_ID_String");
            myView.Base.PVID_TP2.PropertyChanged += delegate(object s, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Invalid")
                {
                    errorProvider1.SetError(PVID_TP2, myView.Base.PVID_TP2.Invalid ? "Please check this!" : null);
                }
            };
            PVID_TP2.SelectedIndexChanged += delegate(object sender, EventArgs e)
            {
                foreach (Binding binding in PVID_TP2.DataBindings)
                {
                    binding.WriteValue();
                }
            };
            PVID_TP3.DataSource = myView.Base.TP3_EnabledVLans;
            Bind(PVID_TP3, "SelectedItem", myView.Base.PVID_TP3, "VLAN_ID_String");
            myView.Base.PVID_TP3.PropertyChanged += delegate(object s, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Invalid")
                {
                    errorProvider1.SetError(PVID_TP3, myView.Base.PVID_TP3.Invalid ? "Please check this!" : null);
                }
            };
            PVID_TP3.SelectedIndexChanged += delegate(object sender, EventArgs e)
            {
                foreach (Binding binding in PVID_TP3.DataBindings)
                {
                    binding.WriteValue();
                }
            };
            PVID_TP4.DataSource = myView.Base.TP4_EnabledVLans;
            Bind(PVID_TP4, "SelectedItem", myView.Base.PVID_TP4, "VLAN_ID_String");
            myView.Base.PVID_TP4.PropertyChanged += delegate(object s, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Invalid")
                {
                    errorProvider1.SetError(PVID_TP4, myView.Base.PVID_TP4.Invalid ? "Please check this!" : null);
                }
            };
            PVID_TP4.SelectedIndexChanged += delegate(object sender, EventArgs e)
            {
                foreach (Binding binding in PVID_TP4.DataBindings)
                {
                    binding.WriteValue();
                }
            };
            PVID_TPExt.DataSource = myView.Base.TPExt_EnabledVLans;
            Bind(PVID_TPExt, "SelectedItem", myView.Base.PVID_TPExt, "VLAN_ID_String");
            myView.Base.PVID_TPExt.PropertyChanged += delegate(object s, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Invalid")
                {
                    errorProvider1.SetError(PVID_TPExt, myView.Base.PVID_TPExt.Invalid ? "Please check this!" : null);
                }
            };
            PVID_TPExt.SelectedIndexChanged += delegate(object sender, EventArgs e)
            {
                foreach (Binding binding in PVID_TPExt.DataBindings)
                {
                    binding.WriteValue();
                }
            };
            PVID_FO.DataSource = myView.Base.FO_EnabledVLans;
            Bind(PVID_FO, "SelectedItem", myView.Base.PVID_FO, "VLAN_ID_String");
            myView.Base.PVID_FO.PropertyChanged += delegate(object s, PropertyChangedEventArgs e)
            {
                if (e.PropertyName == "Invalid")
                {
                    errorProvider1.SetError(PVID_FO, myView.Base.PVID_FO.Invalid ? "Please check this!" : null);
                }
            };
            PVID_FO.SelectedIndexChanged += delegate(object sender, EventArgs e)
            {
                foreach (Binding binding in PVID_FO.DataBindings)
                {
                    binding.WriteValue();
                }
            };
            

            // Any change to the set of assigned VLAN IDs rebuilds the three single-value boxes, so
            // they only ever offer IDs that are currently assigned.
            myView.Base.AllAssignedVLanID.ListChanged += AllAssignedVLanID_ListChanged;

            // SelectionChangeCommitted fires only on user choices. The handlers therefore run when
            // the user picks an ID, and not when UpdateVLANBox sets SelectedItem in code.
            UnsecureVIDBox.SelectionChangeCommitted += UnsecureVIDBox_SelectionChangeCommitted;
            UpdateUnsecureVLANBox();

            VLanVOIPBox.SelectionChangeCommitted += VLan_VOIPBox_SelectionChangeCommitted;
            UpdateVOIPVLANBox();

            // The management VLAN is only editable when the configuration has an IP structure.
            // Otherwise its box is hidden and the label is replaced by an explanatory text.
            if (myView.ContainsIPStruct)
            {
                PVID_MGM.SelectionChangeCommitted += PVID_MGM_SelectionChangeCommitted;
                UpdateManagementVLANBox();
            }
            else
            {
                PVID_MGM.Visible = false;
                MGMVlanLabel.Text = StringPool.GetString("HelpParam", "VLAN.NoMGM");
            }
        }

        void UnsecureVIDBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (UnsecureVIDBox.SelectedItem == null)
                return;
            // Items are strings, so "100" becomes 100 here. The box is then rebuilt so that the
            // error mark reflects the new value.
            myView.Isabel2.MAB_AuthFailed_VID = Convert.ToInt16(UnsecureVIDBox.SelectedItem);
            UpdateUnsecureVLANBox();
        }

        void PVID_MGM_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (PVID_MGM.SelectedItem == null)
                return;
            myView.IP.VLan_Management = Convert.ToInt16(PVID_MGM.SelectedItem);
            UpdateManagementVLANBox();
        }
        void VLan_VOIPBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (VLanVOIPBox.SelectedItem == null)
                return;
            myView.Isabel2.VOIP_VID = Convert.ToInt16(VLanVOIPBox.SelectedItem);
            UpdateVOIPVLANBox();
        }

        /// <summary>
        /// Refills Box with the string form of each assigned VLAN ID and then selects CurrentValue.
        /// The saved value is compared with the ID list rather than with the items. For example,
        /// with assigned IDs {1, 10, 20} and a current value of 30, the box offers "1", "10" and
        /// "20" and is flagged "Check this!". With a current value of 10, the flag is cleared and
        /// "10" is selected.
        /// </summary>
        void UpdateVLANBox(ComboBox Box, int CurrentValue)
        {
            Box.Items.Clear();
            foreach (int id in myView.Base.AllAssignedVLanID)
            {
                Box.Items.Add(Convert.ToString(id));
            }
            if (false == myView.Base.AllAssignedVLanID.Contains(CurrentValue))
            {
                errorProvider1.SetError(Box, "Check this!");
            }
            else
            {
                errorProvider1.SetError(Box, null);
            }
            // Selection uses the string form, because the items were added as strings and an int
            // would not match any of them.
            Box.SelectedItem = Convert.ToString(CurrentValue);

        }
        void UpdateManagementVLANBox()
        {
            UpdateVLANBox(PVID_MGM, myView.IP.VLan_Management);
        }
        void UpdateUnsecureVLANBox()
        {
            UpdateVLANBox(UnsecureVIDBox, myView.Isabel2.MAB_AuthFailed_VID);
        }
        void UpdateVOIPVLANBox()
        {
            UpdateVLANBox(VLanVOIPBox, myView.Isabel2.VOIP_VID);
        }

        /// <summary>
        /// Without an IP structure the management box is hidden, and the IP member is not touched.
        /// </summary>
        void AllAssignedVLanID_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (myView.ContainsIPStruct)
            {
                UpdateManagementVLANBox();
            }
            UpdateUnsecureVLANBox();
            UpdateVOIPVLANBox();
        }
    }
}
