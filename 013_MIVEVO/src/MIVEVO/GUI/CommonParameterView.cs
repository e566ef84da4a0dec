/*
 * Shows two property grids for the devices currently selected in the application model: the left
 * holds each device manager's common parameter view and the right its device parameter view.
 * Setting StatusSource subscribes to the model's property changes and to its selection list, and
 * re-subscribes when DeviceList is replaced. Relevant selection changes enable a 500 ms timer on
 * the control's thread. Its tick disables the timer and rebuilds both grids, so several changes
 * before the tick lead to one rebuild.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;

using MIVEVO;
using MIVEVO.Config;
using MIVEVO.Controls;
using MIVEVO.Interfaces;
using MIVEVO.Device;

using BSE.Windows.Forms;
using Xceed.Grid;
using Xceed.Editors;

namespace MIVEVO.GUI
{
	internal class CommonParameterView : System.Windows.Forms.UserControl
	{
		#region Attribute

		MIVEVO.GUI.Model.ApplicationModel statusSource;
		/// <summary>
		/// Read once in the constructor; its EditAllowed decides whether selection changes rebuild
		/// the grids at all.
		/// </summary>
		License authorityConfig;

		/// <summary>
		/// Views shown in the grids; this control disposes them before each rebuild.
		/// </summary>
		List<ICommonConfigView> commonConfigViews;
		List<IConfigView> configViews;

		private IContainer components;

		private PropertyGrid devicePropertyGrid;
		private System.Windows.Forms.Timer updateParameterGridTimer;
		private BSE.Windows.Forms.Panel topPanel;
		private MIVEVO.Controls.GlassButton configSaveButton;
		private PropertyGrid commonPropertyGrid;
		private System.Windows.Forms.SplitContainer splitContainer;
		#endregion

		#region Konstruktion
		public CommonParameterView()
		{
			commonConfigViews = new List<ICommonConfigView>();
			configViews = new List<IConfigView>();

			InitializeComponent();

			authorityConfig = License.Instance();
		}

		public MIVEVO.GUI.Model.ApplicationModel StatusSource
		{
			get { return statusSource; }
			set {
				statusSource = value;

				// A null value attaches nothing and leaves the grids as they are.
				if (value != null) {
					statusSource.PropertyChanged += new PropertyChangedEventHandler(StatusSource_PropertyChanged);
					AttachSelectionHandler();
				}
			}
		}
		#endregion

		#region Ereignisse
		/// <summary>
		/// A new DeviceList brings a new Selection list, which needs its own ListChanged handler.
		/// </summary>
		void StatusSource_PropertyChanged(object e, PropertyChangedEventArgs m)
		{
			if (m.PropertyName == "DeviceList") {
				AttachSelectionHandler();
			}
		}
		void Selection_ListChanged(object e, ListChangedEventArgs m)
		{
			// ConfigLoaded changes on the managers' threads; the timer starts only on the view's thread.
			if (InvokeRequired) {
				BeginInvoke(new ListChangedEventHandler(Selection_ListChanged), e, m);
				return;
			}
			// Only structural list changes, a change of ConfigLoaded and one of Status trigger a
			// rebuild: a manager's job (load, edit, depot to device) that starts or ends may have
			// reloaded or replaced the configuration while ConfigLoaded stayed true. Other item
			// changes are ignored.
			if (m.ListChangedType == ListChangedType.ItemAdded ||
				m.ListChangedType == ListChangedType.ItemDeleted ||
				m.ListChangedType == ListChangedType.ItemMoved ||
				m.ListChangedType == ListChangedType.Reset ||
				(m.ListChangedType == ListChangedType.ItemChanged &&
					m.PropertyDescriptor != null &&
					(m.PropertyDescriptor.Name == "ConfigLoaded" || m.PropertyDescriptor.Name == "Status"))) {
					
				if (authorityConfig.EditAllowed) {
					updateParameterGridTimer.Enabled = true;
				}
			}
		}

		void UpdateParameterGridTimer_Tick(object e, EventArgs m)
		{
			// Disabling first makes the timer fire once per enabling.
			updateParameterGridTimer.Enabled = false;

			UpdateCommonPropertyGrid();
			UpdateDevicePropertyGrid();
		}
		/// <summary>
		/// Only devices whose manager has a loaded config contribute a view. For example, with
		/// three selected devices and one lacking a manager, two views are shown, and the grid
		/// lists the properties they share. An empty selection gives an empty array.
		/// </summary>
		void UpdateCommonPropertyGrid()
		{
			foreach (ICommonConfigView commonConfigView in commonConfigViews) {
				commonConfigView.Dispose();
			}

			commonConfigViews.Clear();
			// The grid lets go of the disposed views before it receives the new array.
			commonPropertyGrid.SelectedObjects = null;
			foreach (IDevice device in statusSource.DeviceList.Selection) {
				if ((device.Manager != null)
					&& (device.Manager.TheConfig != null)) {
					commonConfigViews.Add(device.Manager.CommonParameterView);
				}
			}

			commonPropertyGrid.SelectedObjects = commonConfigViews.ToArray();
		}
		/// <summary>
		/// Built by the same steps as the common grid, but from each manager's ParameterView.
		/// </summary>
		void UpdateDevicePropertyGrid()
		{
			foreach (IConfigView configView in configViews) {
				configView.Dispose();
			}

			configViews.Clear();
			devicePropertyGrid.SelectedObjects = null;
			foreach (IDevice device in statusSource.DeviceList.Selection) {
				if ((device.Manager != null)
					&& (device.Manager.TheConfig != null)) {
					configViews.Add(device.Manager.ParameterView);
				}
			}

			devicePropertyGrid.SelectedObjects = configViews.ToArray();
		}

		void DevicePropertyGrid_PropertyValueChanged(object e, PropertyValueChangedEventArgs m)
		{
		}

		void ConfigSaveButton_Click(object e, EventArgs m)
		{
			// Only sets the model's flag; the button does no saving itself.
			statusSource.DeviceListSelectedParameterSave = true;
		}

		void AttachSelectionHandler()
		{
			statusSource.DeviceList.Selection.ListChanged += new ListChangedEventHandler(Selection_ListChanged);
		}
		#endregion

		#region Dispose
		protected override void Dispose(bool e)
		{
			if (e) {
				if (components != null) {
					// The timer belongs to components, so disposing them also stops its ticks.
					components.Dispose();
				}
			}
			base.Dispose(e);
		}
		#endregion



		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.devicePropertyGrid = new System.Windows.Forms.PropertyGrid();
			this.updateParameterGridTimer = new System.Windows.Forms.Timer(this.components);
			this.topPanel = new BSE.Windows.Forms.Panel();
			this.configSaveButton = new MIVEVO.Controls.GlassButton();
			this.commonPropertyGrid = new System.Windows.Forms.PropertyGrid();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.topPanel.SuspendLayout();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// DevicePropertyGrid
			// 
			this.devicePropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.devicePropertyGrid.Location = new System.Drawing.Point(0, 0);
			this.devicePropertyGrid.Name = "DevicePropertyGrid";
			this.devicePropertyGrid.Size = new System.Drawing.Size(0, 325);
			this.devicePropertyGrid.TabIndex = 0;
			this.devicePropertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.DevicePropertyGrid_PropertyValueChanged);
			// 
			// UpdateParameterGridTimer
			// 
			this.updateParameterGridTimer.Interval = 500;
			this.updateParameterGridTimer.Tick += new System.EventHandler(this.UpdateParameterGridTimer_Tick);
			// 
			// TopPanel
			// 
			this.topPanel.AssociatedSplitter = null;
			this.topPanel.BackColor = System.Drawing.Color.Transparent;
			this.topPanel.CaptionFont = new System.Drawing.Font("Verdana", 7F);
			this.topPanel.CaptionHeight = 70;
			this.topPanel.Controls.Add(this.configSaveButton);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.topPanel.Image = null;
			this.topPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.MinimumSize = new System.Drawing.Size(70, 70);
			this.topPanel.Name = "TopPanel";
			this.topPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			this.topPanel.ShowTransparentBackground = false;
			this.topPanel.Size = new System.Drawing.Size(149, 117);
			this.topPanel.TabIndex = 2;
			this.topPanel.Text = "Gemeinsame Parameter der Geräte können hier geändert werden. Im Anschluss muß die K" +
				"onfiguration wieder in die Geräte gespeicher werden.";
			this.topPanel.ToolTipTextCloseIcon = null;
			this.topPanel.ToolTipTextExpandIconPanelCollapsed = null;
			this.topPanel.ToolTipTextExpandIconPanelExpanded = null;
			// 
			// ConfigSaveButton
			// 
			this.configSaveButton.Image = global::MIVEVO.GUI.Properties.Resources.saveWeb;
			this.configSaveButton.Location = new System.Drawing.Point(3, 75);
			this.configSaveButton.Name = "ConfigSaveButton";
			this.configSaveButton.Size = new System.Drawing.Size(142, 23);
			this.configSaveButton.TabIndex = 0;
			this.configSaveButton.Text = "Konfiguration speichern";
			this.configSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.configSaveButton.Click += new System.EventHandler(this.ConfigSaveButton_Click);
			// 
			// CommonPropertyGrid
			// 
			this.commonPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.commonPropertyGrid.Location = new System.Drawing.Point(0, 0);
			this.commonPropertyGrid.Name = "CommonPropertyGrid";
			this.commonPropertyGrid.Size = new System.Drawing.Size(145, 325);
			this.commonPropertyGrid.TabIndex = 4;
			// 
			// SplitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location = new System.Drawing.Point(0, 117);
			this.splitContainer.Name = "SplitContainer";
			// 
			// SplitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.commonPropertyGrid);
			// 
			// SplitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.devicePropertyGrid);
			this.splitContainer.Panel2MinSize = 0;
			this.splitContainer.Size = new System.Drawing.Size(149, 325);
			this.splitContainer.SplitterDistance = 145;
			this.splitContainer.TabIndex = 5;
			// 
			// CommonParameterView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.topPanel);
			this.Name = "CommonParameterView";
			this.Size = new System.Drawing.Size(149, 442);
			this.topPanel.ResumeLayout(false);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
