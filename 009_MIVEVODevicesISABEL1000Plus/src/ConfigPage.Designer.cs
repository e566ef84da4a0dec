using System.Drawing;
using MIVEVO.Controls;
using MIVEVO.Devices.ISABEL1000I1G.Page;

namespace MIVEVO.Devices.ISABEL1000I1G {
    partial class ConfigPage {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BSE.Windows.Forms.XPanderPanelList PanelList;
        private BSE.Windows.Forms.XPanderPanel SystemPanel;
        private BSE.Windows.Forms.XPanderPanel PortsPanel;
        private BSE.Windows.Forms.XPanderPanel VLANPanel;
        private BSE.Windows.Forms.XPanderPanel AggrigationPanel;
        private BSE.Windows.Forms.XPanderPanel LACPPanel;
        private BSE.Windows.Forms.XPanderPanel RSTPPanel;
        private BSE.Windows.Forms.XPanderPanel Dot1XPanel;
        private BSE.Windows.Forms.XPanderPanel MirrorPanel;
        private BSE.Windows.Forms.XPanderPanel QOSPanel;
        private BSE.Windows.Forms.XPanderPanel StormPanel;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.PanelList = new BSE.Windows.Forms.XPanderPanelList();
            this.SystemPanel = new BSE.Windows.Forms.XPanderPanel();
            this.SystemPoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.SNMPPanel = new BSE.Windows.Forms.XPanderPanel();
            this.SNMPPoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.TrapsPanel = new BSE.Windows.Forms.XPanderPanel();
            this.TrapsPoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.PortsPanel = new BSE.Windows.Forms.XPanderPanel();
            this.PortsPoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.POEPanel = new BSE.Windows.Forms.XPanderPanel();
            this.POEPoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.VLANPanel = new BSE.Windows.Forms.XPanderPanel();
            this.VLANPoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.AggrigationPanel = new BSE.Windows.Forms.XPanderPanel();
            this.AggrPoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.LACPPanel = new BSE.Windows.Forms.XPanderPanel();
            this.LACPPoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.RSTPPanel = new BSE.Windows.Forms.XPanderPanel();
            this.RSTPPoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.Dot1XPanel = new BSE.Windows.Forms.XPanderPanel();
            this.P802PoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.MirrorPanel = new BSE.Windows.Forms.XPanderPanel();
            this.MirrorPoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.LLDPPanel = new BSE.Windows.Forms.XPanderPanel();
            this.stringPoolLabel1 = new MIVEVO.Controls.StringPoolLabel();
            this.QOSPanel = new BSE.Windows.Forms.XPanderPanel();
            this.QOSPoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.StormPanel = new BSE.Windows.Forms.XPanderPanel();
            this.StormPoolLabel = new MIVEVO.Controls.StringPoolLabel();
            this.RightPanel = new System.Windows.Forms.Panel();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.TabControl = new System.Windows.Forms.TabControl();
            this.SystemTabPage = new System.Windows.Forms.TabPage();
            this.SystemConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.SystemConfigView();
            this.SNMPTabPage = new System.Windows.Forms.TabPage();
            this.SNMPConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.SNMPConfigView();
            this.TrapsTabPage = new System.Windows.Forms.TabPage();
            this.TrapConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.TrapConfigView();
            this.PortsTabPage = new System.Windows.Forms.TabPage();
            this.PortConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.PortConfigView();
            this.POETabPage = new System.Windows.Forms.TabPage();
            this.POEConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.POEConfigView();
            this.VLANTabPage = new System.Windows.Forms.TabPage();
            this.VLANConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.VLANConfigView();
            this.AggrigationTabPage = new System.Windows.Forms.TabPage();
            this.AggregationConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.AggregationConfigView();
            this.LACPTabPage = new System.Windows.Forms.TabPage();
            this.LACPConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.LACPConfigView();
            this.RSTPTabPage = new System.Windows.Forms.TabPage();
            this.RSTPConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.RSTPConfigView();
            this.Dot1XTabPage = new System.Windows.Forms.TabPage();
            this.Dot1XConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.Dot1XConfigView();
            this.MirrorTabPage = new System.Windows.Forms.TabPage();
            this.MirrorConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.MirrorConfigView();
            this.LLDPTabPage = new System.Windows.Forms.TabPage();
            this.LLDPConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.LLDPConfigView();
            this.QOSTabPage = new System.Windows.Forms.TabPage();
            this.QOSConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.QOSConfigView();
            this.StormTabPage = new System.Windows.Forms.TabPage();
            this.StormControlConfigView = new MIVEVO.Devices.ISABEL1000I1G.Page.StormControlConfigView();
            this.CenterPanel = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.OkayButton = new MIVEVO.Controls.GlassButton();
            this.aCancelButton = new MIVEVO.Controls.GlassButton();
            this.ButtomPanel = new BSE.Windows.Forms.Panel();
            this.ToolTipLabel = new System.Windows.Forms.Label();
            this.xPanderPanel10 = new BSE.Windows.Forms.XPanderPanel();
            this.xPanderPanel1 = new BSE.Windows.Forms.XPanderPanel();
            this.LeftPanel.SuspendLayout();
            this.PanelList.SuspendLayout();
            this.SystemPanel.SuspendLayout();
            this.SNMPPanel.SuspendLayout();
            this.TrapsPanel.SuspendLayout();
            this.PortsPanel.SuspendLayout();
            this.POEPanel.SuspendLayout();
            this.VLANPanel.SuspendLayout();
            this.AggrigationPanel.SuspendLayout();
            this.LACPPanel.SuspendLayout();
            this.RSTPPanel.SuspendLayout();
            this.Dot1XPanel.SuspendLayout();
            this.MirrorPanel.SuspendLayout();
            this.LLDPPanel.SuspendLayout();
            this.QOSPanel.SuspendLayout();
            this.StormPanel.SuspendLayout();
            this.RightPanel.SuspendLayout();
            this.TabControl.SuspendLayout();
            this.SystemTabPage.SuspendLayout();
            this.SNMPTabPage.SuspendLayout();
            this.TrapsTabPage.SuspendLayout();
            this.PortsTabPage.SuspendLayout();
            this.POETabPage.SuspendLayout();
            this.VLANTabPage.SuspendLayout();
            this.AggrigationTabPage.SuspendLayout();
            this.LACPTabPage.SuspendLayout();
            this.RSTPTabPage.SuspendLayout();
            this.Dot1XTabPage.SuspendLayout();
            this.MirrorTabPage.SuspendLayout();
            this.LLDPTabPage.SuspendLayout();
            this.QOSTabPage.SuspendLayout();
            this.StormTabPage.SuspendLayout();
            this.CenterPanel.SuspendLayout();
            this.ButtomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // LeftPanel
            // 
            this.LeftPanel.Controls.Add(this.PanelList);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(145, 529);
            this.LeftPanel.TabIndex = 1;
            // 
            // PanelList
            // 
            this.PanelList.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.PanelList.Controls.Add(this.SystemPanel);
            this.PanelList.Controls.Add(this.SNMPPanel);
            this.PanelList.Controls.Add(this.TrapsPanel);
            this.PanelList.Controls.Add(this.PortsPanel);
            this.PanelList.Controls.Add(this.POEPanel);
            this.PanelList.Controls.Add(this.VLANPanel);
            this.PanelList.Controls.Add(this.AggrigationPanel);
            this.PanelList.Controls.Add(this.LACPPanel);
            this.PanelList.Controls.Add(this.RSTPPanel);
            this.PanelList.Controls.Add(this.Dot1XPanel);
            this.PanelList.Controls.Add(this.MirrorPanel);
            this.PanelList.Controls.Add(this.LLDPPanel);
            this.PanelList.Controls.Add(this.QOSPanel);
            this.PanelList.Controls.Add(this.StormPanel);
            this.PanelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelList.GradientBackground = System.Drawing.Color.Teal;
            this.PanelList.Location = new System.Drawing.Point(0, 0);
            this.PanelList.Name = "PanelList";
            this.PanelList.PanelColors = null;
            this.PanelList.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PanelList.ShowGradientBackground = true;
            this.PanelList.Size = new System.Drawing.Size(145, 529);
            this.PanelList.TabIndex = 0;
            this.PanelList.Text = "PanelList";
            this.PanelList.XExpanderStateChanged += new System.EventHandler<BSE.Windows.Forms.XPanderStateChangeEventArgs>(this.PanelList_XExpanderStateChanged);
            // 
            // SystemPanel
            // 
            this.SystemPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.SystemPanel.Controls.Add(this.SystemPoolLabel);
            this.SystemPanel.Expand = true;
            this.SystemPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SystemPanel.Image = null;
            this.SystemPanel.Name = "SystemPanel";
            this.SystemPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.SystemPanel.Size = new System.Drawing.Size(145, 204);
            this.SystemPanel.TabIndex = 0;
            this.SystemPanel.Text = "System Configuration";
            this.SystemPanel.ToolTipTextCloseIcon = null;
            this.SystemPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.SystemPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // SystemPoolLabel
            // 
            this.SystemPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SystemPoolLabel.Location = new System.Drawing.Point(1, 25);
            this.SystemPoolLabel.Name = "SystemPoolLabel";
            this.SystemPoolLabel.Size = new System.Drawing.Size(143, 179);
            this.SystemPoolLabel.TabIndex = 0;
            this.SystemPoolLabel.Text = "SystemPage@HelpParam";
            // 
            // SNMPPanel
            // 
            this.SNMPPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.SNMPPanel.Controls.Add(this.SNMPPoolLabel);
            this.SNMPPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SNMPPanel.Image = null;
            this.SNMPPanel.Name = "SNMPPanel";
            this.SNMPPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.SNMPPanel.Size = new System.Drawing.Size(145, 25);
            this.SNMPPanel.TabIndex = 10;
            this.SNMPPanel.Text = "SNMP";
            this.SNMPPanel.ToolTipTextCloseIcon = null;
            this.SNMPPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.SNMPPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // SNMPPoolLabel
            // 
            this.SNMPPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SNMPPoolLabel.Location = new System.Drawing.Point(1, 25);
            this.SNMPPoolLabel.Name = "SNMPPoolLabel";
            this.SNMPPoolLabel.Size = new System.Drawing.Size(143, 0);
            this.SNMPPoolLabel.TabIndex = 1;
            this.SNMPPoolLabel.Text = "SNMPPage@HelpParam";
            // 
            // TrapsPanel
            // 
            this.TrapsPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.TrapsPanel.Controls.Add(this.TrapsPoolLabel);
            this.TrapsPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TrapsPanel.Image = null;
            this.TrapsPanel.Name = "TrapsPanel";
            this.TrapsPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TrapsPanel.Size = new System.Drawing.Size(145, 25);
            this.TrapsPanel.TabIndex = 11;
            this.TrapsPanel.Text = "Traps Configuration";
            this.TrapsPanel.ToolTipTextCloseIcon = null;
            this.TrapsPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.TrapsPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // TrapsPoolLabel
            // 
            this.TrapsPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrapsPoolLabel.Location = new System.Drawing.Point(1, 25);
            this.TrapsPoolLabel.Name = "TrapsPoolLabel";
            this.TrapsPoolLabel.Size = new System.Drawing.Size(143, 0);
            this.TrapsPoolLabel.TabIndex = 2;
            this.TrapsPoolLabel.Text = "TrapsPage@HelpParam";
            // 
            // PortsPanel
            // 
            this.PortsPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.PortsPanel.Controls.Add(this.PortsPoolLabel);
            this.PortsPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PortsPanel.Image = null;
            this.PortsPanel.Name = "PortsPanel";
            this.PortsPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PortsPanel.Size = new System.Drawing.Size(145, 25);
            this.PortsPanel.TabIndex = 1;
            this.PortsPanel.Text = "Ports";
            this.PortsPanel.ToolTipTextCloseIcon = null;
            this.PortsPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.PortsPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // PortsPoolLabel
            // 
            this.PortsPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PortsPoolLabel.Location = new System.Drawing.Point(1, 25);
            this.PortsPoolLabel.Name = "PortsPoolLabel";
            this.PortsPoolLabel.Size = new System.Drawing.Size(143, 0);
            this.PortsPoolLabel.TabIndex = 2;
            this.PortsPoolLabel.Text = "PortsPage@HelpParam";
            // 
            // POEPanel
            // 
            this.POEPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.POEPanel.Controls.Add(this.POEPoolLabel);
            this.POEPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.POEPanel.Image = null;
            this.POEPanel.Name = "POEPanel";
            this.POEPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.POEPanel.Size = new System.Drawing.Size(145, 25);
            this.POEPanel.TabIndex = 12;
            this.POEPanel.Text = "Power over Ethernet";
            this.POEPanel.ToolTipTextCloseIcon = null;
            this.POEPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.POEPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // POEPoolLabel
            // 
            this.POEPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.POEPoolLabel.Location = new System.Drawing.Point(1, 25);
            this.POEPoolLabel.Name = "POEPoolLabel";
            this.POEPoolLabel.Size = new System.Drawing.Size(143, 0);
            this.POEPoolLabel.TabIndex = 2;
            this.POEPoolLabel.Text = "POEPage@HelpParam";
            // 
            // VLANPanel
            // 
            this.VLANPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.VLANPanel.Controls.Add(this.VLANPoolLabel);
            this.VLANPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VLANPanel.Image = null;
            this.VLANPanel.Name = "VLANPanel";
            this.VLANPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.VLANPanel.Size = new System.Drawing.Size(145, 25);
            this.VLANPanel.TabIndex = 2;
            this.VLANPanel.Text = "VLANs";
            this.VLANPanel.ToolTipTextCloseIcon = null;
            this.VLANPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.VLANPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // VLANPoolLabel
            // 
            this.VLANPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VLANPoolLabel.Location = new System.Drawing.Point(1, 25);
            this.VLANPoolLabel.Name = "VLANPoolLabel";
            this.VLANPoolLabel.Size = new System.Drawing.Size(143, 0);
            this.VLANPoolLabel.TabIndex = 2;
            this.VLANPoolLabel.Text = "VLANPage@HelpParam";
            // 
            // AggrigationPanel
            // 
            this.AggrigationPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.AggrigationPanel.Controls.Add(this.AggrPoolLabel);
            this.AggrigationPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AggrigationPanel.Image = null;
            this.AggrigationPanel.Name = "AggrigationPanel";
            this.AggrigationPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.AggrigationPanel.Size = new System.Drawing.Size(145, 25);
            this.AggrigationPanel.TabIndex = 3;
            this.AggrigationPanel.Text = "Aggregation";
            this.AggrigationPanel.ToolTipTextCloseIcon = null;
            this.AggrigationPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.AggrigationPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // AggrPoolLabel
            // 
            this.AggrPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AggrPoolLabel.Location = new System.Drawing.Point(1, 25);
            this.AggrPoolLabel.Name = "AggrPoolLabel";
            this.AggrPoolLabel.Size = new System.Drawing.Size(143, 0);
            this.AggrPoolLabel.TabIndex = 2;
            this.AggrPoolLabel.Text = "AggrPage@HelpParam";
            // 
            // LACPPanel
            // 
            this.LACPPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.LACPPanel.Controls.Add(this.LACPPoolLabel);
            this.LACPPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LACPPanel.Image = null;
            this.LACPPanel.Name = "LACPPanel";
            this.LACPPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.LACPPanel.Size = new System.Drawing.Size(145, 25);
            this.LACPPanel.TabIndex = 4;
            this.LACPPanel.Text = "LACP";
            this.LACPPanel.ToolTipTextCloseIcon = null;
            this.LACPPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.LACPPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // LACPPoolLabel
            // 
            this.LACPPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LACPPoolLabel.Location = new System.Drawing.Point(1, 25);
            this.LACPPoolLabel.Name = "LACPPoolLabel";
            this.LACPPoolLabel.Size = new System.Drawing.Size(143, 0);
            this.LACPPoolLabel.TabIndex = 2;
            this.LACPPoolLabel.Text = "LACPPage@HelpParam";
            // 
            // RSTPPanel
            // 
            this.RSTPPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.RSTPPanel.Controls.Add(this.RSTPPoolLabel);
            this.RSTPPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RSTPPanel.Image = null;
            this.RSTPPanel.Name = "RSTPPanel";
            this.RSTPPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.RSTPPanel.Size = new System.Drawing.Size(145, 25);
            this.RSTPPanel.TabIndex = 5;
            this.RSTPPanel.Text = "RSTP";
            this.RSTPPanel.ToolTipTextCloseIcon = null;
            this.RSTPPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.RSTPPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // RSTPPoolLabel
            // 
            this.RSTPPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RSTPPoolLabel.Location = new System.Drawing.Point(1, 25);
            this.RSTPPoolLabel.Name = "RSTPPoolLabel";
            this.RSTPPoolLabel.Size = new System.Drawing.Size(143, 0);
            this.RSTPPoolLabel.TabIndex = 2;
            this.RSTPPoolLabel.Text = "RSTPPage@HelpParam";
            // 
            // Dot1XPanel
            // 
            this.Dot1XPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.Dot1XPanel.Controls.Add(this.P802PoolLabel);
            this.Dot1XPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Dot1XPanel.Image = null;
            this.Dot1XPanel.Name = "Dot1XPanel";
            this.Dot1XPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.Dot1XPanel.Size = new System.Drawing.Size(145, 25);
            this.Dot1XPanel.TabIndex = 6;
            this.Dot1XPanel.Text = "IEEE 802.1X";
            this.Dot1XPanel.ToolTipTextCloseIcon = null;
            this.Dot1XPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.Dot1XPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // P802PoolLabel
            // 
            this.P802PoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P802PoolLabel.Location = new System.Drawing.Point(1, 25);
            this.P802PoolLabel.Name = "P802PoolLabel";
            this.P802PoolLabel.Size = new System.Drawing.Size(143, 0);
            this.P802PoolLabel.TabIndex = 2;
            this.P802PoolLabel.Text = "802Page@HelpParam";
            // 
            // MirrorPanel
            // 
            this.MirrorPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.MirrorPanel.Controls.Add(this.MirrorPoolLabel);
            this.MirrorPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MirrorPanel.Image = null;
            this.MirrorPanel.Name = "MirrorPanel";
            this.MirrorPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.MirrorPanel.Size = new System.Drawing.Size(145, 25);
            this.MirrorPanel.TabIndex = 7;
            this.MirrorPanel.Text = "Mirroring Configuration";
            this.MirrorPanel.ToolTipTextCloseIcon = null;
            this.MirrorPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.MirrorPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // MirrorPoolLabel
            // 
            this.MirrorPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MirrorPoolLabel.Location = new System.Drawing.Point(1, 25);
            this.MirrorPoolLabel.Name = "MirrorPoolLabel";
            this.MirrorPoolLabel.Size = new System.Drawing.Size(143, 0);
            this.MirrorPoolLabel.TabIndex = 2;
            this.MirrorPoolLabel.Text = "MirrorPage@HelpParam";
            // 
            // LLDPPanel
            // 
            this.LLDPPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.LLDPPanel.Controls.Add(this.stringPoolLabel1);
            this.LLDPPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LLDPPanel.Image = null;
            this.LLDPPanel.Name = "LLDPPanel";
            this.LLDPPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.LLDPPanel.Size = new System.Drawing.Size(145, 25);
            this.LLDPPanel.TabIndex = 13;
            this.LLDPPanel.Text = "LLDP";
            this.LLDPPanel.ToolTipTextCloseIcon = null;
            this.LLDPPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.LLDPPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // stringPoolLabel1
            // 
            this.stringPoolLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stringPoolLabel1.Location = new System.Drawing.Point(1, 25);
            this.stringPoolLabel1.Name = "stringPoolLabel1";
            this.stringPoolLabel1.Size = new System.Drawing.Size(143, 0);
            this.stringPoolLabel1.TabIndex = 2;
            this.stringPoolLabel1.Text = "LLDPPage@HelpParam";
            // 
            // QOSPanel
            // 
            this.QOSPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.QOSPanel.Controls.Add(this.QOSPoolLabel);
            this.QOSPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.QOSPanel.Image = null;
            this.QOSPanel.Name = "QOSPanel";
            this.QOSPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.QOSPanel.Size = new System.Drawing.Size(145, 25);
            this.QOSPanel.TabIndex = 8;
            this.QOSPanel.Text = "Quality of Service";
            this.QOSPanel.ToolTipTextCloseIcon = null;
            this.QOSPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.QOSPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // QOSPoolLabel
            // 
            this.QOSPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QOSPoolLabel.Location = new System.Drawing.Point(1, 25);
            this.QOSPoolLabel.Name = "QOSPoolLabel";
            this.QOSPoolLabel.Size = new System.Drawing.Size(143, 0);
            this.QOSPoolLabel.TabIndex = 2;
            this.QOSPoolLabel.Text = "QOSPage@HelpParam";
            // 
            // StormPanel
            // 
            this.StormPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.StormPanel.Controls.Add(this.StormPoolLabel);
            this.StormPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StormPanel.Image = null;
            this.StormPanel.Name = "StormPanel";
            this.StormPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.StormPanel.Size = new System.Drawing.Size(145, 25);
            this.StormPanel.TabIndex = 9;
            this.StormPanel.Text = "Storm Control";
            this.StormPanel.ToolTipTextCloseIcon = null;
            this.StormPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.StormPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // StormPoolLabel
            // 
            this.StormPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StormPoolLabel.Location = new System.Drawing.Point(1, 25);
            this.StormPoolLabel.Name = "StormPoolLabel";
            this.StormPoolLabel.Size = new System.Drawing.Size(143, 0);
            this.StormPoolLabel.TabIndex = 2;
            this.StormPoolLabel.Text = "StormPage@HelpParam";
            // 
            // RightPanel
            // 
            this.RightPanel.Controls.Add(this.propertyGrid1);
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightPanel.Location = new System.Drawing.Point(792, 0);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new System.Drawing.Size(0, 529);
            this.RightPanel.TabIndex = 1;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(0, 529);
            this.propertyGrid1.TabIndex = 0;
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.SystemTabPage);
            this.TabControl.Controls.Add(this.SNMPTabPage);
            this.TabControl.Controls.Add(this.TrapsTabPage);
            this.TabControl.Controls.Add(this.PortsTabPage);
            this.TabControl.Controls.Add(this.POETabPage);
            this.TabControl.Controls.Add(this.VLANTabPage);
            this.TabControl.Controls.Add(this.AggrigationTabPage);
            this.TabControl.Controls.Add(this.LACPTabPage);
            this.TabControl.Controls.Add(this.RSTPTabPage);
            this.TabControl.Controls.Add(this.Dot1XTabPage);
            this.TabControl.Controls.Add(this.MirrorTabPage);
            this.TabControl.Controls.Add(this.LLDPTabPage);
            this.TabControl.Controls.Add(this.QOSTabPage);
            this.TabControl.Controls.Add(this.StormTabPage);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabControl.Location = new System.Drawing.Point(0, 0);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(637, 529);
            this.TabControl.TabIndex = 1;
            this.TabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl_SelectedTabPageChanged);
            // 
            // SystemTabPage
            // 
            this.SystemTabPage.Controls.Add(this.SystemConfigView);
            this.SystemTabPage.Location = new System.Drawing.Point(4, 22);
            this.SystemTabPage.Name = "SystemTabPage";
            this.SystemTabPage.Size = new System.Drawing.Size(629, 503);
            this.SystemTabPage.TabIndex = 2;
            this.SystemTabPage.Text = "System";
            this.SystemTabPage.UseVisualStyleBackColor = true;
            // 
            // SystemConfigView
            // 
            this.SystemConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SystemConfigView.Location = new System.Drawing.Point(0, 0);
            this.SystemConfigView.Name = "SystemConfigView";
            this.SystemConfigView.Size = new System.Drawing.Size(629, 503);
            this.SystemConfigView.TabIndex = 0;
            this.SystemConfigView.View = null;
            // 
            // SNMPTabPage
            // 
            this.SNMPTabPage.Controls.Add(this.SNMPConfigView);
            this.SNMPTabPage.Location = new System.Drawing.Point(4, 22);
            this.SNMPTabPage.Name = "SNMPTabPage";
            this.SNMPTabPage.Size = new System.Drawing.Size(610, 503);
            this.SNMPTabPage.TabIndex = 3;
            this.SNMPTabPage.Text = "SNMP";
            this.SNMPTabPage.UseVisualStyleBackColor = true;
            // 
            // SNMPConfigView
            // 
            this.SNMPConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SNMPConfigView.Location = new System.Drawing.Point(0, 0);
            this.SNMPConfigView.Name = "SNMPConfigView";
            this.SNMPConfigView.Size = new System.Drawing.Size(610, 503);
            this.SNMPConfigView.TabIndex = 0;
            this.SNMPConfigView.View = null;
            // 
            // TrapsTabPage
            // 
            this.TrapsTabPage.Controls.Add(this.TrapConfigView);
            this.TrapsTabPage.Location = new System.Drawing.Point(4, 22);
            this.TrapsTabPage.Name = "TrapsTabPage";
            this.TrapsTabPage.Size = new System.Drawing.Size(610, 503);
            this.TrapsTabPage.TabIndex = 6;
            this.TrapsTabPage.Text = "Traps";
            this.TrapsTabPage.UseVisualStyleBackColor = true;
            // 
            // TrapConfigView
            // 
            this.TrapConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrapConfigView.Location = new System.Drawing.Point(0, 0);
            this.TrapConfigView.Name = "TrapConfigView";
            this.TrapConfigView.Size = new System.Drawing.Size(610, 503);
            this.TrapConfigView.TabIndex = 0;
            this.TrapConfigView.View = null;
            // 
            // PortsTabPage
            // 
            this.PortsTabPage.Controls.Add(this.PortConfigView);
            this.PortsTabPage.Location = new System.Drawing.Point(4, 22);
            this.PortsTabPage.Name = "PortsTabPage";
            this.PortsTabPage.Size = new System.Drawing.Size(610, 503);
            this.PortsTabPage.TabIndex = 4;
            this.PortsTabPage.Text = "Ports";
            this.PortsTabPage.UseVisualStyleBackColor = true;
            // 
            // PortConfigView
            // 
            this.PortConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PortConfigView.Location = new System.Drawing.Point(0, 0);
            this.PortConfigView.Name = "PortConfigView";
            this.PortConfigView.Size = new System.Drawing.Size(610, 503);
            this.PortConfigView.TabIndex = 0;
            this.PortConfigView.View = null;
            // 
            // POETabPage
            // 
            this.POETabPage.Controls.Add(this.POEConfigView);
            this.POETabPage.Location = new System.Drawing.Point(4, 22);
            this.POETabPage.Name = "POETabPage";
            this.POETabPage.Size = new System.Drawing.Size(610, 503);
            this.POETabPage.TabIndex = 5;
            this.POETabPage.Text = "POE";
            this.POETabPage.UseVisualStyleBackColor = true;
            // 
            // POEConfigView
            // 
            this.POEConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.POEConfigView.Location = new System.Drawing.Point(0, 0);
            this.POEConfigView.Name = "POEConfigView";
            this.POEConfigView.Size = new System.Drawing.Size(610, 503);
            this.POEConfigView.TabIndex = 0;
            this.POEConfigView.View = null;
            // 
            // VLANTabPage
            // 
            this.VLANTabPage.Controls.Add(this.VLANConfigView);
            this.VLANTabPage.Location = new System.Drawing.Point(4, 22);
            this.VLANTabPage.Name = "VLANTabPage";
            this.VLANTabPage.Size = new System.Drawing.Size(610, 503);
            this.VLANTabPage.TabIndex = 7;
            this.VLANTabPage.Text = "VLAN";
            this.VLANTabPage.UseVisualStyleBackColor = true;
            // 
            // VLANConfigView
            // 
            this.VLANConfigView.AutoScroll = true;
            this.VLANConfigView.BackColor = System.Drawing.SystemColors.Control;
            this.VLANConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VLANConfigView.Location = new System.Drawing.Point(0, 0);
            this.VLANConfigView.Name = "VLANConfigView";
            this.VLANConfigView.Size = new System.Drawing.Size(610, 503);
            this.VLANConfigView.TabIndex = 0;
            this.VLANConfigView.View = null;
            // 
            // AggrigationTabPage
            // 
            this.AggrigationTabPage.Controls.Add(this.AggregationConfigView);
            this.AggrigationTabPage.Location = new System.Drawing.Point(4, 22);
            this.AggrigationTabPage.Name = "AggrigationTabPage";
            this.AggrigationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AggrigationTabPage.Size = new System.Drawing.Size(610, 503);
            this.AggrigationTabPage.TabIndex = 1;
            this.AggrigationTabPage.Text = "Aggregation";
            this.AggrigationTabPage.UseVisualStyleBackColor = true;
            // 
            // AggregationConfigView
            // 
            this.AggregationConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AggregationConfigView.FO = 0;
            this.AggregationConfigView.Location = new System.Drawing.Point(3, 3);
            this.AggregationConfigView.Name = "AggregationConfigView";
            this.AggregationConfigView.Size = new System.Drawing.Size(604, 497);
            this.AggregationConfigView.TabIndex = 0;
            this.AggregationConfigView.TP1 = 0;
            this.AggregationConfigView.TP2 = 0;
            this.AggregationConfigView.TP3 = 0;
            this.AggregationConfigView.TP4 = 0;
            this.AggregationConfigView.TPExt = 0;
            this.AggregationConfigView.View = null;
            // 
            // LACPTabPage
            // 
            this.LACPTabPage.Controls.Add(this.LACPConfigView);
            this.LACPTabPage.Location = new System.Drawing.Point(4, 22);
            this.LACPTabPage.Name = "LACPTabPage";
            this.LACPTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LACPTabPage.Size = new System.Drawing.Size(610, 503);
            this.LACPTabPage.TabIndex = 0;
            this.LACPTabPage.Text = "LACP";
            this.LACPTabPage.UseVisualStyleBackColor = true;
            // 
            // LACPConfigView
            // 
            this.LACPConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LACPConfigView.Location = new System.Drawing.Point(3, 3);
            this.LACPConfigView.Name = "LACPConfigView";
            this.LACPConfigView.Size = new System.Drawing.Size(604, 497);
            this.LACPConfigView.TabIndex = 0;
            this.LACPConfigView.View = null;
            // 
            // RSTPTabPage
            // 
            this.RSTPTabPage.Controls.Add(this.RSTPConfigView);
            this.RSTPTabPage.Location = new System.Drawing.Point(4, 22);
            this.RSTPTabPage.Name = "RSTPTabPage";
            this.RSTPTabPage.Size = new System.Drawing.Size(610, 503);
            this.RSTPTabPage.TabIndex = 8;
            this.RSTPTabPage.Text = "RSTP";
            this.RSTPTabPage.UseVisualStyleBackColor = true;
            // 
            // RSTPConfigView
            // 
            this.RSTPConfigView.AutoScroll = true;
            this.RSTPConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RSTPConfigView.Location = new System.Drawing.Point(0, 0);
            this.RSTPConfigView.Name = "RSTPConfigView";
            this.RSTPConfigView.Size = new System.Drawing.Size(610, 503);
            this.RSTPConfigView.TabIndex = 0;
            this.RSTPConfigView.View = null;
            // 
            // Dot1XTabPage
            // 
            this.Dot1XTabPage.Controls.Add(this.Dot1XConfigView);
            this.Dot1XTabPage.Location = new System.Drawing.Point(4, 22);
            this.Dot1XTabPage.Name = "Dot1XTabPage";
            this.Dot1XTabPage.Size = new System.Drawing.Size(610, 503);
            this.Dot1XTabPage.TabIndex = 9;
            this.Dot1XTabPage.Text = "802.1X";
            this.Dot1XTabPage.UseVisualStyleBackColor = true;
            // 
            // Dot1XConfigView
            // 
            this.Dot1XConfigView.AutoScroll = true;
            this.Dot1XConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dot1XConfigView.Location = new System.Drawing.Point(0, 0);
            this.Dot1XConfigView.Name = "Dot1XConfigView";
            this.Dot1XConfigView.Size = new System.Drawing.Size(610, 503);
            this.Dot1XConfigView.TabIndex = 0;
            this.Dot1XConfigView.View = null;
            // 
            // MirrorTabPage
            // 
            this.MirrorTabPage.Controls.Add(this.MirrorConfigView);
            this.MirrorTabPage.Location = new System.Drawing.Point(4, 22);
            this.MirrorTabPage.Name = "MirrorTabPage";
            this.MirrorTabPage.Size = new System.Drawing.Size(610, 503);
            this.MirrorTabPage.TabIndex = 10;
            this.MirrorTabPage.Text = "Mirroring";
            this.MirrorTabPage.UseVisualStyleBackColor = true;
            // 
            // MirrorConfigView
            // 
            this.MirrorConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MirrorConfigView.Location = new System.Drawing.Point(0, 0);
            this.MirrorConfigView.Name = "MirrorConfigView";
            this.MirrorConfigView.Size = new System.Drawing.Size(610, 503);
            this.MirrorConfigView.TabIndex = 0;
            this.MirrorConfigView.View = null;
            // 
            // LLDPTabPage
            // 
            this.LLDPTabPage.Controls.Add(this.LLDPConfigView);
            this.LLDPTabPage.Location = new System.Drawing.Point(4, 22);
            this.LLDPTabPage.Name = "LLDPTabPage";
            this.LLDPTabPage.Size = new System.Drawing.Size(610, 503);
            this.LLDPTabPage.TabIndex = 13;
            this.LLDPTabPage.Text = "LLDP";
            this.LLDPTabPage.UseVisualStyleBackColor = true;
            // 
            // LLDPConfigView
            // 
            this.LLDPConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LLDPConfigView.Location = new System.Drawing.Point(0, 0);
            this.LLDPConfigView.Name = "LLDPConfigView";
            this.LLDPConfigView.Size = new System.Drawing.Size(610, 503);
            this.LLDPConfigView.TabIndex = 0;
            this.LLDPConfigView.View = null;
            // 
            // QOSTabPage
            // 
            this.QOSTabPage.Controls.Add(this.QOSConfigView);
            this.QOSTabPage.Location = new System.Drawing.Point(4, 22);
            this.QOSTabPage.Name = "QOSTabPage";
            this.QOSTabPage.Size = new System.Drawing.Size(610, 503);
            this.QOSTabPage.TabIndex = 11;
            this.QOSTabPage.Text = "QoS";
            this.QOSTabPage.UseVisualStyleBackColor = true;
            // 
            // QOSConfigView
            // 
            this.QOSConfigView.AutoScroll = true;
            this.QOSConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QOSConfigView.Location = new System.Drawing.Point(0, 0);
            this.QOSConfigView.Name = "QOSConfigView";
            this.QOSConfigView.Size = new System.Drawing.Size(610, 503);
            this.QOSConfigView.TabIndex = 0;
            this.QOSConfigView.View = null;
            // 
            // StormTabPage
            // 
            this.StormTabPage.Controls.Add(this.StormControlConfigView);
            this.StormTabPage.Location = new System.Drawing.Point(4, 22);
            this.StormTabPage.Name = "StormTabPage";
            this.StormTabPage.Size = new System.Drawing.Size(610, 503);
            this.StormTabPage.TabIndex = 12;
            this.StormTabPage.Text = "Storm";
            this.StormTabPage.UseVisualStyleBackColor = true;
            // 
            // StormControlConfigView
            // 
            this.StormControlConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StormControlConfigView.Location = new System.Drawing.Point(0, 0);
            this.StormControlConfigView.Name = "StormControlConfigView";
            this.StormControlConfigView.Size = new System.Drawing.Size(610, 503);
            this.StormControlConfigView.TabIndex = 0;
            this.StormControlConfigView.View = null;
            // 
            // CenterPanel
            // 
            this.CenterPanel.Controls.Add(this.TabControl);
            this.CenterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CenterPanel.Location = new System.Drawing.Point(150, 0);
            this.CenterPanel.Name = "CenterPanel";
            this.CenterPanel.Size = new System.Drawing.Size(637, 529);
            this.CenterPanel.TabIndex = 2;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(145, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 529);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter2.Location = new System.Drawing.Point(787, 0);
            this.splitter2.MinExtra = 0;
            this.splitter2.MinSize = 0;
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(5, 529);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // OkayButton
            // 
            this.OkayButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkayButton.Location = new System.Drawing.Point(624, 4);
            this.OkayButton.Name = "OkayButton";
            this.OkayButton.Size = new System.Drawing.Size(75, 23);
            this.OkayButton.TabIndex = 0;
            this.OkayButton.Text = "OK";
            // 
            // aCancelButton
            // 
            this.aCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aCancelButton.Location = new System.Drawing.Point(705, 4);
            this.aCancelButton.Name = "aCancelButton";
            this.aCancelButton.Size = new System.Drawing.Size(75, 23);
            this.aCancelButton.TabIndex = 1;
            this.aCancelButton.Text = "Abbruch";
            // 
            // ButtomPanel
            // 
            this.ButtomPanel.AssociatedSplitter = null;
            this.ButtomPanel.BackColor = System.Drawing.Color.Transparent;
            this.ButtomPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold);
            this.ButtomPanel.CaptionHeight = 27;
            this.ButtomPanel.Controls.Add(this.ToolTipLabel);
            this.ButtomPanel.Controls.Add(this.aCancelButton);
            this.ButtomPanel.Controls.Add(this.OkayButton);
            this.ButtomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtomPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ButtomPanel.Image = null;
            this.ButtomPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.ButtomPanel.Location = new System.Drawing.Point(0, 529);
            this.ButtomPanel.MinimumSize = new System.Drawing.Size(27, 27);
            this.ButtomPanel.Name = "ButtomPanel";
            this.ButtomPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.ButtomPanel.ShowCaptionbar = false;
            this.ButtomPanel.ShowTransparentBackground = false;
            this.ButtomPanel.Size = new System.Drawing.Size(792, 33);
            this.ButtomPanel.TabIndex = 1;
            this.ButtomPanel.ToolTipTextCloseIcon = null;
            this.ButtomPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.ButtomPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // ToolTipLabel
            // 
            this.ToolTipLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ToolTipLabel.Location = new System.Drawing.Point(4, 0);
            this.ToolTipLabel.Name = "ToolTipLabel";
            this.ToolTipLabel.Size = new System.Drawing.Size(614, 33);
            this.ToolTipLabel.TabIndex = 2;
            // 
            // xPanderPanel10
            // 
            this.xPanderPanel10.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel10.Image = null;
            this.xPanderPanel10.Name = "xPanderPanel10";
            this.xPanderPanel10.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xPanderPanel10.Size = new System.Drawing.Size(648, 25);
            this.xPanderPanel10.TabIndex = 9;
            this.xPanderPanel10.Text = "Storm Control";
            this.xPanderPanel10.ToolTipTextCloseIcon = null;
            this.xPanderPanel10.ToolTipTextExpandIconPanelCollapsed = null;
            this.xPanderPanel10.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // xPanderPanel1
            // 
            this.xPanderPanel1.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.xPanderPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xPanderPanel1.Image = null;
            this.xPanderPanel1.Name = "xPanderPanel1";
            this.xPanderPanel1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xPanderPanel1.Size = new System.Drawing.Size(648, 25);
            this.xPanderPanel1.TabIndex = 10;
            this.xPanderPanel1.Text = "xPanderPanel1";
            this.xPanderPanel1.ToolTipTextCloseIcon = null;
            this.xPanderPanel1.ToolTipTextExpandIconPanelCollapsed = null;
            this.xPanderPanel1.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // ConfigPage
            // 
            this.AcceptButton = this.OkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.aCancelButton;
            this.ClientSize = new System.Drawing.Size(792, 562);
            this.Controls.Add(this.CenterPanel);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.RightPanel);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.ButtomPanel);
            this.Name = "ConfigPage";
            this.Text = "ISABEL 1000 Plus  Konfiguration";
            this.LeftPanel.ResumeLayout(false);
            this.PanelList.ResumeLayout(false);
            this.SystemPanel.ResumeLayout(false);
            this.SNMPPanel.ResumeLayout(false);
            this.TrapsPanel.ResumeLayout(false);
            this.PortsPanel.ResumeLayout(false);
            this.POEPanel.ResumeLayout(false);
            this.VLANPanel.ResumeLayout(false);
            this.AggrigationPanel.ResumeLayout(false);
            this.LACPPanel.ResumeLayout(false);
            this.RSTPPanel.ResumeLayout(false);
            this.Dot1XPanel.ResumeLayout(false);
            this.MirrorPanel.ResumeLayout(false);
            this.LLDPPanel.ResumeLayout(false);
            this.QOSPanel.ResumeLayout(false);
            this.StormPanel.ResumeLayout(false);
            this.RightPanel.ResumeLayout(false);
            this.TabControl.ResumeLayout(false);
            this.SystemTabPage.ResumeLayout(false);
            this.SNMPTabPage.ResumeLayout(false);
            this.TrapsTabPage.ResumeLayout(false);
            this.PortsTabPage.ResumeLayout(false);
            this.POETabPage.ResumeLayout(false);
            this.VLANTabPage.ResumeLayout(false);
            this.AggrigationTabPage.ResumeLayout(false);
            this.LACPTabPage.ResumeLayout(false);
            this.RSTPTabPage.ResumeLayout(false);
            this.Dot1XTabPage.ResumeLayout(false);
            this.MirrorTabPage.ResumeLayout(false);
            this.LLDPTabPage.ResumeLayout(false);
            this.QOSTabPage.ResumeLayout(false);
            this.StormTabPage.ResumeLayout(false);
            this.CenterPanel.ResumeLayout(false);
            this.ButtomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private PortConfigView PortConfigView;
        private VLANConfigView VLANConfigView;
        private System.Windows.Forms.Panel RightPanel;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private BSE.Windows.Forms.XPanderPanel SNMPPanel;
        private BSE.Windows.Forms.XPanderPanel xPanderPanel10;
        private BSE.Windows.Forms.XPanderPanel xPanderPanel1;
        private SNMPConfigView SNMPConfigView;
        private AggregationConfigView AggregationConfigView;
        private LACPConfigView LACPConfigView;
        private RSTPConfigView RSTPConfigView;
        private Dot1XConfigView Dot1XConfigView;
        private MirrorConfigView MirrorConfigView;
        private QOSConfigView QOSConfigView;
        private StormControlConfigView StormControlConfigView;
        private BSE.Windows.Forms.XPanderPanel TrapsPanel;
        private TrapConfigView TrapConfigView;
        private BSE.Windows.Forms.XPanderPanel POEPanel;
        private POEConfigView POEConfigView;
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage LACPTabPage;
        private System.Windows.Forms.TabPage AggrigationTabPage;
        private System.Windows.Forms.Panel CenterPanel;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.TabPage SystemTabPage;
        private System.Windows.Forms.TabPage SNMPTabPage;
        private System.Windows.Forms.TabPage PortsTabPage;
        private System.Windows.Forms.TabPage POETabPage;
        private System.Windows.Forms.TabPage TrapsTabPage;
        private System.Windows.Forms.TabPage VLANTabPage;
        private System.Windows.Forms.TabPage RSTPTabPage;
        private System.Windows.Forms.TabPage Dot1XTabPage;
        private System.Windows.Forms.TabPage MirrorTabPage;
        private System.Windows.Forms.TabPage QOSTabPage;
        private System.Windows.Forms.TabPage StormTabPage;
        private BSE.Windows.Forms.Panel ButtomPanel;
        private System.Windows.Forms.Panel LeftPanel;
        private StringPoolLabel SystemPoolLabel;
        private StringPoolLabel SNMPPoolLabel;
        private StringPoolLabel TrapsPoolLabel;
        private StringPoolLabel PortsPoolLabel;
        private StringPoolLabel POEPoolLabel;
        private StringPoolLabel VLANPoolLabel;
        private StringPoolLabel AggrPoolLabel;
        private StringPoolLabel LACPPoolLabel;
        private StringPoolLabel RSTPPoolLabel;
        private StringPoolLabel P802PoolLabel;
        private StringPoolLabel MirrorPoolLabel;
        private StringPoolLabel QOSPoolLabel;
        private StringPoolLabel StormPoolLabel;
        private GlassButton aCancelButton;
        private GlassButton OkayButton;
        private System.Windows.Forms.Label ToolTipLabel;
        private System.Windows.Forms.TabPage LLDPTabPage;
        private BSE.Windows.Forms.XPanderPanel LLDPPanel;
        private StringPoolLabel stringPoolLabel1;
        private LLDPConfigView LLDPConfigView;
        private SystemConfigView SystemConfigView;
    }
}
