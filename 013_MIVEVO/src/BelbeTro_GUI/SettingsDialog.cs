/*
 * Connects the settings form to the stored application settings: bound controls write changes into
 * them as they happen, the colour scheme list is synced by hand on load and selection, and closing
 * the form saves them.
 */
using System;
using System.Windows.Forms;

namespace BelbeTro_GUI {
    partial class SettingsDialog : Form {
        public SettingsDialog() {
            InitializeComponent();
            // Ties the balloon option to the tray option, so balloon messages can only be changed
            // while the tray icon is enabled.
            this.ShowBallonCheckBox.DataBindings.Add(new Binding("Enabled", this.ShowTNACheckBox, "Checked"));
        }

        private void SaveSettings(object sender, FormClosedEventArgs e) {
            global::MIVEVO.GUI.Properties.Settings.Default.Save();
        }

        private void SettingsDialog_Load(object sender, EventArgs e) {
            // The scheme list has no data binding, so the stored value is copied in here.
            this.ColorSchemaBox.SelectedItem = global::MIVEVO.GUI.Properties.Settings.Default.ColorSchema;
        }

        private void ColorSchemaBox_SelectedIndexChanged(object sender, EventArgs e) {
            global::MIVEVO.GUI.Properties.Settings.Default.ColorSchema = (string)this.ColorSchemaBox.SelectedItem;
        }
    }
}
