namespace MIVEVO.GUI.Logging
{
    partial class EventInfoView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeGUI()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.EventGridView = new System.Windows.Forms.DataGridView();
            this.myContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OpenLogFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DeleteLogFolderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemFilterInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemFilterError = new System.Windows.Forms.ToolStripMenuItem();
            this.eventLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.MenuItemInfoAndError = new System.Windows.Forms.ToolStripMenuItem();
            this.timeStampDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.levelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formattedMessageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.EventGridView)).BeginInit();
            this.myContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventLogBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // EventGridView
            // 
            this.EventGridView.AllowUserToAddRows = false;
            this.EventGridView.AllowUserToDeleteRows = false;
            this.EventGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.EventGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.EventGridView.AutoGenerateColumns = false;
            this.EventGridView.CausesValidation = false;
            this.EventGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.EventGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.timeStampDataGridViewTextBoxColumn,
            this.levelDataGridViewTextBoxColumn,
            this.formattedMessageDataGridViewTextBoxColumn});
            this.EventGridView.ContextMenuStrip = this.myContextMenuStrip;
            this.EventGridView.DataSource = this.eventLogBindingSource;
            this.EventGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EventGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.EventGridView.Location = new System.Drawing.Point(0, 0);
            this.EventGridView.MultiSelect = false;
            this.EventGridView.Name = "EventGridView";
            this.EventGridView.ReadOnly = true;
            this.EventGridView.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.EventGridView.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EventGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.EventGridView.RowTemplate.Height = 16;
            this.EventGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.EventGridView.ShowCellErrors = false;
            this.EventGridView.ShowCellToolTips = false;
            this.EventGridView.ShowEditingIcon = false;
            this.EventGridView.ShowRowErrors = false;
            this.EventGridView.Size = new System.Drawing.Size(642, 89);
            this.EventGridView.TabIndex = 0;
            this.EventGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.EventGridView_Scroll);
            this.EventGridView.DoubleClick += new System.EventHandler(this.EventGridView_DoubleClick);
            // 
            // myContextMenuStrip
            // 
            this.myContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenLogFolderMenuItem,
            this.toolStripSeparator1,
            this.DeleteLogFolderMenuItem,
            this.toolStripSeparator2,
            this.filterToolStripMenuItem});
            this.myContextMenuStrip.Name = "myContextMenuStrip";
            this.myContextMenuStrip.Size = new System.Drawing.Size(175, 104);
            this.myContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.myContextMenuStrip_ItemClicked);
            // 
            // OpenLogFolderMenuItem
            // 
            this.OpenLogFolderMenuItem.Image = global::MIVEVO.GUI.Properties.Resources.openfolderHS;
            this.OpenLogFolderMenuItem.Name = "OpenLogFolderMenuItem";
            this.OpenLogFolderMenuItem.Size = new System.Drawing.Size(174, 22);
            this.OpenLogFolderMenuItem.Text = "Log-Ordner öffnen";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(171, 6);
            // 
            // DeleteLogFolderMenuItem
            // 
            this.DeleteLogFolderMenuItem.Image = global::MIVEVO.GUI.Properties.Resources.DeleteHS;
            this.DeleteLogFolderMenuItem.Name = "DeleteLogFolderMenuItem";
            this.DeleteLogFolderMenuItem.Size = new System.Drawing.Size(174, 22);
            this.DeleteLogFolderMenuItem.Text = "Einträge löschen";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(171, 6);
            // 
            // filterToolStripMenuItem
            // 
            this.filterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemFilterInfo,
            this.MenuItemFilterError,
            this.MenuItemInfoAndError});
            this.filterToolStripMenuItem.Image = global::MIVEVO.GUI.Properties.Resources.Filter2HS1;
            this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
            this.filterToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.filterToolStripMenuItem.Text = "Filter";
            // 
            // MenuItemFilterInfo
            // 
            this.MenuItemFilterInfo.CheckOnClick = true;
            this.MenuItemFilterInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MenuItemFilterInfo.Name = "MenuItemFilterInfo";
            this.MenuItemFilterInfo.Size = new System.Drawing.Size(152, 22);
            this.MenuItemFilterInfo.Text = "Info";
            this.MenuItemFilterInfo.CheckedChanged += new System.EventHandler(this.MenuItemFilter_CheckedChanged);
            // 
            // MenuItemFilterError
            // 
            this.MenuItemFilterError.CheckOnClick = true;
            this.MenuItemFilterError.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MenuItemFilterError.Name = "MenuItemFilterError";
            this.MenuItemFilterError.Size = new System.Drawing.Size(152, 22);
            this.MenuItemFilterError.Text = "Error";
            this.MenuItemFilterError.CheckedChanged += new System.EventHandler(this.MenuItemFilter_CheckedChanged);
            // 
            // eventLogBindingSource
            // 
            this.eventLogBindingSource.AllowNew = false;
            this.eventLogBindingSource.DataSource = typeof(NLog.LogEventInfo);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MenuItemInfoAndError
            // 
            this.MenuItemInfoAndError.Checked = true;
            this.MenuItemInfoAndError.CheckOnClick = true;
            this.MenuItemInfoAndError.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MenuItemInfoAndError.Name = "MenuItemInfoAndError";
            this.MenuItemInfoAndError.Size = new System.Drawing.Size(152, 22);
            this.MenuItemInfoAndError.Text = "Info && Error";
            this.MenuItemInfoAndError.CheckedChanged += new System.EventHandler(this.MenuItemFilter_CheckedChanged);
            // 
            // timeStampDataGridViewTextBoxColumn
            // 
            this.timeStampDataGridViewTextBoxColumn.DataPropertyName = "TimeStamp";
            dataGridViewCellStyle3.Format = "dd.MM.yyyy HH:mm:ss";
            this.timeStampDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.timeStampDataGridViewTextBoxColumn.HeaderText = "Time";
            this.timeStampDataGridViewTextBoxColumn.Name = "timeStampDataGridViewTextBoxColumn";
            this.timeStampDataGridViewTextBoxColumn.ReadOnly = true;
            this.timeStampDataGridViewTextBoxColumn.Width = 130;
            // 
            // levelDataGridViewTextBoxColumn
            // 
            this.levelDataGridViewTextBoxColumn.DataPropertyName = "Level";
            this.levelDataGridViewTextBoxColumn.HeaderText = "Level";
            this.levelDataGridViewTextBoxColumn.Name = "Level";
            this.levelDataGridViewTextBoxColumn.ReadOnly = true;
            this.levelDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.levelDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.levelDataGridViewTextBoxColumn.Width = 70;
            // 
            // formattedMessageDataGridViewTextBoxColumn
            // 
            this.formattedMessageDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.formattedMessageDataGridViewTextBoxColumn.DataPropertyName = "FormattedMessage";
            this.formattedMessageDataGridViewTextBoxColumn.HeaderText = "Message";
            this.formattedMessageDataGridViewTextBoxColumn.Name = "formattedMessageDataGridViewTextBoxColumn";
            this.formattedMessageDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // EventInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EventGridView);
            this.Name = "EventInfoView";
            this.Size = new System.Drawing.Size(642, 89);
            ((System.ComponentModel.ISupportInitialize)(this.EventGridView)).EndInit();
            this.myContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eventLogBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView EventGridView;
        private System.Windows.Forms.BindingSource eventLogBindingSource;
        private System.Windows.Forms.ContextMenuStrip myContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem OpenLogFolderMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn timeStampDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn levelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn formattedMessageDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem DeleteLogFolderMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem filterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFilterInfo;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFilterError;
        private System.Windows.Forms.ToolStripMenuItem MenuItemInfoAndError;

        private Csla.ObjectListView eventLogObjectListView;
    }
}
