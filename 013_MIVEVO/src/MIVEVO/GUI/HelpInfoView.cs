/*
 * Shows a local HTML help page in a docked WebBrowser. The page is loaded when the control is
 * built and again whenever the application model reports "UpdateEnd". If index.html does not
 * exist, empty.html is shown instead.
 */
using System;
using System.ComponentModel;

using System.Windows.Forms;



namespace MIVEVO.GUI
{
    /// <summary>
    /// Dockform für die Online-Hilfe. Wird per WebBrowser realisiert. Aus org. Komplexitätsgründen nur statisch.
    /// </summary>
    class HelpInfoView : UserControl
    {
        private System.ComponentModel.IContainer component;
        private System.Windows.Forms.WebBrowser webBrowser;

        /// <summary>
        /// IDisposible
        /// </summary>
        /// <param name="e"></param>
        protected override void Dispose(bool e)
        {
            if (e && component != null)
            {
                component.Dispose();
            }
            base.Dispose(e);
        }

        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(220, 483);
            this.webBrowser.TabIndex = 0;
            // 
            // HelpInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser);
            this.Name = "HelpInfoView";
            this.Size = new System.Drawing.Size(220, 483);
            this.ResumeLayout(false);
        }

        public HelpInfoView()
        {
            InitializeComponent();
            // Loads the page at construction, so the view has content before any model is
            // assigned.
            OnHelp();
        }

        private MIVEVO.GUI.Model.ApplicationModel statusSource;
        public MIVEVO.GUI.Model.ApplicationModel StatusSource
        {
            get
            {
                return statusSource;
            }
            set
            {
                statusSource = value;
                if (value == null) return;
                statusSource.PropertyChanged += new PropertyChangedEventHandler(PropertyChangeEvent);
                
            }
        }

        private void PropertyChangeEvent(object o, PropertyChangedEventArgs e)
        {
            // Reloads after "UpdateEnd", so the browser picks up an index.html that the update may
            // have created or replaced.
            if (e.PropertyName == "UpdateEnd") OnHelp();
        }


        private void OnHelp()
        {
            // In the designer, DesignMode is true and no file is checked or loaded.
            if (DesignMode) return;
            if (System.IO.File.Exists(MIVEVO.Helper.Environment.NewsFile("index.html")))
                webBrowser.Navigate(MIVEVO.Helper.Environment.NewsFile("index.html"));
            else
                webBrowser.Navigate(MIVEVO.Helper.Environment.NewsFile("empty.html"));
        }
    }
}
