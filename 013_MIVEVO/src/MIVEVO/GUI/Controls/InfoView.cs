using MIVEVO.GUI;
using MIVEVO.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIVEVO.GUI.Controls {
    /// <summary>
    ///     The info view provides information and news about the current device.
    ///     It contains an overview about the connected device, the configuration,
    ///     network details, news, a documentation and videos.
    /// </summary>
    internal partial class InfoView : UserControl {
        // The status source
        private MIVEVO.GUI.Model.ApplicationModel statusSource; // hier muss kein INotify hin, da die änderungen von der source nicht an die instanzen dieser klasse kopiert werden müssen!!!
        // Is the initial expand state set?
        private bool isInitExpandSet;

        /// <summary>
        ///     Constructor; creates components.
        /// </summary>
        public InfoView() {
            // required method for Designer support
            InitializeComponent();
        }

        /// <summary>
        ///     Gets or sets the element which provides the values to be displayed.
        /// </summary>
        public MIVEVO.GUI.Model.ApplicationModel StatusSource {
            get {
                return this.statusSource;
            }
            set {
                // A null value is ignored, and the current source and child views stay as they
                // were.
                if(value == null) {
                    return;
                }
                this.statusSource = value;
                this.deviceInfoView.StatusSource = value;
                this.commonParameterView.StatusSource = value;
                this.newsInfoView.StatusSource = value;
                this.docuInfoView.StatusSource = value;
                this.videoInfoView.StatusSource = value;

                this.statusSource.PropertyChanged += new PropertyChangedEventHandler(propertyChanged);
            }
        }

        /// <summary>
        ///     Is called (by <c>this.statusSource</c>) when a <c>PropertyChanged</c>
        ///     event occurres.
        /// </summary>
        /// <param name="sender">
        ///     The object, which raised the event.
        /// </param>
        /// <param name="e">
        ///     Additional event information.
        /// </param>
        void propertyChanged(object sender, PropertyChangedEventArgs e) {
            // Names are matched as plain strings and must equal what the status source raises,
            // including the spelling "ApplicationCloseing".
            switch(e.PropertyName) {
                case "HelpIndex": // InfoView gets open when call context help
                    this.infoPanelList.Expand(this.videoPanel);
                    break;
                case "ApplicationCloseing":
                    // Remember the expanded panel for the next start
                    MIVEVO.GUI.Views.InfoViewSettings ivsm = new MIVEVO.GUI.Views.InfoViewSettings();
                    // Only the first expanded panel is stored. If none is expanded, the value is
                    // left as the new settings object holds it.
                    for(int i = 0; i < this.infoPanelList.XPanderPanels.Count; i++) {
                        if(this.infoPanelList.XPanderPanels[i].Expand) {
                            ivsm.InfoViewExpandedPanel = i;
                            break;
                        }
                    }
                    ivsm.Save();
                    break;
            }
        }

        /// <summary>
        ///     Klappt beim ersten Laden das zuletzt gespeicherte Panel auf.
        /// </summary>
        /// <param name="e">Event Parameter.</param>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // The flag limits the restore to the first load, so a later load does not override the
            // panel the user chose.
            if(!this.isInitExpandSet) {
                this.isInitExpandSet = true;
                MIVEVO.GUI.Views.InfoViewSettings ivs = new MIVEVO.GUI.Views.InfoViewSettings();
                // The stored value is a position in XPanderPanels, the same index the
                // ApplicationCloseing handler saves. It must stay below the panel count, and
                // reordering the panels in the designer changes which one opens.
                this.infoPanelList.Expand(this.infoPanelList.XPanderPanels[ivs.InfoViewExpandedPanel]);
            }
        }
    }
}
