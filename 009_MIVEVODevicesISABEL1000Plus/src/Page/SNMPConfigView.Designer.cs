namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    partial class SNMPConfigView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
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
            this.SysNameBox.TabIndex = 24;
            // 
            // SysLocationBox
            // 
            this.SysLocationBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SysLocationBox.Location = new System.Drawing.Point(151, 41);
            this.SysLocationBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.SysLocationBox.Name = "SysLocationBox";
            this.SysLocationBox.Size = new System.Drawing.Size(184, 20);
            this.SysLocationBox.TabIndex = 21;
            // 
            // SysContactBox
            // 
            this.SysContactBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SysContactBox.Location = new System.Drawing.Point(151, 61);
            this.SysContactBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.SysContactBox.Name = "SysContactBox";
            this.SysContactBox.Size = new System.Drawing.Size(184, 20);
            this.SysContactBox.TabIndex = 22;
            // 
            // SNMPReadBox
            // 
            this.SNMPReadBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SNMPReadBox.Location = new System.Drawing.Point(151, 81);
            this.SNMPReadBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.SNMPReadBox.Name = "SNMPReadBox";
            this.SNMPReadBox.Size = new System.Drawing.Size(184, 20);
            this.SNMPReadBox.TabIndex = 18;
            // 
            // SNMPWriteBox
            // 
            this.SNMPWriteBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SNMPWriteBox.Location = new System.Drawing.Point(151, 101);
            this.SNMPWriteBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.SNMPWriteBox.Name = "SNMPWriteBox";
            this.SNMPWriteBox.Size = new System.Drawing.Size(184, 20);
            this.SNMPWriteBox.TabIndex = 19;
            // 
            // SNMPTrapBox
            // 
            this.SNMPTrapBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SNMPTrapBox.Location = new System.Drawing.Point(151, 121);
            this.SNMPTrapBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.SNMPTrapBox.Name = "SNMPTrapBox";
            this.SNMPTrapBox.Size = new System.Drawing.Size(184, 20);
            this.SNMPTrapBox.TabIndex = 20;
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
            this.SNMPEnabled.TabIndex = 29;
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

        private System.Windows.Forms.TableLayoutPanel TablePanel;
        private System.Windows.Forms.TextBox SysNameBox;
        private System.Windows.Forms.TextBox SysContactBox;
        private System.Windows.Forms.TextBox SysLocationBox;
        private System.Windows.Forms.TextBox SNMPTrapBox;
        private System.Windows.Forms.TextBox SNMPWriteBox;
        private System.Windows.Forms.TextBox SNMPReadBox;
        private System.Windows.Forms.CheckBox SNMPEnabled;
    }
}
