namespace MIVEVO.Devices.ISABEL1000.Page
{
	partial class PortConfigView
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel TablePanel;
		private MIVEVO.Controls.LabelGradient LabelPort;
		private MIVEVO.Controls.LabelGradient LabelFlow;
		private MIVEVO.Controls.LabelGradient LabelMode;
		private System.Windows.Forms.ComboBox ModeTP1;
		private System.Windows.Forms.ComboBox ModeTP2;
		private System.Windows.Forms.ComboBox ModeTP3;
		private System.Windows.Forms.ComboBox ModeTP4;
		private System.Windows.Forms.ComboBox ModeTPExt;
		private System.Windows.Forms.ComboBox ModeTPFiber;
		private System.Windows.Forms.CheckBox FlowTP1;
		private System.Windows.Forms.CheckBox FlowTP2;
		private System.Windows.Forms.CheckBox FlowTP3;
		private System.Windows.Forms.CheckBox FlowTP4;
		private System.Windows.Forms.CheckBox FlowTPExt;
		private System.Windows.Forms.CheckBox FlowFO;
		private MIVEVO.Controls.LabelGradient LabelDevice;
		private System.Windows.Forms.TextBox TP1_NameBox;
		private System.Windows.Forms.TextBox TP2_NameBox;
		private System.Windows.Forms.TextBox TP3_NameBox;
		private System.Windows.Forms.TextBox TP4_NameBox;
		private System.Windows.Forms.TextBox TPExt_NameBox;
		private System.Windows.Forms.TextBox FO_NameBox;



		#region Generated Code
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.TablePanel = new System.Windows.Forms.TableLayoutPanel();
			this.LabelFlow = new MIVEVO.Controls.LabelGradient();
			this.FlowTP1 = new System.Windows.Forms.CheckBox();
			this.FlowTP2 = new System.Windows.Forms.CheckBox();
			this.FlowTP3 = new System.Windows.Forms.CheckBox();
			this.FlowTP4 = new System.Windows.Forms.CheckBox();
			this.FlowTPExt = new System.Windows.Forms.CheckBox();
			this.LabelMode = new MIVEVO.Controls.LabelGradient();
			this.ModeTP1 = new System.Windows.Forms.ComboBox();
			this.ModeTP2 = new System.Windows.Forms.ComboBox();
			this.ModeTP3 = new System.Windows.Forms.ComboBox();
			this.ModeTP4 = new System.Windows.Forms.ComboBox();
			this.ModeTPExt = new System.Windows.Forms.ComboBox();
			this.ModeTPFiber = new System.Windows.Forms.ComboBox();
			this.LabelPort = new MIVEVO.Controls.LabelGradient();
			this.FlowFO = new System.Windows.Forms.CheckBox();
			this.LabelDevice = new MIVEVO.Controls.LabelGradient();
			this.TP1_NameBox = new System.Windows.Forms.TextBox();
			this.TP2_NameBox = new System.Windows.Forms.TextBox();
			this.TP3_NameBox = new System.Windows.Forms.TextBox();
			this.TP4_NameBox = new System.Windows.Forms.TextBox();
			this.TPExt_NameBox = new System.Windows.Forms.TextBox();
			this.FO_NameBox = new System.Windows.Forms.TextBox();

			this.TablePanel.SuspendLayout();
			this.SuspendLayout();



