/*
 * Presents the 802.1X settings of a device configuration as a WinForms page and ties each control
 * to a property of the Dot1x part of the assigned configuration. Assigning View checks the value's
 * type, stores it and then runs OnDatasourceChanged. That method fills the per-port mode lists,
 * binds every input and adds name and description labels into the table. Until a view is assigned,
 * the controls show only the designer defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MIVEVO.Controls;
using MIVEVO.Interfaces;
using MIVEVO.ValidationRules;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    /// <summary>
    /// Class takes care to render the ports configuration page.
    /// </summary>
    public class Dot1XConfigView : BaseView
    {
        /// <summary>
        /// Gets or sets the underlying model view as Interface.
        /// </summary>
        /// <value>The model (model) associated with this view object.</value>
        /// <exception cref="System.ArgumentException">Config does not fit to Page</exception>
        public IConfigView View
        {
            get { return myView; }
            set
            {
                // In the designer no configuration exists, so the setter returns before any
                // binding is attempted.
                if (DesignMode) return;
                // A null assignment is ignored and keeps the previously stored view and its
                // bindings.
                if (value == null) return;
                
                // Only ConfigView.TheView exposes the Dot1x object the bindings use; any other
                // IConfigView is rejected before any state changes.
                if (!(value is ConfigView.TheView))
                    throw new ArgumentException("Config does not fit to Page");

                myView = (ConfigView.TheView)value;
                // Binding runs here rather than in the constructor because the model only exists
                // once it is assigned.
                OnDatasourceChanged();
            }
        }

        /// <summary>
        /// Gets or sets the model (strong type of View).
        /// </summary>
        /// <value>The model (view, modelview) associated with this view object.</value>
        private ConfigView.TheView myView;

        public Dot1XConfigView()
        {
            // Builds the controls; they must exist before OnDatasourceChanged binds to them.
            InitializeComponent();
        }

        /// <summary>
        /// Called when datasource has changed.
        /// </summary>
        private void OnDatasourceChanged()
        {
            // The lists are filled with the auth_mode values before the SelectedItem bindings
            // below, so the bound value can be matched to an item; each box gets its own array
            // from Enum.GetValues.
            TP1AuthModeBox.DataSource = Enum.GetValues(typeof (ConfigView.Dot1XAuthPortView.auth_mode));
            TP2AuthModeBox.DataSource = Enum.GetValues(typeof (ConfigView.Dot1XAuthPortView.auth_mode));
            TP3AuthModeBox.DataSource = Enum.GetValues(typeof (ConfigView.Dot1XAuthPortView.auth_mode));
            TP4AuthModeBox.DataSource = Enum.GetValues(typeof (ConfigView.Dot1XAuthPortView.auth_mode));
            TPExtAuthModeBox.DataSource = Enum.GetValues(typeof (ConfigView.Dot1XAuthPortView.auth_mode));
            FOAuthModeBox.DataSource = Enum.GetValues(typeof (ConfigView.Dot1XAuthPortView.auth_mode));

            // One combo box per port, each bound to the AuthMode of its own port object under
            // Dot1x.
            this.Bind(TP1AuthModeBox, "SelectedItem", myView.Dot1x.TP1, "AuthMode", true);
            this.Bind(TP2AuthModeBox, "SelectedItem", myView.Dot1x.TP2, "AuthMode", true);
            this.Bind(TP3AuthModeBox, "SelectedItem", myView.Dot1x.TP3, "AuthMode", true);
            this.Bind(TP4AuthModeBox, "SelectedItem", myView.Dot1x.TP4, "AuthMode", true);
            this.Bind(TPExtAuthModeBox, "SelectedItem", myView.Dot1x.TPExt, "AuthMode", true);
            this.Bind(FOAuthModeBox, "SelectedItem", myView.Dot1x.FO, "AuthMode", true);

            this.Bind(Dot1XEnableBox, "Checked", myView.Dot1x, "Dot1x_Enable", true);

            this.Bind(Radius0IPBox, "IP", myView.Dot1x, "Radius_1_IP", true);
            this.Bind(Radius1IPBox, "IP", myView.Dot1x, "Radius_2_IP", true);
            this.Bind(Radius2IPBox, "IP", myView.Dot1x, "Radius_3_IP", true);
            
            // The three RADIUS address boxes take their Enabled state from Dot1x_Enable, the
            // property the checkbox above is bound to, so they follow that switch.
            this.Bind(Radius0IPBox, "Enabled", myView.Dot1x, "Dot1x_Enable", true);
            this.Bind(Radius1IPBox, "Enabled", myView.Dot1x, "Dot1x_Enable", true);
            this.Bind(Radius2IPBox, "Enabled", myView.Dot1x, "Dot1x_Enable", true);

            // RadiusPort allows 1 to 100000, ReauthPeriodBox 1 to 3600 and EAPTimeoutBox 1 to 255,
            // as set in InitializeComponent.
            this.Bind(RadiusPort, "Value", myView.Dot1x, "Radius_Port", true);
            this.Bind(RadiusSecret, "Text", myView.Dot1x, "Raduis_Secret", true);
            this.Bind(UserPasswordBox, "Text", myView.Dot1x, "UserPassword", true);

            this.Bind(ReauthEnableBox, "Checked", myView.Dot1x, "Dot1x_ReauthEnable", true);
            this.Bind(ReauthPeriodBox, "Value", myView.Dot1x, "Dot1x_ReauthTimer", true);
            this.Bind(EAPTimeoutBox, "Value", myView.Dot1x, "Dot1x_EAP_Timeout", true);

            // MACBox offers "-", ":" and "." but keeps the default editable style, so its Text
            // binding can also carry typed text.
            this.Bind(MACBox, "Text", myView.Dot1x, "MACSeperator", true);

            //
            // Create NameLabel and DescriptionLabel for entries
            //
            CreateDisplayNameLabel(TablePanel, myView.Dot1x, "TP1",   0, 16);
            CreateDisplayNameLabel(TablePanel, myView.Dot1x, "TP2",   0, 17);
            CreateDisplayNameLabel(TablePanel, myView.Dot1x, "TP3",   0, 18);
            CreateDisplayNameLabel(TablePanel, myView.Dot1x, "TP4",   0, 19);
            CreateDisplayNameLabel(TablePanel, myView.Dot1x, "TPExt", 0, 20);
            CreateDisplayNameLabel(TablePanel, myView.Dot1x, "FO",    0, 21);

            // Description labels fill column 2 of rows 2 to 12, the same rows as each setting's
            // label and input pair.
            CreateDescriptionLabel(TablePanel, myView.Dot1x, "Dot1x_Enable", 2, 2);
            CreateDescriptionLabel(TablePanel, myView.Dot1x, "Radius_1_IP", 2, 3);
            CreateDescriptionLabel(TablePanel, myView.Dot1x, "Radius_2_IP", 2, 4);
            CreateDescriptionLabel(TablePanel, myView.Dot1x, "Radius_3_IP", 2, 5);
            CreateDescriptionLabel(TablePanel, myView.Dot1x, "Radius_Port", 2, 6);
            CreateDescriptionLabel(TablePanel, myView.Dot1x, "Raduis_Secret", 2, 7);
            CreateDescriptionLabel(TablePanel, myView.Dot1x, "UserPassword", 2, 8);
            CreateDescriptionLabel(TablePanel, myView.Dot1x, "Dot1x_ReauthEnable", 2, 9);
            CreateDescriptionLabel(TablePanel, myView.Dot1x, "Dot1x_ReauthTimer", 2, 10);
            CreateDescriptionLabel(TablePanel, myView.Dot1x, "Dot1x_EAP_Timeout", 2, 11);
            CreateDescriptionLabel(TablePanel, myView.Dot1x, "MACSeperator", 2, 12);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, not from a finalizer, and only
            // when the designer created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        #region Graphical Ide Initialize Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dot1XConfigView));
            TablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.UserPasswordBox = new System.Windows.Forms.TextBox();
            this.UserPasswordLabel = new MIVEVO.Controls.LabelGradient();
            this.MACLabel = new MIVEVO.Controls.LabelGradient();
            this.LabelPort = new MIVEVO.Controls.LabelGradient();
            this.LabelPortConfig = new System.Windows.Forms.Label();
            LabelConf = new System.Windows.Forms.Label();
            this.LabelEnable = new MIVEVO.Controls.LabelGradient();
            Dot1XEnableBox = new System.Windows.Forms.CheckBox();
            this.LabelRadius0 = new MIVEVO.Controls.LabelGradient();
            Radius0IPBox = new MIVEVO.Controls.IPAddressControl();
            LabelUDPPort = new MIVEVO.Controls.LabelGradient();
            RadiusPort = new System.Windows.Forms.NumericUpDown();
            this.LabelSecret = new MIVEVO.Controls.LabelGradient();
            RadiusSecret = new System.Windows.Forms.TextBox();
            LabelAdminState = new MIVEVO.Controls.LabelGradient();
            TP1AuthModeBox = new System.Windows.Forms.ComboBox();
            TP2AuthModeBox = new System.Windows.Forms.ComboBox();
            TP3AuthModeBox = new System.Windows.Forms.ComboBox();
            TP4AuthModeBox = new System.Windows.Forms.ComboBox();
            TPExtAuthModeBox = new System.Windows.Forms.ComboBox();
            FOAuthModeBox = new System.Windows.Forms.ComboBox();
            LabelReauthEnable = new MIVEVO.Controls.LabelGradient();
            LabelReauthPeriod = new MIVEVO.Controls.LabelGradient();
            LabelEAPTimeout = new MIVEVO.Controls.LabelGradient();
            ReauthEnableBox = new System.Windows.Forms.CheckBox();
            ReauthPeriodBox = new System.Windows.Forms.NumericUpDown();
            EAPTimeoutBox = new System.Windows.Forms.NumericUpDown();
            LabelRadius1 = new MIVEVO.Controls.LabelGradient();
            LabelRadius2 = new MIVEVO.Controls.LabelGradient();
            Radius1IPBox = new MIVEVO.Controls.IPAddressControl();
            Radius2IPBox = new MIVEVO.Controls.IPAddressControl();
            MACBox = new System.Windows.Forms.ComboBox();
            TablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(RadiusPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ReauthPeriodBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(EAPTimeoutBox)).BeginInit();
            this.SuspendLayout();
            // 
            // TablePanel
            // 
            TablePanel.AutoScroll = true;
            TablePanel.AutoScrollMargin = new System.Drawing.Size(1, 1);
            TablePanel.BackColor = System.Drawing.SystemColors.Control;
            TablePanel.ColumnCount = 3;
            TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 149F));
            TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TablePanel.Controls.Add(this.UserPasswordBox, 1, 8);
            TablePanel.Controls.Add(this.UserPasswordLabel, 0, 8);
            TablePanel.Controls.Add(this.MACLabel, 0, 12);
            TablePanel.Controls.Add(this.LabelPort, 0, 15);
            TablePanel.Controls.Add(this.LabelPortConfig, 0, 14);
            TablePanel.Controls.Add(LabelConf, 0, 0);
            TablePanel.Controls.Add(this.LabelEnable, 0, 2);
            TablePanel.Controls.Add(Dot1XEnableBox, 1, 2);
            TablePanel.Controls.Add(this.LabelRadius0, 0, 3);
            TablePanel.Controls.Add(Radius0IPBox, 1, 3);
            TablePanel.Controls.Add(LabelUDPPort, 0, 6);
            TablePanel.Controls.Add(RadiusPort, 1, 6);
            TablePanel.Controls.Add(this.LabelSecret, 0, 7);
            TablePanel.Controls.Add(RadiusSecret, 1, 7);
            TablePanel.Controls.Add(LabelAdminState, 1, 15);
            TablePanel.Controls.Add(TP1AuthModeBox, 1, 16);
            TablePanel.Controls.Add(TP2AuthModeBox, 1, 17);
            TablePanel.Controls.Add(TP3AuthModeBox, 1, 18);
            TablePanel.Controls.Add(TP4AuthModeBox, 1, 19);
            TablePanel.Controls.Add(TPExtAuthModeBox, 1, 20);
            TablePanel.Controls.Add(FOAuthModeBox, 1, 21);
            TablePanel.Controls.Add(LabelReauthEnable, 0, 9);
            TablePanel.Controls.Add(LabelReauthPeriod, 0, 10);
            TablePanel.Controls.Add(LabelEAPTimeout, 0, 11);
            TablePanel.Controls.Add(ReauthEnableBox, 1, 9);
            TablePanel.Controls.Add(ReauthPeriodBox, 1, 10);
            TablePanel.Controls.Add(EAPTimeoutBox, 1, 11);
            TablePanel.Controls.Add(LabelRadius1, 0, 4);
            TablePanel.Controls.Add(LabelRadius2, 0, 5);
            TablePanel.Controls.Add(Radius1IPBox, 1, 4);
            TablePanel.Controls.Add(Radius2IPBox, 1, 5);
            TablePanel.Controls.Add(MACBox, 1, 12);
            TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            TablePanel.Location = new System.Drawing.Point(0, 0);
            TablePanel.Margin = new System.Windows.Forms.Padding(0);
            TablePanel.Name = "TablePanel";
            TablePanel.RowCount = 23;
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TablePanel.Size = new System.Drawing.Size(547, 470);
            TablePanel.TabIndex = 2;
            // 
            // UserPasswordBox
            // 
            this.UserPasswordBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserPasswordBox.Location = new System.Drawing.Point(155, 161);
            this.UserPasswordBox.Margin = new System.Windows.Forms.Padding(5, 1, 15, 1);
            this.UserPasswordBox.Name = "UserPasswordBox";
            this.UserPasswordBox.Size = new System.Drawing.Size(129, 20);
            this.UserPasswordBox.TabIndex = 100;
            // 
            // UserPasswordLabel
            // 
            this.UserPasswordLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.UserPasswordLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserPasswordLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserPasswordLabel.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.UserPasswordLabel.Location = new System.Drawing.Point(0, 160);
            this.UserPasswordLabel.Margin = new System.Windows.Forms.Padding(0);
            this.UserPasswordLabel.Name = "UserPasswordLabel";
            this.UserPasswordLabel.Size = new System.Drawing.Size(150, 20);
            this.UserPasswordLabel.TabIndex = 99;
            this.UserPasswordLabel.Text = "User Password";
            this.UserPasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MACLabel
            // 
            this.MACLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.MACLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MACLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MACLabel.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.MACLabel.Location = new System.Drawing.Point(0, 240);
            this.MACLabel.Margin = new System.Windows.Forms.Padding(0);
            this.MACLabel.Name = "MACLabel";
            this.MACLabel.Size = new System.Drawing.Size(150, 20);
            this.MACLabel.TabIndex = 97;
            this.MACLabel.Text = "MAC Separator";
            this.MACLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelPort
            // 
            this.LabelPort.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPort.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPort.Location = new System.Drawing.Point(0, 300);
            this.LabelPort.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPort.Name = "LabelPort";
            this.LabelPort.Size = new System.Drawing.Size(150, 20);
            this.LabelPort.TabIndex = 25;
            this.LabelPort.Text = "Port";
            this.LabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPortConfig
            // 
            this.LabelPortConfig.AutoSize = true;
            TablePanel.SetColumnSpan(this.LabelPortConfig, 2);
            this.LabelPortConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPortConfig.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPortConfig.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.LabelPortConfig.Location = new System.Drawing.Point(3, 280);
            this.LabelPortConfig.Name = "LabelPortConfig";
            this.LabelPortConfig.Size = new System.Drawing.Size(293, 20);
            this.LabelPortConfig.TabIndex = 67;
            this.LabelPortConfig.Text = "802.1X Port Configuration";
            // 
            // LabelConf
            // 
            LabelConf.AutoSize = true;
            TablePanel.SetColumnSpan(LabelConf, 2);
            LabelConf.Dock = System.Windows.Forms.DockStyle.Fill;
            LabelConf.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelConf.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            LabelConf.Location = new System.Drawing.Point(3, 0);
            LabelConf.Name = "LabelConf";
            LabelConf.Size = new System.Drawing.Size(293, 20);
            LabelConf.TabIndex = 67;
            LabelConf.Text = "802.1X Configuration";
            // 
            // LabelEnable
            // 
            this.LabelEnable.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEnable.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelEnable.Location = new System.Drawing.Point(0, 40);
            this.LabelEnable.Margin = new System.Windows.Forms.Padding(0);
            this.LabelEnable.Name = "LabelEnable";
            this.LabelEnable.Size = new System.Drawing.Size(150, 20);
            this.LabelEnable.TabIndex = 68;
            this.LabelEnable.Text = "Enable";
            this.LabelEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Dot1XEnableBox
            // 
            Dot1XEnableBox.AutoSize = true;
            Dot1XEnableBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Dot1XEnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
            Dot1XEnableBox.Location = new System.Drawing.Point(150, 41);
            Dot1XEnableBox.Margin = new System.Windows.Forms.Padding(0, 1, 15, 1);
            Dot1XEnableBox.Name = "Dot1XEnableBox";
            Dot1XEnableBox.Size = new System.Drawing.Size(134, 18);
            Dot1XEnableBox.TabIndex = 84;
            Dot1XEnableBox.UseVisualStyleBackColor = true;
            // 
            // LabelRadius0
            // 
            this.LabelRadius0.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelRadius0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelRadius0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelRadius0.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelRadius0.Location = new System.Drawing.Point(0, 60);
            this.LabelRadius0.Margin = new System.Windows.Forms.Padding(0);
            this.LabelRadius0.Name = "LabelRadius0";
            this.LabelRadius0.Size = new System.Drawing.Size(150, 20);
            this.LabelRadius0.TabIndex = 69;
            this.LabelRadius0.Text = "RADIUS IP (1)";
            this.LabelRadius0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Radius0IPBox
            // 
            Radius0IPBox.Dock = System.Windows.Forms.DockStyle.Fill;
            Radius0IPBox.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("Radius0IPBox.IPAsAddress")));
            Radius0IPBox.Location = new System.Drawing.Point(155, 60);
            Radius0IPBox.Margin = new System.Windows.Forms.Padding(5, 0, 15, 0);
            Radius0IPBox.Name = "Radius0IPBox";
            Radius0IPBox.Size = new System.Drawing.Size(129, 20);
            Radius0IPBox.TabIndex = 86;
            Radius0IPBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelUDPPort
            // 
            LabelUDPPort.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            LabelUDPPort.Dock = System.Windows.Forms.DockStyle.Fill;
            LabelUDPPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelUDPPort.GradientColorTwo = System.Drawing.Color.DarkGray;
            LabelUDPPort.Location = new System.Drawing.Point(0, 120);
            LabelUDPPort.Margin = new System.Windows.Forms.Padding(0);
            LabelUDPPort.Name = "LabelUDPPort";
            LabelUDPPort.Size = new System.Drawing.Size(150, 20);
            LabelUDPPort.TabIndex = 70;
            LabelUDPPort.Text = "RADIUS UDP Port";
            LabelUDPPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RadiusPort
            // 
            RadiusPort.Dock = System.Windows.Forms.DockStyle.Fill;
            RadiusPort.Location = new System.Drawing.Point(155, 120);
            RadiusPort.Margin = new System.Windows.Forms.Padding(5, 0, 15, 0);
            RadiusPort.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            RadiusPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            RadiusPort.Name = "RadiusPort";
            RadiusPort.Size = new System.Drawing.Size(129, 20);
            RadiusPort.TabIndex = 76;
            RadiusPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            RadiusPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // LabelSecret
            // 
            this.LabelSecret.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelSecret.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelSecret.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSecret.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelSecret.Location = new System.Drawing.Point(0, 140);
            this.LabelSecret.Margin = new System.Windows.Forms.Padding(0);
            this.LabelSecret.Name = "LabelSecret";
            this.LabelSecret.Size = new System.Drawing.Size(150, 20);
            this.LabelSecret.TabIndex = 71;
            this.LabelSecret.Text = "RADIUS Secret";
            this.LabelSecret.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RadiusSecret
            // 
            RadiusSecret.Dock = System.Windows.Forms.DockStyle.Fill;
            RadiusSecret.Location = new System.Drawing.Point(155, 141);
            RadiusSecret.Margin = new System.Windows.Forms.Padding(5, 1, 15, 1);
            RadiusSecret.Name = "RadiusSecret";
            RadiusSecret.Size = new System.Drawing.Size(129, 20);
            RadiusSecret.TabIndex = 85;
            // 
            // LabelAdminState
            // 
            LabelAdminState.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            LabelAdminState.Dock = System.Windows.Forms.DockStyle.Fill;
            LabelAdminState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelAdminState.GradientColorTwo = System.Drawing.Color.DarkGray;
            LabelAdminState.Location = new System.Drawing.Point(150, 300);
            LabelAdminState.Margin = new System.Windows.Forms.Padding(0);
            LabelAdminState.Name = "LabelAdminState";
            LabelAdminState.Size = new System.Drawing.Size(149, 20);
            LabelAdminState.TabIndex = 28;
            LabelAdminState.Text = "Admin State";
            LabelAdminState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TP1AuthModeBox
            // 
            TP1AuthModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            TP1AuthModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TP1AuthModeBox.FormattingEnabled = true;
            TP1AuthModeBox.Location = new System.Drawing.Point(152, 320);
            TP1AuthModeBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            TP1AuthModeBox.Name = "TP1AuthModeBox";
            TP1AuthModeBox.Size = new System.Drawing.Size(145, 21);
            TP1AuthModeBox.TabIndex = 79;
            // 
            // TP2AuthModeBox
            // 
            TP2AuthModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            TP2AuthModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TP2AuthModeBox.FormattingEnabled = true;
            TP2AuthModeBox.Location = new System.Drawing.Point(152, 340);
            TP2AuthModeBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            TP2AuthModeBox.Name = "TP2AuthModeBox";
            TP2AuthModeBox.Size = new System.Drawing.Size(145, 21);
            TP2AuthModeBox.TabIndex = 78;
            // 
            // TP3AuthModeBox
            // 
            TP3AuthModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            TP3AuthModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TP3AuthModeBox.FormattingEnabled = true;
            TP3AuthModeBox.Location = new System.Drawing.Point(152, 360);
            TP3AuthModeBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            TP3AuthModeBox.Name = "TP3AuthModeBox";
            TP3AuthModeBox.Size = new System.Drawing.Size(145, 21);
            TP3AuthModeBox.TabIndex = 80;
            // 
            // TP4AuthModeBox
            // 
            TP4AuthModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            TP4AuthModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TP4AuthModeBox.FormattingEnabled = true;
            TP4AuthModeBox.Location = new System.Drawing.Point(152, 380);
            TP4AuthModeBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            TP4AuthModeBox.Name = "TP4AuthModeBox";
            TP4AuthModeBox.Size = new System.Drawing.Size(145, 21);
            TP4AuthModeBox.TabIndex = 81;
            // 
            // TPExtAuthModeBox
            // 
            TPExtAuthModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            TPExtAuthModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            TPExtAuthModeBox.FormattingEnabled = true;
            TPExtAuthModeBox.Location = new System.Drawing.Point(152, 400);
            TPExtAuthModeBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            TPExtAuthModeBox.Name = "TPExtAuthModeBox";
            TPExtAuthModeBox.Size = new System.Drawing.Size(145, 21);
            TPExtAuthModeBox.TabIndex = 82;
            // 
            // FOAuthModeBox
            // 
            FOAuthModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            FOAuthModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            FOAuthModeBox.Enabled = false;
            FOAuthModeBox.FormattingEnabled = true;
            FOAuthModeBox.Location = new System.Drawing.Point(152, 420);
            FOAuthModeBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            FOAuthModeBox.Name = "FOAuthModeBox";
            FOAuthModeBox.Size = new System.Drawing.Size(145, 21);
            FOAuthModeBox.TabIndex = 83;
            // 
            // LabelReauthEnable
            // 
            LabelReauthEnable.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            LabelReauthEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            LabelReauthEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelReauthEnable.GradientColorTwo = System.Drawing.Color.DarkGray;
            LabelReauthEnable.Location = new System.Drawing.Point(0, 180);
            LabelReauthEnable.Margin = new System.Windows.Forms.Padding(0);
            LabelReauthEnable.Name = "LabelReauthEnable";
            LabelReauthEnable.Size = new System.Drawing.Size(150, 20);
            LabelReauthEnable.TabIndex = 87;
            LabelReauthEnable.Text = "Reauthentication Enabled";
            LabelReauthEnable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelReauthPeriod
            // 
            LabelReauthPeriod.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            LabelReauthPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            LabelReauthPeriod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelReauthPeriod.GradientColorTwo = System.Drawing.Color.DarkGray;
            LabelReauthPeriod.Location = new System.Drawing.Point(0, 200);
            LabelReauthPeriod.Margin = new System.Windows.Forms.Padding(0);
            LabelReauthPeriod.Name = "LabelReauthPeriod";
            LabelReauthPeriod.Size = new System.Drawing.Size(150, 20);
            LabelReauthPeriod.TabIndex = 88;
            LabelReauthPeriod.Text = "Reauthentication Period";
            LabelReauthPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelEAPTimeout
            // 
            LabelEAPTimeout.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            LabelEAPTimeout.Dock = System.Windows.Forms.DockStyle.Fill;
            LabelEAPTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelEAPTimeout.GradientColorTwo = System.Drawing.Color.DarkGray;
            LabelEAPTimeout.Location = new System.Drawing.Point(0, 220);
            LabelEAPTimeout.Margin = new System.Windows.Forms.Padding(0);
            LabelEAPTimeout.Name = "LabelEAPTimeout";
            LabelEAPTimeout.Size = new System.Drawing.Size(150, 20);
            LabelEAPTimeout.TabIndex = 89;
            LabelEAPTimeout.Text = "EAP Timeout";
            LabelEAPTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ReauthEnableBox
            // 
            ReauthEnableBox.AutoSize = true;
            ReauthEnableBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ReauthEnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
            ReauthEnableBox.Location = new System.Drawing.Point(150, 181);
            ReauthEnableBox.Margin = new System.Windows.Forms.Padding(0, 1, 15, 1);
            ReauthEnableBox.Name = "ReauthEnableBox";
            ReauthEnableBox.Size = new System.Drawing.Size(134, 18);
            ReauthEnableBox.TabIndex = 90;
            ReauthEnableBox.UseVisualStyleBackColor = true;
            // 
            // ReauthPeriodBox
            // 
            ReauthPeriodBox.Location = new System.Drawing.Point(155, 200);
            ReauthPeriodBox.Margin = new System.Windows.Forms.Padding(5, 0, 15, 0);
            ReauthPeriodBox.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            ReauthPeriodBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            ReauthPeriodBox.Name = "ReauthPeriodBox";
            ReauthPeriodBox.Size = new System.Drawing.Size(129, 20);
            ReauthPeriodBox.TabIndex = 91;
            ReauthPeriodBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            ReauthPeriodBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // EAPTimeoutBox
            // 
            EAPTimeoutBox.Location = new System.Drawing.Point(155, 220);
            EAPTimeoutBox.Margin = new System.Windows.Forms.Padding(5, 0, 15, 0);
            EAPTimeoutBox.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            EAPTimeoutBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            EAPTimeoutBox.Name = "EAPTimeoutBox";
            EAPTimeoutBox.Size = new System.Drawing.Size(129, 20);
            EAPTimeoutBox.TabIndex = 92;
            EAPTimeoutBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            EAPTimeoutBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // LabelRadius1
            // 
            LabelRadius1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            LabelRadius1.Dock = System.Windows.Forms.DockStyle.Fill;
            LabelRadius1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelRadius1.GradientColorTwo = System.Drawing.Color.DarkGray;
            LabelRadius1.Location = new System.Drawing.Point(0, 80);
            LabelRadius1.Margin = new System.Windows.Forms.Padding(0);
            LabelRadius1.Name = "LabelRadius1";
            LabelRadius1.Size = new System.Drawing.Size(150, 20);
            LabelRadius1.TabIndex = 93;
            LabelRadius1.Text = "RADIUS IP (2)";
            LabelRadius1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelRadius2
            // 
            LabelRadius2.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            LabelRadius2.Dock = System.Windows.Forms.DockStyle.Fill;
            LabelRadius2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelRadius2.GradientColorTwo = System.Drawing.Color.DarkGray;
            LabelRadius2.Location = new System.Drawing.Point(0, 100);
            LabelRadius2.Margin = new System.Windows.Forms.Padding(0);
            LabelRadius2.Name = "LabelRadius2";
            LabelRadius2.Size = new System.Drawing.Size(150, 20);
            LabelRadius2.TabIndex = 94;
            LabelRadius2.Text = "RADIUS IP (3)";
            LabelRadius2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Radius1IPBox
            // 
            Radius1IPBox.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("Radius1IPBox.IPAsAddress")));
            Radius1IPBox.Location = new System.Drawing.Point(155, 80);
            Radius1IPBox.Margin = new System.Windows.Forms.Padding(5, 0, 15, 0);
            Radius1IPBox.Name = "Radius1IPBox";
            Radius1IPBox.Size = new System.Drawing.Size(129, 20);
            Radius1IPBox.TabIndex = 95;
            Radius1IPBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Radius2IPBox
            // 
            Radius2IPBox.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("Radius2IPBox.IPAsAddress")));
            Radius2IPBox.Location = new System.Drawing.Point(155, 100);
            Radius2IPBox.Margin = new System.Windows.Forms.Padding(5, 0, 15, 0);
            Radius2IPBox.Name = "Radius2IPBox";
            Radius2IPBox.Size = new System.Drawing.Size(129, 20);
            Radius2IPBox.TabIndex = 96;
            Radius2IPBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MACBox
            // 
            MACBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            MACBox.FormattingEnabled = true;
            MACBox.Items.AddRange(new object[] {
            "-",
            ":",
            "."});
            MACBox.Location = new System.Drawing.Point(155, 240);
            MACBox.Margin = new System.Windows.Forms.Padding(5, 0, 15, 0);
            MACBox.Name = "MACBox";
            MACBox.Size = new System.Drawing.Size(129, 24);
            MACBox.TabIndex = 98;
            // 
            // Dot1XConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(TablePanel);
            this.Name = "Dot1XConfigView";
            this.Size = new System.Drawing.Size(547, 470);
            TablePanel.ResumeLayout(false);
            TablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(RadiusPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ReauthPeriodBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(EAPTimeoutBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Three columns (150 px, 149 px, rest) and 23 rows of 20 px; rows 0 and 14 hold section
        /// headings and row 15 the port list headers.
        /// </summary>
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
        /// <summary>
        /// Disabled in InitializeComponent, so the FO port's mode is shown but cannot be changed
        /// here.
        /// </summary>
        private System.Windows.Forms.ComboBox FOAuthModeBox;
        /// <summary>
        /// Its Checked state drives Dot1x_Enable, which also enables or disables the three RADIUS
        /// address boxes.
        /// </summary>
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
        private MIVEVO.Controls.LabelGradient MACLabel;
        private System.Windows.Forms.ComboBox MACBox;
        private MIVEVO.Controls.LabelGradient UserPasswordLabel;
        private System.Windows.Forms.TextBox UserPasswordBox;
    }
}
