namespace MIVEVO.Devices.ISABEL1000 {
	partial class ConfigPage {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if ((disposing) && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			LeftPanel = new System.Windows.Forms.Panel();
			PanelList = new BSE.Windows.Forms.XPanderPanelList();
			SystemPanel = new BSE.Windows.Forms.XPanderPanel();
			SystemPoolLabel = new MIVEVO.Controls.StringPoolLabel();
			SNMPPanel = new BSE.Windows.Forms.XPanderPanel();
			SNMPPoolLabel = new MIVEVO.Controls.StringPoolLabel();
			TrapsPanel = new BSE.Windows.Forms.XPanderPanel();
			TrapsPoolLabel = new MIVEVO.Controls.StringPoolLabel();
			PortsPanel = new BSE.Windows.Forms.XPanderPanel();
			PortsPoolLabel = new MIVEVO.Controls.StringPoolLabel();
			POEPanel = new BSE.Windows.Forms.XPanderPanel();
			POEPoolLabel = new MIVEVO.Controls.StringPoolLabel();
			VLANPanel = new BSE.Windows.Forms.XPanderPanel();
			VLANPoolLabel = new MIVEVO.Controls.StringPoolLabel();
			AggrigationPanel = new BSE.Windows.Forms.XPanderPanel();
			AggrPoolLabel = new MIVEVO.Controls.StringPoolLabel();
			LACPPanel = new BSE.Windows.Forms.XPanderPanel();
			LACPPoolLabel = new MIVEVO.Controls.StringPoolLabel();
			RSTPPanel = new BSE.Windows.Forms.XPanderPanel();
			RSTPPoolLabel = new MIVEVO.Controls.StringPoolLabel();
			Dot1XPanel = new BSE.Windows.Forms.XPanderPanel();
			P802PoolLabel = new MIVEVO.Controls.StringPoolLabel();
			MirrorPanel = new BSE.Windows.Forms.XPanderPanel();
			MirrorPoolLabel = new MIVEVO.Controls.StringPoolLabel();
			QOSPanel = new BSE.Windows.Forms.XPanderPanel();
			QOSPoolLabel = new MIVEVO.Controls.StringPoolLabel();
			xPanderPanel10 = new BSE.Windows.Forms.XPanderPanel();
			xPanderPanel1 = new BSE.Windows.Forms.XPanderPanel();
			RightPanel = new System.Windows.Forms.Panel();
			propertyGrid1 = new System.Windows.Forms.PropertyGrid();
			TabControl = new System.Windows.Forms.TabControl();
			SystemTabPage = new System.Windows.Forms.TabPage();
			SNMPTabPage = new System.Windows.Forms.TabPage();
			TrapsTabPage = new System.Windows.Forms.TabPage();
			PortsTabPage = new System.Windows.Forms.TabPage();
			POETabPage = new System.Windows.Forms.TabPage();
			VLANTabPage = new System.Windows.Forms.TabPage();
			AggrigationTabPage = new System.Windows.Forms.TabPage();
			LACPTabPage = new System.Windows.Forms.TabPage();
			RSTPTabPage = new System.Windows.Forms.TabPage();
			Dot1XTabPage = new System.Windows.Forms.TabPage();
			MirrorTabPage = new System.Windows.Forms.TabPage();
			QOSTabPage = new System.Windows.Forms.TabPage();
			SystemConfigView = new MIVEVO.Devices.ISABEL1000.Page.SystemConfigView();
			SNMPConfigView = new MIVEVO.Devices.ISABEL1000.Page.SNMPConfigView();
			TrapConfigView = new MIVEVO.Devices.ISABEL1000.Page.TrapConfigView();
			PortConfigView = new MIVEVO.Devices.ISABEL1000.Page.PortConfigView();
			POEConfigView = new MIVEVO.Devices.ISABEL1000.Page.POEConfigView();
			VLANConfigView = new MIVEVO.Devices.ISABEL1000.Page.VLANConfigView();
			AggregationConfigView = new MIVEVO.Devices.ISABEL1000.Page.AggregationConfigView();
			LACPConfigView = new MIVEVO.Devices.ISABEL1000.Page.LACPConfigView();
			RSTPConfigView = new MIVEVO.Devices.ISABEL1000.Page.RSTPConfigView();
			Dot1XConfigView = new MIVEVO.Devices.ISABEL1000.Page.Dot1XConfigView();
			MirrorConfigView = new MIVEVO.Devices.ISABEL1000.Page.MirrorConfigView();
			QOSConfigView = new MIVEVO.Devices.ISABEL1000.Page.QOSConfigView();
			CenterPanel = new System.Windows.Forms.Panel();
			splitter1 = new System.Windows.Forms.Splitter();
			splitter2 = new System.Windows.Forms.Splitter();
			OkayButton = new MIVEVO.Controls.GlassButton();
			aCancelButton = new MIVEVO.Controls.GlassButton();
			ButtomPanel = new BSE.Windows.Forms.Panel();
			ToolTipLabel = new System.Windows.Forms.Label();
			LeftPanel.SuspendLayout();
			PanelList.SuspendLayout();
			SystemPanel.SuspendLayout();
			SNMPPanel.SuspendLayout();
			TrapsPanel.SuspendLayout();
			PortsPanel.SuspendLayout();
			POEPanel.SuspendLayout();
			VLANPanel.SuspendLayout();
			AggrigationPanel.SuspendLayout();
			LACPPanel.SuspendLayout();
			RSTPPanel.SuspendLayout();
			Dot1XPanel.SuspendLayout();
			MirrorPanel.SuspendLayout();
			QOSPanel.SuspendLayout();
			RightPanel.SuspendLayout();
			TabControl.SuspendLayout();
			SystemTabPage.SuspendLayout();
			SNMPTabPage.SuspendLayout();
			TrapsTabPage.SuspendLayout();
			PortsTabPage.SuspendLayout();
			POETabPage.SuspendLayout();
			VLANTabPage.SuspendLayout();
			AggrigationTabPage.SuspendLayout();
			LACPTabPage.SuspendLayout();
			RSTPTabPage.SuspendLayout();
			Dot1XTabPage.SuspendLayout();
			MirrorTabPage.SuspendLayout();
			QOSTabPage.SuspendLayout();
			CenterPanel.SuspendLayout();
			ButtomPanel.SuspendLayout();
			SuspendLayout();
			// 
			// LeftPanel
			// 
			LeftPanel.Controls.Add(PanelList);
			LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
			LeftPanel.Location = new System.Drawing.Point(0, 0);
			LeftPanel.Name = "LeftPanel";
			LeftPanel.Size = new System.Drawing.Size(150, 597);
			LeftPanel.TabIndex = 1;
			// 
			// PanelList
			// 
			PanelList.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
			PanelList.Controls.Add(SystemPanel);
			PanelList.Controls.Add(SNMPPanel);
			PanelList.Controls.Add(TrapsPanel);
			PanelList.Controls.Add(PortsPanel);
			PanelList.Controls.Add(POEPanel);
			PanelList.Controls.Add(VLANPanel);
			PanelList.Controls.Add(AggrigationPanel);
			PanelList.Controls.Add(LACPPanel);
			PanelList.Controls.Add(RSTPPanel);
			PanelList.Controls.Add(Dot1XPanel);
			PanelList.Controls.Add(MirrorPanel);
			PanelList.Controls.Add(QOSPanel);
			PanelList.Dock = System.Windows.Forms.DockStyle.Fill;
			PanelList.GradientBackground = System.Drawing.Color.Teal;
			PanelList.Location = new System.Drawing.Point(0, 0);
			PanelList.Name = "PanelList";
			PanelList.PanelColors = null;
			PanelList.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			PanelList.ShowGradientBackground = true;
			PanelList.Size = new System.Drawing.Size(150, 597);
			PanelList.TabIndex = 0;
			PanelList.Text = "PanelList";
			PanelList.XExpanderStateChanged += new System.EventHandler<BSE.Windows.Forms.XPanderStateChangeEventArgs>(PanelList_XExpanderStateChanged);
			// 
			// SystemPanel
			// 
			SystemPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			SystemPanel.Controls.Add(SystemPoolLabel);
			SystemPanel.Expand = true;
			SystemPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			SystemPanel.Image = null;
			SystemPanel.Name = "SystemPanel";
			SystemPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			SystemPanel.Size = new System.Drawing.Size(150, 322);
			SystemPanel.TabIndex = 0;
			SystemPanel.Text = "System Configuration";
			SystemPanel.ToolTipTextCloseIcon = null;
			SystemPanel.ToolTipTextExpandIconPanelCollapsed = null;
			SystemPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// SystemPoolLabel
			// 
			SystemPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			SystemPoolLabel.Location = new System.Drawing.Point(1, 25);
			SystemPoolLabel.Name = "SystemPoolLabel";
			SystemPoolLabel.Size = new System.Drawing.Size(148, 297);
			SystemPoolLabel.TabIndex = 0;
			SystemPoolLabel.Text = "SystemPage@HelpParam";
			// 
			// SNMPPanel
			// 
			SNMPPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			SNMPPanel.Controls.Add(SNMPPoolLabel);
			SNMPPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			SNMPPanel.Image = null;
			SNMPPanel.Name = "SNMPPanel";
			SNMPPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			SNMPPanel.Size = new System.Drawing.Size(150, 25);
			SNMPPanel.TabIndex = 10;
			SNMPPanel.Text = "SNMP";
			SNMPPanel.ToolTipTextCloseIcon = null;
			SNMPPanel.ToolTipTextExpandIconPanelCollapsed = null;
			SNMPPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// SNMPPoolLabel
			// 
			SNMPPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			SNMPPoolLabel.Location = new System.Drawing.Point(1, 25);
			SNMPPoolLabel.Name = "SNMPPoolLabel";
			SNMPPoolLabel.Size = new System.Drawing.Size(148, 0);
			SNMPPoolLabel.TabIndex = 1;
			SNMPPoolLabel.Text = "SNMPPage@HelpParam";
			// 
			// TrapsPanel
			// 
			TrapsPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			TrapsPanel.Controls.Add(TrapsPoolLabel);
			TrapsPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			TrapsPanel.Image = null;
			TrapsPanel.Name = "TrapsPanel";
			TrapsPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			TrapsPanel.Size = new System.Drawing.Size(150, 25);
			TrapsPanel.TabIndex = 11;
			TrapsPanel.Text = "Traps Configuration";
			TrapsPanel.ToolTipTextCloseIcon = null;
			TrapsPanel.ToolTipTextExpandIconPanelCollapsed = null;
			TrapsPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// TrapsPoolLabel
			// 
			TrapsPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			TrapsPoolLabel.Location = new System.Drawing.Point(1, 25);
			TrapsPoolLabel.Name = "TrapsPoolLabel";
			TrapsPoolLabel.Size = new System.Drawing.Size(148, 0);
			TrapsPoolLabel.TabIndex = 2;
			TrapsPoolLabel.Text = "TrapsPage@HelpParam";
			// 
			// PortsPanel
			// 
			PortsPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			PortsPanel.Controls.Add(PortsPoolLabel);
			PortsPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			PortsPanel.Image = null;
			PortsPanel.Name = "PortsPanel";
			PortsPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			PortsPanel.Size = new System.Drawing.Size(150, 25);
			PortsPanel.TabIndex = 1;
			PortsPanel.Text = "Ports";
			PortsPanel.ToolTipTextCloseIcon = null;
			PortsPanel.ToolTipTextExpandIconPanelCollapsed = null;
			PortsPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// PortsPoolLabel
			// 
			PortsPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			PortsPoolLabel.Location = new System.Drawing.Point(1, 25);
			PortsPoolLabel.Name = "PortsPoolLabel";
			PortsPoolLabel.Size = new System.Drawing.Size(148, 0);
			PortsPoolLabel.TabIndex = 2;
			PortsPoolLabel.Text = "PortsPage@HelpParam";
			// 
			// POEPanel
			// 
			POEPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			POEPanel.Controls.Add(POEPoolLabel);
			POEPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			POEPanel.Image = null;
			POEPanel.Name = "POEPanel";
			POEPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			POEPanel.Size = new System.Drawing.Size(150, 25);
			POEPanel.TabIndex = 12;
			POEPanel.Text = "Power over Ethernet";
			POEPanel.ToolTipTextCloseIcon = null;
			POEPanel.ToolTipTextExpandIconPanelCollapsed = null;
			POEPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// POEPoolLabel
			// 
			POEPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			POEPoolLabel.Location = new System.Drawing.Point(1, 25);
			POEPoolLabel.Name = "POEPoolLabel";
			POEPoolLabel.Size = new System.Drawing.Size(148, 0);
			POEPoolLabel.TabIndex = 2;
			POEPoolLabel.Text = "POEPage@HelpParam";
			// 
			// VLANPanel
			// 
			VLANPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			VLANPanel.Controls.Add(VLANPoolLabel);
			VLANPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			VLANPanel.Image = null;
			VLANPanel.Name = "VLANPanel";
			VLANPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			VLANPanel.Size = new System.Drawing.Size(150, 25);
			VLANPanel.TabIndex = 2;
			VLANPanel.Text = "VLANs";
			VLANPanel.ToolTipTextCloseIcon = null;
			VLANPanel.ToolTipTextExpandIconPanelCollapsed = null;
			VLANPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// VLANPoolLabel
			// 
			VLANPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			VLANPoolLabel.Location = new System.Drawing.Point(1, 25);
			VLANPoolLabel.Name = "VLANPoolLabel";
			VLANPoolLabel.Size = new System.Drawing.Size(148, 0);
			VLANPoolLabel.TabIndex = 2;
			VLANPoolLabel.Text = "VLANPage@HelpParam";
			// 
			// AggrigationPanel
			// 
			AggrigationPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			AggrigationPanel.Controls.Add(AggrPoolLabel);
			AggrigationPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			AggrigationPanel.Image = null;
			AggrigationPanel.Name = "AggrigationPanel";
			AggrigationPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			AggrigationPanel.Size = new System.Drawing.Size(150, 25);
			AggrigationPanel.TabIndex = 3;
			AggrigationPanel.Text = "Aggregation";
			AggrigationPanel.ToolTipTextCloseIcon = null;
			AggrigationPanel.ToolTipTextExpandIconPanelCollapsed = null;
			AggrigationPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// AggrPoolLabel
			// 
			AggrPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			AggrPoolLabel.Location = new System.Drawing.Point(1, 25);
			AggrPoolLabel.Name = "AggrPoolLabel";
			AggrPoolLabel.Size = new System.Drawing.Size(148, 0);
			AggrPoolLabel.TabIndex = 2;
			AggrPoolLabel.Text = "AggrPage@HelpParam";
			// 
			// LACPPanel
			// 
			LACPPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			LACPPanel.Controls.Add(LACPPoolLabel);
			LACPPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			LACPPanel.Image = null;
			LACPPanel.Name = "LACPPanel";
			LACPPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			LACPPanel.Size = new System.Drawing.Size(150, 25);
			LACPPanel.TabIndex = 4;
			LACPPanel.Text = "LACP";
			LACPPanel.ToolTipTextCloseIcon = null;
			LACPPanel.ToolTipTextExpandIconPanelCollapsed = null;
			LACPPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// LACPPoolLabel
			// 
			LACPPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			LACPPoolLabel.Location = new System.Drawing.Point(1, 25);
			LACPPoolLabel.Name = "LACPPoolLabel";
			LACPPoolLabel.Size = new System.Drawing.Size(148, 0);
			LACPPoolLabel.TabIndex = 2;
			LACPPoolLabel.Text = "LACPPage@HelpParam";
			// 
			// RSTPPanel
			// 
			RSTPPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			RSTPPanel.Controls.Add(RSTPPoolLabel);
			RSTPPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			RSTPPanel.Image = null;
			RSTPPanel.Name = "RSTPPanel";
			RSTPPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			RSTPPanel.Size = new System.Drawing.Size(150, 25);
			RSTPPanel.TabIndex = 5;
			RSTPPanel.Text = "RSTP";
			RSTPPanel.ToolTipTextCloseIcon = null;
			RSTPPanel.ToolTipTextExpandIconPanelCollapsed = null;
			RSTPPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// RSTPPoolLabel
			// 
			RSTPPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			RSTPPoolLabel.Location = new System.Drawing.Point(1, 25);
			RSTPPoolLabel.Name = "RSTPPoolLabel";
			RSTPPoolLabel.Size = new System.Drawing.Size(148, 0);
			RSTPPoolLabel.TabIndex = 2;
			RSTPPoolLabel.Text = "RSTPPage@HelpParam";
			// 
			// Dot1XPanel
			// 
			Dot1XPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			Dot1XPanel.Controls.Add(P802PoolLabel);
			Dot1XPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			Dot1XPanel.Image = null;
			Dot1XPanel.Name = "Dot1XPanel";
			Dot1XPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			Dot1XPanel.Size = new System.Drawing.Size(150, 25);
			Dot1XPanel.TabIndex = 6;
			Dot1XPanel.Text = "IEEE 802.1X";
			Dot1XPanel.ToolTipTextCloseIcon = null;
			Dot1XPanel.ToolTipTextExpandIconPanelCollapsed = null;
			Dot1XPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// P802PoolLabel
			// 
			P802PoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			P802PoolLabel.Location = new System.Drawing.Point(1, 25);
			P802PoolLabel.Name = "P802PoolLabel";
			P802PoolLabel.Size = new System.Drawing.Size(148, 0);
			P802PoolLabel.TabIndex = 2;
			P802PoolLabel.Text = "802Page@HelpParam";
			// 
			// MirrorPanel
			// 
			MirrorPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			MirrorPanel.Controls.Add(MirrorPoolLabel);
			MirrorPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			MirrorPanel.Image = null;
			MirrorPanel.Name = "MirrorPanel";
			MirrorPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			MirrorPanel.Size = new System.Drawing.Size(150, 25);
			MirrorPanel.TabIndex = 7;
			MirrorPanel.Text = "Mirroring Configuration";
			MirrorPanel.ToolTipTextCloseIcon = null;
			MirrorPanel.ToolTipTextExpandIconPanelCollapsed = null;
			MirrorPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// MirrorPoolLabel
			// 
			MirrorPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			MirrorPoolLabel.Location = new System.Drawing.Point(1, 25);
			MirrorPoolLabel.Name = "MirrorPoolLabel";
			MirrorPoolLabel.Size = new System.Drawing.Size(148, 0);
			MirrorPoolLabel.TabIndex = 2;
			MirrorPoolLabel.Text = "MirrorPage@HelpParam";
			// 
			// QOSPanel
			// 
			QOSPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			QOSPanel.Controls.Add(QOSPoolLabel);
			QOSPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			QOSPanel.Image = null;
			QOSPanel.Name = "QOSPanel";
			QOSPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			QOSPanel.Size = new System.Drawing.Size(150, 25);
			QOSPanel.TabIndex = 8;
			QOSPanel.Text = "Quality of Service";
			QOSPanel.ToolTipTextCloseIcon = null;
			QOSPanel.ToolTipTextExpandIconPanelCollapsed = null;
			QOSPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// QOSPoolLabel
			// 
			QOSPoolLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			QOSPoolLabel.Location = new System.Drawing.Point(1, 25);
			QOSPoolLabel.Name = "QOSPoolLabel";
			QOSPoolLabel.Size = new System.Drawing.Size(148, 0);
			QOSPoolLabel.TabIndex = 2;
			QOSPoolLabel.Text = "QOSPage@HelpParam";
			// 
			// xPanderPanel10
			// 
			xPanderPanel10.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			xPanderPanel10.ForeColor = System.Drawing.SystemColors.ControlText;
			xPanderPanel10.Image = null;
			xPanderPanel10.Name = "xPanderPanel10";
			xPanderPanel10.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			xPanderPanel10.Size = new System.Drawing.Size(648, 25);
			xPanderPanel10.TabIndex = 9;
			xPanderPanel10.Text = "Storm Control";
			xPanderPanel10.ToolTipTextCloseIcon = null;
			xPanderPanel10.ToolTipTextExpandIconPanelCollapsed = null;
			xPanderPanel10.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// xPanderPanel1
			// 
			xPanderPanel1.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			xPanderPanel1.ForeColor = System.Drawing.SystemColors.ControlText;
			xPanderPanel1.Image = null;
			xPanderPanel1.Name = "xPanderPanel1";
			xPanderPanel1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			xPanderPanel1.Size = new System.Drawing.Size(648, 25);
			xPanderPanel1.TabIndex = 10;
			xPanderPanel1.Text = "xPanderPanel1";
			xPanderPanel1.ToolTipTextCloseIcon = null;
			xPanderPanel1.ToolTipTextExpandIconPanelCollapsed = null;
			xPanderPanel1.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// RightPanel
			// 
			RightPanel.Controls.Add(propertyGrid1);
			RightPanel.Dock = System.Windows.Forms.DockStyle.Right;
			RightPanel.Location = new System.Drawing.Point(842, 0);
			RightPanel.Name = "RightPanel";
			RightPanel.Size = new System.Drawing.Size(0, 597);
			RightPanel.TabIndex = 1;
			// 
			// propertyGrid1
			// 
			propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			propertyGrid1.Location = new System.Drawing.Point(0, 0);
			propertyGrid1.Name = "propertyGrid1";
			propertyGrid1.Size = new System.Drawing.Size(0, 597);
			propertyGrid1.TabIndex = 0;
			// 
			// TabControl
			// 
			TabControl.Controls.Add(SystemTabPage);
			TabControl.Controls.Add(SNMPTabPage);
			TabControl.Controls.Add(TrapsTabPage);
			TabControl.Controls.Add(PortsTabPage);
			TabControl.Controls.Add(POETabPage);
			TabControl.Controls.Add(VLANTabPage);
			TabControl.Controls.Add(AggrigationTabPage);
			TabControl.Controls.Add(LACPTabPage);
			TabControl.Controls.Add(RSTPTabPage);
			TabControl.Controls.Add(Dot1XTabPage);
			TabControl.Controls.Add(MirrorTabPage);
			TabControl.Controls.Add(QOSTabPage);
			TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			TabControl.Location = new System.Drawing.Point(0, 0);
			TabControl.Name = "TabControl";
			TabControl.SelectedIndex = 0;
			TabControl.Size = new System.Drawing.Size(682, 597);
			TabControl.TabIndex = 1;
			TabControl.SelectedIndexChanged += new System.EventHandler(TabControl_SelectedTabPageChanged);
			// 
			// SystemTabPage
			// 
			SystemTabPage.Controls.Add(SystemConfigView);
			SystemTabPage.Location = new System.Drawing.Point(4, 22);
			SystemTabPage.Name = "SystemTabPage";
			SystemTabPage.Size = new System.Drawing.Size(674, 571);
			SystemTabPage.TabIndex = 2;
			SystemTabPage.Text = "System";
			SystemTabPage.UseVisualStyleBackColor = true;
			// 
			// SNMPTabPage
			// 
			SNMPTabPage.Controls.Add(SNMPConfigView);
			SNMPTabPage.Location = new System.Drawing.Point(4, 22);
			SNMPTabPage.Name = "SNMPTabPage";
			SNMPTabPage.Size = new System.Drawing.Size(582, 503);
			SNMPTabPage.TabIndex = 3;
			SNMPTabPage.Text = "SNMP";
			SNMPTabPage.UseVisualStyleBackColor = true;
			// 
			// TrapsTabPage
			// 
			TrapsTabPage.Controls.Add(TrapConfigView);
			TrapsTabPage.Location = new System.Drawing.Point(4, 22);
			TrapsTabPage.Name = "TrapsTabPage";
			TrapsTabPage.Size = new System.Drawing.Size(582, 503);
			TrapsTabPage.TabIndex = 6;
			TrapsTabPage.Text = "Traps";
			TrapsTabPage.UseVisualStyleBackColor = true;
			// 
			// PortsTabPage
			// 
			PortsTabPage.Controls.Add(PortConfigView);
			PortsTabPage.Location = new System.Drawing.Point(4, 22);
			PortsTabPage.Name = "PortsTabPage";
			PortsTabPage.Size = new System.Drawing.Size(582, 503);
			PortsTabPage.TabIndex = 4;
			PortsTabPage.Text = "Ports";
			PortsTabPage.UseVisualStyleBackColor = true;
			// 
			// POETabPage
			// 
			POETabPage.Controls.Add(POEConfigView);
			POETabPage.Location = new System.Drawing.Point(4, 22);
			POETabPage.Name = "POETabPage";
			POETabPage.Size = new System.Drawing.Size(582, 503);
			POETabPage.TabIndex = 5;
			POETabPage.Text = "POE";
			POETabPage.UseVisualStyleBackColor = true;
			// 
			// VLANTabPage
			// 
			VLANTabPage.Controls.Add(VLANConfigView);
			VLANTabPage.Location = new System.Drawing.Point(4, 22);
			VLANTabPage.Name = "VLANTabPage";
			VLANTabPage.Size = new System.Drawing.Size(582, 503);
			VLANTabPage.TabIndex = 7;
			VLANTabPage.Text = "VLAN";
			VLANTabPage.UseVisualStyleBackColor = true;
			// 
			// AggrigationTabPage
			// 
			AggrigationTabPage.Controls.Add(AggregationConfigView);
			AggrigationTabPage.Location = new System.Drawing.Point(4, 22);
			AggrigationTabPage.Name = "AggrigationTabPage";
			AggrigationTabPage.Padding = new System.Windows.Forms.Padding(3);
			AggrigationTabPage.Size = new System.Drawing.Size(582, 503);
			AggrigationTabPage.TabIndex = 1;
			AggrigationTabPage.Text = "Aggregation";
			AggrigationTabPage.UseVisualStyleBackColor = true;
			// 
			// LACPTabPage
			// 
			LACPTabPage.Controls.Add(LACPConfigView);
			LACPTabPage.Location = new System.Drawing.Point(4, 22);
			LACPTabPage.Name = "LACPTabPage";
			LACPTabPage.Padding = new System.Windows.Forms.Padding(3);
			LACPTabPage.Size = new System.Drawing.Size(582, 503);
			LACPTabPage.TabIndex = 0;
			LACPTabPage.Text = "LACP";
			LACPTabPage.UseVisualStyleBackColor = true;
			// 
			// RSTPTabPage
			// 
			RSTPTabPage.Controls.Add(RSTPConfigView);
			RSTPTabPage.Location = new System.Drawing.Point(4, 22);
			RSTPTabPage.Name = "RSTPTabPage";
			RSTPTabPage.Size = new System.Drawing.Size(582, 503);
			RSTPTabPage.TabIndex = 8;
			RSTPTabPage.Text = "RSTP";
			RSTPTabPage.UseVisualStyleBackColor = true;
			// 
			// Dot1XTabPage
			// 
			Dot1XTabPage.Controls.Add(Dot1XConfigView);
			Dot1XTabPage.Location = new System.Drawing.Point(4, 22);
			Dot1XTabPage.Name = "Dot1XTabPage";
			Dot1XTabPage.Size = new System.Drawing.Size(582, 503);
			Dot1XTabPage.TabIndex = 9;
			Dot1XTabPage.Text = "802.1X";
			Dot1XTabPage.UseVisualStyleBackColor = true;
			// 
			// MirrorTabPage
			// 
			MirrorTabPage.Controls.Add(MirrorConfigView);
			MirrorTabPage.Location = new System.Drawing.Point(4, 22);
			MirrorTabPage.Name = "MirrorTabPage";
			MirrorTabPage.Size = new System.Drawing.Size(582, 503);
			MirrorTabPage.TabIndex = 10;
			MirrorTabPage.Text = "Mirroring";
			MirrorTabPage.UseVisualStyleBackColor = true;
			// 
			// QOSTabPage
			// 
			QOSTabPage.Controls.Add(QOSConfigView);
			QOSTabPage.Location = new System.Drawing.Point(4, 22);
			QOSTabPage.Name = "QOSTabPage";
			QOSTabPage.Size = new System.Drawing.Size(582, 503);
			QOSTabPage.TabIndex = 11;
			QOSTabPage.Text = "QoS";
			QOSTabPage.UseVisualStyleBackColor = true;
			// 
			// SystemConfigView
			// 
			SystemConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
			SystemConfigView.Location = new System.Drawing.Point(0, 0);
			SystemConfigView.Name = "SystemConfigView";
			SystemConfigView.Size = new System.Drawing.Size(674, 571);
			SystemConfigView.TabIndex = 0;
			SystemConfigView.View = null;
			// 
			// SNMPConfigView
			// 
			SNMPConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
			SNMPConfigView.Location = new System.Drawing.Point(0, 0);
			SNMPConfigView.Name = "SNMPConfigView";
			SNMPConfigView.Size = new System.Drawing.Size(192, 74);
			SNMPConfigView.TabIndex = 0;
			SNMPConfigView.View = null;
			// 
			// TrapConfigView
			// 
			TrapConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
			TrapConfigView.Location = new System.Drawing.Point(0, 0);
			TrapConfigView.Name = "TrapConfigView";
			TrapConfigView.Size = new System.Drawing.Size(192, 74);
			TrapConfigView.TabIndex = 0;
			TrapConfigView.Trap0_IP = "";
			TrapConfigView.View = null;
			// 
			// PortConfigView
			// 
			PortConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
			PortConfigView.Location = new System.Drawing.Point(0, 0);
			PortConfigView.Name = "PortConfigView";
			PortConfigView.Size = new System.Drawing.Size(582, 503);
			PortConfigView.TabIndex = 0;
			PortConfigView.View = null;
			// 
			// POEConfigView
			// 
			POEConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
			POEConfigView.Location = new System.Drawing.Point(0, 0);
			POEConfigView.Name = "POEConfigView";
			POEConfigView.Size = new System.Drawing.Size(192, 74);
			POEConfigView.TabIndex = 0;
			POEConfigView.View = null;
			// 
			// VLANConfigView
			// 
			VLANConfigView.AutoScroll = true;
			VLANConfigView.BackColor = System.Drawing.SystemColors.Control;
			VLANConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
			VLANConfigView.Location = new System.Drawing.Point(0, 0);
			VLANConfigView.Name = "VLANConfigView";
			VLANConfigView.Size = new System.Drawing.Size(192, 74);
			VLANConfigView.TabIndex = 0;
			VLANConfigView.View = null;
			// 
			// AggregationConfigView
			// 
			AggregationConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
			AggregationConfigView.FO = 0;
			AggregationConfigView.Location = new System.Drawing.Point(3, 3);
			AggregationConfigView.Name = "AggregationConfigView";
			AggregationConfigView.Size = new System.Drawing.Size(186, 68);
			AggregationConfigView.TabIndex = 0;
			AggregationConfigView.TP1 = 0;
			AggregationConfigView.TP2 = 0;
			AggregationConfigView.TP3 = 0;
			AggregationConfigView.TP4 = 0;
			AggregationConfigView.TPExt = 0;
			AggregationConfigView.View = null;
			// 
			// LACPConfigView
			// 
			LACPConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
			LACPConfigView.Location = new System.Drawing.Point(3, 3);
			LACPConfigView.Name = "LACPConfigView";
			LACPConfigView.Size = new System.Drawing.Size(186, 68);
			LACPConfigView.TabIndex = 0;
			LACPConfigView.View = null;
			// 
			// RSTPConfigView
			// 
			RSTPConfigView.AutoScroll = true;
			RSTPConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
			RSTPConfigView.Location = new System.Drawing.Point(0, 0);
			RSTPConfigView.Name = "RSTPConfigView";
			RSTPConfigView.Size = new System.Drawing.Size(192, 74);
			RSTPConfigView.TabIndex = 0;
			RSTPConfigView.View = null;
			// 
			// Dot1XConfigView
			// 
			Dot1XConfigView.AutoScroll = true;
			Dot1XConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
			Dot1XConfigView.Location = new System.Drawing.Point(0, 0);
			Dot1XConfigView.Name = "Dot1XConfigView";
			Dot1XConfigView.Size = new System.Drawing.Size(192, 74);
			Dot1XConfigView.TabIndex = 0;
			Dot1XConfigView.View = null;
			// 
			// MirrorConfigView
			// 
			MirrorConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
			MirrorConfigView.Location = new System.Drawing.Point(0, 0);
			MirrorConfigView.Name = "MirrorConfigView";
			MirrorConfigView.Size = new System.Drawing.Size(192, 74);
			MirrorConfigView.TabIndex = 0;
			MirrorConfigView.View = null;
			// 
			// QOSConfigView
			// 
			QOSConfigView.AutoScroll = true;
			QOSConfigView.Dock = System.Windows.Forms.DockStyle.Fill;
			QOSConfigView.Location = new System.Drawing.Point(0, 0);
			QOSConfigView.Name = "QOSConfigView";
			QOSConfigView.Size = new System.Drawing.Size(192, 74);
			QOSConfigView.TabIndex = 0;
			QOSConfigView.View = null;
			// 
			// CenterPanel
			// 
			CenterPanel.Controls.Add(TabControl);
			CenterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			CenterPanel.Location = new System.Drawing.Point(155, 0);
			CenterPanel.Name = "CenterPanel";
			CenterPanel.Size = new System.Drawing.Size(682, 597);
			CenterPanel.TabIndex = 2;
			// 
			// splitter1
			// 
			splitter1.Location = new System.Drawing.Point(150, 0);
			splitter1.Name = "splitter1";
			splitter1.Size = new System.Drawing.Size(5, 597);
			splitter1.TabIndex = 1;
			splitter1.TabStop = false;
			// 
			// splitter2
			// 
			splitter2.Dock = System.Windows.Forms.DockStyle.Right;
			splitter2.Location = new System.Drawing.Point(837, 0);
			splitter2.MinExtra = 0;
			splitter2.MinSize = 0;
			splitter2.Name = "splitter2";
			splitter2.Size = new System.Drawing.Size(5, 597);
			splitter2.TabIndex = 1;
			splitter2.TabStop = false;
			// 
			// OkayButton
			// 
			OkayButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			OkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			OkayButton.Location = new System.Drawing.Point(674, 4);
			OkayButton.Name = "OkayButton";
			OkayButton.Size = new System.Drawing.Size(75, 23);
			OkayButton.TabIndex = 0;
			OkayButton.Text = "OK";
			// 
			// aCancelButton
			// 
			aCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			aCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			aCancelButton.Location = new System.Drawing.Point(755, 4);
			aCancelButton.Name = "aCancelButton";
			aCancelButton.Size = new System.Drawing.Size(75, 23);
			aCancelButton.TabIndex = 1;
			aCancelButton.Text = "Abbruch";
			// 
			// ButtomPanel
			// 
			ButtomPanel.AssociatedSplitter = null;
			ButtomPanel.BackColor = System.Drawing.Color.Transparent;
			ButtomPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold);
			ButtomPanel.CaptionHeight = 27;
			ButtomPanel.Controls.Add(ToolTipLabel);
			ButtomPanel.Controls.Add(aCancelButton);
			ButtomPanel.Controls.Add(OkayButton);
			ButtomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			ButtomPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			ButtomPanel.Image = null;
			ButtomPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			ButtomPanel.Location = new System.Drawing.Point(0, 597);
			ButtomPanel.MinimumSize = new System.Drawing.Size(27, 27);
			ButtomPanel.Name = "ButtomPanel";
			ButtomPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			ButtomPanel.ShowCaptionbar = false;
			ButtomPanel.ShowTransparentBackground = false;
			ButtomPanel.Size = new System.Drawing.Size(842, 33);
			ButtomPanel.TabIndex = 1;
			ButtomPanel.ToolTipTextCloseIcon = null;
			ButtomPanel.ToolTipTextExpandIconPanelCollapsed = null;
			ButtomPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// ToolTipLabel
			// 
			ToolTipLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			ToolTipLabel.Location = new System.Drawing.Point(4, 0);
			ToolTipLabel.Name = "ToolTipLabel";
			ToolTipLabel.Size = new System.Drawing.Size(664, 33);
			ToolTipLabel.TabIndex = 2;
			// 
			// ConfigPage
			// 
			AcceptButton = OkayButton;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = aCancelButton;
			ClientSize = new System.Drawing.Size(842, 630);
			Controls.Add(CenterPanel);
			Controls.Add(splitter2);
			Controls.Add(RightPanel);
			Controls.Add(splitter1);
			Controls.Add(LeftPanel);
			Controls.Add(ButtomPanel);
			Name = "ConfigPage";
			Text = "ISABEL 1000 Konfiguration";
			LeftPanel.ResumeLayout(false);
			PanelList.ResumeLayout(false);
			SystemPanel.ResumeLayout(false);
			SNMPPanel.ResumeLayout(false);
			TrapsPanel.ResumeLayout(false);
			PortsPanel.ResumeLayout(false);
			POEPanel.ResumeLayout(false);
			VLANPanel.ResumeLayout(false);
			AggrigationPanel.ResumeLayout(false);
			LACPPanel.ResumeLayout(false);
			RSTPPanel.ResumeLayout(false);
			Dot1XPanel.ResumeLayout(false);
			MirrorPanel.ResumeLayout(false);
			QOSPanel.ResumeLayout(false);
			RightPanel.ResumeLayout(false);
			TabControl.ResumeLayout(false);
			SystemTabPage.ResumeLayout(false);
			SNMPTabPage.ResumeLayout(false);
			TrapsTabPage.ResumeLayout(false);
			PortsTabPage.ResumeLayout(false);
			POETabPage.ResumeLayout(false);
			VLANTabPage.ResumeLayout(false);
			AggrigationTabPage.ResumeLayout(false);
			LACPTabPage.ResumeLayout(false);
			RSTPTabPage.ResumeLayout(false);
			Dot1XTabPage.ResumeLayout(false);
			MirrorTabPage.ResumeLayout(false);
			QOSTabPage.ResumeLayout(false);
			CenterPanel.ResumeLayout(false);
			ButtomPanel.ResumeLayout(false);
			ResumeLayout(false);
		}

