using System;
using System.Drawing;
using System.Windows.Forms;
using MIVEVO.GUI.Properties;

namespace MIVEVO.GUI.Views
{
    /// <summary>
    /// The tool strip on the main window's top panel: the commands that no other view offers. Each
    /// button sets its command flag on the status model; the filter box sets the device list filter.
    /// </summary>
    internal class ToolbarView : UserControl
    {
        private readonly ToolStrip toolStrip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        private readonly ToolStripTextBox filterBox = new ToolStripTextBox { ToolTipText = "Filter" };

        private ToolStripButton installUpdate;
        private MIVEVO.GUI.Model.ApplicationModel statusSource;

        /// <summary>The install button is enabled while the update information names a newer version.</summary>
        public MIVEVO.GUI.Model.ApplicationModel StatusSource
        {
            get { return statusSource; }
            set
            {
                statusSource = value;
                var info = value?.UpdateInfoFile;
                if (info != null) info.PropertyChanged += (s, e) => installUpdate.Enabled = info.Exists && info.Newer;
            }
        }

        public ToolbarView()
        {
            Add("Save list as", Resources.SaveAllHS, m => m.DeviceListSaveAs = true);
            Add("Select all", Resources.EditTableHS, m => m.DeviceListSelectAll = true);
            toolStrip.Items.Add(new ToolStripSeparator());
            toolStrip.Items.Add(new ToolStripLabel(Resources.Filter2HS1));
            toolStrip.Items.Add(filterBox);
            // Mono lays a tool strip text box out with no width (.NET gives it 100).
            filterBox.TextBox.MinimumSize = new Size(100, 0);
            filterBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Run(m => m.DeviceListFilter = FilterExpression(filterBox.Text)); };
            toolStrip.Items.Add(new ToolStripSeparator());
            Add("Options", Resources.tooloptions, m => m.ApplicationOptionSettings = true);
            Add("Licence", Resources.HandHS, m => m.ApplicationShowLicenseDialog = true);
            Add("Check for update", Resources.Refresh, m => m.CheckForNewMSI = true);
            installUpdate = Add("Install update", Resources.saveWeb, m => m.UpdateShowDialog = true);
            installUpdate.Enabled = false;
            toolStrip.Items.Add(new ToolStripSeparator());
            Add("Help index", Resources.find, m => m.HelpIndex = true);
            Add("Help content", Resources.Help, m => m.HelpContent = true);
            Add("About", Resources.info, m => m.HelpAbout = true);
            Controls.Add(toolStrip);
        }

        private ToolStripButton Add(string text, Image image, Action<MIVEVO.GUI.Model.ApplicationModel> command)
        {
            var button = new ToolStripButton(text, image, (s, e) => Run(command)) { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            toolStrip.Items.Add(button);
            return button;
        }

        private void Run(Action<MIVEVO.GUI.Model.ApplicationModel> command)
        {
            if (StatusSource != null) command(StatusSource);
        }

        /// <summary>The rows whose address, MAC, name or type contain the text.</summary>
        private static string FilterExpression(string text)
        {
            text = text.Trim().Replace("'", "''");
            if (text.Length == 0) return "";
            return string.Join(" OR ", Array.ConvertAll(new[] { "IP", "MAC", "Name", "DeviceType" },
                c => string.Format("Convert([{0}], System.String) like '*{1}*'", c, text)));
        }
    }
}
