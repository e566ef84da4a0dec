/*
 * Keeps a bindable port bitmask and six check boxes in step in both directions. Setting Ports
 * copies each flag onto its box through UpdateControls and raises PropertyChanged. Ticking a box
 * rebuilds the whole mask from all six boxes in UpdatePorts and assigns it back through Ports. The
 * _Updateing flag breaks the loop between the two paths while boxes are being set from the mask.
 */
using System.Windows.Forms;
using System.ComponentModel;

using Configs = MIVEVO.Devices.ISABEL1000I1G.Config.PortFlags;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    public partial class PortControl : UserControl, INotifyPropertyChanged
    {
        public PortControl()
        {
            InitializeComponent();

            // Every box feeds the same handler, so any single change rebuilds the mask from all
            // six boxes rather than toggling one bit.
            TP1.CheckedChanged += (sender, e) => { UpdatePorts(); };
            TP2.CheckedChanged += (sender, e) => { UpdatePorts(); };
            TP3.CheckedChanged += (sender, e) => { UpdatePorts(); };
            TP4.CheckedChanged += (sender, e) => { UpdatePorts(); };
            TPExt.CheckedChanged += (sender, e) => { UpdatePorts(); };
            TPFiber.CheckedChanged += (sender, e) => { UpdatePorts(); };

        }

        private Config.PortFlags myPorts;

        /// <summary>
        /// Port Bitmask
        /// </summary>
        [Bindable(true)]
        public Config.PortFlags Ports
        {
            get { return myPorts; }
            set 
            {
                // An equal value returns early, so no event fires and the boxes are not rewritten;
                // this ends the round trip when UpdatePorts assigns the current mask.
                if (value == myPorts) return;
                myPorts = value;
                UpdateControls();
                FirePropertyChanged("Ports");
            }
        }

        private bool _Updateing = false;

        private void UpdateControls()
        {
            // Each Checked assignment below still raises CheckedChanged, but UpdatePorts returns
            // at once, so the mask is not rebuilt from half-updated boxes.
            _Updateing = true;
            TP1.Checked = Config.GetPortFlag(Ports, Config.PortFlags.TP1);
            TP2.Checked = Config.GetPortFlag(Ports, Config.PortFlags.TP2);
            TP3.Checked = Config.GetPortFlag(Ports, Config.PortFlags.TP3);
            TP4.Checked = Config.GetPortFlag(Ports, Config.PortFlags.TP4);
            TPExt.Checked = Config.GetPortFlag(Ports, Config.PortFlags.TPExt);
            TPFiber.Checked = Config.GetPortFlag(Ports, Config.PortFlags.Fiber);
            _Updateing = false;
        }

        private void UpdatePorts()
        {
            if (_Updateing) return;
            // The new mask comes only from these six calls, not from the previous Ports value.
            Config.PortFlags newPorts = 0;

            newPorts = Config.SetPortFlag(newPorts, Config.PortFlags.TP1, TP1.Checked);
            newPorts = Config.SetPortFlag(newPorts, Config.PortFlags.TP2, TP2.Checked);
            newPorts = Config.SetPortFlag(newPorts, Config.PortFlags.TP3, TP3.Checked);
            newPorts = Config.SetPortFlag(newPorts, Config.PortFlags.TP4, TP4.Checked);
            newPorts = Config.SetPortFlag(newPorts, Config.PortFlags.TPExt, TPExt.Checked);
            newPorts = Config.SetPortFlag(newPorts, Config.PortFlags.Fiber, TPFiber.Checked);
            Ports = newPorts; 
        }

        private void FirePropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
