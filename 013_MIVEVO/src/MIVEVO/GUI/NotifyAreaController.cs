/*
 * Puts a tray icon beside a main form, hides the form to the tray when it is minimised and ShowTNA
 * is set, and shows recent log messages as a balloon. Messages come from the BindingList kept
 * under "GUILogger". Each added item rebuilds the balloon text from the newest entries, and
 * notifyIconTimer shows it 1.5 s later, so a burst yields one balloon. statusUpdateTimer resets
 * the message count after 2 s without new messages. The icon's visibility follows the ShowTNA
 * setting and is switched off when the status source reports ApplicationCloseing.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace MIVEVO.GUI
{
    class NotifyAreaController 
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public NotifyAreaController(Form e)
        {
            this.mainForm = e;
        
            // Runs from construction; each tick sets MessageCountInBalloon back to 0, and every
            // new message restarts it.
            this.statusUpdateTimer = new Timer();
            this.statusUpdateTimer.Tick += new EventHandler(statusUpdateTimer_Tick);
            this.statusUpdateTimer.Interval = 2000;
            this.statusUpdateTimer.Enabled = true;

            this.notifyIconTimer = new Timer();
            this.notifyIconTimer.Tick += new EventHandler(notifyIconTimer_Tick);
            this.notifyIconTimer.Interval = 1500;
            // Starts disabled; notifyMessages_ListChanged turns it on and its tick turns it off
            // again.
            this.notifyIconTimer.Enabled = false;


            this.notifyIcon = new NotifyIcon();
            this.notifyIcon.Icon = MIVEVO.GUI.Properties.Resources.Globe;
            this.notifyIcon.Visible = MIVEVO.GUI.Properties.Settings.Default.ShowTNA;
            this.notifyIcon.Text = MIVEVO.Helper.Environment.ApplicationTitle;
            this.notifyIcon.BalloonTipTitle = MIVEVO.Helper.Environment.ProductName;




            this.notifyIconContextMenu = new ContextMenuStrip();
            this.notifyIconContextMenu.Items.Add(new ToolStripMenuItem("Show", MIVEVO.GUI.Properties.Resources.top, new EventHandler(notifyIconContextMenu_Show_Click)));
            this.notifyIconContextMenu.Items.Add(new ToolStripSeparator());
            this.notifyIconContextMenu.Items.Add(new ToolStripMenuItem("Close", MIVEVO.GUI.Properties.Resources.exitklein, new EventHandler(notifyIconContextMenu_Close_Click)));

            this.notifyIcon.ContextMenuStrip = this.notifyIconContextMenu;
            this.mainForm.Resize += new EventHandler(mainForm_Resize);
            this.notifyIcon.DoubleClick += new EventHandler(notifyIcon_DoubleClick);


            this.notifyMessages = MIVEVO.EventCollector.GetEventLog("GUILogger");

            this.notifyMessages.ListChanged += new ListChangedEventHandler(notifyMessages_ListChanged);
            MIVEVO.GUI.Properties.Settings.Default.PropertyChanged += new PropertyChangedEventHandler(Settings_PropertyChanged);
            
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void statusUpdateTimer_Tick(object sender, EventArgs e)
        {
            this.MessageCountInBalloon = 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void notifyIconTimer_Tick(object sender, EventArgs e)
        {
            this.notifyIconTimer.Enabled = false;
            this.notifyIcon.BalloonTipText = this.balloonTip.ToString();
            // The tooltip gets only the first 63 characters of the balloon text, or all of it when
            // shorter.
            this.notifyIcon.Text = this.balloonTip.ToString().Substring(0,Math.Min( 63,balloonTip.Length));
            this.notifyIcon.ShowBalloonTip(2);
        }
        
        

        /// <summary>
        /// Number of newest messages shown in the balloon, kept between 0 and 10.
        /// </summary>
        int MessageCountInBalloon = 0;
        StringBuilder balloonTip = new StringBuilder();
        [MethodImpl(MethodImplOptions.NoInlining)]
        void notifyMessages_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // Capped at 10 so the balloon never lists more than the last ten messages.
                if (MessageCountInBalloon < 10)
                { 
                    this.MessageCountInBalloon ++;
                }
                // Disabling then enabling restarts the 2000 ms countdown, so the count resets only
                // after a quiet 2 s.
                this.statusUpdateTimer.Enabled = false;
                this.statusUpdateTimer.Enabled = true;

                this.balloonTip = new StringBuilder();
                // Walks back from the new item, newest first: with NewIndex 5 and a count of 3, i
                // takes 5, 4 and 3; i >= 0 stops early when the list holds fewer items than the
                // count.
                for (int i = e.NewIndex; i >= 0 && i > e.NewIndex - this.MessageCountInBalloon; i--)
                {
                    NLog.LogEventInfo x = this.notifyMessages[i];
                    this.balloonTip.AppendLine(x.FormattedMessage);
                }

                // If the timer is already running, the pending tick will read this newer
                // balloonTip, so several messages within 1.5 s give one balloon.
                if (MIVEVO.GUI.Properties.Settings.Default.ShowNotifyMessages && this.notifyIconTimer.Enabled == false)
                {
                    this.notifyIconTimer.Enabled = true;
                }
                
            }
        



            
        }

        MIVEVO.GUI.Model.ApplicationModel statusSource;
        [MethodImpl(MethodImplOptions.NoInlining)]
        void StatusSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ApplicationCloseing":
                    this.notifyIcon.Visible = false;
                    break;
            }
        }

        public MIVEVO.GUI.Model.ApplicationModel StatusSource 
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.statusSource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set 
            {
                // A null value is ignored and the current source is kept.
                if (value == null) { return; }
                this.statusSource = value;
                this.statusSource.PropertyChanged += new PropertyChangedEventHandler(StatusSource_PropertyChanged);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void mainForm_Resize(object sender, EventArgs e)
        {
            // Minimising with ShowTNA on removes the form from screen and taskbar, leaving the
            // tray icon as the way back.
            if (this.mainForm.WindowState == FormWindowState.Minimized && MIVEVO.GUI.Properties.Settings.Default.ShowTNA)
            {
                this.mainForm.Visible = false;
                this.mainForm.ShowInTaskbar = false;
                return;
            }
            // Restoring puts the taskbar entry back.
            if (this.mainForm.WindowState == FormWindowState.Normal || FormWindowState.Maximized == this.mainForm.WindowState)
            {
                this.mainForm.ShowInTaskbar = true;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowFormContent()
        {
            // Always reopens maximised, whatever size the form had before it was hidden.
            this.mainForm.WindowState = FormWindowState.Maximized;
            this.mainForm.Show();
            this.mainForm.BringToFront();
        }        
        [MethodImpl(MethodImplOptions.NoInlining)]
        void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.ShowFormContent();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void notifyIconContextMenu_Show_Click(object sender, EventArgs e)
        {
            this.ShowFormContent();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void notifyIconContextMenu_Close_Click(object sender, EventArgs e)
        {
            // Goes through the form's normal Close, so its own closing handlers still run.
            this.mainForm.Close();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ShowTNA")
            {
                // Keeps the icon's visibility in step with ShowTNA when the setting changes at
                // runtime.
                this.notifyIcon.Visible = MIVEVO.GUI.Properties.Settings.Default.ShowTNA;
            }
        }
        private System.Windows.Forms.Form mainForm;
        private NotifyIcon notifyIcon;
        private ContextMenuStrip notifyIconContextMenu;
        private System.ComponentModel.BindingList<NLog.LogEventInfo> notifyMessages;
        private Timer statusUpdateTimer;
        private Timer notifyIconTimer;
    }
}
