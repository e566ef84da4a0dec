namespace MIVEVO.GUI.Controls {
    partial class InfoView {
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
            if(disposing && (components != null))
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
            this.infoPanelList = new BSE.Windows.Forms.XPanderPanelList();
            this.deviceDetailPanel = new BSE.Windows.Forms.XPanderPanel();
            this.deviceInfoView = new global::FEKHHCAKIEOMIDKJHHHNGPNFGKIDKLMMDHIG.DeviceInfoView();
            this.commonParameterPanel = new BSE.Windows.Forms.XPanderPanel();
            this.commonParameterView = new global::MIVEVO.GUI.CommonParameterView();
            this.NetzwerkPanel = new BSE.Windows.Forms.XPanderPanel();
            this.networkInfoView = new global::FEKHHCAKIEOMIDKJHHHNGPNFGKIDKLMMDHIG.DHHBPHFPBKPMCMCEGBCDEGLDGKMFODIGDLII();
            this.NewsPanel = new BSE.Windows.Forms.XPanderPanel();
            this.newsInfoView = new global::MIVEVO.GUI.HelpInfoView();
            this.docPanel = new BSE.Windows.Forms.XPanderPanel();
            this.docuInfoView = new global::MIVEVO.GUI.HelpInfo.HelpInfoView();
            this.videoPanel = new BSE.Windows.Forms.XPanderPanel();
            this.videoInfoView = new global::MIVEVO.GUI.HelpInfo.HelpInfoView();
            this.infoPanelList.SuspendLayout();
            this.deviceDetailPanel.SuspendLayout();
            this.commonParameterPanel.SuspendLayout();
            this.NetzwerkPanel.SuspendLayout();
            this.NewsPanel.SuspendLayout();
            this.docPanel.SuspendLayout();
            this.videoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // infoPanelList
            // 
            this.infoPanelList.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.infoPanelList.Controls.Add(this.deviceDetailPanel);
            this.infoPanelList.Controls.Add(this.commonParameterPanel);
            this.infoPanelList.Controls.Add(this.NetzwerkPanel);
            this.infoPanelList.Controls.Add(this.NewsPanel);
            this.infoPanelList.Controls.Add(this.docPanel);
            this.infoPanelList.Controls.Add(this.videoPanel);
            this.infoPanelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.infoPanelList.GradientBackground = System.Drawing.Color.Empty;
            this.infoPanelList.Location = new System.Drawing.Point(0, 0);
            this.infoPanelList.Name = "InfoPanelList";
            this.infoPanelList.PanelColors = null;
            this.infoPanelList.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.infoPanelList.Size = new System.Drawing.Size(184, 500);
            this.infoPanelList.TabIndex = 1;
            this.infoPanelList.Text = "InfoPanelList";
            // 
            // deviceDetailPanel
            // 
            this.deviceDetailPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 10F);
            this.deviceDetailPanel.Controls.Add(this.deviceInfoView);
            this.deviceDetailPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.deviceDetailPanel.Image = global::MIVEVO.GUI.Properties.Resources.Shell32016_32;
            this.deviceDetailPanel.Name = "DeviceDetailPanel";
            this.deviceDetailPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.deviceDetailPanel.Size = new System.Drawing.Size(184, 25);
            this.deviceDetailPanel.TabIndex = 0;
            this.deviceDetailPanel.Text = "Listeneintrag";
            this.deviceDetailPanel.ToolTipTextCloseIcon = null;
            this.deviceDetailPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.deviceDetailPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // deviceInfoView
            // 
            this.deviceInfoView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deviceInfoView.Location = new System.Drawing.Point(1, 25);
            this.deviceInfoView.Name = "DeviceInfoView";
            this.deviceInfoView.Size = new System.Drawing.Size(182, 0);
            this.deviceInfoView.StatusSource = null;
            this.deviceInfoView.TabIndex = 0;
            // 
            // commonParameterPanel
            // 
            this.commonParameterPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 10F);
            this.commonParameterPanel.Controls.Add(this.commonParameterView);
            this.commonParameterPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.commonParameterPanel.Image = global::MIVEVO.GUI.Properties.Resources.EditTableHS;
            this.commonParameterPanel.Name = "CommonParameterPanel";
            this.commonParameterPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.commonParameterPanel.Size = new System.Drawing.Size(184, 25);
            this.commonParameterPanel.TabIndex = 5;
            this.commonParameterPanel.Text = "Konfiguration";
            this.commonParameterPanel.ToolTipTextCloseIcon = null;
            this.commonParameterPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.commonParameterPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // commonParameterView
            // 
            this.commonParameterView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commonParameterView.Location = new System.Drawing.Point(1, 25);
            this.commonParameterView.Name = "CommonParameterView";
            this.commonParameterView.Size = new System.Drawing.Size(182, 0);
            this.commonParameterView.StatusSource = null;
            this.commonParameterView.TabIndex = 0;
            // 
            // NetzwerkPanel
            // 
            this.NetzwerkPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 10F);
            this.NetzwerkPanel.Controls.Add(this.networkInfoView);
            this.NetzwerkPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NetzwerkPanel.Image = global::MIVEVO.GUI.Properties.Resources.tooloptions;
            this.NetzwerkPanel.Name = "NetzwerkPanel";
            this.NetzwerkPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.NetzwerkPanel.Size = new System.Drawing.Size(184, 25);
            this.NetzwerkPanel.TabIndex = 1;
            this.NetzwerkPanel.Text = "Netzwerk & System";
            this.NetzwerkPanel.ToolTipTextCloseIcon = null;
            this.NetzwerkPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.NetzwerkPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // networkInfoView
            // 
            this.networkInfoView.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.networkInfoView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.networkInfoView.Location = new System.Drawing.Point(1, 25);
            this.networkInfoView.Name = "NetworkInfoView";
            this.networkInfoView.Size = new System.Drawing.Size(182, 0);
            this.networkInfoView.TabIndex = 0;
            // 
            // NewsPanel
            // 
            this.NewsPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.NewsPanel.Controls.Add(this.newsInfoView);
            this.NewsPanel.Expand = true;
            this.NewsPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NewsPanel.Image = global::MIVEVO.GUI.Properties.Resources.feed;
            this.NewsPanel.Name = "NewsPanel";
            this.NewsPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.NewsPanel.Size = new System.Drawing.Size(184, 375);
            this.NewsPanel.TabIndex = 6;
            this.NewsPanel.Text = "News";
            this.NewsPanel.ToolTipTextCloseIcon = null;
            this.NewsPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.NewsPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // newsInfoView
            // 
            this.newsInfoView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newsInfoView.Location = new System.Drawing.Point(1, 25);
            this.newsInfoView.Name = "NewsInfoView";
            this.newsInfoView.Size = new System.Drawing.Size(182, 350);
            this.newsInfoView.StatusSource = null;
            this.newsInfoView.TabIndex = 0;
            // 
            // docPanel
            // 
            this.docPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 10F);
            this.docPanel.Controls.Add(this.docuInfoView);
            this.docPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.docPanel.Image = global::MIVEVO.GUI.Properties.Resources.Pdf;
            this.docPanel.Name = "DocPanel";
            this.docPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.docPanel.Size = new System.Drawing.Size(184, 25);
            this.docPanel.TabIndex = 4;
            this.docPanel.Text = "Dokumentation";
            this.docPanel.ToolTipTextCloseIcon = null;
            this.docPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.docPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // docuInfoView
            // 
            this.docuInfoView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.docuInfoView.Location = new System.Drawing.Point(1, 25);
            this.docuInfoView.Name = "DocuInfoView";
            this.docuInfoView.Size = new System.Drawing.Size(182, 0);
            this.docuInfoView.StatusSource = null;
            this.docuInfoView.TabIndex = 0;
            // 
            // videoPanel
            // 
            this.videoPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 10F);
            this.videoPanel.Controls.Add(this.videoInfoView);
            this.videoPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.videoPanel.Image = global::MIVEVO.GUI.Properties.Resources.play;
            this.videoPanel.Name = "VideoPanel";
            this.videoPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.videoPanel.Size = new System.Drawing.Size(184, 25);
            this.videoPanel.TabIndex = 2;
            this.videoPanel.Text = "Videos";
            this.videoPanel.ToolTipTextCloseIcon = null;
            this.videoPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.videoPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // videoInfoView
            // 
            this.videoInfoView.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.videoInfoView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoInfoView.Location = new System.Drawing.Point(1, 25);
            this.videoInfoView.Name = "VideoInfoView";
            this.videoInfoView.Size = new System.Drawing.Size(182, 0);
            this.videoInfoView.StatusSource = null;
            this.videoInfoView.TabIndex = 0;
            // 
            // InfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.infoPanelList);
            this.Name = "InfoView";
            this.Size = new System.Drawing.Size(184, 500);
            this.infoPanelList.ResumeLayout(false);
            this.deviceDetailPanel.ResumeLayout(false);
            this.commonParameterPanel.ResumeLayout(false);
            this.NetzwerkPanel.ResumeLayout(false);
            this.NewsPanel.ResumeLayout(false);
            this.docPanel.ResumeLayout(false);
            this.videoPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        private BSE.Windows.Forms.XPanderPanelList infoPanelList;
        private BSE.Windows.Forms.XPanderPanel deviceDetailPanel;
        private global::FEKHHCAKIEOMIDKJHHHNGPNFGKIDKLMMDHIG.DeviceInfoView deviceInfoView;
        private BSE.Windows.Forms.XPanderPanel docPanel;
        private global::MIVEVO.GUI.HelpInfo.HelpInfoView docuInfoView;
        private BSE.Windows.Forms.XPanderPanel videoPanel;
        private global::MIVEVO.GUI.HelpInfo.HelpInfoView videoInfoView;
        private BSE.Windows.Forms.XPanderPanel NetzwerkPanel;
        private global::FEKHHCAKIEOMIDKJHHHNGPNFGKIDKLMMDHIG.DHHBPHFPBKPMCMCEGBCDEGLDGKMFODIGDLII networkInfoView;
        private BSE.Windows.Forms.XPanderPanel commonParameterPanel;
        private global::MIVEVO.GUI.CommonParameterView commonParameterView;
        private BSE.Windows.Forms.XPanderPanel NewsPanel;
        private global::MIVEVO.GUI.HelpInfoView newsInfoView;
    }
}
