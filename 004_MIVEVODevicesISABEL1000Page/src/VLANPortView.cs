/*
 * A one-row control that shows and edits one VLAN entry: its index, enable checkbox, VLAN ID and
 * six port checkboxes. Setting View binds the controls to the entry, listens for its changes and
 * wires the port boxes. UpdatePorts copies the entry's port flags into the boxes, and
 * PortCheckUncheck writes a box change back into those flags.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MIVEVO.Controls;

namespace MIVEVO.Devices.ISABEL1000.Page
{
    public partial class VLANPortView : BaseView
    {
        ConfigView.VLanTabView myView;
        public ConfigView.VLanTabView View
        {
            get
            {
                return myView;
            }
            set
            {
                // Null values and design-time sets are ignored, so the binding below always runs
                // against a real entry.
                if (DesignMode || value == null)
                    return;
                myView = value;
                OnDatasourceChanged();
            }
        }

        public VLANPortView():base()
        {
            InitializeComponent();
        }

        void OnDatasourceChanged()
        {
            // The VLAN ID box and all six port boxes are shown only while the entry is enabled.
            LabelNr.Text = myView.EntryIndex.ToString();
            Bind(VLanID, "Value", myView, "VLanID");
            Bind(InUse, "Checked", myView, "isEnabled");
            Bind(VLanID, "Visible", myView, "isEnabled");
            Bind(TP1, "Visible", myView, "isEnabled");
            Bind(TP2, "Visible", myView, "isEnabled");
            Bind(TP3, "Visible", myView, "isEnabled");
            Bind(TP4, "Visible", myView, "isEnabled");
            Bind(TPExt, "Visible", myView, "isEnabled");
            Bind(TPFiber, "Visible", myView, "isEnabled");
            myView.PropertyChanged += myView_PropertyChanged;
            // The boxes are filled before their CheckedChanged handlers are attached, so this
            // first fill does not write back into the entry.
            UpdatePorts();
            // The boxes are not mapped to ports in order: TP1 is Port2, TP2 is Port3 and TP3 is
            // Port1.
            TP1.CheckedChanged += delegate
            {
                PortCheckUncheck(Config.PortFlags.Port2, Config.Port.Port2,TP1);
            };
            TP2.CheckedChanged += delegate
            {
                PortCheckUncheck(Config.PortFlags.Port3, Config.Port.Port3,TP2);
            };
            TP3.CheckedChanged += delegate
            {
                PortCheckUncheck(Config.PortFlags.Port1, Config.Port.Port1,TP3);
            };
            TP4.CheckedChanged += delegate
            {
                PortCheckUncheck(Config.PortFlags.Port4, Config.Port.Port4,TP4);
            };
            TPExt.CheckedChanged += delegate
            {
                PortCheckUncheck(Config.PortFlags.Port5, Config.Port.Port5, TPExt);
            };
            TPFiber.CheckedChanged += delegate
            {
                PortCheckUncheck(Config.PortFlags.Port7, Config.Port.Port7, TPFiber);
            };

            // Entry 0 never shows the enable checkbox.
            if (myView.EntryIndex == 0)
                InUse.Visible = false;
        }

        private void PortCheckUncheck(Config.PortFlags ThePortFlag,Config.Port ThePort,CheckBox TheBox)
        {
            // If the port's assigned VLAN list holds exactly one entry, the uncheck is refused.
            // UpdatePorts reloads the box from the still-set flag, which checks it again, and the
            // message names that list's only ID.
            if (!TheBox.Checked && myView.Base.GetAllAssignedVLanByPort(ThePort).Count == 1)
            {
                UpdatePorts();
                MessageBox.Show(string.Format("ID: {0} is used by Port {1}", myView.Base.GetAllAssignedVLanByPort(ThePort)[0], ThePort));
            }
            else
                myView.VLanPorts = Config.SetPortFlag(myView.VLanPorts, ThePortFlag, TheBox.Checked);
        }

        void myView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to the port flags or the enabled state redraw the boxes.
            if (e.PropertyName == "VLanPorts" || e.PropertyName=="isEnabled")
                UpdatePorts();
        }

        void UpdatePorts()
        {
            TP1.Checked = Config.GetPortFlag(myView.VLanPorts, Config.PortFlags.Port2);
            TP2.Checked = Config.GetPortFlag(myView.VLanPorts, Config.PortFlags.Port3);
            TP3.Checked = Config.GetPortFlag(myView.VLanPorts, Config.PortFlags.Port1);
            TP4.Checked = Config.GetPortFlag(myView.VLanPorts, Config.PortFlags.Port4);
            TPExt.Checked = Config.GetPortFlag(myView.VLanPorts, Config.PortFlags.Port5);
            TPFiber.Checked = Config.GetPortFlag(myView.VLanPorts, Config.PortFlags.Port7);
            InUse.Checked = myView.isEnabled;
        }
    }
}
