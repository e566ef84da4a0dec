/*
 * Runs firmware uploads for the devices selected in the main form's device list, either at once or
 * at a scheduled time, and shows per-device progress in a grid. Start queues one work item per
 * selected device on a SmartThreadPool. Each finished item advances the status bar through
 * OnWorkItemPostExecute, and when a pool thread terminates while the pool is idle, FinishUpload
 * unlocks the controls. Stop either ends a pending countdown at once or cancels the pool and
 * leaves the idle check to finish the run. Pool callbacks arrive on worker threads and are passed
 * to the UI thread with Invoke before they touch controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MIVEVO.Controls;
using MIVEVO.Controls.DGV;
using MIVEVO.Device;
using MIVEVO.GUI.Properties;
using Csla;
using NLog;
using Xceed.Grid;

namespace MIVEVO.GUI
{
    internal partial class FirmwareUpload : System.Windows.Forms.Form
    {
        #region Variables

        /// <summary>
        /// Set to true by StartUpload and back to false by FinishUpload; a scheduled countdown
        /// alone does not set it.
        /// </summary>
        public bool isUploadRunning { get; set; }
        /// <summary>
        /// Supplies DeviceList.Selection, which is the set of devices this form uploads to, resets
        /// and later releases.
        /// </summary>
        private MainForm mainForm;
        /// <summary>
        /// Owned by this form: it wraps the selection for the grid and is disposed in OnFormClosed
        /// after the grid is detached from it.
        /// </summary>
        private ObjectListView objectListView;
        private Logger guiLogger, classLogger;
        /// <summary>
        /// Runs the per-device uploads; its idle state decides whether closing is allowed and when
        /// FinishUpload runs.
        /// </summary>
        private Amib.Threading.SmartThreadPool threadPool;

        #endregion

        #region Construct/Destruct

        /// <summary>
        /// Sets up logging, the thread pool, the bindings between scheduling controls and the grid,
        /// then marks every selected device as in progress so the rest of the GUI treats them as
        /// locked until this form closes.
        /// </summary>
        public FirmwareUpload(MainForm e)
        {
            // Logging
            guiLogger = Logger.GUILogger;
            classLogger = Logger.GetCurrentClassLogger();

            // Member vars
            mainForm = e;

            // GUI
            InitializeComponent();

            // operating vars
            Amib.Threading.STPStartInfo m = new Amib.Threading.STPStartInfo { PostExecuteWorkItemCallback = OnWorkItemPostExecute, IdleTimeout = 240 }; threadPool = new Amib.Threading.SmartThreadPool(m);
            // Caps how many devices are uploaded at the same time, using the configured upload
            // thread count.
            threadPool.MaxThreads = (int)Settings.Default.ThreadCountUpload;
            // Thread termination is the signal that ends a run: OnPoolThreadTerminated calls
            // FinishUpload once the pool is idle.
            threadPool.OnThreadTermination += OnPoolThreadTerminated;

            // The start button caption follows the checkbox: "Start timer" when checked, "Start"
            // otherwise.
            // One way only: under Mono closing validates every control, and the caption read back as a bool cancels the close.
            Binding p = new System.Windows.Forms.Binding("Text", timedLoadCheckBox, "Checked"); var a = p; a.Format += FormatStartButtonText; a.DataSourceUpdateMode = DataSourceUpdateMode.Never; startButton.DataBindings.Add(p);
            // The date picker can only be edited while a timed upload is chosen.
            p = new System.Windows.Forms.Binding("Enabled", timedLoadCheckBox, "Checked"); myDateTimePicker.DataBindings.Add(p);
            // MinDate is fixed at construction and grows stale as the form stays open, so
            // myDateTimePicker_ValueChanged and startButton_Click enforce the one-minute lead
            // again.
            myDateTimePicker.MinDate = DateTime.Now.AddMinutes(1); myDateTimePicker.Value = DateTime.Now.AddMinutes(1);
            isUploadRunning = false;

            // Fill List
            objectListView = new ObjectListView(mainForm.DeviceList.Selection);
            // The BindingSource sits between the list view and the grid; OnFormClosed clears the
            // grid's DataSource before disposing the list view.
            BindingSource bsFFA = new BindingSource();
            bsFFA.DataSource = objectListView;
            firmwareUploadGridView.DataSource = bsFFA;

            // Context menu on right click
            foreach (Xceed.Grid.DataCell dataCell in firmwareUploadGridView.DataRowTemplate.Cells)
            {
                // Attaches the right-click handler to every cell of the data row template, which
                // is how rows offer the retry menu.
                dataCell.MouseUp += DataCell_MouseUp;
            }

            // Visible if not all connectable
            p = new Binding("Visible", mainForm.DeviceList.Selection.Info, "isAllConnectable"); var b = p; b.Format += FormatInvertBool; notAllLabel.DataBindings.Add(p);

            // Fortschrittsbalken nach rechts setzen
            firmwareUploadGridView.Columns["Progress"].VisibleIndex = 99;

            // Track Selection.Info changes
            mainForm.DeviceList.Selection.Info.PropertyChanged += SelectionInfo_PropertyChanged;

            // Reset Devicestatus
            foreach (AbstractDevice abstractDevice in mainForm.DeviceList.Selection)
            {
                // Each device starts the session with zero progress, an empty status and no
                // message, so values left over from an earlier upload are not shown.
                abstractDevice.Progress = 0;
                abstractDevice.Status = AbstractDevice.StatusValues.empty.ToString();
                abstractDevice.Message = string.Empty;
                // Cleared again for every selected device in OnFormClosed.
                abstractDevice.UpdateInProgress = true;
            }
        }

        /// <summary>
        /// Exposes the main form that owns the device selection shown here.
        /// </summary>
        public MainForm StatusSource { get { return mainForm; } }

        #endregion

        #region Event Handler

        /// <summary>
        /// Has no body; it is subscribed in the constructor and unsubscribed in OnFormClosed.
        /// </summary>
        private void SelectionInfo_PropertyChanged(Object e, System.ComponentModel.PropertyChangedEventArgs m)
        {
        }

        /// <summary>
        /// Refuses to close while work items are running or a countdown is pending, and cancels
        /// instead. Once the cancel has led to FinishUpload, closing again succeeds.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Idle?
            if (!threadPool.IsIdle || countdownTimer.Enabled)
            {
                CancelUpload();
                // For a pending countdown, CancelUpload finishes synchronously. For running
                // uploads, the pool must go idle before a later close gets through.
                e.Cancel = true;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Cancels whatever is left in the pool, then releases the devices and detaches the
            // grid before disposing the list view it reads from.
            base.OnFormClosed(e);

            // Cancel
            threadPool.Cancel(true);

            // unlock GUI
            foreach (AbstractDevice abstractDevice in mainForm.DeviceList.Selection)
            {
                abstractDevice.UpdateInProgress = false;
            }

            // Removes the handler added in the constructor, so the selection's Info object no
            // longer points at the closed form.
            mainForm.DeviceList.Selection.Info.PropertyChanged -= SelectionInfo_PropertyChanged;
            firmwareUploadGridView.DataSource = null;
            objectListView.Dispose();
        }

        private void myDateTimePicker_ValueChanged(object e, EventArgs m)
        {
            // Keeps the chosen time at least one minute ahead. Setting Value raises this event
            // again, but the new value passes the check, so it does not loop.
            if (myDateTimePicker.Value < DateTime.Now.AddMinutes(1))
            {
                myDateTimePicker.Value = DateTime.Now.AddMinutes(1);
            }
        }

        private void startButton_Click(object e, EventArgs m)
        {
            // Lock GUI
            startButton.Enabled = false;
            // Start and Stop swap roles and the timed checkbox is frozen until FinishUpload
            // unlocks them.
            stopButton.Enabled = true;
            timedLoadCheckBox.Enabled = false;

            // Timed upload?
            if (timedLoadCheckBox.Checked)
            {
                // Time may have passed since the picker was set, so the one-minute lead is checked
                // again before scheduling.
                if (myDateTimePicker.Value < DateTime.Now.AddMinutes(1))
                {
                    myDateTimePicker.Value = DateTime.Now.AddMinutes(1);
                }

                guiLogger.Info("Upload:Scheduled", myDateTimePicker.Value);
                // The countdown timer ticks every 1000 ms; countdownTimer_Tick starts the upload
                // when the time is reached.
                countdownTimer.Enabled = true;
            }
            else
            {
                StartUpload();
            }
        }

        private void stopButton_Click(object e, EventArgs m)
        {
            CancelUpload();
        }

        private void countdownTimer_Tick(object e, EventArgs m)
        {
            // Remaining whole seconds until the chosen time, truncated and clamped at zero.
            // Example: target 10:05:00, now 10:04:58.4 gives 1.6 s, shown as "1 sec"; a time
            // already past gives 0.
            int remaining = Math.Max(0, (int)new TimeSpan(myDateTimePicker.Value.Ticks - DateTime.Now.Ticks).TotalSeconds);
            timeCountDownTextBox.Text = string.Format("{0} sec", remaining);

            // The timer is stopped before StartUpload so that a later tick cannot start a second
            // run.
            if (remaining == 0)
            {
                countdownTimer.Enabled = false;
                StartUpload();
            }
        }

        /// <summary>
        /// Stops a scheduled upload or a running one, depending on whether the countdown is still
        /// active.
        /// </summary>
        private void CancelUpload()
        {
            guiLogger.Info("Upload:Canceled");
            statusLabel.Text = StringPool.GetString("Log", "Upload:Canceling");

            // While the countdown runs nothing has been queued yet, so stopping the timer and
            // finishing is enough.
            if (countdownTimer.Enabled)
            {
                countdownTimer.Enabled = false;
                FinishUpload();
            }
            else
            {
                CancelThreadPool();
            }
        }

        /// <summary>
        /// Waits for a device to restart by watching ICMPStatus drop away from "ok" and then return
        /// to it, polling every 500 ms. One budget of m milliseconds is shared by both phases. With
        /// m = 1000, the third sleep takes m to -500 and throws TimeoutException, so about 1.5 s of
        /// waiting passes. Only changes to ICMPStatus end the loops, and the calling thread is
        /// blocked in Thread.Sleep meanwhile.
        /// </summary>
        private void WaitForDeviceBecomeUp(AbstractDevice e, int m)
        {
            e.Message = "wait for Device to become up again";

            // wait for ping down
            while (e.ICMPStatus == "ok")
            {
                Thread.Sleep(500);
                m -= 500;

                if (m < 0)
                {
                    throw new TimeoutException("WaitForDeviceBecomeUp: Timeout");
                }
            }

            // wait for ping up
            while (e.ICMPStatus != "ok")
            {
                Thread.Sleep(500);
                m -= 500;

                if (m < 0)
                {
                    throw new TimeoutException("WaitForDeviceBecomeUp: Timeout");
                }
            }

            // Device up
            e.Message = "Device is up again";
        }

        private void StartUpload()
        {
            // Marks the run as active before any work is queued.
            isUploadRunning = true;
            
            // Logging
            guiLogger.Info("Upload:Started");

            // Each selected device goes to the per-device overload; the progress bar counts one
            // step per device.
            foreach (AbstractDevice abstractDevice in mainForm.DeviceList.Selection)
            {
                // ab in die Schlacht
                StartUpload(abstractDevice);
            }

            statusProgressBar.Value = 0;
            // With Maximum equal to the device count, each work item that finishes moves the bar
            // by one; for 4 devices, each step is a quarter.
            statusProgressBar.Maximum = mainForm.DeviceList.Selection.Count;
            statusLabel.Text = StringPool.GetString("Log", "Upload:Started");
        }

        /// <summary>
        /// If the pool is already idle, no thread termination may follow to finish the run, so
        /// FinishUpload is called directly; otherwise the pool is cancelled and
        /// OnPoolThreadTerminated finishes once it is idle.
        /// </summary>
        private void CancelThreadPool()
        {
            // Check run
            if (threadPool.IsIdle)
            {
                FinishUpload();
            }
            else
            {
                threadPool.Cancel(true);
            }
        }

        private void FinishUpload()
        {
            // Resets the GUI to its ready state; this is reached from a cancelled countdown, a
            // cancel on an idle pool, or an idle pool after a thread ends.
            isUploadRunning = false;

            // Unlock GUI
            startButton.Enabled = true;
            stopButton.Enabled = false;
            timedLoadCheckBox.Enabled = true;

            // Logging
            guiLogger.Info("Upload:Ended");

            // GUI Control
            statusLabel.Text = StringPool.GetString("Log", "Upload:Ended");
            // Shows a full bar at the end of a run, whether it completed or was cancelled.
            statusProgressBar.Maximum = 100;
            statusProgressBar.Value = 100;
        }

        /// <summary>
        /// Called by the pool after each work item on a worker thread; Invoke runs it again on the
        /// UI thread and blocks the worker until it returns.
        /// </summary>
        private void OnWorkItemPostExecute(Amib.Threading.IWorkItemResult e)
        {
            // Cross-Thread Operation ?
            if (statusStrip.InvokeRequired)
            {
                this.Invoke(new Action(() => OnWorkItemPostExecute(e)));
                return;
            }

            // Advance progress bar
            if (statusProgressBar.Value < statusProgressBar.Maximum)
            {
                statusProgressBar.Value = statusProgressBar.Value + 1;
            }
        }

        /// <summary>
        /// Called when a pool thread ends, for example after sitting idle for the pool's idle
        /// timeout; the run is finished only if no work is left.
        /// </summary>
        private void OnPoolThreadTerminated()
        {
            // Cross-Thread Operation ?
            if (statusStrip.InvokeRequired)
            {
                this.Invoke(new Action(() => OnPoolThreadTerminated()));
                return;
            }

            classLogger.Info("Thread terminated: idle: {0}", threadPool.IsIdle);
            if (threadPool.IsIdle)
            {
                FinishUpload();
            }

        }

        /// <summary>
        /// Returns the device behind the single selected row. It returns null when the selection
        /// count is not exactly one, when the row is not a data row (such as a group row), or when
        /// the row's source does not wrap an AbstractDevice.
        /// </summary>
        private AbstractDevice GetSelectedDevice()
        {
            // Only if ONE row is selected
            if (firmwareUploadGridView.SelectedRows.Count != 1)
            {
                return null;
            }

            // Only DataRows
            if (firmwareUploadGridView.SelectedRows[0] is Xceed.Grid.DataRow)
            {
                Xceed.Grid.DataRow dataRow = (Xceed.Grid.DataRow)firmwareUploadGridView.SelectedRows[0];

                // DeviceListObjectView ?
                if (dataRow.SourceObject is ObjectView && ((ObjectView)dataRow.SourceObject).Object is AbstractDevice)
                {
                    return (AbstractDevice)((ObjectView)dataRow.SourceObject).Object;
                }
            }

            return null;
        }

        /// <summary>
        /// Shows the retry menu on right-click, but only for one selected device whose Status is
        /// the error value. The click point is converted from cell coordinates to grid coordinates
        /// for placing the menu.
        /// </summary>
        private void DataCell_MouseUp(object e, MouseEventArgs m)
        {
            // Only right click
            if (m.Button != MouseButtons.Right) { return; }

            // OneRow only !
            AbstractDevice abstractDevice = GetSelectedDevice();
            if (abstractDevice == null) { return; }

            // show context menu
            if (abstractDevice.Status == AbstractDevice.StatusValues.error.ToString())
            {
                myContextMenu.Show(firmwareUploadGridView, (e as Xceed.Grid.DataCell).ClientPointToGrid(new System.Drawing.Point(m.X, m.Y)));
            }
        }

        /// <summary>
        /// The selection is read again, because it may have changed between opening the menu and
        /// clicking it.
        /// </summary>
        private void tryAgainMenuItem_Click(object e, EventArgs m)
        {
            // One row only !
            AbstractDevice abstractDevice = GetSelectedDevice();
            if (abstractDevice == null) { return; }

            // and go
            RetryUpload(abstractDevice);
        }

        #endregion

        #region Generated Code

        /// <summary>
        /// Holds the components that need disposing with the form, namely the countdown timer and
        /// the context menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool e)
        {
            // Components are disposed only on an explicit Dispose, not from a finalizer.
            if (e && (components != null))
                components.Dispose();

            base.Dispose(e);
        }

        private BSE.Windows.Forms.Panel topPanel;
        private Xceed.Grid.ColumnManagerRow columnManagerRow1;
        private Xceed.Grid.ColumnManagerCell columnManagerCell1;
        private Xceed.Grid.ColumnManagerCell columnManagerCell2;
        private Xceed.Grid.ColumnManagerCell columnManagerCell3;
        private Xceed.Grid.ColumnManagerCell columnManagerCell4;
        private Xceed.Grid.ColumnManagerCell columnManagerCell5;
        private Xceed.Grid.ColumnManagerCell columnManagerCell6;
        private Xceed.Grid.ColumnManagerCell columnManagerCell7;
        private Xceed.Grid.ColumnManagerCell columnManagerCell8;
        private Xceed.Grid.ColumnManagerCell columnManagerCell9;
        private Xceed.Grid.ColumnManagerCell columnManagerCell10;
        private Xceed.Grid.ColumnManagerCell columnManagerCell11;
        private Xceed.Grid.ColumnManagerCell columnManagerCell12;
        private Xceed.Grid.ColumnManagerCell columnManagerCell13;
        private Xceed.Grid.ColumnManagerCell columnManagerCell14;
        private Xceed.Grid.ColumnManagerCell columnManagerCell15;
        private Xceed.Grid.ColumnManagerCell columnManagerCell16;
        private Xceed.Grid.ColumnManagerCell columnManagerCell17;
        private Xceed.Grid.ColumnManagerCell columnManagerCell18;
        private Xceed.Grid.DataRow dataRow1;
        private Xceed.Grid.DataCell dataCell1;
        private Xceed.Grid.DataCell dataCell2;
        private Xceed.Grid.DataCell dataCell3;
        private Xceed.Grid.DataCell dataCell4;
        private Xceed.Grid.DataCell dataCell5;
        private Xceed.Grid.DataCell dataCell6;
        private Xceed.Grid.DataCell dataCell7;
        private Xceed.Grid.DataCell dataCell8;
        private Xceed.Grid.DataCell dataCell9;
        private Xceed.Grid.DataCell dataCell10;
        private Xceed.Grid.DataCell dataCell11;
        private Xceed.Grid.DataCell dataCell12;
        private Xceed.Grid.DataCell dataCell13;
        private Xceed.Grid.DataCell dataCell14;
        private Xceed.Grid.DataCell dataCell15;
        private Xceed.Grid.DataCell dataCell16;
        private Xceed.Grid.DataCell dataCell17;
        private Xceed.Grid.DataCell dataCell18;
        private Xceed.Grid.DataBoundColumn ipColumn;
        private Xceed.Grid.DataBoundColumn subnetMaskColumn;
        private Xceed.Grid.DataBoundColumn gatewayColumn;
        private Xceed.Grid.DataBoundColumn dhcpColumn;
        private Xceed.Grid.DataBoundColumn macColumn;
        private Xceed.Grid.DataBoundColumn deviceTypeColumn;
        private Xceed.Grid.DataBoundColumn sysDescrColumn;
        private Xceed.Grid.DataBoundColumn passwordColumn;
        private Xceed.Grid.DataBoundColumn nameColumn;
        private Xceed.Grid.DataBoundColumn locationColumn;
        private Xceed.Grid.DataBoundColumn versionColumn;
        private Xceed.Grid.DataBoundColumn firstContactColumn;
        private Xceed.Grid.DataBoundColumn lastContactColumn;
        private Xceed.Grid.DataBoundColumn progressColumn;
        private Xceed.Grid.DataBoundColumn statusColumn;
        private Xceed.Grid.DataBoundColumn messageColumn;
        private Xceed.Grid.DataBoundColumn snmpReadColumn;
        private Xceed.Grid.DataBoundColumn snmpWriteColumn;
        private Xceed.Grid.DataCell dataCell19;
        private Xceed.Grid.ColumnManagerCell columnManagerCell19;
        private Xceed.Grid.DataCell dataCell20;
        private Xceed.Grid.ColumnManagerCell columnManagerCell20;
        private Xceed.Grid.DataCell dataCell21;
        private Xceed.Grid.ColumnManagerCell columnManagerCell21;
        private Xceed.Grid.DataCell dataCell22;
        private Xceed.Grid.ColumnManagerCell columnManagerCell22;
        private Xceed.Grid.DataCell dataCell23;
        private Xceed.Grid.ColumnManagerCell columnManagerCell23;
        private Xceed.Grid.DataCell dataCell24;
        private Xceed.Grid.ColumnManagerCell columnManagerCell24;
        private Xceed.Grid.DataCell dataCell25;
        private Xceed.Grid.ColumnManagerCell columnManagerCell25;
        private Xceed.Grid.DataCell dataCell26;
        private Xceed.Grid.ColumnManagerCell columnManagerCell26;
        private Xceed.Grid.DataCell dataCell27;
        private Xceed.Grid.ColumnManagerCell columnManagerCell27;
        private Xceed.Grid.DataCell dataCell28;
        private Xceed.Grid.ColumnManagerCell columnManagerCell28;
        private Xceed.Grid.DataCell dataCell29;
        private Xceed.Grid.ColumnManagerCell columnManagerCell29;
        private Xceed.Grid.DataCell dataCell30;
        private Xceed.Grid.ColumnManagerCell columnManagerCell30;
        private Xceed.Grid.DataCell dataCell31;
        private Xceed.Grid.ColumnManagerCell columnManagerCell31;
        private Xceed.Grid.DataCell dataCell32;
        private Xceed.Grid.ColumnManagerCell columnManagerCell32;
        private Xceed.Grid.DataCell dataCell33;
        private Xceed.Grid.ColumnManagerCell columnManagerCell33;
        private Xceed.Grid.DataCell dataCell34;
        private Xceed.Grid.ColumnManagerCell columnManagerCell34;
        private Xceed.Grid.DataCell dataCell35;
        private Xceed.Grid.ColumnManagerCell columnManagerCell35;
        private Xceed.Grid.DataCell dataCell36;
        private Xceed.Grid.ColumnManagerCell columnManagerCell36;
        private System.Windows.Forms.Label notAllLabel;
        private System.Windows.Forms.GroupBox timeEventGroupBox;
        private System.Windows.Forms.DateTimePicker myDateTimePicker;
        private System.Windows.Forms.CheckBox timedLoadCheckBox;
        private GlassButton startButton;
        private System.Windows.Forms.TextBox timeCountDownTextBox;
        private System.Windows.Forms.GroupBox startGroupBox;
        private System.Windows.Forms.Timer countdownTimer;
        private DataGridViewExtended firmwareUploadGridView;
        private Xceed.Grid.DataRow dataRowTemplate1;
        private Xceed.Grid.GroupByRow groupByRow1;
        private Xceed.Grid.ColumnManagerRow columnManagerRow2;
        private GlassButton stopButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripProgressBar statusProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ContextMenuStrip myContextMenu;
        private System.Windows.Forms.ToolStripMenuItem tryAgainMenuItem;

        /// <summary>
        /// Builds the form layout. The countdown timer has a 1000 ms interval, the date picker and
        /// countdown box start disabled, the grid is read-only with single selection, and each grid
        /// column is bound to a device property by name, such as "Progress" for progressColumn.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.topPanel = new BSE.Windows.Forms.Panel();
            this.startGroupBox = new System.Windows.Forms.GroupBox();
            this.stopButton = new MIVEVO.Controls.GlassButton();
            this.startButton = new MIVEVO.Controls.GlassButton();
            this.timeEventGroupBox = new System.Windows.Forms.GroupBox();
            this.timeCountDownTextBox = new System.Windows.Forms.TextBox();
            this.myDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.timedLoadCheckBox = new System.Windows.Forms.CheckBox();
            this.notAllLabel = new System.Windows.Forms.Label();
            this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
            this.columnManagerCell1 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell2 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell3 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell4 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell5 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell6 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell7 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell8 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell9 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell10 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell11 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell12 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell13 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell14 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell15 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell16 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell17 = new Xceed.Grid.ColumnManagerCell();
            this.columnManagerCell18 = new Xceed.Grid.ColumnManagerCell();
            this.dataRow1 = new Xceed.Grid.DataRow();
            this.dataCell1 = new Xceed.Grid.DataCell();
            this.dataCell2 = new Xceed.Grid.DataCell();
            this.dataCell3 = new Xceed.Grid.DataCell();
            this.dataCell4 = new Xceed.Grid.DataCell();
            this.dataCell5 = new Xceed.Grid.DataCell();
            this.dataCell6 = new Xceed.Grid.DataCell();
            this.dataCell7 = new Xceed.Grid.DataCell();
            this.dataCell8 = new Xceed.Grid.DataCell();
            this.dataCell9 = new Xceed.Grid.DataCell();
            this.dataCell10 = new Xceed.Grid.DataCell();
            this.dataCell11 = new Xceed.Grid.DataCell();
            this.dataCell12 = new Xceed.Grid.DataCell();
            this.dataCell13 = new Xceed.Grid.DataCell();
            this.dataCell14 = new Xceed.Grid.DataCell();
            this.dataCell15 = new Xceed.Grid.DataCell();
            this.dataCell16 = new Xceed.Grid.DataCell();
            this.dataCell17 = new Xceed.Grid.DataCell();
            this.dataCell18 = new Xceed.Grid.DataCell();
            this.ipColumn = new Xceed.Grid.DataBoundColumn();
            this.subnetMaskColumn = new Xceed.Grid.DataBoundColumn();
            this.gatewayColumn = new Xceed.Grid.DataBoundColumn();
            this.dhcpColumn = new Xceed.Grid.DataBoundColumn();
            this.macColumn = new Xceed.Grid.DataBoundColumn();
            this.deviceTypeColumn = new Xceed.Grid.DataBoundColumn();
            this.sysDescrColumn = new Xceed.Grid.DataBoundColumn();
            this.passwordColumn = new Xceed.Grid.DataBoundColumn();
            this.nameColumn = new Xceed.Grid.DataBoundColumn();
            this.locationColumn = new Xceed.Grid.DataBoundColumn();
            this.versionColumn = new Xceed.Grid.DataBoundColumn();
            this.firstContactColumn = new Xceed.Grid.DataBoundColumn();
            this.lastContactColumn = new Xceed.Grid.DataBoundColumn();
            this.progressColumn = new Xceed.Grid.DataBoundColumn();
            this.statusColumn = new Xceed.Grid.DataBoundColumn();
            this.messageColumn = new Xceed.Grid.DataBoundColumn();
            this.snmpReadColumn = new Xceed.Grid.DataBoundColumn();
            this.snmpWriteColumn = new Xceed.Grid.DataBoundColumn();
            this.dataCell19 = new Xceed.Grid.DataCell();
            this.columnManagerCell19 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell20 = new Xceed.Grid.DataCell();
            this.columnManagerCell20 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell21 = new Xceed.Grid.DataCell();
            this.columnManagerCell21 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell22 = new Xceed.Grid.DataCell();
            this.columnManagerCell22 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell23 = new Xceed.Grid.DataCell();
            this.columnManagerCell23 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell24 = new Xceed.Grid.DataCell();
            this.columnManagerCell24 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell25 = new Xceed.Grid.DataCell();
            this.columnManagerCell25 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell26 = new Xceed.Grid.DataCell();
            this.columnManagerCell26 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell27 = new Xceed.Grid.DataCell();
            this.columnManagerCell27 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell28 = new Xceed.Grid.DataCell();
            this.columnManagerCell28 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell29 = new Xceed.Grid.DataCell();
            this.columnManagerCell29 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell30 = new Xceed.Grid.DataCell();
            this.columnManagerCell30 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell31 = new Xceed.Grid.DataCell();
            this.columnManagerCell31 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell32 = new Xceed.Grid.DataCell();
            this.columnManagerCell32 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell33 = new Xceed.Grid.DataCell();
            this.columnManagerCell33 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell34 = new Xceed.Grid.DataCell();
            this.columnManagerCell34 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell35 = new Xceed.Grid.DataCell();
            this.columnManagerCell35 = new Xceed.Grid.ColumnManagerCell();
            this.dataCell36 = new Xceed.Grid.DataCell();
            this.columnManagerCell36 = new Xceed.Grid.ColumnManagerCell();
            this.countdownTimer = new System.Windows.Forms.Timer(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.myContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tryAgainMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUploadGridView = new MIVEVO.Controls.DGV.DataGridViewExtended();
            this.dataRowTemplate1 = new Xceed.Grid.DataRow();
            this.groupByRow1 = new Xceed.Grid.GroupByRow();
            this.columnManagerRow2 = new Xceed.Grid.ColumnManagerRow();
            this.topPanel.SuspendLayout();
            this.startGroupBox.SuspendLayout();
            this.timeEventGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRow1)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.myContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.firmwareUploadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow2)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.AssociatedSplitter = null;
            this.topPanel.BackColor = System.Drawing.Color.Transparent;
            this.topPanel.CaptionFont = new System.Drawing.Font("Segoe UI", 8.25F);
            this.topPanel.CaptionHeight = 27;
            this.topPanel.Controls.Add(this.startGroupBox);
            this.topPanel.Controls.Add(this.timeEventGroupBox);
            this.topPanel.Controls.Add(this.notAllLabel);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.topPanel.Image = null;
            this.topPanel.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.MinimumSize = new System.Drawing.Size(27, 27);
            this.topPanel.Name = "TopPanel";
            this.topPanel.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.topPanel.ShowCaptionbar = false;
            this.topPanel.ShowTransparentBackground = false;
            this.topPanel.Size = new System.Drawing.Size(989, 111);
            this.topPanel.TabIndex = 0;
            this.topPanel.ToolTipTextCloseIcon = null;
            this.topPanel.ToolTipTextExpandIconPanelCollapsed = null;
            this.topPanel.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // startGroupBox
            // 
            this.startGroupBox.Controls.Add(this.stopButton);
            this.startGroupBox.Controls.Add(this.startButton);
            this.startGroupBox.Location = new System.Drawing.Point(305, 17);
            this.startGroupBox.Name = "StartGroupBox";
            this.startGroupBox.Size = new System.Drawing.Size(200, 66);
            this.startGroupBox.TabIndex = 4;
            this.startGroupBox.TabStop = false;
            // 
            // stopButton
            // 
            this.stopButton.Enabled = false;
            this.stopButton.FadeOnFocus = true;
            this.stopButton.Location = new System.Drawing.Point(99, 24);
            this.stopButton.Name = "StopButton";
            this.stopButton.Size = new System.Drawing.Size(79, 23);
            this.stopButton.TabIndex = 4;
            this.stopButton.Text = "Abbruch";
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(14, 24);
            this.startButton.Name = "StartButton";
            this.startButton.Size = new System.Drawing.Size(79, 23);
            this.startButton.TabIndex = 3;
            this.startButton.Text = "Start";
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // timeEventGroupBox
            // 
            this.timeEventGroupBox.Controls.Add(this.timeCountDownTextBox);
            this.timeEventGroupBox.Controls.Add(this.myDateTimePicker);
            this.timeEventGroupBox.Controls.Add(this.timedLoadCheckBox);
            this.timeEventGroupBox.Location = new System.Drawing.Point(15, 17);
            this.timeEventGroupBox.Name = "TimeEventGroupBox";
            this.timeEventGroupBox.Size = new System.Drawing.Size(259, 66);
            this.timeEventGroupBox.TabIndex = 1;
            this.timeEventGroupBox.TabStop = false;
            // 
            // timeCountDownTextBox
            // 
            this.timeCountDownTextBox.Enabled = false;
            this.timeCountDownTextBox.Location = new System.Drawing.Point(147, 36);
            this.timeCountDownTextBox.Name = "TimeCountDownTextBox";
            this.timeCountDownTextBox.ReadOnly = true;
            this.timeCountDownTextBox.Size = new System.Drawing.Size(100, 20);
            this.timeCountDownTextBox.TabIndex = 2;
            this.timeCountDownTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myDateTimePicker
            // 
            this.myDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
            this.myDateTimePicker.Enabled = false;
            this.myDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.myDateTimePicker.Location = new System.Drawing.Point(9, 36);
            this.myDateTimePicker.Name = "myDateTimePicker";
            this.myDateTimePicker.Size = new System.Drawing.Size(132, 20);
            this.myDateTimePicker.TabIndex = 1;
            this.myDateTimePicker.ValueChanged += new System.EventHandler(this.myDateTimePicker_ValueChanged);
            // 
            // timedLoadCheckBox
            // 
            this.timedLoadCheckBox.AutoSize = true;
            this.timedLoadCheckBox.Location = new System.Drawing.Point(9, 13);
            this.timedLoadCheckBox.Name = "TimedLoadCheckBox";
            this.timedLoadCheckBox.Size = new System.Drawing.Size(134, 17);
            this.timedLoadCheckBox.TabIndex = 0;
            this.timedLoadCheckBox.Text = "Zeitgesteuerter Upload";
            this.timedLoadCheckBox.UseVisualStyleBackColor = true;
            // 
            // notAllLabel
            // 
            this.notAllLabel.AutoSize = true;
            this.notAllLabel.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.notAllLabel.ForeColor = System.Drawing.Color.Brown;
            this.notAllLabel.Location = new System.Drawing.Point(21, 92);
            this.notAllLabel.Name = "NotAllLabel";
            this.notAllLabel.Size = new System.Drawing.Size(619, 16);
            this.notAllLabel.TabIndex = 0;
            this.notAllLabel.Text = "Nicht alle Geräte sind erreichbar. Auf nicht erreichbare Geräte wird keine Firmwa" +
    "re geladen !";
            // 
            // ipColumn
            // 
            this.ipColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.ipColumn.Title = "IP Adresse";
            this.ipColumn.VisibleIndex = 0;
            this.ipColumn.Initialize("IP");
            // 
            // subnetMaskColumn
            // 
            this.subnetMaskColumn.SortDirection = Xceed.Grid.SortDirection.Descending;
            this.subnetMaskColumn.Title = "Subnetzmaske";
            this.subnetMaskColumn.VisibleIndex = 1;
            this.subnetMaskColumn.Initialize("SubnetMask");
            // 
            // gatewayColumn
            // 
            this.gatewayColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.gatewayColumn.Title = "Gateway";
            this.gatewayColumn.VisibleIndex = 2;
            this.gatewayColumn.Initialize("Gateway");
            // 
            // dhcpColumn
            // 
            this.dhcpColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.dhcpColumn.Title = "DHCP";
            this.dhcpColumn.VisibleIndex = 3;
            this.dhcpColumn.Initialize("useDHCP");
            // 
            // macColumn
            // 
            this.macColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.macColumn.Title = "MAC Adresse";
            this.macColumn.VisibleIndex = 4;
            this.macColumn.Initialize("MAC");
            // 
            // deviceTypeColumn
            // 
            this.deviceTypeColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.deviceTypeColumn.Title = "Gerätetyp";
            this.deviceTypeColumn.VisibleIndex = 5;
            this.deviceTypeColumn.Initialize("DeviceType");
            // 
            // sysDescrColumn
            // 
            this.sysDescrColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.sysDescrColumn.Title = "System Beschreibung";
            this.sysDescrColumn.VisibleIndex = 6;
            this.sysDescrColumn.Initialize("SysDescr");
            // 
            // passwordColumn
            // 
            this.passwordColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.passwordColumn.Title = "Passwort";
            this.passwordColumn.VisibleIndex = 7;
            this.passwordColumn.Initialize("Password");
            // 
            // nameColumn
            // 
            this.nameColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.nameColumn.Title = "Name";
            this.nameColumn.VisibleIndex = 8;
            this.nameColumn.Initialize("Name");
            // 
            // locationColumn
            // 
            this.locationColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.locationColumn.Title = "Ort";
            this.locationColumn.VisibleIndex = 9;
            this.locationColumn.Initialize("Location");
            // 
            // versionColumn
            // 
            this.versionColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.versionColumn.Title = "Version";
            this.versionColumn.VisibleIndex = 10;
            this.versionColumn.Initialize("Version");
            // 
            // firstContactColumn
            // 
            this.firstContactColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.firstContactColumn.Title = "Erster Kontakt";
            this.firstContactColumn.VisibleIndex = 11;
            this.firstContactColumn.Initialize("FirstContact");
            // 
            // lastContactColumn
            // 
            this.lastContactColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.lastContactColumn.Title = "Letzer Kontakt";
            this.lastContactColumn.VisibleIndex = 12;
            this.lastContactColumn.Initialize("LastContact");
            // 
            // progressColumn
            // 
            this.progressColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.progressColumn.Title = "Fortschritt";
            this.progressColumn.VisibleIndex = 13;
            this.progressColumn.Initialize("Progress");
            // 
            // statusColumn
            // 
            this.statusColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.statusColumn.Title = "Status";
            this.statusColumn.VisibleIndex = 14;
            this.statusColumn.Initialize("Status");
            // 
            // messageColumn
            // 
            this.messageColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.messageColumn.Title = "Meldung";
            this.messageColumn.VisibleIndex = 15;
            this.messageColumn.Initialize("Message");
            // 
            // snmpReadColumn
            // 
            this.snmpReadColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.snmpReadColumn.Title = "SNMP Read";
            this.snmpReadColumn.VisibleIndex = 16;
            this.snmpReadColumn.Initialize("SNMPReadCommunity");
            // 
            // snmpWriteColumn
            // 
            this.snmpWriteColumn.SortDirection = Xceed.Grid.SortDirection.Ascending;
            this.snmpWriteColumn.Title = "SNMP Write";
            this.snmpWriteColumn.VisibleIndex = 17;
            this.snmpWriteColumn.Initialize("SNMPWriteCommunity");
            // 
            // countdownTimer
            // 
            this.countdownTimer.Interval = 1000;
            this.countdownTimer.Tick += new System.EventHandler(this.countdownTimer_Tick);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.statusProgressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 545);
            this.statusStrip.Name = "StatusStrip";
            this.statusStrip.Size = new System.Drawing.Size(989, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "StatusLabel";
            this.statusLabel.Size = new System.Drawing.Size(39, 17);
            this.statusLabel.Text = "Ready";
            // 
            // statusProgressBar
            // 
            this.statusProgressBar.Name = "StatusProgressBar";
            this.statusProgressBar.Size = new System.Drawing.Size(250, 16);
            this.statusProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // myContextMenu
            // 
            this.myContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tryAgainMenuItem});
            this.myContextMenu.Name = "myContextMenu";
            this.myContextMenu.Size = new System.Drawing.Size(253, 26);
            // 
            // tryAgainMenuItem
            // 
            this.tryAgainMenuItem.Name = "TryAgainMenuItem";
            this.tryAgainMenuItem.Size = new System.Drawing.Size(252, 22);
            this.tryAgainMenuItem.Text = "Reset und noch einmal versuchen";
            this.tryAgainMenuItem.Click += new System.EventHandler(this.tryAgainMenuItem_Click);
            // 
            // firmwareUploadGridView
            // 
            this.firmwareUploadGridView.DataRowTemplate = this.dataRowTemplate1;
            this.firmwareUploadGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.firmwareUploadGridView.FixedHeaderRows.Add(this.groupByRow1);
            this.firmwareUploadGridView.FixedHeaderRows.Add(this.columnManagerRow2);
            this.firmwareUploadGridView.Location = new System.Drawing.Point(0, 111);
            this.firmwareUploadGridView.Name = "FirmwareUploadGridView";
            this.firmwareUploadGridView.ReadOnly = true;
            this.firmwareUploadGridView.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.firmwareUploadGridView.Size = new System.Drawing.Size(989, 434);
            this.firmwareUploadGridView.TabIndex = 1;
            // 
            // dataRowTemplate1
            // 
            this.dataRowTemplate1.RowSelector.Visible = false;
            // 
            // groupByRow1
            // 
            this.groupByRow1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupByRow1.HorizontalAlignment = Xceed.Grid.HorizontalAlignment.Center;
            this.groupByRow1.NoGroupText = "Ziehen sie die Spalten hier hin um zu gruppieren.";
            // 
            // columnManagerRow2
            // 
            this.columnManagerRow2.ReportStyle.Visible = true;
            this.columnManagerRow2.RowSelector.Visible = false;
            // 
            // FirmwareUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 567);
            this.Controls.Add(this.firmwareUploadGridView);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.topPanel);
            this.MinimizeBox = false;
            this.Name = "FirmwareUpload";
            this.ShowInTaskbar = false;
            this.Text = "Firmware upload";
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            this.startGroupBox.ResumeLayout(false);
            this.timeEventGroupBox.ResumeLayout(false);
            this.timeEventGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRow1)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.myContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.firmwareUploadGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Format handler for the start button binding: it turns the checkbox's Checked value into
        /// the caption text.
        /// </summary>
        private static void FormatStartButtonText(object e, ConvertEventArgs m)
        {
            m.Value = ((bool)m.Value) ? "Start timer" : "Start";
        }

        /// <summary>
        /// Format handler for notAllLabel: the label is visible exactly when isAllConnectable is
        /// false.
        /// </summary>
        private static void FormatInvertBool(object e, ConvertEventArgs m)
        {
            m.Value = !((bool)m.Value);
        }

        #endregion
    }
}
