namespace BelbeTro_GUI {
    partial class SettingsDialog {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.xPanderPanelList = new BSE.Windows.Forms.XPanderPanelList();
            this.generalPanel = new BSE.Windows.Forms.XPanderPanel();
            this.GeneralBackgroundPanel = new BSE.Windows.Forms.Panel();
            this.SecurityGroupBox = new System.Windows.Forms.GroupBox();
            this.UseEmptyPWBox = new System.Windows.Forms.CheckBox();
            this.ToolTipGroupBox = new System.Windows.Forms.GroupBox();
            this.ShowBallonCheckBox = new System.Windows.Forms.CheckBox();
            this.ShowTNACheckBox = new System.Windows.Forms.CheckBox();
            this.ToolTipCheckBox = new System.Windows.Forms.CheckBox();
            this.TreadPoolSettingsPanel = new BSE.Windows.Forms.XPanderPanel();
            this.ThreadPoolBackgroundPanel = new BSE.Windows.Forms.Panel();
            this.BackJobGroupBox = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.BackgroundJobBox = new System.Windows.Forms.NumericUpDown();
            this.FirmwareUpdateGroupBox = new System.Windows.Forms.GroupBox();
            this.UploadLabel = new System.Windows.Forms.Label();
            this.UploadBox = new System.Windows.Forms.NumericUpDown();
            this.NetworkPanel = new BSE.Windows.Forms.XPanderPanel();
            this.NetworkBackgroundPanel = new BSE.Windows.Forms.Panel();
            this.GroupBoxSNMPTraps = new System.Windows.Forms.GroupBox();
            this.SNMPTraps = new System.Windows.Forms.CheckBox();
            this.DressingPanel = new BSE.Windows.Forms.XPanderPanel();
            this.DressingBackPanel = new BSE.Windows.Forms.Panel();
            this.ColorSchemaGroupBox = new System.Windows.Forms.GroupBox();
            this.ColorSchemaBox = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ShineColorPicker = new MIVEVO.Controls.ColorPickerControl();
            this.label4 = new System.Windows.Forms.Label();
            this.GlowColorPicker = new MIVEVO.Controls.ColorPickerControl();
            this.label2 = new System.Windows.Forms.Label();
            this.ForeColorPicker = new MIVEVO.Controls.ColorPickerControl();
            this.label1 = new System.Windows.Forms.Label();
            this.BackColorPicker = new MIVEVO.Controls.ColorPickerControl();
            this.UpdatePanel = new BSE.Windows.Forms.XPanderPanel();
            this.panel1 = new BSE.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UpdateURLBox = new System.Windows.Forms.TextBox();
            this.UpdateURLLabel = new System.Windows.Forms.Label();
            this.DownloadBox = new System.Windows.Forms.CheckBox();
            this.xPanderPanelList.SuspendLayout();
            this.generalPanel.SuspendLayout();
            this.GeneralBackgroundPanel.SuspendLayout();
            this.SecurityGroupBox.SuspendLayout();
            this.ToolTipGroupBox.SuspendLayout();
            this.TreadPoolSettingsPanel.SuspendLayout();
            this.ThreadPoolBackgroundPanel.SuspendLayout();
            this.BackJobGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BackgroundJobBox)).BeginInit();
            this.FirmwareUpdateGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UploadBox)).BeginInit();
            this.NetworkPanel.SuspendLayout();
            this.NetworkBackgroundPanel.SuspendLayout();
            this.GroupBoxSNMPTraps.SuspendLayout();
            this.DressingPanel.SuspendLayout();
            this.DressingBackPanel.SuspendLayout();
            this.ColorSchemaGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.UpdatePanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xPanderPanelList
            // 
            this.xPanderPanelList.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Classic;
            this.xPanderPanelList.Controls.Add(this.generalPanel);
            this.xPanderPanelList.Controls.Add(this.TreadPoolSettingsPanel);
            this.xPanderPanelList.Controls.Add(this.NetworkPanel);
            this.xPanderPanelList.Controls.Add(this.DressingPanel);
            this.xPanderPanelList.Controls.Add(this.UpdatePanel);
            this.xPanderPanelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xPanderPanelList.GradientBackground = System.Drawing.Color.Empty;
            this.xPanderPanelList.Location = new System.Drawing.Point(0, 0);
            this.xPanderPanelList.Name = "PanelList";
            this.xPanderPanelList.PanelColors = null;
            this.xPanderPanelList.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2003;
            this.xPanderPanelList.Size = new System.Drawing.Size(422, 312);
            this.xPanderPanelList.TabIndex = 2;
            this.xPanderPanelList.Text = "PanderPanelList";
            // 
            // generalPanel
            // 
            this.generalPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.generalPanel.Controls.Add(this.GeneralBackgroundPanel);
            this.generalPanel.Expand = true;
            this.generalPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.generalPanel.Image = null;
            this.generalPanel.Name = "GeneralPanel";
            this.generalPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2003;
            this.generalPanel.Size = new System.Drawing.Size(422, 212);
            this.generalPanel.TabIndex = 0;
            this.generalPanel.Text = "Allgemeine Einstellungen";
            this.generalPanel.ToolTipTextCloseIcon = null;
            this.generalPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.generalPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // GeneralBackgroundPanel
            // 
            this.GeneralBackgroundPanel.AssociatedSplitter = null;
            this.GeneralBackgroundPanel.BackColor = System.Drawing.Color.Transparent;
            this.GeneralBackgroundPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GeneralBackgroundPanel.CaptionHeight = 27;
            this.GeneralBackgroundPanel.Controls.Add(this.SecurityGroupBox);
            this.GeneralBackgroundPanel.Controls.Add(this.ToolTipGroupBox);
            this.GeneralBackgroundPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GeneralBackgroundPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GeneralBackgroundPanel.Image = null;
            this.GeneralBackgroundPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.GeneralBackgroundPanel.Location = new System.Drawing.Point(1, 25);
            this.GeneralBackgroundPanel.MinimumSize = new System.Drawing.Size(27, 27);
            this.GeneralBackgroundPanel.Name = "GeneralBackgroundPanel";
            this.GeneralBackgroundPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2003;
            this.GeneralBackgroundPanel.ShowCaptionbar = false;
            this.GeneralBackgroundPanel.ShowTransparentBackground = false;
            this.GeneralBackgroundPanel.ShowXPanderPanelProfessionalStyle = true;
            this.GeneralBackgroundPanel.Size = new System.Drawing.Size(420, 187);
            this.GeneralBackgroundPanel.TabIndex = 0;
            this.GeneralBackgroundPanel.Text = "Allgemeine Einstellungen";
            this.GeneralBackgroundPanel.ToolTipTextCloseIcon = null;
            this.GeneralBackgroundPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.GeneralBackgroundPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // SecurityGroupBox
            // 
            this.SecurityGroupBox.Controls.Add(this.UseEmptyPWBox);
            this.SecurityGroupBox.Location = new System.Drawing.Point(5, 105);
            this.SecurityGroupBox.Name = "SecurityGroupBox";
            this.SecurityGroupBox.Size = new System.Drawing.Size(411, 47);
            this.SecurityGroupBox.TabIndex = 4;
            this.SecurityGroupBox.TabStop = false;
            this.SecurityGroupBox.Text = "Sicherheit";
            // 
            // UseEmptyPWBox
            // 
            this.UseEmptyPWBox.AutoSize = true;
            this.UseEmptyPWBox.Checked = global::MIVEVO.GUI.Properties.Settings.Default.UseEmptyPW;
            this.UseEmptyPWBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::MIVEVO.GUI.Properties.Settings.Default, "UseEmptyPW", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UseEmptyPWBox.Location = new System.Drawing.Point(14, 19);
            this.UseEmptyPWBox.Name = "UseEmptyPWBox";
            this.UseEmptyPWBox.Size = new System.Drawing.Size(151, 17);
            this.UseEmptyPWBox.TabIndex = 1;
            this.UseEmptyPWBox.Text = "Leeres Passwort erlauben.";
            this.UseEmptyPWBox.UseVisualStyleBackColor = true;
            // 
            // ToolTipGroupBox
            // 
            this.ToolTipGroupBox.Controls.Add(this.ShowBallonCheckBox);
            this.ToolTipGroupBox.Controls.Add(this.ShowTNACheckBox);
            this.ToolTipGroupBox.Controls.Add(this.ToolTipCheckBox);
            this.ToolTipGroupBox.Location = new System.Drawing.Point(5, 9);
            this.ToolTipGroupBox.Name = "ToolTipGroupBox";
            this.ToolTipGroupBox.Size = new System.Drawing.Size(411, 90);
            this.ToolTipGroupBox.TabIndex = 0;
            this.ToolTipGroupBox.TabStop = false;
            this.ToolTipGroupBox.Text = "Hilfe";
            // 
            // ShowBallonCheckBox
            // 
            this.ShowBallonCheckBox.AutoSize = true;
            this.ShowBallonCheckBox.Checked = global::MIVEVO.GUI.Properties.Settings.Default.ShowNotifyMessages;
            this.ShowBallonCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowBallonCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::MIVEVO.GUI.Properties.Settings.Default, "ShowNotifyMessages", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ShowBallonCheckBox.Location = new System.Drawing.Point(14, 41);
            this.ShowBallonCheckBox.Name = "ShowBallonCheckBox";
            this.ShowBallonCheckBox.Size = new System.Drawing.Size(210, 17);
            this.ShowBallonCheckBox.TabIndex = 2;
            this.ShowBallonCheckBox.Text = "Ballon-Benachrichtigungen einschalten";
            this.ShowBallonCheckBox.UseVisualStyleBackColor = true;
            // 
            // ShowTNACheckBox
            // 
            this.ShowTNACheckBox.AutoSize = true;
            this.ShowTNACheckBox.Checked = global::MIVEVO.GUI.Properties.Settings.Default.ShowTNA;
            this.ShowTNACheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowTNACheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::MIVEVO.GUI.Properties.Settings.Default, "ShowTNA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ShowTNACheckBox.Location = new System.Drawing.Point(14, 19);
            this.ShowTNACheckBox.Name = "ShowTNACheckBox";
            this.ShowTNACheckBox.Size = new System.Drawing.Size(274, 17);
            this.ShowTNACheckBox.TabIndex = 1;
            this.ShowTNACheckBox.Text = "Im Benachrichtigungsbereich zeigen (neben der Uhr)";
            this.ShowTNACheckBox.UseVisualStyleBackColor = true;
            // 
            // ToolTipCheckBox
            // 
            this.ToolTipCheckBox.AutoSize = true;
            this.ToolTipCheckBox.Checked = global::MIVEVO.GUI.Properties.Settings.Default.ToolTips;
            this.ToolTipCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolTipCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::MIVEVO.GUI.Properties.Settings.Default, "ToolTips", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ToolTipCheckBox.Location = new System.Drawing.Point(14, 64);
            this.ToolTipCheckBox.Name = "ToolTipCheckBox";
            this.ToolTipCheckBox.Size = new System.Drawing.Size(125, 17);
            this.ToolTipCheckBox.TabIndex = 0;
            this.ToolTipCheckBox.Text = "Ballon Hilfe anzeigen";
            this.ToolTipCheckBox.UseVisualStyleBackColor = true;
            // 
            // TreadPoolSettingsPanel
            // 
            this.TreadPoolSettingsPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TreadPoolSettingsPanel.Controls.Add(this.ThreadPoolBackgroundPanel);
            this.TreadPoolSettingsPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TreadPoolSettingsPanel.Image = null;
            this.TreadPoolSettingsPanel.Name = "ThreadPoolSettingsPanel";
            this.TreadPoolSettingsPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2003;
            this.TreadPoolSettingsPanel.Size = new System.Drawing.Size(422, 25);
            this.TreadPoolSettingsPanel.TabIndex = 2;
            this.TreadPoolSettingsPanel.Text = "Job Queue";
            this.TreadPoolSettingsPanel.ToolTipTextCloseIcon = null;
            this.TreadPoolSettingsPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.TreadPoolSettingsPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // ThreadPoolBackgroundPanel
            // 
            this.ThreadPoolBackgroundPanel.AssociatedSplitter = null;
            this.ThreadPoolBackgroundPanel.BackColor = System.Drawing.Color.Transparent;
            this.ThreadPoolBackgroundPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThreadPoolBackgroundPanel.CaptionHeight = 27;
            this.ThreadPoolBackgroundPanel.Controls.Add(this.BackJobGroupBox);
            this.ThreadPoolBackgroundPanel.Controls.Add(this.FirmwareUpdateGroupBox);
            this.ThreadPoolBackgroundPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ThreadPoolBackgroundPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ThreadPoolBackgroundPanel.Image = null;
            this.ThreadPoolBackgroundPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.ThreadPoolBackgroundPanel.Location = new System.Drawing.Point(1, 25);
            this.ThreadPoolBackgroundPanel.MinimumSize = new System.Drawing.Size(27, 27);
            this.ThreadPoolBackgroundPanel.Name = "ThreadPoolBackgroundPanel";
            this.ThreadPoolBackgroundPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2003;
            this.ThreadPoolBackgroundPanel.ShowCaptionbar = false;
            this.ThreadPoolBackgroundPanel.ShowTransparentBackground = false;
            this.ThreadPoolBackgroundPanel.Size = new System.Drawing.Size(420, 27);
            this.ThreadPoolBackgroundPanel.TabIndex = 0;
            this.ThreadPoolBackgroundPanel.Text = "panel1";
            this.ThreadPoolBackgroundPanel.ToolTipTextCloseIcon = null;
            this.ThreadPoolBackgroundPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.ThreadPoolBackgroundPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // BackJobGroupBox
            // 
            this.BackJobGroupBox.Controls.Add(this.label5);
            this.BackJobGroupBox.Controls.Add(this.BackgroundJobBox);
            this.BackJobGroupBox.Location = new System.Drawing.Point(5, 21);
            this.BackJobGroupBox.Name = "BackJobGroupBox";
            this.BackJobGroupBox.Size = new System.Drawing.Size(411, 47);
            this.BackJobGroupBox.TabIndex = 3;
            this.BackJobGroupBox.TabStop = false;
            this.BackJobGroupBox.Text = "Hintergrundaufgaben (Ping, SNMP)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(156, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Aufgaben gleichzeitig (Threads)";
            // 
            // BackgroundJobBox
            // 
            this.BackgroundJobBox.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::MIVEVO.GUI.Properties.Settings.Default, "ThreadCountAsyncTasks", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BackgroundJobBox.Location = new System.Drawing.Point(194, 19);
            this.BackgroundJobBox.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.BackgroundJobBox.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.BackgroundJobBox.Name = "BackgroundJobBox";
            this.BackgroundJobBox.Size = new System.Drawing.Size(67, 20);
            this.BackgroundJobBox.TabIndex = 0;
            this.BackgroundJobBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.BackgroundJobBox.Value = global::MIVEVO.GUI.Properties.Settings.Default.ThreadCountAsyncTasks;
            // 
            // FirmwareUpdateGroupBox
            // 
            this.FirmwareUpdateGroupBox.Controls.Add(this.UploadLabel);
            this.FirmwareUpdateGroupBox.Controls.Add(this.UploadBox);
            this.FirmwareUpdateGroupBox.Location = new System.Drawing.Point(5, 80);
            this.FirmwareUpdateGroupBox.Name = "FirmwareUpdateGroupBox";
            this.FirmwareUpdateGroupBox.Size = new System.Drawing.Size(411, 47);
            this.FirmwareUpdateGroupBox.TabIndex = 2;
            this.FirmwareUpdateGroupBox.TabStop = false;
            this.FirmwareUpdateGroupBox.Text = "Firmware update";
            // 
            // UploadLabel
            // 
            this.UploadLabel.AutoSize = true;
            this.UploadLabel.Location = new System.Drawing.Point(14, 22);
            this.UploadLabel.Name = "UploadLabel";
            this.UploadLabel.Size = new System.Drawing.Size(149, 13);
            this.UploadLabel.TabIndex = 3;
            this.UploadLabel.Text = "Uploads gleichzeitig (Threads)";
            // 
            // UploadBox
            // 
            this.UploadBox.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::MIVEVO.GUI.Properties.Settings.Default, "ThreadCountUpload", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UploadBox.Location = new System.Drawing.Point(194, 19);
            this.UploadBox.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.UploadBox.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.UploadBox.Name = "UploadBox";
            this.UploadBox.Size = new System.Drawing.Size(67, 20);
            this.UploadBox.TabIndex = 2;
            this.UploadBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UploadBox.Value = global::MIVEVO.GUI.Properties.Settings.Default.ThreadCountUpload;
            // 
            // NetworkPanel
            // 
            this.NetworkPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NetworkPanel.Controls.Add(this.NetworkBackgroundPanel);
            this.NetworkPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NetworkPanel.Image = null;
            this.NetworkPanel.Name = "NetworkPanel";
            this.NetworkPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2003;
            this.NetworkPanel.Size = new System.Drawing.Size(422, 25);
            this.NetworkPanel.TabIndex = 1;
            this.NetworkPanel.Text = "Netzwerk";
            this.NetworkPanel.ToolTipTextCloseIcon = null;
            this.NetworkPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.NetworkPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // NetworkBackgroundPanel
            // 
            this.NetworkBackgroundPanel.AssociatedSplitter = null;
            this.NetworkBackgroundPanel.BackColor = System.Drawing.Color.Transparent;
            this.NetworkBackgroundPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NetworkBackgroundPanel.CaptionHeight = 27;
            this.NetworkBackgroundPanel.Controls.Add(this.GroupBoxSNMPTraps);
            this.NetworkBackgroundPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NetworkBackgroundPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NetworkBackgroundPanel.Image = null;
            this.NetworkBackgroundPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.NetworkBackgroundPanel.Location = new System.Drawing.Point(1, 25);
            this.NetworkBackgroundPanel.MinimumSize = new System.Drawing.Size(27, 27);
            this.NetworkBackgroundPanel.Name = "NetworkBackgroundPanel";
            this.NetworkBackgroundPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2003;
            this.NetworkBackgroundPanel.ShowCaptionbar = false;
            this.NetworkBackgroundPanel.ShowTransparentBackground = false;
            this.NetworkBackgroundPanel.Size = new System.Drawing.Size(420, 27);
            this.NetworkBackgroundPanel.TabIndex = 1;
            this.NetworkBackgroundPanel.Text = "panel1";
            this.NetworkBackgroundPanel.ToolTipTextCloseIcon = null;
            this.NetworkBackgroundPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.NetworkBackgroundPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // GroupBoxSNMPTraps
            // 
            this.GroupBoxSNMPTraps.Controls.Add(this.SNMPTraps);
            this.GroupBoxSNMPTraps.Location = new System.Drawing.Point(5, 21);
            this.GroupBoxSNMPTraps.Name = "GroupBoxSNMPTraps";
            this.GroupBoxSNMPTraps.Size = new System.Drawing.Size(411, 47);
            this.GroupBoxSNMPTraps.TabIndex = 3;
            this.GroupBoxSNMPTraps.TabStop = false;
            this.GroupBoxSNMPTraps.Text = "SNMP Traps empfangen";
            // 
            // SNMPTraps
            // 
            this.SNMPTraps.AutoSize = true;
            this.SNMPTraps.Checked = global::MIVEVO.GUI.Properties.Settings.Default.SNMPTrapSink;
            this.SNMPTraps.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SNMPTraps.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::MIVEVO.GUI.Properties.Settings.Default, "SNMPTrapSink", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SNMPTraps.Location = new System.Drawing.Point(14, 19);
            this.SNMPTraps.Name = "SNMPTraps";
            this.SNMPTraps.Size = new System.Drawing.Size(214, 17);
            this.SNMPTraps.TabIndex = 2;
            this.SNMPTraps.Text = "Empfänger für SNMP Traps aktivieren ?";
            this.SNMPTraps.UseVisualStyleBackColor = true;
            // 
            // DressingPanel
            // 
            this.DressingPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DressingPanel.Controls.Add(this.DressingBackPanel);
            this.DressingPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DressingPanel.Image = null;
            this.DressingPanel.Name = "DressingPanel";
            this.DressingPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2003;
            this.DressingPanel.Size = new System.Drawing.Size(422, 25);
            this.DressingPanel.TabIndex = 3;
            this.DressingPanel.Text = "Aussehen";
            this.DressingPanel.ToolTipTextCloseIcon = null;
            this.DressingPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.DressingPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // DressingBackPanel
            // 
            this.DressingBackPanel.AssociatedSplitter = null;
            this.DressingBackPanel.BackColor = System.Drawing.Color.Transparent;
            this.DressingBackPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DressingBackPanel.CaptionHeight = 27;
            this.DressingBackPanel.Controls.Add(this.ColorSchemaGroupBox);
            this.DressingBackPanel.Controls.Add(this.groupBox1);
            this.DressingBackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DressingBackPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DressingBackPanel.Image = null;
            this.DressingBackPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.DressingBackPanel.Location = new System.Drawing.Point(1, 25);
            this.DressingBackPanel.MinimumSize = new System.Drawing.Size(27, 27);
            this.DressingBackPanel.Name = "DressingBackPanel";
            this.DressingBackPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2003;
            this.DressingBackPanel.ShowCaptionbar = false;
            this.DressingBackPanel.ShowTransparentBackground = false;
            this.DressingBackPanel.Size = new System.Drawing.Size(420, 27);
            this.DressingBackPanel.TabIndex = 5;
            this.DressingBackPanel.Text = "panel1";
            this.DressingBackPanel.ToolTipTextCloseIcon = null;
            this.DressingBackPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.DressingBackPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // ColorSchemaGroupBox
            // 
            this.ColorSchemaGroupBox.Controls.Add(this.ColorSchemaBox);
            this.ColorSchemaGroupBox.Location = new System.Drawing.Point(5, 9);
            this.ColorSchemaGroupBox.Name = "ColorSchemaGroupBox";
            this.ColorSchemaGroupBox.Size = new System.Drawing.Size(411, 47);
            this.ColorSchemaGroupBox.TabIndex = 3;
            this.ColorSchemaGroupBox.TabStop = false;
            this.ColorSchemaGroupBox.Text = "Farben";
            // 
            // ColorSchemaBox
            // 
            this.ColorSchemaBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ColorSchemaBox.FormattingEnabled = true;
            this.ColorSchemaBox.Items.AddRange(new object[] {
            "Blue",
            "Silver",
            "Black"});
            this.ColorSchemaBox.Location = new System.Drawing.Point(82, 19);
            this.ColorSchemaBox.Name = "ColorSchemaBox";
            this.ColorSchemaBox.Size = new System.Drawing.Size(156, 21);
            this.ColorSchemaBox.TabIndex = 0;
            this.ColorSchemaBox.SelectedIndexChanged += new System.EventHandler(this.ColorSchemaBox_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.ShineColorPicker);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.GlowColorPicker);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.ForeColorPicker);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.BackColorPicker);
            this.groupBox1.Location = new System.Drawing.Point(5, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(412, 60);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Knopffarben";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(156, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Shine";
            // 
            // ShineColorPicker
            // 
            this.ShineColorPicker.BackColor = global::MIVEVO.GUI.Properties.Settings.Default.ButtonShineColor;
            this.ShineColorPicker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ShineColorPicker.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::MIVEVO.GUI.Properties.Settings.Default, "ButtonShineColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ShineColorPicker.Location = new System.Drawing.Point(221, 38);
            this.ShineColorPicker.Name = "ShineColorPicker";
            this.ShineColorPicker.Size = new System.Drawing.Size(40, 16);
            this.ShineColorPicker.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Glow";
            // 
            // GlowColorPicker
            // 
            this.GlowColorPicker.BackColor = global::MIVEVO.GUI.Properties.Settings.Default.ButtonGlowColor;
            this.GlowColorPicker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GlowColorPicker.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::MIVEVO.GUI.Properties.Settings.Default, "ButtonGlowColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.GlowColorPicker.Location = new System.Drawing.Point(82, 38);
            this.GlowColorPicker.Name = "GlowColorPicker";
            this.GlowColorPicker.Size = new System.Drawing.Size(40, 16);
            this.GlowColorPicker.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(156, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Foreground";
            // 
            // ForeColorPicker
            // 
            this.ForeColorPicker.BackColor = global::MIVEVO.GUI.Properties.Settings.Default.ButtonForgroundColor;
            this.ForeColorPicker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ForeColorPicker.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::MIVEVO.GUI.Properties.Settings.Default, "ButtonForgroundColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ForeColorPicker.Location = new System.Drawing.Point(221, 19);
            this.ForeColorPicker.Name = "ForeColorPicker";
            this.ForeColorPicker.Size = new System.Drawing.Size(40, 16);
            this.ForeColorPicker.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Background";
            // 
            // BackColorPicker
            // 
            this.BackColorPicker.BackColor = global::MIVEVO.GUI.Properties.Settings.Default.ButtonBackColor;
            this.BackColorPicker.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BackColorPicker.DataBindings.Add(new System.Windows.Forms.Binding("BackColor", global::MIVEVO.GUI.Properties.Settings.Default, "ButtonBackColor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.BackColorPicker.Location = new System.Drawing.Point(82, 19);
            this.BackColorPicker.Name = "BackColorPicker";
            this.BackColorPicker.Size = new System.Drawing.Size(40, 16);
            this.BackColorPicker.TabIndex = 1;
            // 
            // UpdatePanel
            // 
            this.UpdatePanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UpdatePanel.Controls.Add(this.panel1);
            this.UpdatePanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UpdatePanel.Image = null;
            this.UpdatePanel.Name = "UpdatePanel";
            this.UpdatePanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2003;
            this.UpdatePanel.Size = new System.Drawing.Size(422, 25);
            this.UpdatePanel.TabIndex = 4;
            this.UpdatePanel.Text = "Software Update";
            this.UpdatePanel.ToolTipTextCloseIcon = null;
            this.UpdatePanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.UpdatePanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // panel1
            // 
            this.panel1.AssociatedSplitter = null;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.CaptionHeight = 27;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Image = null;
            this.panel1.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panel1.Location = new System.Drawing.Point(1, 25);
            this.panel1.MinimumSize = new System.Drawing.Size(27, 27);
            this.panel1.Name = "panel1";
            this.panel1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2003;
            this.panel1.ShowCaptionbar = false;
            this.panel1.ShowTransparentBackground = false;
            this.panel1.Size = new System.Drawing.Size(420, 27);
            this.panel1.TabIndex = 0;
            this.panel1.Text = "panel1";
            this.panel1.ToolTipTextCloseIcon = null;
            this.panel1.ToolTipTextExpandIconPanelCollapsed = null;
            this.panel1.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UpdateURLBox);
            this.groupBox2.Controls.Add(this.UpdateURLLabel);
            this.groupBox2.Controls.Add(this.DownloadBox);
            this.groupBox2.Location = new System.Drawing.Point(5, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(411, 75);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Aktualisierung";
            // 
            // UpdateURLBox
            // 
            this.UpdateURLBox.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::MIVEVO.GUI.Properties.Settings.Default, "AutoCheckForUpdates", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UpdateURLBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::MIVEVO.GUI.Properties.Settings.Default, "UpdateURL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UpdateURLBox.Enabled = global::MIVEVO.GUI.Properties.Settings.Default.AutoCheckForUpdates;
            this.UpdateURLBox.Location = new System.Drawing.Point(96, 40);
            this.UpdateURLBox.Name = "UpdateURLBox";
            this.UpdateURLBox.Size = new System.Drawing.Size(310, 20);
            this.UpdateURLBox.TabIndex = 3;
            this.UpdateURLBox.Text = global::MIVEVO.GUI.Properties.Settings.Default.UpdateURL;
            // 
            // UpdateURLLabel
            // 
            this.UpdateURLLabel.AutoSize = true;
            this.UpdateURLLabel.Location = new System.Drawing.Point(11, 43);
            this.UpdateURLLabel.Name = "UpdateURLLabel";
            this.UpdateURLLabel.Size = new System.Drawing.Size(76, 13);
            this.UpdateURLLabel.TabIndex = 2;
            this.UpdateURLLabel.Text = "Update Server";
            // 
            // DownloadBox
            // 
            this.DownloadBox.AutoSize = true;
            this.DownloadBox.Checked = global::MIVEVO.GUI.Properties.Settings.Default.AutoCheckForUpdates;
            this.DownloadBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DownloadBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::MIVEVO.GUI.Properties.Settings.Default, "AutoCheckForUpdates", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DownloadBox.Location = new System.Drawing.Point(14, 19);
            this.DownloadBox.Name = "DownloadBox";
            this.DownloadBox.Size = new System.Drawing.Size(183, 17);
            this.DownloadBox.TabIndex = 1;
            this.DownloadBox.Text = "Download neuer Inhalte zulassen";
            this.DownloadBox.UseVisualStyleBackColor = true;
            // 
            // SettingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 312);
            this.Controls.Add(this.xPanderPanelList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SettingsDialog";
            this.Text = "Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SaveSettings);
            this.Load += new System.EventHandler(this.SettingsDialog_Load);
            this.xPanderPanelList.ResumeLayout(false);
            this.generalPanel.ResumeLayout(false);
            this.GeneralBackgroundPanel.ResumeLayout(false);
            this.SecurityGroupBox.ResumeLayout(false);
            this.SecurityGroupBox.PerformLayout();
            this.ToolTipGroupBox.ResumeLayout(false);
            this.ToolTipGroupBox.PerformLayout();
            this.TreadPoolSettingsPanel.ResumeLayout(false);
            this.ThreadPoolBackgroundPanel.ResumeLayout(false);
            this.BackJobGroupBox.ResumeLayout(false);
            this.BackJobGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BackgroundJobBox)).EndInit();
            this.FirmwareUpdateGroupBox.ResumeLayout(false);
            this.FirmwareUpdateGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UploadBox)).EndInit();
            this.NetworkPanel.ResumeLayout(false);
            this.NetworkBackgroundPanel.ResumeLayout(false);
            this.GroupBoxSNMPTraps.ResumeLayout(false);
            this.GroupBoxSNMPTraps.PerformLayout();
            this.DressingPanel.ResumeLayout(false);
            this.DressingBackPanel.ResumeLayout(false);
            this.ColorSchemaGroupBox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.UpdatePanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private BSE.Windows.Forms.Panel GeneralBackgroundPanel;
        private System.Windows.Forms.GroupBox ToolTipGroupBox;
        private System.Windows.Forms.CheckBox ShowBallonCheckBox;
        private BSE.Windows.Forms.XPanderPanelList xPanderPanelList;
        private BSE.Windows.Forms.XPanderPanel generalPanel;
        private BSE.Windows.Forms.XPanderPanel TreadPoolSettingsPanel;
        private System.Windows.Forms.CheckBox ShowTNACheckBox;
        private System.Windows.Forms.CheckBox ToolTipCheckBox;
        private BSE.Windows.Forms.XPanderPanel NetworkPanel;
        private BSE.Windows.Forms.Panel ThreadPoolBackgroundPanel;
        private System.Windows.Forms.GroupBox BackJobGroupBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown BackgroundJobBox;
        private System.Windows.Forms.GroupBox FirmwareUpdateGroupBox;
        private System.Windows.Forms.Label UploadLabel;
        private System.Windows.Forms.NumericUpDown UploadBox;
        private BSE.Windows.Forms.Panel NetworkBackgroundPanel;
        private System.Windows.Forms.GroupBox GroupBoxSNMPTraps;
        private System.Windows.Forms.CheckBox SNMPTraps;
        private BSE.Windows.Forms.XPanderPanel DressingPanel;
        private BSE.Windows.Forms.Panel DressingBackPanel;
        private System.Windows.Forms.GroupBox ColorSchemaGroupBox;
        private System.Windows.Forms.ComboBox ColorSchemaBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private MIVEVO.Controls.ColorPickerControl ShineColorPicker;
        private System.Windows.Forms.Label label4;
        private MIVEVO.Controls.ColorPickerControl GlowColorPicker;
        private System.Windows.Forms.Label label2;
        private MIVEVO.Controls.ColorPickerControl ForeColorPicker;
        private System.Windows.Forms.Label label1;
        private MIVEVO.Controls.ColorPickerControl BackColorPicker;
        private System.Windows.Forms.GroupBox SecurityGroupBox;
        private System.Windows.Forms.CheckBox UseEmptyPWBox;
        private BSE.Windows.Forms.XPanderPanel UpdatePanel;
        private BSE.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox UpdateURLBox;
        private System.Windows.Forms.Label UpdateURLLabel;
        private System.Windows.Forms.CheckBox DownloadBox;
    }
}
