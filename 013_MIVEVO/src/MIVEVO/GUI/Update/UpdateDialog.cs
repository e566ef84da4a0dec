/*
 * Builds a dialog from model.UpdateInfoFile: a label with the installed and new versions, and a
 * read-only box with the description. The buttons only set the result (Install gives OK, Cancel
 * gives Cancel), so the caller acts on it.
 */
using System.Windows.Forms;

namespace MIVEVO.GUI.Update
{
    /// <summary>
    /// Shows the installed and the new version with the update's description; OK installs it after
    /// the program has closed.
    /// </summary>
    internal class UpdateDialog : Form
    {
        public UpdateDialog(MIVEVO.GUI.Model.ApplicationModel model)
        {
            // The values are read once here; later changes to the update information are not
            // shown.
            var info = model.UpdateInfoFile;
            Text = "Update";
            Width = 420;
            Height = 300;
            StartPosition = FormStartPosition.CenterParent;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "Install", DialogResult = DialogResult.OK };
            // The right-to-left flow puts Cancel at the far right, with Install to its left.
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Text = info.Description });
            Controls.Add(new Label { Dock = DockStyle.Top, Height = 40, Text = string.Format("Installed: {0}\nNew: {1}", info.CurrentVersion, info.NewVersion) });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
