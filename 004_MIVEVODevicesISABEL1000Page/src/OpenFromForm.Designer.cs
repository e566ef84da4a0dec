namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    partial class OpenFromForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MIVEVO.Controls.IPAddressControl IPBox;
        private System.Windows.Forms.Button aCancelButton;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button FileOpenButton;
        private System.Windows.Forms.Button button1;
        private BSE.Windows.Forms.XPanderPanelList PanelList;
        private BSE.Windows.Forms.XPanderPanel IPPanel;
        private BSE.Windows.Forms.XPanderPanel FilePanel;
        private System.Windows.Forms.Label FileNameLabel;
        private BSE.Windows.Forms.Panel BackPanel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpenFromForm));
            this.IPBox = new MIVEVO.Controls.IPAddressControl();
            this.FileOpenButton = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.aCancelButton = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.PanelList = new BSE.Windows.Forms.XPanderPanelList();
            this.IPPanel = new BSE.Windows.Forms.XPanderPanel();
            this.FilePanel = new BSE.Windows.Forms.XPanderPanel();
            this.FileNameLabel = new System.Windows.Forms.Label();
            this.BackPanel = new BSE.Windows.Forms.Panel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.PanelList.SuspendLayout();
            this.IPPanel.SuspendLayout();
            this.FilePanel.SuspendLayout();
            this.BackPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // IPBox
            // 
            this.IPBox.BackColor = System.Drawing.Color.White;
            this.IPBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IPBox.ForeColor = System.Drawing.Color.Black;
            this.IPBox.IP = "192.168.100.111";
            this.IPBox.IPAsAddress = ((System.Net.IPAddress)(resources.GetObject("IPBox.IPAsAddress")));
            this.IPBox.Location = new System.Drawing.Point(100, 41);
            this.IPBox.Name = "IPBox";
            this.IPBox.Size = new System.Drawing.Size(115, 20);
            this.IPBox.TabIndex = 0;
            // 
            // FileOpenButton
            // 
            this.FileOpenButton.BackgroundImage = global::MIVEVO.Devices.ISABEL1000I1G.Page.Properties.Resources.openHS;
            this.FileOpenButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FileOpenButton.Location = new System.Drawing.Point(9, 38);
            this.FileOpenButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.FileOpenButton.Name = "FileOpenButton";
            this.FileOpenButton.Size = new System.Drawing.Size(31, 26);
            this.FileOpenButton.TabIndex = 10;
            this.FileOpenButton.UseVisualStyleBackColor = true;
            this.FileOpenButton.Click += new System.EventHandler(this.FileOpenButton_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(143, 119);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(78, 22);
            this.button1.TabIndex = 11;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // aCancelButton
            // 
            this.aCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.aCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.aCancelButton.Location = new System.Drawing.Point(227, 118);
            this.aCancelButton.Name = "aCancelButton";
            this.aCancelButton.Size = new System.Drawing.Size(75, 23);
            this.aCancelButton.TabIndex = 5;
            this.aCancelButton.Text = "Cancel";
            this.aCancelButton.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PanelList
            // 
            this.PanelList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanelList.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Standard;
            this.PanelList.Controls.Add(this.IPPanel);
            this.PanelList.Controls.Add(this.FilePanel);
            this.PanelList.GradientBackground = System.Drawing.Color.LightSteelBlue;
            this.PanelList.Location = new System.Drawing.Point(0, 0);
            this.PanelList.Name = "PanelList";
            this.PanelList.PanelColors = null;
            this.PanelList.PanelStyle = BSE.Windows.Forms.PanelStyle.VisualStudio;
            this.PanelList.ShowGradientBackground = true;
            this.PanelList.Size = new System.Drawing.Size(304, 112);
            this.PanelList.TabIndex = 1;
            this.PanelList.Text = "xPanderPanelList1";
            // 
            // IPPanel
            // 
            this.IPPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.IPPanel.Controls.Add(this.IPBox);
            this.IPPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IPPanel.Image = null;
            this.IPPanel.Name = "IPPanel";
            this.IPPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.VisualStudio;
            this.IPPanel.Size = new System.Drawing.Size(304, 25);
            this.IPPanel.TabIndex = 0;
            this.IPPanel.Text = "Device";
            this.IPPanel.ToolTipTextCloseIcon = null;
            this.IPPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.IPPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // FilePanel
            // 
            this.FilePanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.FilePanel.Controls.Add(this.FileNameLabel);
            this.FilePanel.Controls.Add(this.FileOpenButton);
            this.FilePanel.Expand = true;
            this.FilePanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FilePanel.Image = null;
            this.FilePanel.Name = "FilePanel";
            this.FilePanel.PanelStyle = BSE.Windows.Forms.PanelStyle.VisualStudio;
            this.FilePanel.Size = new System.Drawing.Size(304, 87);
            this.FilePanel.TabIndex = 1;
            this.FilePanel.Text = "File";
            this.FilePanel.ToolTipTextCloseIcon = null;
            this.FilePanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.FilePanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // FileNameLabel
            // 
            this.FileNameLabel.AutoSize = true;
            this.FileNameLabel.Location = new System.Drawing.Point(46, 45);
            this.FileNameLabel.Name = "FileNameLabel";
            this.FileNameLabel.Size = new System.Drawing.Size(13, 13);
            this.FileNameLabel.TabIndex = 11;
            this.FileNameLabel.Text = "..";
            // 
            // BackPanel
            // 
            this.BackPanel.AssociatedSplitter = null;
            this.BackPanel.BackColor = System.Drawing.Color.Transparent;
            this.BackPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold);
            this.BackPanel.CaptionHeight = 27;
            this.BackPanel.Controls.Add(this.aCancelButton);
            this.BackPanel.Controls.Add(this.button1);
            this.BackPanel.Controls.Add(this.PanelList);
            this.BackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BackPanel.Image = null;
            this.BackPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.BackPanel.Location = new System.Drawing.Point(0, 0);
            this.BackPanel.MinimumSize = new System.Drawing.Size(27, 27);
            this.BackPanel.Name = "BackPanel";
            this.BackPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.VisualStudio;
            this.BackPanel.ShowCaptionbar = false;
            this.BackPanel.ShowTransparentBackground = false;
            this.BackPanel.Size = new System.Drawing.Size(304, 148);
            this.BackPanel.TabIndex = 12;
            this.BackPanel.ToolTipTextCloseIcon = null;
            this.BackPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.BackPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "config";
            this.openFileDialog.FileName = "*.config";
            this.openFileDialog.Filter = "Config files | *.config | Alle Dateien | *.*";
            this.openFileDialog.Title = "Open config File";
            // 
            // OpenFromForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.aCancelButton;
            this.ClientSize = new System.Drawing.Size(304, 148);
            this.Controls.Add(this.BackPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(320, 170);
            this.Name = "OpenFromForm";
            this.ShowIcon = false;
            this.Text = "Load Config from..";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.PanelList.ResumeLayout(false);
            this.IPPanel.ResumeLayout(false);
            this.IPPanel.PerformLayout();
            this.FilePanel.ResumeLayout(false);
            this.FilePanel.PerformLayout();
            this.BackPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
