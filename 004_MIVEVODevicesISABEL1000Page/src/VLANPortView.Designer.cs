namespace MIVEVO.Devices.ISABEL1000.Page
{
    partial class VLANPortView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TP1 = new System.Windows.Forms.CheckBox();
            this.TPFiber = new System.Windows.Forms.CheckBox();
            this.TPExt = new System.Windows.Forms.CheckBox();
            this.TP4 = new System.Windows.Forms.CheckBox();
            this.TP3 = new System.Windows.Forms.CheckBox();
            this.TP2 = new System.Windows.Forms.CheckBox();
            this.VLanID = new System.Windows.Forms.NumericUpDown();
            this.InUse = new System.Windows.Forms.CheckBox();
            this.LabelNr = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VLanID)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.TP1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.TPFiber, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.TPExt, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.TP4, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.TP3, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.TP2, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.VLanID, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.InUse, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.LabelNr, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(536, 24);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // TP1
            // 
            this.TP1.AutoSize = true;
            this.TP1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP1.Location = new System.Drawing.Point(193, 1);
            this.TP1.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP1.Name = "TP1";
            this.TP1.Size = new System.Drawing.Size(48, 22);
            this.TP1.TabIndex = 51;
            this.TP1.UseVisualStyleBackColor = true;
            // 
            // TPFiber
            // 
            this.TPFiber.AutoSize = true;
            this.TPFiber.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TPFiber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPFiber.Location = new System.Drawing.Point(468, 1);
            this.TPFiber.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TPFiber.Name = "TPFiber";
            this.TPFiber.Size = new System.Drawing.Size(48, 22);
            this.TPFiber.TabIndex = 48;
            this.TPFiber.UseVisualStyleBackColor = true;
            // 
            // TPExt
            // 
            this.TPExt.AutoSize = true;
            this.TPExt.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TPExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPExt.Location = new System.Drawing.Point(413, 1);
            this.TPExt.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TPExt.Name = "TPExt";
            this.TPExt.Size = new System.Drawing.Size(48, 22);
            this.TPExt.TabIndex = 49;
            this.TPExt.UseVisualStyleBackColor = true;
            // 
            // TP4
            // 
            this.TP4.AutoSize = true;
            this.TP4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP4.Location = new System.Drawing.Point(358, 1);
            this.TP4.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP4.Name = "TP4";
            this.TP4.Size = new System.Drawing.Size(48, 22);
            this.TP4.TabIndex = 47;
            this.TP4.UseVisualStyleBackColor = true;
            // 
            // TP3
            // 
            this.TP3.AutoSize = true;
            this.TP3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP3.Location = new System.Drawing.Point(303, 1);
            this.TP3.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP3.Name = "TP3";
            this.TP3.Size = new System.Drawing.Size(48, 22);
            this.TP3.TabIndex = 46;
            this.TP3.UseVisualStyleBackColor = true;
            // 
            // TP2
            // 
            this.TP2.AutoSize = true;
            this.TP2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP2.Location = new System.Drawing.Point(248, 1);
            this.TP2.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP2.Name = "TP2";
            this.TP2.Size = new System.Drawing.Size(48, 22);
            this.TP2.TabIndex = 45;
            this.TP2.UseVisualStyleBackColor = true;
            // 
            // VLanID
            // 
            this.VLanID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VLanID.Location = new System.Drawing.Point(135, 0);
            this.VLanID.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.VLanID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.VLanID.Name = "VLanID";
            this.VLanID.Size = new System.Drawing.Size(49, 20);
            this.VLanID.TabIndex = 43;
            this.VLanID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // InUse
            // 
            this.InUse.AutoSize = true;
            this.InUse.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.InUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InUse.Location = new System.Drawing.Point(72, 1);
            this.InUse.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.InUse.Name = "InUse";
            this.InUse.Size = new System.Drawing.Size(59, 22);
            this.InUse.TabIndex = 42;
            this.InUse.UseVisualStyleBackColor = true;
            // 
            // LabelNr
            // 
            this.LabelNr.AutoSize = true;
            this.LabelNr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNr.Location = new System.Drawing.Point(3, 0);
            this.LabelNr.Name = "LabelNr";
            this.LabelNr.Size = new System.Drawing.Size(60, 24);
            this.LabelNr.TabIndex = 50;
            this.LabelNr.Text = "0";
            this.LabelNr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VLANPortView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "VLANPortView";
            this.Size = new System.Drawing.Size(536, 24);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VLanID)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox InUse;
        private System.Windows.Forms.CheckBox TP2;
        private System.Windows.Forms.CheckBox TP3;
        private System.Windows.Forms.CheckBox TP4;
        private System.Windows.Forms.CheckBox TPExt;
        private System.Windows.Forms.CheckBox TPFiber;
        private System.Windows.Forms.NumericUpDown VLanID;
        private System.Windows.Forms.Label LabelNr;
        private System.Windows.Forms.CheckBox TP1;
    }
}
