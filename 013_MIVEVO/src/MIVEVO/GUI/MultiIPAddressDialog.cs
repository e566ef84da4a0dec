/*
 * Dialog for entering a block of consecutive IPv4 addresses, given as a start address, a count, a
 * subnet mask and a gateway. The constructor reads the local adapters' TCP/IP settings and offers
 * their networks, gateways and masks as menu suggestions in the matching boxes. Changing the start
 * address or the count recomputes the read-only end address, then checks that start and end fall
 * in one subnet. Editing the mask re-runs only that check. OK closes the dialog only when the
 * start, mask and gateway boxes report valid.
 */
namespace MIVEVO.GUI {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Windows.Forms;
    using MIVEVO.Network;
    internal class MultiIPAddressDialog : System.Windows.Forms.Form {
        private System.ComponentModel.IContainer components;
        private MIVEVO.Controls.IPAddressControl GatewayBox;
        private MIVEVO.Controls.IPAddressControl SubnetBox;
        private MIVEVO.Controls.IPAddressControl IPBox;
        private MIVEVO.Controls.IPAddressControl EndIPBox;
        private BSE.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button CanclButton;
        private System.Windows.Forms.Button OkayButton;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label GatewayLabel;
        private System.Windows.Forms.Label SubnetLabel;
        private System.Windows.Forms.Label IPLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label CountLabel;
        private System.Windows.Forms.Label CountBox;
        private bool multiIPMode;
        public MultiIPAddressDialog() {
            // Each list keeps first-seen order, and the Contains checks below stop an entry shared
            // by several adapters from appearing twice.
            List<string> networks = new System.Collections.Generic.List<System.String>();
            List<IPAddress> gateways = new System.Collections.Generic.List<System.Net.IPAddress>();
            List<IPAddress> subnets = new System.Collections.Generic.List<System.Net.IPAddress>();
            InitializeComponent();
            MultiIPMode = false;
            System.Collections.Generic.List<MIVEVO.Network.NetworkConfiguration.AdapterTCPIPSettings> settings = MIVEVO.Network.NetworkConfiguration.GetTCPIPSettings(false);
            foreach (MIVEVO.Network.NetworkConfiguration.AdapterTCPIPSettings adapter in settings) {
                foreach (IPAddress ip in adapter.IPs) {
                    var bytes = ip.GetAddressBytes();
                    string network = string.Format("{0}.{1}.{2}.xxx", bytes[0], bytes[1], bytes[2]);
                    if (!networks.Contains(network)) {
                        networks.Add(network);
                    }
                }
                foreach (IPAddress gateway in adapter.Gateways) {
                    if (!gateways.Contains(gateway)) {
                        gateways.Add(gateway);
                    }
                }
                foreach (IPAddress subnet in adapter.Subnets) {
                    if (!subnets.Contains(subnet)) {
                        subnets.Add(subnet);
                    }
                }
            }
            // Network prefixes are added as text, while gateways and masks are added as IPAddress
            // objects.
            foreach (string network in networks) {
                IPBox.AddIPToMenu(network);
            }
            foreach (IPAddress gateway in gateways) {
                GatewayBox.AddIPToMenu(gateway);
            }
            foreach (IPAddress subnet in subnets) {
                SubnetBox.AddIPToMenu(subnet);
            }
        }

