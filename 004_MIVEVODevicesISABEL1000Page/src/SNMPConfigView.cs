/*
 * Builds a Windows Forms page whose table panel holds one check box and six text boxes, then ties
 * each control to a property of a device configuration once a view is assigned.
 * InitializeComponent places the controls in column 1 of a five-column, eight-row table. Assigning
 * View stores the object and calls OnDatasourceChanged, which binds every control and adds name
 * and description labels in the same rows. Until View is set with a ConfigView.TheView instance,
 * the controls stay unbound.
 */
namespace MIVEVO.Devices.ISABEL1000.Page {
    
    
    /// <summary>
    /// Page for editing SNMP section.
    /// </summary>
    public class SNMPConfigView : MIVEVO.Controls.BaseView {
        
        /// <summary>
        /// Set only through the View setter. OnDatasourceChanged reads its Base, Isabel2, SNMP_Trap
        /// and SNMP_Comunity members, so it must be non-null before that call.
        /// </summary>
        private ConfigView.TheView myView;
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.TableLayoutPanel TablePanel;
        
        private System.Windows.Forms.TextBox SysNameBox;
        
        private System.Windows.Forms.TextBox SysContactBox;
        
        private System.Windows.Forms.TextBox SysLocationBox;
        
        private System.Windows.Forms.TextBox SNMPTrapBox;
        
        private System.Windows.Forms.TextBox SNMPWriteBox;
        
        private System.Windows.Forms.TextBox SNMPReadBox;
        
        private System.Windows.Forms.CheckBox SNMPEnabled;
        
        /// <summary>
        /// The datasource for the page.
        /// </summary>
        public MIVEVO.Interfaces.IConfigView View {
            get {
                return this.myView;
            }
            set {
                // In the designer the assignment is ignored, so no binding runs at design time.
                if (this.DesignMode) {
                    return;
                }
                // A null value is ignored and keeps any earlier view and its bindings in place.
                if ((value == null)) {
                    return;
                }
                // Any other IConfigView implementation is rejected with ArgumentException before
                // the field changes.
                if ((!(value is ConfigView.TheView))) {
                    throw new System.ArgumentException("Config does not fit to Page");
                }
                this.myView = ((ConfigView.TheView)(value));
                // Binding runs only after the field is set, because OnDatasourceChanged reads
                // myView.
                this.OnDatasourceChanged();
            }
        }
        