			#region TablePanel
			// 
			// TablePanel
			// 
			this.TablePanel.AutoScroll = true;
			this.TablePanel.AutoScrollMargin = new System.Drawing.Size(1, 1);
			this.TablePanel.BackColor = System.Drawing.SystemColors.Control;
			this.TablePanel.ColumnCount = 5;
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.TablePanel.Controls.Add(this.LabelFlow, 2, 1);
			this.TablePanel.Controls.Add(this.FlowTP1, 2, 2);
			this.TablePanel.Controls.Add(this.FlowTP2, 2, 3);
			this.TablePanel.Controls.Add(this.FlowTP3, 2, 4);
			this.TablePanel.Controls.Add(this.FlowTP4, 2, 5);
			this.TablePanel.Controls.Add(this.FlowTPExt, 2, 6);
			this.TablePanel.Controls.Add(this.LabelMode, 1, 1);
			this.TablePanel.Controls.Add(this.ModeTP1, 1, 2);
			this.TablePanel.Controls.Add(this.ModeTP2, 1, 3);
			this.TablePanel.Controls.Add(this.ModeTP3, 1, 4);
			this.TablePanel.Controls.Add(this.ModeTP4, 1, 5);
			this.TablePanel.Controls.Add(this.ModeTPExt, 1, 6);
			this.TablePanel.Controls.Add(this.ModeTPFiber, 1, 7);
			this.TablePanel.Controls.Add(this.LabelPort, 0, 1);
			this.TablePanel.Controls.Add(this.FlowFO, 2, 7);
			this.TablePanel.Controls.Add(this.LabelDevice, 3, 1);
			this.TablePanel.Controls.Add(this.TP1_NameBox, 3, 2);
			this.TablePanel.Controls.Add(this.TP2_NameBox, 3, 3);
			this.TablePanel.Controls.Add(this.TP3_NameBox, 3, 4);
			this.TablePanel.Controls.Add(this.TP4_NameBox, 3, 5);
			this.TablePanel.Controls.Add(this.TPExt_NameBox, 3, 6);
			this.TablePanel.Controls.Add(this.FO_NameBox, 3, 7);

