/*
 * Collects a MAC address typed by the user. OK has no DialogResult of its own, so a click closes
 * the form only when the click handler sets OK. That happens after MACAddressT.GetMacArray accepts
 * the trimmed text. An ArgumentException from it puts the message on an error icon beside the box,
 * and the dialog stays open.
 */
using System;
using System.Windows.Forms;

namespace MIVEVO.GUI.Dialogs
{
    /// <summary>
    /// Asks for the MAC address of a device to add by hand; OK only takes a well-formed address.
    /// </summary>
    internal class AddDeviceForm : Form
    {
        private readonly TextBox macBox = new TextBox { Dock = DockStyle.Top };
        private readonly ErrorProvider errorProvider = new ErrorProvider();

        public AddDeviceForm()
        {
            Text = "Add device";
            Width = 320;
            Height = 140;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            // Room right of the full-width MAC box for the error provider's icon, which sits there.
            Padding = new Padding(0, 0, 20, 0);
            var ok = new Button { Text = "OK", Dock = DockStyle.Right };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            Controls.Add(macBox);
            Controls.Add(new Label { Text = "MAC address", Dock = DockStyle.Top });
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            ok.Click += (s, e) =>
            {
                try
                {
                    // The parsed bytes are discarded; the call serves only as a check. Exceptions
                    // other than ArgumentException are not caught here.
                    MIVEVO.Network.MACAddressT.GetMacArray(MAC);
                    DialogResult = DialogResult.OK;
                }
                catch (ArgumentException ex)
                {
                    ShowError(ex.Message);
                }
            };
        }

        public string MAC
        {
            // Trimming keeps stray leading or trailing spaces from failing the check and from
            // reaching the caller.
            get { return macBox.Text.Trim(); }
            set { macBox.Text = value; }
        }

        public void ShowError(string message)
        {
            // The error stays shown until a later call replaces it.
            errorProvider.SetError(macBox, message);
        }
    }
}
