/*
 * Drives the periodic software update for the application model: a timer starts a download, and
 * the download's completion feeds back through the model's property notifications. When the
 * AutoCheckForUpdates setting is on, the timer fires once, sets UpdateStart and starts the
 * download from the configured URL into the common config folder. When the download completes,
 * success or failure is logged and UpdateEnd is set. An "UpdateEnd" or "CheckForNewMSI" change
 * then triggers a version check, and "UpdateShowDialog" opens the update dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIVEVO.GUI.Main {
#region Logik für  MainView
    internal class MainView {
        private static readonly MIVEVO.Logger Log = MIVEVO.Logger.GUILogger;
        private MIVEVO.DownloadManager downloadManager;

        private Timer updateTimer;
        private MIVEVO.GUI.Model.ApplicationModel statusSource;

        public MIVEVO.GUI.Model.ApplicationModel StatusSource {
            get { return statusSource; }
        }

        public MainView(MIVEVO.GUI.Model.ApplicationModel e) {
            downloadManager = new MIVEVO.DownloadManager();
            updateTimer = new Timer();
            statusSource = e;
            statusSource.UpdateInfoFile = new MIVEVO.GUI.BusinessTasks.UpdateInfoFile();
            downloadManager.onComplete += DownloadManager_Complete;
            downloadManager.onProgress += DownloadManager_Progress;
            updateTimer.Tick += UpdateTimer_Tick;

            // 5 * 1000 = 5000 ms, so the first automatic update starts about five seconds after
            // the timer is enabled.
            updateTimer.Interval = 5 * 1000;
            if (MIVEVO.GUI.Properties.Settings.Default.AutoCheckForUpdates) {
                updateTimer.Enabled = true;
            }

            // Turning the setting on later re-enables the timer, but turning it off does not stop
            // a timer that is already enabled.
            MIVEVO.GUI.Properties.Settings.Default.PropertyChanged += Settings_PropertyChanged;
            statusSource.PropertyChanged += StatusSource_PropertyChanged;
        }

        private void StatusSource_PropertyChanged(object e, System.ComponentModel.PropertyChangedEventArgs m) {
            if (m.PropertyName == "CheckForNewMSI" || m.PropertyName == "UpdateEnd") {
                CheckForNewVersion();
            }
            if (m.PropertyName == "UpdateShowDialog") {
                ShowUpdateDialog();
            }
        }

        private void ShowUpdateDialog() {
            MIVEVO.GUI.Update.UpdateDialog f;
            f = new MIVEVO.GUI.Update.UpdateDialog(statusSource);
            // Only OK flags the update to run after exit and requests that the application close;
            // any other result leaves both flags untouched.
            if (f.ShowDialog() == DialogResult.OK) {
                statusSource.UpdateRunAfterExit = true;
                statusSource.ApplicationCloseCommand = true;
            }
        }

        private void CheckForNewVersion() {
            // A failing check is logged and ends the method, so no version comparison happens.
            try {
                statusSource.UpdateInfoFile.Check();
            } catch (Exception e) {
                Log.ErrorException("Fehler beim Prüfen auf updates", e);
                return;
            }
            if (statusSource.UpdateInfoFile.Exists && statusSource.UpdateInfoFile.Newer) {
                Log.Info("Update:NewMSI", statusSource.UpdateInfoFile.CurrentVersion, statusSource.UpdateInfoFile.NewVersion);
            }
        }

        private void Settings_PropertyChanged(object e, System.ComponentModel.PropertyChangedEventArgs m) {
            if (m.PropertyName == "AutoCheckForUpdates" && MIVEVO.GUI.Properties.Settings.Default.AutoCheckForUpdates) {
                updateTimer.Enabled = true;
            }
        }

        private void UpdateTimer_Tick(object e, System.EventArgs m) {
            // Disabling first makes each enabling yield one download; the timer stays off until
            // the setting is switched on again.
            updateTimer.Enabled = false;
            Log.Info("Software-aktualisierung beginnt");
            statusSource.UpdateStart = true;
            // Trailing whitespace and slashes are stripped from the URL, so a value ending in "/ "
            // is passed without them.
            downloadManager.Start(MIVEVO.Helper.Environment.CommonConfigFolder(null), MIVEVO.GUI.Properties.Settings.Default.UpdateURL.Trim().TrimEnd('/'));
        }

        private void DownloadManager_Progress(object e, MIVEVO.ProgressEventArgs m) {
            Log.Info(m.InfoText);
        }

        private void DownloadManager_Complete(object e, System.ComponentModel.AsyncCompletedEventArgs m) {
            if (m.Error == null) {
                Log.Info("Software-aktualisierung erfolgreich beendet");
            } else {
                Log.InfoException("Software-aktualisierung fehlgeschlagen", m.Error);
            }
            // UpdateEnd is set after success and failure alike, so listeners react to every
            // completed attempt.
            statusSource.UpdateEnd = true;
        }
    }
#endregion
}
