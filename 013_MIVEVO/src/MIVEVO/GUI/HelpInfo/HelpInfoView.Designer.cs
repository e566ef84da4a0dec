using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MIVEVO.GUI.HelpInfo {

#region Logik für  HelpInfoView
internal class HelpInfoView : System.Windows.Forms.UserControl {

    private MIVEVO.GUI.Model.ApplicationModel statusSource;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.WebBrowser webBrowser;

    public HelpInfoView() {
        InitializeComponent();
        LoadHelpPage();
    }

    public MIVEVO.GUI.Model.ApplicationModel StatusSource {
        get {return statusSource;}
        set {
            statusSource = value;
            if (value == null) {
                return;
            }
            statusSource.PropertyChanged += StatusSource_PropertyChanged;
        }
    }

    private void StatusSource_PropertyChanged(object e, System.ComponentModel.PropertyChangedEventArgs m) {
        if (m.PropertyName == "UpdateEnd") {
            LoadHelpPage();
        }
    }

    private void LoadHelpPage() {
        if(this.DesignMode) {
            return;
        }
        if (System.IO.File.Exists(MIVEVO.Helper.Environment.DocFile("index.html"))) {
            webBrowser.Navigate(MIVEVO.Helper.Environment.DocFile("index.html"));
        } else {
            webBrowser.Navigate(MIVEVO.Helper.Environment.VideoFile("empty.html"));
        }
    }

#region Vom Komponenten-Designer generierter Code
    protected override void Dispose(bool e) {
        if (e && components != null) {
            components.Dispose();
        }

        base.Dispose(e);
    }
    //Hinweis: Der folgende Prozeduren ist für den Windows Form-Designer erforderlich.
    //Das Ändern mit dem Windows Form-Designer ist möglich.  
    //Verwenden Sie nicht den Code-Editor zur Bearbeitung.
    private void InitializeComponent() {
        webBrowser = new System.Windows.Forms.WebBrowser();
        this.SuspendLayout();
        //
        //webBrowser
        //
        webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
        webBrowser.Location = new System.Drawing.Point(0, 0);
        webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
        webBrowser.Name = "webBrowser";
        webBrowser.Size = new System.Drawing.Size(220, 483);
        webBrowser.TabIndex = 0;
        //
        //HelpInfoView
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(webBrowser);
        this.Name = "HelpInfoView";
        this.Size = new System.Drawing.Size(220, 483);
        this.ResumeLayout(false);
    }
#endregion
}
#endregion
}
