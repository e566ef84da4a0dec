namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    using MIVEVO.Controls;
    using System.Windows.Forms;

    partial class MirrorConfigView
    {
        #region Designer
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

        private void InitializeComponent()
        {
            this.TablePanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelObenLinks = new MIVEVO.Controls.LabelGradient();
            this.labelGradient3 = new MIVEVO.Controls.LabelGradient();
            this.labelGradient4 = new MIVEVO.Controls.LabelGradient();
            this.labelGradient5 = new MIVEVO.Controls.LabelGradient();
            this.labelGradient6 = new MIVEVO.Controls.LabelGradient();
            this.labelGradient7 = new MIVEVO.Controls.LabelGradient();
            this.labelGradient8 = new MIVEVO.Controls.LabelGradient();
            this.LabelSource = new MIVEVO.Controls.LabelGradient();
            this.LabelMirror = new MIVEVO.Controls.LabelGradient();
            this.SourceBox = new MIVEVO.Devices.ISABEL1000I1G.Page.PortControl();
            this.MirrorPortBox = new System.Windows.Forms.ComboBox();
            this.TablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TablePanel1
            // 
            this.TablePanel1.ColumnCount = 8;
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TablePanel1.Controls.Add(this.LabelObenLinks, 0, 0);
            this.TablePanel1.Controls.Add(this.labelGradient3, 1, 0);
            this.TablePanel1.Controls.Add(this.labelGradient4, 2, 0);
            this.TablePanel1.Controls.Add(this.labelGradient5, 3, 0);
            this.TablePanel1.Controls.Add(this.labelGradient6, 4, 0);
            this.TablePanel1.Controls.Add(this.labelGradient7, 5, 0);
            this.TablePanel1.Controls.Add(this.labelGradient8, 6, 0);
            this.TablePanel1.Controls.Add(this.LabelSource, 0, 1);
            this.TablePanel1.Controls.Add(this.LabelMirror, 0, 2);
            this.TablePanel1.Controls.Add(this.SourceBox, 1, 1);
            this.TablePanel1.Controls.Add(this.MirrorPortBox, 2, 2);
            this.TablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablePanel1.Location = new System.Drawing.Point(0, 0);
            this.TablePanel1.Name = "TablePanel1";
            this.TablePanel1.RowCount = 4;
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TablePanel1.Size = new System.Drawing.Size(441, 67);
            this.TablePanel1.TabIndex = 1;
            // 
            // LabelObenLinks
            // 
            this.LabelObenLinks.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelObenLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelObenLinks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelObenLinks.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelObenLinks.Location = new System.Drawing.Point(0, 0);
            this.LabelObenLinks.Margin = new System.Windows.Forms.Padding(0);
            this.LabelObenLinks.Name = "LabelObenLinks";
            this.LabelObenLinks.Size = new System.Drawing.Size(81, 20);
            this.LabelObenLinks.TabIndex = 35;
            this.LabelObenLinks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGradient3
            // 
            this.labelGradient3.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.labelGradient3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGradient3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient3.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.labelGradient3.Location = new System.Drawing.Point(81, 0);
            this.labelGradient3.Margin = new System.Windows.Forms.Padding(0);
            this.labelGradient3.Name = "labelGradient3";
            this.labelGradient3.Size = new System.Drawing.Size(55, 20);
            this.labelGradient3.TabIndex = 36;
            this.labelGradient3.Text = "TP 1";
            this.labelGradient3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGradient4
            // 
            this.labelGradient4.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.labelGradient4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGradient4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient4.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.labelGradient4.Location = new System.Drawing.Point(136, 0);
            this.labelGradient4.Margin = new System.Windows.Forms.Padding(0);
            this.labelGradient4.Name = "labelGradient4";
            this.labelGradient4.Size = new System.Drawing.Size(55, 20);
            this.labelGradient4.TabIndex = 37;
            this.labelGradient4.Text = "TP 2";
            this.labelGradient4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGradient5
            // 
            this.labelGradient5.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.labelGradient5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGradient5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient5.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.labelGradient5.Location = new System.Drawing.Point(191, 0);
            this.labelGradient5.Margin = new System.Windows.Forms.Padding(0);
            this.labelGradient5.Name = "labelGradient5";
            this.labelGradient5.Size = new System.Drawing.Size(55, 20);
            this.labelGradient5.TabIndex = 38;
            this.labelGradient5.Text = "TP 3";
            this.labelGradient5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGradient6
            // 
            this.labelGradient6.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.labelGradient6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGradient6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient6.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.labelGradient6.Location = new System.Drawing.Point(246, 0);
            this.labelGradient6.Margin = new System.Windows.Forms.Padding(0);
            this.labelGradient6.Name = "labelGradient6";
            this.labelGradient6.Size = new System.Drawing.Size(55, 20);
            this.labelGradient6.TabIndex = 39;
            this.labelGradient6.Text = "TP 4";
            this.labelGradient6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGradient7
            // 
            this.labelGradient7.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.labelGradient7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGradient7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient7.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.labelGradient7.Location = new System.Drawing.Point(301, 0);
            this.labelGradient7.Margin = new System.Windows.Forms.Padding(0);
            this.labelGradient7.Name = "labelGradient7";
            this.labelGradient7.Size = new System.Drawing.Size(55, 20);
            this.labelGradient7.TabIndex = 40;
            this.labelGradient7.Text = "TP Ext.";
            this.labelGradient7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelGradient8
            // 
            this.labelGradient8.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.labelGradient8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGradient8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient8.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.labelGradient8.Location = new System.Drawing.Point(356, 0);
            this.labelGradient8.Margin = new System.Windows.Forms.Padding(0);
            this.labelGradient8.Name = "labelGradient8";
            this.labelGradient8.Size = new System.Drawing.Size(53, 20);
            this.labelGradient8.TabIndex = 41;
            this.labelGradient8.Text = "FO";
            this.labelGradient8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelSource
            // 
            this.LabelSource.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSource.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelSource.Location = new System.Drawing.Point(0, 20);
            this.LabelSource.Margin = new System.Windows.Forms.Padding(0);
            this.LabelSource.Name = "LabelSource";
            this.LabelSource.Size = new System.Drawing.Size(81, 20);
            this.LabelSource.TabIndex = 58;
            this.LabelSource.Text = "Source Port(s)";
            this.LabelSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelMirror
            // 
            this.LabelMirror.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelMirror.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelMirror.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelMirror.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelMirror.Location = new System.Drawing.Point(0, 40);
            this.LabelMirror.Margin = new System.Windows.Forms.Padding(0);
            this.LabelMirror.Name = "LabelMirror";
            this.LabelMirror.Size = new System.Drawing.Size(81, 20);
            this.LabelMirror.TabIndex = 59;
            this.LabelMirror.Text = "Mirror to Port";
            this.LabelMirror.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SourceBox
            // 
            this.TablePanel1.SetColumnSpan(this.SourceBox, 6);
            this.SourceBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SourceBox.Location = new System.Drawing.Point(81, 20);
            this.SourceBox.Margin = new System.Windows.Forms.Padding(0);
            this.SourceBox.Name = "SourceBox";
            this.SourceBox.Ports = MIVEVO.Devices.ISABEL1000I1G.Config.PortFlags.None;
            this.SourceBox.Size = new System.Drawing.Size(328, 20);
            this.SourceBox.TabIndex = 0;
            // 
            // MirrorPortBox
            // 
            this.TablePanel1.SetColumnSpan(this.MirrorPortBox, 2);
            this.MirrorPortBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MirrorPortBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MirrorPortBox.FormattingEnabled = true;
            this.MirrorPortBox.Location = new System.Drawing.Point(138, 40);
            this.MirrorPortBox.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.MirrorPortBox.Name = "MirrorPortBox";
            this.MirrorPortBox.Size = new System.Drawing.Size(106, 21);
            this.MirrorPortBox.TabIndex = 1;
            // 
            // MirrorConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TablePanel1);
            this.Name = "MirrorConfigView";
            this.Size = new System.Drawing.Size(441, 67);
            this.TablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TablePanel1;
        private LabelGradient labelGradient8;
        private LabelGradient labelGradient7;
        private LabelGradient labelGradient6;
        private LabelGradient labelGradient5;
        private LabelGradient labelGradient4;
        private LabelGradient labelGradient3;
        private LabelGradient LabelObenLinks;
        private LabelGradient LabelSource;
        private LabelGradient LabelMirror;
        private PortControl SourceBox;
        private ComboBox MirrorPortBox;
    }
}
