/*
 * Shows a dialog that looks for devices on the network, either by multicast over chosen local
 * adapters or by scanning a range of IPv4 addresses, and merges each hit into the device list of a
 * shared application model. The dialog opens itself when the model reports a property change named
 * "DeviceListDiscover". The start button creates a finder, attaches its completion, progress and
 * found handlers, and then starts its scan. While the finder field is set, the start button, the
 * close button and closing the form all request cancellation instead. Only the completion handler
 * clears that field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MIVEVO;
using MIVEVO.GUI.Properties;
using MIVEVO.GUI.Status;
using System.Net.Sockets;
using System.Net;
using MIVEVO.Device;
using MIVEVO.Interfaces;
using MIVEVO.Finder;
using MIVEVO.Controls;


namespace MIVEVO.GUI.Discovery
{
    internal class Discover : Form
    {
        /// <summary>
        /// Control.Invoke takes a Delegate, so Finder_Found wraps ResolveDevice in this type to run
        /// it on the form's thread.
        /// </summary>
        private delegate MIVEVO.Device.AbstractDevice ResolveDeviceDelegate(ulong id);

        protected override void Dispose(System.Boolean disposing)
        {
            // components owns the context menu strip, because it was created with the container,
            // so disposing the container also frees the menu.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private BSE.Windows.Forms.Panel rightPanel;
        private BSE.Windows.Forms.XPanderPanelList searchPanelList;
        private BSE.Windows.Forms.XPanderPanel layer2Panel;
        private BSE.Windows.Forms.XPanderPanel layer3Panel;
        private BSE.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.GroupBox ipGroupBox;
        private System.Windows.Forms.Label startLabel;
        private MIVEVO.Controls.IPAddressControl ipStart;
        private System.Windows.Forms.NumericUpDown ipCount;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.ListBox infoBox;
        private System.Windows.Forms.ProgressBar progressBar;
        private MIVEVO.Controls.GlassButton closeButton;
        private System.Windows.Forms.CheckedListBox adapterBlackListBox;
        private System.Windows.Forms.Splitter splitter1;
        private MIVEVO.Controls.GlassButton searchStartButton;
        private System.Windows.Forms.ContextMenuStrip adapterMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.Label l3InfoLabel;
        private System.Windows.Forms.Label l2InfoLabel;

        /// <summary>
        /// Builds the layout: a left panel with two expander panels, one for the layer 2 adapter
        /// list and one for the layer 3 start address and count, and a right panel with progress,
        /// status, info list and buttons. The count is limited to 1 to 80000, and layout stays
        /// suspended until every control is set up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Discover));
            this.rightPanel = new BSE.Windows.Forms.Panel();
            this.searchStartButton = new MIVEVO.Controls.GlassButton();
            this.closeButton = new MIVEVO.Controls.GlassButton();
            this.statusLabel = new System.Windows.Forms.Label();
            this.infoBox = new System.Windows.Forms.ListBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.searchPanelList = new BSE.Windows.Forms.XPanderPanelList();
            this.layer2Panel = new BSE.Windows.Forms.XPanderPanel();
            this.l2InfoLabel = new System.Windows.Forms.Label();
            this.adapterBlackListBox = new System.Windows.Forms.CheckedListBox();
            this.adapterMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layer3Panel = new BSE.Windows.Forms.XPanderPanel();
            this.l3InfoLabel = new System.Windows.Forms.Label();
            this.ipGroupBox = new System.Windows.Forms.GroupBox();
            this.ipCount = new System.Windows.Forms.NumericUpDown();
            this.countLabel = new System.Windows.Forms.Label();
            this.startLabel = new System.Windows.Forms.Label();
            this.ipStart = new MIVEVO.Controls.IPAddressControl();
            this.leftPanel = new BSE.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.rightPanel.SuspendLayout();
            this.searchPanelList.SuspendLayout();
            this.layer2Panel.SuspendLayout();
            this.adapterMenuStrip.SuspendLayout();
            this.layer3Panel.SuspendLayout();
            this.ipGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipCount)).BeginInit();
            this.leftPanel.SuspendLayout();

            this.SuspendLayout();

            this.rightPanel.AssociatedSplitter = null;
            this.rightPanel.BackColor = System.Drawing.Color.Transparent;
            this.rightPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold);
            this.rightPanel.CaptionHeight = 27;
            this.rightPanel.Controls.Add(this.searchStartButton);
            this.rightPanel.Controls.Add(this.closeButton);
            this.rightPanel.Controls.Add(this.statusLabel);
            this.rightPanel.Controls.Add(this.infoBox);
            this.rightPanel.Controls.Add(this.progressBar);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rightPanel.Image = null;
            this.rightPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.rightPanel.Location = new System.Drawing.Point(255, 0);
            this.rightPanel.MinimumSize = new System.Drawing.Size(27, 27);
            this.rightPanel.Name = "RightPanel";
            this.rightPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.rightPanel.ShowCaptionbar = false;
            this.rightPanel.ShowTransparentBackground = false;
            this.rightPanel.Size = new System.Drawing.Size(364, 356);
            this.rightPanel.TabIndex = 1;
            this.rightPanel.Text = "CenterPanel";
            this.rightPanel.ToolTipTextCloseIcon = null;
            this.rightPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.rightPanel.ToolTipTextExpandIconPanelExpanded = null;
            this.searchStartButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.searchStartButton.Location = new System.Drawing.Point(154, 330);
            this.searchStartButton.Name = "SearchStartButton";
            this.searchStartButton.Size = new System.Drawing.Size(95, 23);
            this.searchStartButton.TabIndex = 101;
            this.searchStartButton.Text = "Suche starten";
            this.searchStartButton.Click += new System.EventHandler(this.SearchStartButton_Click);
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.Location = new System.Drawing.Point(255, 330);
            this.closeButton.Name = "CloseButton";
            this.closeButton.Size = new System.Drawing.Size(97, 23);
            this.closeButton.TabIndex = 100;
            this.closeButton.Text = "Schließen";
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            this.statusLabel.AutoSize = true;
            this.statusLabel.Location = new System.Drawing.Point(6, 59);
            this.statusLabel.Name = "StatusLabel";
            this.statusLabel.Size = new System.Drawing.Size(34, 13);
            this.statusLabel.TabIndex = 99;
            this.statusLabel.Text = "Bereit";
            this.infoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoBox.FormattingEnabled = true;
            this.infoBox.Location = new System.Drawing.Point(7, 84);
            this.infoBox.Name = "InfoBox";
            this.infoBox.Size = new System.Drawing.Size(345, 238);
            this.infoBox.TabIndex = 99;
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(7, 28);
            this.progressBar.Name = "ProgressBar";
            this.progressBar.Size = new System.Drawing.Size(345, 23);
            this.progressBar.TabIndex = 99;
            this.searchPanelList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchPanelList.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.searchPanelList.Controls.Add(this.layer2Panel);
            this.searchPanelList.Controls.Add(this.layer3Panel);
            this.searchPanelList.GradientBackground = System.Drawing.Color.Empty;
            this.searchPanelList.Location = new System.Drawing.Point(0, 0);
            this.searchPanelList.Name = "SearchPanelList";
            this.searchPanelList.PanelColors = null;
            this.searchPanelList.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.searchPanelList.Size = new System.Drawing.Size(249, 356);
            this.searchPanelList.TabIndex = 2;
            this.searchPanelList.Text = "PanelList";
            this.layer2Panel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.layer2Panel.Controls.Add(this.l2InfoLabel);
            this.layer2Panel.Controls.Add(this.adapterBlackListBox);
            this.layer2Panel.Expand = true;
            this.layer2Panel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layer2Panel.Image = null;
            this.layer2Panel.Name = "Layer2Panel";
            this.layer2Panel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.layer2Panel.Size = new System.Drawing.Size(249, 331);
            this.layer2Panel.TabIndex = 0;
            this.layer2Panel.Text = "Layer 2 (Multicast)";
            this.layer2Panel.ToolTipTextCloseIcon = null;
            this.layer2Panel.ToolTipTextExpandIconPanelCollapsed = "";
            this.layer2Panel.ToolTipTextExpandIconPanelExpanded = "";
            this.l2InfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.l2InfoLabel.Location = new System.Drawing.Point(4, 28);
            this.l2InfoLabel.Name = "L2InfoLabel";
            this.l2InfoLabel.Size = new System.Drawing.Size(239, 103);
            this.l2InfoLabel.TabIndex = 4;
            this.adapterBlackListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.adapterBlackListBox.CheckOnClick = true;
            this.adapterBlackListBox.ContextMenuStrip = this.adapterMenuStrip;
            this.adapterBlackListBox.FormattingEnabled = true;
            this.adapterBlackListBox.Location = new System.Drawing.Point(4, 134);
            this.adapterBlackListBox.Name = "AdapterBlackListBox";
            this.adapterBlackListBox.Size = new System.Drawing.Size(239, 154);
            this.adapterBlackListBox.TabIndex = 3;
            this.adapterMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshMenuItem });
            this.adapterMenuStrip.Name = "AdapterMenuStrip";
            this.adapterMenuStrip.Size = new System.Drawing.Size(114, 26);
            this.refreshMenuItem.Image = MIVEVO.GUI.Properties.Resources.Refresh;
            this.refreshMenuItem.Name = "RefreshMenuItem";
            this.refreshMenuItem.Size = new System.Drawing.Size(113, 22);
            this.refreshMenuItem.Text = "Refresh";
            this.refreshMenuItem.Click += new System.EventHandler(this.RefreshMenuItem_Click);
            this.layer3Panel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.layer3Panel.Controls.Add(this.l3InfoLabel);
            this.layer3Panel.Controls.Add(this.ipGroupBox);
            this.layer3Panel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.layer3Panel.Image = null;
            this.layer3Panel.Name = "Layer3Panel";
            this.layer3Panel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.layer3Panel.Size = new System.Drawing.Size(249, 25);
            this.layer3Panel.TabIndex = 1;
            this.layer3Panel.Text = "Layer 3 (IP-Scan)";
            this.layer3Panel.ToolTipTextCloseIcon = null;
            this.layer3Panel.ToolTipTextExpandIconPanelCollapsed = null;
            this.layer3Panel.ToolTipTextExpandIconPanelExpanded = null;
            this.l3InfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.l3InfoLabel.Location = new System.Drawing.Point(5, 33);
            this.l3InfoLabel.Name = "L3InfoLabel";
            this.l3InfoLabel.Size = new System.Drawing.Size(238, 92);
            this.l3InfoLabel.TabIndex = 7;
            this.ipGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ipGroupBox.Controls.Add(this.ipCount);
            this.ipGroupBox.Controls.Add(this.countLabel);
            this.ipGroupBox.Controls.Add(this.startLabel);
            this.ipGroupBox.Controls.Add(this.ipStart);
            this.ipGroupBox.Location = new System.Drawing.Point(4, 144);
            this.ipGroupBox.Name = "IPGroupBox";
            this.ipGroupBox.Size = new System.Drawing.Size(239, 75);
            this.ipGroupBox.TabIndex = 6;
            this.ipGroupBox.TabStop = false;
            this.ipGroupBox.Text = "IP Bereich";
            this.ipCount.Location = new System.Drawing.Point(47, 48);
            this.ipCount.Maximum = new decimal(new int[] {
            80000,
            0,
            0,
            0});
            this.ipCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ipCount.Name = "IPCount";
            this.ipCount.Size = new System.Drawing.Size(116, 20);
            this.ipCount.TabIndex = 1;
            this.ipCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ipCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countLabel.AutoSize = true;
            this.countLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.countLabel.Location = new System.Drawing.Point(5, 51);
            this.countLabel.Name = "CountLabel";
            this.countLabel.Size = new System.Drawing.Size(39, 13);
            this.countLabel.TabIndex = 7;
            this.countLabel.Text = "Anzahl";
            this.startLabel.AutoSize = true;
            this.startLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.startLabel.Location = new System.Drawing.Point(15, 25);
            this.startLabel.Name = "StartLabel";
            this.startLabel.Size = new System.Drawing.Size(29, 13);
            this.startLabel.TabIndex = 6;
            this.startLabel.Text = "Start";
            this.ipStart.BackColor = System.Drawing.Color.White;
            this.ipStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ipStart.ForeColor = System.Drawing.Color.Black;
            this.ipStart.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("IPStart.IPAsAddress")));
            this.ipStart.Location = new System.Drawing.Point(47, 20);
            this.ipStart.Margin = new System.Windows.Forms.Padding(4);
            this.ipStart.Name = "IPStart";
            this.ipStart.Size = new System.Drawing.Size(116, 20);
            this.ipStart.TabIndex = 0;
            this.leftPanel.AssociatedSplitter = this.splitter1;
            this.leftPanel.BackColor = System.Drawing.Color.Transparent;
            this.leftPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold);
            this.leftPanel.CaptionHeight = 27;
            this.leftPanel.Controls.Add(this.searchPanelList);
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.leftPanel.Image = null;
            this.leftPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.leftPanel.Location = new System.Drawing.Point(0, 0);
            this.leftPanel.MinimumSize = new System.Drawing.Size(27, 27);
            this.leftPanel.Name = "LeftPanel";
            this.leftPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.leftPanel.ShowCaptionbar = false;
            this.leftPanel.ShowTransparentBackground = false;
            this.leftPanel.Size = new System.Drawing.Size(255, 356);
            this.leftPanel.TabIndex = 3;
            this.leftPanel.Text = "panel1";
            this.leftPanel.ToolTipTextCloseIcon = null;
            this.leftPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.leftPanel.ToolTipTextExpandIconPanelExpanded = null;
            this.splitter1.Location = new System.Drawing.Point(255, 0);
            this.splitter1.MinExtra = 230;
            this.splitter1.MinSize = 230;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 356);
            this.splitter1.TabIndex = 101;
            this.splitter1.TabStop = false;

            this.ClientSize = new System.Drawing.Size(619, 356);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.leftPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(547, 336);
            this.Name = "Discover";
            this.Text = "Geräte im Netzwerk finden";
            this.Load += new System.EventHandler(this.Discover_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Discover_FormClosing);
            this.rightPanel.ResumeLayout(false);
            this.rightPanel.PerformLayout();
            this.searchPanelList.ResumeLayout(false);
            this.layer2Panel.ResumeLayout(false);
            this.adapterMenuStrip.ResumeLayout(false);
            this.layer3Panel.ResumeLayout(false);
            this.ipGroupBox.ResumeLayout(false);
            this.ipGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipCount)).EndInit();
            this.leftPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The model is shared with the rest of the application and holds the device list that
        /// scans add to.
        /// </summary>
        private MIVEVO.GUI.Model.ApplicationModel statusSource;
        /// <summary>
        /// A non-null value means a scan is running, and it switches the buttons and form closing
        /// into cancel mode.
        /// </summary>
        private MIVEVO.Interfaces.IFinder finder;
        /// <summary>
        /// Holds IDs of devices with a known type found during the current scan, each at most once,
        /// and is cleared when a new scan starts.
        /// </summary>
        private System.Collections.Generic.List<ulong> foundDeviceIds;
        private MIVEVO.Logger logger;
        /// <summary>
        /// Holds the last progress text added to the info list, so repeated messages are shown only
        /// once.
        /// </summary>
        private string lastInfoText;

        public Discover(MIVEVO.GUI.Model.ApplicationModel source)
        {
            this.foundDeviceIds = new System.Collections.Generic.List<ulong>();
            this.logger = MIVEVO.Logger.GUILogger;
            this.lastInfoText = string.Empty;
            this.statusSource = source;
            // The handler is attached before the controls exist, so later model changes can open
            // this dialog.
            this.statusSource.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.StatusSource_PropertyChanged);

            this.InitializeComponent();
            System.Net.IPHostEntry hostEntry = System.Net.Dns.GetHostEntry(System.Environment.MachineName);
            if (System.Linq.Enumerable.Count<System.Net.IPAddress>(hostEntry.AddressList) > 0)
            {
                foreach (System.Net.IPAddress address in hostEntry.AddressList)
                {
                    if (address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        byte[] bytes = address.GetAddressBytes();
                        bytes[3] = 0;
                        this.ipStart.IPAsAddress = new System.Net.IPAddress(bytes);
                        break;
                    }
                }
            }
            else
            {
                // This fallback is used only when the host lookup returns no addresses at all.
                this.ipStart.IP = "192.168.0.0";
            }
        }

        public MIVEVO.GUI.Model.ApplicationModel StatusSource
        {
            get
            {
                return statusSource;
            }
        }

        private void StatusSource_PropertyChanged(System.Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The dialog opens modally on every change with this property name and blocks the
            // caller until it closes.
            if (e.PropertyName == "DeviceListDiscover")
            {
                this.ShowDialog();
            }
        }

        private void Discover_Load(System.Object sender, System.EventArgs e)
        {
            this.l2InfoLabel.Text = MIVEVO.StringPool.GetString("GUI", "Discover:L2Info");
            this.l3InfoLabel.Text = MIVEVO.StringPool.GetString("GUI", "Discover:L3Info");

            this.LoadAdapters();
        }

        /// <summary>
        /// Clears the list first, so a refresh does not add duplicates. It then adds one item for
        /// each IP of each adapter, holding the address and the adapter description. Every item
        /// starts checked, and only unchecked items become excluded addresses for the multicast
        /// scan.
        /// </summary>
        private void LoadAdapters()
        {
            this.adapterBlackListBox.Items.Clear();
            System.Collections.Generic.List<MIVEVO.Network.NetworkConfiguration.AdapterTCPIPSettings> adapters = MIVEVO.Network.NetworkConfiguration.GetTCPIPSettings();
            foreach (MIVEVO.Network.NetworkConfiguration.AdapterTCPIPSettings adapter in adapters)
            {
                foreach (System.Net.IPAddress address in adapter.IPs)
                {
                    this.adapterBlackListBox.Items.Add(new System.Collections.Generic.KeyValuePair<System.Net.IPAddress, string>(address, adapter.Description), true);
                }
            }
        }

        /// <summary>
        /// Finds the device by ID in the model's list, or creates it and adds it, so the list never
        /// gets a second entry for the same ID. The finder gets the same instance back and can fill
        /// it in.
        /// </summary>
        private MIVEVO.Device.AbstractDevice ResolveDevice(ulong id)
        {
            MIVEVO.Device.AbstractDevice device;
            device = statusSource.DeviceList.FirstOrDefault(d => d.ID == id);
            if (device == null)
            {
                device = new MIVEVO.Device.AbstractDevice(id);
                statusSource.DeviceList.Add(device);
            }

            // Devices whose type is still "unknown" are returned but not counted as found.
            if (device.DeviceType != "unknown" && !this.foundDeviceIds.Contains(id))
            {
                this.foundDeviceIds.Add(id);
            }
            return device;
        }

        private void Finder_Found(System.Object sender, MIVEVO.ResolveDeviceEventArgs e)
        {
            ResolveDeviceDelegate resolve = new ResolveDeviceDelegate(this.ResolveDevice);
            // Invoke runs ResolveDevice on the form's thread and waits for it, so the device is in
            // the list and set in the event args when the finder goes on.
            e.ResolvedDevice = this.Invoke(resolve, e.DeviceID);
        }

        private void Finder_Progress(System.Object sender, MIVEVO.ProgressEventArgs e)
        {
            this.statusLabel.Text = "Scanning: " + e.InfoText;
            // The bar keeps its default 0 to 100 range, so Percent is expected in that range.
            this.progressBar.Value = (int)e.Percent;

            //Sorgt dafür dass nur unterschiedliche Meldungen gezeigt werden
            if (e.InfoText != null && e.InfoText != lastInfoText)
            {
                lastInfoText = e.InfoText;
                this.AddInfo(e.InfoText);
            }
        }

        /// <summary>
        /// Runs when a scan ends, whether it finished, failed or was cancelled. It shows any error
        /// message, then restores the start button text and the status display.
        /// </summary>
        private void Finder_Complete(System.Object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.AddInfo(e.Error.Message);
            }

            AddInfo("Scan complete");

            this.searchStartButton.Text = MIVEVO.StringPool.GetString("GUI", "Discover:StartSearchText");

            // Clearing the finder ends cancel mode, so the next click starts a fresh scan and
            // closing the form is allowed again.
            this.finder = null;
            //Reset Statusbox
            this.statusLabel.Text = MIVEVO.StringPool.GetString("GUI", "Discover:Ready");
            this.progressBar.Value = 0;
            this.logger.Info("Scan beendet. In der Liste: {0}", (object)System.Linq.Enumerable.Count<MIVEVO.Device.AbstractDevice>(statusSource.DeviceList));
        }

        /// <summary>
        /// Prepares the UI and per-scan state for a new finder but does not start it. Callers call
        /// Scan afterwards, so the handlers are already attached when the first events arrive.
        /// </summary>
        private void StartFinder(MIVEVO.Interfaces.IFinder newFinder)
        {
            this.searchStartButton.Text = MIVEVO.StringPool.GetString("GUI", "Discover:StopSearchText");

            newFinder.onComplete += new System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs>(this.Finder_Complete);
            newFinder.onProgress += new System.EventHandler<MIVEVO.ProgressEventArgs>(this.Finder_Progress);
            newFinder.onFound += new System.EventHandler<MIVEVO.ResolveDeviceEventArgs>(this.Finder_Found);

            this.lastInfoText = string.Empty;
            this.foundDeviceIds.Clear();
            this.infoBox.Items.Clear();
            this.AddInfo("Start scan..");
        }

        /// <summary>
        /// Call this only while a finder is set. The field stays set until Finder_Complete runs.
        /// </summary>
        private void CancelScan()
        {
            this.AddInfo("Cancel scan, please wait..");
            this.finder.Cancel();
        }

        /// <summary>
        /// Works as a toggle: if a scan is running it requests cancellation, otherwise it starts a
        /// multicast scan that skips every adapter address left unchecked.
        /// </summary>
        private void StartMulticastScan()
        {
            if (this.finder != null)
            {
                this.CancelScan();
            }
            else
            {
                System.Collections.Generic.List<System.Net.IPAddress> excludedAddresses = new System.Collections.Generic.List<System.Net.IPAddress>();

                for (int i = 0; i < this.adapterBlackListBox.Items.Count; i++)
                {
                    if (!this.adapterBlackListBox.GetItemChecked(i))
                    {
                        KeyValuePair<System.Net.IPAddress, string> item = (System.Collections.Generic.KeyValuePair<System.Net.IPAddress, string>)this.adapterBlackListBox.Items[i];
                        excludedAddresses.Add(item.Key);
                    }
                }

                this.finder = new MIVEVO.Finder.MulticastScanUDAPFinder(excludedAddresses);

                this.StartFinder(finder);

                this.logger.Info("Start Multicast scan. In der Liste: {0}", (object)System.Linq.Enumerable.Count<MIVEVO.Device.AbstractDevice>(statusSource.DeviceList));
                ((MIVEVO.Finder.MulticastScanUDAPFinder)finder).Scan();
            }
        }

        /// <summary>
        /// Also a toggle. If the start address is not valid, nothing happens and no scan starts.
        /// </summary>
        private void StartIPScan()
        {
            if (this.finder != null)
            {
                this.CancelScan();
            }
            else
            {
                if (this.ipStart.isValid)
                {
                    this.finder = new MIVEVO.Finder.IPScanUDAPFinder();

                    this.StartFinder(this.finder);

                    this.logger.Info("Start IP scan. Von {0} {1} IP's. In der Liste: {2}", (object)ipStart.IPAsAddress.ToString(), (object)ipCount.Value, (object)System.Linq.Enumerable.Count<MIVEVO.Device.AbstractDevice>(statusSource.DeviceList));
                    ((MIVEVO.Finder.IPScanUDAPFinder)this.finder).Scan(ipStart.IPAsAddress, (int)ipCount.Value);
                }
            }
        }

        /// <summary>
        /// Keeps the list at no more than 16 lines. When it holds 16, one line is removed and one
        /// is added, so it stays at 16. The text is passed through string.Format with the given
        /// args.
        /// </summary>
        private void AddInfo(string format, params object[] args)
        {
            if (this.infoBox.Items.Count > 15)
            {
                //Statusbox Linie of linie Reinigen
                this.infoBox.Items.RemoveAt(0);
            }
            this.infoBox.Items.Add(string.Format(format, args));
        }

        private void Discover_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // While a scan runs, the close is refused and cancellation is requested. The user must
            // close again after Finder_Complete has run.
            if (this.finder != null)
            {
                e.Cancel = true;
                //Set the cancel flag in 
                //the worker process to true.
                this.CancelScan();
            }
        }

        /// <summary>
        /// The same button cancels a running scan, or closes the form when none is running.
        /// </summary>
        private void CloseButton_Click(System.Object sender, System.EventArgs e)
        {
            if (this.finder != null)
            {
                this.CancelScan();
                //ist ein Abbruchbutton da
            }
            else
            {
                this.Close();
                //Ansonsten können wir schliessen
            }
        }

        private void SearchStartButton_Click(System.Object sender, System.EventArgs e)
        {
            // Each expanded panel calls its scan method, layer 2 first and then layer 3.
            if (this.layer2Panel.Expand)
            {
                this.StartMulticastScan();
            }
            //Starten der Multisuche
            if (this.layer3Panel.Expand)
            {
                this.StartIPScan();
            }
            //Starten der IPSuche
        }

        /// <summary>
        /// Rebuilds the adapter list from the current network settings, which sets every item back
        /// to checked.
        /// </summary>
        private void RefreshMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            LoadAdapters();
        }
    }
}
