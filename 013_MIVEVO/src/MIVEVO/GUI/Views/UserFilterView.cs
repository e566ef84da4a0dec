/*
 * Hosts a grid of saved views for filters, groups and columns, bound to the list held by an
 * ApplicationModel. Assigning StatusSource binds the grid, hides two columns, subscribes to model
 * changes and loads FilterSettings.xml from the user's documents folder. Saving a view asks for a
 * name, updates the entry with that name or adds a new one, then writes the whole list to the
 * file. The list is also written when the model reports that the application is closing, while
 * deletions from the context menu change only the in-memory list.
 */
namespace MIVEVO.GUI.Views {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using MIVEVO;
    using MIVEVO.GUI.BusinessObjects;
    using MIVEVO.Helper;
    
    
    internal partial class UserFilterView : UserControl {
        
        private MIVEVO.GUI.Model.ApplicationModel statusSource;
        
        private Logger guiLogger;
        
        private Logger logger;
        
        /// <summary>
        /// The loggers are set before InitializeComponent, so they exist before any wired handler
        /// can run.
        /// </summary>
        public UserFilterView() {
            this.guiLogger = Logger.GUILogger;
            this.logger = Logger.GetCurrentClassLogger();
            this.InitializeComponent();
        }
        
        public MIVEVO.GUI.Model.ApplicationModel StatusSource {
            get {
                return this.statusSource;
            }
            // A null value is ignored and the previous source stays in place.
            set {
                if ((value == null)) {
                    return;
                }
                this.statusSource = value;
                this.statusSource.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnStatusSourcePropertyChanged);
                this.UserSettingsGridView.DataSource = this.statusSource.UserFiterSettingsBindingListBindingSource;
                this.UserSettingsGridView.Columns.Remove("ID");
                this.UserSettingsGridView.Columns.Remove("Content");
                this.LoadFilterSettings();
            }
        }
        
        private void OnStatusSourcePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                // Only this property name (spelled as the model raises it) triggers a save. Any
                // other change is ignored.
                case "ApplicationCloseing":
                    this.SaveFilterSettings();
                    break;
            }
        }
        
        /// <summary>
        /// Cancelling the dialog leaves the list and the file unchanged.
        /// </summary>
        private void SaveCurrentView() {
            Dialogs.UserFilterSaveDialog dialog = new Dialogs.UserFilterSaveDialog(this.statusSource.UserFilterSettings);
            if ((dialog.ShowDialog() != DialogResult.OK)) {
                return;
            }
            UserFilterSetting setting = this.statusSource.UserFilterSettings.Where(delegate (UserFilterSetting s) {
                        return (s.Name == dialog.ViewName);
                    }).FirstOrDefault();
            // An entry whose Name equals the dialog's name is overwritten in place rather than
            // duplicated. BackupFilterAction runs before its description and date change.
            if ((setting != null)) {
                if ((this.statusSource.BackupFilterAction != null)) {
                    this.statusSource.BackupFilterAction(setting);
                }
                setting.Name = dialog.ViewName;
                setting.Description = dialog.Description;
                setting.ModifyDate = System.DateTime.Now;
            }
            else {
                setting = new UserFilterSetting {
                    Name = dialog.ViewName,
                    Content = string.Empty,
                    Description = dialog.Description,
                    ModifyDate = System.DateTime.Now
                };
                if ((this.statusSource.BackupFilterAction != null)) {
                    this.statusSource.BackupFilterAction(setting);
                }
                // The index returned by Add is used both as the binding position and as the grid
                // row to select, after every other selected row is cleared.
                int index = this.statusSource.UserFiterSettingsBindingListBindingSource.Add(setting);
                this.statusSource.UserFiterSettingsBindingListBindingSource.Position = index;
                foreach (DataGridViewRow row in this.UserSettingsGridView.SelectedRows) {
                    row.Selected = false;
                }
                this.UserSettingsGridView.Rows[index].Selected = true;
            }
            // Reached in both branches, so each saved view is written to disk at once.
            this.SaveFilterSettings();
        }
        
        /// <summary>
        /// Errors go to both loggers and are not rethrown, so a failed write during closing does
        /// not stop the caller.
        /// </summary>
        private void SaveFilterSettings() {
            try {
                string path = MIVEVO.Helper.Environment.UserDocuments("FilterSettings.xml");
                this.statusSource.UserFilterSettings.Save(path);
            }
            catch (System.Exception ex) {
                this.logger.DebugException("Could not save filter list", ex);
                this.guiLogger.DebugException("Filterliste konnte nicht gespeichert werden", ex);
            }
        }
        
        private void LoadFilterSettings() {
            try {
                string path = MIVEVO.Helper.Environment.UserDocuments("FilterSettings.xml");
                // With no file yet, the list keeps whatever it already holds.
                if (System.IO.File.Exists(path)) {
                    this.statusSource.UserFilterSettings.Load(path);
                }
            }
            catch (System.Exception ex) {
                this.logger.DebugException("Could not load filter list", ex);
                this.guiLogger.DebugException("Filterliste konnte nicht geladen werden", ex);
            }
        }
        
        private void OnSaveCurrentButtonClick(object sender, System.EventArgs e) {
            this.SaveCurrentView();
        }
        
        private void OnMenuItemClick(object sender, ToolStripItemClickedEventArgs e) {
            // These cases match the item names set in the designer.
            switch (e.ClickedItem.Name) {
                case "MenuSaveView":
                    this.SaveCurrentView();
                    break;
                case "MenuDeleteEntry":
                    if ((this.UserSettingsGridView.SelectedRows.Count == 0)) {
                        break;
                    }
                    // Bound items are copied first, so removals, which update the grid, do not
                    // happen while SelectedRows is being read.
                    List<UserFilterSetting> selected = new List<UserFilterSetting>();
                    for (int i = 0; (i < this.UserSettingsGridView.SelectedRows.Count); i = (i + 1)) {
                        selected.Add(((UserFilterSetting)(this.UserSettingsGridView.SelectedRows[i].DataBoundItem)));
                    }
                    foreach (UserFilterSetting setting in selected) {
                        this.statusSource.UserFilterSettings.Remove(setting);
                    }
                    break;
            }
        }
    }
}
