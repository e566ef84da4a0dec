/*
 * Builds a resizable window that shows the exception's message in a top label and its full text in
 * a scrolling, read-only box. The two buttons only set DialogResult, so the caller decides what
 * Continue and Quit do. Enter chooses Continue and Escape chooses Quit.
 */
using System;
using System.Windows.Forms;

namespace MIVEVO.GUI.Dialogs
{
    /// <summary>
    /// Shows an unexpected exception; Continue (OK) goes on, Quit (Cancel) ends the program.
    /// </summary>
    internal class ExceptionDialog : Form
    {
        public ExceptionDialog(Exception exception)
        {
            Text = MIVEVO.Helper.Environment.ApplicationTitle;
            Width = 600;
            Height = 400;
            StartPosition = FormStartPosition.CenterScreen;
            // Exception.ToString includes the type, stack trace and inner exceptions.
            var details = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = exception.ToString() };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var quit = new Button { Text = "Quit", DialogResult = DialogResult.Cancel };
            var go = new Button { Text = "Continue", DialogResult = DialogResult.OK };
            // The right-to-left flow puts Quit at the far right.
            buttons.Controls.AddRange(new Control[] { quit, go });
            Controls.Add(details);
            Controls.Add(new Label { Dock = DockStyle.Top, Text = exception.Message, Height = 40 });
            Controls.Add(buttons);
            AcceptButton = go;
            CancelButton = quit;
        }
    }
}
