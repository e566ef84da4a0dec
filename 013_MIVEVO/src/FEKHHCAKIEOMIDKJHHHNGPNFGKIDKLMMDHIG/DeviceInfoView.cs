/*
 * Shows the properties of the devices selected in the application model's device list in a
 * property grid inside a captioned panel. Assigning StatusSource hooks the model's PropertyChanged
 * and the selection's ListChanged. Each selection change is moved to the UI thread and enables a
 * 500 ms timer, whose tick disables it and loads the selection into the grid, so several changes
 * before one tick lead to a single refresh.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BSE.Windows.Forms;
using MIVEVO.Device;
namespace FEKHHCAKIEOMIDKJHHHNGPNFGKIDKLMMDHIG
{
	internal class DeviceInfoView : UserControl
	{
		/// <summary>
		/// The grid stays empty until this is set, because all selection tracking is hooked from
		/// here.
		/// </summary>
		private MIVEVO.GUI.Model.ApplicationModel statusSource;

		private IContainer components;

		private PropertyGrid devicePropertyGrid;

		private BSE.Windows.Forms.Panel deviceInfoPanel;

		private System.Windows.Forms.Timer selectionTimer;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DeviceInfoView()
		{
			ENCDNDOJJDFMGDAACBBNKIMEPHMKMFJFAPFG.DFOFPABPPCPPLIBACAIPOJKMPCMLHKECHIHC();
			InitializeComponent();
		}

		public MIVEVO.GUI.Model.ApplicationModel StatusSource
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return statusSource;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				statusSource = value;
				if (value != null)
				{
					statusSource.PropertyChanged += StatusSource_PropertyChanged;
					SubscribeSelection();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void StatusSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A new device list brings a new selection, so that selection's ListChanged must be
			// hooked for the grid to keep following it.
			if (e.PropertyName == "DeviceList")
			{
				SubscribeSelection();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Selection_ListChanged(object sender, ListChangedEventArgs e)
		{
			// The selection's items change on the monitoring threads; under Mono a timer enabled
			// there never ticks, so it is started on the view's thread.
			if (InvokeRequired)
			{
				BeginInvoke(new ListChangedEventHandler(Selection_ListChanged), sender, e);
				return;
			}
			selectionTimer.Enabled = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void selectionTimer_Tick(object sender, EventArgs e)
		{
			selectionTimer.Enabled = false;
			// ToArray gives the grid a copy of the selection as it stands at this tick.
			devicePropertyGrid.SelectedObjects = statusSource.DeviceList.Selection.ToArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SubscribeSelection()
		{
			statusSource.DeviceList.Selection.ListChanged += Selection_ListChanged;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void devicePropertyGrid_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
		{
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
			components = new Container();
			devicePropertyGrid = new System.Windows.Forms.PropertyGrid();
			deviceInfoPanel = new BSE.Windows.Forms.Panel();
			selectionTimer = new System.Windows.Forms.Timer(components);
			((Control)(object)deviceInfoPanel).SuspendLayout();
			SuspendLayout();
			devicePropertyGrid.Dock = DockStyle.Fill;
			devicePropertyGrid.Location = new System.Drawing.Point(1, 46);
			devicePropertyGrid.Name = "DevicePropertyGrid";
			devicePropertyGrid.Size = new System.Drawing.Size(173, 395);
			devicePropertyGrid.TabIndex = 0;
			devicePropertyGrid.PropertyValueChanged += devicePropertyGrid_PropertyValueChanged;
			deviceInfoPanel.AssociatedSplitter = null;
			((Control)(object)deviceInfoPanel).BackColor = System.Drawing.Color.Transparent;
			((BasePanel)(object)deviceInfoPanel).CaptionFont = new System.Drawing.Font("Verdana", 7f);
			((BasePanel)(object)deviceInfoPanel).CaptionHeight = 45;
			((Control)(object)deviceInfoPanel).Controls.Add(devicePropertyGrid);
			((Control)(object)deviceInfoPanel).Dock = DockStyle.Fill;
			((Control)(object)deviceInfoPanel).ForeColor = System.Drawing.SystemColors.ControlText;
			((BasePanel)(object)deviceInfoPanel).Image = null;
			((BasePanel)(object)deviceInfoPanel).LinearGradientMode = LinearGradientMode.Vertical;
			((Control)(object)deviceInfoPanel).Location = new System.Drawing.Point(0, 0);
			((Control)(object)deviceInfoPanel).MinimumSize = new System.Drawing.Size(40, 40);
			((Control)(object)deviceInfoPanel).Name = "DeviceInfoPanel";
			((BasePanel)(object)deviceInfoPanel).PanelStyle = PanelStyle.Office2007;
			((Control)(object)deviceInfoPanel).Size = new System.Drawing.Size(175, 442);
			((Control)(object)deviceInfoPanel).TabIndex = 1;
			((Control)(object)deviceInfoPanel).Text = "Änderungen in dieser Tabelle wirken sich nicht auf die Geräte aus,sondern nur auf die Geräteliste.";
			((BasePanel)(object)deviceInfoPanel).ToolTipTextCloseIcon = null;
			((BasePanel)(object)deviceInfoPanel).ToolTipTextExpandIconPanelCollapsed = null;
			((BasePanel)(object)deviceInfoPanel).ToolTipTextExpandIconPanelExpanded = null;
			selectionTimer.Interval = 500;
			selectionTimer.Tick += selectionTimer_Tick;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(deviceInfoPanel);
			base.Name = "DeviceInfoView";
			base.Size = new System.Drawing.Size(175, 442);
			((Control)(object)deviceInfoPanel).ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
