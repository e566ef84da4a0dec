namespace MIVEVO.Devices.ISABEL1000.Page
{
    partial class VLANConfigView
    {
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TablePanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelVLANTabel = new System.Windows.Forms.Label();
            this.labelGradient1 = new MIVEVO.Controls.LabelGradient();
            this.LabelTPFiber = new MIVEVO.Controls.LabelGradient();
            this.LabelTPExt = new MIVEVO.Controls.LabelGradient();
            this.LabelTP4 = new MIVEVO.Controls.LabelGradient();
            this.LabelTP3 = new MIVEVO.Controls.LabelGradient();
            this.LabelTP2 = new MIVEVO.Controls.LabelGradient();
            this.LabelTP1 = new MIVEVO.Controls.LabelGradient();
            this.LabelVLanID = new MIVEVO.Controls.LabelGradient();
            this.LabelInUse = new MIVEVO.Controls.LabelGradient();
            this.label2 = new System.Windows.Forms.Label();
            this.TablePanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TruncLabel = new MIVEVO.Controls.LabelGradient();
            this.VLanVOIPBox = new System.Windows.Forms.ComboBox();
            this.VoiceVLANLabel = new MIVEVO.Controls.LabelGradient();
            this.UnsecureVIDBox = new System.Windows.Forms.ComboBox();
            this.UnsecureVLANLabel = new MIVEVO.Controls.LabelGradient();
            this.PVID_MGM = new System.Windows.Forms.ComboBox();
            this.MGMVlanLabel = new MIVEVO.Controls.LabelGradient();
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
            this.TablePanel.ColumnCount = 10;
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TablePanel.Controls.Add(this.labelVLANTabel, 0, 0);
            this.TablePanel.Controls.Add(this.labelGradient1, 0, 1);
            this.TablePanel.Controls.Add(this.LabelTPFiber, 8, 1);
            this.TablePanel.Controls.Add(this.LabelTPExt, 7, 1);
            this.TablePanel.Controls.Add(this.LabelTP4, 6, 1);
            this.TablePanel.Controls.Add(this.LabelTP3, 5, 1);
            this.TablePanel.Controls.Add(this.LabelTP2, 4, 1);
            this.TablePanel.Controls.Add(this.LabelTP1, 3, 1);
            this.TablePanel.Controls.Add(this.LabelVLanID, 2, 1);
            this.TablePanel.Controls.Add(this.LabelInUse, 1, 1);
            this.TablePanel.Location = new System.Drawing.Point(3, 4);
            this.TablePanel.Name = "TablePanel";
            this.TablePanel.RowCount = 20;
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel.Size = new System.Drawing.Size(605, 429);
            this.TablePanel.TabIndex = 0;
            // 
            // labelVLANTabel
            // 
            this.labelVLANTabel.AutoSize = true;
            this.TablePanel.SetColumnSpan(this.labelVLANTabel, 2);
            this.labelVLANTabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelVLANTabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVLANTabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelVLANTabel.Location = new System.Drawing.Point(3, 0);
            this.labelVLANTabel.Name = "labelVLANTabel";
            this.labelVLANTabel.Size = new System.Drawing.Size(115, 21);
            this.labelVLANTabel.TabIndex = 41;
            this.labelVLANTabel.Text = "VLAN Table";
            // 
            // labelGradient1
            // 
            this.labelGradient1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.labelGradient1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGradient1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradient1.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.labelGradient1.Location = new System.Drawing.Point(0, 21);
            this.labelGradient1.Margin = new System.Windows.Forms.Padding(0);
            this.labelGradient1.Name = "labelGradient1";
            this.labelGradient1.Size = new System.Drawing.Size(55, 14);
            this.labelGradient1.TabIndex = 34;
            this.labelGradient1.Text = "Nr.";
            this.labelGradient1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTPFiber
            // 
            this.LabelTPFiber.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelTPFiber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTPFiber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTPFiber.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelTPFiber.Location = new System.Drawing.Point(462, 21);
            this.LabelTPFiber.Margin = new System.Windows.Forms.Padding(0);
            this.LabelTPFiber.Name = "LabelTPFiber";
            this.LabelTPFiber.Size = new System.Drawing.Size(55, 14);
            this.LabelTPFiber.TabIndex = 33;
            this.LabelTPFiber.Text = "FO";
            this.LabelTPFiber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTPExt
            // 
            this.LabelTPExt.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelTPExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTPExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTPExt.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelTPExt.Location = new System.Drawing.Point(407, 21);
            this.LabelTPExt.Margin = new System.Windows.Forms.Padding(0);
            this.LabelTPExt.Name = "LabelTPExt";
            this.LabelTPExt.Size = new System.Drawing.Size(55, 14);
            this.LabelTPExt.TabIndex = 27;
            this.LabelTPExt.Text = "TP Ext.";
            this.LabelTPExt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTP4
            // 
            this.LabelTP4.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelTP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTP4.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelTP4.Location = new System.Drawing.Point(352, 21);
            this.LabelTP4.Margin = new System.Windows.Forms.Padding(0);
            this.LabelTP4.Name = "LabelTP4";
            this.LabelTP4.Size = new System.Drawing.Size(55, 14);
            this.LabelTP4.TabIndex = 28;
            this.LabelTP4.Text = "TP 4";
            this.LabelTP4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTP3
            // 
            this.LabelTP3.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelTP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTP3.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelTP3.Location = new System.Drawing.Point(297, 21);
            this.LabelTP3.Margin = new System.Windows.Forms.Padding(0);
            this.LabelTP3.Name = "LabelTP3";
            this.LabelTP3.Size = new System.Drawing.Size(55, 14);
            this.LabelTP3.TabIndex = 29;
            this.LabelTP3.Text = "TP 3";
            this.LabelTP3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTP2
            // 
            this.LabelTP2.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelTP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTP2.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelTP2.Location = new System.Drawing.Point(242, 21);
            this.LabelTP2.Margin = new System.Windows.Forms.Padding(0);
            this.LabelTP2.Name = "LabelTP2";
            this.LabelTP2.Size = new System.Drawing.Size(55, 14);
            this.LabelTP2.TabIndex = 30;
            this.LabelTP2.Text = "TP 2";
            this.LabelTP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelTP1
            // 
            this.LabelTP1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelTP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelTP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTP1.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelTP1.Location = new System.Drawing.Point(187, 21);
            this.LabelTP1.Margin = new System.Windows.Forms.Padding(0);
            this.LabelTP1.Name = "LabelTP1";
            this.LabelTP1.Size = new System.Drawing.Size(55, 14);
            this.LabelTP1.TabIndex = 32;
            this.LabelTP1.Text = "TP 1";
            this.LabelTP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelVLanID
            // 
            this.LabelVLanID.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelVLanID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelVLanID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelVLanID.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelVLanID.Location = new System.Drawing.Point(121, 21);
            this.LabelVLanID.Margin = new System.Windows.Forms.Padding(0);
            this.LabelVLanID.Name = "LabelVLanID";
            this.LabelVLanID.Size = new System.Drawing.Size(66, 14);
            this.LabelVLanID.TabIndex = 26;
            this.LabelVLanID.Text = "VLAN ID";
            this.LabelVLanID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelInUse
            // 
            this.LabelInUse.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelInUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelInUse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelInUse.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelInUse.Location = new System.Drawing.Point(55, 21);
            this.LabelInUse.Margin = new System.Windows.Forms.Padding(0);
            this.LabelInUse.Name = "LabelInUse";
            this.LabelInUse.Size = new System.Drawing.Size(66, 14);
            this.LabelInUse.TabIndex = 31;
            this.LabelInUse.Text = "In Use";
            this.LabelInUse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(3, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(202, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "VLAN Per Port Configuration";
            // 
            // TablePanel1
            // 
            this.TablePanel1.ColumnCount = 8;
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TablePanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TablePanel1.Controls.Add(this.TruncLabel, 3, 0);
            this.TablePanel1.Controls.Add(this.VLanVOIPBox, 5, 9);
            this.TablePanel1.Controls.Add(this.VoiceVLANLabel, 0, 9);
            this.TablePanel1.Controls.Add(this.UnsecureVIDBox, 5, 8);
            this.TablePanel1.Controls.Add(this.UnsecureVLANLabel, 0, 8);
            this.TablePanel1.Controls.Add(this.PVID_MGM, 5, 7);
            this.TablePanel1.Controls.Add(this.MGMVlanLabel, 0, 7);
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
            this.TablePanel1.Controls.Add(this.TruncTP1, 3, 1);
            this.TablePanel1.Controls.Add(this.TruncTP2, 3, 2);
            this.TablePanel1.Controls.Add(this.TruncTP3, 3, 3);
            this.TablePanel1.Controls.Add(this.TruncTP4, 3, 4);
            this.TablePanel1.Controls.Add(this.TruncTPExt, 3, 5);
            this.TablePanel1.Controls.Add(this.TruncTPFiber, 3, 6);
            this.TablePanel1.Location = new System.Drawing.Point(3, 31);
            this.TablePanel1.Name = "TablePanel1";
            this.TablePanel1.RowCount = 11;
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TablePanel1.Size = new System.Drawing.Size(670, 238);
            this.TablePanel1.TabIndex = 0;
            // 
            // TruncLabel
            // 
            this.TruncLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.TruncLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TruncLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TruncLabel.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.TruncLabel.Location = new System.Drawing.Point(242, 0);
            this.TruncLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TruncLabel.Name = "TruncLabel";
            this.TruncLabel.Size = new System.Drawing.Size(90, 22);
            this.TruncLabel.TabIndex = 92;
            this.TruncLabel.Text = "Trunk Port";
            this.TruncLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VLanVOIPBox
            // 
            this.VLanVOIPBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VLanVOIPBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VLanVOIPBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VLanVOIPBox.FormattingEnabled = true;
            this.VLanVOIPBox.Location = new System.Drawing.Point(444, 199);
            this.VLanVOIPBox.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.VLanVOIPBox.Name = "VLanVOIPBox";
            this.VLanVOIPBox.Size = new System.Drawing.Size(105, 21);
            this.VLanVOIPBox.TabIndex = 36;
            // 
            // VoiceVLANLabel
            // 
            this.VoiceVLANLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.TablePanel1.SetColumnSpan(this.VoiceVLANLabel, 5);
            this.VoiceVLANLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VoiceVLANLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VoiceVLANLabel.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.VoiceVLANLabel.Location = new System.Drawing.Point(0, 198);
            this.VoiceVLANLabel.Margin = new System.Windows.Forms.Padding(0);
            this.VoiceVLANLabel.Name = "VoiceVLANLabel";
            this.VoiceVLANLabel.Size = new System.Drawing.Size(441, 20);
            this.VoiceVLANLabel.TabIndex = 90;
            this.VoiceVLANLabel.Text = "Voice over IP VLAN-ID";
            this.VoiceVLANLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UnsecureVIDBox
            // 
            this.UnsecureVIDBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnsecureVIDBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UnsecureVIDBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnsecureVIDBox.FormattingEnabled = true;
            this.UnsecureVIDBox.Location = new System.Drawing.Point(444, 177);
            this.UnsecureVIDBox.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.UnsecureVIDBox.Name = "UnsecureVIDBox";
            this.UnsecureVIDBox.Size = new System.Drawing.Size(105, 21);
            this.UnsecureVIDBox.TabIndex = 35;
            // 
            // UnsecureVLANLabel
            // 
            this.UnsecureVLANLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.TablePanel1.SetColumnSpan(this.UnsecureVLANLabel, 5);
            this.UnsecureVLANLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnsecureVLANLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnsecureVLANLabel.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.UnsecureVLANLabel.Location = new System.Drawing.Point(0, 176);
            this.UnsecureVLANLabel.Margin = new System.Windows.Forms.Padding(0);
            this.UnsecureVLANLabel.Name = "UnsecureVLANLabel";
            this.UnsecureVLANLabel.Size = new System.Drawing.Size(441, 22);
            this.UnsecureVLANLabel.TabIndex = 87;
            this.UnsecureVLANLabel.Text = "Unsecure VLAN-ID";
            this.UnsecureVLANLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PVID_MGM
            // 
            this.PVID_MGM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PVID_MGM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PVID_MGM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PVID_MGM.FormattingEnabled = true;
            this.PVID_MGM.Location = new System.Drawing.Point(444, 155);
            this.PVID_MGM.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.PVID_MGM.Name = "PVID_MGM";
            this.PVID_MGM.Size = new System.Drawing.Size(105, 21);
            this.PVID_MGM.TabIndex = 34;
            // 
            // MGMVlanLabel
            // 
            this.MGMVlanLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.TablePanel1.SetColumnSpan(this.MGMVlanLabel, 5);
            this.MGMVlanLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MGMVlanLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MGMVlanLabel.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.MGMVlanLabel.Location = new System.Drawing.Point(0, 154);
            this.MGMVlanLabel.Margin = new System.Windows.Forms.Padding(0);
            this.MGMVlanLabel.Name = "MGMVlanLabel";
            this.MGMVlanLabel.Size = new System.Drawing.Size(441, 22);
            this.MGMVlanLabel.TabIndex = 85;
            this.MGMVlanLabel.Text = "Management VLAN-ID";
            this.MGMVlanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPrio
            // 
            this.LabelPrio.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPrio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPrio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPrio.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPrio.Location = new System.Drawing.Point(559, 0);
            this.LabelPrio.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPrio.Name = "LabelPrio";
            this.LabelPrio.Size = new System.Drawing.Size(90, 22);
            this.LabelPrio.TabIndex = 70;
            this.LabelPrio.Text = "Prio";
            this.LabelPrio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AwareTPFiber
            // 
            this.AwareTPFiber.AutoSize = true;
            this.AwareTPFiber.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AwareTPFiber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AwareTPFiber.Location = new System.Drawing.Point(61, 133);
            this.AwareTPFiber.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.AwareTPFiber.Name = "AwareTPFiber";
            this.AwareTPFiber.Size = new System.Drawing.Size(89, 20);
            this.AwareTPFiber.TabIndex = 28;
            this.AwareTPFiber.UseVisualStyleBackColor = true;
            // 
            // AwareTPExt
            // 
            this.AwareTPExt.AutoSize = true;
            this.AwareTPExt.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AwareTPExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AwareTPExt.Location = new System.Drawing.Point(61, 111);
            this.AwareTPExt.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.AwareTPExt.Name = "AwareTPExt";
            this.AwareTPExt.Size = new System.Drawing.Size(89, 20);
            this.AwareTPExt.TabIndex = 22;
            this.AwareTPExt.UseVisualStyleBackColor = true;
            // 
            // AwareTP4
            // 
            this.AwareTP4.AutoSize = true;
            this.AwareTP4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AwareTP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AwareTP4.Location = new System.Drawing.Point(61, 89);
            this.AwareTP4.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.AwareTP4.Name = "AwareTP4";
            this.AwareTP4.Size = new System.Drawing.Size(89, 20);
            this.AwareTP4.TabIndex = 16;
            this.AwareTP4.UseVisualStyleBackColor = true;
            // 
            // AwareTP3
            // 
            this.AwareTP3.AutoSize = true;
            this.AwareTP3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AwareTP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AwareTP3.Location = new System.Drawing.Point(61, 67);
            this.AwareTP3.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.AwareTP3.Name = "AwareTP3";
            this.AwareTP3.Size = new System.Drawing.Size(89, 20);
            this.AwareTP3.TabIndex = 10;
            this.AwareTP3.UseVisualStyleBackColor = true;
            // 
            // AwareTP2
            // 
            this.AwareTP2.AutoSize = true;
            this.AwareTP2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AwareTP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AwareTP2.Location = new System.Drawing.Point(61, 45);
            this.AwareTP2.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.AwareTP2.Name = "AwareTP2";
            this.AwareTP2.Size = new System.Drawing.Size(89, 20);
            this.AwareTP2.TabIndex = 4;
            this.AwareTP2.UseVisualStyleBackColor = true;
            // 
            // AwareTP1
            // 
            this.AwareTP1.AutoSize = true;
            this.AwareTP1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AwareTP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AwareTP1.Location = new System.Drawing.Point(61, 23);
            this.AwareTP1.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.AwareTP1.Name = "AwareTP1";
            this.AwareTP1.Size = new System.Drawing.Size(89, 20);
            this.AwareTP1.TabIndex = 0;
            this.AwareTP1.UseVisualStyleBackColor = true;
            // 
            // LabelPVID
            // 
            this.LabelPVID.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPVID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPVID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPVID.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPVID.Location = new System.Drawing.Point(441, 0);
            this.LabelPVID.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPVID.Name = "LabelPVID";
            this.LabelPVID.Size = new System.Drawing.Size(118, 22);
            this.LabelPVID.TabIndex = 45;
            this.LabelPVID.Text = "PVID";
            this.LabelPVID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelType
            // 
            this.LabelType.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelType.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelType.Location = new System.Drawing.Point(332, 0);
            this.LabelType.Margin = new System.Windows.Forms.Padding(0);
            this.LabelType.Name = "LabelType";
            this.LabelType.Size = new System.Drawing.Size(109, 22);
            this.LabelType.TabIndex = 44;
            this.LabelType.Text = "Packet Type";
            this.LabelType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelIngress
            // 
            this.LabelIngress.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelIngress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelIngress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelIngress.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelIngress.Location = new System.Drawing.Point(151, 0);
            this.LabelIngress.Margin = new System.Windows.Forms.Padding(0);
            this.LabelIngress.Name = "LabelIngress";
            this.LabelIngress.Size = new System.Drawing.Size(91, 22);
            this.LabelIngress.TabIndex = 43;
            this.LabelIngress.Text = "Ingress Filter";
            this.LabelIngress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelAware
            // 
            this.LabelAware.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelAware.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelAware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelAware.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelAware.Location = new System.Drawing.Point(55, 0);
            this.LabelAware.Margin = new System.Windows.Forms.Padding(0);
            this.LabelAware.Name = "LabelAware";
            this.LabelAware.Size = new System.Drawing.Size(96, 22);
            this.LabelAware.TabIndex = 42;
            this.LabelAware.Text = "Aware enabled";
            this.LabelAware.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPortFO
            // 
            this.LabelPortFO.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPortFO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPortFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPortFO.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPortFO.Location = new System.Drawing.Point(0, 132);
            this.LabelPortFO.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPortFO.Name = "LabelPortFO";
            this.LabelPortFO.Size = new System.Drawing.Size(55, 22);
            this.LabelPortFO.TabIndex = 41;
            this.LabelPortFO.Text = "FO";
            this.LabelPortFO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPortExt
            // 
            this.LabelPortExt.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPortExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPortExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPortExt.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPortExt.Location = new System.Drawing.Point(0, 110);
            this.LabelPortExt.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPortExt.Name = "LabelPortExt";
            this.LabelPortExt.Size = new System.Drawing.Size(55, 22);
            this.LabelPortExt.TabIndex = 40;
            this.LabelPortExt.Text = "TP Ext.";
            this.LabelPortExt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPortTP4
            // 
            this.LabelPortTP4.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPortTP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPortTP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPortTP4.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPortTP4.Location = new System.Drawing.Point(0, 88);
            this.LabelPortTP4.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPortTP4.Name = "LabelPortTP4";
            this.LabelPortTP4.Size = new System.Drawing.Size(55, 22);
            this.LabelPortTP4.TabIndex = 39;
            this.LabelPortTP4.Text = "TP 4";
            this.LabelPortTP4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPortTP3
            // 
            this.LabelPortTP3.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPortTP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPortTP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPortTP3.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPortTP3.Location = new System.Drawing.Point(0, 66);
            this.LabelPortTP3.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPortTP3.Name = "LabelPortTP3";
            this.LabelPortTP3.Size = new System.Drawing.Size(55, 22);
            this.LabelPortTP3.TabIndex = 38;
            this.LabelPortTP3.Text = "TP 3";
            this.LabelPortTP3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPortTP2
            // 
            this.LabelPortTP2.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPortTP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPortTP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPortTP2.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPortTP2.Location = new System.Drawing.Point(0, 44);
            this.LabelPortTP2.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPortTP2.Name = "LabelPortTP2";
            this.LabelPortTP2.Size = new System.Drawing.Size(55, 22);
            this.LabelPortTP2.TabIndex = 37;
            this.LabelPortTP2.Text = "TP 2";
            this.LabelPortTP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPortTP1
            // 
            this.LabelPortTP1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPortTP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPortTP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPortTP1.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPortTP1.Location = new System.Drawing.Point(0, 22);
            this.LabelPortTP1.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPortTP1.Name = "LabelPortTP1";
            this.LabelPortTP1.Size = new System.Drawing.Size(55, 22);
            this.LabelPortTP1.TabIndex = 36;
            this.LabelPortTP1.Text = "TP 1";
            this.LabelPortTP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelPortPort
            // 
            this.LabelPortPort.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.LabelPortPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelPortPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelPortPort.GradientColorTwo = System.Drawing.Color.DarkGray;
            this.LabelPortPort.Location = new System.Drawing.Point(0, 0);
            this.LabelPortPort.Margin = new System.Windows.Forms.Padding(0);
            this.LabelPortPort.Name = "LabelPortPort";
            this.LabelPortPort.Size = new System.Drawing.Size(55, 22);
            this.LabelPortPort.TabIndex = 35;
            this.LabelPortPort.Text = "Port";
            this.LabelPortPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IngressTP1
            // 
            this.IngressTP1.AutoSize = true;
            this.IngressTP1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.IngressTP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IngressTP1.Enabled = false;
            this.IngressTP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IngressTP1.Location = new System.Drawing.Point(157, 23);
            this.IngressTP1.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.IngressTP1.Name = "IngressTP1";
            this.IngressTP1.Size = new System.Drawing.Size(84, 20);
            this.IngressTP1.TabIndex = 1;
            this.IngressTP1.UseVisualStyleBackColor = true;
            // 
            // IngressTP2
            // 
            this.IngressTP2.AutoSize = true;
            this.IngressTP2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.IngressTP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IngressTP2.Enabled = false;
            this.IngressTP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IngressTP2.Location = new System.Drawing.Point(157, 45);
            this.IngressTP2.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.IngressTP2.Name = "IngressTP2";
            this.IngressTP2.Size = new System.Drawing.Size(84, 20);
            this.IngressTP2.TabIndex = 5;
            this.IngressTP2.UseVisualStyleBackColor = true;
            // 
            // IngressTP3
            // 
            this.IngressTP3.AutoSize = true;
            this.IngressTP3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.IngressTP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IngressTP3.Enabled = false;
            this.IngressTP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IngressTP3.Location = new System.Drawing.Point(157, 67);
            this.IngressTP3.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.IngressTP3.Name = "IngressTP3";
            this.IngressTP3.Size = new System.Drawing.Size(84, 20);
            this.IngressTP3.TabIndex = 11;
            this.IngressTP3.UseVisualStyleBackColor = true;
            // 
            // IngressTP4
            // 
            this.IngressTP4.AutoSize = true;
            this.IngressTP4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.IngressTP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IngressTP4.Enabled = false;
            this.IngressTP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IngressTP4.Location = new System.Drawing.Point(157, 89);
            this.IngressTP4.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.IngressTP4.Name = "IngressTP4";
            this.IngressTP4.Size = new System.Drawing.Size(84, 20);
            this.IngressTP4.TabIndex = 17;
            this.IngressTP4.UseVisualStyleBackColor = true;
            // 
            // IngressTPExt
            // 
            this.IngressTPExt.AutoSize = true;
            this.IngressTPExt.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.IngressTPExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IngressTPExt.Enabled = false;
            this.IngressTPExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IngressTPExt.Location = new System.Drawing.Point(157, 111);
            this.IngressTPExt.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.IngressTPExt.Name = "IngressTPExt";
            this.IngressTPExt.Size = new System.Drawing.Size(84, 20);
            this.IngressTPExt.TabIndex = 23;
            this.IngressTPExt.UseVisualStyleBackColor = true;
            // 
            // IngressTPFiber
            // 
            this.IngressTPFiber.AutoSize = true;
            this.IngressTPFiber.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.IngressTPFiber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IngressTPFiber.Enabled = false;
            this.IngressTPFiber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IngressTPFiber.Location = new System.Drawing.Point(157, 133);
            this.IngressTPFiber.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.IngressTPFiber.Name = "IngressTPFiber";
            this.IngressTPFiber.Size = new System.Drawing.Size(84, 20);
            this.IngressTPFiber.TabIndex = 29;
            this.IngressTPFiber.UseVisualStyleBackColor = true;
            // 
            // TaggedTP1
            // 
            this.TaggedTP1.AutoSize = true;
            this.TaggedTP1.Location = new System.Drawing.Point(338, 23);
            this.TaggedTP1.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TaggedTP1.Name = "TaggedTP1";
            this.TaggedTP1.Size = new System.Drawing.Size(85, 17);
            this.TaggedTP1.TabIndex = 3;
            this.TaggedTP1.Text = "Tagged only";
            this.TaggedTP1.UseVisualStyleBackColor = true;
            // 
            // TaggedTP2
            // 
            this.TaggedTP2.AutoSize = true;
            this.TaggedTP2.Location = new System.Drawing.Point(338, 45);
            this.TaggedTP2.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TaggedTP2.Name = "TaggedTP2";
            this.TaggedTP2.Size = new System.Drawing.Size(85, 17);
            this.TaggedTP2.TabIndex = 7;
            this.TaggedTP2.Text = "Tagged only";
            this.TaggedTP2.UseVisualStyleBackColor = true;
            // 
            // TaggedTP3
            // 
            this.TaggedTP3.AutoSize = true;
            this.TaggedTP3.Location = new System.Drawing.Point(338, 67);
            this.TaggedTP3.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TaggedTP3.Name = "TaggedTP3";
            this.TaggedTP3.Size = new System.Drawing.Size(85, 17);
            this.TaggedTP3.TabIndex = 13;
            this.TaggedTP3.Text = "Tagged only";
            this.TaggedTP3.UseVisualStyleBackColor = true;
            // 
            // TaggedTP4
            // 
            this.TaggedTP4.AutoSize = true;
            this.TaggedTP4.Location = new System.Drawing.Point(338, 89);
            this.TaggedTP4.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TaggedTP4.Name = "TaggedTP4";
            this.TaggedTP4.Size = new System.Drawing.Size(85, 17);
            this.TaggedTP4.TabIndex = 19;
            this.TaggedTP4.Text = "Tagged only";
            this.TaggedTP4.UseVisualStyleBackColor = true;
            // 
            // TaggedTPExt
            // 
            this.TaggedTPExt.AutoSize = true;
            this.TaggedTPExt.Location = new System.Drawing.Point(338, 111);
            this.TaggedTPExt.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TaggedTPExt.Name = "TaggedTPExt";
            this.TaggedTPExt.Size = new System.Drawing.Size(85, 17);
            this.TaggedTPExt.TabIndex = 25;
            this.TaggedTPExt.Text = "Tagged only";
            this.TaggedTPExt.UseVisualStyleBackColor = true;
            // 
            // TaggedTPFiber
            // 
            this.TaggedTPFiber.AutoSize = true;
            this.TaggedTPFiber.Location = new System.Drawing.Point(338, 133);
            this.TaggedTPFiber.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TaggedTPFiber.Name = "TaggedTPFiber";
            this.TaggedTPFiber.Size = new System.Drawing.Size(85, 17);
            this.TaggedTPFiber.TabIndex = 31;
            this.TaggedTPFiber.Text = "Tagged only";
            this.TaggedTPFiber.UseVisualStyleBackColor = true;
            // 
            // Prio_TP1
            // 
            this.Prio_TP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Prio_TP1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Prio_TP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prio_TP1.FormattingEnabled = true;
            this.Prio_TP1.Location = new System.Drawing.Point(562, 23);
            this.Prio_TP1.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.Prio_TP1.Name = "Prio_TP1";
            this.Prio_TP1.Size = new System.Drawing.Size(77, 21);
            this.Prio_TP1.TabIndex = 71;
            // 
            // Prio_TP2
            // 
            this.Prio_TP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Prio_TP2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Prio_TP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prio_TP2.FormattingEnabled = true;
            this.Prio_TP2.Location = new System.Drawing.Point(562, 45);
            this.Prio_TP2.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.Prio_TP2.Name = "Prio_TP2";
            this.Prio_TP2.Size = new System.Drawing.Size(77, 21);
            this.Prio_TP2.TabIndex = 9;
            // 
            // Prio_TP3
            // 
            this.Prio_TP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Prio_TP3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Prio_TP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prio_TP3.FormattingEnabled = true;
            this.Prio_TP3.Location = new System.Drawing.Point(562, 67);
            this.Prio_TP3.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.Prio_TP3.Name = "Prio_TP3";
            this.Prio_TP3.Size = new System.Drawing.Size(77, 21);
            this.Prio_TP3.TabIndex = 15;
            // 
            // Prio_TP4
            // 
            this.Prio_TP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Prio_TP4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Prio_TP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prio_TP4.FormattingEnabled = true;
            this.Prio_TP4.Location = new System.Drawing.Point(562, 89);
            this.Prio_TP4.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.Prio_TP4.Name = "Prio_TP4";
            this.Prio_TP4.Size = new System.Drawing.Size(77, 21);
            this.Prio_TP4.TabIndex = 21;
            // 
            // Prio_TPExt
            // 
            this.Prio_TPExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Prio_TPExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Prio_TPExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prio_TPExt.FormattingEnabled = true;
            this.Prio_TPExt.Location = new System.Drawing.Point(562, 111);
            this.Prio_TPExt.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.Prio_TPExt.Name = "Prio_TPExt";
            this.Prio_TPExt.Size = new System.Drawing.Size(77, 21);
            this.Prio_TPExt.TabIndex = 27;
            // 
            // Prio_TPFiber
            // 
            this.Prio_TPFiber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Prio_TPFiber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Prio_TPFiber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Prio_TPFiber.FormattingEnabled = true;
            this.Prio_TPFiber.Location = new System.Drawing.Point(562, 133);
            this.Prio_TPFiber.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.Prio_TPFiber.Name = "Prio_TPFiber";
            this.Prio_TPFiber.Size = new System.Drawing.Size(77, 21);
            this.Prio_TPFiber.TabIndex = 33;
            // 
            // PVID_TP1
            // 
            this.PVID_TP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PVID_TP1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PVID_TP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PVID_TP1.FormattingEnabled = true;
            this.PVID_TP1.Location = new System.Drawing.Point(444, 23);
            this.PVID_TP1.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.PVID_TP1.Name = "PVID_TP1";
            this.PVID_TP1.Size = new System.Drawing.Size(105, 21);
            this.PVID_TP1.TabIndex = 77;
            // 
            // PVID_TP2
            // 
            this.PVID_TP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PVID_TP2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PVID_TP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PVID_TP2.FormattingEnabled = true;
            this.PVID_TP2.Location = new System.Drawing.Point(444, 45);
            this.PVID_TP2.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.PVID_TP2.Name = "PVID_TP2";
            this.PVID_TP2.Size = new System.Drawing.Size(105, 21);
            this.PVID_TP2.TabIndex = 8;
            // 
            // PVID_TP3
            // 
            this.PVID_TP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PVID_TP3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PVID_TP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PVID_TP3.FormattingEnabled = true;
            this.PVID_TP3.Location = new System.Drawing.Point(444, 67);
            this.PVID_TP3.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.PVID_TP3.Name = "PVID_TP3";
            this.PVID_TP3.Size = new System.Drawing.Size(105, 21);
            this.PVID_TP3.TabIndex = 14;
            // 
            // PVID_TP4
            // 
            this.PVID_TP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PVID_TP4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PVID_TP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PVID_TP4.FormattingEnabled = true;
            this.PVID_TP4.Location = new System.Drawing.Point(444, 89);
            this.PVID_TP4.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.PVID_TP4.Name = "PVID_TP4";
            this.PVID_TP4.Size = new System.Drawing.Size(105, 21);
            this.PVID_TP4.TabIndex = 20;
            // 
            // PVID_TPExt
            // 
            this.PVID_TPExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PVID_TPExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PVID_TPExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PVID_TPExt.FormattingEnabled = true;
            this.PVID_TPExt.Location = new System.Drawing.Point(444, 111);
            this.PVID_TPExt.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.PVID_TPExt.Name = "PVID_TPExt";
            this.PVID_TPExt.Size = new System.Drawing.Size(105, 21);
            this.PVID_TPExt.TabIndex = 26;
            // 
            // PVID_FO
            // 
            this.PVID_FO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PVID_FO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PVID_FO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PVID_FO.FormattingEnabled = true;
            this.PVID_FO.Location = new System.Drawing.Point(444, 133);
            this.PVID_FO.Margin = new System.Windows.Forms.Padding(3, 1, 10, 1);
            this.PVID_FO.Name = "PVID_FO";
            this.PVID_FO.Size = new System.Drawing.Size(105, 21);
            this.PVID_FO.TabIndex = 32;
            // 
            // TruncTP1
            // 
            this.TruncTP1.AutoSize = true;
            this.TruncTP1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TruncTP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TruncTP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TruncTP1.Location = new System.Drawing.Point(248, 23);
            this.TruncTP1.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TruncTP1.Name = "TruncTP1";
            this.TruncTP1.Size = new System.Drawing.Size(83, 20);
            this.TruncTP1.TabIndex = 2;
            this.TruncTP1.UseVisualStyleBackColor = true;
            // 
            // TruncTP2
            // 
            this.TruncTP2.AutoSize = true;
            this.TruncTP2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TruncTP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TruncTP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TruncTP2.Location = new System.Drawing.Point(248, 45);
            this.TruncTP2.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TruncTP2.Name = "TruncTP2";
            this.TruncTP2.Size = new System.Drawing.Size(83, 20);
            this.TruncTP2.TabIndex = 6;
            this.TruncTP2.UseVisualStyleBackColor = true;
            // 
            // TruncTP3
            // 
            this.TruncTP3.AutoSize = true;
            this.TruncTP3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TruncTP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TruncTP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TruncTP3.Location = new System.Drawing.Point(248, 67);
            this.TruncTP3.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TruncTP3.Name = "TruncTP3";
            this.TruncTP3.Size = new System.Drawing.Size(83, 20);
            this.TruncTP3.TabIndex = 12;
            this.TruncTP3.UseVisualStyleBackColor = true;
            // 
            // TruncTP4
            // 
            this.TruncTP4.AutoSize = true;
            this.TruncTP4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TruncTP4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TruncTP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TruncTP4.Location = new System.Drawing.Point(248, 89);
            this.TruncTP4.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TruncTP4.Name = "TruncTP4";
            this.TruncTP4.Size = new System.Drawing.Size(83, 20);
            this.TruncTP4.TabIndex = 18;
            this.TruncTP4.UseVisualStyleBackColor = true;
            // 
            // TruncTPExt
            // 
            this.TruncTPExt.AutoSize = true;
            this.TruncTPExt.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TruncTPExt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TruncTPExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TruncTPExt.Location = new System.Drawing.Point(248, 111);
            this.TruncTPExt.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TruncTPExt.Name = "TruncTPExt";
            this.TruncTPExt.Size = new System.Drawing.Size(83, 20);
            this.TruncTPExt.TabIndex = 24;
            this.TruncTPExt.UseVisualStyleBackColor = true;
            // 
            // TruncTPFiber
            // 
            this.TruncTPFiber.AutoSize = true;
            this.TruncTPFiber.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TruncTPFiber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TruncTPFiber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TruncTPFiber.Location = new System.Drawing.Point(248, 133);
            this.TruncTPFiber.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
            this.TruncTPFiber.Name = "TruncTPFiber";
            this.TruncTPFiber.Size = new System.Drawing.Size(83, 20);
            this.TruncTPFiber.TabIndex = 30;
            this.TruncTPFiber.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.TablePanel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.TablePanel1);
            this.splitContainer1.Size = new System.Drawing.Size(729, 470);
            this.splitContainer1.SplitterDistance = 195;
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
            this.Size = new System.Drawing.Size(729, 470);
            this.TablePanel.ResumeLayout(false);
            this.TablePanel.PerformLayout();
            this.TablePanel1.ResumeLayout(false);
            this.TablePanel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private System.Windows.Forms.Label label2;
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
        private System.Windows.Forms.ComboBox PVID_TP1;
        private System.Windows.Forms.ComboBox PVID_TP2;
        private System.Windows.Forms.ComboBox PVID_TP3;
        private System.Windows.Forms.ComboBox PVID_TP4;
        private System.Windows.Forms.ComboBox PVID_TPExt;
        private System.Windows.Forms.ComboBox PVID_FO;
        private System.Windows.Forms.ComboBox PVID_MGM;
        private MIVEVO.Controls.LabelGradient MGMVlanLabel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label labelVLANTabel;
        private MIVEVO.Controls.LabelGradient UnsecureVLANLabel;
        private System.Windows.Forms.ComboBox UnsecureVIDBox;
        private MIVEVO.Controls.LabelGradient VoiceVLANLabel;
        private System.Windows.Forms.ComboBox VLanVOIPBox;
        private MIVEVO.Controls.LabelGradient TruncLabel;
        private System.Windows.Forms.CheckBox TruncTP1;
        private System.Windows.Forms.CheckBox TruncTP2;
        private System.Windows.Forms.CheckBox TruncTP3;
        private System.Windows.Forms.CheckBox TruncTP4;
        private System.Windows.Forms.CheckBox TruncTPExt;
        private System.Windows.Forms.CheckBox TruncTPFiber;
    }
}
