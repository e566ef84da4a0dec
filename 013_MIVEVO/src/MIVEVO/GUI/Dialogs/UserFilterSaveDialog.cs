/*
 * Collects a name and description under which to save a user filter setting. The constructor fills
 * the name box with the names of existing settings. Picking or typing a name that matches one of
 * them copies its description in. OK rejects a blank name and asks for confirmation before
 * overwriting an existing name. After ShowDialog returns OK, the caller reads ViewName and
 * Description.
 */
namespace MIVEVO.GUI.Dialogs
{
    using BSE.Windows.Forms;
    using MIVEVO.GUI.BusinessObjects;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Windows.Forms;

    internal class UserFilterSaveDialog : Form
    {
        private IContainer components;
        private BSE.Windows.Forms.Panel panel;
        private UserFiterSettingsBindingList settings;
        private Label descriptionLabel;
        private Label nameLabel;
        private Button cancelButton;
        private Button okButton;
        private ComboBox nameBox;
        private TextBox descriptionBox;
        private ErrorProvider errorProvider;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public UserFilterSaveDialog(UserFiterSettingsBindingList settings)
        {
            this.settings = settings;
            // The controls exist only after InitializeComponent, so the names are added
            // afterwards; settings must not be null, since it is enumerated here.
            this.InitializeComponent();
            foreach (UserFilterSetting setting in this.settings)
            {
                this.nameBox.Items.Add(setting.Name);
            }
        }

        private void NameBox_TextChanged(object sender, EventArgs e)
        {
            // Matching is exact and case-sensitive on the untrimmed text, and the first match
            // wins. Any text without a match clears the description box, so typing a new name
            // wipes what was entered.
            UserFilterSetting setting = (from y in (IEnumerable<UserFilterSetting>)this.settings
                                         where y.Name == this.nameBox.Text
                                         select y).FirstOrDefault<UserFilterSetting>();
            if (setting != null)
            {
                this.descriptionBox.Text = setting.Description;
            }
            else
            {
                this.descriptionBox.Text = "";
            }
        }

        private void OkayButton_Click(object sender, EventArgs e)
        {
            // A name of only whitespace counts as empty; the later lookup still uses the untrimmed
            // text.
            if (this.nameBox.Text.Trim().Length == 0)
            {
                this.errorProvider.SetError(this.nameBox, "Darf nicht leer bleiben");
            }
            else
            {
                // An empty message removes the error icon.
                this.errorProvider.SetError(this.nameBox, "");
                UserFilterSetting setting = (from y in (IEnumerable<UserFilterSetting>)this.settings
                                             where y.Name == this.nameBox.Text
                                             select y).FirstOrDefault<UserFilterSetting>();
                // Only Yes goes on to overwrite; No and Cancel both leave the dialog open.
                if ((setting != null) && (MessageBox.Show("Wollen sie die Ansicht ersetzen?", "Ansicht ersetzen", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes))
                {
                    return;
                }
                // Setting OK here is what makes ShowDialog report a successful save.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel = new BSE.Windows.Forms.Panel();
            this.descriptionBox = new TextBox();
            this.nameBox = new ComboBox();
            this.descriptionLabel = new Label();
            this.nameLabel = new Label();
            this.cancelButton = new Button();
            this.okButton = new Button();
            this.errorProvider = new ErrorProvider(this.components);
            this.panel.SuspendLayout();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            base.SuspendLayout();
            this.panel.AssociatedSplitter = null;
            this.panel.BackColor = Color.Transparent;
            this.panel.CaptionFont = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.panel.CaptionHeight = 0x2d;
            this.panel.Controls.Add(this.descriptionBox);
            this.panel.Controls.Add(this.nameBox);
            this.panel.Controls.Add(this.descriptionLabel);
            this.panel.Controls.Add(this.nameLabel);
            this.panel.Controls.Add(this.cancelButton);
            this.panel.Controls.Add(this.okButton);
            this.panel.Dock = DockStyle.Fill;
            this.panel.ForeColor = SystemColors.ControlText;
            this.panel.Image = null;
            this.panel.LinearGradientMode = LinearGradientMode.Vertical;
            this.panel.Location = new Point(0, 0);
            this.panel.MinimumSize = new Size(0x2d, 0x2d);
            this.panel.Name = "panel1";
            this.panel.PanelStyle = PanelStyle.Office2007;
            this.panel.ShowTransparentBackground = false;
            this.panel.Size = new Size(0x146, 0xb6);
            this.panel.TabIndex = 1;
            this.panel.Text = "Geben sie den Namen für die Ansicht ein.\r\nWollen Sie eine bestehende Ansicht ersetzen,\r\nwählen sie den Namen aus der Liste aus.";
            this.panel.ToolTipTextCloseIcon = null;
            this.panel.ToolTipTextExpandIconPanelCollapsed = null;
            this.panel.ToolTipTextExpandIconPanelExpanded = null;
            this.descriptionBox.Location = new Point(0x76, 0x62);
            this.descriptionBox.Name = "DescriptionBox";
            this.descriptionBox.Size = new Size(0xb0, 20);
            this.descriptionBox.TabIndex = 10;
            this.nameBox.FormattingEnabled = true;
            this.nameBox.Location = new Point(0x76, 0x45);
            this.nameBox.Name = "NameBox";
            this.nameBox.Size = new Size(0xb0, 0x15);
            this.nameBox.TabIndex = 9;
            this.nameBox.TextChanged += new EventHandler(this.NameBox_TextChanged);
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.descriptionLabel.Location = new Point(8, 0x63);
            this.descriptionLabel.Name = "DesciptionLabel";
            this.descriptionLabel.Size = new Size(0x53, 15);
            this.descriptionLabel.TabIndex = 8;
            this.descriptionLabel.Text = "Beschreibung";
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nameLabel.Location = new Point(8, 70);
            this.nameLabel.Name = "NameLabel";
            this.nameLabel.Size = new Size(0x68, 15);
            this.nameLabel.TabIndex = 7;
            this.nameLabel.Text = "Name der Ansicht";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(0xb2, 0x93);
            this.cancelButton.Name = "CanclButton";
            this.cancelButton.Size = new Size(0x4b, 0x17);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Abbruch";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.okButton.Location = new Point(0x52, 0x93);
            this.okButton.Name = "OkayButton";
            this.okButton.Size = new Size(0x4b, 0x17);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.OkayButton_Click);
            this.errorProvider.ContainerControl = this;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.cancelButton;
            base.ClientSize = new Size(0x146, 0xb6);
            base.Controls.Add(this.panel);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "UserFilterSaveDialog";
            this.Text = "Aktuelle Ansicht speichern";
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((ISupportInitialize)this.errorProvider).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Returns the text as typed, without trimming.
        /// </summary>
        public string ViewName
        {
            get
            {
                return this.nameBox.Text;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionBox.Text;
            }
        }
    }
}