		#endregion

		private MIVEVO.Controls.GlassButton aCancelButton;
		private MIVEVO.Controls.GlassButton OkayButton;
		private BSE.Windows.Forms.Panel ButtomPanel;
		private System.Windows.Forms.Panel LeftPanel;
		private BSE.Windows.Forms.XPanderPanelList PanelList;
		private BSE.Windows.Forms.XPanderPanel SystemPanel;
		private BSE.Windows.Forms.XPanderPanel PortsPanel;
		private BSE.Windows.Forms.XPanderPanel VLANPanel;
		private BSE.Windows.Forms.XPanderPanel AggrigationPanel;
		private BSE.Windows.Forms.XPanderPanel xPanderPanel10;
		private BSE.Windows.Forms.XPanderPanel xPanderPanel1;
		private MIVEVO.Devices.ISABEL1000.Page.SystemConfigView SystemConfigView;
		private MIVEVO.Devices.ISABEL1000.Page.PortConfigView PortConfigView;
		private MIVEVO.Devices.ISABEL1000.Page.VLANConfigView VLANConfigView;
		private System.Windows.Forms.Panel RightPanel;
		private System.Windows.Forms.PropertyGrid propertyGrid1;
		private BSE.Windows.Forms.XPanderPanel SNMPPanel;
		private MIVEVO.Devices.ISABEL1000.Page.SNMPConfigView SNMPConfigView;
		private MIVEVO.Devices.ISABEL1000.Page.AggregationConfigView AggregationConfigView;
		private MIVEVO.Devices.ISABEL1000.Page.LACPConfigView LACPConfigView;
		private BSE.Windows.Forms.XPanderPanel LACPPanel;
		private System.Windows.Forms.TabControl TabControl;
		private System.Windows.Forms.TabPage LACPTabPage;
		private System.Windows.Forms.TabPage AggrigationTabPage;
		private System.Windows.Forms.Panel CenterPanel;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Splitter splitter2;
		private BSE.Windows.Forms.XPanderPanel RSTPPanel;
		private System.Windows.Forms.TabPage SystemTabPage;
		private System.Windows.Forms.TabPage SNMPTabPage;
		private System.Windows.Forms.TabPage PortsTabPage;
		private System.Windows.Forms.TabPage POETabPage;
		private MIVEVO.Devices.ISABEL1000.Page.RSTPConfigView RSTPConfigView;
		private BSE.Windows.Forms.XPanderPanel Dot1XPanel;
		private MIVEVO.Devices.ISABEL1000.Page.Dot1XConfigView Dot1XConfigView;
		private BSE.Windows.Forms.XPanderPanel MirrorPanel;
		private BSE.Windows.Forms.XPanderPanel QOSPanel;
		private System.Windows.Forms.TabPage TrapsTabPage;
		private BSE.Windows.Forms.XPanderPanel TrapsPanel;
		private MIVEVO.Devices.ISABEL1000.Page.TrapConfigView TrapConfigView;
		private BSE.Windows.Forms.XPanderPanel POEPanel;
		private MIVEVO.Devices.ISABEL1000.Page.POEConfigView POEConfigView;
		private System.Windows.Forms.TabPage VLANTabPage;
		private System.Windows.Forms.TabPage RSTPTabPage;
		private System.Windows.Forms.TabPage Dot1XTabPage;
		private System.Windows.Forms.TabPage MirrorTabPage;
		private MIVEVO.Devices.ISABEL1000.Page.MirrorConfigView MirrorConfigView;
		private System.Windows.Forms.TabPage QOSTabPage;
		private MIVEVO.Devices.ISABEL1000.Page.QOSConfigView QOSConfigView;
		private MIVEVO.Controls.StringPoolLabel SystemPoolLabel;
		private MIVEVO.Controls.StringPoolLabel SNMPPoolLabel;
		private MIVEVO.Controls.StringPoolLabel TrapsPoolLabel;
		private MIVEVO.Controls.StringPoolLabel PortsPoolLabel;
		private MIVEVO.Controls.StringPoolLabel POEPoolLabel;
		private MIVEVO.Controls.StringPoolLabel VLANPoolLabel;
		private MIVEVO.Controls.StringPoolLabel AggrPoolLabel;
		private MIVEVO.Controls.StringPoolLabel LACPPoolLabel;
		private MIVEVO.Controls.StringPoolLabel RSTPPoolLabel;
		private MIVEVO.Controls.StringPoolLabel P802PoolLabel;
		private MIVEVO.Controls.StringPoolLabel MirrorPoolLabel;
		private MIVEVO.Controls.StringPoolLabel QOSPoolLabel;
		private System.Windows.Forms.Label ToolTipLabel;
	}
}
