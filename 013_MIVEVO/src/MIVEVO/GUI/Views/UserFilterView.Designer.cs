namespace MIVEVO.GUI.Views {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    internal partial class UserFilterView {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.DataGridView UserSettingsGridView;
        
        private MIVEVO.Controls.GlassButton SaveCurrentButton;
        
        private System.Windows.Forms.ContextMenuStrip myContextMenu;
        
        private System.Windows.Forms.ToolStripMenuItem MenuSaveView;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        
        private System.Windows.Forms.ToolStripMenuItem MenuDeleteEntry;
        
        private BSE.Windows.Forms.Panel UserFilterViewPanel;
        
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.UserSettingsGridView = new System.Windows.Forms.DataGridView();
            this.myContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuSaveView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuDeleteEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.UserFilterViewPanel = new BSE.Windows.Forms.Panel();
            this.SaveCurrentButton = new MIVEVO.Controls.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.UserSettingsGridView)).BeginInit();
            this.myContextMenu.SuspendLayout();
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).SuspendLayout();
            this.SuspendLayout();
            // 
            // UserSettingsGridView
            // 
            this.UserSettingsGridView.AllowUserToAddRows = false;
            this.UserSettingsGridView.AllowUserToOrderColumns = true;
            this.UserSettingsGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.UserSettingsGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.UserSettingsGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UserSettingsGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.UserSettingsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.UserSettingsGridView.ContextMenuStrip = this.myContextMenu;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 6.75F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.UserSettingsGridView.DefaultCellStyle = dataGridViewCellStyle3;
            this.UserSettingsGridView.Location = new System.Drawing.Point(4, 84);
            this.UserSettingsGridView.Name = "UserSettingsGridView";
            this.UserSettingsGridView.RowHeadersWidth = 15;
            this.UserSettingsGridView.RowTemplate.Height = 18;
            this.UserSettingsGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.UserSettingsGridView.ShowCellErrors = false;
            this.UserSettingsGridView.Size = new System.Drawing.Size(192, 267);
            this.UserSettingsGridView.TabIndex = 0;
            // 
            // myContextMenu
            // 
            this.myContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                        this.MenuSaveView,
                        this.toolStripSeparator1,
                        this.MenuDeleteEntry});
            this.myContextMenu.Name = "myContextMenu";
            this.myContextMenu.Size = new System.Drawing.Size(215, 76);
            this.myContextMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.OnMenuItemClick);
            // 
            // MenuSaveView
            // 
            this.MenuSaveView.Image = global::MIVEVO.GUI.Properties.Resources.saveHS;
            this.MenuSaveView.Name = "MenuSaveView";
            this.MenuSaveView.Size = new System.Drawing.Size(214, 22);
            this.MenuSaveView.Text = "Aktuelle Ansicht speichern";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(211, 6);
            // 
            // MenuDeleteEntry
            // 
            this.MenuDeleteEntry.Image = global::MIVEVO.GUI.Properties.Resources.DeleteHS;
            this.MenuDeleteEntry.Name = "MenuDeleteEntry";
            this.MenuDeleteEntry.Size = new System.Drawing.Size(214, 22);
            this.MenuDeleteEntry.Text = "Eintrag löschen";
            // 
            // UserFilterViewPanel
            // 
            this.UserFilterViewPanel.AssociatedSplitter = null;
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).BackColor = System.Drawing.Color.Transparent;
            this.UserFilterViewPanel.CaptionFont = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserFilterViewPanel.CaptionHeight = 45;
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).Controls.Add(this.SaveCurrentButton);
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).Controls.Add(this.UserSettingsGridView);
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).ForeColor = System.Drawing.SystemColors.ControlText;
            this.UserFilterViewPanel.Image = null;
            this.UserFilterViewPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).MinimumSize = new System.Drawing.Size(45, 45);
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).Name = "UserFilterViewPanel";
            this.UserFilterViewPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.UserFilterViewPanel.ShowTransparentBackground = false;
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).Size = new System.Drawing.Size(200, 355);
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).TabIndex = 2;
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).Text = "Hier können sie die aktuellen\r\nEinstellungen für Filter, Gruppen\r\nund Spalten speichern." +
                "";
            this.UserFilterViewPanel.ToolTipTextCloseIcon = null;
            this.UserFilterViewPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.UserFilterViewPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // SaveCurrentButton
            // 
            ((System.Windows.Forms.Control)(this.SaveCurrentButton)).Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            ((System.Windows.Forms.ButtonBase)(this.SaveCurrentButton)).Image = global::MIVEVO.GUI.Properties.Resources.saveHS;
            ((System.Windows.Forms.ButtonBase)(this.SaveCurrentButton)).ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((System.Windows.Forms.Control)(this.SaveCurrentButton)).Location = new System.Drawing.Point(3, 55);
            ((System.Windows.Forms.Control)(this.SaveCurrentButton)).Name = "SaveCurrentButton";
            ((System.Windows.Forms.Control)(this.SaveCurrentButton)).Size = new System.Drawing.Size(193, 23);
            ((System.Windows.Forms.Control)(this.SaveCurrentButton)).TabIndex = 1;
            ((System.Windows.Forms.Control)(this.SaveCurrentButton)).Text = "Ansicht speichern";
            ((System.Windows.Forms.ButtonBase)(this.SaveCurrentButton)).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ((System.Windows.Forms.Control)(this.SaveCurrentButton)).Click += new System.EventHandler(this.OnSaveCurrentButtonClick);
            // 
            // UserFilterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UserFilterViewPanel);
            this.Name = "UserFilterView";
            this.Size = new System.Drawing.Size(200, 355);
            ((System.ComponentModel.ISupportInitialize)(this.UserSettingsGridView)).EndInit();
            this.myContextMenu.ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.UserFilterViewPanel)).ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
