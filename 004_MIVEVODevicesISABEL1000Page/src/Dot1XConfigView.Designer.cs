namespace MIVEVO.Devices.ISABEL1000.Page
{
    partial class Dot1XConfigView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(ISABEL1000.Page.Dot1XConfigView));
            this.TablePanel = new System.Windows.Forms.TableLayoutPanel ();
            this.UserPasswordBox = new System.Windows.Forms.TextBox ();
            this.UserPasswordLabel = new MIVEVO.Controls.LabelGradient ();
            this.LabelPort = new MIVEVO.Controls.LabelGradient ();
            this.LabelPortConfig = new System.Windows.Forms.Label ();
            this.LabelConf = new System.Windows.Forms.Label ();
            this.LabelEnable = new MIVEVO.Controls.LabelGradient ();
            this.Dot1XEnableBox = new System.Windows.Forms.CheckBox ();
            this.LabelRadius0 = new MIVEVO.Controls.LabelGradient ();
            this.Radius0IPBox = new MIVEVO.Controls.IPAddressControl ();
            this.LabelUDPPort = new MIVEVO.Controls.LabelGradient ();
            this.RadiusPort = new System.Windows.Forms.NumericUpDown ();
            this.LabelSecret = new MIVEVO.Controls.LabelGradient ();
            this.RadiusSecret = new System.Windows.Forms.TextBox ();
            this.LabelAdminState = new MIVEVO.Controls.LabelGradient ();
            this.TP1AuthModeBox = new System.Windows.Forms.ComboBox ();
            this.TP2AuthModeBox = new System.Windows.Forms.ComboBox ();
            this.TP3AuthModeBox = new System.Windows.Forms.ComboBox ();
            this.TP4AuthModeBox = new System.Windows.Forms.ComboBox ();
            this.TPExtAuthModeBox = new System.Windows.Forms.ComboBox ();
            this.FOAuthModeBox = new System.Windows.Forms.ComboBox ();
            this.LabelReauthEnable = new MIVEVO.Controls.LabelGradient ();
            this.LabelReauthPeriod = new MIVEVO.Controls.LabelGradient ();
            this.LabelEAPTimeout = new MIVEVO.Controls.LabelGradient ();
            this.ReauthEnableBox = new System.Windows.Forms.CheckBox ();
            this.ReauthPeriodBox = new System.Windows.Forms.NumericUpDown ();
            this.EAPTimeoutBox = new System.Windows.Forms.NumericUpDown ();
            this.LabelRadius1 = new MIVEVO.Controls.LabelGradient ();
            this.LabelRadius2 = new MIVEVO.Controls.LabelGradient ();
            this.Radius1IPBox = new MIVEVO.Controls.IPAddressControl ();
            this.Radius2IPBox = new MIVEVO.Controls.IPAddressControl ();
            this.TablePanel.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.RadiusPort)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.ReauthPeriodBox)).BeginInit ();
            ((System.ComponentModel.ISupportInitialize)(this.EAPTimeoutBox)).BeginInit ();
            this.SuspendLayout ();
            // 
            // TablePanel
            // 
            this.TablePanel.AutoScroll = true;
            this.TablePanel.AutoScrollMargin = new System.Drawing.Size (1, 1);
            this.TablePanel.BackColor = System.Drawing.SystemColors.Control;
            this.TablePanel.ColumnCount = 3;
            this.TablePanel.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Absolute, 150F));
            this.TablePanel.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Absolute, 149F));
            this.TablePanel.ColumnStyles.Add (new System.Windows.Forms.ColumnStyle (System.Windows.Forms.SizeType.Percent, 100F));
            this.TablePanel.Controls.Add (this.UserPasswordBox, 1, 8);
            this.TablePanel.Controls.Add (this.UserPasswordLabel, 0, 8);
            this.TablePanel.Controls.Add (this.LabelPort, 0, 14);
            this.TablePanel.Controls.Add (this.LabelPortConfig, 0, 13);
            this.TablePanel.Controls.Add (this.LabelConf, 0, 0);
            this.TablePanel.Controls.Add (this.LabelEnable, 0, 2);
            this.TablePanel.Controls.Add (this.Dot1XEnableBox, 1, 2);
            this.TablePanel.Controls.Add (this.LabelRadius0, 0, 3);
            this.TablePanel.Controls.Add (this.Radius0IPBox, 1, 3);
            this.TablePanel.Controls.Add (this.LabelUDPPort, 0, 6);
            this.TablePanel.Controls.Add (this.RadiusPort, 1, 6);
            this.TablePanel.Controls.Add (this.LabelSecret, 0, 7);
            this.TablePanel.Controls.Add (this.RadiusSecret, 1, 7);
            this.TablePanel.Controls.Add (this.LabelAdminState, 1, 14);
            this.TablePanel.Controls.Add (this.TP1AuthModeBox, 1, 15);
            this.TablePanel.Controls.Add (this.TP2AuthModeBox, 1, 16);
            this.TablePanel.Controls.Add (this.TP3AuthModeBox, 1, 17);
            this.TablePanel.Controls.Add (this.TP4AuthModeBox, 1, 18);
            this.TablePanel.Controls.Add (this.TPExtAuthModeBox, 1, 19);
            this.TablePanel.Controls.Add (this.FOAuthModeBox, 1, 20);
            this.TablePanel.Controls.Add (this.LabelReauthEnable, 0, 9);
            this.TablePanel.Controls.Add (this.LabelReauthPeriod, 0, 10);
            this.TablePanel.Controls.Add (this.LabelEAPTimeout, 0, 11);
            this.TablePanel.Controls.Add (this.ReauthEnableBox, 1, 9);
            this.TablePanel.Controls.Add (this.ReauthPeriodBox, 1, 10);
            this.TablePanel.Controls.Add (this.EAPTimeoutBox, 1, 11);
            this.TablePanel.Controls.Add (this.LabelRadius1, 0, 4);
            this.TablePanel.Controls.Add (this.LabelRadius2, 0, 5);
            this.TablePanel.Controls.Add (this.Radius1IPBox, 1, 4);
            this.TablePanel.Controls.Add (this.Radius2IPBox, 1, 5);
            this.TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablePanel.Location = new System.Drawing.Point (0, 0);
            this.TablePanel.Margin = new System.Windows.Forms.Padding (0);
            this.TablePanel.Name = "TablePanel";
            this.TablePanel.RowCount = 22;
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add (new System.Windows.Forms.RowStyle (System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.Size = new System.Drawing.Size (523, 446);
            this.TablePanel.TabIndex = 2;
            // 
            // UserPasswordBox
            // 
            this.UserPasswordBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserPasswordBox.Location = new System.Drawing.Point (155, 161);
            this.UserPasswordBox.Margin = new System.Windows.Forms.Padding (5, 1, 15, 1);
            this.UserPasswordBox.Name = "UserPasswordBox";
            this.UserPasswordBox.Size = new System.Drawing.Size (129, 20);
            this.UserPasswordBox.TabIndex = 6;
            // 
            // UserPasswordLabel
            // 
            this.UserPasswordLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.UserPasswordLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserPasswordLabel.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserPasswordLabel.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.UserPasswordLabel.Location = new System.Drawing.Point (0, 160);
            this.UserPasswordLabel.Margin = new System.Windows.Forms.Padding (0);
            this.UserPasswordLabel.Name = "UserPasswordLabel";
            this.UserPasswordLabel.Size = new System.Drawing.Size (150, 20);
            this.UserPasswordLabel.TabIndex = 101;
            this.UserPasswordLabel.Text = "User Password";
            this.UserPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelPort
            // 
            this.LabelPort.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPort.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPort.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPort.Location = new System.Drawing.Point (0, 280);
            this.LabelPort.Margin = new System.Windows.Forms.Padding (0);
            this.LabelPort.Name = "LabelPort";
            this.LabelPort.Size = new System.Drawing.Size (150, 20);
            this.LabelPort.TabIndex = 25;
            this.LabelPort.Text = "Port";
            this.LabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPortConfig
            // 
            this.LabelPortConfig.AutoSize = true;
            this.TablePanel.SetColumnSpan (this.LabelPortConfig, 2);
            this.LabelPortConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPortConfig.Font = new System.Drawing.Font ("Segoe UI", 10F, System.Drawing.FontStyle.Bold,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPortConfig.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LabelPortConfig.Location = new System.Drawing.Point (3, 260);
            this.LabelPortConfig.Name = "LabelPortConfig";
            this.LabelPortConfig.Size = new System.Drawing.Size (293, 20);
            this.LabelPortConfig.TabIndex = 67;
            this.LabelPortConfig.Text = "802.1X Port Configuration";
            // 
            // LabelConf
            // 
            this.LabelConf.AutoSize = true;
            this.TablePanel.SetColumnSpan (this.LabelConf, 2);
            this.LabelConf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelConf.Font = new System.Drawing.Font ("Segoe UI", 10F, System.Drawing.FontStyle.Bold,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelConf.ForeColor = System.Drawing.Color.FromArgb (((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LabelConf.Location = new System.Drawing.Point (3, 0);
            this.LabelConf.Name = "LabelConf";
            this.LabelConf.Size = new System.Drawing.Size (293, 20);
            this.LabelConf.TabIndex = 67;
            this.LabelConf.Text = "802.1X Configuration";
            // 
            // LabelEnable
            // 
            this.LabelEnable.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelEnable.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEnable.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelEnable.Location = new System.Drawing.Point (0, 40);
            this.LabelEnable.Margin = new System.Windows.Forms.Padding (0);
            this.LabelEnable.Name = "LabelEnable";
            this.LabelEnable.Size = new System.Drawing.Size (150, 20);
            this.LabelEnable.TabIndex = 68;
            this.LabelEnable.Text = "Enable";
            this.LabelEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Dot1XEnableBox
            // 
            this.Dot1XEnableBox.AutoSize = true;
            this.Dot1XEnableBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Dot1XEnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dot1XEnableBox.Location = new System.Drawing.Point (150, 41);
            this.Dot1XEnableBox.Margin = new System.Windows.Forms.Padding (0, 1, 15, 1);
            this.Dot1XEnableBox.Name = "Dot1XEnableBox";
            this.Dot1XEnableBox.Size = new System.Drawing.Size (134, 18);
            this.Dot1XEnableBox.TabIndex = 0;
            this.Dot1XEnableBox.UseVisualStyleBackColor = true;
            // 
            // LabelRadius0
            // 
            this.LabelRadius0.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelRadius0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelRadius0.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRadius0.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelRadius0.Location = new System.Drawing.Point (0, 60);
            this.LabelRadius0.Margin = new System.Windows.Forms.Padding (0);
            this.LabelRadius0.Name = "LabelRadius0";
            this.LabelRadius0.Size = new System.Drawing.Size (150, 20);
            this.LabelRadius0.TabIndex = 69;
            this.LabelRadius0.Text = "RADIUS IP (1)";
            this.LabelRadius0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Radius0IPBox
            // 
            this.Radius0IPBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Radius0IPBox.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject ("Radius0IPBox.IPAsAddress")));
            this.Radius0IPBox.Location = new System.Drawing.Point (155, 60);
            this.Radius0IPBox.Margin = new System.Windows.Forms.Padding (5, 0, 15, 0);
            this.Radius0IPBox.Name = "Radius0IPBox";
            this.Radius0IPBox.Size = new System.Drawing.Size (129, 20);
            this.Radius0IPBox.TabIndex = 1;
            this.Radius0IPBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelUDPPort
            // 
            this.LabelUDPPort.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelUDPPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelUDPPort.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelUDPPort.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelUDPPort.Location = new System.Drawing.Point (0, 120);
            this.LabelUDPPort.Margin = new System.Windows.Forms.Padding (0);
            this.LabelUDPPort.Name = "LabelUDPPort";
            this.LabelUDPPort.Size = new System.Drawing.Size (150, 20);
            this.LabelUDPPort.TabIndex = 70;
            this.LabelUDPPort.Text = "RADIUS UDP Port";
            this.LabelUDPPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RadiusPort
            // 
            this.RadiusPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RadiusPort.Location = new System.Drawing.Point (155, 120);
            this.RadiusPort.Margin = new System.Windows.Forms.Padding (5, 0, 15, 0);
            this.RadiusPort.Maximum = new decimal (new int[] {
            100000,
            0,
            0,
            0});
            this.RadiusPort.Minimum = new decimal (new int[] {
            1,
            0,
            0,
            0});
            this.RadiusPort.Name = "RadiusPort";
            this.RadiusPort.Size = new System.Drawing.Size (129, 20);
            this.RadiusPort.TabIndex = 4;
            this.RadiusPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.RadiusPort.Value = new decimal (new int[] {
            1,
            0,
            0,
            0});
            // 
            // LabelSecret
            // 
            this.LabelSecret.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelSecret.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelSecret.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSecret.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelSecret.Location = new System.Drawing.Point (0, 140);
            this.LabelSecret.Margin = new System.Windows.Forms.Padding (0);
            this.LabelSecret.Name = "LabelSecret";
            this.LabelSecret.Size = new System.Drawing.Size (150, 20);
            this.LabelSecret.TabIndex = 71;
            this.LabelSecret.Text = "RADIUS Secret";
            this.LabelSecret.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // RadiusSecret
            // 
            this.RadiusSecret.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RadiusSecret.Location = new System.Drawing.Point (155, 141);
            this.RadiusSecret.Margin = new System.Windows.Forms.Padding (5, 1, 15, 1);
            this.RadiusSecret.Name = "RadiusSecret";
            this.RadiusSecret.Size = new System.Drawing.Size (129, 20);
            this.RadiusSecret.TabIndex = 5;
            // 
            // LabelAdminState
            // 
            this.LabelAdminState.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelAdminState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelAdminState.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAdminState.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelAdminState.Location = new System.Drawing.Point (150, 280);
            this.LabelAdminState.Margin = new System.Windows.Forms.Padding (0);
            this.LabelAdminState.Name = "LabelAdminState";
            this.LabelAdminState.Size = new System.Drawing.Size (149, 20);
            this.LabelAdminState.TabIndex = 28;
            this.LabelAdminState.Text = "Admin State";
            this.LabelAdminState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TP1AuthModeBox
            // 
            this.TP1AuthModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP1AuthModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TP1AuthModeBox.FormattingEnabled = true;
            this.TP1AuthModeBox.Location = new System.Drawing.Point (152, 300);
            this.TP1AuthModeBox.Margin = new System.Windows.Forms.Padding (2, 0, 2, 0);
            this.TP1AuthModeBox.Name = "TP1AuthModeBox";
            this.TP1AuthModeBox.Size = new System.Drawing.Size (145, 21);
            this.TP1AuthModeBox.TabIndex = 10;
            // 
            // TP2AuthModeBox
            // 
            this.TP2AuthModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP2AuthModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TP2AuthModeBox.FormattingEnabled = true;
            this.TP2AuthModeBox.Location = new System.Drawing.Point (152, 320);
            this.TP2AuthModeBox.Margin = new System.Windows.Forms.Padding (2, 0, 2, 0);
            this.TP2AuthModeBox.Name = "TP2AuthModeBox";
            this.TP2AuthModeBox.Size = new System.Drawing.Size (145, 21);
            this.TP2AuthModeBox.TabIndex = 11;
            // 
            // TP3AuthModeBox
            // 
            this.TP3AuthModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP3AuthModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TP3AuthModeBox.FormattingEnabled = true;
            this.TP3AuthModeBox.Location = new System.Drawing.Point (152, 340);
            this.TP3AuthModeBox.Margin = new System.Windows.Forms.Padding (2, 0, 2, 0);
            this.TP3AuthModeBox.Name = "TP3AuthModeBox";
            this.TP3AuthModeBox.Size = new System.Drawing.Size (145, 21);
            this.TP3AuthModeBox.TabIndex = 12;
            // 
            // TP4AuthModeBox
            // 
            this.TP4AuthModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP4AuthModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TP4AuthModeBox.FormattingEnabled = true;
            this.TP4AuthModeBox.Location = new System.Drawing.Point (152, 360);
            this.TP4AuthModeBox.Margin = new System.Windows.Forms.Padding (2, 0, 2, 0);
            this.TP4AuthModeBox.Name = "TP4AuthModeBox";
            this.TP4AuthModeBox.Size = new System.Drawing.Size (145, 21);
            this.TP4AuthModeBox.TabIndex = 13;
            // 
            // TPExtAuthModeBox
            // 
            this.TPExtAuthModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPExtAuthModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TPExtAuthModeBox.FormattingEnabled = true;
            this.TPExtAuthModeBox.Location = new System.Drawing.Point (152, 380);
            this.TPExtAuthModeBox.Margin = new System.Windows.Forms.Padding (2, 0, 2, 0);
            this.TPExtAuthModeBox.Name = "TPExtAuthModeBox";
            this.TPExtAuthModeBox.Size = new System.Drawing.Size (145, 21);
            this.TPExtAuthModeBox.TabIndex = 14;
            // 
            // FOAuthModeBox
            // 
            this.FOAuthModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FOAuthModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FOAuthModeBox.Enabled = false;
            this.FOAuthModeBox.FormattingEnabled = true;
            this.FOAuthModeBox.Location = new System.Drawing.Point (152, 400);
            this.FOAuthModeBox.Margin = new System.Windows.Forms.Padding (2, 0, 2, 0);
            this.FOAuthModeBox.Name = "FOAuthModeBox";
            this.FOAuthModeBox.Size = new System.Drawing.Size (145, 21);
            this.FOAuthModeBox.TabIndex = 15;
            // 
            // LabelReauthEnable
            // 
            this.LabelReauthEnable.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelReauthEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelReauthEnable.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelReauthEnable.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelReauthEnable.Location = new System.Drawing.Point (0, 180);
            this.LabelReauthEnable.Margin = new System.Windows.Forms.Padding (0);
            this.LabelReauthEnable.Name = "LabelReauthEnable";
            this.LabelReauthEnable.Size = new System.Drawing.Size (150, 20);
            this.LabelReauthEnable.TabIndex = 87;
            this.LabelReauthEnable.Text = "Reauthentication Enabled";
            this.LabelReauthEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelReauthPeriod
            // 
            this.LabelReauthPeriod.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelReauthPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelReauthPeriod.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelReauthPeriod.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelReauthPeriod.Location = new System.Drawing.Point (0, 200);
            this.LabelReauthPeriod.Margin = new System.Windows.Forms.Padding (0);
            this.LabelReauthPeriod.Name = "LabelReauthPeriod";
            this.LabelReauthPeriod.Size = new System.Drawing.Size (150, 20);
            this.LabelReauthPeriod.TabIndex = 88;
            this.LabelReauthPeriod.Text = "Reauthentication Period";
            this.LabelReauthPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelEAPTimeout
            // 
            this.LabelEAPTimeout.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelEAPTimeout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelEAPTimeout.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEAPTimeout.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelEAPTimeout.Location = new System.Drawing.Point (0, 220);
            this.LabelEAPTimeout.Margin = new System.Windows.Forms.Padding (0);
            this.LabelEAPTimeout.Name = "LabelEAPTimeout";
            this.LabelEAPTimeout.Size = new System.Drawing.Size (150, 20);
            this.LabelEAPTimeout.TabIndex = 89;
            this.LabelEAPTimeout.Text = "EAP Timeout";
            this.LabelEAPTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ReauthEnableBox
            // 
            this.ReauthEnableBox.AutoSize = true;
            this.ReauthEnableBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ReauthEnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReauthEnableBox.Location = new System.Drawing.Point (150, 181);
            this.ReauthEnableBox.Margin = new System.Windows.Forms.Padding (0, 1, 15, 1);
            this.ReauthEnableBox.Name = "ReauthEnableBox";
            this.ReauthEnableBox.Size = new System.Drawing.Size (134, 18);
            this.ReauthEnableBox.TabIndex = 7;
            this.ReauthEnableBox.UseVisualStyleBackColor = true;
            // 
            // ReauthPeriodBox
            // 
            this.ReauthPeriodBox.Location = new System.Drawing.Point (155, 200);
            this.ReauthPeriodBox.Margin = new System.Windows.Forms.Padding (5, 0, 15, 0);
            this.ReauthPeriodBox.Maximum = new decimal (new int[] {
            3600,
            0,
            0,
            0});
            this.ReauthPeriodBox.Minimum = new decimal (new int[] {
            1,
            0,
            0,
            0});
            this.ReauthPeriodBox.Name = "ReauthPeriodBox";
            this.ReauthPeriodBox.Size = new System.Drawing.Size (129, 20);
            this.ReauthPeriodBox.TabIndex = 8;
            this.ReauthPeriodBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ReauthPeriodBox.Value = new decimal (new int[] {
            1,
            0,
            0,
            0});
            // 
            // EAPTimeoutBox
            // 
            this.EAPTimeoutBox.Location = new System.Drawing.Point (155, 220);
            this.EAPTimeoutBox.Margin = new System.Windows.Forms.Padding (5, 0, 15, 0);
            this.EAPTimeoutBox.Maximum = new decimal (new int[] {
            255,
            0,
            0,
            0});
            this.EAPTimeoutBox.Minimum = new decimal (new int[] {
            1,
            0,
            0,
            0});
            this.EAPTimeoutBox.Name = "EAPTimeoutBox";
            this.EAPTimeoutBox.Size = new System.Drawing.Size (129, 20);
            this.EAPTimeoutBox.TabIndex = 9;
            this.EAPTimeoutBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.EAPTimeoutBox.Value = new decimal (new int[] {
            1,
            0,
            0,
            0});
            // 
            // LabelRadius1
            // 
            this.LabelRadius1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelRadius1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelRadius1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRadius1.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelRadius1.Location = new System.Drawing.Point (0, 80);
            this.LabelRadius1.Margin = new System.Windows.Forms.Padding (0);
            this.LabelRadius1.Name = "LabelRadius1";
            this.LabelRadius1.Size = new System.Drawing.Size (150, 20);
            this.LabelRadius1.TabIndex = 93;
            this.LabelRadius1.Text = "RADIUS IP (2)";
            this.LabelRadius1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelRadius2
            // 
            this.LabelRadius2.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelRadius2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelRadius2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular,
                 System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRadius2.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelRadius2.Location = new System.Drawing.Point (0, 100);
            this.LabelRadius2.Margin = new System.Windows.Forms.Padding (0);
            this.LabelRadius2.Name = "LabelRadius2";
            this.LabelRadius2.Size = new System.Drawing.Size (150, 20);
            this.LabelRadius2.TabIndex = 94;
            this.LabelRadius2.Text = "RADIUS IP (3)";
            this.LabelRadius2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Radius1IPBox
            // 
            this.Radius1IPBox.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject ("Radius1IPBox.IPAsAddress")));
            this.Radius1IPBox.Location = new System.Drawing.Point (155, 80);
            this.Radius1IPBox.Margin = new System.Windows.Forms.Padding (5, 0, 15, 0);
            this.Radius1IPBox.Name = "Radius1IPBox";
            this.Radius1IPBox.Size = new System.Drawing.Size (129, 20);
            this.Radius1IPBox.TabIndex = 2;
            this.Radius1IPBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Radius2IPBox
            // 
            this.Radius2IPBox.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject ("Radius2IPBox.IPAsAddress")));
            this.Radius2IPBox.Location = new System.Drawing.Point (155, 100);
            this.Radius2IPBox.Margin = new System.Windows.Forms.Padding (5, 0, 15, 0);
            this.Radius2IPBox.Name = "Radius2IPBox";
            this.Radius2IPBox.Size = new System.Drawing.Size (129, 20);
            this.Radius2IPBox.TabIndex = 3;
            this.Radius2IPBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Dot1XConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add (this.TablePanel);
            this.Name = "Dot1XConfigView";
            this.Size = new System.Drawing.Size (523, 446);
            this.TablePanel.ResumeLayout (false);
            this.TablePanel.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize)(this.RadiusPort)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.ReauthPeriodBox)).EndInit ();
            ((System.ComponentModel.ISupportInitialize)(this.EAPTimeoutBox)).EndInit ();
            this.ResumeLayout (false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TablePanel;
        private MIVEVO.Controls.LabelGradient LabelPort;
        private MIVEVO.Controls.LabelGradient LabelAdminState;
        private System.Windows.Forms.Label LabelConf;
        private MIVEVO.Controls.LabelGradient LabelEnable;
        private MIVEVO.Controls.LabelGradient LabelRadius0;
        private MIVEVO.Controls.LabelGradient LabelUDPPort;
        private MIVEVO.Controls.LabelGradient LabelSecret;
        private System.Windows.Forms.NumericUpDown RadiusPort;
        private System.Windows.Forms.Label LabelPortConfig;
        private System.Windows.Forms.ComboBox TP2AuthModeBox;
        private System.Windows.Forms.ComboBox TP1AuthModeBox;
        private System.Windows.Forms.ComboBox TP3AuthModeBox;
        private System.Windows.Forms.ComboBox TP4AuthModeBox;
        private System.Windows.Forms.ComboBox TPExtAuthModeBox;
        private System.Windows.Forms.ComboBox FOAuthModeBox;
        private System.Windows.Forms.CheckBox Dot1XEnableBox;
        private System.Windows.Forms.TextBox RadiusSecret;
        private MIVEVO.Controls.IPAddressControl Radius0IPBox;
        private MIVEVO.Controls.LabelGradient LabelReauthEnable;
        private MIVEVO.Controls.LabelGradient LabelReauthPeriod;
        private MIVEVO.Controls.LabelGradient LabelEAPTimeout;
        private System.Windows.Forms.CheckBox ReauthEnableBox;
        private System.Windows.Forms.NumericUpDown ReauthPeriodBox;
        private System.Windows.Forms.NumericUpDown EAPTimeoutBox;
        private MIVEVO.Controls.LabelGradient LabelRadius1;
        private MIVEVO.Controls.LabelGradient LabelRadius2;
        private MIVEVO.Controls.IPAddressControl Radius1IPBox;
        private MIVEVO.Controls.IPAddressControl Radius2IPBox;
        private System.Windows.Forms.TextBox UserPasswordBox;
        private MIVEVO.Controls.LabelGradient UserPasswordLabel;
    }
}
