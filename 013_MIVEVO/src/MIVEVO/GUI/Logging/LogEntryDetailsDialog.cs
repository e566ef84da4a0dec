/*
 * Shows one NLog event as text in a read-only, scrolling box. LogEntry can only be set, and it
 * must be set before showing, or the box stays empty.
 */
using System.Windows.Forms;

namespace MIVEVO.GUI.Logging
{
    /// <summary>
    /// Shows one event of the GUI log: time, level, message and exception.
    /// </summary>
    internal class LogEntryDetailsDialog : Form
    {
        private readonly TextBox details = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public LogEntryDetailsDialog()
        {
            Text = "Event";
            Width = 500;
            Height = 300;
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(details);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        public NLog.LogEventInfo LogEntry
        {
            set
            {
                // Each field goes on its own line; \r\n is the line break a multiline TextBox
                // shows. A null Exception formats as an empty line.
                details.Text = string.Format("{0}\r\n{1}\r\n{2}\r\n{3}", value.TimeStamp, value.Level, value.FormattedMessage, value.Exception);
            }
        }
    }
}