        public SNMPConfigView() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Each row follows the same pattern: bind the control, then add a display-name label in
        /// column 0 and a description label in column 3 of the row the control got in
        /// InitializeComponent. For example, SNMPReadBox sits at column 1, row 4, so its labels go
        /// to (0, 4) and (3, 4).
        /// </summary>
        private void OnDatasourceChanged() {
            // The check box row gets only a display-name label and no description label.
            this.Bind(this.SNMPEnabled, "Checked", this.myView.SNMP_Trap, "SNMP_TrapEnable", true);
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.SNMP_Trap, "SNMP_TrapEnable", 0, 0);
            this.Bind(this.SysNameBox, "Text", this.myView.Base, "Systemname", true);
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.Base, "Systemname", 0, 1);
            this.CreateDescriptionLabel(this.TablePanel, this.myView.Base, "Systemname", 3, 1);
            this.Bind(this.SysLocationBox, "Text", this.myView.Isabel2, "SystemLocation", true);
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.Isabel2, "SystemLocation", 0, 2);
            this.CreateDescriptionLabel(this.TablePanel, this.myView.Isabel2, "SystemLocation", 3, 2);
            this.Bind(this.SysContactBox, "Text", this.myView.Isabel2, "SystemContact", true);
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.Isabel2, "SystemContact", 0, 3);
            this.CreateDescriptionLabel(this.TablePanel, this.myView.Isabel2, "SystemContact", 3, 3);
            this.Bind(this.SNMPReadBox, "Text", this.myView.SNMP_Comunity, "SNMP_Read_Comunity", true);
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.SNMP_Comunity, "SNMP_Read_Comunity", 0, 4);
            this.CreateDescriptionLabel(this.TablePanel, this.myView.SNMP_Comunity, "SNMP_Read_Comunity", 3, 4);
            this.Bind(this.SNMPWriteBox, "Text", this.myView.SNMP_Comunity, "SNMP_Write_Comunity", true);
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.SNMP_Comunity, "SNMP_Write_Comunity", 0, 5);
            this.CreateDescriptionLabel(this.TablePanel, this.myView.SNMP_Comunity, "SNMP_Write_Comunity", 3, 5);
            this.Bind(this.SNMPTrapBox, "Text", this.myView.SNMP_Comunity, "SNMP_Trap_Comunity", true);
            this.CreateDisplayNameLabel(this.TablePanel, this.myView.SNMP_Comunity, "SNMP_Trap_Comunity", 0, 6);
            this.CreateDescriptionLabel(this.TablePanel, this.myView.SNMP_Comunity, "SNMP_Trap_Comunity", 3, 6);
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The null check covers the case where components was never created.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.TablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.SysNameBox = new System.Windows.Forms.TextBox();
            this.SysLocationBox = new System.Windows.Forms.TextBox();
            this.SysContactBox = new System.Windows.Forms.TextBox();
            this.SNMPReadBox = new System.Windows.Forms.TextBox();
            this.SNMPWriteBox = new System.Windows.Forms.TextBox();
            this.SNMPTrapBox = new System.Windows.Forms.TextBox();
            this.SNMPEnabled = new System.Windows.Forms.CheckBox();
            this.TablePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TablePanel
            // 
            this.TablePanel.AutoScroll = true;
            this.TablePanel.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.TablePanel.BackColor = System.Drawing.SystemColors.Control;
            this.TablePanel.ColumnCount = 5;
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.Controls.Add(this.SNMPEnabled, 1, 0);
            this.TablePanel.Controls.Add(this.SysNameBox, 1, 1);
            this.TablePanel.Controls.Add(this.SysLocationBox, 1, 2);
            this.TablePanel.Controls.Add(this.SysContactBox, 1, 3);
            this.TablePanel.Controls.Add(this.SNMPReadBox, 1, 4);
            this.TablePanel.Controls.Add(this.SNMPWriteBox, 1, 5);
            this.TablePanel.Controls.Add(this.SNMPTrapBox, 1, 6);
            this.TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablePanel.Location = new System.Drawing.Point(0, 0);
            this.TablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.TablePanel.Name = "TablePanel";
            this.TablePanel.RowCount = 8;
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.Size = new System.Drawing.Size(523, 185);
            this.TablePanel.TabIndex = 1;
            // 
            // SysNameBox
            // 
            this.SysNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SysNameBox.Location = new System.Drawing.Point(151, 21);
            this.SysNameBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.SysNameBox.Name = "SysNameBox";
            this.SysNameBox.Size = new System.Drawing.Size(184, 20);
            this.SysNameBox.TabIndex = 0;
            // 
            // SysLocationBox
            // 
            this.SysLocationBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SysLocationBox.Location = new System.Drawing.Point(151, 41);
            this.SysLocationBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.SysLocationBox.Name = "SysLocationBox";
            this.SysLocationBox.Size = new System.Drawing.Size(184, 20);
            this.SysLocationBox.TabIndex = 1;
            // 
            // SysContactBox
            // 
            this.SysContactBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SysContactBox.Location = new System.Drawing.Point(151, 61);
            this.SysContactBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.SysContactBox.Name = "SysContactBox";
            this.SysContactBox.Size = new System.Drawing.Size(184, 20);
            this.SysContactBox.TabIndex = 2;
            // 
            // SNMPReadBox
            // 
            this.SNMPReadBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SNMPReadBox.Location = new System.Drawing.Point(151, 81);
            this.SNMPReadBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.SNMPReadBox.Name = "SNMPReadBox";
            this.SNMPReadBox.Size = new System.Drawing.Size(184, 20);
            this.SNMPReadBox.TabIndex = 3;
            // 
            // SNMPWriteBox
            // 
            this.SNMPWriteBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SNMPWriteBox.Location = new System.Drawing.Point(151, 101);
            this.SNMPWriteBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.SNMPWriteBox.Name = "SNMPWriteBox";
            this.SNMPWriteBox.Size = new System.Drawing.Size(184, 20);
            this.SNMPWriteBox.TabIndex = 4;
            // 
            // SNMPTrapBox
            // 
            this.SNMPTrapBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SNMPTrapBox.Location = new System.Drawing.Point(151, 121);
            this.SNMPTrapBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.SNMPTrapBox.Name = "SNMPTrapBox";
            this.SNMPTrapBox.Size = new System.Drawing.Size(184, 20);
            this.SNMPTrapBox.TabIndex = 5;
            // 
            // SNMPEnabled
            // 
            this.SNMPEnabled.AutoSize = true;
            this.SNMPEnabled.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SNMPEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SNMPEnabled.Location = new System.Drawing.Point(156, 1);
            this.SNMPEnabled.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.SNMPEnabled.Name = "SNMPEnabled";
            this.SNMPEnabled.Size = new System.Drawing.Size(193, 18);
            this.SNMPEnabled.TabIndex = 6;
            this.SNMPEnabled.UseVisualStyleBackColor = true;
            // 
            // SNMPConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TablePanel);
            this.Name = "SNMPConfigView";
            this.Size = new System.Drawing.Size(523, 185);
            this.TablePanel.ResumeLayout(false);
            this.TablePanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
