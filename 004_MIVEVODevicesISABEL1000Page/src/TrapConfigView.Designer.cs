using System;
using System.Windows.Forms;
namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    partial class TrapConfigView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MIVEVO.Devices.ISABEL1000I1G.Page.TrapConfigView));
            this.TablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.TrapFlags0 = new MIVEVO.Attributes.EnumEditorUI();
            this.TrapIPBox0 = new MIVEVO.Controls.IPAddressControl();
            this.TrapFlags1 = new MIVEVO.Attributes.EnumEditorUI();
            this.TrapFlags2 = new MIVEVO.Attributes.EnumEditorUI();
            this.TrapFlags3 = new MIVEVO.Attributes.EnumEditorUI();
            this.TrapIPBox1 = new MIVEVO.Controls.IPAddressControl();
            this.TrapIPBox2 = new MIVEVO.Controls.IPAddressControl();
            this.TrapIPBox3 = new MIVEVO.Controls.IPAddressControl();
            this.LabelObenLinks = new MIVEVO.Controls.LabelGradient();
            this.labelGradient1 = new MIVEVO.Controls.LabelGradient();
            this.labelGradient2 = new MIVEVO.Controls.LabelGradient();
            this.labelGradient3 = new MIVEVO.Controls.LabelGradient();
            this.TablePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TablePanel
            // 
            this.TablePanel.AutoScroll = true;
            this.TablePanel.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.TablePanel.BackColor = System.Drawing.SystemColors.Control;
            this.TablePanel.ColumnCount = 6;
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.TablePanel.Controls.Add(this.TrapFlags0, 1, 4);
            this.TablePanel.Controls.Add(this.TrapIPBox0, 1, 3);
            this.TablePanel.Controls.Add(this.TrapFlags1, 2, 4);
            this.TablePanel.Controls.Add(this.TrapFlags2, 3, 4);
            this.TablePanel.Controls.Add(this.TrapFlags3, 4, 4);
            this.TablePanel.Controls.Add(this.TrapIPBox1, 2, 3);
            this.TablePanel.Controls.Add(this.TrapIPBox2, 3, 3);
            this.TablePanel.Controls.Add(this.TrapIPBox3, 4, 3);
            this.TablePanel.Controls.Add(this.LabelObenLinks, 1, 2);
            this.TablePanel.Controls.Add(this.labelGradient1, 2, 2);
            this.TablePanel.Controls.Add(this.labelGradient2, 3, 2);
            this.TablePanel.Controls.Add(this.labelGradient3, 4, 2);
            this.TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablePanel.Location = new System.Drawing.Point(0, 0);
            this.TablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.TablePanel.Name = "TablePanel";
            this.TablePanel.RowCount = 5;
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TablePanel.Size = new System.Drawing.Size(631, 301);
            this.TablePanel.TabIndex = 1;
            // 
            // TrapFlags0
            // 
            this.TrapFlags0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrapFlags0.Location = new System.Drawing.Point(23, 83);
            this.TrapFlags0.Name = "TrapFlags0";
            this.TrapFlags0.Size = new System.Drawing.Size(144, 215);
            this.TrapFlags0.TabIndex = 5;
            this.TrapFlags0.Value = 0;
            // 
            // TrapIPBox0
            // 
            this.TrapIPBox0.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("TrapIPBox0.IPAsAddress")));
            this.TrapIPBox0.Location = new System.Drawing.Point(21, 61);
            this.TrapIPBox0.Margin = new System.Windows.Forms.Padding(1);
            this.TrapIPBox0.Name = "TrapIPBox0";
            this.TrapIPBox0.Size = new System.Drawing.Size(101, 20);
            this.TrapIPBox0.TabIndex = 1;
            // 
            // TrapFlags1
            // 
            this.TrapFlags1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrapFlags1.Location = new System.Drawing.Point(173, 83);
            this.TrapFlags1.Name = "TrapFlags1";
            this.TrapFlags1.Size = new System.Drawing.Size(144, 215);
            this.TrapFlags1.TabIndex = 6;
            this.TrapFlags1.Value = 0;
            this.TrapFlags1.Load += new System.EventHandler(this.TrapFlags1_Load);
            // 
            // TrapFlags2
            // 
            this.TrapFlags2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrapFlags2.Location = new System.Drawing.Point(323, 83);
            this.TrapFlags2.Name = "TrapFlags2";
            this.TrapFlags2.Size = new System.Drawing.Size(144, 215);
            this.TrapFlags2.TabIndex = 7;
            this.TrapFlags2.Value = 0;
            // 
            // TrapFlags3
            // 
            this.TrapFlags3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TrapFlags3.Location = new System.Drawing.Point(473, 83);
            this.TrapFlags3.Name = "TrapFlags3";
            this.TrapFlags3.Size = new System.Drawing.Size(144, 215);
            this.TrapFlags3.TabIndex = 8;
            this.TrapFlags3.Value = 0;
            // 
            // TrapIPBox1
            // 
            this.TrapIPBox1.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("TrapIPBox1.IPAsAddress")));
            this.TrapIPBox1.Location = new System.Drawing.Point(171, 61);
            this.TrapIPBox1.Margin = new System.Windows.Forms.Padding(1);
            this.TrapIPBox1.Name = "TrapIPBox1";
            this.TrapIPBox1.Size = new System.Drawing.Size(101, 20);
            this.TrapIPBox1.TabIndex = 2;
            // 
            // TrapIPBox2
            // 
            this.TrapIPBox2.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("TrapIPBox2.IPAsAddress")));
            this.TrapIPBox2.Location = new System.Drawing.Point(321, 61);
            this.TrapIPBox2.Margin = new System.Windows.Forms.Padding(1);
            this.TrapIPBox2.Name = "TrapIPBox2";
            this.TrapIPBox2.Size = new System.Drawing.Size(101, 20);
            this.TrapIPBox2.TabIndex = 3;
            // 
            // TrapIPBox3
            // 
            this.TrapIPBox3.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("TrapIPBox3.IPAsAddress")));
            this.TrapIPBox3.Location = new System.Drawing.Point(471, 61);
            this.TrapIPBox3.Margin = new System.Windows.Forms.Padding(1);
            this.TrapIPBox3.Name = "TrapIPBox3";
            this.TrapIPBox3.Size = new System.Drawing.Size(101, 20);
            this.TrapIPBox3.TabIndex = 4;
            // 
            // LabelObenLinks
            // 
            this.LabelObenLinks.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelObenLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelObenLinks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelObenLinks.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelObenLinks.Location = new System.Drawing.Point(20, 40);
            this.LabelObenLinks.Margin = new System.Windows.Forms.Padding(0);
            this.LabelObenLinks.Name = "LabelObenLinks";
            this.LabelObenLinks.Size = new System.Drawing.Size(150, 20);
            this.LabelObenLinks.TabIndex = 3;
            this.LabelObenLinks.Text = "Destination 1";
            this.LabelObenLinks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGradient1
            // 
            this.labelGradient1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.labelGradient1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient1.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.labelGradient1.Location = new System.Drawing.Point(170, 40);
            this.labelGradient1.Margin = new System.Windows.Forms.Padding(0);
            this.labelGradient1.Name = "labelGradient1";
            this.labelGradient1.Size = new System.Drawing.Size(150, 20);
            this.labelGradient1.TabIndex = 10;
            this.labelGradient1.Text = "Destination 2";
            this.labelGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGradient2
            // 
            this.labelGradient2.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.labelGradient2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGradient2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient2.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.labelGradient2.Location = new System.Drawing.Point(320, 40);
            this.labelGradient2.Margin = new System.Windows.Forms.Padding(0);
            this.labelGradient2.Name = "labelGradient2";
            this.labelGradient2.Size = new System.Drawing.Size(150, 20);
            this.labelGradient2.TabIndex = 11;
            this.labelGradient2.Text = "Destination 3";
            this.labelGradient2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGradient3
            // 
            this.labelGradient3.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.labelGradient3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGradient3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient3.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.labelGradient3.Location = new System.Drawing.Point(470, 40);
            this.labelGradient3.Margin = new System.Windows.Forms.Padding(0);
            this.labelGradient3.Name = "labelGradient3";
            this.labelGradient3.Size = new System.Drawing.Size(150, 20);
            this.labelGradient3.TabIndex = 12;
            this.labelGradient3.Text = "Destination 4";
            this.labelGradient3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TrapConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TablePanel);
            this.Name = "TrapConfigView";
            this.Size = new System.Drawing.Size(631, 301);
            this.TablePanel.ResumeLayout(false);
            this.TablePanel.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Datasource
        public MIVEVO.Interfaces.IConfigView View
        {
            get { return myView; }
            set
            {
                if (DesignMode || value == null) return;
                if (!(value is ConfigView.TheView)) throw new ArgumentException("Config does not fit to Page");
                myView = (ConfigView.TheView)value;
                OnDatasourceChanged();
            }
        }
        #endregion

        #region Konstruktoren
        public TrapConfigView()
        {
            InitializeComponent();
        }
        #endregion

        public string Trap0_IP
        {
            get
            {
                if (DesignMode)
                {
                    return "";
                }
                else
                {
                    return myView.SNMP_Trap.Trap_IP;
                }
            }
            set
            {
                if (DesignMode || value == string.Empty) return;
                myView.SNMP_Trap.Trap_IP = value;
                ((ConfigView.Isabel0_View)myView.Isabel2).Traps[0].TrapIP = value;
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Trap0_IP"));
            }
        }

        private MIVEVO.Controls.IPAddressControl TrapIPBox0;
        private MIVEVO.Attributes.EnumEditorUI TrapFlags0;
        private MIVEVO.Attributes.EnumEditorUI TrapFlags1;
        private MIVEVO.Attributes.EnumEditorUI TrapFlags2;
        private MIVEVO.Attributes.EnumEditorUI TrapFlags3;
        private MIVEVO.Controls.IPAddressControl TrapIPBox1;
        private MIVEVO.Controls.IPAddressControl TrapIPBox2;
        private MIVEVO.Controls.IPAddressControl TrapIPBox3;
        private MIVEVO.Controls.LabelGradient LabelObenLinks;
        private MIVEVO.Controls.LabelGradient labelGradient1;
        private MIVEVO.Controls.LabelGradient labelGradient2;
        private MIVEVO.Controls.LabelGradient labelGradient3;

        void OnDatasourceChanged()
        {
            Bind(TrapIPBox0, "IP", this, "Trap0_IP", true);
            Bind(TrapIPBox1, "IP", ((ConfigView.Isabel0_View)myView.Isabel2).Traps[1], "TrapIP", true);
            Bind(TrapIPBox2, "IP", ((ConfigView.Isabel0_View)myView.Isabel2).Traps[2], "TrapIP", true);
            Bind(TrapIPBox3, "IP", ((ConfigView.Isabel0_View)myView.Isabel2).Traps[3], "TrapIP", true);
            Bind(TrapIPBox0, "Enabled", myView.SNMP_Trap, "SNMP_TrapEnable", true);
            Bind(TrapIPBox1, "Enabled", myView.SNMP_Trap, "SNMP_TrapEnable", true);
            Bind(TrapIPBox2, "Enabled", myView.SNMP_Trap, "SNMP_TrapEnable", true);
            Bind(TrapIPBox3, "Enabled", myView.SNMP_Trap, "SNMP_TrapEnable", true);

            TrapFlags0.SetType(typeof(ConfigView.IsabelTrapEventView.trap_events));
            TrapFlags1.SetType(typeof(ConfigView.IsabelTrapEventView.trap_events));
            TrapFlags2.SetType(typeof(ConfigView.IsabelTrapEventView.trap_events));
            TrapFlags3.SetType(typeof(ConfigView.IsabelTrapEventView.trap_events));

            Bind(TrapFlags0, "Value", ((ConfigView.Isabel0_View)myView.Isabel2).TrapEvents[0], "TrapEvents", true);
            Bind(TrapFlags1, "Value", ((ConfigView.Isabel0_View)myView.Isabel2).TrapEvents[1], "TrapEvents", true);
            Bind(TrapFlags2, "Value", ((ConfigView.Isabel0_View)myView.Isabel2).TrapEvents[2], "TrapEvents", true);
            Bind(TrapFlags3, "Value", ((ConfigView.Isabel0_View)myView.Isabel2).TrapEvents[3], "TrapEvents", true);

            Bind(TrapFlags0, "Enabled", myView.SNMP_Trap, "SNMP_TrapEnable", true);
            Bind(TrapFlags1, "Enabled", myView.SNMP_Trap, "SNMP_TrapEnable", true);
            Bind(TrapFlags2, "Enabled", myView.SNMP_Trap, "SNMP_TrapEnable", true);
            Bind(TrapFlags3, "Enabled", myView.SNMP_Trap, "SNMP_TrapEnable", true);

        }





        ConfigView.TheView myView;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private System.Windows.Forms.TableLayoutPanel TablePanel;
    }
}
