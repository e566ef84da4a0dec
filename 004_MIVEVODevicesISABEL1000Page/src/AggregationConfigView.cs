/*
 * A WinForms control that shows the aggregation group of six ports in a grid, with one
 * AggregationGroupControl per port column and row titles from Normal to Group 4. Setting View
 * stores a ConfigView.TheView and calls OnDatasourceChanged. That method binds each box's Group to
 * a port property, its NextAvailableGroup to MaxUsedGroup, and its Enabled to the negated
 * LACP_Enable of that port's protocol settings. A port setter writes through
 * myView.Base.SetGroupOfPort and then raises PropertyChanged for the port and for MaxUsedGroup, so
 * all six boxes refresh. Outside design mode the getters read myView, so View must be set first.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using MIVEVO.Controls;
using MIVEVO.Interfaces;
using static MIVEVO.Devices.ISABEL1000I1G.Config;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that bindings using this control as their source pick
    /// up the events raised by FirePropertyChanged.
    /// </summary>
    public class AggregationConfigView : BaseView, System.ComponentModel.INotifyPropertyChanged
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel TablePanel1;
        private LabelGradient LabelFO;
        private LabelGradient LabelExt;
        private LabelGradient LabelTP4;
        private LabelGradient LabelTP3;
        private LabelGradient LabelTP2;
        private LabelGradient LabelTP1;
        private LabelGradient labelGradient2;
        private LabelGradient LabelTitle1;
        private LabelGradient LabelTitle2;
        private LabelGradient LabelTitle3;
        private LabelGradient LabelTitle4;
        private LabelGradient LabelTitle5;
        private AggregationGroupControl TP1Box;
        private AggregationGroupControl TP2Box;
        private AggregationGroupControl FOBox;
        private AggregationGroupControl TPExtBox;
        private AggregationGroupControl TP4Box;
        private AggregationGroupControl TP3Box;

        /// <summary>
        /// Stays null until View is set; it supplies the group data (Base) and the per-port
        /// protocol settings (Proto).
        /// </summary>
        private ConfigView.TheView myView;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public AggregationConfigView() : base()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds an 8-column, 7-row table with port headers in row 0 and row titles in column 0.
        /// Each port box sits in row 1 and spans five rows, so it lines up with the titles Normal
        /// through Group 4. The last column takes the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            this.TablePanel1 = new TableLayoutPanel();
            this.FOBox = new AggregationGroupControl();
            this.TPExtBox = new AggregationGroupControl();
            this.TP4Box = new AggregationGroupControl();
            this.TP3Box = new AggregationGroupControl();
            this.TP2Box = new AggregationGroupControl();
            this.labelGradient2 = new LabelGradient();
            this.LabelTP1 = new LabelGradient();
            this.LabelTP2 = new LabelGradient();
            this.LabelTP3 = new LabelGradient();
            this.LabelTP4 = new LabelGradient();
            this.LabelExt = new LabelGradient();
            this.LabelFO = new LabelGradient();
            this.LabelTitle1 = new LabelGradient();
            this.LabelTitle2 = new LabelGradient();
            this.LabelTitle3 = new LabelGradient();
            this.LabelTitle4 = new LabelGradient();
            this.LabelTitle5 = new LabelGradient();
            this.TP1Box = new AggregationGroupControl();
            this.TablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TablePanel1
            // 
            this.TablePanel1.AutoScroll = true;
            this.TablePanel1.ColumnCount = 8;
            this.TablePanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 81F));
            this.TablePanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.TablePanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.TablePanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.TablePanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.TablePanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.TablePanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 55F));
            this.TablePanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.TablePanel1.Controls.Add(this.FOBox, 6, 1);
            this.TablePanel1.Controls.Add(this.TPExtBox, 5, 1);
            this.TablePanel1.Controls.Add(this.TP4Box, 4, 1);
            this.TablePanel1.Controls.Add(this.TP3Box, 3, 1);
            this.TablePanel1.Controls.Add(this.TP2Box, 2, 1);
            this.TablePanel1.Controls.Add(this.labelGradient2, 0, 0);
            this.TablePanel1.Controls.Add(this.LabelTP1, 1, 0);
            this.TablePanel1.Controls.Add(this.LabelTP2, 2, 0);
            this.TablePanel1.Controls.Add(this.LabelTP3, 3, 0);
            this.TablePanel1.Controls.Add(this.LabelTP4, 4, 0);
            this.TablePanel1.Controls.Add(this.LabelExt, 5, 0);
            this.TablePanel1.Controls.Add(this.LabelFO, 6, 0);
            this.TablePanel1.Controls.Add(this.LabelTitle1, 0, 1);
            this.TablePanel1.Controls.Add(this.LabelTitle2, 0, 2);
            this.TablePanel1.Controls.Add(this.LabelTitle3, 0, 3);
            this.TablePanel1.Controls.Add(this.LabelTitle4, 0, 4);
            this.TablePanel1.Controls.Add(this.LabelTitle5, 0, 5);
            this.TablePanel1.Controls.Add(this.TP1Box, 1, 1);
            this.TablePanel1.Dock = DockStyle.Fill;
            this.TablePanel1.Location = new Point(0, 0);
            this.TablePanel1.Name = "TablePanel1";
            this.TablePanel1.RowCount = 7;
            this.TablePanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.TablePanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.TablePanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.TablePanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.TablePanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.TablePanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.TablePanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.TablePanel1.Size = new Size(414, 144);
            this.TablePanel1.TabIndex = 1;
            // 
            // FOBox
            // 
            this.FOBox.Group = 0;
            this.FOBox.Location = new Point(359, 20);
            this.FOBox.Margin = new Padding(3, 0, 3, 3);
            this.FOBox.Name = "FOBox";
            this.FOBox.NextAvailableGroup = 0;
            this.TablePanel1.SetRowSpan(this.FOBox, 5);
            this.FOBox.Size = new Size(49, 97);
            this.FOBox.TabIndex = 5;
            // 
            // TPExtBox
            // 
            this.TPExtBox.Group = 0;
            this.TPExtBox.Location = new Point(304, 20);
            this.TPExtBox.Margin = new Padding(3, 0, 3, 3);
            this.TPExtBox.Name = "TPExtBox";
            this.TPExtBox.NextAvailableGroup = 0;
            this.TablePanel1.SetRowSpan(this.TPExtBox, 5);
            this.TPExtBox.Size = new Size(49, 97);
            this.TPExtBox.TabIndex = 4;
            // 
            // TP4Box
            // 
            this.TP4Box.Group = 0;
            this.TP4Box.Location = new Point(249, 20);
            this.TP4Box.Margin = new Padding(3, 0, 3, 3);
            this.TP4Box.Name = "TP4Box";
            this.TP4Box.NextAvailableGroup = 0;
            this.TablePanel1.SetRowSpan(this.TP4Box, 5);
            this.TP4Box.Size = new Size(49, 97);
            this.TP4Box.TabIndex = 3;
            // 
            // TP3Box
            // 
            this.TP3Box.Group = 0;
            this.TP3Box.Location = new Point(194, 20);
            this.TP3Box.Margin = new Padding(3, 0, 3, 3);
            this.TP3Box.Name = "TP3Box";
            this.TP3Box.NextAvailableGroup = 0;
            this.TablePanel1.SetRowSpan(this.TP3Box, 5);
            this.TP3Box.Size = new Size(49, 97);
            this.TP3Box.TabIndex = 2;
            // 
            // TP2Box
            // 
            this.TP2Box.Group = 0;
            this.TP2Box.Location = new Point(139, 20);
            this.TP2Box.Margin = new Padding(3, 0, 3, 3);
            this.TP2Box.Name = "TP2Box";
            this.TP2Box.NextAvailableGroup = 0;
            this.TablePanel1.SetRowSpan(this.TP2Box, 5);
            this.TP2Box.Size = new Size(49, 97);
            this.TP2Box.TabIndex = 1;
            // 
            // labelGradient2
            // 
            this.labelGradient2.BorderStyle = Border3DStyle.Adjust;
            this.labelGradient2.Dock = DockStyle.Fill;
            this.labelGradient2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient2.GradientColorTwo = Color.DarkGray;
            this.labelGradient2.Location = new Point(0, 0);
            this.labelGradient2.Margin = new Padding(0);
            this.labelGradient2.Name = "labelGradient2";
            this.labelGradient2.Size = new Size(81, 20);
            this.labelGradient2.TabIndex = 35;
            this.labelGradient2.Text = "Group / Port";
            this.labelGradient2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelTP1
            // 
            this.LabelTP1.BorderStyle = Border3DStyle.Adjust;
            this.LabelTP1.Dock = DockStyle.Fill;
            this.LabelTP1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTP1.GradientColorTwo = Color.DarkGray;
            this.LabelTP1.Location = new Point(81, 0);
            this.LabelTP1.Margin = new Padding(0);
            this.LabelTP1.Name = "LabelTP1";
            this.LabelTP1.Size = new Size(55, 20);
            this.LabelTP1.TabIndex = 36;
            this.LabelTP1.Text = "TP 1";
            this.LabelTP1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelTP2
            // 
            this.LabelTP2.BorderStyle = Border3DStyle.Adjust;
            this.LabelTP2.Dock = DockStyle.Fill;
            this.LabelTP2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTP2.GradientColorTwo = Color.DarkGray;
            this.LabelTP2.Location = new Point(136, 0);
            this.LabelTP2.Margin = new Padding(0);
            this.LabelTP2.Name = "LabelTP2";
            this.LabelTP2.Size = new Size(55, 20);
            this.LabelTP2.TabIndex = 37;
            this.LabelTP2.Text = "TP 2";
            this.LabelTP2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelTP3
            // 
            this.LabelTP3.BorderStyle = Border3DStyle.Adjust;
            this.LabelTP3.Dock = DockStyle.Fill;
            this.LabelTP3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTP3.GradientColorTwo = Color.DarkGray;
            this.LabelTP3.Location = new Point(191, 0);
            this.LabelTP3.Margin = new Padding(0);
            this.LabelTP3.Name = "LabelTP3";
            this.LabelTP3.Size = new Size(55, 20);
            this.LabelTP3.TabIndex = 38;
            this.LabelTP3.Text = "TP 3";
            this.LabelTP3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelTP4
            // 
            this.LabelTP4.BorderStyle = Border3DStyle.Adjust;
            this.LabelTP4.Dock = DockStyle.Fill;
            this.LabelTP4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTP4.GradientColorTwo = Color.DarkGray;
            this.LabelTP4.Location = new Point(246, 0);
            this.LabelTP4.Margin = new Padding(0);
            this.LabelTP4.Name = "LabelTP4";
            this.LabelTP4.Size = new Size(55, 20);
            this.LabelTP4.TabIndex = 39;
            this.LabelTP4.Text = "TP 4";
            this.LabelTP4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelExt
            // 
            this.LabelExt.BorderStyle = Border3DStyle.Adjust;
            this.LabelExt.Dock = DockStyle.Fill;
            this.LabelExt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelExt.GradientColorTwo = Color.DarkGray;
            this.LabelExt.Location = new Point(301, 0);
            this.LabelExt.Margin = new Padding(0);
            this.LabelExt.Name = "LabelExt";
            this.LabelExt.Size = new Size(55, 20);
            this.LabelExt.TabIndex = 40;
            this.LabelExt.Text = "TP Ext.";
            this.LabelExt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelFO
            // 
            this.LabelFO.BorderStyle = Border3DStyle.Adjust;
            this.LabelFO.Dock = DockStyle.Fill;
            this.LabelFO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelFO.GradientColorTwo = Color.DarkGray;
            this.LabelFO.Location = new Point(356, 0);
            this.LabelFO.Margin = new Padding(0);
            this.LabelFO.Name = "LabelFO";
            this.LabelFO.Size = new Size(55, 20);
            this.LabelFO.TabIndex = 41;
            this.LabelFO.Text = "FO";
            this.LabelFO.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelTitle1
            // 
            this.LabelTitle1.BorderStyle = Border3DStyle.Adjust;
            this.LabelTitle1.Dock = DockStyle.Fill;
            this.LabelTitle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle1.GradientColorTwo = Color.DarkGray;
            this.LabelTitle1.Location = new Point(0, 20);
            this.LabelTitle1.Margin = new Padding(0);
            this.LabelTitle1.Name = "LabelTitle1";
            this.LabelTitle1.Size = new Size(81, 20);
            this.LabelTitle1.TabIndex = 58;
            this.LabelTitle1.Text = "Normal";
            this.LabelTitle1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelTitle2
            // 
            this.LabelTitle2.BorderStyle = Border3DStyle.Adjust;
            this.LabelTitle2.Dock = DockStyle.Fill;
            this.LabelTitle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle2.GradientColorTwo = Color.DarkGray;
            this.LabelTitle2.Location = new Point(0, 40);
            this.LabelTitle2.Margin = new Padding(0);
            this.LabelTitle2.Name = "LabelTitle2";
            this.LabelTitle2.Size = new Size(81, 20);
            this.LabelTitle2.TabIndex = 59;
            this.LabelTitle2.Text = "Group 1";
            this.LabelTitle2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelTitle3
            // 
            this.LabelTitle3.BorderStyle = Border3DStyle.Adjust;
            this.LabelTitle3.Dock = DockStyle.Fill;
            this.LabelTitle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle3.GradientColorTwo = Color.DarkGray;
            this.LabelTitle3.Location = new Point(0, 60);
            this.LabelTitle3.Margin = new Padding(0);
            this.LabelTitle3.Name = "LabelTitle3";
            this.LabelTitle3.Size = new Size(81, 20);
            this.LabelTitle3.TabIndex = 60;
            this.LabelTitle3.Text = "Group 2";
            this.LabelTitle3.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelTitle4
            // 
            this.LabelTitle4.BorderStyle = Border3DStyle.Adjust;
            this.LabelTitle4.Dock = DockStyle.Fill;
            this.LabelTitle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle4.GradientColorTwo = Color.DarkGray;
            this.LabelTitle4.Location = new Point(0, 80);
            this.LabelTitle4.Margin = new Padding(0);
            this.LabelTitle4.Name = "LabelTitle4";
            this.LabelTitle4.Size = new Size(81, 20);
            this.LabelTitle4.TabIndex = 61;
            this.LabelTitle4.Text = "Group 3";
            this.LabelTitle4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelTitle5
            // 
            this.LabelTitle5.BorderStyle = Border3DStyle.Adjust;
            this.LabelTitle5.Dock = DockStyle.Fill;
            this.LabelTitle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle5.GradientColorTwo = Color.DarkGray;
            this.LabelTitle5.Location = new Point(0, 100);
            this.LabelTitle5.Margin = new Padding(0);
            this.LabelTitle5.Name = "LabelTitle5";
            this.LabelTitle5.Size = new Size(81, 20);
            this.LabelTitle5.TabIndex = 62;
            this.LabelTitle5.Text = "Group 4";
            this.LabelTitle5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TP1Box
            // 
            this.TP1Box.Dock = DockStyle.Fill;
            this.TP1Box.Group = 0;
            this.TP1Box.Location = new Point(84, 20);
            this.TP1Box.Margin = new Padding(3, 0, 3, 3);
            this.TP1Box.Name = "TP1Box";
            this.TP1Box.NextAvailableGroup = 0;
            this.TablePanel1.SetRowSpan(this.TP1Box, 5);
            this.TP1Box.Size = new Size(49, 97);
            this.TP1Box.TabIndex = 0;
            // 
            // AggregationConfigView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.TablePanel1);
            this.Name = "AggregationConfigView";
            this.Size = new Size(414, 144);
            this.TablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Accepts only ConfigView.TheView and throws ArgumentException for any other view type.
        /// </summary>
        public IConfigView View
        {
            set
            {
                if ((DesignMode)) return;
                // A null value is ignored, so the previous view and its bindings stay in place.
                if (value != null)
                {
                    if (!((value is ConfigView.TheView))) throw new ArgumentException("Config does not fit to Page");
                    this.myView = (ConfigView.TheView)value;
                    // Bindings are created here only after myView is assigned, because the Enabled
                    // bindings dereference myView.Proto.
                    this.OnDatasourceChanged();
                }
            }
            get
            {
                return this.myView;
            }
        }
        /// <summary>
        /// Gibt das Maximal zuverwendenden Gruppen in diesem View an
        /// </summary>
        public int MaxUsedGroup
        {
            // Returns the first group, checked in order, that has no ports, or 4 if groups 1 to 3
            // all have ports. For example, if group 1 and group 2 have ports and group 3 is empty,
            // the result is 3.
            get
            {
                // Es geht auch alles anders wenn man die indexe nummerisch nutzt Aber so haben wir
                // doch eine Garantie vor Turboslams

                if ((myView.Base.AggrigationGroup1 == PortFlags.none)) return 1;
                if ((myView.Base.AggrigationGroup2 == PortFlags.none)) return 2;
                if ((myView.Base.AggrigationGroup3 == PortFlags.none)) return 3;
                return 4;
            }
        }
        /// <summary>
        /// Wrapper zu TP1.Group muss als Proberty implementiert sein weil wir sonst im designer das Property mit value der Propertygrid füllung überschreiben.
        /// Auf diese Geise sind wir elegant.
        /// </summary>
        public int TP1
        {
            get
            {
                // Returning 0 in the designer keeps the getter from touching myView, which is null
                // there.
                if ((DesignMode)) return 0;
                return myView.Base.GetGroupOfPort(PortFlags.TP1);
            }
            set
            {
                // Before View is set, writes are dropped silently.
                if ((DesignMode || myView == null)) return;
                myView.Base.SetGroupOfPort(PortFlags.TP1, value);
                // Notification comes after the write, so bound boxes read the updated grouping.
                // MaxUsedGroup is raised too, because moving a port can change which group is
                // first empty.
                FirePropertyChanged("TP1");
                FirePropertyChanged("MaxUsedGroup");
            }
        }
        public int TP2
        {
            get
            {
                if ((DesignMode)) return 0;
                return myView.Base.GetGroupOfPort(PortFlags.TP2);
            }
            set
            {
                if ((DesignMode || myView == null)) return;
                myView.Base.SetGroupOfPort(PortFlags.TP2, value);
                FirePropertyChanged("TP2");
                FirePropertyChanged("MaxUsedGroup");
            }
        }
        public int TP3
        {
            get
            {
                if ((DesignMode)) return 0;
                return myView.Base.GetGroupOfPort(PortFlags.TP3);
            }
            set
            {
                if ((DesignMode || myView == null)) return;
                myView.Base.SetGroupOfPort(PortFlags.TP3, value);
                FirePropertyChanged("TP3");
                FirePropertyChanged("MaxUsedGroup");
            }
        }
        public int TP4
        {
            get
            {
                if ((DesignMode)) return 0;
                return myView.Base.GetGroupOfPort(PortFlags.TP4);
            }
            set
            {
                if ((DesignMode || myView == null)) return;
                myView.Base.SetGroupOfPort(PortFlags.TP4, value);
                FirePropertyChanged("TP4");
                FirePropertyChanged("MaxUsedGroup");
            }
        }
        /// <summary>
        /// The binding name TPExt maps to PortFlags.TPExternal; the strings passed to
        /// FirePropertyChanged and Bind must match the property name exactly.
        /// </summary>
        public int TPExt
        {
            get
            {
                if ((DesignMode)) return 0;
                return myView.Base.GetGroupOfPort(PortFlags.TPExternal);
            }
            set
            {
                if ((DesignMode || myView == null)) return;
                myView.Base.SetGroupOfPort(PortFlags.TPExternal, value);
                FirePropertyChanged("TPExt");
                FirePropertyChanged("MaxUsedGroup");
            }
        }
        public int FO
        {
            get
            {
                if ((DesignMode)) return 0;
                return myView.Base.GetGroupOfPort(PortFlags.FO);
            }
            set
            {
                if ((DesignMode || myView == null)) return;
                myView.Base.SetGroupOfPort(PortFlags.FO, value);
                FirePropertyChanged("FO");
                FirePropertyChanged("MaxUsedGroup");
            }
        }
        
        /// <summary>
        /// Wires three bindings per box; the bindings pass the property name as a string.
        /// </summary>
        private void OnDatasourceChanged()
        {
            Bind(TP1Box, "Group", this, "TP1", true);
            Bind(TP2Box, "Group", this, "TP2", true);
            Bind(TP3Box, "Group", this, "TP3", true);
            Bind(TP4Box, "Group", this, "TP4", true);
            Bind(TPExtBox, "Group", this, "TPExt", true);
            Bind(FOBox, "Group", this, "FO", true);
            
            // Every box gets the same limit, so all ports offer groups up to the first empty one.
            Bind(TP1Box, "NextAvailableGroup", this, "MaxUsedGroup", true);
            Bind(TP2Box, "NextAvailableGroup", this, "MaxUsedGroup", true);
            Bind(TP3Box, "NextAvailableGroup", this, "MaxUsedGroup", true);
            Bind(TP4Box, "NextAvailableGroup", this, "MaxUsedGroup", true);
            Bind(TPExtBox, "NextAvailableGroup", this, "MaxUsedGroup", true);
            Bind(FOBox, "NextAvailableGroup", this, "MaxUsedGroup", true);
            
            // The converter negates the flag, so a box is enabled only while LACP_Enable is false
            // for its port. For example, LACP_Enable true gives Enabled false.
            Bind(TP1Box, "Enabled", myView.Proto.TP1, "LACP_Enable", true, delegate(object sender, ConvertEventArgs e) {
                e.Value = (!((bool)(e.Value)));
            });
            Bind(TP2Box, "Enabled", myView.Proto.TP2, "LACP_Enable", true, delegate(object sender, ConvertEventArgs e) {
                e.Value = (!((bool)(e.Value)));
            });
            Bind(TP3Box, "Enabled", myView.Proto.TP3, "LACP_Enable", true, delegate(object sender, ConvertEventArgs e) {
                e.Value = (!((bool)(e.Value)));
            });
            Bind(TP4Box, "Enabled", myView.Proto.TP4, "LACP_Enable", true, delegate(object sender, ConvertEventArgs e) {
                e.Value = (!((bool)(e.Value)));
            });
            Bind(TPExtBox, "Enabled", myView.Proto.TPExt, "LACP_Enable", true, delegate(object sender, ConvertEventArgs e) {
                e.Value = (!((bool)(e.Value)));
            });
            Bind(FOBox, "Enabled", myView.Proto.FO, "LACP_Enable", true, delegate(object sender, ConvertEventArgs e) {
                e.Value = (!((bool)(e.Value)));
            });
            
            // All six port headers share one help string.
            string tip = MIVEVO.StringPool.GetString("HelpParam", "AggrigationPort");
            CreateToolTip(LabelTP1, tip);
            CreateToolTip(LabelTP2, tip);
            CreateToolTip(LabelTP3, tip);
            CreateToolTip(LabelTP4, tip);
            CreateToolTip(LabelExt, tip);
            CreateToolTip(LabelFO, tip);
        }
        
        /// <summary>
        /// Does nothing when there are no subscribers; otherwise it sends the given name so
        /// bindings on that property re-read it.
        /// </summary>
        private void FirePropertyChanged(string PropertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(PropertyName));
            }
        }
    }
}
