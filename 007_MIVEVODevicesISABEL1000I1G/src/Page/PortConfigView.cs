/*
 * Connects the port configuration page's controls to a device configuration view. Assigning View
 * stores the view and calls OnDatasourceChanged. That method fills the combo boxes with enum
 * values, places display-name and description labels into free cells of TablePanel, and binds each
 * control to a property of the view's Powersaving, Base, per-port config or Isabel2 objects. The
 * View setter must run before anything reads myView, because OnDatasourceChanged dereferences it
 * without a null check.
 */
using System;
using MIVEVO.Interfaces;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    /// <summary>
    /// Page for the port configuration
    /// </summary>
    public partial class PortConfigView : MIVEVO.Controls.BaseView
    {
        #region Private Fields
        /// <summary>
        /// Stays null until View is set to a non-null ConfigView.TheView.
        /// </summary>
        private ConfigView.TheView myView;
        #endregion

        #region Public Properties

        /// <summary>
        /// reference to the view of the device
        /// </summary>
        public IConfigView View
        {
            set
            {
                // In the designer, or with a null value, the setter returns early and leaves any
                // earlier view and its bindings in place.
                if (this.DesignMode || value == null)
                {
                    return;
                }
                // Any other IConfigView implementation throws here, before myView is changed.
                if (!(value is ConfigView.TheView))
                {
                    throw new ArgumentException("Config does not fit to Page");
                }
                this.myView = (ConfigView.TheView)value;
                this.OnDatasourceChanged();
            }
            get
            {
                // Returns null until a valid view has been assigned.
                return this.myView;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        public PortConfigView()
        {
            //Designer constructor
            InitializeComponent();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// fills lists of power saving and port modes
        /// binds to the bindingsource
        /// </summary>
        private void OnDatasourceChanged()
        {
            //load enumeration
            Array mylist = Enum.GetValues(typeof(ConfigView.Powersaving_View.Mode));
            // The enum values are loaded before the Bind call below, so the bound SelectedItem can
            // be one of them.
            this.PowerSaveBox.DataSource = mylist;

            //labels
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.Powersaving, "Powersaving_Mode", 0, 1);
            //bind
            this.Bind(this.PowerSaveBox, "SelectedItem", this.myView.Powersaving, "Powersaving_Mode", true);

            // JumboFrames uses row 0: its name goes in column 0, the checkbox sits in column 1 and
            // the description in column 2.
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.Base, "JumboFrames", 0, 0);
            this.CreateDescriptionLabel(this.TablePanel, this.myView.Base, "JumboFrames", 2, 0);
            // Rows 5 to 10 are the rows the designer gives to the mode, flow and name controls of
            // each port, below the header row 4.
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.Base, "Config_TP1", 0, 5);
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.Base, "Config_TP2", 0, 6);
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.Base, "Config_TP3", 0, 7);
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.Base, "Config_TP4", 0, 8);
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.Base, "Config_TPExt", 0, 9);
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.Base, "Config_TPFiber", 0, 10);
            //mode
            this.ModeTP1.DataSource = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
            // Each combo box gets its own array from a separate GetValues call. Combo boxes that
            // share one data source object within a binding context also share its current
            // position.
            this.ModeTP2.DataSource = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
            this.ModeTP3.DataSource = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
            this.ModeTP4.DataSource = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
            this.ModeTPExt.DataSource = Enum.GetValues(typeof(ConfigView.PortConfigTPView.PortMode));
            // The fiber port uses PortConfigFOView.PortMode, so its list can differ from the
            // twisted-pair ports.
            this.ModeTPFiber.DataSource = Enum.GetValues(typeof(ConfigView.PortConfigFOView.PortMode));
            //bind
            this.Bind(this.JoboBox, "Checked", this.myView.Base, "JumboFrames", true);
            this.Bind(this.ModeTP1, "SelectedItem", this.myView.Base.Config_TP1, "Mode", true);
            this.Bind(this.ModeTP2, "SelectedItem", this.myView.Base.Config_TP2, "Mode", true);
            this.Bind(this.ModeTP3, "SelectedItem", this.myView.Base.Config_TP3, "Mode", true);
            this.Bind(this.ModeTP4, "SelectedItem", this.myView.Base.Config_TP4, "Mode", true);
            this.Bind(this.ModeTPExt, "SelectedItem", this.myView.Base.Config_TPExt, "Mode", true);
            // The fiber mode box and FlowFO (below) both bind to Config_TPFiber.
            this.Bind(this.ModeTPFiber, "SelectedItem", this.myView.Base.Config_TPFiber, "Mode", true);
            this.Bind(this.FlowTP1, "Checked", this.myView.Base.Config_TP1, "PortFlowControl", true);
            this.Bind(this.FlowTP2, "Checked", this.myView.Base.Config_TP2, "PortFlowControl", true);
            this.Bind(this.FlowTP3, "Checked", this.myView.Base.Config_TP3, "PortFlowControl", true);
            this.Bind(this.FlowTP4, "Checked", this.myView.Base.Config_TP4, "PortFlowControl", true);
            this.Bind(this.FlowTPExt, "Checked", this.myView.Base.Config_TPExt, "PortFlowControl", true);
            this.Bind(this.FlowFO, "Checked", this.myView.Base.Config_TPFiber, "PortFlowControl", true);
            // Device names bind to Isabel2, not to Base like the other port settings.
            this.Bind(this.TP1_NameBox, "Text", this.myView.Isabel2, "TP1_DeviceName", true);
            this.Bind(this.TP2_NameBox, "Text", this.myView.Isabel2, "TP2_DeviceName", true);
            this.Bind(this.TP3_NameBox, "Text", this.myView.Isabel2, "TP3_DeviceName", true);
            this.Bind(this.TP4_NameBox, "Text", this.myView.Isabel2, "TP4_DeviceName", true);
            this.Bind(this.TPExt_NameBox, "Text", this.myView.Isabel2, "TPExt_DeviceName", true);
            this.Bind(this.FO_NameBox, "Text", this.myView.Isabel2, "FO_DeviceName", true);
        }
        #endregion

    }
}
