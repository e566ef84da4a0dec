/*
 * Dialog for choosing a device IP address or a config file; it closes with OK only when the
 * entered address passes the box's own validation.
 */
using static MIVEVO.Devices.ISABEL1000I1G.Config;
using System;
using System.Windows.Forms;
using System.Net;
using MIVEVO.Controls;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    public partial class OpenFromForm : Form
    {
        public OpenFromForm()
        {
            InitializeComponent();
        }

        public IPAddress IP
        {
            get { return IPBox.IPAsAddress; }
            set { IPBox.IPAsAddress = value; }
        }
	
        private void OKButton_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // Clearing first drops an earlier error mark, and an invalid address keeps the dialog
            // open.
            if (!IPBox.isValid) { errorProvider1.SetError(IPBox,"ungültig"); return; }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FileOpenButton_Click(object sender, EventArgs e)
        {
            // On cancel, the label keeps its previous text.
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            this.FileNameLabel.Text = openFileDialog.FileName;
        }
    }
}
