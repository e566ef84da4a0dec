/*
 * A user control that edits a configuration's POE settings in a seven-column table: a supply
 * choice, a maximum power and a threshold in rows 0 to 2, then a header row and one row per port
 * TP1 to TP4. Setting View checks the view's type, stores it in myView and calls
 * OnDatasourceChanged. That method fills each combo box with enum values, adds name and
 * description labels, and binds every control to a property of myView.POE through the base class's
 * Bind. When POE is null, the table is disabled instead.
 */
namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using MIVEVO.Controls;
	using MIVEVO.Interfaces;
	
	/// <summary>
	/// Schnittstelle zu den POE Einstellungen
	/// </summary>
	public class POEConfigView : BaseView
	{
		/// <summary>
		/// Container that Dispose releases, but only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel TablePanel;
		private System.Windows.Forms.ComboBox PowerSupplyBox;
		private MIVEVO.Controls.LabelGradient LabelPort;
		private MIVEVO.Controls.LabelGradient LabelDeviceType;
		private MIVEVO.Controls.LabelGradient LabelEnable;
		private System.Windows.Forms.ComboBox PairsTP1;
		private System.Windows.Forms.ComboBox PairsTP2;
		private System.Windows.Forms.ComboBox PairsTP3;
		private System.Windows.Forms.ComboBox PairsTP4;
		private System.Windows.Forms.CheckBox TP1EnableBox;
		private System.Windows.Forms.CheckBox TP2EnableBox;
		private System.Windows.Forms.CheckBox TP3EnableBox;
		private System.Windows.Forms.CheckBox TP4EnableBox;
		private MIVEVO.Controls.LabelGradient LabelPairs;
		private System.Windows.Forms.TextBox TP1DeviceTypeBox;
		private System.Windows.Forms.TextBox TP2DeviceTypeBox;
		private System.Windows.Forms.TextBox TP3DeviceTypeBox;
		private System.Windows.Forms.TextBox TP4DeviceTypeBox;
		private System.Windows.Forms.ComboBox TP1PrioBox;
		private System.Windows.Forms.ComboBox TP2PrioBox;
		private System.Windows.Forms.ComboBox TP3PrioBox;
		private System.Windows.Forms.ComboBox TP4PrioBox;
		private MIVEVO.Controls.LabelGradient LabelPrio;
		private MIVEVO.Controls.LabelGradient LabelTP1;
		private MIVEVO.Controls.LabelGradient LabelTP2;
		private MIVEVO.Controls.LabelGradient LabelTP3;
		private MIVEVO.Controls.LabelGradient LabelTP4;
		/// <summary>
		/// Limited to 1–255 and starts at 1; its Enabled state is bound to PowerSupplyUserDefined.
		/// </summary>
		private System.Windows.Forms.NumericUpDown UserPowerBox;
		private System.Windows.Forms.ComboBox TP4_PortPower;
		private System.Windows.Forms.ComboBox TP3_PortPower;
		private System.Windows.Forms.ComboBox TP2_PortPower;
		private System.Windows.Forms.ComboBox TP1_PortPower;
		private MIVEVO.Controls.LabelGradient LabelPortPower;
		/// <summary>
		/// Starts at 100 and keeps NumericUpDown's default range of 0–100.
		/// </summary>
		private System.Windows.Forms.NumericUpDown ThresholdBox;
		/// <summary>
		/// Aktuelle View
		/// </summary>
		private ConfigView.TheView myView;
		/// <summary>
		/// Dispose the data component.
		/// </summary>
		/// <param name="disposing">Whether the component is being disposed.</param>
		protected override void Dispose(bool disposing)
		{
			// Child components are disposed only on an explicit Dispose call, not during
			// finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary>
		/// Designer support - 'InitializeComponent()' writes design-time properties into
		/// 'InitializeComponent()'. Do not attempt to edit it using the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.TablePanel = new System.Windows.Forms.TableLayoutPanel();
			this.ThresholdBox = new System.Windows.Forms.NumericUpDown();
			this.TP4_PortPower = new System.Windows.Forms.ComboBox();
			this.TP3_PortPower = new System.Windows.Forms.ComboBox();
			this.TP2_PortPower = new System.Windows.Forms.ComboBox();
			this.TP1_PortPower = new System.Windows.Forms.ComboBox();
			this.LabelPortPower = new MIVEVO.Controls.LabelGradient();
			this.LabelDeviceType = new MIVEVO.Controls.LabelGradient();
			this.TP1EnableBox = new System.Windows.Forms.CheckBox();
			this.TP2EnableBox = new System.Windows.Forms.CheckBox();
			this.TP3EnableBox = new System.Windows.Forms.CheckBox();
			this.TP4EnableBox = new System.Windows.Forms.CheckBox();
			this.LabelEnable = new MIVEVO.Controls.LabelGradient();
			this.PairsTP1 = new System.Windows.Forms.ComboBox();
			this.PairsTP2 = new System.Windows.Forms.ComboBox();
			this.PairsTP3 = new System.Windows.Forms.ComboBox();
			this.PairsTP4 = new System.Windows.Forms.ComboBox();
			this.LabelPort = new MIVEVO.Controls.LabelGradient();
			this.LabelPairs = new MIVEVO.Controls.LabelGradient();
			this.TP1DeviceTypeBox = new System.Windows.Forms.TextBox();
			this.TP2DeviceTypeBox = new System.Windows.Forms.TextBox();
			this.TP3DeviceTypeBox = new System.Windows.Forms.TextBox();
			this.TP4DeviceTypeBox = new System.Windows.Forms.TextBox();
			this.TP1PrioBox = new System.Windows.Forms.ComboBox();
			this.TP2PrioBox = new System.Windows.Forms.ComboBox();
			this.TP3PrioBox = new System.Windows.Forms.ComboBox();
			this.TP4PrioBox = new System.Windows.Forms.ComboBox();
			this.LabelPrio = new MIVEVO.Controls.LabelGradient();
			this.LabelTP1 = new MIVEVO.Controls.LabelGradient();
			this.LabelTP2 = new MIVEVO.Controls.LabelGradient();
			this.LabelTP3 = new MIVEVO.Controls.LabelGradient();
			this.LabelTP4 = new MIVEVO.Controls.LabelGradient();
			this.PowerSupplyBox = new System.Windows.Forms.ComboBox();
			this.UserPowerBox = new System.Windows.Forms.NumericUpDown();
			this.TablePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ThresholdBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UserPowerBox)).BeginInit();
			this.SuspendLayout();
			// 
			// TablePanel
			// 
			this.TablePanel.AutoScroll = true;
			this.TablePanel.AutoScrollMargin = new System.Drawing.Size(1, 1);
			this.TablePanel.BackColor = System.Drawing.SystemColors.Control;
			this.TablePanel.ColumnCount = 7;
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 144F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
			this.TablePanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
			this.TablePanel.Controls.Add(this.ThresholdBox, 1, 2);
			this.TablePanel.Controls.Add(this.TP4_PortPower, 5, 8);
			this.TablePanel.Controls.Add(this.TP3_PortPower, 5, 7);
			this.TablePanel.Controls.Add(this.TP2_PortPower, 5, 6);
			this.TablePanel.Controls.Add(this.TP1_PortPower, 5, 5);
			this.TablePanel.Controls.Add(this.LabelPortPower, 5, 4);
			this.TablePanel.Controls.Add(this.LabelDeviceType, 2, 4);
			this.TablePanel.Controls.Add(this.TP1EnableBox, 1, 5);
			this.TablePanel.Controls.Add(this.TP2EnableBox, 1, 6);
			this.TablePanel.Controls.Add(this.TP3EnableBox, 1, 7);
			this.TablePanel.Controls.Add(this.TP4EnableBox, 1, 8);
			this.TablePanel.Controls.Add(this.LabelEnable, 1, 4);
			this.TablePanel.Controls.Add(this.PairsTP1, 3, 5);
			this.TablePanel.Controls.Add(this.PairsTP2, 3, 6);
			this.TablePanel.Controls.Add(this.PairsTP3, 3, 7);
			this.TablePanel.Controls.Add(this.PairsTP4, 3, 8);
			this.TablePanel.Controls.Add(this.LabelPort, 0, 4);
			this.TablePanel.Controls.Add(this.LabelPairs, 3, 4);
			this.TablePanel.Controls.Add(this.TP1DeviceTypeBox, 2, 5);
			this.TablePanel.Controls.Add(this.TP2DeviceTypeBox, 2, 6);
			this.TablePanel.Controls.Add(this.TP3DeviceTypeBox, 2, 7);
			this.TablePanel.Controls.Add(this.TP4DeviceTypeBox, 2, 8);
			this.TablePanel.Controls.Add(this.TP1PrioBox, 4, 5);
			this.TablePanel.Controls.Add(this.TP2PrioBox, 4, 6);
			this.TablePanel.Controls.Add(this.TP3PrioBox, 4, 7);
			this.TablePanel.Controls.Add(this.TP4PrioBox, 4, 8);
			this.TablePanel.Controls.Add(this.LabelPrio, 4, 4);
			this.TablePanel.Controls.Add(this.LabelTP1, 0, 5);
			this.TablePanel.Controls.Add(this.LabelTP2, 0, 6);
			this.TablePanel.Controls.Add(this.LabelTP3, 0, 7);
			this.TablePanel.Controls.Add(this.LabelTP4, 0, 8);
			this.TablePanel.Controls.Add(this.PowerSupplyBox, 1, 0);
			this.TablePanel.Controls.Add(this.UserPowerBox, 1, 1);
			this.TablePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TablePanel.Location = new System.Drawing.Point(0, 0);
			this.TablePanel.Margin = new System.Windows.Forms.Padding(0);
			this.TablePanel.Name = "TablePanel";
			this.TablePanel.RowCount = 10;
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.TablePanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.TablePanel.Size = new System.Drawing.Size(727, 198);
			this.TablePanel.TabIndex = 2;
			// 
			// ThresholdBox
			// 
			this.ThresholdBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ThresholdBox.Location = new System.Drawing.Point(144, 43);
			this.ThresholdBox.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.ThresholdBox.Name = "ThresholdBox";
			this.ThresholdBox.Size = new System.Drawing.Size(89, 20);
			this.ThresholdBox.TabIndex = 2;
			this.ThresholdBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.ThresholdBox.Value = new decimal(new int[] {
				100,
				0,
				0,
				0});
			// 
			// TP4_PortPower
			// 
			this.TP4_PortPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP4_PortPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TP4_PortPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TP4_PortPower.FormattingEnabled = true;
			this.TP4_PortPower.Location = new System.Drawing.Point(580, 163);
			this.TP4_PortPower.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.TP4_PortPower.Name = "TP4_PortPower";
			this.TP4_PortPower.Size = new System.Drawing.Size(81, 21);
			this.TP4_PortPower.TabIndex = 22;
			// 
			// TP3_PortPower
			// 
			this.TP3_PortPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP3_PortPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TP3_PortPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TP3_PortPower.FormattingEnabled = true;
			this.TP3_PortPower.Location = new System.Drawing.Point(580, 143);
			this.TP3_PortPower.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.TP3_PortPower.Name = "TP3_PortPower";
			this.TP3_PortPower.Size = new System.Drawing.Size(81, 21);
			this.TP3_PortPower.TabIndex = 17;
			// 
			// TP2_PortPower
			// 
			this.TP2_PortPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP2_PortPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TP2_PortPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TP2_PortPower.FormattingEnabled = true;
			this.TP2_PortPower.Location = new System.Drawing.Point(580, 123);
			this.TP2_PortPower.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.TP2_PortPower.Name = "TP2_PortPower";
			this.TP2_PortPower.Size = new System.Drawing.Size(81, 21);
			this.TP2_PortPower.TabIndex = 12;
			// 
			// TP1_PortPower
			// 
			this.TP1_PortPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP1_PortPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TP1_PortPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TP1_PortPower.FormattingEnabled = true;
			this.TP1_PortPower.Location = new System.Drawing.Point(580, 101);
			this.TP1_PortPower.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.TP1_PortPower.Name = "TP1_PortPower";
			this.TP1_PortPower.Size = new System.Drawing.Size(81, 21);
			this.TP1_PortPower.TabIndex = 7;
			// 
			// LabelPortPower
			// 
			this.LabelPortPower.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelPortPower.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelPortPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPortPower.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelPortPower.Location = new System.Drawing.Point(577, 82);
			this.LabelPortPower.Margin = new System.Windows.Forms.Padding(0);
			this.LabelPortPower.Name = "LabelPortPower";
			this.LabelPortPower.Size = new System.Drawing.Size(87, 18);
			this.LabelPortPower.TabIndex = 77;
			this.LabelPortPower.Text = "Power Limit";
			this.LabelPortPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LabelDeviceType
			// 
			this.LabelDeviceType.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelDeviceType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelDeviceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelDeviceType.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelDeviceType.Location = new System.Drawing.Point(243, 82);
			this.LabelDeviceType.Margin = new System.Windows.Forms.Padding(0);
			this.LabelDeviceType.Name = "LabelDeviceType";
			this.LabelDeviceType.Size = new System.Drawing.Size(160, 18);
			this.LabelDeviceType.TabIndex = 28;
			this.LabelDeviceType.Text = "Device Type";
			this.LabelDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TP1EnableBox
			// 
			this.TP1EnableBox.AutoSize = true;
			this.TP1EnableBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.TP1EnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP1EnableBox.Location = new System.Drawing.Point(150, 101);
			this.TP1EnableBox.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			this.TP1EnableBox.Name = "TP1EnableBox";
			this.TP1EnableBox.Size = new System.Drawing.Size(92, 20);
			this.TP1EnableBox.TabIndex = 3;
			this.TP1EnableBox.UseVisualStyleBackColor = false;
			// 
			// TP2EnableBox
			// 
			this.TP2EnableBox.AutoSize = true;
			this.TP2EnableBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.TP2EnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP2EnableBox.Location = new System.Drawing.Point(150, 123);
			this.TP2EnableBox.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			this.TP2EnableBox.Name = "TP2EnableBox";
			this.TP2EnableBox.Size = new System.Drawing.Size(92, 18);
			this.TP2EnableBox.TabIndex = 8;
			this.TP2EnableBox.UseVisualStyleBackColor = false;
			// 
			// TP3EnableBox
			// 
			this.TP3EnableBox.AutoSize = true;
			this.TP3EnableBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.TP3EnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP3EnableBox.Location = new System.Drawing.Point(150, 143);
			this.TP3EnableBox.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			this.TP3EnableBox.Name = "TP3EnableBox";
			this.TP3EnableBox.Size = new System.Drawing.Size(92, 18);
			this.TP3EnableBox.TabIndex = 13;
			this.TP3EnableBox.UseVisualStyleBackColor = false;
			// 
			// TP4EnableBox
			// 
			this.TP4EnableBox.AutoSize = true;
			this.TP4EnableBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.TP4EnableBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP4EnableBox.Location = new System.Drawing.Point(150, 163);
			this.TP4EnableBox.Margin = new System.Windows.Forms.Padding(6, 1, 1, 1);
			this.TP4EnableBox.Name = "TP4EnableBox";
			this.TP4EnableBox.Size = new System.Drawing.Size(92, 18);
			this.TP4EnableBox.TabIndex = 18;
			this.TP4EnableBox.UseVisualStyleBackColor = false;
			// 
			// LabelEnable
			// 
			this.LabelEnable.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelEnable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelEnable.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelEnable.Location = new System.Drawing.Point(144, 82);
			this.LabelEnable.Margin = new System.Windows.Forms.Padding(0);
			this.LabelEnable.Name = "LabelEnable";
			this.LabelEnable.Size = new System.Drawing.Size(99, 18);
			this.LabelEnable.TabIndex = 27;
			this.LabelEnable.Text = "Enable";
			this.LabelEnable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PairsTP1
			// 
			this.PairsTP1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PairsTP1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PairsTP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PairsTP1.FormattingEnabled = true;
			this.PairsTP1.Location = new System.Drawing.Point(406, 101);
			this.PairsTP1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.PairsTP1.Name = "PairsTP1";
			this.PairsTP1.Size = new System.Drawing.Size(81, 21);
			this.PairsTP1.TabIndex = 5;
			// 
			// PairsTP2
			// 
			this.PairsTP2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PairsTP2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PairsTP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PairsTP2.FormattingEnabled = true;
			this.PairsTP2.Location = new System.Drawing.Point(406, 123);
			this.PairsTP2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.PairsTP2.Name = "PairsTP2";
			this.PairsTP2.Size = new System.Drawing.Size(81, 21);
			this.PairsTP2.TabIndex = 10;
			// 
			// PairsTP3
			// 
			this.PairsTP3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PairsTP3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PairsTP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PairsTP3.FormattingEnabled = true;
			this.PairsTP3.Location = new System.Drawing.Point(406, 143);
			this.PairsTP3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.PairsTP3.Name = "PairsTP3";
			this.PairsTP3.Size = new System.Drawing.Size(81, 21);
			this.PairsTP3.TabIndex = 15;
			// 
			// PairsTP4
			// 
			this.PairsTP4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PairsTP4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PairsTP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PairsTP4.FormattingEnabled = true;
			this.PairsTP4.Location = new System.Drawing.Point(406, 163);
			this.PairsTP4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.PairsTP4.Name = "PairsTP4";
			this.PairsTP4.Size = new System.Drawing.Size(81, 21);
			this.PairsTP4.TabIndex = 20;
			// 
			// LabelPort
			// 
			this.LabelPort.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelPort.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPort.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelPort.Location = new System.Drawing.Point(0, 82);
			this.LabelPort.Margin = new System.Windows.Forms.Padding(0);
			this.LabelPort.Name = "LabelPort";
			this.LabelPort.Size = new System.Drawing.Size(144, 18);
			this.LabelPort.TabIndex = 25;
			this.LabelPort.Text = "Port";
			this.LabelPort.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LabelPairs
			// 
			this.LabelPairs.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelPairs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelPairs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPairs.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelPairs.Location = new System.Drawing.Point(403, 82);
			this.LabelPairs.Margin = new System.Windows.Forms.Padding(0);
			this.LabelPairs.Name = "LabelPairs";
			this.LabelPairs.Size = new System.Drawing.Size(87, 18);
			this.LabelPairs.TabIndex = 54;
			this.LabelPairs.Text = "Pairs";
			this.LabelPairs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// TP1DeviceTypeBox
			// 
			this.TP1DeviceTypeBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP1DeviceTypeBox.Location = new System.Drawing.Point(244, 101);
			this.TP1DeviceTypeBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
			this.TP1DeviceTypeBox.Name = "TP1DeviceTypeBox";
			this.TP1DeviceTypeBox.Size = new System.Drawing.Size(144, 20);
			this.TP1DeviceTypeBox.TabIndex = 4;
			// 
			// TP2DeviceTypeBox
			// 
			this.TP2DeviceTypeBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP2DeviceTypeBox.Location = new System.Drawing.Point(244, 123);
			this.TP2DeviceTypeBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
			this.TP2DeviceTypeBox.Name = "TP2DeviceTypeBox";
			this.TP2DeviceTypeBox.Size = new System.Drawing.Size(144, 20);
			this.TP2DeviceTypeBox.TabIndex = 9;
			// 
			// TP3DeviceTypeBox
			// 
			this.TP3DeviceTypeBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP3DeviceTypeBox.Location = new System.Drawing.Point(244, 143);
			this.TP3DeviceTypeBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
			this.TP3DeviceTypeBox.Name = "TP3DeviceTypeBox";
			this.TP3DeviceTypeBox.Size = new System.Drawing.Size(144, 20);
			this.TP3DeviceTypeBox.TabIndex = 14;
			// 
			// TP4DeviceTypeBox
			// 
			this.TP4DeviceTypeBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP4DeviceTypeBox.Location = new System.Drawing.Point(244, 163);
			this.TP4DeviceTypeBox.Margin = new System.Windows.Forms.Padding(1, 1, 15, 1);
			this.TP4DeviceTypeBox.Name = "TP4DeviceTypeBox";
			this.TP4DeviceTypeBox.Size = new System.Drawing.Size(144, 20);
			this.TP4DeviceTypeBox.TabIndex = 19;
			// 
			// TP1PrioBox
			// 
			this.TP1PrioBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP1PrioBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TP1PrioBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TP1PrioBox.FormattingEnabled = true;
			this.TP1PrioBox.Location = new System.Drawing.Point(493, 101);
			this.TP1PrioBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.TP1PrioBox.Name = "TP1PrioBox";
			this.TP1PrioBox.Size = new System.Drawing.Size(81, 21);
			this.TP1PrioBox.TabIndex = 6;
			// 
			// TP2PrioBox
			// 
			this.TP2PrioBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP2PrioBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TP2PrioBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TP2PrioBox.FormattingEnabled = true;
			this.TP2PrioBox.Location = new System.Drawing.Point(493, 123);
			this.TP2PrioBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.TP2PrioBox.Name = "TP2PrioBox";
			this.TP2PrioBox.Size = new System.Drawing.Size(81, 21);
			this.TP2PrioBox.TabIndex = 11;
			// 
			// TP3PrioBox
			// 
			this.TP3PrioBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP3PrioBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TP3PrioBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TP3PrioBox.FormattingEnabled = true;
			this.TP3PrioBox.Location = new System.Drawing.Point(493, 143);
			this.TP3PrioBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.TP3PrioBox.Name = "TP3PrioBox";
			this.TP3PrioBox.Size = new System.Drawing.Size(81, 21);
			this.TP3PrioBox.TabIndex = 16;
			// 
			// TP4PrioBox
			// 
			this.TP4PrioBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TP4PrioBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TP4PrioBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TP4PrioBox.FormattingEnabled = true;
			this.TP4PrioBox.Location = new System.Drawing.Point(493, 163);
			this.TP4PrioBox.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.TP4PrioBox.Name = "TP4PrioBox";
			this.TP4PrioBox.Size = new System.Drawing.Size(81, 21);
			this.TP4PrioBox.TabIndex = 21;
			// 
			// LabelPrio
			// 
			this.LabelPrio.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelPrio.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelPrio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelPrio.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelPrio.Location = new System.Drawing.Point(490, 82);
			this.LabelPrio.Margin = new System.Windows.Forms.Padding(0);
			this.LabelPrio.Name = "LabelPrio";
			this.LabelPrio.Size = new System.Drawing.Size(87, 18);
			this.LabelPrio.TabIndex = 63;
			this.LabelPrio.Text = "Priority";
			this.LabelPrio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LabelTP1
			// 
			this.LabelTP1.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelTP1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelTP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTP1.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelTP1.Location = new System.Drawing.Point(0, 100);
			this.LabelTP1.Margin = new System.Windows.Forms.Padding(0);
			this.LabelTP1.Name = "LabelTP1";
			this.LabelTP1.Size = new System.Drawing.Size(144, 22);
			this.LabelTP1.TabIndex = 64;
			this.LabelTP1.Text = "TP1";
			this.LabelTP1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LabelTP2
			// 
			this.LabelTP2.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelTP2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelTP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTP2.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelTP2.Location = new System.Drawing.Point(0, 122);
			this.LabelTP2.Margin = new System.Windows.Forms.Padding(0);
			this.LabelTP2.Name = "LabelTP2";
			this.LabelTP2.Size = new System.Drawing.Size(144, 20);
			this.LabelTP2.TabIndex = 65;
			this.LabelTP2.Text = "TP2";
			this.LabelTP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LabelTP3
			// 
			this.LabelTP3.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelTP3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelTP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTP3.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelTP3.Location = new System.Drawing.Point(0, 142);
			this.LabelTP3.Margin = new System.Windows.Forms.Padding(0);
			this.LabelTP3.Name = "LabelTP3";
			this.LabelTP3.Size = new System.Drawing.Size(144, 20);
			this.LabelTP3.TabIndex = 66;
			this.LabelTP3.Text = "TP3";
			this.LabelTP3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// LabelTP4
			// 
			this.LabelTP4.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.LabelTP4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.LabelTP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTP4.GradientColorTwo = System.Drawing.Color.DarkGray;
			this.LabelTP4.Location = new System.Drawing.Point(0, 162);
			this.LabelTP4.Margin = new System.Windows.Forms.Padding(0);
			this.LabelTP4.Name = "LabelTP4";
			this.LabelTP4.Size = new System.Drawing.Size(144, 20);
			this.LabelTP4.TabIndex = 67;
			this.LabelTP4.Text = "TP4";
			this.LabelTP4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PowerSupplyBox
			// 
			this.PowerSupplyBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PowerSupplyBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.PowerSupplyBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PowerSupplyBox.Location = new System.Drawing.Point(145, 1);
			this.PowerSupplyBox.Margin = new System.Windows.Forms.Padding(1, 1, 10, 1);
			this.PowerSupplyBox.Name = "PowerSupplyBox";
			this.PowerSupplyBox.Size = new System.Drawing.Size(88, 21);
			this.PowerSupplyBox.TabIndex = 0;
			// 
			// UserPowerBox
			// 
			this.UserPowerBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UserPowerBox.Location = new System.Drawing.Point(144, 23);
			this.UserPowerBox.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.UserPowerBox.Maximum = new decimal(new int[] {
				255,
				0,
				0,
				0});
			this.UserPowerBox.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.UserPowerBox.Name = "UserPowerBox";
			this.UserPowerBox.Size = new System.Drawing.Size(89, 20);
			this.UserPowerBox.TabIndex = 1;
			this.UserPowerBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.UserPowerBox.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			// 
			// POEConfigView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TablePanel);
			this.Name = "POEConfigView";
			this.Size = new System.Drawing.Size(727, 198);
			this.TablePanel.ResumeLayout(false);
			this.TablePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ThresholdBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UserPowerBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Zugriff auf die View
		/// </summary>
		public IConfigView View 
		{
			get { return myView; }
			set 
			{
				// Inside the designer no binding runs. A null value is ignored, so the previously
				// bound view and its bindings stay in place.
				if (DesignMode || value == null) return;
				// Only ConfigView.TheView has the POE members this page binds to; any other
				// IConfigView is rejected with an ArgumentException.
				if (!(value is ConfigView.TheView))
				{
					throw new ArgumentException("Config does not fit to Page");
				}
				myView = (ConfigView.TheView)value;
				// Every assignment of a non-null view runs the whole binding setup.
				OnDatasourceChanged();
			}
		}

		/// <summary>
		/// Konstruktor
		/// </summary>
		public POEConfigView()
		{
			// Only builds the controls; they stay unbound until View is set.
			this.InitializeComponent();
		}
		/// <summary>
		/// I react to changes in the datasource
		/// </summary>
		void OnDatasourceChanged()
		{
			// Without a POE section nothing is bound and the controls keep their designer
			// defaults, but the user cannot edit them.
			if (myView.POE == null)
			{
				this.TablePanel.Enabled = false;
				return;
			}

			// The list is filled before binding, so that SelectedItem can match the bound enum
			// value against items already in the box.
			this.PowerSupplyBox.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.power_supply));
			// Row 0 gets the property's display name in column 0 and its description in column 2.
			// Rows 1 and 2 follow the same pattern for PowerMax and PowerThreshold.
			CreateDisplayNameLabel(
				this.TablePanel,
				myView.POE,
				"PowerSupply",
				0, 0);
			CreateDescriptionLabel(
				TablePanel,
				myView.POE,
				"PowerSupply",
				2, 0);

			Bind(PowerSupplyBox, "SelectedItem", myView.POE, "PowerSupply", true);
			// Pushes the new selection into myView.POE as soon as the index changes, regardless of
			// the binding's update mode. Each run of OnDatasourceChanged attaches one more such
			// handler.
			this.PowerSupplyBox.SelectedIndexChanged += delegate
			{
				foreach (Binding b in this.PowerSupplyBox.DataBindings)
				{
					b.WriteValue();
				}
			};
			CreateDisplayNameLabel(
				this.TablePanel,
				myView.POE,
				"PowerMax",
				0, 1);
			CreateDescriptionLabel(
				TablePanel,
				myView.POE,
				"PowerMax",
				2, 1);

			Bind(this.UserPowerBox, "Value", myView.POE, "PowerMax", true);
			// The value box can be edited only while PowerSupplyUserDefined is true, and it
			// follows changes of that property.
			Bind(this.UserPowerBox, "Enabled", myView.POE, "PowerSupplyUserDefined", true);

			CreateDisplayNameLabel(
				this.TablePanel,
				myView.POE,
				"PowerThreshold",
				0, 2);
			CreateDescriptionLabel(
				TablePanel,
				myView.POE,
				"PowerThreshold",
				2, 2);

			this.Bind(this.ThresholdBox, "Value", myView.POE, "PowerThreshold",true);

			// Each box gets its own array from Enum.GetValues. Boxes that share one DataSource
			// object also share a single position in the binding context, so they would all show
			// the same selection.
			this.PairsTP1.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.poe_line));
			this.PairsTP2.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.poe_line));
			this.PairsTP3.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.poe_line));
			this.PairsTP4.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.poe_line));

			this.Bind(this.PairsTP1, "SelectedItem", myView.POE, "TP1_Signal", true);
			this.Bind(this.PairsTP2, "SelectedItem", myView.POE, "TP2_Signal", true);
			this.Bind(this.PairsTP3, "SelectedItem", myView.POE, "TP3_Signal", true);
			this.Bind(this.PairsTP4, "SelectedItem", myView.POE, "TP4_Signal", true);

			this.TP1PrioBox.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.priority));
			this.TP2PrioBox.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.priority));
			this.TP3PrioBox.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.priority));
			this.TP4PrioBox.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.priority));

			this.Bind(this.TP1PrioBox, "SelectedItem", myView.POE, "TP1_Priority", true);
			this.Bind(this.TP2PrioBox, "SelectedItem", myView.POE, "TP2_Priority", true);
			this.Bind(this.TP3PrioBox, "SelectedItem", myView.POE, "TP3_Priority", true);
			this.Bind(this.TP4PrioBox, "SelectedItem", myView.POE, "TP4_Priority", true);

			// The four rows use the same pattern, with port N's controls bound to the properties
			// prefixed TPN_.
			this.Bind(this.TP1EnableBox, "Checked", myView.POE, "TP1_Enabled", true);
			this.Bind(this.TP2EnableBox, "Checked", myView.POE, "TP2_Enabled", true);
			this.Bind(this.TP3EnableBox, "Checked", myView.POE, "TP3_Enabled", true);
			this.Bind(this.TP4EnableBox, "Checked", myView.POE, "TP4_Enabled", true);

			this.Bind(this.TP1DeviceTypeBox, "Text", myView.POE, "TP1_DeviceType", true);
			this.Bind(this.TP2DeviceTypeBox, "Text", myView.POE, "TP2_DeviceType", true);
			this.Bind(this.TP3DeviceTypeBox, "Text", myView.POE, "TP3_DeviceType", true);
			this.Bind(this.TP4DeviceTypeBox, "Text", myView.POE, "TP4_DeviceType", true);

			// When the device has no per-port power limit, the Power Limit header and its four
			// boxes are hidden and TP1_Power to TP4_Power stay unbound.
			if (myView.POE.hasPortPower)
			{
				this.TP1_PortPower.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.poe_port_power));
				this.TP2_PortPower.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.poe_port_power));
				this.TP3_PortPower.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.poe_port_power));
				this.TP4_PortPower.DataSource = Enum.GetValues(typeof(ConfigView.POE_View.poe_port_power));

				this.Bind(this.TP1_PortPower, "SelectedItem", myView.POE, "TP1_Power", true);
				this.Bind(this.TP2_PortPower, "SelectedItem", myView.POE, "TP2_Power", true);
				this.Bind(this.TP3_PortPower, "SelectedItem", myView.POE, "TP3_Power", true);
				this.Bind(this.TP4_PortPower, "SelectedItem", myView.POE, "TP4_Power", true);
			}
			else 
			{
				this.LabelPortPower.Visible = false;
				this.TP1_PortPower.Visible = false;
				this.TP2_PortPower.Visible = false;
				this.TP3_PortPower.Visible = false;
				this.TP4_PortPower.Visible = false;
			}
		}
	}
}
