/*
 * Hosts the main window. While the panel layout is built, a splash screen runs on a background
 * thread. Load then checks the license and disclaimer and starts a one-shot timer, and its tick
 * runs the rest of start-up. That start-up fills the shared ApplicationModel (AppStatus) with the
 * device list and depots, builds the controllers over it and hands the same model to every view as
 * StatusSource. After that, named model property changes update the title or open dialogs, and the
 * panel layout and device list file name go through FormSettings at start-up and on closing.
 */
using System;
using System.Linq;

namespace MIVEVO.GUI
{
	class MainForm : System.Windows.Forms.Form
	{
		System.ComponentModel.IContainer components;
		BSE.Windows.Forms.Panel LeftPanel;
		BSE.Windows.Forms.Panel TopPanel;
		BSE.Windows.Forms.Panel ButtomPanel;
		BSE.Windows.Forms.Panel RightPanel;
		BSE.Windows.Forms.Splitter LeftSplitter;
		BSE.Windows.Forms.Splitter RightSplitter;
		Forms.AbstractDeviceGridView MainGridView;
		BSE.Windows.Forms.Panel WorkArea;
		MIVEVO.GUI.TaskView TaskView;
		Status.StatusView StatusView;
		Views.ToolbarView ToolbarView;
		Controls.InfoView InfoView;
		BSE.Windows.Forms.Panel MessagePanel;
		BSE.Windows.Forms.Panel DeviceListPanel;
		BSE.Windows.Forms.Splitter WorkAreaSplitter;
		Logging.EventInfoView eventInfoView1;
		System.Windows.Forms.Timer startupTimer;

		public MIVEVO.GUI.Model.ApplicationModel AppStatus;
		/// <summary>
		/// Updater returns the same object as AppStatus. DeviceList reads through it, so it stays
		/// null until InitializeApplication assigns the list.
		/// </summary>
		public MIVEVO.GUI.Model.ApplicationModel Updater => AppStatus;
		public MIVEVO.Device.AbstractDeviceBindingList DeviceList => AppStatus.DeviceList;
		/// <summary>
		/// Holds the controllers built by InitializeControllers. Each of them is created over the
		/// same AppStatus.
		/// </summary>
		ControllerSet controllers;
		HelpView helpForm;
		NotifyAreaController trayIconView;
		Discovery.Discover discoverDialog;
		MIVEVO.Logger logger;
		Dialogs.DialogHost dialogHost;

		BSE.Windows.Forms.ProfessionalColorTable currentColorTable;
		System.Windows.Forms.ToolStripRenderer toolStripRenderer;

