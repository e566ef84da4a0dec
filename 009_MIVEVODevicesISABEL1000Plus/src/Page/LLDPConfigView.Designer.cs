namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    partial class LLDPConfigView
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
            this.LabelConf = new System.Windows.Forms.Label();
            this.OptionsBox = new MIVEVO.Attributes.EnumEditorUI();
            this.LabelOptions = new MIVEVO.Controls.LabelGradient();
            this.TXIntervalBox = new System.Windows.Forms.NumericUpDown();
            this.TXHoldBox = new System.Windows.Forms.NumericUpDown();
            this.TXDelayBox = new System.Windows.Forms.NumericUpDown();
            this.ReinitDelayBox = new System.Windows.Forms.NumericUpDown();
            this.LabelEnabled = new MIVEVO.Controls.LabelGradient();
            this.LabelPort = new MIVEVO.Controls.LabelGradient();
            this.TP1StateBox = new System.Windows.Forms.ComboBox();
            this.TP2StateBox = new System.Windows.Forms.ComboBox();
            this.TP3StateBox = new System.Windows.Forms.ComboBox();
            this.TP4StateBox = new System.Windows.Forms.ComboBox();
            this.TPExtStateBox = new System.Windows.Forms.ComboBox();
            this.FiberStateBox = new System.Windows.Forms.ComboBox();
            this.TablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXIntervalBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXHoldBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXDelayBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReinitDelayBox)).BeginInit();
            this.SuspendLayout();
            // 
            // TablePanel
            // 
            this.TablePanel.AutoScroll = true;
            this.TablePanel.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.TablePanel.BackColor = System.Drawing.SystemColors.Control;
            this.TablePanel.ColumnCount = 4;
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.TablePanel.Controls.Add(this.LabelConf, 1, 0);
            this.TablePanel.Controls.Add(this.OptionsBox, 1, 3);
            this.TablePanel.Controls.Add(this.LabelOptions, 1, 2);
            this.TablePanel.Controls.Add(this.TXIntervalBox, 1, 4);
            this.TablePanel.Controls.Add(this.TXHoldBox, 1, 5);
            this.TablePanel.Controls.Add(this.TXDelayBox, 1, 6);
            this.TablePanel.Controls.Add(this.ReinitDelayBox, 1, 7);
            this.TablePanel.Controls.Add(this.LabelEnabled, 1, 9);
            this.TablePanel.Controls.Add(this.LabelPort, 0, 9);
            this.TablePanel.Controls.Add(this.TP1StateBox, 1, 10);
            this.TablePanel.Controls.Add(this.TP2StateBox, 1, 11);
            this.TablePanel.Controls.Add(this.TP3StateBox, 1, 12);
            this.TablePanel.Controls.Add(this.TP4StateBox, 1, 13);
            this.TablePanel.Controls.Add(this.TPExtStateBox, 1, 14);
            this.TablePanel.Controls.Add(this.FiberStateBox, 1, 15);
            this.TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablePanel.Location = new System.Drawing.Point(0, 0);
            this.TablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.TablePanel.Name = "TablePanel";
            this.TablePanel.RowCount = 17;
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 159F));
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
            this.TablePanel.Size = new System.Drawing.Size(523, 520);
            this.TablePanel.TabIndex = 1;
            // 
            // LabelConf
            // 
            this.LabelConf.AutoSize = true;
            this.TablePanel.SetColumnSpan(this.LabelConf, 2);
            this.LabelConf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelConf.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelConf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LabelConf.Location = new System.Drawing.Point(153, 0);
            this.LabelConf.Name = "LabelConf";
            this.LabelConf.Size = new System.Drawing.Size(274, 20);
            this.LabelConf.TabIndex = 68;
            this.LabelConf.Text = "LLDP Configuration";
            // 
            // OptionsBox
            // 
            this.OptionsBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OptionsBox.Location = new System.Drawing.Point(153, 63);
            this.OptionsBox.Name = "OptionsBox";
            this.OptionsBox.Size = new System.Drawing.Size(194, 153);
            this.OptionsBox.TabIndex = 39;
            this.OptionsBox.Value = 0;
            // 
            // LabelOptions
            // 
            this.LabelOptions.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelOptions.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelOptions.Location = new System.Drawing.Point(150, 40);
            this.LabelOptions.Margin = new System.Windows.Forms.Padding(0);
            this.LabelOptions.Name = "LabelOptions";
            this.LabelOptions.Size = new System.Drawing.Size(200, 20);
            this.LabelOptions.TabIndex = 69;
            this.LabelOptions.Text = "Transmitted TLVs";
            this.LabelOptions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TXIntervalBox
            // 
            this.TXIntervalBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.TXIntervalBox.Location = new System.Drawing.Point(150, 219);
            this.TXIntervalBox.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.TXIntervalBox.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.TXIntervalBox.Name = "TXIntervalBox";
            this.TXIntervalBox.Size = new System.Drawing.Size(120, 20);
            this.TXIntervalBox.TabIndex = 70;
            this.TXIntervalBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TXHoldBox
            // 
            this.TXHoldBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.TXHoldBox.Location = new System.Drawing.Point(150, 239);
            this.TXHoldBox.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.TXHoldBox.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.TXHoldBox.Name = "TXHoldBox";
            this.TXHoldBox.Size = new System.Drawing.Size(120, 20);
            this.TXHoldBox.TabIndex = 71;
            this.TXHoldBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TXDelayBox
            // 
            this.TXDelayBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.TXDelayBox.Location = new System.Drawing.Point(150, 259);
            this.TXDelayBox.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.TXDelayBox.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.TXDelayBox.Name = "TXDelayBox";
            this.TXDelayBox.Size = new System.Drawing.Size(120, 20);
            this.TXDelayBox.TabIndex = 72;
            this.TXDelayBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ReinitDelayBox
            // 
            this.ReinitDelayBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.ReinitDelayBox.Location = new System.Drawing.Point(150, 279);
            this.ReinitDelayBox.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ReinitDelayBox.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.ReinitDelayBox.Name = "ReinitDelayBox";
            this.ReinitDelayBox.Size = new System.Drawing.Size(120, 20);
            this.ReinitDelayBox.TabIndex = 73;
            this.ReinitDelayBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelEnabled
            // 
            this.LabelEnabled.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEnabled.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelEnabled.Location = new System.Drawing.Point(150, 319);
            this.LabelEnabled.Margin = new System.Windows.Forms.Padding(0);
            this.LabelEnabled.Name = "LabelEnabled";
            this.LabelEnabled.Size = new System.Drawing.Size(200, 20);
            this.LabelEnabled.TabIndex = 75;
            this.LabelEnabled.Text = "LLDP State";
            this.LabelEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPort
            // 
            this.LabelPort.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPort.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPort.Location = new System.Drawing.Point(0, 319);
            this.LabelPort.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPort.Name = "LabelPort";
            this.LabelPort.Size = new System.Drawing.Size(150, 20);
            this.LabelPort.TabIndex = 74;
            this.LabelPort.Text = "Port";
            this.LabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TP1StateBox
            // 
            this.TP1StateBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TP1StateBox.FormattingEnabled = true;
            this.TP1StateBox.Location = new System.Drawing.Point(152, 339);
            this.TP1StateBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TP1StateBox.Name = "TP1StateBox";
            this.TP1StateBox.Size = new System.Drawing.Size(97, 21);
            this.TP1StateBox.TabIndex = 76;
            // 
            // TP2StateBox
            // 
            this.TP2StateBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TP2StateBox.FormattingEnabled = true;
            this.TP2StateBox.Location = new System.Drawing.Point(152, 359);
            this.TP2StateBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TP2StateBox.Name = "TP2StateBox";
            this.TP2StateBox.Size = new System.Drawing.Size(97, 21);
            this.TP2StateBox.TabIndex = 77;
            // 
            // TP3StateBox
            // 
            this.TP3StateBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TP3StateBox.FormattingEnabled = true;
            this.TP3StateBox.Location = new System.Drawing.Point(152, 379);
            this.TP3StateBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TP3StateBox.Name = "TP3StateBox";
            this.TP3StateBox.Size = new System.Drawing.Size(97, 21);
            this.TP3StateBox.TabIndex = 78;
            // 
            // TP4StateBox
            // 
            this.TP4StateBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TP4StateBox.FormattingEnabled = true;
            this.TP4StateBox.Location = new System.Drawing.Point(152, 399);
            this.TP4StateBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TP4StateBox.Name = "TP4StateBox";
            this.TP4StateBox.Size = new System.Drawing.Size(97, 21);
            this.TP4StateBox.TabIndex = 79;
            // 
            // TPExtStateBox
            // 
            this.TPExtStateBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TPExtStateBox.FormattingEnabled = true;
            this.TPExtStateBox.Location = new System.Drawing.Point(152, 419);
            this.TPExtStateBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.TPExtStateBox.Name = "TPExtStateBox";
            this.TPExtStateBox.Size = new System.Drawing.Size(97, 21);
            this.TPExtStateBox.TabIndex = 80;
            // 
            // FiberStateBox
            // 
            this.FiberStateBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FiberStateBox.FormattingEnabled = true;
            this.FiberStateBox.Location = new System.Drawing.Point(152, 439);
            this.FiberStateBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.FiberStateBox.Name = "FiberStateBox";
            this.FiberStateBox.Size = new System.Drawing.Size(97, 21);
            this.FiberStateBox.TabIndex = 81;
            // 
            // LLDPConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TablePanel);
            this.Name = "LLDPConfigView";
            this.Size = new System.Drawing.Size(523, 520);
            this.TablePanel.ResumeLayout(false);
            this.TablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXIntervalBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXHoldBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXDelayBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReinitDelayBox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel TablePanel;
        private MIVEVO.Attributes.EnumEditorUI OptionsBox;
        private System.Windows.Forms.Label LabelConf;
        private MIVEVO.Controls.LabelGradient LabelOptions;
        private System.Windows.Forms.NumericUpDown TXIntervalBox;
        private System.Windows.Forms.NumericUpDown TXHoldBox;
        private System.Windows.Forms.NumericUpDown TXDelayBox;
        private System.Windows.Forms.NumericUpDown ReinitDelayBox;
        private MIVEVO.Controls.LabelGradient LabelEnabled;
        private MIVEVO.Controls.LabelGradient LabelPort;
        private System.Windows.Forms.ComboBox TP1StateBox;
        private System.Windows.Forms.ComboBox TP2StateBox;
        private System.Windows.Forms.ComboBox TP3StateBox;
        private System.Windows.Forms.ComboBox TP4StateBox;
        private System.Windows.Forms.ComboBox TPExtStateBox;
        private System.Windows.Forms.ComboBox FiberStateBox;
    }
}
