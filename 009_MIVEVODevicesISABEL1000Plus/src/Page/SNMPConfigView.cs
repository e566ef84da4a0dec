/*
 * Shows the device's system identity fields and SNMP community strings as a grid of editable
 * controls. The designer places the checkbox and six text boxes in column 1, rows 0 to 6. Once a
 * config view is assigned through View, each control is bound to a member of the view's SNMP_Trap,
 * Base or SNMP_Comunity part. Name and description labels are then added beside each control in
 * columns 0 and 3.
 */
using MIVEVO.Controls;
using MIVEVO.Controls.Attributes;
using MIVEVO.Interfaces;
using MIVEVO.ValidationRules;
using System.ComponentModel;
using System.Windows.Forms;
namespace MIVEVO.Devices.ISABEL1000I1G.Page
{
    [DefaultGRow(9), DefaultGColumn(3), DefaultGColumnSpan(5)]
    public partial class SNMPConfigView : BaseView
    {
        /// <summary>
        /// Holds the assigned config. It stays null until View is set with a matching type, and
        /// OnDatasourceChanged dereferences it, so binding can only run after that assignment.
        /// </summary>
        private ConfigView.TheView myView = null;

        [Category("Data"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MIVEVO.Interfaces.IConfigView View
        {
            get { return this.myView; }
            set
            {
                // In the designer the setter returns before binding, so no config object is needed
                // at design time.
                if (this != null && base.DesignMode) return;
                // A null value is ignored and any earlier binding stays in place.
                if (value == null) return;
                // A config of another type throws ArgumentException instead of failing later at
                // the cast.
                if (!(value is ConfigView.TheView))
                    throw (new System.ArgumentException("Config does not fit to Page"));
                this.myView = (ConfigView.TheView)value;
                // Every accepted assignment runs the binding pass.
                this.OnDatasourceChanged();
            }
        }

        public SNMPConfigView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Label rows must match the rows the designer gave each control. For example, SysNameBox
        /// sits at column 1, row 1, so its labels go to (0,1) and (3,1).
        /// </summary>
        private void OnDatasourceChanged()
        {
            // The trap-enable row gets a display-name label but no description label, unlike the
            // six text rows.
            base.Bind(this.SNMPEnabled, "Checked", this.myView.SNMP_Trap, "SNMP_TrapEnable", true);
            base.CreateDisplayNameLabel(this.TablePanel, this.myView.SNMP_Trap, "SNMP_TrapEnable", 0, 0);

            base.Bind(this.SysNameBox, "Text", this.myView.Base, "Systemname", true);
            base.CreateDisplayNameLabel(this.TablePanel, this.myView.Base, "Systemname", 0, 1);
            base.CreateDescriptionLabel(this.TablePanel, this.myView.Base, "Systemname", 3, 1);
            base.Bind(this.SysLocationBox, "Text", this.myView.Base, "SystemLocation", true);
            base.CreateDisplayNameLabel(this.TablePanel, this.myView.Base, "SystemLocation", 0, 2);
            base.CreateDescriptionLabel(this.TablePanel, this.myView.Base, "SystemLocation", 3, 2);
            base.Bind(this.SysContactBox, "Text", this.myView.Base, "SystemContact", true);
            base.CreateDisplayNameLabel(this.TablePanel, this.myView.Base, "SystemContact", 0, 3);
            base.CreateDescriptionLabel(this.TablePanel, this.myView.Base, "SystemContact", 3, 3);
            // Members are named by string, so the Comunity spelling must match the source members
            // exactly.
            base.Bind(this.SNMPReadBox, "Text", this.myView.SNMP_Comunity, "SNMP_Read_Comunity", true);
            base.CreateDisplayNameLabel(this.TablePanel, this.myView.SNMP_Comunity, "SNMP_Read_Comunity", 0, 4);
            base.CreateDescriptionLabel(this.TablePanel, this.myView.SNMP_Comunity, "SNMP_Read_Comunity", 3, 4);
            base.Bind(this.SNMPWriteBox, "Text", this.myView.SNMP_Comunity, "SNMP_Write_Comunity", true);
            base.CreateDisplayNameLabel(this.TablePanel, this.myView.SNMP_Comunity, "SNMP_Write_Comunity", 0, 5);
            base.CreateDescriptionLabel(this.TablePanel, this.myView.SNMP_Comunity, "SNMP_Write_Comunity", 3, 5);
            base.Bind(this.SNMPTrapBox, "Text", this.myView.SNMP_Comunity, "SNMP_Trap_Comunity", true);
            base.CreateDisplayNameLabel(this.TablePanel, this.myView.SNMP_Comunity, "SNMP_Trap_Comunity", 0, 6);
            base.CreateDescriptionLabel(this.TablePanel, this.myView.SNMP_Comunity, "SNMP_Trap_Comunity", 3, 6);
        }
    }
}
