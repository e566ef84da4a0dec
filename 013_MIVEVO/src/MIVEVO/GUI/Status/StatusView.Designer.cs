using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MIVEVO.GUI.Status {
#region Logik für  StatusView
internal class StatusView : System.Windows.Forms.UserControl {

    private MIVEVO.GUI.Model.ApplicationModel statusSource;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.StatusStrip statusStrip;
    private System.Windows.Forms.ToolStripStatusLabel statusMainLabel;
    private System.Windows.Forms.ToolStripStatusLabel plugInStatusLabel;

    public StatusView() {
        InitializeComponent();
    }

    public MIVEVO.GUI.Model.ApplicationModel StatusSource {
        get { return statusSource; }
        set {
            statusSource = value;
            if(value == null) {
                return;
            }
            statusSource.PropertyChanged += StatusSource_PropertyChanged;
        }
    }

    private void StatusSource_PropertyChanged(object e, System.ComponentModel.PropertyChangedEventArgs m) {
        switch(m.PropertyName) {
            case "ProgressPlugin":
                plugInStatusLabel.Text = statusSource.ProgressPlugin;
                break;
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
        statusStrip = new System.Windows.Forms.StatusStrip();
        statusMainLabel = new System.Windows.Forms.ToolStripStatusLabel();
        plugInStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        statusStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // statusStrip
        // 
        statusStrip.Dock = System.Windows.Forms.DockStyle.Fill;
        statusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
        statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            statusMainLabel,
            plugInStatusLabel});
        statusStrip.Location = new System.Drawing.Point(0, 0);
        statusStrip.Name = "statusStrip1";
        statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
        statusStrip.Size = new System.Drawing.Size(670, 26);
        statusStrip.TabIndex = 1;
        // 
        // StatusMainLabel
        // 
        statusMainLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        statusMainLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
        statusMainLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        statusMainLabel.Name = "StatusMainLabel";
        statusMainLabel.Size = new System.Drawing.Size(37, 21);
        statusMainLabel.Text = "Bereit";
        // 
        // PlugInStatusLabel
        // 
        plugInStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        plugInStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
        plugInStatusLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        plugInStatusLabel.Name = "PlugInStatusLabel";
        plugInStatusLabel.Size = new System.Drawing.Size(4, 21);
        // 
        // StatusView
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(statusStrip);
        this.Name = "StatusView";
        this.Size = new System.Drawing.Size(670, 26);
        statusStrip.ResumeLayout(false);
        statusStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
#endregion
}
#endregion
}
