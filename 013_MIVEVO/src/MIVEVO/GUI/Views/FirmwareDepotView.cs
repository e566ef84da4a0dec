/*
 * A WinForms panel that lists the firmware files of the application model's firmware depot in a
 * tree and lets the user add, delete, refresh and browse them. Once StatusSource is set, the view
 * binds the validity label to the depot's isValid value and rebuilds the tree whenever the depot's
 * Content list changes. The buttons, the context menu and the Delete key all go through
 * AddFirmware, DeleteSelectedFirmware or the depot's own methods. RefreshTree and every handler
 * read statusSource, so StatusSource must be set to a model before the user can act.
 */
namespace MIVEVO.GUI.Views {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.ComponentModel.Design;
    using MIVEVO.Firmware;
    using MIVEVO.Interfaces;
    using MIVEVO.GUI.Properties;
    using MIVEVO;
    using MIVEVO.GUI;

    internal class FirmwareDepotView : UserControl {

        /// <summary>
        /// Null until StatusSource is assigned; all depot access goes through it.
        /// </summary>
        private MIVEVO.GUI.Model.ApplicationModel statusSource;
        /// <summary>
        /// Keeps the setup in OnLoad to the first Load event.
        /// </summary>
        private bool initialized;
        private BSE.Windows.Forms.Panel firmwareDepotPanel;
        private MIVEVO.Controls.GlassButton addFirmwareButton;
        private ImageList treeViewImageList;
        private MIVEVO.Controls.GlassButton refreshButton;
        private MIVEVO.Controls.GlassButton openFolderButton;
        private OpenFileDialog openFileDialog;
        private TreeView firmwareTree;
        private Label validTitleLabel;
        private Label validLabel;
        private ContextMenuStrip treeViewMenuStrip;
        private ToolStripMenuItem menuItemAdd;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItemDel;
        private IContainer components;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FirmwareDepotView()
        {
            InitializeComponent();
        }

