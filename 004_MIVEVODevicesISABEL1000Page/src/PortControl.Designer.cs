namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    partial class PortControl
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TP1 = new System.Windows.Forms.CheckBox();
            this.TPFiber = new System.Windows.Forms.CheckBox();
            this.TPExt = new System.Windows.Forms.CheckBox();
            this.TP4 = new System.Windows.Forms.CheckBox();
            this.TP3 = new System.Windows.Forms.CheckBox();
            this.TP2 = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.TP1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.TPFiber, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.TPExt, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.TP4, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.TP3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.TP2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(335, 24);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // TP1
            // 
            this.TP1.AutoSize = true;
            this.TP1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP1.Location = new System.Drawing.Point(6, 1);
            this.TP1.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP1.Name = "TP1";
            this.TP1.Size = new System.Drawing.Size(48, 22);
            this.TP1.TabIndex = 0;
            this.TP1.UseVisualStyleBackColor = true;
            // 
            // TPFiber
            // 
            this.TPFiber.AutoSize = true;
            this.TPFiber.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TPFiber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPFiber.Location = new System.Drawing.Point(281, 1);
            this.TPFiber.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TPFiber.Name = "TPFiber";
            this.TPFiber.Size = new System.Drawing.Size(48, 22);
            this.TPFiber.TabIndex = 5;
            this.TPFiber.UseVisualStyleBackColor = true;
            // 
            // TPExt
            // 
            this.TPExt.AutoSize = true;
            this.TPExt.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TPExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPExt.Location = new System.Drawing.Point(226, 1);
            this.TPExt.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TPExt.Name = "TPExt";
            this.TPExt.Size = new System.Drawing.Size(48, 22);
            this.TPExt.TabIndex = 4;
            this.TPExt.UseVisualStyleBackColor = true;
            // 
            // TP4
            // 
            this.TP4.AutoSize = true;
            this.TP4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP4.Location = new System.Drawing.Point(171, 1);
            this.TP4.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP4.Name = "TP4";
            this.TP4.Size = new System.Drawing.Size(48, 22);
            this.TP4.TabIndex = 3;
            this.TP4.UseVisualStyleBackColor = true;
            // 
            // TP3
            // 
            this.TP3.AutoSize = true;
            this.TP3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP3.Location = new System.Drawing.Point(116, 1);
            this.TP3.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP3.Name = "TP3";
            this.TP3.Size = new System.Drawing.Size(48, 22);
            this.TP3.TabIndex = 2;
            this.TP3.UseVisualStyleBackColor = true;
            // 
            // TP2
            // 
            this.TP2.AutoSize = true;
            this.TP2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TP2.Location = new System.Drawing.Point(61, 1);
            this.TP2.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TP2.Name = "TP2";
            this.TP2.Size = new System.Drawing.Size(48, 22);
            this.TP2.TabIndex = 1;
            this.TP2.UseVisualStyleBackColor = true;
            // 
            // PortControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PortControl";
            this.Size = new System.Drawing.Size(335, 24);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox TP2;
        private System.Windows.Forms.CheckBox TP3;
        private System.Windows.Forms.CheckBox TP4;
        private System.Windows.Forms.CheckBox TPExt;
        private System.Windows.Forms.CheckBox TPFiber;
        private System.Windows.Forms.CheckBox TP1;
    }
}
