/*
 * Builds a UserControl made of four expandable panels: a set of command buttons, a user filter
 * view, a configuration depot view and a firmware depot view. Clicking a button does no work in
 * this control. It only sets a request flag on the shared ApplicationModel. That same model is
 * passed to the three child views through StatusSource, and its PropertyChanged event can expand
 * the firmware depot panel. The Save button's Enabled state follows the license object's
 * SaveAllowed value. StatusSource must be assigned before any button is clicked.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using BSE.Windows.Forms;

using MIVEVO.Config;
using MIVEVO.Controls;
using MIVEVO.ValidationRules;
using MIVEVO.Device;
using MIVEVO.Firmware;
using MIVEVO.GUI.Views;

using Button = System.Windows.Forms.Button;




namespace MIVEVO.GUI {

  ///<summary>
  /// This is a class for the TaskView for the Filter and Depots.
  ///</summary>
  internal class TaskView : UserControl {
    /// <summary>
    /// Keeps the license instance that serves as the data source for the Save button's Enabled
    /// binding.
    /// </summary>
    MIVEVO.GUI.License
      userRights;
    /// <summary>
    /// Stays null until StatusSource is given a non-null model, and every click handler
    /// dereferences it.
    /// </summary>
    private MIVEVO.GUI.Model.ApplicationModel
      statusSource;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Holds the four panels in the order they are added: StartHere, Filter, ConfigDepot and
    /// FirmwareDepot.
    /// </summary>
    private BSE.Windows.Forms.XPanderPanelList TaskPanelList;
    private BSE.Windows.Forms.XPanderPanel LeftPanelStartHere;
    private MIVEVO.Controls.GlassButton StartHereListExportExcel;
    private MIVEVO.Controls.GlassButton StartHereSearchNetwork;
    private MIVEVO.Controls.GlassButton StartHereLoad;
    private BSE.Windows.Forms.XPanderPanel FilterPanel;
    private BSE.Windows.Forms.XPanderPanel FirmwareDepotPanel;
    private MIVEVO.Controls.GlassButton StartHerePrint;
    private MIVEVO.Controls.GlassButton StartHereClear;
    private MIVEVO.Controls.GlassButton StartHereSave;
    private MIVEVO.Controls.GlassButton StartHereListImportExcel;
    /// <summary>
    /// Hosts the nine command buttons. Each button's colours are bound to the application settings,
    /// so they change when those settings change.
    /// </summary>
    private BSE.Windows.Forms.Panel StartHereBackground;
    private MIVEVO.Controls.GlassButton StartHereAddOne;
    /// <summary>
    /// This view and the two depot views receive their model only through StatusSource; the
    /// designer sets each of them to null.
    /// </summary>
    private UserFilterView UserFilterView;
    private FirmwareDepotView FirmwareDepotView;
    private MIVEVO.Controls.GlassButton StartHereExit;
    private BSE.Windows.Forms.XPanderPanel ConfigDepotPanel;
    private ConfigDepotViewPanel ConfigDepotView;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    public TaskView() {
      // Runs before InitializeComponent, so that step is complete before any control of this view
      // is built.
      Runtime.Startup.
        Initialize();

      InitializeComponent();

      // Must come after InitializeComponent, because StartHereSave does not exist before it runs.
      userRights=
        MIVEVO.GUI.License.
        Instance();
      // Enables or disables Save whenever the license's SaveAllowed value changes, so no click
      // handler needs to check the right.
      StartHereSave.DataBindings.
        Add("Enabled", userRights,
        "SaveAllowed");
    }

    public MIVEVO.GUI.Model.ApplicationModel
        StatusSource {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
        MethodImplOptions.NoInlining)]
      get { return statusSource; }
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
        MethodImplOptions.NoInlining)]
      set {
        // A null value is ignored, so the previous model and its subscription stay in place.
        if (value==null)
          return;
        statusSource=value;
        // All three child views share this one model, so a flag set in one view is visible to the
        // others.
        UserFilterView.StatusSource=statusSource;
        FirmwareDepotView.StatusSource=statusSource;
        ConfigDepotView.StatusSource=statusSource;

        // Make the event reasonable to inspect the firmware depot
        statusSource.PropertyChanged+=StatusSourcePropertyChanged;
      }
    }

    /// <summary>
    /// The event is being cought when the firmware depot is to be displayed.
    /// Change suitably the panel layout.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    void StatusSourcePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
      // Only ApplicationShowFirmwareDepot is handled; every other property name is ignored.
      switch (e.PropertyName) {
        case "ApplicationShowFirmwareDepot":
          // Expanding this panel through the list collapses whichever other panel was open, as the
          // panel list manages it.
          TaskPanelList.Expand(FirmwareDepotPanel);
          break;
      }
    }

    // Collect the visible devices for printing
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    void PrintDeviceList(object sender, EventArgs e) {
      // Sets the same flag as StartHerePrintClick; InitializeComponent wires no control to this
      // method.
      statusSource.DeviceListPrint=true;
    }

    // Ask for printing the device list
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    void StartHerePrintClick(object sender, EventArgs e) {
      // Each handler below only sets a true flag on the model. If StatusSource was never assigned,
      // the flag cannot be set and the click throws.
      statusSource.DeviceListPrint=true;
    }

    // Ask for clearing the device list
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    void StartHereClearClick(object sender, EventArgs e) {
      statusSource.DeviceListClear=true;
    }

    // Ask for loading the device list
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    void StartHereLoadClick(object sender, EventArgs e) {
      statusSource.DeviceListLoad=true;
    }

    // Ask the callers for exporting to a file
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    void StartHereListExportExcelClick(object sender, EventArgs e) {
      statusSource.DeviceListExport=true;
    }

    // Ask the callers for importing from a file
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    void StartHereListImportExcelClick(object sender, EventArgs e) {
      statusSource.DeviceListImport=true;
    }

    // Ask for manual addition of a device
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    void StartHereAddOneClick(object sender, EventArgs e) {
      statusSource.DeviceListAddManually=true;
    }

    // Ask for the network discovery
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    void StartHereSearchNetworkClick(object sender, EventArgs e) {
      statusSource.DeviceListDiscover=true;
    }

    // Ask for saving the device list
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    void StartHereSaveClick(object sender, EventArgs e) {
      statusSource.DeviceListSave=true;
    }

    // Ask for closing the application
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    void StartHereExitClick(object sender, EventArgs e) {
      // Closing is requested through the model rather than by closing a form directly.
      statusSource.ApplicationCloseCommand=true;
    }

    /// <summary>
    /// Dispose the component of the dialog.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing) {
      // The container is disposed only on an explicit Dispose and when it exists; finalizer calls
      // skip it.
      if (disposing&&components!=null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Implementation of the Microsoft code. Constructs the form and its components.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.
      MethodImplOptions.NoInlining)]
    void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.
        ComponentResourceManager(typeof(MIVEVO.GUI.TaskView));
      this.TaskPanelList=
        new BSE.Windows.Forms.XPanderPanelList();
      this.LeftPanelStartHere=
        new BSE.Windows.Forms.XPanderPanel();
      this.StartHereBackground=
        new BSE.Windows.Forms.Panel();
      this.StartHereExit=
        new MIVEVO.Controls.GlassButton();
      this.StartHereAddOne=
        new MIVEVO.Controls.GlassButton();
      this.StartHereLoad=
        new MIVEVO.Controls.GlassButton();
      this.StartHereListImportExcel=
        new MIVEVO.Controls.GlassButton();
      this.StartHereSearchNetwork=
        new MIVEVO.Controls.GlassButton();
      this.StartHereSave=
        new MIVEVO.Controls.GlassButton();
      this.StartHereListExportExcel=
        new MIVEVO.Controls.GlassButton();
      this.StartHerePrint=
        new MIVEVO.Controls.GlassButton();
      this.StartHereClear=
        new MIVEVO.Controls.GlassButton();
      this.FilterPanel=
        new BSE.Windows.Forms.XPanderPanel();
      this.ConfigDepotPanel=
        new BSE.Windows.Forms.XPanderPanel();
      this.FirmwareDepotPanel=
        new BSE.Windows.Forms.XPanderPanel();
      this.UserFilterView=
        new UserFilterView();
      this.ConfigDepotView=
        new ConfigDepotViewPanel();
      this.FirmwareDepotView=
        new FirmwareDepotView();
      this.TaskPanelList.SuspendLayout();
      this.LeftPanelStartHere.SuspendLayout();
      this.StartHereBackground.SuspendLayout();
      this.FilterPanel.SuspendLayout();
      this.ConfigDepotPanel.SuspendLayout();
      this.FirmwareDepotPanel.SuspendLayout();
      this.SuspendLayout();
      //
      // TaskPanelList
      //
      this.TaskPanelList.CaptionStyle=
        BSE.Windows.Forms.CaptionStyle.Normal;
      this.TaskPanelList.Controls.Add(
        this.LeftPanelStartHere);
      this.TaskPanelList.Controls.Add(
        this.FilterPanel);
      this.TaskPanelList.Controls.Add(
        this.ConfigDepotPanel);
      this.TaskPanelList.Controls.Add(
        this.FirmwareDepotPanel);
      resources.ApplyResources(this.TaskPanelList,
        "TaskPanelList");
      this.TaskPanelList.GradientBackground=Color.Empty;
      this.TaskPanelList.Name="TaskPanelList";
      this.TaskPanelList.PanelColors=null;
      this.TaskPanelList.PanelStyle=
        BSE.Windows.Forms.PanelStyle.Office2007;
      //
      // LeftPanelStartHere
      //
      this.LeftPanelStartHere.CaptionFont=new Font("Segoe UI",
        12F,FontStyle.Regular);
      this.LeftPanelStartHere.Controls.Add(
        this.StartHereBackground);
      this.LeftPanelStartHere.Expand=true;
      this.LeftPanelStartHere.ForeColor=SystemColors.ControlText;
      this.LeftPanelStartHere.Image=
        MIVEVO.GUI.Properties.Resources.VistaStartHere;
      this.LeftPanelStartHere.Name="LeftPanelStartHere";
      this.LeftPanelStartHere.PanelStyle=
        BSE.Windows.Forms.PanelStyle.Office2007;
      resources.ApplyResources(this.LeftPanelStartHere,
        "LeftPanelStartHere");
      this.LeftPanelStartHere.ToolTipTextCloseIcon=null;
      this.LeftPanelStartHere.ToolTipTextExpandIconPanelCollapsed=
        null;
      this.LeftPanelStartHere.ToolTipTextExpandIconPanelExpanded=
        null;
      //
      // StartHereBackground
      //
      this.StartHereBackground.AssociatedSplitter=null;
      this.StartHereBackground.BackColor=Color.Black;
      this.StartHereBackground.CaptionFont=new Font("Segoe UI",
        11.75F,FontStyle.Bold);
      this.StartHereBackground.CaptionHeight=27;
      this.StartHereBackground.Controls.Add(
        this.StartHereExit);
      this.StartHereBackground.Controls.Add(
        this.StartHereAddOne);
      this.StartHereBackground.Controls.Add(
        this.StartHereLoad);
      this.StartHereBackground.Controls.Add(
        this.StartHereListImportExcel);
      this.StartHereBackground.Controls.Add(
        this.StartHereSearchNetwork);
      this.StartHereBackground.Controls.Add(
        this.StartHereSave);
      this.StartHereBackground.Controls.Add(
        this.StartHereListExportExcel);
      this.StartHereBackground.Controls.Add(
        this.StartHerePrint);
      this.StartHereBackground.Controls.Add(
        this.StartHereClear);
      this.StartHereBackground.Cursor=Cursors.Default;
      resources.ApplyResources(this.StartHereBackground,
        "StartHereBackground");
      this.StartHereBackground.ForeColor=SystemColors.ControlText;
      this.StartHereBackground.Image=null;
      this.StartHereBackground.LinearGradientMode=
        System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
      this.StartHereBackground.MinimumSize=new Size(27,27);
      this.StartHereBackground.Name="StartHereBackground";
      this.StartHereBackground.PanelStyle=
        BSE.Windows.Forms.PanelStyle.Office2007;
      this.StartHereBackground.ShowCaptionbar=false;
      this.StartHereBackground.ShowTransparentBackground=false;
      this.StartHereBackground.ShowXPanderPanelProfessionalStyle=
        true;
      this.StartHereBackground.ToolTipTextCloseIcon=null;
      this.StartHereBackground.ToolTipTextExpandIconPanelCollapsed=
        null;
      this.StartHereBackground.ToolTipTextExpandIconPanelExpanded=
        null;
      //
      // StartHereExit
      //
      resources.ApplyResources(this.StartHereExit,
        "StartHereExit");
      this.StartHereExit.BackColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonBackColor;
      this.StartHereExit.DataBindings.Add("BackColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonBackColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereExit.DataBindings.Add("ForeColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonForgroundColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereExit.DataBindings.Add("GlowColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonGlowColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereExit.DataBindings.Add("ShineColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonShineColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereExit.ForeColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonForgroundColor;
      this.StartHereExit.GlowColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonGlowColor;
      this.StartHereExit.Image=
        MIVEVO.GUI.Properties.Resources.exit;
      this.StartHereExit.Name="StartHereExit";
      this.StartHereExit.ShineColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonShineColor;
      this.StartHereExit.Click+=
        StartHereExitClick;
      //
      // StartHereAddOne
      //
      resources.ApplyResources(this.StartHereAddOne,
        "StartHereAddOne");
      this.StartHereAddOne.BackColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonBackColor;
      this.StartHereAddOne.DataBindings.Add("BackColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonBackColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereAddOne.DataBindings.Add("ForeColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonForgroundColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereAddOne.DataBindings.Add("GlowColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonGlowColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereAddOne.DataBindings.Add("ShineColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonShineColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereAddOne.ForeColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonForgroundColor;
      this.StartHereAddOne.GlowColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonGlowColor;
      this.StartHereAddOne.Image=
        MIVEVO.GUI.Properties.Resources.Add;
      this.StartHereAddOne.Name="StartHereAddOne";
      this.StartHereAddOne.ShineColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonShineColor;
      this.StartHereAddOne.Click+=
        StartHereAddOneClick;
      //
      // StartHereLoad
      //
      resources.ApplyResources(this.StartHereLoad,
        "StartHereLoad");
      this.StartHereLoad.BackColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonBackColor;
      this.StartHereLoad.DataBindings.Add("ShineColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonShineColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereLoad.DataBindings.Add("GlowColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonGlowColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereLoad.DataBindings.Add("BackColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonBackColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereLoad.DataBindings.Add("ForeColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonForgroundColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereLoad.ForeColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonForgroundColor;
      this.StartHereLoad.GlowColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonGlowColor;
      this.StartHereLoad.Image=
        MIVEVO.GUI.Properties.Resources.fileopen;
      this.StartHereLoad.Name="StartHereLoad";
      this.StartHereLoad.ShineColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonShineColor;
      this.StartHereLoad.Click+=
        StartHereLoadClick;
      //
      // StartHereListImportExcel
      //
      resources.ApplyResources(this.StartHereListImportExcel,
        "StartHereListImportExcel");
      this.StartHereListImportExcel.BackColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonBackColor;
      this.StartHereListImportExcel.DataBindings.Add("BackColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonBackColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereListImportExcel.DataBindings.Add("ForeColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonForgroundColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereListImportExcel.DataBindings.Add("GlowColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonGlowColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereListImportExcel.DataBindings.Add("ShineColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonShineColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereListImportExcel.ForeColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonForgroundColor;
      this.StartHereListImportExcel.GlowColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonGlowColor;
      this.StartHereListImportExcel.Image=
        MIVEVO.GUI.Properties.Resources.excel_import;
      this.StartHereListImportExcel.Name="StartHereListImportExcel";
      this.StartHereListImportExcel.ShineColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonShineColor;
      this.StartHereListImportExcel.Click+=
        StartHereListImportExcelClick;
      //
      // StartHereSearchNetwork
      //
      resources.ApplyResources(this.StartHereSearchNetwork,
        "StartHereSearchNetwork");
      this.StartHereSearchNetwork.BackColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonBackColor;
      this.StartHereSearchNetwork.DataBindings.Add("ForeColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonForgroundColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereSearchNetwork.DataBindings.Add("GlowColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonGlowColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereSearchNetwork.DataBindings.Add("ShineColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonShineColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereSearchNetwork.DataBindings.Add("BackColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonBackColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereSearchNetwork.ForeColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonForgroundColor;
      this.StartHereSearchNetwork.GlowColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonGlowColor;
      this.StartHereSearchNetwork.Image=
        MIVEVO.GUI.Properties.Resources.Search;
      this.StartHereSearchNetwork.Name="StartHereSearchNetwork";
      this.StartHereSearchNetwork.ShineColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonShineColor;
      this.StartHereSearchNetwork.Click+=
        StartHereSearchNetworkClick;
      //
      // StartHereSave
      //
      resources.ApplyResources(this.StartHereSave,
        "StartHereSave");
      this.StartHereSave.BackColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonBackColor;
      this.StartHereSave.DataBindings.Add("ShineColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonShineColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereSave.DataBindings.Add("BackColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonBackColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereSave.DataBindings.Add("GlowColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonGlowColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereSave.DataBindings.Add("ForeColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonForgroundColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereSave.ForeColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonForgroundColor;
      this.StartHereSave.GlowColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonGlowColor;
      this.StartHereSave.Image=
        MIVEVO.GUI.Properties.Resources.filesave;
      this.StartHereSave.Name="StartHereSave";
      this.StartHereSave.ShineColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonShineColor;
      this.StartHereSave.Click+=
        StartHereSaveClick;
      //
      // StartHereListExportExcel
      //
      resources.ApplyResources(this.StartHereListExportExcel,
        "StartHereListExportExcel");
      this.StartHereListExportExcel.BackColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonBackColor;
      this.StartHereListExportExcel.DataBindings.Add("BackColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonBackColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereListExportExcel.DataBindings.Add("ForeColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonForgroundColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereListExportExcel.DataBindings.Add("GlowColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonGlowColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereListExportExcel.DataBindings.Add("ShineColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonShineColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereListExportExcel.ForeColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonForgroundColor;
      this.StartHereListExportExcel.GlowColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonGlowColor;
      this.StartHereListExportExcel.Image=
        MIVEVO.GUI.Properties.Resources.excel_export;
      this.StartHereListExportExcel.Name="StartHereListExportExcel";
      this.StartHereListExportExcel.ShineColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonShineColor;
      this.StartHereListExportExcel.Click+=
        StartHereListExportExcelClick;
      //
      // StartHerePrint
      //
      resources.ApplyResources(this.StartHerePrint,
        "StartHerePrint");
      this.StartHerePrint.BackColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonBackColor;
      this.StartHerePrint.DataBindings.Add("BackColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonBackColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHerePrint.DataBindings.Add("ForeColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonForgroundColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHerePrint.DataBindings.Add("GlowColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonGlowColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHerePrint.DataBindings.Add("ShineColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonShineColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHerePrint.ForeColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonForgroundColor;
      this.StartHerePrint.GlowColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonGlowColor;
      this.StartHerePrint.Image=
        MIVEVO.GUI.Properties.Resources.print;
      this.StartHerePrint.Name="StartHerePrint";
      this.StartHerePrint.ShineColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonShineColor;
      this.StartHerePrint.Click+=
        StartHerePrintClick;
      //
      // StartHereClear
      //
      resources.ApplyResources(this.StartHereClear,
        "StartHereClear");
      this.StartHereClear.BackColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonBackColor;
      this.StartHereClear.DataBindings.Add("BackColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonBackColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereClear.DataBindings.Add("ForeColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonForgroundColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereClear.DataBindings.Add("GlowColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonGlowColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereClear.DataBindings.Add("ShineColor",
        MIVEVO.GUI.Properties.Settings.Default,"ButtonShineColor",true,
        System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
      this.StartHereClear.ForeColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonForgroundColor;
      this.StartHereClear.GlowColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonGlowColor;
      this.StartHereClear.Image=
        MIVEVO.GUI.Properties.Resources.new_doc_1;
      this.StartHereClear.Name="StartHereClear";
      this.StartHereClear.ShineColor=
        MIVEVO.GUI.Properties.Settings.Default.ButtonShineColor;
      this.StartHereClear.Click+=
        StartHereClearClick;
      //
      // FilterPanel
      //
      this.FilterPanel.CaptionFont=new Font("Segoe UI",
        10F,FontStyle.Regular);
      this.FilterPanel.Controls.Add(
        this.UserFilterView);
      this.FilterPanel.ForeColor=SystemColors.ControlText;
      this.FilterPanel.Image=
        MIVEVO.GUI.Properties.Resources.find;
      this.FilterPanel.Name="FilterPanel";
      this.FilterPanel.PanelStyle=PanelStyle.Office2007;
      resources.ApplyResources(this.FilterPanel,
        "FilterPanel");
      this.FilterPanel.ToolTipTextCloseIcon=null;
      this.FilterPanel.ToolTipTextExpandIconPanelCollapsed=
        null;
      this.FilterPanel.ToolTipTextExpandIconPanelExpanded=
        null;
      //
      // ConfigDepotPanel
      //
      this.ConfigDepotPanel.CaptionFont=new Font("Segoe UI",
        10F,FontStyle.Regular);
      this.ConfigDepotPanel.Controls.Add(
        this.ConfigDepotView);
      this.ConfigDepotPanel.ForeColor=SystemColors.ControlText;
      this.ConfigDepotPanel.Image=
        MIVEVO.GUI.Properties.Resources.EditTableHS;
      this.ConfigDepotPanel.Name="ConfigDepotPanel";
      this.ConfigDepotPanel.PanelStyle=PanelStyle.Office2007;
      resources.ApplyResources(this.ConfigDepotPanel,
        "ConfigDepotPanel");
      this.ConfigDepotPanel.ToolTipTextCloseIcon=null;
      this.ConfigDepotPanel.ToolTipTextExpandIconPanelCollapsed=
        null;
      this.ConfigDepotPanel.ToolTipTextExpandIconPanelExpanded=
        null;
      //
      // FirmwareDepotPanel
      //
      this.FirmwareDepotPanel.CaptionFont=new Font("Segoe UI",
        10F,FontStyle.Regular);
      this.FirmwareDepotPanel.Controls.Add(
        this.FirmwareDepotView);
      this.FirmwareDepotPanel.ForeColor=SystemColors.ControlText;
      this.FirmwareDepotPanel.Image=
        MIVEVO.GUI.Properties.Resources.shell32128;
      this.FirmwareDepotPanel.Name="FirmwareDepotPanel";
      this.FirmwareDepotPanel.PanelStyle=PanelStyle.Office2007;
      resources.ApplyResources(this.FirmwareDepotPanel,
        "FirmwareDepotPanel");
      this.FirmwareDepotPanel.ToolTipTextCloseIcon=null;
      this.FirmwareDepotPanel.ToolTipTextExpandIconPanelCollapsed=
        null;
      this.FirmwareDepotPanel.ToolTipTextExpandIconPanelExpanded=
        null;
      //
      // UserFilterView
      //
      resources.ApplyResources(this.UserFilterView,
        "UserFilterView");
      this.UserFilterView.Name="UserFilterView";
      this.UserFilterView.StatusSource=null;
      //
      // ConfigDepotView
      //
      resources.ApplyResources(this.ConfigDepotView,
        "ConfigDepotView");
      this.ConfigDepotView.Name="ConfigDepotView";
      this.ConfigDepotView.StatusSource=null;
      //
      // FirmwareDepotView
      //
      resources.ApplyResources(this.FirmwareDepotView,
        "FirmwareDepotView");
      this.FirmwareDepotView.Name="FirmwareDepotView";
      this.FirmwareDepotView.StatusSource=null;
      //
      // $this
      //
      resources.ApplyResources(this,"$this");
      this.AutoScaleMode=AutoScaleMode.Font;
      this.Controls.Add(this.TaskPanelList);
      this.Name="TaskView";
      this.TaskPanelList.ResumeLayout(false);
      this.LeftPanelStartHere.ResumeLayout(false);
      this.StartHereBackground.ResumeLayout(false);
      this.FilterPanel.ResumeLayout(false);
      this.ConfigDepotPanel.ResumeLayout(false);
      this.FirmwareDepotPanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }

}
