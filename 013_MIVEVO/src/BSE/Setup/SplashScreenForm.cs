/*
 * Shows a borderless, topmost splash window with a logo, a marquee progress bar and a status
 * label, and lets other threads drive it. Each public method checks InvokeRequired and re-posts
 * itself with BeginInvoke, so calls from any thread run on the form's own thread.
 * Show_SplashScreen runs a message loop for the form on its calling thread. FormClosing cancels
 * every close until timer1_Tick sets close_, and Close_SplashScreen is what starts that timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using MIVEVO.Helper;
using System.Runtime.CompilerServices;

namespace BSE.Setup
{
    internal class SplashScreenForm : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SplashScreenForm()
        {
            InitializeComponent();
            // Replaces the designer's resource logo with the one from Environment.
            this.MainPictureBox.BackgroundImage = MIVEVO.Helper.Environment.Logo;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Green;

            this.progressBar1.Show();

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Show_SplashScreen()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(Show_SplashScreen));
                return;    
            }
            else
            {
                base.Show();
                // Application.Run blocks this thread and pumps the form's messages until the form
                // closes.
                System.Windows.Forms.Application.Run(this);
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Close_SplashScreen()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(Close_SplashScreen));
                return;
            }
            // Closing waits for timer1's 1000 ms interval, and timer1_Tick is what sets close_ and
            // calls Close.
            this.timer1.Enabled = true;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Push_To_Front()
        {
            if (this.InvokeRequired)
            {
                // push only calls Push_To_Front again, which then runs on the form's thread and
                // reaches BringToFront.
                this.BeginInvoke(new Action(push));
                return;
            }
            else
            {
                this.BringToFront();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void push()
        {
            this.Push_To_Front();
        }

        /// <summary>
        /// Stays false until timer1_Tick, so FormClosing cancels any close request made before
        /// then.
        /// </summary>
        bool close_ = false;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SplashScreenForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (close_ == false)
            {
                e.Cancel = true;
            }
        }
        private delegate void DelegateSetLabel(string newlabel);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateStatus(string newlabel)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DelegateSetLabel(UpdateStatus), new object[] { newlabel }); 
                return;
            }
            // Reset to green on each update, matching the constructor.
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Text = newlabel;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick fires only once.
            this.timer1.Enabled = false;   
            
            close_ = true;
            this.Close();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.a1Panel1 = new MIVEVO.Controls.A1Panel();
            this.MainPictureBox = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.a1Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(24, 310);
            this.progressBar1.MarqueeAnimationSpeed = 30;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(337, 12);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Location = new System.Drawing.Point(138, 277);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "Status Update";
            // 
            // a1Panel1
            // 
            this.a1Panel1.BorderColor = System.Drawing.Color.Silver;
            this.a1Panel1.BorderWidth = 2;
            this.a1Panel1.Controls.Add(this.MainPictureBox);
            this.a1Panel1.Controls.Add(this.progressBar1);
            this.a1Panel1.Controls.Add(this.label1);
            this.a1Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a1Panel1.GradientEndColor = System.Drawing.Color.Gainsboro;
            this.a1Panel1.GradientStartColor = System.Drawing.Color.White;
            this.a1Panel1.Image = null;
            this.a1Panel1.ImageLocation = new System.Drawing.Point(4, 4);
            this.a1Panel1.Location = new System.Drawing.Point(0, 0);
            this.a1Panel1.Name = "a1Panel1";
            this.a1Panel1.RoundCornerRadius = 90;
            this.a1Panel1.ShadowOffSet = 0;
            this.a1Panel1.Size = new System.Drawing.Size(394, 334);
            this.a1Panel1.TabIndex = 2;
            // 
            // MainPictureBox
            // 
            this.MainPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.MainPictureBox.BackgroundImage = MIVEVO.GUI.Properties.Resources.logo;
            this.MainPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.MainPictureBox.ErrorImage = null;
            this.MainPictureBox.InitialImage = null;
            this.MainPictureBox.Location = new System.Drawing.Point(24, 8);
            this.MainPictureBox.Name = "MainPictureBox";
            this.MainPictureBox.Size = new System.Drawing.Size(338, 262);
            this.MainPictureBox.TabIndex = 9;
            this.MainPictureBox.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SplashScreenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Khaki;
            this.ClientSize = new System.Drawing.Size(394, 334);
            this.Controls.Add(this.a1Panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreenForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashForm";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Khaki;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SplashScreenForm_FormClosing);
            this.a1Panel1.ResumeLayout(false);
            this.a1Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainPictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private MIVEVO.Controls.A1Panel a1Panel1;
        private System.Windows.Forms.PictureBox MainPictureBox;
        private System.Windows.Forms.Timer timer1;
        
    }
}
