namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    partial class QOSConfigView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.QOSModeBox = new System.Windows.Forms.ComboBox();
            this.LabelWRR = new MIVEVO.Controls.LabelGradient();
            this.WRRBox = new System.Windows.Forms.ComboBox();
            this.LabelObenLinks = new MIVEVO.Controls.LabelGradient();
            this.LabelQueueMode = new MIVEVO.Controls.LabelGradient();
            this.LabelNote = new System.Windows.Forms.Label();
            this.WRRModeButton = new System.Windows.Forms.RadioButton();
            this.StrictModeButton = new System.Windows.Forms.RadioButton();
            this.LabelInfoPortsNotEqual = new System.Windows.Forms.Label();
            this.TablePanelDiff = new System.Windows.Forms.TableLayoutPanel();
            this.LabelDSCPAllOther = new MIVEVO.Controls.LabelGradient();
            this.DSCPPrio5 = new System.Windows.Forms.ComboBox();
            this.DSCPPrio7 = new System.Windows.Forms.ComboBox();
            this.DSCPPrio6 = new System.Windows.Forms.ComboBox();
            this.DSCPPrio1 = new System.Windows.Forms.ComboBox();
            this.DSCPPrio4 = new System.Windows.Forms.ComboBox();
            this.DSCPPrio3 = new System.Windows.Forms.ComboBox();
            this.DSCPPrio2 = new System.Windows.Forms.ComboBox();
            this.DSCPPrio0 = new System.Windows.Forms.ComboBox();
            this.LabelClasses = new MIVEVO.Controls.LabelGradient();
            this.LabelDSCPTitle = new System.Windows.Forms.Label();
            this.LabelPrio = new MIVEVO.Controls.LabelGradient();
            this.DSCPClass0Box = new System.Windows.Forms.NumericUpDown();
            this.DSCPClass1Box = new System.Windows.Forms.NumericUpDown();
            this.DSCPClass2Box = new System.Windows.Forms.NumericUpDown();
            this.DSCPClass3Box = new System.Windows.Forms.NumericUpDown();
            this.DSCPClass4Box = new System.Windows.Forms.NumericUpDown();
            this.DSCPClass5Box = new System.Windows.Forms.NumericUpDown();
            this.DSCPClass6Box = new System.Windows.Forms.NumericUpDown();
            this.DSCPUnusedLabel = new MIVEVO.Controls.LabelGradient();
            this.DSCPUnused1 = new System.Windows.Forms.CheckBox();
            this.DSCPUnused2 = new System.Windows.Forms.CheckBox();
            this.DSCPUnused3 = new System.Windows.Forms.CheckBox();
            this.DSCPUnused0 = new System.Windows.Forms.CheckBox();
            this.DSCPUnused4 = new System.Windows.Forms.CheckBox();
            this.DSCPUnused5 = new System.Windows.Forms.CheckBox();
            this.DSCPUnused6 = new System.Windows.Forms.CheckBox();
            this.BasePanel = new System.Windows.Forms.TableLayoutPanel();
            this.TablePanel802 = new System.Windows.Forms.TableLayoutPanel();
            this.TagPrio802_5 = new System.Windows.Forms.ComboBox();
            this.TagPrio802_7 = new System.Windows.Forms.ComboBox();
            this.TagPrio802_6 = new System.Windows.Forms.ComboBox();
            this.TagPrio802_1 = new System.Windows.Forms.ComboBox();
            this.TagPrio802_4 = new System.Windows.Forms.ComboBox();
            this.TagPrio802_3 = new System.Windows.Forms.ComboBox();
            this.TagPrio802_2 = new System.Windows.Forms.ComboBox();
            this.TagPrio802_0 = new System.Windows.Forms.ComboBox();
            this.LabelValue = new MIVEVO.Controls.LabelGradient();
            this.le = new System.Windows.Forms.Label();
            this.labelGradient3 = new MIVEVO.Controls.LabelGradient();
            this.Label802V0 = new System.Windows.Forms.Label();
            this.Label802V1 = new System.Windows.Forms.Label();
            this.Label802V2 = new System.Windows.Forms.Label();
            this.Label802V3 = new System.Windows.Forms.Label();
            this.Label802V4 = new System.Windows.Forms.Label();
            this.Label802V5 = new System.Windows.Forms.Label();
            this.Label802V6 = new System.Windows.Forms.Label();
            this.Label802V7 = new System.Windows.Forms.Label();
            this.TablePanel.SuspendLayout();
            this.TablePanelDiff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass0Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass1Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass2Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass3Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass4Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass5Box)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass6Box)).BeginInit();
            this.BasePanel.SuspendLayout();
            this.TablePanel802.SuspendLayout();
            this.SuspendLayout();
            // 
            // TablePanel
            // 
            this.TablePanel.ColumnCount = 4;
            this.BasePanel.SetColumnSpan(this.TablePanel, 2);
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 158F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 249F));
            this.TablePanel.Controls.Add(this.QOSModeBox, 1, 3);
            this.TablePanel.Controls.Add(this.LabelWRR, 0, 2);
            this.TablePanel.Controls.Add(this.WRRBox, 1, 2);
            this.TablePanel.Controls.Add(this.LabelObenLinks, 0, 0);
            this.TablePanel.Controls.Add(this.LabelQueueMode, 0, 1);
            this.TablePanel.Controls.Add(this.LabelNote, 1, 0);
            this.TablePanel.Controls.Add(this.WRRModeButton, 2, 1);
            this.TablePanel.Controls.Add(this.StrictModeButton, 1, 1);
            this.TablePanel.Controls.Add(this.LabelInfoPortsNotEqual, 0, 5);
            this.TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablePanel.Location = new System.Drawing.Point(3, 3);
            this.TablePanel.Name = "TablePanel";
            this.TablePanel.RowCount = 7;
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.Size = new System.Drawing.Size(673, 133);
            this.TablePanel.TabIndex = 1;
            // 
            // QOSModeBox
            // 
            this.QOSModeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QOSModeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QOSModeBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QOSModeBox.FormattingEnabled = true;
            this.QOSModeBox.Location = new System.Drawing.Point(119, 64);
            this.QOSModeBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.QOSModeBox.Name = "QOSModeBox";
            this.QOSModeBox.Size = new System.Drawing.Size(144, 21);
            this.QOSModeBox.TabIndex = 65;
            // 
            // LabelWRR
            // 
            this.LabelWRR.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelWRR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelWRR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelWRR.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelWRR.Location = new System.Drawing.Point(0, 43);
            this.LabelWRR.Margin = new System.Windows.Forms.Padding(0);
            this.LabelWRR.Name = "LabelWRR";
            this.LabelWRR.Size = new System.Drawing.Size(116, 20);
            this.LabelWRR.TabIndex = 64;
            this.LabelWRR.Text = "WRR Weight";
            this.LabelWRR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WRRBox
            // 
            this.WRRBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WRRBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.WRRBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WRRBox.FormattingEnabled = true;
            this.WRRBox.Location = new System.Drawing.Point(119, 44);
            this.WRRBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.WRRBox.Name = "WRRBox";
            this.WRRBox.Size = new System.Drawing.Size(144, 21);
            this.WRRBox.TabIndex = 63;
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
            this.LabelObenLinks.Size = new System.Drawing.Size(116, 23);
            this.LabelObenLinks.TabIndex = 35;
            this.LabelObenLinks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelQueueMode
            // 
            this.LabelQueueMode.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelQueueMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelQueueMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelQueueMode.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelQueueMode.Location = new System.Drawing.Point(0, 23);
            this.LabelQueueMode.Margin = new System.Windows.Forms.Padding(0);
            this.LabelQueueMode.Name = "LabelQueueMode";
            this.LabelQueueMode.Size = new System.Drawing.Size(116, 20);
            this.LabelQueueMode.TabIndex = 58;
            this.LabelQueueMode.Text = "Queue Mode";
            this.LabelQueueMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelNote
            // 
            this.LabelNote.AutoSize = true;
            this.TablePanel.SetColumnSpan(this.LabelNote, 2);
            this.LabelNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNote.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LabelNote.Location = new System.Drawing.Point(119, 0);
            this.LabelNote.Name = "LabelNote";
            this.LabelNote.Size = new System.Drawing.Size(302, 23);
            this.LabelNote.TabIndex = 60;
            this.LabelNote.Text = "QOS Configuration";
            this.LabelNote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WRRModeButton
            // 
            this.WRRModeButton.AutoSize = true;
            this.WRRModeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WRRModeButton.Location = new System.Drawing.Point(269, 23);
            this.WRRModeButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.WRRModeButton.Name = "WRRModeButton";
            this.WRRModeButton.Size = new System.Drawing.Size(152, 20);
            this.WRRModeButton.TabIndex = 61;
            this.WRRModeButton.TabStop = true;
            this.WRRModeButton.Text = "WRR";
            this.WRRModeButton.UseVisualStyleBackColor = true;
            // 
            // StrictModeButton
            // 
            this.StrictModeButton.AutoSize = true;
            this.StrictModeButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StrictModeButton.Location = new System.Drawing.Point(119, 23);
            this.StrictModeButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.StrictModeButton.Name = "StrictModeButton";
            this.StrictModeButton.Size = new System.Drawing.Size(144, 20);
            this.StrictModeButton.TabIndex = 62;
            this.StrictModeButton.TabStop = true;
            this.StrictModeButton.Text = "Strict";
            this.StrictModeButton.UseVisualStyleBackColor = true;
            // 
            // LabelInfoPortsNotEqual
            // 
            this.LabelInfoPortsNotEqual.AutoSize = true;
            this.TablePanel.SetColumnSpan(this.LabelInfoPortsNotEqual, 4);
            this.LabelInfoPortsNotEqual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelInfoPortsNotEqual.ForeColor = System.Drawing.Color.OrangeRed;
            this.LabelInfoPortsNotEqual.Location = new System.Drawing.Point(3, 92);
            this.LabelInfoPortsNotEqual.Name = "LabelInfoPortsNotEqual";
            this.LabelInfoPortsNotEqual.Size = new System.Drawing.Size(667, 31);
            this.LabelInfoPortsNotEqual.TabIndex = 67;
            this.LabelInfoPortsNotEqual.Text = "Die Ports sind z.Zt. unterschiedlich eingestellt. Mit dem erneuten Speichern werde" +
                "n die Ports gleich parametriert.";
            this.LabelInfoPortsNotEqual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TablePanelDiff
            // 
            this.TablePanelDiff.ColumnCount = 4;
            this.TablePanelDiff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.TablePanelDiff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.TablePanelDiff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.TablePanelDiff.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.TablePanelDiff.Controls.Add(this.LabelDSCPAllOther, 0, 9);
            this.TablePanelDiff.Controls.Add(this.DSCPPrio5, 1, 7);
            this.TablePanelDiff.Controls.Add(this.DSCPPrio7, 1, 9);
            this.TablePanelDiff.Controls.Add(this.DSCPPrio6, 1, 8);
            this.TablePanelDiff.Controls.Add(this.DSCPPrio1, 1, 3);
            this.TablePanelDiff.Controls.Add(this.DSCPPrio4, 1, 6);
            this.TablePanelDiff.Controls.Add(this.DSCPPrio3, 1, 5);
            this.TablePanelDiff.Controls.Add(this.DSCPPrio2, 1, 4);
            this.TablePanelDiff.Controls.Add(this.DSCPPrio0, 1, 2);
            this.TablePanelDiff.Controls.Add(this.LabelClasses, 0, 1);
            this.TablePanelDiff.Controls.Add(this.LabelDSCPTitle, 0, 0);
            this.TablePanelDiff.Controls.Add(this.LabelPrio, 1, 1);
            this.TablePanelDiff.Controls.Add(this.DSCPClass0Box, 0, 2);
            this.TablePanelDiff.Controls.Add(this.DSCPClass1Box, 0, 3);
            this.TablePanelDiff.Controls.Add(this.DSCPClass2Box, 0, 4);
            this.TablePanelDiff.Controls.Add(this.DSCPClass3Box, 0, 5);
            this.TablePanelDiff.Controls.Add(this.DSCPClass4Box, 0, 6);
            this.TablePanelDiff.Controls.Add(this.DSCPClass5Box, 0, 7);
            this.TablePanelDiff.Controls.Add(this.DSCPClass6Box, 0, 8);
            this.TablePanelDiff.Controls.Add(this.DSCPUnusedLabel, 2, 1);
            this.TablePanelDiff.Controls.Add(this.DSCPUnused1, 2, 3);
            this.TablePanelDiff.Controls.Add(this.DSCPUnused2, 2, 4);
            this.TablePanelDiff.Controls.Add(this.DSCPUnused3, 2, 5);
            this.TablePanelDiff.Controls.Add(this.DSCPUnused0, 2, 2);
            this.TablePanelDiff.Controls.Add(this.DSCPUnused4, 2, 6);
            this.TablePanelDiff.Controls.Add(this.DSCPUnused5, 2, 7);
            this.TablePanelDiff.Controls.Add(this.DSCPUnused6, 2, 8);
            this.TablePanelDiff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablePanelDiff.Location = new System.Drawing.Point(3, 142);
            this.TablePanelDiff.Name = "TablePanelDiff";
            this.TablePanelDiff.RowCount = 12;
            this.TablePanelDiff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanelDiff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanelDiff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanelDiff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanelDiff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanelDiff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanelDiff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanelDiff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanelDiff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanelDiff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanelDiff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanelDiff.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanelDiff.Size = new System.Drawing.Size(288, 289);
            this.TablePanelDiff.TabIndex = 2;
            // 
            // LabelDSCPAllOther
            // 
            this.LabelDSCPAllOther.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelDSCPAllOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDSCPAllOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDSCPAllOther.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelDSCPAllOther.Location = new System.Drawing.Point(0, 180);
            this.LabelDSCPAllOther.Margin = new System.Windows.Forms.Padding(0);
            this.LabelDSCPAllOther.Name = "LabelDSCPAllOther";
            this.LabelDSCPAllOther.Size = new System.Drawing.Size(76, 20);
            this.LabelDSCPAllOther.TabIndex = 68;
            this.LabelDSCPAllOther.Text = "All other";
            this.LabelDSCPAllOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DSCPPrio5
            // 
            this.DSCPPrio5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPPrio5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DSCPPrio5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DSCPPrio5.FormattingEnabled = true;
            this.DSCPPrio5.Location = new System.Drawing.Point(76, 140);
            this.DSCPPrio5.Margin = new System.Windows.Forms.Padding(0);
            this.DSCPPrio5.Name = "DSCPPrio5";
            this.DSCPPrio5.Size = new System.Drawing.Size(95, 21);
            this.DSCPPrio5.TabIndex = 73;
            // 
            // DSCPPrio7
            // 
            this.DSCPPrio7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPPrio7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DSCPPrio7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DSCPPrio7.FormattingEnabled = true;
            this.DSCPPrio7.Location = new System.Drawing.Point(76, 180);
            this.DSCPPrio7.Margin = new System.Windows.Forms.Padding(0);
            this.DSCPPrio7.Name = "DSCPPrio7";
            this.DSCPPrio7.Size = new System.Drawing.Size(95, 21);
            this.DSCPPrio7.TabIndex = 72;
            // 
            // DSCPPrio6
            // 
            this.DSCPPrio6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPPrio6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DSCPPrio6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DSCPPrio6.FormattingEnabled = true;
            this.DSCPPrio6.Location = new System.Drawing.Point(76, 160);
            this.DSCPPrio6.Margin = new System.Windows.Forms.Padding(0);
            this.DSCPPrio6.Name = "DSCPPrio6";
            this.DSCPPrio6.Size = new System.Drawing.Size(95, 21);
            this.DSCPPrio6.TabIndex = 71;
            // 
            // DSCPPrio1
            // 
            this.DSCPPrio1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPPrio1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DSCPPrio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DSCPPrio1.FormattingEnabled = true;
            this.DSCPPrio1.Location = new System.Drawing.Point(76, 60);
            this.DSCPPrio1.Margin = new System.Windows.Forms.Padding(0);
            this.DSCPPrio1.Name = "DSCPPrio1";
            this.DSCPPrio1.Size = new System.Drawing.Size(95, 21);
            this.DSCPPrio1.TabIndex = 70;
            // 
            // DSCPPrio4
            // 
            this.DSCPPrio4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPPrio4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DSCPPrio4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DSCPPrio4.FormattingEnabled = true;
            this.DSCPPrio4.Location = new System.Drawing.Point(76, 120);
            this.DSCPPrio4.Margin = new System.Windows.Forms.Padding(0);
            this.DSCPPrio4.Name = "DSCPPrio4";
            this.DSCPPrio4.Size = new System.Drawing.Size(95, 21);
            this.DSCPPrio4.TabIndex = 69;
            // 
            // DSCPPrio3
            // 
            this.DSCPPrio3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPPrio3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DSCPPrio3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DSCPPrio3.FormattingEnabled = true;
            this.DSCPPrio3.Location = new System.Drawing.Point(76, 100);
            this.DSCPPrio3.Margin = new System.Windows.Forms.Padding(0);
            this.DSCPPrio3.Name = "DSCPPrio3";
            this.DSCPPrio3.Size = new System.Drawing.Size(95, 21);
            this.DSCPPrio3.TabIndex = 68;
            // 
            // DSCPPrio2
            // 
            this.DSCPPrio2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPPrio2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DSCPPrio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DSCPPrio2.FormattingEnabled = true;
            this.DSCPPrio2.Location = new System.Drawing.Point(76, 80);
            this.DSCPPrio2.Margin = new System.Windows.Forms.Padding(0);
            this.DSCPPrio2.Name = "DSCPPrio2";
            this.DSCPPrio2.Size = new System.Drawing.Size(95, 21);
            this.DSCPPrio2.TabIndex = 67;
            // 
            // DSCPPrio0
            // 
            this.DSCPPrio0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPPrio0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DSCPPrio0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DSCPPrio0.FormattingEnabled = true;
            this.DSCPPrio0.Location = new System.Drawing.Point(76, 40);
            this.DSCPPrio0.Margin = new System.Windows.Forms.Padding(0);
            this.DSCPPrio0.Name = "DSCPPrio0";
            this.DSCPPrio0.Size = new System.Drawing.Size(95, 21);
            this.DSCPPrio0.TabIndex = 66;
            // 
            // LabelClasses
            // 
            this.LabelClasses.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelClasses.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelClasses.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelClasses.Location = new System.Drawing.Point(0, 20);
            this.LabelClasses.Margin = new System.Windows.Forms.Padding(0);
            this.LabelClasses.Name = "LabelClasses";
            this.LabelClasses.Size = new System.Drawing.Size(76, 20);
            this.LabelClasses.TabIndex = 62;
            this.LabelClasses.Text = "Classes";
            this.LabelClasses.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelDSCPTitle
            // 
            this.LabelDSCPTitle.AutoSize = true;
            this.TablePanelDiff.SetColumnSpan(this.LabelDSCPTitle, 2);
            this.LabelDSCPTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDSCPTitle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelDSCPTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.LabelDSCPTitle.Location = new System.Drawing.Point(3, 0);
            this.LabelDSCPTitle.Name = "LabelDSCPTitle";
            this.LabelDSCPTitle.Size = new System.Drawing.Size(165, 20);
            this.LabelDSCPTitle.TabIndex = 61;
            this.LabelDSCPTitle.Text = "Differenced Services";
            this.LabelDSCPTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelPrio
            // 
            this.LabelPrio.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPrio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPrio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPrio.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPrio.Location = new System.Drawing.Point(76, 20);
            this.LabelPrio.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPrio.Name = "LabelPrio";
            this.LabelPrio.Size = new System.Drawing.Size(95, 20);
            this.LabelPrio.TabIndex = 63;
            this.LabelPrio.Text = "Priority";
            this.LabelPrio.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DSCPClass0Box
            // 
            this.DSCPClass0Box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPClass0Box.Location = new System.Drawing.Point(0, 40);
            this.DSCPClass0Box.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.DSCPClass0Box.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DSCPClass0Box.Name = "DSCPClass0Box";
            this.DSCPClass0Box.Size = new System.Drawing.Size(61, 20);
            this.DSCPClass0Box.TabIndex = 77;
            this.DSCPClass0Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DSCPClass0Box.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DSCPClass1Box
            // 
            this.DSCPClass1Box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPClass1Box.Location = new System.Drawing.Point(0, 60);
            this.DSCPClass1Box.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.DSCPClass1Box.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DSCPClass1Box.Name = "DSCPClass1Box";
            this.DSCPClass1Box.Size = new System.Drawing.Size(61, 20);
            this.DSCPClass1Box.TabIndex = 78;
            this.DSCPClass1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DSCPClass1Box.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DSCPClass2Box
            // 
            this.DSCPClass2Box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPClass2Box.Location = new System.Drawing.Point(0, 80);
            this.DSCPClass2Box.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.DSCPClass2Box.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DSCPClass2Box.Name = "DSCPClass2Box";
            this.DSCPClass2Box.Size = new System.Drawing.Size(61, 20);
            this.DSCPClass2Box.TabIndex = 79;
            this.DSCPClass2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DSCPClass2Box.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DSCPClass3Box
            // 
            this.DSCPClass3Box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPClass3Box.Location = new System.Drawing.Point(0, 100);
            this.DSCPClass3Box.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.DSCPClass3Box.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DSCPClass3Box.Name = "DSCPClass3Box";
            this.DSCPClass3Box.Size = new System.Drawing.Size(61, 20);
            this.DSCPClass3Box.TabIndex = 80;
            this.DSCPClass3Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DSCPClass3Box.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DSCPClass4Box
            // 
            this.DSCPClass4Box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPClass4Box.Location = new System.Drawing.Point(0, 120);
            this.DSCPClass4Box.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.DSCPClass4Box.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DSCPClass4Box.Name = "DSCPClass4Box";
            this.DSCPClass4Box.Size = new System.Drawing.Size(61, 20);
            this.DSCPClass4Box.TabIndex = 81;
            this.DSCPClass4Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DSCPClass4Box.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DSCPClass5Box
            // 
            this.DSCPClass5Box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPClass5Box.Location = new System.Drawing.Point(0, 140);
            this.DSCPClass5Box.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.DSCPClass5Box.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DSCPClass5Box.Name = "DSCPClass5Box";
            this.DSCPClass5Box.Size = new System.Drawing.Size(61, 20);
            this.DSCPClass5Box.TabIndex = 82;
            this.DSCPClass5Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DSCPClass5Box.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DSCPClass6Box
            // 
            this.DSCPClass6Box.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPClass6Box.Location = new System.Drawing.Point(0, 160);
            this.DSCPClass6Box.Margin = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.DSCPClass6Box.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.DSCPClass6Box.Name = "DSCPClass6Box";
            this.DSCPClass6Box.Size = new System.Drawing.Size(61, 20);
            this.DSCPClass6Box.TabIndex = 83;
            this.DSCPClass6Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DSCPClass6Box.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DSCPUnusedLabel
            // 
            this.DSCPUnusedLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.DSCPUnusedLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPUnusedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DSCPUnusedLabel.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.DSCPUnusedLabel.Location = new System.Drawing.Point(171, 20);
            this.DSCPUnusedLabel.Margin = new System.Windows.Forms.Padding(0);
            this.DSCPUnusedLabel.Name = "DSCPUnusedLabel";
            this.DSCPUnusedLabel.Size = new System.Drawing.Size(49, 20);
            this.DSCPUnusedLabel.TabIndex = 92;
            this.DSCPUnusedLabel.Text = "Unused";
            this.DSCPUnusedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DSCPUnused1
            // 
            this.DSCPUnused1.AutoSize = true;
            this.DSCPUnused1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSCPUnused1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPUnused1.Location = new System.Drawing.Point(174, 63);
            this.DSCPUnused1.Name = "DSCPUnused1";
            this.DSCPUnused1.Size = new System.Drawing.Size(43, 14);
            this.DSCPUnused1.TabIndex = 94;
            this.DSCPUnused1.UseVisualStyleBackColor = true;
            // 
            // DSCPUnused2
            // 
            this.DSCPUnused2.AutoSize = true;
            this.DSCPUnused2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSCPUnused2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPUnused2.Location = new System.Drawing.Point(174, 83);
            this.DSCPUnused2.Name = "DSCPUnused2";
            this.DSCPUnused2.Size = new System.Drawing.Size(43, 14);
            this.DSCPUnused2.TabIndex = 95;
            this.DSCPUnused2.UseVisualStyleBackColor = true;
            // 
            // DSCPUnused3
            // 
            this.DSCPUnused3.AutoSize = true;
            this.DSCPUnused3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSCPUnused3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPUnused3.Location = new System.Drawing.Point(174, 103);
            this.DSCPUnused3.Name = "DSCPUnused3";
            this.DSCPUnused3.Size = new System.Drawing.Size(43, 14);
            this.DSCPUnused3.TabIndex = 96;
            this.DSCPUnused3.UseVisualStyleBackColor = true;
            // 
            // DSCPUnused0
            // 
            this.DSCPUnused0.AutoSize = true;
            this.DSCPUnused0.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSCPUnused0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPUnused0.Location = new System.Drawing.Point(174, 43);
            this.DSCPUnused0.Name = "DSCPUnused0";
            this.DSCPUnused0.Size = new System.Drawing.Size(43, 14);
            this.DSCPUnused0.TabIndex = 93;
            this.DSCPUnused0.UseVisualStyleBackColor = true;
            // 
            // DSCPUnused4
            // 
            this.DSCPUnused4.AutoSize = true;
            this.DSCPUnused4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSCPUnused4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPUnused4.Location = new System.Drawing.Point(174, 123);
            this.DSCPUnused4.Name = "DSCPUnused4";
            this.DSCPUnused4.Size = new System.Drawing.Size(43, 14);
            this.DSCPUnused4.TabIndex = 97;
            this.DSCPUnused4.UseVisualStyleBackColor = true;
            // 
            // DSCPUnused5
            // 
            this.DSCPUnused5.AutoSize = true;
            this.DSCPUnused5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSCPUnused5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPUnused5.Location = new System.Drawing.Point(174, 143);
            this.DSCPUnused5.Name = "DSCPUnused5";
            this.DSCPUnused5.Size = new System.Drawing.Size(43, 14);
            this.DSCPUnused5.TabIndex = 98;
            this.DSCPUnused5.UseVisualStyleBackColor = true;
            // 
            // DSCPUnused6
            // 
            this.DSCPUnused6.AutoSize = true;
            this.DSCPUnused6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.DSCPUnused6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DSCPUnused6.Location = new System.Drawing.Point(174, 163);
            this.DSCPUnused6.Name = "DSCPUnused6";
            this.DSCPUnused6.Size = new System.Drawing.Size(43, 14);
            this.DSCPUnused6.TabIndex = 99;
            this.DSCPUnused6.UseVisualStyleBackColor = true;
            // 
            // BasePanel
            // 
            this.BasePanel.AutoScroll = true;
            this.BasePanel.BackColor = System.Drawing.SystemColors.Control;
            this.BasePanel.ColumnCount = 2;
            this.BasePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.BasePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 385F));
            this.BasePanel.Controls.Add(this.TablePanel802, 1, 1);
            this.BasePanel.Controls.Add(this.TablePanelDiff, 0, 1);
            this.BasePanel.Controls.Add(this.TablePanel, 0, 0);
            this.BasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasePanel.Location = new System.Drawing.Point(0, 0);
            this.BasePanel.Name = "BasePanel";
            this.BasePanel.RowCount = 2;
            this.BasePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.BasePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.BasePanel.Size = new System.Drawing.Size(679, 434);
            this.BasePanel.TabIndex = 3;
            // 
            // TablePanel802
            // 
            this.TablePanel802.ColumnCount = 3;
            this.TablePanel802.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.TablePanel802.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.TablePanel802.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 221F));
            this.TablePanel802.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.Controls.Add(this.TagPrio802_5, 1, 7);
            this.TablePanel802.Controls.Add(this.TagPrio802_7, 1, 9);
            this.TablePanel802.Controls.Add(this.TagPrio802_6, 1, 8);
            this.TablePanel802.Controls.Add(this.TagPrio802_1, 1, 3);
            this.TablePanel802.Controls.Add(this.TagPrio802_4, 1, 6);
            this.TablePanel802.Controls.Add(this.TagPrio802_3, 1, 5);
            this.TablePanel802.Controls.Add(this.TagPrio802_2, 1, 4);
            this.TablePanel802.Controls.Add(this.TagPrio802_0, 1, 2);
            this.TablePanel802.Controls.Add(this.LabelValue, 0, 1);
            this.TablePanel802.Controls.Add(this.le, 0, 0);
            this.TablePanel802.Controls.Add(this.labelGradient3, 1, 1);
            this.TablePanel802.Controls.Add(this.Label802V0, 0, 2);
            this.TablePanel802.Controls.Add(this.Label802V1, 0, 3);
            this.TablePanel802.Controls.Add(this.Label802V2, 0, 4);
            this.TablePanel802.Controls.Add(this.Label802V3, 0, 5);
            this.TablePanel802.Controls.Add(this.Label802V4, 0, 6);
            this.TablePanel802.Controls.Add(this.Label802V5, 0, 7);
            this.TablePanel802.Controls.Add(this.Label802V6, 0, 8);
            this.TablePanel802.Controls.Add(this.Label802V7, 0, 9);
            this.TablePanel802.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablePanel802.Location = new System.Drawing.Point(297, 142);
            this.TablePanel802.Name = "TablePanel802";
            this.TablePanel802.RowCount = 11;
            this.TablePanel802.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel802.Size = new System.Drawing.Size(379, 289);
            this.TablePanel802.TabIndex = 84;
            // 
            // TagPrio802_5
            // 
            this.TagPrio802_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TagPrio802_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TagPrio802_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TagPrio802_5.FormattingEnabled = true;
            this.TagPrio802_5.Location = new System.Drawing.Point(76, 140);
            this.TagPrio802_5.Margin = new System.Windows.Forms.Padding(0);
            this.TagPrio802_5.Name = "TagPrio802_5";
            this.TagPrio802_5.Size = new System.Drawing.Size(95, 21);
            this.TagPrio802_5.TabIndex = 73;
            // 
            // TagPrio802_7
            // 
            this.TagPrio802_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TagPrio802_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TagPrio802_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TagPrio802_7.FormattingEnabled = true;
            this.TagPrio802_7.Location = new System.Drawing.Point(76, 180);
            this.TagPrio802_7.Margin = new System.Windows.Forms.Padding(0);
            this.TagPrio802_7.Name = "TagPrio802_7";
            this.TagPrio802_7.Size = new System.Drawing.Size(95, 21);
            this.TagPrio802_7.TabIndex = 72;
            // 
            // TagPrio802_6
            // 
            this.TagPrio802_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TagPrio802_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TagPrio802_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TagPrio802_6.FormattingEnabled = true;
            this.TagPrio802_6.Location = new System.Drawing.Point(76, 160);
            this.TagPrio802_6.Margin = new System.Windows.Forms.Padding(0);
            this.TagPrio802_6.Name = "TagPrio802_6";
            this.TagPrio802_6.Size = new System.Drawing.Size(95, 21);
            this.TagPrio802_6.TabIndex = 71;
            // 
            // TagPrio802_1
            // 
            this.TagPrio802_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TagPrio802_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TagPrio802_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TagPrio802_1.FormattingEnabled = true;
            this.TagPrio802_1.Location = new System.Drawing.Point(76, 60);
            this.TagPrio802_1.Margin = new System.Windows.Forms.Padding(0);
            this.TagPrio802_1.Name = "TagPrio802_1";
            this.TagPrio802_1.Size = new System.Drawing.Size(95, 21);
            this.TagPrio802_1.TabIndex = 70;
            // 
            // TagPrio802_4
            // 
            this.TagPrio802_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TagPrio802_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TagPrio802_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TagPrio802_4.FormattingEnabled = true;
            this.TagPrio802_4.Location = new System.Drawing.Point(76, 120);
            this.TagPrio802_4.Margin = new System.Windows.Forms.Padding(0);
            this.TagPrio802_4.Name = "TagPrio802_4";
            this.TagPrio802_4.Size = new System.Drawing.Size(95, 21);
            this.TagPrio802_4.TabIndex = 69;
            // 
            // TagPrio802_3
            // 
            this.TagPrio802_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TagPrio802_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TagPrio802_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TagPrio802_3.FormattingEnabled = true;
            this.TagPrio802_3.Location = new System.Drawing.Point(76, 100);
            this.TagPrio802_3.Margin = new System.Windows.Forms.Padding(0);
            this.TagPrio802_3.Name = "TagPrio802_3";
            this.TagPrio802_3.Size = new System.Drawing.Size(95, 21);
            this.TagPrio802_3.TabIndex = 68;
            // 
            // TagPrio802_2
            // 
            this.TagPrio802_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TagPrio802_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TagPrio802_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TagPrio802_2.FormattingEnabled = true;
            this.TagPrio802_2.Location = new System.Drawing.Point(76, 80);
            this.TagPrio802_2.Margin = new System.Windows.Forms.Padding(0);
            this.TagPrio802_2.Name = "TagPrio802_2";
            this.TagPrio802_2.Size = new System.Drawing.Size(95, 21);
            this.TagPrio802_2.TabIndex = 67;
            // 
            // TagPrio802_0
            // 
            this.TagPrio802_0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TagPrio802_0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TagPrio802_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TagPrio802_0.FormattingEnabled = true;
            this.TagPrio802_0.Location = new System.Drawing.Point(76, 40);
            this.TagPrio802_0.Margin = new System.Windows.Forms.Padding(0);
            this.TagPrio802_0.Name = "TagPrio802_0";
            this.TagPrio802_0.Size = new System.Drawing.Size(95, 21);
            this.TagPrio802_0.TabIndex = 66;
            // 
            // LabelValue
            // 
            this.LabelValue.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelValue.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelValue.Location = new System.Drawing.Point(0, 20);
            this.LabelValue.Margin = new System.Windows.Forms.Padding(0);
            this.LabelValue.Name = "LabelValue";
            this.LabelValue.Size = new System.Drawing.Size(76, 20);
            this.LabelValue.TabIndex = 62;
            this.LabelValue.Text = "802.1p Value";
            this.LabelValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // le
            // 
            this.le.AutoSize = true;
            this.TablePanel802.SetColumnSpan(this.le, 2);
            this.le.Dock = System.Windows.Forms.DockStyle.Fill;
            this.le.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.le.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.le.Location = new System.Drawing.Point(3, 0);
            this.le.Name = "le";
            this.le.Size = new System.Drawing.Size(165, 20);
            this.le.TabIndex = 61;
            this.le.Text = "802.1p Configuration";
            this.le.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGradient3
            // 
            this.labelGradient3.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.labelGradient3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGradient3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient3.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.labelGradient3.Location = new System.Drawing.Point(76, 20);
            this.labelGradient3.Margin = new System.Windows.Forms.Padding(0);
            this.labelGradient3.Name = "labelGradient3";
            this.labelGradient3.Size = new System.Drawing.Size(95, 20);
            this.labelGradient3.TabIndex = 63;
            this.labelGradient3.Text = "Priority";
            this.labelGradient3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label802V0
            // 
            this.Label802V0.AutoSize = true;
            this.Label802V0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label802V0.Location = new System.Drawing.Point(3, 40);
            this.Label802V0.Name = "Label802V0";
            this.Label802V0.Size = new System.Drawing.Size(70, 20);
            this.Label802V0.TabIndex = 74;
            this.Label802V0.Text = "0";
            this.Label802V0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label802V1
            // 
            this.Label802V1.AutoSize = true;
            this.Label802V1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label802V1.Location = new System.Drawing.Point(3, 60);
            this.Label802V1.Name = "Label802V1";
            this.Label802V1.Size = new System.Drawing.Size(70, 20);
            this.Label802V1.TabIndex = 75;
            this.Label802V1.Text = "1";
            this.Label802V1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label802V2
            // 
            this.Label802V2.AutoSize = true;
            this.Label802V2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label802V2.Location = new System.Drawing.Point(3, 80);
            this.Label802V2.Name = "Label802V2";
            this.Label802V2.Size = new System.Drawing.Size(70, 20);
            this.Label802V2.TabIndex = 76;
            this.Label802V2.Text = "2";
            this.Label802V2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label802V3
            // 
            this.Label802V3.AutoSize = true;
            this.Label802V3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label802V3.Location = new System.Drawing.Point(3, 100);
            this.Label802V3.Name = "Label802V3";
            this.Label802V3.Size = new System.Drawing.Size(70, 20);
            this.Label802V3.TabIndex = 77;
            this.Label802V3.Text = "3";
            this.Label802V3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label802V4
            // 
            this.Label802V4.AutoSize = true;
            this.Label802V4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label802V4.Location = new System.Drawing.Point(3, 120);
            this.Label802V4.Name = "Label802V4";
            this.Label802V4.Size = new System.Drawing.Size(70, 20);
            this.Label802V4.TabIndex = 78;
            this.Label802V4.Text = "4";
            this.Label802V4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label802V5
            // 
            this.Label802V5.AutoSize = true;
            this.Label802V5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label802V5.Location = new System.Drawing.Point(3, 140);
            this.Label802V5.Name = "Label802V5";
            this.Label802V5.Size = new System.Drawing.Size(70, 20);
            this.Label802V5.TabIndex = 79;
            this.Label802V5.Text = "5";
            this.Label802V5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label802V6
            // 
            this.Label802V6.AutoSize = true;
            this.Label802V6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label802V6.Location = new System.Drawing.Point(3, 160);
            this.Label802V6.Name = "Label802V6";
            this.Label802V6.Size = new System.Drawing.Size(70, 20);
            this.Label802V6.TabIndex = 80;
            this.Label802V6.Text = "6";
            this.Label802V6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label802V7
            // 
            this.Label802V7.AutoSize = true;
            this.Label802V7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label802V7.Location = new System.Drawing.Point(3, 180);
            this.Label802V7.Name = "Label802V7";
            this.Label802V7.Size = new System.Drawing.Size(70, 20);
            this.Label802V7.TabIndex = 81;
            this.Label802V7.Text = "7";
            this.Label802V7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // QOSConfigView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.BasePanel);
            this.Name = "QOSConfigView";
            this.Size = new System.Drawing.Size(679, 434);
            this.TablePanel.ResumeLayout(false);
            this.TablePanel.PerformLayout();
            this.TablePanelDiff.ResumeLayout(false);
            this.TablePanelDiff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass0Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass1Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass2Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass3Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass4Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass5Box)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DSCPClass6Box)).EndInit();
            this.BasePanel.ResumeLayout(false);
            this.TablePanel802.ResumeLayout(false);
            this.TablePanel802.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TablePanel;
        private MIVEVO.Controls.LabelGradient LabelObenLinks;
        private MIVEVO.Controls.LabelGradient LabelQueueMode;
        private System.Windows.Forms.Label LabelNote;
        private System.Windows.Forms.RadioButton StrictModeButton;
        private System.Windows.Forms.RadioButton WRRModeButton;

        private System.Windows.Forms.ComboBox WRRBox;
        private MIVEVO.Controls.LabelGradient LabelWRR;
        private System.Windows.Forms.ComboBox QOSModeBox;
        private System.Windows.Forms.Label LabelInfoPortsNotEqual;
        private System.Windows.Forms.TableLayoutPanel TablePanelDiff;
        private System.Windows.Forms.Label LabelDSCPTitle;
        private System.Windows.Forms.ComboBox DSCPPrio0;
        private MIVEVO.Controls.LabelGradient LabelPrio;
        private MIVEVO.Controls.LabelGradient LabelClasses;
        private System.Windows.Forms.ComboBox DSCPPrio1;
        private System.Windows.Forms.ComboBox DSCPPrio4;
        private System.Windows.Forms.ComboBox DSCPPrio3;
        private System.Windows.Forms.ComboBox DSCPPrio2;
        private System.Windows.Forms.ComboBox DSCPPrio5;
        private System.Windows.Forms.ComboBox DSCPPrio7;
        private System.Windows.Forms.ComboBox DSCPPrio6;
        private MIVEVO.Controls.LabelGradient LabelDSCPAllOther;
        private System.Windows.Forms.NumericUpDown DSCPClass0Box;
        private System.Windows.Forms.NumericUpDown DSCPClass1Box;
        private System.Windows.Forms.NumericUpDown DSCPClass2Box;
        private System.Windows.Forms.NumericUpDown DSCPClass3Box;
        private System.Windows.Forms.NumericUpDown DSCPClass4Box;
        private System.Windows.Forms.NumericUpDown DSCPClass5Box;
        private System.Windows.Forms.NumericUpDown DSCPClass6Box;


        private System.Windows.Forms.TableLayoutPanel BasePanel;
        private System.Windows.Forms.TableLayoutPanel TablePanel802;
        private System.Windows.Forms.ComboBox TagPrio802_5;
        private System.Windows.Forms.ComboBox TagPrio802_7;
        private System.Windows.Forms.ComboBox TagPrio802_6;
        private System.Windows.Forms.ComboBox TagPrio802_1;
        private System.Windows.Forms.ComboBox TagPrio802_4;
        private System.Windows.Forms.ComboBox TagPrio802_3;
        private System.Windows.Forms.ComboBox TagPrio802_2;
        private System.Windows.Forms.ComboBox TagPrio802_0;
        private MIVEVO.Controls.LabelGradient LabelValue;
        private System.Windows.Forms.Label le;
        private MIVEVO.Controls.LabelGradient labelGradient3;
        private System.Windows.Forms.Label Label802V0;
        private System.Windows.Forms.Label Label802V1;
        private System.Windows.Forms.Label Label802V2;
        private System.Windows.Forms.Label Label802V3;
        private System.Windows.Forms.Label Label802V4;
        private System.Windows.Forms.Label Label802V5;
        private System.Windows.Forms.Label Label802V6;
        private System.Windows.Forms.Label Label802V7;
        private MIVEVO.Controls.LabelGradient DSCPUnusedLabel;
        private System.Windows.Forms.CheckBox DSCPUnused1;
        private System.Windows.Forms.CheckBox DSCPUnused2;
        private System.Windows.Forms.CheckBox DSCPUnused3;
        private System.Windows.Forms.CheckBox DSCPUnused0;
        private System.Windows.Forms.CheckBox DSCPUnused4;
        private System.Windows.Forms.CheckBox DSCPUnused5;
        private System.Windows.Forms.CheckBox DSCPUnused6;
    }
}
