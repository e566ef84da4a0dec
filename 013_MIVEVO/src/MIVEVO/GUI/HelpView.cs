/*
 * A topmost help form that is hidden rather than destroyed when the user closes it. When the
 * application model raises "HelpAbout", it shows the About dialog modally.
 */
using System.Windows.Forms;
using System.Drawing;
using MIVEVO.Controls;
using System.ComponentModel;


namespace MIVEVO.GUI
{
    class HelpView : FadeForm
    {
        private System.ComponentModel.IContainer component;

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
            this.SuspendLayout();
            // 
            // HelpView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(649, 455);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimizeBox = false;
            this.Name = "HelpView";
            this.Opacity = 1D;
            this.ShowInTaskbar = false;
            this.Text = "Hilfe";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public HelpView()
        {
            InitializeComponent();


        }

        /// <summary>
        /// The user's close only hides the form: the main window keeps this one instance and shows
        /// it again on each "help content".
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base handler runs first. After that, only a close by the user is cancelled, so
            // closes for any other reason, such as application exit, still end the form.
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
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
                // Without this subscription the form never reacts to "HelpAbout".
                statusSource.PropertyChanged += new PropertyChangedEventHandler(OnPropertyChanged);
            }
        }

        private void OnPropertyChanged(object e, PropertyChangedEventArgs m)
        {

            switch (m.PropertyName)
            {
                case "HelpItem":
                    break;

                case "HelpAbout":
					Formats.FormAbout fo = new Formats.FormAbout();
					// ShowDialog blocks this handler until the About dialog is closed.
					fo.ShowDialog();
                    break;
            }
        }
    }
}
