using MIVEVO.Controls;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    partial class LACPConfigView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Alle verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.TablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.LabelEnabled = new MIVEVO.Controls.LabelGradient();
            this.TP1Enable = new System.Windows.Forms.CheckBox();
            this.TP2Enable = new System.Windows.Forms.CheckBox();
            this.TP3Enable = new System.Windows.Forms.CheckBox();
            this.TP4Enable = new System.Windows.Forms.CheckBox();
            this.TPExtEnable = new System.Windows.Forms.CheckBox();
            this.LabelPort = new MIVEVO.Controls.LabelGradient();
            this.FOEnable = new System.Windows.Forms.CheckBox();
            this.LabelKey = new MIVEVO.Controls.LabelGradient();
            this.TP1Key = new System.Windows.Forms.NumericUpDown();
            this.TP2Key = new System.Windows.Forms.NumericUpDown();
            this.TP3Key = new System.Windows.Forms.NumericUpDown();
            this.TP4Key = new System.Windows.Forms.NumericUpDown();
            this.TPExtKey = new System.Windows.Forms.NumericUpDown();
            this.TPFOKey = new System.Windows.Forms.NumericUpDown();
            this.LabelAuto = new MIVEVO.Controls.LabelGradient();
            this.TP1Auto = new System.Windows.Forms.CheckBox();
            this.TP2Auto = new System.Windows.Forms.CheckBox();
            this.TP3Auto = new System.Windows.Forms.CheckBox();
            this.TP4Auto = new System.Windows.Forms.CheckBox();
            this.TPExtAuto = new System.Windows.Forms.CheckBox();
            this.FOAuto = new System.Windows.Forms.CheckBox();
            this.TablePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TP1Key)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TP2Key)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TP3Key)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TP4Key)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPExtKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPFOKey)).BeginInit();
            this.SuspendLayout();
            // 
            // TablePanel
            // 
            this.TablePanel.AutoScroll = true;
            this.TablePanel.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.TablePanel.BackColor = System.Drawing.SystemColors.Control;
            this.TablePanel.ColumnCount = 5;
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TablePanel.Controls.Add(this.LabelEnabled, 1, 0);
            this.TablePanel.Controls.Add(this.TP1Enable, 1, 1);
            this.TablePanel.Controls.Add(this.TP2Enable, 1, 2);
            this.TablePanel.Controls.Add(this.TP3Enable, 1, 3);
            this.TablePanel.Controls.Add(this.TP4Enable, 1, 4);
            this.TablePanel.Controls.Add(this.TPExtEnable, 1, 5);
            this.TablePanel.Controls.Add(this.LabelPort, 0, 0);
            this.TablePanel.Controls.Add(this.FOEnable, 1, 6);
            this.TablePanel.Controls.Add(this.LabelKey, 3, 0);
            this.TablePanel.Controls.Add(this.TP1Key, 3, 1);
            this.TablePanel.Controls.Add(this.TP2Key, 3, 2);
            this.TablePanel.Controls.Add(this.TP3Key, 3, 3);
            this.TablePanel.Controls.Add(this.TP4Key, 3, 4);
            this.TablePanel.Controls.Add(this.TPExtKey, 3, 5);
            this.TablePanel.Controls.Add(this.TPFOKey, 3, 6);
            this.TablePanel.Controls.Add(this.LabelAuto, 2, 0);
            this.TablePanel.Controls.Add(this.TP1Auto, 2, 1);
            this.TablePanel.Controls.Add(this.TP2Auto, 2, 2);
            this.TablePanel.Controls.Add(this.TP3Auto, 2, 3);
            this.TablePanel.Controls.Add(this.TP4Auto, 2, 4);
            this.TablePanel.Controls.Add(this.TPExtAuto, 2, 5);
            this.TablePanel.Controls.Add(this.FOAuto, 2, 6);
            this.TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablePanel.Location = new System.Drawing.Point(0, 0);
            this.TablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.TablePanel.Name = "TablePanel";
            this.TablePanel.RowCount = 8;
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TablePanel.Size = new System.Drawing.Size(612, 143);
            this.TablePanel.TabIndex = 2;
            // 
            // LabelEnabled
            // 
            this.LabelEnabled.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelEnabled.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelEnabled.Location = new System.Drawing.Point(150, 0);
            this.LabelEnabled.Margin = new System.Windows.Forms.Padding(0);
            this.LabelEnabled.Name = "LabelEnabled";
            this.LabelEnabled.Size = new System.Drawing.Size(90, 15);
            this.LabelEnabled.TabIndex = 28;
            this.LabelEnabled.Text = "Enabled";
            this.LabelEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TP1Enable
            // 
            this.TP1Enable.AutoSize = true;
            this.TP1Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP1Enable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP1Enable.Location = new System.Drawing.Point(156, 16);
            this.TP1Enable.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP1Enable.Name = "TP1Enable";
            this.TP1Enable.Size = new System.Drawing.Size(83, 18);
            this.TP1Enable.TabIndex = 0;
            this.TP1Enable.UseVisualStyleBackColor = true;
            // 
            // TP2Enable
            // 
            this.TP2Enable.AutoSize = true;
            this.TP2Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP2Enable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP2Enable.Location = new System.Drawing.Point(156, 36);
            this.TP2Enable.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP2Enable.Name = "TP2Enable";
            this.TP2Enable.Size = new System.Drawing.Size(83, 18);
            this.TP2Enable.TabIndex = 3;
            this.TP2Enable.UseVisualStyleBackColor = true;
            // 
            // TP3Enable
            // 
            this.TP3Enable.AutoSize = true;
            this.TP3Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP3Enable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP3Enable.Location = new System.Drawing.Point(156, 56);
            this.TP3Enable.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP3Enable.Name = "TP3Enable";
            this.TP3Enable.Size = new System.Drawing.Size(83, 18);
            this.TP3Enable.TabIndex = 6;
            this.TP3Enable.UseVisualStyleBackColor = true;
            // 
            // TP4Enable
            // 
            this.TP4Enable.AutoSize = true;
            this.TP4Enable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP4Enable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP4Enable.Location = new System.Drawing.Point(156, 76);
            this.TP4Enable.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP4Enable.Name = "TP4Enable";
            this.TP4Enable.Size = new System.Drawing.Size(83, 18);
            this.TP4Enable.TabIndex = 9;
            this.TP4Enable.UseVisualStyleBackColor = true;
            // 
            // TPExtEnable
            // 
            this.TPExtEnable.AutoSize = true;
            this.TPExtEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TPExtEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPExtEnable.Location = new System.Drawing.Point(156, 96);
            this.TPExtEnable.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TPExtEnable.Name = "TPExtEnable";
            this.TPExtEnable.Size = new System.Drawing.Size(83, 18);
            this.TPExtEnable.TabIndex = 12;
            this.TPExtEnable.UseVisualStyleBackColor = true;
            // 
            // LabelPort
            // 
            this.LabelPort.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPort.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPort.Location = new System.Drawing.Point(0, 0);
            this.LabelPort.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPort.Name = "LabelPort";
            this.LabelPort.Size = new System.Drawing.Size(150, 15);
            this.LabelPort.TabIndex = 25;
            this.LabelPort.Text = "Port";
            this.LabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FOEnable
            // 
            this.FOEnable.AutoSize = true;
            this.FOEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FOEnable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FOEnable.Location = new System.Drawing.Point(156, 116);
            this.FOEnable.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.FOEnable.Name = "FOEnable";
            this.FOEnable.Size = new System.Drawing.Size(83, 18);
            this.FOEnable.TabIndex = 15;
            this.FOEnable.UseVisualStyleBackColor = true;
            // 
            // LabelKey
            // 
            this.LabelKey.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelKey.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelKey.Location = new System.Drawing.Point(330, 0);
            this.LabelKey.Margin = new System.Windows.Forms.Padding(0);
            this.LabelKey.Name = "LabelKey";
            this.LabelKey.Size = new System.Drawing.Size(90, 15);
            this.LabelKey.TabIndex = 46;
            this.LabelKey.Text = "Key Value";
            this.LabelKey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TP1Key
            // 
            this.TP1Key.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP1Key.Location = new System.Drawing.Point(330, 15);
            this.TP1Key.Margin = new System.Windows.Forms.Padding(0);
            this.TP1Key.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TP1Key.Name = "TP1Key";
            this.TP1Key.Size = new System.Drawing.Size(90, 20);
            this.TP1Key.TabIndex = 2;
            this.TP1Key.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TP2Key
            // 
            this.TP2Key.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP2Key.Location = new System.Drawing.Point(330, 35);
            this.TP2Key.Margin = new System.Windows.Forms.Padding(0);
            this.TP2Key.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TP2Key.Name = "TP2Key";
            this.TP2Key.Size = new System.Drawing.Size(90, 20);
            this.TP2Key.TabIndex = 5;
            this.TP2Key.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TP3Key
            // 
            this.TP3Key.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP3Key.Location = new System.Drawing.Point(330, 55);
            this.TP3Key.Margin = new System.Windows.Forms.Padding(0);
            this.TP3Key.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TP3Key.Name = "TP3Key";
            this.TP3Key.Size = new System.Drawing.Size(90, 20);
            this.TP3Key.TabIndex = 8;
            this.TP3Key.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TP4Key
            // 
            this.TP4Key.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP4Key.Location = new System.Drawing.Point(330, 75);
            this.TP4Key.Margin = new System.Windows.Forms.Padding(0);
            this.TP4Key.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TP4Key.Name = "TP4Key";
            this.TP4Key.Size = new System.Drawing.Size(90, 20);
            this.TP4Key.TabIndex = 11;
            this.TP4Key.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TPExtKey
            // 
            this.TPExtKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPExtKey.Location = new System.Drawing.Point(330, 95);
            this.TPExtKey.Margin = new System.Windows.Forms.Padding(0);
            this.TPExtKey.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TPExtKey.Name = "TPExtKey";
            this.TPExtKey.Size = new System.Drawing.Size(90, 20);
            this.TPExtKey.TabIndex = 14;
            this.TPExtKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TPFOKey
            // 
            this.TPFOKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPFOKey.Location = new System.Drawing.Point(330, 115);
            this.TPFOKey.Margin = new System.Windows.Forms.Padding(0);
            this.TPFOKey.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.TPFOKey.Name = "TPFOKey";
            this.TPFOKey.Size = new System.Drawing.Size(90, 20);
            this.TPFOKey.TabIndex = 17;
            this.TPFOKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelAuto
            // 
            this.LabelAuto.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAuto.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelAuto.Location = new System.Drawing.Point(240, 0);
            this.LabelAuto.Margin = new System.Windows.Forms.Padding(0);
            this.LabelAuto.Name = "LabelAuto";
            this.LabelAuto.Size = new System.Drawing.Size(90, 15);
            this.LabelAuto.TabIndex = 60;
            this.LabelAuto.Text = "Auto";
            this.LabelAuto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TP1Auto
            // 
            this.TP1Auto.AutoSize = true;
            this.TP1Auto.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP1Auto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP1Auto.Location = new System.Drawing.Point(246, 16);
            this.TP1Auto.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP1Auto.Name = "TP1Auto";
            this.TP1Auto.Size = new System.Drawing.Size(83, 18);
            this.TP1Auto.TabIndex = 1;
            this.TP1Auto.UseVisualStyleBackColor = true;
            // 
            // TP2Auto
            // 
            this.TP2Auto.AutoSize = true;
            this.TP2Auto.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP2Auto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP2Auto.Location = new System.Drawing.Point(246, 36);
            this.TP2Auto.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP2Auto.Name = "TP2Auto";
            this.TP2Auto.Size = new System.Drawing.Size(83, 18);
            this.TP2Auto.TabIndex = 4;
            this.TP2Auto.UseVisualStyleBackColor = true;
            // 
            // TP3Auto
            // 
            this.TP3Auto.AutoSize = true;
            this.TP3Auto.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP3Auto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP3Auto.Location = new System.Drawing.Point(246, 56);
            this.TP3Auto.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP3Auto.Name = "TP3Auto";
            this.TP3Auto.Size = new System.Drawing.Size(83, 18);
            this.TP3Auto.TabIndex = 7;
            this.TP3Auto.UseVisualStyleBackColor = true;
            // 
            // TP4Auto
            // 
            this.TP4Auto.AutoSize = true;
            this.TP4Auto.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP4Auto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP4Auto.Location = new System.Drawing.Point(246, 76);
            this.TP4Auto.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP4Auto.Name = "TP4Auto";
            this.TP4Auto.Size = new System.Drawing.Size(83, 18);
            this.TP4Auto.TabIndex = 10;
            this.TP4Auto.UseVisualStyleBackColor = true;
            // 
            // TPExtAuto
            // 
            this.TPExtAuto.AutoSize = true;
            this.TPExtAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TPExtAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPExtAuto.Location = new System.Drawing.Point(246, 96);
            this.TPExtAuto.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TPExtAuto.Name = "TPExtAuto";
            this.TPExtAuto.Size = new System.Drawing.Size(83, 18);
            this.TPExtAuto.TabIndex = 13;
            this.TPExtAuto.UseVisualStyleBackColor = true;
            // 
            // FOAuto
            // 
            this.FOAuto.AutoSize = true;
            this.FOAuto.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.FOAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FOAuto.Location = new System.Drawing.Point(246, 116);
            this.FOAuto.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.FOAuto.Name = "FOAuto";
            this.FOAuto.Size = new System.Drawing.Size(83, 18);
            this.FOAuto.TabIndex = 16;
            this.FOAuto.UseVisualStyleBackColor = true;
            // 
            // LACPConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TablePanel);
            this.Name = "LACPConfigView";
            this.Size = new System.Drawing.Size(612, 143);
            this.TablePanel.ResumeLayout(false);
            this.TablePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TP1Key)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TP2Key)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TP3Key)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TP4Key)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPExtKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TPFOKey)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TablePanel;
        private LabelGradient LabelPort;
        private LabelGradient LabelEnabled;
        private System.Windows.Forms.CheckBox TP1Enable;
        private System.Windows.Forms.CheckBox TP2Enable;
        private System.Windows.Forms.CheckBox TP3Enable;
        private System.Windows.Forms.CheckBox TP4Enable;
        private System.Windows.Forms.CheckBox TPExtEnable;
        private System.Windows.Forms.CheckBox FOEnable;
        private LabelGradient LabelAuto;
        private System.Windows.Forms.CheckBox TP1Auto;
        private System.Windows.Forms.CheckBox TP2Auto;
        private System.Windows.Forms.CheckBox TP3Auto;
        private System.Windows.Forms.CheckBox TP4Auto;
        private System.Windows.Forms.CheckBox TPExtAuto;
        private System.Windows.Forms.CheckBox FOAuto;
        private LabelGradient LabelKey;
        private System.Windows.Forms.NumericUpDown TP1Key;
        private System.Windows.Forms.NumericUpDown TP2Key;
        private System.Windows.Forms.NumericUpDown TP3Key;
        private System.Windows.Forms.NumericUpDown TP4Key;
        private System.Windows.Forms.NumericUpDown TPExtKey;
        private System.Windows.Forms.NumericUpDown TPFOKey;
    }
}
