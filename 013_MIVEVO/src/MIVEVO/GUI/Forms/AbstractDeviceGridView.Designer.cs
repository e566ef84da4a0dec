namespace MIVEVO.GUI.Forms
{
    partial class AbstractDeviceGridView
    {
        private System.ComponentModel.IContainer components = null;
        private MIVEVO.Controls.DGV.DataGridViewExtended myGridView;
        private Xceed.Grid.DataRow dataRowTemplate1;
        private Xceed.Grid.GroupByRow groupByRow1;
        private Xceed.Grid.ColumnManagerRow columnManagerRow1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog;
        private Xceed.Grid.ValueRow filterValueRow;
        private Xceed.Grid.VisualGridElementStyle dataRowStyle1;
        private Xceed.Grid.VisualGridElementStyle dataRowStyle2;
        private System.Windows.Forms.ContextMenuStrip GroupContextMenu;
        private System.Windows.Forms.ToolStripMenuItem GroupMenuCloseAll;
        private System.Windows.Forms.ToolStripMenuItem GroupMenuOpenAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem GroupMenuSelectAll;
        private MIVEVO.Controls.GlassButton AutoFitButton;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ContextMenuStrip SelectOneMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem MenuItemParameter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDelete;
        private System.Windows.Forms.ContextMenuStrip SelectMultipleMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkParameter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBrowser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkSelected;
        private System.Windows.Forms.ContextMenuStrip ColumnHeaderMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem DeleteSelectedColumn;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkFunctions;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkFirmware;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkReset;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkParameterLoad;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSetGateway;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFunctions;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSetIP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem MenuItemReset;
        private System.Windows.Forms.ToolStripMenuItem MenuItemFirmware;
        private System.Windows.Forms.ToolStripMenuItem MenuItemParameterLoad;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem MenuItemParameterEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkParameterEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDepot2Device;
        private System.Windows.Forms.ToolStripMenuItem MenuItemDevice2Depot;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkDevice2Depot;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkDepot2Device;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem MenuItemLogFiles;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkIPSet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem MenuItemSNMPRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkSNMPRefresh;
        private System.Windows.Forms.ComboBox UserViewBox;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkAccess;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem MenuItemAccess;
        private System.Windows.Forms.ToolStripMenuItem MenuItemBulkParameterCompare;
        private System.Windows.Forms.ToolStripMenuItem MenuItemParameterCompare;
        private MIVEVO.Controls.GlassButton LoadButton;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoFitButton = new MIVEVO.Controls.GlassButton();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.GroupContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.GroupMenuCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.GroupMenuOpenAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.GroupMenuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectOneMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemFunctions = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSetIP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemReset = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemFirmware = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemAccess = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemParameter = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDepot2Device = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDevice2Depot = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemParameterCompare = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemParameterEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemParameterLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemLogFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemBrowser = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemSNMPRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectMultipleMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemBulkSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemBulkFunctions = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSetGateway = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemBulkIPSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemBulkReset = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemBulkFirmware = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemBulkAccess = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemBulkParameter = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemBulkDepot2Device = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemBulkDevice2Depot = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemBulkParameterCompare = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemBulkParameterEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemBulkParameterLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemBulkDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemBulkSNMPRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.ColumnHeaderMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteSelectedColumn = new System.Windows.Forms.ToolStripMenuItem();
            this.UserViewBox = new System.Windows.Forms.ComboBox();
            this.myGridView = new MIVEVO.Controls.DGV.DataGridViewExtended();
            this.dataRowTemplate1 = new Xceed.Grid.DataRow();
            this.dataRowStyle1 = new Xceed.Grid.VisualGridElementStyle();
            this.dataRowStyle2 = new Xceed.Grid.VisualGridElementStyle();
            this.groupByRow1 = new Xceed.Grid.GroupByRow();
            this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
            this.filterValueRow = new Xceed.Grid.ValueRow();
            this.LoadButton = new MIVEVO.Controls.GlassButton();
            this.GroupContextMenu.SuspendLayout();
            this.SelectOneMenuStrip.SuspendLayout();
            this.SelectMultipleMenuStrip.SuspendLayout();
            this.ColumnHeaderMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterValueRow)).BeginInit();
            this.SuspendLayout();
            // 
            // AutoFitButton
            // 
            this.AutoFitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AutoFitButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.AutoFitButton.ForeColor = System.Drawing.Color.Black;
            this.AutoFitButton.GlowColor = System.Drawing.Color.White;
            this.AutoFitButton.Location = new System.Drawing.Point(745, 4);
            this.AutoFitButton.Name = "AutoFitButton";
            this.AutoFitButton.OuterBorderColor = System.Drawing.Color.Transparent;
            this.AutoFitButton.Size = new System.Drawing.Size(47, 20);
            this.AutoFitButton.TabIndex = 1;
            this.AutoFitButton.Text = "Autofit";
            this.AutoFitButton.Click += new System.EventHandler(this.AutoFitButton_Click);
            // 
            // pageSetupDialog
            // 
            this.pageSetupDialog.EnableMetric = true;
            // 
            // GroupContextMenu
            // 
            this.GroupContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GroupMenuCloseAll,
            this.GroupMenuOpenAll,
            this.toolStripSeparator1,
            this.GroupMenuSelectAll});
            this.GroupContextMenu.Name = "GroupContextMenu";
            this.GroupContextMenu.Size = new System.Drawing.Size(185, 76);
            // 
            // GroupMenuCloseAll
            // 
            this.GroupMenuCloseAll.Name = "GroupMenuCloseAll";
            this.GroupMenuCloseAll.Size = new System.Drawing.Size(184, 22);
            this.GroupMenuCloseAll.Text = "Alle zuklappen";
            this.GroupMenuCloseAll.Click += new System.EventHandler(this.GroupMenuCloseAll_Click);
            // 
            // GroupMenuOpenAll
            // 
            this.GroupMenuOpenAll.Name = "GroupMenuOpenAll";
            this.GroupMenuOpenAll.Size = new System.Drawing.Size(184, 22);
            this.GroupMenuOpenAll.Text = "Alle aufklappen";
            this.GroupMenuOpenAll.Click += new System.EventHandler(this.GroupMenuOpenAll_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // GroupMenuSelectAll
            // 
            this.GroupMenuSelectAll.Name = "GroupMenuSelectAll";
            this.GroupMenuSelectAll.Size = new System.Drawing.Size(184, 22);
            this.GroupMenuSelectAll.Text = "Alle Geräte selektieren";
            this.GroupMenuSelectAll.Click += new System.EventHandler(this.GroupMenuSelectAll_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 0;
            this.toolTip.AutoPopDelay = 15000;
            this.toolTip.InitialDelay = 1500;
            this.toolTip.ReshowDelay = 150;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(202, 6);
            // 
            // SelectOneMenuStrip
            // 
            this.SelectOneMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemFunctions,
            this.MenuItemParameter,
            this.toolStripSeparator2,
            this.MenuItemDelete,
            this.toolStripSeparator4,
            this.MenuItemLogFiles,
            this.MenuItemBrowser,
            this.toolStripSeparator12,
            this.MenuItemSNMPRefresh});
            this.SelectOneMenuStrip.Name = "SelectOneMenuStrip";
            this.SelectOneMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.SelectOneMenuStrip.Size = new System.Drawing.Size(206, 176);
            // 
            // MenuItemFunctions
            // 
            this.MenuItemFunctions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemSetIP,
            this.toolStripSeparator6,
            this.MenuItemReset,
            this.MenuItemFirmware,
            this.toolStripSeparator15,
            this.MenuItemAccess});
            this.MenuItemFunctions.Image = global::MIVEVO.GUI.Properties.Resources.FunctionHS;
            this.MenuItemFunctions.Name = "MenuItemFunctions";
            this.MenuItemFunctions.Size = new System.Drawing.Size(205, 22);
            this.MenuItemFunctions.Text = "Funktionen";
            // 
            // MenuItemSetIP
            // 
            this.MenuItemSetIP.Image = global::MIVEVO.GUI.Properties.Resources.PublishPlanHS;
            this.MenuItemSetIP.Name = "MenuItemSetIP";
            this.MenuItemSetIP.Size = new System.Drawing.Size(227, 22);
            this.MenuItemSetIP.Text = "Set IP, Subnet, Gateway";
            this.MenuItemSetIP.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(224, 6);
            // 
            // MenuItemReset
            // 
            this.MenuItemReset.Image = global::MIVEVO.GUI.Properties.Resources.RepeatHS;
            this.MenuItemReset.Name = "MenuItemReset";
            this.MenuItemReset.Size = new System.Drawing.Size(227, 22);
            this.MenuItemReset.Text = "Reset (Warm start)";
            this.MenuItemReset.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItemFirmware
            // 
            this.MenuItemFirmware.Image = global::MIVEVO.GUI.Properties.Resources.SaveAllHS;
            this.MenuItemFirmware.Name = "MenuItemFirmware";
            this.MenuItemFirmware.Size = new System.Drawing.Size(227, 22);
            this.MenuItemFirmware.Text = "Firmware update";
            this.MenuItemFirmware.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(224, 6);
            // 
            // MenuItemAccess
            // 
            this.MenuItemAccess.Image = global::MIVEVO.GUI.Properties.Resources.HandHS;
            this.MenuItemAccess.Name = "MenuItemAccess";
            this.MenuItemAccess.Size = new System.Drawing.Size(227, 22);
            this.MenuItemAccess.Text = "Lokale Zugangsdaten ändern";
            this.MenuItemAccess.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItemParameter
            // 
            this.MenuItemParameter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemDepot2Device,
            this.MenuItemDevice2Depot,
            this.MenuItemParameterCompare,
            this.toolStripSeparator8,
            this.MenuItemParameterEdit,
            this.toolStripSeparator10,
            this.MenuItemParameterLoad});
            this.MenuItemParameter.Image = global::MIVEVO.GUI.Properties.Resources.PropertiesHS;
            this.MenuItemParameter.Name = "MenuItemParameter";
            this.MenuItemParameter.Size = new System.Drawing.Size(205, 22);
            this.MenuItemParameter.Text = "Parameter";
            // 
            // MenuItemDepot2Device
            // 
            this.MenuItemDepot2Device.Enabled = false;
            this.MenuItemDepot2Device.Image = global::MIVEVO.GUI.Properties.Resources.saveWeb;
            this.MenuItemDepot2Device.Name = "MenuItemDepot2Device";
            this.MenuItemDepot2Device.Size = new System.Drawing.Size(237, 22);
            this.MenuItemDepot2Device.Text = "Vom Depot ins Gerät speichern";
            this.MenuItemDepot2Device.ToolTipText = "Upload: speichert die \"aktive\" Konfiguration aus dem Depot in das Gerät.";
            this.MenuItemDepot2Device.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItemDevice2Depot
            // 
            this.MenuItemDevice2Depot.Enabled = false;
            this.MenuItemDevice2Depot.Image = global::MIVEVO.GUI.Properties.Resources.openWeb;
            this.MenuItemDevice2Depot.Name = "MenuItemDevice2Depot";
            this.MenuItemDevice2Depot.Size = new System.Drawing.Size(237, 22);
            this.MenuItemDevice2Depot.Text = "Vom Gerät ins Depot speichern";
            this.MenuItemDevice2Depot.ToolTipText = "Download: laden der Konfiguration aus dem Gerät und speichern ins Depot.";
            this.MenuItemDevice2Depot.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItemParameterCompare
            // 
            this.MenuItemParameterCompare.Enabled = false;
            this.MenuItemParameterCompare.Image = global::MIVEVO.GUI.Properties.Resources.compareversionsHS;
            this.MenuItemParameterCompare.Name = "MenuItemParameterCompare";
            this.MenuItemParameterCompare.Size = new System.Drawing.Size(237, 22);
            this.MenuItemParameterCompare.Text = "Vergleichen: Gerät / Depot";
            this.MenuItemParameterCompare.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(234, 6);
            // 
            // MenuItemParameterEdit
            // 
            this.MenuItemParameterEdit.Enabled = false;
            this.MenuItemParameterEdit.Image = global::MIVEVO.GUI.Properties.Resources.EditTableHS;
            this.MenuItemParameterEdit.Name = "MenuItemParameterEdit";
            this.MenuItemParameterEdit.Size = new System.Drawing.Size(237, 22);
            this.MenuItemParameterEdit.Text = "Bearbeiten";
            this.MenuItemParameterEdit.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(234, 6);
            // 
            // MenuItemParameterLoad
            // 
            this.MenuItemParameterLoad.Enabled = false;
            this.MenuItemParameterLoad.Image = global::MIVEVO.GUI.Properties.Resources.RepeatHS;
            this.MenuItemParameterLoad.Name = "MenuItemParameterLoad";
            this.MenuItemParameterLoad.Size = new System.Drawing.Size(237, 22);
            this.MenuItemParameterLoad.Text = "Erneut aus dem Gerät holen";
            this.MenuItemParameterLoad.ToolTipText = "Konfiguration für das Bearbeiten aus dem Gerät (erneut) laden.";
            this.MenuItemParameterLoad.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItemDelete
            // 
            this.MenuItemDelete.Image = global::MIVEVO.GUI.Properties.Resources.DeleteHS;
            this.MenuItemDelete.Name = "MenuItemDelete";
            this.MenuItemDelete.Size = new System.Drawing.Size(205, 22);
            this.MenuItemDelete.Text = "Delete";
            this.MenuItemDelete.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(202, 6);
            // 
            // MenuItemLogFiles
            // 
            this.MenuItemLogFiles.Image = global::MIVEVO.GUI.Properties.Resources.shell32217;
            this.MenuItemLogFiles.Name = "MenuItemLogFiles";
            this.MenuItemLogFiles.Size = new System.Drawing.Size(205, 22);
            this.MenuItemLogFiles.Text = "Log Files öffnen";
            this.MenuItemLogFiles.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItemBrowser
            // 
            this.MenuItemBrowser.Image = global::MIVEVO.GUI.Properties.Resources.Web;
            this.MenuItemBrowser.Name = "MenuItemBrowser";
            this.MenuItemBrowser.Size = new System.Drawing.Size(205, 22);
            this.MenuItemBrowser.Text = "Im Browser öffnen";
            this.MenuItemBrowser.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(202, 6);
            // 
            // MenuItemSNMPRefresh
            // 
            this.MenuItemSNMPRefresh.Image = global::MIVEVO.GUI.Properties.Resources.Refresh;
            this.MenuItemSNMPRefresh.Name = "MenuItemSNMPRefresh";
            this.MenuItemSNMPRefresh.Size = new System.Drawing.Size(205, 22);
            this.MenuItemSNMPRefresh.Text = "SNMP Infos aktualisieren";
            this.MenuItemSNMPRefresh.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // SelectMultipleMenuStrip
            // 
            this.SelectMultipleMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemBulkSelected,
            this.toolStripSeparator5,
            this.MenuItemBulkFunctions,
            this.MenuItemBulkParameter,
            this.toolStripSeparator3,
            this.MenuItemBulkDelete,
            this.toolStripSeparator13,
            this.MenuItemBulkSNMPRefresh});
            this.SelectMultipleMenuStrip.Name = "SelectOneMenuStrip";
            this.SelectMultipleMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.SelectMultipleMenuStrip.Size = new System.Drawing.Size(206, 132);
            // 
            // MenuItemBulkSelected
            // 
            this.MenuItemBulkSelected.BackColor = System.Drawing.Color.LightBlue;
            this.MenuItemBulkSelected.Enabled = false;
            this.MenuItemBulkSelected.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuItemBulkSelected.ForeColor = System.Drawing.Color.White;
            this.MenuItemBulkSelected.Name = "MenuItemBulkSelected";
            this.MenuItemBulkSelected.Size = new System.Drawing.Size(205, 22);
            this.MenuItemBulkSelected.Text = "0 Geräte ausgewählt";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(202, 6);
            // 
            // MenuItemBulkFunctions
            // 
            this.MenuItemBulkFunctions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemSetGateway,
            this.MenuItemBulkIPSet,
            this.toolStripSeparator7,
            this.MenuItemBulkReset,
            this.MenuItemBulkFirmware,
            this.toolStripSeparator14,
            this.MenuItemBulkAccess});
            this.MenuItemBulkFunctions.Image = global::MIVEVO.GUI.Properties.Resources.FunctionHS;
            this.MenuItemBulkFunctions.Name = "MenuItemBulkFunctions";
            this.MenuItemBulkFunctions.Size = new System.Drawing.Size(205, 22);
            this.MenuItemBulkFunctions.Text = "Funktionen";
            // 
            // MenuItemSetGateway
            // 
            this.MenuItemSetGateway.Image = global::MIVEVO.GUI.Properties.Resources.PublishPlanHS;
            this.MenuItemSetGateway.Name = "MenuItemSetGateway";
            this.MenuItemSetGateway.Size = new System.Drawing.Size(227, 22);
            this.MenuItemSetGateway.Text = "Set DHCP, Subnet, Gateway";
            this.MenuItemSetGateway.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItemBulkIPSet
            // 
            this.MenuItemBulkIPSet.Image = global::MIVEVO.GUI.Properties.Resources.User_group;
            this.MenuItemBulkIPSet.Name = "MenuItemBulkIPSet";
            this.MenuItemBulkIPSet.Size = new System.Drawing.Size(227, 22);
            this.MenuItemBulkIPSet.Text = "Set Multi IP Addresses";
            this.MenuItemBulkIPSet.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(224, 6);
            // 
            // MenuItemBulkReset
            // 
            this.MenuItemBulkReset.Image = global::MIVEVO.GUI.Properties.Resources.RepeatHS;
            this.MenuItemBulkReset.Name = "MenuItemBulkReset";
            this.MenuItemBulkReset.Size = new System.Drawing.Size(227, 22);
            this.MenuItemBulkReset.Text = "Reset (Warm start)";
            this.MenuItemBulkReset.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItemBulkFirmware
            // 
            this.MenuItemBulkFirmware.Image = global::MIVEVO.GUI.Properties.Resources.SaveAllHS;
            this.MenuItemBulkFirmware.Name = "MenuItemBulkFirmware";
            this.MenuItemBulkFirmware.Size = new System.Drawing.Size(227, 22);
            this.MenuItemBulkFirmware.Text = "Firmware update";
            this.MenuItemBulkFirmware.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(224, 6);
            // 
            // MenuItemBulkAccess
            // 
            this.MenuItemBulkAccess.Image = global::MIVEVO.GUI.Properties.Resources.HandHS;
            this.MenuItemBulkAccess.Name = "MenuItemBulkAccess";
            this.MenuItemBulkAccess.Size = new System.Drawing.Size(227, 22);
            this.MenuItemBulkAccess.Text = "Lokale Zugangsdaten ändern";
            this.MenuItemBulkAccess.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItemBulkParameter
            // 
            this.MenuItemBulkParameter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItemBulkDepot2Device,
            this.MenuItemBulkDevice2Depot,
            this.MenuItemBulkParameterCompare,
            this.toolStripSeparator11,
            this.MenuItemBulkParameterEdit,
            this.toolStripSeparator9,
            this.MenuItemBulkParameterLoad});
            this.MenuItemBulkParameter.Image = global::MIVEVO.GUI.Properties.Resources.PropertiesHS;
            this.MenuItemBulkParameter.Name = "MenuItemBulkParameter";
            this.MenuItemBulkParameter.Size = new System.Drawing.Size(205, 22);
            this.MenuItemBulkParameter.Text = "Parameter";
            // 
            // MenuItemBulkDepot2Device
            // 
            this.MenuItemBulkDepot2Device.Enabled = false;
            this.MenuItemBulkDepot2Device.Image = global::MIVEVO.GUI.Properties.Resources.saveWeb;
            this.MenuItemBulkDepot2Device.Name = "MenuItemBulkDepot2Device";
            this.MenuItemBulkDepot2Device.Size = new System.Drawing.Size(237, 22);
            this.MenuItemBulkDepot2Device.Text = "Vom Depot ins Gerät speichern";
            this.MenuItemBulkDepot2Device.ToolTipText = "Upload: speichert die \"aktive\" Konfiguration aus dem Depot in das Gerät.";
            this.MenuItemBulkDepot2Device.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItemBulkDevice2Depot
            // 
            this.MenuItemBulkDevice2Depot.Enabled = false;
            this.MenuItemBulkDevice2Depot.Image = global::MIVEVO.GUI.Properties.Resources.openWeb;
            this.MenuItemBulkDevice2Depot.Name = "MenuItemBulkDevice2Depot";
            this.MenuItemBulkDevice2Depot.Size = new System.Drawing.Size(237, 22);
            this.MenuItemBulkDevice2Depot.Text = "Vom Gerät ins Depot speichern";
            this.MenuItemBulkDevice2Depot.ToolTipText = "Download: laden der Konfiguration aus dem Gerät und speichern ins Depot.";
            this.MenuItemBulkDevice2Depot.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // MenuItemBulkParameterCompare
            // 
            this.MenuItemBulkParameterCompare.Enabled = false;
            this.MenuItemBulkParameterCompare.Image = global::MIVEVO.GUI.Properties.Resources.compareversionsHS;
            this.MenuItemBulkParameterCompare.Name = "MenuItemBulkParameterCompare";
            this.MenuItemBulkParameterCompare.Size = new System.Drawing.Size(237, 22);
            this.MenuItemBulkParameterCompare.Text = "Vergleichen: Gerät / Depot";
            this.MenuItemBulkParameterCompare.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(234, 6);
            // 
            // MenuItemBulkParameterEdit
            // 
            this.MenuItemBulkParameterEdit.Enabled = false;
            this.MenuItemBulkParameterEdit.Image = global::MIVEVO.GUI.Properties.Resources.EditTableHS;
            this.MenuItemBulkParameterEdit.Name = "MenuItemBulkParameterEdit";
            this.MenuItemBulkParameterEdit.Size = new System.Drawing.Size(237, 22);
            this.MenuItemBulkParameterEdit.Text = "Bearbeiten";
            this.MenuItemBulkParameterEdit.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(234, 6);
            // 
            // MenuItemBulkParameterLoad
            // 
            this.MenuItemBulkParameterLoad.Enabled = false;
            this.MenuItemBulkParameterLoad.Image = global::MIVEVO.GUI.Properties.Resources.RepeatHS;
            this.MenuItemBulkParameterLoad.Name = "MenuItemBulkParameterLoad";
            this.MenuItemBulkParameterLoad.Size = new System.Drawing.Size(237, 22);
            this.MenuItemBulkParameterLoad.Text = "Erneut aus dem Gerät holen";
            this.MenuItemBulkParameterLoad.ToolTipText = "Konfiguration für das Bearbeiten aus dem Gerät (erneut) laden.";
            this.MenuItemBulkParameterLoad.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(202, 6);
            // 
            // MenuItemBulkDelete
            // 
            this.MenuItemBulkDelete.Image = global::MIVEVO.GUI.Properties.Resources.DeleteHS;
            this.MenuItemBulkDelete.Name = "MenuItemBulkDelete";
            this.MenuItemBulkDelete.Size = new System.Drawing.Size(205, 22);
            this.MenuItemBulkDelete.Text = "Delete";
            this.MenuItemBulkDelete.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(202, 6);
            // 
            // MenuItemBulkSNMPRefresh
            // 
            this.MenuItemBulkSNMPRefresh.Image = global::MIVEVO.GUI.Properties.Resources.Refresh;
            this.MenuItemBulkSNMPRefresh.Name = "MenuItemBulkSNMPRefresh";
            this.MenuItemBulkSNMPRefresh.Size = new System.Drawing.Size(205, 22);
            this.MenuItemBulkSNMPRefresh.Text = "SNMP Infos aktualisieren";
            this.MenuItemBulkSNMPRefresh.Click += new System.EventHandler(this.MenuItem_Click);
            // 
            // ColumnHeaderMenuStrip
            // 
            this.ColumnHeaderMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteSelectedColumn});
            this.ColumnHeaderMenuStrip.Name = "ColumnHeaderMenuStrip";
            this.ColumnHeaderMenuStrip.Size = new System.Drawing.Size(289, 26);
            // 
            // DeleteSelectedColumn
            // 
            this.DeleteSelectedColumn.Name = "DeleteSelectedColumn";
            this.DeleteSelectedColumn.Size = new System.Drawing.Size(288, 22);
            this.DeleteSelectedColumn.Text = "Inhalt ausgewählter Spalten aktualisieren";
            this.DeleteSelectedColumn.Click += new System.EventHandler(this.DeleteSelectedColumn_Click);
            // 
            // UserViewBox
            // 
            this.UserViewBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UserViewBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UserViewBox.FormattingEnabled = true;
            this.UserViewBox.Location = new System.Drawing.Point(540, 5);
            this.UserViewBox.Name = "UserViewBox";
            this.UserViewBox.Size = new System.Drawing.Size(140, 21);
            this.UserViewBox.TabIndex = 4;
            // 
            // myGridView
            // 
            this.myGridView.DataRowTemplate = this.dataRowTemplate1;
            this.myGridView.DataRowTemplateStyles.Add(this.dataRowStyle1);
            this.myGridView.DataRowTemplateStyles.Add(this.dataRowStyle2);
            this.myGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myGridView.FixedHeaderRows.Add(this.groupByRow1);
            this.myGridView.FixedHeaderRows.Add(this.columnManagerRow1);
            this.myGridView.FixedHeaderRows.Add(this.filterValueRow);
            this.myGridView.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myGridView.InactiveSelectionBackColor = System.Drawing.SystemColors.HotTrack;
            this.myGridView.Location = new System.Drawing.Point(0, 0);
            this.myGridView.Name = "myGridView";
            this.myGridView.ReadOnly = true;
            this.myGridView.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.myGridView.SelectionForeColor = System.Drawing.Color.Black;
            this.myGridView.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.myGridView.Size = new System.Drawing.Size(816, 475);
            this.myGridView.TabIndex = 0;
            this.myGridView.UIStyle = Xceed.UI.UIStyle.WindowsClassic;
            this.myGridView.SelectedRowsChanged += new System.EventHandler(this.myGridView_SelectedRowsChanged);
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataRowTemplate1.Height = 16;
            // 
            // dataRowStyle1
            // 
            this.dataRowStyle1.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            // 
            // dataRowStyle2
            // 
            this.dataRowStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.dataRowStyle2.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupByRow1.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupByRow1.Font = new System.Drawing.Font("Verdana", 8F);
            this.groupByRow1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupByRow1.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Left;
            this.groupByRow1.NoGroupText = "Ziehen sie die Spalten hier hin, um zu gruppieren.\r\nRechte Maustaste um Spalten auszuwählen.";
            this.groupByRow1.OverrideUIStyle = false;
            this.groupByRow1.ReadOnly = true;
            this.groupByRow1.MouseEnter += new System.EventHandler(this.groupByRow1_MouseEnter);
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.BackColor = System.Drawing.SystemColors.Control;
            this.columnManagerRow1.Font = new System.Drawing.Font("Verdana", 9F);
            this.columnManagerRow1.Height = 16;
            this.columnManagerRow1.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            // 
            // filterValueRow
            // 
            this.filterValueRow.FitHeightToEditors = true;
            this.filterValueRow.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterValueRow.Height = 18;
            this.filterValueRow.ReadOnly = false;
            // 
            // LoadButton
            // 
            this.LoadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LoadButton.BackColor = System.Drawing.SystemColors.ControlDark;
            this.LoadButton.ForeColor = System.Drawing.Color.Black;
            this.LoadButton.GlowColor = System.Drawing.Color.White;
            this.LoadButton.Location = new System.Drawing.Point(686, 4);
            this.LoadButton.Name = "LoadButton";
            this.LoadButton.OuterBorderColor = System.Drawing.Color.Transparent;
            this.LoadButton.Size = new System.Drawing.Size(47, 20);
            this.LoadButton.TabIndex = 5;
            this.LoadButton.Text = "Load";
            this.LoadButton.Click += new System.EventHandler(this.LoadButton_Click);
            // 
            // AbstractDeviceGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LoadButton);
            this.Controls.Add(this.UserViewBox);
            this.Controls.Add(this.AutoFitButton);
            this.Controls.Add(this.myGridView);
            this.Name = "AbstractDeviceGridView";
            this.Size = new System.Drawing.Size(816, 475);
            this.GroupContextMenu.ResumeLayout(false);
            this.SelectOneMenuStrip.ResumeLayout(false);
            this.SelectMultipleMenuStrip.ResumeLayout(false);
            this.ColumnHeaderMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterValueRow)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
