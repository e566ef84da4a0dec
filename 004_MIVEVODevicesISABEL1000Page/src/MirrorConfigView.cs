/*
 * Lets the user edit a device's port mirroring. Assigning View accepts only a ConfigView.TheView,
 * fills the mirror-port list with every Port value, then two-way binds the source-port control and
 * the selected mirror port to MirrorSrcPort and MirrorTargetPort on that view's Base.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MIVEVO.Controls;
using static MIVEVO.Devices.ISABEL1000I1G.Config;
using MIVEVO.Interfaces;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    public partial class MirrorConfigView : BaseView, INotifyPropertyChanged
    {
        private ConfigView.TheView myView;

        public new IConfigView View
        {
            get
            {
                return myView;
            }
            set
            {
                // Null values and assignments made in the designer are ignored, so the earlier
                // view stays in place.
                if (DesignMode || value == null)
                    return;

                if (!(value is ConfigView.TheView))
                    throw new ArgumentException("Config does not fit to Page");

                myView = (ConfigView.TheView)value;
                OnDatasourceChanged();
            }
        }

        public MirrorConfigView()
        {
            InitializeComponent();
        }

        private void OnDatasourceChanged()
        {
            // The list is filled before binding, so SelectedItem has Port values to match.
            MirrorPortBox.DataSource = Enum.GetValues(typeof(Port));
            
            Bind(SourceBox, "Ports", myView.Base, "MirrorSrcPort", true);
            Bind(MirrorPortBox, "SelectedItem", myView.Base, "MirrorTargetPort", true);
        }

        //INotifyPropertyChanged impelmentation
        public new event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached.
        /// </summary>
        private void FirePropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }
    }
}
