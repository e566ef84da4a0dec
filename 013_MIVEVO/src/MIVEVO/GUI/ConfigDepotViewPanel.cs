/*
 * A WinForms user control that shows an application model's configuration depot as a two-level
 * tree: device types at the top, one node per configuration file under each type, and three info
 * child nodes under each file. Setting StatusSource subscribes to the depot's change event and
 * builds the tree at once. Later change events only restart a timer, and the timer's tick rebuilds
 * the tree, so a burst of changes leads to a single rebuild. File nodes carry their IConfigInfo in
 * Tag. Activate, rename, edit and delete all find their target by walking up from the selected
 * node to the first node that has a Tag. Activate, rename and delete are passed to the depot, and
 * the tree is rebuilt only after a change event or a Refresh click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MIVEVO.Interfaces;
using MIVEVO.Config;
using MIVEVO.Controls;

namespace MIVEVO.GUI
{
    /// <summary>
    ///  Panel, was den Depot-Inhalt anzeigt
    /// </summary>
    internal class ConfigDepotViewPanel : UserControl
    {

        /// <summary>
        ///  Aktuelles Status-Source
        /// </summary>
        private MIVEVO.GUI.Model.ApplicationModel _statusSource;
        /// <summary>
        ///  Logging
        /// </summary>
        private MIVEVO.Logger _logger;

        /// <summary>
        /// Owns the image list, the context menu and the refresh timer, and is disposed together
        /// with them in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private BSE.Windows.Forms.Panel ConfigDepotPanel;
        private ImageList TreeViewImageList;
        private TreeView ConfigTree;
        private ContextMenuStrip TreeViewMenu;
        private ToolStripMenuItem MenuItemActiv;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem MenuItemDel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem MenuItemRename;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem MenuItemEdit;
        /// <summary>
        /// Debounce timer with an interval of 101 ms, set in InitializeComponent. It stays enabled
        /// only between a refresh request and the next tick.
        /// </summary>
        private System.Windows.Forms.Timer DepotRefreshTimer;
        private GlassButton RefreshButton;
        private GlassButton OpenFolderButton;


        /// <summary>
        ///  Konstruktor
        /// </summary>
        public ConfigDepotViewPanel()
        {
            // The logger is set before InitializeComponent and is used only by EditActiveConfig to
            // record failures.
            this._logger = MIVEVO.Logger.GUILogger;
            InitializeComponent();
            return;
        }

        /// <summary>
        /// Setzt das zu bearbeitende StatusSource Element
        /// </summary>
        public MIVEVO.GUI.Model.ApplicationModel StatusSource
        {
            set
            {
                this._statusSource = value;
                // A null value is stored, but nothing is subscribed and no tree is built.
                if (value == null)
                {
                    return;
                }
                // Subscribe first, then build right away, so the tree is filled without waiting
                // for the first change event.
                this._statusSource.ConfigDepot.onConfigDepotChanged += new EventHandler(this.onConfigDepotChanged);
                this.RefreshTree();
            }
            get { return this._statusSource; }
        }



        /// <summary>
        ///  Behandelt Änderungen im ConfigDepot
        ///  (wird von dessen Event "onConfigDepotChanged" aufgerufen)
        /// </summary>
        /// <param name="sender">
        ///  Ereignisquelle
        /// </param>
        /// <param name="e">
        ///  Ereignisargumente
        /// </param>
        private void onConfigDepotChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on again restarts its interval. Each event therefore
            // pushes the rebuild back: five changes 50 ms apart give one rebuild about 101 ms
            // after the last one.
            this.DepotRefreshTimer.Enabled = false;
            this.DepotRefreshTimer.Enabled = true;			
        }


        /// <summary>
        ///  Laden des ConfigDepot-Baums
        /// </summary>
        private void RefreshTree()
        {
            // Aktuellen Node Status speichern

            List<string> ReopenedList = new List<string>();

            // Only the expanded state of the top-level device type nodes is kept, matched by their
            // text. File nodes always come back collapsed after a rebuild.
            foreach (TreeNode Node in this.ConfigTree.Nodes)
            {
                if (Node.IsExpanded == true)
                {
                    ReopenedList.Add(Node.Text);
                }
            }

            // Baum neu aufbauen

            this.ConfigTree.Nodes.Clear();

            string[] DeviceTypes = this._statusSource.ConfigDepot.GetDeviceTypes();
            foreach (string DevicesType in DeviceTypes)
            {
                IConfigInfo[] CIArr = this.StatusSource.ConfigDepot.GetConfigs(DevicesType);  
                // Device type nodes keep a null Tag. That is how GetTopLevelSelectedNode and the
                // label edit handlers tell them apart from file nodes.
                TreeNode tnType = new TreeNode(DevicesType);
                foreach (IConfigInfo CI in CIArr)
                {
                    TreeNode tnFile = new TreeNode(CI.File.Name);
                    // Active files get image 2 (ok.png). Other nodes use the tree's default image,
                    // index 0.
                    if (CI.isActiv == true)
                    {
                        tnFile.ImageIndex = 2;
                        tnFile.SelectedImageIndex = 2;
                    }
                    tnFile.Tag = CI;
                    // The three info children use image 4 and have a null Tag, so selecting one
                    // still resolves to its file node. The status line is fixed text.
                    tnFile.Nodes.Add("I1", string.Format("FileTime:  {0}", CI.File.LastWriteTime), 4, 4);
                    tnFile.Nodes.Add("I2", string.Format("FullName:  {0}", CI.File.FullName), 4, 4);
                    tnFile.Nodes.Add("I3", string.Format("Status:    ok"), 4, 4);

                    tnType.Nodes.Add(tnFile);
                }
                this.ConfigTree.Nodes.Add(tnType);
            }

            // Aktuellen Node Status  laden

            foreach (TreeNode Node in this.ConfigTree.Nodes)
            {
                // Device types that no longer exist are simply not found, and new types start
                // collapsed.
                if (ReopenedList.Contains(Node.Text) == true)
                {
                    Node.Expand();
                }
            }

            return;
        }

        /// <summary>
        ///  Gibt den akt. ausgewählten top-level node zurück
        ///  (nötig, wenn ein Kind-Node ausgewählt wurde)
        /// </summary>
        /// <returns>
        ///  Dieser Node oder null, falls keiner ausgewählt wurde
        /// </returns>
        private TreeNode GetTopLevelSelectedNode()
        {
            // Walks upward from the selection. An info node resolves to its parent file node, and
            // a file node resolves to itself. A device type node reaches the root without finding
            // a Tag and gives null.
            TreeNode tnSelected = this.ConfigTree.SelectedNode;
            while (tnSelected != null)
            {
                if (tnSelected.Tag != null)
                {
                    return tnSelected;
                }
                tnSelected = tnSelected.Parent;
            }

            return null;
        }

        /// <summary>
        ///  Gibt den akt. IConfigInfo-Node zurück
        /// </summary>
        /// <returns>
        ///  IConfigInfo oder null wenn nicht vorhanden
        /// </returns>
        private IConfigInfo GetTopLevelSelectedInfo()
        {
            TreeNode Node = GetTopLevelSelectedNode();
            if (Node == null)
            {
                return null;
            }
            // The cast relies on RefreshTree storing only IConfigInfo objects in Tag.
            return (IConfigInfo) Node.Tag;
        }

        /// <summary>
        ///  Umbenennen
        /// </summary>
        private void RenameActiveConfig()
        {
            TreeNode Node = GetTopLevelSelectedNode();
            if (Node == null)
            {
                return;
            }
            // Starts in-place editing of the file node. BeforeLabelEdit and AfterLabelEdit decide
            // the result.
            Node.BeginEdit();
        }

        /// <summary>
        ///  Löschen
        /// </summary>
        private void DeleteConfig()
        {
            IConfigInfo selConfig = this.GetTopLevelSelectedInfo();
            if (selConfig == null)
            {
                return;
            }
            // Only Yes deletes. No, Cancel and closing the box all leave the depot unchanged. The
            // tree itself is not touched here.
            if (MessageBox.Show(string.Format("Soll die Konfiguration\r\n{0}\r\nendgültig gelöscht werden?", selConfig.File.Name), 
                                "Frage",
                                MessageBoxButtons.YesNoCancel,
                                MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            this._statusSource.ConfigDepot.Delete(selConfig);
        }

        /// <summary>
        ///  SetActiv
        /// </summary>
        private void SetActivaConfig()
        {
            IConfigInfo selConfig = this.GetTopLevelSelectedInfo();
            if (selConfig == null)
            {
                return;
            }
            this._statusSource.ConfigDepot.SetActiv(selConfig);
        }

        /// <summary>
        ///  Bearbeitet die aktuelle Konfiguration
        /// </summary>
        private void EditActiveConfig()
        {
            try
            {
                IConfigInfo selConfig = this.GetTopLevelSelectedInfo();
                if (selConfig == null)
                {
                    return;
                }
                // DeviceManager maps a device type string to a configuration manager type. Types
                // it does not know get a stop message and are not opened.
                if (this._statusSource.DeviceManager.ContainsKey(selConfig.DeviceType) == false)
                {
                    MessageBox.Show("Das Bearbeiten dieser Konfiguration ist nicht möglich.\r\nDieser Gerätetyp/Firmwareversion ist in dieser Version des Managements nicht implementiert",
                                    "Nicht möglich",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Stop);
                    return;
                }
                // The wait cursor is set only after both early returns, so those paths do not need
                // to reset it.
                Cursor.Current = Cursors.WaitCursor;
                Type ConfigType = this._statusSource.DeviceManager[selConfig.DeviceType];
                // The one-element array holds null, so a one-parameter constructor is called with
                // null as its argument.
                object DeviceConfigObj = Activator.CreateInstance(ConfigType, new object[1]);
                IDeviceConfigManager DeviceConfigManager = DeviceConfigObj as IDeviceConfigManager;
                // If the created object is not an IDeviceConfigManager, nothing is shown and no
                // message appears.
                if (DeviceConfigManager != null)
                {
                    DeviceConfigManager.ShowConfigPage(selConfig.File.FullName);
                }
            }
            catch (Exception ex)
            {
                // Any failure while creating or showing the page is only logged under
                // "Parameter:DepotEdit". The user sees no message.
                this._logger.ErrorException("Parameter:DepotEdit", ex);
            }
            // Placed after the try/catch, so the cursor is also reset after an exception.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        ///  Öffent den ConfigDepot-Ordner im Explorer
        /// </summary>
        private void OpenConfigFolder()
        {
            System.Diagnostics.Process pr = new System.Diagnostics.Process();
            // The folder path is given as the file name. With UseShellExecute the shell opens it
            // with its default handler, for a folder normally Explorer.
            pr.StartInfo.FileName = this._statusSource.ConfigDepot.ConfigFolder;
            pr.StartInfo.UseShellExecute = true;
            pr.Start();
        }



        #region EventHandler


        /// <summary>
        ///  Kollabiert einen Knoten Icon anpassen
        /// </summary>
        /// <param name="sender">
        ///  Ereignisquelle
        /// </param>
        /// <param name="e">
        ///  Ereignisargumente
        /// </param>
        private void ConfigTree_AfterCollapse(object sender, TreeViewEventArgs e)
        { 
            // Images 0 and 1 are the closed and open folder. Leaf nodes, and nodes already set to
            // an index above 1 (active files, info nodes), keep their icon.
            if (e.Node.Nodes.Count == 0 || e.Node.ImageIndex > 1)
            {
                return;
            }
            e.Node.ImageIndex = 0;
            e.Node.SelectedImageIndex = 0;

            return;
        }


        /// <summary>
        ///  Expandiert einen Knoten Icon anpassen
        /// </summary>
        /// <param name="sender">
        ///  Ereignisquelle
        /// </param>
        /// <param name="e">
        ///  Ereignisargumente
        /// </param>
        private void ConfigTree_AfterExpand(object sender, TreeViewEventArgs e)
        { 
            if (e.Node.Nodes.Count == 0 || e.Node.ImageIndex > 1)
            {
                return;
            }
            // Mirrors AfterCollapse: nodes with children that are not above index 1 switch to the
            // open-folder image.
            e.Node.ImageIndex = 1;
            e.Node.SelectedImageIndex = 1;
            return;
        }

        /// <summary>
        ///  Node wurde umbenannt
        /// </summary>
        /// <param name="sender">
        ///  Ereignisquelle
        /// </param>
        /// <param name="e">
        ///  Ereignisargumente
        /// </param>
        private void ConfigTree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Cancelling restores the old text. This happens for device type nodes, for a null
            // label (editing ended with no change), and for a label that is empty or only
            // whitespace.
            if (e.Node.Tag == null || e.Label == null || e.Label.Trim().Length == 0)
            {
                e.CancelEdit = true;
                return;
            }
            IConfigInfo oldCI = (IConfigInfo)e.Node.Tag;
            try
            {
                // The untrimmed label is passed on. If Rename throws, the edit is cancelled and
                // the exception text is shown. If it succeeds, the node keeps the new text until
                // the next rebuild.
                this._statusSource.ConfigDepot.Rename(oldCI, e.Label);
            }
            catch (Exception ex)
            {
                e.CancelEdit = true;
                MessageBox.Show(ex.Message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
        }

        /// <summary>
        ///  Node wird umbenannt
        /// </summary>
        /// <param name="sender">
        ///  Ereignisquelle
        /// </param>
        /// <param name="e">
        ///  Ereignisargumente
        /// </param>
        private void ConfigTree_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // LabelEdit is on for the whole tree, so this check limits in-place editing to file
            // nodes.
            if (e.Node.Tag == null)
            {
                e.CancelEdit = true;
            }
        }

        /// <summary>
        ///  Mausklick auf einen Node: bei rechter Maustaste Node auswählen
        /// </summary>
        /// <param name="sender">
        ///  Ereignisquelle
        /// </param>
        /// <param name="e">
        ///  Ereignisargumente
        /// </param>
        private void ConfigTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Selecting on right click makes the context menu and GetTopLevelSelectedNode act
                // on the clicked node, not on the earlier selection.
                this.ConfigTree.SelectedNode = e.Node;
            }
        }

        /// <summary>
        ///  Maus Up wurde im Tree ausgewertet
        /// </summary>
        /// <param name="sender">
        ///  Ereignisquelle
        /// </param>
        /// <param name="e">
        ///  Ereignisargumente
        /// </param>
        private void ConfigTree_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // The menu appears only when the current selection resolves to a file node. A right
            // click on a device type shows nothing.
            TreeNode tnSelected = this.GetTopLevelSelectedNode();
            if (tnSelected == null)
            {
                return;
            }
            this.TreeViewMenu.Show(this.ConfigTree, e.Location);
        }


        /// <summary>
        ///  Treeview KeyDown wertet den Delete-Key aus
        /// </summary>
        /// <param name="sender">
        ///  Ereignisquelle
        /// </param>
        /// <param name="e">
        ///  Ereignisargumente
        /// </param>
        private void ConfigTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key uses the same confirmation dialog as the menu entry.
                this.DeleteConfig();
            }
        }

        /// <summary>
        ///  Auswahl im Kontextmenü ausführen
        /// </summary>
        /// <param name="sender">
        ///  Ereignisquelle
        /// </param>
        /// <param name="e">
        ///  Ereignisargumente
        /// </param>
        private void TreeViewMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Separate checks are enough, because a single click delivers exactly one item.
            // Separators match none of them.
            if (e.ClickedItem == this.MenuItemDel)
            {
                this.DeleteConfig();
            }
            if (e.ClickedItem == this.MenuItemRename)
            {
                this.RenameActiveConfig();
            }
            if (e.ClickedItem == this.MenuItemActiv)
            {
                this.SetActivaConfig();
            }
            if (e.ClickedItem == this.MenuItemEdit)
            {
                this.EditActiveConfig();
            }
            return;
        }

        /// <summary>
        ///  Event Timer: Baum nach änderungen im Depot refreshen
        /// </summary>
        /// <param name="sender">
        ///  Ereignisquelle
        /// </param>
        /// <param name="e">
        ///  Ereignisargumente
        /// </param>
        private void DepotRefreshTimer_Tick(object sender, EventArgs e)
        {
            // Turned off first, so each request leads to exactly one rebuild.
            this.DepotRefreshTimer.Enabled = false;
            this.RefreshTree();
        }

        /// <summary>
        ///  Aktualisiert die Treeansicht
        /// </summary>
        /// <param name="sender">
        ///  Ereignisquelle
        /// </param>
        /// <param name="e">
        ///  Ereignisargumente
        /// </param>
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Refresh also goes through the timer. The rebuild runs about 101 ms later on the UI
            // thread and merges with any pending change events. Enabling a timer that is already
            // running does not restart it.
            this.DepotRefreshTimer.Enabled = true;
            return;
        }

        /// <summary>
        ///  Öffnet den Ordner mit den Konfigurationen im Explorer
        /// </summary>
        /// <param name="sender">
        ///  Ereignisquelle
        /// </param>
        /// <param name="e">
        ///  Ereignisargumente
        /// </param>
        private void ConfigFolderButton_Click(object sender, EventArgs e)
        {
            // Uses the depot's ConfigFolder path from the current StatusSource.
            this.OpenConfigFolder();
            return;
        }

        #endregion

        /// <summary>
        ///  Verwendete Ressourcen bereinigen
        /// </summary>
        /// <param name="disposing">
        ///  True, wenn verwaltete Ressourcen gelöscht werden sollen
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the timer, the image list and the context menu
            // that were created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Designer code. It attaches every handler in this class, so renaming a handler means
        /// changing the matching line here as well. The image keys 0–4 must keep their order,
        /// because RefreshTree and the expand/collapse handlers use these indices directly. The
        /// timer interval set here controls the debounce delay.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigDepotViewPanel));
            this.ConfigDepotPanel = new BSE.Windows.Forms.Panel();
            this.OpenFolderButton = new GlassButton();
            this.RefreshButton = new GlassButton();
            this.ConfigTree = new TreeView();
            this.TreeViewImageList = new ImageList(this.components);
            this.TreeViewMenu = new ContextMenuStrip(this.components);
            this.MenuItemActiv = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.MenuItemRename = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.MenuItemEdit = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.MenuItemDel = new ToolStripMenuItem();
            this.DepotRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.ConfigDepotPanel.SuspendLayout();
            this.TreeViewMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConfigDepotPanel
            // 
            this.ConfigDepotPanel.AssociatedSplitter = null;
            this.ConfigDepotPanel.BackColor = Color.Transparent;
            this.ConfigDepotPanel.CaptionFont = new Font("Verdana", 6.75F);
            this.ConfigDepotPanel.CaptionHeight = 30;
            this.ConfigDepotPanel.Controls.Add(this.OpenFolderButton);
            this.ConfigDepotPanel.Controls.Add(this.RefreshButton);
            this.ConfigDepotPanel.Controls.Add(this.ConfigTree);
            this.ConfigDepotPanel.Dock = DockStyle.Fill;
            this.ConfigDepotPanel.ForeColor = SystemColors.ControlText;
            this.ConfigDepotPanel.Image = null;
            this.ConfigDepotPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.ConfigDepotPanel.Location = new Point(0, 0);
            this.ConfigDepotPanel.MinimumSize = new Size(30, 30);
            this.ConfigDepotPanel.Name = "ConfigDepotPanel";
            this.ConfigDepotPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.ConfigDepotPanel.ShowTransparentBackground = false;
            this.ConfigDepotPanel.Size = new Size(200, 568);
            this.ConfigDepotPanel.TabIndex = 0;
            this.ConfigDepotPanel.Text = "Hier verwalten sie die\r\nKonfigurationen der Geräte.";
            this.ConfigDepotPanel.ToolTipTextCloseIcon = null;
            this.ConfigDepotPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.ConfigDepotPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // OpenFolderButton
            // 
            this.OpenFolderButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.OpenFolderButton.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.OpenFolderButton.Image = Properties.Resources.openfolderHS;
            this.OpenFolderButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.OpenFolderButton.Location = new Point(5, 60);
            this.OpenFolderButton.Name = "OpenFolderButton";
            this.OpenFolderButton.Size = new Size(192, 23);
            this.OpenFolderButton.TabIndex = 8;
            this.OpenFolderButton.Text = "Ordner öffnen";
            this.OpenFolderButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.OpenFolderButton.Click += new EventHandler(this.ConfigFolderButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.RefreshButton.Image = Properties.Resources.RepeatHS;
            this.RefreshButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.RefreshButton.Location = new Point(5, 34);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new Size(192, 23);
            this.RefreshButton.TabIndex = 7;
            this.RefreshButton.Text = "Refresh";
            this.RefreshButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.RefreshButton.Click += new EventHandler(this.RefreshButton_Click);
            // 
            // ConfigTree
            // 
            this.ConfigTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.ConfigTree.ImageIndex = 0;
            this.ConfigTree.ImageList = this.TreeViewImageList;
            this.ConfigTree.LabelEdit = true;
            this.ConfigTree.Location = new Point(1, 89);
            this.ConfigTree.Name = "ConfigTree";
            this.ConfigTree.SelectedImageIndex = 0;
            this.ConfigTree.Size = new Size(198, 478);
            this.ConfigTree.TabIndex = 6;
            this.ConfigTree.AfterCollapse += new TreeViewEventHandler(this.ConfigTree_AfterCollapse);
            this.ConfigTree.AfterLabelEdit += new NodeLabelEditEventHandler(this.ConfigTree_AfterLabelEdit);
            this.ConfigTree.MouseUp += new MouseEventHandler(this.ConfigTree_MouseUp);
            this.ConfigTree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.ConfigTree_NodeMouseClick);
            this.ConfigTree.BeforeLabelEdit += new NodeLabelEditEventHandler(this.ConfigTree_BeforeLabelEdit);
            this.ConfigTree.KeyDown += new KeyEventHandler(this.ConfigTree_KeyDown);
            this.ConfigTree.AfterExpand += new TreeViewEventHandler(this.ConfigTree_AfterExpand);
            // 
            // TreeViewImageList
            // 
            this.TreeViewImageList.ImageStream = (ImageListStreamer)resources.GetObject("TreeViewImageList.ImageStream");
            this.TreeViewImageList.TransparentColor = Color.Transparent;
            this.TreeViewImageList.Images.SetKeyName(0, "Folder.PNG");
            this.TreeViewImageList.Images.SetKeyName(1, "openHS.png");
            this.TreeViewImageList.Images.SetKeyName(2, "ok.png");
            this.TreeViewImageList.Images.SetKeyName(3, "warning.png");
            this.TreeViewImageList.Images.SetKeyName(4, "infoHS.png");
            // 
            // TreeViewMenu
            // 
            this.TreeViewMenu.Items.AddRange(new ToolStripItem[] {
                this.MenuItemActiv,
                this.toolStripSeparator1,
                this.MenuItemRename,
                this.toolStripSeparator3,
                this.MenuItemEdit,
                this.toolStripSeparator2,
                this.MenuItemDel});
            this.TreeViewMenu.Name = "TreeViewMenuStrip";
            this.TreeViewMenu.Size = new Size(222, 110);
            this.TreeViewMenu.ItemClicked += new ToolStripItemClickedEventHandler(this.TreeViewMenu_ItemClicked);
            // 
            // MenuItemActiv
            // 
            this.MenuItemActiv.Image = Properties.Resources.ok;
            this.MenuItemActiv.Name = "MenuItemActiv";
            this.MenuItemActiv.Size = new Size(221, 22);
            this.MenuItemActiv.Text = "Als \"Aktiv\" festlegen";
            this.MenuItemActiv.ToolTipText = "Aktiv bedeutet, dass diese Konfiguration beim Upload verwendet wird.";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(218, 6);
            // 
            // MenuItemRename
            // 
            this.MenuItemRename.Image = Properties.Resources.renameHS;
            this.MenuItemRename.Name = "MenuItemRename";
            this.MenuItemRename.Size = new Size(221, 22);
            this.MenuItemRename.Text = "Konfiguration umbenennen";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(218, 6);
            // 
            // MenuItemEdit
            // 
            this.MenuItemEdit.Image = Properties.Resources.PropertiesHS;
            this.MenuItemEdit.Name = "MenuItemEdit";
            this.MenuItemEdit.Size = new Size(221, 22);
            this.MenuItemEdit.Text = "Bearbeiten";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(218, 6);
            // 
            // MenuItemDel
            // 
            this.MenuItemDel.Image = Properties.Resources.DeleteHS;
            this.MenuItemDel.Name = "MenuItemDel";
            this.MenuItemDel.Size = new Size(221, 22);
            this.MenuItemDel.Text = "Konfiguration löschen";
            // 
            // DepotRefreshTimer
            // 
            this.DepotRefreshTimer.Interval = 101;
            this.DepotRefreshTimer.Tick += new EventHandler(this.DepotRefreshTimer_Tick);
            // 
            // ConfigDepotViewPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.ConfigDepotPanel);
            this.Name = "ConfigDepotView";
            this.Size = new Size(200, 568);
            this.ConfigDepotPanel.ResumeLayout(false);
            this.TreeViewMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