		/// <summary>
		/// startupTimer was created with components, so disposing the container also disposes the
		/// timer. The panels are disposed by the base Form as child controls.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. TopPanel holds the toolbar and ButtomPanel the status view. WorkArea
		/// holds the task pane, info pane, device grid and message panel, divided by splitters.
		/// Sizes and docking come from the form's resources. Layout is suspended on each container
		/// until all children are added.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			startupTimer = new System.Windows.Forms.Timer(components);
			WorkArea = new BSE.Windows.Forms.Panel();
			WorkAreaSplitter = new BSE.Windows.Forms.Splitter();
			DeviceListPanel = new BSE.Windows.Forms.Panel();
			MainGridView = new Forms.AbstractDeviceGridView();
			MessagePanel = new BSE.Windows.Forms.Panel();
			eventInfoView1 = new Logging.EventInfoView();
			LeftSplitter = new BSE.Windows.Forms.Splitter();
			RightSplitter = new BSE.Windows.Forms.Splitter();
			LeftPanel = new BSE.Windows.Forms.Panel();
			TaskView = new MIVEVO.GUI.TaskView();
			RightPanel = new BSE.Windows.Forms.Panel();
			InfoView = new Controls.InfoView();
			ButtomPanel = new BSE.Windows.Forms.Panel();
			StatusView = new Status.StatusView();
			TopPanel = new BSE.Windows.Forms.Panel();
			ToolbarView = new Views.ToolbarView();
			((System.Windows.Forms.Control)(WorkArea)).SuspendLayout();
			((System.Windows.Forms.Control)(DeviceListPanel)).SuspendLayout();
			((System.Windows.Forms.Control)(MessagePanel)).SuspendLayout();
			((System.Windows.Forms.Control)(LeftPanel)).SuspendLayout();
			((System.Windows.Forms.Control)(RightPanel)).SuspendLayout();
			((System.Windows.Forms.Control)(ButtomPanel)).SuspendLayout();
			((System.Windows.Forms.Control)(TopPanel)).SuspendLayout();
			SuspendLayout();
			// 
			// startupTimer
			// 
			startupTimer.Tick += startupTimer_Tick;
			// 
			// WorkArea
			// 
			WorkArea.AssociatedSplitter = ((System.Windows.Forms.Splitter)(null));
			((System.Windows.Forms.Control)(WorkArea)).BackColor = System.Drawing.Color.Transparent;
			((BSE.Windows.Forms.BasePanel)(WorkArea)).CaptionFont = new System.Drawing.Font("Trebuchet MS", 12.5f, System.Drawing.FontStyle.Bold);
			((BSE.Windows.Forms.BasePanel)(WorkArea)).CaptionHeight = 27;
			((System.Windows.Forms.Control)(WorkArea)).Controls.Add(((System.Windows.Forms.Control)(WorkAreaSplitter)));
			((System.Windows.Forms.Control)(WorkArea)).Controls.Add(((System.Windows.Forms.Control)(DeviceListPanel)));
			((System.Windows.Forms.Control)(WorkArea)).Controls.Add(((System.Windows.Forms.Control)(MessagePanel)));
			((System.Windows.Forms.Control)(WorkArea)).Controls.Add(((System.Windows.Forms.Control)(LeftSplitter)));
			((System.Windows.Forms.Control)(WorkArea)).Controls.Add(((System.Windows.Forms.Control)(RightSplitter)));
			((System.Windows.Forms.Control)(WorkArea)).Controls.Add(((System.Windows.Forms.Control)(LeftPanel)));
			((System.Windows.Forms.Control)(WorkArea)).Controls.Add(((System.Windows.Forms.Control)(RightPanel)));
			resources.ApplyResources(((object)(WorkArea)), "WorkArea");
			((System.Windows.Forms.Control)(WorkArea)).ForeColor = System.Drawing.SystemColors.ControlText;
			((BSE.Windows.Forms.BasePanel)(WorkArea)).Image = ((System.Drawing.Image)(null));
			WorkArea.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((System.Windows.Forms.Control)(WorkArea)).MinimumSize = new System.Drawing.Size(27, 27);
			((System.Windows.Forms.Control)(WorkArea)).Name = "WorkArea";
			((BSE.Windows.Forms.BasePanel)(WorkArea)).PanelStyle = BSE.Windows.Forms.PanelStyle.Default;
			WorkArea.ShowCaptionbar = false;
			((BSE.Windows.Forms.BasePanel)(WorkArea)).ToolTipTextCloseIcon = null;
			((BSE.Windows.Forms.BasePanel)(WorkArea)).ToolTipTextExpandIconPanelCollapsed = null;
			((BSE.Windows.Forms.BasePanel)(WorkArea)).ToolTipTextExpandIconPanelExpanded = null;
			// 
			// WorkAreaSplitter
			// 
			((System.Windows.Forms.Control)(WorkAreaSplitter)).BackColor = System.Drawing.Color.Transparent;
			((System.Windows.Forms.Control)(WorkAreaSplitter)).Cursor = System.Windows.Forms.Cursors.HSplit;
			resources.ApplyResources(((object)(WorkAreaSplitter)), "WorkAreaSplitter");
			((System.Windows.Forms.Control)(WorkAreaSplitter)).Name = "WorkAreaSplitter";
			((System.Windows.Forms.Splitter)(WorkAreaSplitter)).TabStop = false;
			// 
			// DeviceListPanel
			// 
			DeviceListPanel.AssociatedSplitter = ((System.Windows.Forms.Splitter)(WorkAreaSplitter));
			((System.Windows.Forms.Control)(DeviceListPanel)).BackColor = System.Drawing.Color.Transparent;
			((BSE.Windows.Forms.BasePanel)(DeviceListPanel)).CaptionFont = new System.Drawing.Font("Trebuchet MS", 12.5f, System.Drawing.FontStyle.Bold);
			((BSE.Windows.Forms.BasePanel)(DeviceListPanel)).CaptionHeight = 27;
			((System.Windows.Forms.Control)(DeviceListPanel)).Controls.Add(((System.Windows.Forms.Control)(MainGridView)));
			resources.ApplyResources(((object)(DeviceListPanel)), "DeviceListPanel");
			((System.Windows.Forms.Control)(DeviceListPanel)).ForeColor = System.Drawing.SystemColors.ControlText;
			((BSE.Windows.Forms.BasePanel)(DeviceListPanel)).Image = ((System.Drawing.Image)(null));
			DeviceListPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((System.Windows.Forms.Control)(DeviceListPanel)).MinimumSize = new System.Drawing.Size(27, 27);
			((System.Windows.Forms.Control)(DeviceListPanel)).Name = "DeviceListPanel";
			((BSE.Windows.Forms.BasePanel)(DeviceListPanel)).PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			((BSE.Windows.Forms.BasePanel)(DeviceListPanel)).ToolTipTextCloseIcon = null;
			((BSE.Windows.Forms.BasePanel)(DeviceListPanel)).ToolTipTextExpandIconPanelCollapsed = null;
			((BSE.Windows.Forms.BasePanel)(DeviceListPanel)).ToolTipTextExpandIconPanelExpanded = null;
			// 
			// MainGridView
			// 
			resources.ApplyResources(((object)(MainGridView)), "MainGridView");
			MainGridView.Name = "MainGridView";
			MainGridView.StatusSource = null;
			// 
			// MessagePanel
			// 
			MessagePanel.AssociatedSplitter = ((System.Windows.Forms.Splitter)(WorkAreaSplitter));
			((System.Windows.Forms.Control)(MessagePanel)).BackColor = System.Drawing.Color.Transparent;
			((BSE.Windows.Forms.BasePanel)(MessagePanel)).CaptionFont = new System.Drawing.Font("Segoe UI", 10f);
			((BSE.Windows.Forms.BasePanel)(MessagePanel)).CaptionHeight = 27;
			((System.Windows.Forms.Control)(MessagePanel)).Controls.Add(((System.Windows.Forms.Control)(eventInfoView1)));
			resources.ApplyResources(((object)(MessagePanel)), "MessagePanel");
			((System.Windows.Forms.Control)(MessagePanel)).ForeColor = System.Drawing.SystemColors.ControlText;
			((BSE.Windows.Forms.BasePanel)(MessagePanel)).Image = ((System.Drawing.Image)(null));
			MessagePanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((System.Windows.Forms.Control)(MessagePanel)).MinimumSize = new System.Drawing.Size(27, 27);
			((System.Windows.Forms.Control)(MessagePanel)).Name = "MessagePanel";
			((BSE.Windows.Forms.BasePanel)(MessagePanel)).PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			((BSE.Windows.Forms.BasePanel)(MessagePanel)).ToolTipTextCloseIcon = null;
			((BSE.Windows.Forms.BasePanel)(MessagePanel)).ToolTipTextExpandIconPanelCollapsed = null;
			((BSE.Windows.Forms.BasePanel)(MessagePanel)).ToolTipTextExpandIconPanelExpanded = null;
			// 
			// eventInfoView1
			// 
			resources.ApplyResources(((object)(eventInfoView1)), "eventInfoView1");
			eventInfoView1.Name = "eventInfoView1";
			// 
			// LeftSplitter
			// 
			((System.Windows.Forms.Control)(LeftSplitter)).BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(((object)(LeftSplitter)), "LeftSplitter");
			((System.Windows.Forms.Control)(LeftSplitter)).Name = "LeftSplitter";
			((System.Windows.Forms.Splitter)(LeftSplitter)).TabStop = false;
			// 
			// RightSplitter
			// 
			((System.Windows.Forms.Control)(RightSplitter)).BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(((object)(RightSplitter)), "RightSplitter");
			((System.Windows.Forms.Control)(RightSplitter)).Name = "RightSplitter";
			((System.Windows.Forms.Splitter)(RightSplitter)).TabStop = false;
			// 
			// LeftPanel
			// 
			LeftPanel.AssociatedSplitter = ((System.Windows.Forms.Splitter)(LeftSplitter));
			((System.Windows.Forms.Control)(LeftPanel)).BackColor = System.Drawing.Color.Transparent;
			((BSE.Windows.Forms.BasePanel)(LeftPanel)).CaptionFont = new System.Drawing.Font("Trebuchet MS", 12.5f, System.Drawing.FontStyle.Bold);
			((BSE.Windows.Forms.BasePanel)(LeftPanel)).CaptionHeight = 27;
			((System.Windows.Forms.Control)(LeftPanel)).Controls.Add(((System.Windows.Forms.Control)(TaskView)));
			resources.ApplyResources(((object)(LeftPanel)), "LeftPanel");
			((System.Windows.Forms.Control)(LeftPanel)).ForeColor = System.Drawing.SystemColors.ControlText;
			((BSE.Windows.Forms.BasePanel)(LeftPanel)).Image = ((System.Drawing.Image)(null));
			LeftPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((System.Windows.Forms.Control)(LeftPanel)).MinimumSize = new System.Drawing.Size(27, 27);
			((System.Windows.Forms.Control)(LeftPanel)).Name = "LeftPanel";
			((BSE.Windows.Forms.BasePanel)(LeftPanel)).PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			((BSE.Windows.Forms.BasePanel)(LeftPanel)).ShowCloseIcon = true;
			((BSE.Windows.Forms.BasePanel)(LeftPanel)).ShowExpandIcon = true;
			((BSE.Windows.Forms.BasePanel)(LeftPanel)).ToolTipTextCloseIcon = "close panel1";
			((BSE.Windows.Forms.BasePanel)(LeftPanel)).ToolTipTextExpandIconPanelCollapsed = "maximize panel1";
			((BSE.Windows.Forms.BasePanel)(LeftPanel)).ToolTipTextExpandIconPanelExpanded = "minimize panel1";
			// 
			// TaskView
			// 
			resources.ApplyResources(((object)(TaskView)), "TaskView");
			((System.Windows.Forms.Control)(TaskView)).ForeColor = System.Drawing.SystemColors.ControlText;
			TaskView.Name = "TaskView";
			TaskView.StatusSource = null;
			// 
			// RightPanel
			// 
			RightPanel.AssociatedSplitter = ((System.Windows.Forms.Splitter)(RightSplitter));
			((System.Windows.Forms.Control)(RightPanel)).BackColor = System.Drawing.Color.Transparent;
			((BSE.Windows.Forms.BasePanel)(RightPanel)).CaptionFont = new System.Drawing.Font("Trebuchet MS", 12.5f, System.Drawing.FontStyle.Bold);
			((BSE.Windows.Forms.BasePanel)(RightPanel)).CaptionHeight = 27;
			((System.Windows.Forms.Control)(RightPanel)).Controls.Add(((System.Windows.Forms.Control)(InfoView)));
			resources.ApplyResources(((object)(RightPanel)), "RightPanel");
			((System.Windows.Forms.Control)(RightPanel)).ForeColor = System.Drawing.SystemColors.ControlText;
			((BSE.Windows.Forms.BasePanel)(RightPanel)).Image = ((System.Drawing.Image)(null));
			RightPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((System.Windows.Forms.Control)(RightPanel)).MinimumSize = new System.Drawing.Size(27, 27);
			((System.Windows.Forms.Control)(RightPanel)).Name = "RightPanel";
			((BSE.Windows.Forms.BasePanel)(RightPanel)).PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
			((BSE.Windows.Forms.BasePanel)(RightPanel)).ShowCloseIcon = true;
			((BSE.Windows.Forms.BasePanel)(RightPanel)).ShowExpandIcon = true;
			RightPanel.ShowTransparentBackground = false;
			((BSE.Windows.Forms.BasePanel)(RightPanel)).ToolTipTextCloseIcon = "close panel1";
			((BSE.Windows.Forms.BasePanel)(RightPanel)).ToolTipTextExpandIconPanelCollapsed = "maximize panel1";
			((BSE.Windows.Forms.BasePanel)(RightPanel)).ToolTipTextExpandIconPanelExpanded = "minimize panel1";
			// 
			// InfoView
			// 
			resources.ApplyResources(((object)(InfoView)), "InfoView");
			InfoView.Name = "InfoView";
			InfoView.StatusSource = null;
			// 
			// ButtomPanel
			// 
			ButtomPanel.AssociatedSplitter = ((System.Windows.Forms.Splitter)(null));
			((System.Windows.Forms.Control)(ButtomPanel)).BackColor = System.Drawing.Color.Transparent;
			((BSE.Windows.Forms.BasePanel)(ButtomPanel)).CaptionFont = new System.Drawing.Font("Trebuchet MS", 12.5f, System.Drawing.FontStyle.Bold);
			((BSE.Windows.Forms.BasePanel)(ButtomPanel)).CaptionHeight = 27;
			((System.Windows.Forms.Control)(ButtomPanel)).Controls.Add(((System.Windows.Forms.Control)(StatusView)));
			resources.ApplyResources(((object)(ButtomPanel)), "ButtomPanel");
			((System.Windows.Forms.Control)(ButtomPanel)).ForeColor = System.Drawing.SystemColors.ControlText;
			((BSE.Windows.Forms.BasePanel)(ButtomPanel)).Image = ((System.Drawing.Image)(null));
			ButtomPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((System.Windows.Forms.Control)(ButtomPanel)).MinimumSize = new System.Drawing.Size(27, 27);
			((System.Windows.Forms.Control)(ButtomPanel)).Name = "ButtomPanel";
			((BSE.Windows.Forms.BasePanel)(ButtomPanel)).PanelStyle = BSE.Windows.Forms.PanelStyle.Default;
			ButtomPanel.ShowCaptionbar = false;
			((BSE.Windows.Forms.BasePanel)(ButtomPanel)).ToolTipTextCloseIcon = null;
			((BSE.Windows.Forms.BasePanel)(ButtomPanel)).ToolTipTextExpandIconPanelCollapsed = null;
			((BSE.Windows.Forms.BasePanel)(ButtomPanel)).ToolTipTextExpandIconPanelExpanded = null;
			// 
			// StatusView
			// 
			resources.ApplyResources(((object)(StatusView)), "StatusView");
			StatusView.Name = "StatusView";
			StatusView.StatusSource = null;
			// 
			// TopPanel
			// 
			TopPanel.AssociatedSplitter = ((System.Windows.Forms.Splitter)(null));
			((System.Windows.Forms.Control)(TopPanel)).BackColor = System.Drawing.Color.Transparent;
			((BSE.Windows.Forms.BasePanel)(TopPanel)).CaptionFont = new System.Drawing.Font("Trebuchet MS", 12.5f, System.Drawing.FontStyle.Bold);
			((BSE.Windows.Forms.BasePanel)(TopPanel)).CaptionHeight = 27;
			((System.Windows.Forms.Control)(TopPanel)).Controls.Add(((System.Windows.Forms.Control)(ToolbarView)));
			resources.ApplyResources(((object)(TopPanel)), "TopPanel");
			((System.Windows.Forms.Control)(TopPanel)).ForeColor = System.Drawing.SystemColors.ControlText;
			((BSE.Windows.Forms.BasePanel)(TopPanel)).Image = ((System.Drawing.Image)(null));
			TopPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			((System.Windows.Forms.Control)(TopPanel)).MinimumSize = new System.Drawing.Size(27, 27);
			((System.Windows.Forms.Control)(TopPanel)).Name = "TopPanel";
			((BSE.Windows.Forms.BasePanel)(TopPanel)).PanelStyle = BSE.Windows.Forms.PanelStyle.Default;
			TopPanel.ShowCaptionbar = false;
			TopPanel.ShowTransparentBackground = false;
			((BSE.Windows.Forms.BasePanel)(TopPanel)).ToolTipTextCloseIcon = null;
			((BSE.Windows.Forms.BasePanel)(TopPanel)).ToolTipTextExpandIconPanelCollapsed = null;
			((BSE.Windows.Forms.BasePanel)(TopPanel)).ToolTipTextExpandIconPanelExpanded = null;
			// 
			// ToolbarView
			// 
			resources.ApplyResources(((object)(ToolbarView)), "ToolbarView");
			ToolbarView.Name = "ToolbarView";
			ToolbarView.StatusSource = null;
			// 
			// MainForm
			// 
			resources.ApplyResources(((object)(this)), "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.SystemColors.Control;
			Controls.Add(((System.Windows.Forms.Control)(WorkArea)));
			Controls.Add(((System.Windows.Forms.Control)(ButtomPanel)));
			Controls.Add(((System.Windows.Forms.Control)(TopPanel)));
			Name = "MainForm";
			Tag = "";
			Text = MIVEVO.GUI.Properties.Settings.Default.MainTitel;
			WindowState = System.Windows.Forms.FormWindowState.Maximized;
			Load += MainForm_Load;
			FormClosing += MainForm_FormClosing;
			((System.Windows.Forms.Control)(WorkArea)).ResumeLayout(false);
			((System.Windows.Forms.Control)(DeviceListPanel)).ResumeLayout(false);
			((System.Windows.Forms.Control)(MessagePanel)).ResumeLayout(false);
			((System.Windows.Forms.Control)(LeftPanel)).ResumeLayout(false);
			((System.Windows.Forms.Control)(RightPanel)).ResumeLayout(false);
			((System.Windows.Forms.Control)(ButtomPanel)).ResumeLayout(false);
			((System.Windows.Forms.Control)(TopPanel)).ResumeLayout(false);
			ResumeLayout(false);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MainForm()
		{
			// Bootstrapper runs before the model, controllers and dialog host are created.
			Startup.Bootstrapper.Initialize();
			AppStatus = new MIVEVO.GUI.Model.ApplicationModel();
			controllers = new ControllerSet();
			dialogHost = new Dialogs.DialogHost();
			toolStripRenderer = new BSE.Windows.Forms.Office2007Renderer();

			// The form stays hidden until InitializeApplication calls Show at the end of start-up.
			Hide();

			// The splash screen runs on its own background thread, so it can update while this
			// thread builds the form. As a background thread, it does not keep the process alive.
			System.Threading.Thread splashThread = new System.Threading.Thread(new System.Threading.ThreadStart(Dialogs.SplashScreen.RunSplash));
			splashThread.IsBackground = true;
			splashThread.Start();
			
			// The grid licence key is set before InitializeComponent creates MainGridView.
			Xceed.Grid.Licenser.LicenseKey = "<xceed-grid-license-key>";
			
			Dialogs.SplashScreen.SetStatus("Loading Items...");

			new MIVEVO.Device.AbstractDevice();
			InitializeComponent();
			
			// logger is assigned only here, after the layout is built. Load and later handlers can
			// use it, but nothing earlier in the constructor can.
			logger = MIVEVO.Logger.GUILogger;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void MainForm_Load(object sender, System.EventArgs args)
		{
			// Mono re-creates the window's handle when ShowInTaskbar changes (minimising to the tray)
			// and raises Load again: once the start-up has made the device list, it does not run again.
			if (AppStatus.DeviceList != null)
			{
				return;
			}

			// The splash is hidden so the license and disclaimer dialogs are visible.
			// InitializeApplication shows it again.
			Dialogs.SplashScreen.HideSplash();

			License p = License.Instance();
			if (!p.Valid)
			{
				ShowLicenseDialog();
				// If the license is still invalid after the dialog, start-up stops here: no timer
				// is started, and the form stays hidden.
				if (!p.Valid)
				{
					return;
				}
			}
			
			logger.Info(p.LicenseString);
			// The license's MaxDevices is stored in the device list type's static ForegroundIndex.
			MIVEVO.Device.AbstractDeviceBindingList.ForegroundIndex = p.MaxDevices;

			Controllers.DisclaimerDialog q = new Controllers.DisclaimerDialog();
			if (q.NeedToShow)
			{
				// Any result other than OK on the disclaimer closes the form instead of starting
				// the application.
				if (q.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				{
					Close();
					return;
				}
			}

			// Tick is raised from the message loop, so the heavy start-up runs only after Load has
			// returned.
			startupTimer.Enabled = true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
		{
			// Settings are saved on every close, after FormClosing has stored the panel layout.
			MIVEVO.GUI.Properties.Settings.Default.Save();

			base.OnFormClosed(e);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void startupTimer_Tick(object sender, System.EventArgs args)
		{
			// The timer is switched off first, so a single tick runs InitializeApplication once.
			startupTimer.Enabled = false;
			InitializeApplication();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void InitializeApplication()
		{
			Dialogs.SplashScreen.ShowSplash();

			ApplyColorSchema(MIVEVO.GUI.Properties.Settings.Default.ColorSchema);

			Dialogs.SplashScreen.SetStatus("Initialize...");

			// The model listener is attached before the file name and ApplicationStarted are set
			// below, so those changes already refresh the title.
			RegisterStatusEvents();

			Dialogs.SplashScreen.SetStatus("Prepare...");
			
			// Assigning DeviceList here is what makes a repeated Load return early.
			AppStatus.DeviceList = new MIVEVO.Device.AbstractDeviceBindingList();
			AppStatus.FirmwareDepot = new MIVEVO.Firmware.FirmwareDepot();
			AppStatus.ConfigDepot = new MIVEVO.Config.ConfigDepot();

			// Controllers come before views and after the depots and list exist, since both are
			// built over the filled model.
			InitializeControllers();
			InitializeViews();

			Dialogs.SplashScreen.SetStatus("Update...");

			// Restore needs the controllers in place, because setting DeviceListFileName on the
			// model may load a list.
			RestoreFormSettings();

			// From here on, a change to the ColorSchema setting reapplies the colours at runtime.
			MIVEVO.GUI.Properties.Settings.Default.PropertyChanged += Settings_PropertyChanged;

			Dialogs.SplashScreen.SetStatus("Startup done !");

			logger.Info("Applikation gestartet");
			logger.Info("Benutzer: {0}", System.Environment.UserName);

			Show();
			Activate();
			// Set last, so the model change it raises refreshes the title once the window is
			// shown.
			AppStatus.ApplicationStarted = true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void InitializeViews()
		{
			// The help form, tray icon and discover dialog all get the same AppStatus.
			helpForm = new HelpView();
			trayIconView = new NotifyAreaController(this);
			// Opens itself (modal) when the task pane's "search network" sets DeviceListDiscover.
			discoverDialog = new Discovery.Discover(AppStatus);

			// The designer left StatusSource null on these views. From here on they follow
			// AppStatus.
			StatusView.StatusSource = AppStatus;
			TaskView.StatusSource = AppStatus;
			MainGridView.StatusSource = AppStatus;
			ToolbarView.StatusSource = AppStatus;

			helpForm.StatusSource = AppStatus;
			trayIconView.StatusSource = AppStatus;
			InfoView.StatusSource = AppStatus;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void InitializeControllers()
		{
			controllers.DeviceListController = new DeviceListLogic.DeviceListController(AppStatus);
			controllers.DeviceController = new GBJKHPHLELMFMJLDFAFNKIGDNFEFCFMGGAIG.KOLBKLNGEEOBEIFKCNCPCBBHBDKABCNIFGCC(AppStatus);
			controllers.FirmwareController = new Controllers.FirmwareController(AppStatus);
			controllers.SnmpController = new SNMP.EvSNMP(AppStatus);
			controllers.StatusProvider = new SNMP.StatusProvider(AppStatus);
			controllers.ConfigController = new GBJKHPHLELMFMJLDFAFNKIGDNFEFCFMGGAIG.ViewStateController(AppStatus);
			controllers.FilterController = new Controllers.FilterController(AppStatus);
			controllers.HelpController = new Controllers.HelpController(AppStatus);
			controllers.ApplicationController = new Main.MainView(AppStatus);
			controllers.PlugInScheduler = new FormMain(AppStatus);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void RestoreFormSettings()
		{
			// Panel expand state, visibility and width are restored for both side panels.
			MIVEVO.GUI.FormSettings v = new MIVEVO.GUI.FormSettings();
			RightPanel.Expand = v.RightPanelExpand;
			RightPanel.Visible = v.RightPanelVisible;
			RightPanel.Width = v.RightPanelWidth;

			LeftPanel.Expand = v.LeftPanelExpand;
			LeftPanel.Visible = v.LeftPanelVisible;
			LeftPanel.Width = v.LeftPanelWidth;

			try
			{
				// Setting the file name on the model may throw. If it does, the saved name is
				// cleared and saved, so the next start does not fail on the same file.
				AppStatus.DeviceListFileName = v.DeviceListFileName;
			}
			catch (Exception e)
			{
				logger.InfoException("Kann Geräteliste nicht laden.", e);
				v.DeviceListFileName = "";
				v.Save();
			}

			var settings = AppStatus.UserFilterSettings;
			// Looks for the user filter whose ID matches the saved FilterViewID. If there is none,
			// the binding source keeps its current position.
			var userFilter = settings.Where(x => x.ID == MIVEVO.GUI.Properties.Settings.Default.FilterViewID).FirstOrDefault();
			if (userFilter != null)
			{
				int pos = AppStatus.UserFiterSettingsBindingListBindingSource.List.IndexOf(userFilter);
				// IndexOf returns -1 when the filter is not in the source's list, and then the
				// position is left unchanged.
				if (pos != -1)
				{
					AppStatus.UserFiterSettingsBindingListBindingSource.Position = pos;
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs args)
		{
			// A minimized window with unsaved device list changes is restored and brought to the
			// front before closing goes on.
			if (WindowState == System.Windows.Forms.FormWindowState.Minimized)
			{
				if (AppStatus.DeviceListDirty)
				{
					WindowState = System.Windows.Forms.FormWindowState.Maximized;
					Show();
					BringToFront();
				}
			}

			// Layout and file name are saved only when the window is not minimized. A minimized
			// window with a clean list skips this step.
			if (WindowState != System.Windows.Forms.FormWindowState.Minimized)
			{
				MIVEVO.GUI.FormSettings v = new MIVEVO.GUI.FormSettings();

				v.RightPanelExpand = RightPanel.Expand;
				v.RightPanelVisible = RightPanel.Visible;
				v.RightPanelWidth = RightPanel.Width;

				v.LeftPanelExpand = LeftPanel.Expand;
				v.LeftPanelVisible = LeftPanel.Visible;
				v.LeftPanelWidth = LeftPanel.Width;

				v.DeviceListFileName = AppStatus.DeviceListFileName;

				v.Save();
			}

			// The cancel flag is cleared, then ApplicationCloseing is raised. Cancel takes
			// whatever ApplicationCancelCloseing holds afterwards. ApplicationClosed is set only
			// when the close is not cancelled.
			AppStatus.ApplicationCancelCloseing = false;
			AppStatus.ApplicationCloseing = true;
			args.Cancel = AppStatus.ApplicationCancelCloseing;
			if (AppStatus.ApplicationCancelCloseing == false)
			{
				AppStatus.ApplicationClosed = true;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void Settings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
		{
			// Only the ColorSchema setting is acted on. Other settings changes are ignored here.
			if (args.PropertyName == "ColorSchema")
			{
				ApplyColorSchema(MIVEVO.GUI.Properties.Settings.Default.ColorSchema);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void ApplyColorSchema(string schemaName)
		{
			Type colorTableType = null;

			// Only "Black", "Silver" and "Blue" map to a colour table. Any other name leaves
			// colorTableType null, and nothing changes.
			if (schemaName == "Black")
			{
				colorTableType = typeof(BSE.Windows.Forms.Office2007BlackColorTable);
			}
			if (schemaName == "Silver")
			{
				colorTableType = typeof(BSE.Windows.Forms.Office2007SilverColorTable);
			}
			if (schemaName == "Blue")
			{
				colorTableType = typeof(BSE.Windows.Forms.Office2007BlueColorTable);
			}

			if (colorTableType != null)
			{
				BSE.Windows.Forms.ProfessionalColorTable t = Activator.CreateInstance(colorTableType) as BSE.Windows.Forms.ProfessionalColorTable;
				// A table equal to currentColorTable is not applied again.
				if (t != null && t.Equals(currentColorTable) == false)
				{
					var colors = t.PanelColorTable;
					if (colors != null)
					{
						// Panel colours are pushed to the form's top-level controls through
						// PanelSettingsManager.
						BSE.Windows.Forms.PanelSettingsManager.SetPanelProperties(Controls, colors);
					}

					currentColorTable = t;
					// A new renderer of the current renderer's runtime type is built with the
					// table as its constructor argument, starting from Office2007Renderer. That
					// type therefore needs a constructor taking the colour table.
					toolStripRenderer = Activator.CreateInstance(toolStripRenderer.GetType(), t) as System.Windows.Forms.ToolStripProfessionalRenderer;
					System.Windows.Forms.ToolStripManager.Renderer = toolStripRenderer;
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void ShowLicenseDialog()
		{
			dradaTia.enNetConfigurator.GUI.LicenseDialog v = new dradaTia.enNetConfigurator.GUI.LicenseDialog();
			// The dialog's own LicenseManager decides the outcome. Cancel with an invalid license
			// closes the form. Any other outcome copies its MaxDevices into ForegroundIndex.
			if (v.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
			{
				if (v.LicenseManager.Valid == false)
				{
					Close();
					return;
				}
			}
			MIVEVO.Device.AbstractDeviceBindingList.ForegroundIndex = v.LicenseManager.MaxDevices;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void RegisterStatusEvents()
		{
			AppStatus.PropertyChanged += Status_PropertyChanged;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
		{
			// Model changes are handled by property name. Names not listed here are ignored.
			switch (args.PropertyName)
			{
				case "DeviceListFileName":
				case "DeviceListDirty":
				case "ApplicationStarted":
					// The title is built from the application title, the file name and a star when
					// the list is dirty. For example, title "X", file "a.xml" and a dirty list
					// give "X - a.xml*".
					this.Text = string.Format("{0} - {1}{2}", MIVEVO.Helper.Environment.ApplicationTitle, AppStatus.DeviceListFileName, AppStatus.DeviceListDirty ? "*" : "");
					break;

				case "ApplicationOptionSettings":
					// The settings dialog opens modally, owned by this form.
					BelbeTro_GUI.SettingsDialog p = new BelbeTro_GUI.SettingsDialog();
					p.ShowDialog(this);
					break;

				case "HelpIndex":
					// The help index is shown by making the right panel visible and expanded.
					RightPanel.Visible = true;
					RightPanel.Expand = true;
					break;

				case "HelpContent":
					this.helpForm.Show();
					break;

				case "ApplicationCloseCommand":
					this.Close();
					break;

				case "ApplicationShowLicenseDialog":
					ShowLicenseDialog();
					break;
			}
		}

		/// <summary>
		/// A plain holder for the controllers. Being a struct stored in a field, it is filled in
		/// place by the assignments in InitializeControllers.
		/// </summary>
		struct ControllerSet
		{
			public DeviceListLogic.DeviceListController DeviceListController;
			public SNMP.EvSNMP SnmpController;
			public SNMP.StatusProvider StatusProvider;
			public GBJKHPHLELMFMJLDFAFNKIGDNFEFCFMGGAIG.ViewStateController ConfigController;
			public Controllers.FirmwareController FirmwareController;
			public GBJKHPHLELMFMJLDFAFNKIGDNFEFCFMGGAIG.KOLBKLNGEEOBEIFKCNCPCBBHBDKABCNIFGCC DeviceController;
			public Controllers.HelpController HelpController;
			public Controllers.FilterController FilterController;
			public Main.MainView ApplicationController;
			public FormMain PlugInScheduler;
		}
	}
}
