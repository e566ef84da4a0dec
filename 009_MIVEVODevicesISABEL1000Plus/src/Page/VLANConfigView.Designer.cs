namespace MIVEVO.Devices.ISABEL1000I1G.Page {
	partial class VLANConfigView {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.TablePanel = new System.Windows.Forms.TableLayoutPanel();
			this.LabelName = new MIVEVO.Controls.LabelGradient();
			this.labelGradient1 = new MIVEVO.Controls.LabelGradient();
			this.LabelTPFiber = new MIVEVO.Controls.LabelGradient();
			this.LabelTPExt = new MIVEVO.Controls.LabelGradient();
			this.LabelTP4 = new MIVEVO.Controls.LabelGradient();
			this.LabelTP3 = new MIVEVO.Controls.LabelGradient();
			this.LabelTP2 = new MIVEVO.Controls.LabelGradient();
			this.LabelTP1 = new MIVEVO.Controls.LabelGradient();
			this.LabelVLanID = new MIVEVO.Controls.LabelGradient();
			this.LabelInUse = new MIVEVO.Controls.LabelGradient();
			this.TitelLabel = new System.Windows.Forms.Label();
			this.TitelLabel1 = new System.Windows.Forms.Label();
			this.TablePanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.UnsecureVIDEnableBox = new System.Windows.Forms.CheckBox();
			this.UnsecureVIDBox = new System.Windows.Forms.ComboBox();
			this.UnsecureVIDLabel = new MIVEVO.Controls.LabelGradient();
			this.TruncLabel = new MIVEVO.Controls.LabelGradient();
			this.PVID_MGM = new System.Windows.Forms.ComboBox();
			this.LabelPrio = new MIVEVO.Controls.LabelGradient();
			this.AwareTPFiber = new System.Windows.Forms.CheckBox();
			this.AwareTPExt = new System.Windows.Forms.CheckBox();
			this.AwareTP4 = new System.Windows.Forms.CheckBox();
			this.AwareTP3 = new System.Windows.Forms.CheckBox();
			this.AwareTP2 = new System.Windows.Forms.CheckBox();
			this.AwareTP1 = new System.Windows.Forms.CheckBox();
			this.LabelPVID = new MIVEVO.Controls.LabelGradient();
			this.LabelType = new MIVEVO.Controls.LabelGradient();
			this.LabelIngress = new MIVEVO.Controls.LabelGradient();
			this.LabelAware = new MIVEVO.Controls.LabelGradient();
			this.LabelPortFO = new MIVEVO.Controls.LabelGradient();
			this.LabelPortExt = new MIVEVO.Controls.LabelGradient();
			this.LabelPortTP4 = new MIVEVO.Controls.LabelGradient();
			this.LabelPortTP3 = new MIVEVO.Controls.LabelGradient();
			this.LabelPortTP2 = new MIVEVO.Controls.LabelGradient();
			this.LabelPortTP1 = new MIVEVO.Controls.LabelGradient();
			this.LabelPortPort = new MIVEVO.Controls.LabelGradient();
			this.IngressTP1 = new System.Windows.Forms.CheckBox();
			this.IngressTP2 = new System.Windows.Forms.CheckBox();
			this.IngressTP3 = new System.Windows.Forms.CheckBox();
			this.IngressTP4 = new System.Windows.Forms.CheckBox();
			this.IngressTPExt = new System.Windows.Forms.CheckBox();
			this.IngressTPFiber = new System.Windows.Forms.CheckBox();
			this.TaggedTP1 = new System.Windows.Forms.CheckBox();
			this.TaggedTP2 = new System.Windows.Forms.CheckBox();
			this.TaggedTP3 = new System.Windows.Forms.CheckBox();
			this.TaggedTP4 = new System.Windows.Forms.CheckBox();
			this.TaggedTPExt = new System.Windows.Forms.CheckBox();
			this.TaggedTPFiber = new System.Windows.Forms.CheckBox();
			this.Prio_TP1 = new System.Windows.Forms.ComboBox();
			this.Prio_TP2 = new System.Windows.Forms.ComboBox();
			this.Prio_TP3 = new System.Windows.Forms.ComboBox();
			this.Prio_TP4 = new System.Windows.Forms.ComboBox();
			this.Prio_TPExt = new System.Windows.Forms.ComboBox();
			this.Prio_TPFiber = new System.Windows.Forms.ComboBox();
			this.PVID_TP1 = new System.Windows.Forms.ComboBox();
			this.PVID_TP2 = new System.Windows.Forms.ComboBox();
			this.PVID_TP3 = new System.Windows.Forms.ComboBox();
			this.PVID_TP4 = new System.Windows.Forms.ComboBox();
			this.PVID_TPExt = new System.Windows.Forms.ComboBox();
			this.PVID_FO = new System.Windows.Forms.ComboBox();
			this.MGMVlanLabel = new MIVEVO.Controls.LabelGradient();
			this.TruncTP1 = new System.Windows.Forms.CheckBox();
			this.TruncTP2 = new System.Windows.Forms.CheckBox();
			this.TruncTP3 = new System.Windows.Forms.CheckBox();
			this.TruncTP4 = new System.Windows.Forms.CheckBox();
			this.TruncTPExt = new System.Windows.Forms.CheckBox();
			this.TruncTPFiber = new System.Windows.Forms.CheckBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.TablePanel.SuspendLayout();
			this.TablePanel1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// TablePanel
			// 
			this.TablePanel.ColumnCount = 11;
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 155F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TablePanel.Controls.Add(this.LabelName, 3, 0);
			this.TablePanel.Controls.Add(this.labelGradient1, 0, 0);
			this.TablePanel.Controls.Add(this.LabelTPFiber, 9, 0);
			this.TablePanel.Controls.Add(this.LabelTPExt, 8, 0);
			this.TablePanel.Controls.Add(this.LabelTP4, 7, 0);
			this.TablePanel.Controls.Add(this.LabelTP3, 6, 0);
			this.TablePanel.Controls.Add(this.LabelTP2, 5, 0);
			this.TablePanel.Controls.Add(this.LabelTP1, 4, 0);
			this.TablePanel.Controls.Add(this.LabelVLanID, 2, 0);
			this.TablePanel.Controls.Add(this.LabelInUse, 1, 0);
			this.TablePanel.Location = new System.Drawing.Point(3, 26);
			this.TablePanel.Name = "TablePanel";
			this.TablePanel.RowCount = 18;
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
			for (int rowIndex = 1; rowIndex < 18; rowIndex++)
				this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TablePanel.Size = new System.Drawing.Size(704, 346);
			this.TablePanel.TabIndex = 0;
			// 
			// table header labels
			// 
			SetupHeaderLabel(this.LabelName, "LabelName", new System.Drawing.Point(187, 0), new System.Drawing.Size(155, 15), 35, "Name");
			SetupHeaderLabel(this.labelGradient1, "labelGradient1", new System.Drawing.Point(0, 0), new System.Drawing.Size(55, 15), 34, "Nr.");
			SetupHeaderLabel(this.LabelTPFiber, "LabelTPFiber", new System.Drawing.Point(617, 0), new System.Drawing.Size(55, 15), 33, "FO");
			SetupHeaderLabel(this.LabelTPExt, "LabelTPExt", new System.Drawing.Point(562, 0), new System.Drawing.Size(55, 15), 27, "TP Ext.");
			SetupHeaderLabel(this.LabelTP4, "LabelTP4", new System.Drawing.Point(507, 0), new System.Drawing.Size(55, 15), 28, "TP 4");
			SetupHeaderLabel(this.LabelTP3, "LabelTP3", new System.Drawing.Point(452, 0), new System.Drawing.Size(55, 15), 29, "TP 3");
			SetupHeaderLabel(this.LabelTP2, "LabelTP2", new System.Drawing.Point(397, 0), new System.Drawing.Size(55, 15), 30, "TP 2");
			SetupHeaderLabel(this.LabelTP1, "LabelTP1", new System.Drawing.Point(342, 0), new System.Drawing.Size(55, 15), 32, "TP 1");
			SetupHeaderLabel(this.LabelVLanID, "LabelVLanID", new System.Drawing.Point(121, 0), new System.Drawing.Size(66, 15), 26, "VLAN ID");
			SetupHeaderLabel(this.LabelInUse, "LabelInUse", new System.Drawing.Point(55, 0), new System.Drawing.Size(66, 15), 31, "In Use");
			// 
			// TitelLabel
			// 
			this.TitelLabel.AutoSize = true;
			this.TitelLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TitelLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.TitelLabel.Location = new System.Drawing.Point(4, 4);
			this.TitelLabel.Name = "TitelLabel";
			this.TitelLabel.Size = new System.Drawing.Size(87, 19);
			this.TitelLabel.TabIndex = 1;
			this.TitelLabel.Text = "VLAN Table";
			// 
			// TitelLabel1
			// 
			this.TitelLabel1.AutoSize = true;
			this.TitelLabel1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TitelLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.TitelLabel1.Location = new System.Drawing.Point(3, 9);
			this.TitelLabel1.Name = "TitelLabel1";
			this.TitelLabel1.Size = new System.Drawing.Size(202, 19);
			this.TitelLabel1.TabIndex = 1;
			this.TitelLabel1.Text = "VLAN Per Port Configuration";
			// 
			// TablePanel1
			// 
			this.TablePanel1.ColumnCount = 8;
			this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
			this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
			this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 73F));
			this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
			this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 73F));
			this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 173F));
			this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.TablePanel1.Controls.Add(this.UnsecureVIDEnableBox, 5, 8);
			this.TablePanel1.Controls.Add(this.UnsecureVIDBox, 4, 8);
			this.TablePanel1.Controls.Add(this.UnsecureVIDLabel, 0, 8);
			this.TablePanel1.Controls.Add(this.TruncLabel, 3, 0);
			this.TablePanel1.Controls.Add(this.PVID_MGM, 4, 7);
			this.TablePanel1.Controls.Add(this.LabelPrio, 6, 0);
			this.TablePanel1.Controls.Add(this.AwareTPFiber, 1, 6);
			this.TablePanel1.Controls.Add(this.AwareTPExt, 1, 5);
			this.TablePanel1.Controls.Add(this.AwareTP4, 1, 4);
			this.TablePanel1.Controls.Add(this.AwareTP3, 1, 3);
			this.TablePanel1.Controls.Add(this.AwareTP2, 1, 2);
			this.TablePanel1.Controls.Add(this.AwareTP1, 1, 1);
			this.TablePanel1.Controls.Add(this.LabelPVID, 5, 0);
			this.TablePanel1.Controls.Add(this.LabelType, 4, 0);
			this.TablePanel1.Controls.Add(this.LabelIngress, 2, 0);
			this.TablePanel1.Controls.Add(this.LabelAware, 1, 0);
			this.TablePanel1.Controls.Add(this.LabelPortFO, 0, 6);
			this.TablePanel1.Controls.Add(this.LabelPortExt, 0, 5);
			this.TablePanel1.Controls.Add(this.LabelPortTP4, 0, 4);
			this.TablePanel1.Controls.Add(this.LabelPortTP3, 0, 3);
			this.TablePanel1.Controls.Add(this.LabelPortTP2, 0, 2);
			this.TablePanel1.Controls.Add(this.LabelPortTP1, 0, 1);
			this.TablePanel1.Controls.Add(this.LabelPortPort, 0, 0);
			this.TablePanel1.Controls.Add(this.IngressTP1, 2, 1);
			this.TablePanel1.Controls.Add(this.IngressTP2, 2, 2);
			this.TablePanel1.Controls.Add(this.IngressTP3, 2, 3);
			this.TablePanel1.Controls.Add(this.IngressTP4, 2, 4);
			this.TablePanel1.Controls.Add(this.IngressTPExt, 2, 5);
			this.TablePanel1.Controls.Add(this.IngressTPFiber, 2, 6);
			this.TablePanel1.Controls.Add(this.TaggedTP1, 4, 1);
			this.TablePanel1.Controls.Add(this.TaggedTP2, 4, 2);
			this.TablePanel1.Controls.Add(this.TaggedTP3, 4, 3);
			this.TablePanel1.Controls.Add(this.TaggedTP4, 4, 4);
			this.TablePanel1.Controls.Add(this.TaggedTPExt, 4, 5);
			this.TablePanel1.Controls.Add(this.TaggedTPFiber, 4, 6);
			this.TablePanel1.Controls.Add(this.Prio_TP1, 6, 1);
			this.TablePanel1.Controls.Add(this.Prio_TP2, 6, 2);
			this.TablePanel1.Controls.Add(this.Prio_TP3, 6, 3);
			this.TablePanel1.Controls.Add(this.Prio_TP4, 6, 4);
			this.TablePanel1.Controls.Add(this.Prio_TPExt, 6, 5);
			this.TablePanel1.Controls.Add(this.Prio_TPFiber, 6, 6);
			this.TablePanel1.Controls.Add(this.PVID_TP1, 5, 1);
			this.TablePanel1.Controls.Add(this.PVID_TP2, 5, 2);
			this.TablePanel1.Controls.Add(this.PVID_TP3, 5, 3);
			this.TablePanel1.Controls.Add(this.PVID_TP4, 5, 4);
			this.TablePanel1.Controls.Add(this.PVID_TPExt, 5, 5);
			this.TablePanel1.Controls.Add(this.PVID_FO, 5, 6);
			this.TablePanel1.Controls.Add(this.MGMVlanLabel, 0, 7);
			this.TablePanel1.Controls.Add(this.TruncTP1, 3, 1);
			this.TablePanel1.Controls.Add(this.TruncTP2, 3, 2);
			this.TablePanel1.Controls.Add(this.TruncTP3, 3, 3);
			this.TablePanel1.Controls.Add(this.TruncTP4, 3, 4);
			this.TablePanel1.Controls.Add(this.TruncTPExt, 3, 5);
			this.TablePanel1.Controls.Add(this.TruncTPFiber, 3, 6);
			this.TablePanel1.Location = new System.Drawing.Point(3, 31);
			this.TablePanel1.Name = "TablePanel1";
			this.TablePanel1.RowCount = 10;
			for (int rowIndex = 0; rowIndex < 7; rowIndex++)
				this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			for (int rowIndex = 7; rowIndex < 10; rowIndex++)
				this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TablePanel1.Size = new System.Drawing.Size(721, 208);
			this.TablePanel1.TabIndex = 0;
			// 
			// UnsecureVIDEnableBox
			// 
			this.UnsecureVIDEnableBox.AutoSize = true;
			this.UnsecureVIDEnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UnsecureVIDEnableBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.UnsecureVIDEnableBox.Location = new System.Drawing.Point(403, 175);
			this.UnsecureVIDEnableBox.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			this.UnsecureVIDEnableBox.Name = "UnsecureVIDEnableBox";
			this.UnsecureVIDEnableBox.Size = new System.Drawing.Size(66, 18);
			this.UnsecureVIDEnableBox.TabIndex = 94;
			this.UnsecureVIDEnableBox.Text = "enable";
			this.UnsecureVIDEnableBox.UseVisualStyleBackColor = true;
			// 
			// UnsecureVIDBox
			// 
			SetupComboBox(this.UnsecureVIDBox, "UnsecureVIDBox", new System.Drawing.Point(304, 175), new System.Drawing.Size(83, 21), 93);
			// 
			// UnsecureVIDLabel
			// 
			SetupHeaderLabel(this.UnsecureVIDLabel, "UnsecureVIDLabel", new System.Drawing.Point(0, 174), new System.Drawing.Size(301, 20), 92, "Unsecure VLAN-ID");
			this.TablePanel1.SetColumnSpan(this.UnsecureVIDLabel, 4);
			// 
			// TruncLabel
			// 
			SetupHeaderLabel(this.TruncLabel, "TruncLabel", new System.Drawing.Point(228, 0), new System.Drawing.Size(73, 22), 85, "Trunk Port");
			// 
			// PVID_MGM
			// 
			SetupComboBox(this.PVID_MGM, "PVID_MGM", new System.Drawing.Point(304, 155), new System.Drawing.Size(83, 21), 84);
			// 
			// LabelPrio
			// 
			SetupHeaderLabel(this.LabelPrio, "LabelPrio", new System.Drawing.Point(470, 0), new System.Drawing.Size(173, 22), 70, "Prio");
			// 
			// Aware check boxes
			// 
			SetupCenteredCheckBox(this.AwareTPFiber, "AwareTPFiber", new System.Drawing.Point(61, 133), new System.Drawing.Size(84, 20), 51, false);
			SetupCenteredCheckBox(this.AwareTPExt, "AwareTPExt", new System.Drawing.Point(61, 111), new System.Drawing.Size(84, 20), 50, false);
			SetupCenteredCheckBox(this.AwareTP4, "AwareTP4", new System.Drawing.Point(61, 89), new System.Drawing.Size(84, 20), 49, false);
			SetupCenteredCheckBox(this.AwareTP3, "AwareTP3", new System.Drawing.Point(61, 67), new System.Drawing.Size(84, 20), 48, false);
			SetupCenteredCheckBox(this.AwareTP2, "AwareTP2", new System.Drawing.Point(61, 45), new System.Drawing.Size(84, 20), 47, false);
			SetupCenteredCheckBox(this.AwareTP1, "AwareTP1", new System.Drawing.Point(61, 23), new System.Drawing.Size(84, 20), 46, false);
			// 
			// per port header labels
			// 
			SetupHeaderLabel(this.LabelPVID, "LabelPVID", new System.Drawing.Point(397, 0), new System.Drawing.Size(73, 22), 45, "PVID");
			SetupHeaderLabel(this.LabelType, "LabelType", new System.Drawing.Point(301, 0), new System.Drawing.Size(96, 22), 44, "Packet Type");
			SetupHeaderLabel(this.LabelIngress, "LabelIngress", new System.Drawing.Point(146, 0), new System.Drawing.Size(82, 22), 43, "Ingress Filter");
			SetupHeaderLabel(this.LabelAware, "LabelAware", new System.Drawing.Point(55, 0), new System.Drawing.Size(91, 22), 42, "Aware enabled");
			SetupHeaderLabel(this.LabelPortFO, "LabelPortFO", new System.Drawing.Point(0, 132), new System.Drawing.Size(55, 22), 41, "FO");
			SetupHeaderLabel(this.LabelPortExt, "LabelPortExt", new System.Drawing.Point(0, 110), new System.Drawing.Size(55, 22), 40, "TP Ext.");
			SetupHeaderLabel(this.LabelPortTP4, "LabelPortTP4", new System.Drawing.Point(0, 88), new System.Drawing.Size(55, 22), 39, "TP 4");
			SetupHeaderLabel(this.LabelPortTP3, "LabelPortTP3", new System.Drawing.Point(0, 66), new System.Drawing.Size(55, 22), 38, "TP3");
			SetupHeaderLabel(this.LabelPortTP2, "LabelPortTP2", new System.Drawing.Point(0, 44), new System.Drawing.Size(55, 22), 37, "TP2");
			SetupHeaderLabel(this.LabelPortTP1, "LabelPortTP1", new System.Drawing.Point(0, 22), new System.Drawing.Size(55, 22), 36, "TP1");
			SetupHeaderLabel(this.LabelPortPort, "LabelPortPort", new System.Drawing.Point(0, 0), new System.Drawing.Size(55, 22), 35, "Port");
			// 
			// Ingress check boxes
			// 
			SetupCenteredCheckBox(this.IngressTP1, "IngressTP1", new System.Drawing.Point(152, 23), new System.Drawing.Size(75, 20), 57, true);
			SetupCenteredCheckBox(this.IngressTP2, "IngressTP2", new System.Drawing.Point(152, 45), new System.Drawing.Size(75, 20), 55, true);
			SetupCenteredCheckBox(this.IngressTP3, "IngressTP3", new System.Drawing.Point(152, 67), new System.Drawing.Size(75, 20), 54, true);
			SetupCenteredCheckBox(this.IngressTP4, "IngressTP4", new System.Drawing.Point(152, 89), new System.Drawing.Size(75, 20), 56, true);
			SetupCenteredCheckBox(this.IngressTPExt, "IngressTPExt", new System.Drawing.Point(152, 111), new System.Drawing.Size(75, 20), 53, true);
			SetupCenteredCheckBox(this.IngressTPFiber, "IngressTPFiber", new System.Drawing.Point(152, 133), new System.Drawing.Size(75, 20), 52, true);
			// 
			// Tagged only check boxes
			// 
			SetupTaggedCheckBox(this.TaggedTP1, "TaggedTP1", new System.Drawing.Point(307, 23), 58);
			SetupTaggedCheckBox(this.TaggedTP2, "TaggedTP2", new System.Drawing.Point(307, 45), 59);
			SetupTaggedCheckBox(this.TaggedTP3, "TaggedTP3", new System.Drawing.Point(307, 67), 60);
			SetupTaggedCheckBox(this.TaggedTP4, "TaggedTP4", new System.Drawing.Point(307, 89), 61);
			SetupTaggedCheckBox(this.TaggedTPExt, "TaggedTPExt", new System.Drawing.Point(307, 111), 62);
			SetupTaggedCheckBox(this.TaggedTPFiber, "TaggedTPFiber", new System.Drawing.Point(307, 133), 63);
			// 
			// Priority combo boxes
			// 
			SetupComboBox(this.Prio_TP1, "Prio_TP1", new System.Drawing.Point(473, 23), new System.Drawing.Size(160, 21), 71);
			SetupComboBox(this.Prio_TP2, "Prio_TP2", new System.Drawing.Point(473, 45), new System.Drawing.Size(160, 21), 72);
			SetupComboBox(this.Prio_TP3, "Prio_TP3", new System.Drawing.Point(473, 67), new System.Drawing.Size(160, 21), 73);
			SetupComboBox(this.Prio_TP4, "Prio_TP4", new System.Drawing.Point(473, 89), new System.Drawing.Size(160, 21), 74);
			SetupComboBox(this.Prio_TPExt, "Prio_TPExt", new System.Drawing.Point(473, 111), new System.Drawing.Size(160, 21), 75);
			SetupComboBox(this.Prio_TPFiber, "Prio_TPFiber", new System.Drawing.Point(473, 133), new System.Drawing.Size(160, 21), 76);
			// 
			// PVID combo boxes
			// 
			SetupComboBox(this.PVID_TP1, "PVID_TP1", new System.Drawing.Point(400, 23), new System.Drawing.Size(60, 21), 77);
			SetupComboBox(this.PVID_TP2, "PVID_TP2", new System.Drawing.Point(400, 45), new System.Drawing.Size(60, 21), 78);
			SetupComboBox(this.PVID_TP3, "PVID_TP3", new System.Drawing.Point(400, 67), new System.Drawing.Size(60, 21), 79);
			SetupComboBox(this.PVID_TP4, "PVID_TP4", new System.Drawing.Point(400, 89), new System.Drawing.Size(60, 21), 80);
			SetupComboBox(this.PVID_TPExt, "PVID_TPExt", new System.Drawing.Point(400, 111), new System.Drawing.Size(60, 21), 81);
			SetupComboBox(this.PVID_FO, "PVID_FO", new System.Drawing.Point(400, 133), new System.Drawing.Size(60, 21), 82);
			// 
			// MGMVlanLabel
			// 
			SetupHeaderLabel(this.MGMVlanLabel, "MGMVlanLabel", new System.Drawing.Point(0, 154), new System.Drawing.Size(301, 20), 83, "Management VLAN-ID");
			this.TablePanel1.SetColumnSpan(this.MGMVlanLabel, 4);
			// 
			// Trunk check boxes
			// 
			SetupCenteredCheckBox(this.TruncTP1, "TruncTP1", new System.Drawing.Point(234, 23), new System.Drawing.Size(66, 20), 88, true);
			SetupCenteredCheckBox(this.TruncTP2, "TruncTP2", new System.Drawing.Point(234, 45), new System.Drawing.Size(66, 20), 91, true);
			SetupCenteredCheckBox(this.TruncTP3, "TruncTP3", new System.Drawing.Point(234, 67), new System.Drawing.Size(66, 20), 89, true);
			SetupCenteredCheckBox(this.TruncTP4, "TruncTP4", new System.Drawing.Point(234, 89), new System.Drawing.Size(66, 20), 90, true);
			SetupCenteredCheckBox(this.TruncTPExt, "TruncTPExt", new System.Drawing.Point(234, 111), new System.Drawing.Size(66, 20), 87, true);
			SetupCenteredCheckBox(this.TruncTPFiber, "TruncTPFiber", new System.Drawing.Point(234, 133), new System.Drawing.Size(66, 20), 86, true);
			// 
			// splitContainer1
			// 
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer1.Panel1.AutoScroll = true;
			this.splitContainer1.Panel1.Controls.Add(this.TitelLabel);
			this.splitContainer1.Panel1.Controls.Add(this.TablePanel);
			this.splitContainer1.Panel2.AutoScroll = true;
			this.splitContainer1.Panel2.Controls.Add(this.TitelLabel1);
			this.splitContainer1.Panel2.Controls.Add(this.TablePanel1);
			this.splitContainer1.Size = new System.Drawing.Size(729, 496);
			this.splitContainer1.SplitterDistance = 248;
			this.splitContainer1.TabIndex = 3;
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// VLANConfigView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.splitContainer1);
			this.Name = "VLANConfigView";
			this.Size = new System.Drawing.Size(729, 496);
			this.TablePanel.ResumeLayout(false);
			this.TablePanel1.ResumeLayout(false);
			this.TablePanel1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
		}

		private static void SetupHeaderLabel(MIVEVO.Controls.LabelGradient label, string name, System.Drawing.Point location, System.Drawing.Size size, int tabIndex, string text) {
			label.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			label.Dock = System.Windows.Forms.DockStyle.Fill;
			label.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			label.GradientColorTwo = System.Drawing.Color.DarkGray;
			label.Location = location;
			label.Margin = new System.Windows.Forms.Padding(0);
			label.Name = name;
			label.Size = size;
			label.TabIndex = tabIndex;
			label.Text = text;
			label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		}

		private static void SetupComboBox(System.Windows.Forms.ComboBox box, string name, System.Drawing.Point location, System.Drawing.Size size, int tabIndex) {
			box.Dock = System.Windows.Forms.DockStyle.Fill;
			box.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			box.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			box.FormattingEnabled = true;
			box.Location = location;
			box.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
			box.Name = name;
			box.Size = size;
			box.TabIndex = tabIndex;
		}

		private static void SetupCenteredCheckBox(System.Windows.Forms.CheckBox box, string name, System.Drawing.Point location, System.Drawing.Size size, int tabIndex, bool setFont) {
			box.AutoSize = true;
			box.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			box.Dock = System.Windows.Forms.DockStyle.Fill;
			if (setFont)
				box.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			box.Location = location;
			box.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			box.Name = name;
			box.Size = size;
			box.TabIndex = tabIndex;
			box.UseVisualStyleBackColor = true;
		}

		private static void SetupTaggedCheckBox(System.Windows.Forms.CheckBox box, string name, System.Drawing.Point location, int tabIndex) {
			box.AutoSize = true;
			box.Dock = System.Windows.Forms.DockStyle.Fill;
			box.Location = location;
			box.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			box.Name = name;
			box.Size = new System.Drawing.Size(89, 20);
			box.TabIndex = tabIndex;
			box.Text = "Tagged only";
			box.UseVisualStyleBackColor = true;
		}

		private System.Windows.Forms.TableLayoutPanel TablePanel;
		private MIVEVO.Controls.LabelGradient LabelInUse;
		private MIVEVO.Controls.LabelGradient LabelVLanID;
		private MIVEVO.Controls.LabelGradient LabelTP1;
		private MIVEVO.Controls.LabelGradient LabelTP2;
		private MIVEVO.Controls.LabelGradient LabelTP3;
		private MIVEVO.Controls.LabelGradient LabelTP4;
		private MIVEVO.Controls.LabelGradient LabelTPExt;
		private MIVEVO.Controls.LabelGradient LabelTPFiber;
		private System.Windows.Forms.TableLayoutPanel TablePanel1;
		private System.Windows.Forms.Label TitelLabel;
		private System.Windows.Forms.Label TitelLabel1;
		private MIVEVO.Controls.LabelGradient labelGradient1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private MIVEVO.Controls.LabelGradient LabelAware;
		private MIVEVO.Controls.LabelGradient LabelPortFO;
		private MIVEVO.Controls.LabelGradient LabelPortExt;
		private MIVEVO.Controls.LabelGradient LabelPortTP4;
		private MIVEVO.Controls.LabelGradient LabelPortTP3;
		private MIVEVO.Controls.LabelGradient LabelPortTP2;
		private MIVEVO.Controls.LabelGradient LabelPortTP1;
		private MIVEVO.Controls.LabelGradient LabelPortPort;
		private MIVEVO.Controls.LabelGradient LabelPVID;
		private MIVEVO.Controls.LabelGradient LabelType;
		private MIVEVO.Controls.LabelGradient LabelIngress;
		private System.Windows.Forms.CheckBox AwareTPExt;
		private System.Windows.Forms.CheckBox AwareTP4;
		private System.Windows.Forms.CheckBox AwareTP3;
		private System.Windows.Forms.CheckBox AwareTP2;
		private System.Windows.Forms.CheckBox AwareTP1;
		private System.Windows.Forms.CheckBox AwareTPFiber;
		private System.Windows.Forms.CheckBox IngressTP1;
		private System.Windows.Forms.CheckBox IngressTP2;
		private System.Windows.Forms.CheckBox IngressTP3;
		private System.Windows.Forms.CheckBox IngressTP4;
		private System.Windows.Forms.CheckBox IngressTPExt;
		private System.Windows.Forms.CheckBox IngressTPFiber;
		private System.Windows.Forms.CheckBox TaggedTP1;
		private System.Windows.Forms.CheckBox TaggedTP2;
		private System.Windows.Forms.CheckBox TaggedTP3;
		private System.Windows.Forms.CheckBox TaggedTP4;
		private System.Windows.Forms.CheckBox TaggedTPExt;
		private System.Windows.Forms.CheckBox TaggedTPFiber;
		private MIVEVO.Controls.LabelGradient LabelPrio;
		private System.Windows.Forms.ComboBox Prio_TP1;
		private System.Windows.Forms.ComboBox Prio_TP2;
		private System.Windows.Forms.ComboBox Prio_TP3;
		private System.Windows.Forms.ComboBox Prio_TP4;
		private System.Windows.Forms.ComboBox Prio_TPExt;
		private System.Windows.Forms.ComboBox Prio_TPFiber;
		private MIVEVO.Controls.LabelGradient LabelName;
		private System.Windows.Forms.ComboBox PVID_TP1;
		private System.Windows.Forms.ComboBox PVID_TP2;
		private System.Windows.Forms.ComboBox PVID_TP3;
		private System.Windows.Forms.ComboBox PVID_TP4;
		private System.Windows.Forms.ComboBox PVID_TPExt;
		private System.Windows.Forms.ComboBox PVID_FO;
		private MIVEVO.Controls.LabelGradient MGMVlanLabel;
		private System.Windows.Forms.ComboBox PVID_MGM;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private MIVEVO.Controls.LabelGradient TruncLabel;
		private System.Windows.Forms.CheckBox TruncTP1;
		private System.Windows.Forms.CheckBox TruncTP2;
		private System.Windows.Forms.CheckBox TruncTP3;
		private System.Windows.Forms.CheckBox TruncTP4;
		private System.Windows.Forms.CheckBox TruncTPExt;
		private System.Windows.Forms.CheckBox TruncTPFiber;
		private System.Windows.Forms.ComboBox UnsecureVIDBox;
		private MIVEVO.Controls.LabelGradient UnsecureVIDLabel;
		private System.Windows.Forms.CheckBox UnsecureVIDEnableBox;
	}
}
