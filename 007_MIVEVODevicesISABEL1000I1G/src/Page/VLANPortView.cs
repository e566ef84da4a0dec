/*
 * Shows one VLAN table entry as a row: its index, an in-use box, the VLAN ID and one check box per
 * port. Assigning View binds the ID and enabled state, then draws the port boxes from the model's
 * VLanPorts bit mask. Each box's handler writes its bit back into that mask, and model change
 * events redraw the boxes.
 */
using MIVEVO;
using MIVEVO.Controls;
using MIVEVO.Devices.Config;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    public partial class VLANPortView : BaseView
    {
        public VLANPortView() 
        {
            this.InitializeComponent();
        }

        private void OnDatasourceChanged()
        {
            this.LabelNr.Text = this.myView.EntryIndex.ToString();
            base.Bind(this.VLanID, "Value", this.myView, "VLanID", true);
            base.Bind(this.InUse, "Checked", this.myView, "isEnabled", true);
            // The VLanID field and the port boxes show only while the entry is enabled, which is
            // the same isEnabled value the InUse box edits.
            base.Bind(this.VLanID, "Visible", this.myView, "isEnabled", true);
            base.Bind(this.TP1, "Visible", this.myView, "isEnabled", true);
            base.Bind(this.TP2, "Visible", this.myView, "isEnabled", true);
            base.Bind(this.TP3, "Visible", this.myView, "isEnabled", true);
            base.Bind(this.TP4, "Visible", this.myView, "isEnabled", true);
            base.Bind(this.TPExt, "Visible", this.myView, "isEnabled", true);
            base.Bind(this.TPFiber, "Visible", this.myView, "isEnabled", true);

            this.myView.PropertyChanged += this.myView_PropertyChanged;
            // The boxes are filled before their CheckedChanged handlers are attached, so this
            // first fill writes nothing back into the model.
            this.UpdatePorts();
            TP1.CheckedChanged += (sender, e) => PortCheckUncheck(Config.PortFlags.TP1, Config.Port.TP1, TP1);
            TP2.CheckedChanged += (sender, e) => PortCheckUncheck(Config.PortFlags.TP2, Config.Port.TP2, TP2);
            TP3.CheckedChanged += (sender, e) => PortCheckUncheck(Config.PortFlags.TP3, Config.Port.TP3, TP3);
            TP4.CheckedChanged += (sender, e) => PortCheckUncheck(Config.PortFlags.TP4, Config.Port.TP4, TP4);
            // TPExt is the fifth port and uses the TP5 flag.
            TPExt.CheckedChanged += (sender, e) => PortCheckUncheck(Config.PortFlags.TP5, Config.Port.TP5, TPExt);
            TPFiber.CheckedChanged += (sender, e) => PortCheckUncheck(Config.PortFlags.TPFiber, Config.Port.TPFiber, TPFiber);

            // Entry 0 gets no in-use box, so this row cannot switch that entry off.
            if (myView.EntryIndex == 0)
                InUse.Visible = false;
        }

        private void PortCheckUncheck(Config.PortFlags ThePortFlag, Config.Port ThePort, CheckBox TheBox)
        {
            // Unchecking is refused when the port is in exactly one VLAN list. For example, if the
            // lookup for TP3 returns one element, clearing TP3 re-ticks the box and reports that
            // element.
            if (!TheBox.Checked && myView.Base.GetAllAssignedVLanByPort(ThePort).Count == 1)
            {
                // The tick comes from the mask, which still has the bit set. Setting the box fires
                // CheckedChanged again, but Checked is now true, so the handler takes the else
                // branch and only sets the bit again.
                this.UpdatePorts();
                MessageBox.Show(String.Format("ID: {0} is used by Port {1}", myView.Base.GetAllAssignedVLanByPort(ThePort)[0], ThePort));
            }
            else
                myView.VLanPorts = Config.SetPortFlag(myView.VLanPorts, ThePortFlag, TheBox.Checked);
        }

        private void myView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only these two properties affect the boxes; other property changes are ignored.
            if (e.PropertyName == "VLanPorts" || e.PropertyName == "isEnabled")
                this.UpdatePorts();
        }

        private void UpdatePorts()
        {
            this.TP1.Checked = Config.GetPortFlag(this.myView.VLanPorts, Config.PortFlags.TP1);
            this.TP2.Checked = Config.GetPortFlag(this.myView.VLanPorts, Config.PortFlags.TP2);
            this.TP3.Checked = Config.GetPortFlag(this.myView.VLanPorts, Config.PortFlags.TP3);
            this.TP4.Checked = Config.GetPortFlag(this.myView.VLanPorts, Config.PortFlags.TP4);
            this.TPExt.Checked = Config.GetPortFlag(this.myView.VLanPorts, Config.PortFlags.TP5);
            this.TPFiber.Checked = Config.GetPortFlag(this.myView.VLanPorts, Config.PortFlags.TPFiber);
            this.InUse.Checked = this.myView.isEnabled;
        }
    }

}
