namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    partial class SystemConfigView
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
            this.PasswordBox = new System.Windows.Forms.TextBox();
            this.HidePasswordBox = new System.Windows.Forms.CheckBox();
            this.LabelSys = new System.Windows.Forms.Label();
            this.SendGawayPingBox = new System.Windows.Forms.CheckBox();
            this.TablePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TablePanel
            // 
            this.TablePanel.AutoScroll = true;
            this.TablePanel.AutoScrollMargin = new System.Drawing.Size(1, 1);
            this.TablePanel.BackColor = System.Drawing.SystemColors.Control;
            this.TablePanel.ColumnCount = 5;
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.Controls.Add(this.SendGawayPingBox, 1, 3);
            this.TablePanel.Controls.Add(this.PasswordBox, 1, 2);
            this.TablePanel.Controls.Add(this.HidePasswordBox, 2, 2);
            this.TablePanel.Controls.Add(this.LabelSys, 1, 0);
            this.TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablePanel.Location = new System.Drawing.Point(0, 0);
            this.TablePanel.Margin = new System.Windows.Forms.Padding(0);
            this.TablePanel.Name = "TablePanel";
            this.TablePanel.RowCount = 5;
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.Size = new System.Drawing.Size(593, 165);
            this.TablePanel.TabIndex = 0;
            // 
            // PasswordBox
            // 
            this.PasswordBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PasswordBox.Location = new System.Drawing.Point(176, 41);
            this.PasswordBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
            this.PasswordBox.Name = "PasswordBox";
            this.PasswordBox.Size = new System.Drawing.Size(169, 20);
            this.PasswordBox.TabIndex = 0;
            this.PasswordBox.UseSystemPasswordChar = true;
            this.PasswordBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PasswordBox_KeyPress);
            // 
            // HidePasswordBox
            // 
            this.HidePasswordBox.AutoSize = true;
            this.HidePasswordBox.Checked = true;
            this.HidePasswordBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.HidePasswordBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HidePasswordBox.Location = new System.Drawing.Point(366, 41);
            this.HidePasswordBox.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.HidePasswordBox.Name = "HidePasswordBox";
            this.HidePasswordBox.Size = new System.Drawing.Size(69, 29);
            this.HidePasswordBox.TabIndex = 1;
            this.HidePasswordBox.Text = "Hide";
            this.HidePasswordBox.UseVisualStyleBackColor = true;
            // 
            // LabelSys
            // 
            this.LabelSys.AutoSize = true;
            this.TablePanel.SetColumnSpan(this.LabelSys, 2);
            this.LabelSys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelSys.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSys.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LabelSys.Location = new System.Drawing.Point(178, 0);
            this.LabelSys.Name = "LabelSys";
            this.LabelSys.Size = new System.Drawing.Size(255, 20);
            this.LabelSys.TabIndex = 2;
            this.LabelSys.Text = "System  Configuration";
            // 
            // SendGawayPingBox
            // 
            this.SendGawayPingBox.AutoSize = true;
            this.SendGawayPingBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SendGawayPingBox.Location = new System.Drawing.Point(181, 72);
            this.SendGawayPingBox.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.SendGawayPingBox.Name = "SendGawayPingBox";
            this.SendGawayPingBox.Size = new System.Drawing.Size(178, 18);
            this.SendGawayPingBox.TabIndex = 4;
            this.SendGawayPingBox.UseVisualStyleBackColor = true;
            // 
            // SystemConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TablePanel);
            this.Name = "SystemConfigView";
            this.Size = new System.Drawing.Size(593, 165);
            this.TablePanel.ResumeLayout(false);
            this.TablePanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel TablePanel;
        private System.Windows.Forms.TextBox PasswordBox;
        private System.Windows.Forms.CheckBox HidePasswordBox;
        private System.Windows.Forms.Label LabelSys;
        private System.Windows.Forms.CheckBox SendGawayPingBox;
    }
}
