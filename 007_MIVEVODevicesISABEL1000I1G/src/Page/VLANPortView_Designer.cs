/*
 * Lays out the row as a one-line table. The label is in column 0, the in-use box in 1, the VLAN ID
 * in 2 and the six port boxes in 4 to 9. A filler column takes the leftover width.
 */
using MIVEVO.Controls;
using MIVEVO.Devices.Config;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    public partial class VLANPortView
    {
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private global::System.Windows.Forms.CheckBox InUse;
        private global::System.Windows.Forms.CheckBox TP2;
        private global::System.Windows.Forms.CheckBox TP3;
        private global::System.Windows.Forms.CheckBox TP4;
        private global::System.Windows.Forms.CheckBox TPExt;
        private global::System.Windows.Forms.CheckBox TPFiber;
        private global::System.Windows.Forms.NumericUpDown VLanID;
        private global::System.Windows.Forms.Label LabelNr;
        private global::System.Windows.Forms.CheckBox TP1;
        /// <summary>
        /// This is the entry model the row edits. It stays null until View is given a value.
        /// </summary>
        private ConfigView.VLanTabView myView;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            this.TP1 = new global::System.Windows.Forms.CheckBox();
            this.TPFiber = new global::System.Windows.Forms.CheckBox();
            this.TPExt = new global::System.Windows.Forms.CheckBox();
            this.TP4 = new global::System.Windows.Forms.CheckBox();
            this.TP3 = new global::System.Windows.Forms.CheckBox();
            this.TP2 = new global::System.Windows.Forms.CheckBox();
            this.InUse = new global::System.Windows.Forms.CheckBox();
            this.LabelNr = new global::System.Windows.Forms.Label();
            this.VLanID = new global::System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.VLanID)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.TP1, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.TPFiber, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.TPExt, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.TP4, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.TP3, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.TP2, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.InUse, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.LabelNr, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.VLanID, 2, 0);
            this.tableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new global::System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new global::System.Drawing.Size(550, 24);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // TP1
            // 
            this.TP1.AutoSize = true;
            this.TP1.CheckAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.TP1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TP1.Location = new global::System.Drawing.Point(193, 1);
            this.TP1.Margin = new global::System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP1.Name = "TP1";
            this.TP1.Size = new global::System.Drawing.Size(46, 22);
            this.TP1.TabIndex = 3;
            this.TP1.UseVisualStyleBackColor = true;
            // 
            // TPFiber
            // 
            this.TPFiber.AutoSize = true;
            this.TPFiber.CheckAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.TPFiber.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TPFiber.Location = new global::System.Drawing.Point(466, 1);
            this.TPFiber.Margin = new global::System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TPFiber.Name = "TPFiber";
            this.TPFiber.Size = new global::System.Drawing.Size(48, 22);
            this.TPFiber.TabIndex = 8;
            this.TPFiber.UseVisualStyleBackColor = true;
            // 
            // TPExt
            // 
            this.TPExt.AutoSize = true;
            this.TPExt.CheckAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.TPExt.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TPExt.Location = new global::System.Drawing.Point(411, 1);
            this.TPExt.Margin = new global::System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TPExt.Name = "TPExt";
            this.TPExt.Size = new global::System.Drawing.Size(48, 22);
            this.TPExt.TabIndex = 7;
            this.TPExt.UseVisualStyleBackColor = true;
            // 
            // TP4
            // 
            this.TP4.AutoSize = true;
            this.TP4.CheckAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.TP4.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TP4.Location = new global::System.Drawing.Point(356, 1);
            this.TP4.Margin = new global::System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP4.Name = "TP4";
            this.TP4.Size = new global::System.Drawing.Size(48, 22);
            this.TP4.TabIndex = 6;
            this.TP4.UseVisualStyleBackColor = true;
            // 
            // TP3
            // 
            this.TP3.AutoSize = true;
            this.TP3.CheckAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.TP3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TP3.Location = new global::System.Drawing.Point(301, 1);
            this.TP3.Margin = new global::System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP3.Name = "TP3";
            this.TP3.Size = new global::System.Drawing.Size(48, 22);
            this.TP3.TabIndex = 5;
            this.TP3.UseVisualStyleBackColor = true;
            // 
            // TP2
            // 
            this.TP2.AutoSize = true;
            this.TP2.CheckAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.TP2.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.TP2.Location = new global::System.Drawing.Point(246, 1);
            this.TP2.Margin = new global::System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP2.Name = "TP2";
            this.TP2.Size = new global::System.Drawing.Size(48, 22);
            this.TP2.TabIndex = 4;
            this.TP2.UseVisualStyleBackColor = true;
            // 
            // InUse
            // 
            this.InUse.AutoSize = true;
            this.InUse.CheckAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.InUse.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.InUse.Location = new global::System.Drawing.Point(72, 1);
            this.InUse.Margin = new global::System.Windows.Forms.Padding(6, 1, 1, 1);
            this.InUse.Name = "InUse";
            this.InUse.Size = new global::System.Drawing.Size(59, 22);
            this.InUse.TabIndex = 1;
            this.InUse.UseVisualStyleBackColor = true;
            // 
            // LabelNr
            // 
            this.LabelNr.AutoSize = true;
            this.LabelNr.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.LabelNr.Location = new global::System.Drawing.Point(3, 0);
            this.LabelNr.Name = "LabelNr";
            this.LabelNr.Size = new global::System.Drawing.Size(60, 24);
            this.LabelNr.TabIndex = 0;
            this.LabelNr.Text = "0";
            this.LabelNr.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VLanID
            // 
            this.VLanID.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.VLanID.Location = new global::System.Drawing.Point(135, 0);
            this.VLanID.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 0);
            this.VLanID.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.VLanID.Name = "VLanID";
            this.VLanID.Size = new global::System.Drawing.Size(49, 20);
            this.VLanID.TabIndex = 2;
            this.VLanID.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // VLANPortView
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "VLANPortView";
            this.Size = new global::System.Drawing.Size(550, 24);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.VLanID)).EndInit();
            this.ResumeLayout(false);

        }

        public ConfigView.VLanTabView View
        {
            get
            {
                return this.myView;
            }
            set
            {
                // A null value or a design-time assignment is ignored. Any other assignment runs
                // OnDatasourceChanged, which adds the bindings and event handlers for the new
                // model.
                if (base.DesignMode || (value == null))
                {
                    return;
                }
                this.myView = value;
                this.OnDatasourceChanged();
            }
        }
    }
}
