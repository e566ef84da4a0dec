/*
 * Shows the configuration parameter views of the currently selected devices together in one
 * PropertyGrid, so that a value can be edited for all of them at once. Assigning StatusSource
 * subscribes to its PropertyChanged event and to the ListChanged event of its device selection.
 * Relevant selection changes only enable a 500 ms timer, and the timer tick rebuilds the grid from
 * the current selection. StatusSource must be set before the timer can fire, because the tick
 * reads its DeviceList. The save button only raises a flag on the status source and does not write
 * anything to the devices itself.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using System.Windows.Forms;
using MIVEVO.Interfaces;


namespace MIVEVO.GUI
{
    /// <summary>
    /// DockForm on Tabbed-Teil, for a general view on parameters of all selected for setting devices
    /// </summary>
    class CommonParameterView : UserControl
    {
        /// <summary>
        /// The container owns the timer, so the timer is disposed through Dispose(true).
        /// </summary>
        private System.ComponentModel.IContainer component;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.Timer timer;
        private BSE.Windows.Forms.Panel topPanel;
        private MIVEVO.Controls.GlassButton configSaveButton;
        private Helper helper;
        /// <summary>
        /// Holds the parameter views now shown in the grid. Each timer tick disposes them and fills
        /// the list again.
        /// </summary>
        private List<IConfigView> list;

        /// <summary>
        /// IDisposible
        /// </summary>
        /// <param name="e"></param>
        protected override void Dispose(bool e)
        {
            if (e && component != null)
            {
                component.Dispose();
            }
            base.Dispose(e);
        }

        private void InitializeComponent()
        {
            this.component = new System.ComponentModel.Container();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.timer = new System.Windows.Forms.Timer(this.component);
            this.topPanel = new BSE.Windows.Forms.Panel();
            this.configSaveButton = new MIVEVO.Controls.GlassButton();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyGrid
            // 
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.Location = new System.Drawing.Point(0, 117);
            this.propertyGrid.Name = "DevicePropertyGrid";
            this.propertyGrid.Size = new System.Drawing.Size(149, 325);
            this.propertyGrid.TabIndex = 0;
            this.propertyGrid.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.OnValueChange);
            // 
            // timer
            // 
            this.timer.Interval = 500;
            this.timer.Tick += new System.EventHandler(this.OnTimer);
            // 
            // topPanel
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
            this.topPanel.Text = "Gemeinsame Parameter der Geräte können hier geändert werden. Im Anschluss muß die Konfiguration wieder in die Geräte gespeicher werden.";
            this.topPanel.ToolTipTextCloseIcon = null;
            this.topPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.topPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // configSaveButton
            // 
            this.configSaveButton.Image = global::MIVEVO.GUI.Properties.Resources.saveWeb;
            this.configSaveButton.Location = new System.Drawing.Point(3, 82);
            this.configSaveButton.Name = "ConfigSaveButton";
            this.configSaveButton.Size = new System.Drawing.Size(142, 23);
            this.configSaveButton.TabIndex = 0;
            this.configSaveButton.Text = "Konfiguration speichern";
            this.configSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.configSaveButton.Click += new System.EventHandler(this.OnConfigSave);
            // 
            // CommonParameterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(this.topPanel);
            this.Name = "CommonParameterView";
            this.Size = new System.Drawing.Size(149, 442);
            this.topPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// View of parameters; edits of config for all selected devices
        /// </summary>
        public CommonParameterView()
        {
            list = new List<IConfigView>();
            InitializeComponent();

            helper = Helper.Create();
        }

        private Libraries.StatusSource statusSource;
        /// <summary>
        /// view needs the statusSource object for setting devices
        /// </summary>
        public global::MIVEVO.Libraries.StatusSource StatusSource
        {
            get
            {
                return statusSource;
            }
            set
            {
                statusSource = value;
                if (value == null) return;
                statusSource.PropertyChanged += new PropertyChangedEventHandler(PropertyChangeEvent);
                // Needs statusSource.DeviceList.Selection to be non-null here, because it
                // subscribes to that selection's ListChanged event.
                bindListChanged();
            }
        }

        #region Event

        /// <summary>
        /// Listener is activated parameter changed
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void PropertyChangeEvent(object e, PropertyChangedEventArgs m)
        {
            // When the whole device list is replaced, this subscribes to the new list's selection
            // so its changes also start a refresh.
            if (m.PropertyName == "DeviceList") bindListChanged();
        }            

        /// <summary>
        /// activates the refresh timer
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void DeviceListing(object e, ListChangedEventArgs m)
        {
            // && binds tighter than ||, so the ConfigLoaded test applies only to ItemChanged. For
            // example, ItemChanged for the property "Name" is ignored, while ItemAdded always
            // counts.
            if (m.ListChangedType == ListChangedType.ItemAdded ||
                 m.ListChangedType == ListChangedType.ItemDeleted ||
                 m.ListChangedType == ListChangedType.ItemMoved ||
                 m.ListChangedType == ListChangedType.Reset ||
                 m.ListChangedType == ListChangedType.ItemChanged && m.PropertyDescriptor != null &&
                         m.PropertyDescriptor.Name == "ConfigLoaded")
            if (helper.EditAllowed) timer.Enabled = true;
        }

        /// <summary>
        /// Controls the selected devices
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void OnTimer(object e, EventArgs m)
        {
            // Disabling the timer first makes each refresh run only once.
            timer.Enabled = false;

            // The old views are disposed before the list is rebuilt, so each refresh creates and
            // owns a new set of views.
            foreach (IConfigView s in list) s.Dispose();
            list.Clear();
            propertyGrid.SelectedObjects = null;
            foreach (IDevice d in statusSource.DeviceList.Selection)
            {
                // Devices without a manager or a loaded config are skipped. For example, if three
                // devices are selected and one has no config, the grid shows two views.
                if (d.Manager != null && d.Manager.TheConfig != null) list.Add(d.Manager.ParameterView);
            }
            // Several selected objects make the PropertyGrid show only the properties they share.
            // An empty selection gives an empty array and an empty grid.
            propertyGrid.SelectedObjects = list.ToArray();
        }

        /// <summary>
        /// Listener binding devicelist activated
        /// </summary>
        private void bindListChanged()
        {
            statusSource.DeviceList.Selection.ListChanged += new ListChangedEventHandler(DeviceListing);
        }   

        #endregion

       #region Controls

        /// <summary>
        /// Save configurations to device(s)
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void OnConfigSave(object e, EventArgs m)
        {
            // Only sets the flag on the status source.
            statusSource.DeviceListSelectedParameterSave = true;
        }

        /// <summary>
        /// Property grid values changed
        /// </summary>
        /// <param name="e"></param>
        /// <param name="m"></param>
        private void OnValueChange(object e, PropertyValueChangedEventArgs m)
        {
        }

        #endregion
    }
}
