using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BSE.Windows.Forms;

namespace MIVEVO.GUI
{
    internal class PasswordLostForm : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PasswordLostForm()
        {
            InitializeComponent();
            deviceListLabel.Text = Helper.Environment.ConfigFolder;
            deviceConfigLabel.Text = Helper.Environment.DeviceConfigFolder;
            openDeviceListButton.Click += OpenDeviceListButton_Click;
            openDeviceConfigButton.Click += OpenDeviceConfigButton_Click;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenFolder(string path)
        {
            Process process = new Process();
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.FileName = path;
            process.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PasswordLostForm));
            toolTip = new ToolTip(components);
            okayButton = new Button();
            panel = new BSE.Windows.Forms.Panel();
            deviceConfigLabel = new Label();
            openDeviceConfigButton = new Button();
            deviceListLabel = new Label();
            openDeviceListButton = new Button();
            infoGroupBox = new GroupBox();
            infoLabel = new Label();
            panel.SuspendLayout();
            infoGroupBox.SuspendLayout();
            SuspendLayout();
            okayButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            okayButton.DialogResult = DialogResult.OK;
            okayButton.Location = new Point(341, 177);
            okayButton.Name = "OkayButton";
            okayButton.Size = new Size(103, 23);
            okayButton.TabIndex = 6;
            okayButton.Text = "OK";
            okayButton.UseVisualStyleBackColor = true;
            panel.AssociatedSplitter = null;
            panel.BackColor = Color.Transparent;
            panel.CaptionFont = new Font("Segoe UI", 11.75f, FontStyle.Bold);
            panel.CaptionHeight = 27;
            panel.Controls.Add(deviceConfigLabel);
            panel.Controls.Add(openDeviceConfigButton);
            panel.Controls.Add(deviceListLabel);
            panel.Controls.Add(openDeviceListButton);
            panel.Controls.Add(okayButton);
            panel.Controls.Add(infoGroupBox);
            panel.Dock = DockStyle.Fill;
            panel.ForeColor = SystemColors.ControlText;
            panel.Image = null;
            panel.LinearGradientMode = LinearGradientMode.ForwardDiagonal;
            panel.Location = new Point(0, 0);
            panel.MinimumSize = new Size(27, 27);
            panel.Name = "panel1";
            panel.PanelStyle = PanelStyle.Office2007;
            panel.ShowCaptionbar = false;
            panel.ShowTransparentBackground = false;
            panel.Size = new Size(452, 206);
            panel.TabIndex = 0;
            panel.Text = "panel1";
            panel.ToolTipTextCloseIcon = null;
            panel.ToolTipTextExpandIconPanelCollapsed = null;
            panel.ToolTipTextExpandIconPanelExpanded = null;
            deviceConfigLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            deviceConfigLabel.AutoEllipsis = true;
            deviceConfigLabel.Location = new Point(6, 149);
            deviceConfigLabel.Name = "DeviceConfig";
            deviceConfigLabel.Size = new Size(406, 18);
            deviceConfigLabel.TabIndex = 12;
            deviceConfigLabel.Text = "label1";
            openDeviceConfigButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            openDeviceConfigButton.Image = Properties.Resources.openfolderHS;
            openDeviceConfigButton.Location = new Point(418, 144);
            openDeviceConfigButton.Name = "OpenDeviceConfigButton";
            openDeviceConfigButton.Size = new Size(26, 23);
            openDeviceConfigButton.TabIndex = 11;
            openDeviceConfigButton.UseVisualStyleBackColor = true;
            deviceListLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            deviceListLabel.AutoEllipsis = true;
            deviceListLabel.Location = new Point(6, 120);
            deviceListLabel.Name = "DeviceList";
            deviceListLabel.Size = new Size(406, 18);
            deviceListLabel.TabIndex = 10;
            deviceListLabel.Text = "label1";
            openDeviceListButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            openDeviceListButton.Image = Properties.Resources.openfolderHS;
            openDeviceListButton.Location = new Point(418, 115);
            openDeviceListButton.Name = "OpenDeviceListButton";
            openDeviceListButton.Size = new Size(26, 23);
            openDeviceListButton.TabIndex = 7;
            openDeviceListButton.UseVisualStyleBackColor = true;
            infoGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            infoGroupBox.Controls.Add(infoLabel);
            infoGroupBox.Location = new Point(9, 3);
            infoGroupBox.Name = "GroupBox1";
            infoGroupBox.Size = new Size(435, 106);
            infoGroupBox.TabIndex = 0;
            infoGroupBox.TabStop = false;
            infoLabel.Dock = DockStyle.Fill;
            infoLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            infoLabel.Location = new Point(3, 16);
            infoLabel.Name = "InfoLabel";
            infoLabel.Size = new Size(429, 87);
            infoLabel.TabIndex = 0;
            infoLabel.Text = resources.GetString("InfoLabel.Text");
            AcceptButton = okayButton;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(452, 206);
            Controls.Add(panel);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(316, 244);
            Name = "PasswordLostForm";
            SizeGripStyle = SizeGripStyle.Show;
            Text = "Bitte das Password eingeben";
            panel.ResumeLayout(false);
            infoGroupBox.ResumeLayout(false);
            ResumeLayout(false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenDeviceListButton_Click(object sender, EventArgs e)
        {
            OpenFolder(Helper.Environment.ConfigFolder);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenDeviceConfigButton_Click(object sender, EventArgs e)
        {
            OpenFolder(Helper.Environment.DeviceConfigFolder);
        }

        private IContainer components;

        private BSE.Windows.Forms.Panel panel;

        private GroupBox infoGroupBox;

        private Label infoLabel;

        private ToolTip toolTip;

        private Button okayButton;

        private Button openDeviceListButton;

        private Label deviceConfigLabel;

        private Button openDeviceConfigButton;

        private Label deviceListLabel;
    }
}
