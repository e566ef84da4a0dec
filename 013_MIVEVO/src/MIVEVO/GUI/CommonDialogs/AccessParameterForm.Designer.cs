namespace MIVEVO.GUI.CommonDialogs
{
    using System.Windows.Forms;
    using BSE.Windows.Forms;
    using System.Runtime.CompilerServices;

    public partial class AccessParameterForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Die zu verwendenden Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        [MethodImpl (MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        [MethodImpl (MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.BackPanel = new BSE.Windows.Forms.Panel ();
            this.InfosGroupBox = new GroupBox ();
            this.OkayButton = new Button ();
            this.CanclButton = new Button ();
            this.SNMPReadBox = new TextBox ();
            this.SNMPWriteBox = new TextBox ();
            this.SNMPWriteLabel = new Label ();
            this.SNMPReadLabel = new Label ();
            this.PasswordLabel = new Label ();
            this.PasswordBox = new TextBox ();
            this.BackPanel.SuspendLayout ();
            this.InfosGroupBox.SuspendLayout ();
            this.SuspendLayout ();

            // BackPanel
            this.BackPanel.AssociatedSplitter = null;
            this.BackPanel.BackColor = System.Drawing.Color.Transparent;
            this.BackPanel.CaptionFont = new System.Drawing.Font ("Verdana", 8.25F);
            this.BackPanel.CaptionHeight = 58;
            this.BackPanel.Controls.Add (this.InfosGroupBox);
            this.BackPanel.Controls.Add (this.CanclButton);
            this.BackPanel.Controls.Add (this.OkayButton);
            this.BackPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BackPanel.Image = null;
            this.BackPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.BackPanel.Location = new System.Drawing.Point (0, 0);
            this.BackPanel.MinimumSize = new System.Drawing.Size (58, 58);
            this.BackPanel.Name = "BackPanel";
            this.BackPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.BackPanel.ShowTransparentBackground = false;
            this.BackPanel.Size = new System.Drawing.Size (321, 231);
            this.BackPanel.TabIndex = 0;
            this.BackPanel.Text = "Hier legen Sie die Zugangsdaten für den Zugriff in die/das Gerät(e) fest. " +
                "Die Zugangsdaten in den Geräten werden dadurch nicht verändert. Die " +
                "Daten werden verschlüsselt gespeichert.";
            this.BackPanel.ToolTipTextCloseIcon = null;
            this.BackPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.BackPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // InfosGroupBox
            // 
            this.InfosGroupBox.Controls.Add (this.PasswordBox);
            this.InfosGroupBox.Controls.Add (this.SNMPWriteBox);
            this.InfosGroupBox.Controls.Add (this.SNMPReadBox);
            this.InfosGroupBox.Controls.Add (this.SNMPWriteLabel);
            this.InfosGroupBox.Controls.Add (this.SNMPReadLabel);
            this.InfosGroupBox.Controls.Add (this.PasswordLabel);
            this.InfosGroupBox.Location = new System.Drawing.Point (5, 63);
            this.InfosGroupBox.Name = "InfosGroupBox";
            this.InfosGroupBox.Size = new System.Drawing.Size (304, 111);
            this.InfosGroupBox.TabIndex = 11;
            this.InfosGroupBox.TabStop = false;
            // 
            // CanclButton
            // 
            this.CanclButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanclButton.Location = new System.Drawing.Point (179, 193);
            this.CanclButton.Name = "CanclButton";
            this.CanclButton.Size = new System.Drawing.Size (75, 23);
            this.CanclButton.TabIndex = 6;
            this.CanclButton.Text = "Abbruch";
            this.CanclButton.UseVisualStyleBackColor = true;
            // 
            // OkayButton
            // 
            this.OkayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkayButton.Location = new System.Drawing.Point (82, 193);
            this.OkayButton.Name = "OkayButton";
            this.OkayButton.Size = new System.Drawing.Size (75, 23);
            this.OkayButton.TabIndex = 5;
            this.OkayButton.Text = "OK";
            this.OkayButton.UseVisualStyleBackColor = true;
            // 
            // PasswordBox
            // 
            this.PasswordBox.Location = new System.Drawing.Point (112, 18);
            this.PasswordBox.MaxLength = 16;
            this.PasswordBox.Name = "PasswordBox";
            this.PasswordBox.Size = new System.Drawing.Size (168, 20);
            this.PasswordBox.TabIndex = 3;
            this.PasswordBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.PasswordBox_KeyPress);
            // 
            // SNMPReadBox
            // 
            this.SNMPReadBox.Location = new System.Drawing.Point (112, 44);
            this.SNMPReadBox.MaxLength = 20;
            this.SNMPReadBox.Name = "SNMPReadBox";
            this.SNMPReadBox.Size = new System.Drawing.Size (168, 20);
            this.SNMPReadBox.TabIndex = 1;
            // 
            // SNMPWriteBox
            // 
            this.SNMPWriteBox.Location = new System.Drawing.Point (112, 70);
            this.SNMPWriteBox.MaxLength = 20;
            this.SNMPWriteBox.Name = "SNMPWriteBox";
            this.SNMPWriteBox.Size = new System.Drawing.Size (168, 20);
            this.SNMPWriteBox.TabIndex = 2;
            // 
            // SNMPWriteLabel
            // 
            this.SNMPWriteLabel.AutoSize = true;
            this.SNMPWriteLabel.Location = new System.Drawing.Point (10, 73);
            this.SNMPWriteLabel.Name = "SNMPWriteLabel";
            this.SNMPWriteLabel.Size = new System.Drawing.Size (66, 13);
            this.SNMPWriteLabel.TabIndex = 2;
            this.SNMPWriteLabel.Text = "SNMP Write";
            // 
            // SNMPReadLabel
            // 
            this.SNMPReadLabel.AutoSize = true;
            this.SNMPReadLabel.Location = new System.Drawing.Point (10, 47);
            this.SNMPReadLabel.Name = "SNMPReadLabel";
            this.SNMPReadLabel.Size = new System.Drawing.Size (67, 13);
            this.SNMPReadLabel.TabIndex = 1;
            this.SNMPReadLabel.Text = "SNMP Read";
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Location = new System.Drawing.Point (10, 21);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size (78, 13);
            this.PasswordLabel.TabIndex = 0;
            this.PasswordLabel.Text = "WEB Passwort";
            // 
            // AccessParameterForm
            // 
            this.AcceptButton = this.OkayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size (321, 231);
            this.Controls.Add (this.BackPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccessParameterForm";
            this.Text = "Geräte-Zugangsparameter";
            this.BackPanel.ResumeLayout (false);
            this.InfosGroupBox.ResumeLayout (false);
            this.InfosGroupBox.PerformLayout ();
            this.ResumeLayout (false);
        }

        private BSE.Windows.Forms.Panel BackPanel;
        private Button CanclButton;
        private Button OkayButton;
        private TextBox SNMPWriteBox;
        private TextBox SNMPReadBox;
        private GroupBox InfosGroupBox;
        private Label SNMPWriteLabel;
        private Label SNMPReadLabel;
        private Label PasswordLabel;
        private TextBox PasswordBox;
    }
}
