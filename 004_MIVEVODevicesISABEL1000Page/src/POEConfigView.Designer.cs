namespace MIVEVO.Devices.ISABEL1000.Page
{
    partial class POEConfigView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.TablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.ThresholdBox = new System.Windows.Forms.NumericUpDown();
            this.LabelDeviceType = new MIVEVO.Controls.LabelGradient();
            this.TP1EnableBox = new System.Windows.Forms.CheckBox();
            this.TP2EnableBox = new System.Windows.Forms.CheckBox();
            this.TP3EnableBox = new System.Windows.Forms.CheckBox();
            this.TP4EnableBox = new System.Windows.Forms.CheckBox();
            this.LabelEnable = new MIVEVO.Controls.LabelGradient();
            this.LabelPort = new MIVEVO.Controls.LabelGradient();
            this.TP1DeviceTypeBox = new System.Windows.Forms.TextBox();
            this.TP2DeviceTypeBox = new System.Windows.Forms.TextBox();
            this.TP3DeviceTypeBox = new System.Windows.Forms.TextBox();
            this.TP4DeviceTypeBox = new System.Windows.Forms.TextBox();
            this.TP1PrioBox = new System.Windows.Forms.ComboBox();
            this.TP2PrioBox = new System.Windows.Forms.ComboBox();
            this.TP3PrioBox = new System.Windows.Forms.ComboBox();
            this.TP4PrioBox = new System.Windows.Forms.ComboBox();
            this.LabelPrio = new MIVEVO.Controls.LabelGradient();
            this.LabelTP1 = new MIVEVO.Controls.LabelGradient();
            this.LabelTP2 = new MIVEVO.Controls.LabelGradient();
            this.LabelTP3 = new MIVEVO.Controls.LabelGradient();
            this.LabelTP4 = new MIVEVO.Controls.LabelGradient();
            this.PowerSupplyBox = new System.Windows.Forms.ComboBox();
            this.UserPowerBox = new System.Windows.Forms.NumericUpDown();
            this.TablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThresholdBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserPowerBox)).BeginInit();
            this.SuspendLayout();
            // 
            // TablePanel
            // 
            this.TablePanel.AutoScroll = true;
            this.TablePanel.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.TablePanel.BackColor = System.Drawing.SystemColors.Control;
            this.TablePanel.ColumnCount = 6;
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 151F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.TablePanel.Controls.Add(this.ThresholdBox, 1, 2);
            this.TablePanel.Controls.Add(this.LabelDeviceType, 2, 4);
            this.TablePanel.Controls.Add(this.TP1EnableBox, 1, 5);
            this.TablePanel.Controls.Add(this.TP2EnableBox, 1, 6);
            this.TablePanel.Controls.Add(this.TP3EnableBox, 1, 7);
            this.TablePanel.Controls.Add(this.TP4EnableBox, 1, 8);
            this.TablePanel.Controls.Add(this.LabelEnable, 1, 4);
            this.TablePanel.Controls.Add(this.LabelPort, 0, 4);
            this.TablePanel.Controls.Add(this.TP1DeviceTypeBox, 2, 5);
            this.TablePanel.Controls.Add(this.TP2DeviceTypeBox, 2, 6);
            this.TablePanel.Controls.Add(this.TP3DeviceTypeBox, 2, 7);
            this.TablePanel.Controls.Add(this.TP4DeviceTypeBox, 2, 8);
            this.TablePanel.Controls.Add(this.TP1PrioBox, 3, 5);
            this.TablePanel.Controls.Add(this.TP2PrioBox, 3, 6);
            this.TablePanel.Controls.Add(this.TP3PrioBox, 3, 7);
            this.TablePanel.Controls.Add(this.TP4PrioBox, 3, 8);
            this.TablePanel.Controls.Add(this.LabelPrio, 3, 4);
            this.TablePanel.Controls.Add(this.LabelTP1, 0, 5);
            this.TablePanel.Controls.Add(this.LabelTP2, 0, 6);
            this.TablePanel.Controls.Add(this.LabelTP3, 0, 7);
            this.TablePanel.Controls.Add(this.LabelTP4, 0, 8);
            this.TablePanel.Controls.Add(this.PowerSupplyBox, 1, 0);
            this.TablePanel.Controls.Add(this.UserPowerBox, 1, 1);
            this.TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablePanel.Location = new System.Drawing.Point(0, 0);
            this.TablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.TablePanel.Name = "TablePanel";
            this.TablePanel.RowCount = 10;
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.TablePanel.Size = new System.Drawing.Size(617, 194);
            this.TablePanel.TabIndex = 2;
            // 
            // ThresholdBox
            // 
            this.ThresholdBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ThresholdBox.Location = new System.Drawing.Point(151, 43);
            this.ThresholdBox.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ThresholdBox.Name = "ThresholdBox";
            this.ThresholdBox.Size = new System.Drawing.Size(86, 20);
            this.ThresholdBox.TabIndex = 2;
            this.ThresholdBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ThresholdBox.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // LabelDeviceType
            // 
            this.LabelDeviceType.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelDeviceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDeviceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDeviceType.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelDeviceType.Location = new System.Drawing.Point(247, 82);
            this.LabelDeviceType.Margin = new System.Windows.Forms.Padding(0);
            this.LabelDeviceType.Name = "LabelDeviceType";
            this.LabelDeviceType.Size = new System.Drawing.Size(156, 18);
            this.LabelDeviceType.TabIndex = 28;
            this.LabelDeviceType.Text = "Device Type";
            this.LabelDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TP1EnableBox
            // 
            this.TP1EnableBox.AutoSize = true;
            this.TP1EnableBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP1EnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP1EnableBox.Location = new System.Drawing.Point(157, 101);
            this.TP1EnableBox.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP1EnableBox.Name = "TP1EnableBox";
            this.TP1EnableBox.Size = new System.Drawing.Size(89, 20);
            this.TP1EnableBox.TabIndex = 3;
            this.TP1EnableBox.UseVisualStyleBackColor = true;
            // 
            // TP2EnableBox
            // 
            this.TP2EnableBox.AutoSize = true;
            this.TP2EnableBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP2EnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP2EnableBox.Location = new System.Drawing.Point(157, 123);
            this.TP2EnableBox.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP2EnableBox.Name = "TP2EnableBox";
            this.TP2EnableBox.Size = new System.Drawing.Size(89, 18);
            this.TP2EnableBox.TabIndex = 6;
            this.TP2EnableBox.UseVisualStyleBackColor = true;
            // 
            // TP3EnableBox
            // 
            this.TP3EnableBox.AutoSize = true;
            this.TP3EnableBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP3EnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP3EnableBox.Location = new System.Drawing.Point(157, 143);
            this.TP3EnableBox.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP3EnableBox.Name = "TP3EnableBox";
            this.TP3EnableBox.Size = new System.Drawing.Size(89, 18);
            this.TP3EnableBox.TabIndex = 9;
            this.TP3EnableBox.UseVisualStyleBackColor = true;
            // 
            // TP4EnableBox
            // 
            this.TP4EnableBox.AutoSize = true;
            this.TP4EnableBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP4EnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP4EnableBox.Location = new System.Drawing.Point(157, 163);
            this.TP4EnableBox.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP4EnableBox.Name = "TP4EnableBox";
            this.TP4EnableBox.Size = new System.Drawing.Size(89, 18);
            this.TP4EnableBox.TabIndex = 12;
            this.TP4EnableBox.UseVisualStyleBackColor = true;
            // 
            // LabelEnable
            // 
            this.LabelEnable.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEnable.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelEnable.Location = new System.Drawing.Point(151, 82);
            this.LabelEnable.Margin = new System.Windows.Forms.Padding(0);
            this.LabelEnable.Name = "LabelEnable";
            this.LabelEnable.Size = new System.Drawing.Size(96, 18);
            this.LabelEnable.TabIndex = 27;
            this.LabelEnable.Text = "Enable";
            this.LabelEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPort
            // 
            this.LabelPort.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPort.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPort.Location = new System.Drawing.Point(0, 82);
            this.LabelPort.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPort.Name = "LabelPort";
            this.LabelPort.Size = new System.Drawing.Size(151, 18);
            this.LabelPort.TabIndex = 25;
            this.LabelPort.Text = "Port";
            this.LabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TP1DeviceTypeBox
            // 
            this.TP1DeviceTypeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP1DeviceTypeBox.Location = new System.Drawing.Point(248, 101);
            this.TP1DeviceTypeBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.TP1DeviceTypeBox.Name = "TP1DeviceTypeBox";
            this.TP1DeviceTypeBox.Size = new System.Drawing.Size(140, 20);
            this.TP1DeviceTypeBox.TabIndex = 4;
            // 
            // TP2DeviceTypeBox
            // 
            this.TP2DeviceTypeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP2DeviceTypeBox.Location = new System.Drawing.Point(248, 123);
            this.TP2DeviceTypeBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.TP2DeviceTypeBox.Name = "TP2DeviceTypeBox";
            this.TP2DeviceTypeBox.Size = new System.Drawing.Size(140, 20);
            this.TP2DeviceTypeBox.TabIndex = 7;
            // 
            // TP3DeviceTypeBox
            // 
            this.TP3DeviceTypeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP3DeviceTypeBox.Location = new System.Drawing.Point(248, 143);
            this.TP3DeviceTypeBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.TP3DeviceTypeBox.Name = "TP3DeviceTypeBox";
            this.TP3DeviceTypeBox.Size = new System.Drawing.Size(140, 20);
            this.TP3DeviceTypeBox.TabIndex = 10;
            // 
            // TP4DeviceTypeBox
            // 
            this.TP4DeviceTypeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP4DeviceTypeBox.Location = new System.Drawing.Point(248, 163);
            this.TP4DeviceTypeBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.TP4DeviceTypeBox.Name = "TP4DeviceTypeBox";
            this.TP4DeviceTypeBox.Size = new System.Drawing.Size(140, 20);
            this.TP4DeviceTypeBox.TabIndex = 13;
            // 
            // TP1PrioBox
            // 
            this.TP1PrioBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP1PrioBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TP1PrioBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TP1PrioBox.FormattingEnabled = true;
            this.TP1PrioBox.Location = new System.Drawing.Point(406, 101);
            this.TP1PrioBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.TP1PrioBox.Name = "TP1PrioBox";
            this.TP1PrioBox.Size = new System.Drawing.Size(110, 21);
            this.TP1PrioBox.TabIndex = 5;
            // 
            // TP2PrioBox
            // 
            this.TP2PrioBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP2PrioBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TP2PrioBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TP2PrioBox.FormattingEnabled = true;
            this.TP2PrioBox.Location = new System.Drawing.Point(406, 123);
            this.TP2PrioBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.TP2PrioBox.Name = "TP2PrioBox";
            this.TP2PrioBox.Size = new System.Drawing.Size(110, 21);
            this.TP2PrioBox.TabIndex = 8;
            // 
            // TP3PrioBox
            // 
            this.TP3PrioBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP3PrioBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TP3PrioBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TP3PrioBox.FormattingEnabled = true;
            this.TP3PrioBox.Location = new System.Drawing.Point(406, 143);
            this.TP3PrioBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.TP3PrioBox.Name = "TP3PrioBox";
            this.TP3PrioBox.Size = new System.Drawing.Size(110, 21);
            this.TP3PrioBox.TabIndex = 11;
            // 
            // TP4PrioBox
            // 
            this.TP4PrioBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP4PrioBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TP4PrioBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TP4PrioBox.FormattingEnabled = true;
            this.TP4PrioBox.Location = new System.Drawing.Point(406, 163);
            this.TP4PrioBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.TP4PrioBox.Name = "TP4PrioBox";
            this.TP4PrioBox.Size = new System.Drawing.Size(110, 21);
            this.TP4PrioBox.TabIndex = 14;
            // 
            // LabelPrio
            // 
            this.LabelPrio.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPrio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPrio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPrio.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPrio.Location = new System.Drawing.Point(403, 82);
            this.LabelPrio.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPrio.Name = "LabelPrio";
            this.LabelPrio.Size = new System.Drawing.Size(116, 18);
            this.LabelPrio.TabIndex = 63;
            this.LabelPrio.Text = "Priority";
            this.LabelPrio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTP1
            // 
            this.LabelTP1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelTP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTP1.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelTP1.Location = new System.Drawing.Point(0, 100);
            this.LabelTP1.Margin = new System.Windows.Forms.Padding(0);
            this.LabelTP1.Name = "LabelTP1";
            this.LabelTP1.Size = new System.Drawing.Size(151, 22);
            this.LabelTP1.TabIndex = 64;
            this.LabelTP1.Text = "TP 1";
            this.LabelTP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTP2
            // 
            this.LabelTP2.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelTP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTP2.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelTP2.Location = new System.Drawing.Point(0, 122);
            this.LabelTP2.Margin = new System.Windows.Forms.Padding(0);
            this.LabelTP2.Name = "LabelTP2";
            this.LabelTP2.Size = new System.Drawing.Size(151, 20);
            this.LabelTP2.TabIndex = 65;
            this.LabelTP2.Text = "TP 2";
            this.LabelTP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTP3
            // 
            this.LabelTP3.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelTP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTP3.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelTP3.Location = new System.Drawing.Point(0, 142);
            this.LabelTP3.Margin = new System.Windows.Forms.Padding(0);
            this.LabelTP3.Name = "LabelTP3";
            this.LabelTP3.Size = new System.Drawing.Size(151, 20);
            this.LabelTP3.TabIndex = 66;
            this.LabelTP3.Text = "TP 3";
            this.LabelTP3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTP4
            // 
            this.LabelTP4.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelTP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTP4.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelTP4.Location = new System.Drawing.Point(0, 162);
            this.LabelTP4.Margin = new System.Windows.Forms.Padding(0);
            this.LabelTP4.Name = "LabelTP4";
            this.LabelTP4.Size = new System.Drawing.Size(151, 20);
            this.LabelTP4.TabIndex = 67;
            this.LabelTP4.Text = "TP 4";
            this.LabelTP4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PowerSupplyBox
            // 
            this.PowerSupplyBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PowerSupplyBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PowerSupplyBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PowerSupplyBox.Location = new System.Drawing.Point(154, 1);
            this.PowerSupplyBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.PowerSupplyBox.Name = "PowerSupplyBox";
            this.PowerSupplyBox.Size = new System.Drawing.Size(90, 21);
            this.PowerSupplyBox.TabIndex = 0;
            // 
            // UserPowerBox
            // 
            this.UserPowerBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserPowerBox.Location = new System.Drawing.Point(151, 23);
            this.UserPowerBox.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.UserPowerBox.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.UserPowerBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UserPowerBox.Name = "UserPowerBox";
            this.UserPowerBox.Size = new System.Drawing.Size(86, 20);
            this.UserPowerBox.TabIndex = 1;
            this.UserPowerBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UserPowerBox.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // POEConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TablePanel);
            this.Name = "POEConfigView";
            this.Size = new System.Drawing.Size(617, 194);
            this.TablePanel.ResumeLayout(false);
            this.TablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThresholdBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserPowerBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TablePanel;
        private System.Windows.Forms.ComboBox PowerSupplyBox;
        private MIVEVO.Controls.LabelGradient LabelPort;
        private MIVEVO.Controls.LabelGradient LabelDeviceType;
        private MIVEVO.Controls.LabelGradient LabelEnable;
        private System.Windows.Forms.CheckBox TP1EnableBox;
        private System.Windows.Forms.CheckBox TP2EnableBox;
        private System.Windows.Forms.CheckBox TP3EnableBox;
        private System.Windows.Forms.CheckBox TP4EnableBox;
        private System.Windows.Forms.TextBox TP1DeviceTypeBox;
        private System.Windows.Forms.TextBox TP2DeviceTypeBox;
        private System.Windows.Forms.TextBox TP3DeviceTypeBox;
        private System.Windows.Forms.TextBox TP4DeviceTypeBox;
        private System.Windows.Forms.ComboBox TP1PrioBox;
        private System.Windows.Forms.ComboBox TP2PrioBox;
        private System.Windows.Forms.ComboBox TP3PrioBox;
        private System.Windows.Forms.ComboBox TP4PrioBox;
        private MIVEVO.Controls.LabelGradient LabelPrio;
        private MIVEVO.Controls.LabelGradient LabelTP1;
        private MIVEVO.Controls.LabelGradient LabelTP2;
        private MIVEVO.Controls.LabelGradient LabelTP3;
        private MIVEVO.Controls.LabelGradient LabelTP4;
        private System.Windows.Forms.NumericUpDown UserPowerBox;
        private System.Windows.Forms.NumericUpDown ThresholdBox;
    }
}