        public MIVEVO.GUI.Model.ApplicationModel StatusSource {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return statusSource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                statusSource = value;
                if (value == null)
                    return;
                // The Format handlers turn the bound bool into the label's text and its colour:
                // true gives black text, false gives orange-red.
                Binding binding = new Binding("Text", statusSource.FirmwareDepot, "isValid");
                binding.Format += delegate(object sender, ConvertEventArgs e) { e.Value = (bool)e.Value ? "g\x00fcltig" : "ung\x00fcltig"; };
                validLabel.DataBindings.Add(binding);
                binding = new Binding("ForeColor", statusSource.FirmwareDepot, "isValid");
                binding.Format += delegate(object sender, ConvertEventArgs e) { e.Value = (bool)e.Value ? Color.Black : Color.OrangeRed; };
                validLabel.DataBindings.Add(binding);
                // Any change to the depot's content list rebuilds the whole tree.
                statusSource.FirmwareDepot.Content.ListChanged += (s, e) => RefreshTree();
                // Fills the tree at once with the content already in the depot.
                RefreshTree();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if (!initialized) {
                initialized = true;
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshTree()
        {
            // The tree is rebuilt from scratch, so a refresh drops any expanded or selected state.
            firmwareTree.Nodes.Clear();
            for (int i = 0; i < statusSource.FirmwareDepot.Content.Count; i++) {
                IFirmwareInfo firmwareInfo = statusSource.FirmwareDepot.Content[i];
                // A file that fits no device type has none: it shows by its file name, as the config depot's tree shows files.
                TreeNode treenode = new TreeNode(firmwareInfo.DeviceType == string.Empty ? firmwareInfo.FileName : firmwareInfo.DeviceType);
                // Each file becomes one top node with five detail lines as children.
                treenode.Nodes.Add(string.Format("Version:   {0}", firmwareInfo.VersionString));
                treenode.Nodes.Add(string.Format("Created:   {0}", firmwareInfo.CreateTime));
                treenode.Nodes.Add(string.Format("Filename:  {0}", firmwareInfo.FullFileName));
                treenode.Nodes.Add(string.Format("FileTime:  {0}", firmwareInfo.FileTime));
                // An empty Status means the file is fine; any other text is shown as-is and
                // switches the node to image 1.
                treenode.Nodes.Add(string.Format("Status:    {0}",firmwareInfo.Status == string.Empty ? "ok" : firmwareInfo.Status));
                if (firmwareInfo.Status != string.Empty) {
                    // Image 1 is keyed "warning.png" in the image list; nodes left unset use the
                    // tree's default image 0.
                    treenode.ImageIndex = 1;
                    treenode.SelectedImageIndex = 1;
                }
                // Only top nodes carry a Tag; the child lines keep a null Tag, which
                // DeleteSelectedFirmware uses to find the parent.
                treenode.Tag = firmwareInfo;
                firmwareTree.Nodes.Add(treenode);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenFolderButton_Click(object sender, EventArgs e) {
            Process firmwareDepotExplorer = new Process();
            firmwareDepotExplorer.StartInfo.FileName = statusSource.FirmwareDepot.FirmwareFolder;
            // With shell execute, the folder path is opened by the system's default handler for it
            // instead of being run as a program.
            firmwareDepotExplorer.StartInfo.UseShellExecute = true;
            firmwareDepotExplorer.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshButton_Click(object sender, EventArgs e) {
            statusSource.FirmwareDepot.RefreshContent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddFirmwareButton_Click(object sender, EventArgs e) {
            AddFirmware();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeleteSelectedFirmware() {
            TreeNode treenode = firmwareTree.SelectedNode;
            if (treenode == null)
                return;
            // A top node's Tag holds the file info. A detail line has a null Tag, so the code
            // steps up to its parent, and the file behind a selected detail line gets deleted.
            FirmwareDepot.FirmwareInfo firmwareInfo = (FirmwareDepot.FirmwareInfo)treenode.Tag;
            if (firmwareInfo == null) {
                if (treenode.Parent == null)
                    return;
                firmwareInfo = (FirmwareDepot.FirmwareInfo)treenode.Parent.Tag;
                if (firmwareInfo == null)
                    return;
            }
            // Only Yes goes on; No, Cancel and closing the box all leave the file in place.
            if (MessageBox.Show(StringPool.FormatRegion("GUI", "Firmware:AskDelete", new object[] { firmwareInfo.FileName }), StringPool.GetString("GUI", "Firmware:AskDeleteTitle"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            statusSource.FirmwareDepot.DeleteFile(firmwareInfo.FullFileName);
            RefreshTree();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddFirmware() {
            // Cancelling the dialog ends the method with no change.
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // A file picked from the depot folder itself is refused. The check is an exact,
            // case-sensitive string match of the directory path; GetFullPath turns the folder's "\"
            // into "/" under Mono (MONO_IOMAP), as the picked file's folder has it.
            if (new FileInfo(openFileDialog.FileName).Directory.ToString() == Path.GetFullPath(statusSource.FirmwareDepot.FirmwareFolder)) {
                MessageBox.Show("Dieser Ordner ist als Quelle nicht zul\x00e4ssig!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand); 
                return;
            }
            try {
                // Any exception from AddFile is shown to the user with its message and not
                // rethrown.
                statusSource.FirmwareDepot.AddFile(openFileDialog.FileName);
            } catch (Exception exception) {
                MessageBox.Show(string.Concat("Diese Datei kann nicht hinzugef\x00fcgt werden\r\n", exception.Message), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // The tree is rebuilt whether the add worked or failed.
            RefreshTree();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FirmwareTree_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete)
                DeleteSelectedFirmware();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TreeViewMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            // Both checks run; the separator can never match, so a click on it does nothing.
            if (e.ClickedItem == menuItemAdd)
                AddFirmware();
            if (e.ClickedItem == menuItemDel)
                DeleteSelectedFirmware();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            // components owns the context menu and the image list, which were created with it as
            // their container.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image list's two entries are keyed "ok.png" and "warning.png" in that order, and
        /// RefreshTree relies on index 1 being the second one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FirmwareDepotView));
            firmwareDepotPanel = new BSE.Windows.Forms.Panel();
            validTitleLabel = new Label();
            validLabel = new Label();
            openFolderButton = new MIVEVO.Controls.GlassButton();
            refreshButton = new MIVEVO.Controls.GlassButton();
            addFirmwareButton = new MIVEVO.Controls.GlassButton();
            firmwareTree = new TreeView();
            treeViewMenuStrip = new ContextMenuStrip(components);
            menuItemAdd = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            menuItemDel = new ToolStripMenuItem();
            treeViewImageList = new ImageList(components);
            openFileDialog = new OpenFileDialog();
            firmwareDepotPanel.SuspendLayout();
            treeViewMenuStrip.SuspendLayout();
            base.SuspendLayout();
            firmwareDepotPanel.AssociatedSplitter = null;
            firmwareDepotPanel.BackColor = Color.Transparent;
            firmwareDepotPanel.CaptionFont = new Font("Verdana", 6.75f);
            firmwareDepotPanel.CaptionHeight = 0x2d;
            firmwareDepotPanel.Controls.Add(validTitleLabel);
            firmwareDepotPanel.Controls.Add(validLabel);
            firmwareDepotPanel.Controls.Add(openFolderButton);
            firmwareDepotPanel.Controls.Add(refreshButton);
            firmwareDepotPanel.Controls.Add(addFirmwareButton);
            firmwareDepotPanel.Controls.Add(firmwareTree);
            firmwareDepotPanel.Dock = DockStyle.Fill;
            firmwareDepotPanel.ForeColor = SystemColors.ControlText;
            firmwareDepotPanel.Image = null;
            firmwareDepotPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            firmwareDepotPanel.Location = new Point(0, 0);
            firmwareDepotPanel.MinimumSize = new Size(0x2d, 0x2d);
            firmwareDepotPanel.Name = "FirmwareDepotPanel";
            firmwareDepotPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            firmwareDepotPanel.ShowTransparentBackground = false;
            firmwareDepotPanel.Size = new Size(200, 0x238);
            firmwareDepotPanel.TabIndex = 0;
            firmwareDepotPanel.Text = "Hier verwalten sie die Firmwarest\x00e4nde\r\ndie in die Ger\x00e4te geladen werden.";
            firmwareDepotPanel.ToolTipTextCloseIcon = null;
            firmwareDepotPanel.ToolTipTextExpandIconPanelCollapsed = null;
            firmwareDepotPanel.ToolTipTextExpandIconPanelExpanded = null;
            validTitleLabel.AutoSize = true;
            validTitleLabel.Location = new Point(5, 0x89);
            validTitleLabel.Name = "ValidTitle";
            validTitleLabel.Size = new Size(0x72, 13);
            validTitleLabel.TabIndex = 8;
            validTitleLabel.Text = "Das Firmwaredepot ist:";
            validLabel.AutoSize = true;
            validLabel.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            validLabel.ForeColor = Color.Black;
            validLabel.Location = new Point(0x76, 0x87);
            validLabel.Name = "ValidLabel";
            validLabel.Size = new Size(0x2e, 0x10);
            validLabel.TabIndex = 7;
            validLabel.Text = "g\x00fcltig";
            openFolderButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            openFolderButton.Font = new Font("Microsoft Sans Serif", 8.25f);
            openFolderButton.Image = Resources.openfolderHS;
            openFolderButton.ImageAlign = ContentAlignment.MiddleLeft;
            openFolderButton.Location = new Point(4, 0x6b);
            openFolderButton.Name = "OpenFolderButton";
            openFolderButton.Size = new Size(0xc0, 0x17);
            openFolderButton.TabIndex = 5;
            openFolderButton.Text = "Ordner \x00f6ffnen";
            openFolderButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            openFolderButton.Click += OpenFolderButton_Click;
            refreshButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            refreshButton.Image = Resources.RepeatHS;
            refreshButton.ImageAlign = ContentAlignment.MiddleLeft;
            refreshButton.Location = new Point(4, 0x4e);
            refreshButton.Name = "RefreshButton";
            refreshButton.Size = new Size(0xc0, 0x17);
            refreshButton.TabIndex = 4;
            refreshButton.Text = "Refresh";
            refreshButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            refreshButton.Click += RefreshButton_Click;
            addFirmwareButton.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            addFirmwareButton.Image = Resources.add_16;
            addFirmwareButton.ImageAlign = ContentAlignment.MiddleLeft;
            addFirmwareButton.Location = new Point(4, 0x31);
            addFirmwareButton.Name = "AddFirmwareButton";
            addFirmwareButton.Size = new Size(0xc0, 0x17);
            addFirmwareButton.TabIndex = 2;
            addFirmwareButton.Text = "Firmware hinzuf\x00fcgen";
            addFirmwareButton.TextImageRelation = TextImageRelation.ImageBeforeText;
            addFirmwareButton.Click += AddFirmwareButton_Click;
            firmwareTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            firmwareTree.ContextMenuStrip = treeViewMenuStrip;
            firmwareTree.ImageIndex = 0;
            firmwareTree.ImageList = treeViewImageList;
            firmwareTree.Location = new Point(3, 0x9d);
            firmwareTree.Name = "FirmwareTree";
            firmwareTree.SelectedImageIndex = 0;
            firmwareTree.Size = new Size(0xc0, 360);
            firmwareTree.TabIndex = 6;
            firmwareTree.KeyDown += FirmwareTree_KeyDown;
            ToolStripItemCollection items = treeViewMenuStrip.Items;
            ToolStripItem[] toolStripItems = new ToolStripItem[] { menuItemAdd, toolStripSeparator1, menuItemDel };
            items.AddRange(toolStripItems);
            treeViewMenuStrip.Name = "TreeViewMenuStrip";
            treeViewMenuStrip.Size = new Size(0xbb, 0x36);
            treeViewMenuStrip.ItemClicked += TreeViewMenuStrip_ItemClicked;
            menuItemAdd.Name = "MenuItemAdd";
            menuItemAdd.Size = new Size(0xba, 0x16);
            menuItemAdd.Text = "Firmware hinzuf\x00fcgen";
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(0xb7, 6);
            menuItemDel.Name = "MenuItemDel";
            menuItemDel.Size = new Size(0xba, 0x16);
            menuItemDel.Text = "Firmware l\x00f6schen";
            treeViewImageList.ImageStream = (ImageListStreamer)resources.GetObject("TreeViewImageList.ImageStream");
            treeViewImageList.TransparentColor = Color.Transparent;
            treeViewImageList.Images.SetKeyName(0, "ok.png");
            treeViewImageList.Images.SetKeyName(1, "warning.png");
            openFileDialog.DefaultExt = "*.wrp";
            openFileDialog.Filter = "Firmware files|*.wrp|Alle Dateien|*.*";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(firmwareDepotPanel);
            this.Name = "FirmwareDepotView";
            this.Size = new Size(200, 0x238);
            firmwareDepotPanel.ResumeLayout(false);
            firmwareDepotPanel.PerformLayout();
            treeViewMenuStrip.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
