/*
 * A Windows Forms page that edits the RSTP settings of a device configuration. The constructor
 * builds a fixed table layout. Assigning a TheView to View stores it and calls
 * OnDatasourceChanged, which binds each control to a property on myView.RSTP or on one of the port
 * objects under myView.Proto. It also adds name and description labels into free table cells.
 * Until a view is assigned, the controls show no configuration data.
 */
namespace MIVEVO.Devices.ISABEL1000I1G.Page {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using MIVEVO.Controls;
    using static MIVEVO.Devices.ISABEL1000I1G.Config;
    using MIVEVO.Interfaces;
    using MIVEVO.ValidationRules;

    using static MIVEVO.Devices.ISABEL1000I1G.ConfigView;

    /// <summary>
    /// The rstp config view.
    /// </summary>
    public class RSTPConfigView : BaseView {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A table with 4 columns and 18 rows of 20 px each. Rows 0–6 hold the system settings and
        /// rows 8–16 the port table. Column 0 holds labels, column 1 holds values or Enable boxes,
        /// column 2 holds Edge boxes, and column 3 holds description labels.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel TablePanel;
        private MIVEVO.Controls.LabelGradient LabelPort;
        private MIVEVO.Controls.LabelGradient LabelEnabled;
        private System.Windows.Forms.CheckBox TP1Enable;
        private System.Windows.Forms.CheckBox TP2Enable;
        private System.Windows.Forms.CheckBox TP3Enable;
        private System.Windows.Forms.CheckBox TP4Enable;
        private System.Windows.Forms.CheckBox TPExtEnable;
        private System.Windows.Forms.CheckBox FOEnable;
        private MIVEVO.Controls.LabelGradient LabelEdge;
        private System.Windows.Forms.CheckBox TP1Edge;
        private System.Windows.Forms.CheckBox TP2Edge;
        private System.Windows.Forms.CheckBox TP3Edge;
        private System.Windows.Forms.CheckBox TP4Edge;
        private System.Windows.Forms.CheckBox TPExtEdge;
        private System.Windows.Forms.CheckBox FOEdge;
        private System.Windows.Forms.Label LabelSysConf;
        private MIVEVO.Controls.LabelGradient LabelPrio;
        private MIVEVO.Controls.LabelGradient LabelHello;
        private MIVEVO.Controls.LabelGradient LabelAge;
        private MIVEVO.Controls.LabelGradient LabelDelay;
        private MIVEVO.Controls.LabelGradient LabelVersion;
        private System.Windows.Forms.ComboBox SysPrioBox;
        private System.Windows.Forms.ComboBox VersionBox;
        private System.Windows.Forms.NumericUpDown HelloTimeBox;
        private System.Windows.Forms.NumericUpDown AgeBox;
        private System.Windows.Forms.NumericUpDown DelayBox;
        private MIVEVO.Controls.LabelGradient LabelAggrigations;
        private System.Windows.Forms.Label LabelPortConfig;
        private System.Windows.Forms.CheckBox AggrigationsBox;

        /// <summary>The my view.</summary>
        private TheView myView;