        public int IPCount {
            // Parses the label text; the designer starts it at "0", so it parses before any count
            // is set.
            get { return int.Parse(this.CountBox.Text); }
            // Writing the count refreshes the end address and the subnet check.
            set { this.CountBox.Text = value.ToString(); this.UpdateEndIP(); }
        }
        private void UpdateEndIP() {
            // A count of 5 passes offset 4, so start and end span five addresses; a count of 0 or
            // 1 is clamped to offset 0, so the end equals the start.
            var endIP = MIVEVO.Network.IPAddressExtensions.Add(IPAddress, Math.Max(IPCount - 1, 0));
            EndIPBox.IPAsAddress = endIP;
            CheckSubnet();
        }
        private void CheckSubnet() {
            // Recomputes the end from the start and count instead of reading EndIPBox, so it also
            // works when called from the mask handler.
            var endIP = MIVEVO.Network.IPAddressExtensions.Add(IPAddress, Math.Max(IPCount - 1, 0));
            var sameSubnet = MIVEVO.Network.IPAddressExtensions.IsInSameSubnet(IPAddress, endIP, SubnetMask);
            if (sameSubnet) {
                errorProvider1.Clear();
            }
            else {
                // A mismatch only shows an error mark on the mask box; OkayButton_Click does not
                // consult it.
                errorProvider1.SetError(SubnetBox, "Subnet mask does not fit");
            }
        }
        public IPAddress IPAddress {
            get { return IPBox.IPAsAddress; }
            set { IPBox.IPAsAddress = value; this.UpdateEndIP(); }
        }
        public IPAddress SubnetMask {
            get { return SubnetBox.IPAsAddress; }
            // The mask and gateway setters run no subnet check themselves.
            set { SubnetBox.IPAsAddress = value; }
        }
        public IPAddress Gateway {
            get { return GatewayBox.IPAsAddress; }
            set { GatewayBox.IPAsAddress = value; }
        }
        public bool MultiIPMode {
            get { return multiIPMode; }
            set { multiIPMode = value; }
        }
        private void MultiIPAddressDialog_Load(object sender, EventArgs e) {
        }
        private void OkayButton_Click(object sender, System.EventArgs e) {
            if (IPBox.isValid && SubnetBox.isValid && GatewayBox.isValid)  {
                // DialogResult is set here because OkayButton has no DialogResult of its own,
                // unlike CanclButton.
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }
        private void SubnetBox_TextChanged(object sender, System.EventArgs e) {
            CheckSubnet();
        }
        private void IPBox_TextChanged(object sender, System.EventArgs e) {
            UpdateEndIP();
        }
        protected override void Dispose(bool disposing) {
            // components owns errorProvider1, which was created with it.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiIPAddressDialog));
            panel1 = new BSE.Windows.Forms.Panel();
            CountBox = new System.Windows.Forms.Label();
            CountLabel = new System.Windows.Forms.Label();
            EndIPBox = new MIVEVO.Controls.IPAddressControl();
            label1 = new System.Windows.Forms.Label();
            IPBox = new MIVEVO.Controls.IPAddressControl();
            GatewayLabel = new System.Windows.Forms.Label();
            SubnetLabel = new System.Windows.Forms.Label();
            IPLabel = new System.Windows.Forms.Label();
            GatewayBox = new MIVEVO.Controls.IPAddressControl();
            SubnetBox = new MIVEVO.Controls.IPAddressControl();
            CanclButton = new System.Windows.Forms.Button();
            OkayButton = new System.Windows.Forms.Button();
            errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.AssociatedSplitter = null;
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.CaptionFont = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panel1.CaptionHeight = 60;
            panel1.Controls.Add(CountBox);
            panel1.Controls.Add(CountLabel);
            panel1.Controls.Add(EndIPBox);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(IPBox);
            panel1.Controls.Add(GatewayLabel);
            panel1.Controls.Add(SubnetLabel);
            panel1.Controls.Add(IPLabel);
            panel1.Controls.Add(GatewayBox);
            panel1.Controls.Add(SubnetBox);
            panel1.Controls.Add(CanclButton);
            panel1.Controls.Add(OkayButton);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            panel1.Image = null;
            panel1.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.MinimumSize = new System.Drawing.Size(60, 60);
            panel1.Name = "panel1";
            panel1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            panel1.ShowTransparentBackground = false;
            panel1.Size = new System.Drawing.Size(334, 252);
            panel1.TabIndex = 0;
            panel1.Text = "Geben sie die IP Konfiguration ein.\r\nDie IP Adressen werden forlaufend vergeben.\r\n" +
                        "Das Setzen einer falschen Konfiguration kann die Verbindung zum Gerät dauerhaft" +
                        " verhindern.";
            panel1.ToolTipTextCloseIcon = null;
            panel1.ToolTipTextExpandIconPanelCollapsed = null;
            panel1.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // CountBox
            // 
            CountBox.AutoSize = true;
            CountBox.Location = new System.Drawing.Point(114, 78);
            CountBox.Name = "CountBox";
            CountBox.Size = new System.Drawing.Size(13, 13);
            CountBox.TabIndex = 12;
            CountBox.Text = "0";
            // 
            // CountLabel
            // 
            CountLabel.AutoSize = true;
            CountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            CountLabel.Location = new System.Drawing.Point(10, 76);
            CountLabel.Name = "CountLabel";
            CountLabel.Size = new System.Drawing.Size(98, 15);
            CountLabel.TabIndex = 11;
            CountLabel.Text = "Anzahl Adressen";
            // 
            // EndIPBox
            // 
            EndIPBox.BackColor = System.Drawing.Color.White;
            EndIPBox.Enabled = false;
            EndIPBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            EndIPBox.ForeColor = System.Drawing.Color.Black;
            EndIPBox.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("EndIPBox.IPAsAddress")));
            EndIPBox.Location = new System.Drawing.Point(115, 129);
            EndIPBox.Margin = new System.Windows.Forms.Padding(4);
            EndIPBox.Name = "EndIPBox";
            EndIPBox.ReadOnly = true;
            EndIPBox.Size = new System.Drawing.Size(140, 21);
            EndIPBox.TabIndex = 9;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(23, 132);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(85, 15);
            label1.TabIndex = 10;
            label1.Text = "Bis IP Adresse";
            // 
            // IPBox
            // 
            IPBox.BackColor = System.Drawing.Color.White;
            IPBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            IPBox.ForeColor = System.Drawing.Color.Black;
            IPBox.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("IPBox.IPAsAddress")));
            IPBox.Location = new System.Drawing.Point(115, 100);
            IPBox.Margin = new System.Windows.Forms.Padding(4);
            IPBox.Name = "IPBox";
            IPBox.Size = new System.Drawing.Size(140, 21);
            IPBox.TabIndex = 0;
            IPBox.TextChanged += new System.EventHandler(IPBox_TextChanged);
            // 
            // GatewayLabel
            // 
            GatewayLabel.AutoSize = true;
            GatewayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GatewayLabel.Location = new System.Drawing.Point(54, 190);
            GatewayLabel.Name = "GatewayLabel";
            GatewayLabel.Size = new System.Drawing.Size(54, 15);
            GatewayLabel.TabIndex = 6;
            GatewayLabel.Text = "Gateway";
            // 
            // SubnetLabel
            // 
            SubnetLabel.AutoSize = true;
            SubnetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SubnetLabel.Location = new System.Drawing.Point(29, 161);
            SubnetLabel.Name = "SubnetLabel";
            SubnetLabel.Size = new System.Drawing.Size(79, 15);
            SubnetLabel.TabIndex = 7;
            SubnetLabel.Text = "Subnet mask";
            // 
            // IPLabel
            // 
            IPLabel.AutoSize = true;
            IPLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            IPLabel.Location = new System.Drawing.Point(19, 103);
            IPLabel.Name = "IPLabel";
            IPLabel.Size = new System.Drawing.Size(89, 15);
            IPLabel.TabIndex = 8;
            IPLabel.Text = "Von IP Adresse";
            // 
            // GatewayBox
            // 
            GatewayBox.BackColor = System.Drawing.Color.White;
            GatewayBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GatewayBox.ForeColor = System.Drawing.Color.Black;
            GatewayBox.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("GatewayBox.IPAsAddress")));
            GatewayBox.Location = new System.Drawing.Point(115, 187);
            GatewayBox.Margin = new System.Windows.Forms.Padding(4);
            GatewayBox.Name = "GatewayBox";
            GatewayBox.Size = new System.Drawing.Size(140, 21);
            GatewayBox.TabIndex = 2;
            // 
            // SubnetBox
            // 
            SubnetBox.BackColor = System.Drawing.Color.White;
            SubnetBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            SubnetBox.ForeColor = System.Drawing.Color.Black;
            SubnetBox.IP = "255.255.255.0";
            SubnetBox.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("SubnetBox.IPAsAddress")));
            SubnetBox.Location = new System.Drawing.Point(115, 158);
            SubnetBox.Margin = new System.Windows.Forms.Padding(4);
            SubnetBox.Name = "SubnetBox";
            SubnetBox.Size = new System.Drawing.Size(140, 21);
            SubnetBox.TabIndex = 1;
            SubnetBox.TextChanged += new System.EventHandler(SubnetBox_TextChanged);
            // 
            // CanclButton
            // 
            CanclButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            CanclButton.Location = new System.Drawing.Point(180, 219);
            CanclButton.Name = "CanclButton";
            CanclButton.Size = new System.Drawing.Size(75, 23);
            CanclButton.TabIndex = 4;
            CanclButton.Text = "Abbruch";
            CanclButton.UseVisualStyleBackColor = true;
            // 
            // OkayButton
            // 
            OkayButton.Location = new System.Drawing.Point(84, 219);
            OkayButton.Name = "OkayButton";
            OkayButton.Size = new System.Drawing.Size(75, 23);
            OkayButton.TabIndex = 3;
            OkayButton.Text = "OK";
            OkayButton.UseVisualStyleBackColor = true;
            OkayButton.Click += new System.EventHandler(OkayButton_Click);
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            AcceptButton = OkayButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = CanclButton;
            ClientSize = new System.Drawing.Size(334, 252);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MultiIPAddressDialog";
            ShowInTaskbar = false;
            Text = "IP Konfiguration ändern";
            Load += new System.EventHandler(MultiIPAddressDialog_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider1)).EndInit();
            ResumeLayout(false);

        }

        #endregion

    }

}