			this.TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TablePanel.Location = new System.Drawing.Point(0, 0);
			this.TablePanel.Margin = new System.Windows.Forms.Padding(0);
			this.TablePanel.Name = "TablePanel";
			this.TablePanel.RowCount = 10;
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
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
			this.TablePanel.Size = new System.Drawing.Size(632, 292);
			this.TablePanel.TabIndex = 2;
			// 
			// LabelFlow
			// 
			this.LabelFlow.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelFlow.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelFlow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelFlow.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelFlow.Location = new System.Drawing.Point(300, 20);
			this.LabelFlow.Margin = new System.Windows.Forms.Padding(0);
			this.LabelFlow.Name = "LabelFlow";
			this.LabelFlow.Size = new System.Drawing.Size(150, 15);
			this.LabelFlow.TabIndex = 28;
			this.LabelFlow.Text = "Flow Control";
			this.LabelFlow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FlowTP1
			// 
			this.FlowTP1.AutoSize = true;
			this.FlowTP1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.FlowTP1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowTP1.Location = new System.Drawing.Point(306, 36);
			this.FlowTP1.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			this.FlowTP1.Name = "FlowTP1";
			this.FlowTP1.Size = new System.Drawing.Size(143, 18);
			this.FlowTP1.TabIndex = 1;
			this.FlowTP1.UseVisualStyleBackColor = true;
			// 
			// FlowTP2
			// 
			this.FlowTP2.AutoSize = true;
			this.FlowTP2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.FlowTP2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowTP2.Location = new System.Drawing.Point(306, 56);
			this.FlowTP2.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			this.FlowTP2.Name = "FlowTP2";
			this.FlowTP2.Size = new System.Drawing.Size(143, 18);
			this.FlowTP2.TabIndex = 4;
			this.FlowTP2.UseVisualStyleBackColor = true;
			// 
			// FlowTP3
			// 
			this.FlowTP3.AutoSize = true;
			this.FlowTP3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.FlowTP3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowTP3.Location = new System.Drawing.Point(306, 76);
			this.FlowTP3.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			this.FlowTP3.Name = "FlowTP3";
			this.FlowTP3.Size = new System.Drawing.Size(143, 18);
			this.FlowTP3.TabIndex = 7;
			this.FlowTP3.UseVisualStyleBackColor = true;
			// 
			// FlowTP4
			// 
			this.FlowTP4.AutoSize = true;
			this.FlowTP4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.FlowTP4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowTP4.Location = new System.Drawing.Point(306, 96);
			this.FlowTP4.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			this.FlowTP4.Name = "FlowTP4";
			this.FlowTP4.Size = new System.Drawing.Size(143, 18);
			this.FlowTP4.TabIndex = 10;
			this.FlowTP4.UseVisualStyleBackColor = true;
			// 
			// FlowTPExt
			// 
			this.FlowTPExt.AutoSize = true;
			this.FlowTPExt.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.FlowTPExt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowTPExt.Location = new System.Drawing.Point(306, 116);
			this.FlowTPExt.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			this.FlowTPExt.Name = "FlowTPExt";
			this.FlowTPExt.Size = new System.Drawing.Size(143, 18);
			this.FlowTPExt.TabIndex = 13;
			this.FlowTPExt.UseVisualStyleBackColor = true;
			// 
			// LabelMode
			// 
			this.LabelMode.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelMode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelMode.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelMode.Location = new System.Drawing.Point(150, 20);
			this.LabelMode.Margin = new System.Windows.Forms.Padding(0);
			this.LabelMode.Name = "LabelMode";
			this.LabelMode.Size = new System.Drawing.Size(150, 15);
			this.LabelMode.TabIndex = 27;
			this.LabelMode.Text = "Mode";
			this.LabelMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ModeTP1
			// 
			this.ModeTP1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ModeTP1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ModeTP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ModeTP1.FormattingEnabled = true;
			this.ModeTP1.Location = new System.Drawing.Point(153, 36);
			this.ModeTP1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.ModeTP1.Name = "ModeTP1";
			this.ModeTP1.Size = new System.Drawing.Size(144, 21);
			this.ModeTP1.TabIndex = 0;
			// 
			// ModeTP2
			// 
			this.ModeTP2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ModeTP2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ModeTP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ModeTP2.FormattingEnabled = true;
			this.ModeTP2.Location = new System.Drawing.Point(153, 56);
			this.ModeTP2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.ModeTP2.Name = "ModeTP2";
			this.ModeTP2.Size = new System.Drawing.Size(144, 21);
			this.ModeTP2.TabIndex = 3;
			// 
			// ModeTP3
			// 
			this.ModeTP3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ModeTP3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ModeTP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ModeTP3.FormattingEnabled = true;
			this.ModeTP3.Location = new System.Drawing.Point(153, 76);
			this.ModeTP3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.ModeTP3.Name = "ModeTP3";
			this.ModeTP3.Size = new System.Drawing.Size(144, 21);
			this.ModeTP3.TabIndex = 6;
			// 
			// ModeTP4
			// 
			this.ModeTP4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ModeTP4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ModeTP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ModeTP4.FormattingEnabled = true;
			this.ModeTP4.Location = new System.Drawing.Point(153, 96);
			this.ModeTP4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.ModeTP4.Name = "ModeTP4";
			this.ModeTP4.Size = new System.Drawing.Size(144, 21);
			this.ModeTP4.TabIndex = 9;
			// 
			// ModeTPExt
			// 
			this.ModeTPExt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ModeTPExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ModeTPExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ModeTPExt.FormattingEnabled = true;
			this.ModeTPExt.Location = new System.Drawing.Point(153, 116);
			this.ModeTPExt.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.ModeTPExt.Name = "ModeTPExt";
			this.ModeTPExt.Size = new System.Drawing.Size(144, 21);
			this.ModeTPExt.TabIndex = 12;
			// 
			// ModeTPFiber
			// 
			this.ModeTPFiber.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ModeTPFiber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ModeTPFiber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ModeTPFiber.FormattingEnabled = true;
			this.ModeTPFiber.Location = new System.Drawing.Point(153, 136);
			this.ModeTPFiber.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.ModeTPFiber.Name = "ModeTPFiber";
			this.ModeTPFiber.Size = new System.Drawing.Size(144, 21);
			this.ModeTPFiber.TabIndex = 15;
			// 
			// LabelPort
			// 
			this.LabelPort.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPort.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelPort.Location = new System.Drawing.Point(0, 20);
			this.LabelPort.Margin = new System.Windows.Forms.Padding(0);
			this.LabelPort.Name = "LabelPort";
			this.LabelPort.Size = new System.Drawing.Size(150, 15);
			this.LabelPort.TabIndex = 25;
			this.LabelPort.Text = "Port";
			this.LabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FlowFO
			// 
			this.FlowFO.AutoSize = true;
			this.FlowFO.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.FlowFO.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FlowFO.Location = new System.Drawing.Point(306, 136);
			this.FlowFO.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			this.FlowFO.Name = "FlowFO";
			this.FlowFO.Size = new System.Drawing.Size(143, 18);
			this.FlowFO.TabIndex = 16;
			this.FlowFO.UseVisualStyleBackColor = true;
			// 
			// LabelDevice
			// 
			this.LabelDevice.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelDevice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDevice.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelDevice.Location = new System.Drawing.Point(450, 20);
			this.LabelDevice.Margin = new System.Windows.Forms.Padding(0);
			this.LabelDevice.Name = "LabelDevice";
			this.LabelDevice.Size = new System.Drawing.Size(150, 15);
			this.LabelDevice.TabIndex = 54;
			this.LabelDevice.Text = "Device";
			this.LabelDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TP1_NameBox
			// 
			this.TP1_NameBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP1_NameBox.Location = new System.Drawing.Point(451, 36);
			this.TP1_NameBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
			this.TP1_NameBox.Name = "TP1_NameBox";
			this.TP1_NameBox.Size = new System.Drawing.Size(134, 20);
			this.TP1_NameBox.TabIndex = 2;
			// 
			// TP2_NameBox
			// 
			this.TP2_NameBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP2_NameBox.Location = new System.Drawing.Point(451, 56);
			this.TP2_NameBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
			this.TP2_NameBox.Name = "TP2_NameBox";
			this.TP2_NameBox.Size = new System.Drawing.Size(134, 20);
			this.TP2_NameBox.TabIndex = 5;
			// 
			// TP3_NameBox
			// 
			this.TP3_NameBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP3_NameBox.Location = new System.Drawing.Point(451, 76);
			this.TP3_NameBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
			this.TP3_NameBox.Name = "TP3_NameBox";
			this.TP3_NameBox.Size = new System.Drawing.Size(134, 20);
			this.TP3_NameBox.TabIndex = 8;
			// 
			// TP4_NameBox
			// 
			this.TP4_NameBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP4_NameBox.Location = new System.Drawing.Point(451, 96);
			this.TP4_NameBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
			this.TP4_NameBox.Name = "TP4_NameBox";
			this.TP4_NameBox.Size = new System.Drawing.Size(134, 20);
			this.TP4_NameBox.TabIndex = 11;
			// 
			// TPExt_NameBox
			// 
			this.TPExt_NameBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TPExt_NameBox.Location = new System.Drawing.Point(451, 116);
			this.TPExt_NameBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
			this.TPExt_NameBox.Name = "TPExt_NameBox";
			this.TPExt_NameBox.Size = new System.Drawing.Size(134, 20);
			this.TPExt_NameBox.TabIndex = 14;
			// 
			// FO_NameBox
			// 
			this.FO_NameBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FO_NameBox.Location = new System.Drawing.Point(451, 136);
			this.FO_NameBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
			this.FO_NameBox.Name = "FO_NameBox";
			this.FO_NameBox.Size = new System.Drawing.Size(134, 20);
			this.FO_NameBox.TabIndex = 17;
			#endregion


			#region View
			// 
			// View
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TablePanel);
			this.Name = "PortConfigView";
			this.Size = new System.Drawing.Size(632, 292);
			this.TablePanel.ResumeLayout(false);
			this.TablePanel.PerformLayout();
			this.ResumeLayout(false);
			#endregion

		}
		#endregion

	}
}