        /// <summary>
        /// Binds the controls to the current view.
        /// </summary>
        private void OnDatasourceChanged() {
            // RSTP Config
            SysPrioBox.DataSource = Enum.GetValues(typeof(RSTP_View.RSTP_Prio));
            // DataSource is set first so the list holds the enum values that SelectedItem is bound
            // to.
            this.Bind(SysPrioBox, "SelectedItem", this.myView.RSTP, "Prio", true);

            this.VersionBox.DataSource = Enum.GetValues(typeof(RSTP_View.RSTP_Version));
            // Property names are passed as strings and matched to members of myView.RSTP by Bind,
            // so the compiler does not check them; renaming a property needs the same change here.
            this.Bind(VersionBox, "SelectedItem", this.myView.RSTP, "RTSPVersion", true);

            // Allowed values come from InitializeComponent: HelloTime 0–10, MaxAge 0–40 and
            // ForwardDelay 0–30 (default minimum 0).
            this.Bind(HelloTimeBox, "Value", this.myView.RSTP, "HelloTime", true);
            this.Bind(AgeBox, "Value", this.myView.RSTP, "MaxAge", true);
            this.Bind(DelayBox, "Value", this.myView.RSTP, "ForwardDelay", true);

            // RSTP-Port-Config
            this.Bind(TP1Enable, "Checked", this.myView.Proto.TP1, "RSTP_Enable", true);
            // Port rows follow the same order in every column: TP1, TP2, TP3, TP4, TPExt, FO sit
            // in rows 11 to 16, with Enable in column 1.
            this.Bind(TP2Enable, "Checked", this.myView.Proto.TP2, "RSTP_Enable", true);
            this.Bind(TP3Enable, "Checked", this.myView.Proto.TP3, "RSTP_Enable", true);
            this.Bind(TP4Enable, "Checked", this.myView.Proto.TP4, "RSTP_Enable", true);
            this.Bind(TPExtEnable, "Checked", this.myView.Proto.TPExt, "RSTP_Enable", true);
            this.Bind(FOEnable, "Checked", this.myView.Proto.FO, "RSTP_Enable", true);

            // The Edge boxes sit in column 2 of the same rows and bind to each port's RSTP_Edge.
            this.Bind(TP1Edge, "Checked", this.myView.Proto.TP1, "RSTP_Edge", true);
            this.Bind(TP2Edge, "Checked", this.myView.Proto.TP2, "RSTP_Edge", true);
            this.Bind(TP3Edge, "Checked", this.myView.Proto.TP3, "RSTP_Edge", true);
            this.Bind(TP4Edge, "Checked", this.myView.Proto.TP4, "RSTP_Edge", true);
            this.Bind(TPExtEdge, "Checked", this.myView.Proto.TPExt, "RSTP_Edge", true);
            this.Bind(FOEdge, "Checked", this.myView.Proto.FO, "RSTP_Edge", true);

            // Aggregation is bound to the system-level RSTP object, not to a port, and sits in row
            // 10.
            this.Bind(AggrigationsBox, "Checked", this.myView.RSTP, "Aggrigation_Enable", true);

            /*
             * This section will bind Names to PortDefenitions
             */
            CreateDisplayNameLabel(TablePanel, myView.Proto, "TP1", 0, 11);
            // Name labels go into column 0 of rows 11–16, beside that port's check boxes; the
            // string names the member of Proto to read.
            CreateDisplayNameLabel(TablePanel, myView.Proto, "TP2", 0, 12);
            CreateDisplayNameLabel(TablePanel, myView.Proto, "TP3", 0, 13);
            CreateDisplayNameLabel(TablePanel, myView.Proto, "TP4", 0, 14);
            CreateDisplayNameLabel(TablePanel, myView.Proto, "TPExt", 0, 15);
            CreateDisplayNameLabel(TablePanel, myView.Proto, "FO", 0, 16);

            /*
             * This section will bind Descriptions to ConfigSettings
             */
            CreateDescriptionLabel(TablePanel, myView.RSTP, "Prio", 3, 2);
            // Descriptions go into column 3 of rows 2–6 and 10, the same rows as the setting
            // labels placed in InitializeComponent.
            CreateDescriptionLabel(TablePanel, myView.RSTP, "HelloTime", 3, 3);
            CreateDescriptionLabel(TablePanel, myView.RSTP, "MaxAge", 3, 4);
            CreateDescriptionLabel(TablePanel, myView.RSTP, "ForwardDelay", 3, 5);
            CreateDescriptionLabel(TablePanel, myView.RSTP, "RTSPVersion", 3, 6);

            CreateDescriptionLabel(TablePanel, myView.RSTP, "Aggrigation_Enable", 3, 10);
        }

