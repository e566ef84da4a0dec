/*
 * Connects a device grid to an application model so that the grid shows the model's device list,
 * pushes the user's row selection back to it, and turns context-menu clicks into request flags on
 * the model. Setting StatusSource binds the list through a filterable view, hooks the cell events
 * and ties the saved-view combo box to the model's filter settings. The model in turn raises
 * property names that make the grid select all rows, print, refilter or rebind. Grid selection
 * reaches the model only on the next idle pass, and the right-click menus read the model's
 * selection rather than the grid's rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MIVEVO.Device;
using MIVEVO.GUI.BusinessObjects;
using MIVEVO.GUI.Status;
using MIVEVO.Network;

namespace MIVEVO.GUI.Forms
{
    /// <summary>
    /// Grid view showing the device list with grouping, filtering, saved user views
    /// and context menus for device functions.
    /// </summary>
    internal partial class AbstractDeviceGridView : UserControl
    {
        /// <summary>
        /// Shared logger; only the simulation double-click writes to it here.
        /// </summary>
        private MIVEVO.Logger logger = MIVEVO.Logger.GUILogger;
        /// <summary>
        /// Filterable wrapper around the model's device list; BindDeviceList replaces it each time
        /// the list is rebound, and ApplyFilter always targets the newest one.
        /// </summary>
        private Csla.ObjectListView objectListView;
        /// <summary>
        /// Model behind the view; null until the StatusSource setter runs, and most handlers
        /// dereference it without a check.
        /// </summary>
        private MIVEVO.GUI.Model.ApplicationModel statusSource;
        private PageSettings pageSettings = new PageSettings();
        private PrinterSettings printerSettings = new PrinterSettings();
        /// <summary>
        /// True between a selection change in the grid and the idle pass that copies it to the
        /// model, so that several changes before that pass are handled once.
        /// </summary>
        private bool selectionChangePending;

        /// <summary>
        /// Builds the designer controls, then applies the optional style file and wires the parts
        /// that do not need the model.
        /// </summary>
        public AbstractDeviceGridView()
        {
            // Must come first: every control used below is created here.
            InitializeComponent();
            ApplyStyleSheet();

            this.myGridView.OnGroupMouseDown += new EventHandler<MouseEventArgs>(myGridView_OnGroupMouseDown);
            // Hands the designer's filter row to the extended grid.
            this.myGridView.FilterValueRow = this.filterValueRow;

            this.toolTip.SetToolTip(this.AutoFitButton, StringPool.GetString("ToolTip:AbstractDeviceGridView", "Autofit"));

            // Subscribes to the static settings object, so the tooltip follows later changes of
            // the ToolTips setting; the next line applies its current value.
            Properties.Settings.Default.PropertyChanged += new PropertyChangedEventHandler(Settings_PropertyChanged);
            this.toolTip.Active = Properties.Settings.Default.ToolTips;
        }

        /// <summary>
        /// Assigning a model binds the device list and wires all model-dependent events; assigning
        /// null only clears the field and wires nothing.
        /// </summary>
        public MIVEVO.GUI.Model.ApplicationModel StatusSource
        {
            get
            {
                return this.statusSource;
            }
            set
            {
                this.statusSource = value;
                if (value == null)
                {
                    return;
                }

                this.statusSource.PropertyChanged += new PropertyChangedEventHandler(StatusSource_PropertyChanged);
                this.statusSource.UserFiterSettingsBindingListBindingSource.CurrentItemChanged += new EventHandler(UserFilterSettings_CurrentItemChanged);
                // The model calls this delegate with a UserFilterSetting when a view must be
                // saved; StoreUserFilterLayout writes the current column layout into that
                // setting's Content.
                this.statusSource.BackupFilterAction = new Action<UserFilterSetting>(StoreUserFilterLayout);

                // Sets the grid's data source; the loops below walk the template and
                // column-manager cells present after this call.
                BindDeviceList();

                foreach (Xceed.Grid.DataCell cell in this.myGridView.DataRowTemplate.Cells)
                {
                    // Every data row is built from this template, so handlers attached here fire
                    // for cells in all rows.
                    cell.MouseUp += new MouseEventHandler(DataCell_MouseUp);
                    cell.MouseDown += new MouseEventHandler(DataCell_MouseDown);
                    cell.KeyDown += new KeyEventHandler(DataCell_KeyDown);
                }

                this.myGridView.MouseDoubleClick += new MouseEventHandler(myGridView_MouseDoubleClick);

                foreach (Xceed.Grid.Cell cell in this.columnManagerRow1.Cells)
                {
                    cell.MouseDown += new MouseEventHandler(ColumnManagerCell_MouseDown);
                }

                // With the binding source as data source, choosing an entry in the combo box moves
                // its Current, which raises CurrentItemChanged and loads that view.
                this.UserViewBox.DataSource = this.statusSource.UserFiterSettingsBindingListBindingSource;
                this.UserViewBox.DisplayMember = "Name";

                // The task pane reads the saved views before the grid listens; when the view chosen
                // last is already the current one, the start's Position change raises nothing.
                if ((this.statusSource.UserFiterSettingsBindingListBindingSource.Current as UserFilterSetting)?.ID == Properties.Settings.Default.FilterViewID)
                {
                    LoadUserView();
                }
            }
        }

        /// <summary>
        /// Hides rather than overrides Control.Name, so only assignments made through an
        /// AbstractDeviceGridView reference also rename the inner grid.
        /// </summary>
        public new string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
                this.myGridView.Name = value;
            }
        }

        /// <summary>
        /// On right mouse release, sets every menu item's enabled state from the model's selection
        /// and the license, then shows the single-device menu for exactly one selected device, the
        /// bulk menu for more, and nothing for zero.
        /// </summary>
        private void DataCell_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            var rights = MIVEVO.GUI.License.Instance();
            // The selection comes from the model, which Application_Idle fills from the grid rows.
            bool connectable = this.statusSource.DeviceList.Selection.Info.isConnectable;

            this.MenuItemBrowser.Enabled = connectable;
            this.MenuItemParameter.Enabled = connectable && rights.EditAllowed;
            this.MenuItemFirmware.Enabled = connectable;
            this.MenuItemBulkFirmware.Enabled = connectable;
            // Setting multiple IP addresses is offered whatever the selection's connect state.
            this.MenuItemBulkIPSet.Enabled = true;
            this.MenuItemReset.Enabled = connectable;
            this.MenuItemBulkReset.Enabled = connectable;
            this.MenuItemBulkParameter.Enabled = connectable && rights.EditAllowed;
            this.MenuItemBulkParameterLoad.Enabled = connectable;
            this.MenuItemParameterLoad.Enabled = connectable;
            this.MenuItemBulkParameterEdit.Enabled = connectable;
            this.MenuItemParameterEdit.Enabled = connectable;
            this.MenuItemDepot2Device.Enabled = connectable;
            this.MenuItemBulkDepot2Device.Enabled = connectable;
            this.MenuItemDevice2Depot.Enabled = connectable;
            this.MenuItemBulkDevice2Depot.Enabled = connectable;

            // Writes the selection count into the disabled header item of the bulk menu, e.g.
            // three selected devices give a header formatted with 3.
            this.MenuItemBulkSelected.Text = StringPool.FormatRegion("GUI", "DeviceList:MenuItemsSelected", new object[] { this.statusSource.DeviceList.Selection.Info.Count });

            // These loops run after the connectable assignments above, so each parameter sub-item,
            // separators included, ends up enabled by the edit right alone; only the parent items
            // still depend on connectable.
            foreach (ToolStripItem item in this.MenuItemBulkParameter.DropDownItems)
            {
                item.Enabled = rights.EditAllowed;
            }
            foreach (ToolStripItem item in this.MenuItemParameter.DropDownItems)
            {
                item.Enabled = rights.EditAllowed;
            }

            if (this.statusSource.DeviceList.Selection.Info.Count == 1)
            {
                MIVEVO.Interfaces.IDevice device = this.statusSource.DeviceList.Selection[0];
                // The browser item depends on the device's manager type, overriding the
                // connectable value set above.
                if (device.Manager is MIVEVO.Interfaces.IDeviceWebBrowsable)
                {
                    this.MenuItemBrowser.Enabled = true;
                }
                else
                {
                    this.MenuItemBrowser.Enabled = false;
                }
                this.MenuItemLogFiles.Enabled = MIVEVO.GUI.SNMP.StatusProvider.HasLogFolder(device);
                // The click position is relative to the cell, so it is converted into grid
                // coordinates before the menu opens over the grid.
                this.SelectOneMenuStrip.Show(this.myGridView, (sender as Xceed.Grid.Cell).ClientPointToGrid(new Point(e.X, e.Y)));
            }
            if (this.statusSource.DeviceList.Selection.Info.Count > 1)
            {
                this.SelectMultipleMenuStrip.Show(this.myGridView, (sender as Xceed.Grid.Cell).ClientPointToGrid(new Point(e.X, e.Y)));
            }
        }

        /// <summary>
        /// Maps a clicked menu item to one request property on the model, checked by reference
        /// against the single and bulk variants; the view only sets the flag and the model acts on
        /// it.
        /// </summary>
        private void ExecuteMenuItem(ToolStripMenuItem item)
        {
            if (item == this.MenuItemLogFiles)
            {
                this.statusSource.DeviceListSelecteShowLogfiles = true;
                return;
            }
            if (item == this.MenuItemAccess || item == this.MenuItemBulkAccess)
            {
                this.statusSource.DeviceListSelectedSetAccessParams = true;
            }
            if (item == this.MenuItemBulkDelete || item == this.MenuItemDelete)
            {
                this.statusSource.DeviceListSelectedDelete = true;
                return;
            }
            if (item == this.MenuItemBulkFirmware || item == this.MenuItemFirmware)
            {
                this.statusSource.DeviceListSelectedFirmwareUpdate = true;
                return;
            }
            if (item == this.MenuItemBulkIPSet)
            {
                this.statusSource.DeviceListSelecteSetBulkIP = true;
                return;
            }
            if (item == this.MenuItemBulkReset || item == this.MenuItemReset)
            {
                this.statusSource.DeviceListSelectedReset = true;
                return;
            }
            if (item == this.MenuItemSetGateway || item == this.MenuItemSetIP)
            {
                this.statusSource.DeviceListSelectedSetIP = true;
                return;
            }
            if (item == this.MenuItemParameterLoad || item == this.MenuItemBulkParameterLoad)
            {
                this.statusSource.DeviceListSelectedParameterLoad = true;
                return;
            }
            if (item == this.MenuItemParameterEdit || item == this.MenuItemBulkParameterEdit)
            {
                // The wait cursor stays up while the model's setter runs on this thread and is
                // reset right after.
                Cursor.Current = Cursors.WaitCursor;
                this.statusSource.DeviceListSelectedParameterEdit = true;
                Cursor.Current = Cursors.Default;
                return;
            }
            if (item == this.MenuItemParameterCompare || item == this.MenuItemBulkParameterCompare)
            {
                this.statusSource.DeviceListSelectedParameterCompare = true;
                return;
            }
            if (item == this.MenuItemDevice2Depot || item == this.MenuItemBulkDevice2Depot)
            {
                this.statusSource.DeviceListSelectedParameterSaveFromDeviceToDepot = true;
                return;
            }
            if (item == this.MenuItemDepot2Device || item == this.MenuItemBulkDepot2Device)
            {
                this.statusSource.DeviceListSelectedParameterSaveFromDepotToDevice = true;
                return;
            }
            if (item == this.MenuItemSNMPRefresh || item == this.MenuItemBulkSNMPRefresh)
            {
                this.statusSource.DeviceListSelectedSNMPCleanUp = true;
                return;
            }
            if (item == this.MenuItemBrowser)
            {
                this.statusSource.DeviceListSelectedStartBrowser = true;
            }
        }

        /// <summary>
        /// Opens the grid's report dialog modally with the common config folder passed to it.
        /// </summary>
        private void PrintDeviceList()
        {
            string configFolder = MIVEVO.Helper.Environment.CommonConfigFolder(null);
            Xceed.Grid.Reporting.GenerateReportForm reportForm = new Xceed.Grid.Reporting.GenerateReportForm(this.myGridView, configFolder);
            reportForm.ShowDialog();
        }

        private void ApplyFilter()
        {
            try
            {
                this.objectListView.Filter = this.statusSource.DeviceListFilter;
            }
            catch (System.Data.InvalidExpressionException)
            {
                // The typed text is not a valid LIKE pattern; the current filter stays as it is.
            }
        }

        /// <summary>
        /// Applies the currently chosen saved view: column layout from its XML, then its ID is
        /// stored and saved in the settings so the same view can be recognised at the next start.
        /// </summary>
        private void LoadUserView()
        {
            UserFilterSetting setting = this.statusSource.UserFiterSettingsBindingListBindingSource.Current as UserFilterSetting;
            if (setting == null)
            {
                // Happens when the binding source is empty or its current item is not a
                // UserFilterSetting; the grid keeps its layout.
                return;
            }
            MIVEVO.Controls.DGV.DataGridViewExtendedUtils.SetGridLayoutFromXML(this.myGridView, setting.Content);
            Properties.Settings.Default.FilterViewID = setting.ID;
            Properties.Settings.Default.Save();
            // Reapplied after the XML layout so the style file's look is set again on top of it,
            // then the columns are fitted.
            ApplyStyleSheet();
            AutoFitColumns();
        }

        /// <summary>
        /// Stores the grid's present column layout as XML in the given setting; saving the setting
        /// itself is left to the caller.
        /// </summary>
        private void SaveUserView(UserFilterSetting setting)
        {
            setting.Content = MIVEVO.Controls.DGV.DataGridViewExtendedUtils.GetXmlFromGridColumnsLayout(this.myGridView);
        }

        /// <summary>
        /// Replaces the selection with every data row the grid holds; the model learns of it
        /// through the idle pass.
        /// </summary>
        private void SelectAllRows()
        {
            this.myGridView.SelectedRows.Clear();
            foreach (Xceed.Grid.DataRow row in this.myGridView.DataRows)
            {
                this.myGridView.SelectedRows.Add(row);
            }
        }

        /// <summary>
        /// Wraps the model's device list in a new filterable view, applies the current filter to
        /// it, and binds the grid through a fresh BindingSource; called from the StatusSource
        /// setter and whenever the model reports a new DeviceList.
        /// </summary>
        private void BindDeviceList()
        {
            this.objectListView = new Csla.ObjectListView(this.statusSource.DeviceList);
            ApplyFilter();
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = this.objectListView;
            this.myGridView.DataSource = bindingSource;

            // Filter-row and column-manager cells get tooltip handlers here.
            foreach (Xceed.Grid.Cell cell in this.filterValueRow.Cells)
            {
                cell.MouseEnter += new EventHandler(FilterCell_MouseEnter);
                cell.MouseLeave += new EventHandler(FilterCell_MouseLeave);
            }
            foreach (Xceed.Grid.Cell cell in this.columnManagerRow1.Cells)
            {
                cell.MouseEnter += new EventHandler(ColumnManagerCell_MouseEnter);
            }

            // Sorting in these three columns is left to IPAddressComparer instead of the grid's
            // default comparison; the columns are looked up by name.
            this.myGridView.Columns["IP"].DataComparer = new IPAddressComparer();
            this.myGridView.Columns["SubnetMask"].DataComparer = new IPAddressComparer();
            this.myGridView.Columns["Gateway"].DataComparer = new IPAddressComparer();
        }

        private void AutoFitColumns()
        {
            this.myGridView.AdjustGridColumnSizes();
        }

        /// <summary>
        /// If MainGridView.style is absent from the common config folder, the grid keeps the
        /// designer's styles.
        /// </summary>
        private void ApplyStyleSheet()
        {
            string styleFile = MIVEVO.Helper.Environment.CommonConfigFolder("MainGridView.style");
            if (System.IO.File.Exists(styleFile))
            {
                this.myGridView.ApplyStyleSheet(Xceed.Grid.StyleSheet.Load(styleFile));
            }
        }

        private void ColumnManagerCell_MouseEnter(object sender, EventArgs e)
        {
            this.toolTip.SetToolTip(this.myGridView, StringPool.GetString("ToolTip:AbstractDeviceGridView", "ColumnManager"));
            // Enables the tooltip on entry whatever the ToolTips setting holds.
            this.toolTip.Active = true;
        }

        private void FilterCell_MouseEnter(object sender, EventArgs e)
        {
            this.toolTip.SetToolTip(this.myGridView, StringPool.GetString("ToolTip:AbstractDeviceGridView", "FilterRow"));
            this.toolTip.Active = true;
        }

        private void FilterCell_MouseLeave(object sender, EventArgs e)
        {
            // Leaving a filter cell turns the tooltip off until another enter handler or a
            // settings change turns it on.
            this.toolTip.Active = false;
        }

        private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ToolTips")
            {
                this.toolTip.Active = Properties.Settings.Default.ToolTips;
            }
        }

        /// <summary>
        /// Reacts to requests the model raises by property name; any other name is ignored.
        /// </summary>
        private void StatusSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "DeviceListSelectAll":
                    SelectAllRows();
                    break;
                case "DeviceListPrint":
                    PrintDeviceList();
                    break;
                case "DeviceListFilter":
                    ApplyFilter();
                    break;
                case "DeviceList":
                    BindDeviceList();
                    break;
            }
        }

        private void UserFilterSettings_CurrentItemChanged(object sender, EventArgs e)
        {
            LoadUserView();
        }

        private void StoreUserFilterLayout(UserFilterSetting setting)
        {
            SaveUserView(setting);
        }

        /// <summary>
        /// Defers the work to Application.Idle; the flag keeps more than one Idle subscription from
        /// being added while one is pending.
        /// </summary>
        private void myGridView_SelectedRowsChanged(object sender, EventArgs e)
        {
            if (!this.selectionChangePending)
            {
                this.selectionChangePending = true;
                Application.Idle += new EventHandler(Application_Idle);
            }
        }

        /// <summary>
        /// Passes the grid selection to the device list once the application is idle.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            // Only the first idle pass after a change does any work. The handler removes itself,
            // and the next selection change subscribes it again.
            Application.Idle -= new EventHandler(Application_Idle);
            if (this.selectionChangePending)
            {
                this.selectionChangePending = false;
                List<AbstractDevice> devices = new List<AbstractDevice>();
                // Only data rows whose source is a CSLA ObjectView wrapping an AbstractDevice are
                // passed on; other selected rows are skipped.
                foreach (object selected in this.myGridView.SelectedRows)
                {
                    if (selected is Xceed.Grid.DataRow)
                    {
                        Xceed.Grid.DataRow row = (Xceed.Grid.DataRow)selected;
                        Csla.ObjectView view = row.SourceObject as Csla.ObjectView;
                        if (view != null && view.Object is AbstractDevice)
                        {
                            devices.Add((AbstractDevice)view.Object);
                        }
                    }
                }
                // Replaces the model's selection with the collected devices; an empty list is
                // passed on as well.
                this.statusSource.DeviceList.Select(devices);
            }
        }

        /// <summary>
        /// Opens the group menu at the mouse position, turned into screen coordinates, when the
        /// press came from a group header row.
        /// </summary>
        private void myGridView_OnGroupMouseDown(object sender, MouseEventArgs e)
        {
            Xceed.Grid.GroupManagerRow groupRow = sender as Xceed.Grid.GroupManagerRow;
            if (groupRow == null)
            {
                return;
            }
            this.GroupContextMenu.Show(groupRow.PointToScreen(e.Location));
        }

        /// <summary>
        /// For each group whose manager header row is selected, replaces the selection with that
        /// group's sorted data rows; as the selection is cleared per match, with groups A and B
        /// both selected only B's rows, the later one in AllGroups, remain.
        /// </summary>
        private void GroupMenuSelectAll_Click(object sender, EventArgs e)
        {
            foreach (Xceed.Grid.Group group in this.myGridView.AllGroups)
            {
                foreach (Xceed.Grid.Row headerRow in group.HeaderRows)
                {
                    Xceed.Grid.GroupManagerRow groupRow = headerRow as Xceed.Grid.GroupManagerRow;
                    if (groupRow != null && groupRow.IsSelected)
                    {
                        this.myGridView.SelectedRows.Clear();
                        foreach (Xceed.Grid.Row row in group.GetSortedDataRows(true))
                        {
                            this.myGridView.SelectedRows.Add(row);
                        }
                    }
                }
            }
        }

        private void GroupMenuOpenAll_Click(object sender, EventArgs e)
        {
            this.myGridView.ExpandAllGroups();
        }

        private void GroupMenuCloseAll_Click(object sender, EventArgs e)
        {
            this.myGridView.CollapseAllGroups();
        }

        /// <summary>
        /// A right click on a row that is not part of the selection selects only this row.
        /// </summary>
        private void DataCell_MouseDown(object sender, MouseEventArgs e)
        {
            // Left clicks are left to the grid's own selection handling.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            Xceed.Grid.Cell cell = sender as Xceed.Grid.Cell;
            bool isSelected = false;
            cell.ClientPointToGrid(new Point(e.X, e.Y));

            // Compares each selected row with the clicked cell's row to find out whether the click
            // landed inside the selection.
            foreach (object selected in this.myGridView.SelectedRows)
            {
                Xceed.Grid.DataRow row = selected as Xceed.Grid.DataRow;
                if (row != null && row == cell.ParentRow)
                {
                    isSelected = true;
                }
            }

            // Keeping an existing multi-row selection lets a right click on one of its rows open
            // the bulk menu for all of them.
            if (!isSelected)
            {
                this.myGridView.SelectedRows.Clear();
                this.myGridView.SelectedRows.Add(cell.ParentRow);
                ((Xceed.Grid.DataRow)cell.ParentRow).Invalidate();
            }
        }

        private void AutoFitButton_Click(object sender, EventArgs e)
        {
            AutoFitColumns();
        }

        /// <summary>
        /// Swaps in the group-by text only while the tooltip is active; with tooltips off, nothing
        /// changes.
        /// </summary>
        private void groupByRow1_MouseEnter(object sender, EventArgs e)
        {
            if (this.toolTip.Active)
            {
                this.toolTip.Active = false;
                this.toolTip.SetToolTip(this.myGridView, StringPool.GetString("ToolTip:AbstractDeviceGridView", "GroupByRow"));
                this.toolTip.Active = true;
            }
        }

        private void DataCell_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a plain Delete matches; Shift+Delete does not.
            if (e.KeyData == Keys.Delete)
            {
                this.statusSource.DeviceListSelectedDelete = true;
            }
        }

        /// <summary>
        /// Ctrl + double click on an empty list creates simulated devices.
        /// </summary>
        private void myGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Runs only when the list is empty and Ctrl is held; then it asks the model for 300
            // simulated devices.
            if (this.statusSource.DeviceList.Count == 0 && (Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                try
                {
                    this.statusSource.DeviceList.CreateSimulation(300);
                }
                catch (Exception ex)
                {
                    // A failure is logged as a warning and the list stays empty.
                    this.logger.WarnException(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// A right click on the header of one of eight named columns opens the menu that resets
        /// those columns' values.
        /// </summary>
        private void ColumnManagerCell_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            Xceed.Grid.ColumnManagerCell cell = sender as Xceed.Grid.ColumnManagerCell;
            if (cell == null)
            {
                return;
            }

            if (cell.FieldName == "Message" || cell.FieldName == "Version" || cell.FieldName == "Location" || cell.FieldName == "Name" || cell.FieldName == "SysDescr" || cell.FieldName == "IP" || cell.FieldName == "Gateway" || cell.FieldName == "SubnetMask")
            {
                this.ColumnHeaderMenuStrip.Show(cell.PointToScreen(e.Location));
                // The field name is kept in the menu's Tag, where DeleteSelectedColumn_Click reads
                // it when the item is clicked.
                this.ColumnHeaderMenuStrip.Tag = cell.FieldName;
            }
        }

        private void DeleteSelectedColumn_Click(object sender, EventArgs e)
        {
            foreach (AbstractDevice device in this.statusSource.DeviceList.Selection)
            {
                object value = device[(string)this.ColumnHeaderMenuStrip.Tag];
                Type valueType = value.GetType();
                if (valueType == typeof(int))
                {
                    device[(string)this.ColumnHeaderMenuStrip.Tag] = 0;
                }
                if (valueType == typeof(string))
                {
                    device[(string)this.ColumnHeaderMenuStrip.Tag] = string.Empty;
                }
                if (valueType == typeof(IPAddressString))
                {
                    device[(string)this.ColumnHeaderMenuStrip.Tag] = new IPAddressString(System.Net.IPAddress.Any);
                }
            }
        }

        /// <summary>
        /// Shared click handler of all leaf menu items in both device menus; senders that are not
        /// menu items are ignored.
        /// </summary>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null)
            {
                return;
            }
            ExecuteMenuItem(item);
        }

        /// <summary>
        /// Reapplies the saved view that is current, discarding layout changes made since it was
        /// loaded.
        /// </summary>
        private void LoadButton_Click(object sender, EventArgs e)
        {
            LoadUserView();
        }
    }
}
