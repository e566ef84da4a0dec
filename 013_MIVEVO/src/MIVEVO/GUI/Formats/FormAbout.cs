/*
 * Shows a fixed-size box in which one label fills the window with four lines. They are product
 * name, title, manufacturer and version, and an OK button below closes the box.
 */
using System.Windows.Forms;

namespace MIVEVO.GUI.Formats
{
    /// <summary>
    /// The about box: product, title and manufacturer (ApplicationConfig) and the program's version.
    /// </summary>
    internal class FormAbout : Form
    {
        public FormAbout()
        {
            Text = "About " + MIVEVO.Helper.Environment.ProductName;
            Width = 360;
            Height = 180;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = string.Format("{0}\n{1}\n{2}\nVersion {3}", MIVEVO.Helper.Environment.ProductName, MIVEVO.Helper.Environment.ApplicationTitle,
                    MIVEVO.Helper.Environment.Manufacturer, typeof(FormAbout).Assembly.GetName().Version)
            });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