        public IConfigView View {
            get {
                return this.myView;
            }

            set {
                // In the designer, or when given null, the setter returns early and keeps the
                // previous view and bindings.
                if (this.DesignMode || (value == null)) {
                    return;
                }

                // Any other IConfigView type throws before myView is changed.
                if (!(value is TheView)) {
                    throw new ArgumentException("Config does not fit to Page");
                }

                this.myView = (TheView)value;
                // Binding happens only here, each time a non-null TheView is assigned.
                this.OnDatasourceChanged();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            // The base call disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.TablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.LabelAggrigations = new MIVEVO.Controls.LabelGradient();
            this.LabelPort = new MIVEVO.Controls.LabelGradient();
            this.TP1Enable = new System.Windows.Forms.CheckBox();
            this.TP2Enable = new System.Windows.Forms.CheckBox();
            this.TP3Enable = new System.Windows.Forms.CheckBox();
            this.TP4Enable = new System.Windows.Forms.CheckBox();
            this.TPExtEnable = new System.Windows.Forms.CheckBox();
            this.FOEnable = new System.Windows.Forms.CheckBox();
            this.TP1Edge = new System.Windows.Forms.CheckBox();
            this.TP2Edge = new System.Windows.Forms.CheckBox();
            this.TP3Edge = new System.Windows.Forms.CheckBox();
            this.TP4Edge = new System.Windows.Forms.CheckBox();
            this.TPExtEdge = new System.Windows.Forms.CheckBox();
            this.FOEdge = new System.Windows.Forms.CheckBox();
            this.LabelSysConf = new System.Windows.Forms.Label();
            this.LabelPrio = new MIVEVO.Controls.LabelGradient();
            this.LabelHello = new MIVEVO.Controls.LabelGradient();
            this.LabelAge = new MIVEVO.Controls.LabelGradient();
            this.LabelDelay = new MIVEVO.Controls.LabelGradient();
            this.LabelVersion = new MIVEVO.Controls.LabelGradient();
            this.SysPrioBox = new System.Windows.Forms.ComboBox();
            this.VersionBox = new System.Windows.Forms.ComboBox();
            this.HelloTimeBox = new System.Windows.Forms.NumericUpDown();
            this.AgeBox = new System.Windows.Forms.NumericUpDown();
            this.DelayBox = new System.Windows.Forms.NumericUpDown();
            this.LabelEnabled = new MIVEVO.Controls.LabelGradient();
            this.LabelEdge = new MIVEVO.Controls.LabelGradient();
            this.LabelPortConfig = new System.Windows.Forms.Label();
            this.AggrigationsBox = new System.Windows.Forms.CheckBox();
            this.TablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelloTimeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DelayBox)).BeginInit();
            this.SuspendLayout();
            // 
            // TablePanel
            // 
            this.TablePanel.AutoScroll = true;
            this.TablePanel.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.TablePanel.BackColor = System.Drawing.SystemColors.Control;
            this.TablePanel.ColumnCount = 4;
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TablePanel.Controls.Add(this.LabelAggrigations, 0, 10);
            this.TablePanel.Controls.Add(this.LabelEnabled, 1, 9);
            this.TablePanel.Controls.Add(this.LabelPort, 0, 9);
            this.TablePanel.Controls.Add(this.TP1Enable, 1, 11);
            this.TablePanel.Controls.Add(this.TP2Enable, 1, 12);
            this.TablePanel.Controls.Add(this.TP3Enable, 1, 13);
            this.TablePanel.Controls.Add(this.TP4Enable, 1, 14);
            this.TablePanel.Controls.Add(this.TPExtEnable, 1, 15);
            this.TablePanel.Controls.Add(this.FOEnable, 1, 16);
            this.TablePanel.Controls.Add(this.LabelEdge, 2, 9);
            this.TablePanel.Controls.Add(this.TP1Edge, 2, 11);
            this.TablePanel.Controls.Add(this.TP2Edge, 2, 12);
            this.TablePanel.Controls.Add(this.TP3Edge, 2, 13);
            this.TablePanel.Controls.Add(this.TP4Edge, 2, 14);
            this.TablePanel.Controls.Add(this.TPExtEdge, 2, 15);
            this.TablePanel.Controls.Add(this.FOEdge, 2, 16);
            this.TablePanel.Controls.Add(this.LabelPortConfig, 0, 8);
            this.TablePanel.Controls.Add(this.LabelSysConf, 0, 0);
            this.TablePanel.Controls.Add(this.LabelPrio, 0, 2);
            this.TablePanel.Controls.Add(this.LabelHello, 0, 3);
            this.TablePanel.Controls.Add(this.LabelAge, 0, 4);
            this.TablePanel.Controls.Add(this.LabelDelay, 0, 5);
            this.TablePanel.Controls.Add(this.LabelVersion, 0, 6);
            this.TablePanel.Controls.Add(this.SysPrioBox, 1, 2);
            this.TablePanel.Controls.Add(this.VersionBox, 1, 6);
            this.TablePanel.Controls.Add(this.HelloTimeBox, 1, 3);
            this.TablePanel.Controls.Add(this.AgeBox, 1, 4);
            this.TablePanel.Controls.Add(this.DelayBox, 1, 5);
            this.TablePanel.Controls.Add(this.AggrigationsBox, 1, 10);
            this.TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablePanel.Location = new System.Drawing.Point(0, 0);
            this.TablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.TablePanel.Name = "TablePanel";
            this.TablePanel.RowCount = 18;
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.Size = new System.Drawing.Size(523, 394);
            this.TablePanel.TabIndex = 2;
            // 
            // LabelAggrigations
            // 
            this.LabelAggrigations.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelAggrigations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelAggrigations.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAggrigations.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelAggrigations.Location = new System.Drawing.Point(0, 200);
            this.LabelAggrigations.Margin = new System.Windows.Forms.Padding(0);
            this.LabelAggrigations.Name = "LabelAggrigations";
            this.LabelAggrigations.Size = new System.Drawing.Size(150, 20);
            this.LabelAggrigations.TabIndex = 28;
            this.LabelAggrigations.Text = "Aggregations";
            this.LabelAggrigations.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelEnabled
            // 
            this.LabelEnabled.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEnabled.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelEnabled.Location = new System.Drawing.Point(150, 180);
            this.LabelEnabled.Margin = new System.Windows.Forms.Padding(0);
            this.LabelEnabled.Name = "LabelEnabled";
            this.LabelEnabled.Size = new System.Drawing.Size(101, 20);
            this.LabelEnabled.TabIndex = 28;
            this.LabelEnabled.Text = "Enabled";
            this.LabelEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPort
            // 
            this.LabelPort.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPort.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPort.Location = new System.Drawing.Point(0, 180);
            this.LabelPort.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPort.Name = "LabelPort";
            this.LabelPort.Size = new System.Drawing.Size(150, 20);
            this.LabelPort.TabIndex = 25;
            this.LabelPort.Text = "Port";
            this.LabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TP1Enable
            // 
            this.TP1Enable.AutoSize = true;
            this.TP1Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP1Enable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP1Enable.Location = new System.Drawing.Point(156, 221);
            this.TP1Enable.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP1Enable.Name = "TP1Enable";
            this.TP1Enable.Size = new System.Drawing.Size(94, 18);
            this.TP1Enable.TabIndex = 6;
            this.TP1Enable.UseVisualStyleBackColor = true;
            // 
            // TP2Enable
            // 
            this.TP2Enable.AutoSize = true;
            this.TP2Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP2Enable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP2Enable.Location = new System.Drawing.Point(156, 241);
            this.TP2Enable.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP2Enable.Name = "TP2Enable";
            this.TP2Enable.Size = new System.Drawing.Size(94, 18);
            this.TP2Enable.TabIndex = 8;
            this.TP2Enable.UseVisualStyleBackColor = true;
            // 
            // TP3Enable
            // 
            this.TP3Enable.AutoSize = true;
            this.TP3Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP3Enable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP3Enable.Location = new System.Drawing.Point(156, 261);
            this.TP3Enable.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP3Enable.Name = "TP3Enable";
            this.TP3Enable.Size = new System.Drawing.Size(94, 18);
            this.TP3Enable.TabIndex = 10;
            this.TP3Enable.UseVisualStyleBackColor = true;
            // 
            // TP4Enable
            // 
            this.TP4Enable.AutoSize = true;
            this.TP4Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP4Enable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP4Enable.Location = new System.Drawing.Point(156, 281);
            this.TP4Enable.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP4Enable.Name = "TP4Enable";
            this.TP4Enable.Size = new System.Drawing.Size(94, 18);
            this.TP4Enable.TabIndex = 12;
            this.TP4Enable.UseVisualStyleBackColor = true;
            // 
            // TPExtEnable
            // 
            this.TPExtEnable.AutoSize = true;
            this.TPExtEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TPExtEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPExtEnable.Location = new System.Drawing.Point(156, 301);
            this.TPExtEnable.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TPExtEnable.Name = "TPExtEnable";
            this.TPExtEnable.Size = new System.Drawing.Size(94, 18);
            this.TPExtEnable.TabIndex = 14;
            this.TPExtEnable.UseVisualStyleBackColor = true;
            // 
            // FOEnable
            // 
            this.FOEnable.AutoSize = true;
            this.FOEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FOEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FOEnable.Location = new System.Drawing.Point(156, 321);
            this.FOEnable.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.FOEnable.Name = "FOEnable";
            this.FOEnable.Size = new System.Drawing.Size(94, 18);
            this.FOEnable.TabIndex = 16;
            this.FOEnable.UseVisualStyleBackColor = true;
            // 
            // TP1Edge
            // 
            this.TP1Edge.AutoSize = true;
            this.TP1Edge.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP1Edge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP1Edge.Location = new System.Drawing.Point(257, 221);
            this.TP1Edge.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP1Edge.Name = "TP1Edge";
            this.TP1Edge.Size = new System.Drawing.Size(72, 18);
            this.TP1Edge.TabIndex = 7;
            this.TP1Edge.UseVisualStyleBackColor = true;
            // 
            // TP2Edge
            // 
            this.TP2Edge.AutoSize = true;
            this.TP2Edge.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP2Edge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP2Edge.Location = new System.Drawing.Point(257, 241);
            this.TP2Edge.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP2Edge.Name = "TP2Edge";
            this.TP2Edge.Size = new System.Drawing.Size(72, 18);
            this.TP2Edge.TabIndex = 9;
            this.TP2Edge.UseVisualStyleBackColor = true;
            // 
            // TP3Edge
            // 
            this.TP3Edge.AutoSize = true;
            this.TP3Edge.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP3Edge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP3Edge.Location = new System.Drawing.Point(257, 261);
            this.TP3Edge.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP3Edge.Name = "TP3Edge";
            this.TP3Edge.Size = new System.Drawing.Size(72, 18);
            this.TP3Edge.TabIndex = 11;
            this.TP3Edge.UseVisualStyleBackColor = true;
            // 
            // TP4Edge
            // 
            this.TP4Edge.AutoSize = true;
            this.TP4Edge.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP4Edge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP4Edge.Location = new System.Drawing.Point(257, 281);
            this.TP4Edge.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP4Edge.Name = "TP4Edge";
            this.TP4Edge.Size = new System.Drawing.Size(72, 18);
            this.TP4Edge.TabIndex = 13;
            this.TP4Edge.UseVisualStyleBackColor = true;
            // 
            // TPExtEdge
            // 
            this.TPExtEdge.AutoSize = true;
            this.TPExtEdge.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TPExtEdge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPExtEdge.Location = new System.Drawing.Point(257, 301);
            this.TPExtEdge.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TPExtEdge.Name = "TPExtEdge";
            this.TPExtEdge.Size = new System.Drawing.Size(72, 18);
            this.TPExtEdge.TabIndex = 15;
            this.TPExtEdge.UseVisualStyleBackColor = true;
            // 
            // FOEdge
            // 
            this.FOEdge.AutoSize = true;
            this.FOEdge.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FOEdge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FOEdge.Location = new System.Drawing.Point(257, 321);
            this.FOEdge.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.FOEdge.Name = "FOEdge";
            this.FOEdge.Size = new System.Drawing.Size(72, 18);
            this.FOEdge.TabIndex = 17;
            this.FOEdge.UseVisualStyleBackColor = true;
            // 
            // LabelPortConfig
            // 
            this.LabelPortConfig.AutoSize = true;
            this.TablePanel.SetColumnSpan(this.LabelPortConfig, 3);
            this.LabelPortConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPortConfig.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPortConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LabelPortConfig.Location = new System.Drawing.Point(3, 160);
            this.LabelPortConfig.Name = "LabelPortConfig";
            this.LabelPortConfig.Size = new System.Drawing.Size(324, 20);
            this.LabelPortConfig.TabIndex = 67;
            this.LabelPortConfig.Text = "RSTP Port Configuration";
            // 
            // LabelSysConf
            // 
            this.LabelSysConf.AutoSize = true;
            this.TablePanel.SetColumnSpan(this.LabelSysConf, 3);
            this.LabelSysConf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelSysConf.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSysConf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LabelSysConf.Location = new System.Drawing.Point(3, 0);
            this.LabelSysConf.Name = "LabelSysConf";
            this.LabelSysConf.Size = new System.Drawing.Size(324, 20);
            this.LabelSysConf.TabIndex = 67;
            this.LabelSysConf.Text = "RSTP System Configuration";
            // 
            // LabelPrio
            // 
            this.LabelPrio.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPrio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPrio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPrio.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPrio.Location = new System.Drawing.Point(0, 40);
            this.LabelPrio.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPrio.Name = "LabelPrio";
            this.LabelPrio.Size = new System.Drawing.Size(150, 20);
            this.LabelPrio.TabIndex = 68;
            this.LabelPrio.Text = "System Priority";
            this.LabelPrio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelHello
            // 
            this.LabelHello.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelHello.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelHello.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelHello.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelHello.Location = new System.Drawing.Point(0, 60);
            this.LabelHello.Margin = new System.Windows.Forms.Padding(0);
            this.LabelHello.Name = "LabelHello";
            this.LabelHello.Size = new System.Drawing.Size(150, 20);
            this.LabelHello.TabIndex = 69;
            this.LabelHello.Text = "Hello Time";
            this.LabelHello.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelAge
            // 
            this.LabelAge.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelAge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelAge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAge.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelAge.Location = new System.Drawing.Point(0, 80);
            this.LabelAge.Margin = new System.Windows.Forms.Padding(0);
            this.LabelAge.Name = "LabelAge";
            this.LabelAge.Size = new System.Drawing.Size(150, 20);
            this.LabelAge.TabIndex = 70;
            this.LabelAge.Text = "Max. Age";
            this.LabelAge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelDelay
            // 
            this.LabelDelay.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelDelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDelay.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelDelay.Location = new System.Drawing.Point(0, 100);
            this.LabelDelay.Margin = new System.Windows.Forms.Padding(0);
            this.LabelDelay.Name = "LabelDelay";
            this.LabelDelay.Size = new System.Drawing.Size(150, 20);
            this.LabelDelay.TabIndex = 71;
            this.LabelDelay.Text = "Forward Delay";
            this.LabelDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelVersion
            // 
            this.LabelVersion.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelVersion.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelVersion.Location = new System.Drawing.Point(0, 120);
            this.LabelVersion.Margin = new System.Windows.Forms.Padding(0);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.Size = new System.Drawing.Size(150, 20);
            this.LabelVersion.TabIndex = 72;
            this.LabelVersion.Text = "Force Version";
            this.LabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SysPrioBox
            // 
            this.SysPrioBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SysPrioBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SysPrioBox.FormattingEnabled = true;
            this.SysPrioBox.Location = new System.Drawing.Point(152, 40);
            this.SysPrioBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.SysPrioBox.Name = "SysPrioBox";
            this.SysPrioBox.Size = new System.Drawing.Size(97, 21);
            this.SysPrioBox.TabIndex = 0;
            // 
            // VersionBox
            // 
            this.VersionBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VersionBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VersionBox.FormattingEnabled = true;
            this.VersionBox.Location = new System.Drawing.Point(152, 120);
            this.VersionBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.VersionBox.Name = "VersionBox";
            this.VersionBox.Size = new System.Drawing.Size(97, 21);
            this.VersionBox.TabIndex = 4;
            // 
            // HelloTimeBox
            // 
            this.HelloTimeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HelloTimeBox.Location = new System.Drawing.Point(150, 60);
            this.HelloTimeBox.Margin = new System.Windows.Forms.Padding(0);
            this.HelloTimeBox.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.HelloTimeBox.Name = "HelloTimeBox";
            this.HelloTimeBox.Size = new System.Drawing.Size(101, 20);
            this.HelloTimeBox.TabIndex = 1;
            this.HelloTimeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AgeBox
            // 
            this.AgeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AgeBox.Location = new System.Drawing.Point(150, 80);
            this.AgeBox.Margin = new System.Windows.Forms.Padding(0);
            this.AgeBox.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.AgeBox.Name = "AgeBox";
            this.AgeBox.Size = new System.Drawing.Size(101, 20);
            this.AgeBox.TabIndex = 2;
            this.AgeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DelayBox
            // 
            this.DelayBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DelayBox.Location = new System.Drawing.Point(150, 100);
            this.DelayBox.Margin = new System.Windows.Forms.Padding(0);
            this.DelayBox.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.DelayBox.Name = "DelayBox";
            this.DelayBox.Size = new System.Drawing.Size(101, 20);
            this.DelayBox.TabIndex = 3;
            this.DelayBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelEdge
            // 
            this.LabelEdge.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelEdge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelEdge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEdge.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelEdge.Location = new System.Drawing.Point(251, 180);
            this.LabelEdge.Margin = new System.Windows.Forms.Padding(0);
            this.LabelEdge.Name = "LabelEdge";
            this.LabelEdge.Size = new System.Drawing.Size(79, 20);
            this.LabelEdge.TabIndex = 60;
            this.LabelEdge.Text = "Edge";
            this.LabelEdge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AggrigationsBox
            // 
            this.AggrigationsBox.AutoSize = true;
            this.AggrigationsBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AggrigationsBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AggrigationsBox.Location = new System.Drawing.Point(156, 201);
            this.AggrigationsBox.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.AggrigationsBox.Name = "AggrigationsBox";
            this.AggrigationsBox.Size = new System.Drawing.Size(94, 18);
            this.AggrigationsBox.TabIndex = 5;
            this.AggrigationsBox.UseVisualStyleBackColor = true;
            // 
            // RSTPConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.TablePanel);
            this.Name = "RSTPConfigView";
            this.Size = new System.Drawing.Size(523, 394);
            this.TablePanel.ResumeLayout(false);
            this.TablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelloTimeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DelayBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public RSTPConfigView() {
            // This must run before View is set, because OnDatasourceChanged binds to the controls
            // created here.
            this.InitializeComponent();
        }
    }
}
