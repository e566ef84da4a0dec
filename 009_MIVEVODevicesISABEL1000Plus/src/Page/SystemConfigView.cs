/*
 * Edits the device password and, when the config supports it, the gateway-ping option. Assigning
 * View checks the config the same way the SNMP page does, then binds the controls and adds labels
 * in columns 0 and 3. The Hide checkbox drives the password box's masking, and key presses in the
 * password box are filtered.
 */
using MIVEVO.Controls;
using MIVEVO.Controls.Attributes;
using MIVEVO.Interfaces;
using MIVEVO.ValidationRules;
using System.ComponentModel;
using System.Windows.Forms;

namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    [DefaultGRow(10), DefaultGColumn(3), DefaultGColumnSpan(5)]
    public partial class SystemConfigView : BaseView
    {
        private ConfigView.TheView myView = null;

        [Category("Data"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MIVEVO.Interfaces.IConfigView View
        {
            get { return this.myView; }
            set
            {
                // In design mode the setter returns at once, so nothing is bound.
                if (this!=null && base.DesignMode) return;
                if (value == null) return;
                if (!(value is ConfigView.TheView))
                    throw (new System.ArgumentException("Config does not fit to Page"));
                this.myView =(ConfigView.TheView) value;
                this.OnDatasourceChanged();
            }
        }

        public SystemConfigView()
        {
            InitializeComponent();
        }

        private void OnDatasourceChanged()
        {
            // Ties masking to the Hide checkbox. The designer starts it checked, so the password
            // is masked until the user unchecks it.
            base.Bind(this.PasswordBox, "UseSystemPasswordChar", this.HidePasswordBox, "Checked", false);
            base.Bind(this.PasswordBox, "Text", this.myView.Base, "Password", true);      
            base.CreateDisplayNameLabel(this.TablePanel, this.myView.Base, "Password", 0, 2);
            base.CreateDescriptionLabel(this.TablePanel, this.myView.Base, "Password", 3, 2);

            // Base2 members are bound only when the config contains that struct. Otherwise row 3
            // gets no labels and its checkbox is hidden.
            if (this.myView.ContainsBase2Struct)
            {
                base.Bind(this.SendGawayPingBox, "Checked", this.myView.Base2, "SendGatewayPing", true); 
                base.CreateDisplayNameLabel(this.TablePanel, this.myView.Base2, "SendGatewayPing", 0, 3);
                base.CreateDescriptionLabel(this.TablePanel, this.myView.Base2, "SendGatewayPing", 3, 3);
            }
            else
            {
                this.SendGawayPingBox.Visible = false;
            }
        }

        private void PasswordBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            char c = e.KeyChar;
            this.Text = ((int)c).ToString();
            // Rejects space and any character with code 128 or above. For example, 'é' (233) is
            // blocked, while backspace (8) still passes.
            if (c == ' ' || c >=128)
            {
                e.Handled = true;
            }
        }
    }
}
